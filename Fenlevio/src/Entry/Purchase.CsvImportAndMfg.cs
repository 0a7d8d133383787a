/*
 * Builds purchase-entry grid rows from an imported CSV invoice and runs the manufacturer picker
 * that sits beside the entry form. The CSV button reads the file into a DataTable and hands it on
 * to GetDataFromStockExpert. GetDataFCsvDt copies one CSV row into one grid row and derives the
 * dependent rates from the row's own percentage settings. The manufacturer picker shares the
 * branch list dtLoginCompMfg, the typed-search buffer gbstr, the compare string GlobStr, the
 * selected id mfgid and the keyboard cursor SelRowIndex across its text-box and grid handlers, so
 * each handler expects the others to have left these fields consistent.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using DevComponents.DotNetBar;
using Excel = Microsoft.Office.Interop.Excel;

namespace Fenlevio.Entry
{ 
    public partial class Purchase : Form
    {
        /// <summary>
        /// Fills row DgvIndx of DGV_Pur from row dtindx of dtPur, writing "0" for any empty
        /// quantity, free, rate, MRP or discount value so the numeric reads further down see a
        /// number. After the copy, the rate derivation and colouring read and write the form's
        /// DGV_Purchase grid at the same row index. matched controls only whether the CSV PACK
        /// value overwrites the grid's pack cell.
        /// </summary>
        private void GetDataFCsvDt(DataTable dtPur, int dtindx, int DgvIndx, DevComponents.DotNetBar.Controls.DataGridViewX DGV_Pur,bool matched)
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
            // Expiry dates have every dash turned into a slash before display, so "12-2025"
            // becomes "12/2025"; no other date parsing or checking happens here.
            string aa = dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("EXPDT")].ToString();
            aa = aa.Replace('-', '/');
            DGV_Pur.Rows[DgvIndx].Cells["ColumnExDt"].Value = aa;
            DGV_Pur.Rows[DgvIndx].Cells["ColumnPrdName"].Value = dtPur.Rows[dtindx]["PRODUCT"].ToString();
            // The CSV BATCHNO value goes into the ColumnType cell.
            DGV_Pur.Rows[DgvIndx].Cells["ColumnType"].Value = dtPur.Rows[dtindx]["BATCHNO"].ToString();
            // When matched is true the pack already in the grid row is kept and the CSV PACK value
            // is ignored.
            if (matched == false)
            {
                DGV_Pur.Rows[DgvIndx].Cells["ColPrdPack"].Value = dtPur.Rows[dtindx]["PACK"].ToString();
            }

            // These three stay 0 unless the matching cell holds a non-zero number, and 0 then
            // feeds the rate formulas and the colour checks below.
            double PurRate = 0; double MrpRate = 0; double ReceptRate = 0;

            // Each *RtOn cell picks the base for one derived rate: 1 means a markup on the
            // purchase rate, 2 a discount off MRP, 3 a discount off the receipt rate. The matching
            // *Rt cell holds the percentage, and a percentage of 0 leaves the target cell
            // untouched.
            double SalRtOn = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColSlRtOn"].Value);
            double StkRtOn = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColStkRtOn"].Value);
            double TranRtOn = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColTrnRtOn"].Value);
            double Rt1RtOn = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColRt1RtOn"].Value);
            double Rt2RtOn = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColRt2RtOn"].Value);

            double SalRt = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColSlRt"].Value);
            double StkRt = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColStkRt"].Value);
            double TranRt = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColTrnRt"].Value);
            double Rt1Rt = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColRt1Rt"].Value);
            double Rt2Rt = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColRt2Rt"].Value);
            if (Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnPRate"].Value) != 0) { PurRate = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnPRate"].Value); }
            if (Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"].Value) != 0) { MrpRate = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"].Value); }
            if (Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Value) != 0) { ReceptRate = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Value); }

            // Mode-1 rates are recalculated only while the current cell is this row's
            // purchase-rate cell. Example: PurRate 100 with SalRtOn 1 and SalRt 10 gives
            // ColumnReRate 100 + 100*0.10 = 110.
            if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[DgvIndx].Cells["ColumnPRate"])
            {
                if (SalRtOn == 1 && SalRt != 0) DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Value = Convert.ToDouble(PurRate + (PurRate * (SalRt / 100)));
                if (StkRtOn == 1 && StkRt != 0) DGV_Purchase.Rows[DgvIndx].Cells["ColumnStkRate"].Value = Convert.ToDouble(PurRate + (PurRate * (StkRt / 100)));
                if (TranRtOn == 1 && TranRt != 0) DGV_Purchase.Rows[DgvIndx].Cells["ColumnTrRate"].Value = Convert.ToDouble(PurRate + (PurRate * (TranRt / 100)));
                if (Rt1RtOn == 1 && Rt1Rt != 0) DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate1"].Value = Convert.ToDouble(PurRate + (PurRate * (Rt1Rt / 100)));
                if (Rt2RtOn == 1 && Rt2Rt != 0) DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate2"].Value = Convert.ToDouble(PurRate + (PurRate * (Rt2Rt / 100)));
            }

            // Mode-2 rates are recalculated only while the current cell is this row's MRP cell.
            // Example: MRP 200 with StkRtOn 2 and StkRt 5 gives ColumnStkRate 200 - 200*0.05 =
            // 190.
            if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"])
            {
                if (SalRtOn == 2 && SalRt != 0) DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Value = Convert.ToDouble(MrpRate - (MrpRate * (SalRt / 100)));
                if (StkRtOn == 2 && StkRt != 0) DGV_Purchase.Rows[DgvIndx].Cells["ColumnStkRate"].Value = Convert.ToDouble(MrpRate - (MrpRate * (StkRt / 100)));
                if (TranRtOn == 2 && TranRt != 0) DGV_Purchase.Rows[DgvIndx].Cells["ColumnTrRate"].Value = Convert.ToDouble(MrpRate - (MrpRate * (TranRt / 100)));
                if (Rt1RtOn == 2 && Rt1Rt != 0) DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate1"].Value = Convert.ToDouble(MrpRate - (MrpRate * (Rt1Rt / 100)));
                if (Rt2RtOn == 2 && Rt2Rt != 0) DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate2"].Value = Convert.ToDouble(MrpRate - (MrpRate * (Rt2Rt / 100)));
            }

            // Mode-3 rates use the receipt rate as their base and run only while the current cell
            // is the receipt-rate cell. With SalRtOn 3, the receipt rate is rewritten from its own
            // value, so 110 with SalRt 10 becomes 99.
            if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"])
            {
                if (SalRtOn == 3 && SalRt != 0) DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Value = Convert.ToDouble(ReceptRate - (ReceptRate * (SalRt / 100)));
                if (StkRtOn == 3 && StkRt != 0) DGV_Purchase.Rows[DgvIndx].Cells["ColumnStkRate"].Value = Convert.ToDouble(ReceptRate - (ReceptRate * (StkRt / 100)));
                if (TranRtOn == 3 && TranRt != 0) DGV_Purchase.Rows[DgvIndx].Cells["ColumnTrRate"].Value = Convert.ToDouble(ReceptRate - (ReceptRate * (TranRt / 100)));
                if (Rt1RtOn == 3 && Rt1Rt != 0) DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate1"].Value = Convert.ToDouble(ReceptRate - (ReceptRate * (Rt1Rt / 100)));
                if (Rt2RtOn == 3 && Rt2Rt != 0) DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate2"].Value = Convert.ToDouble(ReceptRate - (ReceptRate * (Rt2Rt / 100)));
            }

            // MRP turns pink whenever it is below the purchase rate, which includes an MRP of 0
            // against any positive rate.
            if (MrpRate < PurRate)
            {
                DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"].Style.BackColor = System.Drawing.Color.LightPink;
            }
            else
            {
                DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"].Style.BackColor = System.Drawing.Color.White;
            }

            // The receipt rate turns pink when it falls below the purchase rate or goes above a
            // non-zero MRP. Example: rate 50 and MRP 80 flag a receipt rate of 40 or of 90, while
            // 60 stays white.
            if (ReceptRate < PurRate || (MrpRate < ReceptRate && MrpRate != 0))
            {
                DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Style.BackColor = System.Drawing.Color.LightPink;
            }
            else
            {
                DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Style.BackColor = System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// Clears the grid first, so an import replaces every row already entered rather than
        /// adding to it.
        /// </summary>
        private void txtInvFile_ButtonCustom2Click(object sender, EventArgs e)
        {
            DGV_Purchase.Rows.Clear();
            DataTable dtPur = new DataTable();
            string strfilepath = txtInvFile.Text.Trim();

            // Only these column names are requested from the CSV reader, and GetDataFCsvDt reads
            // its fields by the same names.
            string[] selection = { "BillNo", "DATE", "SLNO","PRODUCT","PACK","BATCHNO","EXPDT","MRP","RATE","QTY","FREE","DISC","VAT", "MFG"  };

            dtPur = GlobalClass.WriteCsvFileToDataTable(strfilepath,selection);

            GetDataFromStockExpert(DGV_Purchase, dtPur);
            
            // After loading, the bill discount goes back to 0, focus moves to the note box and the
            // tax panel replaces the details panel and grid before addInvTax runs.
            decimal valueDecimal = 0;
            txtDisc.Value = Convert.ToDouble(valueDecimal);
            txtNote.Focus();
            panel_InTaxGrid.Visible = true;
            panelDetails.Visible = false;
            DGV_Detail.Visible = false;
            addInvTax();
        }

        /// <summary>
        /// Stores the chosen manufacturer id and stock-group value as settings under "section".
        /// Only when SaveInvtranUnit is set does it also push txtUnit's value onto the stock
        /// transactions of product sysprdGlobal.
        /// </summary>
        private void saveFixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GlobalClass.SaveSetting("section", "PrdFixMfgName", mfgid.ToString());
            GlobalClass.SaveSetting("section", "PrdStkType", CmbGrpName.SelectedValue.ToString());

            if (SaveInvtranUnit == true)
            {
                DataTable dtCount = new DataTable();

                // Fetches the distinct unit ids on invtran rows whose batch belongs to product
                // sysprdGlobal. Only the row count is used, as the gate for the update below.
                SqlDataAdapter daCount = new SqlDataAdapter("select distinct unitid from invtran where batchid in (select batchid from batchinfo where sysprd=@sysprd)", GlobalClassSqlSev.Sqlcon);
                daCount.SelectCommand.Parameters.AddWithValue("@sysprd", Convert.ToString(sysprdGlobal));

                daCount.Fill(dtCount);

                // The update runs only when this product's batches carry at least one unit. The
                // "unitid <> @unitid" filter leaves rows that already have the chosen
                // unit untouched.
                if (dtCount.Rows.Count > 0)
                {
                    // Rows are matched through their batch to the product. Each updated row also
                    // receives the current SessnId in sessnid.
                    SqlCommand com1 = new SqlCommand("update Invtran set sessnid=@sessnid, unitid=@unitid from (select sysrec from invtran where batchid in (select batchid from batchinfo where sysprd=@sysprd)) x where x.sysrec = invtran.sysrec and unitid <> @unitid", GlobalClassSqlSev.Sqlcon);
                    com1.Parameters.AddWithValue("@sessnid", Convert.ToString(SessnId));
                    com1.Parameters.AddWithValue("@unitid", Convert.ToString(txtUnit.Value));
                    com1.Parameters.AddWithValue("@sysprd", Convert.ToString(sysprdGlobal));
                    com1.ExecuteNonQuery();
                }
            }

            // Whether or not an update ran, the label goes back to black and the flag is cleared,
            // so a second click without setting the flag again only saves the two settings.
            labelX2.ForeColor = Color.Black;
            SaveInvtranUnit = false;
        }

        /// <summary>
        /// Inserts an empty row at the current row's position and sets RowInsert. It does nothing
        /// on an empty grid.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                DataGridViewRow row = new DataGridViewRow();
                DGV_Purchase.Rows.Insert(DGV_Purchase.CurrentRow.Index, row);
                // Moves the current cell to the product-name cell of the row just above the
                // current one.
                DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.CurrentRow.Index - 1].Cells["ColumnPrdName"];
                RowInsert = true;
            }
        }

        private void txtPrdSrchFGrid_ButtonCustomClick(object sender, EventArgs e)
        {
            GlobalClass.search(txtPrdSrchFGrid, DGV_Purchase);
        }

        /// <summary>
        /// Enter (char 13) runs the same grid search as the search button.
        /// </summary>
        private void txtPrdSrchFGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                GlobalClass.search(txtPrdSrchFGrid, DGV_Purchase);
            }
        }

        /// <summary>
        /// Resets the manufacturer selection: typed buffer, displayed name, id 0 and FlgMfg set to
        /// 1.
        /// </summary>
        private void ClearMfg()
        {
            gbstr = "";
            txtMfgName1.Text = "";
            mfgid = 0;
            FlgMfg = 1;
        }

        /// <summary>
        /// Shows the manufacturer picker using only dtLoginCompMfg rows whose BRNID matches the
        /// current branch as text, sorted by name. It rebinds DgvMfg only when the typed buffer
        /// gbstr equals GlobStr; otherwise the grid keeps its current source, and the column hiding
        /// below still runs on it.
        /// </summary>
        public void showMfgPanel()
        {
            DataView dv = new DataView();
            DataView dtview = new DataView(dtLoginCompMfg);
            dtview.RowFilter = "BRNID = '" + GlobalClass.GlobalBrID.ToString() + "'";
            DataTable dtfilter = dtview.ToTable();

            dv = new DataView(dtfilter);

            if (dv.Count > 0)
            {
                dv.Sort = "MfgName asc";
            }
            if (gbstr == GlobStr)
            {
                DgvMfg.DataSource = dv;
            }
            // Hides the id and setting columns, leaving the manufacturer name as the only visible
            // field of the ones listed.
            if (DgvMfg.Columns.Count > 0)
            {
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
            // The smaller PanelMfg is hidden and PanelManufacture is brought to the front with its
            // buttons re-enabled, whatever the rebind decision was.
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
        /// Loads manufacturers of the current branch from MfgMast into dtLoginCompMfg and binds
        /// DgvMfg to it. Fill adds these rows to whatever the table already holds.
        /// </summary>
        private void LoginCompMfg()
        {
            SqlDataAdapter da = new SqlDataAdapter("select MfgId,divId,BRNID,MfgName,CmpType,CompMess,BillDes,RICNT,TICNT,SICNT,RTCNT,shid,Show,disper from MfgMast where Brnid =@brnid  order by MfgName", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            da.Fill(dtLoginCompMfg);

            DataView dtview = new DataView(dtLoginCompMfg);

            // Non-empty text becomes the search buffer and filters names by prefix; single quotes
            // are doubled so a name like O'Neil does not break the filter expression.
            if (txtMfgName.Text != "")
            {
                gbstr = txtMfgName.Text.Trim();
                dtview.RowFilter = "MfgName like '" + gbstr.Replace("'", "''") + "%'";
            }
            else
            {
                if (dtview.Count > 0)
                {
                    dtview.Sort = "MfgName";
                }
            }
            DgvMfg.DataSource = dtview;
        }
        
        /// <summary>
        /// Rebinds the picker when the name box gains focus. Unlike LoginCompMfg, it first limits
        /// rows to the current branch, then applies the typed prefix or sorts by name.
        /// </summary>
        private void txtMfgName_Enter(object sender, EventArgs e)
        {

            DataView dtview = new DataView(dtLoginCompMfg);
            DataView dv = new DataView();
            dtview.RowFilter = "BRNID = '" + GlobalClass.GlobalBrID.ToString() + "'";
            DataTable dtfilter = dtview.ToTable();

            
            dv = new DataView(dtfilter);

            if (txtMfgName.Text != "")
            {
                gbstr = txtMfgName.Text.Trim();
                dv.RowFilter = "MfgName like '" + gbstr.Replace("'", "''") + "%'";
            }
            else
            {
                if (dv.Count > 0)
                {
                    dv.Sort = "MfgName";
                }
            }
            DgvMfg.DataSource = dv;
        }
        
        /// <summary>
        /// Arrow and page keys move SelRowIndex through DgvMfg and copy the landing row's name into
        /// the text box and its id into mfgid; an empty id cell leaves mfgid unchanged. Each move
        /// clears GlobStr.
        /// </summary>
        private void txtMfgName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                // Up stops at row 0; Down stops at the last row.
                if (SelRowIndex != 0)
                    SelRowIndex -= 1;
                else
                    SelRowIndex = 0;
                
                    DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                    DgvMfg.CurrentCell =DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                    txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();
                    if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "" )
                    {
                        mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
                    }

                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (SelRowIndex != DgvMfg.Rows.Count - 1)
                    SelRowIndex += 1;
                else
                    SelRowIndex = DgvMfg.Rows.Count - 1;

                    DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                    DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                    txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();

                    if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "")
                    {
                        mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
                    }

                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp | e.KeyCode == Keys.Prior)
            {
                // Keys.PageUp and Keys.Prior are the same enum value. The jump is 10 rows, so
                // index 15 goes to 5 and index 4 goes to 0.
                if (SelRowIndex > 9)
                {
                    SelRowIndex = SelRowIndex - 10;
                }
                else
                    SelRowIndex = 0;

                    DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                    DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                    txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();

                    if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "")
                    {
                        mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
                    }

                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown | e.KeyCode == Keys.Next)
            {
                // Page Down adds 10 and clamps to the last row: with 12 rows, index 5 lands on 11.
                SelRowIndex = SelRowIndex + 10;

                if (SelRowIndex >= DgvMfg.Rows.Count)
                {
                    SelRowIndex = DgvMfg.Rows.Count - 1;
                }

                    DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                    DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                    txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();
                    if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "")
                    {
                        mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
                    }

                GlobStr = "";
            }
            else if (e.KeyCode == Keys.F4)
            {
                PanelManufacture.Visible = true;
                PanelManufacture.BringToFront();
            }
        }
        
        /// <summary>
        /// Drives the typed search. '[', ']' and '%' are swallowed because they are pattern
        /// characters in DataView LIKE filters. Other keys except Enter extend the buffer gbstr and
        /// search, and Enter confirms through DgvMfg_KeyPress.
        /// </summary>
        private void txtMfgName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '[' | e.KeyChar == ']' | e.KeyChar == '%')
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar != 13)
                {
                    // showMfgPanel runs before the key is added, so its gbstr == GlobStr check
                    // compares the buffer as it was before this key.
                    showMfgPanel();
                    gbstr = gbstr + e.KeyChar;

                    // Backspace is first appended as a character, so two characters are cut off.
                    // Example: "abc" becomes "abc\b" and then "ab"; an empty buffer becomes "\b"
                    // and then "".
                    if (e.KeyChar == 8)
                    {
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    }
                    // SearchText1 returns the new buffer and leaves the matched id in
                    // GlobalClass.GId; a non-empty id becomes mfgid.
                    gbstr = GlobalClass.SearchText1(gbstr, dtLoginCompMfg, "MfgName", txtMfgName, DgvMfg, e, "mfgid");
                    
                    if (GlobalClass.GId != "")
                    {
                        mfgid = Convert.ToInt32(GlobalClass.GId);
                    }
                }

                // After Enter has been handed to the grid handler, the buffer is emptied so the
                // next search starts fresh.
                if (e.KeyChar == 13)
                {
                    DgvMfg_KeyPress(sender, e);
                    gbstr = "";
                }
            }
        }
        
        /// <summary>
        /// Clearing the box resets both search strings and reopens the full picker.
        /// </summary>
        private void txtMfgName_TextChanged(object sender, EventArgs e)
        {
            if (txtMfgName.Text == "")
            {
                GlobStr = "";
                gbstr = "";
                PanelManufacture.Visible = true;
                showMfgPanel();
            }
        }
        
        /// <summary>
        /// Picks the double-clicked row, but only while the grid's current row is selected. It
        /// hides the picker and sends focus to the barcode box. Any exception, for example from a
        /// row index with no data row, is discarded, leaving fields as far as they were set.
        /// </summary>
        private void DgvMfg_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DgvMfg.CurrentRow.Selected == true)
                {
                    int rowindex = e.RowIndex;

                    mfgid = Convert.ToInt32(DgvMfg.Rows[rowindex].Cells["mfgid"].Value.ToString());
                    txtMfgName.Text = DgvMfg.Rows[rowindex].Cells["MfgName"].Value.ToString();
                    PanelMfg.Visible = false ;
                    PanelManufacture.Visible = false;
                    DgvMfg.Visible = false;
                    txtMfgName.SelectionStart = 0;
                    // Selects the first GlobStr.Length characters of the name; since every key
                    // move clears GlobStr, this is often an empty selection.
                    txtMfgName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    txtUBarcode.Focus();
                }
            }
            catch
            {

            }
        }
        
        /// <summary>
        /// Confirms the manufacturer on Enter. If the box has text, the name is reloaded from
        /// dtLoginCompMfg for the current mfgid. If the box is empty, the name and id come from the
        /// grid row last left, as recorded by DgvMfg_RowLeave.
        /// </summary>
        private void DgvMfg_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                try
                {
                    if (DgvMfg.CurrentRow.Selected == true)
                    {
                        int rowindex = rowindexMgfGrd;

                        PanelMfg.Visible = false;
                        PanelManufacture.Visible = false;
                        DgvMfg.Visible = false;
                        if (txtMfgName.Text != "")
                        {
                            // The id is matched as text against the mfgid column; with no match,
                            // mfgid and the text stay as they were.
                            DataRow[] dupRow = dtLoginCompMfg.Select("mfgid = '" + mfgid.ToString() + "'");
                            if (dupRow.Length > 0)
                            {
                                mfgid = Convert.ToInt32(dupRow[0]["mfgid"].ToString());
                                txtMfgName.Text = dupRow[0]["MfgName"].ToString();
                            }
                        }
                        else
                        {
                            mfgid = Convert.ToInt32(DgvMfg.Rows[rowindex].Cells["mfgid"].Value.ToString());
                            txtMfgName.Text = DgvMfg.Rows[rowindex].Cells["MfgName"].Value.ToString();
                        }
                        txtMfgName.SelectionStart = 0;
                        txtMfgName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        // The stock-group combo is reset to its first entry before navi handles
                        // the key with CmbGrpName as its target.
                        CmbGrpName.SelectedIndex = 0;
                        GlobalClass.navi(e, CmbGrpName);
                    }
                }
                catch
                {
                    DataRow[] dupRow = dtLoginCompMfg.Select("mfgid = '" + mfgid.ToString() + "'");
                    if (dupRow.Length > 0)
                    {
                        mfgid = Convert.ToInt32(dupRow[0]["mfgid"].ToString());
                        txtMfgName.Text = dupRow[0]["MfgName"].ToString();
                    }
                    txtMfgName.SelectionStart = 0;
                    txtMfgName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    GlobalClass.navi(e, CmbGrpName);                
                }
            }
        }
        
        /// <summary>
        /// Records the index of the row being left; DgvMfg_KeyPress reads it when the name box is
        /// empty.
        /// </summary>
        private void DgvMfg_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            rowindexMgfGrd = e.RowIndex;
        }
    }
}
