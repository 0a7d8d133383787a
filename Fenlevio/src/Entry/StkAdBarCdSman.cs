/*
 * Runs a barcode-driven salesman stock adjustment screen. A scanned or typed barcode is completed
 * against a product table loaded at startup and resolved to a batch. That batch is staged both in
 * the QblDs BarcodePrint table and as a row of the DGV_InvTrn grid, where repeated scans of one
 * batch raise its quantity instead of adding rows. Saving writes one invmaster voucher with vctype
 * 13 and one invtran line per nonzero-quantity row, tagged with the chosen salesman; the salesman
 * button instead stamps that salesman's id on each staged batch in batchinfo. The Find view lists
 * vctype 13 lines in a date range, and double-clicking a staged row swaps in a running stock
 * ledger for its batch. The methods share the grid, BarcodePrint and the connection in
 * GlobalClassSqlSev.Sqlcon, which Load opens first.
 */
namespace Fenlevio.Entry
{
    using DevComponents.DotNetBar;
    using DevComponents.Editors;
    using Fenlevio;
    using Fenlevio.Datasets;
    using RtnPrice;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>
    /// A WinForms form whose entry grid, find panel and ledger grid all fill one middle panel. Only
    /// one of them is meant to be visible at a time, and the handlers below pick it by switching
    /// Visible flags and calling BringToFront.
    /// </summary>
    public class StkAdBarCdSman : Form
    {
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.PanelEx PaneMiddle;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_InvTrn;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ButtonX btnSavePr;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvBarCD;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBarCD;
        private DevComponents.DotNetBar.ButtonX btnCancel1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput Dt_InputC;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_VPRD;
        private DevComponents.DotNetBar.PanelEx PanelEnd;
        private DevComponents.DotNetBar.LabelX lblMsg;
        private DevComponents.DotNetBar.ButtonX btnBack;
        private DevComponents.DotNetBar.ButtonX btnFind;
        private DevComponents.DotNetBar.PanelEx PanelFind;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_Find;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFind;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DataGridViewTextBoxColumn ColSlno2;
        private DataGridViewTextBoxColumn ColumnBarcode2;
        private DataGridViewTextBoxColumn ColumnPrdName2;
        private DataGridViewTextBoxColumn ColPrdPack2;
        private DataGridViewTextBoxColumn ColumnPrdCode2;
        private DataGridViewTextBoxColumn ColumnType2;
        private DataGridViewTextBoxColumn ColumnSize2;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnMRP2;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnReRate2;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnQnty2;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnClStk2;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnDiscp2;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn ColumnNB2;
        private DataGridViewTextBoxColumn ColumnMark2;
        private DataGridViewTextBoxColumn ColumnSysno2;
        private DataGridViewTextBoxColumn ColumnId2;
        private DataGridViewTextBoxColumn ColumnTaxid2;
        private DataGridViewTextBoxColumn ColPSys2;
        private DataGridViewTextBoxColumn ColumnSysprd2;
        private DataGridViewTextBoxColumn ColumnBatchId2;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn ColumnPRate2;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn ColumnStkRate2;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the BarcodePrint table and the VPrdDtl table. BarcodePrint mirrors the staged grid
        /// rows keyed by Batchid and is where DisplayTrans looks for repeats; VPrdDtl is passed to
        /// the ledger query in DisplayPrd.
        /// </summary>
        private QblDatasets QblDs = new QblDatasets();
        private string[] str = new string[0x270f];
        private string[] str1 = new string[0x270f];
        private string[] str2 = new string[100];
        /// <summary>
        /// Grid index of the row most recently appended by DisplayTrans or DisplayMaxBatch; every
        /// cell assignment of that fill writes through it.
        /// </summary>
        private int index = 0;
        /// <summary>
        /// Position of the highlighted row in the DgvBarCD suggestion list; reset to 0 on every new
        /// match and moved by the arrow and page keys in txtBarCD_KeyDown.
        /// </summary>
        private int SelRowIndex = 0;
        private string GlobStr = "";
        private string GlobalbatchID = "";
        /// <summary>
        /// Characters the user has actually typed into txtBarCD. The box itself shows an
        /// autocompleted barcode, so this prefix, not the box text, drives the suggestion filter.
        /// </summary>
        private string gbstr = "";
        /// <summary>
        /// Identity of the invmaster row created during the current save, or empty until the first
        /// nonzero line of that save has been written.
        /// </summary>
        private string locIdeGlobal = "";
        private DataTable dtBarcode = new DataTable();
        private DataTable dtLPurchase = new DataTable();
        private DataTable dtLog = new DataTable();
        private Progress prg1 = new Progress();
        /// <summary>
        /// Movement rows bound to DGV_VPRD; replaced on each DisplayPrd call.
        /// </summary>
        private DataTable stkPrdInvDt = new DataTable();
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbCategory;
        private DevComponents.DotNetBar.ButtonX btnAddToCat;

        public StkAdBarCdSman()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Fills the salesman combo for the current branch. The table is stored in the shared
        /// GlobalClass.DtPrdCategory and replaced on each call, and Slmid is the value both save
        /// paths later read as the salesman id.
        /// </summary>
        private void AddCategory()
        {
            SqlDataAdapter adapter = new SqlDataAdapter("select slmid,salesman,Smancode from salesman where brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
            GlobalClass.DtPrdCategory = new DataTable();
            adapter.Fill(GlobalClass.DtPrdCategory);
            this.cmbCategory.DataSource = GlobalClass.DtPrdCategory;
            this.cmbCategory.DisplayMember = "SalesMan";
            this.cmbCategory.ValueMember = "Slmid";
        }

        /// <summary>
        /// Assigns every staged batch to the selected salesman by setting batchinfo.catid, using
        /// one parameterized update per grid row. The grid is cleared afterwards, and also when it
        /// had no rows.
        /// </summary>
        private void btnAddToCat_Click(object sender, EventArgs e)
        {
            if (this.DGV_InvTrn.Rows.Count > 0)
            {
                SqlCommand command = new SqlCommand();
                command.Connection = GlobalClassSqlSev.Sqlcon;
                // Stays 0 when the salesman list is empty, so rows are then written with catid 0.
                int num = 0;
                if (this.cmbCategory.Items.Count > 0)
                {
                    num = Convert.ToInt32(this.cmbCategory.SelectedValue);
                }
                for (int i = 0; i < this.DGV_InvTrn.Rows.Count; i++)
                {
                    // A row with no batch id falls back to the batch id "0".
                    string str = "0";
                    if (this.DGV_InvTrn.Rows[i].Cells["ColumnBatchId2"].Value != null)
                    {
                        str = this.DGV_InvTrn.Rows[i].Cells["ColumnBatchId2"].Value.ToString();
                    }
                    command.CommandText = "update batchinfo set catid=@catid where batchid=@batchid and brnid=@brnid";
                    // The same command object is reused for every row, so its parameters are
                    // cleared first and each execution carries only this row's three values.
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@catid", num.ToString());
                    command.Parameters.AddWithValue("@batchid", str);
                    command.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    command.ExecuteNonQuery();
                }
            }
            this.DGV_InvTrn.Rows.Clear();
        }

        private void btnAddToCat_DoubleClick(object sender, EventArgs e)
        {
        }

        private void btnAddToCat_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leaves the ledger view: unbinds DGV_VPRD, hides it and the Back button, and shows the
        /// entry grid again.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            this.DGV_VPRD.DataSource = null;
            this.btnBack.Visible = false;
            this.DGV_VPRD.Visible = false;
            this.DGV_InvTrn.Visible = true;
            this.DGV_InvTrn.BringToFront();
        }

        /// <summary>
        /// Discards the staged rows only after a Yes answer; with an empty grid no question is
        /// asked.
        /// </summary>
        private void btnCancel1_Click(object sender, EventArgs e)
        {
            if ((this.DGV_InvTrn.Rows.Count > 0) && (MessageBox.Show("Do you want to cancel ?", "Cancel", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
            {
                this.DGV_InvTrn.Rows.Clear();
            }
        }

        /// <summary>
        /// Opens the Find view for the current MskFDt to MskTDt range.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            this.ShowBarcode();
        }

        /// <summary>
        /// SaveData must run before BarcodePrint is emptied because it reads the grid rows.
        /// Clearing BarcodePrint afterwards means the next scan of any batch queries the database
        /// again and starts a fresh row at quantity 1.
        /// </summary>
        private void btnSavePr_Click(object sender, EventArgs e)
        {
            this.SaveData();
            this.DGV_InvTrn.AllowUserToAddRows = false;
            this.QblDs.Tables["BarcodePrint"].Rows.Clear();
        }

        /// <summary>
        /// Builds the Find list from invtran lines of vctype 13 vouchers dated between MskFDt and
        /// MskTDt inclusive, for the current branch and year. The lines are joined to batch,
        /// product and manufacturer data and ordered by invtran.slno. InsData writes vctype 13 on
        /// its masters, so lines saved on this form appear in this list.
        /// </summary>
        private System.Data.DataTable AdjBarcode()
        {
            // Both dates are formatted by GlobalClass.YYYY_MM_DD before being placed into the SQL
            // text.
            string str3 = GlobalClass.YYYY_MM_DD(this.MskFDt);
            string str4 = GlobalClass.YYYY_MM_DD(this.MskTDt);
            string str2 = "select invtran.slno,batchinfo.barcode, mfgname,invtran.mrp,prdname,batchinfo.sysprd, stockinfo.mfgid, invtran.retrate,invtran.batchno, invmaster.sys, invtran.disper as discount, batchinfo.size, 'SAMPLESTORE' Company, stockinfo.prdpack,invtran.qty as qty,batchinfo.batchid,stockinfo.unqbarcd,batchinfo.prate,invtran.sysno,invtran.sysrec,invtran.remarks as mark,invtran.sqper as NB,invtran.stype from batchinfo, stockinfo, invmaster, invtran, mfgmast where  invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and mfgmast.mfgid = stockinfo.mfgid and batchinfo.brnid = '" + GlobalClass.GlobalBrID + "' and batchinfo.acyear='" + GlobalClass.GlobalAcYear + "' and invmaster.vctype=13 and invdt>='" + str3 + "' and invdt <='" + str4 + "' order by invtran.slno";
            GlobalClass.QueryExec(str2, "BarAdjLoc.txt", "BarAdjSrv.txt");
            DataTable table = new DataTable();
            return GlobalClass.QueryToDt(str2);
        }

        /// <summary>
        /// Handles Enter for the barcode box, which txtBarCD_KeyPress forwards here. It looks up
        /// the exact barcode in vprdpos for this branch and year and hands the first match's batch
        /// to DisplayTrans.
        /// </summary>
        private void DgvBarCD_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Reopens the shared connection when it is closed, so it stays open for the
                // commands the save paths run later.
                if (GlobalClassSqlSev.Sqlcon.State.ToString() == ConnectionState.Closed.ToString())
                {
                    GlobalClassSqlSev.OpenSqlCon();
                }
                // The clstk and opstk rounding uses the length of GlobalClass.QntyDecPp as the
                // number of decimals; a length of 3, for example, gives round(clstk,3).
                SqlDataAdapter adapter = new SqlDataAdapter("select prdname,saldis,Hsncode,batchno,unqbarcd,barcode,prdbarcd,batchid,sysprd,brnid,acyear,mfgid,stkgrpid,batchno,ssysid,staxid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(clstk," + GlobalClass.QntyDecPp.Length + ") as clstk,round(stkrate,2) as stkrate,round(transrate,2) as transrate,round(rate1,2) as rate1,round(rate2,2) as rate2,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,box,unitid,h1,form6 from vprdpos where acyear='" + GlobalClass.GlobalAcYear + "' and brnid = @brnid and Barcode = @Barcode", GlobalClassSqlSev.Sqlcon);
                adapter.SelectCommand.Parameters.AddWithValue("@Barcode", this.txtBarCD.Text);
                adapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                DataTable dataTable = new DataTable();
                adapter.Fill(dataTable);
                // When several rows share the barcode, only the first one is used.
                if (dataTable.Rows.Count > 0)
                {
                    this.GlobalbatchID = dataTable.Rows[0]["BatchId"].ToString();
                    this.DisplayTrans(this.GlobalbatchID, "");
                    // Clearing the box and gbstr readies the field for the next scan; the
                    // suggestion list keeps its last contents.
                    this.txtBarCD.Text = "";
                    this.GlobalbatchID = "";
                    this.gbstr = "";
                }
                else
                {
                    MessageBox.Show("Barcode Not Found", "Message");
                }
            }
        }

        /// <summary>
        /// The batch's closing stock is passed to DisplayPrd, which works back from it to the
        /// opening of its movement list.
        /// </summary>
        private void DGV_InvTrn_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a double-click on the header, which is ignored.
            if (e.RowIndex != -1)
            {
                this.DGV_InvTrn.Visible = false;
                this.DGV_VPRD.Visible = true;
                // Reads the batch id from the hidden batch column and the closing stock from the
                // ClStk cell of the clicked row.
                string batchid = this.DGV_InvTrn.Rows[e.RowIndex].Cells["ColumnBatchId2"].Value.ToString();
                decimal num2 = Convert.ToDecimal(this.DGV_InvTrn.Rows[e.RowIndex].Cells["ColumnClStk2"].Value.ToString());
                this.DisplayPrd(batchid, num2);
                this.DGV_VPRD.BringToFront();
            }
        }

        /// <summary>
        /// Keeps BarcodePrint in step with a hand-edited quantity, so the next scan of that batch
        /// counts on from the edited value. Editing 2 to 5 and then scanning again gives 6.
        /// </summary>
        private void DGV_InvTrn_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (this.DGV_InvTrn.CurrentCell == this.DGV_InvTrn.CurrentRow.Cells["ColumnQnty2"])
            {
                string str = this.DGV_InvTrn.CurrentRow.Cells["ColumnBatchId2"].Value.ToString();
                this.QblDs.Tables["BarcodePrint"].Select("Batchid = '" + str + "'")[0]["qty"] = Convert.ToDouble(this.DGV_InvTrn.CurrentRow.Cells["ColumnQnty2"].Value);
            }
        }

        /// <summary>
        /// Replaces everything staged with one row per batch of this branch and year whose closing
        /// stock is at least clstk, each at quantity 1. Returns true when at least one row was
        /// added.
        /// </summary>
        public bool DisplayMaxBatch(int clstk)
        {
            // The table and the grid are both emptied first. Since the query sets slno to '0' on
            // each row, the slno = '0' filter below then selects exactly the rows just loaded.
            this.QblDs.Tables["BarcodePrint"].Rows.Clear();
            this.DGV_InvTrn.Rows.Clear();
            this.DGV_InvTrn.AllowUserToAddRows = false;
            bool flag = false;
            string selectCommandText = "select '0' as slno,batchinfo.barcode, mfgname,batchinfo.mrp,prdname,batchinfo.sysprd, stockinfo.mfgid, batchinfo.retrate,batchinfo.batchno, '' as sys, batchinfo.saldis as discount, batchinfo.size, '" + GlobalClass.CompanyName + "' as Company, stockinfo.prdpack,'1' as qty,batchinfo.batchid,stockinfo.unqbarcd,batchinfo.prate,'' as sysno,'' as sysrec,'' as mark,'1' as NB,'0' as stype,batchinfo.stkrate,batchinfo.clstk from batchinfo, stockinfo, mfgmast where  batchinfo.clstk>=" + clstk.ToString() + " and stockinfo.sysprd = batchinfo.sysprd and mfgmast.mfgid = stockinfo.mfgid and batchinfo.brnid = '" + GlobalClass.GlobalBrID + "' and batchinfo.acyear='" + GlobalClass.GlobalAcYear + "'";
            new SqlDataAdapter(selectCommandText, GlobalClassSqlSev.Sqlcon).Fill(this.QblDs.Tables["BarcodePrint"]);
            foreach (DataRow row in this.QblDs.Tables["BarcodePrint"].Select("slno = '0'"))
            {
                this.DGV_InvTrn.Rows.Add(1);
                this.index = this.DGV_InvTrn.Rows.Count - 1;
                // The serial number is the grid's row count after the add, so rows are numbered 1,
                // 2, 3 in load order.
                this.DGV_InvTrn.Rows[this.index].Cells["ColSlno2"].Value = Convert.ToInt32(this.DGV_InvTrn.Rows.Count).ToString();
                this.DGV_InvTrn.Rows[this.index].Cells["ColumnSysprd2"].Value = row["sysprd"].ToString();
                this.DGV_InvTrn.Rows[this.index].Cells["ColumnPrdName2"].Value = row["prdname"].ToString();
                this.DGV_InvTrn.Rows[this.index].Cells["ColumnPrdCode2"].Value = row["unqbarcd"].ToString();
                this.DGV_InvTrn.Rows[this.index].Cells["ColumnType2"].Value = GlobalClass.RetriveText(row["batchno"].ToString());
                this.DGV_InvTrn.Rows[this.index].Cells["ColumnMRP2"].Value = Convert.ToDouble(row["mrp"].ToString());
                this.DGV_InvTrn.Rows[this.index].Cells["ColumnReRate2"].Value = Convert.ToDouble(row["retrate"].ToString());
                this.DGV_InvTrn.Rows[this.index].Cells["ColumnQnty2"].Value = "1";
                this.DGV_InvTrn.Rows[this.index].Cells["ColumnClStk2"].Value = Convert.ToDouble(row["clstk"].ToString());
                this.DGV_InvTrn.Rows[this.index].Cells["ColumnDiscp2"].Value = Convert.ToDouble(row["discount"].ToString());
                this.DGV_InvTrn.Rows[this.index].Cells["ColumnBatchId2"].Value = row["batchid"].ToString();
                this.DGV_InvTrn.Rows[this.index].Cells["ColumnSysno2"].Value = row["sysno"].ToString();
                this.DGV_InvTrn.Rows[this.index].Cells["ColumnId2"].Value = row["sysrec"].ToString();
                this.DGV_InvTrn.Rows[this.index].Cells["ColPrdPack2"].Value = row["prdpack"].ToString();
                this.DGV_InvTrn.Rows[this.index].Cells["ColumnSize2"].Value = row["size"].ToString();
                this.DGV_InvTrn.Rows[this.index].Cells["ColumnMark2"].Value = row["mark"].ToString();
                // An empty NB falls back to 1.
                if (row["NB"].ToString() != "")
                {
                    this.DGV_InvTrn.Rows[this.index].Cells["ColumnNB2"].Value = Convert.ToInt32(row["NB"].ToString());
                }
                else
                {
                    this.DGV_InvTrn.Rows[this.index].Cells["ColumnNB2"].Value = 1.ToString();
                }
                this.DGV_InvTrn.Rows[this.index].Cells["ColumnBarcode2"].Value = row["barcode"].ToString();
                this.DGV_InvTrn.Rows[this.index].Cells["ColumnPRate2"].Value = row["prate"].ToString();
                this.DGV_InvTrn.Rows[this.index].Cells["ColumnStkRate2"].Value = row["stkrate"].ToString();
                // Rows whose stype is 4 are highlighted yellow; all others are painted white.
                if (row["stype"].ToString() == 4.ToString())
                {
                    this.DGV_InvTrn.Rows[this.index].DefaultCellStyle.BackColor = Color.Yellow;
                }
                else
                {
                    this.DGV_InvTrn.Rows[this.index].DefaultCellStyle.BackColor = Color.White;
                }
                flag = true;
            }
            this.DGV_InvTrn.AllowUserToAddRows = false;
            return flag;
        }

        /// <summary>
        /// Shows the stock ledger of one batch for the current year in DGV_VPRD, ordered by date,
        /// remark and bill number. Running Opening and Closing columns are derived from obal, which
        /// is the batch's closing stock.
        /// </summary>
        public void DisplayPrd(string batchid, decimal obal)
        {
            this.DGV_VPRD.DataSource = null;
            this.stkPrdInvDt.Rows.Clear();
            string selCmdText = "select invno,convert(nvarchar(10),invdt,103) as BillDt,CAST(0 AS dec(12)) as oqty, CAST(rqty AS dec(12)) as rqty,CAST(iqty AS dec(12)) as iqty,CAST(0 AS dec(12)) as cqty,stkrem,name,town,vctype,sysno from VStkStm where batchid='" + batchid + "' and acyear='" + GlobalClass.GlobalAcYear + "' order by invdt,stkrem,invno";
            // Columns are later addressed as Receipt, Issue, Opening, Closing, Bill No, Town, Name
            // and Remarks, so the table returned here must carry those names. Indexing a missing
            // column name yields null, and setting a property on it throws.
            this.stkPrdInvDt = GlobalClass.FindDataServerF(selCmdText, GlobalClass.fldsD, this.QblDs.Tables["VPrdDtl"], 1);
            this.DGV_VPRD.DataSource = this.stkPrdInvDt;
            // The batch's closing stock, less the listed receipts and plus the listed issues, is
            // the opening of the first row.
            decimal num = obal;
            for (int i = 0; i < this.DGV_VPRD.Rows.Count; i++)
            {
                if ((this.DGV_VPRD.Rows[i].Cells["Receipt"].Value != null) && (this.DGV_VPRD.Rows[i].Cells["Receipt"].Value.ToString() != ""))
                {
                    num -= Convert.ToDecimal(this.DGV_VPRD.Rows[i].Cells["Receipt"].Value);
                }
                if ((this.DGV_VPRD.Rows[i].Cells["Issue"].Value != null) && (this.DGV_VPRD.Rows[i].Cells["Issue"].Value.ToString() != ""))
                {
                    num += Convert.ToDecimal(this.DGV_VPRD.Rows[i].Cells["Issue"].Value);
                }
            }
            // Walks forward from that opening: each row's Closing is its Opening plus Receipt
            // minus Issue, and that Closing becomes the next row's Opening. With obal 10 and rows
            // receipt 5, issue 3, receipt 2, the first loop gives 10-5+3-2 = 6. The rows then show
            // 6 to 11, 11 to 8 and 8 to 10, ending back at obal.
            for (int i = 0; i < this.DGV_VPRD.Rows.Count; i++)
            {
                this.DGV_VPRD.Rows[i].Cells["Opening"].Value = num.ToString();
                decimal num2 = new decimal(0);
                if ((this.DGV_VPRD.Rows[i].Cells["Receipt"].Value != null) && (this.DGV_VPRD.Rows[i].Cells["Receipt"].Value.ToString() != ""))
                {
                    num2 = Convert.ToDecimal(this.DGV_VPRD.Rows[i].Cells["Receipt"].Value);
                }
                decimal num3 = new decimal(0);
                if ((this.DGV_VPRD.Rows[i].Cells["Issue"].Value != null) && (this.DGV_VPRD.Rows[i].Cells["Issue"].Value.ToString() != ""))
                {
                    num3 = Convert.ToDecimal(this.DGV_VPRD.Rows[i].Cells["Issue"].Value);
                }
                // Opening is read back from the cell just written, so its string form is parsed
                // again with the current culture.
                num = (Convert.ToDecimal(this.DGV_VPRD.Rows[i].Cells["Opening"].Value) + num2) - num3;
                this.DGV_VPRD.Rows[i].Cells["Closing"].Value = num.ToString();
            }
            // Formatting runs only when the bound table has columns. A result with columns but no
            // rows still gets headers and the Back button.
            if (this.DGV_VPRD.Columns.Count > 0)
            {
                this.btnBack.Visible = true;
                this.DGV_VPRD.ColumnHeadersVisible = true;
                this.DGV_VPRD.Columns["Opening"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.DGV_VPRD.Columns["Receipt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.DGV_VPRD.Columns["Issue"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.DGV_VPRD.Columns["Closing"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // vctype, sysno and invno stay in the table but are hidden from view.
                this.DGV_VPRD.Columns["vctype"].Visible = false;
                this.DGV_VPRD.Columns["sysno"].Visible = false;
                this.DGV_VPRD.Columns["Bill No"].Width = 100;
                this.DGV_VPRD.Columns["Bill Date"].Width = 70;
                this.DGV_VPRD.Columns["Opening"].Width = 0x37;
                this.DGV_VPRD.Columns["Receipt"].Width = 0x37;
                this.DGV_VPRD.Columns["Issue"].Width = 0x37;
                this.DGV_VPRD.Columns["Closing"].Width = 0x37;
                this.DGV_VPRD.Columns["Remarks"].Width = 100;
                this.DGV_VPRD.Columns["Town"].Width = 200;
                this.DGV_VPRD.Columns["invno"].Visible = false;
                this.DGV_VPRD.Columns["Bill No"].Visible = true;
                this.DGV_VPRD.Columns["Bill Date"].Visible = true;
                this.DGV_VPRD.Columns["Opening"].Visible = true;
                this.DGV_VPRD.Columns["Receipt"].Visible = true;
                this.DGV_VPRD.Columns["Issue"].Visible = true;
                this.DGV_VPRD.Columns["Closing"].Visible = true;
                this.DGV_VPRD.Columns["Remarks"].Visible = true;
                this.DGV_VPRD.Columns["Town"].Visible = true;
                this.DGV_VPRD.Columns["Name"].Visible = true;
                this.DGV_VPRD.Columns["Bill No"].Visible = true;
                this.DGV_VPRD.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                this.DGV_VPRD.Columns["Bill No"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.DGV_VPRD.Columns["Bill Date"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.DGV_VPRD.Columns["Opening"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.DGV_VPRD.Columns["Receipt"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.DGV_VPRD.Columns["Closing"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.DGV_VPRD.Columns["Remarks"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.DGV_VPRD.Columns["Town"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.DGV_VPRD.Columns["Issue"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.DGV_VPRD.Columns["Name"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.DGV_VPRD.Columns["oqty"].HeaderText = "OpStk";
                this.DGV_VPRD.Columns["Rqty"].HeaderText = "Rcv.Stk";
                this.DGV_VPRD.Columns["Iqty"].HeaderText = "Issue.Stk";
                this.DGV_VPRD.Columns["Cqty"].HeaderText = "Closing.Stk";
                this.DGV_VPRD.Columns["Cqty"].HeaderText = "Closing.Stk";
            }
            else
            {
                this.DGV_VPRD.ColumnHeadersVisible = false;
            }
        }

        /// <summary>
        /// Adds one scanned batch to the staging. If the batch is already in BarcodePrint, its
        /// quantity is raised by 1 in both the table and its grid row, and the method returns
        /// false. Otherwise the batch is read from batchinfo for this branch and year, appended to
        /// BarcodePrint and shown as a new row at quantity 1, and the method returns true. False is
        /// also returned when the batch is not found.
        /// </summary>
        public bool DisplayTrans(string Batchid, string sysno)
        {
            this.DGV_InvTrn.AllowUserToAddRows = false;
            bool flag = false;
            string selectCommandText = "";
            DataRow[] rowArray = this.QblDs.Tables["BarcodePrint"].Select("Batchid = '" + Batchid + "'");
            if (rowArray.Length > 0)
            {
                foreach (DataGridViewRow row in (IEnumerable) this.DGV_InvTrn.Rows)
                {
                    // Both sides are incremented from the table value, so grid and table stay
                    // equal: a table qty of 2 makes both 3.
                    if (row.Cells["ColumnBatchId2"].Value.ToString().Equals(Batchid))
                    {
                        row.Cells["ColumnQnty2"].Value = Convert.ToDouble(rowArray[0]["qty"]) + 1.0;
                        rowArray[0]["qty"] = Convert.ToDouble(rowArray[0]["qty"]) + 1.0;
                    }
                }
                return flag;
            }
            selectCommandText = "select '0' as slno,batchinfo.barcode, mfgname,batchinfo.mrp,prdname,batchinfo.sysprd, stockinfo.mfgid, batchinfo.retrate,batchinfo.batchno, '' as sys, batchinfo.saldis as discount, batchinfo.size, @Company as Company, stockinfo.prdpack,'1' as qty,batchinfo.batchid,stockinfo.unqbarcd,batchinfo.prate,'' as sysno,'' as sysrec,'' as mark,'1' as NB,'0' as stype,batchinfo.stkrate,batchinfo.clstk from batchinfo, stockinfo, mfgmast where  batchinfo.batchid=@Batchid and stockinfo.sysprd = batchinfo.sysprd and mfgmast.mfgid = stockinfo.mfgid and batchinfo.brnid = @brnid and batchinfo.acyear=@acyear";
            SqlDataAdapter transAdapter = new SqlDataAdapter(selectCommandText, GlobalClassSqlSev.Sqlcon);
            transAdapter.SelectCommand.Parameters.AddWithValue("@Company", Convert.ToString(GlobalClass.CompanyName));
            transAdapter.SelectCommand.Parameters.AddWithValue("@Batchid", Batchid);
            transAdapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            transAdapter.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
            // Fill appends to BarcodePrint rather than replacing it, which is why the Select below
            // finds the new row by batch id alongside the earlier ones.
            transAdapter.Fill(this.QblDs.Tables["BarcodePrint"]);
            rowArray = this.QblDs.Tables["BarcodePrint"].Select("Batchid = '" + Batchid + "'");
            if (rowArray.Length > 0)
            {
                this.DGV_InvTrn.Rows.Add(1);
                this.index = this.DGV_InvTrn.Rows.Count - 1;
                // As in DisplayMaxBatch, the serial number is the new row count.
                this.DGV_InvTrn.Rows[this.index].Cells["ColSlno2"].Value = Convert.ToInt32(this.DGV_InvTrn.Rows.Count).ToString();
                this.DGV_InvTrn.Rows[this.index].Cells["ColumnSysprd2"].Value = rowArray[0]["sysprd"].ToString();
                this.DGV_InvTrn.Rows[this.index].Cells["ColumnPrdName2"].Value = rowArray[0]["prdname"].ToString();
                this.DGV_InvTrn.Rows[this.index].Cells["ColumnPrdCode2"].Value = rowArray[0]["unqbarcd"].ToString();
                this.DGV_InvTrn.Rows[this.index].Cells["ColumnType2"].Value = GlobalClass.RetriveText(rowArray[0]["batchno"].ToString());
                this.DGV_InvTrn.Rows[this.index].Cells["ColumnMRP2"].Value = Convert.ToDouble(rowArray[0]["mrp"].ToString());
                this.DGV_InvTrn.Rows[this.index].Cells["ColumnReRate2"].Value = Convert.ToDouble(rowArray[0]["retrate"].ToString());
                this.DGV_InvTrn.Rows[this.index].Cells["ColumnQnty2"].Value = "1";
                this.DGV_InvTrn.Rows[this.index].Cells["ColumnClStk2"].Value = Convert.ToDouble(rowArray[0]["clstk"].ToString());
                this.DGV_InvTrn.Rows[this.index].Cells["ColumnDiscp2"].Value = Convert.ToDouble(rowArray[0]["discount"].ToString());
                this.DGV_InvTrn.Rows[this.index].Cells["ColumnBatchId2"].Value = rowArray[0]["batchid"].ToString();
                this.DGV_InvTrn.Rows[this.index].Cells["ColumnSysno2"].Value = rowArray[0]["sysno"].ToString();
                this.DGV_InvTrn.Rows[this.index].Cells["ColumnId2"].Value = rowArray[0]["sysrec"].ToString();
                this.DGV_InvTrn.Rows[this.index].Cells["ColPrdPack2"].Value = rowArray[0]["prdpack"].ToString();
                this.DGV_InvTrn.Rows[this.index].Cells["ColumnSize2"].Value = rowArray[0]["size"].ToString();
                this.DGV_InvTrn.Rows[this.index].Cells["ColumnMark2"].Value = rowArray[0]["mark"].ToString();
                if (rowArray[0]["NB"].ToString() != "")
                {
                    this.DGV_InvTrn.Rows[this.index].Cells["ColumnNB2"].Value = Convert.ToInt32(rowArray[0]["NB"].ToString());
                }
                else
                {
                    this.DGV_InvTrn.Rows[this.index].Cells["ColumnNB2"].Value = 1.ToString();
                }
                this.DGV_InvTrn.Rows[this.index].Cells["ColumnBarcode2"].Value = rowArray[0]["barcode"].ToString();
                this.DGV_InvTrn.Rows[this.index].Cells["ColumnPRate2"].Value = rowArray[0]["prate"].ToString();
                this.DGV_InvTrn.Rows[this.index].Cells["ColumnStkRate2"].Value = rowArray[0]["stkrate"].ToString();
                if (rowArray[0]["stype"].ToString() == 4.ToString())
                {
                    this.DGV_InvTrn.Rows[this.index].DefaultCellStyle.BackColor = Color.Yellow;
                }
                else
                {
                    this.DGV_InvTrn.Rows[this.index].DefaultCellStyle.BackColor = Color.White;
                }
                flag = true;
            }
            this.DGV_InvTrn.AllowUserToAddRows = false;
            return flag;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. PanelFind, DGV_InvTrn and DGV_VPRD are all docked to fill
        /// PaneMiddle, and PanelFind and DGV_VPRD start hidden. The top strip holds the barcode
        /// box, the salesman combo and the save, salesman and cancel buttons; the bottom strip
        /// holds Back, Find and the message label. DgvBarCD and Dt_InputC stay hidden and serve
        /// only as the suggestion list and the save date. KeyPreview lets the form see Escape
        /// before the focused control does.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(StkAdBarCdSman));
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            DataGridViewCellStyle style6 = new DataGridViewCellStyle();
            DataGridViewCellStyle style7 = new DataGridViewCellStyle();
            DataGridViewCellStyle style8 = new DataGridViewCellStyle();
            DataGridViewCellStyle style9 = new DataGridViewCellStyle();
            DataGridViewCellStyle style10 = new DataGridViewCellStyle();
            DataGridViewCellStyle style11 = new DataGridViewCellStyle();
            DataGridViewCellStyle style12 = new DataGridViewCellStyle();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.PaneMiddle = new DevComponents.DotNetBar.PanelEx();
            this.PanelFind = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.DGV_Find = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dateTimeInput1 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.MskTDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.MskFDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtFind = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.DGV_InvTrn = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSlno2 = new DataGridViewTextBoxColumn();
            this.ColumnBarcode2 = new DataGridViewTextBoxColumn();
            this.ColumnPrdName2 = new DataGridViewTextBoxColumn();
            this.ColPrdPack2 = new DataGridViewTextBoxColumn();
            this.ColumnPrdCode2 = new DataGridViewTextBoxColumn();
            this.ColumnType2 = new DataGridViewTextBoxColumn();
            this.ColumnSize2 = new DataGridViewTextBoxColumn();
            this.ColumnMRP2 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnReRate2 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnQnty2 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnClStk2 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnDiscp2 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnNB2 = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.ColumnMark2 = new DataGridViewTextBoxColumn();
            this.ColumnSysno2 = new DataGridViewTextBoxColumn();
            this.ColumnId2 = new DataGridViewTextBoxColumn();
            this.ColumnTaxid2 = new DataGridViewTextBoxColumn();
            this.ColPSys2 = new DataGridViewTextBoxColumn();
            this.ColumnSysprd2 = new DataGridViewTextBoxColumn();
            this.ColumnBatchId2 = new DataGridViewTextBoxColumn();
            this.ColumnPRate2 = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.ColumnStkRate2 = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.DGV_VPRD = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.cmbCategory = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.Dt_InputC = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.DgvBarCD = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txtBarCD = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.btnAddToCat = new DevComponents.DotNetBar.ButtonX();
            this.btnSavePr = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel1 = new DevComponents.DotNetBar.ButtonX();
            this.PanelEnd = new DevComponents.DotNetBar.PanelEx();
            this.lblMsg = new DevComponents.DotNetBar.LabelX();
            this.btnFind = new DevComponents.DotNetBar.ButtonX();
            this.btnBack = new DevComponents.DotNetBar.ButtonX();
            this.tabControlPanel4.SuspendLayout();
            this.PaneMiddle.SuspendLayout();
            this.PanelFind.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((ISupportInitialize) this.DGV_Find).BeginInit();
            ((ISupportInitialize) this.dateTimeInput1).BeginInit();
            this.groupPanel1.SuspendLayout();
            ((ISupportInitialize) this.MskTDt).BeginInit();
            ((ISupportInitialize) this.MskFDt).BeginInit();
            ((ISupportInitialize) this.DGV_InvTrn).BeginInit();
            ((ISupportInitialize) this.DGV_VPRD).BeginInit();
            this.panelEx2.SuspendLayout();
            ((ISupportInitialize) this.Dt_InputC).BeginInit();
            ((ISupportInitialize) this.DgvBarCD).BeginInit();
            this.PanelEnd.SuspendLayout();
            base.SuspendLayout();
            this.tabControlPanel4.Controls.Add(this.PaneMiddle);
            this.tabControlPanel4.Controls.Add(this.panelEx2);
            this.tabControlPanel4.Dock = DockStyle.Fill;
            this.tabControlPanel4.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tabControlPanel4.Location = new Point(0, 0);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Padding = new Padding(1);
            this.tabControlPanel4.Size = new Size(0x345, 0x1be);
            this.tabControlPanel4.Style.BackColor1.Color = Color.FromArgb(0x8e, 0xb3, 0xe7);
            this.tabControlPanel4.Style.BackColor2.Color = Color.FromArgb(0xdf, 0xed, 0xfe);
            this.tabControlPanel4.Style.Border = eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = Color.FromArgb(0x3b, 0x61, 0x9c);
            this.tabControlPanel4.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabIndex = 4;
            this.PaneMiddle.AccessibleRole = AccessibleRole.None;
            this.PaneMiddle.CanvasColor = SystemColors.Control;
            this.PaneMiddle.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.PaneMiddle.Controls.Add(this.PanelFind);
            this.PaneMiddle.Controls.Add(this.DGV_InvTrn);
            this.PaneMiddle.Controls.Add(this.DGV_VPRD);
            this.PaneMiddle.Dock = DockStyle.Fill;
            this.PaneMiddle.Location = new Point(1, 0x16);
            this.PaneMiddle.Name = "PaneMiddle";
            this.PaneMiddle.Size = new Size(0x343, 0x1a7);
            this.PaneMiddle.Style.Alignment = StringAlignment.Center;
            this.PaneMiddle.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.PaneMiddle.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.PaneMiddle.Style.Border = eBorderType.SingleLine;
            this.PaneMiddle.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.PaneMiddle.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.PaneMiddle.Style.GradientAngle = 90;
            this.PaneMiddle.TabIndex = 1;
            this.PanelFind.CanvasColor = SystemColors.Control;
            this.PanelFind.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.PanelFind.Controls.Add(this.panelEx4);
            this.PanelFind.Controls.Add(this.groupPanel1);
            this.PanelFind.Dock = DockStyle.Fill;
            this.PanelFind.Location = new Point(0, 0);
            this.PanelFind.Name = "PanelFind";
            this.PanelFind.Size = new Size(0x343, 0x1a7);
            this.PanelFind.Style.Alignment = StringAlignment.Center;
            this.PanelFind.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.PanelFind.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.PanelFind.Style.Border = eBorderType.SingleLine;
            this.PanelFind.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.PanelFind.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.PanelFind.Style.GradientAngle = 90;
            this.PanelFind.TabIndex = 210;
            this.PanelFind.Visible = false;
            this.panelEx4.CanvasColor = SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.panelEx4.Controls.Add(this.DGV_Find);
            this.panelEx4.Controls.Add(this.dateTimeInput1);
            this.panelEx4.Dock = DockStyle.Fill;
            this.panelEx4.Location = new Point(0, 0x16);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new Size(0x343, 0x191);
            this.panelEx4.Style.Alignment = StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 5;
            this.DGV_Find.AllowUserToAddRows = false;
            this.DGV_Find.AllowUserToDeleteRows = false;
            this.DGV_Find.AllowUserToOrderColumns = true;
            this.DGV_Find.AllowUserToResizeRows = false;
            this.DGV_Find.BackgroundColor = SystemColors.GradientInactiveCaption;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.False;
            this.DGV_Find.ColumnHeadersDefaultCellStyle = style;
            this.DGV_Find.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.ControlText;
            style2.WrapMode = DataGridViewTriState.False;
            this.DGV_Find.DefaultCellStyle = style2;
            this.DGV_Find.Dock = DockStyle.Fill;
            this.DGV_Find.GridColor = Color.FromArgb(0xd0, 0xd7, 0xe5);
            this.DGV_Find.Location = new Point(0, 0);
            this.DGV_Find.Name = "DGV_Find";
            this.DGV_Find.ReadOnly = true;
            this.DGV_Find.RowHeadersVisible = false;
            this.DGV_Find.RowHeadersWidth = 5;
            this.DGV_Find.Size = new Size(0x343, 0x191);
            this.DGV_Find.TabIndex = 4;
            this.dateTimeInput1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimeInput1.BackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimeInput1.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.dateTimeInput1.ButtonDropDown.Visible = true;
            this.dateTimeInput1.CustomFormat = "dd/MM/yyyy";
            this.dateTimeInput1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.dateTimeInput1.Format = eDateTimePickerFormat.Short;
            this.dateTimeInput1.Location = new Point(0xd1, 0x1b);
            this.dateTimeInput1.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.dateTimeInput1.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.dateTimeInput1.MonthCalendar.BackgroundStyle.Class = "";
            this.dateTimeInput1.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.ClearButtonVisible = true;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.DisplayMonth = new DateTime(0x7da, 9, 1, 0, 0, 0, 0);
            this.dateTimeInput1.MonthCalendar.FirstDayOfWeek = DayOfWeek.Monday;
            this.dateTimeInput1.MonthCalendar.MarkedDates = new DateTime[0];
            this.dateTimeInput1.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeInput1.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dateTimeInput1.Name = "dateTimeInput1";
            this.dateTimeInput1.Size = new Size(0x69, 0x15);
            this.dateTimeInput1.Style = eDotNetBarStyle.Office2007;
            this.dateTimeInput1.TabIndex = 0xd5;
            this.dateTimeInput1.Visible = false;
            this.groupPanel1.BackColor = Color.Transparent;
            this.groupPanel1.CanvasColor = Color.FromArgb(0xff, 0xe0, 0xc0);
            this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.MskTDt);
            this.groupPanel1.Controls.Add(this.labelX11);
            this.groupPanel1.Controls.Add(this.MskFDt);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.txtFind);
            this.groupPanel1.Dock = DockStyle.Top;
            this.groupPanel1.Location = new Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new Size(0x343, 0x16);
            this.groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel1.TabIndex = 4;
            this.MskTDt.AntiAlias = true;
            this.MskTDt.AutoAdvance = true;
            this.MskTDt.AutoOffFreeTextEntry = true;
            this.MskTDt.AutoSelectDate = true;
            this.MskTDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskTDt.BackgroundStyle.CornerType = eCornerType.Square;
            this.MskTDt.ButtonCustom.Image = (Image) resources.GetObject("MskTDt.ButtonCustom.Image");
            this.MskTDt.ButtonCustom.Visible = true;
            this.MskTDt.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.MskTDt.ButtonDropDown.Visible = true;
            this.MskTDt.CustomFormat = "dd/MM/yyyy";
            this.MskTDt.Dock = DockStyle.Left;
            this.MskTDt.FocusHighlightColor = Color.FromArgb(0xff, 0xe0, 0xc0);
            this.MskTDt.FocusHighlightEnabled = true;
            this.MskTDt.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.MskTDt.Format = eDateTimePickerFormat.Short;
            this.MskTDt.Location = new Point(0xa4, 0);
            this.MskTDt.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.MskTDt.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.MskTDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.MskTDt.MonthCalendar.ClearButtonVisible = true;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.MskTDt.MonthCalendar.DisplayMonth = new DateTime(0x7da, 9, 1, 0, 0, 0, 0);
            this.MskTDt.MonthCalendar.FirstDayOfWeek = DayOfWeek.Monday;
            this.MskTDt.MonthCalendar.MarkedDates = new DateTime[0];
            this.MskTDt.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.MskTDt.MonthCalendar.TodayButtonVisible = true;
            this.MskTDt.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.MskTDt.Name = "MskTDt";
            this.MskTDt.Size = new Size(100, 0x15);
            this.MskTDt.Style = eDotNetBarStyle.Office2007;
            this.MskTDt.TabIndex = 0x2723;
            this.MskTDt.ButtonCustomClick += new EventHandler(this.MskTDt_ButtonCustomClick);
            this.labelX11.AutoSize = true;
            this.labelX11.BackColor = Color.Transparent;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX11.Dock = DockStyle.Left;
            this.labelX11.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.World);
            this.labelX11.Location = new Point(0x8c, 0);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new Size(0x18, 0x10);
            this.labelX11.TabIndex = 0x2722;
            this.labelX11.Text = "To :";
            this.MskFDt.AntiAlias = true;
            this.MskFDt.AutoAdvance = true;
            this.MskFDt.AutoOffFreeTextEntry = true;
            this.MskFDt.AutoSelectDate = true;
            this.MskFDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskFDt.BackgroundStyle.CornerType = eCornerType.Square;
            this.MskFDt.ButtonCustom.Image = (Image) resources.GetObject("MskFDt.ButtonCustom.Image");
            this.MskFDt.ButtonCustom.Visible = true;
            this.MskFDt.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.MskFDt.ButtonDropDown.Visible = true;
            this.MskFDt.CustomFormat = "dd/MM/yyyy";
            this.MskFDt.Dock = DockStyle.Left;
            this.MskFDt.FocusHighlightColor = Color.FromArgb(0xff, 0xe0, 0xc0);
            this.MskFDt.FocusHighlightEnabled = true;
            this.MskFDt.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.MskFDt.Format = eDateTimePickerFormat.Short;
            this.MskFDt.Location = new Point(40, 0);
            this.MskFDt.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.MskFDt.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.MskFDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.MskFDt.MonthCalendar.ClearButtonVisible = true;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.MskFDt.MonthCalendar.DisplayMonth = new DateTime(0x7da, 9, 1, 0, 0, 0, 0);
            this.MskFDt.MonthCalendar.FirstDayOfWeek = DayOfWeek.Monday;
            this.MskFDt.MonthCalendar.MarkedDates = new DateTime[0];
            this.MskFDt.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.MskFDt.MonthCalendar.TodayButtonVisible = true;
            this.MskFDt.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.MskFDt.Name = "MskFDt";
            this.MskFDt.Size = new Size(100, 0x15);
            this.MskFDt.Style = eDotNetBarStyle.Office2007;
            this.MskFDt.TabIndex = 0x2721;
            this.MskFDt.ButtonCustomClick += new EventHandler(this.MskFDt_ButtonCustomClick);
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Dock = DockStyle.Left;
            this.labelX1.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.World);
            this.labelX1.Location = new Point(0, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(40, 0x10);
            this.labelX1.TabIndex = 0x2724;
            this.labelX1.Text = "From :";
            this.txtFind.Border.Class = "TextBoxBorder";
            this.txtFind.Border.CornerType = eCornerType.Square;
            this.txtFind.ButtonCustom2.Shortcut = eShortcut.AltF4;
            this.txtFind.ButtonCustom2.Text = "X";
            this.txtFind.ButtonCustom2.Visible = true;
            this.txtFind.CharacterCasing = CharacterCasing.Upper;
            this.txtFind.Dock = DockStyle.Right;
            this.txtFind.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtFind.Location = new Point(0x2ae, 0);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new Size(0x8f, 20);
            this.txtFind.TabIndex = 8;
            this.txtFind.WatermarkBehavior = eWatermarkBehavior.HideNonEmpty;
            this.txtFind.WatermarkText = "Search";
            this.txtFind.ButtonCustom2Click += new EventHandler(this.txtFind_ButtonCustom2Click);
            this.DGV_InvTrn.AllowDrop = true;
            this.DGV_InvTrn.AllowUserToAddRows = false;
            this.DGV_InvTrn.AllowUserToOrderColumns = true;
            this.DGV_InvTrn.AllowUserToResizeRows = false;
            this.DGV_InvTrn.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_InvTrn.BackgroundColor = SystemColors.GradientInactiveCaption;
            style3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style3.BackColor = SystemColors.Control;
            style3.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style3.ForeColor = SystemColors.WindowText;
            style3.NullValue = null;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.True;
            this.DGV_InvTrn.ColumnHeadersDefaultCellStyle = style3;
            this.DGV_InvTrn.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_InvTrn.Columns.AddRange(new DataGridViewColumn[] { this.ColSlno2, this.ColumnBarcode2, this.ColumnPrdName2, this.ColPrdPack2, this.ColumnPrdCode2, this.ColumnType2, this.ColumnSize2, this.ColumnMRP2, this.ColumnReRate2, this.ColumnQnty2, this.ColumnClStk2, this.ColumnDiscp2, this.ColumnNB2, this.ColumnMark2, this.ColumnSysno2, this.ColumnId2, this.ColumnTaxid2, this.ColPSys2, this.ColumnSysprd2, this.ColumnBatchId2, this.ColumnPRate2, this.ColumnStkRate2 });
            style4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style4.BackColor = SystemColors.Window;
            style4.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style4.ForeColor = SystemColors.ControlText;
            style4.SelectionBackColor = SystemColors.Highlight;
            style4.SelectionForeColor = SystemColors.ControlText;
            style4.WrapMode = DataGridViewTriState.False;
            this.DGV_InvTrn.DefaultCellStyle = style4;
            this.DGV_InvTrn.Dock = DockStyle.Fill;
            this.DGV_InvTrn.GridColor = Color.FromArgb(0xd0, 0xd7, 0xe5);
            this.DGV_InvTrn.Location = new Point(0, 0);
            this.DGV_InvTrn.Name = "DGV_InvTrn";
            this.DGV_InvTrn.RowHeadersVisible = false;
            this.DGV_InvTrn.Size = new Size(0x343, 0x1a7);
            this.DGV_InvTrn.TabIndex = 0x6a;
            this.DGV_InvTrn.CellDoubleClick += new DataGridViewCellEventHandler(this.DGV_InvTrn_CellDoubleClick);
            this.DGV_InvTrn.CellEndEdit += new DataGridViewCellEventHandler(this.DGV_InvTrn_CellEndEdit);
            this.ColSlno2.FillWeight = 77.52687f;
            this.ColSlno2.HeaderText = "Slno";
            this.ColSlno2.Name = "ColSlno2";
            this.ColumnBarcode2.FillWeight = 82.92902f;
            this.ColumnBarcode2.HeaderText = "Barcode";
            this.ColumnBarcode2.Name = "ColumnBarcode2";
            this.ColumnBarcode2.ReadOnly = true;
            this.ColumnPrdName2.FillWeight = 166.1523f;
            this.ColumnPrdName2.HeaderText = "Product Name";
            this.ColumnPrdName2.Name = "ColumnPrdName2";
            this.ColumnPrdName2.ReadOnly = true;
            this.ColumnPrdName2.Resizable = DataGridViewTriState.False;
            this.ColPrdPack2.FillWeight = 49.75744f;
            this.ColPrdPack2.HeaderText = "Pack";
            this.ColPrdPack2.Name = "ColPrdPack2";
            this.ColPrdPack2.ReadOnly = true;
            this.ColPrdPack2.Resizable = DataGridViewTriState.False;
            this.ColumnPrdCode2.FillWeight = 97.19329f;
            this.ColumnPrdCode2.HeaderText = "Product.Code";
            this.ColumnPrdCode2.Name = "ColumnPrdCode2";
            this.ColumnPrdCode2.ReadOnly = true;
            this.ColumnPrdCode2.Resizable = DataGridViewTriState.False;
            this.ColumnPrdCode2.Visible = false;
            this.ColumnType2.DataPropertyName = "type";
            this.ColumnType2.FillWeight = 66.34325f;
            this.ColumnType2.HeaderText = "Type";
            this.ColumnType2.Name = "ColumnType2";
            this.ColumnType2.Resizable = DataGridViewTriState.False;
            this.ColumnSize2.FillWeight = 33.4598f;
            this.ColumnSize2.HeaderText = "Size";
            this.ColumnSize2.Name = "ColumnSize2";
            this.ColumnSize2.Resizable = DataGridViewTriState.False;
            this.ColumnMRP2.BackgroundStyle.BackColor = SystemColors.Window;
            this.ColumnMRP2.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnMRP2.BackgroundStyle.CornerType = eCornerType.Square;
            this.ColumnMRP2.BackgroundStyle.TextColor = SystemColors.ControlText;
            style5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ColumnMRP2.DefaultCellStyle = style5;
            this.ColumnMRP2.FillWeight = 49.75744f;
            this.ColumnMRP2.HeaderText = "MRP";
            this.ColumnMRP2.Increment = 1.0;
            this.ColumnMRP2.MaxValue = 1000000000.0;
            this.ColumnMRP2.MinValue = 0.0;
            this.ColumnMRP2.Name = "ColumnMRP2";
            this.ColumnMRP2.Resizable = DataGridViewTriState.False;
            this.ColumnMRP2.ShowUpDown = true;
            this.ColumnReRate2.BackgroundStyle.BackColor = SystemColors.Window;
            this.ColumnReRate2.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnReRate2.BackgroundStyle.CornerType = eCornerType.Square;
            this.ColumnReRate2.BackgroundStyle.TextColor = SystemColors.ControlText;
            style6.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ColumnReRate2.DefaultCellStyle = style6;
            this.ColumnReRate2.FillWeight = 55f;
            this.ColumnReRate2.HeaderText = "Sales.Rate";
            this.ColumnReRate2.Increment = 1.0;
            this.ColumnReRate2.MaxValue = 1000000000.0;
            this.ColumnReRate2.MinValue = 0.0;
            this.ColumnReRate2.Name = "ColumnReRate2";
            this.ColumnReRate2.Resizable = DataGridViewTriState.False;
            this.ColumnReRate2.ShowUpDown = true;
            this.ColumnQnty2.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnQnty2.BackgroundStyle.CornerType = eCornerType.Square;
            style7.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ColumnQnty2.DefaultCellStyle = style7;
            this.ColumnQnty2.DisplayFormat = "########.00000";
            this.ColumnQnty2.FillWeight = 49.75744f;
            this.ColumnQnty2.HeaderText = "Qnty";
            this.ColumnQnty2.Increment = 1.0;
            this.ColumnQnty2.MaxValue = 9999999.0;
            this.ColumnQnty2.MinValue = -9999999.0;
            this.ColumnQnty2.Name = "ColumnQnty2";
            this.ColumnQnty2.Resizable = DataGridViewTriState.False;
            this.ColumnQnty2.ShowUpDown = true;
            this.ColumnClStk2.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnClStk2.BackgroundStyle.CornerType = eCornerType.Square;
            style8.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ColumnClStk2.DefaultCellStyle = style8;
            this.ColumnClStk2.DisplayFormat = "########.00000";
            this.ColumnClStk2.FillWeight = 82.92902f;
            this.ColumnClStk2.HeaderText = "ClStk";
            this.ColumnClStk2.Increment = 1.0;
            this.ColumnClStk2.MaxValue = 1E+13;
            this.ColumnClStk2.MinValue = 0.0;
            this.ColumnClStk2.Name = "ColumnClStk2";
            this.ColumnClStk2.Resizable = DataGridViewTriState.True;
            this.ColumnClStk2.ShowUpDown = true;
            this.ColumnDiscp2.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColumnDiscp2.BackgroundStyle.BackColor = SystemColors.Window;
            this.ColumnDiscp2.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnDiscp2.BackgroundStyle.CornerType = eCornerType.Square;
            this.ColumnDiscp2.BackgroundStyle.TextColor = SystemColors.ControlText;
            style9.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ColumnDiscp2.DefaultCellStyle = style9;
            this.ColumnDiscp2.FillWeight = 50f;
            this.ColumnDiscp2.HeaderText = "Disc%";
            this.ColumnDiscp2.Increment = 1.0;
            this.ColumnDiscp2.MaxValue = 99.99;
            this.ColumnDiscp2.MinValue = -99.99;
            this.ColumnDiscp2.Name = "ColumnDiscp2";
            this.ColumnDiscp2.Resizable = DataGridViewTriState.True;
            this.ColumnDiscp2.ShowUpDown = true;
            this.ColumnDiscp2.Visible = false;
            this.ColumnDiscp2.Width = 50;
            this.ColumnNB2.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnNB2.BackgroundStyle.CornerType = eCornerType.Square;
            style10.Alignment = DataGridViewContentAlignment.MiddleRight;
            style10.Format = "N0";
            style10.NullValue = "0";
            this.ColumnNB2.DefaultCellStyle = style10;
            this.ColumnNB2.FillWeight = 42.78726f;
            this.ColumnNB2.HeaderText = "No.BarCd";
            this.ColumnNB2.Name = "ColumnNB2";
            this.ColumnNB2.Resizable = DataGridViewTriState.True;
            this.ColumnNB2.Visible = false;
            this.ColumnMark2.FillWeight = 42.78726f;
            this.ColumnMark2.HeaderText = "Mark";
            this.ColumnMark2.Name = "ColumnMark2";
            this.ColumnMark2.Visible = false;
            this.ColumnSysno2.FillWeight = 5f;
            this.ColumnSysno2.HeaderText = "sysno";
            this.ColumnSysno2.Name = "ColumnSysno2";
            this.ColumnSysno2.ReadOnly = true;
            this.ColumnSysno2.Visible = false;
            this.ColumnId2.FillWeight = 5f;
            this.ColumnId2.HeaderText = "id";
            this.ColumnId2.Name = "ColumnId2";
            this.ColumnId2.ReadOnly = true;
            this.ColumnId2.Visible = false;
            this.ColumnTaxid2.FillWeight = 5f;
            this.ColumnTaxid2.HeaderText = "TaxId";
            this.ColumnTaxid2.Name = "ColumnTaxid2";
            this.ColumnTaxid2.Visible = false;
            this.ColPSys2.FillWeight = 5f;
            this.ColPSys2.HeaderText = "PSys";
            this.ColPSys2.Name = "ColPSys2";
            this.ColPSys2.Visible = false;
            this.ColumnSysprd2.FillWeight = 5f;
            this.ColumnSysprd2.HeaderText = "Sysprd";
            this.ColumnSysprd2.Name = "ColumnSysprd2";
            this.ColumnSysprd2.ReadOnly = true;
            this.ColumnSysprd2.Visible = false;
            this.ColumnBatchId2.FillWeight = 5f;
            this.ColumnBatchId2.HeaderText = "Batchid";
            this.ColumnBatchId2.Name = "ColumnBatchId2";
            this.ColumnBatchId2.ReadOnly = true;
            this.ColumnBatchId2.Visible = false;
            this.ColumnPRate2.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnPRate2.BackgroundStyle.CornerType = eCornerType.Square;
            this.ColumnPRate2.FillWeight = 5f;
            this.ColumnPRate2.HeaderText = "PRate";
            this.ColumnPRate2.Name = "ColumnPRate2";
            this.ColumnPRate2.Visible = false;
            this.ColumnStkRate2.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnStkRate2.BackgroundStyle.CornerType = eCornerType.Square;
            this.ColumnStkRate2.FillWeight = 5f;
            this.ColumnStkRate2.HeaderText = "StkRate";
            this.ColumnStkRate2.Name = "ColumnStkRate2";
            this.ColumnStkRate2.Visible = false;
            this.DGV_VPRD.AllowUserToAddRows = false;
            this.DGV_VPRD.AllowUserToDeleteRows = false;
            this.DGV_VPRD.AllowUserToResizeRows = false;
            this.DGV_VPRD.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_VPRD.BackgroundColor = SystemColors.GradientInactiveCaption;
            this.DGV_VPRD.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            style11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style11.BackColor = SystemColors.Window;
            style11.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style11.ForeColor = SystemColors.ControlText;
            style11.SelectionBackColor = SystemColors.Highlight;
            style11.SelectionForeColor = SystemColors.ControlText;
            style11.WrapMode = DataGridViewTriState.False;
            this.DGV_VPRD.DefaultCellStyle = style11;
            this.DGV_VPRD.Dock = DockStyle.Fill;
            this.DGV_VPRD.GridColor = Color.FromArgb(0xd0, 0xd7, 0xe5);
            this.DGV_VPRD.Location = new Point(0, 0);
            this.DGV_VPRD.Name = "DGV_VPRD";
            this.DGV_VPRD.ReadOnly = true;
            this.DGV_VPRD.RowHeadersVisible = false;
            this.DGV_VPRD.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DGV_VPRD.Size = new Size(0x343, 0x1a7);
            this.DGV_VPRD.TabIndex = 0x6b;
            this.DGV_VPRD.Visible = false;
            this.panelEx2.CanvasColor = SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.labelX29);
            this.panelEx2.Controls.Add(this.cmbCategory);
            this.panelEx2.Controls.Add(this.Dt_InputC);
            this.panelEx2.Controls.Add(this.DgvBarCD);
            this.panelEx2.Controls.Add(this.txtBarCD);
            this.panelEx2.Controls.Add(this.labelX6);
            this.panelEx2.Controls.Add(this.btnAddToCat);
            this.panelEx2.Controls.Add(this.btnSavePr);
            this.panelEx2.Controls.Add(this.btnCancel1);
            this.panelEx2.Dock = DockStyle.Top;
            this.panelEx2.Location = new Point(1, 1);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new Size(0x343, 0x15);
            this.panelEx2.Style.Alignment = StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 0;
            this.labelX29.BackgroundStyle.Class = "";
            this.labelX29.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX29.Dock = DockStyle.Right;
            this.labelX29.Font = new Font("Arial", 9.75f, FontStyle.Bold);
            this.labelX29.Location = new Point(0x171, 0);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new Size(0x45, 0x15);
            this.labelX29.TabIndex = 0xdb;
            this.labelX29.Text = "Salesman :";
            this.labelX29.TextAlignment = StringAlignment.Far;
            this.cmbCategory.DisplayMember = "Text";
            this.cmbCategory.Dock = DockStyle.Right;
            this.cmbCategory.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.ItemHeight = 14;
            this.cmbCategory.Location = new Point(0x1b6, 0);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new Size(0x6d, 20);
            this.cmbCategory.Style = eDotNetBarStyle.Office2007;
            this.cmbCategory.TabIndex = 0xda;
            this.cmbCategory.WatermarkBehavior = eWatermarkBehavior.HideNonEmpty;
            this.cmbCategory.WatermarkText = "Salesman Name";
            this.Dt_InputC.BackgroundStyle.Class = "DateTimeInputBackground";
            this.Dt_InputC.BackgroundStyle.CornerType = eCornerType.Square;
            this.Dt_InputC.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.Dt_InputC.ButtonDropDown.Visible = true;
            this.Dt_InputC.CustomFormat = "dd/MM/yyyy";
            this.Dt_InputC.Dock = DockStyle.Left;
            this.Dt_InputC.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Dt_InputC.Format = eDateTimePickerFormat.Short;
            this.Dt_InputC.Location = new Point(0xe7, 0);
            this.Dt_InputC.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.Dt_InputC.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.Dt_InputC.MonthCalendar.BackgroundStyle.Class = "";
            this.Dt_InputC.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.Dt_InputC.MonthCalendar.ClearButtonVisible = true;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.Dt_InputC.MonthCalendar.DisplayMonth = new DateTime(0x7da, 9, 1, 0, 0, 0, 0);
            this.Dt_InputC.MonthCalendar.FirstDayOfWeek = DayOfWeek.Monday;
            this.Dt_InputC.MonthCalendar.MarkedDates = new DateTime[0];
            this.Dt_InputC.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.Dt_InputC.MonthCalendar.TodayButtonVisible = true;
            this.Dt_InputC.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.Dt_InputC.Name = "Dt_InputC";
            this.Dt_InputC.Size = new Size(20, 0x15);
            this.Dt_InputC.Style = eDotNetBarStyle.Office2007;
            this.Dt_InputC.TabIndex = 0xd7;
            this.Dt_InputC.Visible = false;
            this.DgvBarCD.AllowUserToAddRows = false;
            this.DgvBarCD.AllowUserToResizeRows = false;
            this.DgvBarCD.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvBarCD.BackgroundColor = SystemColors.GradientInactiveCaption;
            this.DgvBarCD.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            style12.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style12.BackColor = SystemColors.Window;
            style12.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style12.ForeColor = SystemColors.ControlText;
            style12.SelectionBackColor = SystemColors.Highlight;
            style12.SelectionForeColor = SystemColors.ControlText;
            style12.WrapMode = DataGridViewTriState.False;
            this.DgvBarCD.DefaultCellStyle = style12;
            this.DgvBarCD.Dock = DockStyle.Left;
            this.DgvBarCD.GridColor = Color.FromArgb(0xd0, 0xd7, 0xe5);
            this.DgvBarCD.Location = new Point(0xba, 0);
            this.DgvBarCD.Name = "DgvBarCD";
            this.DgvBarCD.Size = new Size(0x2d, 0x15);
            this.DgvBarCD.TabIndex = 90;
            this.DgvBarCD.Visible = false;
            this.DgvBarCD.KeyPress += new KeyPressEventHandler(this.DgvBarCD_KeyPress);
            this.txtBarCD.Border.BorderBottom = eStyleBorderType.Solid;
            this.txtBarCD.Border.BorderBottomColor = SystemColors.ActiveBorder;
            this.txtBarCD.Border.BorderBottomWidth = 2;
            this.txtBarCD.Border.BorderLeft = eStyleBorderType.Solid;
            this.txtBarCD.Border.BorderLeftColor = SystemColors.ActiveBorder;
            this.txtBarCD.Border.BorderLeftWidth = 2;
            this.txtBarCD.Border.BorderRightWidth = 1;
            this.txtBarCD.Border.BorderTop = eStyleBorderType.Solid;
            this.txtBarCD.Border.BorderTopColor = SystemColors.ControlLightLight;
            this.txtBarCD.Border.BorderTopWidth = 1;
            this.txtBarCD.Border.Class = "TextBoxBorder";
            this.txtBarCD.Border.CornerType = eCornerType.Square;
            this.txtBarCD.ButtonCustom2.Shortcut = eShortcut.AltF4;
            this.txtBarCD.ButtonCustom2.Text = "X";
            this.txtBarCD.CharacterCasing = CharacterCasing.Upper;
            this.txtBarCD.Dock = DockStyle.Left;
            this.txtBarCD.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtBarCD.Location = new Point(0x3f, 0);
            this.txtBarCD.Name = "txtBarCD";
            this.txtBarCD.Size = new Size(0x7b, 0x17);
            this.txtBarCD.TabIndex = 9;
            this.txtBarCD.WatermarkBehavior = eWatermarkBehavior.HideNonEmpty;
            this.txtBarCD.TextChanged += new EventHandler(this.txtBarCD_TextChanged);
            this.txtBarCD.KeyDown += new KeyEventHandler(this.txtBarCD_KeyDown);
            this.txtBarCD.KeyPress += new KeyPressEventHandler(this.txtBarCD_KeyPress);
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX6.Dock = DockStyle.Left;
            this.labelX6.Font = new Font("Arial", 9f, FontStyle.Bold);
            this.labelX6.Location = new Point(0, 0);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new Size(0x3f, 0x15);
            this.labelX6.TabIndex = 0x58;
            this.labelX6.Text = "Bar Code : ";
            this.btnAddToCat.AccessibleRole = AccessibleRole.PushButton;
            this.btnAddToCat.CallBasePaintBackground = true;
            this.btnAddToCat.ColorTable = eButtonColor.Magenta;
            this.btnAddToCat.Dock = DockStyle.Right;
            this.btnAddToCat.Font = new Font("Arial", 9.75f, FontStyle.Bold);
            this.btnAddToCat.Location = new Point(0x223, 0);
            this.btnAddToCat.Name = "btnAddToCat";
            this.btnAddToCat.Size = new Size(0x77, 0x15);
            this.btnAddToCat.Style = eDotNetBarStyle.Office2000;
            this.btnAddToCat.TabIndex = 0xdc;
            this.btnAddToCat.Text = "Add To Salesman ";
            this.btnAddToCat.Click += new EventHandler(this.btnAddToCat_Click);
            this.btnAddToCat.DoubleClick += new EventHandler(this.btnAddToCat_DoubleClick);
            this.btnSavePr.AccessibleRole = AccessibleRole.PushButton;
            this.btnSavePr.CallBasePaintBackground = true;
            this.btnSavePr.ColorTable = eButtonColor.Magenta;
            this.btnSavePr.Dock = DockStyle.Right;
            this.btnSavePr.Font = new Font("Arial", 9.75f, FontStyle.Bold);
            this.btnSavePr.Location = new Point(0x29a, 0);
            this.btnSavePr.Name = "btnSavePr";
            this.btnSavePr.Size = new Size(0x5e, 0x15);
            this.btnSavePr.Style = eDotNetBarStyle.Office2000;
            this.btnSavePr.TabIndex = 0x5e;
            this.btnSavePr.Text = "&Add Stock ";
            this.btnSavePr.Click += new EventHandler(this.btnSavePr_Click);
            this.btnCancel1.AccessibleRole = AccessibleRole.PushButton;
            this.btnCancel1.AutoCheckOnClick = true;
            this.btnCancel1.CallBasePaintBackground = true;
            this.btnCancel1.ColorTable = eButtonColor.Magenta;
            this.btnCancel1.Dock = DockStyle.Right;
            this.btnCancel1.Font = new Font("Arial", 9.75f, FontStyle.Bold);
            this.btnCancel1.Location = new Point(0x2f8, 0);
            this.btnCancel1.Name = "btnCancel1";
            this.btnCancel1.Size = new Size(0x4b, 0x15);
            this.btnCancel1.Style = eDotNetBarStyle.Office2000;
            this.btnCancel1.TabIndex = 0x5f;
            this.btnCancel1.Text = "&Cancel";
            this.btnCancel1.Click += new EventHandler(this.btnCancel1_Click);
            this.PanelEnd.CanvasColor = SystemColors.Control;
            this.PanelEnd.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.PanelEnd.Controls.Add(this.lblMsg);
            this.PanelEnd.Controls.Add(this.btnFind);
            this.PanelEnd.Controls.Add(this.btnBack);
            this.PanelEnd.Dock = DockStyle.Bottom;
            this.PanelEnd.Location = new Point(0, 0x1aa);
            this.PanelEnd.Name = "PanelEnd";
            this.PanelEnd.Size = new Size(0x345, 20);
            this.PanelEnd.Style.Alignment = StringAlignment.Center;
            this.PanelEnd.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.PanelEnd.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.PanelEnd.Style.Border = eBorderType.SingleLine;
            this.PanelEnd.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.PanelEnd.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.PanelEnd.Style.GradientAngle = 90;
            this.PanelEnd.TabIndex = 5;
            this.lblMsg.BackgroundStyle.Class = "";
            this.lblMsg.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblMsg.Dock = DockStyle.Fill;
            this.lblMsg.Location = new Point(150, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new Size(0x2af, 20);
            this.lblMsg.TabIndex = 0x272a;
            this.btnFind.AccessibleRole = AccessibleRole.PushButton;
            this.btnFind.CallBasePaintBackground = true;
            this.btnFind.ColorTable = eButtonColor.Magenta;
            this.btnFind.Dock = DockStyle.Left;
            this.btnFind.Font = new Font("Arial", 9.75f, FontStyle.Bold);
            this.btnFind.Location = new Point(0x4b, 0);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new Size(0x4b, 20);
            this.btnFind.Style = eDotNetBarStyle.Office2000;
            this.btnFind.TabIndex = 0x272d;
            this.btnFind.Text = "&Find";
            this.btnFind.Click += new EventHandler(this.btnFind_Click);
            this.btnBack.AccessibleRole = AccessibleRole.PushButton;
            this.btnBack.CallBasePaintBackground = true;
            this.btnBack.ColorTable = eButtonColor.Magenta;
            this.btnBack.Dock = DockStyle.Left;
            this.btnBack.Font = new Font("Arial", 9.75f, FontStyle.Bold);
            this.btnBack.Location = new Point(0, 0);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new Size(0x4b, 20);
            this.btnBack.Style = eDotNetBarStyle.Office2000;
            this.btnBack.TabIndex = 0x2729;
            this.btnBack.Text = "&Back";
            this.btnBack.Visible = false;
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x345, 0x1be);
            base.Controls.Add(this.PanelEnd);
            base.Controls.Add(this.tabControlPanel4);
            base.KeyPreview = true;
            base.Name = "StkAdBarCdSman";
            this.Text = "Salesman Stock Adjustment";
            base.Load += new EventHandler(this.StkAdBarCd_Load);
            base.KeyDown += new KeyEventHandler(this.StkAdBarCd_KeyDown);
            this.tabControlPanel4.ResumeLayout(false);
            this.PaneMiddle.ResumeLayout(false);
            this.PanelFind.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            ((ISupportInitialize) this.DGV_Find).EndInit();
            ((ISupportInitialize) this.dateTimeInput1).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            ((ISupportInitialize) this.MskTDt).EndInit();
            ((ISupportInitialize) this.MskFDt).EndInit();
            ((ISupportInitialize) this.DGV_InvTrn).EndInit();
            ((ISupportInitialize) this.DGV_VPRD).EndInit();
            this.panelEx2.ResumeLayout(false);
            ((ISupportInitialize) this.Dt_InputC).EndInit();
            ((ISupportInitialize) this.DgvBarCD).EndInit();
            this.PanelEnd.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Writes the staged grid as one voucher. The first row with a nonzero quantity creates the
        /// invmaster row, and each such row then adds an invtran line bound to it. Rows with
        /// quantity 0 are skipped entirely. Every line carries the save date from Dt_InputC, the
        /// current user and branch, and the selected salesman.
        /// </summary>
        private void InsData()
        {
            string str2 = GlobalClass.YYYY_MM_DD(this.Dt_InputC);
            int Index = this.DGV_InvTrn.Rows.Count;
            if (this.DGV_InvTrn.Rows.Count > 0)
            {
                SqlCommand command = new SqlCommand();
                command.Connection = GlobalClassSqlSev.Sqlcon;
                this.locIdeGlobal = "";
                DataSet set = new DataSet();
                // Counts the rows with positive quantity and serves as the line slno. A negative
                // row does not advance the count and reuses the last value: quantities 3, -1, 2
                // get slno 1, 1, 2, and a leading negative row gets 0.
                int num2 = 0;
                int num3 = 0;
                if (this.cmbCategory.Items.Count > 0)
                {
                    // Salesman id from the combo's Slmid value; 0 when the list is empty.
                    num3 = Convert.ToInt32(this.cmbCategory.SelectedValue);
                }
                for (int i = 0; i < this.DGV_InvTrn.Rows.Count; i++)
                {
                    string str4 = "";
                    if (this.DGV_InvTrn.Rows[i].Cells["ColumnSize2"].Value != null)
                    {
                        str4 = GlobalClass.ReplaceText(this.DGV_InvTrn.Rows[i].Cells["ColumnSize2"].Value.ToString());
                    }
                    int num5 = 0;
                    if (this.DGV_InvTrn.Rows[i].Cells["ColumnNB2"].Value != null)
                    {
                        num5 = Convert.ToInt32(this.DGV_InvTrn.Rows[i].Cells["ColumnNB2"].Value.ToString());
                    }
                    string str5 = "";
                    if (this.DGV_InvTrn.Rows[i].Cells["ColumnMark2"].Value != null)
                    {
                        str5 = GlobalClass.ReplaceText(this.DGV_InvTrn.Rows[i].Cells["ColumnMark2"].Value.ToString());
                    }
                    string str6 = "";
                    if (this.DGV_InvTrn.Rows[i].Cells["ColumnSysno2"].Value != null)
                    {
                        str6 = this.DGV_InvTrn.Rows[i].Cells["ColumnSysno2"].Value.ToString();
                    }
                    string str7 = "";
                    if (this.DGV_InvTrn.Rows[i].Cells["ColumnId2"].Value != null)
                    {
                        str7 = this.DGV_InvTrn.Rows[i].Cells["ColumnId2"].Value.ToString();
                    }
                    string str8 = "";
                    if (this.DGV_InvTrn.Rows[i].Cells["ColumnType2"].Value != null)
                    {
                        str8 = GlobalClass.ReplaceText(this.DGV_InvTrn.Rows[i].Cells["ColumnType2"].Value.ToString());
                    }
                    decimal num6 = new decimal(0);
                    if (Convert.ToDouble(this.DGV_InvTrn.Rows[i].Cells["ColumnMRP2"].Value) != 0.0)
                    {
                        num6 = Convert.ToDecimal(this.DGV_InvTrn.Rows[i].Cells["ColumnMRP2"].Value);
                    }
                    decimal num7 = new decimal(0);
                    if (Convert.ToDouble(this.DGV_InvTrn.Rows[i].Cells["ColumnReRate2"].Value) != 0.0)
                    {
                        num7 = Convert.ToDecimal(this.DGV_InvTrn.Rows[i].Cells["ColumnReRate2"].Value);
                    }
                    decimal num8 = new decimal(0);
                    if (Convert.ToDouble(this.DGV_InvTrn.Rows[i].Cells["ColumnPRate2"].Value) != 0.0)
                    {
                        num8 = Convert.ToDecimal(this.DGV_InvTrn.Rows[i].Cells["ColumnPRate2"].Value);
                    }
                    decimal num9 = new decimal(0);
                    if (Convert.ToDouble(this.DGV_InvTrn.Rows[i].Cells["ColumnStkRate2"].Value) != 0.0)
                    {
                        num9 = Convert.ToDecimal(this.DGV_InvTrn.Rows[i].Cells["ColumnStkRate2"].Value);
                    }
                    // DisplayTrans and DisplayMaxBatch leave the hidden TaxId and PSys cells null,
                    // so rows added by them are written with taxid and fn_sysid 0.
                    int num10 = 0;
                    if (this.DGV_InvTrn.Rows[i].Cells["ColumnTaxid2"].Value != null)
                    {
                        num10 = Convert.ToInt32(this.DGV_InvTrn.Rows[i].Cells["ColumnTaxid2"].Value);
                    }
                    int num11 = 0;
                    if (this.DGV_InvTrn.Rows[i].Cells["ColPSys2"].Value != null)
                    {
                        num11 = Convert.ToInt32(this.DGV_InvTrn.Rows[i].Cells["ColPSys2"].Value);
                    }
                    int num12 = 0;
                    if (this.DGV_InvTrn.Rows[i].Cells["ColumnSysprd2"].Value != null)
                    {
                        num12 = Convert.ToInt32(this.DGV_InvTrn.Rows[i].Cells["ColumnSysprd2"].Value);
                    }
                    string str9 = "";
                    if (this.DGV_InvTrn.Rows[i].Cells["ColumnBatchId2"].Value != null)
                    {
                        str9 = this.DGV_InvTrn.Rows[i].Cells["ColumnBatchId2"].Value.ToString();
                    }
                    decimal num13 = new decimal(0);
                    if (this.DGV_InvTrn.Rows[i].Cells["ColumnDiscp2"].Value != null)
                    {
                        num13 = Convert.ToDecimal(this.DGV_InvTrn.Rows[i].Cells["ColumnDiscp2"].Value);
                    }
                    decimal num14 = new decimal(0);
                    if (this.DGV_InvTrn.Rows[i].Cells["ColumnQnty2"].Value != null)
                    {
                        num14 = Convert.ToDecimal(this.DGV_InvTrn.Rows[i].Cells["ColumnQnty2"].Value);
                    }
                    decimal num15 = new decimal(0);
                    if (this.DGV_InvTrn.Rows[i].Cells["ColumnClStk2"].Value != null)
                    {
                        num15 = Convert.ToDecimal(this.DGV_InvTrn.Rows[i].Cells["ColumnClStk2"].Value);
                    }
                    if (num14 > new decimal(0))
                    {
                        num2++;
                    }
                    if (num14 != new decimal(0))
                    {
                        string str10;
                        // The master row is created only once per save. locIdeGlobal holds its id
                        // until the next save clears it, so every later row of this save is
                        // attached to that same voucher.
                        if (this.locIdeGlobal == "")
                        {
                            str10 = "invdt,rcvdt,chdt,orderdt,usrdt,sys,invno,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,invamt,crid,crnote,cramt,drid,dramt,acyear,discper,pydis,site,Usrid,brnid";
                            string text3 = "@invdt,@invdt,@invdt,getdate(),@invdt,'','','0','0','13','','','','','','','','','0','0','0','0','0','0',@acyear,@discper,0,0,@Usrid,@brnid";
                            string[] strArray1 = new string[] { "insert into invmaster(", str10, ")values(", text3, ");select scope_identity() as LastId" };
                            SqlCommand masterCommand = new SqlCommand(string.Concat(strArray1), GlobalClassSqlSev.Sqlcon);
                            masterCommand.Parameters.AddWithValue("@invdt", str2);
                            masterCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                            // The master's discper takes the discount of the first nonzero row
                            // only.
                            masterCommand.Parameters.AddWithValue("@discper", num13);
                            masterCommand.Parameters.AddWithValue("@Usrid", GlobalClass.GlobalUserID);
                            masterCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                            // The insert is followed by select scope_identity() in the same batch,
                            // so the adapter returns the new identity as LastId in the first table
                            // of set.
                            new SqlDataAdapter(masterCommand).Fill(set);
                            this.locIdeGlobal = set.Tables[0].Rows[0].ItemArray[set.Tables[0].Columns.IndexOf("LastId")].ToString();
                        }
                        string str11 = "chldt,usrdt,sysno,batchid,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,othtax,Usrid,brnid,slno,expmnth,remarks,sqper,unitid,slmid";
                        // Each line is written with stype '10' and unitid '1'. free and the other
                        // amount columns but the rates are fixed at '0'. slmid ties the line to the
                        // salesman chosen in cmbCategory, or 0 when the list is empty.
                        string text4 = "@chldt,@chldt,@sysno,@batchid,@batchno,@qty,'0',@retrate,@prate,@stkrate,'0',@mrp,@disper,'0','0','0','10',@taxid,@fn_sysid,'0',@Usrid,@brnid,@slno,@expmnth,@remarks,'0','1',@slmid";
                        // Line inserts reuse the outer command, so its parameters are cleared each
                        // time; the master insert uses a command of its own.
                        SqlCommand command2 = command;
                        string[] strArray2 = new string[] { "insert into invtran(", str11, ")values(", text4, ");" };
                        command2.CommandText = string.Concat(strArray2);
                        command2.Parameters.Clear();
                        command2.Parameters.AddWithValue("@chldt", str2);
                        command2.Parameters.AddWithValue("@sysno", this.locIdeGlobal);
                        command2.Parameters.AddWithValue("@batchid", str9);
                        command2.Parameters.AddWithValue("@batchno", str8);
                        // qty is written with its sign, so a negative grid quantity is stored as a
                        // negative line.
                        command2.Parameters.AddWithValue("@qty", num14);
                        command2.Parameters.AddWithValue("@retrate", num7);
                        command2.Parameters.AddWithValue("@prate", num8);
                        command2.Parameters.AddWithValue("@stkrate", num9);
                        command2.Parameters.AddWithValue("@mrp", num6);
                        command2.Parameters.AddWithValue("@disper", num13);
                        command2.Parameters.AddWithValue("@taxid", num10);
                        command2.Parameters.AddWithValue("@fn_sysid", num11);
                        command2.Parameters.AddWithValue("@Usrid", GlobalClass.GlobalUserID);
                        command2.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        command2.Parameters.AddWithValue("@slno", num2);
                        command2.Parameters.AddWithValue("@expmnth", str4);
                        command2.Parameters.AddWithValue("@remarks", str5);
                        command2.Parameters.AddWithValue("@slmid", num3);
                        command.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// The custom buttons on both date inputs rerun the Find query, so changing a date and
        /// pressing its button refreshes the list.
        /// </summary>
        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            this.ShowBarcode();
        }

        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            this.ShowBarcode();
        }

        /// <summary>
        /// Saves only when the grid has rows, then empties the grid; clearing BarcodePrint is left
        /// to the caller.
        /// </summary>
        private void SaveData()
        {
            int globalBrID = GlobalClass.GlobalBrID;
            this.DGV_InvTrn.AllowUserToAddRows = false;
            if (this.DGV_InvTrn.Rows.Count > 0)
            {
                this.InsData();
                this.DGV_InvTrn.Rows.Clear();
            }
        }

        /// <summary>
        /// Switches from the entry strip to the Find panel, binds the result of AdjBarcode and
        /// reports its row count in lblMsg.
        /// </summary>
        private void ShowBarcode()
        {
            this.panelEx2.Visible = false;
            this.PanelFind.Visible = true;
            DataTable table = new DataTable();
            table = this.AdjBarcode();
            this.DGV_Find.DataSource = table;
            this.lblMsg.Text = "Total Row(s) : " + this.DGV_Find.Rows.Count.ToString();
        }

        /// <summary>
        /// Escape closes the Find panel and restores the entry strip. If the ledger is showing, it
        /// also swaps back to the entry grid. Because KeyPreview is set, this fires whichever
        /// control has focus.
        /// </summary>
        private void StkAdBarCd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.PanelFind.Visible = false;
                this.panelEx2.Visible = true;
                if (this.DGV_VPRD.Visible)
                {
                    this.DGV_VPRD.Visible = false;
                    this.DGV_InvTrn.Visible = true;
                }
            }
        }

        /// <summary>
        /// Prepares the form. It opens the shared connection used by the queries and colours the
        /// grids from saved settings, defaulting to 139, 181, 214. It sets the save date to today
        /// and both Find dates to now, then loads the salesmen and, unless Comptype is
        /// GarmentOnline, the product table the barcode box searches.
        /// </summary>
        private void StkAdBarCd_Load(object sender, EventArgs e)
        {
            GlobalClassSqlSev.OpenSqlCon();
            this.DGV_InvTrn.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.DgvBarCD.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            // Today's date, built as day/month/year without zero padding, is passed through
            // GlobalClass.d2ddDate and parsed with GlobalClass.Formats in the invariant culture.
            string str = DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year;
            this.Dt_InputC.Value = DateTime.ParseExact(GlobalClass.d2ddDate(str), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            this.gbstr = "";
            this.txtBarCD.Text = "";
            this.str = new string[0x270f];
            this.str1 = new string[0x270f];
            this.MskFDt.Value = DateTime.Now;
            this.MskTDt.Value = DateTime.Now;
            this.AddCategory();
            // With Comptype GarmentOnline, GlobalDataTable.ProductSale is not reloaded here, and
            // whatever it already holds is what gets searched.
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
            {
                // This load has no branch filter; txtBarCD_KeyPress adds the brnid condition when
                // it filters.
                string selectCommandText = "select prdname,saldis,Hsncode,batchno,unqbarcd,barcode,prdbarcd,batchid,sysprd,brnid,acyear,mfgid,stkgrpid,batchno,ssysid,staxid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(clstk," + GlobalClass.QntyDecPp.Length + ") as clstk,round(stkrate,2) as stkrate,round(transrate,2) as transrate,round(rate1,2) as rate1,round(rate2,2) as rate2,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,box,unitid,h1,form6 from vprdpos where acyear='" + GlobalClass.GlobalAcYear + "'";
                SqlDataAdapter adapter = new SqlDataAdapter(selectCommandText, GlobalClassSqlSev.Sqlcon);
                GlobalDataTable.ProductSale = new DataTable();
                adapter.Fill(GlobalDataTable.ProductSale);
            }
        }

        /// <summary>
        /// Reads every invmaster row of the branch and calls UploadData only when there is at least
        /// one.
        /// </summary>
        private void SyncData()
        {
            if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            string selectCommandText = "select * from invmaster where brnid='" + GlobalClass.GlobalBrID + "'";
            DataTable dataTable = new DataTable();
            new SqlDataAdapter(selectCommandText, GlobalClassSqlSev.Sqlcon).Fill(dataTable);
            if (dataTable.Rows.Count > 0)
            {
                this.UploadData();
            }
        }

        /// <summary>
        /// Moves the highlight in the suggestion list and copies that row's barcode into the box.
        /// Up and Down step one row, and PageUp and PageDown step ten, each clamped to the list.
        /// With 25 rows at index 20, PageDown lands on 24; at index 4, PageUp lands on 0. Nothing
        /// happens while the list is empty.
        /// </summary>
        private void txtBarCD_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.DgvBarCD.Rows.Count == 0)
            {
                return;
            }
            if (e.KeyCode == Keys.Up)
            {
                if (this.SelRowIndex != 0)
                {
                    this.SelRowIndex--;
                }
                else
                {
                    this.SelRowIndex = 0;
                }
                this.DgvBarCD.Rows[this.SelRowIndex].Cells["prdname"].Selected = true;
                this.DgvBarCD.CurrentCell = this.DgvBarCD.Rows[this.SelRowIndex].Cells["prdname"];
                this.txtBarCD.Text = this.DgvBarCD.Rows[this.SelRowIndex].Cells["barcode"].Value.ToString();
                this.GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (this.SelRowIndex != (this.DgvBarCD.Rows.Count - 1))
                {
                    this.SelRowIndex++;
                }
                else
                {
                    this.SelRowIndex = this.DgvBarCD.Rows.Count - 1;
                }
                this.DgvBarCD.Rows[this.SelRowIndex].Cells["prdname"].Selected = true;
                this.DgvBarCD.CurrentCell = this.DgvBarCD.Rows[this.SelRowIndex].Cells["prdname"];
                this.txtBarCD.Text = this.DgvBarCD.Rows[this.SelRowIndex].Cells["barcode"].Value.ToString();
                this.GlobStr = "";
            }
            else if (e.KeyCode == Keys.Prior)
            {
                if (this.SelRowIndex > 9)
                {
                    this.SelRowIndex -= 10;
                }
                else
                {
                    this.SelRowIndex = 0;
                }
                this.DgvBarCD.Rows[this.SelRowIndex].Cells["prdname"].Selected = true;
                this.DgvBarCD.CurrentCell = this.DgvBarCD.Rows[this.SelRowIndex].Cells["prdname"];
                this.txtBarCD.Text = this.DgvBarCD.Rows[this.SelRowIndex].Cells["barcode"].Value.ToString();
                this.GlobStr = "";
            }
            else if (e.KeyCode == Keys.Next)
            {
                this.SelRowIndex += 10;
                if (this.SelRowIndex >= this.DgvBarCD.Rows.Count)
                {
                    this.SelRowIndex = this.DgvBarCD.Rows.Count - 1;
                }
                this.DgvBarCD.Rows[this.SelRowIndex].Cells["prdname"].Selected = true;
                this.DgvBarCD.CurrentCell = this.DgvBarCD.Rows[this.SelRowIndex].Cells["prdname"];
                this.txtBarCD.Text = this.DgvBarCD.Rows[this.SelRowIndex].Cells["barcode"].Value.ToString();
                this.GlobStr = "";
            }
        }

        /// <summary>
        /// Autocompletes the barcode box from GlobalDataTable.ProductSale. Each typed key is added
        /// to gbstr and the key event is swallowed. The box then shows the first barcode that
        /// starts with gbstr, with the untyped tail selected so the next key overwrites it. A key
        /// that leaves no match is dropped from gbstr, and Enter is passed to DgvBarCD_KeyPress for
        /// the lookup.
        /// </summary>
        private void txtBarCD_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r')
            {
                this.gbstr = this.gbstr + e.KeyChar.ToString();
                if (e.KeyChar == '\b')
                {
                    // Backspace was appended as a character, so two characters are removed: the
                    // backspace and the one before it. "AB" becomes "AB\b" and then "A"; on an
                    // empty prefix the result stays empty.
                    this.gbstr = this.gbstr.Substring(0, Math.Max(this.gbstr.Length - 2, 0));
                }
                DataView view = new DataView(GlobalDataTable.ProductSale);
                // The wildcard characters [, ], * and % in the prefix are wrapped in brackets and
                // single quotes are doubled, so they match literally in the LIKE filter; rows are
                // limited to the current branch.
                view.RowFilter = "Barcode like '" + System.Text.RegularExpressions.Regex.Replace(this.gbstr, @"[\[\]*%]", "[$0]").Replace("'", "''") + "%'  and brnid='" + GlobalClass.GlobalBrID + "'";
                if (view.Count == 0)
                {
                    this.gbstr = this.gbstr.Substring(0, Math.Max(this.gbstr.Length - 1, 0));
                }
                else
                {
                    this.SelRowIndex = 0;
                    this.DgvBarCD.DataSource = view;
                    // Suggestions bind to the filtered view, and the box shows the first match's
                    // barcode.
                    this.txtBarCD.Text = this.DgvBarCD.Rows[0].Cells["barcode"].Value.ToString();
                }
                e.Handled = true;
                // Places the caret after the typed prefix. With prefix "AB" and first match
                // "AB123", the 3 trailing characters are selected.
                this.txtBarCD.SelectionStart = this.gbstr.Length;
                if (this.txtBarCD.Text.Length > this.gbstr.Length)
                {
                    this.txtBarCD.SelectionLength = this.txtBarCD.Text.Length - this.gbstr.Length;
                }
                else
                {
                    this.txtBarCD.SelectionLength = this.gbstr.Length;
                }
            }
            if (e.KeyChar == '\r')
            {
                this.DgvBarCD_KeyPress(sender, e);
            }
        }

        /// <summary>
        /// GlobStr is reset whenever the box is emptied, as the arrow keys in txtBarCD_KeyDown also
        /// do.
        /// </summary>
        private void txtBarCD_TextChanged(object sender, EventArgs e)
        {
            if (this.txtBarCD.Text == "")
            {
                this.GlobStr = "";
            }
        }

        /// <summary>
        /// The search box's X button leaves the Find panel and shows the entry strip again.
        /// </summary>
        private void txtFind_ButtonCustom2Click(object sender, EventArgs e)
        {
            this.PanelFind.Visible = false;
            this.panelEx2.Visible = true;
        }

        private void UploadData()
        {
        }

        /// <summary>
        /// Hides the shared progress form before closing this one.
        /// </summary>
        private void ProgFrmClose()
        {
            this.prg1.Hide();
            base.Close();
        }

        private delegate void MyDelegate();
    }
}
