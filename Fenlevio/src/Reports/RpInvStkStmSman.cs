/*
 * Shows a salesman-wise stock statement. Load fills the salesman list for the current branch,
 * keeping each row's checked state in a ChkFlg column of dtmfg. It also picks a random key, Rnd,
 * that no row in reptrn uses yet. Generate writes one reptrn row per checked salesman under that
 * key, runs Catstkstm with it into the StockStm table, and shows only rows with a positive balance
 * or movement. Details lists the dated movements of the first checked product with a running
 * balance, and Escape returns to the summary. Preview runs a batch-wise query for the checked
 * salesmen and sends it to the SmanStk.rpt print preview.
 */
using Fenlevio.Datasets;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
namespace Fenlevio.Reports
{
    public partial class RpInvStkStmSman : Form
    {
        #region DefineDataset
        /// <summary>
        /// Holds the StockStm and PrdAnalysis tables, which are reused on every run. Each run
        /// clears their rows before filling, and the extra Company, town and date columns are added
        /// only on the first run.
        /// </summary>
        private Fenlevio.Datasets.Inventory InvtryDs = new Fenlevio.Datasets.Inventory();
        private Fenlevio.Datasets.QblDatasets QblDs = new Fenlevio.Datasets.QblDatasets();
       
        #endregion

        #region Declaration
        /// <summary>
        /// Filled by Display from Catstkstm; its first table is shown through dvStkAll.
        /// </summary>
        DataSet dsStkInv = new DataSet();
        DataView dv1 = new DataView();
        int sysprd = 0;
        DataTable stkPrdInvDt = new DataTable();
        DataView dvStkAll = new DataView();
        /// <summary>
        /// Display sets nothing here, but DisplayPrd sets this to 1. While it is 0, the date
        /// buttons reload the summary through Display. No method of this form sets it back to 0, so
        /// after the first Details view the date buttons stop reloading.
        /// </summary>
        int flg = 0; public RpInvStkStmSman()
        {
            // Builds the controls and hooks the handlers named in the designer part. Load and
            // every click handler below depend on this wiring.
            InitializeComponent();
        }

        DataTable dtgen = new DataTable();
        DataSet dsGen = new DataSet();
        /// <summary>
        /// Set by Display1 from the TotRow cell of the first result row.
        /// </summary>
        int GlobalTotRow = 0;
        int issue;
        int Receipt;
        DataTable ManufactureDt = new DataTable();
        String Mfgids = "";
        /// <summary>
        /// Session key chosen at Load. Generate tags its reptrn rows with it and passes it to
        /// Catstkstm, so the procedure reads only this form's selection.
        /// </summary>
        int Rnd;
        /// <summary>
        /// View over StockStm that DGV_StkInv shows after Generate. The product search and the
        /// salesman search both replace its RowFilter.
        /// </summary>
        DataView dvmfgfilter = new DataView();
        /// <summary>
        /// Sorted view over dtmfg that is bound to dgvSman. The salesman search filters it.
        /// </summary>
        DataView dvMfgAll = new DataView();
        DataSet dsrep = new DataSet();
        #endregion
        SqlDataAdapter dagen = new SqlDataAdapter();
        /// <summary>
        /// Salesman rows (slmid, salesman) plus a string ChkFlg column. The salesman search copies
        /// ChkFlg back into the check column after each refilter, so a check survives typing in the
        /// search box.
        /// </summary>
        DataTable dtmfg = new DataTable();
        /// <summary>
        /// Screen position of the cursor at the last drag event, used with Dragging to move
        /// PanelSelect by its title bar.
        /// </summary>
        Point dragposition;
        Boolean Dragging = false;
        DataTable DtStock = new DataTable();
        Datasets.DataSetReport ReportDs = new Datasets.DataSetReport();
        /// <summary>
        /// Sets up the form. It opens the shared connection when needed, colours the grids, sets
        /// the date range, loads the salesman list and reserves the reptrn key.
        /// </summary>
        private void RpInvStkStm_Load(object sender, EventArgs e)
        {
            // Only the Closed state triggers a reopen; any other state is left as it is.
            if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            DGV_StkInv.ColumnHeadersVisible = false;
            // The colour comes from the saved ColorR, ColorG and ColorB settings, with 139, 181
            // and 214 as defaults. A non-numeric setting makes Convert.ToInt32 throw, and a number
            // outside 0 to 255 makes Color.FromArgb throw.
            dgvSman.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_StkInv.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_VPRD.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panlogics.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEnd.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            // Must run before any call to Display, because Display reads both date pickers.
            clear();
            DGV_StkInv.Columns["clmissue"].Visible = false;
            DGV_StkInv.Columns["clmreceipt"].Visible = false;
            DGV_StkInv.Columns["clmliq"].Visible = false;
            // Only salesmen of the current branch are listed; the branch id is passed as a
            // parameter.
            SqlDataAdapter da3 = new SqlDataAdapter("select slmid,salesman from salesman where brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            da3.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
            da3.Fill(dtmfg);
            // Added after the fill, so the column holds DBNull for every salesman until a check
            // writes "1" or "0".
            dtmfg.Columns.Add("ChkFlg");
            dvMfgAll = new DataView(dtmfg);
            // Sorted by name. dgvMfgAll_CellClick rebuilds the view with the same sort.
            dvMfgAll.Sort = "salesman";
            dgvSman.DataSource = dvMfgAll;
            // Header setup is skipped when the branch has no salesmen. Column names are matched by
            // the grid without regard to case, so "Salesman" finds the salesman column.
            if (dgvSman.Rows.Count > 0)
            {
                dgvSman.Columns["slmid"].HeaderText = "Id";
                dgvSman.Columns["slmid"].Visible = false;
                dgvSman.Columns["Salesman"].HeaderText = "SalesMan";
                dgvSman.Columns["ChkFlg"].Visible = false;
            }
            DataTable dtchkall = new DataTable();
            SqlDataAdapter dachk = new SqlDataAdapter();
            Boolean random = false;
            // Draws random non-negative integers until one is not already used as sysrep in
            // reptrn. The deletes and inserts in btn_genrat, which are keyed by Rnd, then touch
            // only rows written by this form.
            while (random == false)
            {
                Random random1 = new Random();
                Rnd = random1.Next();

                dachk = new SqlDataAdapter("select sysrep from reptrn where sysrep = '" + Rnd.ToString() + "' group by sysrep ", GlobalClassSqlSev.Sqlcon);
                // Fill appends rows, so the table is emptied first. Otherwise a hit from an
                // earlier attempt would keep the count above zero.
                dtchkall.Clear();
                dachk.Fill(dtchkall);
                if (dtchkall.Rows.Count == 0)
                {
                    random = true;
                }
            }
            AllCompany();
            GlobalClass.Qview("4011", "Salesman Wise Stock", "Salesman Wise Stock");
        }

        /// <summary>
        /// Runs only when the salesman grid has rows. It adjusts the grid's columns by name.
        /// </summary>
        private void AllCompany()
        {
            if (dgvSman.Rows.Count > 0)
            {
                this.dgvSman.Columns["CatName"].ReadOnly = true;
                dgvSman.Columns["Pckid"].Visible = false;
                dgvSman.Columns["chkflg"].Visible = false;
            }
        }
        /// <summary>
        /// Reloads the summary grid for the chosen dates. It converts both pickers to strings with
        /// the shared YYYY_MM_DD helper and passes 1 as the procedure's last argument, where
        /// Generate passes Rnd. It then binds the first result table and restyles the grid.
        /// </summary>
        public void Display()
        {
            String frm = GlobalClass.YYYY_MM_DD(MskFDt);
            String Tdt = GlobalClass.YYYY_MM_DD(MskTDt);
            // Clearing the tables makes Fill create a fresh first table, so Tables[0] holds only
            // this run's result. If the procedure returns no result set, no table is created and
            // Tables[0] throws.
            dsStkInv.Tables.Clear();
            // Unbinding first stops the grid from holding the old table's columns while the
            // dataset is refilled.
            DGV_StkInv.DataSource = null;
            string str = "exec Catstkstm  @brnid,@frm,@tdt,1";
            SqlDataAdapter Dagen = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
            Dagen.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
            Dagen.SelectCommand.Parameters.AddWithValue("@frm", frm);
            Dagen.SelectCommand.Parameters.AddWithValue("@tdt", Tdt);
            Dagen.Fill(dsStkInv);
            dvStkAll = new DataView(dsStkInv.Tables[0]);
            DGV_StkInv.DataSource = dvStkAll;
            StkInvGridStyle();
        }
        /// <summary>
        /// Hides the bookkeeping columns and sets formats, widths and headers on the summary grid
        /// by column name. With no rows it only hides the headers.
        /// </summary>
        private void StkInvGridStyle()
        {
            #region StockInventoryGridStyle
            if (DGV_StkInv.Rows.Count > 0)
            {
                DGV_StkInv.ColumnHeadersVisible = true;
                DGV_StkInv.Columns["clamt"].Visible = false;
                DGV_StkInv.Columns["puramt"].Visible = false;
                DGV_StkInv.Columns["salamt"].Visible = false;
                DGV_StkInv.Columns["stkadj"].Visible = false;

                DGV_StkInv.Columns["bamt"].Visible = false;
                DGV_StkInv.Columns["sysprd"].Visible = false;
                DGV_StkInv.Columns["stkdef"].Visible = false;
                DGV_StkInv.Columns["stkfrm"].Visible = false;
                DGV_StkInv.Columns["godsisu"].Visible = false;
                DGV_StkInv.Columns["n1"].Visible = false;
      DGV_StkInv.Columns["n2"].Visible = false;
      DGV_StkInv.Columns["n3"].Visible = false;
      DGV_StkInv.Columns["mh1"].Visible = false;
      DGV_StkInv.Columns["mh2"].Visible = false;
      DGV_StkInv.Columns["mh3"].Visible = false;
            
                // The custom format "##########" shows whole numbers with no decimal part. For
                // example, 12.6 shows as 13, and 0 shows as an empty cell.
                DGV_StkInv.Columns["OPBAL"].DefaultCellStyle.Format = "##########";
                DGV_StkInv.Columns["OPBAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_StkInv.Columns["RQTY"].DefaultCellStyle.Format = "##########";
                DGV_StkInv.Columns["RQTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_StkInv.Columns["RFREE"].DefaultCellStyle.Format = "##########";
                DGV_StkInv.Columns["RFREE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_StkInv.Columns["IQTY"].DefaultCellStyle.Format = "##########";
                DGV_StkInv.Columns["IQTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_StkInv.Columns["IFREE"].DefaultCellStyle.Format = "##########";
                DGV_StkInv.Columns["IFREE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_StkInv.Columns["stkdef"].DefaultCellStyle.Format = "##########";
                DGV_StkInv.Columns["clbal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_StkInv.Columns["clbal"].DefaultCellStyle.Format = "##########";
                DGV_StkInv.Columns["stkrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // ".##" shows at most two decimals with no leading zero: 0.5 shows as .5, 12.346
                // as 12.35 and 3 as 3.
                DGV_StkInv.Columns["stkrate"].DefaultCellStyle.Format = ".##";
                DGV_StkInv.Columns["stkrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // The three quantity headers q1 to q3 take their text from the mh1 to mh3 cells of
                // the first row. The rows guard above ensures that row 0 exists.
                DGV_StkInv.Columns["q1"].HeaderText = DGV_StkInv.Rows[0].Cells["mh1"].Value.ToString();
                DGV_StkInv.Columns["q2"].HeaderText = DGV_StkInv.Rows[0].Cells["mh2"].Value.ToString();
                DGV_StkInv.Columns["q3"].HeaderText = DGV_StkInv.Rows[0].Cells["mh3"].Value.ToString();
                DGV_StkInv.Columns["q1"].DefaultCellStyle.Format = ".##";
                DGV_StkInv.Columns["q2"].DefaultCellStyle.Format = ".##";
                DGV_StkInv.Columns["q3"].DefaultCellStyle.Format = ".##";
                DGV_StkInv.Columns["q1"].Width = 40;
                DGV_StkInv.Columns["q2"].Width = 40;
                DGV_StkInv.Columns["q3"].Width = 40;
                DGV_StkInv.Columns["stkrate"].Width = 70;
                DGV_StkInv.Columns["clbal"].Width = 50;
                DGV_StkInv.Columns["clbal"].HeaderText = "Closing";
                DGV_StkInv.Columns["stkrate"].HeaderText = "Rate";
                DGV_StkInv.Columns["stkrate"].ReadOnly = true;
                DGV_StkInv.Columns["opbal"].ReadOnly = true;
                DGV_StkInv.Columns["q1"].ReadOnly = true;
                DGV_StkInv.Columns["q2"].ReadOnly = true;
                DGV_StkInv.Columns["q3"].ReadOnly = true;
                DGV_StkInv.Columns["opbal"].HeaderText = "Opening";

                DGV_StkInv.Columns["OPBAL"].Width = 60;
                DGV_StkInv.Columns["IFREE"].Width = 50;
                DGV_StkInv.Columns["RFREE"].HeaderText = "RFree";
                DGV_StkInv.Columns["IQTY"].Width = 50;
                DGV_StkInv.Columns["IQTY"].HeaderText = "Issue";
                DGV_StkInv.Columns["RFREE"].Width = 50;
                DGV_StkInv.Columns["IFREE"].HeaderText = "IFree";
                DGV_StkInv.Columns["OPBAL"].Width = 60;
                DGV_StkInv.Columns["RQTY"].Width = 50;
                DGV_StkInv.Columns["RQTY"].HeaderText = "Receive";
                DGV_StkInv.Columns["box"].Width = 40;
                DGV_StkInv.Columns["box"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            else
            { DGV_StkInv.ColumnHeadersVisible = false; }
            #endregion
        }
        /// <summary>
        /// Binds the first result table directly and lays out a Manufacture, Pack, Product layout.
        /// The total row count from the first row's TotRow cell is kept in GlobalTotRow.
        /// </summary>
        public void Display1()
        {
            #region Disply
            DGV_StkInv.DataSource = dsStkInv.Tables[0];
            if (DGV_StkInv.Rows.Count > 0)
            {
                DGV_StkInv.Columns["avgsal"].Visible = false;
                #region Designing
                DGV_StkInv.Columns["Manufacture"].Width = 150;
                DGV_StkInv.Columns["Pack"].Width = 80;
                DGV_StkInv.Columns["rwnm"].Visible = false;

                DGV_StkInv.Columns["TotRow"].Visible = false;
                DGV_StkInv.Columns["Sysprd"].Visible = false;
                DGV_StkInv.Columns["FrmDt"].Visible = false;
                DGV_StkInv.Columns["TDt"].Visible = false;
                DGV_StkInv.Columns["Opening"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_StkInv.Columns["Receipt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_StkInv.Columns["Issue"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_StkInv.Columns["Closing"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_StkInv.AllowUserToAddRows = false;
                // These put Manufacture first and Pack second, whatever order the result columns
                // arrive in.
                this.DGV_StkInv.Columns["Manufacture"].DisplayIndex = 0;
                this.DGV_StkInv.Columns["Pack"].DisplayIndex = 1;
                DGV_StkInv.Columns["ProductCode"].Visible = false;
                DGV_StkInv.Columns["Opening"].Width = 80;
                DGV_StkInv.Columns["Receipt"].Width = 80;
                DGV_StkInv.Columns["Issue"].Width = 80;
                DGV_StkInv.Columns["Closing"].Width = 80;

                // Product takes the remaining width, while the other columns keep the fixed widths
                // set above.
                DGV_StkInv.Columns["Product"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                DGV_StkInv.Columns["Pack"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                DGV_StkInv.Columns["ProductCode"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                DGV_StkInv.Columns["Manufacture"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;

                DGV_StkInv.Columns["Opening"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                DGV_StkInv.Columns["Receipt"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                DGV_StkInv.Columns["Issue"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                DGV_StkInv.Columns["Closing"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                #endregion
                // An empty or non-numeric TotRow makes Convert.ToInt32 throw a FormatException.
                GlobalTotRow = Convert.ToInt32(DGV_StkInv.Rows[0].Cells["TotRow"].Value.ToString());
            }
            #endregion
        }

        /// <summary>
        /// Sets the pickers to the shared period dates. The dates are parsed exactly with the
        /// shared formats in the invariant culture, so a mismatch throws a FormatException.
        /// </summary>
        private void clear()
        {
                MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                // A period end later than now is capped. If the period runs past today, the To
                // date becomes the current date and time.
                if (MskTDt.Value > DateTime.Now)
                {
                    MskTDt.Value = DateTime.Now;
                }
        }
        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Hands the key press to the shared navigation helper, with the To-date box as the
            // target.
            GlobalClass.navi(e, MskTDt);
        }
        private void RpInvStkStm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches this handler even when a grid has focus. It
            // drops the detail grid's data and brings the summary back.
            if (e.KeyCode == Keys.Escape)
            {
                DGV_VPRD.DataSource = null;
                DGV_VPRD.Visible = false;
                DGV_StkInv.Visible = true;
                DGV_StkInv.BringToFront();
            }
        }

        /// <summary>
        /// Reloads the summary only while flg is 0; see the flg field.
        /// </summary>
        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            if (flg == 0)
            {
                Display();
            }
        }
        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            if (flg == 0)
            {

                Display();
            }
        }
        private void txtFind_KeyPress(object sender, KeyPressEventArgs e)
        {            
            // Passes key presses to the shared find helper, which works over the summary grid.
            GlobalClass.Find_TxtBox_Keypress(sender, e, DGV_StkInv);
        }

        private void txtFindSelect_ButtonCustom2Click(object sender, EventArgs e)
        {
            PanelSelect.Visible = false;
        }

        private void cmbSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            PanelSelect.Visible = true;
        }

        /// <summary>
        /// Records the screen cursor position when the title bar is pressed, which starts a drag.
        /// </summary>
        private void PanelTopSelect_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void PanelTopSelect_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging == true)
            {
                // Moves the panel by how far the cursor moved on screen since the last event, then
                // stores the new position. For example, with the panel at (475,85) and the cursor
                // moving from (600,100) to (610,95), the panel goes to (485,80). Screen
                // coordinates keep the change correct even though the panel moves under the
                // cursor.
                PanelSelect.Location = new Point(PanelSelect.Location.X - dragposition.X + Cursor.Position.X, PanelSelect.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        private void PanelTopSelect_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        /// <summary>
        /// Clicking the Select header toggles every row through GlobalClass.AllCheck, not through
        /// the static AllCheck defined below.
        /// </summary>
        private void DgvSelect_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == DgvSelect.Columns["ColSelectP"].Index)
            {
                GlobalClass.AllCheck(DgvSelect, "ColSelectP");
            }
        }
        /// <summary>
        /// Toggles a check column on every row, led by row 0. If row 0 is empty or "0", all rows
        /// become "1"; otherwise all become "0". The values are strings that match the column's
        /// TrueValue "1" and FalseValue "0". A grid with no rows makes Rows[0] throw.
        /// </summary>
        public static void AllCheck(DevComponents.DotNetBar.Controls.DataGridViewX dgv, String FildName)
        {
            Int32 flg = 0;
            if (dgv.Rows[0].Cells[FildName].Value == null)
            {
                flg = 1;
            }
            else if (dgv.Rows[0].Cells[FildName].Value.ToString() == 0.ToString())
            {
                flg = 1;
            }
            else
            {
                flg = 0;
            }

            for (Int32 j = 0; j < dgv.Rows.Count; j++)
            {
                dgv.Rows[j].Cells[FildName].Value = flg.ToString();
            }
        }

        private void txtFindSelect_TextChanged(object sender, EventArgs e)
        {
            // A new view is built on every keystroke, filtering the shared Manufacture table by
            // CatName prefix. Quotes are doubled so a name containing an apostrophe still gives a
            // valid filter.
            DataView dvselect = new DataView(GlobalDataTable.Manufacture);
            dvselect.RowFilter = "CatName like '" + txtFindSelect.Text.Replace("'", "''") + "%'";
            DgvSelect.DataSource = dvselect;
        }
        /// <summary>
        /// Joins the mfgid of each row whose select cell reads "1" and whose mfgid is not empty,
        /// with commas. For example, checked rows with ids 12 and 40 give "12,40". It returns ""
        /// when no row qualifies.
        /// </summary>
        private String CheckedIds()
        {
            String ExpIds = "";
            for (int i = 0; i < DgvSelect.Rows.Count; i++)
            {
                if (DgvSelect.Rows[i].Cells["ColSelectP"].Value != null)
                {
                    if (DgvSelect.Rows[i].Cells["ColSelectP"].Value.ToString() == 1.ToString() && DgvSelect.Rows[i].Cells["mfgid"].Value.ToString() != "")
                    {
                        if (ExpIds == "")
                        {
                            ExpIds = DgvSelect.Rows[i].Cells["mfgid"].Value.ToString();
                        }
                        else
                        {
                            ExpIds = ExpIds + "," + DgvSelect.Rows[i].Cells["mfgid"].Value.ToString();
                        }
                    }
                }
            }
            return ExpIds;
        }

        #region MfgAll
        private void dgvMfgAll_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A click on the check column's header toggles every salesman, then reloads the
            // summary through Display.
            if (e.ColumnIndex == dgvSman.Columns["ColChkMfg"].Index)
            {
                CheckAllMfg();
                Display();
            }
        }
        #endregion MfgAll
        /// <summary>
        /// Sets every salesman row to the same state, following the same rule as AllCheck: row 0
        /// empty or "0" checks all, otherwise all are cleared. The state is written to the check
        /// cell, to the grid's ChkFlg cell and to the bound row. An empty grid is left as it is.
        /// </summary>
        private void CheckAllMfg()
        {
            int flg = 0;
            if (dgvSman.Rows.Count > 0)
            {
                if (dgvSman.Rows[0].Cells["ColChkMfg"].Value == null)
                {
                    flg = 1;
                }
                else if (dgvSman.Rows[0].Cells["ColChkMfg"].Value.ToString() == 0.ToString())
                {
                    flg = 1;
                }
                else
                {
                    flg = 0;
                }

                for (int i = 0; i < dgvSman.Rows.Count; i++)
                {
                    dgvSman.Rows[i].Cells["ColChkMfg"].Value = flg.ToString();
                    dgvSman.Rows[i].Cells["ChkFlg"].Value = flg.ToString();
                    // The dtmfg row is the one bound to this grid row.
                    ((DataRowView)dgvSman.Rows[i].DataBoundItem).Row["ChkFlg"] = flg.ToString();
                }
            }
        }

        /// <summary>
        /// Builds one SQL batch and runs it. The batch deletes this session's old reptrn rows,
        /// inserts one row per checked grid row with typeid 3, and runs Catstkstm with Rnd. The
        /// result goes into StockStm, which gets company and date columns and is shown filtered to
        /// rows that have stock or movement.
        /// </summary>
        private void btn_genrat_Click(object sender, System.EventArgs e)
        {
            

            SqlCommand cmdRP = new SqlCommand();
            cmdRP.Connection = GlobalClassSqlSev.Sqlcon;
            string strdelRPtrn = "delete from reptrn where sysRep = '" + Rnd + "'";
            cmdRP.CommandText = strdelRPtrn;
            // Needs the connection that Load opened. It clears the previous Generate's rows for
            // this key, so the procedure sees only the current selection.
            cmdRP.ExecuteNonQuery();

            string str = "";
            List<SqlParameter> idPrms = new List<SqlParameter>();
            for (int i = 0; i < dgvSman.Rows.Count; i++)
            {
                if (dgvSman.Rows[i].Cells["ColChkMfg"].Value != null && dgvSman.Rows[i].Cells["ColChkMfg"].Value.ToString() == "1")
                {
                    // Parameter names come from the grid row index, so each is unique in the
                    // batch. For example, checking rows 0 and 2 gives @id0 and @id2, and two
                    // insert statements.
                    string idPrm = "@id" + i.ToString();
                    idPrms.Add(new SqlParameter(idPrm, dgvSman.Rows[i].Cells["pckid"].Value.ToString()));
                    if (str == "")
                    {
                        str = "insert into reptrn (sysrep,sysid,typeid) values('" + Rnd + "'," + idPrm + ",3);";
                    }
                    else
                    {
                        str = str + "insert into reptrn (sysrep,sysid,typeid) values('" + Rnd + "'," + idPrm + ",3);";
                    }
                }
            }
            // The inserts and the procedure call go in one batch, so the inserts run before the
            // procedure reads reptrn. With nothing checked, the batch is only the procedure call.
            str = str + " exec Catstkstm   @brnid,@frm,@tdt,'" + Rnd + "'";
            dagen = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
            dagen.SelectCommand.Parameters.AddRange(idPrms.ToArray());
            dagen.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
            dagen.SelectCommand.Parameters.AddWithValue("@frm", GlobalClass.YYYY_MM_DD(MskFDt));
            dagen.SelectCommand.Parameters.AddWithValue("@tdt", GlobalClass.YYYY_MM_DD(MskTDt));
            dtgen = new DataTable();
            // Cleared so that a repeated Generate does not append to the earlier result.
            InvtryDs.Tables["StockStm"].Rows.Clear();
            // The value is in seconds, so a long procedure run may take up to 100 minutes before
            // it times out.
            dagen.SelectCommand.CommandTimeout = 6000;
            dagen.Fill(InvtryDs.Tables["StockStm"]);
            // Checking for Company covers all four extra columns, because they are always added
            // together. Later runs reuse them.
            if (!(InvtryDs.Tables["StockStm"].Columns.Contains("Company")))
            {
                InvtryDs.Tables["StockStm"].Columns.Add("Company", typeof(string));
                InvtryDs.Tables["StockStm"].Columns.Add("Town", typeof(string));
                InvtryDs.Tables["StockStm"].Columns.Add("FDate", typeof(DateTime));
                InvtryDs.Tables["StockStm"].Columns.Add("TDate", typeof(DateTime));
               
            }
            foreach (DataRow dr in InvtryDs.Tables["StockStm"].Rows)
            {
                // Overwrites mfgname with catname on every row and stamps it with the company
                // name, town and the two picker dates.
                dr["mfgname"] = dr["catname"].ToString();
                dr["Company"] = GlobalClass.CompanyName;
                dr["Town"] = GlobalClass.CompanyTown;
                dr["FDate"] = MskFDt.Value;
                dr["TDate"] = MskTDt.Value;


            }
            dtgen = InvtryDs.Tables["StockStm"];
            dvmfgfilter = new DataView(dtgen);
            // Keeps a row if any one of its balances or movements is above zero. For example, a
            // row with opbal 0, clbal -2 and all movements 0 is hidden.
            dvmfgfilter.RowFilter = "opbal > 0 or clbal > 0 or rqty > 0 or rfree > 0 or iqty > 0 or ifree > 0 ";
            DGV_StkInv.DataSource = dvmfgfilter;
            // Styling runs only when rows pass the filter. With none, the headers and columns stay
            // as they were.
            if (DGV_StkInv.Rows.Count > 0)
            {
                DGV_StkInv.ColumnHeadersVisible = true;

                DGV_StkInv.Columns["CatName"].HeaderText = "Category";
                DGV_StkInv.Columns["Prdname"].HeaderText = "PrdName";
                DGV_StkInv.Columns["PrdPack"].HeaderText = "Pack";
                DGV_StkInv.Columns["Box"].HeaderText = "Box";

                DGV_StkInv.Columns["mfgname"].Visible = false;

                DGV_StkInv.Columns["clamt"].Visible = false;
                DGV_StkInv.Columns["puramt"].Visible = false;
                DGV_StkInv.Columns["salamt"].Visible = false;
                DGV_StkInv.Columns["stkadj"].Visible = false;
                DGV_StkInv.Columns["Company"].Visible = false;
                DGV_StkInv.Columns["Town"].Visible = false;
                DGV_StkInv.Columns["FDate"].Visible = false;
                DGV_StkInv.Columns["TDate"].Visible = false;

                DGV_StkInv.Columns["bamt"].Visible = false;
                DGV_StkInv.Columns["stkdef"].Visible = false;
                DGV_StkInv.Columns["sysprd"].Visible = false;
                DGV_StkInv.Columns["stkfrm"].Visible = false;
                DGV_StkInv.Columns["godsisu"].Visible = false;
                 DGV_StkInv.Columns["n1"].Visible = false;
                  DGV_StkInv.Columns["n2"].Visible = false;
                   DGV_StkInv.Columns["n3"].Visible = false;
                  DGV_StkInv.Columns["mh1"].Visible = false;
                   DGV_StkInv.Columns["mh2"].Visible = false;
                  DGV_StkInv.Columns["mh3"].Visible = false;
       
                DGV_StkInv.Columns["OPBAL"].DefaultCellStyle.Format = "##########";
                DGV_StkInv.Columns["OPBAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_StkInv.Columns["RQTY"].DefaultCellStyle.Format = "##########";
                DGV_StkInv.Columns["RQTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_StkInv.Columns["RFREE"].DefaultCellStyle.Format = "##########";
                DGV_StkInv.Columns["RFREE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_StkInv.Columns["IQTY"].DefaultCellStyle.Format = "##########";
                DGV_StkInv.Columns["IQTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_StkInv.Columns["IFREE"].DefaultCellStyle.Format = "##########";
                DGV_StkInv.Columns["IFREE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_StkInv.Columns["stkdef"].DefaultCellStyle.Format = "##########";
                DGV_StkInv.Columns["clbal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_StkInv.Columns["clbal"].DefaultCellStyle.Format = "##########";
                DGV_StkInv.Columns["stkrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_StkInv.Columns["stkrate"].DefaultCellStyle.Format = ".##";
                DGV_StkInv.Columns["stkrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // The quantity headers follow the mh1 to mh3 cells of the first row that passes
                // the filter.
                DGV_StkInv.Columns["q1"].HeaderText = DGV_StkInv.Rows[0].Cells["mh1"].Value.ToString();
                DGV_StkInv.Columns["q2"].HeaderText = DGV_StkInv.Rows[0].Cells["mh2"].Value.ToString();
                DGV_StkInv.Columns["q3"].HeaderText = DGV_StkInv.Rows[0].Cells["mh3"].Value.ToString();
                DGV_StkInv.Columns["q1"].DefaultCellStyle.Format = ".##";
                DGV_StkInv.Columns["q2"].DefaultCellStyle.Format = ".##";
                DGV_StkInv.Columns["q3"].DefaultCellStyle.Format = ".##";
                DGV_StkInv.Columns["q1"].Width = 40;
                DGV_StkInv.Columns["q2"].Width = 40;
                DGV_StkInv.Columns["q3"].Width = 40;
                DGV_StkInv.Columns["stkrate"].Width = 70;
                DGV_StkInv.Columns["clbal"].Width = 50;
                DGV_StkInv.Columns["clbal"].HeaderText = "Closing";
                DGV_StkInv.Columns["stkrate"].HeaderText = "Rate";
                DGV_StkInv.Columns["stkrate"].ReadOnly = true;
                DGV_StkInv.Columns["opbal"].ReadOnly = true;
                DGV_StkInv.Columns["q1"].ReadOnly = true;
                DGV_StkInv.Columns["q2"].ReadOnly = true;
                DGV_StkInv.Columns["q3"].ReadOnly = true;
                DGV_StkInv.Columns["opbal"].HeaderText = "Opening";

                DGV_StkInv.Columns["Prdname"].Width = 200;
                DGV_StkInv.Columns["PrdPack"].Width = 70;
                DGV_StkInv.Columns["Box"].Width = 50;
                DGV_StkInv.Columns["OPBAL"].Width = 60;
                DGV_StkInv.Columns["IFREE"].Width = 50;

                DGV_StkInv.Columns["IQTY"].Width = 50;
                DGV_StkInv.Columns["RFREE"].Width = 50;
                DGV_StkInv.Columns["OPBAL"].Width = 60;
                DGV_StkInv.Columns["RQTY"].Width = 50;
                DGV_StkInv.Columns["box"].Width = 40;
                DGV_StkInv.Columns["box"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }

            ReportForm preview = new ReportForm();
           CrystalDecisions.CrystalReports.Engine.ReportDocument doc = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            preview.crystalReportViewer1.Refresh();
            doc.Dispose();
            preview.Dispose();
            // Reapplies the product search text (with the non-zero filter set above), so a fresh
            // Generate keeps the filter the user has typed.
            txtSrchPrd_TextChanged(sender, e);
        }

        /// <summary>
        /// Filters the salesman list by name prefix. When the summary grid is also visible, it
        /// applies the same prefix to the summary view. It then restores each salesman's check from
        /// ChkFlg, because the grid is rebound.
        /// </summary>
        private void txtmfgSearch_TextChanged(object sender, EventArgs e)
        {

            // When neither branch applies, no filter changes and only the check restore below
            // runs.
            if (dgvSman.Visible == true && DGV_StkInv.Visible == false)
            {
                dvMfgAll.RowFilter = "salesman like '" + txtmfgSearch.Text.Trim().Replace("'", "''") + "%' ";
                dgvSman.DataSource = dvMfgAll;
            }
            else if (dgvSman.Visible == true && DGV_StkInv.Visible == true)
            {
                dvMfgAll.RowFilter = "salesman like '" + txtmfgSearch.Text.Trim().Replace("'", "''") + "%' ";
                dgvSman.DataSource = dvMfgAll;
                dvmfgfilter.RowFilter = "salesman like '" + txtmfgSearch.Text.Trim().Replace("'", "''") + "%' ";
                DGV_StkInv.DataSource = dvmfgfilter;
            }
            for (int i = 0; i < dgvSman.Rows.Count; i++)
            {
                // A ChkFlg that was never set holds DBNull, which reads as "" and so leaves the
                // row unchecked.
                if (dgvSman.Rows[i].Cells["chkflg"].Value.ToString() == "1")
                {
                    // The values are the integers 1 and 0, not the strings "1" and "0". Readers
                    // compare through ToString, so both forms count the same.
                    dgvSman.Rows[i].Cells["ColChkMfg"].Value = 1;
                }
                else
                {
                    dgvSman.Rows[i].Cells["ColChkMfg"].Value = 0;
                }
            }
        }

        private void dgvMfgAll_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvSman.Rows.Count > 0)
            {
                // Only clicks in the check column change a salesman's stored state. Other cells
                // are ignored here.
                if (dgvSman.CurrentCell.ColumnIndex == dgvSman.Columns["ColChkMfg"].Index)
                {
                    // A cell reading null or "0" becomes checked. "1" becomes unchecked. The
                    // change is written to ChkFlg of the matching salesman row.
                    if (dgvSman.CurrentRow.Cells["ColChkMfg"].Value == null || dgvSman.CurrentRow.Cells["ColChkMfg"].Value.ToString() == "0")
                    {
                        // The row is found by its salesman name, with quotes doubled. Only the
                        // first match is updated, so when two salesmen share a name the flag lands
                        // on the first one in dtmfg.
                        DataRow[] R = dtmfg.Select("salesman ='" + Convert.ToString(dgvSman.CurrentRow.Cells["salesman"].Value).Replace("'", "''") + "'");
                        if (R.Length > 0)
                        {
                            int si = dtmfg.Rows.IndexOf(R[0]);

                            dtmfg.Rows[si]["chkflg"] = "1";

                        }

                    }
                    else
                    {
                        DataRow[] R = dtmfg.Select("salesman ='" + Convert.ToString(dgvSman.CurrentRow.Cells["salesman"].Value).Replace("'", "''") + "'");
                        if (R.Length > 0)
                        {
                            int si = dtmfg.Rows.IndexOf(R[0]);

                            dtmfg.Rows[si]["chkflg"] = "0";

                        }

                    }
                }
            }
            // The new view is not bound here, and it carries no RowFilter. It reaches the grid the
            // next time the salesman search assigns it, and that search sets its filter then.
            dvMfgAll = new DataView(dtmfg);
            dvMfgAll.Sort = "salesman";
        }

        private void DGV_StkInv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row toggles every row's Select check through the shared
            // helper. This happens for any header cell, not only the Select one.
            if (e.RowIndex == -1)
            {
                GlobalClass.AllCheck(DGV_StkInv, "clmCheck");
            }
        }

        private void DGV_StkInv_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Runs after every row repaint, so the label follows the rows the grid currently
            // shows, filters included.
            lblMsg.Text = "Total Row(s) " + DGV_StkInv.Rows.Count.ToString();
        }

        private void txtSrchPrd_TextChanged(object sender, EventArgs e)
        {
            // Combines the non-zero rule from Generate with a prefix match on product name, pack
            // or category. Typing "AB" keeps rows that pass the non-zero test and whose name, pack
            // or category begins with AB.
            dvmfgfilter.RowFilter = "(opbal > 0 or clbal > 0 or rqty > 0 or rfree > 0 or iqty > 0 or ifree > 0) and (prdname like '" + txtSrchPrd.Text.Trim().Replace("'", "''") + "%' or prdpack like '" + txtSrchPrd.Text.Trim().Replace("'", "''") + "%' or CatName like '" + txtSrchPrd.Text.Trim().Replace("'", "''") + "%')";
            DGV_StkInv.DataSource = dvmfgfilter;

            // Restyles the summary grid after rebinding.
            StkInvGridStyle();
        }
        /// <summary>
        /// Swaps the summary for the detail grid and loads the movements of one product.
        /// </summary>
        private void btnPrdDtls_Click(object sender, EventArgs e)
        {
            DGV_StkInv.Visible = false;
            DGV_VPRD.Visible = true;
            int sysno = 0;
            decimal Obal=0;
            
            for (int i = 0; i < DGV_StkInv.Rows.Count; i++)
            {
                // Only the first checked row is used. With no row checked, the product id and
                // opening are both 0.
                if (DGV_StkInv.Rows[i].Cells["clmCheck"].Value != null && DGV_StkInv.Rows[i].Cells["clmCheck"].Value.ToString() == "1")
                {
                    sysno = Convert.ToInt32(DGV_StkInv.Rows[i].Cells["Sysprd"].Value.ToString());
                     Obal = Convert.ToDecimal(DGV_StkInv.Rows[i].Cells["opbal"].Value.ToString());
                    break;
                }

            }
            DisplayPrd(sysno, Obal);
            DGV_VPRD.BringToFront();
        }

        /// <summary>
        /// Lists every stock movement of one product for the current accounting year. The
        /// quantities come through dbo.q2l, dates are in dd/mm/yyyy form, and rows are ordered by
        /// date, remarks and invoice number. It then rewrites the opening and closing columns as a
        /// running balance that starts from the given opening.
        /// </summary>
        public void DisplayPrd(int sysprd, decimal obal)
        {
            DGV_VPRD.DataSource = null;
            stkPrdInvDt.Rows.Clear();
            // The product id is an int and is placed in the text as a quoted literal; the
            // accounting year goes in as a parameter.
            string str = "select Invno,stockinfo.prdname,stockinfo.prdpack,stockinfo.unitid,"
            + " BatchNo,convert(nvarchar(10),invdt,103) as BillDt,"
            + " CAST(dbo.q2l(bopstk,stockInfo.unitid,Company.nmdec) AS dec(12)) as oqty,"
            + " CAST(dbo.q2l(rqty,stockInfo.unitid,Company.nmdec)  AS dec(12)) as rqty,"
            + " CAST(dbo.q2l(iqty,stockInfo.unitid,Company.nmdec)  AS dec(12)) as iqty,"
            + " CAST(dbo.q2l(trnqty,stockInfo.unitid,Company.nmdec)  AS dec(12)) as trnqty,"
            + " stkrem,Name,Town,vctype,sysno"
            + " from VStkStm,stockinfo ,Company "
            + " where vstkstm.sysprd = stockinfo.sysprd "
            + " and company.brnid = stockInfo.Brnid and "
            + " vstkstm.sysprd='" + sysprd + "' and acyear=@acyear order by invdt,stkrem,invno";
            SqlDataAdapter da5 = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
            da5.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");
            InvtryDs.Tables["PrdAnalysis"].Rows.Clear();
            da5.Fill(InvtryDs.Tables["PrdAnalysis"]);
            // As with StockStm, the four extra columns are added only on the first call.
            if (!(InvtryDs.Tables["PrdAnalysis"].Columns.Contains("Company")))
            {
                InvtryDs.Tables["PrdAnalysis"].Columns.Add("Company", typeof(string));
                InvtryDs.Tables["PrdAnalysis"].Columns.Add("CTown", typeof(string));
                InvtryDs.Tables["PrdAnalysis"].Columns.Add("FDate", typeof(DateTime));
                InvtryDs.Tables["PrdAnalysis"].Columns.Add("TDate", typeof(DateTime));
            }
            foreach (DataRow dr in InvtryDs.Tables["PrdAnalysis"].Rows)
            {
                dr["Company"] = GlobalClass.CompanyName;
                dr["CTown"] = GlobalClass.CompanyTown;
                dr["FDate"] = MskFDt.Value;
                dr["TDate"] = MskTDt.Value;
            }
            DGV_VPRD.DataSource = InvtryDs.Tables["PrdAnalysis"];
            // Running balance. Each row's Opening is replaced by the balance carried in, and its
            // closing is that value plus receipts minus issues. For example, with an opening of
            // 10, a first row of 5 received and 0 issued gives 10 then 15. A second row of 0
            // received and 4 issued then gives 15 then 11.
            decimal bal = obal;

            for (int i = 0; i < DGV_VPRD.Rows.Count; i++)
            {
                DGV_VPRD.Rows[i].Cells["oqty"].Value = bal.ToString();
                // The cell writes go through the binding into the PrdAnalysis rows. A null or
                // empty quantity cell makes Convert.ToDecimal throw.
                bal = Convert.ToDecimal(DGV_VPRD.Rows[i].Cells["oqty"].Value) + Convert.ToDecimal(DGV_VPRD.Rows[i].Cells["RQty"].Value) - Convert.ToDecimal(DGV_VPRD.Rows[i].Cells["IQty"].Value);
                DGV_VPRD.Rows[i].Cells["trnqty"].Value = bal.ToString();
            }
            // This holds whenever the query returned columns, even when it returned no rows.
            if (DGV_VPRD.Columns.Count > 0)
            {
                DGV_VPRD.ColumnHeadersVisible = true;
                DGV_VPRD.Columns["oqty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_VPRD.Columns["oqty"].DefaultCellStyle.Format = "#######";
                DGV_VPRD.Columns["RQty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_VPRD.Columns["IQty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_VPRD.Columns["trnqty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_VPRD.Columns["trnqty"].DefaultCellStyle.Format = "#######";
                DGV_VPRD.Columns["vctype"].Visible = false;
                DGV_VPRD.Columns["sysno"].Visible = false;
                DGV_VPRD.Columns["invno"].Width = 100;
                DGV_VPRD.Columns["BillDt"].Width = 70;
                DGV_VPRD.Columns["BillDt"].HeaderText = "Date";
                DGV_VPRD.Columns["oqty"].Width = 55;
                DGV_VPRD.Columns["oqty"].HeaderText = "Opening"; ;
                DGV_VPRD.Columns["RQty"].Width = 55;
                DGV_VPRD.Columns["RQty"].HeaderText = "Receive";
                DGV_VPRD.Columns["IQty"].Width = 55;
                DGV_VPRD.Columns["IQty"].HeaderText = "Isuue";
                DGV_VPRD.Columns["trnqty"].Width = 55;
                DGV_VPRD.Columns["trnqty"].HeaderText = "Closing";
                DGV_VPRD.Columns["trnqty"].Visible = false;
                DGV_VPRD.Columns["stkrem"].Width = 100;
                DGV_VPRD.Columns["stkrem"].HeaderText = "Remarks";
                DGV_VPRD.Columns["Town"].Width = 200;

                DGV_VPRD.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                // Sorting is turned off so the rows stay in the order the running balance was
                // worked out in.
                DGV_VPRD.Columns["invno"].SortMode = DataGridViewColumnSortMode.NotSortable;
                DGV_VPRD.Columns["BillDt"].SortMode = DataGridViewColumnSortMode.NotSortable;
                DGV_VPRD.Columns["oqty"].SortMode = DataGridViewColumnSortMode.NotSortable;
                DGV_VPRD.Columns["RQty"].SortMode = DataGridViewColumnSortMode.NotSortable;
                DGV_VPRD.Columns["trnqty"].SortMode = DataGridViewColumnSortMode.NotSortable;
                DGV_VPRD.Columns["stkrem"].SortMode = DataGridViewColumnSortMode.NotSortable;
                DGV_VPRD.Columns["Town"].SortMode = DataGridViewColumnSortMode.NotSortable;
                DGV_VPRD.Columns["IQty"].SortMode = DataGridViewColumnSortMode.NotSortable;
                DGV_VPRD.Columns["Name"].SortMode = DataGridViewColumnSortMode.NotSortable;
                DGV_VPRD.Columns["Company"].Visible = false;
                DGV_VPRD.Columns["CTown"].Visible = false;
                DGV_VPRD.Columns["FDate"].Visible = false;
                DGV_VPRD.Columns["TDate"].Visible = false;
                DGV_VPRD.Columns["Unitid"].HeaderText = "Unit";
            }
            else
            {
                DGV_VPRD.ColumnHeadersVisible = false;
            }
            // From here on the date buttons no longer call Display.
            flg = 1;
        }

        private void expandablePanel1_Click(object sender, EventArgs e)
        {
            // A click on the panel collapses the salesman list.
            expandablePanel1.Expanded = false;
        }

        private void expandablePanel1_DoubleClick(object sender, EventArgs e)
        {
           
        }

        private void btnBatchWise_Click(object sender, EventArgs e)
        {
            string CompRef = "";
            List<SqlParameter> slmPrms = new List<SqlParameter>();
            for (Int32 i = 0; i < dgvSman.Rows.Count; i++)
            {
                if (dgvSman.Rows[i].Cells["ColChkMfg"].Value != null && dgvSman.Rows[i].Cells["ColChkMfg"].Value.ToString() == 1.ToString() && dgvSman.Rows[i].Cells["slmid"].Value.ToString() != "")
                {
                    // Parameter names use the grid row index. For example, checking rows 1 and 4
                    // gives " and salesman.slmid in (@slm1,@slm4)".
                    string slmPrm = "@slm" + i.ToString();
                    slmPrms.Add(new SqlParameter(slmPrm, dgvSman.Rows[i].Cells["slmid"].Value));
                    if (CompRef == "")
                    {
                        CompRef = slmPrm;
                    }
                    else
                    {
                        CompRef = CompRef + "," + slmPrm;
                    }
                }
            }
            if (CompRef != "")
            {
                CompRef = " and salesman.slmid in (" + CompRef + ")";
            }
            String frm = GlobalClass.YYYY_MM_DD(MskFDt);
            String Tdt = GlobalClass.YYYY_MM_DD(MskTDt);
            DataTable dtb = new DataTable();
            // Sales lines are grouped by batch, stype, rates and salesman. Stypes 1 and 4 count as
            // issues, and 6, 8 and 10 as receipts; any other stype adds 0 to both. Each rate total
            // is the rate times issued plus received. For example, an stype 1 line with qty 5,
            // free 1 and mrp 20 gives IsuQty 6, RcvQty 0 and TotMrp 120.
            SqlDataAdapter da = new SqlDataAdapter("select x.salesman,case when x.stype is null then 0 else x.stype end Stype,x.sysprd,x.batchid,x.barcode,x.prdname,x.prdpack,x.mrp,x.prate,x.retrate,x.opstk,case when x.rcvqty is null then 0 else x.rcvqty end RcvQty,case when x.isuqty is null then 0 else x.isuqty end IsuQty,"
+ "x.clstk,case when x.mrp is null then 0 else x.mrp*(x.isuqty+x.rcvqty) end TotMrp "
+ " ,case when x.prate is null then 0 else x.prate*(x.isuqty+x.rcvqty) end TotPrate,case when x.retrate is null then 0 else x.retrate*(x.isuqty+x.rcvqty) end TotRetRate from"
+ " (select invtran.stype,salesman.salesman,stockinfo.sysprd,batchinfo.batchid,batchinfo.barcode,stockInfo.prdname,stockInfo.prdpack,invtran.mrp,invtran.prate,invtran.retrate,batchinfo.opstk,batchinfo.clstk,case when invtran.stype in (1,4) then sum(invtran.qty+invtran.free) else '0' end IsuQty,case when invtran.stype in (8,6,10) then sum(invtran.qty+invtran.free) else '0' end RcvQty"
+ " from salesman,invmaster,invtran,batchinfo,stockinfo where invmaster.brnid=@brnid and invmaster.acyear=@acyear " + CompRef
+ " and invmaster.sysno=invtran.sysno and invtran.batchid=batchinfo.batchid and Batchinfo.sysprd = stockinfo.sysprd and salesman.slmid=invtran.slmid group by batchinfo.batchid,invtran.stype,invtran.prate,invtran.mrp,invtran.retrate,stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,batchinfo.barcode,batchinfo.opstk,batchinfo.clstk,salesman.salesman) x ",
            GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddRange(slmPrms.ToArray());
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
            da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");
            da.Fill(dtb);
            DataView dv = new DataView(dtb);
            // The dates are not part of the query. They are added only as text columns on each
            // row, for the report.
            if (dv.Table.Columns.Contains("CompName") == false)
            {
                dv.Table.Columns.Add("CompName", typeof(string), "");
                dv.Table.Columns.Add("CompTown", typeof(string));
                dv.Table.Columns.Add("FromDate", typeof(string));
                dv.Table.Columns.Add("ToDate", typeof(string));
            }
            foreach (DataRow ri in dv.Table.Rows)
            {
                ri["CompName"] = GlobalClass.CompanyName;
                ri["CompTown"] = GlobalClass.CompanyTown;
                // The dates are added in the DD_MM_YYYY string form, not as DateTime values.
                ri["FromDate"] = GlobalClass.DD_MM_YYYY(MskFDt);
                ri["ToDate"] = GlobalClass.DD_MM_YYYY(MskTDt);
            }
            // Passes the view to the shared print preview together with the SmanStk.rpt layout.
            GlobalClass.PrintPreview(dv, "SmanStk.rpt");
        

        }

        private delegate void MyDelegate();
    }
}
