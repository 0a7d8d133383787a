/*
 * Shows a cash book for a date range as a grid with a running balance, plus opening, closing,
 * debit and credit totals. Loading the form, pressing Enter in the To date, clicking either date's
 * custom button, clicking the search box's custom button or clicking Print all run SearchData.
 * SearchData fills the CashBookDt table and binds the grid to a DataView over it through
 * GrideStyle, then TotalAmt walks the grid rows to build the balances. TotalAmt stores each
 * running balance in the ClBal column, and the search box filter reads it back through
 * ShowBalances. Double-clicking a row copies its ide and vctype into GlobalClass.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Fenlevio.Datasets;

namespace Fenlevio.Reports
{
    public partial class CBookRptFrm : Form
    {
        #region "delegate"
        /// <summary>
        /// Parameterless delegate used with Invoke to hide the progress form.
        /// </summary>
        private delegate void MyDelegate();

        /// <summary>
        /// Typed dataset whose CashBookDt table is cleared and refilled on each search. dtCash and
        /// DvCashRpt both point at this table.
        /// </summary>
        private Datasets.QblDatasets QblDs = new Datasets.QblDatasets();
        private DataTable dtCash = new DataTable();
        /// <summary>
        /// Progress form that ProgFrmClose hides at the end of every SearchData call.
        /// </summary>
        Progress prg1 = new Progress();
        /// <summary>
        /// View bound to the grid, filtered by the search box and passed to the print preview.
        /// </summary>
        private DataView DvCashRpt = new DataView();

        #endregion //delegate

    
        #region "Form Constructor Load Close"
        public CBookRptFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the shared SQL connection, tints several panels and the grid from the saved colour
        /// settings, sets the default date range and runs the first search.
        /// </summary>
        private void CBookRptFrm_Load(object sender, EventArgs e)
        {
            GlobalClassSqlSev.OpenSqlCon();
            // Each colour is built from three settings read as integers, with "139", "181" and
            // "214" used when a setting is missing.
            dgvX1.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), ((Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")))), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            panelEx1.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), ((Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")))), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEx2.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), ((Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")))), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelCl.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), ((Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")))), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            ribbonBar1.BackgroundStyle.BackColor2 = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), ((Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")))), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            GlobalClass.FromDateTodateSet(MskFDt, MskTDt);
            panel2.Dock = DockStyle.Fill;
            SearchData();
        }

        private void ProgFrmClose()
        {
            prg1.Hide();
        }
        #endregion  //Form Constructer Load Close

       

        #region "Options"

        /// <summary>
        /// Splits the signed values at positions 9 and 10 of the first table row between paired
        /// fields. A positive value goes into the first field of a pair. A negative value is
        /// negated into the second field, and the unused field gets "0.00".
        /// </summary>
        private void OpAndClTxtValue(DataTable dtCash)
        {
            if (dgvX1.Rows.Count > 0)
            {
                if (Convert.ToDecimal(dtCash.Rows[0].ItemArray[9]) > 0)
                {
                    dbOp1.Text = dtCash.Rows[0].ItemArray[9].ToString();
                    dbOp2.Text = "0.00".ToString();
                }
                else
                {
                    dbOp2.Text = (0 - Convert.ToDecimal(dtCash.Rows[0].ItemArray[9])).ToString();
                    dbOp1.Text = "0.00".ToString();
                }

                if (Convert.ToDecimal(dtCash.Rows[0].ItemArray[10]) > 0)
                {
                    dbCl1.Text = dtCash.Rows[0].ItemArray[10].ToString();
                    dbCl2.Text = "0.00";
                }
                else
                {
                    dbCl2.Text = (0 - Convert.ToDecimal(dtCash.Rows[0].ItemArray[10])).ToString();
                    dbCl1.Text = "0.00";
                }
            }

        }

        #endregion  //Options

        #region "Search Data"

        /// <summary>
        /// Reloads the cash book rows for the chosen branch and dates. It then adds the report
        /// header columns and, if any rows came back, binds the grid and computes the balances.
        /// </summary>
        private void SearchData()
        {
            // Rows are cleared but the table object is kept, so the grid's old view over it shows
            // no rows until it is rebound.
            QblDs.Tables["CashBookDt"].Rows.Clear();
            string FDt1,TDt1;
            // Month-first strings, for example 5/3/2024 for 3 May 2024, are used in the SQL date
            // comparisons on cdate.
            FDt1 = MskFDt.Value.Month+"/"+MskFDt.Value.Day+"/"+MskFDt.Value.Year;
            TDt1 = MskTDt.Value.Month+"/"+MskTDt.Value.Day+"/"+MskTDt.Value.Year;
            string FDt, TDt;
            // Day-first strings such as 3/5/2024 are only returned as the literal FromDt and ToDt
            // columns.
            FDt = MskFDt.Value.Day+"/"+MskFDt.Value.Month+"/"+MskFDt.Value.Year;
            TDt = MskTDt.Value.Day + "/" + MskTDt.Value.Month + "/" + MskTDt.Value.Year;
            // dyopbal is the stored opening balance plus the sum of cadr minus cacr for the same
            // year and branch before the From date, or plus 0 when no earlier rows exist. Rows are
            // ordered by cdate and then groupname, and TotalAmt depends on that order for the
            // running balance.
            string Qry = "select date,vchno,Sys,rtrim(name) Name,remarks,cadr,cacr,ide,cdate,vctype,brnid,acyear,groupname, " +
                         " cashbok.opbal+ case when fopbal.trnamt is null then 0 else fopbal.trnamt end  as dyopbal," +
                         " cashbok.opbal as ClBal,'" + FDt + "' as 'FromDt', '" + TDt + "' as 'ToDt'" +
                         " from cashbok " +
                         " left join (select sum(cadr-cacr) trnamt, opbal from cashbok where acyear = " + GlobalClass.GlobalAcYear + " and brnid = " + GlobalClass.GlobalBrID + " " +
                         " and cdate < '" + FDt1 +
                         "' group by  opbal, acyear,brnid ) as fopbal on brnid = " + GlobalClass.GlobalBrID + " where brnid='" + GlobalClass.GlobalBrID + "'" +
                         " and cdate >= '" + FDt1 + "' and cdate <= '" + TDt1 + "' order by cdate, groupname";

            GlobalClass.GlobalQry = Qry;
            // Closing and reopening gives the adapter an open connection whatever state it was
            // left in.
            GlobalClassSqlSev.Sqlcon.Close();
            GlobalClassSqlSev.Sqlcon.Open();
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(Qry, GlobalClassSqlSev.Sqlcon);
            // Timeout in seconds for the select.
            da.SelectCommand.CommandTimeout = 6000;
            da.Fill(QblDs.Tables["CashBookDt"]);

            dtCash = new DataTable();
            // dtCash refers to the same dataset table, so the ClBal values TotalAmt writes through
            // Select land in the rows the view and the print read.
            dtCash = QblDs.Tables["CashBookDt"];

            DvCashRpt = new DataView(dtCash);

            if (DvCashRpt.Table.Rows.Count > 0)
            {
                // The header columns are added once. Later searches reuse them because the table
                // object persists between calls.
                if (!DvCashRpt.Table.Columns.Contains("CompName"))
                {
                    DvCashRpt.Table.Columns.Add("CompName", typeof(string));
                    DvCashRpt.Table.Columns.Add("CompTown", typeof(string));
                    DvCashRpt.Table.Columns.Add("FromDate", typeof(string));
                    DvCashRpt.Table.Columns.Add("ToDate", typeof(string));

                }
            }


            // Every row carries the company name, town and the date texts as shown in the pickers,
            // for the report to use.
            foreach (DataRow row in DvCashRpt.Table.Rows)
            {
                row["CompName"] = GlobalClass.CompanyName;
                row["CompTown"] = GlobalClass.CompanyTown;
                row["FromDate"] = MskFDt.Text;
                row["ToDate"] = MskTDt.Text;
            }


            // On an empty result the progress form is hidden and the method returns before styling
            // the grid and computing totals.
            if (dtCash.Rows.Count == 0)
            {
                this.Invoke(new MyDelegate(ProgFrmClose));
                return;
            }

            // GrideStyle must run first, because it binds the view; before that the grid has no
            // rows for TotalAmt to walk.
            GrideStyle();
            TotalAmt();

            this.Invoke(new MyDelegate(ProgFrmClose));
        }
        #endregion //Search Data

        #region "Calculations"
        /// <summary>
        /// Computes a running balance over the grid rows in display order, starting from the first
        /// row's dyopbal. It sets the opening and closing field pairs and the debit and credit
        /// totals, and writes the balance text in ClmBalance.
        /// </summary>
        private void TotalAmt()
        {
            double deb = 0;
            double cr = 0; 
            double OpBal = 0;

                if (dgvX1.Rows.Count > 0)
                {
                    // The opening balance goes to the debit side when positive, and otherwise to
                    // the credit side, negated. The matching total starts from it. With an opening
                    // balance of -40, dbOp2 and dblCrdTot start at 40.
                    OpBal = Convert.ToDouble(dgvX1.Rows[0].Cells["dyopbal"].Value);
                    if (OpBal > 0)
                    {
                        dbOp1.Value = OpBal;
                        dbOp2.Value = 0;
                        dblDebTot.Value = OpBal;
                        dblCrdTot.Value = 0;
                    }
                    else
                    {
                        dbOp2.Value = 0 - OpBal;
                        dbOp1.Value = 0;
                        dblCrdTot.Value = 0 - OpBal;
                        dblDebTot.Value = 0;
                    }

                    for (int i = 0; i < dgvX1.Rows.Count; i++)
                    {
                        string ide = dgvX1.Rows[i].Cells["ide"].Value.ToString();
                        string dstr = dgvX1.Rows[i].Cells["Date"].Value.ToString();
                        string vch = dgvX1.Rows[i].Cells["vchno"].Value.ToString();
                        deb   = Convert.ToDouble(dgvX1.Rows[i].Cells["cadr"].Value);
                        cr    = Convert.ToDouble(dgvX1.Rows[i].Cells["cacr"].Value);
                        // Worked example: an opening balance of 100, then a row with a debit of
                        // 50, gives 150 and shows "150.00 DB". A next row with a credit of 200
                        // gives -50 and shows "50.00 CR".
                        OpBal = OpBal + deb - cr;
                        dgvX1.Rows[i].Cells["ClBal"].Value = OpBal.ToString();

                        // Finds the dataset row matching ide, Date and vchno to store the balance
                        // there. The first match is taken, and the code expects at least one.
                        System.Data.DataRow[] RwArr = QblDs.Tables["CashBookDt"].Select("ide = '"+ide+"' and Date='"+dstr+"' and vchno='"+vch+"'");
                        RwArr[0]["ClBal"] = OpBal.ToString();

                        dblDebTot.Value = dblDebTot.Value + deb;
                        dblCrdTot.Value = dblCrdTot.Value + cr;
                        dgvX1.Rows[i].Cells["cadr"].Style.ForeColor = System.Drawing.Color.DarkGreen;
                        dgvX1.Rows[i].Cells["cacr"].Style.ForeColor = System.Drawing.Color.DarkRed;
                        decimal Dbal = Convert.ToDecimal(dgvX1.Rows[i].Cells["Clbal"].Value);
                        if (Dbal > 0)
                        {
                            dgvX1.Rows[i].Cells["ClmBalance"].Value = string.Format("{0:0.00}", Dbal) + " DB";
                            dgvX1.Rows[i].Cells["ClmBalance"].Style.ForeColor = System.Drawing.Color.Green;
                        }
                        else if (Dbal < 0)
                        {
                            Dbal = 0 - Dbal;
                            dgvX1.Rows[i].Cells["ClmBalance"].Value = string.Format("{0:0.00}", Dbal) + " CR";
                            dgvX1.Rows[i].Cells["ClmBalance"].Style.ForeColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            dgvX1.Rows[i].Cells["ClmBalance"].Value = "0.00";
                        }
                    }

                    // The final running balance becomes the closing balance, on the debit side
                    // when positive and otherwise negated on the credit side.
                    if (OpBal > 0)
                    {
                        dbCl1.Value = OpBal;
                        dbCl2.Value = 0;
                    }
                    else
                    {
                        dbCl2.Value = 0 - OpBal;
                        dbCl1.Value = 0;
                    }
                    dgvX1.Columns["date"].HeaderText = "Date";
                    dgvX1.Columns["vchno"].HeaderText = "Voucher";
                    dgvX1.Columns["name"].HeaderText = "Name";
                    dgvX1.Columns["remarks"].HeaderText = "Remarks";
                    dgvX1.Columns["cadr"].HeaderText = "Debit";
                    dgvX1.Columns["cacr"].HeaderText = "Credit";
                    dgvX1.Columns["ClBal"].HeaderText = "Balance";
                }
           

        }

        #endregion "calculations"

        #region Griede Style
        /// <summary>
        /// Binds the grid to DvCashRpt and, when rows exist, hides bookkeeping columns, sets widths
        /// and disables sorting. Sorting would break the row order the running balance follows.
        /// </summary>
        private void GrideStyle()
        {
            this.dgvX1.DataSource = this.DvCashRpt;
            if (dgvX1.Rows.Count > 0)
            {
                // ClBal holds the raw balance. The visible balance is the formatted unbound
                // ClmBalance column.
                dgvX1.Columns["ClBal"].Visible = false;
                dgvX1.Columns["ClmBalance"].DisplayIndex = 11;
                dgvX1.Columns["Sys"].Width = 100;
                dgvX1.Columns["Sys"].HeaderText = "SystemNo";
               dgvX1.Columns["Sys"].DisplayIndex = 0;
                dgvX1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvX1.Columns["cacr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvX1.Columns["cadr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvX1.Columns["ClBal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvX1.Columns["date"].Width = 70;
                dgvX1.Columns["vchno"].Width = 70;
                dgvX1.Columns["name"].Width = 150;
                dgvX1.Columns["cadr"].Width  = 70;
                dgvX1.Columns["cacr"].Width = 70;
                dgvX1.Columns["ClBal"].Width = 80; 
                dgvX1.Columns["remarks"].Width = 100;
                dgvX1.Columns["dyopbal"].Visible = false;
                dgvX1.Columns["ide"].Visible = false;
                dgvX1.Columns["vctype"].Visible = false;
                dgvX1.Columns["brnid"].Visible = false;
                dgvX1.Columns["acyear"].Visible = false;
                dgvX1.Columns["cdate"].Visible = false;
                dgvX1.Columns["groupname"].Visible = false;
                dgvX1.Columns["FromDt"].Width = 80;
                dgvX1.Columns["ToDt"].Width = 80;
                dgvX1.Columns["FromDt"].Visible = false;
                dgvX1.Columns["ToDt"].Visible = false;
                this.dgvX1.AllowUserToAddRows = false;
                dgvX1.Columns["date"].SortMode = DataGridViewColumnSortMode.NotSortable ;
                dgvX1.Columns["cacr"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvX1.Columns["cadr"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvX1.Columns["ClBal"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvX1.Columns["vchno"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvX1.Columns["name"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvX1.Columns["remarks"].SortMode = DataGridViewColumnSortMode.NotSortable;
                if (dgvX1.Columns.Contains("CompName"))
                {
                    dgvX1.Columns["CompName"].Visible = false;
                    dgvX1.Columns["CompTown"].Visible = false;
                    dgvX1.Columns["FromDate"].Visible = false;
                    dgvX1.Columns["ToDate"].Visible = false;
                }
            }
        }

        #endregion //grideStyle

       
      

        #region "Key Events"
       

        /// <summary>
        /// Passes the From date's key presses and the To date picker to GlobalClass.navi.
        /// </summary>
        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, MskTDt); 
        }

        private void CBookRptFrm_Shown(object sender, EventArgs e)
        {
            MskFDt.Focus();
        }

        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter, character 13, runs the search.
            if (e.KeyChar == 13)
            {
                SearchData();
            }
        }
       
        /// <summary>
        /// Ignores header clicks (row index below 0) and copies the current row's ide and vctype
        /// into GlobalClass, setting TG to true.
        /// </summary>
        private void dgvX1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            if (e.RowIndex < 0 || dgvX1.CurrentRow == null) return;
            GlobalClass.SendIde = Convert.ToInt32(dgvX1.CurrentRow.Cells["ide"].Value.ToString());
            GlobalClass.SendVcType = Convert.ToInt32(dgvX1.CurrentRow.Cells["vctype"].Value.ToString());
            GlobalClass.TG = true;
        }
        #endregion //Key Events

        private void txtSrchX_ButtonCustomClick(object sender, EventArgs e)
        {
            SearchData();
        }

        private void txtSrchX_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_TxtBox_KeyDown(sender, e, txtSrchX, dgvX1);
        }

        private void txtSrchX_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.Find_TxtBox_Keypress(sender, e, dgvX1);
        }

        private void dgvX1_KeyDown(object sender, KeyEventArgs e)
        { 
            GlobalClass.Find_GridView_KeyDown(sender, e, txtSrchX, dgvX1);
        }

        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            SearchData();
        }

        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            SearchData();
        }

        /// <summary>
        /// Reloads the data before opening the preview, so the report always reflects the current
        /// dates and not the search box filter being reset.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            SearchData();
            GlobalClass.PrintPreview(DvCashRpt, "CashBookRpt.rpt");
        }

        /// <summary>
        /// A right click toggles the caption between "Print Preview" and "&amp;Print". The Click
        /// handler does the same thing for either caption.
        /// </summary>
        private void btnPrint_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (btnPrint.Text != "Print Preview")
                {
                    btnPrint.Text = "Print Preview";
                }
                else
                {
                    btnPrint.Text = "&Print";
                }
            }
        }

        private void txtSrchX_TextChanged(object sender, EventArgs e)
        {
            // Single quotes are doubled so the text stays inside the filter's string literals.
            string srch = txtSrchX.Text.Trim().Replace("'", "''");
            // Date, debit and credit match when they contain the text anywhere. Name and voucher
            // match only when they start with it. For example, "12" matches vchno "125" but not
            // "512".
            this.DvCashRpt.RowFilter = "CONVERT (date,System.String) LIKE '%" + srch + "%' or " +
                                      "Name like '" + srch + "%'  or " +
                                      "vchno like '" + srch + "%' or " + 
                                      "CONVERT (cadr,System.String) LIKE '%" + srch + "%'  or " +
                                      "CONVERT (cacr,System.String) LIKE '%" + srch + "%'";
            // Changing the filter rebuilds the grid rows, which drops the unbound ClmBalance text,
            // so styling and balance text are applied again.
            GrideStyle();
            ShowBalances();
         
        }

        /// <summary>
        /// Redraws the balance column from each visible row's stored ClBal without recomputing it.
        /// Filtered rows therefore keep the balances computed over the full date range.
        /// </summary>
        private void ShowBalances()
        {
            for (int i = 0; i < dgvX1.Rows.Count; i++)
            {
                dgvX1.Rows[i].Cells["cadr"].Style.ForeColor = System.Drawing.Color.DarkGreen;
                dgvX1.Rows[i].Cells["cacr"].Style.ForeColor = System.Drawing.Color.DarkRed;
                decimal Dbal = Convert.ToDecimal(dgvX1.Rows[i].Cells["ClBal"].Value);
                if (Dbal > 0)
                {
                    dgvX1.Rows[i].Cells["ClmBalance"].Value = string.Format("{0:0.00}", Dbal) + " DB";
                    dgvX1.Rows[i].Cells["ClmBalance"].Style.ForeColor = System.Drawing.Color.Green;
                }
                else if (Dbal < 0)
                {
                    dgvX1.Rows[i].Cells["ClmBalance"].Value = string.Format("{0:0.00}", 0 - Dbal) + " CR";
                    dgvX1.Rows[i].Cells["ClmBalance"].Style.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    dgvX1.Rows[i].Cells["ClmBalance"].Value = "0.00";
                }
            }
        }

        


    }

}
