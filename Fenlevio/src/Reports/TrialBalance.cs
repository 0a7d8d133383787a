/*
 * Shows a trial balance for the current branch and accounting year, then lets the user drill from
 * groups to accounts to vouchers. On load, the form themes its panels, fills a tree of groups and
 * accounts, sets the date range, and loads every account's opening and closing balance into one
 * dataset table. Clicking a group node filters that summary. Clicking an account node, or
 * double-clicking a summary row, loads its ledger lines for the chosen dates and computes running
 * totals. The flg field records which of the two grid layouts is bound, so the double-click
 * handler knows what a row means.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Fenlevio.Datasets;
using System.Data;
using Microsoft.Win32;
using System.Globalization;
using DevComponents.DotNetBar;

namespace Fenlevio.Reports
{
    public partial class TrialBalance : Form
    {
        /// <summary>
        /// Holds the PtyLeger and GenLedg tables; both are emptied and refilled on each load, so
        /// every view built over them sees the new rows.
        /// </summary>
        QblDatasets QblDs = new QblDatasets();
        /// <summary>
        /// After Display runs, this is the PtyLeger table itself rather than a copy, so clearing
        /// that table also empties this reference.
        /// </summary>
        DataTable LedgerDt = new DataTable();
        /// <summary>
        /// View over the whole account summary, used by the search box; group clicks build their
        /// own view and leave this one unfiltered.
        /// </summary>
        DataView dvTrial = new DataView();
        /// <summary>
        /// 1 while the grid shows account summary rows, 0 once ledger lines are bound; the
        /// double-click handler branches on it.
        /// </summary>
        int flg = 0;

        public TrialBalance()
        {
            InitializeComponent();
        }

        private void TrialBalance_Load(object sender, EventArgs e)
        {
            // Each channel is read from settings with 139, 181 and 214 as defaults, and all five
            // surfaces get the same colour; a non-numeric stored value throws in Convert.ToInt32.
            PanelTop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelMiddle.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelButton.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            expandablePanel1.TitleStyle.BackColor2.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_TDtls.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            // The tree and the ledger data must both be built before the grid is first bound,
            // because GrideStyle1 reads columns that Display's query produces.
            Menuload(GlobalClass.GlobalBrID, GlobalClass.GlobalUserID.ToString());
            clear();
            Display();
            // Recreated here because Display replaced LedgerDt after the field initialiser ran;
            // without it the search box would filter an empty table.
            dvTrial = new DataView(LedgerDt);
            GrideStyle1(dvTrial);
        }

        private void Menuload(int BranchId, string UserId)
        {
            // Clearing first keeps the index i in step with the group node just added, which the
            // child loop relies on through Nodes[i].
            tv_Trial.Nodes.Clear();

            // ToTable with distinct set to true yields one row per grpid and groupname pair, so
            // each group appears once even if GroupDt repeats it.
            DataTable GroupDt = GlobalDataTable.GroupDt.DefaultView.ToTable(true, "grpid", "groupname");
            if (GroupDt.Rows.Count > 0)
            {
                for (int i = 0; i < GroupDt.Rows.Count; i++)
                {
                    tv_Trial.Nodes.Add(GroupDt.Rows[i]["groupname"].ToString());
                    // StateImageKey carries the group id and Tag 1 marks a group node; the click
                    // handler tests only the Tag.
                    tv_Trial.Nodes[tv_Trial.Nodes.Count - 1].StateImageKey = GroupDt.Rows[i]["grpid"].ToString();
                    tv_Trial.Nodes[tv_Trial.Nodes.Count - 1].Tag = 1;

                    // Accounts are matched by grpid as a quoted string, so the filter works
                    // against a string column.
                    DataRow[] FName = GlobalDataTable.FnameAll.Select("grpid = '" + GroupDt.Rows[i]["grpid"].ToString() + "'");

                    foreach (DataRow dt in FName)
                    {
                        tv_Trial.Nodes[i].Nodes.Add(dt["fname"].ToString());
                        tv_Trial.Nodes[i].Nodes[tv_Trial.Nodes[i].Nodes.Count - 1].StateImageKey = dt["fn_sysid"].ToString();
                        // Account nodes carry their fn_sysid in StateImageKey and Tag 2, which
                        // sends a click to DisplyDetails.
                        tv_Trial.Nodes[i].Nodes[tv_Trial.Nodes[i].Nodes.Count - 1].Tag = 2;
                    }
                }
            }
        }

        private void clear()
        {
            // Both bounds are parsed from global strings in GlobalClass.Formats; a mismatched
            // string throws here and stops the form from loading.
            MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            // Caps the end date at the current moment, so a year ending in the future is reported
            // only up to now.
            if (MskTDt.Value > DateTime.Now)
            {
                MskTDt.Value = DateTime.Now;
            }
        }

        public void Display()
        {
            QblDs.Tables["PtyLeger"].Rows.Clear();
            LedgerDt = new DataTable();
            // Inner joins keep only accounts with both a group and a transaction row for this
            // branch and year; the left join to lineinfo keeps accounts without a line and reports
            // an empty Line for them.
            string SqlStr = "select fmaster.fname as 'Name',rtrim(fmaster.town) as 'Town',round(fmtran.opbal,2) as 'Opbal', round(fmtran.clbal,2) as 'Clbal',fmaster.fn_sysid,  groupinfo.groupname as 'GroupName',actype, case when lineinfo.linename is null then '' else lineinfo.linename end as Line from fmaster, groupinfo,fmtran left join lineinfo on fmtran.areaid = lineinfo.lineid where  groupinfo.grpid = fmaster.grpid and groupinfo.brnid = @BrId and fmaster.fn_sysid=fmtran.fn_sysid and fmaster.brnid=@BrId and fmtran.acyear=@AcYear order by fmaster.fname,town";

            SqlDataAdapter SqDtr = new SqlDataAdapter(SqlStr, GlobalClassSqlSev.Sqlcon);
            SqDtr.SelectCommand.Parameters.AddWithValue("@BrId", GlobalClass.GlobalBrID.ToString());
            SqDtr.SelectCommand.Parameters.AddWithValue("@AcYear", GlobalClass.GlobalAcYear.ToString());
            // Fill appends rows into the typed table, which is why its rows are cleared first.
            SqDtr.Fill(QblDs.Tables["PtyLeger"]);
            LedgerDt = QblDs.Tables["PtyLeger"];
        }
        /*Purpose - To display Debit or CR Balance in trial balance grid*/
        private void DisplayDbCrBalance()
        {
            // Reads the raw numeric columns, which GrideStyle1 hides, and writes text into the
            // unbound display columns. It must run again after every rebinding, because the data
            // source does not fill those cells.
            for (int i = 0; i < DGV_TDtls.Rows.Count; i++)
            {
                decimal Balance = Convert.ToDecimal(DGV_TDtls.Rows[i].Cells["OpBal"].Value);
                if (Balance > 0)
                {
                    // A positive balance is a debit, for example 1250.5 shows as "1250.50 DB" in
                    // green.
                    DGV_TDtls.Rows[i].Cells["ColOpbal"].Value = String.Format("{0:0.00}", Balance) + " DB";
                    DGV_TDtls.Rows[i].Cells["ColOpbal"].Style.ForeColor = Color.Green;
                }
                else if (Balance < 0)
                {
                    // A negative balance is shown as a positive credit, so -1250.5 becomes
                    // "1250.50 CR" in red.
                    Balance = -Balance;
                    DGV_TDtls.Rows[i].Cells["ColOpbal"].Value = String.Format("{0:0.00}", Balance) + " CR";
                    DGV_TDtls.Rows[i].Cells["ColOpbal"].Style.ForeColor = Color.Red;
                }
                else
                {
                    // Zero gets plain text and keeps whatever colour the cell already had.
                    DGV_TDtls.Rows[i].Cells["ColOpbal"].Value = "0.00";
                }
                Balance = Convert.ToDecimal(DGV_TDtls.Rows[i].Cells["ClBal"].Value);
                if (Balance > 0)
                {
                    DGV_TDtls.Rows[i].Cells["ColClbal"].Value = String.Format("{0:0.00}", Balance) + " DB";
                    DGV_TDtls.Rows[i].Cells["ColClbal"].Style.ForeColor = Color.Green;
                }
                else if (Balance < 0)
                {
                    Balance = -Balance;
                    DGV_TDtls.Rows[i].Cells["ColClbal"].Value = String.Format("{0:0.00}", Balance) + " CR";
                    DGV_TDtls.Rows[i].Cells["ColClbal"].Style.ForeColor = Color.Red;
                }
                else
                {
                    DGV_TDtls.Rows[i].Cells["ColClbal"].Value = "0.00";
                }
            }
        }
        private void GrideStyle1(DataView dvTrial)
        {
            // Setting the source to null before assigning the view makes the grid rebuild its
            // columns for the new layout.
            DGV_TDtls.DataSource = null;
            DGV_TDtls.DataSource = dvTrial;
            if (DGV_TDtls.Columns.Count > 0)
            {
                DGV_TDtls.AllowUserToAddRows = false;
                DGV_TDtls.Columns["Opbal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_TDtls.Columns["Clbal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_TDtls.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DGV_TDtls.Columns["fn_sysid"].Visible = false;
                DataGridViewRow dr = new DataGridViewRow();
                string actype = "";
                if (DGV_TDtls.Rows.Count > 0)
                {
                    // The current row decides whether Town is shown, so an actype of "7" on that
                    // row reveals Town for all rows.
                    dr = DGV_TDtls.CurrentCell.OwningRow;
                    actype = dr.Cells["actype"].Value.ToString();
                }
                if (actype == "7")
                {
                    DGV_TDtls.Columns["Town"].Visible = true;
                }
                else
                {
                    DGV_TDtls.Columns["Town"].Visible = false;
                }
                DGV_TDtls.Columns["Line"].Visible = false;
                DGV_TDtls.Columns["GroupName"].Visible = false;
                DGV_TDtls.Columns["FromDate"].Visible = false;
                DGV_TDtls.Columns["ToDate"].Visible = false;
                DGV_TDtls.Columns["CompName"].Visible = false;
                DGV_TDtls.Columns["CompTown"].Visible = false;
                DGV_TDtls.Columns["actype"].Visible = false;
                DGV_TDtls.Columns["Opbal"].Width = 80;
                DGV_TDtls.Columns["Clbal"].Width = 80;

                DGV_TDtls.Columns["Opbal"].HeaderText = "Opening";
                DGV_TDtls.Columns["Clbal"].HeaderText = "Closing";
                DGV_TDtls.Columns["Opbal"].Visible = false;
                DGV_TDtls.Columns["Clbal"].Visible = false;
                // Moves the formatted text columns into the places the hidden numeric columns
                // would have had in the display order.
                DGV_TDtls.Columns["ColOpbal"].DisplayIndex = 4;
                DGV_TDtls.Columns["ColClbal"].DisplayIndex = 6;
                DGV_TDtls.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                DGV_TDtls.BringToFront();
                // Running totals belong to the ledger view, so they are zeroed when the summary is
                // shown.
                dblDebTot.Value = 0.00;
                dblCrdTot.Value = 0.00;
                dblOp1.Value = 0.00;
                dblOp2.Value = 0.00;
                // Marks the grid as a summary, so a double-click opens that account's ledger.
                flg = 1;
            }
            DisplayDbCrBalance();
        }

        private void tv_Trial_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Tag 1 is a group node; anything else is treated as an account.
            if (e.Node.Tag.ToString() == 1.ToString())
            {
                // This local view shadows the field, so a group filter does not affect what the
                // search box filters.
                DataView dvTrial = new DataView(LedgerDt);
                // Quotes in the group name are doubled so the name stays a valid RowFilter
                // literal.
                dvTrial.RowFilter = "GroupName='" + e.Node.Text.Replace("'", "''") + "'";
                GrideStyle1(dvTrial);
            }
            else
            {
                // Ledger details load only when RptFrmSrv is 1; otherwise the user gets a message
                // and the grid is left as it was.
                if (GlobalClass.RptFrmSrv == 1)
                {
                    DisplyDetails(e.Node.StateImageKey.ToString());
                }
                else
                {
                    MessageBox.Show("Service Not Available", "Message");
                }
            }
        }
        private void TotalAmt()
        {
            // Computes running balances and footer totals for the ledger grid; call it only after
            // GrideStyle has bound the GenLedg rows.
            double Debit = 0.00, Credit = 0.00, Balance = 0.00;
            if (DGV_TDtls.Rows.Count > 0)
            {
                // The opening balance comes from the first row's Opening column; a value of 0 or
                // less is placed on the credit side.
                Balance = Convert.ToDouble(DGV_TDtls.Rows[0].Cells["Opening"].Value);
                if (Balance > 0)
                {
                    dblOp1.Value = Balance; dblOp2.Value = 0.00;
                    dblDebTot.Value = Balance; dblCrdTot.Value = 0.00;
                }
                else
                {
                    // Worked example: an opening of -100 gives dblOp2 = 100 and seeds the credit
                    // total with 100.
                    dblOp2.Value = -(Balance); dblOp1.Value = 0.00;
                    dblCrdTot.Value = -Balance; dblDebTot.Value = 0.00;
                }
                for (int i = 0; i < DGV_TDtls.Rows.Count; i++)
                {
                    Debit = Convert.ToDouble(DGV_TDtls.Rows[i].Cells["Debit"].Value);
                    Credit = Convert.ToDouble(DGV_TDtls.Rows[i].Cells["Credit"].Value);
                    // Continuing the example, a row with Debit 300 and Credit 50 moves the balance
                    // to 150, the debit total to 300 and the credit total to 150.
                    Balance += Debit - Credit;
                    DGV_TDtls.Rows[i].Cells["Balance"].Value = Balance.ToString();
                    dblDebTot.Value = dblDebTot.Value + Debit;
                    dblCrdTot.Value = dblCrdTot.Value + Credit;
                }
                // With the example's final 150 the closing debit box shows 150; a negative end is
                // shown, negated, in the credit box.
                if (Balance > 0)
                {
                    dbCl1.Value = Balance;
                    dbCl2.Value = 0.00;
                }
                else
                {
                    dbCl2.Value = -(Balance);
                    dbCl1.Value = 0.00;
                }
            }
        }
        public void DisplyDetails(string Fn_Sysid)
        {
            try
            {
                QblDs.Tables["GenLedg"].Rows.Clear();
                // Dates are built as month/day/year with no padding, for example 4/1/2023, and
                // placed in the SQL text as literals.
                string FDt = MskFDt.Value.Month + "/" + MskFDt.Value.Day + "/" + MskFDt.Value.Year;
                string TDt = MskTDt.Value.Month + "/" + MskTDt.Value.Day + "/" + MskTDt.Value.Year;

                // Values are spliced into the SQL text with single quotes doubled; the branch id
                // is an int and is not escaped.
                string StrSql = "select Date,VoucherNo,Remarks,dr as 'Debit',cr as 'Credit',opbal as Opening,amt as Balance,vctype,Name,ide,trnsysid from genledg where fn_sysid='" + (Fn_Sysid ?? string.Empty).Replace("'", "''") + "' and cdate between '" + FDt + "' and '" + TDt + "' and brnid='" + GlobalClass.GlobalBrID + "' and acyear='" + GlobalClass.GlobalAcYear.ToString().Replace("'", "''") + "'";
                DataTable dt = new DataTable();
                dt = GlobalClass.FindDataServerF(StrSql, GlobalClass.fldsD, QblDs.Tables["GenLedg"], 1);
                // The test reads the GenLedg table passed to FindDataServerF, not the returned dt;
                // with no rows, the grid keeps the previous summary and flg stays 1.
                if (QblDs.Tables["GenLedg"].Rows.Count > 0)
                {
                    DataView dvTrial = new DataView(QblDs.Tables["GenLedg"]);
                    GrideStyle(dvTrial);
                    TotalAmt();
                }
            }
            catch { }
        }

        private void GrideStyle(DataView dvTrial)
        {
            // Clearing the source forces the grid to drop the summary columns before the ledger
            // columns are generated.
            DGV_TDtls.DataSource = null;
            DGV_TDtls.DataSource = dvTrial;
            if (DGV_TDtls.Rows.Count > 0)
            {
                DGV_TDtls.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DGV_TDtls.Columns["Debit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_TDtls.Columns["Credit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_TDtls.Columns["Balance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_TDtls.Columns["Date"].Width = 70;
                DGV_TDtls.Columns["VoucherNo"].Width = 70;
                DGV_TDtls.Columns["Debit"].Width = 80;
                DGV_TDtls.Columns["Credit"].Width = 80;
                DGV_TDtls.Columns["Balance"].Width = 90;
                DGV_TDtls.Columns["Vctype"].Visible = false;
                DGV_TDtls.Columns["Opening"].Visible = false;
                DGV_TDtls.Columns["Balance"].Visible = true;
                DGV_TDtls.Columns["ide"].Visible = false;
                DGV_TDtls.Columns["trnsysid"].Visible = false;
                DGV_TDtls.Columns["Name"].Visible = false;

                DGV_TDtls.Columns["Date"].SortMode = DataGridViewColumnSortMode.NotSortable;
                DGV_TDtls.Columns["VoucherNo"].SortMode = DataGridViewColumnSortMode.NotSortable;
                DGV_TDtls.Columns["Remarks"].SortMode = DataGridViewColumnSortMode.NotSortable;
                DGV_TDtls.Columns["Vctype"].SortMode = DataGridViewColumnSortMode.NotSortable;
                DGV_TDtls.Columns["Debit"].SortMode = DataGridViewColumnSortMode.NotSortable;
                DGV_TDtls.Columns["Credit"].SortMode = DataGridViewColumnSortMode.NotSortable;
                DGV_TDtls.Columns["Balance"].SortMode = DataGridViewColumnSortMode.NotSortable;

                DGV_TDtls.Columns["Date"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                DGV_TDtls.Columns["VoucherNo"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                DGV_TDtls.Columns["Remarks"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                DGV_TDtls.Columns["Vctype"].SortMode = DataGridViewColumnSortMode.NotSortable;
                DGV_TDtls.Columns["Debit"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                DGV_TDtls.Columns["Credit"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                DGV_TDtls.Columns["Balance"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;

                DGV_TDtls.AllowUserToAddRows = false;
                // Set only when ledger rows were bound, which switches double-click into voucher
                // mode.
                flg = 0;
            }
        }

        private void DGV_TDtls_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (flg == 1)
            {
                if (GlobalClass.RptFrmSrv == 1)
                {
                    // In summary mode, the hidden fn_sysid of the current row picks the account
                    // whose ledger is opened.
                    DisplyDetails(DGV_TDtls.CurrentRow.Cells["Fn_sysid"].Value.ToString());
                }
                else
                {
                    MessageBox.Show("Service Not Available", "Message");
                }
            }

            else
            {
                // In ledger mode, the current voucher's ide, vctype and transaction id are
                // published to GlobalClass fields for other code to read.
                GlobalClass.SendIde = Convert.ToInt32(DGV_TDtls.CurrentRow.Cells["ide"].Value.ToString());
                GlobalClass.SendVcType = Convert.ToInt32(DGV_TDtls.CurrentRow.Cells["Vctype"].Value.ToString());
                GlobalClass.SendTrnSysId = DGV_TDtls.CurrentRow.Cells["TrnSysId"].Value.ToString();
                // This overwrites the ide just stored, so SendIde ends up holding TrnSysId as an
                // integer; a non-numeric TrnSysId throws.
                GlobalClass.SendIde = Convert.ToInt32(GlobalClass.SendTrnSysId);
                GlobalClass.TG = false;
                GlobalClass.FromSrv = true;
            }
        }

        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            // Prefix match on Name over the whole summary; the text box forces upper case, and
            // doubled quotes keep the filter literal valid.
            dvTrial.RowFilter = "Name like '" + txtFind.Text.Trim().Replace("'", "''") + "%'";
            // Rebinds to the full summary view even if the grid was showing ledger lines, but
            // GrideStyle1 is not re-run, so flg and the column layout are not reset here.
            DGV_TDtls.DataSource = dvTrial;
            // Reformats the DB and CR text, since refiltering leaves the unbound balance cells
            // empty.
            DisplayDbCrBalance();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
        }
    }
}
