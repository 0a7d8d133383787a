/*
 * Lists a branch's stock products, narrows them with a search-as-you-type box, shows products
 * stamped within a date range, and sends the full product list to a report preview. On load,
 * AllPrdShow fills the left grid and dvprd with every product of the branch. Each keystroke in the
 * search box edits the typed prefix gbstr, and prdsrch queries by that prefix and rebinds the left
 * grid. The box shows the matched name with the untyped tail selected. RowIndex is shared by the
 * arrow-key path, CellEnter and the left grid's formatting handler, which echoes that row into
 * panelTop.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

namespace Fenlevio.Inventory
{
    public partial class ProductPrint : Form
    {
        /// <summary>
        /// Row of dgvSrchPrd treated as highlighted: moved by UpDown, synced by CellEnter, reset to
        /// 0 after each typed key, and read by dgvSrchPrd_CellFormatting.
        /// </summary>
        int RowIndex = 0;
        /// <summary>
        /// prdsrch queries only while this is 0.
        /// </summary>
        int BarSearch = 0;
        /// <summary>
        /// Characters the user has actually typed, kept apart from txtPrdSrch.Text, which may hold
        /// a longer matched name; prdsrch searches with this as a LIKE prefix.
        /// </summary>
        string gbstr = "";

        /// <summary>
        /// Set by an Up or Down key so that the next typed character starts a fresh prefix instead
        /// of extending the old one.
        /// </summary>
        bool KeyUpDownPrdSrch;
        bool PrssBackSpace;

        Progress prg1 = new Progress();

        public ProductPrint()
        {
            InitializeComponent();
        }

        /// <summary>
        /// View over the full product table from AllPrdShow; prdsrch binds its own tables to the
        /// grid and leaves this unchanged, so Preview prints the full list.
        /// </summary>
        DataView dvprd = new DataView();

        bool shownflg;

        private void PrdAnalysis_Load(object sender, EventArgs e)
        {
            // The colour comes from the ColorR, ColorG and ColorB settings in "section", each
            // string converted to an int component.
            dgvprdDtls.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            dgvSrchPrd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            // Must run before the dates are set, because it also styles the left grid's columns.
            AllPrdShow();

            // GlobalFrmDt is parsed with the pattern in GlobalClass.Formats, so a mismatched
            // string throws here; the To date starts at the current time.
            MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.Value = DateTime.Now;
        }

        private void AllPrdShow()
        { 
            // The comma joins with mfgmast and StkGroup are inner joins, so a product whose mfgid
            // or stkgrpid has no match is left out. TMrp is mrp times clstk: 12.50 times 4 gives
            // 50.
            DataTable varGetPrd = new DataTable();

            SqlDataAdapter p = new SqlDataAdapter("select x.prdname, x.prdpack,x.unqbarcd,Staxid, MfgName,x.sysprd,x.txbfdis,x.saldis,x.Brnid,ssysid, MRP,mrp*clstk TMrp,retrate,stkrate,trnrate,rate1,rate2,prate,stkgrpname,altprd,srack,prdremark,clstk,x.mfgid,x.box,x.unitid,x.stkgrpid from (select prdname,prdpack,unqbarcd,sysprd, txbfdis,saldis,Brnid,stkgrpid,altprd,SRack,prdremark,clstk,mfgid,box,unitid"+
", mrp,retrate,stkrate,trnrate,rate1,rate2,prate from stockInfo where brnid=@brnid) x, mfgmast,StkGroup where mfgmast.MfgId = x.mfgid and StkGroup.StkGrpId = x.stkgrpid ", GlobalClassSqlSev.Sqlcon);
            p.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? "");
            p.Fill(varGetPrd);


            // dvprd and the grid share this one table, so columns added to it later by Preview
            // also show up in the grid.
            dvprd = new DataView(varGetPrd);
            dgvSrchPrd.DataSource = varGetPrd;

            ViewPrdListShow();
        }

        private void ProgFrmClose()
        {
            prg1.Close();
        }

        private void dgvprd_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Raised for each painted cell, so the count shown follows rebinding of the details
            // grid.
            lblMsg.Text = "Total Row(s) : " + dgvprdDtls.Rows.Count.ToString();
        }

        private void btn_PrPreview_Click(object sender, EventArgs e)
        {
            // Adding the same column name twice throws, so the three columns are added only on the
            // first preview of this table; AllPrdShow builds a fresh table without them.
            if (!dvprd.Table.Columns.Contains("CompName"))
            {

                dvprd.Table.Columns.Add("CompName", typeof(string));
                dvprd.Table.Columns.Add("CompTown", typeof(string));
                dvprd.Table.Columns.Add("AsOnDate", typeof(DateTime));
            }
            // Every row gets the same company name and town.
            foreach (DataRow r in dvprd.Table.Rows)
            {
                r["CompName"] = GlobalClass.CompanyName;
                r["CompTown"] = GlobalClass.CompanyTown;
            }

            // The grid gets these columns only while it is bound to dvprd's table; after a search
            // it shows a prdsrch table and the check skips the hiding.
            if (dgvSrchPrd.Columns.Contains("CompName"))
            {
                dgvSrchPrd.Columns["CompName"].Visible = false;
                dgvSrchPrd.Columns["CompTown"].Visible = false;
            }
            GlobalClass.PrintPreview(dvprd, "prdsumry.rpt");
        }

        private void cmbBatchPrdWise_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (shownflg)
            {
            }
        }

        private void PrdAnalysis_Shown(object sender, EventArgs e)
        {
            shownflg = true;
            txtPrdSrch.Focus();
        }

        private void cmbFilterType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (shownflg)
            {

            }
        }

        public void prdsrch()
        {
            DataTable varGetPrd = new DataTable();
            SqlDataAdapter p = new SqlDataAdapter();


            // With an empty prefix no query runs, varGetPrd stays empty, and the else branch hides
            // the grid.
            if (BarSearch == 0)
            {
            if (gbstr.Length > 0)
            {
                p = new SqlDataAdapter("select x.prdname, x.prdpack,x.unqbarcd,Staxid, MfgName,x.sysprd,x.txbfdis,x.saldis,x.Brnid,ssysid, x.mrp,mrp*clstk TMrp,retrate,stkrate,trnrate,rate1,rate2,prate,stkgrpname,altprd,srack,prdremark,clstk,x.mfgid,x.box,x.unitid,x.stkgrpid from (select prdname,prdpack,unqbarcd,sysprd, txbfdis,saldis,Brnid,stkgrpid,altprd,SRack,prdremark,clstk,mfgid,box,unitid"
                  + ", mrp,retrate,stkrate,trnrate,rate1,rate2,prate from stockInfo where brnid=@brnid and (prdname like @srch or unqbarcd like @srch)) x, mfgmast,StkGroup where mfgmast.MfgId = x.mfgid and StkGroup.StkGrpId = x.stkgrpid ", GlobalClassSqlSev.Sqlcon);
                p.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? "");
                // Prefix match on name or barcode: gbstr "PAR" becomes "PAR%".
                p.SelectCommand.Parameters.AddWithValue("@srch", gbstr + "%");
                p.Fill(varGetPrd);
            }

                // The grid is rebound only when something matched; on no match it is hidden and
                // txtPrdSrch keeps its old text.
                if (varGetPrd.Rows.Count > 0)
                {
                    dgvSrchPrd.DataSource = varGetPrd;
                    dgvSrchPrd.Visible = true;
                    // Because KeyPress marks keys handled, this assignment is one of the ways
                    // typed text reaches the box.
                    txtPrdSrch.Text = gbstr;

                    // ViewPrdListShow hides unitid, so a visible unitid column marks a freshly
                    // bound grid whose columns are not yet styled.
                    if (dgvSrchPrd.Rows.Count > 0 && dgvSrchPrd.Columns["unitid"].Visible == true)
                        ViewPrdListShow();
                }
                else
                    dgvSrchPrd.Visible = false;
            }

            // Cleared after every call, including one that ran no query.
            PrssBackSpace = false;
        }

        private void ViewPrdListShow()
        {

            // The column names used here must match the query in AllPrdShow and prdsrch; the
            // grid's name lookup ignores case, so "staxid" finds Staxid.
            if (dgvSrchPrd.Rows.Count > 0)
            {
                // This 80 is later overwritten by the width of 60 set further down.
                dgvSrchPrd.Columns["clstk"].Width = 80;
                dgvSrchPrd.Columns["clstk"].DisplayIndex = 11;
                dgvSrchPrd.Columns["prdpack"].Visible = true;
                dgvSrchPrd.Columns["prdname"].HeaderText = "Products";
                dgvSrchPrd.Columns["TMrp"].HeaderText = "TotalMRP";

                dgvSrchPrd.Columns["prdpack"].Width = 60;
                dgvSrchPrd.Columns["mrp"].Width = 60;
                dgvSrchPrd.Columns["TMrp"].Width = 80;
                dgvSrchPrd.Columns["prdpack"].HeaderText = "Pack";

                dgvSrchPrd.Columns["unqbarcd"].Visible = false;
                dgvSrchPrd.Columns["staxid"].Visible = false;
                dgvSrchPrd.Columns["mfgname"].Visible = false;

                dgvSrchPrd.Columns["sysprd"].Visible = false;
                dgvSrchPrd.Columns["txbfdis"].Visible = false;
                dgvSrchPrd.Columns["saldis"].Visible = false;
                dgvSrchPrd.Columns["Brnid"].Visible = false;
                dgvSrchPrd.Columns["ssysid"].Visible = false;
                dgvSrchPrd.Columns["mrp"].Visible = true;
                dgvSrchPrd.Columns["retrate"].Visible = false;
                dgvSrchPrd.Columns["stkrate"].Visible = false;
                dgvSrchPrd.Columns["trnrate"].Visible = false;
                dgvSrchPrd.Columns["rate1"].Visible = false;
                dgvSrchPrd.Columns["rate2"].Visible = false;
                dgvSrchPrd.Columns["prate"].Visible = false;
                dgvSrchPrd.Columns["stkgrpName"].Visible = false;
                dgvSrchPrd.Columns["Altprd"].Visible = false;
                dgvSrchPrd.Columns["SRack"].Visible = false;
                dgvSrchPrd.Columns["prdRemark"].Visible = false;
                dgvSrchPrd.Columns["clstk"].Visible = true;


                dgvSrchPrd.Columns["clstk"].Width = 60;
                dgvSrchPrd.Columns["clstk"].HeaderText = "Stock";
                // The format has no digits after the point, so stock shows as whole units.
                dgvSrchPrd.Columns["clstk"].DefaultCellStyle.Format = "#######.";

                // Two fixed decimals: 1234.5 shows as "1234.50".
                dgvSrchPrd.Columns["TMrp"].DefaultCellStyle.Format = "#######.00";
                dgvSrchPrd.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSrchPrd.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvSrchPrd.Columns["TMrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


                dgvSrchPrd.Columns["mfgid"].Visible = false;
                dgvSrchPrd.Columns["box"].Visible = false;
                dgvSrchPrd.Columns["unitid"].Visible = false;
                dgvSrchPrd.Columns["stkgrpid"].Visible = false;
                dgvSrchPrd.Columns["prdname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                lblMsg.Text = "Total Row(s) : " + dgvSrchPrd.Rows.Count.ToString();
            }
        }

        private void txtPrdSrch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Runs before the prefix logic, so any key GlobalClass.LockCharacter marks as handled
            // is still added to gbstr below.
            GlobalClass.LockCharacter(e);

            // After arrow navigation the old prefix is dropped: the next letter begins a new
            // search.
            if (KeyUpDownPrdSrch == true)
            {
                gbstr = "";
                KeyUpDownPrdSrch = false;
            }

            if (e.KeyChar != '\r')
            {
                // An empty box, for example after Clear, also resets the prefix.
                if (txtPrdSrch.Text.Trim() == "")
                {
                    gbstr = "";
                }

                // Backspace (char 8) removes the last typed character, so "PARA" becomes "PAR"; on
                // an empty prefix nothing changes.
                if (e.KeyChar == 8)
                {
                    if (gbstr.Length > 0)
                    {
                        gbstr = gbstr.Substring(0, gbstr.Length - 1);
                        PrssBackSpace = true;
                    }
                }
                else
                    gbstr += e.KeyChar.ToString();

                prdsrch();
                // Keeps the textbox from inserting the character itself; the text is set only by
                // prdsrch or the branch below.
                e.Handled = true;

                if (txtPrdSrch.Text.Length > 0)
                {
                    // Selects the part of the matched name beyond the prefix: text "PARACET" with
                    // gbstr "PAR" gives start 3, length 4, so the next key replaces that tail.
                    if (txtPrdSrch.Text.Length >= gbstr.Length)
                    {
                        txtPrdSrch.SelectionStart = gbstr.Length;
                        txtPrdSrch.SelectionLength = txtPrdSrch.Text.Length - gbstr.Length;
                    }
                    else
                    {
                        // When the text is shorter than the prefix, as after a search with no
                        // match, the box is reset to the prefix with the caret at its end.
                        txtPrdSrch.Text = gbstr;
                        txtPrdSrch.SelectionStart = gbstr.Length;
                    }
                }
                // A new search puts the highlight back on the first row.
                RowIndex = 0;
            }

            else if (e.KeyChar == '\r')
            {
                ShowPrdDtls();
            }
        }

        private void ShowPrdDtls()
        {

        }

        /// <summary>
        /// Applies only when the details grid has rows, and then needs columns named rcvdt, invno,
        /// batchno, rqty, clbal and the others below, or the name lookup returns null.
        /// </summary>
        private void GridPrdDtlsStyle()
        {
            if (dgvprdDtls.Rows.Count > 0)
            {
                dgvprdDtls.Columns["ColSelect"].Visible = false;
                dgvprdDtls.Columns["rcvdt"].DisplayIndex = 0;
                dgvprdDtls.Columns["invno"].DisplayIndex = 1;
                dgvprdDtls.Columns["batchno"].DisplayIndex = 2;
                dgvprdDtls.Columns["mrp"].DisplayIndex = 3;
                dgvprdDtls.Columns["rqty"].DisplayIndex = 4;
                dgvprdDtls.Columns["rfree"].DisplayIndex = 5;
                dgvprdDtls.Columns["iqty"].DisplayIndex = 6;
                dgvprdDtls.Columns["iFree"].DisplayIndex = 7;
                dgvprdDtls.Columns["clbal"].DisplayIndex = 8;
                dgvprdDtls.Columns["stkrem"].DisplayIndex = 9;

                dgvprdDtls.Columns["rno"].Visible = false;
                dgvprdDtls.Columns["invno"].HeaderText = "VoucherNo";
                dgvprdDtls.Columns["invno"].Width = 80;
                dgvprdDtls.Columns["rcvdt"].Width = 80;
                dgvprdDtls.Columns["rcvdt"].HeaderText = "Date";
                dgvprdDtls.Columns["name"].HeaderText = "Name";
                dgvprdDtls.Columns["name"].Width = 150;
                dgvprdDtls.Columns["town"].HeaderText = "Town";
                dgvprdDtls.Columns["town"].Width = 100;
                dgvprdDtls.Columns["town"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                
                dgvprdDtls.Columns["sysrec"].Visible = false;
                dgvprdDtls.Columns["batchno"].HeaderText = "Batch";
                dgvprdDtls.Columns["batchno"].Width = 60;
                dgvprdDtls.Columns["expmnth"].HeaderText = "Exp";
                dgvprdDtls.Columns["expmnth"].Width = 50;
                dgvprdDtls.Columns["expmnth"].Visible = false;
                dgvprdDtls.Columns["mrp"].HeaderText = "Mrp";
                dgvprdDtls.Columns["mrp"].Width = 60;
                dgvprdDtls.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


                dgvprdDtls.Columns["rqty"].HeaderText = "R.Qty";
                dgvprdDtls.Columns["rqty"].Width = 50;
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
            }
        }
        #region AllGrid
        /// <summary>
        /// Only Grid's row count is read; the current cell is always moved in dgvSrchPrd.
        /// </summary>
        private void UpDown(DataGridViewX Grid, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                // Down stops at the last row: with 5 rows and RowIndex 4 it stays 4.
                if (RowIndex != Grid.Rows.Count - 1) RowIndex = RowIndex + 1;
                else RowIndex = Grid.Rows.Count - 1;

            }
            else if (e.KeyCode == Keys.Up)
            {
                if (RowIndex != 0) RowIndex = RowIndex - 1;
                else RowIndex = 0;
            }

            // With nothing typed and an empty box there is no list to navigate, so the selection
            // is left alone.
            if (gbstr == "")
            {
                if (txtPrdSrch.Text == "")
                {
                    gbstr = "";
                    return;
                }
            }

            

            // KeyDown sees Enter before KeyPress does; this only stops early on an empty box, and
            // KeyPress then calls ShowPrdDtls.
            if (e.KeyCode == Keys.Return)
            {
                if (txtPrdSrch.Text == "")
                {
                    gbstr = "";
                    return;
                }

            }

            // Restores the selected tail beyond the prefix, then moves the grid's current cell,
            // which raises CellEnter and sets RowIndex again.
            if (gbstr.Length > 0 && txtPrdSrch.Text.Length > 0 && txtPrdSrch.Text.Length >= gbstr.Length)
            {
                txtPrdSrch.SelectionStart = gbstr.Length;
                txtPrdSrch.SelectionLength = txtPrdSrch.Text.Length - gbstr.Length;
                dgvSrchPrd.CurrentCell = dgvSrchPrd.Rows[RowIndex].Cells["prdname"];
            }
            else
                txtPrdSrch.SelectionStart = 0;

        }
        #endregion
        private void txtPrdSrch_KeyDown(object sender, KeyEventArgs e)
        {

            // Arrows raise KeyDown but no KeyPress, so the flag waits for the next character.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
                KeyUpDownPrdSrch = true;

            UpDown(dgvSrchPrd, e);

            // With no typed prefix, any completion text left in the box is cleared.
            if (gbstr.Length == 0)
                txtPrdSrch.Text = "";
        }

        /// <summary>
        /// gbstr is not reset here; the next KeyPress sees the empty box and clears it.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            dgvprdDtls.DataSource = null;
            txtPrdSrch.Text = "";
            txtPrdSrch.Focus();
            panelTop.Text = "";
        }

        private void txtPrdSrch_TextChanged(object sender, EventArgs e)
        {

        }

        private void dgvSrchPrd_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Uses the shared RowIndex rather than e.RowIndex, so panelTop shows the highlighted
            // row as "name, pack" on every cell paint.
            if (dgvSrchPrd.Rows[RowIndex].Cells["prdname"].Value != null)
                panelTop.Text = dgvSrchPrd.Rows[RowIndex].Cells["prdname"].Value.ToString() + ", "
                    + dgvSrchPrd.Rows[RowIndex].Cells["prdPack"].Value.ToString();
            else
                panelTop.Text = "";
        }

        private void dgvSrchPrd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ShowPrdDtls();
        }

        private void dgvSrchPrd_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Keeps RowIndex in step when the user clicks or moves inside the grid, so the
            // keyboard path starts from that row.
            RowIndex = dgvSrchPrd.CurrentRow.Index;
        }

        private void PrdSummary_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Escape is caught here wherever focus is.
            if (e.KeyCode == Keys.Escape)
            {
                if (dgvprdDtls.Visible)
                {
                    dgvprdDtls.Visible = false;
                    dgvSrchPrd.Visible = true;
                }
            }
        }

        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            // Reloads the full branch list and rebuilds dvprd, dropping any search and any columns
            // Preview added.
            AllPrdShow();
        }

        private void dgvSrchPrd_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only the header of the ColChk check column triggers GlobalClass.AllCheck; other
            // headers are ignored.
            if (e.ColumnIndex == this.dgvSrchPrd.Columns["ColChk"].Index)
            {
                GlobalClass.AllCheck(dgvSrchPrd, "ColChk");
            }
        }

        private delegate void MyDelegate();



        private void btnNewCreate_Click(object sender, EventArgs e)
        {

  
   // The upper bound is the day after the To date, so all of the To day is included: From and To
   // both set to one day return rows from its midnight up to the next midnight. Style 103 gives
   // the date text; style 100 ends in the time, so RIGHT 7 plus LTRIM yields text such as
   // "9:15PM". Newest rows come first.
   SqlDataAdapter p = new SqlDataAdapter("select  prdname,prdpack,MRP,convert(nvarchar(10), usrdt,103) as Date,LTRIM(RIGHT(CONVERT(VARCHAR(20), usrdt, 100), 7)) as Time from stockInfo where brnid=@brnid and usrdt>=@fdt and usrdt<dateadd(day,1,@tdt)  order by usrdt desc" , GlobalClassSqlSev.Sqlcon);
    p.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? "");
    // Both bounds are passed as the text GlobalClass.YYYY_MM_DD builds from each date control.
    p.SelectCommand.Parameters.AddWithValue("@fdt", (object)GlobalClass.YYYY_MM_DD(MskFDt) ?? "");
    p.SelectCommand.Parameters.AddWithValue("@tdt", (object)GlobalClass.YYYY_MM_DD(MskTDt) ?? "");
    DataTable stocksum = new DataTable();
    p.Fill(stocksum);
    dgvprdDtls.DataSource = stocksum;

   
      // The designer's ColSelect column stays in this grid beside the query columns.
      if (dgvprdDtls.Rows.Count > 0)
            {
              
                dgvprdDtls.Columns["prdname"].HeaderText = "Products";
                dgvprdDtls.Columns["prdname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvprdDtls.Columns["prdname"].MinimumWidth = 150;

                dgvprdDtls.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvprdDtls.Columns["prdPack"].HeaderText = "Pack";
            }

        }

        private void panelTop_Click(object sender, EventArgs e)
        {

        }

              }
}
