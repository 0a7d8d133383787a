/*
 * Lists purchase rows from PurCkLst for a date range, each beside the supplier rate, bill and
 * party shown in the Supl. columns, and totals what the shown rows cost at each rate. Load bounds
 * the date pickers, sets today's or the year-end date, fills the party list and runs Display,
 * which refills dtAllPrice and rebuilds dvAllPrice. The party combo and the search box each set a
 * RowFilter on dvAllPrice, or swap in an unfiltered view, and rebind the grid. RowPostPaint then
 * recomputes the footer totals from whatever rows are shown. Double-clicking a row loads that
 * invoice's lines into a second grid in the same panel, and Escape returns to the list. Preview
 * stamps company and date columns onto every row and prints the current view.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
namespace Fenlevio.Reports
{
    public class PurchPriceChkList : Form
    {
        DevComponents.DotNetBar.PanelEx panelEx1;
        DevComponents.DotNetBar.PanelEx panelMiddle;
        DevComponents.DotNetBar.Controls.DataGridViewX DgvSales;
        /// <summary>
        /// Detail grid for one invoice's lines; it stays hidden until a row in the main list is
        /// double-clicked.
        /// </summary>
        DevComponents.DotNetBar.Controls.DataGridViewX dgvSaleDtls;
        DevComponents.DotNetBar.PanelEx panelCl;
        DevComponents.Editors.DoubleInput txtCashTot;
        DevComponents.Editors.DoubleInput txtCrTot;
        DevComponents.Editors.DoubleInput txtCardTot;
        DevComponents.DotNetBar.PanelEx panelEx2;
        DevComponents.DotNetBar.PanelEx panelTop;
        DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        DevComponents.DotNetBar.LabelX labelX8;
        DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        DevComponents.DotNetBar.LabelX labelX7;
        DevComponents.DotNetBar.PanelEx panelEnd;
        DevComponents.DotNetBar.LabelX lblmsg;
        /// <summary>
        /// View the grid binds to once a party or name filter is set, and the one Preview prints.
        /// Display and clearing a filter replace it with a fresh view over dtAllPrice, so a filter
        /// set on the old instance is lost.
        /// </summary>
        private DataView dvAllPrice = new DataView();
        /// <summary>
        /// Holds the rows of the latest Display query. The same instance is cleared and refilled on
        /// each refresh, so columns added by Preview stay in its schema.
        /// </summary>
        private DataTable dtAllPrice = new DataTable();
        private IContainer components;
        private DataGridViewCheckBoxColumn ColChk;
        private ComboBox cmbParty;
        /// <summary>
        /// Invoice lines fetched for the row last double-clicked; DispInvTranData binds the detail
        /// grid to it.
        /// </summary>
        private DataTable dtInvTran = new DataTable();
        private DevComponents.DotNetBar.ButtonX btnInvTranDtls;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFind;

        public PurchPriceChkList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The order matters here: picker bounds are set first, then clear() sets the dates, the
        /// party list is filled, and only then does Display query with those dates.
        /// </summary>
        private void H1Products_Load(object sender, EventArgs e)
        {
            // The from-date gets only an upper bound, the accounting year's end, while the to-date
            // is held between the year's start and end. Both stored year strings must match
            // GlobalClass.Formats exactly, or ParseExact throws a FormatException.
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);

            MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);

            MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);

            // Both grid backgrounds come from the stored ColorR, ColorG and ColorB settings, which
            // default to 139, 181 and 214 when absent. A setting that is not a whole number makes
            // Convert.ToInt32 throw, and one outside 0 to 255 makes Color.FromArgb throw.
            DgvSales.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvSaleDtls.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            clear();
            DataTable dtCP = new DataTable();
            // Lists the branch's parties of group 17 as name and town joined by a comma, both
            // trimmed, ordered by name then town; the branch id is passed as a parameter.
            SqlDataAdapter adap = new SqlDataAdapter("select fn_sysid,rtrim(fname)+','+rtrim(town) as Name  from fmaster where Brnid=@brnid and grpid=17 order by fname,town", GlobalClassSqlSev.Sqlcon);
            adap.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            adap.SelectCommand.CommandTimeout = 6000;
            adap.Fill(dtCP);
            // The catch-all row sets only Name, so its fn_sysid is DBNull. Because it is added
            // after Fill it is always last, which is why Count - 1 selects it. Its SelectedValue
            // then turns into an empty string, and the change handler shows every row.
            DataRow row = dtCP.NewRow();
            row["Name"] = "-- All Party --";
            dtCP.Rows.Add(row);
            cmbParty.DataSource = dtCP;
            cmbParty.DisplayMember = "Name";
            cmbParty.ValueMember = "fn_sysid";
            cmbParty.SelectedIndex = dtCP.Rows.Count - 1;
            Display();
        }
        /// <summary>
        /// Sets headers, widths, hidden columns and formats on the main grid, and is called after
        /// each rebind in this form. Lookups such as Name, Brnid and Mrp differ in case from the
        /// query aliases; they still match because grid column names are looked up ignoring case.
        /// </summary>
        private void DgvSalesStyle()
        {
            if (DgvSales.Rows.Count > 0)
            {
                DgvSales.ColumnHeadersVisible = true;
                DgvSales.Columns["Name"].HeaderText = "Name";
                DgvSales.Columns["Name"].Width = 150;

                DgvSales.Columns["Town"].HeaderText = "Town";
                DgvSales.Columns["Town"].Width = 80;

                DgvSales.Columns["Brnid"].Visible = false;
                DgvSales.Columns["sysprd"].Visible = false;
                DgvSales.Columns["fn_sysid"].Visible = false;
                DgvSales.Columns["Brnid"].Visible = false;

                DgvSales.Columns["qty"].Width = 50;
                // No digit placeholders follow the point, so quantities show without decimals:
                // 12.6 is shown as 13.
                DgvSales.Columns["qty"].DefaultCellStyle.Format = "######.";
                DgvSales.Columns["qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSales.Columns["qty"].HeaderText = "Qty";

                DgvSales.Columns["Prdname"].HeaderText = "Products";
                DgvSales.Columns["Prdname"].Width = 150;

                DgvSales.Columns["Prdpack"].HeaderText = "Pack";
                DgvSales.Columns["Prdpack"].Width = 50;

                DgvSales.Columns["InvNo"].HeaderText = "BillNo";
                DgvSales.Columns["InvNo"].Width = 80;

                DgvSales.Columns["invdt"].HeaderText = "Date";
                DgvSales.Columns["invdt"].Width = 80;

                DgvSales.Columns["Mrp"].HeaderText = "MRP";
                DgvSales.Columns["Mrp"].Width = 80;

                DgvSales.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSales.Columns["prate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSales.Columns["sprate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSales.Columns["dfamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DgvSales.Columns["prate"].Width = 80;
                DgvSales.Columns["prate"].HeaderText = "Pur.Rate";
                DgvSales.Columns["sprate"].HeaderText = "Supl.PurRate";
                DgvSales.Columns["linvno"].HeaderText = "Supl.BillNo";
                DgvSales.Columns["linvdt"].HeaderText = "Supl.BillDate";
                DgvSales.Columns["lname"].HeaderText = "Supl.Name";
                DgvSales.Columns["ltown"].HeaderText = "Supl.Town";
                DgvSales.Columns["lname"].Width = 150;
                DgvSales.Columns["ltown"].Width = 100;
                DgvSales.Columns["ltown"].HeaderText = "Supl.Town";
                
                DgvSales.Columns["dfamt"].HeaderText = "Diff.Amt";
                // Two decimals for the difference: 3.456 shows as 3.46.
                DgvSales.Columns["dfamt"].DefaultCellStyle.Format = "######.00";
                DgvSales.Columns["dfamt"].Width = 60;
                DgvSales.Columns["dfamt"].DisplayIndex = 14;
            }
            else
            {
                // With no rows nothing is painted, so RowPostPaint never runs to replace the
                // footer. Clearing lblmsg here keeps totals from an earlier result off the screen.
                DgvSales.ColumnHeadersVisible = false;
                lblmsg.Text = "";
            }
        }
        /// <summary>
        /// Rebuilds the main list from PurCkLst for the picker dates. It is called on load, from
        /// either date button and on Enter in the to-date.
        /// </summary>
        private void Display()
        {
            string frmdt, todt;
            string strSql;
            // Dates go in as month/day/year text, so 7 March 2017 becomes 3/7/2017 and the server
            // must read such literals month first. Only the date part is used, and both ends are
            // inclusive.
            frmdt = this.MskFDt.Value.Month.ToString() + "/" + this.MskFDt.Value.Day.ToString() + "/" + this.MskFDt.Value.Year.ToString();
            todt = this.MskTDt.Value.Month.ToString() + "/" + this.MskTDt.Value.Day.ToString() + "/" + this.MskTDt.Value.Year.ToString();
            // invdt and linvdt are returned as dd/mm/yyyy text (style 103) for display, while the
            // WHERE clause compares the stored invdt column. The grid and the report depend on
            // these column names, so any alias change must also be made in DgvSalesStyle and the
            // .rpt. A product's first purchase has no earlier supplier rate: its own rate stands
            // there (difference 0), as the totals below read every row's sprate.
            strSql = "select brnid,name,town,prdname,prdpack,invno,convert(nvarchar(10),invdt,103) invdt,mrp,prate,qty,sysprd,fn_sysid,isnull(sprate,prate) sprate,linvno,convert(nvarchar(10),linvdt,103) linvdt,lname,ltown,isnull(dfamt,0) dfamt from PurCkLst where invdt >='" + frmdt + "' and invdt <='" + todt + "'";
            if (strSql != "")
            {
                SqlDataAdapter adap = new SqlDataAdapter(strSql, GlobalClassSqlSev.Sqlcon);
                adap.SelectCommand.CommandTimeout = 6000;
                // Clear keeps the columns, so Fill writes into the same schema. That includes any
                // columns Preview added, which stay empty on fresh rows until the next Preview.
                dtAllPrice.Clear();
                adap.Fill(dtAllPrice);
                // The grid binds to the table itself, and a new unfiltered view is made for later
                // filters and printing. A party still chosen in the combo, or text in the search
                // box, no longer filters the list until one of them changes.
                DgvSales.DataSource = dtAllPrice;
                dvAllPrice = new DataView(dtAllPrice);
                DgvSalesStyle();
            }
        }
        /// <summary>
        /// Sets both pickers to today in the current accounting year, or both to that year's end
        /// date in an earlier year. It also makes the main grid fill the panel and be the grid
        /// shown.
        /// </summary>
        private void clear()
        {
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                this.MskFDt.Value = DateTime.Now;
                this.MskTDt.Value = DateTime.Now;
            }
            else
            {
                this.MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                this.MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }
            this.DgvSales.Dock = DockStyle.Fill;
            this.DgvSales.Visible = true;
        }
        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            Display();
        }
        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            Display();
        }
        private void H1Products_Shown(object sender, EventArgs e)
        {
            this.MskFDt.Focus();
        }
        /// <summary>
        /// Passes the key to GlobalClass.navi with the to-date picker as the target.
        /// </summary>
        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.MskTDt);
        }
        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the to-date reruns the query, giving a keyboard path alongside the pickers'
            // custom buttons.
            if (e.KeyChar == '\r')
            {
                Display();
            }
        }
        /// <summary>
        /// Looks up the lines of the invoice whose sysno is in the current main-grid row and shows
        /// them; nothing happens when the list is empty. Quotes in the sysno are doubled before it
        /// goes into the SQL, and only batches of the current branch are joined.
        /// </summary>
        private void DetailsSalePrd()
        {
            if (DgvSales.Rows.Count > 0)
            {
                string strsql = "";
                // With PosQntyDecial set, qty and free are taken as stored; otherwise both pass
                // through dbo.q2l with the line's unit. Apart from that the two queries return the
                // same columns in the same order, which DispInvTranData relies on.
                if (GlobalClass.PosQntyDecial)
                {
                    strsql = "select invtran.sysno,invtran.slno,stockinfo.prdname,stockinfo.prdpack,invtran.unitid,invtran.batchno,invtran.expmnth,invtran.mrp,invtran.retrate,invtran.qty,invtran.free,invtran.rq," +
                " invtran.disper,invtran.disamnt,rtrim(taxdesc) as stkgrpName,invtran.saltax,invtran.amt,invmaster.invamt," +
                " batchinfo.size,invtran.batchid,invtran.taxid,invtran.sysrec,batchinfo.prdbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.remarks,invtran.RateVar," +
                " invtran.ActualRt,invtran.sqper,invtran.sqamt,invtran.spldisamt,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid " +
                " from invtran, batchinfo,stockinfo,taxmast,invmaster where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and " +
                " invtran.taxid = taxmast.taxid" +
                " and invtran.sysno='" + DgvSales.CurrentRow.Cells["sysno"].Value.ToString().Replace("'", "''") + "' and batchinfo.brnid='" + GlobalClass.GlobalBrID + "'" +
                " order by invtran.sysno, invtran.slno";
                }
                else
                {
                    strsql = "select invtran.sysno,invtran.slno,stockinfo.prdname,stockinfo.prdpack,invtran.unitid,invtran.batchno,invtran.expmnth, " +
                    "   invtran.mrp,invtran.retrate," +
                    "   dbo.q2l(invtran.qty,invtran.unitid,3) qty ," +
                    "  dbo.q2l(invtran.free,invtran.unitid,3) free," +
                    "  invtran.rq,invtran.disper,invtran.disamnt,rtrim(taxdesc) as stkgrpName,invtran.saltax,invtran.amt,invmaster.invamt," +
                    " batchinfo.size,invtran.batchid,invtran.taxid,invtran.sysrec,batchinfo.prdbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.remarks,invtran.RateVar," +
                    " invtran.ActualRt,invtran.sqper,invtran.sqamt,invtran.spldisamt,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid" +
                    " from invtran, batchinfo,stockinfo,taxmast,invmaster where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and " +
                    " invtran.taxid = taxmast.taxid" +
                    " and invtran.sysno='" + DgvSales.CurrentRow.Cells["sysno"].Value.ToString().Replace("'", "''") + "' and batchinfo.brnid='" + GlobalClass.GlobalBrID + "'" +
                    " order by invtran.sysno, invtran.slno";
                }


                dtInvTran = new DataTable();
                dtInvTran = GlobalClass.QueryToDt(strsql);
                DispInvTranData();

            }
        }

        /// <summary>
        /// Swaps the main grid for the detail grid. Both fill the same panel, so only one is
        /// visible at a time, and Escape swaps them back.
        /// </summary>
        private void DispInvTranData()
        {
            DgvSales.Visible = false;
            dgvSaleDtls.Visible = true;
            // The grid is rebound even when no lines were found, so no earlier lines stay on
            // screen.
            dgvSaleDtls.DataSource = dtInvTran;
            if (dgvSaleDtls.Rows.Count > 0)
            {
                dgvSaleDtls.Columns["sysno"].Visible = false;
                dgvSaleDtls.Columns["slno"].HeaderText = "Slno";
                dgvSaleDtls.Columns["size"].HeaderText = "Size";
                dgvSaleDtls.Columns["BatchNo"].HeaderText = "BatchNo";
                dgvSaleDtls.Columns["expmnth"].HeaderText = "Exp";
                dgvSaleDtls.Columns["rq"].HeaderText = "Rq";
                dgvSaleDtls.Columns["Batchid"].Visible = false;
                dgvSaleDtls.Columns["qty"].HeaderText = "Qty";
                dgvSaleDtls.Columns["Free"].HeaderText = "Free";
                dgvSaleDtls.Columns["RetRate"].HeaderText = "Rate";
                dgvSaleDtls.Columns["Mrp"].HeaderText = "Mrp";
                dgvSaleDtls.Columns["Disper"].HeaderText = "Disper";
                dgvSaleDtls.Columns["disamnt"].HeaderText = "DisAmnt.";
                dgvSaleDtls.Columns["amt"].HeaderText = "Amount";
                dgvSaleDtls.Columns["invamt"].Visible = false;
                dgvSaleDtls.Columns["taxid"].Visible = false;
                dgvSaleDtls.Columns["prdname"].HeaderText = "Products";
                dgvSaleDtls.Columns["PrdPack"].HeaderText = "Pack";
                dgvSaleDtls.Columns["Unitid"].HeaderText = "Unit";
                dgvSaleDtls.Columns["sysrec"].Visible = false;
                dgvSaleDtls.Columns["prodcode"].HeaderText = "Prodcode";
                dgvSaleDtls.Columns["sysprd"].Visible = false;
                dgvSaleDtls.Columns["fn_sysid"].Visible = false;
                dgvSaleDtls.Columns["stype"].Visible = false;
                dgvSaleDtls.Columns["saltax"].HeaderText = "Tax";
                dgvSaleDtls.Columns["remarks"].Visible = false;
                dgvSaleDtls.Columns["RateVar"].Visible = false;
                dgvSaleDtls.Columns["ActualRt"].Visible = false;
                dgvSaleDtls.Columns["actualrt"].Visible = false;
                dgvSaleDtls.Columns["stkgrpname"].HeaderText = "TaxName";
                dgvSaleDtls.Columns["sqper"].Visible = false;
                dgvSaleDtls.Columns["sqamt"].Visible = false;
                dgvSaleDtls.Columns["spldisamt"].Visible = false;
                dgvSaleDtls.Columns["box"].Visible = false;
                dgvSaleDtls.Columns["locrec"].Visible = false;
                dgvSaleDtls.Columns["locsysprd"].Visible = false;
                dgvSaleDtls.Columns["size"].Visible = false;
                dgvSaleDtls.Columns["locbatchid"].Visible = false;

                dgvSaleDtls.Columns["Unitid"].Width = 50;
                dgvSaleDtls.Columns["Disper"].Width = 80;
                dgvSaleDtls.Columns["disamnt"].Width = 80;
                dgvSaleDtls.Columns["slno"].Width = 40;
                dgvSaleDtls.Columns["prdname"].Width = 150;
                dgvSaleDtls.Columns["prdpack"].Width = 60;
                dgvSaleDtls.Columns["expmnth"].Width = 40;
                dgvSaleDtls.Columns["retrate"].Width = 60;
                dgvSaleDtls.Columns["mrp"].Width = 80;
                dgvSaleDtls.Columns["qty"].Width = 80;
                dgvSaleDtls.Columns["free"].Width = 80;
                dgvSaleDtls.Columns["Disper"].Width = 80;

                dgvSaleDtls.Columns["rq"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["saltax"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["Free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["RetRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["Mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["Disper"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["disamnt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["amt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // When quantity decimals are on, qty and free show GlobalClass.QntyDecPp after the
                // point. Otherwise they show as whole numbers, matching the q2l query variant.
                if (GlobalClass.PosQntyDecial)
                {
                    dgvSaleDtls.Columns["qty"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                    dgvSaleDtls.Columns["Free"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                }
                else
                {
                    dgvSaleDtls.Columns["qty"].DefaultCellStyle.Format = "########.";
                    dgvSaleDtls.Columns["Free"].DefaultCellStyle.Format = "########.";
                }
            }
        }

        /// <summary>
        /// Double-clicking a cell's content opens that row's invoice lines.
        /// </summary>
        private void DgvSales_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DetailsSalePrd();
        }
        /// <summary>
        /// The form has KeyPreview on, so Escape reaches this handler from any control. It leaves
        /// the detail view if it is shown and returns focus to the main list.
        /// </summary>
        private void H1Products_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (dgvSaleDtls.Visible == true)
                {
                    dgvSaleDtls.Visible = false;
                    DgvSales.Visible = true;
                }
                DgvSales.Focus();
            }
        }
        /// <summary>
        /// Prepares PurPriceCheck.rpt from dvAllPrice and previews it, so the report holds only the
        /// rows the current party or name filter keeps.
        /// </summary>
        private void btnInvTranDtls_Click(object sender, EventArgs e)
        {
            if (dvAllPrice.Table.Rows.Count > 0)
            {
                // The four header columns are added once per table, and only CompName is checked.
                // With no rows they are never added, and the loop below then has nothing to write.
                if (!dvAllPrice.Table.Columns.Contains("CompName"))
                {
                    dvAllPrice.Table.Columns.Add("CompName", typeof(System.String));
                    dvAllPrice.Table.Columns.Add("CompTown", typeof(System.String));
                    dvAllPrice.Table.Columns.Add("FromDate", typeof(System.String));
                    dvAllPrice.Table.Columns.Add("ToDate", typeof(System.String));
                }
            }
            foreach (DataRow dvr in dvAllPrice.Table.Rows)
            {
                // Every row carries the same company and period values, and the dates are the
                // pickers' dd/MM/yyyy text.
                dvr["CompName"] = GlobalClass.CompanyName;
                dvr["CompTown"] = GlobalClass.CompanyTown;
                dvr["FromDate"] = MskFDt.Text;
                dvr["ToDate"] = MskTDt.Text;
            }
            // The bound grid generates columns for the added table columns, so they are hidden to
            // keep the list looking the same.
            if (DgvSales.Columns.Contains("CompName"))
            {
                DgvSales.Columns["CompName"].Visible = false;
                DgvSales.Columns["CompTown"].Visible = false;
                DgvSales.Columns["FromDate"].Visible = false;
                DgvSales.Columns["ToDate"].Visible = false;
            }
            if (dvAllPrice.Table.Rows.Count > 0)
            {
                GlobalClass.PrintPreview(dvAllPrice, "PurPriceCheck.rpt");
            }
        }

        /// <summary>
        /// Filters the list to the chosen party: a fn_sysid of 42 sets FN_SYSID = 42, which matches
        /// fn_sysid because table column names ignore case here. The catch-all entry's DBNull gives
        /// an empty string and restores a fresh unfiltered view. This RowFilter replaces any name
        /// search on the same view, and a name search replaces it in turn.
        /// </summary>
        private void cmbSalePurch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbParty.SelectedValue.ToString() != "")
            {
                dvAllPrice.RowFilter = "FN_SYSID = " + cmbParty.SelectedValue;
                DgvSales.DataSource = dvAllPrice;
            }
            else
            {
                dvAllPrice = new DataView(dtAllPrice);
                DgvSales.DataSource = dvAllPrice;
            }
            DgvSalesStyle();
        }

        /// <summary>
        /// Runs after each row is painted and each time totals every row the grid shows, so the
        /// footer follows the current filter. For example, prate 10, sprate 9 and qty 5 give 50
        /// purchase, 45 supplier and a difference of 5. Both sums are rounded to two places before
        /// subtracting.
        /// </summary>
        private void DgvSales_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            decimal num = 0;
            decimal pamt = 0;
            for (int r = 0; r < DgvSales.Rows.Count; r++)
            {
                num = num + (Convert.ToDecimal(DgvSales.Rows[r].Cells["prate"].Value) * Convert.ToDecimal(DgvSales.Rows[r].Cells["qty"].Value));
                pamt = pamt + (Convert.ToDecimal(DgvSales.Rows[r].Cells["sprate"].Value) * Convert.ToDecimal(DgvSales.Rows[r].Cells["qty"].Value));
            }
            num = Math.Round(num, 2);
            pamt = Math.Round(pamt, 2);
            lblmsg.Text = "Total Row(s) : " + DgvSales.Rows.Count.ToString() + ", Your Purchase Amtount : " + num.ToString() + ", Margin Supl Amount : " + pamt.ToString() + ", Diff Amtount : " + Convert.ToDecimal(num - pamt).ToString();
        }

        /// <summary>
        /// Keeps rows whose name starts with the typed text. The box forces upper case and DataView
        /// LIKE ignores case by default, so ABC matches Abc, and O'B becomes name like 'O''B%'.
        /// Empty text restores an unfiltered view, which drops any party filter too.
        /// </summary>
        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            if (txtFind.Text.Trim() != "")
            {
                dvAllPrice.RowFilter = "name like '" + txtFind.Text.Trim().Replace("'", "''") + "%'";
                DgvSales.DataSource = dvAllPrice;
            }
            else
            {
                dvAllPrice = new DataView(dtAllPrice);
                DgvSales.DataSource = dvAllPrice;
            }
            DgvSalesStyle();
        }
        /// <summary>
        /// When disposing is true, the designer components are released along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurchPriceChkList));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelMiddle = new DevComponents.DotNetBar.PanelEx();
            this.DgvSales = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColChk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvSaleDtls = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelCl = new DevComponents.DotNetBar.PanelEx();
            this.txtCashTot = new DevComponents.Editors.DoubleInput();
            this.txtCrTot = new DevComponents.Editors.DoubleInput();
            this.txtCardTot = new DevComponents.Editors.DoubleInput();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelTop = new DevComponents.DotNetBar.PanelEx();
            this.txtFind = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbParty = new System.Windows.Forms.ComboBox();
            this.MskTDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.MskFDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.panelEnd = new DevComponents.DotNetBar.PanelEx();
            this.lblmsg = new DevComponents.DotNetBar.LabelX();
            this.btnInvTranDtls = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            this.panelMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleDtls)).BeginInit();
            this.panelCl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardTot)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).BeginInit();
            this.panelEnd.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.panelMiddle);
            this.panelEx1.Controls.Add(this.panelCl);
            this.panelEx1.Controls.Add(this.panelTop);
            this.panelEx1.Controls.Add(this.panelEnd);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(859, 511);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // panelMiddle
            // 
            this.panelMiddle.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMiddle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelMiddle.Controls.Add(this.DgvSales);
            this.panelMiddle.Controls.Add(this.dgvSaleDtls);
            this.panelMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMiddle.Location = new System.Drawing.Point(0, 20);
            this.panelMiddle.Name = "panelMiddle";
            this.panelMiddle.Size = new System.Drawing.Size(859, 449);
            this.panelMiddle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMiddle.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMiddle.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMiddle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMiddle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMiddle.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMiddle.Style.GradientAngle = 90;
            this.panelMiddle.TabIndex = 1;
            // 
            // DgvSales
            // 
            this.DgvSales.AllowUserToAddRows = false;
            this.DgvSales.AllowUserToResizeRows = false;
            this.DgvSales.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvSales.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvSales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvSales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColChk});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvSales.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgvSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvSales.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DgvSales.Location = new System.Drawing.Point(0, 0);
            this.DgvSales.Name = "DgvSales";
            this.DgvSales.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvSales.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvSales.RowHeadersVisible = false;
            this.DgvSales.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DgvSales.Size = new System.Drawing.Size(859, 449);
            this.DgvSales.TabIndex = 10029;
            this.DgvSales.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvSales_CellContentDoubleClick);
            this.DgvSales.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DgvSales_RowPostPaint);
            // 
            // ColChk
            // 
            this.ColChk.FalseValue = "0";
            this.ColChk.HeaderText = "Select";
            this.ColChk.Name = "ColChk";
            this.ColChk.ReadOnly = true;
            this.ColChk.TrueValue = "1";
            this.ColChk.Width = 50;
            // 
            // dgvSaleDtls
            // 
            this.dgvSaleDtls.AllowUserToAddRows = false;
            this.dgvSaleDtls.AllowUserToResizeRows = false;
            this.dgvSaleDtls.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSaleDtls.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvSaleDtls.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSaleDtls.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvSaleDtls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSaleDtls.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvSaleDtls.Location = new System.Drawing.Point(0, 0);
            this.dgvSaleDtls.Name = "dgvSaleDtls";
            this.dgvSaleDtls.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSaleDtls.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvSaleDtls.RowHeadersVisible = false;
            this.dgvSaleDtls.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvSaleDtls.Size = new System.Drawing.Size(859, 449);
            this.dgvSaleDtls.TabIndex = 10031;
            // 
            // panelCl
            // 
            this.panelCl.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelCl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelCl.Controls.Add(this.txtCashTot);
            this.panelCl.Controls.Add(this.txtCrTot);
            this.panelCl.Controls.Add(this.txtCardTot);
            this.panelCl.Controls.Add(this.panelEx2);
            this.panelCl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelCl.Location = new System.Drawing.Point(0, 469);
            this.panelCl.Name = "panelCl";
            this.panelCl.Size = new System.Drawing.Size(859, 21);
            this.panelCl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelCl.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelCl.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelCl.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelCl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelCl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelCl.Style.GradientAngle = 90;
            this.panelCl.TabIndex = 10017;
            // 
            // txtCashTot
            // 
            this.txtCashTot.AllowDrop = true;
            this.txtCashTot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCashTot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCashTot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtCashTot.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtCashTot.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCashTot.ForeColor = System.Drawing.Color.Navy;
            this.txtCashTot.Increment = 1D;
            this.txtCashTot.IsInputReadOnly = true;
            this.txtCashTot.Location = new System.Drawing.Point(651, 0);
            this.txtCashTot.Name = "txtCashTot";
            this.txtCashTot.Size = new System.Drawing.Size(64, 20);
            this.txtCashTot.TabIndex = 10024;
            this.txtCashTot.Visible = false;
            // 
            // txtCrTot
            // 
            this.txtCrTot.AllowDrop = true;
            this.txtCrTot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCrTot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCrTot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtCrTot.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtCrTot.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCrTot.ForeColor = System.Drawing.Color.Navy;
            this.txtCrTot.Increment = 1D;
            this.txtCrTot.IsInputReadOnly = true;
            this.txtCrTot.Location = new System.Drawing.Point(715, 0);
            this.txtCrTot.Name = "txtCrTot";
            this.txtCrTot.Size = new System.Drawing.Size(64, 20);
            this.txtCrTot.TabIndex = 10023;
            this.txtCrTot.Visible = false;
            // 
            // txtCardTot
            // 
            this.txtCardTot.AllowDrop = true;
            this.txtCardTot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCardTot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCardTot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtCardTot.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtCardTot.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCardTot.ForeColor = System.Drawing.Color.Navy;
            this.txtCardTot.Increment = 1D;
            this.txtCardTot.IsInputReadOnly = true;
            this.txtCardTot.Location = new System.Drawing.Point(779, 0);
            this.txtCardTot.Name = "txtCardTot";
            this.txtCardTot.Size = new System.Drawing.Size(64, 20);
            this.txtCardTot.TabIndex = 10022;
            this.txtCardTot.Visible = false;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx2.Location = new System.Drawing.Point(843, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(16, 21);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 10031;
            // 
            // panelTop
            // 
            this.panelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelTop.Controls.Add(this.txtFind);
            this.panelTop.Controls.Add(this.cmbParty);
            this.panelTop.Controls.Add(this.MskTDt);
            this.panelTop.Controls.Add(this.labelX8);
            this.panelTop.Controls.Add(this.MskFDt);
            this.panelTop.Controls.Add(this.labelX7);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(859, 20);
            this.panelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTop.Style.GradientAngle = 90;
            this.panelTop.TabIndex = 0;
            // 
            // txtFind
            // 
            this.txtFind.Border.Class = "TextBoxBorder";
            this.txtFind.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFind.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtFind.ButtonCustom.Image")));
            this.txtFind.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.Ins;
            this.txtFind.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFind.Location = new System.Drawing.Point(697, 0);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(162, 20);
            this.txtFind.TabIndex = 10028;
            this.txtFind.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtFind.WatermarkText = "Search";
            this.txtFind.TextChanged += new System.EventHandler(this.txtFind_TextChanged);
            // 
            // cmbParty
            // 
            this.cmbParty.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbParty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbParty.FormattingEnabled = true;
            this.cmbParty.Location = new System.Drawing.Point(284, 0);
            this.cmbParty.Name = "cmbParty";
            this.cmbParty.Size = new System.Drawing.Size(241, 23);
            this.cmbParty.TabIndex = 10027;
            this.cmbParty.SelectedIndexChanged += new System.EventHandler(this.cmbSalePurch_SelectedIndexChanged);
            // 
            // MskTDt
            // 
            this.MskTDt.AllowEmptyState = false;
            this.MskTDt.AntiAlias = true;
            this.MskTDt.AutoAdvance = true;
            this.MskTDt.AutoOffFreeTextEntry = true;
            this.MskTDt.AutoSelectDate = true;
            this.MskTDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskTDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("MskTDt.ButtonCustom.Image")));
            this.MskTDt.ButtonCustom.Visible = true;
            this.MskTDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskTDt.ButtonDropDown.Visible = true;
            this.MskTDt.CustomFormat = "dd/MM/yyyy";
            this.MskTDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.MskTDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskTDt.FocusHighlightEnabled = true;
            this.MskTDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskTDt.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.MskTDt.Location = new System.Drawing.Point(174, 0);
            this.MskTDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.MskTDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskTDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.ClearButtonVisible = true;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.MskTDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.MskTDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.TodayButtonVisible = true;
            this.MskTDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.MskTDt.Name = "MskTDt";
            this.MskTDt.Size = new System.Drawing.Size(110, 21);
            this.MskTDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.MskTDt.TabIndex = 10023;
            this.MskTDt.Value = new System.DateTime(2017, 3, 7, 22, 14, 18, 892);
            this.MskTDt.ButtonCustomClick += new System.EventHandler(this.MskTDt_ButtonCustomClick);
            this.MskTDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskTDt_KeyPress);
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX8.Location = new System.Drawing.Point(152, 0);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(22, 20);
            this.labelX8.TabIndex = 10022;
            this.labelX8.Text = "To :";
            // 
            // MskFDt
            // 
            this.MskFDt.AllowEmptyState = false;
            this.MskFDt.AntiAlias = true;
            this.MskFDt.AutoAdvance = true;
            this.MskFDt.AutoOffFreeTextEntry = true;
            this.MskFDt.AutoSelectDate = true;
            this.MskFDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskFDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("MskFDt.ButtonCustom.Image")));
            this.MskFDt.ButtonCustom.Visible = true;
            this.MskFDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskFDt.ButtonDropDown.Visible = true;
            this.MskFDt.CustomFormat = "dd/MM/yyyy";
            this.MskFDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.MskFDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskFDt.FocusHighlightEnabled = true;
            this.MskFDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskFDt.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.MskFDt.Location = new System.Drawing.Point(42, 0);
            this.MskFDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.MskFDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskFDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.ClearButtonVisible = true;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.MskFDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.MskFDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.TodayButtonVisible = true;
            this.MskFDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.MskFDt.Name = "MskFDt";
            this.MskFDt.Size = new System.Drawing.Size(110, 21);
            this.MskFDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.MskFDt.TabIndex = 10021;
            this.MskFDt.Value = new System.DateTime(2017, 3, 7, 22, 14, 18, 909);
            this.MskFDt.ButtonCustomClick += new System.EventHandler(this.MskFDt_ButtonCustomClick);
            this.MskFDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskFDt_KeyPress);
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX7.Location = new System.Drawing.Point(0, 0);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(42, 20);
            this.labelX7.TabIndex = 10024;
            this.labelX7.Text = "From :";
            // 
            // panelEnd
            // 
            this.panelEnd.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEnd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEnd.Controls.Add(this.lblmsg);
            this.panelEnd.Controls.Add(this.btnInvTranDtls);
            this.panelEnd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEnd.Location = new System.Drawing.Point(0, 490);
            this.panelEnd.Name = "panelEnd";
            this.panelEnd.Size = new System.Drawing.Size(859, 21);
            this.panelEnd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEnd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEnd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEnd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEnd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEnd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEnd.Style.GradientAngle = 90;
            this.panelEnd.TabIndex = 2;
            // 
            // lblmsg
            // 
            this.lblmsg.BackgroundStyle.Class = "";
            this.lblmsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblmsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblmsg.Location = new System.Drawing.Point(0, 0);
            this.lblmsg.Name = "lblmsg";
            this.lblmsg.Size = new System.Drawing.Size(773, 21);
            this.lblmsg.TabIndex = 6;
            // 
            // btnInvTranDtls
            // 
            this.btnInvTranDtls.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnInvTranDtls.CallBasePaintBackground = true;
            this.btnInvTranDtls.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnInvTranDtls.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnInvTranDtls.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnInvTranDtls.Location = new System.Drawing.Point(773, 0);
            this.btnInvTranDtls.Name = "btnInvTranDtls";
            this.btnInvTranDtls.Size = new System.Drawing.Size(86, 21);
            this.btnInvTranDtls.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnInvTranDtls.TabIndex = 10;
            this.btnInvTranDtls.Text = "&Preview";
            this.btnInvTranDtls.Click += new System.EventHandler(this.btnInvTranDtls_Click);
            // 
            // PurchPriceChkList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(859, 511);
            this.Controls.Add(this.panelEx1);
            this.KeyPreview = true;
            this.Name = "PurchPriceChkList";
            this.Text = "Purchase Price Check List";
            this.Load += new System.EventHandler(this.H1Products_Load);
            this.Shown += new System.EventHandler(this.H1Products_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.H1Products_KeyDown);
            this.panelEx1.ResumeLayout(false);
            this.panelMiddle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleDtls)).EndInit();
            this.panelCl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCashTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardTot)).EndInit();
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).EndInit();
            this.panelEnd.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
