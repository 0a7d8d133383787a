/*
 * Edits the barcode label layout stored for the current branch: one barmast header row (driver
 * name, label name, widths, height, gap, bars per line) and its numbered bartran lines, each shown
 * as a row of DGVBarTran. Find lists the branch's headers in the find grid, and a double-click
 * there sets BarIdGlobal, fills the header controls and fetches the lines. Save writes the header
 * and the lines back through the shared GlobalClassSqlSev.Sqlcon connection, then reloads the
 * GlobalDataTable copies. Edited cells are tinted pink between CellBeginEdit and CellEndEdit and
 * reset to white after a save. Context menu items either seed a branch that has no header with one
 * of five fixed templates, or copy the layout between the server and a local SQLite store. The
 * templates and the download run on a worker thread while a modal Progress form is open, and they
 * close it through Invoke.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Finisar.SQLite;
using DevComponents.DotNetBar;
using Application = System.Windows.Forms.Application;
using DataTable = System.Data.DataTable;

namespace Fenlevio.Admin
{
    public partial class BarcodeInfo : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Scratch array that Clear replaces with a fresh 9999-slot array.
        /// </summary>
        private string[] str = new string[9999];
        /// <summary>
        /// barid of the barmast row picked in the find grid, kept as text. DataFetch, the header
        /// update in BtnSaveNew_Click and the insert of new lines in UpdateBarInfo all key on it.
        /// It is empty until a pick is made and becomes empty again after Clear.
        /// </summary>
        private string BarIdGlobal = "";
        /// <summary>
        /// Cell text captured by DGVBarTran_CellBeginEdit, with null stored as an empty string, so
        /// CellEndEdit can tell whether the edit changed anything.
        /// </summary>
        private string GlbBefCellVal = "";
        /// <summary>
        /// Cell text after the edit. It is compared as a plain string with GlbBefCellVal, so
        /// changing "5" to "05" counts as a change.
        /// </summary>
        private string GlbAftCellVal = "";
        /// <summary>
        /// Column and row of the cell being edited. They are stored at begin-edit so the end-edit
        /// handler tints that same cell.
        /// </summary>
        private int Clmindx = 0;
        private int Rowindx = 0;
        /// <summary>
        /// Modal Progress form shown while a worker thread runs. Each menu handler replaces it with
        /// a new instance, and ProgFrmClose closes whichever instance the field holds at that
        /// moment.
        /// </summary>
        Progress prg1 = new Progress();
        public BarcodeInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Puts the saved default printer name into txtLocalPrinterName. It then paints panelTop,
        /// panelBtn, both grids and the search group in one colour built from the ColorR, ColorG
        /// and ColorB settings. A setting that is not a number makes Convert.ToInt32 throw, and a
        /// value outside 0 to 255 makes Color.FromArgb throw, so Load stops before the remaining
        /// surfaces are coloured.
        /// </summary>
        private void BarcodeInfo_Load(object sender, EventArgs e)
        {
            // BtnSaveNew_Click writes this setting back under the same section and key, so the box
            // shows the last printer name that was saved.
            txtLocalPrinterName.Text = GlobalClass.GetSetting("CompSet", "DefBarcodePrinter", "");
            // Each surface re-reads the three settings, and all five get the same colour. With
            // nothing saved, for example, that colour is RGB 139, 181, 214.
            this.panelTop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelBtn.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.DGVBarTran.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.DGVFind.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.groupPanel1.Style.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
        }

        /// <summary>
        /// Resets the header controls, BarIdGlobal and the scratch array, and sets
        /// GlobalClass.SetRowIndex to 0. The lines already in DGVBarTran are left in place.
        /// </summary>
        public void Clear()
        {
            BarIdGlobal = "";
            str = new string[9999];
            txtBarGap.Value = 0;
            txtBarName.Text = "";
            txtDrvName.Text = "";
            txtLblHeight.Value = 0;
            txtLblWidth.Value = 0;
            txtNoBarOLine.Value = 0;
            txtTotalWidth.Value = 0;
            GlobalClass.SetRowIndex=0;
        }
        /// <summary>
        /// Display and the later save both run on GlobalClassSqlSev.Sqlcon, which OpenSqlCon
        /// prepares here before the query.
        /// </summary>
        private void BtnFind_Click(object sender, EventArgs e)
        {

            GlobalClassSqlSev.OpenSqlCon();
            Display();

        }

        /// <summary>
        /// Loads the barmast rows of the current branch into DGVFind and switches the form to the
        /// find view. With no rows nothing changes: the grid is not rebound and no panel is shown
        /// or hidden, so Find on an empty branch gives no visible response.
        /// </summary>
        private void Display()
        {
            DataTable BarMastDt = new DataTable();
            string CmdStr = "";
            // Only headers of GlobalClass.GlobalBrID are listed, so the find grid offers bars of
            // this branch alone.
            CmdStr = "select barid,DriverNm,BarLbName,BarLine,Brnid,LblWidth,BarWidth,BarHight,BarGap,NoBars from Barmast where  brnid='" + GlobalClass.GlobalBrID + "'";
            SqlDataAdapter sda2 = new SqlDataAdapter();
            sda2 = new SqlDataAdapter(CmdStr, GlobalClassSqlSev.Sqlcon);
            sda2.Fill(BarMastDt);
            // Only a non-empty result replaces the DataSource, so a previous result stays bound
            // when a later search finds nothing.
            if (BarMastDt.Rows.Count>0)
            {
                DGVFind.DataSource = BarMastDt;
                // barid and Brnid stay in the bound table but are hidden. DGVFind_CellDoubleClick
                // still reads barid by column name from the picked row.
                DGVFind.Columns["barid"].Visible = false;
                DGVFind.Columns["Brnid"].Visible = false;
                DGVFind.Columns["NoBars"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGVFind.Columns["BarGap"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGVFind.Columns["BarHight"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGVFind.Columns["BarWidth"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGVFind.Columns["LblWidth"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGVFind.Columns["BarLine"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGVFind.Columns["BarLine"].Width = 65;
                DGVFind.Columns["LblWidth"].Width = 65;
                DGVFind.Columns["BarWidth"].Width = 65;
                DGVFind.Columns["BarHight"].Width = 65;
                DGVFind.Columns["BarGap"].Width = 65;
                DGVFind.Columns["NoBars"].Width = 65;
                DGVFind.Columns["BarLbName"].Width = 150;
                DGVFind.Columns["DriverNm"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                // Only panelTop and panelMiddle are hidden here, unlike the hiding branch of
                // PanelVisible. panelBtn stays docked at the bottom, so Find, Save and Cancel
                // remain usable while PanelFind fills the rest of the form.
                this.panelTop.Visible = false;
                this.panelMiddle.Visible = false;
                this.PanelFind.Dock = DockStyle.Fill;
                this.PanelFind.Visible = true;
            }

        }

        /// <summary>
        /// Clicking in the search box closes the find view. PanelFind is hidden first so that
        /// PanelVisible takes its restore branch.
        /// </summary>
        private void txtFind_Click(object sender, EventArgs e)
        {
            this.PanelFind.Visible = false;
            PanelVisible();
        }
        /// <summary>
        /// Shows the three working panels when PanelFind is hidden and hides them when it is
        /// visible. Every caller here sets PanelFind.Visible to false just before calling, so the
        /// else branch is the one that runs.
        /// </summary>
        private void PanelVisible()
        {


            if (this.PanelFind.Visible == true)
            {
                this.panelTop.Visible = false;
                this.panelMiddle.Visible = false;
                this.panelBtn.Visible = false;
            }
            else
            {
                this.panelTop.Visible = true;
                this.panelMiddle.Visible = true;
                this.panelBtn.Visible = true;

            }


        }


        /// <summary>
        /// Escape leaves the find view. InitializeComponent sets KeyPreview, so the form receives
        /// the key even while a grid or text box has focus.
        /// </summary>
        private void BarcodeInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.PanelFind.Visible = false;
                PanelVisible();
            }
        }
        /// <summary>
        /// Appends one DGVBarTran row for each bartran line of the loaded bar. The query reads the
        /// BarIdGlobal field, which DGVFind_CellDoubleClick sets before it calls here. Rows are
        /// appended, not replaced, so the caller clears the grid first.
        /// </summary>
        private void DataFetch(string SendBarIdGlobal)
        {
            DataTable BarTranDt = new DataTable();
            // Every column is copied into the grid through ToString, so even numeric cells hold
            // strings such as "50".
            String CmdTran = "select barid,slno,lntype,barlna,barlnb,barlnc,barlnd,barlne,barlnf,barlng,barlnh,barlni from bartran where barid='"+BarIdGlobal+"'";
            SqlDataAdapter sda = new SqlDataAdapter();
            sda = new SqlDataAdapter(CmdTran, GlobalClassSqlSev.Sqlcon);
            sda.Fill(BarTranDt);
            for (int i = 0; i < BarTranDt.Rows.Count; i++)
            {
                // Rows.Add(1) adds one empty row, which is then addressed by index i. This works
                // only because the caller cleared the grid and InitializeComponent disables the
                // new-row line, so row i is always the row just added.
                this.DGVBarTran.Rows.Add(1);
                this.DGVBarTran.Rows[i].Cells["ColBarId"].Value = BarTranDt.Rows[i].ItemArray[BarTranDt.Columns.IndexOf("barid")].ToString();
                this.DGVBarTran.Rows[i].Cells["ColSlno"].Value = BarTranDt.Rows[i].ItemArray[BarTranDt.Columns.IndexOf("slno")].ToString();
                // lntype 2 maps to Barcode Font and lntype 1 to Windows Font, the two items of the
                // ColType combo. Any other value leaves the cell empty, and UpdateBarInfo then
                // saves an empty lntype for that row.
                if (BarTranDt.Rows[i].ItemArray[BarTranDt.Columns.IndexOf("lntype")].ToString() == "2")
                {
                    this.DGVBarTran.Rows[i].Cells["ColType"].Value = "Barcode Font";
                }
                else if (BarTranDt.Rows[i].ItemArray[BarTranDt.Columns.IndexOf("lntype")].ToString() == "1")
                {
                    this.DGVBarTran.Rows[i].Cells["ColType"].Value = "Windows Font";
                }
                // The nine generic columns fill the grid in order: barlna goes to ColLineStart
                // (Left-Right), barlnb to ColWidth (Top-Down), barlnc to ColHeight (Fonts), then
                // barlnd to ColRotation, barlne to ColFontStyle, barlnf to ColUnderline, barlng to
                // ColFontName, barlnh to ColText and barlni to ColBarText. UpdateBarInfo writes
                // them back with the same pairing.
                this.DGVBarTran.Rows[i].Cells["ColLineStart"].Value = BarTranDt.Rows[i].ItemArray[BarTranDt.Columns.IndexOf("barlna")].ToString();
                this.DGVBarTran.Rows[i].Cells["ColWidth"].Value = BarTranDt.Rows[i].ItemArray[BarTranDt.Columns.IndexOf("barlnb")].ToString();
                this.DGVBarTran.Rows[i].Cells["ColHeight"].Value = BarTranDt.Rows[i].ItemArray[BarTranDt.Columns.IndexOf("barlnc")].ToString();
                this.DGVBarTran.Rows[i].Cells["ColRotation"].Value = BarTranDt.Rows[i].ItemArray[BarTranDt.Columns.IndexOf("barlnd")].ToString();
                this.DGVBarTran.Rows[i].Cells["ColFontStyle"].Value = BarTranDt.Rows[i].ItemArray[BarTranDt.Columns.IndexOf("barlne")].ToString();
                this.DGVBarTran.Rows[i].Cells["ColUnderline"].Value = BarTranDt.Rows[i].ItemArray[BarTranDt.Columns.IndexOf("barlnf")].ToString();
                this.DGVBarTran.Rows[i].Cells["ColFontName"].Value = BarTranDt.Rows[i].ItemArray[BarTranDt.Columns.IndexOf("barlng")].ToString();
                this.DGVBarTran.Rows[i].Cells["ColText"].Value = BarTranDt.Rows[i].ItemArray[BarTranDt.Columns.IndexOf("barlnh")].ToString();
                this.DGVBarTran.Rows[i].Cells["ColBarText"].Value = BarTranDt.Rows[i].ItemArray[BarTranDt.Columns.IndexOf("barlni")].ToString();
            }
        }

        /// <summary>
        /// Loads the picked header: stores its barid, returns to the editing view, refills
        /// DGVBarTran and copies the header values into the top controls.
        /// </summary>
        private void DGVFind_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 when the column header is double-clicked, and then there is no data
            // row to read.
            if (e.RowIndex < 0)
            {
                return;
            }
            // barid is read as text from the hidden column. A null cell here would make ToString
            // throw before anything is loaded.
            BarIdGlobal = this.DGVFind.Rows[e.RowIndex].Cells["barid"].Value.ToString();
            PanelFind.Visible = false;
            PanelVisible();
            // A barid of "0" skips the refresh and leaves the grid's previous lines in place.
            if(BarIdGlobal != "0")
            {
                this.DGVBarTran.Rows.Clear();
                DataFetch(BarIdGlobal);
            }
            // The header controls are filled after the lines, from the same DGVFind row.
            this.txtBarName.Text = this.DGVFind.Rows[e.RowIndex].Cells["BarLbName"].Value.ToString();
            this.txtDrvName.Text = this.DGVFind.Rows[e.RowIndex].Cells["DriverNm"].Value.ToString();
            // This column-to-control pairing is mirrored by BtnSaveNew_Click: LblWidth goes to
            // txtTotalWidth, BarWidth to txtLblWidth and BarHight to txtLblHeight. BarLine is not
            // loaded into any control; on save, txtNoBarOLine is written to both BarLine and
            // NoBars.
            this.txtTotalWidth.Text = this.DGVFind.Rows[e.RowIndex].Cells["LblWidth"].Value.ToString();
            this.txtLblWidth.Text = this.DGVFind.Rows[e.RowIndex].Cells["BarWidth"].Value.ToString();
            this.txtLblHeight.Text = this.DGVFind.Rows[e.RowIndex].Cells["BarHight"].Value.ToString();
            this.txtBarGap.Text = this.DGVFind.Rows[e.RowIndex].Cells["BarGap"].Value.ToString();
            this.txtNoBarOLine.Text = this.DGVFind.Rows[e.RowIndex].Cells["NoBars"].Value.ToString();
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Refreshes the shared GlobalDataTable copies after a save. BarMastDt receives the
        /// branch's headers, and BarTranDt receives every bartran row, not only those of this
        /// branch. Each table is cleared before its Fill because Fill adds rows to whatever the
        /// table already holds.
        /// </summary>
        private void fetchBarCodeInf()
        {
            GlobalDataTable.BarMastDt.Rows.Clear();
            SqlDataAdapter sda2 = new SqlDataAdapter("select DriverNm,barlbname,barid,barline,brnid,lblwidth,barwidth,barhight,bargap,Nobars from barmast where brnid= " + GlobalClass.GlobalBrID , GlobalClassSqlSev.Sqlcon);
            sda2.Fill(GlobalDataTable.BarMastDt);
            GlobalDataTable.BarTranDt.Rows.Clear();
            sda2 = new SqlDataAdapter("select barid,slno,lntype,barlna,barlnb,barlnc,barlnd,barlne,barlnf,barlng,barlnh,barlni from bartran ",GlobalClassSqlSev.Sqlcon);
            sda2.Fill(GlobalDataTable.BarTranDt);
        }

        /// <summary>
        /// Saves the header, then the lines, then refreshes the global tables and stores the
        /// printer name. The header update matches on both brnid and BarIdGlobal, so it touches
        /// only the picked bar of this branch. With BarIdGlobal empty, as before any pick or after
        /// Clear, the where clause compares barid with an empty string.
        /// </summary>
        private void BtnSaveNew_Click(object sender, EventArgs e)
        {
            // Escaped literal form of the same update, built with SqlText. It is handed to
            // GlobalClass.QueryExec after the parameterised command has run.
            string qry = "Update Barmast set DriverNm='" + SqlText(txtDrvName.Text.Trim()) + "',BarLbName='" + SqlText(txtBarName.Text.Trim()) + "',BarLine='" + SqlText(txtNoBarOLine.Text.Trim()) + "',LblWidth='" + SqlText(txtTotalWidth.Text.Trim()) + "',BarWidth='" + SqlText(txtLblWidth.Text.Trim()) + "',BarHight='" + SqlText(txtLblHeight.Text.Trim()) + "',BarGap='" + SqlText(txtBarGap.Text.Trim()) + "',NoBars='" + SqlText(txtNoBarOLine.Text.Trim()) + "' where brnid='" + SqlText(GlobalClass.GlobalBrID) + "' and barid='" + SqlText(BarIdGlobal) + "'";
            SqlCommand cmd = new SqlCommand();
            // BarLine and NoBars both take txtNoBarOLine, and the widths pair up as in
            // DGVFind_CellDoubleClick. All values are trimmed strings passed through AddWithValue,
            // so they go to the server as text parameters.
            cmd.CommandText = "Update Barmast set DriverNm=@DriverNm,BarLbName=@BarLbName,BarLine=@BarLine,LblWidth=@LblWidth,BarWidth=@BarWidth,BarHight=@BarHight,BarGap=@BarGap,NoBars=@NoBars where brnid=@brnid and barid=@barid";
            cmd.Parameters.AddWithValue("@DriverNm", txtDrvName.Text.Trim());
            cmd.Parameters.AddWithValue("@BarLbName", txtBarName.Text.Trim());
            cmd.Parameters.AddWithValue("@BarLine", txtNoBarOLine.Text.Trim());
            cmd.Parameters.AddWithValue("@LblWidth", txtTotalWidth.Text.Trim());
            cmd.Parameters.AddWithValue("@BarWidth", txtLblWidth.Text.Trim());
            cmd.Parameters.AddWithValue("@BarHight", txtLblHeight.Text.Trim());
            cmd.Parameters.AddWithValue("@BarGap", txtBarGap.Text.Trim());
            cmd.Parameters.AddWithValue("@NoBars", txtNoBarOLine.Text.Trim());
            cmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            cmd.Parameters.AddWithValue("@barid", BarIdGlobal);
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            // ExecuteNonQuery needs Sqlcon to be open. BtnFind_Click prepares it through
            // OpenSqlCon.
            cmd.ExecuteNonQuery();
            GlobalClass.QueryExec(qry);

            // The order matters: lines are written after the header, and fetchBarCodeInf runs
            // after both so the reloaded global tables include this save.
            UpdateBarInfo();
            fetchBarCodeInf();
            // The printer name is stored only after the database writes return, so an exception in
            // them leaves the setting unchanged.
            GlobalClass.SaveSetting("CompSet", "DefBarcodePrinter", txtLocalPrinterName.Text.Trim());
        }


        /// <summary>
        /// Makes a value usable inside a single-quoted SQL literal by doubling each apostrophe, so
        /// it's becomes it''s. Convert.ToString turns a null object into an empty string, so a null
        /// value yields ''.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Key presses walk a fixed chain through GlobalClass.navi, each handler passing the next
        /// control: bar name, driver name, total width, label width, label height, bar gap, bars
        /// per line, then the lines grid.
        /// </summary>
        private void txtBarName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtDrvName);
        }

        private void txtDrvName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtTotalWidth);
        }

        private void txtTotalWidth_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtLblWidth);
        }

        private void txtLblWidth_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtLblHeight);
        }

        private void txtLblHeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtBarGap);
        }

        private void txtBarGap_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtNoBarOLine);
        }

        /// <summary>
        /// The last link of the chain hands DGVBarTran to navi, leading from the header fields into
        /// the lines grid.
        /// </summary>
        private void txtNoBarOLine_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, DGVBarTran);
        }
        /// <summary>
        /// Reads the value and position from CurrentCell, the cell entering edit mode. A null value
        /// is stored as an empty string, so a cell that is null before and empty after does not
        /// count as changed.
        /// </summary>
        private void DGVBarTran_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
           
            GlbBefCellVal = "";
            if (this.DGVBarTran.CurrentCell.Value == null)
            {
                GlbBefCellVal = "";
            }
            else
            {
                GlbBefCellVal = this.DGVBarTran.CurrentCell.Value.ToString();
            }
            Clmindx = this.DGVBarTran.CurrentCell.ColumnIndex;
            Rowindx = this.DGVBarTran.CurrentRow.Index;
        }

        /// <summary>
        /// Tints the edited cell pink when its text differs from the captured value. For example,
        /// 50 edited to 55 turns pink, while 50 retyped as 50 keeps its colour. A pink cell is not
        /// turned back here; that happens only in UpdateBarInfo after a save.
        /// </summary>
        private void DGVBarTran_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
           
            GlbAftCellVal = "";
            if (this.DGVBarTran.CurrentCell.Value != null)
            {
                GlbAftCellVal = this.DGVBarTran.CurrentCell.Value.ToString();
            }
            else
            {
                GlbAftCellVal = "";
            }
            if (GlbBefCellVal != GlbAftCellVal)
            {
                // The stored row and column are used here rather than the indexes in e.
                this.DGVBarTran.Rows[Rowindx].Cells[Clmindx].Style.BackColor = Color.Pink;
            }
         
        }

        /// <summary>
        /// Writes every DGVBarTran row back to bartran, changed or not, and then clears the pink
        /// marks. Each row is updated by barid and slno through a parameterised command, and an
        /// escaped literal twin of that update is appended to aqry. A row with no ColBarId but a
        /// non-empty ColLineStart, such as one added by Add Row, is then inserted under
        /// BarIdGlobal. Its ColBarId cell is filled so that later saves update it.
        /// </summary>
        private void UpdateBarInfo()
        {
            string qry = "";
            string aqry = "";
            for (int i = 0; i < DGVBarTran.Rows.Count; i++)
            {
                string ColBarId = "";
                string ColSlno = "";
                string ColType = "";
                string ColLineStart = "";
                string ColWidth = "";
                string ColHeight = "";
                string ColRotation = "";
                string ColFontStyle = "";
                string ColUnderline = "";
                string ColFontName = "";
                string ColText = "";
                string ColBarText = "";

                // Null cells become empty strings, so an untouched cell is saved as '' rather than
                // skipped.
                if (DGVBarTran.Rows[i].Cells["ColBarId"].Value != null)
                {
                    ColBarId = DGVBarTran.Rows[i].Cells["ColBarId"].Value.ToString();
                }
                if (DGVBarTran.Rows[i].Cells["ColSlno"].Value != null)
                {
                    ColSlno = DGVBarTran.Rows[i].Cells["ColSlno"].Value.ToString();
                }
                if (DGVBarTran.Rows[i].Cells["ColType"].Value != null)
                {
                    ColType = DGVBarTran.Rows[i].Cells["ColType"].Value.ToString();
                    // Any ColType text other than Barcode Font, including Windows Font, is saved
                    // as 1, while Barcode Font becomes 2. A null cell skips this block and stays
                    // empty.
                    if(ColType == "Barcode Font")
                    {
                        ColType = "2";
                    }
                    else
                    {
                        ColType = "1";
                    }
                }
                if (DGVBarTran.Rows[i].Cells["ColLineStart"].Value != null)
                {
                    ColLineStart = DGVBarTran.Rows[i].Cells["ColLineStart"].Value.ToString();
                }
                if (DGVBarTran.Rows[i].Cells["ColWidth"].Value != null)
                {
                    ColWidth = DGVBarTran.Rows[i].Cells["ColWidth"].Value.ToString();
                }
                if (DGVBarTran.Rows[i].Cells["ColHeight"].Value != null)
                {
                    ColHeight = DGVBarTran.Rows[i].Cells["ColHeight"].Value.ToString();
                }
                if (DGVBarTran.Rows[i].Cells["ColRotation"].Value != null)
                {
                    ColRotation = DGVBarTran.Rows[i].Cells["ColRotation"].Value.ToString();
                }
                if (DGVBarTran.Rows[i].Cells["ColFontStyle"].Value != null)
                {
                    ColFontStyle = DGVBarTran.Rows[i].Cells["ColFontStyle"].Value.ToString();
                }
                if (DGVBarTran.Rows[i].Cells["ColUnderline"].Value != null)
                {
                    ColUnderline = DGVBarTran.Rows[i].Cells["ColUnderline"].Value.ToString();
                }
                if (DGVBarTran.Rows[i].Cells["ColFontName"].Value != null)
                {
                    ColFontName = DGVBarTran.Rows[i].Cells["ColFontName"].Value.ToString();
                }
                if (DGVBarTran.Rows[i].Cells["ColText"].Value != null)
                {
                    ColText = DGVBarTran.Rows[i].Cells["ColText"].Value.ToString();
                }
                if (DGVBarTran.Rows[i].Cells["ColBarText"].Value != null)
                {
                    ColBarText = DGVBarTran.Rows[i].Cells["ColBarText"].Value.ToString();
                }
                // The first row starts aqry and each later row joins with a leading semicolon,
                // giving one batch of updates. With no grid rows, aqry stays empty.
                if (aqry == "")
                {
                    aqry = "update bartran set lntype = '" + SqlText(ColType) + "',barlna = '" + SqlText(ColLineStart) + "',barlnb = '" + SqlText(ColWidth) + "',barlnc = '" + SqlText(ColHeight) + "',barlnd = '" + SqlText(ColRotation) + "',barlne = '" + SqlText(ColFontStyle) + "',barlnf = '" + SqlText(ColUnderline) + "',barlng = '" + SqlText(ColFontName) + "',barlnh ='" + SqlText(ColText) + "',barlni = '" + SqlText(ColBarText) + "' where barid = '" + SqlText(ColBarId) + "' and slno ='" + SqlText(ColSlno) + "'";
                }
                else
                {
                    aqry = aqry + ";update bartran set lntype = '" + SqlText(ColType) + "',barlna = '" + SqlText(ColLineStart) + "',barlnb = '" + SqlText(ColWidth) + "',barlnc = '" + SqlText(ColHeight) + "',barlnd = '" + SqlText(ColRotation) + "',barlne = '" + SqlText(ColFontStyle) + "',barlnf = '" + SqlText(ColUnderline) + "',barlng = '" + SqlText(ColFontName) + "',barlnh ='" + SqlText(ColText) + "',barlni = '" + SqlText(ColBarText) + "' where barid = '" + SqlText(ColBarId) + "' and slno ='" + SqlText(ColSlno) + "'";
                }
                // The parameters are added in column order rather than SQL order. SqlClient binds
                // @names by name, so the order does not matter.
                qry = "update bartran set lntype = @lntype,barlna = @barlna,barlnb = @barlnb,barlnc = @barlnc,barlnd = @barlnd,barlne = @barlne,barlnf = @barlnf,barlng = @barlng,barlnh = @barlnh,barlni = @barlni where barid = @barid and slno = @slno";
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = qry;
                cmd.Connection = GlobalClassSqlSev.Sqlcon;
                cmd.Parameters.AddWithValue("@lntype", ColType);
                cmd.Parameters.AddWithValue("@barlna", ColLineStart);
                cmd.Parameters.AddWithValue("@barlnb", ColWidth);
                cmd.Parameters.AddWithValue("@barlnc", ColHeight);
                cmd.Parameters.AddWithValue("@barlnd", ColRotation);
                cmd.Parameters.AddWithValue("@barlne", ColFontStyle);
                cmd.Parameters.AddWithValue("@barlnf", ColUnderline);
                cmd.Parameters.AddWithValue("@barlng", ColFontName);
                cmd.Parameters.AddWithValue("@barlnh", ColText);
                cmd.Parameters.AddWithValue("@barlni", ColBarText);
                cmd.Parameters.AddWithValue("@barid", ColBarId);
                cmd.Parameters.AddWithValue("@slno", ColSlno);
                // For a row not yet in bartran, ColBarId is empty, so this update's where clause
                // compares barid with an empty string before the insert below runs.
                cmd.ExecuteNonQuery();
                // A row is inserted only if ColLineStart is non-empty. Add Row sets it to "0", so
                // every added row qualifies, while a row with ColLineStart null or empty is not
                // inserted.
                if ((DGVBarTran.Rows[i].Cells["ColBarId"].Value == null || DGVBarTran.Rows[i].Cells["ColBarId"].Value.ToString() == "") && (DGVBarTran.Rows[i].Cells["ColLineStart"].Value != null && DGVBarTran.Rows[i].Cells["ColLineStart"].Value.ToString() != ""))
                {
                    qry = "insert into bartran(barid,slno,lntype,barlna,barlnb,barlnc,barlnd,barlne,barlnf,barlng,barlnh,barlni) values(@barid,@slno,@lntype,@barlna,@barlnb,@barlnc,@barlnd,@barlne,@barlnf,@barlng,@barlnh,@barlni)";
                    cmd = new SqlCommand(qry, GlobalClassSqlSev.Sqlcon);
                    // The new line takes BarIdGlobal rather than the cell, and keeps the grid's
                    // ColSlno; for example, the row added after ten existing lines gets slno 11.
                    cmd.Parameters.AddWithValue("@barid", BarIdGlobal);
                    cmd.Parameters.AddWithValue("@slno", ColSlno);
                    cmd.Parameters.AddWithValue("@lntype", ColType);
                    cmd.Parameters.AddWithValue("@barlna", ColLineStart);
                    cmd.Parameters.AddWithValue("@barlnb", ColWidth);
                    cmd.Parameters.AddWithValue("@barlnc", ColHeight);
                    cmd.Parameters.AddWithValue("@barlnd", ColRotation);
                    cmd.Parameters.AddWithValue("@barlne", ColFontStyle);
                    cmd.Parameters.AddWithValue("@barlnf", ColUnderline);
                    cmd.Parameters.AddWithValue("@barlng", ColFontName);
                    cmd.Parameters.AddWithValue("@barlnh", ColText);
                    cmd.Parameters.AddWithValue("@barlni", ColBarText);
                    cmd.ExecuteNonQuery();
                    // Writing the id back makes the next save treat this row as existing and
                    // update it instead of inserting it again.
                    DGVBarTran.Rows[i].Cells["ColBarId"].Value = BarIdGlobal;
                }
            }
            // The accumulated batch is passed once, after all per-row commands and inserts have
            // run.
            GlobalClass.QueryExec(aqry);

            for (int i = 0; i < DGVBarTran.Rows.Count; i++)
            {
                // Second pass: in a row where any of the ten editable columns is pink, all ten are
                // set to white, including cells that were never pink. ColBarId and ColSlno are not
                // checked.
                if (DGVBarTran.Rows[i].Cells["ColType"].Style.BackColor == Color.Pink || DGVBarTran.Rows[i].Cells["ColLineStart"].Style.BackColor == Color.Pink || DGVBarTran.Rows[i].Cells["ColWidth"].Style.BackColor == Color.Pink || DGVBarTran.Rows[i].Cells["ColHeight"].Style.BackColor == Color.Pink || DGVBarTran.Rows[i].Cells["ColRotation"].Style.BackColor == Color.Pink || DGVBarTran.Rows[i].Cells["ColFontStyle"].Style.BackColor == Color.Pink || DGVBarTran.Rows[i].Cells["ColUnderline"].Style.BackColor == Color.Pink || DGVBarTran.Rows[i].Cells["ColFontName"].Style.BackColor == Color.Pink || DGVBarTran.Rows[i].Cells["ColText"].Style.BackColor == Color.Pink || DGVBarTran.Rows[i].Cells["ColBarText"].Style.BackColor == Color.Pink)
                {
                    DGVBarTran.Rows[i].Cells["ColType"].Style.BackColor = Color.White;
                    DGVBarTran.Rows[i].Cells["ColLineStart"].Style.BackColor = Color.White;
                    DGVBarTran.Rows[i].Cells["ColWidth"].Style.BackColor = Color.White;
                    DGVBarTran.Rows[i].Cells["ColHeight"].Style.BackColor = Color.White;
                    DGVBarTran.Rows[i].Cells["ColRotation"].Style.BackColor = Color.White;
                    DGVBarTran.Rows[i].Cells["ColFontStyle"].Style.BackColor = Color.White;
                    DGVBarTran.Rows[i].Cells["ColUnderline"].Style.BackColor = Color.White;
                    DGVBarTran.Rows[i].Cells["ColFontName"].Style.BackColor = Color.White;
                    DGVBarTran.Rows[i].Cells["ColText"].Style.BackColor = Color.White;
                    DGVBarTran.Rows[i].Cells["ColBarText"].Style.BackColor = Color.White;
                }
            }
        }

       

        /// <summary>
        /// Parameterless delegate used with Invoke, so worker threads can run ProgFrmClose on the
        /// UI thread that owns prg1.
        /// </summary>
        private delegate void MyDelegate();
        /// <summary>
        /// Handler for the 50 X 25 template item. It starts NewBarInfo50X25 on a new thread, then
        /// shows a fresh Progress form modally. ShowDialog keeps the UI thread pumping messages,
        /// which lets the worker's Invoke of ProgFrmClose run and end the dialog.
        /// </summary>
        private void downloadBarcodeInformationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Thread thr = new Thread(new ThreadStart(NewBarInfo50X25));
            thr.Start();
            prg1 = new Progress();
            prg1.ShowDialog();
        }
        /// <summary>
        /// Seeds the current branch with the 50 X 25 layout when the branch has no barmast row yet.
        /// If it already has one, only the trigger check runs and nothing is inserted. The header
        /// insert ends with select scope_identity(), and the returned id prefixes ten bartran
        /// inserts, slno 1 to 10, sent as one batch. It runs on the worker thread against the
        /// shared Sqlcon.
        /// </summary>
        private void NewBarInfo50X25()
        {
            // Looks up TrigBarcode by name in dbo.sysobjects and drops it when found. The drop
            // gets a 6000-second CommandTimeout, and its text is also stored in
            // GlobalClass.GlobalQry.
            SqlDataAdapter sda = new SqlDataAdapter("select name from dbo.sysobjects  where name = 'TrigBarcode'",GlobalClassSqlSev.Sqlcon);
            DataTable tdt = new DataTable();
            sda.Fill(tdt);
            if(tdt.Rows.Count>0)
            {
                SqlCommand cmd = new SqlCommand("drop TRIGGER [dbo].[TrigBarcode];",GlobalClassSqlSev.Sqlcon);
                cmd.CommandTimeout = 6000;
                GlobalClass.GlobalQry = cmd.CommandText;
                cmd.ExecuteNonQuery();
            }

            DataTable bardt = new DataTable();
            // GlobalClass.QueryToDt runs this check. Any existing header for the branch blocks
            // seeding, not only one made by a template.
            bardt = GlobalClass.QueryToDt("select DriverNm,barlbname,barid,barline,brnid,lblwidth,barwidth,barhight,bargap,Nobars from barmast where brnid='" + GlobalClass.GlobalBrID + "'");
            if (bardt.Rows.Count == 0)
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = GlobalClassSqlSev.Sqlcon;
                string BarId = "0";
                // Through the DGVFind_CellDoubleClick mapping, these values show as total width
                // 104, label width 40, label height 25, bar gap 3 and 2 bars per line. barline is
                // stored as 4.
                cmd.CommandText = "Insert into BarMast(DriverNm,barlbname,barline,brnid,lblwidth,barwidth,barhight,bargap,Nobars)  values('TSC TTP-244 Plus','Barcode','4','" + GlobalClass.GlobalBrID + "','104','40','25','3','2');select scope_identity()";
                // ExecuteScalar returns the value of the trailing select, the new identity. Its
                // text becomes BarId for the line inserts.
                BarId = cmd.ExecuteScalar().ToString();
                // The ten inserts are concatenated, each ending in a semicolon, and sent in one
                // command.
                string qry = "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',1,1,50,5,20,0,2,1,'ARIAL','<COMPANY>','');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',2,1,385,5,15,270,2,0,'ARIAL','<SYS>','');";
                // The slno 3 row is the only one with lntype 2, so it loads as Barcode Font, with
                // barlna 50 in Left-Right and barlnb 35 in Top-Down. Its barlng and barlnh are
                // written as bare numbers, while the other rows carry quoted font names there.
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',3,2,50,35,128,40,1,0,2,2,'<BARCODE>');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',4,1,50,95,15,0,2,0,'ARIAL','<PRDNAME;PRDPACK;BATCHNO>','');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',5,1,320,55,70,0,0,0,'IMPACT','<SIZE>','');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',6,1,50,110,20,0,2,0,'ARIAL','MRP','');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',7,1,210,110,20,0,2,0,'ARIAL','RATE','');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',8,1,50,130,50,0,0,0,'IMPACT','Rs.<MRP>','');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',9,1,210,130,50,0,2,0,'IMPACT','Rs.<RETRATE>','');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',10,1,50,130,35,0,0,0,'ARIAL','----------','');";
                SqlCommand trncmd = new SqlCommand(qry, GlobalClassSqlSev.Sqlcon);
                trncmd.ExecuteNonQuery();
            }
            // Invoke waits until ProgFrmClose has run on the UI thread, which ends prg1.ShowDialog
            // in the click handler.
            this.Invoke(new MyDelegate(ProgFrmClose));
        }
        /// <summary>
        /// Same flow as NewBarInfo50X25, using the 33 X 15 values: total width 100, label width 27,
        /// height 18, gap 0 and 3 bars per line. Of the ten lines, slno 8 has a position but empty
        /// text, and slno 9 and 10 carry zero positions and empty text.
        /// </summary>
        private void NewBarInfo33X15()
        {
            SqlDataAdapter sda = new SqlDataAdapter("select name from dbo.sysobjects  where name = 'TrigBarcode'", GlobalClassSqlSev.Sqlcon);
            DataTable tdt = new DataTable();
            sda.Fill(tdt);
            if (tdt.Rows.Count > 0)
            {
                SqlCommand cmd = new SqlCommand("drop TRIGGER [dbo].[TrigBarcode];", GlobalClassSqlSev.Sqlcon);
                cmd.CommandTimeout = 6000;
                GlobalClass.GlobalQry = cmd.CommandText;
                cmd.ExecuteNonQuery();
            }
            DataTable bardt = new DataTable();
            bardt = GlobalClass.QueryToDt("select DriverNm,barlbname,barid,barline,brnid,lblwidth,barwidth,barhight,bargap,Nobars from barmast where brnid='" + GlobalClass.GlobalBrID + "'");
            if (bardt.Rows.Count == 0)
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = GlobalClassSqlSev.Sqlcon;
                string BarId = "0";
                cmd.CommandText = "Insert into BarMast(DriverNm,barlbname,barline,brnid,lblwidth,barwidth,barhight,bargap,Nobars)  values('TSC TTP-244 Plus','Barcode','4','" + GlobalClass.GlobalBrID + "','100','27','18','0','3');select scope_identity()";
                BarId = cmd.ExecuteScalar().ToString();
                string qry = "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',1,1,10,25,18,0,2,1,'ARIAL','<COMPANY>','');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',2,1,255,30,15,270,2,0,'ARIAL','<SYS>','');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',3,2,15,45,128,20,1,0,2,2,'<BARCODE>');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',4,1,10,87,16,0,2,0,'ARIAL','<PRDNAME;PRDPACK>','');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',5,1,190,70,25,0,0,0,'IMPACT','<MARK>','');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',6,1,10,103,20,0,2,0,'ARIAL','<BATCHNO>','');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',7,1,150,100,28,0,2,0,'ARIAL','Rs.<MRP>','');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',8,1,45,100,20,0,0,0,'IMPACT','','');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',9,1,0,0,0,0,2,0,'IMPACT','','');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',10,1,0,0,0,0,0,0,'ARIAL','','');";
                SqlCommand trncmd = new SqlCommand(qry, GlobalClassSqlSev.Sqlcon);
                trncmd.ExecuteNonQuery();
            }
            this.Invoke(new MyDelegate(ProgFrmClose));
        }

        /// <summary>
        /// Same flow, using the second 33 X 15 layout: header values 100, 26 and 15, gap 3 and 3
        /// bars per line. Unlike NewBarInfo33X15, the slno 6 row has barlnd 270, shown in
        /// ColRotation like slno 2, and slno 8 to 10 are all zero.
        /// </summary>
        private void NewBarInfo33X15_2()
        {
            SqlDataAdapter sda = new SqlDataAdapter("select name from dbo.sysobjects  where name = 'TrigBarcode'", GlobalClassSqlSev.Sqlcon);
            DataTable tdt = new DataTable();
            sda.Fill(tdt);
            if (tdt.Rows.Count > 0)
            {
                SqlCommand cmd = new SqlCommand("drop TRIGGER [dbo].[TrigBarcode];", GlobalClassSqlSev.Sqlcon);
                cmd.CommandTimeout = 6000;
                GlobalClass.GlobalQry = cmd.CommandText;
                cmd.ExecuteNonQuery();
            }

            DataTable bardt = new DataTable();
            bardt = GlobalClass.QueryToDt("select DriverNm,barlbname,barid,barline,brnid,lblwidth,barwidth,barhight,bargap,Nobars from barmast where brnid='" + GlobalClass.GlobalBrID + "'");
            if (bardt.Rows.Count == 0)
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = GlobalClassSqlSev.Sqlcon;
                string BarId = "0";
                cmd.CommandText = "Insert into BarMast(DriverNm,barlbname,barline,brnid,lblwidth,barwidth,barhight,bargap,Nobars)  values('TSC TTP-244 Plus','Barcode','4','" + GlobalClass.GlobalBrID + "','100','26','15','3','3');select scope_identity()";
                BarId = cmd.ExecuteScalar().ToString();
                string qry = "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',1,1,30,0,25,0,2,1,'ARIAL','<COMPANY>','');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',2,1,263,3,15,270,2,0,'ARIAL','<SYS>','');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',3,2,35,28,128,40,1,0,2,2,'<BARCODE>');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',4,1,30,90,16,0,2,0,'ARIAL','<PRDNAME;PRDPACK>','');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',5,1,230,67,25,0,0,0,'IMPACT','<MARK>','');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',6,1,277,3,15,270,2,0,'ARIAL','<BATCHNO>','');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',7,1,155,77,20,0,2,0,'ARIAL','Rs.<MRP>','');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',8,1,0,0,0,0,0,0,'IMPACT','','');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',9,1,0,0,0,0,2,0,'IMPACT','','');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',10,1,0,0,0,0,0,0,'ARIAL','','');";
                SqlCommand trncmd = new SqlCommand(qry, GlobalClassSqlSev.Sqlcon);
                trncmd.ExecuteNonQuery();
            }
            this.Invoke(new MyDelegate(ProgFrmClose));
        }

        /// <summary>
        /// Closes the Progress dialog. This must run on the UI thread, so workers reach it only
        /// through Invoke with MyDelegate.
        /// </summary>
        private void ProgFrmClose()
        {
            prg1.Close();
        }
        /// <summary>
        /// Copies the branch's layout from the local SQLite store to the server, but only when the
        /// server has no barmast row for the branch; otherwise it does nothing. Unlike the other
        /// menu actions, it runs on the UI thread without a Progress dialog.
        /// </summary>
        private void uploadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SQLiteConnection thisCon; thisCon = GlobalClassSqliteCon.SqliteConStrLoc((GlobalClass.ActualPathForApp("Fenlevio.qb")));
            // The connection state is compared as text. Only Closed triggers Open, so an already
            // open connection is reused.
            if (thisCon.State.ToString() == "Closed")
            {
                thisCon.Open();
            }
            GlobalClassSqlSev.OpenSqlCon();
            // The server check selects only barid. Any existing header for the branch stops the
            // upload.
            SqlDataAdapter sda = new SqlDataAdapter("select barid from barmast where brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
            DataTable dt = new DataTable();
            sda.Fill(dt);
            if (dt.Rows.Count == 0)
            {
                SQLiteDataAdapter sda1 = new SQLiteDataAdapter("select barlbname,barline,brnid,lblwidth,barwidth,barhight,bargap,nobars,drivernm from barmast where brnid='" + GlobalClass.GlobalBrID + "'", thisCon);
                DataTable dt1 = new DataTable();
                sda1.Fill(dt1);
                if (dt1.Rows.Count > 0)
                {
                    string BId = "0";
                    // Only the first local header row is copied. updt is set to the server's
                    // getdate(), delflg to '0', and SCOPE_IDENTITY returns the new barid as bid.
                    SqlCommand bcmd = new SqlCommand("insert into barmast(barlbname,barline,brnid,lblwidth,barwidth,barhight,bargap,nobars,updt,delflg,drivernm) values(@barlbname,@barline,@brnid,@lblwidth,@barwidth,@barhight,@bargap,@nobars,getdate(),'0',@drivernm);select SCOPE_IDENTITY() as bid", GlobalClassSqlSev.Sqlcon);
                    bcmd.Parameters.AddWithValue("@barlbname", dt1.Rows[0]["barlbname"].ToString());
                    bcmd.Parameters.AddWithValue("@barline", dt1.Rows[0]["barline"].ToString());
                    bcmd.Parameters.AddWithValue("@brnid", dt1.Rows[0]["brnid"].ToString());
                    bcmd.Parameters.AddWithValue("@lblwidth", dt1.Rows[0]["lblwidth"].ToString());
                    bcmd.Parameters.AddWithValue("@barwidth", dt1.Rows[0]["barwidth"].ToString());
                    bcmd.Parameters.AddWithValue("@barhight", dt1.Rows[0]["barhight"].ToString());
                    bcmd.Parameters.AddWithValue("@bargap", dt1.Rows[0]["bargap"].ToString());
                    bcmd.Parameters.AddWithValue("@nobars", dt1.Rows[0]["nobars"].ToString());
                    bcmd.Parameters.AddWithValue("@drivernm", dt1.Rows[0]["drivernm"].ToString());
                    BId = bcmd.ExecuteScalar().ToString();
                    // BId is the text of the new identity, and lines are copied only when it is
                    // not "0".
                    if (BId != "0")
                    {
                        // The join collects the lines of every local header of the branch. All of
                        // them are inserted under the single new BId, keeping their original slno.
                        SQLiteDataAdapter sda2 = new SQLiteDataAdapter("select slno,lntype,barlna,barlnb,barlnc,barlnd,barlne,barlnf,barlng,barlnh,barlni from bartran,barmast where barmast.barid=bartran.barid and barmast.brnid='" + GlobalClass.GlobalBrID + "'", thisCon);
                        DataTable dt2 = new DataTable();
                        sda2.Fill(dt2);
                        if (dt2.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt2.Rows.Count; i++)
                            {
                                // Each line is inserted with its own command and stamped like the
                                // header, with getdate() and delflg '0'.
                                SqlCommand tcmd = new SqlCommand("insert into bartran(barid,slno,lntype,barlna,barlnb,barlnc,barlnd,barlne,barlnf,barlng,barlnh,barlni,updt,delflg) values(@barid,@slno,@lntype,@barlna,@barlnb,@barlnc,@barlnd,@barlne,@barlnf,@barlng,@barlnh,@barlni,getdate(),'0')", GlobalClassSqlSev.Sqlcon);
                                tcmd.Parameters.AddWithValue("@barid", BId);
                                tcmd.Parameters.AddWithValue("@slno", dt2.Rows[i]["slno"].ToString());
                                tcmd.Parameters.AddWithValue("@lntype", dt2.Rows[i]["lntype"].ToString());
                                tcmd.Parameters.AddWithValue("@barlna", dt2.Rows[i]["barlna"].ToString());
                                tcmd.Parameters.AddWithValue("@barlnb", dt2.Rows[i]["barlnb"].ToString());
                                tcmd.Parameters.AddWithValue("@barlnc", dt2.Rows[i]["barlnc"].ToString());
                                tcmd.Parameters.AddWithValue("@barlnd", dt2.Rows[i]["barlnd"].ToString());
                                tcmd.Parameters.AddWithValue("@barlne", dt2.Rows[i]["barlne"].ToString());
                                tcmd.Parameters.AddWithValue("@barlnf", dt2.Rows[i]["barlnf"].ToString());
                                tcmd.Parameters.AddWithValue("@barlng", dt2.Rows[i]["barlng"].ToString());
                                tcmd.Parameters.AddWithValue("@barlnh", dt2.Rows[i]["barlnh"].ToString());
                                tcmd.Parameters.AddWithValue("@barlni", dt2.Rows[i]["barlni"].ToString());
                                tcmd.ExecuteNonQuery();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies the branch's first server barmast row and its bartran lines into the local SQLite
        /// store, replacing the store's header for the branch. It acts only when the Comptype
        /// setting (default Retailer) equals GarmentOnline and the server has a header for the
        /// branch.
        /// </summary>
        private void DwnBarInfo()
        {
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
            {
                GlobalClassSqlSev.OpenSqlCon();
                DataTable bardt = new DataTable();
                SqlDataAdapter sda = new SqlDataAdapter("select DriverNm,barlbname,barid,barline,brnid,lblwidth,barwidth,barhight,bargap,Nobars from barmast where brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
                sda.Fill(bardt);
                if (bardt.Rows.Count > 0)
                {
                    SQLiteConnection thisCon = GlobalClassSqliteCon.SqliteConStr();
                    SQLiteCommand scmd = new SQLiteCommand();
                    scmd.Connection = thisCon;
                    // The branch's local headers are deleted first, then the local lines of the
                    // server barid. The header is reinserted with the server's barid, so local and
                    // server ids match.
                    scmd.CommandText = "delete from barmast where brnid ='" + GlobalClass.GlobalBrID.ToString() + "'";
                    scmd.ExecuteNonQuery();
                    // Only the first server header is used, even if the branch has several. Its
                    // barid selects both the local lines to delete and the server lines to copy.
                    string barid = bardt.Rows[0]["barid"].ToString();
                    scmd.CommandText = "delete from bartran where barid ='" + barid + "'";
                    scmd.ExecuteNonQuery();
                    scmd.CommandText = "Insert into BarMast(DriverNm,barlbname,barid,barline,brnid,lblwidth,barwidth,barhight,bargap,Nobars) values('" + SqlText(bardt.Rows[0].ItemArray[bardt.Columns.IndexOf("DriverNm")].ToString()) + "','" + SqlText(bardt.Rows[0].ItemArray[bardt.Columns.IndexOf("barlbname")].ToString()) + "','" + SqlText(bardt.Rows[0].ItemArray[bardt.Columns.IndexOf("barid")].ToString()) + "','" + SqlText(bardt.Rows[0].ItemArray[bardt.Columns.IndexOf("barline")].ToString()) + "','" + SqlText(bardt.Rows[0].ItemArray[bardt.Columns.IndexOf("brnid")].ToString()) + "','" + SqlText(bardt.Rows[0].ItemArray[bardt.Columns.IndexOf("lblwidth")].ToString()) + "','" + SqlText(bardt.Rows[0].ItemArray[bardt.Columns.IndexOf("barwidth")].ToString()) + "','" + SqlText(bardt.Rows[0].ItemArray[bardt.Columns.IndexOf("barhight")].ToString()) + "','" + SqlText(bardt.Rows[0].ItemArray[bardt.Columns.IndexOf("bargap")].ToString()) + "','" + SqlText(bardt.Rows[0].ItemArray[bardt.Columns.IndexOf("Nobars")].ToString()) + "')";
                    scmd.ExecuteNonQuery();
                    DataTable trndt = new DataTable();
                    sda = new SqlDataAdapter("select barid,slno,lntype,barlna,barlnb,barlnc,barlnd,barlne,barlnf,barlng,barlnh,barlni from bartran where barid='" + barid + "'", GlobalClassSqlSev.Sqlcon);
                    sda.Fill(trndt);
                    // Only the bartran inserts run inside this transaction and are committed
                    // together. The deletes and the header insert above run before it begins.
                    SQLiteTransaction sqlTran = thisCon.BeginTransaction();
                    SQLiteParameter sparam = new SQLiteParameter();
                    SQLiteCommand tcmd = new SQLiteCommand();
                    tcmd.Connection = thisCon;
                    for (int i = 0; i < trndt.Rows.Count; i++)
                    {
                        // Each value is inlined through SqlText, so apostrophes in font names or
                        // texts survive. Every column is written as a quoted string.
                        tcmd.CommandText = "Insert into BarTran(barid,slno,lntype,barlna,barlnb,barlnc,barlnd,barlne,barlnf,barlng,barlnh,barlni) values('" + SqlText(trndt.Rows[i].ItemArray[trndt.Columns.IndexOf("barid")].ToString()) + "','" + SqlText(trndt.Rows[i].ItemArray[trndt.Columns.IndexOf("slno")].ToString()) + "','" + SqlText(trndt.Rows[i].ItemArray[trndt.Columns.IndexOf("lntype")].ToString()) + "','" + SqlText(trndt.Rows[i].ItemArray[trndt.Columns.IndexOf("barlna")].ToString()) + "','" + SqlText(trndt.Rows[i].ItemArray[trndt.Columns.IndexOf("barlnb")].ToString()) + "','" + SqlText(trndt.Rows[i].ItemArray[trndt.Columns.IndexOf("barlnc")].ToString()) + "','" + SqlText(trndt.Rows[i].ItemArray[trndt.Columns.IndexOf("barlnd")].ToString()) + "','" + SqlText(trndt.Rows[i].ItemArray[trndt.Columns.IndexOf("barlne")].ToString()) + "','" + SqlText(trndt.Rows[i].ItemArray[trndt.Columns.IndexOf("barlnf")].ToString()) + "','" + SqlText(trndt.Rows[i].ItemArray[trndt.Columns.IndexOf("barlng")].ToString()) + "','" + SqlText(trndt.Rows[i].ItemArray[trndt.Columns.IndexOf("barlnh")].ToString()) + "','" + SqlText(trndt.Rows[i].ItemArray[trndt.Columns.IndexOf("barlni")].ToString()) + "')";
                        sparam = tcmd.CreateParameter();
                        tcmd.Parameters.Add(sparam);
                        tcmd.ExecuteNonQuery();
                    }
                    sqlTran.Commit();
                }
            }
            // ProgFrmClose is invoked whether or not anything was copied, so the dialog also
            // closes when Comptype is not GarmentOnline.
            this.Invoke(new MyDelegate(ProgFrmClose));
        }
        /// <summary>
        /// Opens the shared server connection on the UI thread before starting DwnBarInfo on a
        /// worker. It then blocks in the Progress dialog until the worker invokes ProgFrmClose.
        /// </summary>
        private void downloadBarCodeInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GlobalClassSqlSev.OpenSqlCon();
            Thread thr = new Thread(new ThreadStart(DwnBarInfo));
            thr.Start();
            prg1 = new Progress();
            prg1.ShowDialog();
        }

        /// <summary>
        /// Handler for the 33 X 15 item; it uses the same thread-and-dialog pattern as the 50 X 25
        /// item.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Thread thr = new Thread(new ThreadStart(NewBarInfo33X15));
            thr.Start();
            prg1 = new Progress();
            prg1.ShowDialog();
        }

        /// <summary>
        /// Same flow as NewBarInfo50X25, using the 33 X 20 values: total width 100, label width 27,
        /// height 20, gap 3 and 3 bars per line. slno 8 keeps a position but has empty text, and
        /// slno 9 and 10 are zeroed.
        /// </summary>
        private void NewBarInfo33X20()
        {
            SqlDataAdapter sda = new SqlDataAdapter("select name from dbo.sysobjects  where name = 'TrigBarcode'", GlobalClassSqlSev.Sqlcon);
            DataTable tdt = new DataTable();
            sda.Fill(tdt);
            if (tdt.Rows.Count > 0)
            {
                SqlCommand cmd = new SqlCommand("drop TRIGGER [dbo].[TrigBarcode];", GlobalClassSqlSev.Sqlcon);
                cmd.CommandTimeout = 6000;
                GlobalClass.GlobalQry = cmd.CommandText;
                cmd.ExecuteNonQuery();
            }

            DataTable bardt = new DataTable();
            bardt = GlobalClass.QueryToDt("select DriverNm,barlbname,barid,barline,brnid,lblwidth,barwidth,barhight,bargap,Nobars from barmast where brnid='" + GlobalClass.GlobalBrID + "'");
            if (bardt.Rows.Count == 0)
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = GlobalClassSqlSev.Sqlcon;
                string BarId = "0";
                cmd.CommandText = "Insert into BarMast(DriverNm,barlbname,barline,brnid,lblwidth,barwidth,barhight,bargap,Nobars)  values('TSC TTP-244 Plus','Barcode','4','" + GlobalClass.GlobalBrID + "','100','27','20','3','3');select scope_identity()";
                BarId = cmd.ExecuteScalar().ToString();
                string qry = "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',1,1,25,2,25,0,2,1,'ARIAL','<COMPANY>','');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',2,1,260,5,15,270,2,0,'ARIAL','<SYS>','');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',3,2,30,30,128,40,1,0,2,2,'<BARCODE>');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',4,1,25,95,16,0,2,0,'ARIAL','<PRDNAME;PRDPACK>','');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',5,1,210,72,25,0,0,0,'IMPACT','<MARK>','');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',6,1,25,110,20,0,2,0,'ARIAL','<BATCHNO>','');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',7,1,100,110,35,0,2,0,'ARIAL','Rs.<MRP>','');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',8,1,60,120,20,0,2,0,'IMPACT','','');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',9,1,0,0,0,0,2,0,'IMPACT','','');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',10,1,0,0,0,0,0,0,'ARIAL','','');";
                SqlCommand trncmd = new SqlCommand(qry, GlobalClassSqlSev.Sqlcon);
                trncmd.ExecuteNonQuery();
            }
            this.Invoke(new MyDelegate(ProgFrmClose));
        }
        /// <summary>
        /// Handler for the 33 X 20 item; it runs NewBarInfo33X20 on a worker thread behind the
        /// modal Progress form.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {

            Thread thr = new Thread(new ThreadStart(NewBarInfo33X20));
            thr.Start();
            prg1 = new Progress();
            prg1.ShowDialog();
        }

        /// <summary>
        /// Handler for the second 33 X 15 item, wired to NewBarInfo33X15_2.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            Thread thr = new Thread(new ThreadStart(NewBarInfo33X15_2));
            thr.Start();
            prg1 = new Progress();
            prg1.ShowDialog();
        }

        /// <summary>
        /// Same flow, using the 40 X 20 values: total width 90, label width 32, height 20, gap 3
        /// and 2 bars per line. Like the 50 X 25 template, it adds fixed MRP and RATE captions and
        /// Rs. price lines. Its slno 10 row has a position but empty text.
        /// </summary>
        private void NewBarInfo40X20()
        {
            SqlDataAdapter sda = new SqlDataAdapter("select name from dbo.sysobjects  where name = 'TrigBarcode'", GlobalClassSqlSev.Sqlcon);
            DataTable tdt = new DataTable();
            sda.Fill(tdt);
            if (tdt.Rows.Count > 0)
            {
                SqlCommand cmd = new SqlCommand("drop TRIGGER [dbo].[TrigBarcode];", GlobalClassSqlSev.Sqlcon);
                cmd.CommandTimeout = 6000;
                GlobalClass.GlobalQry = cmd.CommandText;
                cmd.ExecuteNonQuery();
            }
            DataTable bardt = new DataTable();
            bardt = GlobalClass.QueryToDt("select DriverNm,barlbname,barid,barline,brnid,lblwidth,barwidth,barhight,bargap,Nobars from barmast where brnid='" + GlobalClass.GlobalBrID + "'");
            if (bardt.Rows.Count == 0)
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = GlobalClassSqlSev.Sqlcon;
                string BarId = "0";
                cmd.CommandText = "Insert into BarMast(DriverNm,barlbname,barline,brnid,lblwidth,barwidth,barhight,bargap,Nobars)  values('TSC TTP-244 Plus','Barcode','4','" + GlobalClass.GlobalBrID + "','90','32','20','3','2');select scope_identity()";
                BarId = cmd.ExecuteScalar().ToString();
                string qry = "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',1,1,50,10,23,0,2,1,'ARIAL','<COMPANY>','');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',2,1,330,25,15,270,2,0,'ARIAL','<SYS>','');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',3,2,50,35,128,40,1,0,2,2,'<BARCODE>');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',4,1,50,100,15,0,2,0,'ARIAL','<PRDNAME;PRDPACK>','');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',5,1,200,55,70,0,0,0,'IMPACT','','');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',6,1,50,115,20,0,2,0,'ARIAL','MRP','');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',7,1,230,90,20,0,2,0,'ARIAL','RATE','');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',8,1,50,127,35,0,0,0,'IMPACT','Rs.<MRP>','');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',9,1,230,105,40,0,2,0,'IMPACT','Rs.<RETRATE>','');";
                qry = qry + "insert into bartran(barid,slno,lntype, barlna, barlnb, barlnc, barlnd, barlne, barlnf, barlng, barlnh, barlni) values ('" + BarId + "',10,1,50,130,35,0,0,0,'ARIAL','','');";
                SqlCommand trncmd = new SqlCommand(qry, GlobalClassSqlSev.Sqlcon);
                trncmd.ExecuteNonQuery();
            }
            this.Invoke(new MyDelegate(ProgFrmClose));
        }
        /// <summary>
        /// Handler for the 40 X 20 item; it runs NewBarInfo40X20 behind the modal Progress form.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            Thread thr = new Thread(new ThreadStart(NewBarInfo40X20));
            thr.Start();
            prg1 = new Progress();
            prg1.ShowDialog();
        }

        /// <summary>
        /// Turns on the grid's new-row line so extra lines can be typed directly. Nothing here
        /// turns it off again.
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            this.DGVBarTran.AllowUserToAddRows = true;
        }

        /// <summary>
        /// Appends a line whose ColSlno is the new row count, e.g. 11 when ten lines exist, and
        /// sets the six numeric columns to "0"; ColType and the text columns stay empty. Because
        /// ColLineStart is "0" and ColBarId is empty, UpdateBarInfo inserts the row on the next
        /// save. The last-row indexing assumes AllowUserToAddRows is false, as InitializeComponent
        /// sets it.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {

            this.DGVBarTran.Rows.Add(1);
            this.DGVBarTran.Rows[this.DGVBarTran.Rows.Count - 1].Cells["ColSlno"].Value = this.DGVBarTran.Rows.Count.ToString();
            this.DGVBarTran.Rows[this.DGVBarTran.Rows.Count - 1].Cells["ColLineStart"].Value = "0";
            this.DGVBarTran.Rows[this.DGVBarTran.Rows.Count - 1].Cells["ColWidth"].Value = "0";
            this.DGVBarTran.Rows[this.DGVBarTran.Rows.Count - 1].Cells["ColHeight"].Value = "0";
            this.DGVBarTran.Rows[this.DGVBarTran.Rows.Count - 1].Cells["ColRotation"].Value = "0";
            this.DGVBarTran.Rows[this.DGVBarTran.Rows.Count - 1].Cells["ColFontStyle"].Value = "0";
            this.DGVBarTran.Rows[this.DGVBarTran.Rows.Count - 1].Cells["ColUnderline"].Value = "0";

        }

        private void DGVBarTran_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
