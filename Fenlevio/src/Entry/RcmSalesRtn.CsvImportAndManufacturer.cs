/*
 * Copies an imported CSV invoice into the purchase grid and fills in derived rates and warning
 * colours for each row. It also runs a manufacturer picker: a search box, a branch-filtered grid
 * of manufacturers, and key and mouse handlers that set mfgid and the box text. The picker shares
 * the field dtLoginCompMfg, which LoginCompMfg must fill before showMfgPanel, txtMfgName_Enter or
 * the key handlers can filter it. Other shared state is gbstr (the typed search text), GlobStr,
 * mfgid, SelRowIndex, and rowindexMgfGrd, which DgvMfg_RowLeave records and DgvMfg_KeyPress reads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using MySql.Data.MySqlClient;
using MySql.Data.Types;

using CrystalDecisions.CrystalReports;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class RcmSalesRtn : Form
    {
         /// <summary>
         /// Copies row dtindx of the CSV table into grid row DgvIndx, looking up each source column
         /// by name. It then recalculates the sale, stock, transfer and two extra rates. All writes
         /// after the copy read from and write to DGV_Purchase rather than the DGV_Pur parameter,
         /// so both must refer to the same row index DgvIndx.
         /// </summary>
         private void GetDataFCsvDt(DataTable dtPur, int dtindx, int DgvIndx, DataGridViewX DGV_Pur, bool matched)
        {  
            #region Get Csv Data To Grid
            
                 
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
             // The expiry text is only reformatted, not parsed: each dash becomes a slash, and any
             // other form is copied unchanged.
             string expdate = (dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("EXPDT")].ToString());
             expdate = expdate.Replace('-', '/'); 
             DGV_Pur.Rows[DgvIndx].Cells["ColumnExDt"].Value = expdate;
             DGV_Pur.Rows[DgvIndx].Cells["ColumnPrdName"].Value = dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("PRODUCT")].ToString();
             // The batch number goes into the ColumnType cell.
             DGV_Pur.Rows[DgvIndx].Cells["ColumnType"].Value = dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("BATCHNO")].ToString();
             // When matched is true, the pack value already in the grid row is kept and the CSV
             // PACK value is ignored.
             if (matched == false)
             {
                 DGV_Pur.Rows[DgvIndx].Cells["ColPrdPack"].Value = dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("PACK")].ToString();
             }
             double purrate = 0;
             double mrp = 0;
             double prerate = 0;
             // Each *RtOn cell picks the base for one derived rate: 1 adds the percentage to the
             // purchase rate, 2 takes it off the MRP, and 3 takes it off ColumnReRate. The
             // matching *Rt cell holds that percentage.
             double slroff = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColSlRtOn"].Value);
             double stkoff = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColStkRtOn"].Value);
             double trnoff = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColTrnRtOn"].Value);
             double rt1Off = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColRt1RtOn"].Value);
             double rt2Off = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColRt2RtOn"].Value);
             double slrt = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColSlRt"].Value);
             double stkrt = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColStkRt"].Value);
             double trnrt = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColTrnRt"].Value);
             double rt1 = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColRt1Rt"].Value);
             double rt2 = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColRt2Rt"].Value);
            // Each base stays 0 when its cell is 0, so the colour checks below compare against 0.
            if (Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnPRate"].Value) != 0)
            {
                purrate = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnPRate"].Value);
            }
             if (Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"].Value) != 0)
             {
                 mrp = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"].Value);
             }
            if (Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Value) != 0)
            {
                prerate = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Value);
            }

             // Markups from the purchase rate run only while the purchase-rate cell is current.
             // For example, purrate 100 with ColSlRt 20 and ColSlRtOn 1 gives ColumnReRate 120. A
             // percentage of 0 leaves the target cell unchanged.
             if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[DgvIndx].Cells["ColumnPRate"])
             {
                 if (slroff == 1 && slrt != 0)
                 {
                     DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Value = Convert.ToDouble(purrate + purrate * (slrt / 100));
                 }
                 if (stkoff == 1 && stkrt != 0)
                 {
                     DGV_Purchase.Rows[DgvIndx].Cells["ColumnStkRate"].Value = Convert.ToDouble(purrate + purrate * (stkrt / 100));
                 }
                 if (trnoff == 1 && trnrt != 0)
                 {
                     DGV_Purchase.Rows[DgvIndx].Cells["ColumnTrRate"].Value = Convert.ToDouble(purrate + purrate * (trnrt / 100));
                 }
                 if (rt1Off == 1 && rt1 != 0)
                 {
                     DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate1"].Value = Convert.ToDouble(purrate + purrate * (rt1 / 100));
                 }
                 if (rt2Off == 1 && rt2 != 0)
                 {
                     DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate2"].Value = Convert.ToDouble(purrate + purrate * (rt2 / 100));
                 }
             }
             // Discounts from MRP run only while the MRP cell is current. For example, mrp 200
             // with ColStkRt 10 and ColStkRtOn 2 gives ColumnStkRate 180.
             if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"])
             {
                 if (slroff == 2 && slrt != 0)
                 {
                     DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Value = Convert.ToDouble(mrp - mrp * (slrt / 100));
                 }
                 if (stkoff == 2 && stkrt != 0)
                 {
                     DGV_Purchase.Rows[DgvIndx].Cells["ColumnStkRate"].Value = Convert.ToDouble(mrp - mrp * (stkrt / 100));
                 }
                 if (trnoff == 2 && trnrt != 0)
                 {
                     DGV_Purchase.Rows[DgvIndx].Cells["ColumnTrRate"].Value = Convert.ToDouble(mrp - mrp * (trnrt / 100));
                 }
                 if (rt1Off == 2 && rt1 != 0)
                 {
                     DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate1"].Value = Convert.ToDouble(mrp - mrp * (rt1 / 100));
                 }
                 if (rt2Off == 2 && rt2 != 0)
                 {
                     DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate2"].Value = Convert.ToDouble(mrp - mrp * (rt2 / 100));
                 }
             }
             // The sale-rate branch overwrites ColumnReRate with a value computed from itself. For
             // example, prerate 120 with slrt 10 and mode 3 stores 108, and each later pass
             // through this method with that cell current takes another 10 percent off.
             if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"])
             {
                 if (slroff == 3 && slrt != 0)
                 {
                     DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Value = Convert.ToDouble(prerate - prerate * (slrt / 100));
                 }
                 if (stkoff == 3 && stkrt != 0)
                 {
                     DGV_Purchase.Rows[DgvIndx].Cells["ColumnStkRate"].Value = Convert.ToDouble(prerate - prerate * (stkrt / 100));
                 }
                 if (trnoff == 3 && trnrt != 0)
                 {
                     DGV_Purchase.Rows[DgvIndx].Cells["ColumnTrRate"].Value = Convert.ToDouble(prerate - prerate * (trnrt / 100));
                 }
                 if (rt1Off == 3 && rt1 != 0)
                 {
                     DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate1"].Value = Convert.ToDouble(prerate - prerate * (rt1 / 100));
                 }
                 if (rt2Off == 3 && rt2 != 0)
                 {
                     DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate2"].Value = Convert.ToDouble(prerate - prerate * (rt2 / 100));
                 }
             }
             // The MRP cell turns pink when it is below the purchase rate. This includes an MRP of
             // 0 against any positive rate.
             if (mrp < purrate)
             {
                 DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"].Style.BackColor = Color.LightPink;
             }
             else
             {
                 DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"].Style.BackColor = Color.White;
             }
             // The sale rate turns pink when it is below the purchase rate, or above a non-zero
             // MRP. An MRP of 0 skips only the second test.
             if (prerate < purrate || (mrp < prerate && mrp != 0))
             {
                 DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Style.BackColor = Color.LightPink;
             }
             else
             {
                 DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Style.BackColor = Color.White;
             }

            #endregion
        }

        /// <summary>
        /// Replaces the purchase grid with the CSV file named in txtInvFile. It reads the file into
        /// a table with fixed column names, and GetDataFromStockExpert fills the grid from that
        /// table. It then totals taxcal over every grid row and switches from the details panel to
        /// the tax grid panel.
        /// </summary>
        private void txtInvFile_ButtonCustom2Click(object sender, EventArgs e)
        {
            DGV_Purchase.Rows.Clear();
            DataTable dtPurchInvImport = new DataTable();
            string filepath = txtInvFile.Text.Trim();
            // The methods that read this table look columns up by these names, for example
            // GetDataFCsvDt finds "QTY" and "EXPDT". Renaming an entry breaks those lookups.
            string[] tablecolarr = { "BillNo", "DATE", "SLNO", "PRODUCT", "PACK", "BATCHNO", "EXPDT", "MRP", "RATE", "QTY", "FREE", "DISC", "VAT", "MFG" };
            dtPurchInvImport = GlobalClass.WriteCsvFileToDataTable(filepath, tablecolarr);
            GetDataFromStockExpert(DGV_Purchase, dtPurchInvImport);

            decimal taxtotal = 0;
            // Every grid row is passed to taxcal by index, so a blank row must also be acceptable
            // to taxcal.
            for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
            {

                 taxtotal = taxtotal + taxcal( i);
            }
            // The summed tax goes into txtDisc, converted from decimal to double.
            txtDisc.Value = Convert.ToDouble(taxtotal);
             txtNote.Focus();
             panel_InTaxGrid.Visible = true;
            panelDetails.Visible = false;
             DGV_Detail.Visible = false;
        }

        /// <summary>
        /// Stores the current mfgid under the PrdFixMfgName setting; nothing in this handler reads
        /// it back.
        /// </summary>
        private void saveFixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GlobalClass.SaveSetting("section", "PrdFixMfgName", mfgid.ToString());
        }

        /// <summary>
        /// Inserts an empty row above the current row and moves the current cell to that new row's
        /// product-name cell.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            // With no rows there is no CurrentRow to insert at, so the handler does nothing.
            if (DGV_Purchase.Rows.Count > 0)
            {
                DataGridViewRow row = new DataGridViewRow();


                // After the insert, the previously current row sits one index lower, so
                // CurrentRow.Index - 1 addresses the row just added.
                DGV_Purchase.Rows.Insert(DGV_Purchase.CurrentRow.Index, row);
                DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.CurrentRow.Index -1].Cells["ColumnPrdName"];
            }
        }

        /// <summary>
        /// The search button and the Enter key in the search box both run the same grid search.
        /// </summary>
        private void txtPrdSrchFGrid_ButtonCustomClick(object sender, EventArgs e)
        { GlobalClass.search(txtPrdSrchFGrid, DGV_Purchase); }

        private void txtPrdSrchFGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            { GlobalClass.search(txtPrdSrchFGrid, DGV_Purchase); }
        }


        
        /// <summary>
        /// Resets the picker to no manufacturer (mfgid 0) with an empty search string, and sets
        /// FlgMfg to 1.
        /// </summary>
        private void ClearMfg()
        {
            gbstr = "";
            txtMfgName1.Text = "";
            mfgid = 0;
            FlgMfg = 1;
        }
        /// <summary>
        /// Shows the manufacturer picker. The grid is rebound to the current branch's rows, sorted
        /// by name, only when gbstr equals GlobStr; otherwise the grid keeps whatever filtered
        /// source it already has.
        /// </summary>
        public void showMfgPanel()
        {
            DataView dwPurSch = new DataView();
            DataView DW = new DataView(dtLoginCompMfg);
            // The branch ID is compared as quoted text in the filter expression, so the BRNID
            // column is matched by its string form.
            DW.RowFilter = "BRNID = '" + GlobalClass.GlobalBrID.ToString() + "'";
            DataTable dtbl = DW.ToTable();
            dwPurSch = new DataView(dtbl);
            if (dwPurSch.Count > 0)
            {
                dwPurSch.Sort = "MfgName";
            }
            // Both strings are empty after txtMfgName_TextChanged clears them, which is how
            // clearing the box brings back the full list.
            if (gbstr == GlobStr)

            { DgvMfg.DataSource = dwPurSch; }

            // These names must match the columns selected by LoginCompMfg, because the columns
            // come from dtLoginCompMfg through the data binding.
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
            // The ampersand marks the access-key letter of each button caption.
            btnNewMfg.Text = "&New Mfg";
            btnEditMfg.Text = "&Edit";
            btnNewMfg.Enabled = true;
            btnEditMfg.Enabled = true;
            PanelManufacture.BringToFront();
        }

        /// <summary>
        /// Loads the current branch's manufacturers from MfgMast into dtLoginCompMfg through a
        /// parameterised query. It then binds the grid to a view of that table that is either
        /// filtered by the text box or sorted by name. Fill adds rows to the existing table, so
        /// calling this again without clearing the table repeats rows.
        /// </summary>
        private void LoginCompMfg()
        {
            SqlDataAdapter da = new SqlDataAdapter("select MfgId,divId,BRNID,MfgName,CmpType,CompMess,BillDes,RICNT,TICNT,SICNT,RTCNT,shid,Show,disper from MfgMast where Brnid = @brnid  order by MfgName", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            da.Fill(dtLoginCompMfg);
            DataView dwPurSch = new DataView(dtLoginCompMfg);
            if (txtMfgName.Text != "")
            {
                gbstr = txtMfgName.Text.Trim();
                // The filter is a prefix match: "ab" keeps names starting with "ab". Single quotes
                // are doubled so the filter expression stays valid. The characters '[', ']' and
                // '%', which have meaning in LIKE patterns, are blocked in txtMfgName_KeyPress.
                dwPurSch.RowFilter = "MfgName like '" + gbstr.Replace("'", "''") + "%'";
            }
            else
            {
                if (dwPurSch.Count > 0)
                {
                    dwPurSch.Sort = "MfgName";
                }
            }
            DgvMfg.DataSource = dwPurSch;

        }

        /// <summary>
        /// Applies the same prefix filter or name sort as LoginCompMfg, but to a copy limited to
        /// the current branch. Entering the box therefore shows matches for whatever text it
        /// already holds.
        /// </summary>
        private void txtMfgName_Enter(object sender, EventArgs e)
        {
            DataView DW = new DataView(dtLoginCompMfg);
            DataView dwPurSch = new DataView();
            DW.RowFilter = "BRNID = '" + GlobalClass.GlobalBrID.ToString() + "'";
            DataTable dtbl = DW.ToTable();
            dwPurSch = new DataView(dtbl);
            if (txtMfgName.Text != "")
            {
                gbstr = txtMfgName.Text.Trim();
                dwPurSch.RowFilter = "MfgName like '" + gbstr.Replace("'", "''") + "%'";
            }
            else
            {
                if (dwPurSch.Count > 0)
                {
                    dwPurSch.Sort = "MfgName";
                }
            }
            DgvMfg.DataSource = dwPurSch;
        }

        /// <summary>
        /// Moves the grid selection with the arrow keys (one row) and Page Up and Page Down (ten
        /// rows), clamped to the grid. Each move copies the selected name into the box and the id
        /// into mfgid, and clears GlobStr. F4 only brings the panel forward.
        /// </summary>
        private void txtMfgName_KeyDown(object sender, KeyEventArgs e)
        {
            // With an empty grid there is no row to select, so navigation keys are ignored.
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown) && DgvMfg.Rows.Count == 0)
                return;
           if (e.KeyCode == Keys.Up)
            {
                // Up at row 0 stays at row 0.
                if (SelRowIndex != 0)
                {
                    SelRowIndex = SelRowIndex - 1;
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();
                // An empty id cell leaves mfgid at its previous value while the box already shows
                // the new name.
                if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "")
                {
                    mfgid =
                        Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
                }
               

                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (SelRowIndex != DgvMfg.Rows.Count - 1)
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
                    mfgid =
                        Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
                }
                

                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                // Page Up moves back ten rows but never below 0. For example, 12 goes to 2, and 7
                // goes to 0.
                if (SelRowIndex > 9)
                {
                    SelRowIndex = SelRowIndex - 10;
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
                    mfgid =
                        Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
                }
               

                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                // Page Down clamps to the last row. For example, with 12 rows, row 5 plus 10 gives
                // 15, which becomes 11.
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
                    mfgid =
                        Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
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
        /// Rebuilds the search string from each keystroke and lets GlobalClass.SearchText1 filter
        /// the grid and return the new string. Enter is passed on to DgvMfg_KeyPress to confirm the
        /// choice, and then gbstr is cleared.
        /// </summary>
        private void txtMfgName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // These characters are swallowed because they are special in the LIKE filter built
            // from gbstr.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar != 13)
                {
                    // The picker is redisplayed before the key is applied to gbstr.
                    showMfgPanel();
                    // The key is appended to gbstr first, so a backspace adds one character and
                    // then removes two, which drops the previous letter. For example, "abc"
                    // becomes "ab". A backspace on an empty string leaves gbstr empty.
                    gbstr = gbstr + e.KeyChar.ToString();
                    if (e.KeyChar == (char)8)
                    {
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    }
                   // The string returned by SearchText1 replaces gbstr, so the next keystroke
                   // builds on the returned text.
                   gbstr = GlobalClass.SearchText1(gbstr,dtLoginCompMfg,"MfgName", txtMfgName, DgvMfg, e, "mfgid");
                    // When SearchText1 leaves GlobalClass.GId non-empty, it is parsed as the
                    // manufacturer id; otherwise mfgid keeps its previous value.
                    if (GlobalClass.GId != "")
                    {
                        mfgid = Convert.ToInt32(GlobalClass.GId);

                    }
                }

                if (e.KeyChar == (char)13)
                {
                    // The same event arguments are forwarded, so DgvMfg_KeyPress sees Enter and
                    // runs its confirm branch.
                    DgvMfg_KeyPress(sender, e);
                    
                    gbstr = "";
                }
            }
        }

        /// <summary>
        /// Clearing the box empties both search strings, so showMfgPanel's equality test passes and
        /// the full branch list is bound again.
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
        /// Picks the double-clicked row: it hides the picker, sets mfgid and the box text from that
        /// row, and moves focus to txtUBarcode. On a header double click, RowIndex is -1 and the
        /// row lookup throws into the empty catch. The panels are then already hidden, but mfgid
        /// and the text are unchanged.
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
                    mfgid =
                        Convert.ToInt32(DgvMfg.Rows[i].Cells["mfgid"].Value.ToString());

                    txtMfgName.Text = DgvMfg.Rows[i].Cells["MfgName"].Value.ToString();
                    txtMfgName.SelectionStart = 0;
                    // The selected length equals GlobStr's length, which is 0 once a navigation
                    // key has cleared GlobStr.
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
        /// Confirms a manufacturer on Enter. If the box has text, it trusts the mfgid already set
        /// by navigation or search and refreshes the name from dtLoginCompMfg. Otherwise it takes
        /// the row recorded in rowindexMgfGrd. It then resets CmbGrpName to its first item and lets
        /// GlobalClass.navi move on from there.
        /// </summary>
        private void DgvMfg_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                try
                {
                    if (DgvMfg.CurrentRow.Selected == true)
                    {

                        // rowindexMgfGrd is the last row left, as recorded by DgvMfg_RowLeave, and
                        // not necessarily the current row.
                        int i = rowindexMgfGrd;
                        PanelMfg.Visible = false;
                        PanelManufacture.Visible = false;
                        DgvMfg.Visible = false;
                        if (txtMfgName.Text != "")
                        {
                            // mfgid is compared as quoted text in the Select filter. An mfgid with
                            // no match leaves the box text as typed.
                            DataRow[] dr = dtLoginCompMfg.Select("mfgid = '" + mfgid.ToString() + "'");
                            if (dr.Length > 0)
                            {
                                mfgid = Convert.ToInt32(dr[0]["mfgid"].ToString());
                                txtMfgName.Text = dr[0]["MfgName"].ToString();
                            }
                        }
                        else
                        {
                            mfgid =
                               Convert.ToInt32(DgvMfg.Rows[i].Cells["mfgid"].Value.ToString());
                            txtMfgName.Text = DgvMfg.Rows[i].Cells["MfgName"].Value.ToString();
                        }

                        txtMfgName.SelectionStart = 0;
                        txtMfgName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        CmbGrpName.SelectedIndex = 0;
                        GlobalClass.navi(e, CmbGrpName);
                    }
                }
                catch
                {
                    // When any step above throws, for example when there is no current row, the
                    // handler falls back to looking up the existing mfgid and still navigates, but
                    // it does not reset CmbGrpName.
                    DataRow[] dr = dtLoginCompMfg.Select("mfgid = '" + mfgid.ToString() + "'");
                    if (dr.Length > 0)
                    {
                        mfgid = Convert.ToInt32(dr[0]["mfgid"].ToString());
                        txtMfgName.Text = dr[0]["MfgName"].ToString();
                    }

                    txtMfgName.SelectionStart = 0;
                    txtMfgName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    GlobalClass.navi(e, CmbGrpName);
                }
            }
        }

        /// <summary>
        /// Records the index of the row being left, for the empty-text path of DgvMfg_KeyPress.
        /// </summary>
        private void DgvMfg_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            rowindexMgfGrd = e.RowIndex;
        }
    }
}
