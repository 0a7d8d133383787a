/*
 * Lists the stock rows returned by the DefStk procedure for the current branch and accounting
 * year, lets the user tick rows, prints them through one of four reports and sends them on to a
 * purchase return. Loading runs Loaddata, then LoadExp fills the ShortExpry table of InvtryDs,
 * binds it to dgvExp and styles the columns. Each row is checked ("1") and white when it has a
 * supplier name, and unchecked ("0") and gray when it has none. Repainting the grid recomputes the
 * row colors and the MRP total shown in lblMsg. The ChkSelect column holds the strings "1" and
 * "0", not booleans.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using System.Data.SqlClient;
using Fenlevio.Datasets;

namespace Fenlevio.Entry
{
    public partial class Defective : Form
    {
        private Point dragposition;
        private PanelEx panelBottom;
        private ButtonX btnPrint;
        private ButtonX btnTransdef;
        private LabelX lblMsg;
        private PanelEx panelTop;
        private PanelEx panelSupplier;
        private DataGridViewX dgvSupl;
        public DataGridViewX dgvExp;
        private TextBoxX textSuplName;
        private PanelEx panelInvDtls;
        private DataGridViewX DGV_Detail;
        private TextBoxX txtSearch;
        private PanelEx panelBatch;
        private PanelEx panelAdjTop;
        private ButtonX BtnAdjClose;
        private PanelEx panelEx1;
        private ButtonX btnAdjSave;
        private ButtonX btnAdjCancel;
        private DataGridViewX DgvBatch;
        private ButtonX btnRefresh;
        private ComboBoxEx cmbPrintType;
        private ComboItem comboItem2;
        private ComboItem comboItem5;
        private ComboItem comboItem3;
        private ComboItem comboItem1;
        private DataGridViewCheckBoxColumn ChkSelect;
        private ButtonX btnSingleInvGen;
        private ContextMenuStrip cnmDefaultState;
        private ToolStripMenuItem toolStripMenuItem5;
        private ButtonX btnSaveChange;
        private ButtonX btnTransTostock;

        /// <summary>
        /// Holds the ShortExpry table that LoadExp clears and refills and that dgvExp is bound to.
        /// </summary>
        Datasets.Inventory InvtryDs = new Datasets.Inventory();
        Progress prg1 = new Progress();
        /// <summary>
        /// View over ShortExpry, rebuilt on every LoadExp, and passed to every print report.
        /// </summary>
        DataView dvExp = new DataView();
        /// <summary>
        /// Running MRP value of the listed stock, rebuilt from zero on every ExpColor pass.
        /// </summary>
        decimal Totmrp = 0;
        string SysnoGlobal = "0";
        DataView dvSuplInfo = new DataView();
        string gbstr = "";
        int SetRowIndex = 0;
        bool Dragging = false;
        DataTable configDtGlobal = new DataTable();
        string GlbBefCellVal = "";
        string GlbAftCellVal = "";
        private IContainer components = null;

        public Defective()
        {
            InitializeComponent();
        }

        private void Defective_Load(object sender, EventArgs e)
        {
            Loaddata();

        }

        /// <summary>
        /// The shared connection is opened first because LoadExp runs its command on
        /// GlobalClassSqlSev.Sqlcon.
        /// </summary>
        private void Loaddata()
        {
            GlobalClassSqlSev.OpenSqlCon();

            // The three grids share one background color whose red, green and blue parts are read
            // from settings, with the given numbers as fallbacks; Convert.ToInt32 throws if a
            // stored setting is not a whole number.
            this.dgvSupl.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.DgvBatch.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.dgvExp.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));


            LoadExp();

            // Sets the initial selection from the supplier name, so only rows that have a supplier
            // start ticked.
            if (dgvExp.Rows.Count > 0)
            {
                for (int i = 0; i < dgvExp.Rows.Count; i++)
                {
                    if (dgvExp.Rows[i].Cells["SupplName"].Value.ToString() != "")
                    {
                        dgvExp.Rows[i].DefaultCellStyle.BackColor = Color.White;
                        dgvExp.Rows[i].Cells["ChkSelect"].Value = "1";
                    }
                    else
                    {
                        dgvExp.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                        dgvExp.Rows[i].Cells["ChkSelect"].Value = "0";
                    }
                }
            }
            // Index 0 picks the first report in btnPrint_Click.
            cmbPrintType.SelectedIndex = 0;
            btnTransdef.Enabled = true;

        }
        private void ProgFrmClose()
        {
            prg1.Close();
        }

        /// <summary>
        /// Reloads the rows for GlobalBrID and GlobalAcYear, both passed to the procedure as
        /// strings.
        /// </summary>
        private void LoadExp()
        {
            // Cleared first so that a reload replaces the earlier rows instead of adding to them.
            InvtryDs.Tables["ShortExpry"].Rows.Clear();
            string sql1 = "exec DefStk @BrID, @AcYear";
            SqlCommand cmd1 = new SqlCommand(sql1, GlobalClassSqlSev.Sqlcon);
            cmd1.Parameters.AddWithValue("@BrID", Convert.ToString(GlobalClass.GlobalBrID));
            cmd1.Parameters.AddWithValue("@AcYear", Convert.ToString(GlobalClass.GlobalAcYear));
            // The timeout is in seconds, so a slow procedure gets up to 6000 seconds before the
            // command fails.
            cmd1.CommandTimeout = 6000;
            SqlDataReader dtr = cmd1.ExecuteReader();
            InvtryDs.Tables["ShortExpry"].Load(dtr);
            dvExp = new DataView(InvtryDs.Tables["ShortExpry"]);

            // Setting DataSource to null and back makes the grid rebind and rebuild its columns
            // from the freshly loaded table.
            if (InvtryDs.Tables["ShortExpry"].Rows.Count > 0)
            {
                dgvExp.DataSource = null;
                dgvExp.DataSource = InvtryDs.Tables["ShortExpry"];
            }
            DgvExpStyle();

        }

        /// <summary>
        /// Styles columns by name; all names but expFn_sysid are indexed directly, so each must
        /// come back from DefStk, or the grid returns no column and the property set throws.
        /// </summary>
        private void DgvExpStyle()
        {

            // With no rows the styling is skipped and the header row is hidden, so an empty list
            // shows a blank grid.
            if (dgvExp.Rows.Count > 0)
            {
                dgvExp.ColumnHeadersVisible = true;
                dgvExp.Columns["stkgrpid"].Visible = false;

                dgvExp.Columns["adjstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvExp.Columns["adjstk"].HeaderText = "AdjStk";
                // Both adjstk and SupplName are given display position 9; SupplName is set later,
                // so it ends at 9 and adjstk is moved along one place.
                dgvExp.Columns["adjstk"].DisplayIndex = 9;


                dgvExp.Columns["sysno"].Visible = false;
                dgvExp.Columns["qty"].HeaderText = "P.Qnty";
                dgvExp.Columns["Free"].HeaderText = "P.Free";
                dgvExp.Columns["qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvExp.Columns["Free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvExp.Columns["prate"].HeaderText = "P.Rate";
                dgvExp.Columns["prate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvExp.Columns["SupplName"].ReadOnly = true;

                dgvExp.Columns["amt"].HeaderText = "Amt";
                dgvExp.Columns["amt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvExp.Columns["staxid"].Visible = false;

                dgvExp.Columns["dper"].HeaderText = "Disc%";
                dgvExp.Columns["dper"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvExp.Columns["pretrt"].Visible = false;
                dgvExp.Columns["pretrt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvExp.Columns["sqper"].HeaderText = "Sq%";
                dgvExp.Columns["sqper"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvExp.Columns["nrt"].HeaderText = "NetRate";
                dgvExp.Columns["nrt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvExp.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvExp.Columns["Mfgname"].Width = 120;
                dgvExp.Columns["Prdname"].Width = 150;

                dgvExp.Columns["PrdPack"].Width = 50;
                dgvExp.Columns["Srack"].Width = 50;
                dgvExp.Columns["Srack"].HeaderText = "Rack";
                dgvExp.Columns["Batchno"].Width = 100;
                dgvExp.Columns["ExpMnth"].Width = 50;
                dgvExp.Columns["ExpMnth"].HeaderText = "Exp";
                dgvExp.Columns["Mrp"].Width = 80;
                dgvExp.Columns["Mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvExp.Columns["Clstk"].Width = 80;
                dgvExp.Columns["Clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // The number of decimals shown for stock comes from GlobalClass.QntyDecPp.
                dgvExp.Columns["Clstk"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;
                dgvExp.Columns["Clstk"].HeaderText = "Stock";
                dgvExp.Columns["Invno"].Width = 100;
                dgvExp.Columns["UnitId"].Visible = false;
                dgvExp.Columns["Invdate"].Width = 100;
                dgvExp.Columns["SupplName"].Width = 200;
                dgvExp.Columns["SupplName"].DisplayIndex = 9;

                dgvExp.Columns["Invno"].ReadOnly = true;
                dgvExp.Columns["Invdate"].ReadOnly = true;
                dgvExp.Columns["SupplName"].ReadOnly = true;
                dgvExp.Columns["Town"].ReadOnly = true;
                dgvExp.Columns["Prdname"].ReadOnly = true;
                dgvExp.Columns["Mrp"].ReadOnly = true;
                dgvExp.Columns["PrdPack"].ReadOnly = true;
                dgvExp.Columns["Mfgname"].ReadOnly = true;
                dgvExp.Columns["Batchno"].ReadOnly = true;
                dgvExp.Columns["ExpMnth"].ReadOnly = true;
                dgvExp.Columns["UnitId"].ReadOnly = true;
                dgvExp.Columns["Town"].Width = 100;
                dgvExp.Columns["batchid"].Visible = false;
                dgvExp.Columns["CComp"].Visible = false;
                dgvExp.Columns["CTown"].Visible = false;
                // Checked before use because this column may be absent from the result set.
                if (dgvExp.Columns.Contains("expFn_sysid"))
                {
                    dgvExp.Columns["expFn_sysid"].Visible = false;
                }
                dgvExp.Columns["sysprd"].Visible = false;
            }
            else
            {
                dgvExp.ColumnHeadersVisible = false;
            }
        }

        /// <summary>
        /// Repaints row colors and rebuilds Totmrp on each call, scanning every row of the grid.
        /// </summary>
        private void ExpColor()
        {
            if (dgvExp.Rows.Count > 0)
            {
                this.Totmrp = 0;
                for (int i = 0; i < dgvExp.Rows.Count; i++)
                {
                    if (dgvExp.Rows[i].Cells["SupplName"].Value.ToString() != "")
                    {
                        dgvExp.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                    else
                    {
                        dgvExp.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                    }
                    // Rows with an empty stock cell add nothing to the total.
                    if (dgvExp.Rows[i].Cells["clstk"].Value != null && dgvExp.Rows[i].Cells["clstk"].Value.ToString() != "")
                    {
                        // Adds the per-unit MRP times the stock converted by Qnty2Lose; for
                        // example MRP 50 with unitid 10 gives 5 per unit, and if Qnty2Lose returns
                        // 25 the row adds 125.
                        this.Totmrp = this.Totmrp + ((Convert.ToDecimal(dgvExp.Rows[i].Cells["mrp"].Value) / (decimal)Convert.ToInt32(dgvExp.Rows[i].Cells["unitid"].Value)) * (GlobalClass.Qnty2Lose(Convert.ToDecimal(dgvExp.Rows[i].Cells["clstk"].Value), (decimal)Convert.ToInt32(dgvExp.Rows[i].Cells["unitid"].Value))));
                    }
                }
            }
        }

        string invmstid = "0";
        /// <summary>
        /// Runs for every painted row; the label is written before ExpColor recalculates, so it
        /// shows the total from the preceding pass.
        /// </summary>
        private void dgvExp_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            lblMsg.Text = "Total Row(s) : " + dgvExp.Rows.Count.ToString() + ", Total MRP : " + Math.Round(Totmrp, 2).ToString();
            ExpColor();
        }



        int dgv2ri = 0, dgv2ci = 0;

        private void dgvExp_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the checkbox column's header (row -1) hands the whole checkbox column to GlobalClass.AllCheck.
            if (e.RowIndex == -1)
            {
                if (e.ColumnIndex >= 0 && dgvExp.Columns[e.ColumnIndex].Name == "ChkSelect")
                {
                    GlobalClass.AllCheck(dgvExp, "ChkSelect");
                }
            }
            else if (dgvExp.CurrentCell == dgvExp.Rows[e.RowIndex].Cells["ChkSelect"])
            {
                // Toggles the clicked checkbox: an empty or "0" cell becomes "1", and any other
                // value becomes "0".
                if (dgvExp.Rows[e.RowIndex].Cells["ChkSelect"].Value == null)
                {
                    dgvExp.Rows[e.RowIndex].Cells["ChkSelect"].Value = (1).ToString();
                }
                else if (dgvExp.Rows[e.RowIndex].Cells["ChkSelect"].Value.ToString() == (0).ToString())
                {
                    dgvExp.Rows[e.RowIndex].Cells["ChkSelect"].Value = (1).ToString();
                }
                else
                {
                    dgvExp.Rows[e.RowIndex].Cells["ChkSelect"].Value = (0).ToString();
                }
            }

        }

        /// <summary>
        /// Chooses one of four report layouts by the print type's index and previews dvExp with it;
        /// any other index prints nothing.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {

            if (cmbPrintType.SelectedIndex == 0)
            {
                GlobalClass.PrintPreview(dvExp, "ShortExpry.rpt");
            }
            else if (cmbPrintType.SelectedIndex == 1)
            {
                GlobalClass.PrintPreview(dvExp, "ShortExpryProd.rpt");
            }
            else if (cmbPrintType.SelectedIndex == 2)
            {
                GlobalClass.PrintPreview(dvExp, "ShortExpryRack.rpt");
            }
            else if (cmbPrintType.SelectedIndex == 3)
            {
                GlobalClass.PrintPreview(dvExp, "ShortExprySupl.rpt");
            }


        }

        /// <summary>
        /// After the user confirms, the button stays disabled while PurchaseReturn and then
        /// FilterDefData run in that order, so the transfer can't be started again before they
        /// finish.
        /// </summary>
        private void btnTransdef_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Transfer to purchase return ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                btnTransdef.Enabled = false;
                PurchaseReturn();
                FilterDefData();
                btnTransdef.Enabled = true;
            }
           
        }
       
    }
}
