/*
 * A party ledger screen in Windows Forms. On load, a worker thread fills the shared PtyAbstDt
 * table with one summary row per party (opening, debit, credit, closing) for the chosen dates,
 * while a modal progress dialog waits; GrideStyle1 then binds the rows to DGV_PtyLed on the form
 * thread. The user narrows the list with search text, the group combo, the zero-balance box or the
 * line menu filters, ticks parties in ColSelect1, and opens their transactions with DisplyDetails,
 * which fills CbookDt and shows dgvXFind with running balances from TotalAmt. DvPtyLed is the
 * single view that filtering, sorting and printing act on, and several handlers replace it. Other
 * menu items print, send messages, delete a transaction or change party rows in the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Fenlevio.Datasets;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using System.Threading;

namespace Fenlevio.Reports
{
    public partial class PtyLeger : Form
    {
        /// <summary>
        /// Holds the named tables used here: PtyAbstDt for the party summary, and CbookDt and
        /// PtyLegerDtls for transactions. They are cleared and refilled in place, so views built
        /// over them see the new rows.
        /// </summary>
        QblDatasets QblDs = new QblDatasets();
        DataSetReport DsRpt = new DataSetReport();
        DataTable PtyLedDt = new DataTable();
        /// <summary>
        /// View over PtyAbstDt, sorted by Fname. GrideStyle1 rebuilds it on each call and binds it
        /// when the search box is empty.
        /// </summary>
        DataView dvFind = new DataView();
        /// <summary>
        /// The view that filters, sorts and print previews act on. It usually sits over PtyAbstDt,
        /// but after a details-mode DisplyDetails it sits over ptDt instead.
        /// </summary>
        DataView DvPtyLed = new DataView();
        DataTable stkPrdInvDt = new DataTable();
        /// <summary>
        /// Progress dialog shown modally during load. Load replaces it before ShowDialog, and the
        /// worker closes it through Invoke.
        /// </summary>
        Progress prg1 = new Progress();
        /// <summary>
        /// Table returned by FindDataServerF in details mode; DvPtyLed is rebuilt over it so the
        /// preview prints it.
        /// </summary>
        DataTable ptDt = new DataTable();
        /// <summary>
        /// Parameterless delegate used with Invoke so the worker thread can run form-thread code.
        /// </summary>
        private delegate void MyDelegate();

        /// <summary>
        /// Flags set to 1 or 0 by the group-wise and line-wise menu items, which each set one and
        /// clear the other. btnOk reads them to pick the query and the DgvSearch column it collects
        /// from.
        /// </summary>
        int GrpWise = 0;
        int LineWise = 0;
        /// <summary>
        /// Comma-separated fn_sysid values of the ticked list rows, or of the double-clicked row.
        /// Every DGV_PtyLed row paint rebuilds it. DisplyDetails refuses to run while it is empty.
        /// </summary>
        string SelectFnSysid = "";

        public PtyLeger()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Turns a value into text for a SQL parameter. Convert.ToString(object) returns an empty
        /// string for null, so a null global reaches the server as an empty string, not as DBNull.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value);
        }

        /// <summary>
        /// The order matters: the picker ranges are set before clear() assigns values inside them,
        /// the colours are applied, and then the worker starts. ShowDialog keeps Load from
        /// returning until the worker closes the dialog.
        /// </summary>
        private void PtyLeger_Load(object sender, EventArgs e)
        {
            GlobalClassSqlSev.OpenSqlCon();
            // Both pickers are limited to the financial year from GlobalFrmDt to GlobalToDt,
            // parsed with GlobalClass.Formats and the invariant culture. A string that does not
            // match the format throws FormatException, and the load stops.
            MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            clear();
            GlobalClass.Qview("4007", "Ledger", "Ledger");
            // The same RGB setting colours each grid and panel. When the setting is missing, the
            // defaults 139, 181, 214 apply; a value that is not an integer throws.
            DgvSearch.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_PtyLed.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvXFind.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelMiddile.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelPButton.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEx2.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelBtn.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            Panel_Top.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            // The worker's Invoke calls run on the form thread only when that thread pumps
            // messages, which the modal ShowDialog loop does. ProgFrmClose ends that loop and lets
            // Load finish.
            Thread pgsThread = new Thread(new ThreadStart(Display));
            pgsThread.Start(); prg1 = new Progress();
            prg1.ShowDialog();
        }

        /// <summary>
        /// Must run on the form thread, which owns prg1, so Display reaches it through Invoke.
        /// </summary>
        void ProgFrmClose()
        {
            prg1.Close();
        }

        /// <summary>
        /// Resets the range to the whole financial year. The to-date is capped at the current time,
        /// so a year that ends in the future gives today as the to-date.
        /// </summary>
        void clear()
        {
            MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            if (MskTDt.Value > System.DateTime.Now)
            {
                MskTDt.Value = System.DateTime.Now;
            }
        }
        /// <summary>
        /// Sets the progress bar caption. It runs through Invoke because the dialog belongs to the
        /// form thread.
        /// </summary>
        private void PrgBarUpdFinsCaption()
        {
            prg1.progressBarX1.Text = "Loading Party Ledger Please Wait....";
        }

        /// <summary>
        /// Loads the party summary into PtyAbstDt and rebinds the list. Load runs it on a worker
        /// thread. The date buttons, Enter in the to-date and the two party-update menu items call
        /// it directly on the form thread, where Invoke runs its delegate at once.
        /// </summary>
        public void Display()
        {
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            GlobalClassSqlSev.OpenSqlCon();
            // The caption is set before the query so the dialog shows the loading text for the
            // whole fill.
            this.Invoke(new MyDelegate(PrgBarUpdFinsCaption));

            // The grid belongs to the form thread: it is unbound there, through Invoke, as GrideStyle1 binds it there.
            this.Invoke(new MyDelegate(() => DGV_PtyLed.DataSource = null));
            // Rows are cleared before the fill because Fill appends. Without the clear, a reload
            // would double every party.
            QblDs.Tables["PtyAbstDt"].Rows.Clear();
            string st = "";
            // With the debit/credit setting, the prtyabst procedure takes the date range.
            // Otherwise the vprtylst query reads only year and branch, so the dates reach the
            // table only through the FromDate and ToDate defaults set below.
            if (GlobalClass.ShowLedgerWithDebitCredit)
            {
                st = "exec prtyabst @FromDt,@ToDt,@AcYear,@BrID,'7'";
            }
            else
            {
                st = "select fn_sysid,linename,groupname,rtrim(fname) fname,rtrim(town) town,opbal,fdr,fcr,clbal,Telno from vprtylst where acyear = @AcYear and brnid=@BrID";
            }
            // The connection is opened here if its state reads Closed, because the adapter runs on
            // this shared connection.
            if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")//Connection Check
            {
                GlobalClassSqlSev.Sqlcon.Open();
            }
            DataTable DtO = new DataTable();
            SqlDataAdapter sqlOB = new SqlDataAdapter(st, GlobalClassSqlSev.Sqlcon);
            // CommandTimeout is in seconds, so the query may run for up to 6000 seconds before it
            // fails.
            sqlOB.SelectCommand.CommandTimeout = 6000;
            sqlOB.SelectCommand.Parameters.AddWithValue("@FromDt", SqlText(GlobalClass.MM_DD_YYYY(MskFDt)));
            sqlOB.SelectCommand.Parameters.AddWithValue("@ToDt", SqlText(GlobalClass.MM_DD_YYYY(MskTDt)));
            sqlOB.SelectCommand.Parameters.AddWithValue("@AcYear", SqlText(GlobalClass.GlobalAcYear));
            sqlOB.SelectCommand.Parameters.AddWithValue("@BrID", SqlText(GlobalClass.GlobalBrID));
            // Column defaults are set before Fill, so each row added gets the report header values
            // (dates, company name, company town) that the query itself does not return.
            QblDs.Tables["PtyAbstDt"].Columns["FromDate"].DefaultValue = MskFDt.Value;
            QblDs.Tables["PtyAbstDt"].Columns["ToDate"].DefaultValue = MskTDt.Value;
            QblDs.Tables["PtyAbstDt"].Columns["CompName"].DefaultValue = GlobalClass.CompanyName;
            QblDs.Tables["PtyAbstDt"].Columns["CompTown"].DefaultValue = GlobalClass.CompanyTown;
            sqlOB.Fill(QblDs.Tables["PtyAbstDt"]);
            // The view is rebuilt over the refilled table, which drops any filter or sort from the
            // old view.
            DvPtyLed = new DataView(QblDs.Tables["PtyAbstDt"]);
            // Binding and styling run through Invoke because DGV_PtyLed belongs to the form
            // thread.
            this.Invoke(new MyDelegate(GrideStyle1));
            this.Invoke(new MyDelegate(ProgFrmClose));
        }


        private string SelecIds(DataGridView dgv, string ColumnName, string SearchClm, SqlCommand cmd)
        {
            string vchs = "";
            foreach (DataGridViewRow Row1 in dgv.Rows)
            {
                if ((Row1.Cells[ColumnName].Value != null) && (Row1.Cells[ColumnName].Value.ToString() == "1"))
                {
                    string prm = "@Sel" + cmd.Parameters.Count.ToString();
                    cmd.Parameters.AddWithValue(prm, Row1.Cells[SearchClm].Value.ToString());
                    if (vchs == "")
                    {
                        vchs = prm;
                    }
                    else
                    {
                        vchs += "," + prm;
                    }
                }
            }
            return vchs;
        }

        /// <summary>
        /// Binds the list and styles it. With search text, DvPtyLed is filtered and bound;
        /// otherwise a fresh dvFind sorted by Fname is bound. Every column named below must exist
        /// in PtyAbstDt's schema. A missing name makes the lookup return null and the line throw
        /// NullReferenceException.
        /// </summary>
        void GrideStyle1()
        {
            DvPtyLed.Sort = "fname";
            dvFind = new DataView(QblDs.Tables["PtyAbstDt"]);
            if (txtFind.Text.Trim() != "")
            {
                // Prefix match on name, town, group, line, and the text forms of opbal, dr and cr.
                // txtFind upper-cases its input, so typing "ra" searches for "RA%".
                DvPtyLed.RowFilter = "fname like '" + txtFind.Text.Trim() + "%' or Town like '" + txtFind.Text.Trim() + "%' or Convert([Opbal],System.String) like '" + txtFind.Text.Trim() + "%' or GroupName like '" + txtFind.Text.Trim() + "%' or Linename like '" + txtFind.Text.Trim() + "%' or Convert([dr],System.String) like '" + txtFind.Text.Trim() + "%' or Convert([cr],System.String) like '" + txtFind.Text.Trim() + "%' ";
                DGV_PtyLed.DataSource = DvPtyLed;
            }
            else
            {
                // This branch binds dvFind, not DvPtyLed, so any filter left on DvPtyLed stays on
                // that view but is not what the grid shows.
                dvFind.Sort = "Fname";
                DGV_PtyLed.DataSource = dvFind;
            }
            if (DGV_PtyLed.Columns.Count > 0)
            {
                DGV_PtyLed.AllowUserToAddRows = false;
                DGV_PtyLed.Columns["opbal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_PtyLed.Columns["clbal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_PtyLed.Columns["dr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_PtyLed.Columns["cr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // fdr and fcr come from only one of the two queries, so they are hidden only when
                // present.
                if (DGV_PtyLed.Columns.Contains("fdr"))
                {
                    DGV_PtyLed.Columns["Fdr"].Visible = false; DGV_PtyLed.Columns["Fcr"].Visible = false;
                }
                DGV_PtyLed.Columns["opbal"].DefaultCellStyle.Format = "0.00";
                DGV_PtyLed.Columns["clbal"].DefaultCellStyle.Format = "0.00";
                DGV_PtyLed.Columns["dr"].DefaultCellStyle.Format = "0.00";
                DGV_PtyLed.Columns["cr"].DefaultCellStyle.Format = "0.00";
                DGV_PtyLed.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                DGV_PtyLed.Columns["fname"].Width = 200;
                DGV_PtyLed.Columns["Town"].Width = 150;
                DGV_PtyLed.Columns["GroupName"].Width = 150;
                DGV_PtyLed.Columns["Linename"].Width = 100;
                DGV_PtyLed.Columns["Telno"].Width = 100;
                // Raw opbal and clbal are hidden. Their DB/CR text goes into the designer columns
                // ClmOpBal and ClmBal during row paint, and display indexes 9 and 10 move those
                // columns to the right.
                DGV_PtyLed.Columns["Opbal"].Visible = false;
                DGV_PtyLed.Columns["clbal"].Visible = false;
                DGV_PtyLed.Columns["clmOpbal"].DisplayIndex = 9;
                DGV_PtyLed.Columns["clmbal"].DisplayIndex = 10;
                DGV_PtyLed.Columns["fname"].HeaderText = "Name";
                DGV_PtyLed.Columns["Town"].HeaderText = "Town";
                DGV_PtyLed.Columns["dr"].HeaderText = "Debit";
                DGV_PtyLed.Columns["dr"].DefaultCellStyle.ForeColor = Color.Navy;
                DGV_PtyLed.Columns["dr"].DefaultCellStyle.BackColor = Color.Gold;
                DGV_PtyLed.Columns["cr"].HeaderText = "Credit";
                DGV_PtyLed.Columns["cr"].DefaultCellStyle.ForeColor = Color.DarkBlue;
                DGV_PtyLed.Columns["cr"].DefaultCellStyle.BackColor = Color.DarkOrange;
                DGV_PtyLed.Columns["linename"].HeaderText = "Line";
                DGV_PtyLed.Columns["GroupName"].HeaderText = "GroupName";
                DGV_PtyLed.Columns["fname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                DGV_PtyLed.Columns["GroupName"].Visible = false;
                DGV_PtyLed.Columns["linename"].Visible = false;
                DGV_PtyLed.Columns["Telno"].Visible = false;
                // Debit and Credit columns show only when the debit/credit procedure produced the
                // rows.
                if (GlobalClass.ShowLedgerWithDebitCredit)
                {
                    DGV_PtyLed.Columns["dr"].Visible = true;
                    DGV_PtyLed.Columns["cr"].Visible = true;
                    DGV_PtyLed.Columns["Telno"].Visible = false;
                    DGV_PtyLed.Columns["linename"].Visible = false;
                }
                else
                {
                    DGV_PtyLed.Columns["dr"].Visible = false;
                    DGV_PtyLed.Columns["cr"].Visible = false;
                }
                // Internal ids and report header columns are hidden, but they stay in the view for
                // printing and for the fn_sysid lookups.
                DGV_PtyLed.Columns["fn_sysid"].Visible = false;
                DGV_PtyLed.Columns["grpid"].Visible = false;
                DGV_PtyLed.Columns["areaid"].Visible = false;
                DGV_PtyLed.Columns["actype"].Visible = false;
                DGV_PtyLed.Columns["FromDate"].Visible = false;
                DGV_PtyLed.Columns["ToDate"].Visible = false;
                DGV_PtyLed.Columns["CompName"].Visible = false;
                DGV_PtyLed.Columns["CompTown"].Visible = false;
                // DGV_PtyLed, dgvXFind and pnlRight are all docked Fill in PanelMiddile. Bringing
                // the list to the front makes it the one on top.
                DGV_PtyLed.BringToFront();
            }
        }

        private string SelectFnSysIds()
        {
            string FnSysId = "0";
            for (int i = 0; i < DGV_PtyLed.Rows.Count; i++)
            {
                if ((DGV_PtyLed.Rows[i].Cells["ColSelect1"].Value != null) && (DGV_PtyLed.Rows[i].Cells["ColSelect1"].Value.ToString() == "1"))
                {
                    if (FnSysId == "0")
                    {
                        FnSysId = DGV_PtyLed.Rows[i].Cells["fn_sysid"].Value.ToString();
                    }
                    else
                    {
                        FnSysId += "," + DGV_PtyLed.Rows[i].Cells["fn_sysid"].Value.ToString();
                    }
                }
            }
            return FnSysId;
        }

        /// <summary>
        /// Prints what is on screen. The list prints DvPtyLed with the summary report, or with the
        /// details report when Details is checked. The transaction grid shows PtyLegerDetails in
        /// ReportForm, then previews PtyLegeRemarks from the same view.
        /// </summary>
        private void btn_PrPreview_Click(object sender, EventArgs e)
        {
            string frmDt = GlobalClass.MM_DD_YYYY(MskFDt);
            string toDt = GlobalClass.MM_DD_YYYY(MskTDt);
            if ((DGV_PtyLed.Visible))
            {
                if (!chkDtlsLedger.Checked)
                {
                    GlobalClass.PrintPreview(DvPtyLed, "PtyAbstRpt.rpt");
                }
                else if (chkDtlsLedger.Checked)
                {
                    // DisplyDetails must run first: in details mode it fills PtyLegerDtls and
                    // repoints DvPtyLed at ptDt. Without it, the details report would receive the
                    // party summary view.
                    DisplyDetails();
                    GlobalClass.PrintPreview(DvPtyLed, "PtyLegerDtlsWithPrds.rpt");
                }
            }
            else if (dgvXFind.Visible)
            {
                ReportForm RF = new ReportForm();
                ReportDocument cryRpt = new ReportDocument();
                string path = GlobalClass.ActualPathForReports("PtyLegerDetails.rpt");
                cryRpt.Load(path);

                // The view over CbookDt passes through AddCompNameTownDataviewd with the picker
                // texts. The view it returns, sorted by Town, feeds both reports.
                DataView dv = new DataView(QblDs.Tables["CbookDt"]);
                dv = GlobalClass.AddCompNameTownDataviewd(dv, MskFDt.Text, MskTDt.Text);
                dv.Sort = "Town";
                cryRpt.SetDataSource(dv);
                RF.crystalReportViewer1.ReportSource = cryRpt; RF.ShowDialog();
                // The report document is closed and disposed only after the modal viewer returns.
                cryRpt.Close(); cryRpt.Dispose();
                GlobalClass.PrintPreview(dv, "PtyLegeRemarks.rpt");
            }
        }

        /// <summary>
        /// Indexes follow the designer item order: Party, Town, Group, Line. The sort applies to
        /// DvPtyLed and keeps its current filter. Rebinding DvPtyLed also replaces a dvFind binding
        /// from GrideStyle1.
        /// </summary>
        private void cmbOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbOrder.SelectedIndex == 0)
            {
                DvPtyLed.Sort = "fname";
                DGV_PtyLed.DataSource = DvPtyLed;
            }
            if (cmbOrder.SelectedIndex == 1)
            {
                DvPtyLed.Sort = "town";
                DGV_PtyLed.DataSource = DvPtyLed;
            }
            if (cmbOrder.SelectedIndex == 2)
            {
                DvPtyLed.Sort = "groupname";
                DGV_PtyLed.DataSource = DvPtyLed;
            }
            if (cmbOrder.SelectedIndex == 3)
            {
                DvPtyLed.Sort = "linename";
                DGV_PtyLed.DataSource = DvPtyLed;
            }
        }

        /// <summary>
        /// The second button in the search box (X, Alt+F5) returns from the transaction grid to the
        /// party list.
        /// </summary>
        private void txtFind_ButtonCustom2Click(object sender, EventArgs e)
        {
            BtnVisible();
        }

        /// <summary>
        /// Acts only while the transaction grid is shown. It restores the list and hides the
        /// balance panels.
        /// </summary>
        private void BtnVisible()
        {
            if ((dgvXFind.Visible))
            {
                txtFind.Visible = true; dgvXFind.Visible = false; DGV_PtyLed.Visible = true; pnlRight.Visible = false; pnlClbal.Visible = false; pnlOpbal.Visible = false;
            }
        }

        /// <summary>
        /// Each keystroke replaces DvPtyLed's whole RowFilter, so a group or zero-balance filter
        /// set earlier is lost while typing.
        /// </summary>
        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            if (DGV_PtyLed.Visible)
            {
                DvPtyLed.RowFilter = "fname like '" + txtFind.Text.Trim() + "%' or Town like '" + txtFind.Text.Trim() + "%' or Convert([Opbal],System.String) like '" + txtFind.Text.Trim() + "%' or GroupName like '" + txtFind.Text.Trim() + "%' or Linename like '" + txtFind.Text.Trim() + "%' or Convert([dr],System.String) like '" + txtFind.Text.Trim() + "%' or Convert([cr],System.String) like '" + txtFind.Text.Trim() + "%' ";
                DGV_PtyLed.DataSource = DvPtyLed;
            }
        }

        void FilterData()
        {
            if (txtFind.Focus())
            {
                if (DGV_PtyLed.Visible)
                {
                    DataTable dtPty = new DataTable();
                    dtPty = DvPtyLed.ToTable();
                    DvPtyLed = new DataView(dtPty);
                    if (dtPty.Rows.Count > 0)
                    {
                        DvPtyLed.RowFilter = "fname like '" + txtFind.Text.Trim() + "%' or Town like '" + txtFind.Text.Trim() + "%' or Convert([Opbal],System.String) like '" + txtFind.Text.Trim() + "%' or GroupName like '" + txtFind.Text.Trim() + "%' or Linename like '" + txtFind.Text.Trim() + "%' or Convert([dr],System.String) like '" + txtFind.Text.Trim() + "%' or Convert([cr],System.String) like '" + txtFind.Text.Trim() + "%' ";
                        DGV_PtyLed.DataSource = DvPtyLed;
                    }
                }
            }
        }

        /// <summary>
        /// Maps the combo to a filter: 0 both groups, 1 creditors, 2 debitors, 3 non-zero closing
        /// balance. "Remove Zero" adds clbal &lt;&gt; '0' to the first three. For example, index 2
        /// with the box checked gives "GroupName LIKE 'SUNDRY DEBITOR' and clbal &lt;&gt; '0'".
        /// LIKE without wildcards compares whole values. Index 3 with the box checked, or no
        /// selection, matches no branch, so the filter stays as it was.
        /// </summary>
        private void GroupFilter()
        {
            if (cmbGroups.SelectedIndex == 0 && chkRmvZero.Checked)
            {
                // This replaces any search-text filter on DvPtyLed, and the rebind below shows the
                // group-filtered rows.
                DvPtyLed.RowFilter = "(GroupName LIKE 'SUNDRY CREDITOR' OR GroupName LIKE 'SUNDRY DEBITOR') and clbal <>  '0'";
            }
            else if (cmbGroups.SelectedIndex == 0 && !chkRmvZero.Checked)
            {
                DvPtyLed.RowFilter = "GroupName LIKE 'SUNDRY CREDITOR' OR GroupName LIKE 'SUNDRY DEBITOR'";
            }
            else if (cmbGroups.SelectedIndex == 1 && !chkRmvZero.Checked)
            {
                DvPtyLed.RowFilter = "GroupName LIKE 'SUNDRY CREDITOR'";
            }
            else if (cmbGroups.SelectedIndex == 1 && chkRmvZero.Checked)
            {
                DvPtyLed.RowFilter = "GroupName LIKE 'SUNDRY CREDITOR' and clbal <>  '0'";
            }
            else if (cmbGroups.SelectedIndex == 2 && !chkRmvZero.Checked)
            {
                DvPtyLed.RowFilter = "GroupName LIKE 'SUNDRY DEBITOR'";
            }
            else if (cmbGroups.SelectedIndex == 2 && chkRmvZero.Checked)
            {
                DvPtyLed.RowFilter = "GroupName LIKE 'SUNDRY DEBITOR' and clbal <>  '0'";
            }
            else if (cmbGroups.SelectedIndex==3 && !chkRmvZero.Checked)
            {
                DvPtyLed.RowFilter = "clbal <>  '0'";
            }
            DGV_PtyLed.DataSource = DvPtyLed;
        }

        /// <summary>
        /// Loads transactions for every ticked list row, not for the ids in SelectFnSysid, which
        /// serves only as a non-empty check. Then it switches to the transaction grid, or back to
        /// the list when nothing came back. In details mode it also prepares PtyLegerDtls and
        /// DvPtyLed for printing.
        /// </summary>
        public void DisplyDetails()
        {
            if (SelectFnSysid == "")
            {
                MessageBox.Show("Select Party From List", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DGV_PtyLed.Focus();
            QblDs.Tables["CbookDt"].Rows.Clear();
            QblDs.Tables["PtyLegerDtls"].Rows.Clear();
            // Dates become month/day/year text without zero padding. For example, month 4, day 5
            // gives "4/5/" followed by the year.
            string fdt = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
            string tdt = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
            string[] fndids = SelectFnSysid.Split(',');
            string sql = "";
            QblDs.Tables["CbookDt"].Rows.Clear();
            SqlDataAdapter sqlD = new SqlDataAdapter();
            if (!chkDtlsLedger.Checked)
            {
                for (int i = 0; i < DGV_PtyLed.Rows.Count; i++)
                {
                    if ((DGV_PtyLed.Rows[i].Cells["ColSelect1"].Value != null) && (DGV_PtyLed.Rows[i].Cells["ColSelect1"].Value.ToString() == "1"))
                    {
                        string flsyid = DGV_PtyLed.Rows[i].Cells["fn_sysid"].Value.ToString();
                        // A new adapter runs per ticked party. Fill appends, so CbookDt collects
                        // the rows of all selected parties in grid order.
                        sqlD = new SqlDataAdapter("exec ProPtyLeger @FromDt,@ToDt,@AcYear,@BrID,@FnSysId", GlobalClassSqlSev.Sqlcon);
                        sqlD.SelectCommand.Parameters.AddWithValue("@FromDt", fdt);
                        sqlD.SelectCommand.Parameters.AddWithValue("@ToDt", tdt);
                        sqlD.SelectCommand.Parameters.AddWithValue("@AcYear", SqlText(GlobalClass.GlobalAcYear));
                        sqlD.SelectCommand.Parameters.AddWithValue("@BrID", SqlText(GlobalClass.GlobalBrID));
                        sqlD.SelectCommand.Parameters.AddWithValue("@FnSysId", flsyid);
                        sqlD.Fill(QblDs.Tables["CbookDt"]);
                    }
                }
                if (QblDs.Tables["CbookDt"].Rows.Count > 0)
                {
                    // The header shows the first row's name and town. With several parties, only
                    // the first is named.
                    pnlOpbal.Text = QblDs.Tables["CbookDt"].Rows[0]["Name"].ToString().Trim() + ", " + QblDs.Tables["CbookDt"].Rows[0]["Town"].ToString().Trim();
                }
            }
            else if (chkDtlsLedger.Checked)
            {
                for (int i = 0; i < DGV_PtyLed.Rows.Count; i++)
                {
                    if ((DGV_PtyLed.Rows[i].Cells["ColSelect1"].Value != null) && (DGV_PtyLed.Rows[i].Cells["ColSelect1"].Value.ToString() == "1"))
                    {
                        string flsyid = DGV_PtyLed.Rows[i].Cells["fn_sysid"].Value.ToString();
                        sqlD = new SqlDataAdapter("exec ProPtyLegerDtls @FromDt,@ToDt,@AcYear,@BrID,@FnSysId", GlobalClassSqlSev.Sqlcon);
                        sqlD.SelectCommand.Parameters.AddWithValue("@FromDt", fdt);
                        sqlD.SelectCommand.Parameters.AddWithValue("@ToDt", tdt);
                        sqlD.SelectCommand.Parameters.AddWithValue("@AcYear", SqlText(GlobalClass.GlobalAcYear));
                        sqlD.SelectCommand.Parameters.AddWithValue("@BrID", SqlText(GlobalClass.GlobalBrID));
                        sqlD.SelectCommand.Parameters.AddWithValue("@FnSysId", flsyid);
                        // The same procedure fills both tables: CbookDt feeds the grid and
                        // PtyLegerDtls feeds the printed report.
                        sqlD.Fill(QblDs.Tables["CbookDt"]);
                        sqlD.Fill(QblDs.Tables["PtyLegerDtls"]);
                    }
                }
            }
            if (QblDs.Tables["CbookDt"].Rows.Count > 0)
            {
                txtFind.Visible = false;
                dgvXFind.Visible = true;
                DGV_PtyLed.Visible = false;
                DataView dv1 = new DataView(QblDs.Tables["CbookDt"]);
                // Sorted by Town. TotalAmt walks rows in this display order and restarts the
                // running balance whenever fn_sysid changes from the row above.
                dv1.Sort = "Town";
                dgvXFind.DataSource = dv1;
                // Styling runs before TotalAmt, which writes the ClmBalance cells and the summary
                // boxes. The panels are shown after both.
                GrideStyle();
                TotalAmt();
                pnlRight.Visible = true; pnlClbal.Visible = true; pnlOpbal.Visible = true;
            }
            else
            {
                // On an empty result, the party grid is shown again. The search box becomes
                // visible and the message reports that nothing was found.
                DGV_PtyLed.Visible = true;
                txtFind.Visible = true;
                MessageBox.Show("Data not found", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // In the details mode, the print data is PtyLegerDtls, which the loop above filled, as
            // FindDataServerF hands it back, and DvPtyLed is replaced by a view over it. The preview
            // button then prints that view.
            if (chkDtlsLedger.Checked)
            {
                DefaultReportData();
                ptDt = GlobalClass.FindDataServerF(sql, GlobalClass.fldsD, QblDs.Tables["PtyLegerDtls"], 1);
                // Column defaults apply only to rows added after DefaultReportData, so the rows
                // already filled are stamped here. FromDate and ToDate are written as
                // DateTime.ToString() text in the current culture.
                foreach (DataRow Dr1 in QblDs.Tables["PtyLegerDtls"].Rows)
                {
                    Dr1["CompName"] = GlobalClass.CompanyName;
                    Dr1["CompTown"] = GlobalClass.CompanyTown;
                    Dr1["FromDate"] = MskFDt.Value.ToString();
                    Dr1["ToDate"] = MskTDt.Value.ToString();
                }
                DvPtyLed = new DataView(ptDt);
            }
        }

        /// <summary>
        /// Sets the report header defaults on PtyLegerDtls for rows added after this call.
        /// </summary>
        void DefaultReportData()
        {
            QblDs.Tables["PtyLegerDtls"].Columns["FromDate"].DefaultValue = MskFDt.Value;
            QblDs.Tables["PtyLegerDtls"].Columns["ToDate"].DefaultValue = MskTDt.Value;
            QblDs.Tables["PtyLegerDtls"].Columns["CompName"].DefaultValue = GlobalClass.CompanyName;
            QblDs.Tables["PtyLegerDtls"].Columns["CompTown"].DefaultValue = GlobalClass.CompanyTown;
        }

        /// <summary>
        /// Appends the fn_sysid of each ticked row to SelectFnSysid. The caller must empty the
        /// field first, as the row paint handler does, or ids repeat. For example, ticked rows with
        /// ids 11 and 14 give "11,14". It does nothing while the list is hidden.
        /// </summary>
        void CheckedFnSysid()
        {
            if (DGV_PtyLed.Visible)
            {
                if (DGV_PtyLed.Rows.Count > 0)
                {
                    for (int i = 0; i < DGV_PtyLed.Rows.Count; i++)
                    {
                        if (DGV_PtyLed.Rows[i].Cells["ColSelect1"].Value != null && DGV_PtyLed.Rows[i].Cells["ColSelect1"].Value.ToString() == 1.ToString())
                        {
                            if (SelectFnSysid != "")
                            {
                                SelectFnSysid += "," + DGV_PtyLed.Rows[i].Cells["fn_sysid"].Value.ToString();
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

        /// <summary>
        /// Computes running balances and totals for the transaction grid. Each row's balance is the
        /// running Opbal plus Debit minus Credit, restarting from OBal at each new fn_sysid. For
        /// example, OBal 100, then a debit of 50, gives 150; a credit of 200 then gives -50, shown
        /// as "50.00 CR". The closing boxes take the final running value.
        /// </summary>
        void TotalAmt()
        {
            dblDebTot.Value = 0; dblCrdTot.Value = 0;
            double dr = 0, cr = 0, Opbal = 0, DBal = 0, CBal = 0;
            if (dgvXFind.Rows.Count > 0)
            {
                // An empty OBal leaves the opening at 0. Only the first row's opening fills the
                // opening boxes.
                if (dgvXFind.Rows[0].Cells["OBal"].Value.ToString() != "")
                {
                    Opbal = Convert.ToDouble(dgvXFind.Rows[0].Cells["OBal"].Value);
                }
                // A positive opening is shown as debit. Zero or negative goes to the credit side
                // as a positive amount, so an opening of 0 puts 0 in both boxes.
                if (Opbal > 0)
                {
                    dblOp1.Value = Opbal;
                    dblOpDebit.Value = Opbal; dblOpCredit.Value = 0;
                }
                else
                {
                    dblOp2.Value = Opbal;
                    dblOpCredit.Value = -Opbal; dblOpDebit.Value = 0;
                }
                 
                for (int i = 0; i < dgvXFind.Rows.Count; i++)
                {
                    if (i > 0)
                    {
                        // A new party starts where fn_sysid differs from the previous row. Its
                        // opening then comes from that row's OBal, or 0 when OBal is empty.
                        if (dgvXFind.Rows[i].Cells["OBal"].Value != null && dgvXFind.Rows[i].Cells["fn_sysid"].Value.ToString() != dgvXFind.Rows[i - 1].Cells["fn_sysid"].Value.ToString())
                        {
                            Opbal = dgvXFind.Rows[i].Cells["OBal"].Value.ToString() != "" ? Convert.ToDouble(dgvXFind.Rows[i].Cells["OBal"].Value) : 0;
                        }
                    }
                    string fn_sysid = dgvXFind.Rows[i].Cells["fn_sysid"].Value.ToString();
                    // dr and cr are declared outside the loop and reset for each row, so an empty
                    // Debit or Credit cell counts as 0.
                    dr = 0; cr = 0;
                    if (dgvXFind.Rows[i].Cells["Debit"].Value.ToString() != "")
                    {
                        dr = Convert.ToDouble(dgvXFind.Rows[i].Cells["Debit"].Value); DBal += dr;
                    }
                    if (dgvXFind.Rows[i].Cells["Credit"].Value.ToString() != "")
                    {
                        cr = Convert.ToDouble(dgvXFind.Rows[i].Cells["Credit"].Value); CBal += cr;
                    }
                    Opbal = Opbal + dr - cr;
                    if (i == 0)
                    {
                        // For row 0, the balance also goes into the first CbookDt row of that
                        // party, then into the grid cell. Later rows get only the grid cell.
                        DataRow[] rows = QblDs.Tables["CbookDt"].Select("fn_sysid = '" + fn_sysid + "'");
                        rows[i]["Balance"] = Opbal;
                        dgvXFind.Rows[i].Cells["Balance"].Value = Opbal;
                    }
                    else
                    {
                        dgvXFind.Rows[i].Cells["Balance"].Value = Opbal;
                    }
                    dgvXFind.Rows[i].Cells["Debit"].Style.ForeColor = Color.DarkGreen;
                    dgvXFind.Rows[i].Cells["Credit"].Style.ForeColor = Color.Maroon;
                    // The Balance cell is read back and shown in ClmBalance with two decimals and
                    // a DB or CR suffix. For example, 150 shows as "150.00 DB"; zero shows as
                    // "0.00".
                    decimal blnce = Convert.ToDecimal(dgvXFind.Rows[i].Cells["Balance"].Value);
                    if (blnce > 0)
                    {
                        dgvXFind.Rows[i].Cells["ClmBalance"].Value = string.Format("{0:0.00}", blnce) + " DB";
                        dgvXFind.Rows[i].Cells["ClmBalance"].Style.ForeColor = System.Drawing.Color.Green;
                    }
                    else if (blnce < 0)
                    {
                        blnce = -blnce;
                        dgvXFind.Rows[i].Cells["ClmBalance"].Value = string.Format("{0:0.00}", blnce) + " CR";
                        dgvXFind.Rows[i].Cells["ClmBalance"].Style.ForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        dgvXFind.Rows[i].Cells["ClmBalance"].Value = "0.00";
                    }
                }
            }
            // The closing boxes use the running balance left after the last row, which belongs to
            // the last party in display order. Zero puts 0 in both.
            if (Opbal > 0)
            {
                dbCl1.Value = Opbal;
                dbCl2.Value = 0;
            }
            else
            {
                dbCl2.Value = 0 - Opbal;
                dbCl1.Value = 0;
            }
            // Total debit is the opening debit amount plus all row debits; total credit works the
            // same way. With several parties, only the first party's opening is included.
            dblDebTot.Value = dblOpDebit.Value + DBal;
            dblCrdTot.Value = dblOpCredit.Value + CBal;
        }

        /// <summary>
        /// Styles the transaction grid. It expects the ProPtyLeger result columns by these names,
        /// and a missing name throws NullReferenceException. Sorting is turned off on these columns
        /// because the running balances from TotalAmt depend on row order.
        /// </summary>
        void GrideStyle()
        {
            if (dgvXFind.Rows.Count > 0)
            {
                dgvXFind.Columns["addr1"].Visible = false;
                dgvXFind.Columns["Balance"].Visible = false;
                dgvXFind.Columns["ClmBalance"].DisplayIndex = 12;
                this.dgvXFind.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                dgvXFind.Columns["Debit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvXFind.Columns["Credit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvXFind.Columns["Balance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                                                dgvXFind.Columns["Date"].Width=100;
                dgvXFind.Columns["Voucher No"].Width=100;
                dgvXFind.Columns["Town"].DisplayIndex=3;
                dgvXFind.Columns["Debit"].Width=100;
                dgvXFind.Columns["Credit"].Width=100;
                dgvXFind.Columns["Balance"].Width=100;
                dgvXFind.Columns["Stype"].Width=150;
                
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
                // Report header columns are hidden only when the result carries them.
                if (dgvXFind.Columns.Contains("CompName"))
                {
                    dgvXFind.Columns["CompName"].Visible = false; dgvXFind.Columns["CompTown"].Visible = false;
                    dgvXFind.Columns["FromDate"].Visible = false; dgvXFind.Columns["ToDate"].Visible = false;
                }
                
                // Docking lays out controls from the back of the z-order first. Sending panelBtn
                // to the back docks it at the very bottom, below the balance panel.
                panelBtn.SendToBack();
                // Selects the last row's formatted balance so the final balance scrolls into view.
                // The row count check above keeps the index valid.
                dgvXFind.CurrentCell = dgvXFind.Rows[dgvXFind.Rows.Count - 1].Cells["ClmBalance"];
            }
        }

        /// <summary>
        /// The F3 button of the search box searches the transaction grid through
        /// GlobalClass.searchX.
        /// </summary>
        private void txtFind_ButtonCustomClick(object sender, EventArgs e)
        {
            GlobalClass.searchX(txtFind.Text.Trim(), dgvXFind);
        }

        /// <summary>
        /// KeyPreview is set on the form, so Escape reaches this handler from any focused control.
        /// </summary>
        private void PtyLeger_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape returns to the party list. The search box is hidden here while the detail
            // grid shows, and dgvXFind's VisibleChanged then shows it again and gives it focus.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                txtFind.Visible = !dgvXFind.Visible;
                DGV_PtyLed.Visible = true;
                dgvXFind.Visible = false;
                pnlRight.Visible = false; pnlClbal.Visible = false; pnlOpbal.Visible = false;
            }
        }

        /// <summary>
        /// Keys pass first through GlobalClass.LockCharacter. Enter then moves focus to whichever
        /// grid is visible.
        /// </summary>
        private void txtFind_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e); 
            if (e.KeyChar == System.Convert.ToChar(Keys.Enter))
            {
                if (dgvXFind.Visible)
                {
                    dgvXFind.Focus();
                }
                else  if (DGV_PtyLed.Visible)
                {
                    DGV_PtyLed.Focus();
                }
            }
        }

        private void PtyLeger_Shown(object sender, EventArgs e)
        {
            txtFind.Focus();
        }

        private void dgvXFind_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// The date picker button reloads what is on screen. From the list it calls Display on the
        /// form thread, so the Invoke calls inside run at once.
        /// </summary>
        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            if (DGV_PtyLed.Visible) { Display(); }
            else if (dgvXFind.Visible) { DisplyDetails(); }
        }

        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            if (DGV_PtyLed.Visible) { Display(); }
            else if (dgvXFind.Visible) { DisplyDetails(); }
        }

        /// <summary>
        /// Double-click stores the row's ide, Vctype and trnsysid in GlobalClass, along with the
        /// FromSrv and TG flags. Only these shared fields change here.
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
        /// Reloads the list with parties of the groups or lines ticked in the popup. The IN clause
        /// holds only placeholder names from SelecIds, and the selected values travel as parameters
        /// of cmdSel. GrpWise and LineWise decide which query runs.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            QblDs.Tables["PtyLeger"].Rows.Clear();
            // The grid is unbound before the shared table is cleared and refilled below.
            DGV_PtyLed.DataSource = null;
            string vchType = "";string sql="";
            SqlCommand cmdSel = new SqlCommand();
            if (GrpWise == 1)
            {
                vchType = SelecIds(DgvSearch, "ColSelect", "GroupName", cmdSel);
                sql = "select fmaster.fname as 'Name',fmaster.town as 'Town',round(fmtran.opbal,2) as 'Opbal', round(fmtran.clbal,2) as 'Clbal',fmaster.fn_sysid,  groupinfo.groupname as 'GroupName', case when lineinfo.linename is null then '' else lineinfo.linename end as Line from fmaster left join lineinfo on fmaster.areaid = lineinfo.lineid,fmtran, groupinfo where  groupinfo.grpid = fmaster.grpid and groupinfo.brnid = @BrID and fmaster.fn_sysid=fmtran.fn_sysid and fmaster.brnid=@BrID and groupinfo.actype = 7 and fmtran.acyear=@AcYear and groupname in(" + vchType + ") order by fmaster.fname,town";
            }
            if (LineWise == 1)
            {
                vchType = SelecIds(DgvSearch, "ColSelect", "Line", cmdSel);
                sql = "select fmaster.fname as 'Name',fmaster.town as 'Town',round(fmtran.opbal,2) as 'Opbal', round(fmtran.clbal,2) as 'Clbal',fmaster.fn_sysid,  groupinfo.groupname as 'GroupName', case when lineinfo.linename is null then '' else lineinfo.linename end as Line from fmaster left join lineinfo on fmaster.areaid = lineinfo.lineid,fmtran, groupinfo where  groupinfo.grpid = fmaster.grpid and groupinfo.brnid = @BrID and fmaster.fn_sysid=fmtran.fn_sysid and fmaster.brnid=@BrID and groupinfo.actype = 7 and fmtran.acyear=@AcYear and linename in(" + vchType + ") order by fmaster.fname,town,linename";
            }
            // With nothing ticked (or neither flag set), the list is rebound from the current
            // table and the user is warned. The search popup stays open.
            if (vchType == "")
            {
                GrideStyle1();
                MessageBox.Show("Select Group or Line From List", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            cmdSel.CommandText = sql;
            cmdSel.Connection = GlobalClassSqlSev.Sqlcon;
            cmdSel.Parameters.AddWithValue("@BrID", SqlText(GlobalClass.GlobalBrID));
            cmdSel.Parameters.AddWithValue("@AcYear", SqlText(GlobalClass.GlobalAcYear));
            SqlDataAdapter sqlD = new SqlDataAdapter(cmdSel);
            // DvPtyLed sits over the same PtyAbstDt table that is filled next. Clearing through
            // it empties that shared table first, and the view is then rebuilt over it.
            DvPtyLed.Table.Rows.Clear();
            sqlD.Fill(QblDs.Tables["PtyAbstDt"]);
            DvPtyLed = new DataView(QblDs.Tables["PtyAbstDt"]);
            GrideStyle1();
            PanelSearch.Visible = false;
        }

        /// <summary>
        /// Enter in the to-date reloads the list, or the details when the list is hidden.
        /// </summary>
        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == System.Convert.ToChar(Keys.Enter))
            {
                if (DGV_PtyLed.Visible) 
                {
                    Display();
                }
                else
                {
                    DisplyDetails();
                }
            }
        }

        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys in the from-date go to GlobalClass.navi with the to-date picker as its target.
            GlobalClass.navi(e, MskTDt);
        }

        /// <summary>
        /// Every row paint recolours all rows to the same light orange.
        /// </summary>
        private void DgvSearch_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            for (int i = 0; i < DgvSearch.Rows.Count; i++)
            {
                DgvSearch.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);

            }
        }

        /// <summary>
        /// Switches to group-wise selection. It loads the distinct group names of the branch's
        /// parties for the year into DgvSearch and opens the popup. Columns[1] is the data column
        /// because the designer's ColSelect is column 0. With no rows, the popup stays hidden, but
        /// the flags are already set.
        /// </summary>
        private void groupWiseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GrpWise = 1;
            LineWise = 0;
            DataTable dt = new DataTable();            
            string sql="";
            sql = "select case when GroupName is null then '' else GroupName end as GroupName from fmaster left join lineinfo on fmaster.areaid = lineinfo.lineid,fmtran, groupinfo where  groupinfo.grpid = fmaster.grpid and groupinfo.brnid = @BrID and fmaster.fn_sysid=fmtran.fn_sysid and fmaster.brnid=@BrID and groupinfo.actype = 7 and fmtran.acyear=@AcYear group by GroupName";            
           SqlDataAdapter Ad = new SqlDataAdapter(sql, GlobalClassSqlSev.Sqlcon);
            Ad.SelectCommand.Parameters.AddWithValue("@BrID", SqlText(GlobalClass.GlobalBrID));
            Ad.SelectCommand.Parameters.AddWithValue("@AcYear", SqlText(GlobalClass.GlobalAcYear));
            Ad.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                DgvSearch.DataSource = dt;
                DgvSearch.AllowUserToAddRows = false;
                PanelSearch.Visible = true;
                PanelSearch.BringToFront();
                DgvSearch.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;                
            }
         
        }

        /// <summary>
        /// Line-wise selection works the same way. Parties without a line give an empty line name,
        /// so they group under ''.
        /// </summary>
        private void lineWiseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LineWise = 1;
            GrpWise = 0;
            DataTable dt = new DataTable();
            string sql = "";
            sql = "select case when lineinfo.linename is null then '' else lineinfo.linename end as Line from fmaster left join lineinfo on fmaster.areaid = lineinfo.lineid,fmtran, groupinfo where  groupinfo.grpid = fmaster.grpid and groupinfo.brnid = @BrID and fmaster.fn_sysid=fmtran.fn_sysid and fmaster.brnid=@BrID and groupinfo.actype = 7 and fmtran.acyear=@AcYear group by linename";
            SqlDataAdapter Ad = new SqlDataAdapter(sql, GlobalClassSqlSev.Sqlcon);
            Ad.SelectCommand.Parameters.AddWithValue("@BrID", SqlText(GlobalClass.GlobalBrID));
            Ad.SelectCommand.Parameters.AddWithValue("@AcYear", SqlText(GlobalClass.GlobalAcYear));
            Ad.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                DgvSearch.DataSource = dt;
                DgvSearch.AllowUserToAddRows = false;
                PanelSearch.Visible = true;
                PanelSearch.BringToFront();
                DgvSearch.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            PanelSearch.Visible = false;
        }

        /// <summary>
        /// A click on the header row (index -1) hands the tick column to GlobalClass.AllCheck. A
        /// click on ColSelect1 or a column named Name flips the stored string: null or "0" becomes
        /// "1", and "1" becomes "0". ColSelect1 is read-only, so only this code changes it.
        /// </summary>
        private void DGV_PtyLed_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                GlobalClass.AllCheck(DGV_PtyLed, "ColSelect1");
            }
            else
            {
                if (DGV_PtyLed.Rows.Count > 0)
                {
                    if (DGV_PtyLed.Columns[e.ColumnIndex].Name.ToString() == "ColSelect1" || DGV_PtyLed.Columns[e.ColumnIndex].Name.ToString() == "Name")
                    {
                        int statusForVch = 0;

                        if (DGV_PtyLed.Rows[e.RowIndex].Cells["ColSelect1"].Value == null)
                        {
                            statusForVch = 1;
                        }
                        else if (DGV_PtyLed.Rows[e.RowIndex].Cells["ColSelect1"].Value.ToString() == 0.ToString())
                        {
                            statusForVch = 1;
                        }
                        else
                        {
                            statusForVch = 0;
                        }
                        DGV_PtyLed.Rows[e.RowIndex].Cells["ColSelect1"].Value = statusForVch.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Opens details only when the list has rows; DisplyDetails then checks that at least one
        /// party is ticked.
        /// </summary>
        private void btnDtls_Click(object sender, EventArgs e)
        {
            if (DGV_PtyLed.Rows.Count > 0)
            {
                DisplyDetails();
            }
        }

        /// <summary>
        /// The Details View button shows only while the list is visible and Details is unchecked.
        /// </summary>
        private void DGV_PtyLed_VisibleChanged(object sender, EventArgs e)
        {
            if (DGV_PtyLed.Visible)
            {
                if (!chkDtlsLedger.Checked) { btnDtls.Visible = true; }
                else { btnDtls.Visible = false; }
            }
            else { btnDtls.Visible = false; }
        }

        /// <summary>
        /// Runs on every row paint and redoes the work for all rows. It rebuilds SelectFnSysid,
        /// sums clbal, and writes the DB/CR text columns. Amounts keep the decimal scale of the
        /// data; for example, -250.5 shows as "250.5 CR". A zero opening leaves ClmOpBal untouched.
        /// </summary>
        private void DGV_PtyLed_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            SelectFnSysid = "";
            CheckedFnSysid();
            decimal CloseBl = 0;
            for (int i = 0; i < DGV_PtyLed.Rows.Count; i++)
            {
                CloseBl += Convert.ToDecimal(DGV_PtyLed.Rows[i].Cells["clbal"].Value);
                decimal opBal = Convert.ToDecimal(DGV_PtyLed.Rows[i].Cells["opBal"].Value);

                if (opBal > 0)
                {
                    DGV_PtyLed.Rows[i].Cells["ClmOpBal"].Value = opBal.ToString() + " DB";
                    DGV_PtyLed.Rows[i].Cells["ClmOpBal"].Style.ForeColor = System.Drawing.Color.Green;
                }
                else if (opBal < 0)
                {
                    opBal = -opBal;
                    DGV_PtyLed.Rows[i].Cells["ClmOpBal"].Value = opBal.ToString() + " CR";
                    DGV_PtyLed.Rows[i].Cells["ClmOpBal"].Style.ForeColor = System.Drawing.Color.Red;
                }

                decimal blnce = Convert.ToDecimal(DGV_PtyLed.Rows[i].Cells["ClBal"].Value);
                if (blnce > 0)
                {
                    DGV_PtyLed.Rows[i].Cells["ClmBal"].Value = blnce.ToString() + " DB";
                    DGV_PtyLed.Rows[i].Cells["ClmBal"].Style.ForeColor = System.Drawing.Color.Green;
                }
                else if (blnce < 0)
                {
                    blnce = -blnce;
                    DGV_PtyLed.Rows[i].Cells["ClmBal"].Value = blnce.ToString() + " CR";
                    DGV_PtyLed.Rows[i].Cells["ClmBal"].Style.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    DGV_PtyLed.Rows[i].Cells["ClmBal"].Value = "0.00";
                }
            }
            // The footer shows the row count and the net closing balance with its side; a net of
            // zero shows only the count.
            if (DGV_PtyLed.Visible)
            {
                if (CloseBl < 0)
                {
                    CloseBl = -CloseBl;
                    lblMsg.Text = "Total Row(s) : " + DGV_PtyLed.Rows.Count.ToString() + ", " + CloseBl.ToString() + " CR";
                }
                else if (CloseBl > 0)
                {
                    lblMsg.Text = "Total Row(s) : " + DGV_PtyLed.Rows.Count.ToString() + ", " + CloseBl.ToString() + " DB";
                }
                else
                {
                    lblMsg.Text = "Total Row(s) : " + DGV_PtyLed.Rows.Count.ToString();
                }
            }
            else
            {
                lblMsg.Text = "";
            }
        }

        /// <summary>
        /// Refresh reloads transactions for the ticked parties when the list has rows.
        /// </summary>
        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DGV_PtyLed.Rows.Count > 0)
            {
                DisplyDetails();
            }
        }

        /// <summary>
        /// Unticks every row, then ticks the current one. After the reset the current cell is
        /// always "0", so it becomes "1". That row's id becomes SelectFnSysid, and DisplyDetails
        /// then loads just that party.
        /// </summary>
        private void DGV_PtyLed_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_PtyLed.Rows.Count > 0)
            {
                for (int i = 0; i < DGV_PtyLed.Rows.Count; i++)
                {
                    DGV_PtyLed.Rows[i].Cells["ColSelect1"].Value = "0";
                }
                if (DGV_PtyLed.CurrentRow.Cells["ColSelect1"].Value == null || DGV_PtyLed.CurrentRow.Cells["ColSelect1"].Value.ToString() == "0")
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
                DisplyDetails();
            }
        }

        /// <summary>
        /// A change in the group combo reapplies the group filter to DvPtyLed.
        /// </summary>
        private void cmbGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            GroupFilter();
        }

        /// <summary>
        /// Sums Debit and Credit over all transaction rows for the footer, skipping empty cells.
        /// The text is written only while the grid is visible.
        /// </summary>
        private void dgvXFind_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            decimal Dr = 0; decimal Cr = 0;
            for (int i = 0; i < dgvXFind.Rows.Count; i++)
            {
                if (Convert.ToString(dgvXFind.Rows[i].Cells["Debit"].Value) != "") { Dr += Convert.ToDecimal(dgvXFind.Rows[i].Cells["Debit"].Value); }
                if (Convert.ToString(dgvXFind.Rows[i].Cells["Credit"].Value) != "") { Cr += Convert.ToDecimal(dgvXFind.Rows[i].Cells["Credit"].Value); }
            }
            if (dgvXFind.Visible)
            {
                lblMsg.Text = "Total Row(s) : " + dgvXFind.Rows.Count.ToString() + ", Total Debit : " + Dr.ToString() + " Total Credit : " + Cr.ToString();
            }
        }

        /// <summary>
        /// Leaving the transaction grid clears the footer, then shows and focuses the search box.
        /// This undoes the hiding done by Escape and the close button.
        /// </summary>
        private void dgvXFind_VisibleChanged(object sender, EventArgs e)
        {
            if (!dgvXFind.Visible)
            {
                lblMsg.Text = "";
                txtFind.Visible = true;
                txtFind.Focus();
            }
        }

        /// <summary>
        /// Checking or unchecking the zero-balance box reapplies the group filter.
        /// </summary>
        private void chkRmvZero_CheckedChanged(object sender, EventArgs e)
        {
            GroupFilter();
        }

        /// <summary>
        /// These four menu filters replace DvPtyLed's filter and sort by line. Here the filter
        /// keeps parties whose dr is 0; the others keep dr not 0, clbal 0, or clbal not 0.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {            
            DvPtyLed.RowFilter = " Convert([dr],System.Decimal) = 0";
            DvPtyLed.Sort = "Linename";
            DGV_PtyLed.DataSource = DvPtyLed;
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {            
            DvPtyLed.RowFilter = " Convert([dr],System.Decimal) <> 0";
            DvPtyLed.Sort = "Linename,dr";  
            DGV_PtyLed.DataSource = DvPtyLed;
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {            
            DvPtyLed.RowFilter = " Convert([clbal],System.Decimal) = 0";
            DvPtyLed.Sort = "Linename,dr";
            DGV_PtyLed.DataSource = DvPtyLed;
        }

        private void toolLineWithbal_Click(object sender, EventArgs e)
        {
            DvPtyLed.RowFilter = " Convert([clbal],System.Decimal) <> 0";
            DvPtyLed.Sort = "Linename,dr";
            DGV_PtyLed.DataSource = DvPtyLed;
        }

        /// <summary>
        /// Sends a balance message to each ticked party. The link parts are loaded once per session
        /// from smsinfo. For each ticked row, the mobile number is read from fmaster, and a text
        /// with the period, the dr amount and clbal is built. The URL is link1 + mobile + link2 +
        /// text + link3, passed to OwnLinkHtmlPageRead. A sent row is unticked and coloured light
        /// green.
        /// </summary>
        private void toolPartySms_Click(object sender, EventArgs e)
        {
            if (GlobalClass.OwnSmsLink1 == "")
            {
                string sql = "select linkpath,senderid from smsinfo order by compid";
                DataTable dt = new DataTable(); SqlDataAdapter sq = new SqlDataAdapter(sql, GlobalClassSqlSev.Sqlcon);
                sq.Fill(dt);
                // Three link parts are read from rows 0 to 2, so fewer than three rows leave
                // OwnSmsLink1 empty, and no message is sent.
                if (dt.Rows.Count > 2)
                {
                    GlobalClass.OwnSmsLink1 = GlobalClass.DecryptString(dt.Rows[0]["linkpath"].ToString());
                    GlobalClass.OwnSmsLink2 = GlobalClass.DecryptString(dt.Rows[1]["linkpath"].ToString());
                    GlobalClass.OwnSmsLink3 = GlobalClass.DecryptString(dt.Rows[2]["linkpath"].ToString());
                    if (dt.Rows[0]["senderid"].ToString() == "1") { GlobalClass.SmsLinkMobileNoFirst = true; }
                    else if (dt.Rows[0]["senderid"].ToString() == "2") { GlobalClass.SmsLinkMobileNoFirst = false; }
                }
            }
            for (int i = 0; i < DGV_PtyLed.Rows.Count; i++)
            {
                if ((DGV_PtyLed.Rows[i].Cells["ColSelect1"].Value != null) && (DGV_PtyLed.Rows[i].Cells["ColSelect1"].Value.ToString() == "1"))
                {
                    SqlDataAdapter xp = new SqlDataAdapter("select mobile from fmaster where fn_sysid=@FnSysId", GlobalClassSqlSev.Sqlcon);
                    xp.SelectCommand.Parameters.AddWithValue("@FnSysId", DGV_PtyLed.Rows[i].Cells["fn_sysid"].Value.ToString());
                    DataTable d1 = new DataTable(); xp.Fill(d1);
                    string Mobprt = "";
                    if (d1.Rows.Count > 0) { Mobprt = d1.Rows[0]["Mobile"].ToString().Trim(); }
                    string SmsStrg=""; 
                    SmsStrg = "Transaction Amount from Date " + GlobalClass.DD_MM_YYYY(MskFDt) + " to " + GlobalClass.DD_MM_YYYY(MskTDt) + " is Rs." + DGV_PtyLed.Rows[i].Cells["dr"].Value.ToString() + " and your due balance is Rs." + DGV_PtyLed.Rows[i].Cells["clbal"].Value.ToString() + " " + GlobalClass.SmsLastText;
                    // Only 10-character mobile numbers are used; other rows stay ticked and
                    // unsent.
                    if ((GlobalClass.OwnSmsLink1 != "" && Mobprt.Length == 10 && SmsStrg != ""))
                    {
                        string strdta = GlobalClass.OwnSmsLink1 + Mobprt + GlobalClass.OwnSmsLink2 + SmsStrg + GlobalClass.OwnSmsLink3;
                      GlobalClass.OwnLinkHtmlPageRead(strdta);
                      DGV_PtyLed.Rows[i].Cells["ColSelect1"].Value = 0;
                      DGV_PtyLed.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                    }
                }
            }
        }

        /// <summary>
        /// The row turns pink while the question is shown. Yes deletes the fintran rows whose ide
        /// or trnsysid equals the row's ide, then reloads the details. No restores white.
        /// </summary>
        private void deleteCurrentTransactionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dgvXFind.CurrentRow.DefaultCellStyle.BackColor = Color.LightPink;
            if (MessageBox.Show("Do you want to delete current transaction", "Delete", MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SqlCommand ssql = new SqlCommand("delete from fintran where ide=@Ide;delete from fintran where trnsysid=@Ide", GlobalClassSqlSev.Sqlcon);
                ssql.Parameters.AddWithValue("@Ide", dgvXFind.CurrentRow.Cells["ide"].Value.ToString());
                ssql.ExecuteNonQuery();
                DisplyDetails();
            }
            else
            {
                dgvXFind.CurrentRow.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// Hides the search box, but hiding dgvXFind fires its VisibleChanged, which shows the box
        /// again and focuses it.
        /// </summary>
        private void btnDtlClose_Click(object sender, EventArgs e)
        {
            txtFind.Visible = false;
            DGV_PtyLed.Visible = true;
            dgvXFind.Visible = false;
            pnlRight.Visible = false; pnlClbal.Visible = false; pnlOpbal.Visible = false;
        }

        /// <summary>
        /// Allowed only when the party's closing balance is exactly 0. It sets fmaster.brnid to 0
        /// and records the user, so queries filtered by the current branch no longer return the
        /// party. Display then reloads the list.
        /// </summary>
        private void deletePartyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(DGV_PtyLed.CurrentRow.Cells["clbal"].Value) == 0)
            {
                if (MessageBox.Show("Do you want to deactivate party\n" + DGV_PtyLed.CurrentRow.Cells["fname"].Value.ToString(), "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SqlCommand ssql = new SqlCommand("update fmaster set brnid=0,usrid=@UserID where fn_sysid=@FnSysId", GlobalClassSqlSev.Sqlcon);
                    ssql.Parameters.AddWithValue("@UserID", SqlText(GlobalClass.GlobalUserID));
                    ssql.Parameters.AddWithValue("@FnSysId", DGV_PtyLed.CurrentRow.Cells["fn_sysid"].Value.ToString());
                    ssql.ExecuteNonQuery();
                    Display();
                }
            }
        }

        /// <summary>
        /// Clicking flips Checked in code. Each change fires CheckedChanged, which reapplies
        /// GroupFilter.
        /// </summary>
        private void chkRmvZero_Click(object sender, EventArgs e)
        {
            if (!chkRmvZero.Checked) { chkRmvZero.Checked = true; }
            else { chkRmvZero.Checked = false; }
        }

        /// <summary>
        /// Sets fmtran.active to 0 for every party of the current branch and year, then reloads the
        /// list.
        /// </summary>
        private void allPartyActivateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SqlCommand ssql = new SqlCommand("update fmtran set fmtran.active=0  from fmaster,fmtran where fmaster.fn_sysid=fmtran.fn_sysid and fmtran.acyear=@AcYear and fmaster.brnid=@BrID", GlobalClassSqlSev.Sqlcon);
            ssql.Parameters.AddWithValue("@AcYear", SqlText(GlobalClass.GlobalAcYear));
            ssql.Parameters.AddWithValue("@BrID", SqlText(GlobalClass.GlobalBrID));
            ssql.ExecuteNonQuery();
            Display();
        }

        private void dgvXFind_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }
    }
}
