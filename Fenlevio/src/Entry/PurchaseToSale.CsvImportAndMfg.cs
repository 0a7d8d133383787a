/*
 * Loads a CSV purchase invoice into the DGV_Purchase grid, fills grid rows from CSV rows and
 * derives their sale rates, saves manufacturer and stock-type defaults (optionally rewriting the
 * product's invtran unit), inserts blank grid rows, searches the grid, and runs a type-ahead
 * manufacturer picker. The picker handlers share state: dtLoginCompMfg holds the branch's
 * manufacturers, gbstr holds the typed prefix, GlobStr gates rebinding, mfgid holds the chosen id,
 * and SelRowIndex and rowindexMgfGrd track grid positions. LoginCompMfg must fill dtLoginCompMfg
 * before the picker handlers filter it, or they show an empty list. Choosing a manufacturer with
 * Enter or a double-click hides the picker and moves focus on to the next input.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Fenlevio.Reports;
using Ionic.Zip;
using System.Web.Script.Serialization;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.Common;
using MySql.Data.MySqlClient;
using System.Drawing.Printing;
using System.Drawing;


namespace Fenlevio.Entry
{
    public partial class PurchaseToSale : Form
    {

        /// <summary>
        /// Copies CSV row dtindx into grid row DgvIndx, then recomputes that row's derived rates
        /// and colours. dtPur must have QTY, FREE, RATE, MRP, DISC, EXPDT, PRODUCT and BATCHNO
        /// columns, and also PACK when matched is false. If a column is missing, IndexOf returns -1
        /// or the name lookup fails, and the method throws.
        /// </summary>
        private void GetDataFCsvDt(DataTable dtPur, int dtindx, int DgvIndx, DataGridViewX DGV_Pur, bool matched)
        {
            if (dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("QTY")].ToString() == "")
            {
                DGV_Pur.Rows[DgvIndx].Cells["ColumnQnty"].Value = 0.ToString();
            }
            else 
            {
                DGV_Pur.Rows[DgvIndx].Cells["ColumnQnty"].Value = dtPur.Rows[dtindx]["QTY"].ToString();
            }
            if (dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("FREE")].ToString() == "")
            {
                DGV_Pur.Rows[DgvIndx].Cells["ColumnFree"].Value = 0.ToString();
            }
            else 
            {
                DGV_Pur.Rows[DgvIndx].Cells["ColumnFree"].Value = dtPur.Rows[dtindx]["FREE"].ToString();
            }
            if (dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("RATE")].ToString() == "")
            {
                DGV_Pur.Rows[DgvIndx].Cells["ColumnPRate"].Value = 0.ToString();
            }
            else 
            {
                DGV_Pur.Rows[DgvIndx].Cells["ColumnPRate"].Value = dtPur.Rows[dtindx]["RATE"].ToString();
            }
            if (dtPur.Rows[dtindx]["MRP"].ToString() == "")
            {
                DGV_Pur.Rows[DgvIndx].Cells["ColumnMRP"].Value = 0.ToString();
            }
            else 
            {
                DGV_Pur.Rows[DgvIndx].Cells["ColumnMRP"].Value = dtPur.Rows[dtindx]["MRP"].ToString();
            }
            if (dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("DISC")].ToString() == "")
            {
                DGV_Pur.Rows[DgvIndx].Cells["ColumnDiscp"].Value = 0.ToString();
            }
            else 
            {
                DGV_Pur.Rows[DgvIndx].Cells["ColumnDiscp"].Value = dtPur.Rows[dtindx]["DISC"].ToString();
            }
            // EXPDT has no blank check, and dashes become slashes: "05-2026" is written as
            // "05/2026".
            string sExpdt = dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("EXPDT")].ToString();
            sExpdt = sExpdt.Replace('-', '/');
            DGV_Pur.Rows[DgvIndx].Cells["ColumnExDt"].Value = sExpdt;
            DGV_Pur.Rows[DgvIndx].Cells["ColumnPrdName"].Value = dtPur.Rows[dtindx]["PRODUCT"].ToString();
            // The batch number is stored in the ColumnType cell.
            DGV_Pur.Rows[DgvIndx].Cells["ColumnType"].Value = dtPur.Rows[dtindx]["BATCHNO"].ToString();


            // When matched is true, the pack already in the grid row is kept and the CSV PACK
            // value is ignored.
            if (matched == false)
            { DGV_Pur.Rows[DgvIndx].Cells["ColPrdPack"].Value = dtPur.Rows[dtindx]["PACK"].ToString(); }

            double Prt = 0, Mrp = 0, Rprt = 0;
            // Each "RtOn" flag picks the base for its target rate: 1 marks up the purchase rate, 2
            // discounts the MRP, and 3 discounts ReRate. The matching percentage comes from the
            // ColXxRt cells, and a zero percentage leaves the target untouched.
            double selRateon = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColSlRtOn"].Value);
            double stkRaton = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColStkRtOn"].Value);
            double trnRaton = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColTrnRtOn"].Value);
            double rat1Raton = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColRt1RtOn"].Value);
            double rat2Raton = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColRt2RtOn"].Value);

            double selRate = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColSlRt"].Value);
            double stkRate = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColStkRt"].Value);
            double trnRate = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColTrnRt"].Value);
            double rate1 = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColRt1Rt"].Value);
            double rate2 = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColRt2Rt"].Value);

            if (!(Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnPRate"].Value) == 0))
            {
                Prt = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnPRate"].Value);
            }
            if (!(Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"].Value) == 0))
            {
                Mrp = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"].Value);
            }
            if (!(Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Value) == 0))
            {
                Rprt = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Value);
            }

            // Only the block whose base cell is the grid's current cell runs, so rates are
            // recomputed according to where the cursor stands. When the cursor is elsewhere, only
            // the colours below change. Example: Prt 100 with selRate 20 and selRateon 1 gives
            // ReRate 100 + 100 × 0.20 = 120.
            if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[DgvIndx].Cells["ColumnPRate"])
            {

                if (selRateon == 1 && selRate != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Value = Convert.ToDouble(Prt + Prt * (selRate / 100));
                }
                
                if (stkRaton == 1 && stkRate != 0)
                {
                 
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnStkRate"].Value = Convert.ToDouble(Prt + Prt * (stkRate / 100));
                }
                if (trnRaton == 1 && trnRate != 0)
                {
                    
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnTrRate"].Value = Convert.ToDouble(Prt + Prt * (trnRate / 100));
                }
                if (rat1Raton == 1 && rate1 != 0)
                {
                   
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate1"].Value = Convert.ToDouble(Prt + Prt * (rate1 / 100));
                }
                if (rat2Raton == 1 && rate2 != 0)
                {
                   
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate2"].Value = Convert.ToDouble(Prt + Prt * (rate2 / 100));
                }
            }

            // MRP-based rates are discounts: Mrp 200 with stkRate 10 and stkRaton 2 gives StkRate
            // 200 − 20 = 180.
            if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"])
            {

                if (selRateon == 2 && selRate != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Value = Convert.ToDouble(Mrp - Mrp * (selRate / 100));
                }
                if (stkRaton == 2 && stkRate != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnStkRate"].Value = Convert.ToDouble(Mrp - Mrp * (stkRate / 100));
                }
                if (trnRaton == 2 && trnRate != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnTrRate"].Value = Convert.ToDouble(Mrp - Mrp * (trnRate / 100));
                }
                if (rat1Raton == 2 && rate1 != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate1"].Value = Convert.ToDouble(Mrp - Mrp * (rate1 / 100));
                }
                if (rat2Raton == 2 && rate2 != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate2"].Value = Convert.ToDouble(Mrp - Mrp * (rate2 / 100));
                }
            }
            // Rprt was read before this block, so one call applies one discount. ReRate 150 at 10%
            // becomes 135, and it becomes 121.5 only on a second call.
            if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"])
            {
                if (selRateon == 3 && selRate != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Value = Convert.ToDouble(Rprt - Rprt * (selRate / 100));
                }
                if (stkRaton == 3 && stkRate != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnStkRate"].Value = Convert.ToDouble(Rprt - Rprt * (stkRate / 100));
                }
                if (trnRaton == 3 && trnRate != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnTrRate"].Value = Convert.ToDouble(Rprt - Rprt * (trnRate / 100));
                }
                if (rat1Raton == 3 && rate1 != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate1"].Value = Convert.ToDouble(Rprt - Rprt * (rate1 / 100));
                }
                if (rat2Raton == 3 && rate2 != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate2"].Value = Convert.ToDouble(Rprt - Rprt * (rate2 / 100));
                }
            }
            // Mrp and Prt are the values read at the start, not the rates just written. For
            // example, Prt 100 and Mrp 90 turn the MRP cell pink.
            if (Mrp < Prt)
            {
                DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"].Style.BackColor = Color.LightPink;
            }
            else
            {
                DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"].Style.BackColor = Color.White;
            }
            // ReRate turns pink when it is below the purchase rate, or above the MRP when the MRP
            // is non-zero. An MRP of 0 is never treated as a ceiling.
            if ((Rprt < Prt) || ((Mrp < Rprt) && (Mrp != 0)))
            {
                DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Style.BackColor = Color.LightPink;
            }
            else
            {
                DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Style.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Clears the grid before loading, so an import replaces the rows instead of adding to
        /// them. The header array names the columns that the CSV lookups in this file read, such as
        /// QTY, RATE and PACK. After the load, the discount is reset, the tax grid panel replaces
        /// the detail panel and grid, and addInvTax runs.
        /// </summary>
        private void txtInvFile_ButtonCustom2Click(object sender, EventArgs e)
        {
            DGV_Purchase.Rows.Clear();
            DataTable dtGetItmCsv = new DataTable();
            
            string filePth = txtInvFile.Text.Trim();
            string[] headers = { "BillNo", "DATE", "SLNO", "PRODUCT", "PACK", "BATCHNO", "EXPDT", "MRP", "RATE", "QTY", "FREE", "DISC", "VAT", "MFG" };
            dtGetItmCsv = GlobalClass.WriteCsvFileToDataTable(filePth, headers);

            GetDataFromStockExpert(DGV_Purchase, dtGetItmCsv);

            txtDisc.Value = 0.0;
            txtNote.Focus();
            panel_InTaxGrid.Visible = true;
            panelDetails.Visible = false;
            DGV_Detail.Visible = false;
            addInvTax();
        }
        /// <summary>
        /// CmbGrpName.SelectedValue must be non-null, or ToString throws before the unit update is
        /// reached.
        /// </summary>
        private void saveFixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GlobalClass.SaveSetting("section", "PrdFixMfgName", mfgid.ToString());
            GlobalClass.SaveSetting("section", "PrdStkType", CmbGrpName.SelectedValue.ToString());

            if (SaveInvtranUnit)
            {
                DataTable dtTemp = new DataTable();
                // This query only checks whether any invtran row exists for the product's batches;
                // its unit ids are not otherwise used.
                SqlDataAdapter da = new SqlDataAdapter("select distinct unitid from invtran where batchid in " +
                    "(select batchid from batchinfo where sysprd=@sysprd)", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@sysprd", (object)sysprdGlobal ?? DBNull.Value);
                da.Fill(dtTemp);
                // The update runs only when the product's batches have invtran rows. Rows whose
                // unit already matches txtUnit are skipped by the unitid <> @unitid
                // condition.
                if (dtTemp.Rows.Count > 0)
                {
                    SqlCommand sqd = new SqlCommand("update Invtran set sessnid=@sessnid, unitid=@unitid" +
                        " from (select sysrec from invtran where batchid in (select batchid from batchinfo where sysprd=@sysprd)) x" +
                        " where x.sysrec = invtran.sysrec and unitid <> @unitid", GlobalClassSqlSev.Sqlcon);
                    sqd.Parameters.AddWithValue("@sessnid", (object)SessnId ?? DBNull.Value);
                    sqd.Parameters.AddWithValue("@unitid", (object)txtUnit.Value ?? DBNull.Value);
                    sqd.Parameters.AddWithValue("@sysprd", (object)sysprdGlobal ?? DBNull.Value);
                    // SqlDataAdapter.Fill opens and closes a closed connection by itself, but
                    // ExecuteNonQuery does not, so Sqlcon must already be open here.
                    sqd.ExecuteNonQuery();
                }
            }

            // Clearing the flag makes later saves skip the unit update until SaveInvtranUnit is
            // set again.
            labelX2.ForeColor = Color.Black;
            SaveInvtranUnit = false;
        }

        /// <summary>
        /// Inserts a blank row at the current row's index, which needs a current row. The current
        /// row moves down one, so Index − 1 addresses the new blank row, and the cursor moves to
        /// its product cell. RowInsert records that a row was inserted.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                DataGridViewRow ScrRow = new DataGridViewRow();
                DGV_Purchase.Rows.Insert(DGV_Purchase.CurrentRow.Index, ScrRow);
                DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.CurrentRow.Index - 1].Cells["ColumnPrdName"];
                RowInsert = true;
            }
        }

        /// <summary>
        /// The search button and the Enter key in this text box run the same grid search.
        /// </summary>
        private void txtPrdSrchFGrid_ButtonCustomClick(object sender, EventArgs e)
        {
            GlobalClass.search(txtPrdSrchFGrid, DGV_Purchase);
        }

        private void txtPrdSrchFGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                GlobalClass.search(txtPrdSrchFGrid, DGV_Purchase);
            }
        }

        #region funcManufacture
        /// <summary>
        /// Resets the picker's typed prefix, name, id and FlgMfg, so the next search starts from an
        /// empty selection.
        /// </summary>
        private void ClearMfg()
        {
            gbstr = "";
            txtMfgName1.Text = "";
            mfgid = 0;
            FlgMfg = 1;
        }

        /// <summary>
        /// Rebuilds a branch-filtered, name-sorted view of dtLoginCompMfg. It binds that view only
        /// when gbstr equals GlobStr, for example both "" after the text is cleared. Otherwise the
        /// grid keeps its current binding, but the columns are still hidden and the panel is still
        /// shown.
        /// </summary>
        public void showMfgPanel()
        {
            DataView Dtview = new DataView();

            DataView dtView = new DataView(dtLoginCompMfg);
            dtView.RowFilter = "BRNID = '" + GlobalClass.GlobalBrID.ToString() + "'";
            DataTable dtSelect = dtView.ToTable();
            Dtview = new DataView(dtSelect);

            if (Dtview.Count > 0)
                Dtview.Sort = "MfgName asc";

            if (gbstr == GlobStr)
                DgvMfg.DataSource = Dtview;

            if (DgvMfg.Columns.Count > 0)
            {
                // These names match the columns that LoginCompMfg selects. A grid bound to other
                // data would need the same columns, or these lookups fail.
                DgvMfg.Columns["mfgid"].Visible = false;
                DgvMfg.Columns["divId"].Visible = false;
                DgvMfg.Columns["BRNID"].Visible = false;
                DgvMfg.Columns["CmpType"].Visible = false;
                DgvMfg.Columns["CompMess"].Visible = false;
                DgvMfg.Columns["BillDes"].Visible = false;
                DgvMfg.Columns["RICNT"].Visible = false;
                DgvMfg.Columns["TICNT"].Visible = false;
                DgvMfg.Columns["SICNT"].Visible = false;
                DgvMfg.Columns["RTCNT"].Visible = false;
                DgvMfg.Columns["shid"].Visible = false;
                DgvMfg.Columns["Show"].Visible = false;
                DgvMfg.Columns["disper"].Visible = false;
                DgvMfg.AllowUserToAddRows = false;
            }

            PanelMfg.Visible = false;
            PanelManufacture.Visible = true;
            DgvMfg.Visible = true;
            btnNewMfg.Text = "&New Mfg";
            btnEditMfg.Text = "&Edit";
            btnNewMfg.Enabled = true;
            btnEditMfg.Enabled = true;
            PanelManufacture.BringToFront();
        }

        /// <summary>
        /// Loads the current branch's manufacturers from MfgMast into dtLoginCompMfg and binds a
        /// view of them to DgvMfg.
        /// </summary>
        private void LoginCompMfg()
        {
            SqlDataAdapter Auto = new SqlDataAdapter("select MfgId,divId,BRNID,MfgName,CmpType,CompMess,BillDes,RICNT,TICNT,SICNT,RTCNT,shid,Show,disper from MfgMast where "
                                                   + "Brnid =@brnid  order by MfgName",
                                                    GlobalClassSqlSev.Sqlcon);
            Auto.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
            Auto.Fill(dtLoginCompMfg);
            var dtView = new DataView(dtLoginCompMfg);

            if (txtMfgName.Text != "")
            {
                gbstr = txtMfgName.Text.Trim();
                // Quotes are doubled for the RowFilter literal: a prefix A'B becomes MfgName like
                // 'A''B%'.
                dtView.RowFilter = "MfgName like '" + gbstr.Replace("'", "''") + "%'";
            }
            else
            { if (dtView.Count > 0) { dtView.Sort = "MfgName"; } }


            DgvMfg.DataSource = dtView;
        }

        /// <summary>
        /// Refilters the cached table by branch and typed prefix on focus, without going back to
        /// the database.
        /// </summary>
        private void txtMfgName_Enter(object sender, EventArgs e)
        {
            var dtView = new DataView(dtLoginCompMfg);
            DataView dtV = new DataView();
            dtView.RowFilter = "BRNID = '" + GlobalClass.GlobalBrID.ToString() + "'";
            DataTable dtSelect = dtView.ToTable();
            dtV = new DataView(dtSelect);
            if (txtMfgName.Text != "")
            {
                gbstr = txtMfgName.Text.Trim();
                dtV.RowFilter = "MfgName like '" + gbstr.Replace("'", "''") + "%'";
            }
            else
            { if (dtV.Count > 0) { dtV.Sort = "MfgName"; } }


            DgvMfg.DataSource = dtV;
        }

        /// <summary>
        /// The arrow keys move one row and Page Up/Page Down move ten. The index is clamped to the
        /// grid, and each move copies the highlighted name and id into the text box. On an empty
        /// grid the keys do nothing.
        /// </summary>
        private void txtMfgName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up && DgvMfg.Rows.Count > 0)
            {
                if (SelRowIndex != 0)
                { SelRowIndex -= 1; }
                else { SelRowIndex = 0; }
                DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();
                // The id is updated only when the id cell is non-empty, so an empty id leaves the
                // previous mfgid next to the new name. Clearing GlobStr means showMfgPanel rebinds
                // only while gbstr is also empty.
                if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "")
                    mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down && DgvMfg.Rows.Count > 0)
            {
                if (SelRowIndex != DgvMfg.Rows.Count - 1)
                { SelRowIndex += 1; }
                else { SelRowIndex = DgvMfg.Rows.Count - 1; }
                DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();
                if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "")
                    mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp && DgvMfg.Rows.Count > 0)
            {
                if (SelRowIndex > 9)
                { SelRowIndex -= 10; }
                else { SelRowIndex = 0; }
                DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();
                if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "")
                    mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown && DgvMfg.Rows.Count > 0)
            {

                // For example, index 18 in a 25-row grid moves to 28 and is clamped to 24.
                SelRowIndex += 10;
                if (SelRowIndex >= DgvMfg.Rows.Count)
                { SelRowIndex = DgvMfg.Rows.Count - 1; }
                DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();
                if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "")
                    mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.F4)
            {
                PanelManufacture.Visible = true;
                PanelManufacture.BringToFront();
            }
        }

        private void txtMfgName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '[', ']' and '%' are special in DataView LIKE patterns, so they are dropped before
            // they reach the prefix filter.
            if (e.KeyChar.Equals('['))
            { e.Handled = true; }
            else if (e.KeyChar.Equals(']'))
            { e.Handled = true; }
            else if (e.KeyChar.Equals('%'))
            { e.Handled = true; }
            else
            {
                // Each typed key first shows the panel and then extends gbstr. SearchText1 then
                // returns the prefix to keep, and a non-empty GlobalClass.GId becomes mfgid.
                // Convert.ToInt32 throws if GId is not numeric.
                if (e.KeyChar != (char)Keys.Return)
                {
                    showMfgPanel();
                    gbstr += e.KeyChar;
                    // Backspace is appended like any other key, so two characters are cut: "ABC"
                    // plus the backspace becomes "AB". Math.Max keeps an empty prefix empty
                    // instead of giving a negative length.
                    if (e.KeyChar == (char)Keys.Back)
                    {
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    }
                    gbstr = GlobalClass.SearchText1(gbstr, dtLoginCompMfg, "MfgName", txtMfgName, DgvMfg, e, "mfgid");
                    if (GlobalClass.GId != "") { mfgid = Convert.ToInt32(GlobalClass.GId); }

                }
                // Enter is passed on to the grid's Enter handling, which commits the choice, and
                // then the prefix is cleared for the next search.
                if (e.KeyChar == (char)Keys.Return)
                {
                    DgvMfg_KeyPress(sender, e);
                    gbstr = "";
                }

            }
        }

        private void txtMfgName_TextChanged(object sender, EventArgs e)
        {
            // Emptying the box resets both strings to "", which satisfies showMfgPanel's equality
            // test so the full branch list is rebound.
            if (txtMfgName.Text == "")
            {
                GlobStr = "";
                gbstr = "";
                PanelManufacture.Visible = true;
                showMfgPanel();
            }
        }

        /// <summary>
        /// Commits the double-clicked row: it takes the id and name, hides the picker, and moves to
        /// the barcode box. Any exception is swallowed; double-clicking a header gives RowIndex −1,
        /// and Rows[−1] throws.
        /// </summary>
        private void DgvMfg_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DgvMfg.CurrentRow.Selected == true)
                {
                    int i = e.RowIndex;
                    PanelMfg.Visible = false;
                    PanelManufacture.Visible = false;
                    DgvMfg.Visible = false;
                    mfgid = Convert.ToInt32(DgvMfg.Rows[i].Cells["mfgid"].Value.ToString());
                    txtMfgName.Text = DgvMfg.Rows[i].Cells["MfgName"].Value.ToString();
                    txtMfgName.SelectionStart = 0;
                    // Selects the first GlobStr.Length characters of the name, so the next
                    // keystroke can overwrite them.
                    txtMfgName.SelectionLength = GlobStr.Length;

                    SelRowIndex = 0;
                    txtUBarcode.Focus();
                }
            }
            catch { }
        }

        /// <summary>
        /// Enter commits a manufacturer. With text present, the name is looked up again by mfgid,
        /// so it matches the table spelling. With the box empty, the row last left (rowindexMgfGrd)
        /// supplies the id and name. The group combo is then reset to its first entry and
        /// navigation moves on.
        /// </summary>
        private void DgvMfg_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                try
                {
                    if (DgvMfg.CurrentRow.Selected == true)
                    {
                        int i = rowindexMgfGrd;
                        PanelMfg.Visible = false;
                        PanelManufacture.Visible = false;
                        DgvMfg.Visible = false;
                        if (txtMfgName.Text != "")
                        {
                            DataRow[] rows;
                            // The id is written as a quoted literal in the Select filter, e.g.
                            // mfgid = '12'.
                            rows = dtLoginCompMfg.Select("mfgid = '" + mfgid.ToString() + "'");
                            if (rows.Length > 0)
                            {
                                mfgid = Convert.ToInt32(rows[0]["mfgid"].ToString());
                                txtMfgName.Text = rows[0]["MfgName"].ToString();

                            }

                        }
                        else
                        {
                            mfgid = Convert.ToInt32(DgvMfg.Rows[i].Cells["mfgid"].Value.ToString());
                            txtMfgName.Text = DgvMfg.Rows[i].Cells["MfgName"].Value.ToString();
                        }
                        txtMfgName.SelectionStart = 0;
                        txtMfgName.SelectionLength = GlobStr.Length;

                        // This throws if CmbGrpName has no items, and control then goes to the
                        // catch block below.
                        CmbGrpName.SelectedIndex = 0;
                        SelRowIndex = 0;
                        GlobalClass.navi(e, CmbGrpName);
                    }
                }
                catch
                {
                    // The fallback repeats the mfgid lookup and navigation, but it does not hide
                    // the panels or reset the group combo.
                    DataRow[] rows;
                    rows = dtLoginCompMfg.Select("mfgid = '" + mfgid.ToString() + "'");
                    if (rows.Length > 0)
                    {
                        mfgid = Convert.ToInt32(rows[0]["mfgid"].ToString());
                        txtMfgName.Text = rows[0]["MfgName"].ToString();

                    }
                    txtMfgName.SelectionStart = 0;
                    txtMfgName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    GlobalClass.navi(e, CmbGrpName);
                }
            }
        }

        /// <summary>
        /// Records the index of the row being left. DgvMfg_KeyPress uses it when the name box is
        /// empty, so it reflects the previously visited row, not always the current one.
        /// </summary>
        private void DgvMfg_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            rowindexMgfGrd = e.RowIndex;
        }
        #endregion
    }
}
