/*
 * Runs a type-ahead product lookup and shows bill history for the product picked from the matches.
 * Each keystroke in txtPrdSrch is added to the gbstr prefix. prdsrch then queries stockInfo for
 * active products in the current branch whose name or barcode starts with that prefix, and the
 * matches fill dgvSrchPrd. The current match row goes to DisplayDetails, which loads that
 * product's bills of voucher type 5 into DGV_Detail; double-clicking a bill loads its line items
 * into dgvSaleDtls, which covers the bill grid until Escape. Arrow keys move RowIndex through the
 * matches while focus stays in the text box, and RowIndex, gbstr and KeyUpDownPrdSrch carry the
 * search state between the key handlers.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.Shared;

namespace Fenlevio.Inventory
{
    /// <summary>
    /// Three grids share one form. dgvSrchPrd on the left holds the matches, DGV_Detail holds bills
    /// for the selected product, and dgvSaleDtls fills the whole panel and is shown only while a
    /// bill's lines are open.
    /// </summary>
    public class PurchHistory : Form
    {
        private DevComponents.DotNetBar.PanelEx PanelPrd;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_Detail;
        private DataGridViewCheckBoxColumn ColSelect;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.PanelEx panelEnd;
        private DevComponents.DotNetBar.ButtonX btn_PrPreview;
        private DevComponents.DotNetBar.LabelX lblMsg;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPrdSrch;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvSrchPrd;
        private DevComponents.DotNetBar.PanelEx panelTop;
        public DevComponents.DotNetBar.ButtonX btnClear;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvSaleDtls;
        /// <summary>
        /// Index of the highlighted row in dgvSrchPrd. UpDown keeps it between 0 and the last row,
        /// and each typed character resets it to 0 because every new search rebinds the grid.
        /// </summary>
        private int RowIndex = 0;
        /// <summary>
        /// prdsrch runs its query only while this is 0.
        /// </summary>
        private int BarSearch = 0;
        /// <summary>
        /// Prefix built from the characters typed so far. It, not txtPrdSrch.Text, is what prdsrch
        /// searches for; the box text can also hold a highlighted tail after the prefix.
        /// </summary>
        private string gbstr = "";
        /// <summary>
        /// Set by an Up or Down key so that the next typed character starts a new prefix instead of
        /// extending the old one.
        /// </summary>
        private bool KeyUpDownPrdSrch = false;
        private Progress prg1 = new Progress();
        DataView dvprd = new DataView();
        bool shownflg = false;
        DataView dvAnalysis = new DataView();
        /// <summary>
        /// Line items of the last bill opened, bound to dgvSaleDtls. ShowBillItemDetails replaces
        /// it with a new table on each call.
        /// </summary>
        DataTable dtInvTran = new DataTable();
        private System.ComponentModel.IContainer components = null;

        public PurchHistory()
        {
            InitializeComponent();
        }

        private void PrdAnalysis_Load(object sender, EventArgs e)
        {
            // The SQL connection is opened here only when the Comptype setting equals
            // GarmentOnline.
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
            {
                GlobalClassSqlSev.OpenSqlCon();
            }

            // Each colour below is rebuilt from the ColorR, ColorG and ColorB settings, with
            // defaults 139, 181 and 214. A setting that is not a number makes Convert.ToInt32
            // throw, and a value outside 0 to 255 makes Color.FromArgb throw, so the form would
            // fail to load.
            groupPanel1.Style.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            groupPanel1.Style.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEnd.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            DGV_Detail.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvSaleDtls.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvSrchPrd.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            panelEx4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            GlobalClass.Qview("4011", "Product Analysis", "Product Analysis");
        }

        void ProgFrmClose()
        {
            prg1.Close();
        }

        private delegate void MyDelegate();

        private void cmbBatchPrdWise_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (shownflg == true)
            {
            }
        }

        private void PrdAnalysis_Shown(object sender, EventArgs e)
        {
            // Set once the form is first displayed, then focus goes to the search box so typing
            // can start at once.
            shownflg = true;
            txtPrdSrch.Focus();
        }

        private void cmbFilterType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (shownflg == true)
            {
            }
        }

        public void prdsrch()
        {
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();

            // With an empty prefix no query runs, dt stays empty and the match grid is hidden.
            if (BarSearch == 0)
            {
                if (gbstr.Length > 0)
                {
                    // The derived table x keeps stockInfo rows of the current branch whose name or
                    // barcode matches @srch. The outer joins add the manufacturer and stock group
                    // names and keep only rows with active = 0. A product with no matching mfgmast
                    // or StkGroup row is dropped by these inner joins.
                    da = new SqlDataAdapter("select x.prdname, x.prdpack,x.unqbarcd,Staxid, MfgName,x.sysprd,x.txbfdis,x.saldis,x.Brnid,ssysid,mrp,retrate,stkrate,trnrate,rate1,rate2,prate,stkgrpname,altprd,srack,prdremark,clstk,x.mfgid,x.box,x.unitid,x.stkgrpid from (select prdname,prdpack,unqbarcd,sysprd, txbfdis,saldis,Brnid,stkgrpid,altprd,SRack,prdremark,clstk,mfgid,box,unitid, mrp,retrate,stkrate,trnrate,rate1,rate2,prate,active from stockInfo where brnid=@brnid and (prdname like @srch or unqbarcd like @srch)) x, mfgmast,StkGroup where mfgmast.MfgId = x.mfgid and StkGroup.StkGrpId = x.stkgrpid and x.active = 0", GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    // The % suffix makes this a prefix match: gbstr "PAR" becomes "PAR%", so names
                    // or barcodes starting with PAR match and names merely containing it do not.
                    da.SelectCommand.Parameters.AddWithValue("@srch", gbstr + "%");
                    da.Fill(dt);
                }
                if (dt.Rows.Count > 0)
                {
                    dgvSrchPrd.DataSource = dt;
                    dgvSrchPrd.Visible = true;
                    // Puts the typed prefix back into the box, because KeyPress marks the key
                    // handled and the box does not insert the character itself.
                    txtPrdSrch.Text = gbstr;
                    if (dgvSrchPrd.Rows.Count > 0)
                    {
                        // The layout is applied only while the unitid column is visible.
                        // ViewPrdListShow never hides it, so the layout runs again after each
                        // rebind.
                        if (dgvSrchPrd.Columns["unitid"].Visible == true)
                        {
                            ViewPrdListShow();
                        }
                    }
                }
                else
                    dgvSrchPrd.Visible = false;
            }
        }

        /// <summary>
        /// Lays out the match grid. It shows name, pack, MRP, unit and stock, and hides the other
        /// columns, which are still read by other handlers, such as sysprd and prdpack. Column
        /// lookups by name ignore case, so "staxid" finds the Staxid column.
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
                dgvSrchPrd.Columns["staxid"].Visible = false;
                dgvSrchPrd.Columns["mfgname"].Visible = false;
                dgvSrchPrd.Columns["sysprd"].Visible = false;
                dgvSrchPrd.Columns["txbfdis"].Visible = false;
                dgvSrchPrd.Columns["saldis"].Visible = false;
                dgvSrchPrd.Columns["Brnid"].Visible = false;
                dgvSrchPrd.Columns["ssysid"].Visible = false;


                dgvSrchPrd.Columns["mrp"].HeaderText = "MRP";
                dgvSrchPrd.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSrchPrd.Columns["mrp"].Width = 70;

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
                // QntyDecPp is appended after the decimal point, so it sets how stock quantities
                // show their fractional part.
                dgvSrchPrd.Columns["clstk"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;
                dgvSrchPrd.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvSrchPrd.Columns["unitid"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSrchPrd.Columns["mfgid"].Visible = false;
                dgvSrchPrd.Columns["box"].Visible = false;
                dgvSrchPrd.Columns["unitid"].HeaderText = "Unit";
                dgvSrchPrd.Columns["unitid"].Width = 40;
                // Moves Unit to the fourth display position without changing its place in the
                // data.
                dgvSrchPrd.Columns["unitid"].DisplayIndex = 3;

                dgvSrchPrd.Columns["stkgrpid"].Visible = false;
                // Stock takes whatever width is left after the fixed-width columns.
                dgvSrchPrd.Columns["clstk"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
        }

        private void txtPrdSrch_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            // After an arrow key the prefix is cleared, so the next character starts a fresh
            // search.
            if (KeyUpDownPrdSrch == true)
            {
                gbstr = "";
                KeyUpDownPrdSrch = false;
            }
            // Enter does not change the prefix or run a search, but it still reaches the detail
            // refresh at the end.
            if (e.KeyChar != (char)Keys.Enter)
            {
                // A blank box, for example after Clear, also resets the prefix, so a stale prefix
                // is not extended.
                if (txtPrdSrch.Text.Trim() == "")
                {
                    gbstr = "";
                }
                // Backspace drops the last prefix character. On an empty prefix it does nothing.
                if (e.KeyChar == (char)Keys.Back)
                {
                    if (gbstr.Length > 0)
                        gbstr = gbstr.Substring(0, gbstr.Length - 1);
                }
                else
                    gbstr = gbstr + e.KeyChar.ToString();
                prdsrch();
                // Marks the key as handled so the text box does not insert the character itself;
                // the box text is driven only from gbstr.
                e.Handled = true;
                if (txtPrdSrch.Text.Length > 0)
                {
                    // When the box holds at least the prefix, the part after the prefix is
                    // selected; when the lengths are equal that selection is empty. Example:
                    // prefix "AS" in text "ASP" selects "P". If the box is shorter, as when the
                    // new character found no match, it is reset to the prefix with the caret at
                    // its end.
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
            // Reloads the bill grid for the current match after every key, Enter included.
            if (dgvSrchPrd.Rows.Count > 0)
            {
                DisplayDetails(dgvSrchPrd.CurrentRow.Cells["sysprd"].Value.ToString());
            }
        }

        public void DisplayDetails(string sysprd)
        {
            DataTable dt = new DataTable();
            // Finds bills of voucher type 5 that contain any batch of the given product, newest
            // invoice date first. Style 103 renders the date as dd/mm/yyyy, and hidden key columns
            // such as sysno are carried along for the double-click lookup.
            string s = "SELECT invno  as 'BillNo',convert(nvarchar(10),invdt,103) as 'Bill Date', Invtran.Batchno, Invtran.expmnth as 'Expiry',Invtran.mrp as 'MRP',Invtran.prate as 'PRate',Invtran.retrate as 'Retrate', Invtran.qty as Qty,Invtran.free as Free, Invtran.disper as 'Disc%', Invtran.stype, Invtran.amt as 'Bill Amount',name as Name,Town, batchinfo.sysprd,batchinfo.Batchid,batchinfo.Acyear,batchinfo.size,batchinfo.prdbarcd,batchinfo.stkrate,Invmaster.Sysno as sysno " +
                                 " FROM INVMASTER, Invtran, Batchinfo " +
                                 " WHERE Batchinfo.sysprd = @sysprd and Invmaster.vctype =5 AND Invtran.batchid=Batchinfo.batchid and Invmaster.Sysno = Invtran.sysno " +
                                 " order by Invmaster.invdt desc";
            SqlDataAdapter adpa = new SqlDataAdapter(s, GlobalClassSqlSev.Sqlcon);
            // A null product id becomes an empty string, so the query simply returns no rows.
            adpa.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd ?? "");
            adpa.Fill(dt);
            DGVDetailData(dt);
        }

        private void DGVDetailData(DataTable dt)
        {
            // Unbinding first makes the grid rebuild its columns from the new view, so the names
            // used below exist.
            DGV_Detail.DataSource = null;
            DataView dv = new DataView(dt);
            DGV_Detail.DataSource = dv;

            // With no rows the headers are hidden as well, leaving an empty grid.
            if (dv.Count > 0)
            {
                DGV_Detail.Columns["sysprd"].Visible = false;
                DGV_Detail.Columns["sysno"].Visible = false;
                DGV_Detail.Columns["stype"].Visible = false;
                DGV_Detail.Columns["acyear"].Visible = false;
                DGV_Detail.Columns["Size"].Visible = false;
                DGV_Detail.Columns["stkrate"].Visible = false;
                DGV_Detail.Columns["prdbarcd"].Visible = false;
                DGV_Detail.Columns["batchid"].Visible = false;

                DGV_Detail.Columns["Expiry"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DGV_Detail.Columns["Bill Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["MRP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["PRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Disc%"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DGV_Detail.Columns["Batchno"].Width = 100;
                DGV_Detail.Columns["MRP"].Width = 55;
                DGV_Detail.Columns["PRate"].Width = 55;
                DGV_Detail.Columns["Retrate"].Width = 55;
                DGV_Detail.Columns["Qty"].Width = 55;
                DGV_Detail.Columns["Free"].Width = 45;
                DGV_Detail.Columns["Disc%"].Width = 50;
                DGV_Detail.Columns["BillNo"].Width = 80;
                DGV_Detail.Columns["Bill Date"].Width = 72;
                DGV_Detail.Columns["Bill Amount"].Width = 78;
                DGV_Detail.Columns["Expiry"].Width = 50;
                DGV_Detail.Columns["Town"].Width = 150;
                DGV_Detail.Columns["Name"].Width = 200;
                // With this pattern, 12.5 shows as 12.50.
                DGV_Detail.Columns["Bill Amount"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["MRP"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["PRate"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["Disc%"].DefaultCellStyle.Format = "###########";
                // No digits after the point, so 12.6 shows as 13.
                DGV_Detail.Columns["Qty"].DefaultCellStyle.Format = "###########.";
                DGV_Detail.Columns["Free"].DefaultCellStyle.Format = "###########.";
                DGV_Detail.Columns["Retrate"].DefaultCellStyle.Format = "###########.00";

                Font fw = new Font("Arial", 9, FontStyle.Bold);
                DGV_Detail.ColumnHeadersDefaultCellStyle.Font = fw;
                DGV_Detail.ColumnHeadersVisible = true;
            }
            else
            {
                DGV_Detail.ColumnHeadersVisible = false;
            }
        }

        /// <summary>
        /// Handles the search box's keys for the match grid. Up and Down move RowIndex by one
        /// without going past either end: with 3 rows, Down at index 2 stays at 2, and Up at 0
        /// stays at 0. Any other key leaves RowIndex as it is.
        /// </summary>
        private void UpDown(DevComponents.DotNetBar.Controls.DataGridViewX Grid, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Down)
            {
                if (RowIndex != Grid.Rows.Count - 1)
                {

                    RowIndex++;
                }
                else
                {
                    RowIndex = Grid.Rows.Count - 1;
                }
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Up)
            {
                if (RowIndex != 0)
                    RowIndex = RowIndex - 1;
                else
                    RowIndex = 0;


            }
            // Nothing more is done while both the prefix and the box are empty.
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
            // Restores the highlighted tail after the prefix and moves the grid's current cell to
            // the chosen row. Changing the current cell fires CellEnter, which reloads the bill
            // grid for that product.
            if ((gbstr.Length > 0) && (txtPrdSrch.Text.Length > 0) && (txtPrdSrch.Text.Length >= gbstr.Length))
            {
                txtPrdSrch.SelectionStart = gbstr.Length;
                txtPrdSrch.SelectionLength = txtPrdSrch.Text.Length - gbstr.Length;
                dgvSrchPrd.CurrentCell = dgvSrchPrd.Rows[RowIndex].Cells["prdname"];

            }
            else
            {
                txtPrdSrch.SelectionStart = 0;
            }
        }

        private void txtPrdSrch_KeyDown(object sender, KeyEventArgs e)
        {
            // Marks that the user is browsing matches, which makes the next typed character start
            // a new prefix.
            if ((e.KeyCode == System.Windows.Forms.Keys.Down) || (e.KeyCode == System.Windows.Forms.Keys.Up))
            {
                KeyUpDownPrdSrch = true;
            }
            // Called for every key, not only arrows. KeyDown fires before KeyPress, so this sees
            // the prefix from before the current key is applied.
            UpDown(dgvSrchPrd, e);
            // An empty prefix clears any text left in the box.
            if (gbstr.Length == 0)
            {
                txtPrdSrch.Text = "";
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Only the bill grid is unbound and the box emptied. The next keystroke sees the blank
            // box and resets gbstr.
            DGV_Detail.DataSource = null;
            txtPrdSrch.Text = "";
            txtPrdSrch.Focus();
            panelTop.Text = "";
        }

        private void dgvSrchPrd_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The top panel shows "name, pack" of the row at RowIndex, not of the cell being
            // formatted, and this runs on every cell format.
            if (dgvSrchPrd.Rows[RowIndex].Cells["prdname"].Value != null)
                panelTop.Text = dgvSrchPrd.Rows[RowIndex].Cells["prdname"].Value.ToString() + ", " + dgvSrchPrd.Rows[RowIndex].Cells["prdPack"].Value.ToString();
            else
                panelTop.Text = "";
        }

        private void dgvSrchPrd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
           
        }

        private void dgvSrchPrd_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Fires whenever the current cell changes, including when UpDown moves it, so the bill
            // grid follows the selection.
            DisplayDetails(dgvSrchPrd.CurrentRow.Cells["sysprd"].Value.ToString());
        }

        private void dgvprdDtls_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reads the hidden sysno of the clicked bill and opens its line items.
            ShowBillItemDetails(DGV_Detail.CurrentRow.Cells["sysno"].Value.ToString());
        }

        private void ShowBillItemDetails(string SelectSysno)
        {
            string sq = "";

            // When PosQntyDecial is true, qty and free come straight from invtran. Otherwise each
            // passes through dbo.q2l with the line's unitid before display. Both queries keep
            // lines whose batch belongs to the current branch, ordered by bill and line number.
            if (GlobalClass.PosQntyDecial == true)
            {
                sq = "select invtran.sysno,invtran.slno,stockinfo.prdname,stockinfo.prdpack,invtran.unitid,invtran.batchno,invtran.expmnth,invtran.mrp,invtran.retrate,invtran.qty,invtran.free,invtran.rq,invtran.disper,invtran.disamnt,rtrim(taxdesc) as stkgrpName,invtran.saltax,invtran.amt,invmaster.invamt,batchinfo.size,invtran.batchid,invtran.taxid,invtran.sysrec,batchinfo.prdbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,Invmaster.vctype,invtran.stype,invtran.remarks,invtran.RateVar,invtran.ActualRt,invtran.sqper,invtran.sqamt,invtran.spldisamt,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid from invtran, batchinfo,stockinfo,taxmast,invmaster where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.taxid = taxmast.taxid and invtran.sysno in (@sysno) and batchinfo.brnid=@brnid order by invtran.sysno, invtran.slno";
            }
            else
            {
                sq = "select invtran.sysno,invtran.slno,stockinfo.prdname,stockinfo.prdpack,invtran.unitid,invtran.batchno,invtran.expmnth,invtran.mrp,invtran.retrate,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,invtran.rq,invtran.disper,invtran.disamnt,rtrim(taxdesc) as stkgrpName,invtran.saltax,invtran.amt,invmaster.invamt,batchinfo.size,invtran.batchid,invtran.taxid,invtran.sysrec,batchinfo.prdbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,Invmaster.vctype,invtran.stype,invtran.remarks,invtran.RateVar,invtran.ActualRt,invtran.sqper,invtran.sqamt,invtran.spldisamt,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid from invtran, batchinfo,stockinfo,taxmast,invmaster where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.taxid = taxmast.taxid and invtran.sysno in (@sysno) and batchinfo.brnid=@brnid order by invtran.sysno, invtran.slno";
            }

            SqlDataAdapter adp = new SqlDataAdapter(sq, GlobalClassSqlSev.Sqlcon);
            // The single sysno value is compared by the IN list, so only one bill is matched. A
            // null id becomes an empty string.
            adp.SelectCommand.Parameters.AddWithValue("@sysno", SelectSysno ?? "");
            adp.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            dtInvTran = new DataTable();
            adp.Fill(dtInvTran);
            DispInvTranData();
        }

        /// <summary>
        /// Shows the line-item grid over the bill grid. When the query returns no rows, the
        /// empty result is bound, so no older lines remain.
        /// </summary>
        void DispInvTranData()
        {
            DGV_Detail.Visible = false;
            DGV_Detail.SendToBack();
            dgvSaleDtls.Visible = true;
            dgvSaleDtls.BringToFront();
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
                dgvSaleDtls.Columns["vctype"].Visible = false;
                dgvSaleDtls.Columns["stype"].Visible = false;
                dgvSaleDtls.Columns["saltax"].HeaderText = "Tax";
                dgvSaleDtls.Columns["remarks"].Visible = false;
                dgvSaleDtls.Columns["RateVar"].Visible = false;
                dgvSaleDtls.Columns["ActualRt"].Visible = false;
                // Column lookups ignore case, so this names the same column as the line above.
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
                // Quantity formatting follows the same PosQntyDecial switch as the query. With
                // decimals on, QntyDecPp follows the point; with it off, no digits follow, so 4.6
                // shows as 5.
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
            // The form has KeyPreview on, so Escape reaches here even while a grid has focus. It
            // closes the line-item view and shows the bill grid again.
            if (e.KeyCode == Keys.Escape)
            {
                if (dgvSaleDtls.Visible == true)
                {
                    dgvSaleDtls.Visible = false;
                    DGV_Detail.Visible = true;
                }
            }
        }

        private void dgvSaleDtls_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Every painted row recolours all rows by the vctype value: 1, 5 and 10 each get their
            // own colour, and other values keep the default back colour.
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

        private void dgvSrchPrd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Sends focus back to the search box so clicking a match does not stop typing.
            txtPrdSrch.Focus();
        }

        private void MskTDt_Click(object sender, EventArgs e)
        {
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is disposed here, and only when called with
            // disposing true.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PanelPrd = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.DGV_Detail = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panelTop = new DevComponents.DotNetBar.PanelEx();
            this.dgvSrchPrd = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgvSaleDtls = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtPrdSrch = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelEnd = new DevComponents.DotNetBar.PanelEx();
            this.lblMsg = new DevComponents.DotNetBar.LabelX();
            this.btn_PrPreview = new DevComponents.DotNetBar.ButtonX();
            this.btnClear = new DevComponents.DotNetBar.ButtonX();
            this.PanelPrd.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSrchPrd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleDtls)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.panelEnd.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelPrd
            // 
            this.PanelPrd.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelPrd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelPrd.Controls.Add(this.panelEx4);
            this.PanelPrd.Controls.Add(this.dgvSaleDtls);
            this.PanelPrd.Controls.Add(this.groupPanel1);
            this.PanelPrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelPrd.Location = new System.Drawing.Point(0, 0);
            this.PanelPrd.Name = "PanelPrd";
            this.PanelPrd.Size = new System.Drawing.Size(1059, 451);
            this.PanelPrd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelPrd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelPrd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelPrd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelPrd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelPrd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelPrd.Style.GradientAngle = 90;
            this.PanelPrd.TabIndex = 3;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx4.Controls.Add(this.DGV_Detail);
            this.panelEx4.Controls.Add(this.panelTop);
            this.panelEx4.Controls.Add(this.dgvSrchPrd);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(0, 23);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(1059, 428);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 5;
            // 
            // DGV_Detail
            // 
            this.DGV_Detail.AllowDrop = true;
            this.DGV_Detail.AllowUserToAddRows = false;
            this.DGV_Detail.AllowUserToDeleteRows = false;
            this.DGV_Detail.AllowUserToOrderColumns = true;
            this.DGV_Detail.AllowUserToResizeRows = false;
            this.DGV_Detail.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Detail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV_Detail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_Detail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSelect});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Detail.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGV_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Detail.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DGV_Detail.Location = new System.Drawing.Point(397, 23);
            this.DGV_Detail.Name = "DGV_Detail";
            this.DGV_Detail.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Detail.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGV_Detail.RowHeadersVisible = false;
            this.DGV_Detail.RowHeadersWidth = 5;
            this.DGV_Detail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGV_Detail.Size = new System.Drawing.Size(662, 405);
            this.DGV_Detail.TabIndex = 4;
            this.DGV_Detail.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvprdDtls_CellDoubleClick);
            // 
            // ColSelect
            // 
            this.ColSelect.FalseValue = "0";
            this.ColSelect.HeaderText = "Select";
            this.ColSelect.Name = "ColSelect";
            this.ColSelect.ReadOnly = true;
            this.ColSelect.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSelect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColSelect.TrueValue = "1";
            this.ColSelect.Width = 40;
            // 
            // panelTop
            // 
            this.panelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelTop.Location = new System.Drawing.Point(397, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(662, 23);
            this.panelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTop.Style.ForeColor.Color = System.Drawing.Color.Maroon;
            this.panelTop.Style.GradientAngle = 90;
            this.panelTop.TabIndex = 6;
            // 
            // dgvSrchPrd
            // 
            this.dgvSrchPrd.AllowUserToAddRows = false;
            this.dgvSrchPrd.AllowUserToDeleteRows = false;
            this.dgvSrchPrd.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSrchPrd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvSrchPrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSrchPrd.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvSrchPrd.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgvSrchPrd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvSrchPrd.Location = new System.Drawing.Point(0, 0);
            this.dgvSrchPrd.Name = "dgvSrchPrd";
            this.dgvSrchPrd.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSrchPrd.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvSrchPrd.RowHeadersVisible = false;
            this.dgvSrchPrd.Size = new System.Drawing.Size(397, 428);
            this.dgvSrchPrd.TabIndex = 5;
            this.dgvSrchPrd.Visible = false;
            this.dgvSrchPrd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSrchPrd_CellClick);
            this.dgvSrchPrd.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSrchPrd_CellDoubleClick);
            this.dgvSrchPrd.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSrchPrd_CellEnter);
            this.dgvSrchPrd.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvSrchPrd_CellFormatting);
            // 
            // dgvSaleDtls
            // 
            this.dgvSaleDtls.AllowUserToAddRows = false;
            this.dgvSaleDtls.AllowUserToResizeRows = false;
            this.dgvSaleDtls.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSaleDtls.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvSaleDtls.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSaleDtls.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvSaleDtls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSaleDtls.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvSaleDtls.Location = new System.Drawing.Point(0, 23);
            this.dgvSaleDtls.Name = "dgvSaleDtls";
            this.dgvSaleDtls.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSaleDtls.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvSaleDtls.RowHeadersVisible = false;
            this.dgvSaleDtls.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvSaleDtls.Size = new System.Drawing.Size(1059, 428);
            this.dgvSaleDtls.TabIndex = 10033;
            this.dgvSaleDtls.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvSaleDtls_RowPostPaint);
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.txtPrdSrch);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(1059, 23);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 4;
            // 
            // txtPrdSrch
            // 
            // 
            // 
            // 
            this.txtPrdSrch.Border.Class = "TextBoxBorder";
            this.txtPrdSrch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrdSrch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrdSrch.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPrdSrch.Location = new System.Drawing.Point(0, 0);
            this.txtPrdSrch.Name = "txtPrdSrch";
            this.txtPrdSrch.Size = new System.Drawing.Size(396, 20);
            this.txtPrdSrch.TabIndex = 10027;
            this.txtPrdSrch.WatermarkText = "Product Name";
            this.txtPrdSrch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrdSrch_KeyDown);
            this.txtPrdSrch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrdSrch_KeyPress);
            // 
            // panelEnd
            // 
            this.panelEnd.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEnd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEnd.Controls.Add(this.lblMsg);
            this.panelEnd.Controls.Add(this.btn_PrPreview);
            this.panelEnd.Controls.Add(this.btnClear);
            this.panelEnd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEnd.Location = new System.Drawing.Point(0, 451);
            this.panelEnd.Name = "panelEnd";
            this.panelEnd.Size = new System.Drawing.Size(1059, 24);
            this.panelEnd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEnd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEnd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEnd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEnd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEnd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEnd.Style.GradientAngle = 90;
            this.panelEnd.TabIndex = 6;
            // 
            // lblMsg
            // 
            // 
            // 
            // 
            this.lblMsg.BackgroundStyle.Class = "";
            this.lblMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMsg.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg.Location = new System.Drawing.Point(0, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(909, 24);
            this.lblMsg.TabIndex = 10027;
            // 
            // btn_PrPreview
            // 
            this.btn_PrPreview.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_PrPreview.CallBasePaintBackground = true;
            this.btn_PrPreview.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_PrPreview.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_PrPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_PrPreview.Location = new System.Drawing.Point(909, 0);
            this.btn_PrPreview.Name = "btn_PrPreview";
            this.btn_PrPreview.Size = new System.Drawing.Size(75, 24);
            this.btn_PrPreview.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_PrPreview.TabIndex = 1;
            this.btn_PrPreview.Text = "P&review";
            this.btn_PrPreview.Visible = false;
            // 
            // btnClear
            // 
            this.btnClear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClear.CallBasePaintBackground = true;
            this.btnClear.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClear.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnClear.Location = new System.Drawing.Point(984, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 24);
            this.btnClear.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClear.TabIndex = 10028;
            this.btnClear.Text = "&Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // PurchHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1059, 475);
            this.Controls.Add(this.PanelPrd);
            this.Controls.Add(this.panelEnd);
            this.KeyPreview = true;
            this.Name = "PurchHistory";
            this.Text = "Purchase History";
            this.Load += new System.EventHandler(this.PrdAnalysis_Load);
            this.Shown += new System.EventHandler(this.PrdAnalysis_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrdAnalysis_KeyDown);
            this.PanelPrd.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSrchPrd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleDtls)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.panelEnd.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

    }
}
