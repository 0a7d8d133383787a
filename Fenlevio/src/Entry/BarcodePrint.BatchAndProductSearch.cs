/*
 * Looks up products and stock batches for the adjustment grid of this form and adds the chosen
 * batch as a grid row. prdsrch runs on the typed text held in gbstr. It first tries a product-name
 * search into itemgrd, then falls back to a barcode or product-code search that fills
 * DtFilterBatchs and DvFilterBatchs and sets bartf. On Enter, Enterfnc uses bartf to narrow the
 * loaded batches or reload them by product id. It then shows the batch picker through batchshow,
 * or copies one batch into DGV_InvDetailsAdj through GetDataFromBatchInfo. A second Enter, with
 * focpos at 1, runs CheckExpiry and opens the rate or quantity cell for editing, so the flag
 * fields shared by these methods must be kept in step.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using System.Net.Mail;
using System.Data.SqlClient;
using System.Globalization;


namespace Fenlevio.Entry
{
    public partial class BarcodePrint : Form
    {

        /// <summary>
        /// Handles Enter in two stages selected by focpos. At 0 it resolves the search into batches
        /// and either opens the picker or adds a row. At 1 it closes the picker and moves into
        /// editing the current grid row. sysprd is only read when bartf is 1.
        /// </summary>
        private void Enterfnc(string sysprd)
        {
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            if (focpos == 0)
            {
                if (bartf == 0)
                {

                    // Narrows the batches already loaded by prdsrch, without a new query, to those
                    // whose barcode or product code starts with the trimmed text. Single quotes
                    // are doubled so the text stays one literal in the RowFilter expression; for
                    // example, " 8901 " becomes "barcode like '8901%' or prdbarcd like '8901%'".
                    DvFilterBatchs.RowFilter = "barcode like '" + txtPrdNameAdj.Text.Trim().Replace("'", "''") + "%' or prdbarcd like '" + txtPrdNameAdj.Text.Trim().Replace("'", "''") + "%'";
                    // With two or more matches the user must pick one, so the picker opens and
                    // focpos moves to 1. With zero or one match nothing is shown: one match is
                    // added directly and zero adds nothing.
                    if (DvFilterBatchs.Count > 1)
                    {
                        DGV_Batch.DataSource = DvFilterBatchs;
                        batchshow();
                        focpos = 1;
                        txtBatch.Focus();
                        return;
                    }
                    else
                    {
                        foreach (DataRowView dRow in DvFilterBatchs)
                        {
                            // A row is added only while no EFnd condition is set and SrchRows
                            // allows it. SrchRows is cleared by prdsrch when a keystroke is
                            // discarded, and by the not-found path below.
                            if (EFnd == false && SrchRows == true)
                            {
                                // Rows.Add(1) appends one empty row, and x takes its index so
                                // GetDataFromBatchInfo fills that same row.
                                DGV_InvDetailsAdj.Rows.Add(1);
                                DGV_InvDetailsAdj.CurrentCell = DGV_InvDetailsAdj.Rows[DGV_InvDetailsAdj.Rows.Count - 1].Cells["ColSlNo"];
                                x = DGV_InvDetailsAdj.Rows.Count - 1;
                                GetDataFromBatchInfo(dRow["batchid"].ToString(), x);
                                x++;


                            }
                        }
                    }

                }
                else if (bartf == 1)
                {
                    // Loads every batch of the chosen product for the current accounting year,
                    // joined to its stockInfo and StkGroup rows. clstk and cldfstk each come back
                    // twice, also as OldStk and OldDfStk, and batchshow hides those copies.
                    if (GlobalClass.PosQntyDecial == false)
                        da = new SqlDataAdapter("select  bt.Hsncode,Size,bt.brack,bt.retrate, Batchno, expmnth, bt.mrp,bt.clstk as OldStk,bt.clstk as clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,bt.cldfstk as OldDfStk,bt.cldfstk as cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid, stockInfo.stkgrpid,box,stockinfo.unitid from Batchinfo as bt,stockInfo,StkGroup where acyear =@acyear and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid", GlobalClassSqlSev.Sqlcon);
                    else
                        da = new SqlDataAdapter("select bt.Hsncode,Size,bt.brack,bt.retrate, Batchno, expmnth, bt.mrp,bt.clstk as OldStk,bt.clstk as clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,bt.cldfstk as OldDfStk,bt.cldfstk as cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid, stockInfo.stkgrpid,box,stockinfo.unitid from Batchinfo as bt,stockInfo,StkGroup where acyear =@acyear and BT.sysprd  = @sysprd and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid", GlobalClassSqlSev.Sqlcon);
                    // Year and product id are passed as parameters rather than joined into the SQL
                    // text.
                    da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                    da.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);

                    DtFilterBatchs = new DataTable();
                    da.Fill(DtFilterBatchs);

                    DvFilterBatchs = new DataView(DtFilterBatchs);
                    // Sorting by clstk descending puts the batch with the most closing stock at
                    // the top of the picker.
                    if (DtFilterBatchs.Rows.Count > 0)
                    {
                        DvFilterBatchs = new DataView(DtFilterBatchs);
                        foreach (DataColumn dc in DtFilterBatchs.Columns)
                        {
                            if (dc.ColumnName == "clstk")
                            {
                                DvFilterBatchs.Sort = "clstk desc";
                                break;
                            }
                        }

                    }
                    if (DvFilterBatchs.Count == 0)
                    {

                        // When nothing is found and stypeG is 1, the search is reset. SrchRows is
                        // cleared, the text box is emptied and BarSearch returns to name search
                        // before leaving.
                        if (stypeG == 1)
                        {
                            SrchRows = false;
                            MessageBox.Show("Not found", "Message");
                            txtPrdNameAdj.Text = "";
                            txtPrdNameAdj.Focus();
                            BarSearch = 0;
                            return;
                        }

                    }

                    // Any batch, even a single one, opens the picker here with the add button
                    // focused. Unlike the bartf 0 branch, focpos is left unchanged.
                    if (DvFilterBatchs.Count > 0)
                    {

                        DGV_Batch.DataSource = null;
                        foreach (DataColumn dc in DtFilterBatchs.Columns)
                        {
                            if (dc.ColumnName == "clstk")
                            {
                                DvFilterBatchs.Sort = "clstk desc";
                                break;
                            }
                        }

                        DGV_Batch.DataSource = DvFilterBatchs;
                        batchshow();
                        btnAdjbathAdd.Focus();
                        return;
                    }
                    else
                    {
                        foreach (DataRowView dRow in DvFilterBatchs)
                        {
                            if (EFnd == false && SrchRows == true)
                            {
                                DGV_InvDetailsAdj.Rows.Add(1);
                                DGV_InvDetailsAdj.CurrentCell = DGV_InvDetailsAdj.Rows[DGV_InvDetailsAdj.Rows.Count - 1].Cells["ColSlNoAdj"];
                                x = DGV_InvDetailsAdj.Rows.Count - 1;
                                GetDataFromBatchInfo(dRow["batchid"].ToString(), x);
                                x++;


                            }
                        }
                    }


                }
            }
            else if (focpos == 1)
            {

                // Second stage: the picker closes and work continues on the grid's current row,
                // which is assumed to be the one just added or picked.
                panelBat.Visible = false;
                DGV_InvDetailsAdj.Focus();

                if (DGV_InvDetailsAdj.Rows.Count > 0)
                {
                    Boolean isExId;
                    // A batch that fails the expiry check keeps its row, but its quantity is
                    // forced to "0" and the cursor goes back to the search box.
                    isExId = CheckExpiry(DGV_InvDetailsAdj.CurrentRow.Index);

                    if (isExId == false)
                    {
                        DGV_InvDetailsAdj.CurrentRow.Cells["ColQnty"].Value = "0";
                        txtPrdNameAdj.Text = "";
                        txtPrdNameAdj.Focus();
                        return;
                    }


                    txtPrdNameAdj.Text = "";
                    // When multiple rates are allowed, the rate cell is unlocked and edited first;
                    // otherwise editing starts directly on quantity.
                    if (GlobalClass.AllowMultiRate)
                    {
                        DGV_InvDetailsAdj.CurrentCell = DGV_InvDetailsAdj.CurrentRow.Cells["ColRate"];

                        DGV_InvDetailsAdj.CurrentRow.Cells["ColRate"].ReadOnly = false;
                        DGV_InvDetailsAdj.BeginEdit(true);
                    }
                    else
                    {
                        DGV_InvDetailsAdj.CurrentCell = DGV_InvDetailsAdj.CurrentRow.Cells["ColQnty"];
                        DGV_InvDetailsAdj.CurrentRow.Cells["ColQnty"].ReadOnly = false;
                        DGV_InvDetailsAdj.BeginEdit(true);
                    }
                    return;

                }
                else
                {
                    // With an empty grid there is nothing to edit, so the form falls back to
                    // search mode for the next Enter.
                    focpos = 0;
                }
            }

            // Reached only on paths that did not return early, such as a zero- or one-match filter
            // or an empty grid.
            RowIndex = 0;
        }


        /// <summary>
        /// Copies one batch's fields from DtFilterBatchs into grid row RwIndx. An empty batchid, or
        /// one not present in the table, changes nothing and leaves gbstr and BarSearch as they
        /// were.
        /// </summary>
        private void GetDataFromBatchInfo(string batchid, int RwIndx)
        {
            if (batchid != "")
            {
                // The id is written into a DataTable filter expression as a quoted literal, and
                // only the first matching row is used.
                DataRow[] BatchInfo = DtFilterBatchs.Select("batchid ='" + batchid + "'");
                if (BatchInfo.Length > 0)
                {
                    // The product code goes to ColPrdCodeAdj, batchno to ColTypeAdj and expmnth to
                    // ColMarkAdj, which CheckExpiry later reads.
                    DGV_InvDetailsAdj.Rows[RwIndx].Cells["ColPrdCodeAdj"].Value = BatchInfo[0]["prdbarcd"].ToString();
                    DGV_InvDetailsAdj.Rows[RwIndx].Cells["ColBarcdAdj"].Value = BatchInfo[0]["barcode"].ToString();
                    DGV_InvDetailsAdj.Rows[RwIndx].Cells["ColPrdAdj"].Value = BatchInfo[0]["PrdName"].ToString();
                    DGV_InvDetailsAdj.Rows[RwIndx].Cells["ColPackingAdj"].Value = BatchInfo[0]["Prdpack"].ToString();
                    // The quantity and the re-quantity cells both start from the batch's current
                    // closing stock.
                    DGV_InvDetailsAdj.Rows[RwIndx].Cells["ColQntyAdj"].Value = BatchInfo[0]["clstk"].ToString();
                    DGV_InvDetailsAdj.Rows[RwIndx].Cells["ColumnReQntyAdj"].Value = BatchInfo[0]["clstk"].ToString();

                    DGV_InvDetailsAdj.Rows[RwIndx].Cells["ColMRPAdj"].Value = BatchInfo[0]["MRP"].ToString();
                    DGV_InvDetailsAdj.Rows[RwIndx].Cells["ColDiscAdj"].Value = BatchInfo[0]["SalDis"].ToString();
                    DGV_InvDetailsAdj.Rows[RwIndx].Cells["ColBatchIDAdj"].Value = BatchInfo[0]["batchid"].ToString();
                    DGV_InvDetailsAdj.Rows[RwIndx].Cells["ColSysPrdAdj"].Value = BatchInfo[0]["sysprd"].ToString();
                    DGV_InvDetailsAdj.Rows[RwIndx].Cells["ColTypeAdj"].Value = BatchInfo[0]["batchno"].ToString();
                    DGV_InvDetailsAdj.Rows[RwIndx].Cells["ColMarkAdj"].Value = BatchInfo[0]["expmnth"].ToString();

                    DGV_InvDetailsAdj.Rows[RwIndx].Cells["ColumnReRateAdj"].Value = BatchInfo[0]["retrate"].ToString();

                    // The quantity column format is rebuilt on every call from
                    // GlobalClass.QntyDecPp.
                    DGV_InvDetailsAdj.Columns["ColQntyAdj"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;


                    // Clearing gbstr and setting BarSearch to 0 makes the next keystrokes start a
                    // fresh product-name search in prdsrch.
                    gbstr = "";
                    BarSearch = 0;

                }
            }

        }


        /// <summary>
        /// Configures and opens the batch picker after its DataSource is set. An empty grid leaves
        /// the panel hidden. Each named column must exist in the bound data, since the code uses
        /// them directly; the queries in this class supply them.
        /// </summary>
        private void batchshow()
        {

            if (DGV_Batch.Rows.Count > 0)
            {
                // The heading, rack text and stock-group combo all come from the first batch row;
                // panelRack is filled by the name search in prdsrch.
                panelBatchTop.Text = DGV_Batch.Rows[0].Cells["Prdname"].Value.ToString() + ", " + DGV_Batch.Rows[0].Cells["PrdPack"].Value.ToString();
                txtPrdRack.Text = panelRack.Text.Trim();
                cmbAdjStkGrp.SelectedValue = DGV_Batch.Rows[0].Cells["stkgrpid"].Value;
                txtBatch.Text = "";
                panelBat.Visible = true;

                if (GlobalClass.ShowProductCode)
                {
                    DGV_Batch.Columns["PrdBarCd"].Visible = true;
                }
                else
                {
                    DGV_Batch.Columns["PrdBarCd"].Visible = false;
                }

                DGV_Batch.Columns["HSNCode"].HeaderText = "HSNCode";
                DGV_Batch.Columns["HSNCode"].Visible = false;


                DGV_Batch.Columns["Size"].Visible = false;

                DGV_Batch.Columns["OldStk"].Visible = false;

                DGV_Batch.Columns["OldDfStk"].Visible = false;

                DGV_Batch.Columns["Prdbarcd"].HeaderText = "ProductCode";
                DGV_Batch.Columns["batchid"].Visible = false;

                DGV_Batch.Columns["Brack"].Visible = false;
                DGV_Batch.Columns["sysprd"].Visible = false;
                DGV_Batch.Columns["brnid"].Visible = false;
                DGV_Batch.Columns["acyear"].Visible = false;

                DGV_Batch.Columns["batchno"].Visible = true;
                // With AlowFarma on, batchno is shown as "Batch" and the expiry column appears.
                // Otherwise batchno is labelled "Type" and expiry is hidden.
                if (GlobalClass.AlowFarma)
                {
                    DGV_Batch.Columns["batchno"].HeaderText = "Batch";
                    DGV_Batch.Columns["expmnth"].Visible = true;
                    DGV_Batch.Columns["expmnth"].Width = 20;
                    DGV_Batch.Columns["expmnth"].HeaderText = "Exp";
                }
                else
                {
                    DGV_Batch.Columns["batchno"].HeaderText = "Type";
                    DGV_Batch.Columns["expmnth"].Visible = false;

                }

                DGV_Batch.Columns["PRate"].Visible = false;
                DGV_Batch.Columns["MRP"].Visible = true;
                DGV_Batch.Columns["MRP"].HeaderText = "MRP";
                DGV_Batch.Columns["clstk"].Visible = true;
                DGV_Batch.Columns["clstk"].HeaderText = "Stock";
                // The stock column is tinted pink so it stands out in the picker.
                DGV_Batch.Columns["clstk"].DefaultCellStyle.BackColor = Color.LightPink;
                DGV_Batch.Columns["stkrate"].Visible = false;
                DGV_Batch.Columns["transrate"].Visible = false;
                DGV_Batch.Columns["rate1"].Visible = false;
                DGV_Batch.Columns["rate2"].Visible = false;
                DGV_Batch.Columns["rate3"].Visible = false;
                DGV_Batch.Columns["prdname"].Visible = false;
                DGV_Batch.Columns["prdpack"].Visible = false;

                DGV_Batch.Columns["salDis"].HeaderText = "SaleDisc";


                DGV_Batch.Columns["barcode"].ReadOnly = true;
                DGV_Batch.Columns["salDis"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


                DGV_Batch.Columns["mfgid"].Visible = false;
                DGV_Batch.Columns["ssysid"].Visible = false;
                DGV_Batch.Columns["staxid"].Visible = false;
                DGV_Batch.Columns["stkgrpid"].Visible = false;
                DGV_Batch.Columns["box"].Visible = false;
                DGV_Batch.Columns["unitid"].Visible = false;
                DGV_Batch.Columns["cldfstk"].Visible = false;

                Font HeaderFont = new Font("Arial", 10, FontStyle.Bold);
                DGV_Batch.ColumnHeadersDefaultCellStyle.Font = HeaderFont;

                DGV_Batch.Columns["retrate"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                DGV_Batch.Columns["batchno"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;

                // The width of 60 set here is later replaced by 120, so the rate column ends at
                // 120.
                DGV_Batch.Columns["retrate"].HeaderText = "Rate";
                DGV_Batch.Columns["retrate"].Visible = true;
                DGV_Batch.Columns["retrate"].Width = 60;

                DGV_Batch.Columns["batchno"].Width = 100;

                DGV_Batch.Columns["barcode"].HeaderText = "Barcode";
                DGV_Batch.Columns["barcode"].Width = 120;
                DGV_Batch.Columns["MRP"].Width = 120;
                DGV_Batch.Columns["retrate"].Width = 120;

                DGV_Batch.Columns["MRP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Batch.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Batch.Columns["retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // All four stock columns use the same quantity format as the adjustment grid.
                DGV_Batch.Columns["clstk"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                DGV_Batch.Columns["cldfstk"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                DGV_Batch.Columns["OldStk"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                DGV_Batch.Columns["OldDfStk"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;

                // Fixes the left-to-right order of the visible columns: barcode, batch, expiry,
                // MRP, rate, discount, stock.
                DGV_Batch.Columns["barcode"].DisplayIndex = 6;
                DGV_Batch.Columns["batchno"].DisplayIndex = 7;
                DGV_Batch.Columns["expmnth"].DisplayIndex = 8;
                DGV_Batch.Columns["mrp"].DisplayIndex = 9;
                DGV_Batch.Columns["retrate"].DisplayIndex = 10;
                DGV_Batch.Columns["salDis"].DisplayIndex = 11;
                DGV_Batch.Columns["clstk"].DisplayIndex = 12;

            }
        }


        /// <summary>
        /// Returns false when the row's batch must not be used, either because it has expired or
        /// its expiry cannot be read. It returns true for a good batch, a short-expiry batch after
        /// a warning, or whenever AllowExpiry is off.
        /// </summary>
        private Boolean CheckExpiry(int indx)
        {
            if (GlobalClass.AllowExpiry)
            {
                string yr = "";
                // Only a ColMarkAdj value longer than three characters is parsed; shorter or empty
                // values fall to the ColExDtAdj test below.
                if (DGV_InvDetailsAdj.Rows[indx].Cells["ColMarkAdj"].Value != null && DGV_InvDetailsAdj.Rows[indx].Cells["ColMarkAdj"].Value.ToString() != "" && DGV_InvDetailsAdj.Rows[indx].Cells["ColMarkAdj"].Value.ToString().Length > 3)
                {
                    yr = DGV_InvDetailsAdj.Rows[indx].Cells["ColMarkAdj"].Value.ToString();

                    string[] strarr = null;
                    strarr = yr.Split(new char[] { '/' });

                    // The cut-off is the first day of the current month, built as a dd/MM/yyyy
                    // string and parsed with the en-GB culture.
                    string month = DateTime.Now.Month.ToString();
                    string day = "01";
                    string year = DateTime.Now.Year.ToString();
                    string dtstring = "en-GB";

                    CultureInfo dtinfo = new CultureInfo(dtstring);
                    DateTime dt2 = DateTime.Now;

                    if (month.Length == 1)
                    {
                        month = "0" + month;
                    }

                    string tdydt = day + "/" + month + "/" + year;
                    DateTime tdydt1 = Convert.ToDateTime(day + "/" + month + "/" + year, dtinfo);

                    // ColMarkAdj is read as "MM/YY" and the century comes from the current year.
                    // For example, "07/26" in year 2025 gives "01/07/2026". A value with no '/'
                    // leaves strarr with one element and is reported as an invalid expiry.
                    try
                    {
                        string date2 = day + "/" + strarr[0] + "/" + year.Substring(0, 2) + strarr[1];

                        dt2 = Convert.ToDateTime(date2, dtinfo);

                    }
                    catch
                    {
                        MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                    // Expiry is compared against the first of this month, so a batch marked for
                    // the current month is already expired. For example, in July 2025 "07/25"
                    // gives 01/07/2025, which is not later than 01/07/2025.
                    if (dt2 <= tdydt1)
                    {
                        MessageBox.Show("Batch alredy Expired", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }

                    // The short-expiry limit is three months after the cut-off. In July 2025 that
                    // is 01/10/2025, so "08/25" to "10/25" warn but still return true.
                    DateTime dt3 = Convert.ToDateTime(tdydt1.Day + "/" + tdydt1.Month + "/" + tdydt1.Year, dtinfo).AddMonths(3);

                    if (dt3 >= dt2)
                    {
                        MessageBox.Show("Short Expired Batch", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return true;
                    }
                }
                else
                {
                    // Without a readable mark, an empty ColExDtAdj is accepted. Any other value
                    // there is rejected as an invalid expiry.
                    if (DGV_InvDetailsAdj.Rows[indx].Cells["ColExDtAdj"].Value == null || DGV_InvDetailsAdj.Rows[indx].Cells["ColExDtAdj"].Value.ToString() == "")
                    {
                        return true;
                    }
                    else
                    {
                        MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;

                    }
                }

                return true;
            }
            else
            {
                return true;
            }

        }

        /// <summary>
        /// Incremental search on gbstr, run as the user types. It tries product names first, then
        /// barcodes and product codes, and sets flgg, xBatchflg and bartf so that Enterfnc knows
        /// how to resolve the result. flgg is a field and is not reset here, so its value from the
        /// previous call takes part in the tests below.
        /// </summary>
        public void prdsrch()
        {

            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();


            int ByPassBatch = 0;
            string b = "";

            // BarSearch 0 means name search. It switches to 1 as soon as a name search finds
            // nothing, so the barcode search below runs in the same call.
            if (BarSearch == 0)
            {
                if (gbstr.Length > 0)
                {
                    // Returns at most 150 products with active = 0 whose names start with gbstr,
                    // each joined to its manufacturer and stock group.
                    da = new SqlDataAdapter("select top 150 x.prdname, x.prdpack,x.unqbarcd,Staxid, MfgName,x.sysprd,x.txbfdis,x.saldis,x.Brnid,ssysid, mrp,retrate,stkrate,trnrate,rate1,rate2,prate,stkgrpname,altprd,srack,prdremark,clstk,x.mfgid,x.box,x.unitid,x.stkgrpid,'' prdSumry,x.delflg " +

                     "from (select prdname,prdpack,unqbarcd,sysprd, txbfdis,saldis,Brnid,stkgrpid,altprd,SRack,prdremark,clstk,mfgid,box,unitid, mrp,retrate,stkrate,trnrate,rate1,rate2,prate,delflg from stockInfo where active=0 and prdname like @gbstr + '%') x, mfgmast,StkGroup where mfgmast.MfgId = x.mfgid and StkGroup.StkGrpId = x.stkgrpid ", GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@gbstr", gbstr);
                    da.Fill(dt);
                }
                // On a name match, flgg becomes 2 and the first product's details fill the side
                // panels. bartf set to 1 makes Enterfnc load batches by that product's id.
                if (dt.Rows.Count > 0)
                {
                    flgg = 2;
                    ByPassBatch = 1;
                    xBatchflg = 1;

                    panelMfg.Text = dt.Rows[0]["mfgname"].ToString();
                    panelTax.Text = dt.Rows[0]["stkgrpname"].ToString();
                    panelRack.Text = dt.Rows[0]["srack"].ToString();
                    txtPrdNameAdj.Text = dt.Rows[0]["prdname"].ToString();
                    SysprdGlobal = dt.Rows[0]["sysprd"].ToString();
                    itemgrd.DataSource = null;
                    itemgrd.DataSource = dt;
                    panelPrdDisp.Visible = true;
                    bartf = 1;
                    txtPrdNameAdj.Focus();
                    ViewPrdListShow();
                }
                else
                {
                    BarSearch = 1;
                }
            }
            // The quick barcode probe is skipped for texts of four to six characters. An empty
            // gbstr passes the length test and becomes the pattern '%', which matches every
            // barcode of the year.
            if (BarSearch == 1 && (gbstr.Length <= 3 || gbstr.Length >= 7))
            {
                da = new SqlDataAdapter("select batchid,barcode from Batchinfo  where acyear =@acyear and ( barcode like @gbstr + '%' or prdbarcd like @gbstr + '%') ", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                da.SelectCommand.Parameters.AddWithValue("@gbstr", gbstr);

                DtFilterBatchs = new DataTable();
                da.Fill(DtFilterBatchs);


                // Any hit marks the search as a barcode search for the full query that follows.
                if (DtFilterBatchs.Rows.Count > 0)
                {
                    flgg = 1;
                    ByPassBatch = 1;
                    xBatchflg = 1;
                }
            }

            // Reloads the matching batches with all the columns the picker and
            // GetDataFromBatchInfo need. This replaces the DtFilterBatchs and DvFilterBatchs that
            // Enterfnc later filters.
            if (flgg == 1 && BarSearch == 1 && gbstr.Length > 0)
            {
                da = new SqlDataAdapter("select bt.Hsncode,Size,bt.brack,bt.retrate, Batchno, expmnth, bt.mrp,bt.clstk as OldStk,bt.clstk as clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,bt.cldfstk as OldDfStk,bt.cldfstk as cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid, stockInfo.stkgrpid,box,stockinfo.unitid from Batchinfo as bt,stockInfo,StkGroup where acyear =@acyear and ( bt.barcode like @gbstr + '%' or bt.prdbarcd like @gbstr + '%') and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                da.SelectCommand.Parameters.AddWithValue("@gbstr", gbstr);


                DtFilterBatchs = new DataTable();
                da.Fill(DtFilterBatchs);


                DvFilterBatchs = new DataView(DtFilterBatchs);

                // SysprdGlobal becomes "0" when no batch matches.
                if (DtFilterBatchs.Rows.Count == 0)
                {
                    SysprdGlobal = "0";

                }
                // Only the first returned row is examined, and the query gives it no order. Its
                // barcode is shown when it is longer than the product code and starts with the
                // upper-cased text, compared case-sensitively.
                if (DtFilterBatchs.Rows.Count > 0 && DtFilterBatchs.Rows[0]["prdbarcd"].ToString().Length < DtFilterBatchs.Rows[0]["barcode"].ToString().Length)
                {
                    if (DtFilterBatchs.Rows.Count > 0 && DtFilterBatchs.Rows[0]["barcode"].ToString().Length > 0 && DtFilterBatchs.Rows[0]["barcode"].ToString().StartsWith(gbstr.ToUpper(), StringComparison.Ordinal))
                    {
                        b = DtFilterBatchs.Rows[0]["barcode"].ToString();
                        itemgrd.DataSource = null;
                        txtPrdNameAdj.Text = DtFilterBatchs.Rows[0]["barcode"].ToString();
                        SysprdGlobal = DtFilterBatchs.Rows[0]["sysprd"].ToString();
                        itemgrd.DataSource = DvFilterBatchs;
                        bartf = 0;
                        txtPrdNameAdj.Focus();
                        PrdposShow();
                        flgg = 1;
                    }
                }
                // This runs even after the branch above. For gbstr "ab12" with prdbarcd "AB12" and
                // barcode "AB1234567", both match and the text box ends showing "AB12". Only the
                // barcode branch calls PrdposShow.
                if (DtFilterBatchs.Rows.Count > 0 && DtFilterBatchs.Rows[0]["prdbarcd"].ToString().Length > 0 && gbstr.Length <= DtFilterBatchs.Rows[0]["prdbarcd"].ToString().Length && gbstr.ToUpper() == DtFilterBatchs.Rows[0]["prdbarcd"].ToString().Substring(0, gbstr.Length))
                {
                    b = DtFilterBatchs.Rows[0]["prdbarcd"].ToString();
                    itemgrd.DataSource = null;
                    txtPrdNameAdj.Text = DtFilterBatchs.Rows[0]["prdbarcd"].ToString();
                    SysprdGlobal = DtFilterBatchs.Rows[0]["sysprd"].ToString();
                    itemgrd.DataSource = DvFilterBatchs;
                    // bartf 0 makes Enterfnc filter these loaded batches rather than reload them
                    // by product id.
                    bartf = 0;
                    txtPrdNameAdj.Focus();
                }


            }
            else if (flgg == 1 && gbstr.Length > 3 && (xBatchflg == 1 || BarSearch == 0))
            {
                // The typed text is put back into the box unchanged.
                txtPrdNameAdj.Text = gbstr;
            }
            else if (flgg == 2 && ByPassBatch == 0 || flgg == 1 && gbstr.Length <= 3)
            {
                // Drops the last typed character when it produced no match. For example, "abc"
                // matched names, then "abcx" matched nothing: flgg is still 2 and ByPassBatch is
                // 0, so gbstr returns to "abc". A backspace is exempt.
                if (gbstr.Length > 0)
                {
                    if (!PrssBackSpace)
                    {
                        gbstr = gbstr.Substring(0, gbstr.Length - 1);
                        BarSearch = 0;
                        SrchRows = false;

                    }
                }
            }
            // The backspace flag covers only one call, so it is cleared on every exit.
            PrssBackSpace = false;
        }
    }
}
