/*
 * Fills the purchase-return grid from a CSV invoice file, recalculates derived selling rates for a
 * grid row, and drives a type-ahead manufacturer picker. The CSV handler reads the file into a
 * DataTable and hands it to GetDataFromStockExpert. GetDataFCsvDt copies one CSV row into one grid
 * row, sums taxcal over every row, and shows the total in txtDisc. The manufacturer handlers share
 * dtLoginCompMfg, the typed buffer gbstr, GlobStr, SelRowIndex, rowindexMgfGrd and mfgid.
 * LoginCompMfg loads the table, and the key, enter and click handlers filter it by branch and name
 * prefix, then write the chosen row into mfgid and txtMfgName.
 */
namespace Fenlevio.Entry
{
    using Fenlevio;
    using Fenlevio.Entry;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.DotNetBar.Rendering;
    using DevComponents.Editors;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public partial class PurchaseReturn : Form
    {
        /// <summary>
        /// Copies CSV row dtindx into grid row DgvIndx, then recomputes the linked rates and
        /// highlight colours for that row. Every named CSV column must exist in dtPur: a missing
        /// one gives IndexOf -1, and ItemArray[-1] throws.
        /// </summary>
        private void GetDataFCsvDt(DataTable dtPur, int dtindx, int DgvIndx, DataGridViewX DGV_Pur, bool matched)
        {
            if (dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("QTY")].ToString() == "")
            {
                DGV_Pur.Rows[DgvIndx].Cells["ColumnQnty"].Value = 0.ToString();
            }
            else
            {
                DGV_Pur.Rows[DgvIndx].Cells["ColumnQnty"].Value = dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("QTY")].ToString();
            }

            if (dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("FREE")].ToString() == "")
            {
                DGV_Pur.Rows[DgvIndx].Cells["ColumnFree"].Value = 0.ToString();
            }
            else
            {
                DGV_Pur.Rows[DgvIndx].Cells["ColumnFree"].Value = dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("FREE")].ToString();
            }

            if (dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("RATE")].ToString() == "")
            {
                DGV_Pur.Rows[DgvIndx].Cells["ColumnPRate"].Value = 0.ToString();
            }
            else
            {
                DGV_Pur.Rows[DgvIndx].Cells["ColumnPRate"].Value = dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("RATE")].ToString();
            }

            if (dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("MRP")].ToString() == "")
            {
                DGV_Pur.Rows[DgvIndx].Cells["ColumnMRP"].Value = 0.ToString();
            }
            else
            {
                DGV_Pur.Rows[DgvIndx].Cells["ColumnMRP"].Value = dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("MRP")].ToString();
            }

            if (dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("DISC")].ToString() == "")
            {
                DGV_Pur.Rows[DgvIndx].Cells["ColumnDiscp"].Value = 0.ToString();
            }
            else
            {
                DGV_Pur.Rows[DgvIndx].Cells["ColumnDiscp"].Value = dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("DISC")].ToString();
            }
            // Hyphens in the expiry text are swapped for slashes, so a value written with hyphens
            // shows with slash separators. Apart from that, the text is copied unparsed.
            string dt = dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("EXPDT")].ToString();
            dt = dt.Replace('-', '/');
            DGV_Pur.Rows[DgvIndx].Cells["ColumnExDt"].Value = dt;
            DGV_Pur.Rows[DgvIndx].Cells["ColumnPrdName"].Value = dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("PRODUCT")].ToString();
            // The batch number is stored in the cell named ColumnType.
            DGV_Pur.Rows[DgvIndx].Cells["ColumnType"].Value = dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("BATCHNO")].ToString();
            // When matched is true, the grid's existing pack value is kept and the CSV PACK field
            // is ignored.
            if (matched == false)
            {
                DGV_Pur.Rows[DgvIndx].Cells["ColPrdPack"].Value = dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("PACK")].ToString();
            }

            // The rest of the method reads and writes DGV_Purchase at index DgvIndx, not the
            // DGV_Pur parameter. Each *RtOn cell picks the base that its percentage applies to: 1
            // is the purchase rate, 2 is MRP and 3 is the return rate. The matching *Rt cell holds
            // the percentage.
            Double PRateC=0,MRPC=0,RetRateC=0, SlRtOn = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColSlRtOn"].Value), StkRtOn = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColStkRtOn"].Value), TrnRtOn = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColTrnRtOn"].Value), Rt1RtOn = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColRt1RtOn"].Value), Rt2RtOn = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColRt2RtOn"].Value), SlRt = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColSlRt"].Value), StkRt = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColStkRt"].Value), TrnRt = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColTrnRt"].Value), Rt1Rt = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColRt1Rt"].Value), Rt2Rt = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColRt2Rt"].Value);
            // Each base starts at 0 and takes the cell value only when that value is nonzero, so
            // an empty cell, which converts from null to 0, leaves the base at 0.
            if (Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnPRate"].Value) != 0)
            {
                PRateC = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnPRate"].Value);
            }
            if (Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"].Value) != 0)
            {
                MRPC = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"].Value);
            }
            if (Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnRetRate"].Value) != 0)
            {
                RetRateC = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnRetRate"].Value);
            }
            // Mode 1 rates are recomputed only while the purchase-rate cell is current, as a
            // markup. For example, PRate 100 with SlRt 20 gives 100 + 100 * 0.2 = 120 in
            // ColumnRetRate. A percentage of 0 leaves the target cell untouched.
            if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[DgvIndx].Cells["ColumnPRate"])
            {
                if (SlRtOn == 1 && SlRt != 0) { DGV_Purchase.Rows[DgvIndx].Cells["ColumnRetRate"].Value = Convert.ToDouble(PRateC + PRateC * (SlRt / 100)); }
                if (StkRtOn == 1 && StkRt != 0) { DGV_Purchase.Rows[DgvIndx].Cells["ColumnStkRate"].Value = Convert.ToDouble(PRateC + PRateC * (StkRt / 100)); }
                if (TrnRtOn == 1 && TrnRt != 0) { DGV_Purchase.Rows[DgvIndx].Cells["ColumnTrRate"].Value = Convert.ToDouble(PRateC + PRateC * (TrnRt / 100)); }
                if (Rt1RtOn == 1 && Rt1Rt != 0) { DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate1"].Value = Convert.ToDouble(PRateC + PRateC * (Rt1Rt / 100)); }
                if (Rt2RtOn == 1 && Rt2Rt != 0) { DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate2"].Value = Convert.ToDouble(PRateC + PRateC * (Rt2Rt / 100)); }
            }
            // Mode 2 rates are recomputed only while the MRP cell is current, as a discount off
            // MRP. For example, MRP 200 with StkRt 10 gives 200 - 20 = 180 in ColumnStkRate.
            if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"])
            {
                if (SlRtOn == 2 && SlRt != 0) { DGV_Purchase.Rows[DgvIndx].Cells["ColumnRetRate"].Value = Convert.ToDouble(MRPC - MRPC * (SlRt / 100)); }
                if (StkRtOn == 2 && StkRt != 0) { DGV_Purchase.Rows[DgvIndx].Cells["ColumnStkRate"].Value = Convert.ToDouble(MRPC - MRPC * (StkRt / 100)); }
                if (TrnRtOn == 2 && TrnRt != 0) { DGV_Purchase.Rows[DgvIndx].Cells["ColumnTrRate"].Value = Convert.ToDouble(MRPC - MRPC * (TrnRt / 100)); }
                if (Rt1RtOn == 2 && Rt1Rt != 0) { DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate1"].Value = Convert.ToDouble(MRPC - MRPC * (Rt1Rt / 100)); }
                if (Rt2RtOn == 2 && Rt2Rt != 0) { DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate2"].Value = Convert.ToDouble(MRPC - MRPC * (Rt2Rt / 100)); }
            }
            // Mode 3 rates are recomputed only while the return-rate cell is current, as a
            // discount off the return rate read at the start of the method. For example, RetRate
            // 150 with TrnRt 10 gives 135 in ColumnTrRate. With SlRtOn 3, the return rate is
            // rewritten from its own earlier value.
            if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[DgvIndx].Cells["ColumnRetRate"])
            {
                if (SlRtOn == 3 && SlRt != 0) { DGV_Purchase.Rows[DgvIndx].Cells["ColumnRetRate"].Value = Convert.ToDouble(RetRateC - RetRateC * (SlRt / 100)); }
                if (StkRtOn == 3 && StkRt != 0) { DGV_Purchase.Rows[DgvIndx].Cells["ColumnStkRate"].Value = Convert.ToDouble(RetRateC - RetRateC * (StkRt / 100)); }
                if (TrnRtOn == 3 && TrnRt != 0) { DGV_Purchase.Rows[DgvIndx].Cells["ColumnTrRate"].Value = Convert.ToDouble(RetRateC - RetRateC * (TrnRt / 100)); }
                if (Rt1RtOn == 3 && Rt1Rt != 0) { DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate1"].Value = Convert.ToDouble(RetRateC - RetRateC * (Rt1Rt / 100)); }
                if (Rt2RtOn == 3 && Rt2Rt != 0) { DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate2"].Value = Convert.ToDouble(RetRateC - RetRateC * (Rt2Rt / 100)); }
            }
            // MRP is tinted pink when it is below the purchase rate. An MRP of 0 under any
            // positive rate is tinted as well.
            if (MRPC < PRateC)
            {
                DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"].Style.BackColor = Color.LightPink;
            }
            else
            {
                DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"].Style.BackColor = Color.White;
            }
            // The return rate is pink when it is below the purchase rate, or above a nonzero MRP.
            // For example, PRate 100, MRP 0 and RetRate 120 stays white, because the MRP check is
            // skipped at 0.
            if (RetRateC < PRateC || (RetRateC > MRPC && MRPC != 0))
            {
                DGV_Purchase.Rows[DgvIndx].Cells["ColumnRetRate"].Style.BackColor = Color.LightPink;

            }
            else
            {
                DGV_Purchase.Rows[DgvIndx].Cells["ColumnRetRate"].Style.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Loads the invoice CSV named in txtInvFile into the grid, replacing all existing rows,
        /// then totals the tax and switches the panels to the tax grid view.
        /// </summary>
        private void txtInvFile_ButtonCustom2Click(object sender, EventArgs e)
        {
            DGV_Purchase.Rows.Clear();
            DataTable dtPur = new DataTable();
            string PurchaseCSV = txtInvFile.Text.Trim();

            // These are the column names passed to the CSV reader. GetDataFCsvDt looks up its
            // fields by these same names, so the two lists must stay in step.
            string[] strarr = { "BillNo", "DATE", "SLNO", "PRODUCT", "PACK", "BATCHNO", "EXPDT", "MRP", "RATE", "QTY", "FREE", "DISC", "VAT", "MFG" };
            dtPur = GlobalClass.WriteCsvFileToDataTable(PurchaseCSV, strarr);

            GetDataFromStockExpert(DGV_Purchase, dtPur);
            // taxcal is summed over every grid row after GetDataFromStockExpert has filled it. The
            // decimal total is then shown in txtDisc as a double.
            decimal _TacVel = 0;
            for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
            {
                _TacVel = _TacVel + taxcal(i);
            }
            txtDisc.Value = Convert.ToDouble(_TacVel);
            txtNote.Focus();
            panel_InTaxGrid.Visible = true; panelDetails.Visible = false;
            DGV_Detail.Visible = false;


        }

        /// <summary>
        /// Stores the currently chosen mfgid under the setting key PrdFixMfgName.
        /// </summary>
        private void saveFixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GlobalClass.SaveSetting("section", "PrdFixMfgName", mfgid.ToString());
        }

        /// <summary>
        /// Inserts a blank row above the current row and moves the cursor into its product-name
        /// cell.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                DataGridViewRow newRow = new DataGridViewRow();
                // Inserting at the current index pushes the current row down one place.
                // CurrentRow.Index - 1 therefore points at the new blank row.
                DGV_Purchase.Rows.Insert(DGV_Purchase.CurrentRow.Index, newRow);
                DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.CurrentRow.Index - 1].Cells["ColumnPrdName"];
            }
        }

        /// <summary>
        /// The search button and the Enter key in the box both run the same grid search.
        /// </summary>
        private void txtPrdSrchFGrid_ButtonCustomClick(object sender, EventArgs e)
        {
            GlobalClass.search(txtPrdSrchFGrid, DGV_Purchase);
        }

        private void txtPrdSrchFGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                GlobalClass.search(txtPrdSrchFGrid, DGV_Purchase);
            }
        }

        /// <summary>
        /// Resets the manufacturer selection: the typed buffer, the shown name and the id all go
        /// back to empty or 0, and FlgMfg is set to 1.
        /// </summary>
        private void ClearMfg()
        {
            gbstr = "";
            txtMfgName1.Text = "";
            mfgid = 0;
            FlgMfg = 1;
        }

        /// <summary>
        /// Rebuilds the manufacturer list for the current branch and shows the picker panel.
        /// </summary>
        public void showMfgPanel()
        {
            DataView LoginCompDt1 = new DataView();
            DataView dvLoginCompGrpMain = new DataView(dtLoginCompMfg);
            // The branch filter runs on a view over dtLoginCompMfg and is copied out with ToTable.
            // Later filters and sorts then work on that copy and do not change the shared table.
            dvLoginCompGrpMain.RowFilter = "BRNID = '" + GlobalClass.GlobalBrID.ToString() + "'";
            DataTable dvLoginCompGrp = dvLoginCompGrpMain.ToTable();
            LoginCompDt1 = new DataView(dvLoginCompGrp);
            if (LoginCompDt1.Count > 0)
            {
                LoginCompDt1.Sort = "MfgName";
            }

            // The grid is rebound only when gbstr equals GlobStr, for example when
            // txtMfgName_TextChanged has set both to empty. Otherwise the grid keeps its current,
            // possibly filtered, binding.
            if (gbstr == GlobStr)
            {
                DgvMfg.DataSource = LoginCompDt1;
            }
            // Each hidden column must exist in the bound source. A missing name makes Columns[...]
            // return null, and setting Visible on it throws.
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
        /// Loads the current branch's manufacturers into dtLoginCompMfg, which every picker handler
        /// below filters. Until this method runs, the picker has no rows to show.
        /// </summary>
        private void LoginCompMfg()
        {
            SqlDataAdapter LoginCDA13Mfg = new SqlDataAdapter("select MfgId,divId,BRNID,MfgName,CmpType,CompMess,BillDes,RICNT,TICNT,SICNT,RTCNT,shid,Show,disper from MfgMast where Brnid = @BrnId  order by MfgName", GlobalClassSqlSev.Sqlcon);
            // The branch id goes in as a query parameter rather than being joined into the SQL
            // text.
            LoginCDA13Mfg.SelectCommand.Parameters.AddWithValue("@BrnId", Convert.ToString(GlobalClass.GlobalBrID));

            // Fill adds into the existing shared table rather than replacing the table object, so
            // views made from dtLoginCompMfg later see these rows.
            LoginCDA13Mfg.Fill(dtLoginCompMfg);
            DataView LoginCompDtMfg = new DataView(dtLoginCompMfg);
            if (txtMfgName.Text != "")
            {
                gbstr = txtMfgName.Text.Trim();
                // The filter is a prefix match: typing "AB" keeps names that start with AB. Single
                // quotes are doubled so that a name containing an apostrophe stays a valid filter
                // literal.
                LoginCompDtMfg.RowFilter = "MfgName like '" + gbstr.Replace("'", "''") + "%'";
            }
            else
            {
                if (LoginCompDtMfg.Count > 0)
                {
                    LoginCompDtMfg.Sort = "MfgName";
                }
            }
            DgvMfg.DataSource = LoginCompDtMfg;
        }

        /// <summary>
        /// On entering the name box, the list is narrowed to the current branch and then to names
        /// that start with the box's text. With an empty box, the whole branch list is shown,
        /// sorted by name.
        /// </summary>
        private void txtMfgName_Enter(object sender, EventArgs e)
        {
            DataView LoginCompDtMfg = new DataView(dtLoginCompMfg);
            DataView LoginCompDt1 = new DataView();
            LoginCompDtMfg.RowFilter = "BRNID = '" + GlobalClass.GlobalBrID.ToString() + "'";
            DataTable dvLoginCompGrp = LoginCompDtMfg.ToTable();
            LoginCompDt1 = new DataView(dvLoginCompGrp);

            if (txtMfgName.Text != "")
            {
                gbstr = txtMfgName.Text.Trim();
                LoginCompDt1.RowFilter = "MfgName like '" + gbstr.Replace("'", "''") + "%'";
            }
            else
            {
                if (LoginCompDt1.Count > 0)
                {
                    LoginCompDt1.Sort = "MfgName";
                }
            }
            DgvMfg.DataSource = LoginCompDt1;
        }

        /// <summary>
        /// Arrow and page keys move SelRowIndex through the manufacturer grid without leaving the
        /// text box. Each move copies the row's name and id into txtMfgName and mfgid and clears
        /// GlobStr.
        /// </summary>
        private void txtMfgName_KeyDown(object sender, KeyEventArgs e)
        {
            // With an empty grid, any row move would index a row that does not exist, so
            // navigation keys do nothing.
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown) && DgvMfg.Rows.Count == 0)
                return;
            // Up stops at the first row. Index 0 stays at 0.
            if (e.KeyCode == Keys.Up)
            {
                if (SelRowIndex != 0)
                {
                    SelRowIndex = SelRowIndex - 1;
                }
                else
                { SelRowIndex = 0; }
                DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();
                if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "") { mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString()); }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down && DgvMfg.Rows.Count > 0)
            {
                // Down stops at the last row. In a 5-row grid, index 4 stays at 4.
                if (SelRowIndex < DgvMfg.Rows.Count - 1)
                {
                    SelRowIndex = SelRowIndex + 1;
                }
                else
                { SelRowIndex = DgvMfg.Rows.Count - 1; }
                DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();
                if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "") { mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString()); }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Prior)
            {
                if (SelRowIndex > 9)
                {
                    SelRowIndex = SelRowIndex - 10;
                }
                else
                { SelRowIndex = 0; }
                DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();
                if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "") { mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString()); }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Next && DgvMfg.Rows.Count > 0)
            {
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= DgvMfg.Rows.Count)
                { SelRowIndex = DgvMfg.Rows.Count - 1; }
                DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();
                if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "") { mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString()); }
                GlobStr = "";
            }

            else if (e.KeyCode == Keys.F4)//this is for Panel Visiblity Control
            {
                PanelManufacture.Visible = true; PanelManufacture.BringToFront();
            }


        }
        /// <summary>
        /// Builds the type-ahead buffer gbstr from keystrokes and lets GlobalClass.SearchText1
        /// match it against MfgName. Enter confirms the selection.
        /// </summary>
        private void txtMfgName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The characters [, ] and % are swallowed because they have special meaning inside the
            // LIKE filters built from this text.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar != 13)
                {
                    showMfgPanel();
                    gbstr = gbstr + e.KeyChar.ToString();
                    // A backspace is first appended to the buffer, so two characters are cut: the
                    // backspace itself and the last typed character. For example, "ABC" plus
                    // backspace becomes "AB", and a lone backspace leaves "".
                    if (e.KeyChar == (char)8)
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    gbstr = GlobalClass.SearchText1(gbstr, dtLoginCompMfg, "MfgName", txtMfgName, DgvMfg, e, "mfgid");
                    // A nonempty GlobalClass.GId after the search is taken as the matched
                    // manufacturer's id.
                    if (GlobalClass.GId != "")
                        mfgid = Convert.ToInt32(GlobalClass.GId);
                }
                // Enter is handed to the grid's key handler to commit the choice, and the buffer
                // is cleared for the next search.
                if (e.KeyChar == 13)
                {
                    DgvMfg_KeyPress(sender, e);
                    gbstr = "";

                }
            }
        }
        /// <summary>
        /// Clearing the name resets both buffers to "". showMfgPanel then sees them as equal and
        /// rebinds the full branch list.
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
        /// A double-click on a selected row takes that row's id and name, hides the picker and
        /// moves focus to txtUBarcode. Any exception is ignored, and the selection stays as it was.
        /// </summary>
        private void DgvMfg_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DgvMfg.CurrentRow.Selected == true)
                {
                    int rowidex = e.RowIndex;
                    PanelMfg.Visible = false; PanelManufacture.Visible = false; DgvMfg.Visible = false;
                    mfgid = Convert.ToInt32(DgvMfg.Rows[rowidex].Cells["mfgid"].Value.ToString());
                    txtMfgName.Text = DgvMfg.Rows[rowidex].Cells["MfgName"].Value.ToString();
                    txtMfgName.SelectionStart = 0;
                    // GlobStr is cleared by the arrow handlers, so after keyboard moves this
                    // selection has zero length.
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
        /// Enter commits the manufacturer choice and moves on to CmbGrpName.
        /// </summary>
        private void DgvMfg_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                int rowindex;
                try
                {
                    if (DgvMfg.CurrentRow.Selected == true)
                    {
                         // rowindexMgfGrd is the row last left in the grid, as recorded by
                         // DgvMfg_RowLeave, not necessarily the current row.
                         rowindex = rowindexMgfGrd;
                        PanelMfg.Visible = false;
                        PanelManufacture.Visible = false;
                        DgvMfg.Visible = false;
                        // When the box has text, the choice comes from the table row whose mfgid
                        // matches the current mfgid, and the grid row is ignored. When the box is
                        // empty, the remembered grid row supplies both values.
                        if (txtMfgName.Text != "")
                        {
                            DataRow[] dr1Mf = dtLoginCompMfg.Select("mfgid = '" + mfgid.ToString() + "'");
                            if (dr1Mf.Length > 0)
                            {
                                mfgid = Convert.ToInt32(dr1Mf[0]["mfgid"].ToString());
                                txtMfgName.Text = dr1Mf[0]["MfgName"].ToString();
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
                        
                        // The group combo is reset to its first entry before focus is passed to
                        // it.
                        CmbGrpName.SelectedIndex = 0; 
                        GlobalClass.navi(e, CmbGrpName);

                    }
                }
                catch
                {
                    // On any failure in the main path, for example when there is no current row,
                    // the choice falls back to looking up the current mfgid, and focus still moves
                    // on to CmbGrpName.
                    DataRow[] dr1Mf = dtLoginCompMfg.Select("mfgid = '" + mfgid.ToString() + "'");
                    if (dr1Mf.Length > 0)
                    {
                        mfgid = Convert.ToInt32(dr1Mf[0]["mfgid"].ToString());
                        txtMfgName.Text = dr1Mf[0]["MfgName"].ToString();
                    }

                    txtMfgName.SelectionStart = 0;
                    txtMfgName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    GlobalClass.navi(e, CmbGrpName);
                }

            }

        }

        /// <summary>
        /// Records the index of the row being left, for the Enter handler to use as its fallback
        /// row.
        /// </summary>
        private void DgvMfg_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            rowindexMgfGrd = e.RowIndex;
        }
    }
}
