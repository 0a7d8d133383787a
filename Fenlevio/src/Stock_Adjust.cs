/*
 * Shows a branch's active products in an upper grid and, for whichever product row is entered,
 * that product's batches for the current accounting year in a lower grid. Loading fills the
 * product grid with up to 500 rows, and each change to the search box replaces it with up to 200
 * prefix matches; both paths end in dgpPrdStyle. Entering a product row stores its sysprd in
 * sysprdGlobal, queries its batches, styles the batch grid and then fills a computed net rate for
 * each batch. Double-clicking a product instead loads its stock movements into the PrdAnalysis
 * table and hands them to GlobalClass.PrintPreview.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Fenlevio.Datasets;
using DevComponents.DotNetBar.Controls;
using Ionic;
using DevComponents.DotNetBar;
using System.Data.Sql;



namespace Fenlevio
{
    /// <summary>
    /// The layout from top to bottom is the search box, the product grid, a strip showing the
    /// manufacturer and stock group of the current product, and the batch grid, which fills the
    /// remaining space.
    /// </summary>
    public class Stock_Adjust : Form
    {
        // Datasets
        Datasets.Inventory InvtryDs = new Datasets.Inventory();
        string[] str = new string[100];
        string[] str1 = new string[100];
        /// <summary>
        /// Copied from GlobalClass when the form is constructed, so a later change to the global
        /// branch or user is not reflected in these two fields.
        /// </summary>
        int BrchId = GlobalClass.GlobalBrID;
        int UserID = GlobalClass.GlobalUserID;
        /// <summary>
        /// Static, so every instance of this form shares one adapter; dgvPrd_CellEnter replaces it
        /// on each product row it loads.
        /// </summary>
        private static SqlDataAdapter da;
        private static DataSet ds = new DataSet();
        Datasets.QblDatasets QblDs = new Datasets.QblDatasets();
        private static DataSet ds1 = new DataSet();
        private static DataSet ds2 = new DataSet();
        /// <summary>
        /// Holds the sysprd key of the product row last entered in dgvPrd; it stays "0" until a row
        /// has been entered.
        /// </summary>
        string sysprdGlobal = "0";
        private static DataSet ds3 = new DataSet();
        private static DataSet ds4 = new DataSet();
        private static DataSet ds5 = new DataSet();
        private static DataSet dgv2Ds = new DataSet();

        private System.ComponentModel.IContainer components = null;

        public Stock_Adjust()
        {
            InitializeComponent();
           
        }

        /// <summary>
        /// Components are disposed only when called from Dispose(), not from the finalizer, before
        /// the base form releases its own resources.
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
        /// Runs once before the form is first shown, so both grids have data and colours before
        /// they are painted.
        /// </summary>
        private void Stock_Adjust_Load(object sender, EventArgs e)
        {
                pageload();

        }

        /// <summary>
        /// Loads the initial product list without any search filter; the query takes only active =
        /// 0 rows of the current branch, joined to their manufacturer and stock group, sorted by
        /// name and then by pack.
        /// </summary>
        private void pageload()
        {
                       
            // The three settings give the red, green and blue parts of the grid background, with
            // 139, 181 and 214 passed as the fallback values, the same triple Formstyle uses for
            // the form colour.
            dgvPrd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvBatch.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            SqlDataAdapter se = new SqlDataAdapter("select top 500 stkgroup.Stkgrpname,mfgmast.MfgName,stockinfo.sysprd,stockInfo.prdname,stockInfo.prdpack,stockInfo.Unitid,stockInfo.clstk clstk from stockInfo,mfgmast,stkgroup where stockinfo.brnid='" + GlobalClass.GlobalBrID + "' and stockinfo.mfgid = mfgmast.MfgId and stockinfo.stkgrpid = stkgroup.stkgrpid and stockinfo.active=0 order by stockInfo.prdname, stockInfo.prdpack", GlobalClassSqlSev.Sqlcon);
            DataTable dt=new DataTable();
            se.Fill(dt);
            dgvPrd.DataSource = dt;
            dgpPrdStyle();
        }

        /// <summary>
        /// Sets fixed window chrome: no minimize or maximize box, centred start, a sizable
        /// tool-window border and the 139/181/214 background.
        /// </summary>
        private void Formstyle()
        {
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.KeyPreview = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = Color.FromArgb(139, 181, 214);

        }


    

        private void Btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();

        }



        /// <summary>
        /// Accepts only backspace, digits and the decimal point; setting Handled to true drops any
        /// other character before it reaches the text box.
        /// </summary>
        private void Numeric_KeyPress(object sender, KeyPressEventArgs e)
        {
            String b = "\b0123456789.";

            if (!b.Contains(e.KeyChar.ToString()))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter as Numeric_KeyPress but without the decimal point, so only whole numbers can
        /// be typed.
        /// </summary>
        private void OnlyNumeric_KeyPress(object sender, KeyPressEventArgs e)
        {
            String b = "\b0123456789";

            if (!b.Contains(e.KeyChar.ToString()))
            {
                e.Handled = true;
            }
        }

        

     



        /// <summary>
        /// Fires whenever a cell of the product grid gains focus, including after the grid is
        /// rebound, so the batch grid always follows the current product row.
        /// </summary>
        private void dgvPrd_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The manufacturer and stock group columns are hidden in dgvPrd by dgpPrdStyle and
            // shown here instead, in the middle strip.
            txtMdgName.Text = dgvPrd.CurrentRow.Cells["mfgname"].Value.ToString();
            lblStkgrpname.Text = dgvPrd.CurrentRow.Cells["stkgrpname"].Value.ToString();
            if (dgvPrd.Rows.Count > 0)
            {
                sysprdGlobal = dgvPrd.CurrentRow.Cells["sysprd"].Value.ToString();
                DataTable dt = new DataTable();
                // The inner query x lists every batch of the product for the year; the left join y
                // adds the supplier name, town and invoice date (style 103 gives dd/mm/yyyy) by
                // matching on supplier, batch, expiry, invoice number and stock. A batch with no
                // matching fmaster row still appears with empty name, town and date, and because
                // SQL Server sorts NULL lowest, such rows fall to the end of the descending stock
                // order.
                da = new SqlDataAdapter("select  rtrim(y.fname) Fname,rtrim(y.town) Town ,x.*,y.binvdt from (select  Batchinfo.sysprd,Batchinfo.batchno, Batchinfo.bfn_sysid,Batchinfo.expmnth,batchinfo.retrate,batchinfo.mrp,batchinfo.prate,batchinfo.stkrate,batchinfo.clstk,batchinfo.cldfstk,batchinfo.binvno,Batchinfo.schqty,batchinfo.schfree,batchinfo.educes from batchinfo where batchinfo.sysprd = @sysprd and acyear = @acyear ) x left join (select fmaster.fname,fmaster.town,batchinfo.binvno,convert(nvarchar(10),batchinfo.binvdt,103) binvdt,Batchinfo.sysprd,batchno,bfn_sysid,expmnth,batchinfo.retrate,batchinfo.mrp,batchinfo.clstk,batchinfo.cldfstk,schqty,schfree from batchinfo,fmaster where fmaster.Fn_sysId = Batchinfo.bfn_sysid and  batchinfo.sysprd = @sysprd and acyear = @acyear  ) y on x.bfn_sysid = y.bfn_sysid and y.batchno = x.batchno and y.expmnth = x.expmnth and y.binvno=x.binvno and x.clstk=y.clstk order by y.clstk desc", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal);
                da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                // Keeps the query text for use elsewhere; the parameter values are not part of
                // CommandText.
                GlobalClass.GlobalQry = da.SelectCommand.CommandText;
                da.Fill(dt);
                dgvBatch.DataSource = dt;
            }
            // Called even when no product row exists, so the batch headers are hidden and the net
            // rate pass runs over whatever rows the batch grid has.
            DgvBatchStyle();

        }
        /// <summary>
        /// The grid already holds the designer columns ColumnMargin and ColumnNetRate, and binding
        /// appends the query's columns after them; this method renames, sizes and reorders them and
        /// then fills the net rates.
        /// </summary>
        private void DgvBatchStyle()
        {
            if (dgvBatch.Rows.Count > 0)
            {
                dgvBatch.ColumnHeadersVisible = true;
                dgvBatch.Columns["sysprd"].Visible = false;
                dgvBatch.Columns["bfn_sysid"].Visible = false;
                dgvBatch.Columns["binvdt"].HeaderText = "Date";
                dgvBatch.Columns["Expmnth"].HeaderText = "Exp";
                // Each DisplayIndex assignment shifts the columns already placed, so the order of
                // these lines matters: ColumnNetRate and ColumnMargin, set to 5 and 6 further
                // down, push Stock and DefStock to the right of them.
                dgvBatch.Columns["batchno"].DisplayIndex = 0;
                dgvBatch.Columns["Expmnth"].DisplayIndex = 1;
                dgvBatch.Columns["Mrp"].DisplayIndex = 2;
                dgvBatch.Columns["prate"].DisplayIndex = 3;
                dgvBatch.Columns["RetRate"].DisplayIndex = 4;
                dgvBatch.Columns["clstk"].DisplayIndex = 5;
                dgvBatch.Columns["SchQty"].DisplayIndex = 7;
                dgvBatch.Columns["SchFree"].DisplayIndex = 8;
                dgvBatch.Columns["cldfstk"].DisplayIndex = 6;
                dgvBatch.Columns["Expmnth"].Width = 50;
                dgvBatch.Columns["binvdt"].Width = 80;
                dgvBatch.Columns["binvno"].HeaderText = "InvNo";
                dgvBatch.Columns["binvno"].Width = 70;
                dgvBatch.Columns["batchno"].HeaderText = "Batch";
                dgvBatch.Columns["batchno"].Width = 80;
                dgvBatch.Columns["fname"].HeaderText = "Name";
                dgvBatch.Columns["Town"].HeaderText = "Town";
                dgvBatch.Columns["clstk"].HeaderText = "Stock";
                dgvBatch.Columns["cldfstk"].HeaderText = "DefStock";
                dgvBatch.Columns["clstk"].Width = 70;
                dgvBatch.Columns["cldfstk"].Width = 70;

                dgvBatch.Columns["binvdt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvBatch.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvBatch.Columns["cldfstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // Both quantity columns use a format whose number of decimal places comes from
                // GlobalClass.QntyDecPp.
                dgvBatch.Columns["clstk"].DefaultCellStyle.Format = "######." + GlobalClass.QntyDecPp;
                dgvBatch.Columns["cldfstk"].DefaultCellStyle.Format = "######." + GlobalClass.QntyDecPp;

                dgvBatch.Columns["clstk"].DefaultCellStyle.BackColor = Color.LightGreen;
                dgvBatch.Columns["cldfstk"].DefaultCellStyle.BackColor = Color.LightYellow;
                dgvBatch.Columns["Mrp"].HeaderText = "MRP";
                dgvBatch.Columns["Mrp"].Width = 70;
                dgvBatch.Columns["Mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvBatch.Columns["prate"].Width = 70;
                dgvBatch.Columns["prate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvBatch.Columns["prate"].HeaderText = "P.Rate";
                dgvBatch.Columns["SchQty"].HeaderText = "S.Qty";
                dgvBatch.Columns["SchQty"].Width = 50;
                dgvBatch.Columns["SchQty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvBatch.Columns["SchFree"].HeaderText = "S.Free";
                dgvBatch.Columns["SchFree"].Width = 55;
                dgvBatch.Columns["SchFree"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvBatch.Columns["RetRate"].HeaderText = "RetRate";
                dgvBatch.Columns["RetRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvBatch.Columns["RetRate"].Width = 70;
                dgvBatch.Columns["ColumnNetRate"].Width = 70;
                dgvBatch.Columns["ColumnNetRate"].DisplayIndex = 5;
                dgvBatch.Columns["ColumnMargin"].DisplayIndex = 6;
                dgvBatch.Columns["binvdt"].DisplayIndex = 13;

            }
            else { dgvBatch.ColumnHeadersVisible = false; }
            // Runs after styling because ColumnNetRate must already exist in the grid before its
            // cells can be written.
            NetRateCalculation();
        }
  
  

        /// <summary>
        /// Runs on every keystroke. The box is set to upper case, and the prefix is a parameter
        /// joined to '%' by the query, so an empty box matches every product up to the 200-row
        /// limit.
        /// </summary>
        private void textPrdSrch_TextChanged(object sender, EventArgs e)
        {

            SqlDataAdapter da = new SqlDataAdapter("select  top 200 stkgroup.Stkgrpname,mfgmast.MfgName,stockinfo.sysprd,stockInfo.prdname,stockInfo.prdpack,Stockinfo.Unitid,stockInfo.clstk clstk from stockInfo,mfgmast,stkgroup where stockinfo.brnid='" + GlobalClass.GlobalBrID + "' and stockinfo.mfgid = mfgmast.MfgId and stockinfo.stkgrpid = stkgroup.stkgrpid and stockinfo.active=0  and prdname like @prdname + '%' order by stockInfo.prdname, stockInfo.prdpack", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@prdname", textPrdSrch.Text.Trim());
            DataTable dt = new DataTable();
            GlobalClass.GlobalQry = da.SelectCommand.CommandText;
            da.Fill(dt);
            dgvPrd.DataSource = dt;
            dgpPrdStyle();
            
        }
        /// <summary>
        /// When the list is empty, the manufacturer, stock group and batch grid are cleared so that
        /// they no longer show the last product.
        /// </summary>
        private void dgpPrdStyle()
        {
            if (dgvPrd.Rows.Count > 0)
            {
                dgvPrd.ColumnHeadersVisible = true;
                dgvPrd.Columns["clstk"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;
                dgvPrd.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvPrd.Columns["mfgname"].Visible = false;
                dgvPrd.Columns["prdname"].HeaderText = "Products";
                dgvPrd.Columns["PrdPack"].HeaderText = "Pack";
                dgvPrd.Columns["Unitid"].HeaderText = "Unit";
                dgvPrd.Columns["Sysprd"].Visible = false;

                dgvPrd.Columns["Unitid"].Width = 50;
                dgvPrd.Columns["PrdPack"].Width = 70;
                dgvPrd.Columns["clstk"].Width = 70;
                dgvPrd.Columns["clstk"].HeaderText = "Stock";
                dgvPrd.Columns["stkgrpname"].Visible = false;
            }
            else
            {
                dgvPrd.ColumnHeadersVisible = false;
                txtMdgName.Text = "";
                lblStkgrpname.Text = "";
                dgvBatch.DataSource = null;
                dgvBatch.ColumnHeadersVisible = false;
            }
        }

        /// <summary>
        /// Picks a percentage from the current product's stock group name, taking the first of
        /// "12%", "18%", "5%", "28%" and "TAX FREE" that the name contains; a name with none of
        /// these, or no product row, leaves 0. Each batch's net rate is then stkrate plus that
        /// percentage: a stkrate of 100 in a "12%" group gives 100 + 100 × 0.12 = 112.
        /// </summary>
        private void NetRateCalculation()
        {
            decimal GstPer = 0;
            decimal rate = 0;
            if (dgvPrd.Rows.Count > 0)
            {
                if (dgvPrd.CurrentRow.Cells["stkgrpname"].Value != null && dgvPrd.CurrentRow.Cells["stkgrpname"].Value.ToString().Contains("12%"))
                {
                    GstPer = 12;
                }
                else if (dgvPrd.CurrentRow.Cells["stkgrpname"].Value != null && dgvPrd.CurrentRow.Cells["stkgrpname"].Value.ToString().Contains("18%"))
                {
                    GstPer = 18;
                }
                else if (dgvPrd.CurrentRow.Cells["stkgrpname"].Value != null && dgvPrd.CurrentRow.Cells["stkgrpname"].Value.ToString().Contains("5%"))
                {
                    GstPer = 5;
                }
                else if (dgvPrd.CurrentRow.Cells["stkgrpname"].Value != null && dgvPrd.CurrentRow.Cells["stkgrpname"].Value.ToString().Contains("28%"))
                {
                    GstPer = 28;
                }
                else if (dgvPrd.CurrentRow.Cells["stkgrpname"].Value != null&&dgvPrd.CurrentRow.Cells["stkgrpname"].Value.ToString().Contains("TAX FREE"))
                {
                    GstPer = 0;
                }
            }

            // ColumnNetRate is not bound to a data column, so its values are computed here and
            // must be recomputed after every rebind of dgvBatch.
            for (int i = 0; i < dgvBatch.Rows.Count; i++)
            {
                rate = Convert.ToDecimal(dgvBatch.Rows[i].Cells["stkrate"].Value);
                dgvBatch.Rows[i].Cells["ColumnNetRate"].Value = rate + rate * (GstPer / 100);
            }
        }
        /// <summary>
        /// Focus is set in Shown rather than Load because controls cannot take focus before the
        /// form is visible.
        /// </summary>
        private void Stock_Adjust_Shown(object sender, EventArgs e)
        {
            textPrdSrch.Focus();
        }

        /// <summary>
        /// KeyPreview is on, so this sees keys from every control. Code 27 (Escape) hides the form
        /// without closing it, so the instance and its data remain; code 8 (Backspace) moves focus
        /// back to the search box.
        /// </summary>
        private void Stock_Adjust_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 27)
            {
                this.Hide();
            }
            else if (e.KeyValue == 8)
            {
                textPrdSrch.Focus();
            }
        }

        /// <summary>
        /// The Down press that moves focus into the grid is not passed to the grid, so when row 0
        /// is current the code selects row 1 itself; changing CurrentCell raises CellEnter, which
        /// loads that row's batches.
        /// </summary>
        private void textPrdSrch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                if (dgvPrd.Rows.Count > 0)
                {
                    dgvPrd.Focus();
                    if (dgvPrd.Rows.Count > 1)
                    {
                        if (dgvPrd.CurrentRow.Index == 0)
                        {
                            dgvPrd.CurrentCell = (dgvPrd.Rows[1].Cells["prdname"]);
                        }
                    }
                }

            }
                
            
        }

        /// <summary>
        /// Builds a movement statement for the product under the cursor: each VStkStm row for the
        /// year is joined to the product and to its branch's Company row, and its opening,
        /// received, issued and transferred quantities go through dbo.q2l with the unit id and
        /// Company.nmdec before being cast to dec(12).
        /// </summary>
        private void dgvPrd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvPrd.Rows.Count > 0)
            {
                string selSysPrd = dgvPrd.CurrentRow.Cells["sysprd"].Value.ToString();
                string selQry = "select Invno,stockinfo.prdname,stockinfo.prdpack,stockinfo.unitid,BatchNo,convert(nvarchar(10),invdt,103) as BillDt,CAST(dbo.q2l(bopstk,stockInfo.unitid,Company.nmdec) AS dec(12)) as oqty,CAST(dbo.q2l(rqty,stockInfo.unitid,Company.nmdec)  AS dec(12)) as rqty,CAST(dbo.q2l(iqty,stockInfo.unitid,Company.nmdec)  AS dec(12)) as iqty,CAST(dbo.q2l(trnqty,stockInfo.unitid,Company.nmdec)  AS dec(12)) as trnqty,stkrem,Name,Town,vctype,sysno from VStkStm,stockinfo ,Company where vstkstm.sysprd = stockinfo.sysprd  and company.brnid = stockInfo.Brnid and  vstkstm.sysprd=@sysprd and acyear=@acyear order by invdt,stkrem,invno";
                SqlDataAdapter adapta = new SqlDataAdapter(selQry, GlobalClassSqlSev.Sqlcon);
                adapta.SelectCommand.Parameters.AddWithValue("@sysprd", selSysPrd);
                adapta.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                // The table is cleared before each fill so that rows from a previously printed
                // product are not carried into this one.
                InvtryDs.Tables["PrdAnalysis"].Rows.Clear();
                adapta.Fill(InvtryDs.Tables["PrdAnalysis"]);
                // The four extra columns are added only on the first run, because adding a column
                // that already exists would throw; FDate and TDate are never given values here.
                if (!InvtryDs.Tables["PrdAnalysis"].Columns.Contains("Company"))
                {
                    InvtryDs.Tables["PrdAnalysis"].Columns.Add("Company", typeof(System.String));
                    InvtryDs.Tables["PrdAnalysis"].Columns.Add("CTown", typeof(System.String));
                    InvtryDs.Tables["PrdAnalysis"].Columns.Add("FDate", typeof(System.DateTime));
                    InvtryDs.Tables["PrdAnalysis"].Columns.Add("TDate", typeof(System.DateTime));
                }
                foreach (DataRow theRow in InvtryDs.Tables["PrdAnalysis"].Rows)
                {
                    theRow["Company"] = GlobalClass.CompanyName;
                    theRow["CTown"] = GlobalClass.CompanyTown;
                }
                // The report file PrdAnalysis.rpt receives the whole table, including the company
                // name and town written into each row above.
                DataView dView = new DataView(InvtryDs.Tables["PrdAnalysis"]);
                GlobalClass.PrintPreview(dView, "PrdAnalysis.rpt");
            }

        }

        /// <summary>
        /// Designer-generated layout. It binds ColumnMargin to the educes field, leaves
        /// ColumnNetRate unbound, makes both grids read-only, and wires Load, Shown, KeyUp, the
        /// product grid's CellEnter and CellDoubleClick, and the search box's TextChanged and
        /// KeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ConMenu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelBg = new DevComponents.DotNetBar.PanelEx();
            this.dgvBatch = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColumnMargin = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnNetRate = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.panelMiddle = new DevComponents.DotNetBar.PanelEx();
            this.lblStkgrpname = new DevComponents.DotNetBar.LabelX();
            this.txtMdgName = new System.Windows.Forms.TextBox();
            this.dgvPrd = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelTop = new DevComponents.DotNetBar.PanelEx();
            this.textPrdSrch = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ConMenu1.SuspendLayout();
            this.panelBg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBatch)).BeginInit();
            this.panelMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrd)).BeginInit();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // ConMenu1
            // 
            this.ConMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addRowToolStripMenuItem,
            this.removeRowToolStripMenuItem});
            this.ConMenu1.Name = "ConMenu1";
            this.ConMenu1.Size = new System.Drawing.Size(144, 48);
            // 
            // addRowToolStripMenuItem
            // 
            this.addRowToolStripMenuItem.Name = "addRowToolStripMenuItem";
            this.addRowToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.addRowToolStripMenuItem.Text = "Add Row";
            // 
            // removeRowToolStripMenuItem
            // 
            this.removeRowToolStripMenuItem.Name = "removeRowToolStripMenuItem";
            this.removeRowToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.removeRowToolStripMenuItem.Text = "Remove Row";
            // 
            // panelBg
            // 
            this.panelBg.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBg.Controls.Add(this.dgvBatch);
            this.panelBg.Controls.Add(this.panelMiddle);
            this.panelBg.Controls.Add(this.dgvPrd);
            this.panelBg.Controls.Add(this.panelTop);
            this.panelBg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBg.Location = new System.Drawing.Point(0, 0);
            this.panelBg.Name = "panelBg";
            this.panelBg.Size = new System.Drawing.Size(945, 625);
            this.panelBg.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBg.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBg.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBg.Style.GradientAngle = 90;
            this.panelBg.TabIndex = 1;
            // 
            // dgvBatch
            // 
            this.dgvBatch.AllowUserToAddRows = false;
            this.dgvBatch.AllowUserToDeleteRows = false;
            this.dgvBatch.AllowUserToOrderColumns = true;
            this.dgvBatch.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBatch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBatch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnMargin,
            this.ColumnNetRate});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBatch.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBatch.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvBatch.Location = new System.Drawing.Point(0, 272);
            this.dgvBatch.Name = "dgvBatch";
            this.dgvBatch.ReadOnly = true;
            this.dgvBatch.RowHeadersVisible = false;
            this.dgvBatch.Size = new System.Drawing.Size(945, 353);
            this.dgvBatch.TabIndex = 3;
            // 
            // ColumnMargin
            // 
            this.ColumnMargin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnMargin.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnMargin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnMargin.DataPropertyName = "educes";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ColumnMargin.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColumnMargin.HeaderText = "Margin%";
            this.ColumnMargin.Increment = 1D;
            this.ColumnMargin.MinimumWidth = 70;
            this.ColumnMargin.Name = "ColumnMargin";
            this.ColumnMargin.ReadOnly = true;
            this.ColumnMargin.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnMargin.Width = 70;
            // 
            // ColumnNetRate
            // 
            this.ColumnNetRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnNetRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnNetRate.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColumnNetRate.HeaderText = "NetRate";
            this.ColumnNetRate.Increment = 1D;
            this.ColumnNetRate.Name = "ColumnNetRate";
            this.ColumnNetRate.ReadOnly = true;
            // 
            // panelMiddle
            // 
            this.panelMiddle.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMiddle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMiddle.Controls.Add(this.lblStkgrpname);
            this.panelMiddle.Controls.Add(this.txtMdgName);
            this.panelMiddle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMiddle.Location = new System.Drawing.Point(0, 250);
            this.panelMiddle.Name = "panelMiddle";
            this.panelMiddle.Size = new System.Drawing.Size(945, 22);
            this.panelMiddle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMiddle.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelMiddle.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMiddle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMiddle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMiddle.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMiddle.Style.GradientAngle = 90;
            this.panelMiddle.TabIndex = 2;
            // 
            // lblStkgrpname
            // 
            this.lblStkgrpname.BackgroundStyle.Class = "";
            this.lblStkgrpname.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblStkgrpname.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblStkgrpname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblStkgrpname.ForeColor = System.Drawing.Color.Purple;
            this.lblStkgrpname.Location = new System.Drawing.Point(806, 0);
            this.lblStkgrpname.Name = "lblStkgrpname";
            this.lblStkgrpname.Size = new System.Drawing.Size(139, 22);
            this.lblStkgrpname.TabIndex = 3;
            this.lblStkgrpname.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtMdgName
            // 
            this.txtMdgName.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtMdgName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMdgName.ForeColor = System.Drawing.Color.Maroon;
            this.txtMdgName.Location = new System.Drawing.Point(0, 0);
            this.txtMdgName.Name = "txtMdgName";
            this.txtMdgName.Size = new System.Drawing.Size(299, 22);
            this.txtMdgName.TabIndex = 2;
            // 
            // dgvPrd
            // 
            this.dgvPrd.AllowUserToAddRows = false;
            this.dgvPrd.AllowUserToDeleteRows = false;
            this.dgvPrd.AllowUserToResizeColumns = false;
            this.dgvPrd.AllowUserToResizeRows = false;
            this.dgvPrd.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPrd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvPrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPrd.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvPrd.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvPrd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvPrd.Location = new System.Drawing.Point(0, 23);
            this.dgvPrd.Name = "dgvPrd";
            this.dgvPrd.ReadOnly = true;
            this.dgvPrd.RowHeadersVisible = false;
            this.dgvPrd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPrd.Size = new System.Drawing.Size(945, 227);
            this.dgvPrd.TabIndex = 0;
            this.dgvPrd.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPrd_CellDoubleClick);
            this.dgvPrd.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPrd_CellEnter);
            // 
            // panelTop
            // 
            this.panelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTop.Controls.Add(this.textPrdSrch);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(945, 23);
            this.panelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTop.Style.GradientAngle = 90;
            this.panelTop.TabIndex = 1;
            // 
            // textPrdSrch
            // 
            this.textPrdSrch.Border.Class = "TextBoxBorder";
            this.textPrdSrch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textPrdSrch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textPrdSrch.Dock = System.Windows.Forms.DockStyle.Left;
            this.textPrdSrch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textPrdSrch.Location = new System.Drawing.Point(0, 0);
            this.textPrdSrch.Name = "textPrdSrch";
            this.textPrdSrch.Size = new System.Drawing.Size(299, 22);
            this.textPrdSrch.TabIndex = 2;
            this.textPrdSrch.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.textPrdSrch.WatermarkText = "Search Products";
            this.textPrdSrch.TextChanged += new System.EventHandler(this.textPrdSrch_TextChanged);
            this.textPrdSrch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textPrdSrch_KeyDown);
            // 
            // Stock_Adjust
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(945, 625);
            this.Controls.Add(this.panelBg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Stock_Adjust";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stock Check";
            this.Load += new System.EventHandler(this.Stock_Adjust_Load);
            this.Shown += new System.EventHandler(this.Stock_Adjust_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Stock_Adjust_KeyUp);
            this.ConMenu1.ResumeLayout(false);
            this.panelBg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBatch)).EndInit();
            this.panelMiddle.ResumeLayout(false);
            this.panelMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrd)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ContextMenuStrip ConMenu1;
        private System.Windows.Forms.ToolStripMenuItem addRowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeRowToolStripMenuItem;
        private DevComponents.DotNetBar.PanelEx panelBg;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvPrd;
        private DevComponents.DotNetBar.PanelEx panelTop;
        private DevComponents.DotNetBar.PanelEx panelMiddle;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvBatch;
        private System.Windows.Forms.TextBox txtMdgName;
        private DevComponents.DotNetBar.Controls.TextBoxX textPrdSrch;
        private DevComponents.DotNetBar.LabelX lblStkgrpname;
        /// <summary>
        /// Bound to educes through its DataPropertyName, so it takes its value from each batch
        /// row's educes field.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnMargin;
        /// <summary>
        /// Has no DataPropertyName; NetRateCalculation writes its values.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnNetRate;
    }

    
}
