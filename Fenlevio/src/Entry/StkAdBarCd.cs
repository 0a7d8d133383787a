/*
 * Collects product batches into DGV_InvTrn, either one scan at a time or as a bulk list filtered
 * by minimum closing stock, and saves them as one invmaster header with one invtran line per
 * non-zero quantity row. The BarcodePrint table in QblDs shadows the grid row for row, keyed by
 * batchid, so scanning the same barcode again raises that row's quantity instead of adding a new
 * row. Barcode typing auto-completes against GlobalDataTable.ProductSale, which the Load handler
 * fills, and Enter then looks up the exact barcode in vprdpos. Double-clicking a grid row swaps in
 * a per-batch stock movement view with running balances. The Find panel lists saved entries of
 * vctype 13 between two dates. All queries share GlobalClassSqlSev.Sqlcon, which Load opens.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using Fenlevio.Datasets;
using System.Globalization;

namespace Fenlevio.Entry
{
    public partial class StkAdBarCd : Form
    {
        #region Data Field

        /// <summary>
        /// Container released by the Dispose override in the other part of this partial class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Supplies the BarcodePrint table, which mirrors the rows of DGV_InvTrn, and the VPrdDtl
        /// table passed to FindDataServerF in DisplayPrd.
        /// </summary>
        QblDatasets QblDs = new QblDatasets();
        string[] str = new string[9999];
        string[] str1 = new string[9999];
        string[] str2 = new string[100];
        /// <summary>
        /// Position of the row just appended to DGV_InvTrn. DisplayMaxBatch and DisplayTrans both
        /// set it before filling that row's cells.
        /// </summary>
        int index = 0;
        /// <summary>
        /// Row of DgvBarCD currently picked by the arrow and page keys. It is kept between 0 and
        /// the last row and reset to 0 whenever a new filter is applied.
        /// </summary>
        int SelRowIndex = 0;
        /// <summary>
        /// Cleared when the barcode box empties. txtclstk_KeyPress uses its length as the selection
        /// length.
        /// </summary>
        string GlobStr = "";
        string GlobalbatchID="";
        /// <summary>
        /// Prefix the user has actually typed. It differs from txtBarCD.Text, which holds the whole
        /// auto-completed barcode, and only this prefix drives the RowFilter.
        /// </summary>
        string gbstr = "";
        /// <summary>
        /// Identity of the invmaster header for the save in progress. InsData empties it at the
        /// start so each save creates its own header.
        /// </summary>
        string locIdeGlobal = "";
        DataTable dtBarcode = new DataTable();
        DataTable dtLPurchase = new DataTable();
        DataTable dtLog = new DataTable();
        private delegate void MyDelegate();

        /// <summary>
        /// Progress window that ProgFrmClose hides before closing the form.
        /// </summary>
        Progress prg1 = new Progress();

        /// <summary>
        /// Movement rows for the batch shown in DGV_VPRD. DisplayPrd replaces it on every call.
        /// </summary>
        DataTable stkPrdInvDt = new DataTable();

        #endregion
        public StkAdBarCd()
        {
            InitializeComponent();
        }

        private void StkAdBarCd_Load(object sender, EventArgs e)
        {
            // The shared connection is opened here, before the colour settings are read and before
            // the product query below runs on it.
            GlobalClassSqlSev.OpenSqlCon();  
            // Both grids take their background from the saved ColorR, ColorG and ColorB settings.
            // If a setting is absent the defaults 139, 181 and 214 apply, and a stored value that
            // is not an integer makes Convert.ToInt32 throw.
            DGV_InvTrn.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214"))); 
            DgvBarCD.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            // Builds the date as day/month/year with no zero padding. GlobalClass.d2ddDate reworks
            // it before ParseExact reads it with GlobalClass.Formats under the invariant culture.
            string DtSystem = System.DateTime.Now.Day + "/" + System.DateTime.Now.Month + "/" + System.DateTime.Now.Year;
            // Dt_InputC becomes the entry date that InsData writes to every header and line, so
            // saved entries carry the date of Load.
            Dt_InputC.Value = System.DateTime.ParseExact(GlobalClass.d2ddDate(DtSystem), GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            gbstr = "";
            txtBarCD.Text = "";
            // Fresh arrays and an empty typed prefix mean a reopened form starts with no
            // carried-over typing state.
            str = new string[9999];
            str1 = new string[9999];
            MskFDt.Value = System.DateTime.Now;
            MskTDt.Value = System.DateTime.Now;
            AddCategory();
            // ProductSale is reloaded only when the Comptype setting, which defaults to Retailer,
            // is not GarmentOnline. Quantity columns are rounded to as many places as
            // GlobalClass.QntyDecPp has characters, so a three-character value gives three
            // decimals.
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
            {
                SqlDataAdapter SqlDa = new SqlDataAdapter("select prdname,saldis,Hsncode,batchno,unqbarcd,barcode,prdbarcd,batchid,sysprd,brnid,acyear,mfgid,stkgrpid,batchno,ssysid,staxid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(clstk," + GlobalClass.QntyDecPp.Length + ") as clstk,round(stkrate,2) as stkrate,round(transrate,2) as transrate,round(rate1,2) as rate1,round(rate2,2) as rate2,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,box,unitid,h1,form6 from vprdpos where acyear='" + GlobalClass.GlobalAcYear + "'", GlobalClassSqlSev.Sqlcon);
                // A new table replaces the shared GlobalDataTable.ProductSale, so any other form
                // reading it sees this year's rows after this form loads.
                GlobalDataTable.ProductSale = new DataTable();
                SqlDa.Fill(GlobalDataTable.ProductSale);
            }
        }

        private void AddCategory()
        {
            // Loads only the current branch's categories into the shared
            // GlobalClass.DtPrdCategory. InsData reads the chosen pckid as godwnid and
            // btnAddToCat_Click writes it as catid.
            SqlDataAdapter sda = new SqlDataAdapter("select pckid, catname from prdcat where brnid='"+GlobalClass.GlobalBrID+"'", GlobalClassSqlSev.Sqlcon);
            GlobalClass.DtPrdCategory = new DataTable();
            sda.Fill(GlobalClass.DtPrdCategory);
            cmbCategory.DataSource = GlobalClass.DtPrdCategory;
            cmbCategory.DisplayMember = "catname";
            cmbCategory.ValueMember = "pckid";
        }

        private void txtBarCD_KeyDown(object sender, KeyEventArgs e)
        {
            // With no candidate rows every branch below would index an empty grid, so the key is
            // ignored.
            if (this.DgvBarCD.Rows.Count == 0)
            {
                return;
            }
            // Up and Down move by one row and PageUp and PageDown by ten, always clamped to the
            // grid. With 25 rows at index 20, PageDown gives 30, which clamps to 24; PageUp from 7
            // gives 0.
            if (e.KeyCode == Keys.Up)
            {
                if (SelRowIndex != 0)
                {
                    SelRowIndex -= 1;
                }
                else
                {
                    SelRowIndex = 0;
                }
                this.DgvBarCD.Rows[SelRowIndex].Cells["prdname"].Selected = true;
                this.DgvBarCD.CurrentCell = this.DgvBarCD.Rows[SelRowIndex].Cells["prdname"];
                // Choosing a row writes its full barcode into the box, so a following Enter looks
                // up that exact code.
                this.txtBarCD.Text = this.DgvBarCD.Rows[SelRowIndex].Cells["barcode"].Value.ToString();
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (SelRowIndex != this.DgvBarCD.Rows.Count - 1)
                {
                    SelRowIndex += 1;
                }
                else
                {
                    SelRowIndex = this.DgvBarCD.Rows.Count - 1;
                }
                this.DgvBarCD.Rows[SelRowIndex].Cells["prdname"].Selected = true;
                this.DgvBarCD.CurrentCell = this.DgvBarCD.Rows[SelRowIndex].Cells["prdname"];
                this.txtBarCD.Text = this.DgvBarCD.Rows[SelRowIndex].Cells["barcode"].Value.ToString();
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                // Going back ten rows is only possible from index 10 or higher; anything lower
                // lands on the first row.
                if (SelRowIndex > 9)
                {
                    SelRowIndex -= 10;
                }
                else
                { SelRowIndex = 0; }
                this.DgvBarCD.Rows[SelRowIndex].Cells["prdname"].Selected = true;
                this.DgvBarCD.CurrentCell = this.DgvBarCD.Rows[SelRowIndex].Cells["prdname"];
                this.txtBarCD.Text = this.DgvBarCD.Rows[SelRowIndex].Cells["barcode"].Value.ToString();
                GlobStr = "";                
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                // The step is added first and then clamped, so the index never points past the
                // last row.
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= this.DgvBarCD.Rows.Count)
                {
                    SelRowIndex = this.DgvBarCD.Rows.Count - 1;
                }
                this.DgvBarCD.Rows[SelRowIndex].Cells["prdname"].Selected = true;
                this.DgvBarCD.CurrentCell = this.DgvBarCD.Rows[SelRowIndex].Cells["prdname"];
                this.txtBarCD.Text = this.DgvBarCD.Rows[SelRowIndex].Cells["barcode"].Value.ToString();
                GlobStr = "";
            }
        }

        private void txtBarCD_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter skips the filtering and only triggers the exact lookup at the end of this
            // method. Every other key, including backspace, refines the typed prefix.
            if (e.KeyChar != 13) 
            {
                gbstr += e.KeyChar;
                // A backspace has just been appended as a character, so two characters are
                // removed: the backspace itself and the one before it. "AB" becomes "AB" plus
                // backspace and then "A". On an empty prefix Math.Max stops the length going below
                // zero.
                if (e.KeyChar == 8)
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));

                DataView DV = new DataView(GlobalDataTable.ProductSale);
                // Quotes are doubled and wildcards bracketed so typed text cannot break the RowFilter. The
                // filter reads GlobalDataTable.ProductSale, which the Load handler fills only when
                // the company type is not GarmentOnline.
                DV.RowFilter = "Barcode like '" + GlobalClass.EscapeFilterValue(gbstr) + "%'  and brnid='" + GlobalClass.GlobalBrID + "'";
                // A key that leaves no matching barcode is undone. If no barcode starts with
                // "ABZ", the prefix goes back to "AB" and the box keeps its last suggestion.
                if (DV.Count == 0)
                {
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                }
                else
                {
                    SelRowIndex = 0;
                    // The filtered view becomes the candidate list that the arrow keys walk
                    // through. The box shows the first match in full.
                    this.DgvBarCD.DataSource = DV;
                    this.txtBarCD.Text = this.DgvBarCD.Rows[0].Cells["barcode"].Value.ToString();
                }
                // Handled stops the text box from inserting the key itself. The box's text is only
                // ever set by this code.
                e.Handled = true;

                // Highlights the auto-completed tail after the typed prefix. With prefix "AB" and
                // text "ABC123", selection starts at 2 with length 4.
                this.txtBarCD.SelectionStart = gbstr.Length;
                if (this.txtBarCD.Text.Length > gbstr.Length)
                {
                    this.txtBarCD.SelectionLength = this.txtBarCD.Text.Length - gbstr.Length;
                }
                else
                {
                    this.txtBarCD.SelectionLength = gbstr.Length;
                }
            }
            //Call procedure
            if (e.KeyChar == 13)
            {
                // Forwards Enter with the same event args to the grid's handler, which runs the
                // exact barcode lookup.
                DgvBarCD_KeyPress(sender, e);
            }
        }

        private void txtBarCD_TextChanged(object sender, EventArgs e)
        {
            if (txtBarCD.Text == "")
            {
                GlobStr = "";
            }
        }

        /// <summary>
        /// Replaces both the grid and BarcodePrint with every batch in the branch and year whose
        /// closing stock is at least clstk. Each row starts with quantity 1. Returns true when at
        /// least one row was added.
        /// </summary>
        public bool DisplayMaxBatch(int clstk)
        {            
            QblDs.Tables["BarcodePrint"].Rows.Clear();
            DGV_InvTrn.Rows.Clear();
            DGV_InvTrn.AllowUserToAddRows = false;
            bool row = false;
            // The constant columns ('0' slno, '1' qty, '1' NB, '0' stype and the empty sys fields)
            // give every row the same shape that DisplayTrans produces for a single scan.
            string str = @"select '0' as slno,batchinfo.barcode, mfgname,batchinfo.mrp,prdname,batchinfo.sysprd, stockinfo.mfgid, batchinfo.retrate,batchinfo.batchno, '' as sys, batchinfo.saldis as discount, batchinfo.size, '" + GlobalClass.CompanyName + @"' as Company, stockinfo.prdpack,'1' as qty,batchinfo.batchid,stockinfo.unqbarcd,batchinfo.prate,'' as sysno,'' as sysrec,'' as mark,'1' as NB,'0' as stype,batchinfo.stkrate,batchinfo.clstk from batchinfo, stockinfo, mfgmast where  batchinfo.clstk>=" + clstk + " and stockinfo.sysprd = batchinfo.sysprd and mfgmast.mfgid = stockinfo.mfgid and batchinfo.brnid = '" + GlobalClass.GlobalBrID + "' and batchinfo.acyear='" + GlobalClass.GlobalAcYear + "'";

            SqlDataAdapter SqlDa = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);

            SqlDa.Fill(QblDs.Tables["BarcodePrint"]);
            // Every row of this query has slno '0' and the table was just cleared, so this picks
            // up all rows just loaded.
            DataRow[] dr = QblDs.Tables["BarcodePrint"].Select("slno = '0'");
            foreach (DataRow dr1 in dr)
            {

                #region Set Data
                // The cell-filling block here matches the one in DisplayTrans. A column added to
                // or renamed in the grid must be changed in both places.
                DGV_InvTrn.Rows.Add(1);
                index = DGV_InvTrn.Rows.Count - 1;
                // Serial number is the row's one-based position, read as the count right after the
                // row is added.
                DGV_InvTrn.Rows[index].Cells["ColSlno2"].Value = Convert.ToInt32(DGV_InvTrn.Rows.Count).ToString(); 
                this.DGV_InvTrn.Rows[index].Cells["ColumnSysprd2"].Value = dr1["sysprd"].ToString();//Sysprd
                this.DGV_InvTrn.Rows[index].Cells["ColumnPrdName2"].Value = dr1["prdname"].ToString();
                this.DGV_InvTrn.Rows[index].Cells["ColumnPrdCode2"].Value = dr1["unqbarcd"].ToString();
                this.DGV_InvTrn.Rows[index].Cells["ColumnType2"].Value = GlobalClass.RetriveText(dr1["batchno"].ToString());
                this.DGV_InvTrn.Rows[index].Cells["ColumnMRP2"].Value = Convert.ToDouble(dr1["mrp"].ToString());
                this.DGV_InvTrn.Rows[index].Cells["ColumnReRate2"].Value = Convert.ToDouble(dr1["retrate"].ToString());
                this.DGV_InvTrn.Rows[index].Cells["ColumnQnty2"].Value = "1";
                this.DGV_InvTrn.Rows[index].Cells["ColumnClStk2"].Value = Convert.ToDouble(dr1["clstk"].ToString());
                this.DGV_InvTrn.Rows[index].Cells["ColumnDiscp2"].Value = Convert.ToDouble(dr1["discount"].ToString());
                this.DGV_InvTrn.Rows[index].Cells["ColumnBatchId2"].Value = dr1["batchid"].ToString();
                this.DGV_InvTrn.Rows[index].Cells["ColumnSysno2"].Value = dr1["sysno"].ToString();
                this.DGV_InvTrn.Rows[index].Cells["ColumnId2"].Value = dr1["sysrec"].ToString();
                this.DGV_InvTrn.Rows[index].Cells["ColPrdPack2"].Value = dr1["prdpack"].ToString();
                this.DGV_InvTrn.Rows[index].Cells["ColumnSize2"].Value = dr1["size"].ToString();
                this.DGV_InvTrn.Rows[index].Cells["ColumnMark2"].Value = dr1["mark"].ToString();
                // An empty NB falls back to 1 so the integer column never holds a blank.
                if (dr1["NB"].ToString() != "")
                {
                    this.DGV_InvTrn.Rows[index].Cells["ColumnNB2"].Value = Convert.ToInt32(dr1["NB"].ToString());
                }
                else 
                {
                    this.DGV_InvTrn.Rows[index].Cells["ColumnNB2"].Value = 1.ToString();
                }
                this.DGV_InvTrn.Rows[index].Cells["ColumnBarcode2"].Value = dr1["barcode"].ToString();
                    
                this.DGV_InvTrn.Rows[index].Cells["ColumnPRate2"].Value = dr1["prate"].ToString();
                this.DGV_InvTrn.Rows[index].Cells["ColumnStkRate2"].Value = dr1["stkrate"].ToString();                
                // Rows whose stype is 4 are painted yellow and all others white. The colour is set
                // per row, so reused grid rows never keep an old colour.
                if(dr1["stype"].ToString()==4.ToString())
                {
                    this.DGV_InvTrn.Rows[index].DefaultCellStyle.BackColor = Color.Yellow;
                }
                else
                {
                    this.DGV_InvTrn.Rows[index].DefaultCellStyle.BackColor = Color.White;
                }
                row = true;
                #endregion
            }
            DGV_InvTrn.AllowUserToAddRows = false;
            return row;
        }

        /// <summary>
        /// Adds one unit of the given batch. If BarcodePrint already holds the batch, its quantity
        /// goes up by one in both the table and the grid. Otherwise the batch is queried and
        /// appended as a new row. Returns true only when a new row was appended.
        /// </summary>
        public bool DisplayTrans(string Batchid, string sysno)
        {
            this.DGV_InvTrn.AllowUserToAddRows = false;
            bool row = false;
            string str = "";
                     
            DataRow[] dr122 = QblDs.Tables["BarcodePrint"].Select("Batchid = '" + Batchid + "'");
            // A repeat scan finds the batch in the shadow table, so three scans of the same
            // barcode give one row with quantity 3.
            if (dr122.Length > 0)
            {
                foreach (DataGridViewRow a in DGV_InvTrn.Rows)
                {
                    if (a.Cells["ColumnBatchId2"].Value.ToString().Equals(Batchid))
                    {
                        // The new grid value comes from the table's count, not the cell.
                        // CellEndEdit copies manual edits into the table, so after an edit to 5
                        // the next scan shows 6.
                        a.Cells["ColumnQnty2"].Value =Convert.ToDouble(dr122[0]["qty"])+1;
                        dr122[0]["qty"] = Convert.ToDouble(dr122[0]["qty"]) + 1;
                    }
                }
            }
            else
            {
                // Same column shape as DisplayMaxBatch but limited to one batchid. Fill appends to
                // the existing BarcodePrint rows rather than replacing them.
                str = @"select '0' as slno,batchinfo.barcode, mfgname,batchinfo.mrp,prdname,batchinfo.sysprd, stockinfo.mfgid, batchinfo.retrate,batchinfo.batchno, '' as sys, batchinfo.saldis as discount, batchinfo.size, '" + GlobalClass.CompanyName + @"' as Company, stockinfo.prdpack,'1' as qty,batchinfo.batchid,stockinfo.unqbarcd,batchinfo.prate,'' as sysno,'' as sysrec,'' as mark,'1' as NB,'0' as stype,batchinfo.stkrate,batchinfo.clstk from batchinfo, stockinfo, mfgmast where  batchinfo.batchid='" + Batchid + "' and stockinfo.sysprd = batchinfo.sysprd and mfgmast.mfgid = stockinfo.mfgid and batchinfo.brnid = '" + GlobalClass.GlobalBrID + "' and batchinfo.acyear='" + GlobalClass.GlobalAcYear + "'";
                
                SqlDataAdapter SqlDa = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);                

                SqlDa.Fill(QblDs.Tables["BarcodePrint"]);
                DataRow[] dr = QblDs.Tables["BarcodePrint"].Select("Batchid = '" + Batchid + "'");
                // If batchinfo has no row for this batch in the branch and year, nothing is added
                // and the method returns false without a message.
                if (dr.Length > 0)
                {
                    #region Set Data
                    this.DGV_InvTrn.Rows.Add(1);
                    index = DGV_InvTrn.Rows.Count - 1;
                    this.DGV_InvTrn.Rows[index].Cells["ColSlno2"].Value = Convert.ToInt32(DGV_InvTrn.Rows.Count).ToString(); 
                    this.DGV_InvTrn.Rows[index].Cells["ColumnSysprd2"].Value = dr[0]["sysprd"].ToString();//Sysprd
                    this.DGV_InvTrn.Rows[index].Cells["ColumnPrdName2"].Value = dr[0]["prdname"].ToString();
                    this.DGV_InvTrn.Rows[index].Cells["ColumnPrdCode2"].Value = dr[0]["unqbarcd"].ToString();
                    this.DGV_InvTrn.Rows[index].Cells["ColumnType2"].Value = GlobalClass.RetriveText(dr[0]["batchno"].ToString());
                    this.DGV_InvTrn.Rows[index].Cells["ColumnMRP2"].Value = Convert.ToDouble(dr[0]["mrp"].ToString());
                    this.DGV_InvTrn.Rows[index].Cells["ColumnReRate2"].Value = Convert.ToDouble(dr[0]["retrate"].ToString());
                    this.DGV_InvTrn.Rows[index].Cells["ColumnQnty2"].Value = "1";
                    this.DGV_InvTrn.Rows[index].Cells["ColumnClStk2"].Value = Convert.ToDouble(dr[0]["clstk"].ToString());
                    this.DGV_InvTrn.Rows[index].Cells["ColumnDiscp2"].Value = Convert.ToDouble(dr[0]["discount"].ToString());
                    this.DGV_InvTrn.Rows[index].Cells["ColumnBatchId2"].Value = dr[0]["batchid"].ToString();
                    this.DGV_InvTrn.Rows[index].Cells["ColumnSysno2"].Value = dr[0]["sysno"].ToString();
                    this.DGV_InvTrn.Rows[index].Cells["ColumnId2"].Value = dr[0]["sysrec"].ToString();
                    this.DGV_InvTrn.Rows[index].Cells["ColPrdPack2"].Value = dr[0]["prdpack"].ToString();
                    this.DGV_InvTrn.Rows[index].Cells["ColumnSize2"].Value = dr[0]["size"].ToString();
                    this.DGV_InvTrn.Rows[index].Cells["ColumnMark2"].Value = dr[0]["mark"].ToString();
                    if (dr[0]["NB"].ToString() != "")
                    {
                        this.DGV_InvTrn.Rows[index].Cells["ColumnNB2"].Value = Convert.ToInt32(dr[0]["NB"].ToString());
                    }
                    else 
                    {
                        this.DGV_InvTrn.Rows[index].Cells["ColumnNB2"].Value = 1.ToString();
                    }
                    this.DGV_InvTrn.Rows[index].Cells["ColumnBarcode2"].Value = dr[0]["barcode"].ToString();

                    this.DGV_InvTrn.Rows[index].Cells["ColumnPRate2"].Value = dr[0]["prate"].ToString();
                    this.DGV_InvTrn.Rows[index].Cells["ColumnStkRate2"].Value = dr[0]["stkrate"].ToString();
                    if (dr[0]["stype"].ToString() == 4.ToString())
                    {
                        DGV_InvTrn.Rows[index].DefaultCellStyle.BackColor = Color.Yellow;
                    }
                    else
                    {
                        this.DGV_InvTrn.Rows[index].DefaultCellStyle.BackColor = Color.White;
                    }
                    row = true;

                    #endregion
                }
            }
            DGV_InvTrn.AllowUserToAddRows = false;
            return row;

        }

        /// <summary>
        /// Handles Enter both from the candidate grid and as forwarded by txtBarCD_KeyPress, so
        /// sender may be either control.
        /// </summary>
        private void DgvBarCD_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Reopens the shared connection if it has been closed since Load.
                if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
                { GlobalClassSqlSev.OpenSqlCon(); }
                // Barcode and branch are passed as parameters, and the match is exact, unlike the
                // prefix filter used while typing.
                SqlDataAdapter SqlDa = new SqlDataAdapter("select prdname,saldis,Hsncode,batchno,unqbarcd,barcode,prdbarcd,batchid,sysprd,brnid,acyear,mfgid,stkgrpid,batchno,ssysid,staxid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(clstk," + GlobalClass.QntyDecPp.Length + ") as clstk,round(stkrate,2) as stkrate,round(transrate,2) as transrate,round(rate1,2) as rate1,round(rate2,2) as rate2,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,box,unitid,h1,form6 from vprdpos where acyear='" + GlobalClass.GlobalAcYear + "' and brnid = @brnid and Barcode = @barcode", GlobalClassSqlSev.Sqlcon);    
                SqlDa.SelectCommand.Parameters.AddWithValue("@barcode", this.txtBarCD.Text);
                SqlDa.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                DataTable DT = new DataTable();
                SqlDa.Fill(DT);
                if (DT.Rows.Count > 0)
                {
                    // Only the first matching row's batch is used when a barcode appears on more
                    // than one row.
                    GlobalbatchID = DT.Rows[0]["BatchId"].ToString();
                    DisplayTrans(GlobalbatchID, "");
                    // Clearing the box, the batch and the typed prefix lets the next scan start
                    // from an empty prefix.
                    this.txtBarCD.Text = "";
                    GlobalbatchID = "";
                    this.gbstr = "";
                }
                else
                {
                    MessageBox.Show("Barcode Not Found", "Message");

                }
            }
        }

        private void btnSavePr_Click(object sender, EventArgs e)
        {
            // SaveData clears the grid only when it had rows, and the shadow table is cleared here
            // in every case. The two stay in step for the next scan.
            SaveData();
            DGV_InvTrn.AllowUserToAddRows = false;
            QblDs.Tables["BarcodePrint"].Rows.Clear();
        }

        private void SaveData()
        {
            int Tview = GlobalClass.GlobalBrID;
            DGV_InvTrn.AllowUserToAddRows = false;
            // Nothing is written for an empty grid, so no header is created.
            if (DGV_InvTrn.Rows.Count > 0)
            {                
                InsData();
                DGV_InvTrn.Rows.Clear();
            }
        }        

        private void InsData()
        {
            // Every header and line of this save takes the date held in Dt_InputC, formatted by
            // GlobalClass.YYYY_MM_DD.
            string Dt = GlobalClass.YYYY_MM_DD(Dt_InputC);
            locIdeGlobal = "";
            int k;
            int totalrow = DGV_InvTrn.Rows.Count;
            if (DGV_InvTrn.Rows.Count > 0)
            {
                SqlCommand CmdL = new SqlCommand();
                CmdL.Connection = GlobalClassSqlSev.Sqlcon;
                SqlDataAdapter da;
                DataSet ds = new DataSet();
                string locName = "";
                string locMFGName = "";
                int slno = 0;

                int categoryid = 0;
                // With no categories loaded the lines get category 0. Otherwise the selected pckid
                // is stored as godwnid on every line.
                if (cmbCategory.Items.Count > 0)
                {
                    categoryid = Convert.ToInt32(cmbCategory.SelectedValue);
                }

                for (k = 0; k < DGV_InvTrn.Rows.Count; k++)
                {
                    string Str = "";
                    // Each cell is read with a default, so a blank cell becomes an empty string or
                    // zero instead of an exception.
                    if (DGV_InvTrn.Rows[k].Cells["ColumnSize2"].Value != null)
                    {
                        Str = GlobalClass.ReplaceText(DGV_InvTrn.Rows[k].Cells["ColumnSize2"].Value.ToString());
                    }

                    int NB = 0;
                    if (DGV_InvTrn.Rows[k].Cells["ColumnNB2"].Value != null)
                    {
                        NB = Convert.ToInt32(DGV_InvTrn.Rows[k].Cells["ColumnNB2"].Value.ToString());
                    }

                    string Mark = "";
                    if (DGV_InvTrn.Rows[k].Cells["ColumnMark2"].Value != null)
                    {
                        Mark = GlobalClass.ReplaceText(DGV_InvTrn.Rows[k].Cells["ColumnMark2"].Value.ToString());
                    }

                    string sys1 = "";
                    if (DGV_InvTrn.Rows[k].Cells["ColumnSysno2"].Value != null)
                    {
                        sys1 = DGV_InvTrn.Rows[k].Cells["ColumnSysno2"].Value.ToString();
                    }

                    string Rsys = "";
                    if (DGV_InvTrn.Rows[k].Cells["ColumnId2"].Value != null)
                    {
                        Rsys = DGV_InvTrn.Rows[k].Cells["ColumnId2"].Value.ToString();
                    }

                    string Type = "";
                    if (DGV_InvTrn.Rows[k].Cells["ColumnType2"].Value != null)
                    {
                        Type = GlobalClass.ReplaceText(DGV_InvTrn.Rows[k].Cells["ColumnType2"].Value.ToString());
                    }

                    decimal MRP = 0;
                    if (Convert.ToDouble(DGV_InvTrn.Rows[k].Cells["ColumnMRP2"].Value) != 0)
                    {
                        MRP = Convert.ToDecimal(DGV_InvTrn.Rows[k].Cells["ColumnMRP2"].Value);
                    }

                    decimal ReRate = 0;
                    if (Convert.ToDouble(DGV_InvTrn.Rows[k].Cells["ColumnReRate2"].Value) != 0)
                    {
                        ReRate = Convert.ToDecimal(DGV_InvTrn.Rows[k].Cells["ColumnReRate2"].Value);
                    }

                    decimal PRate = 0;
                    if (Convert.ToDouble(DGV_InvTrn.Rows[k].Cells["ColumnPRate2"].Value) != 0)
                    {
                        PRate = Convert.ToDecimal(DGV_InvTrn.Rows[k].Cells["ColumnPRate2"].Value);
                    }

                    decimal StkRate = 0;
                    if (Convert.ToDouble(DGV_InvTrn.Rows[k].Cells["ColumnStkRate2"].Value) != 0)
                    {
                        StkRate = Convert.ToDecimal(DGV_InvTrn.Rows[k].Cells["ColumnStkRate2"].Value);
                    }

                    int tx = 0;
                    if (DGV_InvTrn.Rows[k].Cells["ColumnTaxid2"].Value != null)
                    {
                        tx = Convert.ToInt32(DGV_InvTrn.Rows[k].Cells["ColumnTaxid2"].Value);
                    }

                    int PSys = 0;
                    if (DGV_InvTrn.Rows[k].Cells["ColPSys2"].Value != null)
                    {
                        PSys = Convert.ToInt32(DGV_InvTrn.Rows[k].Cells["ColPSys2"].Value);
                    }

                    int sysprd = 0;
                    if (DGV_InvTrn.Rows[k].Cells["ColumnSysprd2"].Value != null)
                    {
                        sysprd = Convert.ToInt32(DGV_InvTrn.Rows[k].Cells["ColumnSysprd2"].Value);
                    }

                    string batchid = "";
                    if (DGV_InvTrn.Rows[k].Cells["ColumnBatchId2"].Value != null)
                    {
                        batchid = DGV_InvTrn.Rows[k].Cells["ColumnBatchId2"].Value.ToString();
                    }

                    decimal Discper = 0;
                    if (DGV_InvTrn.Rows[k].Cells["ColumnDiscp2"].Value != null)
                    {
                        Discper = Convert.ToDecimal(DGV_InvTrn.Rows[k].Cells["ColumnDiscp2"].Value);
                    }

                    decimal QntyU = 0;
                    if (DGV_InvTrn.Rows[k].Cells["ColumnQnty2"].Value != null)
                    {
                        QntyU = Convert.ToDecimal(DGV_InvTrn.Rows[k].Cells["ColumnQnty2"].Value);
                    }

                    decimal ClstkU = 0;
                    if (DGV_InvTrn.Rows[k].Cells["ColumnClStk2"].Value != null)
                    {
                        ClstkU = Convert.ToDecimal(DGV_InvTrn.Rows[k].Cells["ColumnClStk2"].Value);
                    }

                    // Only positive quantities advance the serial number, yet negative ones are
                    // still inserted with the current value. Quantities 2, -1 and 3 get slno 1, 1
                    // and 2.
                    if (QntyU > 0)
                    {
                        slno = slno + 1;
                    }
                   
                    // Rows with quantity 0 are skipped entirely, and if every row is zero no
                    // header is inserted.
                    if (QntyU != 0)
                    {
                        #region Invmaster Entry
                        // The header is inserted only while locIdeGlobal is empty. After the first
                        // line its identity stays in the field, so later lines of this save go
                        // under that same sysno.
                        if (locIdeGlobal == "")
                        {
                            locName = "invdt,rcvdt,chdt,usrdt,sys,invno,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,invamt,crid,crnote,cramt,drid,dramt,acyear,discper,pydis,site,Usrid,brnid";
                            // The four date fields all get Dt and vctype is 13. discper takes the
                            // discount of the first row that creates the header.
                            locMFGName = "'" + Dt + "','" + Dt + "','" + Dt + "','" + Dt + "','','','0','0','13','','','','','','','','','0','0','0','0','0','0','" + GlobalClass.GlobalAcYear + "','" + Discper + "',0,0,'" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "'";

                            // The insert and scope_identity run as one batch, so LastId is the
                            // identity of the header just inserted on this connection.
                            da = new SqlDataAdapter("insert into invmaster(" + locName + ")values(" + locMFGName + ");select scope_identity() as LastId", GlobalClassSqlSev.Sqlcon);
                            da.Fill(ds);
                            locIdeGlobal = ds.Tables[0].Rows[0].ItemArray[ds.Tables[0].Columns.IndexOf("LastId")].ToString();
                        }
                        #endregion

                        // Each line stores the size text as expmnth, the mark as remarks and the
                        // type text as batchno. stype is fixed at 10 and unitid at 1.
                        locName = "chldt,usrdt,sysno,batchid,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,othtax,Usrid,brnid,slno,expmnth,remarks,sqper,unitid,godwnid";
                        locMFGName = "@chldt,@usrdt,@sysno,@batchid,@batchno,@qty,'0',@retrate,@prate,@stkrate,'0',@mrp,@disper,'0','0','0','10',@taxid,@fnsysid,'0',@usrid,@brnid,@slno,@expmnth,@remarks,'0','1',@godwnid";

                        CmdL.CommandText = "insert into invtran(" + locName + ")values(" + locMFGName + ");";
                        // CmdL is reused for every row, so earlier parameters are cleared before
                        // this row's values are added.
                        CmdL.Parameters.Clear();
                        CmdL.Parameters.AddWithValue("@chldt", Dt);
                        CmdL.Parameters.AddWithValue("@usrdt", Dt);
                        CmdL.Parameters.AddWithValue("@sysno", locIdeGlobal);
                        CmdL.Parameters.AddWithValue("@batchid", batchid);
                        CmdL.Parameters.AddWithValue("@batchno", Type);
                        CmdL.Parameters.AddWithValue("@qty", QntyU);
                        CmdL.Parameters.AddWithValue("@retrate", ReRate);
                        CmdL.Parameters.AddWithValue("@prate", PRate);
                        CmdL.Parameters.AddWithValue("@stkrate", StkRate);
                        CmdL.Parameters.AddWithValue("@mrp", MRP);
                        CmdL.Parameters.AddWithValue("@disper", Discper);
                        CmdL.Parameters.AddWithValue("@taxid", tx);
                        CmdL.Parameters.AddWithValue("@fnsysid", PSys);
                        CmdL.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
                        CmdL.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        CmdL.Parameters.AddWithValue("@slno", slno);
                        CmdL.Parameters.AddWithValue("@expmnth", Str);
                        CmdL.Parameters.AddWithValue("@remarks", Mark);
                        CmdL.Parameters.AddWithValue("@godwnid", categoryid);
                        CmdL.ExecuteNonQuery();

                        
                    }

                    
                }
            }
            
        }

        /// <summary>
        /// Sets catid on each listed batch in this branch to the selected category, then clears
        /// both the grid and BarcodePrint. The lists are cleared even when the grid was empty.
        /// </summary>
        private void btnAddToCat_Click(object sender, EventArgs e)
        {
            if (DGV_InvTrn.Rows.Count > 0)
            {
                SqlCommand com = new SqlCommand();
                com.Connection = GlobalClassSqlSev.Sqlcon;
                int cid = 0;
                if (cmbCategory.Items.Count > 0)
                {
                    cid = Convert.ToInt32(cmbCategory.SelectedValue);
                }
                for (int i = 0; i < DGV_InvTrn.Rows.Count; i++)
                {                    
                        // A row without a batch id uses "0", so the update matches batchid '0'.
                        string Batchid = "0";
                        if (DGV_InvTrn.Rows[i].Cells["ColumnBatchId2"].Value != null)
                        {
                            Batchid = DGV_InvTrn.Rows[i].Cells["ColumnBatchId2"].Value.ToString();
                        }
                        com.CommandText = "update batchinfo set catid='" + cid + "' where batchid='"+Batchid+"' and brnid='"+GlobalClass.GlobalBrID+"'";
                        com.ExecuteNonQuery();                                        
                }
            }
            DGV_InvTrn.Rows.Clear();
            QblDs.Tables["BarcodePrint"].Rows.Clear();
        }

        private void UploadData()
        {
        }

        /// <summary>
        /// Hides the progress window, then closes this form.
        /// </summary>
        private void ProgFrmClose()
        {
            prg1.Hide();
            this.Close();
        }

        private void btnSync_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reopens the connection if needed and calls UploadData only when the branch has at least
        /// one invmaster row.
        /// </summary>
        private void SyncData()
        {
            if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            string str = "select * from invmaster where brnid='" + GlobalClass.GlobalBrID +"'";
            DataTable dt = new DataTable();
            SqlDataAdapter SqlDa = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
            SqlDa.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                UploadData();
            }
        }

        private void DGV_InvTrn_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only a change to the quantity cell is copied into BarcodePrint. This keeps the
            // table's count as the base that DisplayTrans raises on the next scan.
            if (this.DGV_InvTrn.CurrentCell == this.DGV_InvTrn.CurrentRow.Cells["ColumnQnty2"])
            {                
                string batchid = this.DGV_InvTrn.CurrentRow.Cells["ColumnBatchId2"].Value.ToString();
                // Every grid row is added together with a BarcodePrint row carrying the same
                // batchid, so dr[0] exists while the two are cleared together.
                DataRow[] dr = QblDs.Tables["BarcodePrint"].Select("Batchid = '" + batchid + "'");
                dr[0]["qty"] = Convert.ToDouble(this.DGV_InvTrn.CurrentRow.Cells["ColumnQnty2"].Value);
            }
        }

        private void DGV_InvTrn_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header, which has no batch to show.
            if (e.RowIndex != -1)
            {
                DGV_InvTrn.Visible = false;
                DGV_VPRD.Visible = true;
                string btid = DGV_InvTrn.Rows[e.RowIndex].Cells["ColumnBatchId2"].Value.ToString();
                // The row's closing stock is passed on as the end balance that DisplayPrd works
                // back from.
                decimal obal = Convert.ToDecimal(DGV_InvTrn.Rows[e.RowIndex].Cells["ColumnClStk2"].Value.ToString());
                DisplayPrd(btid, obal);
                this.DGV_VPRD.BringToFront();
            }           
        }


        /// <summary>
        /// Shows the stock movements of one batch in date order, with a running balance. Each row's
        /// closing is its opening plus receipt minus issue, and that closing becomes the next row's
        /// opening. For example, an opening of 10 with receipt 5 and issue 3 gives closing 12, which
        /// opens the next row.
        /// </summary>
        public void DisplayPrd(string batchid, decimal obal)
        {
            // Detaching the grid before clearing the table stops the grid from showing rows that
            // are being removed.
            DGV_VPRD.DataSource = null;
            stkPrdInvDt.Rows.Clear();
            string query = "select invno,convert(nvarchar(10),invdt,103) as BillDt,CAST(0 AS dec(12)) as oqty, CAST(rqty AS dec(12)) as rqty,CAST(iqty AS dec(12)) as iqty,CAST(0 AS dec(12)) as cqty,stkrem,name,town,vctype,sysno from VStkStm where batchid='" + batchid + "' and acyear='" + GlobalClass.GlobalAcYear + "' order by invdt,stkrem,invno";
            // Later code finds columns by names such as Receipt, Issue, Opening, Closing and Bill
            // No, not by the query's aliases. Those names depend on the VPrdDtl columns handed to
            // FindDataServerF.
            stkPrdInvDt = GlobalClass.FindDataServerF(query, GlobalClass.fldsD, QblDs.Tables["VPrdDtl"], 1);

            DGV_VPRD.DataSource = stkPrdInvDt;
            // The starting balance is the batch's closing stock taken from the grid row, less the
            // listed receipts and plus the listed issues.
            decimal oqty = obal;
            // With a closing stock of 12 and one row with receipt 5 and issue 3, the start is 12 -
            // 5 + 3 = 10, so the last row's closing comes back to 12.
            for (int a = 0; a < DGV_VPRD.Rows.Count; a++)
            {
                if (DGV_VPRD.Rows[a].Cells["Receipt"].Value != null && DGV_VPRD.Rows[a].Cells["Receipt"].Value.ToString() != "")
                {
                    oqty -= Convert.ToDecimal(DGV_VPRD.Rows[a].Cells["Receipt"].Value);
                }
                if (DGV_VPRD.Rows[a].Cells["Issue"].Value != null && DGV_VPRD.Rows[a].Cells["Issue"].Value.ToString() != "")
                {
                    oqty += Convert.ToDecimal(DGV_VPRD.Rows[a].Cells["Issue"].Value);
                }
            }

            for (int a = 0; a < DGV_VPRD.Rows.Count; a++)
            {
                DGV_VPRD.Rows[a].Cells["Opening"].Value = oqty.ToString();
                decimal rqty = 0;
                if (DGV_VPRD.Rows[a].Cells["Receipt"].Value != null && DGV_VPRD.Rows[a].Cells["Receipt"].Value.ToString() != "")
                {
                    rqty = Convert.ToDecimal(DGV_VPRD.Rows[a].Cells["Receipt"].Value);
                }

                decimal iqty = 0;
                if (DGV_VPRD.Rows[a].Cells["Issue"].Value != null && DGV_VPRD.Rows[a].Cells["Issue"].Value.ToString() != "")
                {
                    iqty = Convert.ToDecimal(DGV_VPRD.Rows[a].Cells["Issue"].Value);
                }
                // Opening is read back from the cell just written, so the running value passes
                // through its string form on every row.
                oqty = Convert.ToDecimal(DGV_VPRD.Rows[a].Cells["Opening"].Value) + rqty - iqty;
                DGV_VPRD.Rows[a].Cells["Closing"].Value = oqty.ToString();
                
            }

            // Column layout runs only when the data source produced columns. Otherwise the headers
            // are hidden to leave an empty view.
            if (DGV_VPRD.Columns.Count > 0)
            {
                this.btnBack.Visible = true;
                DGV_VPRD.ColumnHeadersVisible=true;
                this.DGV_VPRD.Columns["Opening"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.DGV_VPRD.Columns["Receipt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.DGV_VPRD.Columns["Issue"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.DGV_VPRD.Columns["Closing"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // vctype and sysno stay in the data but are hidden from the user.
                this.DGV_VPRD.Columns["vctype"].Visible = false;
                this.DGV_VPRD.Columns["sysno"].Visible = false;
                this.DGV_VPRD.Columns["Bill No"].Width = 100;
                this.DGV_VPRD.Columns["Bill Date"].Width = 70;
                this.DGV_VPRD.Columns["Opening"].Width = 55;
                this.DGV_VPRD.Columns["Receipt"].Width = 55;
                this.DGV_VPRD.Columns["Issue"].Width = 55;
                this.DGV_VPRD.Columns["Closing"].Width = 55;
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
                
                // Renames the header of the raw quantity columns from the query.
                this.DGV_VPRD.Columns["oqty"].HeaderText = "OpStk";
                this.DGV_VPRD.Columns["Rqty"].HeaderText = "Rcv.Stk";
                this.DGV_VPRD.Columns["Iqty"].HeaderText = "Issue.Stk";
                this.DGV_VPRD.Columns["Cqty"].HeaderText = "Closing.Stk";
                this.DGV_VPRD.Columns["Cqty"].HeaderText = "Closing.Stk";
                
            }
            else
            {
                DGV_VPRD.ColumnHeadersVisible = false;
            }

        }

        /// <summary>
        /// Reverses the double-click view switch: detaches the movement data and brings the batch
        /// list back to the front.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            DGV_VPRD.DataSource = null;
            btnBack.Visible = false;
            DGV_VPRD.Visible = false;
            DGV_InvTrn.Visible = true;
            DGV_InvTrn.BringToFront();
        }

        private void chkMultiBar_CheckedChanged(object sender, EventArgs e)
        {
            // Flips txtclstk visibility on every change. Both start off, so the box is shown while
            // the check box is ticked.
            if (!txtclstk.Visible)
            {
                txtclstk.Visible = true;
            }
            else if (txtclstk.Visible)
            {
                txtclstk.Visible = false;
            }
        }

        private void txtclstk_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter with a non-zero value replaces the list with every batch whose closing stock
            // is at least that value; 5 lists batches holding 5 or more. A zero value only resets
            // the scan state. Any exception is swallowed, and the steps after it are skipped.
            if (e.KeyChar == 13)
            {
                try
                {
                    if (txtclstk.Value != 0)
                    {
                        DisplayMaxBatch(txtclstk.Value);
                        this.txtBarCD.Text = "";
                        GlobalbatchID = "";
                        this.gbstr = "";
                    }
                    this.txtBarCD.SelectionStart = 0;
                    this.txtBarCD.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    // Resetting to 0 means the same bulk load needs the value typed again.
                    txtclstk.Value = 0;
                }
                catch
                { }
            }
        }

        #region For Find
        private void btnFind_Click(object sender, EventArgs e)
        {
            ShowBarcode();
        }

        /// <summary>
        /// Swaps the barcode toolbar for the find panel, fills DGV_Find from AdjBarcode and shows
        /// the row count in the status label.
        /// </summary>
        private void ShowBarcode()
        {
            panelEx2.Visible = false;
            PanelFind.Visible = true;
            DataTable dt = new DataTable();
            dt = AdjBarcode();
            DGV_Find.DataSource = dt;
            lblMsg.Text = "Total Row(s) : " + DGV_Find.Rows.Count.ToString();
        }

        private DataTable AdjBarcode()
        {
            // Both bounds are inclusive, since the query uses >= and <= on invdt.
            string fromdate = GlobalClass.YYYY_MM_DD(MskFDt);
            string todate = GlobalClass.YYYY_MM_DD(MskTDt);
            // Only headers with vctype 13, the type InsData writes, are listed, joined to their
            // lines and batches for this branch and year, ordered by line serial number.
            string query = "select invtran.slno,batchinfo.barcode, mfgname,invtran.mrp,prdname,batchinfo.sysprd, stockinfo.mfgid, invtran.retrate,invtran.batchno, invmaster.sys, invtran.disper as discount, batchinfo.size, 'SAMPLESTORE' Company, stockinfo.prdpack,invtran.qty as qty,batchinfo.batchid,stockinfo.unqbarcd,batchinfo.prate,invtran.sysno,invtran.sysrec,invtran.remarks as mark,invtran.sqper as NB,invtran.stype from batchinfo, stockinfo, invmaster, invtran, mfgmast where  invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and mfgmast.mfgid = stockinfo.mfgid and batchinfo.brnid = '" + GlobalClass.GlobalBrID + "' and batchinfo.acyear='" + GlobalClass.GlobalAcYear + "' and invmaster.vctype=13 and invdt>='"+fromdate+"' and invdt <='"+todate+"' order by invtran.slno";
            GlobalClass.QueryExec(query, "BarAdjLoc.txt", "BarAdjSrv.txt");

            DataTable dtInv = new DataTable();
            // The rows shown come from QueryToDt. The QueryExec call above only receives the query
            // text and two file names.
            dtInv = GlobalClass.QueryToDt(query);
            return dtInv;
        }

        /// <summary>
        /// The custom button on the search box closes the find panel and brings back the barcode
        /// toolbar.
        /// </summary>
        private void txtFind_ButtonCustom2Click(object sender, EventArgs e)
        {
            PanelFind.Visible = false;
            panelEx2.Visible = true;
        }

        private void StkAdBarCd_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches the form first. It closes the find panel and, if
            // the movement view is open, returns to the batch list.
            if (e.KeyCode == Keys.Escape)
            {
                this.PanelFind.Visible = false;
                this.panelEx2.Visible = true;
                if (DGV_VPRD.Visible)
                {
                    DGV_VPRD.Visible = false;
                    DGV_InvTrn.Visible = true;
                }
            }
        }

        /// <summary>
        /// The custom buttons on both date boxes rerun the search with the current range.
        /// </summary>
        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            ShowBarcode();
        }

        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            ShowBarcode();
        }
        #endregion

        private void btnCancel1_Click(object sender, EventArgs e)
        {
            // The prompt appears only when there are rows. Confirming clears the grid and
            // BarcodePrint together so later scans do not find stale counts.
            if (DGV_InvTrn.Rows.Count > 0)
            {
                if (MessageBox.Show("Do you want to cancel ?", "Cancel", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DGV_InvTrn.Rows.Clear();
                    QblDs.Tables["BarcodePrint"].Rows.Clear();
                }
            }
        }

        private void btnAddToCat_DoubleClick(object sender, EventArgs e)
        {

        }

        private void btnAddToCat_Click_1(object sender, EventArgs e)
        {

        }
    }
}
