/*
 * Handles batch selection for the purchase-return grid DGV_Purchase. It formats the product lookup
 * grid, builds the batch picker grid DgvBatch and its column checklist from branch config, and
 * loads a product's batches from the batchinfo table. The chosen batch's rates, batch number,
 * discounts and expiry are copied into the current purchase row, and the expiry is checked. After
 * a batch is copied in, the batch panel is hidden, the input panels are re-enabled and focus
 * returns to the grid. Fields shared with the rest of the form (CIndex, BatchFilter, flag,
 * BatchInfoDt) and GlobalClass.SetRowIndex carry the selection state between these steps.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class PurReturn : Form
    {
        /// <summary>
        /// Sets up DGV_Prd as a product lookup showing product, packing, code or unit, and closing
        /// stock, with every rate and id column hidden. Nothing is changed when the grid has no
        /// rows. Each column is looked up by name, so the grid's data source must supply every name
        /// used here.
        /// </summary>
        private void showPrdTablePur()
        {
            if (DGV_Prd.Rows.Count > 0)
            {
                Font headerFont = new Font("Arial", 9, FontStyle.Bold);
                DGV_Prd.ColumnHeadersDefaultCellStyle.Font = headerFont;

                DGV_Prd.Visible = true; DGV_Prd.BringToFront();

                DGV_Prd.Columns["Packing"].Width = 55;
                DGV_Prd.Columns["PrdCode"].Width = 50;
                DGV_Prd.Columns["Product"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                DGV_Prd.Columns["sysprd"].Visible = false;
                DGV_Prd.Columns["brnid"].Visible = false;
                DGV_Prd.Columns["Pur Rate"].Visible = false;
                DGV_Prd.Columns["Sale Rate"].Visible = false;
                DGV_Prd.Columns["M R P"].Visible = false;
                DGV_Prd.Columns["Stock Rate"].Visible = false;
                DGV_Prd.Columns["Transfer Rate"].Visible = false;
                DGV_Prd.Columns["ptaxid"].Visible = false;
                DGV_Prd.Columns["taxdesc"].Visible = false;
                DGV_Prd.Columns["psysid"].Visible = false;
                DGV_Prd.Columns["Sale Discount"].Visible = false;
                DGV_Prd.Columns["SlRtOn"].Visible = false;
                DGV_Prd.Columns["StkRtOn"].Visible = false;
                DGV_Prd.Columns["TrnRtOn"].Visible = false;
                DGV_Prd.Columns["Rt1RtOn"].Visible = false;
                DGV_Prd.Columns["Rt2RtOn"].Visible = false;
                DGV_Prd.Columns["SlRt"].Visible = false;
                DGV_Prd.Columns["StkRt"].Visible = false;
                DGV_Prd.Columns["TrnRt"].Visible = false;
                DGV_Prd.Columns["Rt1Rt"].Visible = false;
                DGV_Prd.Columns["Rt2Rt"].Visible = false;
                DGV_Prd.Columns["Rate1"].Visible = false;
                DGV_Prd.Columns["Rate2"].Visible = false;
                DGV_Prd.Columns["purdis"].Visible = false;

                DGV_Prd.Columns["opstk"].Visible = false;
                DGV_Prd.Columns["clstk"].Visible = true;
                // A custom numeric format whose decimal places follow QntyDecPp; if QntyDecPp held
                // "000" the format would be "########.000" and a stock of 12.5 would show as
                // "12.500". The batch queries below round ClStk to QntyDecPp.Length places, so the
                // shown and stored precision match.
                DGV_Prd.Columns["clstk"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                DGV_Prd.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Prd.Columns["clstk"].Width = 70;
                DGV_Prd.Columns["clstk"].HeaderText = "Stock";

                DGV_Prd.Columns["mfgname"].Visible = false;
                DGV_Prd.Columns["Rack"].Visible = false;
                DGV_Prd.Columns["Clfrstk"].Visible = false;

                // In pharmacy mode the unit column takes the place of the product code. Otherwise
                // the code is shown and the unit is hidden.
                if (GlobalClass.AlowFarma == true)
                {
                    DGV_Prd.Columns["unitid"].Visible = true;
                    DGV_Prd.Columns["PrdCode"].Visible = false;
                    DGV_Prd.Columns["unitid"].HeaderText = "Unit";
                    DGV_Prd.Columns["unitid"].Width = 35;
                }
                else
                {
                    DGV_Prd.Columns["unitid"].Visible = false;
                    DGV_Prd.Columns["PrdCode"].Visible = true;
                    DGV_Prd.Columns["PrdCode"].Width = 50;
                }
            }
        }

        /// <summary>
        /// Copies the batch whose id is batchidGlobal from the shared GlobalDataTable.BatchInfoDt
        /// into the current purchase row when the batch grid's current row is selected. That table
        /// must have the columns "Sale Rate", "Expiry" and "SDisc", which the int overload below
        /// produces through its aliases. If the row is not selected, the batch step is left and the
        /// note and tax panels take focus instead. Both paths reset SetRowIndex to 0.
        /// </summary>
        private void GetDataFromBatchInfo(string batchidGlobal)
        {
            if (DgvBatch.CurrentRow.Selected)
            {
                // A DataTable filter expression, so batchidGlobal must be a numeric literal. An
                // empty string makes the expression invalid and Select throws.
                DataRow[] rw = GlobalDataTable.BatchInfoDt.Select("batchid =" + batchidGlobal);
                if (rw.Length > 0)
                {
                    DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = rw[0]["stkrate"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = rw[0]["transrate"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = rw[0]["prate"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = rw[0]["rate1"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = rw[0]["rate2"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = rw[0]["batchno"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = rw[0]["mrp"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value = rw[0]["purdis"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = rw[0]["Sale Rate"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value = rw[0]["batchid"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnSDisc"].Value = rw[0]["SDisc"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = rw[0]["Expiry"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = 6.ToString();  //Batch Selected
                }
                // The grid, the product panel and the other panels are restored even when no
                // matching batch row was found, so the user is never left with the grid disabled.
                DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                DGV_Purchase.Enabled = true;

                PanelPrd.Visible = false; DgvBatch.Visible = false;
                panelGrd.Enabled = true; panelNote.Enabled = true; panelBtn.Enabled = true;
                // The cursor goes to the batch number column when it is shown, or else to the
                // purchase rate. CIndex records the same column index for the form's other
                // navigation code.
                if (DGV_Purchase.CurrentRow.Cells["ColumnType"].Visible == true)
                {
                    DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnType"]; CIndex = DGV_Purchase.Columns["ColumnType"].Index;
                }
                else
                {
                    DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnPRate"]; CIndex = DGV_Purchase.Columns["ColumnPRate"].Index;
                }

                DGV_Purchase.Focus();
            }
            else
            {
                txtNote.Focus();
                PanelNoteLeft.Visible = true;
                panel_InTaxGrid.Visible = true;
                panelDetails.Visible = false;
                DGV_Detail.Visible = false;
            }

            GlobalClass.SetRowIndex = 0;
        }

        /// <summary>
        /// Builds the visible columns of DgvBatch and the checklist chkltBatch from config rows
        /// with vctype 0 for the current branch. The checklist is cleared first so repeated calls
        /// do not duplicate items.
        /// </summary>
        private void SetClmWidthBatch()
        {
            chkltBatch.Items.Clear();

            #region SetBatch ClmSize

            GlobalClass.FetchConfig();
            DataRow[] batRow = GlobalDataTable.Config.Select("vctype = '0'");

            // When no batch layout exists yet, twelve default rows are inserted: BatchNo, MRP and
            // Clstk are active and the rest are inactive, each with order 1 to 12. The config is
            // then fetched again so the loop below sees them.
            if (batRow.Length == 0)
            {
#pragma warning disable CS0618 // Type or member is obsolete
                configDtGlobal = new DataTable();
                SqlDataAdapter d1 = new SqlDataAdapter("INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'BatchNo','BatchNo',1,@brnid,22.28007,1,1,'BatchInfo');"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Expiry','Expiry',0,@brnid,22.28007,2,1,'BatchInfo');"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'MRP','MRP',1,@brnid,22.28007,3,1,'BatchInfo');"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'PRate','PRate',0,@brnid,22.28007,4,1,'BatchInfo');"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Sale Rate','Sale Rate',0,@brnid,22.28007,5,1,'BatchInfo');"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'StkRate','StkRate',0,@brnid,22.28007,6,1,'BatchInfo');"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'TransRate','TransRate',0,@brnid,22.28007,7,1,'BatchInfo');"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Rate1','Rate1',0,@brnid,22.28007,8,1,'BatchInfo');"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Rate2','Rate2',0,@brnid,22.28007,9,1,'BatchInfo');"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'SchQty','SchQty',0,@brnid,22.28007,10,1,'BatchInfo');"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'SchFree','SchFree',0,@brnid,22.28007,11,1,'BatchInfo');"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Clstk','Stock',1,@brnid,22.28007,12,1,'BatchInfo')", GlobalClassSqlSev.Sqlcon);
                d1.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                // Fill is used only to run the INSERT batch through the adapter's select command.
                // The statements return no result set, so configDtGlobal stays empty.
                d1.Fill(configDtGlobal);
#pragma warning restore CS0618 // Type or member is obsolete
                GlobalClass.FetchConfig();
                batRow = GlobalDataTable.Config.Select("vctype = '0'");
            }

            // Each row sets one column's visibility, its checklist entry, its fill weight and its
            // header. The catch means a row naming a column DgvBatch does not have, or with a bad
            // size, skips the rest of that row without stopping the loop.
            foreach (DataRow clmrw in batRow)
            {
                try
                {
                    // An active value of 1 shows the column. Any other value hides it, but only 0
                    // adds an unchecked checklist item, so other values leave no checklist entry.
                    if (clmrw["active"].ToString() == 1.ToString())
                    { DgvBatch.Columns[clmrw["ColName"].ToString()].Visible = true; }
                    else
                    { DgvBatch.Columns[clmrw["ColName"].ToString()].Visible = false; }

                    if (clmrw["active"].ToString() == 1.ToString())
                    {
                        chkltBatch.Items.Add(clmrw["DisName"].ToString(), true);
                    }
                    else if (clmrw["active"].ToString() == 0.ToString())
                    {
                        chkltBatch.Items.Add(clmrw["DisName"].ToString(), false);
                    }

                    // Convert.ToInt32 rounds to the nearest whole number, so the default size
                    // 22.28007 gives a fill weight of 22.
                    DgvBatch.Columns[clmrw["ColName"].ToString()].FillWeight = Convert.ToInt32(clmrw["clmSize"]);
                    DgvBatch.Columns[clmrw["ColName"].ToString()].HeaderText = clmrw["DisName"].ToString();
                }
                catch { }
            }
            #endregion
        }

        private void CallPrdDtsl()
        {
            if (DGV_Prd.Rows.Count > 0)
            {
            }
        }

        /// <summary>
        /// Loads every batch of product SysprdL for the current branch and accounting year, newest
        /// batchid first, into DgvBatch. The picker panel opens only when the grid ends up with
        /// more than one row. In that case the purchase grid is disabled and the product search box
        /// is reused as the batch search box.
        /// </summary>
        private void SBatch(string SysprdL)
        {
            DataTable BatchDtG = new DataTable();
            GlobalClass.FetchBatch(SysprdL);
            // Quantity columns are rounded to QntyDecPp.Length places and money columns to 2
            // places. Here retrate and expmnth keep their table names, unlike the int overload,
            // which renames them to "Sale Rate" and "Expiry".
            string batchSql = "select Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk,"
                + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,round(opstk,"
                + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk,"
                + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where " +
                " Brnid=@brnid and acyear=@acyear and sysprd=@sysprd order by batchid desc";
#pragma warning disable CS0618 // Type or member is obsolete
            SqlDataAdapter DA = new SqlDataAdapter(batchSql, GlobalClassSqlSev.Sqlcon);
            DA.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            DA.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            // A null product id is sent as an empty string, which matches no sysprd rows.
            DA.SelectCommand.Parameters.AddWithValue("@sysprd", SysprdL ?? "");

            DataTable dt = new DataTable();
            DA.Fill(dt);

            DataView dv = new DataView(dt);
            DgvBatch.DataSource = dv;
            if (DgvBatch.Rows.Count > 1)
            {
                // BatchFilter and flag = 50 mark for the form's other handlers that the search box
                // is now filtering batches rather than products.
                BatchFilter = true;
                flag = 50;

                PanelPrd.Width = 455;
                PanelPrd.Height = DGV_Purchase.Height;
                DGV_Purchase.Enabled = false;
                txt_prdName.Text = "";

                GlobalClass.showPrdTableBatch(DGV_Prd, DgvBatch, PanelPrd);
                SetClmWidthBatch(); txt_prdName.Focus(); txt_prdName.WatermarkText = "Select Batch No";
                GlobalClass.SetRowIndex = 0;// set cursor on row one
            }
        }


        /// <summary>
        /// Loads the batches of product Sysprd into the form's BatchInfoDt and copies the first
        /// returned row into the current purchase row. The query has no ORDER BY, so which batch
        /// comes first is up to the server. After that it restores the panels and focus in the same
        /// way as the string overload.
        /// </summary>
        private void GetDataFromBatchInfo(int Sysprd)
        {
            // The aliases 'Sale Rate' and Expiry give this table the column names that the cell
            // copies below and the string overload's lookups read.
            string batchSql = "select  Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as 'Sale Rate',round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk,"
                + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth Expiry,round(opstk,"
                + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk,"
                + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where " +
                " Brnid=@brnid and acyear=@acyear and sysprd='" + Sysprd + "'";
#pragma warning disable CS0618 // Type or member is obsolete
            SqlDataAdapter   DA = new SqlDataAdapter(batchSql, GlobalClassSqlSev.Sqlcon);
#pragma warning restore CS0618 // Type or member is obsolete
            DA.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            DA.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            BatchInfoDt = new DataTable();
            DA.Fill(BatchInfoDt);

            // With no batch rows the purchase row keeps its current values, but the panels are
            // still restored below.
            if (BatchInfoDt.Rows.Count > 0)
            {
                DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = BatchInfoDt.Rows[0]["batchno"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value = BatchInfoDt.Rows[0]["purdis"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = BatchInfoDt.Rows[0]["Sale Rate"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value = BatchInfoDt.Rows[0]["batchid"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnSDisc"].Value = BatchInfoDt.Rows[0]["SDisc"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = BatchInfoDt.Rows[0]["Expiry"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColSType"].Value = 6.ToString();  //Batch Selected
            }
            DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.White;
            DGV_Purchase.Enabled = true;

            PanelPrd.Visible = false; DgvBatch.Visible = false;
            panelGrd.Enabled = true; panelNote.Enabled = true; panelBtn.Enabled = true;
            if (DGV_Purchase.CurrentRow.Cells["ColumnType"].Visible == true)
            {
                DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnType"]; CIndex = DGV_Purchase.Columns["ColumnType"].Index;
            }
            else
            {
                DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnPRate"]; CIndex = DGV_Purchase.Columns["ColumnPRate"].Index;
            }

            DGV_Purchase.Focus();
            GlobalClass.SetRowIndex = 0;
        }

        /// <summary>
        /// Validates the expiry text of row indx, written as "MM/YY". It returns false and shows a
        /// message when the text is missing, unparseable, expired or within three months of the
        /// current month. Only invalid and expired values clear the current row's expiry cell; a
        /// short expiry keeps the value. It returns true otherwise.
        /// </summary>
        private bool CheckExpiry(int indx)
        {
            string Exp = "";
            // The text needs at least 5 characters, such as "07/26". A shorter value like "7/26"
            // is reported as invalid.
            if (DGV_Purchase.Rows[indx].Cells["ColumnExDt"].Value != null && DGV_Purchase.Rows[indx].Cells["ColumnExDt"].Value.ToString().Length > 4)
            {
                Exp = DGV_Purchase.Rows[indx].Cells["ColumnExDt"].Value.ToString();
                string[] RefFnYr = null; RefFnYr = Exp.Split('/');
                string m = DateTime.Now.Month.ToString();
                string d = "01";
                string y = DateTime.Now.Year.ToString();
                string locale = "en-GB";
                System.Globalization.CultureInfo cul = new System.Globalization.CultureInfo(locale);

                DateTime dtd = System.DateTime.Now;

                // Pads single-digit months so the "dd/MM/yyyy" text stays fixed-width, for example
                // March becomes "03".
                if (m.Length == 1)
                {
                    m = "0" + m;
                }

                string df = d + "/" + m + "/" + y;
                // ExpDt is the first day of the current month, parsed with en-GB so the day comes
                // before the month.
                DateTime ExpDt = Convert.ToDateTime(d + "/" + m + "/" + y, cul);
                string batno;

                try
                {
                    // Builds "01/MM/YYYY" by taking the century from the current year. For example,
                    // "07/26" in 2025 becomes "01/07/2026". A text without a '/' throws here and
                    // is reported as an invalid expiry.
                    batno = d + "/" + RefFnYr[0] + "/" + y.Substring(0, 2) + RefFnYr[1];
                    dtd = Convert.ToDateTime(batno, cul);
                }
                catch
                {
                    MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = "";
                    return false;
                }

                // RfDt rebuilds the same date as ExpDt and serves as the base for the three-month
                // window.
                DateTime RfDt = Convert.ToDateTime(ExpDt.Day + "/" + ExpDt.Month + "/" + ExpDt.Year, cul);

                // An expiry on or before the first of the current month counts as expired. For
                // example, in March 2025 "03/25" gives 01/03/2025, which is not after 01/03/2025,
                // so it is rejected.
                if (dtd <= ExpDt)
                {
                    MessageBox.Show("Batch alredy Expired", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = "";
                    return false;
                }

                // The short-expiry limit is the first of the current month plus three months. In
                // March 2025 the limit is 01/06/2025, so "05/25" and "06/25" warn while "07/25"
                // passes.
                DateTime AddExpDt = Convert.ToDateTime(RfDt.Day + "/" + RfDt.Month + "/" + RfDt.Year, cul).AddMonths(3);
                if (Convert.ToDateTime(AddExpDt.Day + "/" + AddExpDt.Month + "/" + AddExpDt.Year, cul) >= dtd)
                {
                    MessageBox.Show("Short Expired Batch", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = "";
                return false;
            }
            return true;
        }
    }
}
