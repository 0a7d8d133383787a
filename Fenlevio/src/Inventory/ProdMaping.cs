/*
 * Maps an online supplier and its products against local suppliers and the local stock catalogue
 * in one form. Supplier names typed in txtSuplName are looked up in the company table over
 * GlobalClassSqlSev.SqlconTalsano. Pressing Enter on a supplier loads that supplier's mprodinf
 * rows on a worker thread while a modal Progress dialog blocks the UI, and txt_prdName then
 * filters those rows in memory through dvCompprdOrd. A key press in the product grid searches the
 * local stockinfo catalogue over GlobalClassSqlSev.Sqlcon word by word, and Enter in
 * txtSrchPrdName copies the chosen local product into a row of DgvPrdMap. Local suppliers are
 * loaded once on Load and filtered in memory, and Save writes the chosen online supplier's name
 * and town into impdata against the chosen local supplier.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Fenlevio;
using System.Threading;
using System.Data.SqlClient;


namespace Fenlevio.Inventory
{
    /// <summary>
    /// The right-hand half of the form works with the online supplier connection and the left-hand
    /// half with the local one; the private fields below carry the selections from one handler to
    /// the next.
    /// </summary>
    public class ProdMaping : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Used with Control.Invoke so the worker thread in OnlineSuplPrd can run progress and grid
        /// updates on the UI thread.
        /// </summary>
        private delegate void MyDelegate();
        /// <summary>
        /// Replaced with a new instance on each supplier selection; ProgBarFrmClose closes
        /// whichever instance the field holds at that moment.
        /// </summary>
        private Progress prg1 = new Progress();
        /// <summary>
        /// Zero means no online supplier has been chosen yet, and OnlineSuplPrd skips its query in
        /// that case.
        /// </summary>
        private int OrdCompId = 0;
        private string OnlineFn_sysid = "0";
        private string Onliefname = "";
        private string Onlinefnametown = "";
        /// <summary>
        /// Filled by OnlineSuplPrd and wrapped by dvCompprdOrd, which DGV_PrdStyle filters by
        /// product-name prefix without going back to the database.
        /// </summary>
        private DataTable dtCompPrd = new DataTable();
        private DataView dvCompprdOrd = new DataView();
        private int SetRowIndex = 0;
        /// <summary>
        /// Set by timer1_Tick and cleared by timerSuplName_Tick after one search, so each supplier
        /// lookup runs on a later tick than the one that armed it.
        /// </summary>
        private bool DelaySrch = false;
        /// <summary>
        /// Holds every local supplier row loaded by LoadLocalSupl; txtLocalSuplName only changes
        /// its RowFilter.
        /// </summary>
        private DataView dvLocSupl = new DataView();
        /// <summary>
        /// Index of the DgvPrdMap row that the next local product selection is written into;
        /// AddNewRow maintains it.
        /// </summary>
        private int rowindx = 0;
        /// <summary>
        /// The string "0" is the "nothing chosen" marker that AddSuplToImpData checks before it
        /// writes anything.
        /// </summary>
        private string localFn_sysid = "0";
        private string localfname = "";
        private string localfnametown = "";

        public ProdMaping()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Up and Down in the supplier text box move the dgvSupl selection, so the user never has
        /// to leave the text box; the selection stops at the first and last rows.
        /// </summary>
        private void txtSuplName_KeyDown(object sender, KeyEventArgs e)
        {
            int SelectRow = 0;
            if (e.KeyCode == Keys.Down)
            {
                SelectRow = this.dgvSupl.CurrentRow.Index;
                if (SelectRow < dgvSupl.Rows.Count - 1)
                {
                    dgvSupl.CurrentCell = dgvSupl.Rows[SelectRow + 1].Cells["compname"];
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                SelectRow = this.dgvSupl.CurrentRow.Index;
                if (SelectRow > 0)
                {

                    dgvSupl.CurrentCell = dgvSupl.Rows[SelectRow - 1].Cells["compname"];
                }
                else if (SelectRow == 0)
                {
                    dgvSupl.CurrentCell = dgvSupl.Rows[0].Cells["compname"];
                }
            }
        }

        /// <summary>
        /// Character 13 is Enter, which confirms the highlighted online supplier.
        /// </summary>
        private void txtSuplName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                panelOrdSuplName.Visible = false;
                if (dgvSupl.Rows.Count > 0)
                {
                    // The header panel shows name, town and drgbzrid joined with commas, while the
                    // trimmed name and town are kept separately for the impdata write in
                    // AddSuplToImpData.
                    panelOnlineSuplName.Text = dgvSupl.CurrentRow.Cells["Compname"].Value.ToString() + ", " + dgvSupl.CurrentRow.Cells["CompTown"].Value.ToString() + ", " + dgvSupl.CurrentRow.Cells["drgbzrid"].Value.ToString();
                    Onliefname = dgvSupl.CurrentRow.Cells["Compname"].Value.ToString().Trim();
                    Onlinefnametown = dgvSupl.CurrentRow.Cells["CompTown"].Value.ToString().Trim();
                    OrdCompId = Convert.ToInt32(dgvSupl.CurrentRow.Cells["CompId"].Value);
                    // Clearing the box raises TextChanged with an empty string, which is below the
                    // two-character threshold, so no new supplier query runs.
                    txtSuplName.Text = "";
                    DGV_Prd.Visible = true;
                    DGV_Prd.BringToFront();
                    // The query runs on a separate STA thread. ShowDialog below blocks this
                    // handler until the worker invokes ProgBarFrmClose, and the grid is rebound
                    // only after that.
                    Thread OnlprdList = new Thread(OnlineSuplPrd);
                    OnlprdList.SetApartmentState(ApartmentState.STA);
                    OnlprdList.Start();
                    prg1 = new Progress();
                    prg1.ShowDialog();
                    // Setting DataSource to null first forces the grid to rebind even though the
                    // worker has already replaced dvCompprdOrd.
                    DGV_Prd.DataSource = null;
                    DGV_Prd.DataSource = dvCompprdOrd;
                    DGV_PrdStyle();
                }
                txt_prdName.Focus();
            }

        }

        /// <summary>
        /// Worker-thread body. The whole query sits between two Invoke calls, so the progress text
        /// is set before loading starts and the dialog is closed afterwards on the UI thread,
        /// whether or not a supplier id was set.
        /// </summary>
        private void OnlineSuplPrd()
        {
            this.Invoke(new MyDelegate(DispMsgSuplPrd));

            if (this.OrdCompId != 0)
            {
                // Products are restricted to the chosen supplier and to names that start with the
                // current txt_prdName text. The update date is formatted with SQL Server style
                // 103, which gives dd/mm/yyyy.
                SqlDataAdapter adaP = new SqlDataAdapter("select compid,pname,ppack,sysprd,stkpos,convert(nvarchar(10),updt,103) Date from mprodinf where compid=@compid and pname like @pname + '%'", GlobalClassSqlSev.SqlconTalsano);
                adaP.SelectCommand.Parameters.AddWithValue("@compid", OrdCompId.ToString());
                adaP.SelectCommand.Parameters.AddWithValue("@pname", txt_prdName.Text);
                dtCompPrd = new DataTable();
                // CommandTimeout is in seconds, so this query may run for up to 6000 seconds
                // before it is abandoned.
                adaP.SelectCommand.CommandTimeout = 6000;
                adaP.Fill(dtCompPrd);
                dvCompprdOrd = new DataView(dtCompPrd);
            }

            this.Invoke(new MyDelegate(ProgBarFrmClose));
        }

        private void DispMsgSuplPrd()
        {
            prg1.progressBarX1.Text = "Loading Supplier Products....";
        }
        /// <summary>
        /// Runs on the UI thread through Invoke. Closing the dialog lets the ShowDialog call in
        /// txtSuplName_KeyPress return.
        /// </summary>
        private void ProgBarFrmClose()
        {
            this.prg1.Close();
            DGV_Prd.DataSource = dvCompprdOrd;
            DGV_PrdStyle();
        }

        /// <summary>
        /// Filters the loaded supplier products by prefix. For example, typing "PAR" keeps rows
        /// whose pname starts with PAR. The typed text goes through GlobalClass.EscapeFilterValue
        /// before it is placed in the filter expression. Columns are configured only when at least
        /// one row matches, because the named columns are looked up directly.
        /// </summary>
        private void DGV_PrdStyle()
        {
            dvCompprdOrd.RowFilter = "pname like '" + GlobalClass.EscapeFilterValue(txt_prdName.Text) + "%'";
            DGV_Prd.DataSource = dvCompprdOrd;

            if (DGV_Prd.Rows.Count > 0)
            {
                this.DGV_Prd.Columns["Date"].Width = 80;
                this.DGV_Prd.Columns["pname"].HeaderText = "Products";
                this.DGV_Prd.Columns["ppack"].HeaderText = "Pack";
                this.DGV_Prd.Columns["pname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                this.DGV_Prd.Columns["ppack"].Width = 80;
                this.DGV_Prd.Columns["compid"].Visible = false;
                this.DGV_Prd.Columns["sysprd"].Visible = false;
                this.DGV_Prd.Columns["stkpos"].Visible = false;
                this.panelOrdSuplName.Visible = true;
                DGV_Prd.BringToFront();
                DGV_Prd.Visible = true;
            }
        }

        /// <summary>
        /// Styles the column set returned by the company query. It is skipped on an empty result
        /// because the columns are indexed by name.
        /// </summary>
        private void dgvSuplSelectStyle()
        {
            if (dgvSupl.Rows.Count > 0)
            {
                this.dgvSupl.Columns["compid"].Visible = false;
                this.dgvSupl.Columns["drgbzrid"].Visible = false;
                this.dgvSupl.Columns["comptown"].Width = 150;
                this.dgvSupl.Columns["compname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                this.dgvSupl.Columns["comptown"].HeaderText = "Town";
                this.dgvSupl.Columns["compname"].HeaderText = "Supplier";
            }

        }

        /// <summary>
        /// Opens the shared online connection if its state is Closed, then searches only once two
        /// or more characters are typed. It uses a contains match limited to 30 rows in name order.
        /// An empty result leaves whatever the grid last showed.
        /// </summary>
        private void txtSuplName_TextChanged(object sender, EventArgs e)
        {

            if (GlobalClassSqlSev.SqlconTalsano.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.SqlconTalsano.Open();
            }
            if (txtSuplName.Text.Length > 1)
            {
                SqlDataAdapter adafin = new SqlDataAdapter("select top 30 compid,drgbzrid,compname,comptown from company where compname like '%' + @compname + '%'  order by compname", GlobalClassSqlSev.SqlconTalsano);
                adafin.SelectCommand.Parameters.AddWithValue("@compname", txtSuplName.Text);
                DataTable dtfin = new DataTable();
                adafin.Fill(dtfin);
                if (dtfin.Rows.Count > 0)
                {
                    dgvSupl.DataSource = dtfin;
                    panelOrdSuplName.Visible = true;
                    dgvSuplSelectStyle();
                    dgvSupl.Visible = true;
                    dgvSupl.BringToFront();
                }
            }
        }

        private void ProdMaping_Shown(object sender, EventArgs e)
        {
            txtSuplName.Focus();
        }

        /// <summary>
        /// Runs for every formatted cell, but it recolours only the first 51 rows. rowCnt reaches
        /// 51 after row index 50 and the loop breaks there. Rows whose stkpos is "1" turn light
        /// green and the others turn white. The footer always shows the full row count.
        /// </summary>
        private void DGV_Prd_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int rowCnt = 0;
            for (int i = 0; i < DGV_Prd.Rows.Count; i++)
            {
                if (DGV_Prd.Rows[i].Cells["stkpos"].Value.ToString() == "1")
                {
                    DGV_Prd.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                }
                else
                {
                    DGV_Prd.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                rowCnt++;
                if (rowCnt > 50)
                {
                    break;
                }
            }
            panelSuplPrdDown.Text = "Total Row(s) : " + DGV_Prd.Rows.Count.ToString();
        }

        private void txt_prdName_TextChanged(object sender, EventArgs e)
        {
            DGV_PrdStyle();
        }

        /// <summary>
        /// Moves the DGV_Prd selection with Up and Down while the focus stays in the product filter
        /// box.
        /// </summary>
        private void txt_prdName_KeyDown(object sender, KeyEventArgs e)
        {
            int SelectRow = 0;
            if (e.KeyCode == Keys.Down)
            {
                SelectRow = this.DGV_Prd.CurrentRow.Index;
                if (SelectRow < DGV_Prd.Rows.Count - 1)
                {
                    DGV_Prd.CurrentCell = DGV_Prd.Rows[SelectRow + 1].Cells["pname"];
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                SelectRow = this.DGV_Prd.CurrentRow.Index;
                if (SelectRow > 0)
                {

                    DGV_Prd.CurrentCell = DGV_Prd.Rows[SelectRow - 1].Cells["pname"];
                }
                else if (SelectRow == 0)
                {
                    DGV_Prd.CurrentCell = DGV_Prd.Rows[0].Cells["pname"];
                }
            }
        }

        /// <summary>
        /// Finds local stock items resembling the selected supplier product. The product name is
        /// split on punctuation and spaces. For example, "PARA-500 TAB" becomes PARA, 500 and TAB,
        /// and each word is tried in that order as a contains match. The loop stops at the first
        /// word that returns any rows. All words share one table, so the grid ends up with only
        /// that first matching word's results.
        /// </summary>
        private void DispFetchPrdList()
        {
            dgvprd.Visible = true;
            string PrdName = DGV_Prd.Rows[DGV_Prd.CurrentRow.Index].Cells["pname"].Value.ToString();
            string[] SplitWord = { ",", ".", "!", "?", ";", ":", " ", "-" };
            string testStr = PrdName;
            string[] strList = testStr.Split(SplitWord, StringSplitOptions.RemoveEmptyEntries);
            DataTable PrdTbl = new DataTable();
            PrdTbl.Clear();
            DataView PrdDw = new DataView();
            string sql;
            SqlDataAdapter adaPrd;

            foreach (string outStr in strList)
            {
                string SrchPrdName = outStr.ToString();
                sql = "Select  mfgmast.mfgname,stockinfo.srack,stkgroup.stkgrpname,prdname,prdpack,unitid,sysprd,stockinfo.stkgrpid,stockinfo.hsncode  from stockinfo,mfgmast,stkgroup where mfgmast.mfgid = stockinfo.mfgid and stkgroup.stkgrpid = stockinfo.stkgrpid and prdname like '%' + @prdname + '%'";
                adaPrd = new SqlDataAdapter(sql, GlobalClassSqlSev.Sqlcon);
                adaPrd.SelectCommand.Parameters.AddWithValue("@prdname", SrchPrdName);
                adaPrd.Fill(PrdTbl);
                PrdDw = new DataView(PrdTbl);
                dgvprd.DataSource = PrdDw;
                if (dgvprd.Rows.Count > 0)
                {
                    Panel_StockInfo.Visible = true;
                    dgvLocalSupl.Visible = false;
                    this.dgvprd.Columns["prdpack"].Width = 50;
                    this.dgvprd.Columns["unitid"].Width = 50;
                    this.dgvprd.Columns["sysprd"].Visible = false;
                    this.dgvprd.Columns["hsncode"].Visible = false;
                    this.dgvprd.Columns["stkgrpid"].Visible = false;
                    this.dgvprd.Columns["mfgname"].Visible = false;
                    this.dgvprd.Columns["Stkgrpname"].Visible = false;
                    this.dgvprd.Columns["srack"].Visible = false;
                    this.dgvprd.Columns["prdname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
                if (PrdTbl.Rows.Count > 0)
                {
                    break;
                }
            }

            // The stock panel is shown even when no word matched, so the search box beside it can
            // be used by hand.
            if (PrdTbl.Rows.Count == 0)
            {
                Panel_StockInfo.Visible = true;
            }
            txtSrchPrdName.Focus();
        }

        /// <summary>
        /// Any key press on the supplier product grid starts the local-product lookup for the
        /// current row.
        /// </summary>
        private void DGV_Prd_KeyPress(object sender, KeyPressEventArgs e)
        {
            DispFetchPrdList();
        }

        private void txtSrchPrdName_TextChanged(object sender, EventArgs e)
        {
            DispFetchPrdList(txtSrchPrdName.Text);
        }

        /// <summary>
        /// Search by prefix from txtSrchPrdName, limited to the current branch from
        /// GlobalClass.GlobalBrID. When rows come back, the footer panels show the manufacturer,
        /// tax group and rack of the first row, because SetRowIndex is reset to 0.
        /// </summary>
        private void DispFetchPrdList(string SrchPrdName)
        {
            string sql = "Select mfgmast.mfgname,stockinfo.srack,prdname,prdpack,unitid,sysprd,stockinfo.stkgrpid,StkGrpName,stockinfo.Hsncode  from stockinfo,mfgmast,stkgroup where stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and stockinfo.brnid=@brnid and prdname like @prdname + '%'";
            SqlDataAdapter adaPrd = new SqlDataAdapter(sql, GlobalClassSqlSev.Sqlcon);
            adaPrd.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
            adaPrd.SelectCommand.Parameters.AddWithValue("@prdname", txtSrchPrdName.Text);
            DataTable PrdTbl = new DataTable();
            adaPrd.Fill(PrdTbl);
            dgvprd.DataSource = PrdTbl;
            if (dgvprd.Rows.Count > 0)
            {
                SetRowIndex = 0;
                Panel_StockInfo.Visible = true;
                dgvLocalSupl.Visible = false;
                dgvprd.Visible = true;
                this.dgvprd.Columns["Hsncode"].Visible = false;
                this.dgvprd.Columns["sysprd"].Visible = false;
                this.dgvprd.Columns["stkgrpid"].Visible = false;
                this.dgvprd.Columns["mfgname"].Visible = false;
                this.dgvprd.Columns["srack"].Visible = false;
                this.dgvprd.Columns["StkGrpName"].Visible = false;
                this.dgvprd.Columns["prdname"].Width = 300;
                this.dgvprd.Columns["prdpack"].Width = 100;
                panelPrdSrchMfg.Text = dgvprd.Rows[SetRowIndex].Cells["mfgname"].Value.ToString();
                panelPrdSrchTax.Text = dgvprd.Rows[SetRowIndex].Cells["StkGrpName"].Value.ToString();
                panelPrdSrchRack.Text = dgvprd.Rows[SetRowIndex].Cells["srack"].Value.ToString();

            }
        }

        /// <summary>
        /// When dgvprd has no rows, SelectRow stays 0, so Down does nothing and Up targets row 0.
        /// </summary>
        private void txtSrchPrdName_KeyDown(object sender, KeyEventArgs e)
        {
            int SelectRow = 0;
            if (e.KeyCode == Keys.Down)
            {
                if (dgvprd.Rows.Count > 0)
                {

                    SelectRow = this.dgvprd.CurrentRow.Index;
                }
                if (SelectRow < dgvprd.Rows.Count - 1)
                {
                    dgvprd.CurrentCell = dgvprd.Rows[SelectRow + 1].Cells["prdname"];
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (dgvprd.Rows.Count > 0)
                {
                    SelectRow = this.dgvprd.CurrentRow.Index;
                }
                if (SelectRow > 0)
                {

                    dgvprd.CurrentCell = dgvprd.Rows[SelectRow - 1].Cells["prdname"];
                }
                else if (SelectRow == 0)
                {
                    dgvprd.CurrentCell = dgvprd.Rows[0].Cells["prdname"];
                }
            }

        }

        /// <summary>
        /// The four background colours use the same settings keys, with 139, 181 and 214 as the
        /// defaults for red, green and blue. Local suppliers are loaded here, once, for the
        /// in-memory filtering in txtLocalSuplName_TextChanged.
        /// </summary>
        private void ProdMaping_Load(object sender, EventArgs e)
        {
            dgvprd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Prd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvSupl.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelBg.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            LoadLocalSupl();
        }
        private void LoadLocalSupl()
        {
            // Only fmaster rows in groups 17 and 18 are loaded, ordered by name and then town.
            SqlDataAdapter adafin = new SqlDataAdapter("select fn_sysid,fname,town from fmaster where grpid in (17,18)  order by fname,town", GlobalClassSqlSev.Sqlcon);
            DataTable dtfin = new DataTable();
            adafin.Fill(dtfin);
            dvLocSupl = new DataView(dtfin);
        }

        /// <summary>
        /// Arms the delayed supplier search; timerSuplName_Tick consumes the flag.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!DelaySrch)
            {
                DelaySrch = true;
            }
        }

        /// <summary>
        /// Repeats the company search from txtSuplName_TextChanged, but only when DelaySrch is
        /// armed and the box is not empty. It then disarms the flag, so each arming causes at most
        /// one query.
        /// </summary>
        private void timerSuplName_Tick(object sender, EventArgs e)
        {
            if (txtSuplName.Text.Length > 0)
            {
                if (DelaySrch == true)
                {
                    SqlDataAdapter adafin = new SqlDataAdapter("select top 30 compid,drgbzrid,compname,comptown from company where compname like '%' + @compname + '%'  order by compname", GlobalClassSqlSev.SqlconTalsano);
                    adafin.SelectCommand.Parameters.AddWithValue("@compname", txtSuplName.Text);
                    DataTable dtfin = new DataTable();
                    adafin.Fill(dtfin);
                    if (dtfin.Rows.Count > 0)
                    {
                        dgvSupl.DataSource = dtfin;
                        panelOrdSuplName.Visible = true;
                        dgvSuplSelectStyle();
                        dgvSupl.Visible = true;
                        dgvSupl.BringToFront();
                    }
                    DelaySrch = false;
                }
            }
        }

        /// <summary>
        /// Enter confirms the highlighted local product. AddNewRow chooses the DgvPrdMap row, and
        /// its hidden sysprd, name and pack are copied into that row.
        /// </summary>
        private void txtSrchPrdName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                Panel_StockInfo.Visible = false;
                AddNewRow();
                DgvPrdMap.Rows[this.rowindx].Cells["colmysysprd"].Value = dgvprd.CurrentRow.Cells["sysprd"].Value.ToString();
                DgvPrdMap.Rows[this.rowindx].Cells["colMyPrdName"].Value = dgvprd.CurrentRow.Cells["prdname"].Value.ToString();
                DgvPrdMap.Rows[this.rowindx].Cells["colMyPrdPack"].Value = dgvprd.CurrentRow.Cells["prdpack"].Value.ToString();
            }
        }

        /// <summary>
        /// Chooses the target row for the next product. On an empty grid it adds row 0 numbered 1.
        /// If the last row already has a product name, it appends a row. For example, with two
        /// filled rows it adds index 2 numbered 3. Otherwise rowindx is left unchanged, so an
        /// unfilled last row is reused instead of a second blank row being added.
        /// </summary>
        private void AddNewRow()
        {
            if (DgvPrdMap.Rows.Count == 0)
            {
                DgvPrdMap.Rows.Add(1);
                this.rowindx = 0;
                DgvPrdMap.Rows[this.rowindx].Cells["ColSlno"].Value = this.rowindx + 1;
            }
            else if (DgvPrdMap.Rows[DgvPrdMap.Rows.Count - 1].Cells["colMyPrdName"].Value != null)
            {
                DgvPrdMap.Rows.Add(1);
                this.rowindx = DgvPrdMap.Rows.Count - 1;
                DgvPrdMap.Rows[this.rowindx].Cells["ColSlno"].Value = this.rowindx + 1;
            }
            DgvPrdMap.CurrentCell = DgvPrdMap.Rows[this.rowindx].Cells["colMyPrdName"];
        }

        /// <summary>
        /// Filters the preloaded local suppliers by name prefix and shows them in the left panel on
        /// each keystroke. The text goes through GlobalClass.EscapeFilterValue before it enters the
        /// filter expression.
        /// </summary>
        private void txtLocalSuplName_TextChanged(object sender, EventArgs e)
        {
            dvLocSupl.RowFilter = "fname like '" + GlobalClass.EscapeFilterValue(txtLocalSuplName.Text) + "%'";
            dgvLocalSupl.BringToFront();
            dgvLocalSupl.DataSource = dvLocSupl;
            Panel_StockInfo.Visible = true;
            dgvLocalSuplSelectStyle();
            dgvLocalSupl.Visible = true;
            dgvLocalSupl.BringToFront();
        }

        /// <summary>
        /// Styles the fn_sysid, fname and town columns of the local supplier grid, only when at
        /// least one row is present.
        /// </summary>
        private void dgvLocalSuplSelectStyle()
        {
            if (dgvLocalSupl.Rows.Count > 0)
            {
                this.dgvLocalSupl.Columns["fn_sysid"].Visible = false;
                this.dgvLocalSupl.Columns["fname"].Width = 150;
                this.dgvLocalSupl.Columns["town"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                this.dgvLocalSupl.Columns["town"].HeaderText = "Town";
                this.dgvLocalSupl.Columns["fname"].HeaderText = "Supplier";
            }

        }

        /// <summary>
        /// Enter records the highlighted local supplier's id, name and town. Those values stay in
        /// place until another supplier is chosen, and AddSuplToImpData relies on them.
        /// </summary>
        private void txtLocalSuplName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                Panel_StockInfo.Visible = false;
                if (dgvLocalSupl.Rows.Count > 0)
                {
                    panellocSuplName.Text = dgvLocalSupl.CurrentRow.Cells["Fname"].Value.ToString().Trim() + ", " + dgvLocalSupl.CurrentRow.Cells["town"].Value.ToString().Trim();
                    localFn_sysid = dgvLocalSupl.CurrentRow.Cells["fn_sysid"].Value.ToString();
                    localfname = dgvLocalSupl.CurrentRow.Cells["fname"].Value.ToString();
                    localfnametown = dgvLocalSupl.CurrentRow.Cells["town"].Value.ToString();
                }
            }

        }

        private void btnSavePrd_Click(object sender, EventArgs e)
        {
            AddSuplToImpData();
        }

        /// <summary>
        /// Saves the supplier pairing. It needs a chosen local supplier (localFn_sysid not "0") and
        /// rows in both supplier grids. It looks up impdata by fn_sysid, then inserts when nothing
        /// is found or updates when a row exists, which keeps one impdata row for each local
        /// supplier. The online supplier's name goes into pname and its town into ppack.
        /// </summary>
        private void AddSuplToImpData()
        {
            if (localFn_sysid != "0")
            {
                if (dgvLocalSupl.Rows.Count > 0)
                {
                    if (dgvSupl.Rows.Count > 0)
                    {
                        SqlDataAdapter cmd1 = new SqlDataAdapter("select fn_sysid from impdata where  fn_sysid=@fn_sysid", GlobalClassSqlSev.Sqlcon);
                        cmd1.SelectCommand.Parameters.AddWithValue("@fn_sysid", localFn_sysid);
                        DataTable dt1 = new DataTable();
                        cmd1.Fill(dt1);
                        if (dt1.Rows.Count == 0)
                        {
                            SqlCommand cmd2 = new SqlCommand("insert into impdata(fn_sysid,pname,ppack)values(@fn_sysid,@pname,@ppack)", GlobalClassSqlSev.Sqlcon);
                            cmd2.Parameters.AddWithValue("@fn_sysid", localFn_sysid);
                            cmd2.Parameters.AddWithValue("@pname", Onliefname);
                            cmd2.Parameters.AddWithValue("@ppack", Onlinefnametown);
                            cmd2.ExecuteNonQuery();
                        }
                        else
                        {
                            SqlCommand cmd2 = new SqlCommand("update impdata set pname=@pname,ppack=@ppack where fn_sysid=@fn_sysid;", GlobalClassSqlSev.Sqlcon);
                            cmd2.Parameters.AddWithValue("@pname", Onliefname);
                            cmd2.Parameters.AddWithValue("@ppack", Onlinefnametown);
                            cmd2.Parameters.AddWithValue("@fn_sysid", localFn_sysid);
                            cmd2.ExecuteNonQuery();
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Standard form disposal. The designer container is disposed only for explicit disposal,
        /// and base.Dispose always runs.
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
        /// Designer layout. The local product and local supplier grids share Panel_StockInfo on the
        /// left, DgvPrdMap fills the centre, and the online supplier and product grids share
        /// panelOrdSuplName on the right. The event hookups for the handlers above are made here.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ProdMaping));
            this.panelBg = new DevComponents.DotNetBar.PanelEx();
            this.DgvPrdMap = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSlno = new DataGridViewTextBoxColumn();
            this.colmysysprd = new DataGridViewTextBoxColumn();
            this.colMyPrdName = new DataGridViewTextBoxColumn();
            this.colMyPrdPack = new DataGridViewTextBoxColumn();
            this.colSuplPrdName = new DataGridViewTextBoxColumn();
            this.colSuplPrdPack = new DataGridViewTextBoxColumn();
            this.ColQnty = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.colSuplSysprd = new DataGridViewTextBoxColumn();
            this.Panel_StockInfo = new DevComponents.DotNetBar.PanelEx();
            this.PanelStkTop = new DevComponents.DotNetBar.PanelEx();
            this.dgvprd = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.CmbGrpName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtPack = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMfgName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.panel_Check = new DevComponents.DotNetBar.PanelEx();
            this.chkKeepStk = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkTaxBDisc = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkAlwDisc = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtUnit = new DevComponents.Editors.IntegerInput();
            this.txtBox = new DevComponents.Editors.IntegerInput();
            this.txtSRack = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtRemark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtUBarcode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPrd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelPrdDown = new DevComponents.DotNetBar.PanelEx();
            this.panelPrdSrchMfg = new DevComponents.DotNetBar.PanelEx();
            this.panelPrdSrchTax = new DevComponents.DotNetBar.PanelEx();
            this.panelPrdSrchRack = new DevComponents.DotNetBar.PanelEx();
            this.dgvLocalSupl = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelOrdSuplName = new DevComponents.DotNetBar.PanelEx();
            this.DGV_Prd = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgvSupl = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelSuplPrdDown = new DevComponents.DotNetBar.PanelEx();
            this.panelSuplNameTown = new DevComponents.DotNetBar.PanelEx();
            this.txtSrchPrdName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_prdName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelEx17 = new DevComponents.DotNetBar.PanelEx();
            this.txtLocalSuplName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSuplName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelSuplTop = new DevComponents.DotNetBar.PanelEx();
            this.panelOnlineSuplName = new DevComponents.DotNetBar.PanelEx();
            this.panellocSuplName = new DevComponents.DotNetBar.PanelEx();
            this.PanelStkButton = new DevComponents.DotNetBar.PanelEx();
            this.btnSavePrd = new DevComponents.DotNetBar.ButtonX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.panelBg.SuspendLayout();
            ((ISupportInitialize)this.DgvPrdMap).BeginInit();
            this.Panel_StockInfo.SuspendLayout();
            this.PanelStkTop.SuspendLayout();
            ((ISupportInitialize)this.dgvprd).BeginInit();
            this.panel_Check.SuspendLayout();
            ((ISupportInitialize)this.txtUnit).BeginInit();
            ((ISupportInitialize)this.txtBox).BeginInit();
            this.panelPrdDown.SuspendLayout();
            ((ISupportInitialize)this.dgvLocalSupl).BeginInit();
            this.panelOrdSuplName.SuspendLayout();
            ((ISupportInitialize)this.DGV_Prd).BeginInit();
            ((ISupportInitialize)this.dgvSupl).BeginInit();
            this.panelSuplNameTown.SuspendLayout();
            this.panelEx17.SuspendLayout();
            this.panelSuplTop.SuspendLayout();
            this.PanelStkButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBg
            // 
            this.panelBg.CanvasColor = SystemColors.Control;
            this.panelBg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBg.Controls.Add(this.DgvPrdMap);
            this.panelBg.Controls.Add(this.Panel_StockInfo);
            this.panelBg.Controls.Add(this.panelOrdSuplName);
            this.panelBg.Controls.Add(this.panelSuplNameTown);
            this.panelBg.Controls.Add(this.panelEx17);
            this.panelBg.Dock = DockStyle.Fill;
            this.panelBg.Location = new Point(0, 18);
            this.panelBg.Name = "panelBg";
            this.panelBg.Size = new Size(961, 407);
            this.panelBg.Style.Alignment = StringAlignment.Center;
            this.panelBg.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBg.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBg.Style.GradientAngle = 90;
            this.panelBg.TabIndex = 2;
            // 
            // DgvPrdMap
            // 
            this.DgvPrdMap.AllowUserToAddRows = false;
            this.DgvPrdMap.AllowUserToDeleteRows = false;
            this.DgvPrdMap.AllowUserToResizeColumns = false;
            this.DgvPrdMap.AllowUserToResizeRows = false;
            this.DgvPrdMap.BackgroundColor = Color.FromArgb(175, 210, 255);
            this.DgvPrdMap.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.DgvPrdMap.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvPrdMap.Columns.AddRange(new DataGridViewColumn[] {
            this.ColSlno,
            this.colmysysprd,
            this.colMyPrdName,
            this.colMyPrdPack,
            this.colSuplPrdName,
            this.colSuplPrdPack,
            this.ColQnty,
            this.colSuplSysprd});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.DgvPrdMap.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgvPrdMap.Dock = DockStyle.Fill;
            this.DgvPrdMap.GridColor = Color.FromArgb(170, 170, 170);
            this.DgvPrdMap.Location = new Point(298, 36);
            this.DgvPrdMap.Name = "DgvPrdMap";
            this.DgvPrdMap.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.DgvPrdMap.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvPrdMap.RowHeadersVisible = false;
            this.DgvPrdMap.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.DgvPrdMap.Size = new Size(373, 371);
            this.DgvPrdMap.TabIndex = 235;
            // 
            // ColSlno
            // 
            this.ColSlno.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColSlno.HeaderText = "Slno";
            this.ColSlno.MinimumWidth = 40;
            this.ColSlno.Name = "ColSlno";
            this.ColSlno.ReadOnly = true;
            this.ColSlno.Width = 40;
            // 
            // colmysysprd
            // 
            this.colmysysprd.HeaderText = "MySysprd";
            this.colmysysprd.Name = "colmysysprd";
            this.colmysysprd.ReadOnly = true;
            this.colmysysprd.Visible = false;
            // 
            // colMyPrdName
            // 
            this.colMyPrdName.HeaderText = "MyPrdName";
            this.colMyPrdName.Name = "colMyPrdName";
            this.colMyPrdName.ReadOnly = true;
            // 
            // colMyPrdPack
            // 
            this.colMyPrdPack.HeaderText = "MyPrdPack";
            this.colMyPrdPack.Name = "colMyPrdPack";
            this.colMyPrdPack.ReadOnly = true;
            // 
            // colSuplPrdName
            // 
            this.colSuplPrdName.HeaderText = "SuplPrdName";
            this.colSuplPrdName.Name = "colSuplPrdName";
            this.colSuplPrdName.ReadOnly = true;
            // 
            // colSuplPrdPack
            // 
            this.colSuplPrdPack.HeaderText = "SuplPrdPack";
            this.colSuplPrdPack.Name = "colSuplPrdPack";
            this.colSuplPrdPack.ReadOnly = true;
            // 
            // ColQnty
            // 
            this.ColQnty.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColQnty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ColQnty.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColQnty.HeaderText = "Qnty";
            this.ColQnty.Name = "ColQnty";
            this.ColQnty.ReadOnly = true;
            // 
            // colSuplSysprd
            // 
            this.colSuplSysprd.HeaderText = "SuplSysprd";
            this.colSuplSysprd.Name = "colSuplSysprd";
            this.colSuplSysprd.ReadOnly = true;
            // 
            // Panel_StockInfo
            // 
            this.Panel_StockInfo.CanvasColor = SystemColors.Control;
            this.Panel_StockInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Panel_StockInfo.Controls.Add(this.PanelStkTop);
            this.Panel_StockInfo.Controls.Add(this.dgvLocalSupl);
            this.Panel_StockInfo.Dock = DockStyle.Left;
            this.Panel_StockInfo.Location = new Point(0, 36);
            this.Panel_StockInfo.Name = "Panel_StockInfo";
            this.Panel_StockInfo.Size = new Size(298, 371);
            this.Panel_StockInfo.Style.Alignment = StringAlignment.Center;
            this.Panel_StockInfo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Panel_StockInfo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Panel_StockInfo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Panel_StockInfo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Panel_StockInfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Panel_StockInfo.Style.GradientAngle = 90;
            this.Panel_StockInfo.TabIndex = 234;
            this.Panel_StockInfo.Text = "panelEx1";
            this.Panel_StockInfo.Visible = false;
            // 
            // PanelStkTop
            // 
            this.PanelStkTop.CanvasColor = SystemColors.Control;
            this.PanelStkTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelStkTop.Controls.Add(this.dgvprd);
            this.PanelStkTop.Controls.Add(this.CmbGrpName);
            this.PanelStkTop.Controls.Add(this.txtPack);
            this.PanelStkTop.Controls.Add(this.txtMfgName);
            this.PanelStkTop.Controls.Add(this.labelX7);
            this.PanelStkTop.Controls.Add(this.labelX6);
            this.PanelStkTop.Controls.Add(this.labelX2);
            this.PanelStkTop.Controls.Add(this.panel_Check);
            this.PanelStkTop.Controls.Add(this.txtUnit);
            this.PanelStkTop.Controls.Add(this.txtBox);
            this.PanelStkTop.Controls.Add(this.txtSRack);
            this.PanelStkTop.Controls.Add(this.txtRemark);
            this.PanelStkTop.Controls.Add(this.txtUBarcode);
            this.PanelStkTop.Controls.Add(this.txtPrd);
            this.PanelStkTop.Controls.Add(this.panelPrdDown);
            this.PanelStkTop.Dock = DockStyle.Fill;
            this.PanelStkTop.Location = new Point(0, 0);
            this.PanelStkTop.Name = "PanelStkTop";
            this.PanelStkTop.Size = new Size(298, 371);
            this.PanelStkTop.Style.Alignment = StringAlignment.Center;
            this.PanelStkTop.Style.BackColor1.Color = Color.FromArgb(255, 192, 192);
            this.PanelStkTop.Style.BackColor2.Color = Color.White;
            this.PanelStkTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelStkTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelStkTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelStkTop.Style.GradientAngle = 90;
            this.PanelStkTop.TabIndex = 208;
            // 
            // dgvprd
            // 
            this.dgvprd.AllowUserToAddRows = false;
            this.dgvprd.AllowUserToDeleteRows = false;
            this.dgvprd.AllowUserToResizeColumns = false;
            this.dgvprd.AllowUserToResizeRows = false;
            this.dgvprd.BackgroundColor = Color.FromArgb(175, 210, 255);
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = SystemColors.Control;
            dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.dgvprd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvprd.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvprd.ColumnHeadersVisible = false;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = SystemColors.Window;
            dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle6.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
            this.dgvprd.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvprd.Dock = DockStyle.Fill;
            this.dgvprd.GridColor = Color.FromArgb(170, 170, 170);
            this.dgvprd.Location = new Point(0, 0);
            this.dgvprd.Name = "dgvprd";
            this.dgvprd.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = SystemColors.Control;
            dataGridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle7.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            this.dgvprd.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvprd.RowHeadersVisible = false;
            this.dgvprd.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvprd.Size = new Size(298, 351);
            this.dgvprd.TabIndex = 61;
            // 
            // CmbGrpName
            // 
            this.CmbGrpName.DisplayMember = "Text";
            this.CmbGrpName.DrawMode = DrawMode.OwnerDrawFixed;
            this.CmbGrpName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CmbGrpName.FormattingEnabled = true;
            this.CmbGrpName.ItemHeight = 14;
            this.CmbGrpName.Location = new Point(222, 25);
            this.CmbGrpName.Name = "CmbGrpName";
            this.CmbGrpName.Size = new Size(86, 20);
            this.CmbGrpName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CmbGrpName.TabIndex = 4;
            this.CmbGrpName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.CmbGrpName.WatermarkText = "Select Group";
            // 
            // txtPack
            // 
            this.txtPack.Border.Class = "TextBoxBorder";
            this.txtPack.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPack.CharacterCasing = CharacterCasing.Upper;
            this.txtPack.Location = new Point(222, 3);
            this.txtPack.MaxLength = 20;
            this.txtPack.Name = "txtPack";
            this.txtPack.Size = new Size(87, 20);
            this.txtPack.TabIndex = 2;
            this.txtPack.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPack.WatermarkText = "Packing";
            // 
            // txtMfgName
            // 
            this.txtMfgName.Border.Class = "TextBoxBorder";
            this.txtMfgName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMfgName.CharacterCasing = CharacterCasing.Upper;
            this.txtMfgName.FocusHighlightColor = Color.FromArgb(255, 224, 192);
            this.txtMfgName.FocusHighlightEnabled = true;
            this.txtMfgName.Location = new Point(4, 25);
            this.txtMfgName.Name = "txtMfgName";
            this.txtMfgName.Size = new Size(215, 20);
            this.txtMfgName.TabIndex = 230;
            this.txtMfgName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtMfgName.WatermarkText = "Manufacture Name";
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelX7.Location = new Point(206, 105);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new Size(41, 19);
            this.labelX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.labelX7.TabIndex = 227;
            this.labelX7.Text = "Rack :";
            this.labelX7.TextAlignment = StringAlignment.Far;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelX6.Location = new Point(107, 105);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new Size(37, 19);
            this.labelX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.labelX6.TabIndex = 226;
            this.labelX6.Text = "Box :";
            this.labelX6.TextAlignment = StringAlignment.Far;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelX2.Location = new Point(6, 105);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(38, 19);
            this.labelX2.TabIndex = 225;
            this.labelX2.Text = "Unit :";
            this.labelX2.TextAlignment = StringAlignment.Far;
            // 
            // panel_Check
            // 
            this.panel_Check.CanvasColor = SystemColors.Control;
            this.panel_Check.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_Check.Controls.Add(this.chkKeepStk);
            this.panel_Check.Controls.Add(this.chkTaxBDisc);
            this.panel_Check.Controls.Add(this.chkAlwDisc);
            this.panel_Check.Location = new Point(2, 129);
            this.panel_Check.Name = "panel_Check";
            this.panel_Check.Size = new Size(308, 23);
            this.panel_Check.Style.Alignment = StringAlignment.Center;
            this.panel_Check.Style.BackColor1.Color = Color.FromArgb(255, 192, 192);
            this.panel_Check.Style.BackColor2.Color = Color.FromArgb(255, 192, 192);
            this.panel_Check.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Check.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Check.Style.GradientAngle = 90;
            this.panel_Check.TabIndex = 103;
            // 
            // chkKeepStk
            // 
            this.chkKeepStk.BackgroundStyle.Class = "";
            this.chkKeepStk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkKeepStk.Dock = DockStyle.Fill;
            this.chkKeepStk.Location = new Point(224, 0);
            this.chkKeepStk.Name = "chkKeepStk";
            this.chkKeepStk.Size = new Size(84, 23);
            this.chkKeepStk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkKeepStk.TabIndex = 60;
            this.chkKeepStk.Text = "Keep Stock";
            // 
            // chkTaxBDisc
            // 
            this.chkTaxBDisc.BackgroundStyle.Class = "";
            this.chkTaxBDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkTaxBDisc.Dock = DockStyle.Left;
            this.chkTaxBDisc.Location = new Point(100, 0);
            this.chkTaxBDisc.Name = "chkTaxBDisc";
            this.chkTaxBDisc.Size = new Size(124, 23);
            this.chkTaxBDisc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkTaxBDisc.TabIndex = 59;
            this.chkTaxBDisc.Text = "Tax Before Discount";
            // 
            // chkAlwDisc
            // 
            this.chkAlwDisc.BackgroundStyle.Class = "";
            this.chkAlwDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkAlwDisc.Dock = DockStyle.Left;
            this.chkAlwDisc.Location = new Point(0, 0);
            this.chkAlwDisc.Name = "chkAlwDisc";
            this.chkAlwDisc.Size = new Size(100, 23);
            this.chkAlwDisc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkAlwDisc.TabIndex = 58;
            this.chkAlwDisc.Text = "Allow Discount";
            // 
            // txtUnit
            // 
            this.txtUnit.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUnit.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtUnit.Location = new Point(47, 105);
            this.txtUnit.MaxValue = 99999999;
            this.txtUnit.MinValue = 1;
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.ShowUpDown = true;
            this.txtUnit.Size = new Size(57, 20);
            this.txtUnit.TabIndex = 7;
            this.txtUnit.Value = 1;
            this.txtUnit.WatermarkText = "Unit";
            // 
            // txtBox
            // 
            this.txtBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtBox.Location = new Point(148, 105);
            this.txtBox.MaxValue = 99999;
            this.txtBox.Name = "txtBox";
            this.txtBox.ShowUpDown = true;
            this.txtBox.Size = new Size(57, 20);
            this.txtBox.TabIndex = 8;
            this.txtBox.WatermarkText = "B ox";
            // 
            // txtSRack
            // 
            this.txtSRack.Border.Class = "TextBoxBorder";
            this.txtSRack.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSRack.CharacterCasing = CharacterCasing.Upper;
            this.txtSRack.Location = new Point(250, 105);
            this.txtSRack.MaxLength = 20;
            this.txtSRack.Name = "txtSRack";
            this.txtSRack.Size = new Size(59, 20);
            this.txtSRack.TabIndex = 9;
            this.txtSRack.WatermarkText = "Rack";
            // 
            // txtRemark
            // 
            this.txtRemark.Border.Class = "TextBoxBorder";
            this.txtRemark.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRemark.Location = new Point(4, 68);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new Size(305, 35);
            this.txtRemark.TabIndex = 6;
            this.txtRemark.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtRemark.WatermarkText = "Remarks";
            // 
            // txtUBarcode
            // 
            this.txtUBarcode.Border.Class = "TextBoxBorder";
            this.txtUBarcode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUBarcode.CharacterCasing = CharacterCasing.Upper;
            this.txtUBarcode.Location = new Point(4, 46);
            this.txtUBarcode.MaxLength = 15;
            this.txtUBarcode.Name = "txtUBarcode";
            this.txtUBarcode.Size = new Size(305, 20);
            this.txtUBarcode.TabIndex = 5;
            this.txtUBarcode.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtUBarcode.WatermarkText = "UAN Bar Code/Product Code";
            // 
            // txtPrd
            // 
            this.txtPrd.Border.Class = "TextBoxBorder";
            this.txtPrd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrd.CharacterCasing = CharacterCasing.Upper;
            this.txtPrd.Location = new Point(4, 3);
            this.txtPrd.MaxLength = 50;
            this.txtPrd.Name = "txtPrd";
            this.txtPrd.Size = new Size(215, 20);
            this.txtPrd.TabIndex = 1;
            this.txtPrd.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPrd.WatermarkText = "Product Name";
            // 
            // panelPrdDown
            // 
            this.panelPrdDown.CanvasColor = SystemColors.Control;
            this.panelPrdDown.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPrdDown.Controls.Add(this.panelPrdSrchMfg);
            this.panelPrdDown.Controls.Add(this.panelPrdSrchTax);
            this.panelPrdDown.Controls.Add(this.panelPrdSrchRack);
            this.panelPrdDown.Dock = DockStyle.Bottom;
            this.panelPrdDown.Location = new Point(0, 351);
            this.panelPrdDown.Name = "panelPrdDown";
            this.panelPrdDown.Size = new Size(298, 20);
            this.panelPrdDown.Style.Alignment = StringAlignment.Center;
            this.panelPrdDown.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelPrdDown.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelPrdDown.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPrdDown.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPrdDown.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPrdDown.Style.GradientAngle = 90;
            this.panelPrdDown.TabIndex = 234;
            // 
            // panelPrdSrchMfg
            // 
            this.panelPrdSrchMfg.CanvasColor = SystemColors.Control;
            this.panelPrdSrchMfg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPrdSrchMfg.Dock = DockStyle.Fill;
            this.panelPrdSrchMfg.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.panelPrdSrchMfg.Location = new Point(0, 0);
            this.panelPrdSrchMfg.Name = "panelPrdSrchMfg";
            this.panelPrdSrchMfg.Size = new Size(143, 20);
            this.panelPrdSrchMfg.Style.BackColor1.Color = Color.PaleGreen;
            this.panelPrdSrchMfg.Style.BackColor2.Color = Color.FromArgb(128, 255, 128);
            this.panelPrdSrchMfg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPrdSrchMfg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPrdSrchMfg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPrdSrchMfg.Style.GradientAngle = 90;
            this.panelPrdSrchMfg.TabIndex = 0;
            // 
            // panelPrdSrchTax
            // 
            this.panelPrdSrchTax.CanvasColor = SystemColors.Control;
            this.panelPrdSrchTax.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPrdSrchTax.Dock = DockStyle.Right;
            this.panelPrdSrchTax.Font = new Font("Arial", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.panelPrdSrchTax.Location = new Point(143, 0);
            this.panelPrdSrchTax.Name = "panelPrdSrchTax";
            this.panelPrdSrchTax.Size = new Size(87, 20);
            this.panelPrdSrchTax.Style.Alignment = StringAlignment.Center;
            this.panelPrdSrchTax.Style.BackColor1.Color = Color.LightCyan;
            this.panelPrdSrchTax.Style.BackColor2.Color = Color.Cyan;
            this.panelPrdSrchTax.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPrdSrchTax.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPrdSrchTax.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPrdSrchTax.Style.GradientAngle = 90;
            this.panelPrdSrchTax.TabIndex = 2;
            // 
            // panelPrdSrchRack
            // 
            this.panelPrdSrchRack.CanvasColor = SystemColors.Control;
            this.panelPrdSrchRack.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPrdSrchRack.Dock = DockStyle.Right;
            this.panelPrdSrchRack.Font = new Font("Arial", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.panelPrdSrchRack.Location = new Point(230, 0);
            this.panelPrdSrchRack.Name = "panelPrdSrchRack";
            this.panelPrdSrchRack.Size = new Size(68, 20);
            this.panelPrdSrchRack.Style.Alignment = StringAlignment.Center;
            this.panelPrdSrchRack.Style.BackColor1.Color = Color.LemonChiffon;
            this.panelPrdSrchRack.Style.BackColor2.Color = Color.Yellow;
            this.panelPrdSrchRack.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPrdSrchRack.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPrdSrchRack.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPrdSrchRack.Style.GradientAngle = 90;
            this.panelPrdSrchRack.TabIndex = 1;
            this.panelPrdSrchRack.Text = " ";
            // 
            // dgvLocalSupl
            // 
            this.dgvLocalSupl.AllowUserToAddRows = false;
            this.dgvLocalSupl.AllowUserToDeleteRows = false;
            this.dgvLocalSupl.AllowUserToResizeColumns = false;
            this.dgvLocalSupl.AllowUserToResizeRows = false;
            this.dgvLocalSupl.BackgroundColor = Color.FromArgb(175, 210, 255);
            this.dgvLocalSupl.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = SystemColors.Control;
            dataGridViewCellStyle8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle8.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            this.dgvLocalSupl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = SystemColors.Window;
            dataGridViewCellStyle9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle9.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.False;
            this.dgvLocalSupl.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvLocalSupl.Dock = DockStyle.Fill;
            this.dgvLocalSupl.GridColor = Color.FromArgb(170, 170, 170);
            this.dgvLocalSupl.Location = new Point(0, 0);
            this.dgvLocalSupl.Name = "dgvLocalSupl";
            this.dgvLocalSupl.ReadOnly = true;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = SystemColors.Control;
            dataGridViewCellStyle10.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle10.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.True;
            this.dgvLocalSupl.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvLocalSupl.RowHeadersVisible = false;
            this.dgvLocalSupl.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvLocalSupl.Size = new Size(298, 371);
            this.dgvLocalSupl.TabIndex = 209;
            // 
            // panelOrdSuplName
            // 
            this.panelOrdSuplName.CanvasColor = SystemColors.Control;
            this.panelOrdSuplName.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelOrdSuplName.Controls.Add(this.DGV_Prd);
            this.panelOrdSuplName.Controls.Add(this.dgvSupl);
            this.panelOrdSuplName.Controls.Add(this.panelSuplPrdDown);
            this.panelOrdSuplName.Dock = DockStyle.Right;
            this.panelOrdSuplName.Location = new Point(671, 36);
            this.panelOrdSuplName.Name = "panelOrdSuplName";
            this.panelOrdSuplName.Size = new Size(290, 371);
            this.panelOrdSuplName.Style.Alignment = StringAlignment.Center;
            this.panelOrdSuplName.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelOrdSuplName.Style.BackColor2.Color = Color.White;
            this.panelOrdSuplName.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelOrdSuplName.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelOrdSuplName.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelOrdSuplName.Style.GradientAngle = 90;
            this.panelOrdSuplName.TabIndex = 233;
            this.panelOrdSuplName.Visible = false;
            // 
            // DGV_Prd
            // 
            this.DGV_Prd.AllowUserToAddRows = false;
            this.DGV_Prd.AllowUserToDeleteRows = false;
            this.DGV_Prd.AllowUserToResizeColumns = false;
            this.DGV_Prd.AllowUserToResizeRows = false;
            this.DGV_Prd.BackgroundColor = Color.FromArgb(175, 210, 255);
            this.DGV_Prd.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = SystemColors.Control;
            dataGridViewCellStyle11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle11.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.True;
            this.DGV_Prd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = SystemColors.Window;
            dataGridViewCellStyle12.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle12.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle12.WrapMode = DataGridViewTriState.False;
            this.DGV_Prd.DefaultCellStyle = dataGridViewCellStyle12;
            this.DGV_Prd.Dock = DockStyle.Fill;
            this.DGV_Prd.GridColor = Color.FromArgb(170, 170, 170);
            this.DGV_Prd.Location = new Point(0, 0);
            this.DGV_Prd.Name = "DGV_Prd";
            this.DGV_Prd.ReadOnly = true;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = SystemColors.Control;
            dataGridViewCellStyle13.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle13.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = DataGridViewTriState.True;
            this.DGV_Prd.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.DGV_Prd.RowHeadersVisible = false;
            this.DGV_Prd.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DGV_Prd.Size = new Size(290, 353);
            this.DGV_Prd.TabIndex = 208;
            this.DGV_Prd.CellFormatting += new DataGridViewCellFormattingEventHandler(this.DGV_Prd_CellFormatting);
            this.DGV_Prd.KeyPress += new KeyPressEventHandler(this.DGV_Prd_KeyPress);
            // 
            // dgvSupl
            // 
            this.dgvSupl.AllowUserToAddRows = false;
            this.dgvSupl.AllowUserToDeleteRows = false;
            this.dgvSupl.AllowUserToResizeColumns = false;
            this.dgvSupl.AllowUserToResizeRows = false;
            this.dgvSupl.BackgroundColor = Color.FromArgb(175, 210, 255);
            this.dgvSupl.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = SystemColors.Control;
            dataGridViewCellStyle14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle14.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = DataGridViewTriState.True;
            this.dgvSupl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = SystemColors.Window;
            dataGridViewCellStyle15.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle15.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle15.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle15.WrapMode = DataGridViewTriState.False;
            this.dgvSupl.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvSupl.Dock = DockStyle.Fill;
            this.dgvSupl.GridColor = Color.FromArgb(170, 170, 170);
            this.dgvSupl.Location = new Point(0, 0);
            this.dgvSupl.Name = "dgvSupl";
            this.dgvSupl.ReadOnly = true;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = SystemColors.Control;
            dataGridViewCellStyle16.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle16.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = DataGridViewTriState.True;
            this.dgvSupl.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvSupl.RowHeadersVisible = false;
            this.dgvSupl.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSupl.Size = new Size(290, 353);
            this.dgvSupl.TabIndex = 207;
            // 
            // panelSuplPrdDown
            // 
            this.panelSuplPrdDown.CanvasColor = SystemColors.Control;
            this.panelSuplPrdDown.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSuplPrdDown.Dock = DockStyle.Bottom;
            this.panelSuplPrdDown.Location = new Point(0, 353);
            this.panelSuplPrdDown.Name = "panelSuplPrdDown";
            this.panelSuplPrdDown.Size = new Size(290, 18);
            this.panelSuplPrdDown.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSuplPrdDown.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelSuplPrdDown.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSuplPrdDown.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSuplPrdDown.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSuplPrdDown.Style.GradientAngle = 90;
            this.panelSuplPrdDown.TabIndex = 233;
            // 
            // panelSuplNameTown
            // 
            this.panelSuplNameTown.CanvasColor = SystemColors.Control;
            this.panelSuplNameTown.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSuplNameTown.Controls.Add(this.txtSrchPrdName);
            this.panelSuplNameTown.Controls.Add(this.txt_prdName);
            this.panelSuplNameTown.Dock = DockStyle.Top;
            this.panelSuplNameTown.Location = new Point(0, 18);
            this.panelSuplNameTown.Name = "panelSuplNameTown";
            this.panelSuplNameTown.Size = new Size(961, 18);
            this.panelSuplNameTown.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSuplNameTown.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelSuplNameTown.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSuplNameTown.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSuplNameTown.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSuplNameTown.Style.GradientAngle = 90;
            this.panelSuplNameTown.TabIndex = 232;
            // 
            // txtSrchPrdName
            // 
            this.txtSrchPrdName.Border.Class = "TextBoxBorder";
            this.txtSrchPrdName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSrchPrdName.CharacterCasing = CharacterCasing.Upper;
            this.txtSrchPrdName.Dock = DockStyle.Left;
            this.txtSrchPrdName.Location = new Point(0, 0);
            this.txtSrchPrdName.Name = "txtSrchPrdName";
            this.txtSrchPrdName.Size = new Size(298, 20);
            this.txtSrchPrdName.TabIndex = 11;
            this.txtSrchPrdName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtSrchPrdName.WatermarkText = "Local Products Name ";
            this.txtSrchPrdName.TextChanged += new EventHandler(this.txtSrchPrdName_TextChanged);
            this.txtSrchPrdName.KeyDown += new KeyEventHandler(this.txtSrchPrdName_KeyDown);
            this.txtSrchPrdName.KeyPress += new KeyPressEventHandler(this.txtSrchPrdName_KeyPress);
            // 
            // txt_prdName
            // 
            this.txt_prdName.Border.Class = "TextBoxBorder";
            this.txt_prdName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_prdName.ButtonCustom.Image = (Image)resources.GetObject("txt_prdName.ButtonCustom.Image");
            this.txt_prdName.CharacterCasing = CharacterCasing.Upper;
            this.txt_prdName.Dock = DockStyle.Right;
            this.txt_prdName.FocusHighlightColor = Color.FromArgb(255, 224, 192);
            this.txt_prdName.FocusHighlightEnabled = true;
            this.txt_prdName.Location = new Point(671, 0);
            this.txt_prdName.Name = "txt_prdName";
            this.txt_prdName.Size = new Size(290, 20);
            this.txt_prdName.TabIndex = 10;
            this.txt_prdName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txt_prdName.WatermarkText = "Online Supplier Products Name";
            this.txt_prdName.TextChanged += new EventHandler(this.txt_prdName_TextChanged);
            this.txt_prdName.KeyDown += new KeyEventHandler(this.txt_prdName_KeyDown);
            // 
            // panelEx17
            // 
            this.panelEx17.CanvasColor = SystemColors.Control;
            this.panelEx17.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx17.Controls.Add(this.txtLocalSuplName);
            this.panelEx17.Controls.Add(this.txtSuplName);
            this.panelEx17.Dock = DockStyle.Top;
            this.panelEx17.Location = new Point(0, 0);
            this.panelEx17.Name = "panelEx17";
            this.panelEx17.Size = new Size(961, 18);
            this.panelEx17.Style.Alignment = StringAlignment.Far;
            this.panelEx17.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx17.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx17.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx17.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx17.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx17.Style.GradientAngle = 90;
            this.panelEx17.TabIndex = 231;
            // 
            // txtLocalSuplName
            // 
            this.txtLocalSuplName.Border.Class = "TextBoxBorder";
            this.txtLocalSuplName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLocalSuplName.ButtonCustom.Image = (Image)resources.GetObject("txtLocalSuplName.ButtonCustom.Image");
            this.txtLocalSuplName.CharacterCasing = CharacterCasing.Upper;
            this.txtLocalSuplName.Dock = DockStyle.Left;
            this.txtLocalSuplName.FocusHighlightColor = Color.FromArgb(255, 224, 192);
            this.txtLocalSuplName.FocusHighlightEnabled = true;
            this.txtLocalSuplName.Location = new Point(0, 0);
            this.txtLocalSuplName.Name = "txtLocalSuplName";
            this.txtLocalSuplName.Size = new Size(298, 20);
            this.txtLocalSuplName.TabIndex = 9;
            this.txtLocalSuplName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtLocalSuplName.WatermarkText = "Local Supplier Name";
            this.txtLocalSuplName.TextChanged += new EventHandler(this.txtLocalSuplName_TextChanged);
            this.txtLocalSuplName.KeyPress += new KeyPressEventHandler(this.txtLocalSuplName_KeyPress);
            // 
            // txtSuplName
            // 
            this.txtSuplName.Border.Class = "TextBoxBorder";
            this.txtSuplName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSuplName.ButtonCustom.Image = (Image)resources.GetObject("txtSuplName.ButtonCustom.Image");
            this.txtSuplName.CharacterCasing = CharacterCasing.Upper;
            this.txtSuplName.Dock = DockStyle.Right;
            this.txtSuplName.FocusHighlightColor = Color.FromArgb(255, 224, 192);
            this.txtSuplName.FocusHighlightEnabled = true;
            this.txtSuplName.Location = new Point(671, 0);
            this.txtSuplName.Name = "txtSuplName";
            this.txtSuplName.Size = new Size(290, 20);
            this.txtSuplName.TabIndex = 8;
            this.txtSuplName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtSuplName.WatermarkText = "Online Supplier Name";
            this.txtSuplName.TextChanged += new EventHandler(this.txtSuplName_TextChanged);
            this.txtSuplName.KeyDown += new KeyEventHandler(this.txtSuplName_KeyDown);
            this.txtSuplName.KeyPress += new KeyPressEventHandler(this.txtSuplName_KeyPress);
            // 
            // panelSuplTop
            // 
            this.panelSuplTop.CanvasColor = SystemColors.Control;
            this.panelSuplTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSuplTop.Controls.Add(this.panelOnlineSuplName);
            this.panelSuplTop.Controls.Add(this.panellocSuplName);
            this.panelSuplTop.Dock = DockStyle.Top;
            this.panelSuplTop.Location = new Point(0, 0);
            this.panelSuplTop.Name = "panelSuplTop";
            this.panelSuplTop.Size = new Size(961, 18);
            this.panelSuplTop.Style.Alignment = StringAlignment.Center;
            this.panelSuplTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSuplTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelSuplTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSuplTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSuplTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSuplTop.Style.GradientAngle = 90;
            this.panelSuplTop.TabIndex = 232;
            // 
            // panelOnlineSuplName
            // 
            this.panelOnlineSuplName.CanvasColor = SystemColors.Control;
            this.panelOnlineSuplName.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelOnlineSuplName.Dock = DockStyle.Right;
            this.panelOnlineSuplName.Location = new Point(671, 0);
            this.panelOnlineSuplName.Name = "panelOnlineSuplName";
            this.panelOnlineSuplName.Size = new Size(290, 18);
            this.panelOnlineSuplName.Style.BackColor1.Color = Color.FromArgb(255, 192, 192);
            this.panelOnlineSuplName.Style.BackColor2.Color = Color.White;
            this.panelOnlineSuplName.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelOnlineSuplName.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelOnlineSuplName.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelOnlineSuplName.Style.GradientAngle = 90;
            this.panelOnlineSuplName.TabIndex = 10033;
            // 
            // panellocSuplName
            // 
            this.panellocSuplName.CanvasColor = SystemColors.Control;
            this.panellocSuplName.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panellocSuplName.Dock = DockStyle.Left;
            this.panellocSuplName.Location = new Point(0, 0);
            this.panellocSuplName.Name = "panellocSuplName";
            this.panellocSuplName.Size = new Size(298, 18);
            this.panellocSuplName.Style.BackColor1.Color = Color.FromArgb(255, 192, 192);
            this.panellocSuplName.Style.BackColor2.Color = Color.White;
            this.panellocSuplName.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panellocSuplName.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panellocSuplName.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panellocSuplName.Style.GradientAngle = 90;
            this.panellocSuplName.TabIndex = 10032;
            // 
            // PanelStkButton
            // 
            this.PanelStkButton.CanvasColor = SystemColors.Control;
            this.PanelStkButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelStkButton.Controls.Add(this.btnSavePrd);
            this.PanelStkButton.Controls.Add(this.btnExit);
            this.PanelStkButton.Dock = DockStyle.Bottom;
            this.PanelStkButton.Location = new Point(0, 425);
            this.PanelStkButton.Name = "PanelStkButton";
            this.PanelStkButton.Size = new Size(961, 22);
            this.PanelStkButton.Style.Alignment = StringAlignment.Center;
            this.PanelStkButton.Style.BackColor1.Color = Color.FromArgb(255, 192, 192);
            this.PanelStkButton.Style.BackColor2.Color = Color.White;
            this.PanelStkButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelStkButton.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelStkButton.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelStkButton.Style.GradientAngle = 90;
            this.PanelStkButton.TabIndex = 233;
            // 
            // btnSavePrd
            // 
            this.btnSavePrd.AccessibleRole = AccessibleRole.PushButton;
            this.btnSavePrd.CallBasePaintBackground = true;
            this.btnSavePrd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSavePrd.Dock = DockStyle.Right;
            this.btnSavePrd.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            this.btnSavePrd.Location = new Point(811, 0);
            this.btnSavePrd.Name = "btnSavePrd";
            this.btnSavePrd.Size = new Size(75, 22);
            this.btnSavePrd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnSavePrd.TabIndex = 10;
            this.btnSavePrd.Text = "&Save";
            this.btnSavePrd.Click += new EventHandler(this.btnSavePrd_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = AccessibleRole.PushButton;
            this.btnExit.CallBasePaintBackground = true;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.Dock = DockStyle.Right;
            this.btnExit.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            this.btnExit.Location = new Point(886, 0);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(75, 22);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "&Cancel";
            // 
            // ProdMaping
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(961, 447);
            this.Controls.Add(this.panelBg);
            this.Controls.Add(this.panelSuplTop);
            this.Controls.Add(this.PanelStkButton);
            this.Name = "ProdMaping";
            this.Text = "Supplier Products Mapping";
            this.Load += new EventHandler(this.ProdMaping_Load);
            this.Shown += new EventHandler(this.ProdMaping_Shown);
            this.panelBg.ResumeLayout(false);
            ((ISupportInitialize)this.DgvPrdMap).EndInit();
            this.Panel_StockInfo.ResumeLayout(false);
            this.PanelStkTop.ResumeLayout(false);
            ((ISupportInitialize)this.dgvprd).EndInit();
            this.panel_Check.ResumeLayout(false);
            ((ISupportInitialize)this.txtUnit).EndInit();
            ((ISupportInitialize)this.txtBox).EndInit();
            this.panelPrdDown.ResumeLayout(false);
            ((ISupportInitialize)this.dgvLocalSupl).EndInit();
            this.panelOrdSuplName.ResumeLayout(false);
            ((ISupportInitialize)this.DGV_Prd).EndInit();
            ((ISupportInitialize)this.dgvSupl).EndInit();
            this.panelSuplNameTown.ResumeLayout(false);
            this.panelEx17.ResumeLayout(false);
            this.panelSuplTop.ResumeLayout(false);
            this.PanelStkButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.PanelEx panelBg;
        private DevComponents.DotNetBar.PanelEx panelEx17;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSuplName;
        private DevComponents.DotNetBar.PanelEx panelSuplNameTown;
        private DevComponents.DotNetBar.PanelEx panelOrdSuplName;
        /// <summary>
        /// Online supplier search results, which share panelOrdSuplName with DGV_Prd. Whichever
        /// grid was last brought to front is the one visible.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvSupl;
        /// <summary>
        /// Products of the chosen online supplier, bound to dvCompprdOrd.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_Prd;
        private DevComponents.DotNetBar.PanelEx Panel_StockInfo;
        private DevComponents.DotNetBar.PanelEx PanelStkTop;
        /// <summary>
        /// Local stock search results. Hidden columns such as sysprd and srack are still read from
        /// its rows.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvprd;
        private DevComponents.DotNetBar.Controls.ComboBoxEx CmbGrpName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPack;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMfgName;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.PanelEx panel_Check;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkKeepStk;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkTaxBDisc;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAlwDisc;
        private DevComponents.Editors.IntegerInput txtUnit;
        private DevComponents.Editors.IntegerInput txtBox;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSRack;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRemark;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUBarcode;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPrd;
        private DevComponents.DotNetBar.PanelEx panelPrdDown;
        private DevComponents.DotNetBar.PanelEx panelPrdSrchMfg;
        private DevComponents.DotNetBar.PanelEx panelPrdSrchTax;
        private DevComponents.DotNetBar.PanelEx panelPrdSrchRack;
        private DevComponents.DotNetBar.PanelEx panelSuplPrdDown;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSrchPrdName;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_prdName;
        private DevComponents.DotNetBar.PanelEx panelSuplTop;
        /// <summary>
        /// The mapping list. The user cannot add rows directly; rows are added only through
        /// AddNewRow, and cells are filled in code.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvPrdMap;
        private DataGridViewTextBoxColumn ColSlno;
        private DataGridViewTextBoxColumn colmysysprd;
        private DataGridViewTextBoxColumn colMyPrdName;
        private DataGridViewTextBoxColumn colMyPrdPack;
        private DataGridViewTextBoxColumn colSuplPrdName;
        private DataGridViewTextBoxColumn colSuplPrdPack;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn ColQnty;
        private DataGridViewTextBoxColumn colSuplSysprd;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLocalSuplName;
        /// <summary>
        /// Local supplier list bound to dvLocSupl. It occupies the same panel area as the stock
        /// grid, and each search hides the other grid.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvLocalSupl;
        private DevComponents.DotNetBar.PanelEx panelOnlineSuplName;
        private DevComponents.DotNetBar.PanelEx panellocSuplName;
        private DevComponents.DotNetBar.PanelEx PanelStkButton;
        private DevComponents.DotNetBar.ButtonX btnSavePrd;
        private DevComponents.DotNetBar.ButtonX btnExit;

    }
}
