/*
 * Shows sales registers from a SQL Server database when chksv is checked, or from the local SQLite
 * database otherwise. On load, the form colours its panels and grids from saved RGB settings and
 * limits both date pickers to the accounting year's bounds. It also switches to a purchase-value
 * view when GlobalClass.PurValueShow is set, then resets the date range. Display clears and
 * refills the StkGrpSumry table in QblDs with quantity, line count and amount per stock group.
 * DisplaySalePurValue binds a sale-versus-purchase profit table to DgvSales, totals it and then
 * styles it through GridStyleBillWisePurVal. UsersData sets the panel title "Select User", which
 * txtFind_TextChanged checks to decide which list its search box filters.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Fenlevio.Datasets;
using Finisar.SQLite;

namespace Fenlevio.Reports
{
    public partial class SaleRegisterSqlite : Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// SQLite connection used by every SQLite query in this form; the SQL Server queries go
        /// through GlobalClassSqlSev.Sqlcon instead.
        /// </summary>
        private SQLiteConnection con = GlobalClassSqliteCon.SqliteConStr();
        /// <summary>
        /// Owns the StkGrpSumry table that Display clears and refills on every call, so rows from
        /// an earlier date range never linger.
        /// </summary>
        private QblDatasets QblDs = new QblDatasets();
        DataTable dacash = new DataTable();
        DataView dv = new DataView();
        DataView DvPatient = new DataView();
        DataTable stkInvDt = new DataTable();
        DataTable dtInv = new DataTable();
        DataView dvstkInv = new DataView();
        DataView dvSaleInv = new DataView();
        int FlgDis = 0;
        int GlobalTotRow = 0;
        int GlobalFrom = 0;
        int GlobalTo = 0;
        /// <summary>
        /// Users of the current branch, with usrname already decrypted by UsersData so that the
        /// grid, the combo box and the prefix filter all work on readable names.
        /// </summary>
        DataTable BrnUsrDt = new DataTable();
        string cr = "";
        int cacre = 0;
        int cacash = 0;
        int cacard = 0;
        /// <summary>
        /// View over the profit table built by DisplaySalePurValue; it is bound to DgvSales while
        /// the purchase-value view is in use.
        /// </summary>
        DataView dvPurValueSales = new DataView();
        Point dragposition;
        bool Dragging = false;
        DataTable DtSaleDtl = new DataTable();
        Fenlevio.Datasets.DataSetReport ReportDs = new Fenlevio.Datasets.DataSetReport();
        private DataView dvSaleDtl = new DataView();
        Progress prg1 = new Progress();
        private DataTable DtMfgSignComp = new DataTable();
        private string SelectSysno = "";
        private DataTable dtInvTran = new DataTable();

        public SaleRegisterSqlite()
        {
            InitializeComponent();
        }

        private void SaleRegister_Load(object sender, EventArgs e)
        {
            // The same colour is built for every panel and grid below from the ColorR, ColorG and
            // ColorB settings, with 139, 181 and 214 passed as the third argument. Convert.ToInt32
            // throws on a non-numeric setting, and Color.FromArgb throws on a component outside 0
            // to 255.
            panelCl.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEnd.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEx1.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEx2.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelMiddle.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));


            DgvSales.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));


            panelTopRight.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));


            GlobalClass.CtrlSizeLocation(panelPataint, 313, 272, 245, 108);
            GlobalClass.CtrlSizeLocation(panelChangeDate, 277, 137, 245, 108);

            dgvSaleDtls.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            // Both pickers are bounded by the accounting year's from and to dates, parsed with
            // GlobalClass.Formats. These bounds are set before clear() assigns values, so that
            // those values are checked against this year's range.
            MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);


            // The purchase-value view hides printing, the OK button, the context menu and the card
            // total, and it shows the grouping selector. Index 0 of that selector selects the
            // invoice-wise layout and index 1 the date-wise layout in DisplaySalePurValue.
            if (GlobalClass.PurValueShow)
            {
                btn_Print.Visible = false;
                btnOk.Visible = false;
                contextMenuStrip1.Enabled = false;
                txtCardTot.Visible = false;
                cmbGrpType.Visible = true;
                cmbGrpType.SelectedIndex = 0;
            }

            // FlgDis starts at 0, so the date reset and the initial data load run unless the flag
            // has been set to 1 before the form loads.
            if (FlgDis != 1)
            {
                clear();
                CurrentDateSaleData();
                FlgDis = 0;
            }
        }

        private void UsersData()
        {
            
            // This title is the switch that txtFind_TextChanged reads to filter the user list
            // rather than the company list.
            PanelPeOrdTop.Text = "Select User";
            GlobalClass.CtrlSizeLocation(PanelUsr, 275, 275, 245, 108);

            // Only users of the current branch are fetched, by concatenating
            // GlobalClass.GlobalBrID into the statement.
            SQLiteDataAdapter da = new SQLiteDataAdapter("select brnid,usrid,usrname from userinfo where brnid = " + GlobalClass.GlobalBrID + "", con);
            BrnUsrDt = new DataTable();
            da.Fill(BrnUsrDt);

            // Names are decrypted in place in the DataTable, so every control bound to BrnUsrDt
            // shows, and filters on, the decrypted text.
            foreach (DataRow ch in BrnUsrDt.Rows)
            {
                ch["usrname"] = GlobalClass.Decrypt(ch["usrname"].ToString());
            }
             
            comUsrs.DataSource = BrnUsrDt;
            DGVusr.DataSource = BrnUsrDt;
            comUsrs.DisplayMember = "usrname";
            comUsrs.ValueMember = "usrid";
            // Columns are styled only when the grid has at least one row; otherwise the id columns
            // are left as they are.
            if (DGVusr.Rows.Count > 0)
            {
                DGVusr.Columns["usrid"].Visible = false;
                DGVusr.Columns["brnid"].Visible = false;
                DGVusr.Columns["usrname"].Width = 250;
                DGVusr.Columns["usrname"].HeaderText = "Name";
            }

        }

        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            // The panel title decides the source table: users when it reads "Select User",
            // GlobalDataTable.Manufacture when it reads "Select Company". Any other title leaves
            // the grid unchanged.
            if (PanelPeOrdTop.Text == "Select User")
            {
                DataView dr = new DataView(BrnUsrDt);
                // Prefix match on the typed text. Single quotes are doubled so the RowFilter
                // expression stays well formed, so typing O'B yields usrname like 'O''B%'.
                dr.RowFilter = "usrname like '" + txtFind.Text.Replace("'", "''") + "%'";
                DGVusr.DataSource = dr;
            }
            else if (PanelPeOrdTop.Text == "Select Company")
            {
                DataView dr = new DataView(GlobalDataTable.Manufacture);
                dr.RowFilter = "mfgname like '" + txtFind.Text.Replace("'", "''") + "%'";
                DGVusr.DataSource = dr;
            }
        }
        void clear()
        {
            // In the running accounting year the range defaults to today. For any other year, both
            // ends are set to that year's closing date, which stays inside the MinDate/MaxDate set
            // in Load.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                MskFDt.Value = DateTime.Now;
                MskTDt.Value = DateTime.Now;
            }
            else
            {
                MskFDt.Value = System.DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                MskTDt.Value = System.DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            }

            DgvSales.Dock = DockStyle.Fill;
            DgvSales.Visible = true;
        }
        public void Display()
        {
            // The date range is formatted three ways: day/month/year with no zero padding (passed
            // through d2ddDate and shown only as the FrmDt/ToDt label columns), year-month-day for
            // the SQLite filter, and month/day/year (passed through m2mmDate) for the SQL Server
            // filter.
            string FrmDt = MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Year.ToString();
            FrmDt = GlobalClass.d2ddDate(FrmDt);
            string ToDt = MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Year.ToString();
            ToDt = GlobalClass.d2ddDate(ToDt);

            string FrmDtYYMMDD = GlobalClass.YYYY_MM_DD(MskFDt);
            string ToDtYYMMDD = GlobalClass.YYYY_MM_DD(MskTDt);

            string mmFrmDt = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
            mmFrmDt = GlobalClass.m2mmDate(mmFrmDt);

            string mmToDt = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
            mmToDt = GlobalClass.m2mmDate(mmToDt);

            
            // DataAdapter.Fill adds to the rows already in a table, so the summary table is
            // emptied first to keep each call's totals from piling onto the previous ones.
            QblDs.Tables["StkGrpSumry"].Rows.Clear();
            String query = "";
            if (chksv.Checked)
            {
                // SQL Server path: sales invoices (vctype 1) of the branch within the range are
                // joined through batchinfo and stockinfo to their stock group. Each group header
                // and name pair gets total quantity, line count (notrns) and total amount.
                query = "select grphdr,stkgrpname,sum(qty) as qty,count(*) as notrns,sum(amt) as Amount,@FrmDt as FrmDt,@ToDt as ToDt from invtran,invmaster,stockinfo,batchinfo,stkgroup where invmaster.invdt>=@mmFrmDt and invmaster.invdt<=@mmToDt and invmaster.vctype=1  and invmaster.brnid=@brnid and invtran.sysno=invmaster.sysno and batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and stkgroup.stkgrpid=stockinfo.stkgrpid group by grphdr,stkgrpname";
                SqlDataAdapter adp = new SqlDataAdapter(query, GlobalClassSqlSev.Sqlcon);
                adp.SelectCommand.Parameters.AddWithValue("@FrmDt", FrmDt);
                adp.SelectCommand.Parameters.AddWithValue("@ToDt", ToDt);
                adp.SelectCommand.Parameters.AddWithValue("@mmFrmDt", mmFrmDt);
                adp.SelectCommand.Parameters.AddWithValue("@mmToDt", mmToDt);
                adp.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                adp.Fill(QblDs.Tables["StkGrpSumry"]);
                stkInvDt = QblDs.Tables["StkGrpSumry"];
            }
            else
            {
                // SQLite path: the same grouping, but invoice lines are linked through
                // invmaster.locide instead of sysno. Only rows with status 0 are counted, and the
                // stock group comes from prdpos by batch.
                query = "select grphdr,stkgrpname,sum(qty) as qty,count(*) as notrns,sum(amt) as Amount,'" + FrmDt + "' as FrmDt,'" + ToDt + "' as ToDt from invtran,invmaster,prdpos, stkgroup where invmaster.invdt>='" + FrmDtYYMMDD + "' and invmaster.invdt<='" + ToDtYYMMDD + "' and invmaster.vctype=1 and status=0 and invmaster.brnid='" + GlobalClass.GlobalBrID + "' and invtran.sysno=invmaster.locide and prdpos.batchid=invtran.batchid and stkgroup.stkgrpid=prdpos.stkgrpid group by grphdr,stkgrpname ";
                QblDs.Tables["StkGrpSumry"].Rows.Clear();
                SQLiteDataAdapter adp = new SQLiteDataAdapter(query, con);
                stkInvDt = new DataTable();
                adp.Fill(QblDs.Tables["StkGrpSumry"]);
            }
            // The view is rebuilt over the refilled table on every call.
            dvstkInv = new DataView(QblDs.Tables["StkGrpSumry"]);

        }

        private void DisplaySalePurValue(string FrmDt, string ToDt)
        {
            string query="";
            
            // FromSrv stays true for the whole of this method and is set back to false only after
            // the grid has been totalled and styled.
            GlobalClass.FromSrv = true;

            string strFrmDt = GlobalClass.YYYY_MM_DD(MskFDt);
            string strToDt = GlobalClass.YYYY_MM_DD(MskTDt);

            DataTable DtPurValue = new DataTable();
            if (chksv.Checked)
            {
                GlobalClassSqlSev.OpenSqlCon();

                if (cmbGrpType.SelectedIndex == 0)
                {
                    // Invoice-wise profit. TotSale is the line amount less sales tax, and Totpur
                    // is the cost rate (prate, or stkrate when prate is 0) times quantity, with
                    // quantity negated when stype is above 5. PfPer is (TotSale-Totpur)*100/Totpur
                    // with its sign flipped when TotSale is not positive. For example, sale 120
                    // and cost 100 give PfAmt 20 and PfPer 20.00, while sale -50 and cost -40 give
                    // PfAmt -10 and PfPer -25.00.
                    query = "select *, totsale-totpur PfAmt, case when  totsale > 0 then  convert(numeric(8,2),(totsale-totpur )*100/totpur) else - convert(numeric(8,2),(totsale-totpur )*100/totpur) end   PfPer from (select convert(nvarchar(10),invdt,103) invdt, invno, name,town, SUM((Invtran.amt-Invtran.saltax)) TotSale,  convert(numeric(8,2),SUM(case when Batchinfo.prate = 0 then Batchinfo.stkrate else  Batchinfo.prate end *case when stype <=5 then qty else 0-qty end)) Totpur  from Invmaster,Invtran, Batchinfo where Invmaster.brnid = @brnid and Invmaster.acYear=@acYear and Invmaster.invdt > =@frmDt and Invmaster.invdt <=@toDt and Invmaster.vctype=1 and Invmaster.Sysno = Invtran.sysno and Batchinfo.batchid = Invtran.batchid group by Invtran.batchid,invmaster.invdt,invno, name,town) x";
                    SqlDataAdapter Sqlda = new SqlDataAdapter(query, GlobalClassSqlSev.Sqlcon);
                    Sqlda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    Sqlda.SelectCommand.Parameters.AddWithValue("@acYear", Convert.ToString(GlobalClass.GlobalAcYear));
                    Sqlda.SelectCommand.Parameters.AddWithValue("@frmDt", strFrmDt);
                    Sqlda.SelectCommand.Parameters.AddWithValue("@toDt", strToDt);
                    Sqlda.Fill(DtPurValue);
                }
                else if (cmbGrpType.SelectedIndex == 1)
                {
                    // Date-wise profit uses the same formulas with one row per invoice date. Style
                    // 103 formats the date as dd/mm/yyyy text.
                    query = "select *, totsale-totpur PfAmt, case when  totsale > 0 then  convert(numeric(8,2),(totsale-totpur )*100/totpur) else - convert(numeric(8,2),(totsale-totpur )*100/totpur) end   PfPer from (select convert(nvarchar(10),invdt,103) invdt, SUM((Invtran.amt-Invtran.saltax)) TotSale,  convert(numeric(8,2),SUM(case when Batchinfo.prate = 0 then Batchinfo.stkrate else  Batchinfo.prate end * case when stype <=5 then qty else 0-qty end )) Totpur  from Invmaster,Invtran, Batchinfo where Invmaster.brnid = @brnid and Invmaster.acYear=@acYear and Invmaster.invdt > =@frmDt and Invmaster.invdt <=@toDt and Invmaster.vctype=1 and Invmaster.Sysno = Invtran.sysno and Batchinfo.batchid = Invtran.batchid group by invmaster.invdt) x";
                    SqlDataAdapter Sqlda = new SqlDataAdapter(query, GlobalClassSqlSev.Sqlcon);
                    Sqlda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    Sqlda.SelectCommand.Parameters.AddWithValue("@acYear", Convert.ToString(GlobalClass.GlobalAcYear));
                    Sqlda.SelectCommand.Parameters.AddWithValue("@frmDt", strFrmDt);
                    Sqlda.SelectCommand.Parameters.AddWithValue("@toDt", strToDt);
                    Sqlda.Fill(DtPurValue);
                }

            }
            else
            {
                if (cmbGrpType.SelectedIndex == 0)
                {
                    // The SQLite versions match the SQL Server ones but link lines through locide,
                    // use round(...,2) instead of numeric(8,2), and put the branch, year and date
                    // values directly into the statement.
                    query = "select *,  totsale-totpur PfAmt, case when totsale > 0 then round((totsale-totpur )*100/totpur,2) else -round((totsale-totpur )*100/totpur,2) end PfPer from (select Invdt, Invno, Name,Town, SUM(Invtran.amt-Invtran.saltax) TotSale,  SUM(case when Batchinfo.prate = 0 then Batchinfo.stkrate else  Batchinfo.prate end *case when stype <=5 then qty else 0-qty end) Totpur  from Invmaster,Invtran, Batchinfo where Invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and Invmaster.acYear='" + GlobalClass.GlobalAcYear + "' and Invmaster.invdt >='" + strFrmDt + "' and Invmaster.invdt <='" + strToDt + "' and Invmaster.vctype=1 and Invmaster.locide = Invtran.sysno and Batchinfo.batchid = Invtran.batchid group by Invtran.batchid,invmaster.invdt,invno, name,town) x";

                }
                else if (cmbGrpType.SelectedIndex == 1)
                {
                    query = "select *, totsale-totpur PfAmt, case when totsale > 0 then round((totsale-totpur )*100/totpur,2) else -round((totsale-totpur )*100/totpur,2) end PfPer from (select invdt, SUM((Invtran.amt-Invtran.saltax)) TotSale,  SUM(case when Batchinfo.prate = 0 then Batchinfo.stkrate else  Batchinfo.prate end * case when stype <=5 then qty else 0-qty end ) Totpur  from Invmaster,Invtran, Batchinfo where Invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and Invmaster.acYear='" + GlobalClass.GlobalAcYear + "' and Invmaster.invdt >='" + strFrmDt + "' and Invmaster.invdt <='" + strToDt + "' and Invmaster.vctype=1 and Invmaster.locide = Invtran.sysno and Batchinfo.batchid = Invtran.batchid group by invmaster.invdt) x";

                }
                SQLiteDataAdapter Sqlda = new SQLiteDataAdapter(query, con);
                Sqlda.Fill(DtPurValue);
            }
            dvPurValueSales = new DataView(DtPurValue);
            DgvSales.DataSource = dvPurValueSales;

            double Totpur = 0;
            double TotSale = 0;
            // Totals are read back from the grid cells by row index, which relies on DgvSales rows
            // being in the same order as DtPurValue. Purchase cost goes to txtCashTot and sales to
            // txtCrTot.
            for (int i = 0; i < DtPurValue.Rows.Count; i++)
            {
                Totpur = Totpur + Convert.ToDouble(DgvSales.Rows[i].Cells["totpur"].Value.ToString());
                TotSale = TotSale + Convert.ToDouble(DgvSales.Rows[i].Cells["totsale"].Value.ToString());

            }

            txtCashTot.Value = Totpur;
            txtCrTot.Value = TotSale;
            GridStyleBillWisePurVal();
            GlobalClass.FromSrv = false;

        }
        private void GridStyleBillWisePurVal()
        {
            // Styling is applied only when there is at least one row.
            if (DgvSales.Rows.Count > 0)
            {
                DgvSales.Columns["totsale"].HeaderText = "Sales";
                DgvSales.Columns["Totpur"].HeaderText = "Purchase";
                DgvSales.Columns["pfamt"].HeaderText = "Profit Amt";
                DgvSales.Columns["pfper"].HeaderText = "Profit %";
                DgvSales.Columns["invdt"].HeaderText = "Date";

                // The "##########.00" format shows every amount and percentage with exactly two
                // decimals, and no digits are required before the point.
                DgvSales.Columns["totsale"].DefaultCellStyle.Format = "##########.00";
                DgvSales.Columns["Totpur"].DefaultCellStyle.Format = "##########.00";
                DgvSales.Columns["pfamt"].DefaultCellStyle.Format = "##########.00";
                DgvSales.Columns["pfper"].DefaultCellStyle.Format = "##########.00";

                // Name, Town and Invoice No exist only in the invoice-wise result (index 0), so
                // those columns are touched only in that branch; the date-wise layout instead
                // stretches the date column to fill the grid.
                if (cmbGrpType.SelectedIndex == 0)
                {
                    DgvSales.Columns["name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    DgvSales.Columns["name"].HeaderText = "Name";
                    DgvSales.Columns["Town"].HeaderText = "Town";
                    DgvSales.Columns["invno"].HeaderText = "Invoice No";
                }
                else if (cmbGrpType.SelectedIndex == 1)
                {
                    DgvSales.Columns["Invdt"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }

                DgvSales.Columns["totsale"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSales.Columns["Totpur"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSales.Columns["pfamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSales.Columns["pfper"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            }

        }
    }
}
