/*
 * Brings a CSV-derived table of purchase lines into the goods-issue grid, and handles the
 * keyboard, menu, backup-restore and godown-entry events of the same form. For each imported line,
 * GetDataFromStockExpert looks the product up in the shared product table, adds a grid row, and
 * fills it through GetDataFromStockInfo. It then calls GetDataFCsvDt to copy quantities and rates
 * and to colour out-of-range prices. The shared fields RIndex, CIndex, gbstr and SysprdL carry the
 * working row, column and search text between these handlers. Restore works in two steps:
 * CreateGIRestoreData copies the backup file to a restore file, and RestorePurData reads it back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Linq;
using System.Globalization;
using System.IO;

namespace Fenlevio.Entry
{
    public partial class GoodsIssue : Form
    {
        /// <summary>
        /// Handles keys in two stages. While the product pick-list DGV_Prd is showing, arrow and
        /// page keys move GlobalClass.SetRowIndex, and the chosen product is mirrored into
        /// txt_prdName and SysprdL. Afterwards, Up and Down keys record the target cell of the main
        /// grid in CIndex and RIndex.
        /// </summary>
        private void DGV_GodsIss_KeyDown(object sender, KeyEventArgs e)
        {
            // Any exception raised while handling the key is swallowed, so a bad cell value never
            // interrupts typing.
            try
            {
                if (DGV_Prd.Visible)
                {
                    if (e.KeyCode == Keys.Up)
                    {
                        if (GlobalClass.SetRowIndex != 0)
                        {
                            GlobalClass.SetRowIndex -= 1;
                        }
                        else
                            GlobalClass.SetRowIndex = 0;
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        // Down stops at the last row of the list, so the index stays a valid row
                        // number.
                        if (GlobalClass.SetRowIndex != DGV_Prd.Rows.Count - 1)
                        {
                            GlobalClass.SetRowIndex += 1;
                        }
                        else
                            GlobalClass.SetRowIndex = DGV_Prd.Rows.Count - 1;
                    }
                    else if (e.KeyCode == Keys.PageUp)
                    {
                        // PageUp jumps ten rows and clamps at the top, e.g. from index 4 to -6,
                        // which is reset to 0.
                        GlobalClass.SetRowIndex = GlobalClass.SetRowIndex - 10;
                        if (GlobalClass.SetRowIndex <= 0)
                        { GlobalClass.SetRowIndex = 0; }
                    }
                    else if (e.KeyCode == Keys.PageDown)
                    {
                        // PageDown clamps at the last row, e.g. index 95 in a 100-row list becomes
                        // 105, then 99.
                        GlobalClass.SetRowIndex = GlobalClass.SetRowIndex + 10;
                        if (GlobalClass.SetRowIndex >= DGV_Prd.Rows.Count)
                        { GlobalClass.SetRowIndex = DGV_Prd.Rows.Count - 1; }
                    }
                    // Enter keeps the typed text and the sysprd of the highlighted row, and
                    // returns before the main grid's RIndex/CIndex are touched.
                    if (e.KeyCode == Keys.Enter)
                    {
                        gbstr = txt_prdName.Text.Trim();
                        SysprdL = DGV_Prd.CurrentRow.Cells["sysprd"].Value.ToString();
                        return;
                    }
                    // The guard avoids indexing an empty list; otherwise the highlighted row
                    // becomes current and its name replaces the text box contents.
                    if (DGV_Prd.Rows.Count > 0)
                    {
                        DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"].Selected = true;
                        DGV_Prd.CurrentCell = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"];
                        txt_prdName.Text = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"].Value.ToString();
                        SysprdL = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString();
                        prevPrd = gbstr;
                    }
                }

                // RIndex is the row that Down will land on, held at the last row when the cursor
                // is already at the bottom.
                if (e.KeyCode == Keys.Down)
                {
                    CIndex = DGV_GodsIss.CurrentCellAddress.X;
                    RIndex = DGV_GodsIss.CurrentCellAddress.Y + 1;
                    if (DGV_GodsIss.Rows.Count <= RIndex)
                    { RIndex -= 1; }
                }
                if (e.KeyCode == Keys.Up)
                {
                    CIndex = DGV_GodsIss.CurrentCellAddress.X;
                    RIndex = DGV_GodsIss.CurrentCellAddress.Y - 1;
                    // Up from the first row keeps RIndex at 0 instead of going negative.
                    if (RIndex <= 0)
                    { RIndex = 0; }
                }
            }
            catch
            {

            }
        }

        private void panelClmSet_MouseDown(object sender, MouseEventArgs e)
        {
            // Begins a drag of the column-settings panel; Cursor.Position is in screen
            // coordinates.
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void refreshDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dtInvFill.Rows.Clear();
            // Display runs on a worker thread while the Progress dialog is shown modally.
            // ShowDialog blocks here, so the row colouring and button states are updated only
            // after the dialog closes.
            System.Threading.Thread startDisp = new System.Threading.Thread(Display);
            startDisp.Start();
            prg1 = new Progress();
            prg1.ShowDialog();
            FindGridRowColour();
            BtnVisible();
        }
        /// <summary>
        /// Adds one grid row per CSV line, in table order. The bill number and date come from the
        /// first line only. Each product is matched against GlobalDataTable.ProductPurchase, and
        /// the manufacturer and VAT group are checked against their own master tables.
        /// </summary>
        private void GetDataFromStockExpert(DevComponents.DotNetBar.Controls.DataGridViewX DGV_Pur, DataTable dtPur)
        {
            string SYSPRD = ""; string Prdt = ""; string Pack = ""; string Mfg = ""; string Vat = ""; bool flgMatch1 = false; bool flgSm = false;
            if (dtPur.Rows.Count > 0)
            {
                try
                {
                    txtIssueNo.Text = dtPur.Rows[0].ItemArray[dtPur.Columns.IndexOf("BillNo")].ToString();
                    // The date must match one of GlobalClass.Formats exactly; any failure,
                    // including a missing column, shows a message and the import continues without
                    // setting the number or date.
                    txtIssueDt.Value = DateTime.ParseExact(dtPur.Rows[0].ItemArray[dtPur.Columns.IndexOf("DATE")].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                }
                catch
                {
                    MessageBox.Show("Invalide Date");
                }
            }
            for (int i = 0; i < dtPur.Rows.Count; i++)
            {
                // flgSm marks an exact match on both product name and pack for this line; it is
                // reset for every line.
                flgSm = false;
                Mfg = dtPur.Rows[i].ItemArray[dtPur.Columns.IndexOf("MFG")].ToString();
                Vat = dtPur.Rows[i].ItemArray[dtPur.Columns.IndexOf("VAT")].ToString();
                Prdt = gbstr = dtPur.Rows[i].ItemArray[dtPur.Columns.IndexOf("PRODUCT")].ToString();
                Pack = dtPur.Rows[i].ItemArray[dtPur.Columns.IndexOf("PACK")].ToString();
                DataRow[] row = GlobalDataTable.ProductPurchase.Select("Product ='" + Prdt.Replace("'", "''") + "' and Packing ='" + Pack.Replace("'", "''") + "'");
                foreach (DataRow pInfo in row)
                {
                    flgSm = true;
                    flgMatch1 = true;
                    SYSPRD = pInfo["sysprd"].ToString();
                }
                // Prefix search: the name is shortened one character at a time until some product
                // starts with it, e.g. "PARACIP 650X" tries "PARACIP 650X", then "PARACIP 650",
                // and so on. gbstr is left holding the prefix that matched.
                while (gbstr != "")
                {
                    // EscapeFilterValue is applied here because a LIKE pattern treats characters
                    // differently from the quoted equality test above, which only doubles single
                    // quotes.
                    row = GlobalDataTable.ProductPurchase.Select("Product like '" + GlobalClass.EscapeFilterValue(gbstr) + "%'");
                    foreach (DataRow pInfo in row)
                    {
                        flgMatch1 = true;
                        SYSPRD = pInfo["sysprd"].ToString();
                        break;
                    }
                    if (flgMatch1) { break; }
                    gbstr = gbstr.Substring(0, gbstr.Length - 1);
                }
                if (flgMatch1)
                {
                    // Turning off AllowUserToAddRows keeps the new-row placeholder out of the way,
                    // so Rows.Count - 1 is the row just added.
                    DGV_GodsIss.AllowUserToAddRows = false;
                    DGV_GodsIss.Rows.Add(1);
                    RIndex = DGV_GodsIss.Rows.Count - 1;
                    DGV_GodsIss.CurrentCell = DGV_GodsIss.Rows[RIndex].Cells["ColumnPrdName"];
                    GetDataFromStockInfo(DGV_GodsIss, SYSPRD, "", RIndex);
                    // A product found only by prefix is flagged: the row turns pink and ColMatch
                    // shows the prefix that matched, so the user can check it.
                    if (!flgSm)
                    {
                        DGV_GodsIss.CurrentRow.DefaultCellStyle.BackColor = Color.Pink;
                        DGV_GodsIss.Rows[RIndex].Cells["ColMatch"].Value = gbstr;
                    }
                }
                else
                {
                    DGV_GodsIss.AllowUserToAddRows = false;
                    DGV_GodsIss.Rows.Add(1);
                    RIndex = DGV_GodsIss.Rows.Count - 1;
                }
                // Every imported line gets its own row. When nothing matches, the row is left
                // blank and the CSV values are written into it.
                GetDataFCsvDt(dtPur, i, RIndex, DGV_GodsIss, flgSm);
                
                // The manufacturer cell keeps the CSV value when GlobalDataTable.Manufacture has a
                // row with exactly that name; otherwise it is cleared.
                gbstr = Mfg;
                flgMatch1 = false; ;
                while (gbstr != "")
                {
                    row = GlobalDataTable.Manufacture.Select("MfgName ='" + Mfg.Replace("'", "''") + "'");
                    foreach (DataRow pInfo in row)
                    {
                        flgMatch1 = true;
                        DGV_GodsIss.Rows[RIndex].Cells["ColMfg"].Value = Mfg;
                    }
                    if (flgMatch1) { break; }
                    gbstr = gbstr.Substring(0, gbstr.Length - 1);
                }
                if (!flgMatch1)
                {
                      DGV_GodsIss.Rows[RIndex].Cells["ColMfg"].Value = "";
                }
                // The VAT cell keeps the CSV value when some stock group name starts with it;
                // otherwise it is cleared.
                gbstr = Vat;
                flgMatch1 = false; ;
                while (gbstr != "")
                {
                    row = GlobalDataTable.StockGroupDt.Select("StkGrpName like '" + GlobalClass.EscapeFilterValue(Vat) + "%'");
                    foreach (DataRow pInfo in row)
                    {
                        flgMatch1 = true;
                        DGV_GodsIss.Rows[RIndex].Cells["ColVat"].Value = Vat;
                        if (flgMatch1) { break; }

                    }
                    if (flgMatch1) { break; }
                    gbstr = gbstr.Substring(0, gbstr.Length - 1);
                }
                if (!flgMatch1)
                {
                    DGV_GodsIss.Rows[RIndex].Cells["ColVat"].Value = "";
                }
                // Reset so the next line's product search starts unmatched.
                flgMatch1 = false;
            }
            // gbstr is cleared so later key handling does not see the last search text.
            gbstr = "";
        }
        private void GetDataFCsvDt(DataTable dtPur, int dtindx, int DgvIndx, DevComponents.DotNetBar.Controls.DataGridViewX DGV_Pur,bool matched)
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
            String str = dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("EXPDT")].ToString();
            // Dashes in the expiry date become slashes, e.g. "03-27" is stored as "03/27".
            str = str.Replace('-', '/');
            DGV_Pur.Rows[DgvIndx].Cells["ColumnExDt"].Value = str;
            DGV_Pur.Rows[DgvIndx].Cells["ColumnPrdName"].Value = dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("PRODUCT")].ToString();
            DGV_Pur.Rows[DgvIndx].Cells["ColumnType"].Value = dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("BATCHNO")].ToString();
            // PACK from the CSV is written only when the line had no exact product-and-pack match.
            if (!matched)
            {
                DGV_Pur.Rows[DgvIndx].Cells["ColPrdPack"].Value = dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("PACK")].ToString();
            }
            double Prate, MRP, ReRate;
            // Each *RtOn cell selects the base for one derived rate: 1 adds the percentage to the
            // purchase rate, 2 takes it off the MRP, 3 takes it off ReRate. The matching
            // percentage is in the cell without "On". An empty (null) cell converts to 0, which
            // disables that rate.
            double flPcRt = Convert.ToDouble(DGV_GodsIss.Rows[DgvIndx].Cells["ColSlRtOn"].Value);
            double flStkRt = Convert.ToDouble(DGV_GodsIss.Rows[DgvIndx].Cells["ColStkRtOn"].Value);
            double flTrnRt = Convert.ToDouble(DGV_GodsIss.Rows[DgvIndx].Cells["ColTrnRtOn"].Value);
            double flRt1 = Convert.ToDouble(DGV_GodsIss.Rows[DgvIndx].Cells["ColRt1RtOn"].Value);
            double flRt2 = Convert.ToDouble(DGV_GodsIss.Rows[DgvIndx].Cells["ColRt2RtOn"].Value);
            double flPcPer = Convert.ToDouble(DGV_GodsIss.Rows[DgvIndx].Cells["ColSlRt"].Value);
            double flStkPer = Convert.ToDouble(DGV_GodsIss.Rows[DgvIndx].Cells["ColStkRt"].Value);
            double flTrnPer = Convert.ToDouble(DGV_GodsIss.Rows[DgvIndx].Cells["ColTrnRt"].Value);
            double flRt1Per = Convert.ToDouble(DGV_GodsIss.Rows[DgvIndx].Cells["ColRt1Rt"].Value);
            double flRt2Per = Convert.ToDouble(DGV_GodsIss.Rows[DgvIndx].Cells["ColRt2Rt"].Value);
            if (Convert.ToDouble(DGV_GodsIss.Rows[DgvIndx].Cells["ColumnPRate"].Value) != 0)
            {
                Prate = Convert.ToDouble(DGV_GodsIss.Rows[DgvIndx].Cells["ColumnPRate"].Value);
            }
            else
                Prate = 0;
            if (Convert.ToDouble(DGV_GodsIss.Rows[DgvIndx].Cells["ColumnMRP"].Value) != 0)
            {
                MRP = Convert.ToDouble(DGV_GodsIss.Rows[DgvIndx].Cells["ColumnMRP"].Value);
            }
            else
                MRP = 0;

            if (Convert.ToDouble(DGV_GodsIss.Rows[DgvIndx].Cells["ColumnReRate"].Value) != 0)
            {
                ReRate = Convert.ToDouble(DGV_GodsIss.Rows[DgvIndx].Cells["ColumnReRate"].Value);
            }
            else
                ReRate = 0;

            // These rates are derived only when the grid's current cell is the purchase-rate cell.
            // For example, Prate 100 with ColSlRt 20 and mode 1 gives ReRate 100 + 100 × 0.20 =
            // 120.
            if (DGV_GodsIss.CurrentCell == DGV_GodsIss.Rows[DgvIndx].Cells["ColumnPRate"])
            {
                if (flPcRt == 1 && flPcPer != 0)
                { DGV_GodsIss.Rows[DgvIndx].Cells["ColumnReRate"].Value = Convert.ToDouble((Prate + (Prate * (flPcPer / 100)))); }
                if (flStkRt == 1 && flStkPer != 0)
                { DGV_GodsIss.Rows[DgvIndx].Cells["ColumnStkRate"].Value = Convert.ToDouble((Prate + (Prate * (flStkPer / 100)))); }
                if (flTrnRt == 1 && flTrnPer != 0)
                { DGV_GodsIss.Rows[DgvIndx].Cells["ColumnTrRate"].Value = Convert.ToDouble((Prate + (Prate * (flTrnPer / 100)))); }
                if (flRt1 == 1 && flRt1Per != 0)
                { DGV_GodsIss.Rows[DgvIndx].Cells["ColumnRate1"].Value = Convert.ToDouble((Prate + (Prate * (flRt1Per / 100)))); }
                if (flRt2 == 1 && flRt2Per != 0)
                { DGV_GodsIss.Rows[DgvIndx].Cells["ColumnRate2"].Value = Convert.ToDouble((Prate + (Prate * (flRt2Per / 100)))); }
            }
            // Used when MRP is the current cell: MRP 200 with 10% and mode 2 gives 200 − 20 = 180.
            if (DGV_GodsIss.CurrentCell == DGV_GodsIss.Rows[DgvIndx].Cells["ColumnMRP"])
            {
                if (flPcRt == 2 && flPcPer != 0)
                { DGV_GodsIss.Rows[DgvIndx].Cells["ColumnReRate"].Value = Convert.ToDouble((MRP - (MRP * (flPcPer / 100)))); }
                if (flStkRt == 2 && flStkPer != 0)
                { DGV_GodsIss.Rows[DgvIndx].Cells["ColumnStkRate"].Value = Convert.ToDouble((MRP - (MRP * (flStkPer / 100)))); }
                if (flTrnRt == 2 && flTrnPer != 0)
                { DGV_GodsIss.Rows[DgvIndx].Cells["ColumnTrRate"].Value = Convert.ToDouble((MRP - (MRP * (flTrnPer / 100)))); }
                if (flRt1 == 2 && flRt1Per != 0)
                { DGV_GodsIss.Rows[DgvIndx].Cells["ColumnRate1"].Value = Convert.ToDouble((MRP - (MRP * (flRt1Per / 100)))); }
                if (flRt2 == 2 && flRt2Per != 0)
                { DGV_GodsIss.Rows[DgvIndx].Cells["ColumnRate2"].Value = Convert.ToDouble((MRP - (MRP * (flRt2Per / 100)))); }

            }
            // Used when ReRate is the current cell, discounting from ReRate itself; in mode 3 a
            // non-zero ColSlRt overwrites ReRate with the reduced value.
            if (DGV_GodsIss.CurrentCell == DGV_GodsIss.Rows[DgvIndx].Cells["ColumnReRate"])
            {
                if (flPcRt == 3 && flPcPer != 0)
                { DGV_GodsIss.Rows[DgvIndx].Cells["ColumnReRate"].Value = Convert.ToDouble((ReRate - (ReRate * (flPcPer / 100)))); }
                if (flStkRt == 3 && flStkPer != 0)
                { DGV_GodsIss.Rows[DgvIndx].Cells["ColumnStkRate"].Value = Convert.ToDouble((ReRate - (ReRate * (flStkPer / 100)))); }
                if (flTrnRt == 3 && flTrnPer != 0)
                { DGV_GodsIss.Rows[DgvIndx].Cells["ColumnTrRate"].Value = Convert.ToDouble((ReRate - (ReRate * (flTrnPer / 100)))); }
                if (flRt1 == 3 && flRt1Per != 0)
                { DGV_GodsIss.Rows[DgvIndx].Cells["ColumnRate1"].Value = Convert.ToDouble((ReRate - (ReRate * (flRt1Per / 100)))); }
                if (flRt2 == 3 && flRt2Per != 0)
                { DGV_GodsIss.Rows[DgvIndx].Cells["ColumnRate2"].Value = Convert.ToDouble((ReRate - (ReRate * (flRt2Per / 100)))); }
            }

            // MRP is shaded pink when it is below the purchase rate, e.g. Prate 100 and MRP 90.
            if (MRP < Prate)
            {
                DGV_GodsIss.Rows[DgvIndx].Cells["ColumnMRP"].Style.BackColor = Color.LightPink;

            }
            else { DGV_GodsIss.Rows[DgvIndx].Cells["ColumnMRP"].Style.BackColor = Color.White; }
            // ReRate is shaded pink when it is below the purchase rate, or above a non-zero MRP;
            // an MRP of 0 counts as not set.
            if (ReRate < Prate || (MRP < ReRate && MRP != 0))
            {
                DGV_GodsIss.Rows[DgvIndx].Cells["ColumnReRate"].Style.BackColor = Color.LightPink;

            }
            else { DGV_GodsIss.Rows[DgvIndx].Cells["ColumnReRate"].Style.BackColor = Color.White; }
        }

        private void saveFixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stores the current mfgid under key PrdFixMfgName in section "section".
            GlobalClass.SaveSetting("section", "PrdFixMfgName", mfgid.ToString());
        }

        /// <summary>
        /// Inserts an empty row above the current row, then rebuilds dtGoosIssue from the grid
        /// through CheckInvMast and CheckInvTran.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            if (DGV_GodsIss.Rows.Count > 0)
            {
                DataGridViewRow dr = new DataGridViewRow();
                DGV_GodsIss.Rows.Insert(DGV_GodsIss.CurrentRow.Index, dr);
                // After the insert, the current row moves down one place, so Index - 1 is the new
                // blank row.
                DGV_GodsIss.CurrentCell = DGV_GodsIss.Rows[DGV_GodsIss.CurrentRow.Index - 1].Cells["ColumnPrdName"];
                dtGoosIssue.Rows.Clear();
                CheckInvMast(dtGoosIssue);
                CheckInvTran(dtGoosIssue);
            }
        }
        /// <summary>
        /// Loads the restore file, split on "~", into dtGoosIssue, and redisplays it only when it
        /// has at least one row; if the file does not exist, nothing changes.
        /// </summary>
        void RestorePurData()
        {
            string backupPath;
            if (File.Exists(GlobalClass.ActualPathForRestoreFile("GIRestoreData".Trim()+ ".txt".Trim())))
            {
                backupPath = GlobalClass.ActualPathForRestoreFile("GIRestoreData".Trim() + ".txt".Trim());
                dtGoosIssue = GlobalClass.ReadFile(GlobalClass.ActualPathForRestoreFile("GIRestoreData".Trim() + ".txt".Trim()), "~", dtGoosIssue);
                if (dtGoosIssue.Rows.Count > 0)
                {
                    disp_BackUpPur(dtGoosIssue);
                }
            }
        }
        /// <summary>
        /// Copies the backup file for this branch and accounting year over the restore file.
        /// </summary>
        void CreateGIRestoreData()
        {
            if (File.Exists(GlobalClass.ActualPathForBackUpFile("GoodsIssue".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim())))
            {
                FileInfo fi = new FileInfo(GlobalClass.ActualPathForBackUpFile("GoodsIssue".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));
                if (File.Exists(GlobalClass.ActualPathForRestoreFile("GIRestoreData".Trim() + ".txt".Trim())))
                {
                    // The old restore file is deleted first, because FileInfo.CopyTo without an
                    // overwrite flag throws when the target already exists.
                    File.Delete(GlobalClass.ActualPathForRestoreFile("GIRestoreData".Trim() + ".txt".Trim()));
                    fi.CopyTo(GlobalClass.ActualPathForRestoreFile("GIRestoreData".Trim() + ".txt".Trim()));
                }
                else
                {
                    fi.CopyTo(GlobalClass.ActualPathForRestoreFile("GIRestoreData.txt"));
                }
            }
        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            RestorePurData();
        }
        /// <summary>
        /// Saves the godown typed in the panel. flgGdwn and GodwnIdG are passed through to
        /// SaveDataGodwn.
        /// </summary>
        private void txtGodwn_ButtonCustomClick(object sender, EventArgs e)
        {

            if (txtGodwn.Text == "")
            {
                MessageBox.Show("Godown Name Should Not Be Blank.");
                this.txtGodwn.Focus();
            }
            else
            {
                string str = GlobalClass.SaveDataGodwn(txtGodwn.Text.Trim(), flgGdwn, GodwnIdG);
                this.PanelGodwn.Visible = false;
                cmbGodwnTo.Focus();
                // A non-empty return value is selected in the destination godown box; an empty one
                // leaves the selection as it was.
                if (str != "")
                {
                    cmbGodwnTo.SelectedValue = str;
                }
                // Clearing the name and GodwnIdG leaves the panel ready for the next entry.
                txtGodwn.Text = "";
                GodwnIdG = "";
            }

        }

        private void txtGodwn_ButtonCustom2Click(object sender, EventArgs e)
        {
            this.PanelGodwn.Visible = false;
            cmbGodwnTo.Focus();
        }
        private void cmbGodwn_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+N opens the add-godown panel; Convert.ToChar(Keys.N) gives 'N' because the key
            // code equals its character code.
            if ((e.Modifiers == Keys.Control && (Convert.ToChar(e.KeyCode) == 'N')))
            {
                btnAddGodown_Click(sender, e);
            }
        }

        private void btnAddGodown_Click(object sender, EventArgs e)
        {
            PanelGodwn.Visible = true;
            PanelGodwn.Enabled = true;
            PanelGodwn.BringToFront();
            txtGodwn.Text = "";
            txtGodwn.Focus();
            // flgGdwn = 1 is what the save handler later passes to SaveDataGodwn for a godown
            // added from this panel.
            flgGdwn = 1;
        }

        private void GoodsIssue_Shown(object sender, EventArgs e)
        {
            cmbGodwnFrom.Focus();
        }

        private void cmbGodwnFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves on in this order: source godown, destination godown, then issue date.
            GlobalClass.navi(e, this.cmbGodwnTo);
        }

        private void cmbGodwnTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtIssueDt);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit Dispose, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
