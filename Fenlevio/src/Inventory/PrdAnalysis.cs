/*
 * Product analysis screen: each key typed in the search box builds the search string gbstr and
 * re-queries stockInfo for matching products of the current branch, listing them in the dgvSrchPrd
 * popup, where Up/Down move RowIndex through the list. Enter, a double-click, Show Report or Enter
 * in the to-date box then runs the PrdAnlys procedure for the product at RowIndex over the chosen
 * dates, binds the result to dgvprdDtls, and copies it into dvAnalysis with company, date and
 * product columns for print preview. While the details grid formats its cells, the purchase and
 * sales totals in lblMsg are recomputed. Double-clicking a details row loads the bill lines for
 * its sysno values into dgvSaleDtls, which covers the details grid until Escape swaps them back. A
 * checkbox switches the search from name or barcode prefix to text anywhere in the product remark,
 * and shows that remark in a composition panel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using System.Data.SqlClient;

namespace Fenlevio.Inventory
{
    public partial class PrdAnalysis : Form
    {
        /// <summary>
        /// Builds the controls declared in the designer part; every event handler below is wired
        /// there, so a renamed handler must be renamed in both places.
        /// </summary>
        public PrdAnalysis()
        {
            InitializeComponent();
        }

        #region ---------- Events ----------
        private void PrdAnalysis_Load(object sender, EventArgs e)
        {
            // Only when the Comptype setting reads exactly "GarmentOnline" is the shared
            // connection opened here; every query in this form runs on GlobalClassSqlSev.Sqlcon,
            // and SqlDataAdapter.Fill opens a closed connection by itself for the length of the
            // fill.
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
                GlobalClassSqlSev.OpenSqlCon();

            // Both global dates are strings parsed with the pattern in GlobalClass.Formats under
            // the invariant culture; ParseExact throws a FormatException if either string does not
            // match it. The from date is limited by the global to-date and starts at the global
            // from-date.
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            // The theme colour comes from three settings, ColorR, ColorG and ColorB, with defaults
            // 139, 181 and 214; Convert.ToInt32 throws on text that is not a number and
            // Color.FromArgb throws on any value outside 0 to 255, so one bad setting stops the
            // load.
            groupPanel1.Style.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            groupPanel1.Style.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEnd.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            // The to date starts at the current date and time; unlike the from date it gets no
            // MaxDate here.
            MskTDt.Value = DateTime.Now;
            dgvprdDtls.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvSaleDtls.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvSrchPrd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEx4.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            GlobalClass.Qview("4011", "Product Analysis", "Product Analysis");
        }

        /// <summary>
        /// Closes the Progress form held in prg1, which is created together with this form by its
        /// field initializer.
        /// </summary>
        private void ProgFrmClose()
        {
            prg1.Close();
        }

        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {

        }

        private void dgvprd_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Runs for every cell the details grid formats, so the total line in lblMsg follows
            // whatever rows the grid holds after each bind, sort or repaint.
            PrdQtySum();
        }

        private void btn_PrPreview_Click(object sender, EventArgs e)
        {
            // Prints the view built by ShowPrdDtls; until an analysis has run it is the empty
            // DataView from the field initializer, and btnClear does not reset it, so after Clear
            // the preview still shows the last analysis.
            GlobalClass.PrintPreview(dvAnalysis, "ProductAnalysis.rpt");
        }

        private void cmbBatchPrdWise_SelectedIndexChanged(object sender, EventArgs e)
        {
            // shownflg stays false until PrdAnalysis_Shown runs, so this handler's guarded block,
            // which holds no statements, is skipped for events raised while the form loads.
            if (shownflg)
            {
            }
        }

        private void PrdAnalysis_Shown(object sender, EventArgs e)
        {
            // Focus only takes effect on a visible control, so the search box is focused in Shown
            // rather than in Load.
            shownflg = true;
            txtPrdSrch.Focus();

        }

        private void cmbFilterType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (shownflg)
            {

            }
        }


        /// <summary>
        /// Fills dgvSrchPrd from the text collected in gbstr; BarSearch must be 0 for any search to
        /// run. An empty gbstr runs no query, so dtsrch keeps zero rows and the list is hidden.
        /// </summary>
        public void prdsrch()
        {
            DataTable dtsrch = new DataTable();
            SqlDataAdapter dasrch = new SqlDataAdapter();

            if (BarSearch == 0)
            {
                if (gbstr.Length > 0)
                {
                    // Name mode matches a prefix of prdname or of unqbarcd, so gbstr "PAR" finds a
                    // product named "PARACETAMOL" and a barcode that starts with "PAR". Only rows
                    // of the current branch with active = 0 that also have a matching manufacturer
                    // and stock group row survive the joins.
                    if (!chkCompsition.Checked)
                    {
                        SqlCommand cmdsrch = new SqlCommand(
                            "select x.prdname, x.prdpack,x.unqbarcd,Staxid, MfgName,x.sysprd,x.txbfdis,x.saldis,x.Brnid,ssysid,mrp,retrate,stkrate,trnrate,rate1,rate2,prate,stkgrpname,altprd,srack,prdremark,clstk,x.mfgid,x.box,x.unitid,x.stkgrpid from (select prdname,prdpack,unqbarcd,sysprd, txbfdis,saldis,Brnid,stkgrpid,altprd,SRack,prdremark,clstk,mfgid,box,unitid, mrp,retrate,stkrate,trnrate,rate1,rate2,prate,active from stockInfo where brnid=@brnid" +
                            " and (prdname like @srch + '%' or unqbarcd like @srch + '%')) x, mfgmast,StkGroup where mfgmast.MfgId = x.mfgid and StkGroup.StkGrpId = x.stkgrpid and x.active = 0", GlobalClassSqlSev.Sqlcon);
                        cmdsrch.Parameters.AddWithValue("@brnid", Convert.ToString((object)GlobalClass.GlobalBrID));
                        cmdsrch.Parameters.AddWithValue("@srch", gbstr);
                        dasrch = new SqlDataAdapter(cmdsrch);

                        dasrch.Fill(dtsrch);
                    }
                    else
                    {
                        // Composition mode puts the wildcard on both sides of @srch and searches
                        // prdremark only, so "PAR" also matches a remark with "PAR" in the middle;
                        // the branch, active and join filters are the same as in name mode.
                        SqlCommand cmdsrch = new SqlCommand(
                           "select x.prdname, x.prdpack,x.unqbarcd,Staxid, MfgName,x.sysprd,x.txbfdis,x.saldis,x.Brnid,ssysid,mrp,retrate,stkrate,trnrate,rate1,rate2,prate,stkgrpname,altprd,srack,prdremark,clstk,x.mfgid,x.box,x.unitid,x.stkgrpid from (select prdname,prdpack,unqbarcd,sysprd, txbfdis,saldis,Brnid,stkgrpid,altprd,SRack,prdremark,clstk,mfgid,box,unitid, mrp,retrate,stkrate,trnrate,rate1,rate2,prate,active from stockInfo where brnid=@brnid" +
                           " and prdremark like '%' + @srch + '%') x, mfgmast,StkGroup where mfgmast.MfgId = x.mfgid and StkGroup.StkGrpId = x.stkgrpid and x.active = 0", GlobalClassSqlSev.Sqlcon);
                        cmdsrch.Parameters.AddWithValue("@brnid", Convert.ToString((object)GlobalClass.GlobalBrID));
                        cmdsrch.Parameters.AddWithValue("@srch", gbstr);
                        dasrch = new SqlDataAdapter(cmdsrch);

                        dasrch.Fill(dtsrch);
                    }
                    

                }
                if (dtsrch.Rows.Count > 0)
                {
                    // Because the key press is marked handled, the text box never inserts the
                    // typed character itself; writing gbstr back here is what makes it appear, but
                    // only when the search found rows.
                    dgvSrchPrd.DataSource = dtsrch;
                    dgvSrchPrd.Visible = true;
                    txtPrdSrch.Text = gbstr;
                    if (dgvSrchPrd.Rows.Count > 0)
                    {
                        if (dgvSrchPrd.Columns["unitid"].Visible == true)
                        {

                            // ViewPrdListShow never hides unitid, so this layout runs on every
                            // non-empty result.
                            ViewPrdListShow();

                        }
                    }

                }
                else
                    dgvSrchPrd.Visible = false;
            }

        }

        /// <summary>
        /// Trims the popup to product, pack, unit, MRP and stock and hides every other column. The
        /// grid's column lookup by name ignores case, which is why "STaxid", "Clstk" and
        /// "prdRemark" reach the lower-case columns of the query.
        /// </summary>
        void ViewPrdListShow()
        {
            if (dgvSrchPrd.Rows.Count > 0)
            {
                dgvSrchPrd.Columns["prdpack"].Visible = true;
                dgvSrchPrd.Columns["prdname"].Width = 200;
                dgvSrchPrd.Columns["prdname"].HeaderText = "Products";

                dgvSrchPrd.Columns["prdpack"].Width = 60;
                dgvSrchPrd.Columns["prdpack"].HeaderText = "Pack";


                dgvSrchPrd.Columns["unqbarcd"].Visible = false;
                dgvSrchPrd.Columns["STaxid"].Visible = false;
                dgvSrchPrd.Columns["MfgName"].Visible = false;
                dgvSrchPrd.Columns["Sysprd"].Visible = false;
                dgvSrchPrd.Columns["txbfdis"].Visible = false;
                dgvSrchPrd.Columns["saldis"].Visible = false;
                dgvSrchPrd.Columns["brnid"].Visible = false;
                dgvSrchPrd.Columns["ssysid"].Visible = false;


                dgvSrchPrd.Columns["Mrp"].HeaderText = "MRP";
                dgvSrchPrd.Columns["Mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSrchPrd.Columns["Mrp"].Width = 70;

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
                dgvSrchPrd.Columns["Clstk"].Width = 60;
                dgvSrchPrd.Columns["clstk"].HeaderText = "Stock";
                // Stock shows the decimal places given by whatever GlobalClass.QntyDecPp adds
                // after the point.
                dgvSrchPrd.Columns["clstk"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;
                dgvSrchPrd.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvSrchPrd.Columns["UnitId"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSrchPrd.Columns["Mfgid"].Visible = false;
                dgvSrchPrd.Columns["Box"].Visible = false;
                dgvSrchPrd.Columns["Unitid"].HeaderText = "Unit";
                dgvSrchPrd.Columns["Unitid"].Width = 40;
                // Moves the unit column to display position 3, after product, pack and the hidden
                // barcode column, which still count toward display positions.
                dgvSrchPrd.Columns["Unitid"].DisplayIndex = 3;
                dgvSrchPrd.Columns["Stkgrpid"].Visible = false;

                // Fill lets the stock column take up the width left over by the fixed-width
                // columns.
                dgvSrchPrd.Columns["clstk"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
               
            }

       
        }

        

        private void txtPrdSrch_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            // After Up or Down was pressed, the next typed key starts a new search: with "PA"
            // typed and a row picked by arrow, typing "R" searches for "R", not "PAR".
            if (KeyUpDownPrdSrch == true)
            {
                gbstr = "";
                KeyUpDownPrdSrch = false;
            }
            // Every key except Enter (13) changes gbstr: Backspace (8) drops the last character,
            // so "PAR" becomes "PA", and any other key is appended. An empty text box first resets
            // gbstr, which is how a search starts again after ShowPrdDtls or Clear empties the
            // box.
            if (e.KeyChar != 13)
            {
                if (txtPrdSrch.Text.Trim() == "")
                {
                    gbstr = "";
                }

                if (e.KeyChar == 8)
                {
                    if (gbstr.Length > 0)
                        gbstr = gbstr.Substring(0, gbstr.Length - 1);
                }
                else
                {
                    gbstr = gbstr + e.KeyChar.ToString();
                }

                prdsrch();
                // Marking the key handled keeps the text box from adding the character; its text
                // is set only by prdsrch or the branch below.
                e.Handled = true;
                if (txtPrdSrch.Text.Length > 0)
                {
                    // The caret goes right after gbstr and any text beyond it is selected. If the
                    // search found nothing, prdsrch left the text unchanged and it is shorter than
                    // gbstr, so it is replaced: text "PAR" with gbstr "PARX" becomes "PARX" with
                    // the caret at 4.
                    if (txtPrdSrch.Text.Length >= gbstr.Length)
                    {
                        txtPrdSrch.SelectionStart = gbstr.Length;
                        txtPrdSrch.SelectionLength = txtPrdSrch.Text.Length - gbstr.Length;
                    }
                    else
                    {
                        txtPrdSrch.Text = gbstr;
                        txtPrdSrch.SelectionStart = gbstr.Length;
                    }
                }
                // A fresh result list starts at its first row, so the selected position returns to
                // row 0.
                RowIndex = 0;
            }
            else if (e.KeyChar == 13 && !chkCompsition.Checked)
            {
                // In composition mode Enter does not run the analysis; only the remark below is
                // refreshed.
                ShowPrdDtls();
            }
            if (dgvSrchPrd.Rows.Count > 0 && chkCompsition.Checked)
            {
                // In composition mode every key shows the remark of the list's current row in the
                // composition box.
                txtComposition.Text = dgvSrchPrd.CurrentRow.Cells["prdremark"].Value.ToString();

            }
        }

        /// <summary>
        /// Runs the analysis for the row at RowIndex, which UpDown and dgvSrchPrd_CellEnter keep
        /// current, not for whatever cell has focus. If the procedure returns no rows, nothing on
        /// screen changes and the search list stays open.
        /// </summary>
        private void ShowPrdDtls()
        {
            if (dgvSrchPrd.Rows.Count > 0)
            {
                DataTable dt = new DataTable();
                SqlCommand cmd = new SqlCommand("exec PrdAnlys @sysprd,@fdt,@tdt", GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@sysprd", dgvSrchPrd.Rows[RowIndex].Cells["sysprd"].Value.ToString());
                // Both dates go to the procedure as text produced by GlobalClass.YYYY_MM_DD from
                // the two date inputs.
                cmd.Parameters.AddWithValue("@fdt", GlobalClass.YYYY_MM_DD(MskFDt));
                cmd.Parameters.AddWithValue("@tdt", GlobalClass.YYYY_MM_DD(MskTDt));
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);

                if (dt.Rows.Count > 0)
                {

                    panelTop.Text = dgvSrchPrd.Rows[RowIndex].Cells["prdname"].Value.ToString() + ", " + dgvSrchPrd.Rows[RowIndex].Cells["prdpack"].Value.ToString();
                    dgvprdDtls.DataSource = dt;
                    // The view wraps the same DataTable that the details grid shows, so the
                    // columns added below also appear in the grid, which is why GridPrdDtlsStyle
                    // hides them.
                    dvAnalysis = new DataView(dt);
                    // dt is new on each call, so the extra columns are added every time unless the
                    // procedure already returns a CompName column.
                    if (!dvAnalysis.Table.Columns.Contains("CompName"))
                    {
                        dvAnalysis.Table.Columns.Add("CompName", typeof(String));
                        dvAnalysis.Table.Columns.Add("CompTown", typeof(String));
                        dvAnalysis.Table.Columns.Add("FromDate", typeof(DateTime));
                        dvAnalysis.Table.Columns.Add("ToDate", typeof(DateTime));
                        dvAnalysis.Table.Columns.Add("PrdName", typeof(String));
                        dvAnalysis.Table.Columns.Add("PrdPack", typeof(String));
                    }
                    // Every row carries the same company, date range and product values, so the
                    // report can read them from any row.
                    foreach (DataRow item in dvAnalysis.Table.Rows)
                    {
                        item["CompName"] = GlobalClass.CompanyName;
                        item["CompTown"] = GlobalClass.CompanyTown;
                        item["FromDate"] = MskFDt.Value;
                        item["ToDate"] = MskTDt.Value;
                        item["PrdName"] = dgvSrchPrd.Rows[RowIndex].Cells["PrdName"].Value.ToString();
                        item["PrdPack"] = dgvSrchPrd.Rows[RowIndex].Cells["PrdPack"].Value.ToString();
                    }
                    GlobalClass.DgvClmSortDisable(dgvprdDtls);
                    // The search list is hidden but keeps its rows and RowIndex, which lets Show
                    // Report or Enter in the to-date box run the same product again with other
                    // dates.
                    dgvSrchPrd.Visible = false;
                    txtPrdSrch.Text = "";
                    txtPrdSrch.Focus();
                    // Must run after the extra columns exist, because it hides them by name and a
                    // missing name gives a null column.
                    GridPrdDtlsStyle();

                }
            }
        }

        /// <summary>
        /// Lays out the PrdAnlys result by column name; each name used here must be in the
        /// procedure's output, or the lookup returns null and the method fails. The designer-made
        /// ColSelect checkbox column is always hidden.
        /// </summary>
        private void GridPrdDtlsStyle()
        {
            if (dgvprdDtls.Rows.Count > 0)
            {
                dgvprdDtls.Columns["ColSelect"].Visible = false;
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
                // With expiry enabled, the expiry column takes display position 3, in front of
                // batch, and pushes batch and the columns after it one place right.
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
                // The format has no digits after the point, so quantities are shown rounded to
                // whole numbers.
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

        /// <summary>
        /// Adds received quantity plus free as purchase and issued quantity plus free as sales over
        /// every row. Null or DBNull cells give "" from ToString and count as zero. Rows (10, 2, 5,
        /// 0) and (0, 0, 3, 1) for rqty, rfree, iqty, ifree give "Total Row(s) 2 Total Purchase :
        /// 12 Total Sales : 9".
        /// </summary>
        private void PrdQtySum()
        {
            decimal rqty = 0;
            decimal iqty = 0;
            decimal pkqty = 1;

            if (dgvSrchPrd.Visible && dgvSrchPrd.Rows.Count > 0)
            {
                if (dgvSrchPrd.Rows.Count > 0 && dgvSrchPrd.CurrentRow.Cells["unitid"].Value != null && dgvSrchPrd.CurrentRow.Cells["unitid"].Value.ToString() != "")
                {
                    pkqty = Convert.ToDecimal(dgvSrchPrd.CurrentRow.Cells["unitid"].Value);
                }
            }

            for (int i = 0; i < dgvprdDtls.Rows.Count; i++)
            {
                decimal Qty = 0, Free = 0;

                if (dgvprdDtls.Rows[i].Cells["rqty"].Value != null && dgvprdDtls.Rows[i].Cells["rqty"].Value.ToString() != "")
                {
                    Qty = Convert.ToDecimal(dgvprdDtls.Rows[i].Cells["rqty"].Value) ;
                }
                if (dgvprdDtls.Rows[i].Cells["rfree"].Value != null && dgvprdDtls.Rows[i].Cells["rfree"].Value.ToString() != "")
                {
                    Free = Convert.ToDecimal(dgvprdDtls.Rows[i].Cells["rfree"].Value) ;
                }
                rqty=rqty+Qty+Free;

                decimal iQty = 0, iFree = 0;

                if (dgvprdDtls.Rows[i].Cells["iqty"].Value != null && dgvprdDtls.Rows[i].Cells["iqty"].Value.ToString() != "")
                {
                    iQty = Convert.ToDecimal(dgvprdDtls.Rows[i].Cells["iqty"].Value) ;
                }
                if (dgvprdDtls.Rows[i].Cells["ifree"].Value != null && dgvprdDtls.Rows[i].Cells["ifree"].Value.ToString() != "")
                {
                    iFree = Convert.ToDecimal(dgvprdDtls.Rows[i].Cells["ifree"].Value) ;
                }
                iqty = iqty + iQty + iFree;

            }
            lblMsg.Text = "Total Row(s) " + dgvprdDtls.Rows.Count.ToString() + " Total Purchase : " + rqty.ToString() + " Total Sales : " + iqty.ToString();


        }

        /// <summary>
        /// Moves RowIndex within the rows of Grid and brings the grid's current cell and the
        /// composition box in line with it. KeyDown fires before KeyPress, so for a typed character
        /// this runs with gbstr as it was before that character.
        /// </summary>
        private void UpDown(DevComponents.DotNetBar.Controls.DataGridViewX Grid, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                // Down stops at the last row: with 3 rows and RowIndex 2 it stays 2; Up likewise
                // stops at 0.
                if (RowIndex != (Grid.Rows.Count - 1))
                {
                    RowIndex++;
                }
                else
                    RowIndex = Grid.Rows.Count - 1;
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (RowIndex != 0)
                {
                    RowIndex--;
                }
                else
                    RowIndex = 0;
            }


            // With nothing searched and an empty text box there is no list to move through, so it
            // returns before touching the grid.
            if (gbstr == "")
            {
                if (txtPrdSrch.Text == "")
                {
                    gbstr = "";
                    return;
                }
            }
            if (e.KeyCode == Keys.Return)
            {
                if (txtPrdSrch.Text == "")
                {
                    gbstr = "";
                    return;
                }
            }
            // The tail beyond gbstr is selected as in the key press handler. Setting CurrentCell
            // fires dgvSrchPrd_CellEnter, which writes the same index back to RowIndex.
            if (gbstr.Length > 0 && txtPrdSrch.Text.Length > 0 && txtPrdSrch.Text.Length >= gbstr.Length)
            {
                txtPrdSrch.SelectionStart = gbstr.Length;
                txtPrdSrch.SelectionLength = txtPrdSrch.Text.Length - gbstr.Length;
                Grid.CurrentCell = Grid.Rows[RowIndex].Cells["prdname"];
                
                txtComposition.Text = dgvSrchPrd.Rows[RowIndex].Cells["prdRemark"].Value.ToString();
            }
            else
            {
                // Without a live search the composition box is emptied and the caret goes to the
                // start.
                txtComposition.Text = "";
                txtPrdSrch.SelectionStart = 0;
            }
        }

        private void txtPrdSrch_KeyDown(object sender, KeyEventArgs e)
        {
            // Marks arrow navigation so the next typed key starts a new gbstr instead of extending
            // the old one.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                KeyUpDownPrdSrch = true;
            }
            UpDown(dgvSrchPrd, e);
            // An empty gbstr also clears the box, so after an arrow key on an empty search nothing
            // stays on screen.
            if (gbstr.Length == 0)
            {
                txtPrdSrch.Text = "";
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Only the details grid, search text and heading are cleared; dvAnalysis and the
            // hidden search list keep their data, and gbstr is reset by the next key because the
            // box is now empty.
            dgvprdDtls.DataSource = null;
            txtPrdSrch.Text = "";
            txtPrdSrch.Focus();
            panelTop.Text = "";
        }

        private void dgvSrchPrd_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The heading follows the row at RowIndex, not the cell being formatted, so it shows
            // the name and pack of the highlighted product while the list is drawn.
            if (dgvSrchPrd.Rows[RowIndex].Cells["prdname"].Value != null)
            {
                panelTop.Text = dgvSrchPrd.Rows[RowIndex].Cells["prdname"].Value.ToString() + ", " + dgvSrchPrd.Rows[RowIndex].Cells["prdPack"].Value.ToString();
            }
            else
            {
                panelTop.Text = "";
            }
           
        }

        private void dgvSrchPrd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The mouse-down before a double-click has already moved the current cell, and
            // CellEnter has set RowIndex to the clicked row.
            ShowPrdDtls();
        }

        private void dgvSrchPrd_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Keeps RowIndex equal to the grid's current row whether it moved by mouse or through
            // UpDown.
            RowIndex = dgvSrchPrd.CurrentRow.Index;
        }

        private void dgvprdDtls_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A details row's sysno may hold several numbers separated by commas;
            // ShowBillItemDetails splits them.
            ShowBillItemDetails(dgvprdDtls.CurrentRow.Cells["sysno"].Value.ToString());
        }

        void ShowBillItemDetails(string SelectSysno)
        {
            string strcmd="";
            SqlCommand cmd = new SqlCommand();
            string[] sysnos = SelectSysno.Split(',');
            string[] sysnoParams = new string[sysnos.Length];
            for (int i = 0; i < sysnos.Length; i++)
            {
                sysnoParams[i] = "@sysno" + i;
                cmd.Parameters.AddWithValue(sysnoParams[i], sysnos[i].Trim());
            }
            string sysnoList = string.Join(",", sysnoParams);
            
            // The decimal-quantity setting picks between raw qty and free and the values returned
            // by dbo.q2l with unitid and 3; both queries keep only batch rows of the current
            // branch and order lines by bill and then serial number.
            if (GlobalClass.PosQntyDecial)
            {
               strcmd = "select invtran.sysno,invtran.slno,stockinfo.prdname,stockinfo.prdpack,invtran.unitid,invtran.batchno,invtran.expmnth,invtran.mrp,invtran.retrate,invtran.qty,invtran.free,invtran.rq,invtran.disper,invtran.disamnt,"+
                    "rtrim(taxdesc) as stkgrpName,invtran.saltax,invtran.amt,invmaster.invamt,batchinfo.size,invtran.batchid,invtran.taxid,invtran.sysrec,batchinfo.prdbarcd as 'ProdCode',stockinfo.sysprd,"+
                    "invtran.fn_sysid,Invmaster.vctype,invtran.stype,invtran.remarks,invtran.RateVar,invtran.ActualRt,invtran.sqper,invtran.sqamt,invtran.spldisamt,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid "+
                    "from invtran, batchinfo,stockinfo,taxmast,invmaster where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and "+
                    "invtran.taxid = taxmast.taxid and invtran.sysno in ("+sysnoList+") and batchinfo.brnid=@brnid order by invtran.sysno, invtran.slno";
            }
            else
            {
                strcmd = "select invtran.sysno,invtran.slno,stockinfo.prdname,stockinfo.prdpack,invtran.unitid,invtran.batchno,invtran.expmnth,invtran.mrp,invtran.retrate,"+
                    "dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,invtran.rq,invtran.disper,invtran.disamnt,"+
                    "rtrim(taxdesc) as stkgrpName,invtran.saltax,invtran.amt,invmaster.invamt,batchinfo.size,invtran.batchid,invtran.taxid,invtran.sysrec,batchinfo.prdbarcd as 'ProdCode',stockinfo.sysprd," +
                    "invtran.fn_sysid,Invmaster.vctype,invtran.stype,invtran.remarks,invtran.RateVar,invtran.ActualRt,invtran.sqper,invtran.sqamt,invtran.spldisamt,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid "+
                    "from invtran, batchinfo,stockinfo,taxmast,invmaster where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.taxid = taxmast.taxid and invtran.sysno in ("+sysnoList+") "+
                    "and batchinfo.brnid=@brnid order by invtran.sysno, invtran.slno";
            }

            // The branch parameter is added after the sysno parameters; SqlClient matches named
            // parameters by name, so the order does not matter.
            cmd.Parameters.AddWithValue("@brnid", Convert.ToString((object)GlobalClass.GlobalBrID));
            cmd.CommandText = strcmd;
            cmd.Connection = GlobalClassSqlSev.Sqlcon;

            // A new table on each call keeps lines of an earlier bill from being merged into the
            // new result.
            dtInvTran = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dtInvTran);
            DispInvTranData();

        }

        /// <summary>
        /// Puts the bill-line grid on top of the details grid; PrdAnalysis_KeyDown reverses this on
        /// Escape. Column names rely on the aliases in the query, such as stkgrpName for the tax
        /// description and ProdCode for the batch barcode.
        /// </summary>
        private void DispInvTranData()
        {
            dgvprdDtls.Visible = false;
            dgvprdDtls.SendToBack();
            dgvSaleDtls.Visible = true;
            dgvSaleDtls.BringToFront();

            // When the query returns nothing the DataSource is cleared, so no lines from the
            // previous bill stay on screen.
            if (dtInvTran.Rows.Count > 0)
            {

                dgvSaleDtls.DataSource = dtInvTran;

            }
            else
            {
                dgvSaleDtls.DataSource = null;
            }

            // Columns are set up only when rows exist, since an unbound grid has none of the named
            // columns.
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
                dgvSaleDtls.Columns["vctype"].Visible = false;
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
                dgvSaleDtls.Columns["ProdCode"].Visible = false;
                // The quantity format matches the query choice made in ShowBillItemDetails, with
                // decimals from GlobalClass.QntyDecPp or whole numbers.
                if (GlobalClass.PosQntyDecial == true)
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

        private void PrdAnalysis_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so Escape arrives here from whichever control has
            // focus. Only visibility swaps; the bill lines stay bound until the next double-click
            // replaces them.
            if (e.KeyCode == Keys.Escape)
            {
                if (dgvSaleDtls.Visible == true)
                {
                    dgvSaleDtls.Visible = false;
                    dgvprdDtls.Visible = true;
                }
            }
        }

        /// <summary>
        /// Recolours every row on each row paint by vctype: "1" light green, "5" light yellow, "10"
        /// light sky blue. Any other value, including DBNull, which gives "", keeps the default
        /// colour.
        /// </summary>
        private void dgvSaleDtls_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            for (int i = 0; i < dgvSaleDtls.Rows.Count; i++)
            {
                if (dgvSaleDtls.Rows[i].Cells["vctype"].Value.ToString() == "1")
                {
                    dgvSaleDtls.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                }
                else if (dgvSaleDtls.Rows[i].Cells["vctype"].Value.ToString() == "5")
                {
                    dgvSaleDtls.Rows[i].DefaultCellStyle.BackColor = Color.LightYellow;
                }
                else if (dgvSaleDtls.Rows[i].Cells["vctype"].Value.ToString() == "10")
                {
                    dgvSaleDtls.Rows[i].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                }
            }
        }

        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Hands each key pressed in the from-date box to GlobalClass.navi together with
            // MskTDt.
            GlobalClass.navi(e, MskTDt);
        }

        private void dgvSrchPrd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking the list returns focus to the search box, so typing and the arrow keys keep
            // working on the same gbstr.
            txtPrdSrch.Focus();
        }

        private void chkCompsition_CheckedChanged(object sender, EventArgs e)
        {
            // Checking swaps the details grid for the composition panel; the same flag also
            // switches prdsrch to remark search and stops Enter from running the analysis.
            if (chkCompsition.Checked)
            {
                panelComposition.Visible = true;
                dgvprdDtls.Visible = false;
            }
            else
            {
                panelComposition.Visible = false;
                dgvprdDtls.Visible = true;
            }
        }

        private void btnShowReport_Click(object sender, EventArgs e)
        {
            // The list may be hidden but still bound after an analysis, so this reruns the product
            // at RowIndex with the current dates.
            if (dgvSrchPrd.Rows.Count > 0)
            {
                ShowPrdDtls();
            }
        }

        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the to-date box reruns the analysis the same way as Show Report, but
            // without checking that the list has rows; ShowPrdDtls checks that itself.
            if (e.KeyChar == 13)
            {
                ShowPrdDtls();
            }
        }
        #endregion

        private delegate void MyDelegate();
    }
}
