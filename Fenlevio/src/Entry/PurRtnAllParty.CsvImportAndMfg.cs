/*
 * Fills the purchase-return grid from an invoice CSV and runs the manufacturer picker. The CSV
 * path goes from a file into a DataTable, then into DGV_Purchase, and tax or discount totals are
 * summed afterwards. GetDataFCsvDt copies one table row into a grid row and recalculates the
 * sale-rate columns from percentage settings held in that row. The picker keeps several pieces of
 * state across its handlers: dtLoginCompMfg holds the cached manufacturer rows, gbstr holds the
 * typed search text, GlobStr controls when the grid is rebound, SelRowIndex tracks the keyboard
 * cursor, and mfgid holds the chosen manufacturer.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using DevComponents.DotNetBar;


namespace Fenlevio.Entry
{
    public partial class PurRtnAllParty : Form
    {
        #region Manufacture's Details


        /// <summary>
        /// Copies row dtindx of dtPur into row DgvIndx of DGV_Pur, writing an empty numeric field
        /// as "0". It then recalculates the derived rates of that row. The rate part reads and
        /// writes DGV_Purchase, not the DGV_Pur parameter. The PACK cell is filled only when
        /// matched is false, so a value already set on a matched row is kept.
        /// </summary>
        private void GetDataFCsvDt(DataTable dtPur, int dtindx, int DgvIndx, DevComponents.DotNetBar.Controls.DataGridViewX DGV_Pur, bool matched)
        {
            // Each field is looked up by column name, so the CSV table must contain a QTY, FREE,
            // RATE, MRP, DISC, EXPDT, PRODUCT, BATCHNO and PACK column.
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
            // The expiry date is stored as text, with every dash turned into a slash: "12-2025"
            // becomes "12/2025".
            string strExpDt = dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("EXPDT")].ToString();
            strExpDt = strExpDt.Replace('-', '/');

            DGV_Pur.Rows[DgvIndx].Cells["ColumnExDt"].Value = strExpDt;

            DGV_Pur.Rows[DgvIndx].Cells["ColumnPrdName"].Value = dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("PRODUCT")].ToString();
            // The batch number goes into the cell named ColumnType.
            DGV_Pur.Rows[DgvIndx].Cells["ColumnType"].Value = dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("BATCHNO")].ToString();
            if (matched == false)
            {
                DGV_Pur.Rows[DgvIndx].Cells["ColPrdPack"].Value = dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("PACK")].ToString();
            }
            double PRt = 0, RRt = 0, MRP = 0;

            #region Rate Calculation
            // Each ...On flag picks the base for one rate column: 1 adds a percentage to the
            // purchase rate, 2 takes a percentage off MRP, and 3 takes a percentage off the retail
            // rate.
            double StkRtOn, PRtOn, TrnRtOn, Rt1RtOn, Rt2RtOn; // For Checking Flag
            // These are the percentages that go with the flags above. A percentage of 0 leaves its
            // target cell unchanged.
            double StkRt, PRt1, TrnRt, Rt1Rt, Rt2Rt; // For getting values
            
            PRtOn = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColSlRtOn"].Value);
            StkRtOn = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColStkRtOn"].Value);
            TrnRtOn = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColTrnRtOn"].Value);
            Rt1RtOn = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColRt1RtOn"].Value);
            Rt2RtOn = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColRt2RtOn"].Value);

            PRt1 = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColSlRt"].Value);
            StkRt = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColStkRt"].Value);
            TrnRt = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColTrnRt"].Value);
            Rt1Rt = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColRt1Rt"].Value);
            Rt2Rt = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColRt2Rt"].Value);

            if (Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnPRate"].Value) != 0)
            {
                PRt = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnPRate"].Value);
            }
            if (Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"].Value) != 0)
            {
                MRP = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"].Value);
            }
            if (Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnRetRate"].Value) != 0)
            {
                RRt = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnRetRate"].Value);
            }

            // Only the branch whose base cell is the grid's current cell runs. If the current cell
            // is elsewhere, no rate is recalculated and only the colouring below is applied.
            if ( DGV_Purchase.CurrentCell == DGV_Purchase.Rows[DgvIndx].Cells["ColumnPRate"])
            {
                if (PRtOn == 1 && PRt1 != 0)
                {
                    // Markup on the purchase rate. With PRt 100 and PRt1 20, the result is 100 +
                    // 100 × 0.20 = 120.
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnRetRate"].Value =Convert.ToDouble( PRt + (PRt * (PRt1 / 100)));
                }
                if (StkRtOn == 1 && StkRt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnStkRate"].Value = Convert.ToDouble(PRt + (PRt * (StkRt / 100)));
                }
                if (TrnRtOn == 1 && TrnRt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnTrRate"].Value = Convert.ToDouble(PRt + (PRt * (TrnRt / 100)));
                }
                if (Rt1RtOn == 1 && Rt1Rt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate1"].Value = Convert.ToDouble(PRt + (PRt * (Rt1Rt / 100)));
                }
                if (Rt2RtOn == 1 && Rt2Rt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate2"].Value =Convert.ToDouble( PRt + (PRt * (Rt2Rt / 100)));
                }
            }

            else if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"])
            {

                if (PRtOn == 2 && PRt1 != 0)
                {
                    // Discount off MRP. With MRP 200 and a percentage of 10, the result is 200 −
                    // 20 = 180.
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnRetRate"].Value = Convert.ToDouble(MRP - (MRP * (PRt1 / 100))); ;
                }
                if (StkRtOn == 2 && StkRt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnStkRate"].Value = Convert.ToDouble(MRP - (MRP * (StkRt / 100)));
                }
                if (TrnRtOn == 2 && TrnRt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnTrRate"].Value = Convert.ToDouble(MRP - (MRP * (TrnRt / 100)));
                }
                if (Rt1RtOn == 2 && Rt1Rt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate1"].Value = Convert.ToDouble(MRP -( MRP * (Rt1Rt/ 100)));
                }
                if (Rt2RtOn == 2 && Rt2Rt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate2"].Value = Convert.ToDouble(MRP - (MRP * (Rt2Rt / 100)));
                }
            }

            else  if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[DgvIndx].Cells["ColumnRetRate"])
            {

                if (PRtOn == 3 && PRt1 != 0)
                {
                    // In this branch the retail rate is both the base and a target. With RRt 150
                    // and PRt1 10, the retail cell becomes 135.
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnRetRate"].Value = Convert.ToDouble(RRt - (RRt * (PRt1 / 100)));
                }
                if (StkRtOn == 3 && StkRt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnStkRate"].Value = Convert.ToDouble(RRt- (RRt* (StkRt/ 100)));
                }
                if (TrnRtOn == 3 && TrnRt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnTrRate"].Value = Convert.ToDouble(RRt - (RRt * (TrnRt / 100)));
                }
                if (Rt1RtOn == 3 && Rt1Rt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate1"].Value = Convert.ToDouble(RRt - (RRt * (Rt1Rt / 100)));
                }
                if (Rt2RtOn == 3 && Rt2Rt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate2"].Value = Convert.ToDouble(RRt - (RRt * (Rt2Rt / 100)));
                }
            }
            // The checks use PRt, MRP and RRt as read before the recalculation above. An MRP below
            // the purchase rate turns the MRP cell pink.
            if (MRP < PRt)
            {
                DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"].Style.BackColor = Color.Pink;
            }
            else
            {
                DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"].Style.BackColor = Color.White;
            }
            // The retail cell turns pink when it is below the purchase rate, or above MRP when an
            // MRP is set. With PRt 100, RRt 90 and MRP 0, the cell is pink; with RRt 120 and MRP
            // 110, it is also pink.
            if (RRt < PRt || (RRt > MRP && MRP != 0))
            {

                DGV_Purchase.Rows[DgvIndx].Cells["ColumnRetRate"].Style.BackColor = Color.Pink;
            }
            else
            {
                DGV_Purchase.Rows[DgvIndx].Cells["ColumnRetRate"].Style.BackColor = Color.White;
            }
            #endregion
        }
        #region  Channel Excel File to DataGridView

        /// <summary>
        /// Clears the grid, then reloads it from the CSV path typed in txtInvFile.
        /// </summary>
        private void txtInvFile_ButtonCustom2Click(object sender, EventArgs e)
        {
            DGV_Purchase.Rows.Clear();
            System.Data.DataTable dtPur = new DataTable();
            string fileName = txtInvFile.Text.Trim();
            // These 14 names are given to the CSV reader as the table's column names.
            // GetDataFCsvDt looks fields up by these names.
            string[] columnNames = { "BillNo", "DATE", "SLNO", "PRODUCT", "PACK",
                                         "BATCHNO", "EXPDT", "MRP", "RATE", "QTY",
                                         "FREE", "DISC", "VAT", "MFG" };
            dtPur = GlobalClass.WriteCsvFileToDataTable(fileName, columnNames);
            // The parsed table and the purchase grid are handed to GetDataFromStockExpert, and the
            // tax loop below runs after it.
            GetDataFromStockExpert(DGV_Purchase, dtPur);
            decimal discper=0;
            // Adds up the value taxcal returns for every grid row. The sum becomes the form's
            // discount total, so it must run after the grid has been filled.
            for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
            {
                discper += taxcal(i);
            }
            txtDisc.Value = Convert.ToDouble(discper);
            txtNote.Focus();
            // Switches the view to the tax grid and hides the detail panel and detail grid.
            panel_InTaxGrid.Visible = true;
            panelDetails.Visible = false;
            DGV_Detail.Visible = false;
        }
        #endregion
        #endregion

        #region Change Fix Mfg Name
        #region Right Click For Manufacture's Name
        /// <summary>
        /// Stores the current mfgid under the PrdFixMfgName setting. If no manufacturer has been
        /// picked, mfgid may still be 0.
        /// </summary>
        private void saveFixToolStripMenuItem_Click(object sender, EventArgs e)
        {

            GlobalClass.SaveSetting("section", "PrdFixMfgName", mfgid.ToString());
        }
        #endregion
        #endregion

        /// <summary>
        /// Inserts a blank row at the current row's position, but only when the grid has rows.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                DataGridViewRow DGVROW = new DataGridViewRow();
                DGV_Purchase.Rows.Insert(DGV_Purchase.CurrentRow.Index, DGVROW);
                // After the insert, the current row's index is one past the new blank row when the
                // current row has moved down. The −1 points the cursor at the blank row's
                // product-name cell.
                DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.CurrentRow.Index - 1].Cells["ColumnPrdName"];
            }
        }

        /// <summary>
        /// Runs the shared grid search with the text in txtPrdSrchFGrid. The Enter key handler
        /// below does the same.
        /// </summary>
        private void txtPrdSrchFGrid_ButtonCustomClick(object sender, EventArgs e)
        {
            GlobalClass.search(txtPrdSrchFGrid, DGV_Purchase);
        }

        private void txtPrdSrchFGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                GlobalClass.search(txtPrdSrchFGrid, DGV_Purchase);
            }
        }


        #region Update Manufacture's Table Data
        /// <summary>
        /// Resets the manufacturer selection: it clears the typed search text and the name box,
        /// sets mfgid back to 0 and sets FlgMfg to 1.
        /// </summary>
        private void ClearMfg()
        {
            gbstr = "";

            txtMfgName1.Text = "";

            mfgid = 0;
            FlgMfg = 1;
        }
        #endregion


        #region Manufacture's fill in Combo box

        /// <summary>
        /// Shows the manufacturer list for the current branch, sorted by name, taken from the
        /// cached dtLoginCompMfg.
        /// </summary>
        public void showMfgPanel()
        {
            DataView dvLoginCompMfgToBind = new DataView();
            DataView dv = new DataView(dtLoginCompMfg);



            // The branch filter is applied to a copy of the cache, so each later filter or sort on
            // the bound view leaves the cache unchanged.
            dv.RowFilter = "BRNID = '" + GlobalClass.GlobalBrID.ToString() + "'";
            DataTable DtCurrentMfg = dv.ToTable();

            dvLoginCompMfgToBind = new DataView(DtCurrentMfg);
            if(dvLoginCompMfgToBind.Count>0)
            {
                dvLoginCompMfgToBind.Sort = "MfgName";
            }
            
            // The grid is rebound only when the typed text gbstr equals GlobStr, for example when
            // both are empty after the name box is cleared. Otherwise the current binding, and any
            // prefix filter on it, stays in place.
            if (gbstr == GlobStr)
            {
                DgvMfg.DataSource = dvLoginCompMfgToBind;
            }
            // Hides the internal columns, leaving mainly MfgName visible. This needs the column
            // names from the MfgMast query in LoginCompMfg.
            if (DgvMfg.Columns.Count > 0)
            {
                DgvMfg.Columns["mfgid"].Visible =false;   
                DgvMfg.Columns["divId"].Visible=false;
                DgvMfg.Columns["BRNID"].Visible=false;
                DgvMfg.Columns["CmpType"].Visible=false;
                DgvMfg.Columns["CompMess"].Visible=false;
                DgvMfg.Columns["BillDes"].Visible=false;
                DgvMfg.Columns["RICNT"].Visible=false;
                DgvMfg.Columns["TICNT"].Visible=false;
                DgvMfg.Columns["SICNT"].Visible=false;
                DgvMfg.Columns["RTCNT"].Visible=false;
                DgvMfg.Columns["shid"].Visible=false;
                DgvMfg.Columns["Show"].Visible=false;
                DgvMfg.Columns["disper"].Visible = false;
                DgvMfg.AllowUserToAddRows = false;
            }
            PanelMfg.Visible = false;
            PanelManufacture.Visible = true;
            DgvMfg.Visible = true;
            
            // The & in each button text sets Alt+N and Alt+E as keyboard shortcuts.
            btnNewMfg.Text = "&New Mfg";
            btnEditMfg.Text = "&Edit";
            btnNewMfg.Enabled = true;
            btnEditMfg.Enabled = true;
            PanelManufacture.BringToFront();
        }
        /// <summary>
        /// Loads the branch's manufacturers into dtLoginCompMfg and binds them to DgvMfg. The
        /// branch ID is passed as a SQL parameter.
        /// </summary>
        private void LoginCompMfg()
        {
            SqlDataAdapter SDA = new SqlDataAdapter("select MfgId,divId,BRNID,MfgName,CmpType,CompMess,BillDes,RICNT,TICNT,"+
                                    "SICNT,RTCNT,shid,Show,disper from MfgMast where Brnid = @BrnID" +
                                     " order by MfgName", GlobalClassSqlSev.Sqlcon);
            SDA.SelectCommand.Parameters.AddWithValue("@BrnID", GlobalClass.GlobalBrID.ToString());
            // Fill adds the rows to dtLoginCompMfg. That table is the cache every later filter in
            // this file reads from.
            SDA.Fill(dtLoginCompMfg);
            DataView dv = new DataView(dtLoginCompMfg);
            if(txtMfgName.Text!="")
            {
                gbstr = txtMfgName.Text.Trim();
                // A prefix match on the typed name. Single quotes are doubled so the text stays
                // one RowFilter string literal: "O'Neil" becomes 'O''Neil%'.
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
        /// When the name box gets focus, the grid is rebound to the branch's manufacturers. The
        /// list is narrowed to names starting with the box text if the box has text, or sorted by
        /// name if it is empty.
        /// </summary>
        private void txtMfgName_Enter(object sender, EventArgs e)
        {
            DataView dv = new DataView(dtLoginCompMfg);
            DataView dvLoginCompMfgToBind = new DataView();
            dv.RowFilter = "BRNID = '" + GlobalClass.GlobalBrID.ToString() + "'";
            DataTable DtCurrentMfg = dv.ToTable();

            dvLoginCompMfgToBind = new DataView(DtCurrentMfg);
            if (txtMfgName.Text != "")
            {
                gbstr = txtMfgName.Text.Trim();
                dvLoginCompMfgToBind.RowFilter = "MfgName like '" + gbstr.Replace("'", "''") + "%'";
            }
            else
            {
                if (dvLoginCompMfgToBind.Count > 0)
                {
                    dvLoginCompMfgToBind.Sort = "MfgName";
                }
            }
            DgvMfg.DataSource = dvLoginCompMfgToBind;
        }

        /// <summary>
        /// Moves the selection through DgvMfg from the name box. Each move copies the row's name
        /// into the box, sets mfgid from a non-empty id cell, and clears GlobStr.
        /// </summary>
        private void txtMfgName_KeyDown(object sender, KeyEventArgs e)
        {


            if (e.KeyCode == Keys.Up)
            {
                if (SelRowIndex != 0)
                {
                    // Steps up one row, held to the last row index in case the list has shrunk
                    // since SelRowIndex was last set.
                    SelRowIndex = Math.Min(SelRowIndex - 1, DgvMfg.Rows.Count - 1);
                }
                else
                {
                    SelRowIndex = 0;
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

            else if (e.KeyCode == Keys.Down)
            {
                // Steps down one row and stops at the last row.
                if (SelRowIndex < DgvMfg.Rows.Count - 1)
                {
                    SelRowIndex = SelRowIndex + 1;
                }
                else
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
            else if (e.KeyCode == Keys.PageUp)
            {
                // Jumps up 10 rows and stops at 0: index 7 becomes 0, and index 14 becomes 4.
                if (SelRowIndex > 9)
                {
                    SelRowIndex = SelRowIndex - 10;
                }
                else
                {
                    SelRowIndex = 0;
                }
                if (DgvMfg.Rows.Count > 0)
                {
                    DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;

                    DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                    txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();


                    if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "")
                    {
                        mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
                    }
                }

                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                // Jumps down 10 rows and stops at the last row. With 15 rows, index 8 becomes 18
                // and is then set to 14.
                SelRowIndex = SelRowIndex + 10;
                // The Rows.Count > 0 check below guards against an empty list, where this clamp
                // would give −1.
                if (SelRowIndex >= DgvMfg.Rows.Count)
                {
                    SelRowIndex = DgvMfg.Rows.Count - 1;
                }
                if (DgvMfg.Rows.Count > 0)
                {
                    DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;

                    DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                    txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();


                    if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "")
                    {
                        mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
                    }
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
        /// Builds the search text one key at a time and hands the matching to
        /// GlobalClass.SearchText1.
        /// </summary>
        private void txtMfgName_KeyPress(object sender, KeyPressEventArgs e)
        {

            // '[', ']' and '%' are blocked because they have special meaning in a DataView LIKE
            // pattern. The prefix filters in this file build their LIKE patterns from the typed
            // text.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar=='%')
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar != (char)13)
                {
                    showMfgPanel();
                    gbstr = gbstr + e.KeyChar.ToString();
                    // On backspace, the backspace character just appended and the character before
                    // it are both removed. "AB" plus backspace gives "AB\b", which is then cut to
                    // "A". An empty string stays empty.
                    if (e.KeyChar == 8)
                    {
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    }
                    // SearchText1 returns the updated search text. It sets GlobalClass.GId to the
                    // matched id, and that value is copied into mfgid when it is non-empty.
                    gbstr = GlobalClass.SearchText1(gbstr, dtLoginCompMfg, "MfgName", txtMfgName, DgvMfg, e, "mfgid");
                    if (GlobalClass.GId != "")
                    {
                        mfgid = Convert.ToInt32(GlobalClass.GId);
                    }
                }
                // Enter confirms the choice through the grid's own Enter handler, then clears the
                // typed text for the next search.
                if (e.KeyChar == (char)13)
                {
                    DgvMfg_KeyPress(sender, e);
                    gbstr = "";
                }
            }
        }

        /// <summary>
        /// Clearing the name box empties both gbstr and GlobStr. They are then equal, so
        /// showMfgPanel rebinds the full branch list.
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
        /// Picks the double-clicked row, hides the list and moves focus to the barcode box. Any
        /// exception, for example with no current row, is ignored and nothing changes.
        /// </summary>
        private void DgvMfg_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {


                if (DgvMfg.CurrentRow.Selected)
                {
                    int i = e.RowIndex;
                    PanelMfg.Visible = false;
                    PanelManufacture.Visible = false;
                    DgvMfg.Visible = false;
                    mfgid = Convert.ToInt32(DgvMfg.Rows[i].Cells["mfgid"].Value.ToString());
                    txtMfgName.Text = DgvMfg.Rows[i].Cells["MfgName"].Value.ToString();
                    txtMfgName.SelectionStart = 0;
                    // Selects the first GlobStr.Length characters of the chosen name. With GlobStr
                    // empty, nothing is selected.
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
        /// Confirms the manufacturer when Enter is pressed, then moves on to the group combo box.
        /// </summary>
        private void DgvMfg_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {

                try
                {


                    if (DgvMfg.CurrentRow.Selected)
                    {

                        // rowindexMgfGrd is the row DgvMfg last left, as set in DgvMfg_RowLeave.
                        int i = rowindexMgfGrd;
                        PanelMfg.Visible = false;
                        PanelManufacture.Visible = false;
                        DgvMfg.Visible = false;
                        // If the name box has text, mfgid was already set while typing or
                        // navigating, so the name is refreshed from the cached row with that id.
                        // Otherwise the id and name come from the last row left.
                        if (txtMfgName.Text != "")
                        {
                            DataRow[] drLoginCompMfg;
                            drLoginCompMfg = dtLoginCompMfg.Select("mfgid = '" + mfgid.ToString() + "'");
                            if (drLoginCompMfg.Length > 0)
                            {
                                mfgid = Convert.ToInt32(drLoginCompMfg[0]["mfgid"].ToString());
                                txtMfgName.Text = drLoginCompMfg[0]["MfgName"].ToString();
                            }
                        }
                        else
                        {
                            mfgid = Convert.ToInt32(DgvMfg.Rows[i].Cells["mfgid"].Value.ToString());
                            txtMfgName.Text = DgvMfg.Rows[i].Cells["MfgName"].Value.ToString();
                        }
                        txtMfgName.SelectionStart = 0;
                        txtMfgName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;

                        // Resets the group combo to its first entry before moving on.
                        CmbGrpName.SelectedIndex = 0;
                        GlobalClass.navi(e, CmbGrpName);
                    }
                }
                catch
                {
                    // If the lookup above throws, for example with no current row, the choice is
                    // still resolved from mfgid through the cache, and focus still moves on.
                    DataRow[] drLoginCompMfg;
                    drLoginCompMfg = dtLoginCompMfg.Select("mfgid = '" + mfgid.ToString() + "'");
                    if (drLoginCompMfg.Length > 0)
                    {
                        mfgid = Convert.ToInt32(drLoginCompMfg[0]["mfgid"].ToString());
                        txtMfgName.Text = drLoginCompMfg[0]["MfgName"].ToString();
                    }

                    txtMfgName.SelectionStart = 0;
                    txtMfgName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    GlobalClass.navi(e, CmbGrpName);
                }
            }
        }

        /// <summary>
        /// Records the row being left, which DgvMfg_KeyPress uses as the picked row when the name
        /// box is empty.
        /// </summary>
        private void DgvMfg_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            rowindexMgfGrd = e.RowIndex;
        }
        #endregion
    }
}
