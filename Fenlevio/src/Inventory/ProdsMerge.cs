/*
 * Lets the user pick one main product and any number of duplicate products from the branch's
 * active stock, then merges the duplicates into the main product in the database. Both search
 * boxes share one typed prefix, gbstr. Each keystroke is swallowed, added to or trimmed from
 * gbstr, and run as a prefix query on product name or barcode; the matches appear in a results
 * grid that the arrow keys walk through using RowIndex. Enter copies the highlighted match into
 * the one-row main grid or the distinct duplicate grid, which never lists the main product once
 * one is chosen. Merge moves the duplicates' batches for the current branch and year to the main
 * product, deactivates the duplicates and recomputes stock, all in one command.
 */
using System;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Resources;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
using Excel = Microsoft.Office.Interop.Excel;

        
namespace Fenlevio.Inventory
{
    public partial class ProdsMerge : Form
    {
        public ProdsMerge()
        {
            InitializeComponent();
        }

        /// <summary>
        /// RowIndex is the row of dgvSrchPrd that the arrow keys move to. It is reset to 0 after
        /// every new search, so navigation restarts at the top of the new result list.
        /// </summary>
        private int RowIndex = 0, BarSearch = 0; 
        /// <summary>
        /// gbstr holds the prefix typed so far and is shared by both search boxes. Keystrokes are
        /// swallowed, so the boxes' text is rebuilt from this value, and focusing either box
        /// empties it.
        /// </summary>
        private string gbstr = "";
        /// <summary>
        /// KeyUpDownPrdSrch is raised by an arrow key in KeyDown and consumed by the next KeyPress,
        /// which then starts a new prefix instead of extending the old one.
        /// </summary>
        private bool KeyUpDownPrdSrch = false, PrssBackSpace = false;
        private Progress prg1 = new Progress();
        private DataView dvprd = new DataView();
        bool shownflg = false;       
        /// <summary>
        /// Backing tables for the main and duplicate grids. Each gets its four text columns on
        /// first use, and dtPrdMain never holds more than one row.
        /// </summary>
        DataTable dtPrdMain = new DataTable();
        DataTable dtPrdDupl = new DataTable();
        /// <summary>
        /// True while the main search box has focus; prdsrch uses it to decide which box gets the
        /// prefix written back.
        /// </summary>
        private bool SrchMainPrd = false;

        private delegate void MyDelegate();

        /// <summary>
        /// Paints the three grids and the grid panel with the colour stored under "section"
        /// (ColorR, ColorG, ColorB; defaults 139, 181, 214). A non-numeric setting makes
        /// Convert.ToInt32 throw, and a component outside 0–255 makes Color.FromArgb throw.
        /// </summary>
        private void PrdAnalysis_Load(object sender, EventArgs e)
        {
           dgvDuplPrd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
           dgvMainPrd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
           dgvSrchPrd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
           panelMrgGrids.Style.BackColor2.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
           panelMrgGrids.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
        } 
                
        private void ProgFrmClose()
        {
            prg1.Close();
        }

             
        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
           
        }

        private void cmbBatchPrdWise_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (shownflg==true)
            {
            }
        }

        /// <summary>
        /// Focusing txtPrdSrch raises its Enter event, so the form opens in main-product mode with
        /// an empty prefix.
        /// </summary>
        private void PrdAnalysis_Shown(object sender, EventArgs e)
        {
            shownflg = true;
            txtPrdSrch.Focus();
        }

        private void cmbFilterType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (shownflg==true)
            {
            }
        }

      
        /// <summary>
        /// Runs the prefix search for gbstr and shows the results. If gbstr is empty, no query
        /// runs, dt stays empty and the results grid is hidden.
        /// </summary>
        public void prdsrch()
        {
            DataTable dt = new System.Data.DataTable();

            SqlDataAdapter da = new SqlDataAdapter();
            if (BarSearch == 0)
            {
                if (gbstr.Length > 0)
                {
                     // Matches active (active=0) products of the current branch whose name or
                     // unique barcode starts with gbstr, joined to their manufacturer and stock
                     // group. The inner joins drop rows that have no mfgmast or StkGroup entry.
                     da = new SqlDataAdapter("select x.prdname, x.prdpack,x.unqbarcd,Staxid, MfgName,x.sysprd,x.txbfdis,x.saldis,x.Brnid,ssysid, mrp,retrate,stkrate,trnrate,rate1,rate2,prate,stkgrpname,altprd,srack,prdremark,clstk,x.mfgid,x.box,x.unitid,x.stkgrpid from (select prdname,prdpack,unqbarcd,sysprd, txbfdis,saldis,Brnid,stkgrpid,altprd,SRack,prdremark,clstk,mfgid,box,unitid, mrp,retrate,stkrate,trnrate,rate1,rate2,prate from stockInfo where (brnid=@brnid and (prdname like @prdsrch or unqbarcd like @prdsrch)) and active=0) x, mfgmast,StkGroup where mfgmast.MfgId = x.mfgid and StkGroup.StkGrpId = x.stkgrpid ", GlobalClassSqlSev.Sqlcon);
                     da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                     // Only a trailing % is added, so "PAR" finds "PARACETAMOL" but not "COMPARE".
                     da.SelectCommand.Parameters.AddWithValue("@prdsrch", gbstr + "%");
                    
                    da.Fill(dt);
                }
                // On a hit, gbstr is written into whichever box has focus, replacing the character
                // the handler swallowed. With no hit, the box keeps its old text and the calling
                // handler patches it.
                if (dt.Rows.Count > 0)
                {
                    dgvSrchPrd.DataSource = dt;
                    dgvSrchPrd.Visible = true;
                    if (SrchMainPrd == true)
                    {
                        txtPrdSrch.Text = gbstr;
                    }
                    else
                    {
                        txtPrdSrchDupl.Text = gbstr;
                    }
                    // The column layout runs only while unitid is still visible, that is, before
                    // ViewPrdListShow has hidden it for the current set of columns.
                    if (dgvSrchPrd.Rows.Count > 0 && dgvSrchPrd.Columns["unitid"].Visible == true)
                    {
                        ViewPrdListShow();
                    }
                }
                else
                {
                    dgvSrchPrd.Visible = false;
                }

            }
            PrssBackSpace = false;
        }

        /// <summary>
        /// Narrows the visible result columns to product name, pack and stock. All other query
        /// columns stay bound but hidden, so AddRowsToMainPrd and AddRowsToDuplPrd can still read
        /// UnitId and Sysprd from the current row.
        /// </summary>
        private void ViewPrdListShow()
        {
            if (dgvSrchPrd.Rows.Count > 0)
            {
                dgvSrchPrd.Columns["prdpack"].Visible = true;
                dgvSrchPrd.Columns["prdname"].Width = 170;
                dgvSrchPrd.Columns["prdname"].HeaderText = "Products";
                dgvSrchPrd.Columns["prdpack"].Width = 55;
                dgvSrchPrd.Columns["prdpack"].HeaderText = "Pack";
                dgvSrchPrd.Columns["unqbarcd"].Visible = false;
                dgvSrchPrd.Columns["staxid"].Visible = false;

                dgvSrchPrd.Columns["mfgname"].Visible = false;
                dgvSrchPrd.Columns["sysprd"].Visible = false;
                dgvSrchPrd.Columns["txbfdis"].Visible = false;
                dgvSrchPrd.Columns["saldis"].Visible = false;
                dgvSrchPrd.Columns["Brnid"].Visible = false;
                dgvSrchPrd.Columns["ssysid"].Visible = false;
                dgvSrchPrd.Columns["mrp"].Visible = false;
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

                // The stock format takes its decimals from GlobalClass.QntyDecPp, appended after
                // the point.
                dgvSrchPrd.Columns["clstk"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp; ;
                dgvSrchPrd.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvSrchPrd.Columns["mfgid"].Visible = false;
                dgvSrchPrd.Columns["box"].Visible = false;
                dgvSrchPrd.Columns["unitid"].Visible = false;
                dgvSrchPrd.Columns["stkgrpid"].Visible = false;

                dgvSrchPrd.Columns["clstk"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
        }

        /// <summary>
        /// Builds the prefix one key at a time and searches after each key, or on Enter commits the
        /// highlighted match. KeyDown for the same key has already run through UpDown.
        /// </summary>
        private void txtPrdSrch_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);

            // After arrow navigation, the next typed character starts a new prefix.
            if (KeyUpDownPrdSrch == true)
            {
                gbstr = "";
                KeyUpDownPrdSrch = false;
            }

            if (e.KeyChar != 13)
            {
                // A blank box restarts the prefix, for example after Clear or Merge emptied it.
                if (txtPrdSrch.Text.Trim() == "")
                {
                    gbstr = "";
                }
                // Backspace (8) trims one character from the prefix. On an empty prefix it changes
                // nothing but still re-runs the search.
                if (e.KeyChar == 8)
                {
                    if (gbstr.Length > 0)
                    {
                        gbstr = gbstr.Substring(0, gbstr.Length - 1);
                        PrssBackSpace = true;
                    }
                }
                else
                {
                    gbstr = gbstr + e.KeyChar;
                }

                prdsrch();

                // Swallowing the key stops the text box from inserting it itself. The box text is
                // instead set from gbstr, either by prdsrch or by the branch below.
                e.Handled = true;

                // Worked case: gbstr "PA" plus R gives "PAR". If "PAR%" matches, prdsrch has set
                // the box to "PAR" and the caret lands at 3 with nothing selected. If nothing
                // matches, the box still reads "PA", which is shorter than gbstr, so it is set to
                // "PAR" here. A box that is still empty stays empty.
                if (txtPrdSrch.Text.Length > 0)
                {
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

                RowIndex = 0;
            }
            else if (e.KeyChar == 13)
            {
                // Enter in the main box replaces the main product and then adds the same row to
                // the duplicate table. The duplicate view filters out the main product's sysprd,
                // so that row stays hidden there, and every earlier duplicate is re-filtered
                // against the new main product.
                if (SrchMainPrd == true)
                {
                    AddRowsToMainPrd();
                    AddRowsToDuplPrd();
                }
                else
                {
                    AddRowsToDuplPrd();
                }
            }
        }

        /// <summary>
        /// Copies the name, pack, unit and sysprd of the highlighted search row into dtPrdMain,
        /// clearing the table first so the main grid shows exactly one product. Does nothing when
        /// the result grid is empty.
        /// </summary>
        private void AddRowsToMainPrd()
        {
            if (dgvSrchPrd.Rows.Count > 0)
            {
                if (dtPrdMain.Columns.Count == 0)
                {
                    dtPrdMain.Columns.Add("PrdName");
                    dtPrdMain.Columns.Add("PrdPack");
                    dtPrdMain.Columns.Add("UnitId");
                    dtPrdMain.Columns.Add("Sysprd");
                }
                if (dtPrdMain.Rows.Count > 0)
                {
                    dtPrdMain.Rows.Clear();
                }
                DataRow dr = dtPrdMain.NewRow();
                dr["PrdName"] = dgvSrchPrd.CurrentRow.Cells["Prdname"].Value.ToString();
                dr["PrdPack"] = dgvSrchPrd.CurrentRow.Cells["Prdpack"].Value.ToString();
                dr["UnitId"] = dgvSrchPrd.CurrentRow.Cells["UnitId"].Value.ToString();
                dr["Sysprd"] = dgvSrchPrd.CurrentRow.Cells["Sysprd"].Value.ToString();
                dtPrdMain.Rows.Add(dr);
                dgvMainPrd.DataSource = dtPrdMain;
                if (dgvMainPrd.Rows.Count > 0)
                {
                    dgvMainPrd.Columns["PrdName"].Width = 170;
                    dgvMainPrd.Columns["PrdPack"].Width = 60;
                    dgvMainPrd.Columns["UnitId"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    dgvMainPrd.Columns["UnitId"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvMainPrd.Columns["Sysprd"].Visible = false;
                }
            }
        }
        /// <summary>
        /// Appends the highlighted search row to dtPrdDupl and rebinds the duplicate grid to a
        /// filtered, distinct copy of it. Returns at once when the results grid has no current row.
        /// </summary>
        private void AddRowsToDuplPrd()
        {
            if (dgvSrchPrd.CurrentRow == null)
            {
                return;
            }
            // When the visible duplicate list is empty, rows left in dtPrdDupl are dropped first.
            // For example, a main product added through the main box sits hidden in dtPrdDupl and
            // is discarded here when the first visible duplicate is added.
            if (dgvDuplPrd.Rows.Count == 0)
            {
                dtPrdDupl.Rows.Clear();
            }
            if (dtPrdDupl.Columns.Count == 0)
            {
                dtPrdDupl.Columns.Add("PrdName");
                dtPrdDupl.Columns.Add("PrdPack");
                dtPrdDupl.Columns.Add("UnitId");
                dtPrdDupl.Columns.Add("Sysprd");
            }
            DataRow dr = dtPrdDupl.NewRow();
            dr["PrdName"] = dgvSrchPrd.CurrentRow.Cells["Prdname"].Value.ToString();
            dr["PrdPack"] = dgvSrchPrd.CurrentRow.Cells["Prdpack"].Value.ToString();
            dr["UnitId"] = dgvSrchPrd.CurrentRow.Cells["UnitId"].Value.ToString();
            dr["Sysprd"] = dgvSrchPrd.CurrentRow.Cells["Sysprd"].Value.ToString();
            dtPrdDupl.Rows.Add(dr);

            // The view excludes the main product, and ToTable(true, ...) keeps only distinct rows.
            // Pressing Enter twice on one product therefore lists it once, although dtPrdDupl
            // holds both copies.
            DataView dv = new DataView(dtPrdDupl);
            if (dgvMainPrd.Rows.Count > 0)
            {
                // The main row's sysprd is inserted into the filter as an unquoted literal.
                dv.RowFilter = "sysprd <> " + dgvMainPrd.Rows[0].Cells["Sysprd"].Value.ToString();
            }
            DataTable dtnew = dv.ToTable(true, new string[] { "Prdname", "Prdpack", "UnitId", "Sysprd" });
            dgvDuplPrd.DataSource = dtnew;
            if (dgvDuplPrd.Rows.Count > 0)
            {
                dgvDuplPrd.Columns["PrdName"].Width = 170;
                dgvDuplPrd.Columns["PrdPack"].Width = 60;
                dgvDuplPrd.Columns["UnitId"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvDuplPrd.Columns["UnitId"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvDuplPrd.Columns["Sysprd"].Visible = false;
            }

        }
        /// <summary>
        /// Moves RowIndex for the arrow keys, clamped to the grid: with 5 rows, Down from 4 stays
        /// at 4 and Up from 0 stays at 0. Other keys leave RowIndex unchanged. Then it reselects
        /// any text past the prefix and moves dgvSrchPrd's current cell to RowIndex, which is the
        /// row Enter later copies.
        /// </summary>
        private void UpDown(DataGridViewX Grid,KeyEventArgs e)
        {
                
                if (e.KeyCode == Keys.Down)
                {
                    if (RowIndex != Grid.Rows.Count - 1)
                    {
                        RowIndex += 1;
                    }
                    else
                    {
                        RowIndex = Grid.Rows.Count - 1;
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    if (RowIndex != 0)
                    {
                        RowIndex -= 1;
                    }
                    else
                    {
                        RowIndex = 0;
                    }
                }
                // Nothing has been typed and the main box is empty, so the grid is left as it is.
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

                // The main box is tested first. The duplicate box is used only when the main box
                // fails the length test, as it does while the main box is empty after the
                // duplicate box took focus.
                if (gbstr.Length > 0 && txtPrdSrch.Text.Length > 0 && txtPrdSrch.Text.Length >= gbstr.Length)
                {
                    txtPrdSrch.SelectionStart = gbstr.Length;
                    txtPrdSrch.SelectionLength = txtPrdSrch.Text.Length - gbstr.Length;
                    dgvSrchPrd.CurrentCell = dgvSrchPrd.Rows[RowIndex].Cells["prdname"];
                }
                else if (gbstr.Length > 0 && txtPrdSrchDupl.Text.Length > 0 && txtPrdSrchDupl.Text.Length >= gbstr.Length)
                {
                    txtPrdSrchDupl.SelectionStart = gbstr.Length;
                    txtPrdSrchDupl.SelectionLength = txtPrdSrchDupl.Text.Length - gbstr.Length;
                    dgvSrchPrd.CurrentCell = dgvSrchPrd.Rows[RowIndex].Cells["prdname"];
                }

                else
                {
                    txtPrdSrch.SelectionStart = 0;
                }
        }

        /// <summary>
        /// Runs before KeyPress for the same key. Arrow keys raise no KeyPress, so all navigation
        /// happens here. After UpDown, an empty prefix blanks the box.
        /// </summary>
        private void txtPrdSrch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                KeyUpDownPrdSrch = true;
            }

            UpDown( dgvSrchPrd,  e);

            if (gbstr.Length == 0)
            {
                txtPrdSrch.Text = "";
            }
        }

        /// <summary>
        /// Empties both product tables, unbinds both grids and focuses the main box. If focus
        /// actually moves there, its Enter handler resets the prefix and the mode.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            dtPrdDupl.Rows.Clear();
            dtPrdMain.Rows.Clear();
            dgvMainPrd.DataSource = null;
            dgvDuplPrd.DataSource = null;
            txtPrdSrch.Text = "";
            txtPrdSrch.Focus();
        }

        private void dgvSrchPrd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvSrchPrd_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            RowIndex = dgvSrchPrd.CurrentRow.Index;
        }

        private void dgvSrchPrd_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        /// <summary>
        /// Same as txtPrdSrch_KeyDown, but blanks the duplicate box when the prefix is empty.
        /// </summary>
        private void txtPrdSrchDupl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                KeyUpDownPrdSrch = true;
            }

            UpDown(dgvSrchPrd, e);

            if (gbstr.Length == 0)
            {
                txtPrdSrchDupl.Text = "";
            }
        }

        /// <summary>
        /// Mirrors txtPrdSrch_KeyPress for the duplicate box, except that Enter only adds the
        /// highlighted match to the duplicate list.
        /// </summary>
        private void txtPrdSrchDupl_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);

            if (KeyUpDownPrdSrch == true)
            {
                gbstr = "";
                KeyUpDownPrdSrch = false;
            }

            if (e.KeyChar != 13)
            {
                if (txtPrdSrchDupl.Text.Trim() == "")
                {
                    gbstr = "";
                }
                if (e.KeyChar == 8)
                {
                    if (gbstr.Length > 0)
                    {
                        gbstr = gbstr.Substring(0, gbstr.Length - 1);
                        PrssBackSpace = true;
                    }
                }
                else
                {
                    gbstr = gbstr + e.KeyChar;
                }

                prdsrch();

                e.Handled = true;

                if (txtPrdSrchDupl.Text.Length > 0)
                {
                    if (txtPrdSrchDupl.Text.Length >= gbstr.Length)
                    {
                        txtPrdSrchDupl.SelectionStart = gbstr.Length;
                        txtPrdSrchDupl.SelectionLength = txtPrdSrchDupl.Text.Length - gbstr.Length;
                    }
                    else
                    {
                        txtPrdSrchDupl.Text = gbstr;
                        txtPrdSrchDupl.SelectionStart = gbstr.Length;
                    }
                }

                RowIndex = 0;
            }
            else if (e.KeyChar == 13)
            {
                AddRowsToDuplPrd();
            }
        }

        /// <summary>
        /// SrchMainPrd follows focus. The other box and the prefix are cleared so that a prefix
        /// typed in one box is never extended in the other.
        /// </summary>
        private void txtPrdSrchDupl_Enter(object sender, EventArgs e)
        {
            SrchMainPrd = false;
            txtPrdSrch.Text = "";
            gbstr = "";
        }

        private void txtPrdSrch_Enter(object sender, EventArgs e)
        {
            SrchMainPrd = true;
            txtPrdSrchDupl.Text = "";
            gbstr = "";
        }

        /// <summary>
        /// "0" marks "nothing chosen" for both ids. The merge runs only when a main product and at
        /// least one duplicate are listed and the user confirms.
        /// </summary>
        private void btnMerge_Click(object sender, EventArgs e)
        {
            string mainSysPrd = "0", duplSysprds = "0", strmainprdnm = "", strduplprdnm = "";
            if (dgvMainPrd.Rows.Count > 0)
            {
                mainSysPrd = dgvMainPrd.Rows[0].Cells["sysprd"].Value.ToString();
                strmainprdnm = dgvMainPrd.Rows[0].Cells["Prdname"].Value.ToString();
            }
            if (dgvDuplPrd .Rows.Count > 0)
            {
                // Example: duplicates with sysprd 17 and 42 give duplSysprds "17,42" and a
                // newline-separated name list for the prompt.
                for (int i = 0; i < dgvDuplPrd.Rows.Count; i++)
                {
                    if (duplSysprds == "0")
                    {
                        duplSysprds = dgvDuplPrd.Rows[i].Cells["sysprd"].Value.ToString();
                        strduplprdnm=dgvDuplPrd .Rows[i].Cells["Prdname"].Value.ToString();
                    }
                    else
                    {
                        duplSysprds = duplSysprds + "," + dgvDuplPrd.Rows[i].Cells["sysprd"].Value.ToString();
                        strduplprdnm = strduplprdnm + "\n" + dgvDuplPrd.Rows[i].Cells["Prdname"].Value.ToString();
                    }
                }
            }
            if (mainSysPrd != "0" & duplSysprds != "0")
            {
                if (MessageBox.Show("Do you want to merge following products\n\n" + strduplprdnm + "\n     With\n" + strmainprdnm , "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SqlCommand cmdupby = new SqlCommand("", GlobalClassSqlSev.Sqlcon);
                    string[] duplIds = duplSysprds.Split(',');
                    string duplParams = "";
                    // Each id becomes its own parameter, so "17,42" yields "@dupl0,@dupl1", and
                    // that list is reused by all three statements.
                    for (int j = 0; j < duplIds.Length; j++)
                    {
                        duplParams = duplParams + (j == 0 ? "" : ",") + "@dupl" + j;
                        cmdupby.Parameters.AddWithValue("@dupl" + j, duplIds[j]);
                    }
                    // The statements run in order in one batch. First the duplicates' batches for
                    // this branch and year move to the main product. Then the duplicates are set
                    // to active=1, which removes them from prdsrch results because it searches
                    // active=0 only.
                    cmdupby.CommandText = "update batchinfo set sysprd=@mainsysprd where brnid=@brnid and acyear=@acyear and sysprd in (" + duplParams + ");" +
                        "update stockinfo set active=1 where sysprd in (" + duplParams + ")";
                    // The products' stock follows the batches moved: each one's is its batches' of the year, summed
                    // in loose units as the unit change's invtran trigger (Admin/PrdMast) sums it.
                    cmdupby.CommandText += ";update stockinfo set clstk = isnull((select dbo.l2q(sum(dbo.q2l(b.clstk, s.unitid, c.nmdec)), s.unitid, c.nmdec) from batchinfo b, stockinfo s, company c " +
                        "where s.sysprd = stockinfo.sysprd and b.sysprd = s.sysprd and b.brnid = @brnid and b.acyear = @acyear and c.brnid = s.brnid group by s.unitid, c.nmdec), 0) where sysprd in (@mainsysprd," + duplParams + ")";
                    cmdupby.Parameters.AddWithValue("@mainsysprd", mainSysPrd);
                    cmdupby.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    cmdupby.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                    // After the stock update, the duplicates have no batches left in this branch
                    // and year, so their subquery returns no row and isnull sets their clstk to 0.
                    // The main product's clstk covers both its own batches and the moved ones.
                    cmdupby.ExecuteNonQuery();
                    // Resets the form as btnClear does, leaving both lists empty for the next
                    // merge.
                    dtPrdDupl.Rows.Clear();
                    dtPrdMain.Rows.Clear();
                    dgvMainPrd.DataSource = null;
                    dgvDuplPrd.DataSource = null;
                    txtPrdSrch.Text = "";
                    txtPrdSrch.Focus();
                }
            }
        }  
    }
}
