/*
 * Fills the purchase-entry grid from a CSV invoice and runs the form's manufacturer picker. A CSV
 * file named in txtInvFile is read into a DataTable with fixed column names and handed to
 * GetDataFromStockExpert. GetDataFCsvDt copies one table row into one grid row, writes blank
 * numbers as zero and recomputes sale rates from each row's mode and percent settings. The picker
 * filters the branch's rows of dtLoginCompMfg into DgvMfg as the user types in txtMfgName: gbstr
 * holds the typed search text, GlobStr decides whether showMfgPanel rebinds, SelRowIndex tracks
 * keyboard movement and mfgid holds the chosen id. A new manufacturer is entered in PanelMfg,
 * saved, passed to AddToMfgDt and then to DwnServerMfgmastData.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using Microsoft.Win32;
using Finisar.SQLite;
using System.Drawing.Printing;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Net.Mail;
using Fenlevio.Properties;
using System.Linq;

namespace Fenlevio.Entry
{
  public partial class PurchaseAdvSqlite : Form
  {
        /// <summary>
        /// Copies table row dtindx into grid row DgvIndx of DGV_Pur, then recomputes that row's
        /// derived rates. Columns are found by name, so dtPur needs QTY, FREE, RATE, MRP, DISC,
        /// EXPDT, PRODUCT, BATCHNO and PACK. IndexOf gives -1 for a missing one, and the ItemArray
        /// lookup then throws. Pass matched as true to keep the row's existing pack value.
        /// </summary>
        private void GetDataFCsvDt(System.Data.DataTable dtPur, int dtindx, int DgvIndx, DataGridViewX DGV_Pur, bool matched)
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
            String DgVExDt = dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("EXPDT")].ToString();
          // Each '-' becomes '/'; the text is not otherwise parsed or checked.
          DgVExDt = DgVExDt.Replace('-', '/') ;
            DGV_Pur.Rows[DgvIndx].Cells["ColumnExDt"].Value = DgVExDt;
            DGV_Pur.Rows[DgvIndx].Cells["ColumnPrdName"].Value = dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("PRODUCT")].ToString();
            // The batch number goes into ColumnType, as written.
            DGV_Pur.Rows[DgvIndx].Cells["ColumnType"].Value = dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("BATCHNO")].ToString();
            // When matched is true, the pack column keeps whatever value the grid row already
            // holds.
            if (!matched)
            DGV_Pur.Rows[DgvIndx].Cells["ColPrdPack"].Value = dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("PACK")].ToString();

            #region Calculve Rate
            // Each rate kind has a mode and a percent. Mode 1 marks up from the purchase rate,
            // mode 2 discounts from MRP and mode 3 discounts from the current sale rate in
            // ColumnReRate. A mode fires only while the grid's current cell is its source cell in
            // this row, and a zero percent is skipped. These reads use DGV_Purchase, not the
            // DGV_Pur parameter, at the same row index.
            double PRt = 0.0, Mrp = 0.0, Rate = 0.0;
            double SlRtOn = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColSlRtOn"].Value);
            double StkRtOn = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColStkRtOn"].Value);
            double TrnRtOn = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColTrnRtOn"].Value);
            double Rt1RtOn = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColRt1RtOn"].Value);
            double Rt2RtOn = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColRt2RtOn"].Value);

            double SlRt = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColSlRt"].Value);
            double StkRt = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColStkRt"].Value);
            double TrnRt = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColTrnRt"].Value);
            double Rt1Rt = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColRt1Rt"].Value);
            double Rt2Rt = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColRt2Rt"].Value);

            // PRt, Mrp and Rate keep these values for the rest of the method, so the colour checks
            // at the end compare the cells as they were before this call's rate updates.
            if (Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnPRate"].Value) != 0)
            {
                PRt = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnPRate"].Value);
            }
            if (Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"].Value) != 0)
            {
                Mrp = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"].Value);
            }
            if (Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Value) != 0)
            {
                Rate = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Value);
            }

            if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[DgvIndx].Cells["ColumnPRate"])
            {
                if (SlRtOn == 1 && SlRt != 0)
                {
                    // Example: a purchase rate of 100 with SlRt 10 gives 100 + 100 × 0.10 = 110.
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Value = Convert.ToDouble(PRt + (PRt * (SlRt / 100)));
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
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate2"].Value = Convert.ToDouble(PRt + (PRt * (Rt2Rt / 100)));
                }
            }

            if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"])
            {
                if (SlRtOn == 2 && SlRt != 0)
                {
                    // Example: an MRP of 200 with SlRt 10 gives 200 − 200 × 0.10 = 180.
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Value = Convert.ToDouble(Mrp - (Mrp * (SlRt / 100)));
                }
                if (StkRtOn == 2 && StkRt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnStkRate"].Value = Convert.ToDouble(Mrp - (Mrp * (StkRt / 100)));
                }
                if (TrnRtOn == 2 && TrnRt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnTrRate"].Value = Convert.ToDouble(Mrp - (Mrp * (TrnRt / 100)));
                }
                if (Rt1RtOn == 2 && Rt1Rt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate1"].Value = Convert.ToDouble(Mrp - (Mrp * (Rt1Rt / 100)));
                }
                if (Rt2RtOn == 2 && Rt2Rt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate2"].Value = Convert.ToDouble(Mrp - (Mrp * (Rt2Rt / 100)));
                }
            }

            if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"])
            {
                if (SlRtOn == 3 && SlRt != 0)
                {
                    // Mode 3 writes back into the cell it reads from, so a Rate of 110 with SlRt
                    // 10 becomes 99 in place.
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Value = Convert.ToDouble(Rate - (Rate * (SlRt / 100)));
                }
                if (StkRtOn == 3 && StkRt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnStkRate"].Value = Convert.ToDouble(Rate - (Rate * (StkRt / 100)));
                }
                if (TrnRtOn == 3 && TrnRt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnTrRate"].Value = Convert.ToDouble(Rate - (Rate * (TrnRt / 100)));
                }
                if (Rt1RtOn == 3 && Rt1Rt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate1"].Value = Convert.ToDouble(Rate - (Rate * (Rt1Rt / 100)));
                }
                if (Rt2RtOn == 3 && Rt2Rt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate2"].Value = Convert.ToDouble(Rate - (Rate * (Rt2Rt / 100)));
                }
            }
            // The MRP cell turns pink when MRP is below the purchase rate and white otherwise.
            if (Mrp < PRt)
            {
                DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"].Style.BackColor = Color.LightPink;
            }
            else
            {
                DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"].Style.BackColor = Color.White;
            }
            // The sale rate turns pink when it is below the purchase rate or, if an MRP is set,
            // above MRP; a zero MRP skips the upper check. Example: PRt 100, Rate 110 and Mrp 105
            // give pink.
            if ((Rate < PRt) || ((Mrp < Rate) && (Mrp != 0)))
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
        /// Rebuilds the purchase grid from the CSV file whose path is in txtInvFile. The grid is
        /// cleared first, so rows already entered are lost. The listed names go to
        /// WriteCsvFileToDataTable as the table's column names.
        /// </summary>
        private void txtInvFile_ButtonCustom2Click(object sender, EventArgs e)
        {
            DGV_Purchase.Rows.Clear();
            System.Data.DataTable dt = new System.Data.DataTable();
            string fileName = txtInvFile.Text.Trim();
            string[] columnNames = { "BillNo", "DATE", "SLNO", "PRODUCT", "PACK", "BATCHNO", "EXPDT", "MRP", "RATE", "QTY", "FREE", "DISC", "VAT","MFG" };
            dt = GlobalClass.WriteCsvFileToDataTable(fileName, columnNames);
            GetDataFromStockExpert(DGV_Purchase, dt);
            decimal DiscountAmt = 0;
            // The discount is summed only after GetDataFromStockExpert has filled the grid.
            // Example: three rows returning 5, 0 and 2.5 put 7.5 in txtDisc.
            for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
            {
                DiscountAmt += taxcal(i);
            }
            txtDisc.Value = Convert.ToDouble(DiscountAmt);
            txtNote.Focus();
            // addInvTax runs after txtDisc holds the summed discount.
            addInvTax();
        }

        #region First Form Control

        #region Manufarture
        /// <summary>
        /// Stores the current mfgid as the "PrdFixMfgName" setting; it stores "0" when mfgid is
        /// still 0.
        /// </summary>
        private void saveFixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GlobalClass.SaveSetting("section", "PrdFixMfgName", mfgid.ToString());
        }




        /// <summary>
        /// Inserts a blank row at the current position when the grid has rows; nothing happens on
        /// an empty grid.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                DataGridViewRow dr = new DataGridViewRow();
                DGV_Purchase.Rows.Insert(DGV_Purchase.CurrentRow.Index, dr);
                // The insert pushes the row that was current down by one, so Index - 1 lands the
                // cursor in the new blank row's product-name cell.
                DGV_Purchase.CurrentCell = DGV_Purchase.Rows[(DGV_Purchase.CurrentRow.Index) - 1].Cells["ColumnPrdName"];
                // dtPurchase is cleared before it is passed to CheckInvMast and then to
                // CheckInvTran, in that order.
                dtPurchase.Rows.Clear();
                CheckInvMast(dtPurchase);
                CheckInvTran(dtPurchase);
            }
        }

        /// <summary>
        /// The button click and Enter in the search box run the same grid search through
        /// GlobalClass.search.
        /// </summary>
        private void txtPrdSrchFGrid_ButtonCustomClick(object sender, EventArgs e)
        {
            GlobalClass.search(txtPrdSrchFGrid, DGV_Purchase);
        }

        private void txtPrdSrchFGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 13 is the carriage return produced by Enter.
            if (e.KeyChar == 13)
            {
                GlobalClass.search(txtPrdSrchFGrid, DGV_Purchase);
            }
        }
        #endregion

        #region Manufarture
        /// <summary>
        /// Returns the entry state to a blank new record: mfgid 0 and FlgMfg 1, which
        /// btnNewMfg_Click passes to SaveDataMCompany on save.
        /// </summary>
        private void ClearMfg()
        {
            gbstr = "";
            txtMfgName1.Text = "";
            mfgid = 0;
            FlgMfg = 1;
        }
        /// <summary>
        /// Shows the manufacturer list panel with only the current branch's rows from
        /// dtLoginCompMfg, sorted by name.
        /// </summary>
        public void showMfgPanel()
        {
            DataView dv = new DataView();
            DataView dv1 = new DataView(dtLoginCompMfg);
            // ToTable copies only the rows that pass the branch filter, so the view built below
            // holds just this branch.
            dv1.RowFilter = "BRNID = '" + GlobalClass.GlobalBrID.ToString() + "'";
            System.Data.DataTable SelectedProductGroup = dv1.ToTable(); // Convert DataView to DataTable
            dv = new DataView(SelectedProductGroup);

            if (dv.Count > 0)
            {
                dv.Sort = "MfgName";
            }
            // The grid is rebound only when gbstr equals GlobStr. After an arrow key clears
            // GlobStr while search text is held, the current binding and highlighted row stay.
            if (gbstr == GlobStr)
            {
                DgvMfg.DataSource = dv;
            }
            // Of the columns loaded by LoginCompMfg, all except MfgName are hidden, so names are
            // the only column shown. An unbound grid has no columns and is skipped.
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
            // Switches from the entry panel to the list and resets both buttons to their idle
            // captions; btnNewMfg_Click tests that caption to pick its mode.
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
        /// Loads the current branch's MfgMast rows, ordered by name, into dtLoginCompMfg with Fill,
        /// then binds DgvMfg to a view of that table.
        /// </summary>
        private void LoginCompMfg()
        {
            SQLiteDataAdapter _OcmdCompMfgSearch = new SQLiteDataAdapter("select MfgId,divId,BRNID,MfgName,CmpType,CompMess,BillDes,RICNT,TICNT,SICNT,RTCNT,shid,Show,disper from MfgMast where Brnid ='" + GlobalClass.GlobalBrID + "'" + "  order by MfgName", con);
            _OcmdCompMfgSearch.Fill(dtLoginCompMfg);
            DataView dv = new DataView(dtLoginCompMfg);

            // With text in txtMfgName, the view shows only names that start with it and gbstr
            // keeps the text. Single quotes are doubled so a name containing an apostrophe stays a
            // valid filter literal. Without text, the whole list is sorted by name.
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
        /// On focus, rebinds DgvMfg to the branch's manufacturers, narrowed to names that begin
        /// with the box's current text when there is any.
        /// </summary>
        private void txtMfgName_Enter(object sender, EventArgs e)
        {
           
            DataView dv1 = new DataView(dtLoginCompMfg);
            DataView dv = new DataView();
            dv1.RowFilter = "BRNID = '" + GlobalClass.GlobalBrID.ToString() + "'";
            System.Data.DataTable SelectedProductGroup = dv1.ToTable(); // Convert DataView to DataTable
            dv = new DataView(SelectedProductGroup);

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
        /// Up, Down, PageUp and PageDown move the highlighted row, clamped to the ends of the list,
        /// and copy its name and id into the box. An empty list is left alone. Clearing GlobStr stops showMfgPanel from
        /// rebinding over this selection.
        /// </summary>
        private void txtMfgName_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown) && DgvMfg.Rows.Count == 0)
                return;
            if (e.KeyCode == Keys.Up)
            {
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
                // Here and in each branch below, a blank id cell leaves mfgid at its previous
                // value while the box shows the new name.
                if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "")
                {
                    mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (SelRowIndex != (DgvMfg.Rows.Count - 1))
                {
                    SelRowIndex = SelRowIndex + 1;
                }
                else
                {
                    SelRowIndex = (this.DgvMfg.Rows.Count - 1);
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
                // Example: from index 15, PageUp moves to 5; from index 7 it moves to 0.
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
                    mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                // Example: with 25 rows, index 20 + 10 = 30 is clamped to 24.
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= (this.DgvMfg.Rows.Count))
                {
                    SelRowIndex = (this.DgvMfg.Rows.Count - 1);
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
                // F4 only reopens the list; the selection and mfgid are left as they are.
                PanelManufacture.Visible = true;
                PanelManufacture.BringToFront();
            }
        }

        /// <summary>
        /// Typing builds the search text gbstr one key at a time and lets SearchText1 narrow DgvMfg
        /// and report the matched id in GlobalClass.GId.
        /// </summary>
        private void txtMfgName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Quotes, square brackets, percent and parentheses are dropped before they reach the
            // box, whose text LoginCompMfg and txtMfgName_Enter place inside LIKE filter strings.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '\'' || e.KeyChar == '%' || e.KeyChar == '(' || e.KeyChar == ')')
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar != (char)Keys.Enter)
                {
                    // showMfgPanel runs before the key is added, so the list is visible as the
                    // search updates, and it rebinds when gbstr equals GlobStr.
                    showMfgPanel();
                    gbstr = gbstr + e.KeyChar.ToString();
                    // The Backspace character was just appended, so two characters go: "abc"
                    // becomes "abc\b" and then "ab". On an empty buffer, Math.Max keeps the length
                    // at 0.
                    if (e.KeyChar == (char)Keys.Back) gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    gbstr = GlobalClass.SearchText1(gbstr, dtLoginCompMfg, "MfgName", txtMfgName, DgvMfg, e, "mfgid");
                    // An empty GId leaves mfgid unchanged.
                    if (GlobalClass.GId != "")
                        mfgid = Convert.ToInt32(GlobalClass.GId);
                }
                // Enter confirms through DgvMfg_KeyPress, then the search buffer is cleared for
                // the next search.
                if (e.KeyChar == (char)Keys.Enter)
                {
                    DgvMfg_KeyPress(sender, e);
                    gbstr = "";
                }
            }
        }

        /// <summary>
        /// Clearing the box resets both search strings. With gbstr and GlobStr both empty,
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
        /// A double-click takes the manufacturer from the clicked row and moves focus to the
        /// barcode box, but only when the current row is selected.
        /// </summary>
        private void DgvMfg_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception is swallowed, and steps already run, such as hiding the panels, stay
            // in effect.
            try
            {
                if (DgvMfg.CurrentRow.Selected == true)
                {
                    int rowindex = e.RowIndex;
                    PanelMfg.Visible = false;
                    PanelManufacture.Visible = false;
                    DgvMfg.Visible = false;
                    mfgid = Convert.ToInt32(DgvMfg.Rows[rowindex].Cells["mfgid"].Value.ToString());
                    txtMfgName.Text = DgvMfg.Rows[rowindex].Cells["MfgName"].Value.ToString();
                    txtMfgName.SelectionStart = 0;
                    // Selects the first GlobStr.Length characters of the shown name.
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
        /// Enter confirms a manufacturer. With text in the box, the id already in mfgid is looked
        /// up in dtLoginCompMfg and its stored name replaces the text; that id was set by typing or
        /// arrow keys. With an empty box, the row last left in the grid, rowindexMgfGrd, supplies
        /// the id and name.
        /// </summary>
        private void DgvMfg_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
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
                        // dr[0] throws when no row has that id, which sends control to the catch
                        // below.
                        DataRow[] dr = dtLoginCompMfg.Select("mfgid = '" + mfgid.ToString() + "'");
                        mfgid = Convert.ToInt32(dr[0]["mfgid"].ToString());
                        txtMfgName.Text = dr[0]["MfgName"].ToString();
                    }
                    else
                    {
                        mfgid = Convert.ToInt32(DgvMfg.Rows[rowindex].Cells["mfgid"].Value.ToString());
                        txtMfgName.Text = DgvMfg.Rows[rowindex].Cells["MfgName"].Value.ToString();
                    }
                    txtMfgName.SelectionStart = 0;
                    txtMfgName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                        // Focus moves on to CmbGrpName through GlobalClass.navi.
                        GlobalClass.navi(e, CmbGrpName);
                }
                    }
                    catch
                    {
                        // When the first path throws, for example with no current row, the mfgid
                        // lookup is repeated without hiding the panels; if that fails too, nothing
                        // more changes.
                        try
                        {
                            DataRow[] dr = dtLoginCompMfg.Select("mfgid = '" + mfgid.ToString() + "'");
                            mfgid = Convert.ToInt32(dr[0]["mfgid"].ToString());
                            txtMfgName.Text = dr[0]["MfgName"].ToString();
                            txtMfgName.SelectionStart = 0;
                            txtMfgName.SelectionLength = GlobStr.Length;
                            SelRowIndex = 0;
                            GlobalClass.navi(e, CmbGrpName);
                        }
                        catch
                        {

                        }
                    }
            }
            
        }

        /// <summary>
        /// Records the index of the row being left; DgvMfg_KeyPress uses it as the chosen row when
        /// the name box is empty.
        /// </summary>
        private void DgvMfg_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            rowindexMgfGrd = e.RowIndex;
        }

        /// <summary>
        /// One button with two modes, chosen by its caption. "&amp;New Mfg" opens PanelMfg
        /// full-size over the list for a new entry and changes the caption to "Save&amp;Exit"; any
        /// other caption saves.
        /// </summary>
        private void btnNewMfg_Click(object sender, EventArgs e)
        {
            if (btnNewMfg.Text == "&New Mfg")
            {
                PanelMfg.Visible = true;
                PanelManufacture.Visible = true;
                DgvMfg.Visible = false;
                PanelMfg.Dock = DockStyle.Fill;
                PanelMfg.BringToFront();
                btnNewMfg.Text = "Save&Exit";
                ClearMfg();
                btnEditMfg.Enabled = false;
                txtMfgName1.Focus();
            }
            else
            {
                // A blank name shows a message and stays in entry mode.
                if (txtMfgName1.Text == "")
                {
                    MessageBox.Show("Manufacture Name Should Not Be Blank.");
                    txtMfgName1.Focus();
                }
                else
                {
                    // SaveDataMCompany gets the name, FlgMfg (1 after ClearMfg) and the current
                    // mfgid, and its result becomes the new mfgid. This must come before the
                    // lookup, which finds the row by that id.
                    mfgid = Convert.ToInt32(GlobalClass.SaveDataMCompany(txtMfgName1.Text.Trim(), FlgMfg, mfgid.ToString()));
                    // dr[0] requires the saved id to be present in GlobalDataTable.Manufacture.
                    DataRow[] dr = GlobalDataTable.Manufacture.Select("mfgid = '" + mfgid + "'");
                    txtMfgName.Text = dr[0]["mfgname"].ToString();
                    AddToMfgDt(mfgid.ToString(), dr[0]["mfgname"].ToString());
                    txtMfgName.SelectionStart = 0;
                    txtMfgName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    txtUBarcode.Focus();
                    // After saving, the form returns to list mode: FlgMfg is 0, the caption is
                    // back to "&New Mfg", the panels are hidden and Edit is enabled again.
                    // DwnServerMfgmastData is then called with the new id.
                    FlgMfg = 0;
                    btnNewMfg.Text = "&New Mfg";
                    PanelMfg.Visible = false;
                    PanelManufacture.Visible = false;
                    DgvMfg.Visible = false;
                    btnEditMfg.Enabled = true;
                    DwnServerMfgmastData(mfgid);
                }
            }
        }
        #endregion
        #endregion
    }
}
