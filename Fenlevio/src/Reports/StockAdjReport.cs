/*
 * A Windows Forms report that lists stock adjustments for a date range, bounded by the global
 * accounting period. On load, the grids and panels are coloured from saved settings, clear sets
 * both dates, and CurrentDateAdjustment runs the StockAdj procedure and binds its table to
 * DgvAdjust through dvAdj. Text in the search box becomes a prefix RowFilter on dvAdj.
 * Double-clicking a row hides DgvAdjust and shows dgvprdDtls, filled by the PrdAnlys procedure for
 * that row's product. Escape swaps back. The date inputs' custom buttons and Enter in the to-date
 * rerun the main query.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Fenlevio.Reports
{
    public class StockAdjReport : Form
    {
        #region Global Declaration
        private PanelEx panelEx1;
        private PanelEx panelMiddle;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvAdjust;
        private DataGridViewCheckBoxColumn ColChk;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvprdDtls;
        private PanelEx panelCl;
        private DevComponents.Editors.DoubleInput txtCashTot;
        private DevComponents.Editors.DoubleInput txtCrTot;
        private DevComponents.Editors.DoubleInput txtCardTot;
        private PanelEx panelEx2;
        private PanelEx panelTop;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private DevComponents.DotNetBar.LabelX labelX7;
        private PanelEx panelEnd;
        private DevComponents.DotNetBar.LabelX lblmsg;
        private DevComponents.DotNetBar.ButtonX btnInvTranDtls;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSrch;
        /// <summary>
        /// View over the latest StockAdj table. Each reload replaces it with a new unfiltered view,
        /// so search text already in txtSrch is not applied again until that text changes.
        /// </summary>
        private System.Data.DataView dvAdj = new System.Data.DataView();
        private System.Data.DataView dvPrint = new System.Data.DataView();
        private System.Data.DataTable dtInvTran = new System.Data.DataTable();
        /// <summary>
        /// View over the last PrdAnlys table; ShowPrdDtls uses its Table to add and fill the
        /// heading columns.
        /// </summary>
        private System.Data.DataView dvAnalysis = new System.Data.DataView();
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Form Methods
        public StockAdjReport()
        {
            InitializeComponent();
        }
        private void H1Products_Load(object sender, EventArgs e)
        {
            // Both date inputs are limited to the global period; ParseExact throws FormatException
            // if the stored strings do not match GlobalClass.Formats exactly.
            MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);

            // The same RGB setting, with defaults 139, 181 and 214, colours five controls. A
            // non-numeric setting makes Convert.ToInt32 throw, and a part outside 0 to 255 makes
            // Color.FromArgb throw ArgumentException.
            DgvAdjust.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvprdDtls.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelCl.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEnd.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            // clear must run first, because CurrentDateAdjustment reads both date values to build
            // its query.
            clear();
            CurrentDateAdjustment();
            
        }//end of Load function


        /// <summary>
        /// Reloads the adjustment list from the two dates and rebinds it to DgvAdjust.
        /// </summary>
        private void CurrentDateAdjustment()
        {
            string fromdt, todt, query;
            System.Data.DataTable dt = new System.Data.DataTable();
            // Builds month/day/year without zero padding, so 7 March 2017 becomes "3/7/2017".
            fromdt = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
            todt = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
            // The call is assembled as text, with the arguments in this order: branch, from date,
            // to date, company name, company town. Each text argument passes through SqlText so
            // that an embedded quote is doubled. The dates hold only digits and slashes.
            query = "exec StockAdj '" + SqlText(GlobalClass.GlobalBrID) + "', '" + fromdt + "','" + todt + "','" + SqlText(GlobalClass.CompanyName) + "','" + SqlText(GlobalClass.CompanyTown) + "'";
            dt = GlobalClass.QueryToDt(query);

            //Adjustment
            dvAdj = new DataView(dt);
            DgvAdjust.DataSource = dvAdj;
            // Styling must follow the binding, because the named columns exist only once the table
            // is bound.
            DispDgvAdjStyle();
        }//end

        /// <summary>
        /// Doubles every single quote for use inside a quoted SQL literal, so O'Neil becomes
        /// O''Neil. Convert.ToString turns null into an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Escapes text for a DataView LIKE filter. The wildcards * and % and the brackets [ and ]
        /// are each wrapped in brackets, and quotes are doubled. For example, 5%[A becomes
        /// 5[%][[]A, and null yields an empty string.
        /// </summary>
        private static string LikeText(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in value ?? string.Empty)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                    sb.Append("[").Append(c).Append("]");
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        private void clear()
        {
            // In the current accounting year both dates start at today. In any other year both
            // start at the period's last day.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                MskFDt.Value = DateTime.Now;
                MskTDt.Value = DateTime.Now;
            }
            else
            {
                MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            }

            // Puts the main list back in view in case the detail grid was left showing.
            DgvAdjust.Dock = DockStyle.Fill;
            DgvAdjust.Visible = true;
        }//end of clear

        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            CurrentDateAdjustment();
        }//end

        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            CurrentDateAdjustment();
        }//end
        #endregion

        #region Key Events
        private void H1Products_Shown(object sender, EventArgs e)
        {
            // Focus is set on Shown rather than Load because the form is visible only by then.
            MskFDt.Focus();
        }//End 

        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, MskTDt);
        }//end

        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter, which reloads the list with the chosen range.
            if (e.KeyChar == (char)13)
                CurrentDateAdjustment();
        }

        #endregion
        
        #region User Defined Functions
        /// <summary>
        /// Column names here must match those StockAdj returns. A missing name gives a null column,
        /// and the property access then throws.
        /// </summary>
        private void DispDgvAdjStyle()
        {
            // With no rows, only the headers are hidden and the rest of the styling is skipped.
            // This also happens when a search filter matches nothing.
            if (DgvAdjust.Rows.Count > 0)
            {
                DgvAdjust.ColumnHeadersVisible = true;
                DgvAdjust.Columns["invdt"].HeaderText = "Date";
                DgvAdjust.Columns["prdname"].HeaderText = "Products";
                DgvAdjust.Columns["prdpack"].HeaderText = "Pack";
                DgvAdjust.Columns["mfgname"].HeaderText = "Company";
                DgvAdjust.Columns["batchno"].HeaderText = "Batch";
                DgvAdjust.Columns["unitid"].HeaderText = "Unit";
                DgvAdjust.Columns["qty"].HeaderText = "Qnty";
                DgvAdjust.Columns["Mrp"].HeaderText = "Mrp";
                DgvAdjust.Columns["username"].HeaderText = "UserName";

                DgvAdjust.Columns["fromdate"].Visible = false;
                DgvAdjust.Columns["todate"].Visible = false;
                DgvAdjust.Columns["compname"].Visible = false;
                DgvAdjust.Columns["comptown"].Visible = false;
                DgvAdjust.Columns["sysprd"].Visible = false;
                DgvAdjust.Columns["prdpack"].Width = 70;
                DgvAdjust.Columns["unitid"].Width = 50;
                // Moves the unit column to display position 4, next to the product details.
                DgvAdjust.Columns["unitid"].DisplayIndex = 4;

                //set alignments
                DgvAdjust.Columns["unitid"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DgvAdjust.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvAdjust.Columns["qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvAdjust.Columns["Clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                //set formats
                DgvAdjust.Columns["qty"].DefaultCellStyle.Format = "#######.000";
                DgvAdjust.Columns["Clstk"].DefaultCellStyle.Format = "#######.000";
                DgvAdjust.Columns["prdname"].MinimumWidth = 150;
                DgvAdjust.Columns["prdname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
            {
                //set not a visible column headers
                DgvAdjust.ColumnHeadersVisible = false;
            }
        }

        /// <summary>
        /// Shows the transaction history of the product in DgvAdjust's current row. It relies on
        /// that row carrying sysprd, prdname and prdpack.
        /// </summary>
        private void ShowPrdDtls()
        {
            if (DgvAdjust.Rows.Count > 0)
            {
                // The grids are swapped before the query runs, so an empty result still leaves the
                // detail grid showing, with the title set and no data.
                DgvAdjust.Visible = false;
                dgvprdDtls.Visible = true;
                DataTable dt = new DataTable();
                // Unlike the main query, this one passes the product and both dates as parameters,
                // with the dates formatted by GlobalClass.YYYY_MM_DD.
                SqlDataAdapter sda = new SqlDataAdapter("exec PrdAnlys @sysprd, @fromdt, @todt", GlobalClassSqlSev.Sqlcon);
                sda.SelectCommand.Parameters.AddWithValue("@sysprd", DgvAdjust.CurrentRow.Cells["sysprd"].Value.ToString());
                sda.SelectCommand.Parameters.AddWithValue("@fromdt", GlobalClass.YYYY_MM_DD(MskFDt));
                sda.SelectCommand.Parameters.AddWithValue("@todt", GlobalClass.YYYY_MM_DD(MskTDt));
                sda.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    panelTop.Text = DgvAdjust.CurrentRow.Cells["prdname"].Value.ToString() + ", " + DgvAdjust.CurrentRow.Cells["prdpack"].Value.ToString();
                    dgvprdDtls.DataSource = dt;
                    dvAnalysis = new DataView(dt);
                    // Heading columns are added only when the result lacks CompName, because
                    // adding an existing column name throws DuplicateNameException.
                    if (!dvAnalysis.Table.Columns.Contains("CompName"))
                    {
                        dvAnalysis.Table.Columns.Add("CompName", typeof(String));
                        dvAnalysis.Table.Columns.Add("CompTown", typeof(String));
                        dvAnalysis.Table.Columns.Add("FromDate", typeof(DateTime));
                        dvAnalysis.Table.Columns.Add("ToDate", typeof(DateTime));
                        dvAnalysis.Table.Columns.Add("PrdName", typeof(String));
                        dvAnalysis.Table.Columns.Add("PrdPack", typeof(String));
                    }
                    // Stamps the same company, date range and product onto every row. dgvprdDtls
                    // is bound to this same table, so these columns also reach the grid, where
                    // GridPrdDtlsStyle hides them.
                    foreach (System.Data.DataRow dr in dvAnalysis.Table.Rows)
                    {
                        dr["CompName"] = GlobalClass.CompanyName;
                        dr["CompTown"] = GlobalClass.CompanyTown;
                        dr["FromDate"] = MskFDt.Value;
                        dr["ToDate"] = MskTDt.Value;
                        dr["PrdName"] = DgvAdjust.CurrentRow.Cells["PrdName"].Value.ToString();
                        dr["PrdPack"] = DgvAdjust.CurrentRow.Cells["PrdPack"].Value.ToString();
                    }
                    // Column sorting is turned off so the rows keep the order the procedure
                    // returned them in.
                    GlobalClass.DgvClmSortDisable(dgvprdDtls);
                    GridPrdDtlsStyle();
                }
                else
                {
                    panelTop.Text = DgvAdjust.CurrentRow.Cells["prdname"].Value.ToString() + ", " + DgvAdjust.CurrentRow.Cells["prdpack"].Value.ToString();
                    dgvprdDtls.DataSource = null;
                }
            }
        }

        /// <summary>
        /// Orders, labels and formats the detail columns. Every column it names must exist in the
        /// PrdAnlys result or among the added heading columns.
        /// </summary>
        private void GridPrdDtlsStyle()
        {
            if (dgvprdDtls.Rows.Count > 0)
            {
                dgvprdDtls.Columns["rcvdt"].DisplayIndex = 0;
                dgvprdDtls.Columns["invno"].DisplayIndex = 1;
                dgvprdDtls.Columns["Unitid"].DisplayIndex = 2;
                dgvprdDtls.Columns["batchno"].DisplayIndex = 3;
                dgvprdDtls.Columns["mrp"].DisplayIndex = 4;
                dgvprdDtls.Columns["rqty"].DisplayIndex = 5;
                dgvprdDtls.Columns["rfree"].DisplayIndex = 6;
                dgvprdDtls.Columns["iqty"].DisplayIndex = 7;
                dgvprdDtls.Columns["iFree"].DisplayIndex = 8;
                dgvprdDtls.Columns["clbal"].DisplayIndex = 9;
                dgvprdDtls.Columns["stkrem"].DisplayIndex = 10;
                dgvprdDtls.Columns["rno"].Visible = false;
                dgvprdDtls.Columns["invno"].HeaderText = "VoucherNo";
                dgvprdDtls.Columns["invno"].Width = 80;
                dgvprdDtls.Columns["rcvdt"].Width = 80;
                dgvprdDtls.Columns["Unitid"].Width = 40;
                dgvprdDtls.Columns["Unitid"].HeaderText = "Unit";
                dgvprdDtls.Columns["rcvdt"].HeaderText = "Date";
                dgvprdDtls.Columns["name"].HeaderText = "Name";
                dgvprdDtls.Columns["name"].Width = 150;
                dgvprdDtls.Columns["town"].HeaderText = "Town";
                dgvprdDtls.Columns["town"].Width = 100;
                dgvprdDtls.Columns["town"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvprdDtls.Columns["sysrec"].Visible = false;
                dgvprdDtls.Columns["batchno"].HeaderText = "Batch";
                dgvprdDtls.Columns["batchno"].Width = 90;
                // When expiry is allowed, the expiry column is placed at display position 3. The
                // columns from batch onward shift one place right.
                if (!GlobalClass.AllowExpiry)
                {
                    dgvprdDtls.Columns["expmnth"].Visible = false;
                }
                else
                {
                    dgvprdDtls.Columns["expmnth"].HeaderText = "Exp";
                    dgvprdDtls.Columns["expmnth"].Width = 50;
                    dgvprdDtls.Columns["expmnth"].DisplayIndex = 3;
                    dgvprdDtls.Columns["expmnth"].Visible = true;
                }
                dgvprdDtls.Columns["mrp"].HeaderText = "Mrp";
                dgvprdDtls.Columns["mrp"].Width = 80;
                dgvprdDtls.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvprdDtls.Columns["rqty"].HeaderText = "R.Qty";
                dgvprdDtls.Columns["rqty"].Width = 50;
                // Shows quantities as whole numbers, so 12.6 appears as 13.
                dgvprdDtls.Columns["rqty"].DefaultCellStyle.Format = "##########.";
                dgvprdDtls.Columns["rqty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvprdDtls.Columns["rfree"].HeaderText = "R.Free";
                dgvprdDtls.Columns["rfree"].Width = 50;
                dgvprdDtls.Columns["rfree"].DefaultCellStyle.Format = "##########.";
                dgvprdDtls.Columns["rfree"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvprdDtls.Columns["iqty"].HeaderText = "I.Qty";
                dgvprdDtls.Columns["iqty"].Width = 50;
                dgvprdDtls.Columns["iqty"].DefaultCellStyle.Format = "##########.";
                dgvprdDtls.Columns["iqty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvprdDtls.Columns["ifree"].HeaderText = "I.Free";
                dgvprdDtls.Columns["ifree"].Width = 50;
                dgvprdDtls.Columns["ifree"].DefaultCellStyle.Format = "##########.";
                dgvprdDtls.Columns["ifree"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvprdDtls.Columns["amt"].Visible = false;

                dgvprdDtls.Columns["stkrem"].HeaderText = "Type";
                dgvprdDtls.Columns["stkrem"].Width = 80;
                dgvprdDtls.Columns["sysno"].Visible = false;
                dgvprdDtls.Columns["tqty"].Visible = false;
                dgvprdDtls.Columns["clbal"].HeaderText = "Cl.Stock";
                dgvprdDtls.Columns["clbal"].DefaultCellStyle.Format = "##########.";
                dgvprdDtls.Columns["clbal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvprdDtls.Columns["CompName"].Visible = false;
                dgvprdDtls.Columns["CompTown"].Visible = false;
                dgvprdDtls.Columns["FromDate"].Visible = false;
                dgvprdDtls.Columns["ToDate"].Visible = false;
                dgvprdDtls.Columns["PrdName"].Visible = false;
                dgvprdDtls.Columns["PrdPack"].Visible = false;
            }
        }
        #endregion

        #region Key Preview
        /// <summary>
        /// KeyPreview is set on the form, so Escape reaches this handler whichever control has
        /// focus. Escape leaves the detail view if it is open and always returns focus to the main
        /// list.
        /// </summary>
        private void H1Products_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (dgvprdDtls.Visible)
                {
                    dgvprdDtls.Visible = false;
                    DgvAdjust.Visible = true;
                }
                DgvAdjust.Focus();
            }
        }

        #endregion

        private void cmbSalePurch_SelectedIndexChanged(object sender, EventArgs e)
        {
            CurrentDateAdjustment();
        }

        /// <summary>
        /// Runs for every painted row and writes the grid's current row count. With a search filter
        /// active, that count is the number of matching rows.
        /// </summary>
        private void DgvSales_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            lblmsg.Text = "Total Row(s) " + DgvAdjust.Rows.Count.ToString();
        }

        private void cmbH1Prds_SelectedIndexChanged(object sender, EventArgs e)
        {
            CurrentDateAdjustment();
        }

        private void panelEnd_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Prefix search over user, product and pack. For example, PARA matches PARACETAMOL, and a
        /// typed % is matched literally. The view is rebound and restyled so the headers hide when
        /// nothing matches.
        /// </summary>
        private void txtSrch_TextChanged(object sender, EventArgs e)
        {
            //Adjustment
            string srch = LikeText(txtSrch.Text);
            dvAdj.RowFilter = "username like '" + srch + "%' or prdname like '" + srch + "%' or prdpack like '" + srch + "%'  ";
            DgvAdjust.DataSource = dvAdj;
            DispDgvAdjStyle();
        }

        /// <summary>
        /// Double-clicking any cell opens the detail view for the grid's current row.
        /// </summary>
        private void DgvAdjust_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ShowPrdDtls();
        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released here, and only when called with disposing set
            // to true.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockAdjReport));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelMiddle = new DevComponents.DotNetBar.PanelEx();
            this.DgvAdjust = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColChk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvprdDtls = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelCl = new DevComponents.DotNetBar.PanelEx();
            this.txtCashTot = new DevComponents.Editors.DoubleInput();
            this.txtCrTot = new DevComponents.Editors.DoubleInput();
            this.txtCardTot = new DevComponents.Editors.DoubleInput();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelTop = new DevComponents.DotNetBar.PanelEx();
            this.txtSrch = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.MskTDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.MskFDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.panelEnd = new DevComponents.DotNetBar.PanelEx();
            this.btnInvTranDtls = new DevComponents.DotNetBar.ButtonX();
            this.lblmsg = new DevComponents.DotNetBar.LabelX();
            this.panelEx1.SuspendLayout();
            this.panelMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvAdjust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvprdDtls)).BeginInit();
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
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panelMiddle);
            this.panelEx1.Controls.Add(this.panelCl);
            this.panelEx1.Controls.Add(this.panelTop);
            this.panelEx1.Controls.Add(this.panelEnd);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(785, 511);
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
            this.panelMiddle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMiddle.Controls.Add(this.DgvAdjust);
            this.panelMiddle.Controls.Add(this.dgvprdDtls);
            this.panelMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMiddle.Location = new System.Drawing.Point(0, 20);
            this.panelMiddle.Name = "panelMiddle";
            this.panelMiddle.Size = new System.Drawing.Size(785, 449);
            this.panelMiddle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMiddle.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMiddle.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMiddle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMiddle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMiddle.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMiddle.Style.GradientAngle = 90;
            this.panelMiddle.TabIndex = 1;
            // 
            // DgvAdjust
            // 
            this.DgvAdjust.AllowUserToAddRows = false;
            this.DgvAdjust.AllowUserToResizeRows = false;
            this.DgvAdjust.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvAdjust.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvAdjust.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvAdjust.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColChk});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvAdjust.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgvAdjust.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvAdjust.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DgvAdjust.Location = new System.Drawing.Point(0, 0);
            this.DgvAdjust.Name = "DgvAdjust";
            this.DgvAdjust.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvAdjust.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvAdjust.RowHeadersVisible = false;
            this.DgvAdjust.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DgvAdjust.Size = new System.Drawing.Size(785, 449);
            this.DgvAdjust.TabIndex = 10029;
            this.DgvAdjust.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvAdjust_CellDoubleClick);
            this.DgvAdjust.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DgvSales_RowPostPaint);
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
            // dgvprdDtls
            // 
            this.dgvprdDtls.AllowUserToAddRows = false;
            this.dgvprdDtls.AllowUserToResizeRows = false;
            this.dgvprdDtls.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvprdDtls.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvprdDtls.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvprdDtls.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvprdDtls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvprdDtls.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvprdDtls.Location = new System.Drawing.Point(0, 0);
            this.dgvprdDtls.Name = "dgvprdDtls";
            this.dgvprdDtls.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvprdDtls.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvprdDtls.RowHeadersVisible = false;
            this.dgvprdDtls.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvprdDtls.Size = new System.Drawing.Size(785, 449);
            this.dgvprdDtls.TabIndex = 10031;
            // 
            // panelCl
            // 
            this.panelCl.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelCl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelCl.Controls.Add(this.txtCashTot);
            this.panelCl.Controls.Add(this.txtCrTot);
            this.panelCl.Controls.Add(this.txtCardTot);
            this.panelCl.Controls.Add(this.panelEx2);
            this.panelCl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelCl.Location = new System.Drawing.Point(0, 469);
            this.panelCl.Name = "panelCl";
            this.panelCl.Size = new System.Drawing.Size(785, 21);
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
            // 
            // 
            // 
            this.txtCashTot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCashTot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCashTot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtCashTot.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtCashTot.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCashTot.ForeColor = System.Drawing.Color.Navy;
            this.txtCashTot.Increment = 1D;
            this.txtCashTot.IsInputReadOnly = true;
            this.txtCashTot.Location = new System.Drawing.Point(577, 0);
            this.txtCashTot.Name = "txtCashTot";
            this.txtCashTot.Size = new System.Drawing.Size(64, 20);
            this.txtCashTot.TabIndex = 10024;
            this.txtCashTot.Visible = false;
            // 
            // txtCrTot
            // 
            this.txtCrTot.AllowDrop = true;
            // 
            // 
            // 
            this.txtCrTot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCrTot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCrTot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtCrTot.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtCrTot.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCrTot.ForeColor = System.Drawing.Color.Navy;
            this.txtCrTot.Increment = 1D;
            this.txtCrTot.IsInputReadOnly = true;
            this.txtCrTot.Location = new System.Drawing.Point(641, 0);
            this.txtCrTot.Name = "txtCrTot";
            this.txtCrTot.Size = new System.Drawing.Size(64, 20);
            this.txtCrTot.TabIndex = 10023;
            this.txtCrTot.Visible = false;
            // 
            // txtCardTot
            // 
            this.txtCardTot.AllowDrop = true;
            // 
            // 
            // 
            this.txtCardTot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCardTot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCardTot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtCardTot.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtCardTot.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCardTot.ForeColor = System.Drawing.Color.Navy;
            this.txtCardTot.Increment = 1D;
            this.txtCardTot.IsInputReadOnly = true;
            this.txtCardTot.Location = new System.Drawing.Point(705, 0);
            this.txtCardTot.Name = "txtCardTot";
            this.txtCardTot.Size = new System.Drawing.Size(64, 20);
            this.txtCardTot.TabIndex = 10022;
            this.txtCardTot.Visible = false;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx2.Location = new System.Drawing.Point(769, 0);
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
            this.panelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTop.Controls.Add(this.txtSrch);
            this.panelTop.Controls.Add(this.MskTDt);
            this.panelTop.Controls.Add(this.labelX8);
            this.panelTop.Controls.Add(this.MskFDt);
            this.panelTop.Controls.Add(this.labelX7);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(785, 20);
            this.panelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTop.Style.GradientAngle = 90;
            this.panelTop.TabIndex = 0;
            // 
            // txtSrch
            // 
            // 
            // 
            // 
            this.txtSrch.Border.Class = "TextBoxBorder";
            this.txtSrch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSrch.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtSrch.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF5;
            this.txtSrch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSrch.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSrch.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtSrch.FocusHighlightEnabled = true;
            this.txtSrch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSrch.Location = new System.Drawing.Point(651, 0);
            this.txtSrch.Name = "txtSrch";
            this.txtSrch.Size = new System.Drawing.Size(134, 22);
            this.txtSrch.TabIndex = 10035;
            this.txtSrch.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtSrch.WatermarkText = "Search";
            this.txtSrch.TextChanged += new System.EventHandler(this.txtSrch_TextChanged);
            // 
            // MskTDt
            // 
            // 
            // 
            // 
            this.MskTDt.AllowEmptyState = false;
            this.MskTDt.AntiAlias = true;
            this.MskTDt.AutoAdvance = true;
            this.MskTDt.AutoOffFreeTextEntry = true;
            this.MskTDt.AutoSelectDate = true;
            // 
            // 
            // 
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
            this.MskTDt.Format = DevComponents.Editors.eDateTimePickerFormat.ShortDate;
            this.MskTDt.Location = new System.Drawing.Point(174, 0);
            // 
            // 
            // 
            this.MskTDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.MskTDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskTDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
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
            // 
            // 
            // 
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.TodayButtonVisible = true;
            this.MskTDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.MskTDt.Name = "MskTDt";
            this.MskTDt.Size = new System.Drawing.Size(110, 21);
            this.MskTDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskTDt.TabIndex = 10023;
            this.MskTDt.Value = new System.DateTime(2017, 3, 7, 22, 14, 18, 892);
            this.MskTDt.ButtonCustomClick += new System.EventHandler(this.MskTDt_ButtonCustomClick);
            this.MskTDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskTDt_KeyPress);
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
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
            // 
            // 
            // 
            this.MskFDt.AllowEmptyState = false;
            this.MskFDt.AntiAlias = true;
            this.MskFDt.AutoAdvance = true;
            this.MskFDt.AutoOffFreeTextEntry = true;
            this.MskFDt.AutoSelectDate = true;
            // 
            // 
            // 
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
            this.MskFDt.Format = DevComponents.Editors.eDateTimePickerFormat.ShortDate;
            this.MskFDt.Location = new System.Drawing.Point(42, 0);
            // 
            // 
            // 
            this.MskFDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.MskFDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskFDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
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
            // 
            // 
            // 
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.TodayButtonVisible = true;
            this.MskFDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.MskFDt.Name = "MskFDt";
            this.MskFDt.Size = new System.Drawing.Size(110, 21);
            this.MskFDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskFDt.TabIndex = 10021;
            this.MskFDt.Value = new System.DateTime(2017, 3, 7, 22, 14, 18, 909);
            this.MskFDt.ButtonCustomClick += new System.EventHandler(this.MskFDt_ButtonCustomClick);
            this.MskFDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskFDt_KeyPress);
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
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
            this.panelEnd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEnd.Controls.Add(this.btnInvTranDtls);
            this.panelEnd.Controls.Add(this.lblmsg);
            this.panelEnd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEnd.Location = new System.Drawing.Point(0, 490);
            this.panelEnd.Name = "panelEnd";
            this.panelEnd.Size = new System.Drawing.Size(785, 21);
            this.panelEnd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEnd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEnd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEnd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEnd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEnd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEnd.Style.GradientAngle = 90;
            this.panelEnd.TabIndex = 2;
            this.panelEnd.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panelEnd_MouseDoubleClick);
            // 
            // btnInvTranDtls
            // 
            this.btnInvTranDtls.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnInvTranDtls.CallBasePaintBackground = true;
            this.btnInvTranDtls.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnInvTranDtls.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnInvTranDtls.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnInvTranDtls.Location = new System.Drawing.Point(699, 0);
            this.btnInvTranDtls.Name = "btnInvTranDtls";
            this.btnInvTranDtls.Size = new System.Drawing.Size(86, 21);
            this.btnInvTranDtls.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnInvTranDtls.TabIndex = 10;
            this.btnInvTranDtls.Text = "&Preview";
            // 
            // lblmsg
            // 
            // 
            // 
            // 
            this.lblmsg.BackgroundStyle.Class = "";
            this.lblmsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblmsg.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblmsg.Location = new System.Drawing.Point(0, 0);
            this.lblmsg.Name = "lblmsg";
            this.lblmsg.Size = new System.Drawing.Size(355, 21);
            this.lblmsg.TabIndex = 6;
            // 
            // StockAdjReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(785, 511);
            this.Controls.Add(this.panelEx1);
            this.KeyPreview = true;
            this.Name = "StockAdjReport";
            this.Text = "Stock Adjustment Report";
            this.Load += new System.EventHandler(this.H1Products_Load);
            this.Shown += new System.EventHandler(this.H1Products_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.H1Products_KeyDown);
            this.panelEx1.ResumeLayout(false);
            this.panelMiddle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvAdjust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvprdDtls)).EndInit();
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
        #endregion

        #endregion

    }
}
