/*
 * Handles batch picking, party picking and per-row sale-type marking on the purchase entry form.
 * SBatch loads the batches of a product: if the grid shows several rows, showPrdTableBatch turns
 * the shared product panel into a batch picker; if it shows one, that batch goes straight into the
 * current purchase row; if it shows none, the row's batch fields are reset. The party grid is
 * filled by txtPartyName_Enter, and a double click on it fills the party fields and moves focus to
 * the bill number. The menu handlers and PurStypeRow set the ColSType code of the current purchase
 * row and colour it to match. Most methods act on DGV_Purchase.CurrentRow, so a purchase row must
 * be current before they run.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using CrystalDecisions.Windows;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Data.SqlClient;
using System.Media;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using CrystalDecisions.Windows.Forms;
using System.Dynamic;
using Fenlevio.Reports;
using System.Linq;

namespace Fenlevio.Entry
{
    public partial class PurchaseToSale : Form
    {
        /// <summary>
        /// Loads every batch of product SysprdL for the current branch and accounting year into
        /// DgvBatch, then branches on the grid's row count.
        /// </summary>
        private void SBatch(String SysprdL)
        {
            DataTable BatchDataTable = new DataTable();
                GlobalClass.FetchBatch(SysprdL);
                {
                    string Bqry = "";
                    // Joins each batch to its stock group and that group's purchase tax. Rates are
                    // rounded to 2 decimals and stock to 3, and binvdt is formatted with SQL style
                    // 103 (dd/mm/yyyy). Rows are ordered by batchid descending, so the highest
                    // batch id is listed first.
                    Bqry = "select  batchinfo.stkgrpid,rtrim(taxmast.taxdesc) taxdesc,taxmast.taxid, Barcode,prdbarcd,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,rate3,round(ClStk,3) as ClStk,SalDis as SDisc,expmnth,round(opstk,3) as opstk,purdis,cldfstk,round(ClStk,3) as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo,stkgroup,taxmast  where stkgroup.stkgrpid = batchinfo.stkgrpid and taxmast.taxid = stkgroup.ptaxid and  batchinfo.Brnid=@brnid and acyear=@acyear and sysprd=@sysprd order by batchid desc";
                    // Keeps the query text in GlobalClass.GlobalQry, which other code of the
                    // program can read.
                    GlobalClass.GlobalQry = Bqry;
                    SqlDataAdapter in_Read_BatchInfo_daptr = new SqlDataAdapter(Bqry, GlobalClassSqlSev.Sqlcon);
                    in_Read_BatchInfo_daptr.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    in_Read_BatchInfo_daptr.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                    in_Read_BatchInfo_daptr.SelectCommand.Parameters.AddWithValue("@sysprd", Convert.ToString(SysprdL));
                    in_Read_BatchInfo_daptr.Fill(BatchDataTable);
                    // The grid is bound through a DataView over the table, so column names in
                    // DgvBatch follow the query's column names.
                    DataView Bview = new DataView(BatchDataTable);
                    DgvBatch.DataSource = Bview;

                    // With more than one grid row, the user must pick a batch. The purchase grid
                    // is disabled, and txt_prdName is cleared and given a watermark so its typing
                    // now drives the batch list.
                    if (DgvBatch.Rows.Count > 1)
                    {
                        // Starts the selection at the first row; showPrdTableBatch moves it to the
                        // row's current batch if one matches.
                        GlobalClass.SetRowIndex = 0;
                        BatchFilter = true;
                        flag = 50;
                        DGV_Purchase.Enabled = false;
                        txt_prdName.Text = "";
                        showPrdTableBatch(DGV_Prd, DgvBatch, PanelPrd);
                        SetClmWidthBatch();
                        txt_prdName.Focus();
                        txt_prdName.WatermarkText = "Select Batch No";
                    }
                    else if (DgvBatch.Rows.Count == 1)
                    {
                        // With exactly one row, all values are read from row 0 of the table and
                        // written into the current purchase row with no picker shown.
                        this.DGV_Purchase.CurrentRow.Cells["ColumnStkgrpid"].Value = BatchDataTable.Rows[0]["stkgrpid"].ToString();
                        // ColumnSysno comes from the form field sysnoGlobal, not from the batch
                        // row.
                        this.DGV_Purchase.CurrentRow.Cells["ColumnSysno"].Value = sysnoGlobal;

                        this.DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = BatchDataTable.Rows[0]["batchno"].ToString();
                        this.DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value = BatchDataTable.Rows[0]["batchid"].ToString();
                        this.DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Value = BatchDataTable.Rows[0]["prdbarcd"].ToString();
                        this.DGV_Purchase.CurrentRow.Cells["ColumnSize"].Value = BatchDataTable.Rows[0]["size"].ToString();

                        this.DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = BatchDataTable.Rows[0]["prate"].ToString();
                        this.DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = BatchDataTable.Rows[0]["mrp"].ToString();
                        this.DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = BatchDataTable.Rows[0]["retrate"].ToString();
                        this.DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = BatchDataTable.Rows[0]["stkrate"].ToString();
                        this.DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = BatchDataTable.Rows[0]["transrate"].ToString();
                        this.DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value = BatchDataTable.Rows[0]["sysprd"].ToString();
                        this.DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = BatchDataTable.Rows[0]["rate1"].ToString();
                        this.DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = BatchDataTable.Rows[0]["rate2"].ToString();
                        this.DGV_Purchase.CurrentRow.Cells["ColumnRate3"].Value = BatchDataTable.Rows[0]["rate3"].ToString();
                        this.DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = BatchDataTable.Rows[0]["expmnth"].ToString();
                    }
                    else if (DgvBatch.Rows.Count == 0)
                    {
                        // With no batch, the batch-dependent cells are reset: text cells become ""
                        // and numeric cells "0", with ColumnBatchId "0". Quantity and free
                        // quantity are zeroed as well, while ColumnStkgrpid and ColumnSysprd keep
                        // their previous values.
                        this.DGV_Purchase.CurrentRow.Cells["ColumnSysno"].Value = sysnoGlobal;

                        this.DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = "";
                        this.DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value = "0";
                        this.DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Value = "";
                        this.DGV_Purchase.CurrentRow.Cells["ColumnSize"].Value = "";
                        this.DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = "0";
                        this.DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = "0";
                        this.DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = "0";
                        this.DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = "0";
                        this.DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = "0";
                        this.DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = "0";
                        this.DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = "0";
                        this.DGV_Purchase.CurrentRow.Cells["ColumnRate3"].Value = "0";
                        this.DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = "";
                        this.DGV_Purchase.CurrentRow.Cells["ColumnQnty"].Value = "0";
                        this.DGV_Purchase.CurrentRow.Cells["ColumnFree"].Value = "0";
                    }
                }
        }

        /// <summary>
        /// Shows DgvBatch filling PanelPrd in place of the product grid and lays out its columns.
        /// Every column name used here must be one the batch query returns, because the grid
        /// columns are generated from the bound view.
        /// </summary>
        private void showPrdTableBatch(DataGridViewX DgvPrd, DataGridViewX DgvBatch, PanelEx PanelPrd)
        {

            // The height is copied from the panel before the grid is docked; the Fill dock below
            // then sizes it to the panel.
            DgvBatch.Height = PanelPrd.Height;

            PanelPrd.Visible = true;
            DgvPrd.Visible = false;
            DgvBatch.Visible = true;

            DgvBatch.BringToFront();
            DgvBatch.Dock = DockStyle.Fill;


            DgvBatch.Columns["stkgrpid"].Visible = false;
            // The product barcode column is shown only while the purchase grid itself shows
            // ColumnPrdCode, so both grids agree.
            if (DGV_Purchase.Columns["ColumnPrdCode"].Visible)
            {
                DgvBatch.Columns["prdbarcd"].Visible = true;
                DgvBatch.Columns["prdbarcd"].HeaderText = "PrdBarcode";
            }
            else
            {
                DgvBatch.Columns["prdbarcd"].Visible = false;
            }
            DgvBatch.Columns["batchid"].Visible = false;
            DgvBatch.Columns["prate"].Visible = false;
            DgvBatch.Columns["stkrate"].Visible = false;
            DgvBatch.Columns["transrate"].Visible = false;
            DgvBatch.Columns["sysprd"].Visible = false;
            DgvBatch.Columns["rate1"].Visible = false;
            DgvBatch.Columns["rate2"].Visible = false;
            DgvBatch.Columns["rate3"].Visible = false;

            // Project settings live in GlobalDataTable.PrjSetDt as rows keyed by sname with an
            // active flag. A matching active row turns the feature on.
            DataView dv = new DataView(GlobalDataTable.PrjSetDt);
            dv.RowFilter = "sname ='SaleBarcode' and active=1";
            // The barcode column is also shown when GlobalClass.PurRtnB is set, even if the
            // SaleBarcode setting is off.
            if (dv.Count > 0 || GlobalClass.PurRtnB)
            {
                DgvBatch.Columns["barcode"].Visible = true;
                DgvBatch.Columns["barcode"].ReadOnly = true;
            }
            else
            {
                DgvBatch.Columns["barcode"].Visible = false;
            }

            DgvBatch.Columns["retrate"].Visible = false;
            DgvBatch.Columns["SDisc"].Visible = false;
            DgvBatch.Columns["opstk"].Visible = false;

            DataView dv8 = new DataView(GlobalDataTable.PrjSetDt);
            // The expiry column is shown only when the AllowExpiry setting is active.
            dv8.RowFilter = "sname ='AllowExpiry' and active='1'";
            if (dv8.Count > 0)
            {
                DgvBatch.Columns["expmnth"].Visible = true;
                DgvBatch.Columns["expmnth"].ReadOnly = true;
            }
            else
            {
                DgvBatch.Columns["expmnth"].Visible = false;
            }

            // Puts batch, MRP and expiry at display positions 1 to 3. This applies even when the
            // expiry column is hidden.
            DgvBatch.Columns["batchno"].DisplayIndex = 1;
            DgvBatch.Columns["mrp"].DisplayIndex = 2;
            DgvBatch.Columns["expmnth"].DisplayIndex = 3;

            DgvBatch.Columns["purdis"].Visible = false;
            DgvBatch.Columns["cldfstk"].Visible = false;
            DgvBatch.Columns["ClStk1"].Visible = false;
            DgvBatch.Columns["cldfstk1"].Visible = false;
            DgvBatch.Columns["size"].Visible = false;
            DgvBatch.Columns["LocBatchid"].Visible = false;
            DgvBatch.Columns["LocSysprd"].Visible = false;
            DgvBatch.Columns["bsysno"].Visible = false;
            DgvBatch.Columns["binvdt"].Visible = false;
            DgvBatch.Columns["binvno"].Visible = false;
            DgvBatch.Columns["bfn_sysid"].Visible = false;
            DgvBatch.Columns["mrp"].HeaderText = "MRP";
            DgvBatch.Columns["retrate"].HeaderText = "Rate";
            DgvBatch.Columns["batchno"].HeaderText = "Batch";
            DgvBatch.Columns["ClStk"].HeaderText = "Stock";
            // Stock is shown with up to seven integer digits, and the decimal part of the format
            // comes from GlobalClass.QntyDecPp.
            DgvBatch.Columns["ClStk"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;
            DgvBatch.Columns["expmnth"].HeaderText = "Expiry";


            DgvBatch.Columns["mrp"].ReadOnly = true;
            DgvBatch.Columns["retrate"].ReadOnly = true;
            DgvBatch.Columns["batchno"].ReadOnly = true;
            DgvBatch.Columns["ClStk"].ReadOnly = true;

            DgvBatch.Columns["expmnth"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DgvBatch.Columns["ClStk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvBatch.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvBatch.Columns["retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            // Looks for the batch already stored in the current purchase row and makes it the
            // current cell. If none matches, or the row has no batch id yet,
            // GlobalClass.SetRowIndex keeps its earlier value (0 when coming from SBatch).
            for (int i = 0; i < DgvBatch.Rows.Count; i++)
            {
                if (this.DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value != null)
                {
                    if (DgvBatch.Rows[i].Cells["batchid"].Value.ToString() == this.DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value.ToString())
                    {
                        DgvBatch.CurrentCell = DgvBatch.Rows[i].Cells["batchno"];
                        GlobalClass.SetRowIndex = i;
                        break;
                    }
                }
            }

            DgvBatch.Columns["taxid"].Visible = false;
            DgvBatch.Columns["taxdesc"].HeaderText = "TaxType";
            DgvBatch.Columns["taxdesc"].Width = 100;
            // The tax column fills whatever width the fixed 90-pixel columns leave; 100 is only
            // its starting width.
            DgvBatch.Columns["taxdesc"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            DgvBatch.Columns["batchno"].Width = 90;
            DgvBatch.Columns["mrp"].Width = 90;
            DgvBatch.Columns["ClStk"].Width = 90;
            DgvBatch.Columns["retrate"].Width = 90;
            DgvBatch.Columns["expmnth"].Width = 90;

            // Column headers use a bold 9-point Arial font.
            Font tmpFont = new Font("Arial", 9, FontStyle.Bold);
            DgvBatch.ColumnHeadersDefaultCellStyle.Font = tmpFont;
        }

        /// <summary>
        /// Filters the typed character through GlobalClass.LockCharacter first; Enter (character
        /// 13) then moves focus to txtDiscp.
        /// </summary>
        private void txtNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar == 13)
            {
                GlobalClass.navi(e, txtDiscp);
            }
        }
        /// <summary>
        /// Picking a party fills its name, address, town and tax details. The name and fn_sysid
        /// come from the clicked row e.RowIndex, not from row SelRowIndex; a double click on the
        /// header row (-1) picks nothing.
        /// </summary>
        private void DgvParty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Acts only on a data row that is also selected; e.RowIndex is -1 for the header.
            if (e.RowIndex >= 0 && DgvParty.CurrentRow.Selected)
            {
                int aa;
                aa = e.RowIndex;

                txtPartyName.Text = DgvParty.Rows[aa].Cells["Name"].Value.ToString();
               

                // An empty fn_sysid cell leaves Fn_sysid at its previous value, and the lookup
                // below then uses that value.
                if (DgvParty.Rows[aa].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[aa].Cells["fn_sysid"].Value.ToString());
                }
                PanelPart.Visible = false;
                PanelParty.Visible = false;
                DgvParty.Visible = false;
                // Address, town and tax fields are blanked first, so they stay empty if the lookup
                // finds nothing.
                txtAddress.Text = "";
                txtTownCity.Text = "";
                txtTinPanLi.Text = "";

                // txtPartyName was just filled from the grid. The lookup therefore runs unless the
                // Name cell was empty, in which case the fields are read from the grid row
                // instead.
                if (txtPartyName.Text != "")
                {
                    // Reads the one party with this fn_sysid, limited to the current branch and
                    // year and to groupinfo rows with actype 7 and grpid 17 or 18.
                    // DtFMasterPurchase is replaced by this single-row result.
                    SqlDataAdapter in_read_billno_daptr = new SqlDataAdapter("select   fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid = @brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18) and fmaster.fn_sysid = @fnsysid", GlobalClassSqlSev.Sqlcon);
                    in_read_billno_daptr.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                    in_read_billno_daptr.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    in_read_billno_daptr.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid.ToString());
                    DtFMasterPurchase = new DataTable();
                    in_read_billno_daptr.Fill(DtFMasterPurchase);
                    if (DtFMasterPurchase.Rows.Count > 0)
                    {
                        Fn_sysid = Convert.ToInt32(DtFMasterPurchase.Rows[0]["fn_sysid"].ToString());
                        mobile = DtFMasterPurchase.Rows[0]["Mobile"].ToString();
                        txtPartyName.Text = DtFMasterPurchase.Rows[0]["Name"].ToString();
                        // Both address lines are joined with "/". An empty second line still
                        // leaves the slash, for example "12 Main St" and "" give "12 Main St/".
                        txtAddress.Text = DtFMasterPurchase.Rows[0]["Address1"].ToString() + "/" + DtFMasterPurchase.Rows[0]["Address2"].ToString();
                        txtTownCity.Text = DtFMasterPurchase.Rows[0]["Town"].ToString();
                        // Tax, PAN and licence numbers are joined with "/" in that order, for
                        // example "T1", "P2" and "L3" give "T1/P2/L3".
                        txtTinPanLi.Text = DtFMasterPurchase.Rows[0]["Tin"].ToString() + "/" + DtFMasterPurchase.Rows[0]["Pan"].ToString() + "/" + DtFMasterPurchase.Rows[0]["Lic"].ToString();

                    }
                }
                else
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[aa].Cells["fn_sysid"].Value.ToString());
                    mobile = DgvParty.Rows[aa].Cells["Mobile"].Value.ToString();
                    txtPartyName.Text = DgvParty.Rows[aa].Cells["Name"].Value.ToString();
                    txtAddress.Text = DgvParty.Rows[aa].Cells["Address1"].Value.ToString() + "/" + DgvParty.Rows[aa].Cells["Address2"].Value.ToString();
                    txtTownCity.Text = DgvParty.Rows[aa].Cells["Town"].Value.ToString();
                    txtTinPanLi.Text = DgvParty.Rows[aa].Cells["Tin"].Value.ToString() + "/" + DgvParty.Rows[aa].Cells["Pan"].Value.ToString() + "/" + DgvParty.Rows[aa].Cells["Lic"].Value.ToString();
                }
                // Selects the start of the party name, with a length taken from GlobStr rather
                // than from the name itself.
                txtPartyName.SelectionStart = 0;
                txtPartyName.SelectionLength = GlobStr.Length;
                // Resets the party grid's remembered row to 0 for the next search.
                SelRowIndex = 0;
                txtBillNo.Focus();
            }
        }


        /// <summary>
        /// Every key release in the product name box is passed to PrdInfoShortcut.
        /// </summary>
        private void txt_prdName_KeyUp(object sender, KeyEventArgs e)
        {
            PrdInfoShortcut(sender, e);
        }

        /// <summary>
        /// Marks the current purchase row with ColSType "4" and a pink background, the same pair
        /// PurStypeRow uses for "Purchase Return". It then opens the quantity cell for editing.
        /// </summary>
        private void purchaseReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "4";
                DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
                DGV_Purchase.CurrentRow.Cells["ColumnQnty"].ReadOnly = false;
                DGV_Purchase.BeginEdit(true);
            }
            // ReplValue runs even when the grid has no rows.
            ReplValue();
        }

        /// <summary>
        /// Sets ColSType and back colour of the current row from GlobalStypeString: "Purchase
        /// Return" gives 4 and pink, "Purchase" gives 6 and white, and "Replacement" gives 9 and
        /// light green. Any other value leaves the row unchanged.
        /// </summary>
        private void PurStypeRow()
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                if (GlobalStypeString == "Purchase Return")
                {
                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "4";
                    DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                }
                else if (GlobalStypeString == "Purchase")
                {
                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "6";
                    DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                }
                else if (GlobalStypeString == "Replacement")
                {
                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "9";
                    DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.LightGreen;
                }
            }
        }

        /// <summary>
        /// Same steps as the purchase-return item, but with ColSType "6" and a white background,
        /// which is the "Purchase" pair.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "6";
                DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
                DGV_Purchase.CurrentRow.Cells["ColumnQnty"].ReadOnly = false;
                DGV_Purchase.BeginEdit(true);
            }
            ReplValue();
        }

        private void cmNewPrd_Click(object sender, EventArgs e)
        {
            NewProductInfo();
        }

        /// <summary>
        /// Each time the party box gets focus, all matching parties of the current branch and year
        /// are reloaded, sorted by name. Unlike the double-click lookup, this query also returns
        /// the closing balance clbal.
        /// </summary>
        private void txtPartyName_Enter(object sender, EventArgs e)
        {
            SqlDataAdapter in_read_billno_daptr = new SqlDataAdapter("select fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email,fmtran.clbal from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid = @brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18)", GlobalClassSqlSev.Sqlcon);
            in_read_billno_daptr.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            in_read_billno_daptr.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            DtFMasterPurchase = new DataTable();
            in_read_billno_daptr.Fill(DtFMasterPurchase);
            DataView view = new DataView(DtFMasterPurchase);
            view.Sort = "Name";
            if (txtPartyName.Text != "")
            {
                // Single quotes are doubled so the typed text stays a literal inside the RowFilter
                // string. For example, "A'B" becomes the filter Name like 'A''B%', which matches
                // names starting with A'B.
                gbstr = txtPartyName.Text.Trim().Replace("'", "''");
                view.RowFilter = "Name like '" + gbstr + "%'";
            }
            else
            {
                if (view.Count > 0)
                {
                    view.Sort = "Name";
                }
            }
            // DtFMasterPurchase now holds the full party list, replacing any single-party result
            // of an earlier double click.
            DgvParty.DataSource = view;
            DgvPartyStyle();
            DgvParty.Visible = true;
        }

        private void txt_prdName_TextChanged(object sender, EventArgs e)
        {
            // Clearing the product box while the panel is open also clears the search string
            // gbstr. Whitespace-only text is replaced by an empty string.
            if (txt_prdName.Text.Trim() == "" && PanelPrd.Visible)
            {
                gbstr = "";
                txt_prdName.Text = "";
            }
            else if (DgvBatch.Visible)
            {

            }
        }

        /// <summary>
        /// Copies rack, manufacturer, tax and stock of product row GlobalClass.SetRowIndex into the
        /// labels. That index must be a valid row of DGV_Prd whenever the grid has rows.
        /// </summary>
        private void CallPrdDtsl()
        {
            if (DGV_Prd.Rows.Count > 0)
            {
                DGV_Prd.ColumnHeadersVisible = true;
                lblRack.Text = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Rack"].Value.ToString();
                lblMfg.Text = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["mfgname"].Value.ToString();
                lblTaxP.Text = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["taxdesc"].Value.ToString();
                lblStock.Text = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["clstk"].Value.ToString();
            }
            else
            {
                // An empty product grid hides its column headers instead of showing a blank header
                // bar.
                DGV_Prd.ColumnHeadersVisible = false;
            }
        }
    }
}
