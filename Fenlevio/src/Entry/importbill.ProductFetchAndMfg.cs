/*
 * Matches an imported invoice file against local records and supports the product and manufacturer
 * pickers used while entering it. LoadInvoiceFile reads the CSV into the shared DtAll and DvDtAll
 * and binds distinct invoice rows to dgvCust. It then fills each row's supplier cells from
 * impdata, and ShowEnteredBills colours rows whose invoice already exists in invmaster. The
 * product handlers search stockinfo word by word or by prefix and open Panel_StockInfo for
 * picking, creating (flgPrd = 1) or editing (flgPrd = 0) an item. The manufacturer handlers filter
 * the cached dtLoginCompMfg table into DgvMfg and keep mfgid, gbstr, GlobStr and SelRowIndex in
 * step with keyboard moves.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;

namespace Fenlevio.Entry
{
    public partial class importbill : Form
    {
        /// <summary>
        /// Runs one invmaster query per supplier-matched row of dgvCust, so it belongs after
        /// LoadInvoiceFile has filled clmSuplId. A match needs the same branch, accounting year,
        /// supplier, date and trimmed number, with vctype 5 or 11.
        /// </summary>
        private void ShowEnteredBills()
        {
            SqlDataAdapter SqlAdptr = new SqlDataAdapter();
            DataTable GetChkBills = new DataTable();
            for (int i = 0; i < dgvCust.Rows.Count; i++)
            {
                // Rows with no matched supplier are skipped and keep their current colour.
                if (dgvCust.Rows[i].Cells["clmSuplId"].Value != null)
                {
                    SqlAdptr = new SqlDataAdapter("select vctype,invno from invmaster where brnid=@brnid and acyear=@acyear and fn_sysid=@fnsysid and invdt=@invdt and invno=@invno and vctype in (5,11)", GlobalClassSqlSev.Sqlcon);
                    SqlAdptr.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                    SqlAdptr.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
                    SqlAdptr.SelectCommand.Parameters.AddWithValue("@fnsysid", dgvCust.Rows[i].Cells["clmSuplId"].Value.ToString());
                    // The grid holds dates as day-month-year text, and the query compares them in
                    // the year-month-day form returned by DDMMYYYY2YYYYMMDD.
                    SqlAdptr.SelectCommand.Parameters.AddWithValue("@invdt", GlobalClass.DDMMYYYY2YYYYMMDD(dgvCust.Rows[i].Cells["invdt"].Value.ToString()).ToString());
                    SqlAdptr.SelectCommand.Parameters.AddWithValue("@invno", dgvCust.Rows[i].Cells["invno"].Value.ToString().Trim());
                    GetChkBills = new DataTable();
                    SqlAdptr.Fill(GetChkBills);
                    if (GetChkBills.Rows.Count > 0)
                    {
                        // Only the first returned row decides the colour: vctype 5 gives light
                        // pink, 11 gives violet, and a row with no match is left unchanged.
                        if (GetChkBills.Rows[0]["vctype"].ToString() == "5")
                        {
                            dgvCust.Rows[i].DefaultCellStyle.BackColor = Color.LightPink;
                        }
                        else if (GetChkBills.Rows[0]["vctype"].ToString() == "11")
                        {
                            dgvCust.Rows[i].DefaultCellStyle.BackColor = Color.Violet;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Loads the CSV into the form fields DtAll and DvDtAll and binds only the five invoice
        /// columns, with duplicates removed, to dgvCust. It then looks up the supplier for every
        /// grid row.
        /// </summary>
        private void LoadInvoiceFile(string InvoiceFilePath)
        {
            DataTable TblSrc = new DataTable();
            string[] ColSel = new string[] { "invno", "invdt", "invamt", "compname", "comptown" };
            // The full path: under Mono a drive path such as C:\Galnovo\... is relative, and File.Exists
            // then looks for it without the mapping that the read below gets.
            if (File.Exists(Path.GetFullPath(InvoiceFilePath)))
            {
                DtAll = GlobalClass.CSVFileToDt(InvoiceFilePath);
                DvDtAll = new DataView(DtAll);
                if (DtAll.Columns.Count > 0)
                {
                    // ToTable(true, ...) keeps one row per distinct combination of the five
                    // columns, so repeated invoice lines in the CSV (e.g. one line per product)
                    // collapse to one invoice row.
                    TblSrc = DvDtAll.ToTable(true, ColSel);
                    dgvCust.DataSource = null;
                }
                // When the CSV has no columns, TblSrc is still the empty table created above, so
                // the grid is bound to nothing and the styling below is skipped.
                dgvCust.DataSource = TblSrc;
                if (dgvCust.Rows.Count > 0)
                {
                    dgvCust.Columns["Invno"].Width = 100;
                    dgvCust.Columns["Invdt"].Width = 100;
                    dgvCust.Columns["Invamt"].Width = 100;
                    dgvCust.Columns["Invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvCust.Columns["compname"].Width = 200;
                    dgvCust.Columns["comptown"].Width = 150;
                    dgvCust.Columns["Invno"].HeaderText = "InvoiceNo";
                    dgvCust.Columns["Invdt"].HeaderText = "Date";
                    dgvCust.Columns["Invamt"].HeaderText = "Amount";
                    dgvCust.Columns["compname"].HeaderText = "Supplier Name";
                    dgvCust.Columns["comptown"].HeaderText = "Town";
                }
            }
            // This loop sits outside the file check, so with a missing file it walks whatever rows
            // dgvCust already holds.
            for (int i = 0; i < dgvCust.Rows.Count; i++)
            {
                SqlDataAdapter SqlAdptr = new SqlDataAdapter("select impdata.fn_sysid,fmaster.fname,fmaster.town from impdata,fmaster where impdata.fn_sysid = fmaster.fn_sysid and sysprd=0 and pname=@pname and ppack=@ppack", GlobalClassSqlSev.Sqlcon);
                // Asterisks are removed from the file's company name and town before they are
                // compared with impdata.pname and impdata.ppack, which hold the mapped supplier's
                // name and town.
                SqlAdptr.SelectCommand.Parameters.AddWithValue("@pname", dgvCust.Rows[i].Cells["CompName"].Value.ToString().Replace("*", ""));
                SqlAdptr.SelectCommand.Parameters.AddWithValue("@ppack", dgvCust.Rows[i].Cells["CompTown"].Value.ToString().Replace("*", ""));
                DataTable SqlAdptrTbl = new DataTable();
                SqlAdptr.Fill(SqlAdptrTbl);

                // With no mapping row the supplier cells stay empty, and ShowEnteredBills later
                // skips that row.
                if (SqlAdptrTbl.Rows.Count > 0)
                {
                    dgvCust.Rows[i].Cells["clmSuplId"].Value = SqlAdptrTbl.Rows[0]["fn_sysid"].ToString();
                    dgvCust.Rows[i].Cells["clmSuplName"].Value = SqlAdptrTbl.Rows[0]["fname"].ToString().Trim();
                    dgvCust.Rows[i].Cells["clmSuplTown"].Value = SqlAdptrTbl.Rows[0]["town"].ToString().Trim();
                }
            }
         }
        private void GridStyleDgvPrd()
        {
            // Headers and widths are only set when the grid has rows to show.
            if (dgvprd.Rows.Count > 0)
            {
                this.dgvprd.Columns["Prdname"].HeaderText = "Products";
                this.dgvprd.Columns["Prdname"].Width = 300;
                this.dgvprd.Columns["PrdPack"].HeaderText = "Pack";
                this.dgvprd.Columns["Prdpack"].Width = 100;
            }
        }

        #region " FETCH PRODUCT"
        private void dgvPrdFetch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, so clicks on column headers do nothing.
            if (e.RowIndex == -1) { return; }
            if (e.ColumnIndex == dgvPrdFetch.Columns["clmprd"].Index)
            {
                DispFetchPrdList();
            }
        }

        /// <summary>
        /// Any key typed in the fetch grid opens the product list for the current row.
        /// </summary>
        private void dgvPrdFetch_KeyPress(object sender, KeyPressEventArgs e)
        {
            DispFetchPrdList();
        }

        /// <summary>
        /// Finds stock items for the product name in the current dgvPrdFetch row by trying its
        /// words one at a time. It stops at the first word that matches anything, then opens the
        /// stock panel with focus in its search box.
        /// </summary>
        private void DispFetchPrdList()
        {
            txtSrchPrdName.Text = "";
            exPanFormula.Visible = false; dgvprd.Visible = true;
            string PrdName, filter;
            SqlDataAdapter SqlAdptr;

            DataTable tbl = new DataTable();
            tbl.Clear();
            DataView DvPrd = new DataView();

            PrdName = dgvPrdFetch.Rows[dgvPrdFetch.CurrentRow.Index].Cells["pname"].Value.ToString();
            // Splits on punctuation, space and hyphen, dropping empty pieces: "PARA-500 MG." gives
            // PARA, 500 and MG. An empty name gives no words, so the grid keeps its previous list.
            string[] SplitWords = new string[] { ",", ".", "!", "?", ";", ":", " ", "-" }; string SplString = PrdName; string[] SplitStrings = SplString.Split(SplitWords, StringSplitOptions.RemoveEmptyEntries);
            foreach (string s in SplitStrings)
            {
                string MachingWords = s.ToString();
                // Unlike the search-box overload below, this query has no branch condition and
                // matches the word anywhere in prdname.
                filter = "Select  mfgmast.mfgname,stockinfo.srack,stkgroup.stkgrpname,prdname,prdpack,unitid,sysprd,stockinfo.stkgrpid,stockinfo.hsncode  from stockinfo,mfgmast,stkgroup where mfgmast.mfgid = stockinfo.mfgid and stockinfo.active=0 and stkgroup.stkgrpid = stockinfo.stkgrpid and prdname like @prdname";
                SqlAdptr = new SqlDataAdapter(filter, GlobalClassSqlSev.Sqlcon);
                SqlAdptr.SelectCommand.Parameters.AddWithValue("@prdname", "%" + MachingWords + "%");
                // Fill appends to the same tbl on each pass, but the loop stops at the first pass
                // that adds rows, so the table holds only the rows for that one word.
                SqlAdptr.Fill(tbl);

                DvPrd = new DataView(tbl);
                // The grid is rebound on every pass, so when no word matches it ends bound to the
                // empty table.
                this.dgvprd.DataSource = DvPrd;
                if (dgvprd.Rows.Count > 0)
                {
                    dgvprd.Columns["prdpack"].Width = 50;
                    dgvprd.Columns["unitid"].Width = 50;
                    dgvprd.Columns["sysprd"].Visible = false;
                    dgvprd.Columns["hsncode"].Visible = false; dgvprd.Columns["stkgrpid"].Visible = false;
                    this.dgvprd.Columns["mfgname"].Visible = false;
                    this.dgvprd.Columns["Stkgrpname"].Visible = false;
                    this.dgvprd.Columns["srack"].Visible = false;
                    this.dgvprd.Columns["prdname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
                if (tbl.Rows.Count > 0)
                {
                    break;
                }
            }
            // The stock panel opens on the list, to take a product with Enter or find another in its search box (with
            // none found, Ctrl+N there creates the item).
            Panel_StockInfo.Visible = true;
            txtSrchPrdName.Focus();
        }

        /// <summary>
        /// Lists parties from fmaster whose name contains the text in txtSrchSuplName, limited to
        /// the current branch and to grpid 17. The text box is read rather than the parameter.
        /// </summary>
        private void DispFetchPartyList(string SrchSuplName)
        {
            string filter = " Select  rtrim(fname) fname,rtrim(town) town,fn_sysid  from fmaster where brnid=@brnid  and grpid = 17 and fname like @fname";
            SqlDataAdapter SqlAdptr = new SqlDataAdapter(filter, GlobalClassSqlSev.Sqlcon);
            SqlAdptr.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            SqlAdptr.SelectCommand.Parameters.AddWithValue("@fname", "%" + txtSrchSuplName.Text.Trim() + "%");

            DataTable tbl = new DataTable();
            SqlAdptr.Fill(tbl);

            dgvSelectSupl.DataSource = tbl;
            // The supplier panel opens only when at least one party matched, and fn_sysid stays in
            // the hidden column for the selection handlers.
            if (dgvSelectSupl.Rows.Count > 0)
            {
                panelSelectSupl.Visible = true; dgvSelectSupl.Visible = true;
                dgvSelectSupl.Columns["fn_sysid"].Visible = false;
                dgvSelectSupl.Columns["fname"].Width = 250;
                dgvSelectSupl.Columns["Town"].Width = 130;
                txtSrchSuplName.Text.Trim(); txtSrchSuplName.Focus();                
            }
        }

        /// <summary>
        /// Search-box variant: a prefix match on the current txtSrchPrdName text within the current
        /// branch. It resets SetRowIndex to the first row and shows that row's details in the panel
        /// labels.
        /// </summary>
        private void DispFetchPrdList(string SrchPrdName)
        {
            string filter = "Select mfgmast.mfgname,stockinfo.srack,prdname,prdpack,unitid,sysprd,stockinfo.stkgrpid,StkGrpName,stockinfo.Hsncode  from stockinfo,mfgmast,stkgroup where stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and stockinfo.active=0 and stockinfo.brnid=@brnid and prdname like @prdname";
            SqlDataAdapter SqlAdptr = new SqlDataAdapter(filter, GlobalClassSqlSev.Sqlcon);
            SqlAdptr.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            // Only a trailing wildcard is added, so "PAR" finds "PARACETAMOL" but not "SUPARA".
            SqlAdptr.SelectCommand.Parameters.AddWithValue("@prdname", txtSrchPrdName.Text + "%");

            DataTable tbl = new DataTable();
            SqlAdptr.Fill(tbl);

            dgvprd.DataSource = tbl;
            if (dgvprd.Rows.Count > 0)
            {
                SetRowIndex = 0;
                Panel_StockInfo.Visible = true; dgvprd.Visible = true;
                dgvprd.Columns["Hsncode"].Visible = false;
                dgvprd.Columns["sysprd"].Visible = false;
                dgvprd.Columns["stkgrpid"].Visible = false;
                this.dgvprd.Columns["mfgname"].Visible = false;
                this.dgvprd.Columns["srack"].Visible = false;
                this.dgvprd.Columns["StkGrpName"].Visible = false;
                this.dgvprd.Columns["prdname"].Width = 300;
                this.dgvprd.Columns["prdpack"].Width = 100;
                // Hidden columns still carry their values, so the manufacturer, tax group and rack
                // of row 0 can be read after they are hidden.
                this.panelPrdSrchMfg.Text = dgvprd.Rows[SetRowIndex].Cells["mfgname"].Value.ToString();
                this.panelPrdSrchTax.Text = dgvprd.Rows[SetRowIndex].Cells["StkGrpName"].Value.ToString();
                this.panelPrdSrchRack.Text = dgvprd.Rows[SetRowIndex].Cells["srack"].Value.ToString();
            }
        }

        private void dgvprd_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyData must match exactly, so Ctrl+Shift+N or Ctrl+Alt+E do nothing here.
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                NewPrdSetting();
            }
            else if (e.KeyData == (Keys.Control | Keys.E))
            {
                EditPrdSetting();
            }
        }

        private void txt_prdName_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                NewPrdSetting();
            }
        }
        /// <summary>
        /// Prepares Panel_StockInfo to create a new item from the current fetch row. It picks a
        /// stock group by the row's tax rate, copies name, pack and HSN code, and resolves or
        /// offers to create the manufacturer.
        /// </summary>
        private void NewPrdSetting()
        {
            // The group lookup runs only when the fetch row has a non-blank vatrt, and otherwise
            // CmbGrpName keeps its current selection.
            if (dgvPrdFetch.CurrentRow != null && dgvPrdFetch.CurrentRow.Cells["vatrt"].Value != null && dgvPrdFetch.CurrentRow.Cells["vatrt"].Value.ToString().Trim() != "")
            {
                SqlDataAdapter SqlAdptr = new SqlDataAdapter("select distinct StkGrpId taxid,taxdesc from taxmast,StkGroup where taxmast.taxid=StkGroup.staxid and taxmast.taxtype=2 and taxmast.brnid=@brnid and taxmast.taxrate=@taxrate", GlobalClassSqlSev.Sqlcon);
                SqlAdptr.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                SqlAdptr.SelectCommand.Parameters.AddWithValue("@taxrate", Convert.ToDecimal(dgvPrdFetch.CurrentRow.Cells["vatrt"].Value));
                DataTable SqlAdptrTbl = new DataTable();
                SqlAdptr.Fill(SqlAdptrTbl);
                if (SqlAdptrTbl.Rows.Count > 0)
                {
                    // Several stock groups can share one rate; the first returned is selected.
                    CmbGrpName.SelectedValue = SqlAdptrTbl.Rows[0]["taxid"].ToString();
                }
            }
            Panel_StockInfo.Visible = true;
            dgvprd.Visible = false;
            PanelStkButton.Visible = true;
            if (dgvPrdFetch.Rows.Count > 0)
            {
                // flgPrd 1 marks the form as filled for a new item, while EditPrdSetting sets it
                // to 0.
                flgPrd = 1;
                // A new item starts with 1 in txtUnit.
                txtUnit.Value = 1;
                txtPrd.Text = dgvPrdFetch.CurrentRow.Cells["pname"].Value.ToString();
                txtPack.Text = dgvPrdFetch.CurrentRow.Cells["ppack"].Value.ToString();
                txtHSNCode.Text = dgvPrdFetch.CurrentRow.Cells["hsncode"].Value.ToString();
                FetchMfgName(this.dgvPrdFetch.CurrentRow.Cells["mfgname"].Value.ToString());
                txtPrd.Focus();
            }
        }

        /// <summary>
        /// Resolves a manufacturer name to mfgid and txtMfgName by trying its words one at a time
        /// as contains-matches against mfgmast. For example "Sun Pharma Ltd." tries Sun, then
        /// Pharma, then Ltd, and stops at the first word with a hit.
        /// </summary>
        private void FetchMfgName(string SendMfgName)
        {
            string PrdName, filter;
            SqlDataAdapter SqlAdptr;

            DataTable tbl = new DataTable();
            tbl.Clear();
            DataView DvPrd = new DataView();

            PrdName = SendMfgName;
            string[] SplitWords = new string[] { ",", ".", "!", "?", ";", ":", " ", "-" }; string SplString = PrdName; string[] SplitStrings = SplString.Split(SplitWords, StringSplitOptions.RemoveEmptyEntries);
            foreach (string s in SplitStrings)
            {
                string MachingWords = s.ToString();
                filter = "Select  mfgmast.mfgname,mfgmast.mfgid  from mfgmast where  mfgname like @mfgname";
                SqlAdptr = new SqlDataAdapter(filter, GlobalClassSqlSev.Sqlcon);
                SqlAdptr.SelectCommand.Parameters.AddWithValue("@mfgname", "%" + MachingWords + "%");
                // Fill appends, but the loop ends at the first non-empty result, so row 0 always
                // comes from the word that matched.
                SqlAdptr.Fill(tbl);

                if (tbl.Rows.Count > 0)
                {
                    this.mfgid = Convert.ToInt32(tbl.Rows[0]["mfgid"].ToString());
                    this.txtMfgName.Text = tbl.Rows[0]["mfgname"].ToString();
                }
                if (tbl.Rows.Count > 0)
                {
                    break;
                }
            }
            // An empty name gives no words and so always reaches this prompt.
            if (tbl.Rows.Count == 0)
            {
                if (MessageBox.Show("Manufacturer " + SendMfgName + " name not Found.\nDo you want to create ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The value returned by SaveDataMCompany is taken as the new manufacturer's
                    // id; if the user answers No, mfgid keeps whatever value it already held.
                    mfgid = Convert.ToInt32(GlobalClass.SaveDataMCompany(SendMfgName,1,this.mfgid.ToString()));
                }
                // The text box shows the name from the fetch row whether or not the manufacturer
                // was created.
                this.txtMfgName.Text = SendMfgName;
            }
        }

        /// <summary>
        /// Fills the stock panel from the item selected in dgvprd for editing, keyed by its sysprd.
        /// It clears flgPrd so later handling treats the form as an edit.
        /// </summary>
        private void EditPrdSetting()
        {
            Panel_StockInfo.Visible = true;
            dgvprd.Visible = false;
            PanelStkButton.Visible = true;
            if (dgvprd.Rows.Count > 0)
            {
                flgPrd = 0;
                // sysprdGlobal keeps the id of the item being edited after the list is hidden.
                sysprdGlobal = Convert.ToInt32(dgvprd.CurrentRow.Cells["sysprd"].Value.ToString());
                DataTable SqlSelUOM = new DataTable();
                SqlDataAdapter SqlAdptr = new SqlDataAdapter("select prdname,prdpack,unitid,box,srack,unqbarcd,sysprd,stockinfo.mfgid,mfgmast.mfgname,stkgrpid,prate,retrate,mrp,slrton,stkrton,trnrton,rt1rton,rt2rton,hsncode from stockinfo,mfgmast where stockinfo.mfgid=mfgmast.mfgid and  sysprd=@sysprd", GlobalClassSqlSev.Sqlcon);
                SqlAdptr.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal);
                SqlAdptr.Fill(SqlSelUOM); 
                if (SqlSelUOM.Rows.Count > 0)
                {
                    // AddGroups is called before the group value is set from the record.
                    AddGroups();
                    txtPrd.Text = SqlSelUOM.Rows[0]["prdname"].ToString();
                    txtPack.Text = SqlSelUOM.Rows[0]["prdpack"].ToString();
                    txtUnit.Text = SqlSelUOM.Rows[0]["unitid"].ToString();
                    this.txtMfgName.Text = SqlSelUOM.Rows[0]["mfgname"].ToString();
                    this.mfgid = Convert.ToInt32(SqlSelUOM.Rows[0]["mfgid"].ToString());
                    txtBox.Text = SqlSelUOM.Rows[0]["box"].ToString();
                    txtSRack.Text = SqlSelUOM.Rows[0]["srack"].ToString();
                    txtUBarcode.Text = SqlSelUOM.Rows[0]["unqbarcd"].ToString();
                    this.CmbGrpName.SelectedValue = SqlSelUOM.Rows[0]["stkgrpid"].ToString();
                    txtHSNCode.Text = SqlSelUOM.Rows[0]["Hsncode"].ToString();
                    // rt1rton and rt2rton are stored from 1 and the combo indexes start at 0, so a
                    // stored 1 selects the first entry; a stored 0 gives -1, which clears the
                    // selection.
                    cmbR1Rt.SelectedIndex = Convert.ToInt32(SqlSelUOM.Rows[0]["rt1rton"].ToString()) - 1;
                    cmbR2Rt.SelectedIndex = Convert.ToInt32(SqlSelUOM.Rows[0]["rt2rton"].ToString()) - 1;
                }
                txtPrd.Focus();
            }
        }
        #endregion
        #region "MANUFACTURE SELECTION"
        /// <summary>
        /// Builds the manufacturer search text in gbstr as keys are typed and hands it to
        /// SearchText1 with the cached manufacturer table and DgvMfg. Enter is passed to
        /// DgvMfg_KeyPress to confirm the choice.
        /// </summary>
        private void txtMfgName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // [, ] and % have meaning in LIKE patterns and DataView filters, so they are swallowed
            // before they reach the text or the search.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar != '\r')
                {
                    showMfgPanel();
                    gbstr = gbstr + e.KeyChar.ToString();
                    // Backspace (char 8) has just been appended too, so two characters are cut:
                    // "SU" becomes "SU\b" and then "S"; from "" it gives "\b" and then "" because
                    // the length is floored at 0.
                    if (e.KeyChar == 8)
                    {
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    }
                    // The value returned by SearchText1 replaces gbstr, and a non-empty
                    // GlobalClass.GId afterwards is taken as the chosen manufacturer id.
                    gbstr = GlobalClass.SearchText1(gbstr, dtLoginCompMfg, "MfgName", txtMfgName, DgvMfg, e, "mfgid");
                    if (GlobalClass.GId != "")
                    {
                        this.mfgid = Convert.ToInt32(GlobalClass.GId);
                    }
                }
                if (e.KeyChar == '\r')
                {
                    DgvMfg_KeyPress(sender, e);
                    // After Enter the typed buffer is cleared so the next search starts from
                    // scratch.
                    gbstr = "";
                }
            }
        }

        /// <summary>
        /// Shows the manufacturer picker over the form with the cached list limited to the current
        /// branch and sorted by name. Nothing happens when dtLoginCompMfg is empty.
        /// </summary>
        public void showMfgPanel()
        {
            DataView DvLoginCompMfg = new DataView();
            DataView DvLoginMfg = new DataView(dtLoginCompMfg);
            if (dtLoginCompMfg.Rows.Count > 0)
            {
                // ToTable copies the filtered rows so the sort below applies to a separate view,
                // not to the shared cache.
                DvLoginMfg.RowFilter = "BRNID = '" + GlobalClass.GlobalBrID.ToString() + "'";
                DataTable tbl = DvLoginMfg.ToTable();
                DvLoginCompMfg = new DataView(tbl);
                if (DvLoginCompMfg.Count > 0)
                {
                    DvLoginCompMfg.Sort = "MfgName";

                }
                // The grid is rebound only when gbstr and GlobStr are equal, for instance both ""
                // after the text box is emptied. Otherwise the grid keeps the list it already
                // shows.
                if (gbstr == GlobStr)
                {
                    DgvMfg.DataSource = DvLoginCompMfg;
                }
                if (DgvMfg.Columns.Count > 0)
                {
                    DgvMfg.Columns["mfgid"].Visible = false;
                    DgvMfg.Columns["divId"].Visible = false;
                    DgvMfg.Columns["BRNID"].Visible = false;
                    DgvMfg.Columns["CmpType"].Visible = false;
                    DgvMfg.Columns["CompMess"].Visible = false;
                    DgvMfg.Columns["BillDes"].Visible = false;
                    DgvMfg.Columns["RICNT"].Visible = false;
                    DgvMfg.Columns["TICNT"].Visible = false;
                    DgvMfg.Columns["SICNT"].Visible = false;
                    DgvMfg.Columns["RTCNT"].Visible = false;
                    DgvMfg.Columns["shid"].Visible = false;
                    DgvMfg.Columns["Show"].Visible = false;
                    DgvMfg.Columns["disper"].Visible = false;
                    DgvMfg.AllowUserToAddRows = false;
                }
                PanelMfg.Visible = false;
                PanelManufacture.Visible = true;
                DgvMfg.Visible = true;
                btnNewMfg.Text = "&New Mfg";
                btnEditMfg.Text = "&Edit";
                btnNewMfg.Enabled = true;
                btnEditMfg.Enabled = true;
                PanelManufacture.BringToFront();
            }
        }

        /// <summary>
        /// Moves the selection in DgvMfg from the text box and copies the chosen name and id back,
        /// so the list can be browsed without leaving txtMfgName. F4 only reopens the panel.
        /// </summary>
        private void txtMfgName_KeyDown(object sender, KeyEventArgs e)
        {
            // SelRowIndex can outlast a rebinding to a shorter list, so it is clamped first: 12
            // with 5 rows becomes 4.
            if (SelRowIndex > DgvMfg.Rows.Count - 1) { SelRowIndex = Math.Max(DgvMfg.Rows.Count - 1, 0); }
            // With an empty list only F4 is handled, because every other branch reads a row.
            if (DgvMfg.Rows.Count == 0 && e.KeyCode != Keys.F4) { return; }
            if (e.KeyCode == Keys.Up)
            {
                if (SelRowIndex != 0)
                {
                    SelRowIndex--;
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();
                // mfgid changes only when the row has an id, and otherwise the previous id stays.
                if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "")
                {
                    this.mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
                }
                // Clearing GlobStr means showMfgPanel rebinds the grid only while gbstr is also
                // empty.
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (SelRowIndex < DgvMfg.Rows.Count - 1)
                {
                    SelRowIndex++;
                }
                else
                {
                    SelRowIndex = DgvMfg.Rows.Count - 1;
                }
                DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();
                if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "")
                {
                    this.mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                // Moves ten rows up, stopping at the top: 15 goes to 5, and 7 goes to 0.
                if (SelRowIndex > 9)
                {
                    SelRowIndex = SelRowIndex - 10;
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();
                if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "")
                {
                    this.mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                // Moves ten rows down, stopping at the last row: from 25 in a 30-row list it goes
                // to 29.
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= DgvMfg.Rows.Count)
                {
                    SelRowIndex = DgvMfg.Rows.Count - 1;
                }
                DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();
                if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "")
                {
                    this.mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.F4)
            {
                PanelManufacture.Visible = true;
                PanelManufacture.BringToFront();
            }
        }
        /// <summary>
        /// Emptying the box resets both search strings so showMfgPanel's equality check passes and
        /// the full branch list is shown again.
        /// </summary>
        private void txtMfgName_TextChanged(object sender, EventArgs e)
        {
            if (txtMfgName.Text == "")
            {
                GlobStr = "";
                gbstr = "";
                PanelManufacture.Visible = true;
                showMfgPanel();
            }
        }
 
        /// <summary>
        /// Rebinds DgvMfg to the cached manufacturers, filtered by prefix when the text box has
        /// text and sorted by name otherwise. Unlike showMfgPanel, it applies no branch filter.
        /// </summary>
        private void LoginCompMfg()
        {
            DataView DvLoginMfg = new DataView(dtLoginCompMfg);
            if (dtLoginCompMfg.Rows.Count > 0)
            {
                if (txtMfgName.Text != "")
                {
                    // gbstr is set to the trimmed text so later key presses continue from it.
                    gbstr = txtMfgName.Text.Trim();
                    // Quotes are doubled and wildcards bracketed so that a name such as O'Neil or
                    // A*B stays a valid filter expression.
                    DvLoginMfg.RowFilter = "MfgName like '" + GlobalClass.EscapeFilterValue(gbstr) + "%'";                   
                }
                else
                {
                    // The filtered view is left in table order; only the unfiltered view is sorted
                    // by name.
                    if (DvLoginMfg.Count > 0)
                    {
                        DvLoginMfg.Sort = "MfgName";                        
                    }
                }
                DgvMfg.DataSource = DvLoginMfg;
            }
        }
        #endregion
    }
}
