/*
 * Imports a supplier invoice CSV into the purchase-return grid, and also holds handlers for
 * batch-column settings, dragging the stock-info panel and refreshing data. To import, the user
 * picks a file, which reveals a second button on txtInvFile. That button reads the CSV into a
 * DataTable with fixed column names and passes it to GetDataFromStockExpert. For each CSV row,
 * GetDataFromStockExpert finds a product, adds a grid row, then calls GetDataFCsvDt to copy
 * quantities and prices and derive rates. It then checks the row's manufacturer and VAT group
 * against lookup tables. Both methods share the RIndex and gbstr fields and write to DGV_Purchase.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using System.Globalization;
using DevComponents.DotNetBar.Controls;
using Fenlevio.Entry;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using DevComponents.DotNetBar;
using Fenlevio.Properties;
using System.Threading;
using Fenlevio.Reports;
using System.Linq;

namespace Fenlevio.Entry
{
    public partial class PurchaseRtn : Form
    {
         /// <summary>
         /// Syncs the batch grid's columns with the checklist chkltBatch. Checked items are shown
         /// and unchecked items are hidden, and each change is stored in the config table as active
         /// 1 or 0 for this branch's 'BatchInfo' row of that column name. When the batch panel is
         /// not open, the menu item instead saves the selected product group as the PrdFixGrpName
         /// setting.
         /// </summary>
         private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            if (PanelPrd.Visible && DgvBatch.Visible)
            {
                string Proc2 = "";
                int Checkindex = 0, SelectedIndex = 0;
                string Checkvalue = "";
                int clsize = 0;
                // Checkindex walks chkltBatch.CheckedIndices in item order, in step with i, so
                // each item is compared with the next checked index not yet used.
                for (int i = 0; i < chkltBatch.Items.Count; i++)
                {
                    if (i == chkltBatch.Items.Count)
                    {
                        break;
                    }
                    // Once every checked index has been used, the indexer throws and the empty
                    // catch keeps SelectedIndex at the last checked index. That index is below i,
                    // so every item after it falls through to the hide branch.
                    try
                    {
                        SelectedIndex = chkltBatch.CheckedIndices[Checkindex];
                        Checkvalue = chkltBatch.Items[chkltBatch.CheckedIndices[Checkindex]].ToString();

                    }
                    catch { }
                    // Example with five items and {1,3} checked: item 0 is hidden, 1 is shown, 2
                    // is hidden, 3 is shown. At item 4 the lookup throws, SelectedIndex stays 3,
                    // and item 4 is hidden.
                    if (i == SelectedIndex)
                    {
                        switch (Checkvalue)
                        {
                            case "BatchNo":
                                DgvBatch.Columns["BatchNo"].Visible = true;
                                // These UPDATE statements only change config rows that already
                                // exist for the branch, 'BatchInfo' and the column name. If no row
                                // matches, nothing is stored and the column still changes on
                                // screen.
                                Proc2 = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='BatchNo'";
                                GlobalClass.QueryExec(Proc2);
                                break;
                            case "Expiry":
                                DgvBatch.Columns["Expiry"].Visible = true;
                                Proc2 = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='Expiry'";
                                GlobalClass.QueryExec(Proc2);
                                break;
                            case "MRP":
                                DgvBatch.Columns["MRP"].Visible = true;
                                Proc2 = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='MRP'";
                                GlobalClass.QueryExec(Proc2);
                                break;
                            case "PRate":
                                DgvBatch.Columns["PRate"].Visible = true;
                                Proc2 = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='PRate'";
                                GlobalClass.QueryExec(Proc2);
                                break;
                            case "S Rate":
                                DgvBatch.Columns["Sale Rate"].Visible = true;
                                Proc2 = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='Sale Rate'";
                                GlobalClass.QueryExec(Proc2);
                                break;
                            case "StkRate":
                                DgvBatch.Columns["StkRate"].Visible = true;
                                Proc2 = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='StkRate'";
                                GlobalClass.QueryExec(Proc2);
                                break;
                            case "TransRate":
                                DgvBatch.Columns["TransRate"].Visible = true;
                                Proc2 = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='TransRate'";
                                GlobalClass.QueryExec(Proc2);
                                break;
                            case "Rate1":
                                DgvBatch.Columns["Rate1"].Visible = true;
                                Proc2 = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='Rate1'";
                                GlobalClass.QueryExec(Proc2);
                                break;
                            case "Rate2":
                                DgvBatch.Columns["Rate2"].Visible = true;
                                Proc2 = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='Rate2'";
                                GlobalClass.QueryExec(Proc2);
                                break;
                            case "SchQty":
                                DgvBatch.Columns["SchQty"].Visible = true;
                                Proc2 = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='SchQty'";
                                GlobalClass.QueryExec(Proc2);
                                break;
                            case "SchFree":
                                DgvBatch.Columns["SchFree"].Visible = true;
                                Proc2 = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='SchFree'";
                                GlobalClass.QueryExec(Proc2);
                                break;
                            case "Clstk":
                                DgvBatch.Columns["Clstk"].Visible = true;
                                Proc2 = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='Clstk'";
                                GlobalClass.QueryExec(Proc2);
                                break;


                        }
                        // Advancing Checkindex moves the comparison to the next checked index. The
                        // continue skips the hide switch below, so a shown column is not hidden
                        // again in the same pass.
                        Checkindex = Checkindex + 1;
                        continue;
                    }
                    // Unchecked items are matched by their own text, so the switch labels must
                    // equal the checklist item texts.
                    Checkvalue = chkltBatch.Items[i].ToString();

                    switch (Checkvalue)
                    {
                        case "BatchNo":
                            DgvBatch.Columns["BatchNo"].Visible = false;
                            Proc2 = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='BatchNo'";
                            GlobalClass.QueryExec(Proc2);
                            break;
                        case "Expiry":
                            DgvBatch.Columns["Expiry"].Visible = false;
                            Proc2 = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='Expiry'";
                            GlobalClass.QueryExec(Proc2);
                            break;
                        case "MRP":
                            DgvBatch.Columns["MRP"].Visible = false;
                            Proc2 = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='MRP'";
                            GlobalClass.QueryExec(Proc2);
                            break;
                        case "PRate":
                            DgvBatch.Columns["PRate"].Visible = false;
                            Proc2 = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='PRate'";
                            GlobalClass.QueryExec(Proc2);
                            break;
                        case "Sale Rate":
                            DgvBatch.Columns["Sale Rate"].Visible = false;
                            Proc2 = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='Sale Rate'";
                            GlobalClass.QueryExec(Proc2);
                            break;
                        case "StkRate":
                            DgvBatch.Columns["StkRate"].Visible = false;
                            Proc2 = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='StkRate'";
                            GlobalClass.QueryExec(Proc2);
                            break;
                        case "TransRate":
                            DgvBatch.Columns["TransRate"].Visible = false;
                            Proc2 = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='TransRate'";
                            GlobalClass.QueryExec(Proc2);
                            break;
                        case "Rate1":
                            DgvBatch.Columns["Rate1"].Visible = false;
                            Proc2 = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='Rate1'";
                            GlobalClass.QueryExec(Proc2);
                            break;
                        case "Rate2":
                            DgvBatch.Columns["Rate2"].Visible = false;
                            Proc2 = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='Rate2'";
                            GlobalClass.QueryExec(Proc2);
                            break;
                        case "SchQty":
                            DgvBatch.Columns["SchQty"].Visible = false;
                            Proc2 = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='SchQty'";
                            GlobalClass.QueryExec(Proc2);
                            break;
                        case "SchFree":
                            DgvBatch.Columns["SchFree"].Visible = false;
                            Proc2 = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='SchFree'";
                            GlobalClass.QueryExec(Proc2);
                            break;
                        case "Clstk":
                            DgvBatch.Columns["Clstk"].Visible = false;
                            Proc2 = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='Clstk'";
                            GlobalClass.QueryExec(Proc2);
                            break;

                    }

                }
                // Stores the current FillWeight of every visible column as clmSize, matched by
                // column Name. Hidden columns keep their previously stored size.
                for (int i = 0; i < DgvBatch.Columns.Count; i++)
                {
                    if (DgvBatch.Columns[i].Visible)
                    {
                        // FillWeight is a float and Convert.ToInt32 rounds it, so 33.6 is stored
                        // as 34.
                        clsize = Convert.ToInt32(DgvBatch.Columns[i].FillWeight);
                        Proc2 = "update config set clmSize='" + clsize + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='" + DgvBatch.Columns[i].Name + "'";
                        GlobalClass.QueryExec(Proc2);
                    }
                }
                panelClStBatch.Visible = false;
            }
            else
            {
                // SelectedValue.ToString() is called directly, so CmbGrpName must have a selection
                // when this branch runs.
                GlobalClass.SaveSetting("section", "PrdFixGrpName", CmbGrpName.SelectedValue.ToString());
            }
        }
         /// <summary>
         /// Moves Panel_StockInfo by the cursor's change in screen position since the last event,
         /// then stores the new cursor position as the base for the next move.
         /// </summary>
         private void panelPrdTop1_MouseMove(object sender, MouseEventArgs e)
         {
             if (Dragging)
             {
                 // Example: with the panel at (100,50) and the cursor moving from (400,300) to
                 // (410,305), the panel goes to (110,55).
                 Panel_StockInfo.Location = new Point(Panel_StockInfo.Location.X - dragposition.X + Cursor.Position.X, Panel_StockInfo.Location.Y - dragposition.Y + Cursor.Position.Y);
                 dragposition = Cursor.Position;
             }
         }

         private void panelPrdTop1_MouseUp(object sender, MouseEventArgs e)
         {
             Dragging = false;
         }

         /// <summary>
         /// Starts a drag. The cursor position is recorded here because MouseMove measures each
         /// shift from the previous position. Dragging stays true until MouseUp.
         /// </summary>
         private void panelPrdTop1_MouseDown(object sender, MouseEventArgs e)
         {
             Dragging = true;
             dragposition = Cursor.Position;
         }
              private void btnPrdClose_Click(object sender, EventArgs e)
        {

            PrdInfoPanleClose();
        }
             /// <summary>
             /// Only one of the two panels is shown at a time: opening the stock-info panel hides
             /// PanelPrd. While it is open, the unit box is locked whenever
             /// GlobalClass.UnitChangeLock returns true for the current sysprdGlobal. Closing the
             /// stock-info panel also hides PanelManufacture.
             /// </summary>
             private void Panel_StockInfo_VisibleChanged(object sender, EventArgs e)
         {
             if (Panel_StockInfo.Visible)
             {
                 PanelPrd.Visible = false;
                 if (GlobalClass.UnitChangeLock(sysprdGlobal.ToString()))
                 {
                     txtUnit.Enabled = false;
                 }
                 else
                 {
                     txtUnit.Enabled = true;
                 }
             }
             else
             {
                 PanelManufacture.Visible = false;
             }
         }

         /// <summary>
         /// Empties dtInvFill, then runs Display on a separate thread while a Progress dialog is
         /// shown.
         /// </summary>
         private void refreshDataToolStripMenuItem_Click(object sender, EventArgs e)
         {
             dtInvFill.Rows.Clear();
             Thread process = new Thread(new ThreadStart(Display));
             process.Start();
             prg1 = new Progress();
             // ShowDialog blocks this handler until the dialog closes, so BtnVisible runs only
             // after that.
             prg1.ShowDialog();
             BtnVisible();
         }
          /// <summary>
          /// Lets the user pick the invoice file. A successful pick puts the full path in
          /// txtInvFile and shows ButtonCustom2, whose click handler,
          /// txtInvFile_ButtonCustom2Click, performs the import.
          /// </summary>
          private void txtInvFile_ButtonCustomClick(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog opdg = new OpenFileDialog();
                opdg.InitialDirectory = @"c:\";
                opdg.Filter = "txt files (*.csv)|*.txt|All files (*.csv)|*.csv";

                // FilterIndex is 1-based, so 2 selects the second filter entry, the one that
                // matches *.csv.
                opdg.FilterIndex = 2;
                opdg.RestoreDirectory = true;
                if (opdg.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        String filename = Path.GetFileName(opdg.FileName);
                        String filepath = Path.GetDirectoryName(opdg.FileName);
                        // The directory and file name are joined with a backslash, which gives
                        // back the full path of the chosen file.
                        txtInvFile.Text = filepath.ToString() + @"\" + filename.ToString();
                        if (txtInvFile.Text != "")
                        {
                            txtInvFile.ButtonCustom2.Visible = true;
                        }
                    }
                    catch (Exception ex)
                    { MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message); }
                }
            }
            catch { }
        }
         /// <summary>
         /// Fills DGV_Purchase from the parsed invoice table. The bill number and date come from
         /// the first row. Each CSV row then adds exactly one grid row, whether or not a product
         /// was found. RIndex holds that row's index for the calls and cell writes that follow.
         /// </summary>
         private void GetDataFromStockExpert(DataGridViewX DGV_Pur, DataTable dtPur)
        {
            string sysPrd = "";
            string prd = "";
            string pack = "";
            string mfg = "";
            string VAT = "";
            bool productSearch = false, matched = false;
            if (dtPur.Rows.Count > 0)
            {
                try
                {
                    // Header fields are read only from row 0. A bill number or date that fails to
                    // parse shows a single message and does not stop the import.
                    txtBillNo.Text = dtPur.Rows[0].ItemArray[dtPur.Columns.IndexOf("BillNo")].ToString();
                    // DATE must match one of GlobalClass.Formats under the invariant culture, or
                    // ParseExact throws and the catch shows the message.
                    txtBillDt.Value = DateTime.ParseExact(dtPur.Rows[0].ItemArray[dtPur.Columns.IndexOf("DATE")].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                }
                catch
                {
                    MessageBox.Show("Invalide Date");
                }
            }
            // matched means an exact product-and-pack match. productSearch means some product was
            // found, exact or by prefix, and it is reset at the end of each iteration.
            for (int i = 0; i < dtPur.Rows.Count; i++)
            {
                matched = false;
                mfg = dtPur.Rows[i].ItemArray[dtPur.Columns.IndexOf("MFG")].ToString();
                VAT = dtPur.Rows[i].ItemArray[dtPur.Columns.IndexOf("VAT")].ToString();
                gbstr = prd = dtPur.Rows[i].ItemArray[dtPur.Columns.IndexOf("PRODUCT")].ToString();
                pack = dtPur.Rows[i].ItemArray[dtPur.Columns.IndexOf("PACK")].ToString();

                // An exact match needs both the product name and the pack to be equal. If several
                // rows match, sysPrd keeps the sysprd of the last one.
                DataRow[] dr = GlobalDataTable.ProductPurchase.Select("Product ='" + prd + "' and Packing ='" + pack + "'");
                foreach (DataRow rows in dr)
                {
                    matched = true;
                    productSearch = true;
                    sysPrd = rows["sysprd"].ToString();
                }
                // Prefix search: the name is shortened one character at a time until some product
                // name starts with it. Example: "AMOXY 500" tries "AMOXY 500%", then "AMOXY 50%",
                // and so on. If the text runs out with no hit, productSearch stays false.
                while (gbstr != "")
                {

                    dr = GlobalDataTable.ProductPurchase.Select("Product like '" + gbstr + "%'");
                    foreach (DataRow rows in dr)
                    {
                        productSearch = true;
                        sysPrd = rows["sysprd"].ToString();
                        break;
                    }
                    if (productSearch)
                    {
                        break;
                    }
                    // Single quotes are doubled so the shortened name can sit inside the quoted
                    // Select filter.
                    gbstr = gbstr.Substring(0, gbstr.Length - 1).Replace("'", "''");
                }
                // When a product is found, GetDataFromStockInfo loads the row from sysPrd. Current
                // cell is set to ColumnPrdName first, which decides which rate-derivation block in
                // GetDataFCsvDt runs.
                if (productSearch)
                {
                    DGV_Purchase.AllowUserToAddRows = false;
                    DGV_Purchase.Rows.Add(1);
                    RIndex = DGV_Purchase.Rows.Count - 1;
                    DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"];
                    GetDataFromStockInfo(DGV_Purchase, sysPrd, "", RIndex);
                    // Rows found only by prefix are tinted light red, and ColMatch shows the
                    // prefix that matched so the user can check the choice.
                    if (!matched)
                    {
                        DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                        DGV_Purchase.Rows[RIndex].Cells["ColMatch"].Value = gbstr;
                    }
                }
                else
                {
                    DGV_Purchase.AllowUserToAddRows = false;
                    DGV_Purchase.Rows.Add(1);
                    RIndex = DGV_Purchase.Rows.Count - 1;
                }
                // Called even when no product was found, in which case RIndex points at a blank
                // row added for this CSV line, which then receives its values.
                GetDataFCsvDt(dtPur, i, RIndex, DGV_Purchase, matched);
                // Manufacturer check: the query compares the full CSV MFG text, not gbstr. ColMfg
                // therefore gets the CSV value only when that exact name exists in dtLoginCompMfg,
                // and is blank otherwise, including when MFG is empty.
                gbstr = mfg;
                productSearch = false;
                while (gbstr != "")
                {
                    dr = dtLoginCompMfg.Select("MfgName ='" + mfg + "'");
                    foreach (DataRow rows in dr)
                    {
                        productSearch = true;
                        DGV_Purchase.Rows[RIndex].Cells["ColMfg"].Value = mfg;
                    }
                    if (productSearch)
                    {
                        break;
                    }
                    gbstr = gbstr.Substring(0, gbstr.Length - 1).Replace("'", "''");
                }
                if (!productSearch)
                {
                    DGV_Purchase.Rows[RIndex].Cells["ColMfg"].Value = "";
                }
                // VAT check: ColVat gets the CSV VAT text when any stock group name begins with
                // it, and is blank otherwise. The filter always uses the full VAT text.
                gbstr = VAT; productSearch = false;
                while (gbstr != "")
                {
                    dr = GlobalDataTable.StockGroupDt.Select("StkGrpName like '" + VAT + "%'");
                    foreach (DataRow rows in dr)
                    {
                        productSearch = true;
                        DGV_Purchase.Rows[RIndex].Cells["ColVat"].Value = VAT;
                        if (productSearch)
                        {
                            break;
                        }
                    }
                    if (productSearch)
                    {
                        break;
                    }
                    gbstr = gbstr.Substring(0, gbstr.Length - 1).Replace("'", "''");
                }
                if (!productSearch)
                {
                    DGV_Purchase.Rows[RIndex].Cells["ColVat"].Value = "";
                }
                productSearch = false;
            }
            // gbstr is a shared field, so it is cleared once all rows are done.
            gbstr = "";
        }
         /// <summary>
         /// Copies one CSV row's values into grid row DgvIndx. It then recomputes dependent rates
         /// from the row's percentage settings and colours the MRP and retail-rate cells when their
         /// values look out of range. Called by GetDataFromStockExpert after the product data has
         /// been loaded.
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

            // Dashes in the expiry date become slashes, so "11-2026" is shown as "11/2026".
            string expdt = dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("EXPDT")].ToString();
            expdt = expdt.Replace('-', '/');
            DGV_Pur.Rows[DgvIndx].Cells["ColumnExDt"].Value = expdt;

            // The CSV product name and batch number overwrite whatever GetDataFromStockInfo put in
            // these cells, so the grid shows the invoice's own text.
            DGV_Pur.Rows[DgvIndx].Cells["ColumnPrdName"].Value = dtPur.Rows[dtindx]["PRODUCT"].ToString();

            DGV_Pur.Rows[DgvIndx].Cells["ColumnType"].Value = dtPur.Rows[dtindx]["BATCHNO"].ToString();
                // Pack is copied from the CSV only for rows without an exact product-and-pack
                // match.
                if (!matched)
                {
                    DGV_Pur.Rows[DgvIndx].Cells["ColPrdPack"].Value = dtPur.Rows[dtindx]["PACK"].ToString();
                }

            // Each rate has a mode flag (the *On cells) and a percentage (the *Rt cells). Mode 1
            // adds the percentage to the purchase rate, mode 2 takes it off MRP, and mode 3 takes
            // it off the retail rate. Empty cells convert to 0, so they turn the derivation off.
            double MRP = 0, Re = 0, Prate = 0;
            double ReOn = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColSlRtOn"].Value);
            double StOn = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColStkRtOn"].Value);
            double TrOn = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColTrnRtOn"].Value);
            double Rt1On = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColRt1RtOn"].Value);
            double Rt2On = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColRt2RtOn"].Value);

            double ReRt = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColSlRt"].Value);
            double StRt = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColStkRt"].Value);
            double TrRt = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColTrnRt"].Value);
            double Rt1Rt = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColRt1Rt"].Value);
            double Rt2Rt = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColRt2Rt"].Value);

            // Prate, MRP and Re are read before any derived rate is written, so the colour checks
            // at the end use these first values.
            if (!(Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnPRate"].Value) == 0))
            {
                Prate = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnPRate"].Value);
            }
            if (!(Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"].Value) == 0))
            {
                MRP = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"].Value);
            }
            if (!(Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Value) == 0))
            {
                Re = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Value);
            }
            // Mode 1 runs only when the grid's current cell is this row's PRate cell. Example:
            // Prate 100 with ReRt 20 gives a retail rate of 120.
            if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[DgvIndx].Cells["ColumnPRate"])
            {
                if (ReOn == 1 && ReRt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Value = Convert.ToDouble(Prate + (Prate * (ReRt / 100)));
                }

                if (StOn == 1 && StRt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnStkRate"].Value = Convert.ToDouble(Prate + (Prate * (StRt / 100)));
                }
                if (TrOn == 1 && TrRt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnTrRate"].Value = Convert.ToDouble(Prate + (Prate * (TrRt / 100)));
                }
                if (Rt1On == 1 && Rt1Rt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate1"].Value = Convert.ToDouble(Prate + (Prate * (Rt1Rt / 100)));
                }
                if (Rt2On == 1 && Rt2Rt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate2"].Value = Convert.ToDouble(Prate + (Prate * (Rt2Rt / 100)));
                }
            }
            // Mode 2 runs only when the current cell is this row's MRP cell. Example: MRP 150 with
            // StRt 10 gives a stock rate of 135.
            if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"])
            {
                if (ReOn == 2 && ReRt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Value = Convert.ToDouble(MRP - (MRP * (ReRt / 100)));
                }

                if (StOn == 2 && StRt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnStkRate"].Value = Convert.ToDouble(MRP - (MRP * (StRt / 100)));
                }
                if (TrOn == 2 && TrRt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnTrRate"].Value = Convert.ToDouble(MRP - (MRP * (TrRt / 100)));
                }
                if (Rt1On == 2 && Rt1Rt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate1"].Value = Convert.ToDouble(MRP - (MRP * (Rt1Rt / 100)));
                }
                if (Rt2On == 2 && Rt2Rt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate2"].Value = Convert.ToDouble(MRP - (MRP * (Rt2Rt / 100)));
                }
            }
            // Mode 3 runs only when the current cell is this row's retail-rate cell. Example: Re
            // 120 with TrRt 5 gives a transfer rate of 114.
            if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"])
            {
                if (ReOn == 3 && ReRt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Value = Convert.ToDouble(Re - (Re * (ReRt / 100)));
                }

                if (StOn == 3 && StRt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnStkRate"].Value = Convert.ToDouble(Re - (Re * (StRt / 100)));
                }
                if (TrOn == 3 && TrRt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnTrRate"].Value = Convert.ToDouble(Re - (Re * (TrRt / 100)));
                }
                if (Rt1On == 3 && Rt1Rt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate1"].Value = Convert.ToDouble(Re - (Re * (Rt1Rt / 100)));
                }
                if (Rt2On == 3 && Rt2Rt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate2"].Value = Convert.ToDouble(Re - (Re * (Rt2Rt / 100)));
                }

            }
            // MRP is marked pink when it is below the purchase rate. An MRP of 0 against any
            // positive purchase rate is also marked.
            if (MRP < Prate)
            {
                DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"].Style.BackColor = Color.LightPink;
            }
            else
            {
                DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"].Style.BackColor = Color.White;
            }
            // && binds tighter than ||. So the retail rate is pink when it is below Prate, or
            // above MRP when MRP is non-zero. Example: Re 120, Prate 100, MRP 0 stays white.
            if (Re < Prate || (Re > MRP) && MRP != 0)
            {
                DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Style.BackColor = Color.LightPink;
            }
            else
            {
                DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Style.BackColor = Color.White;
            }
        }
         /// <summary>
         /// Runs the import. It clears the grid, parses the chosen file, fills rows, resets the
         /// bill discount to 0, switches to the tax grid panel and calls addInvTax.
         /// </summary>
         private void txtInvFile_ButtonCustom2Click(object sender, EventArgs e)
        {
            DGV_Purchase.Rows.Clear();
            DataTable dtPur = new DataTable();
            string filepath = txtInvFile.Text.Trim();
            // These names are the keys GetDataFromStockExpert and GetDataFCsvDt use to read
            // fields. Renaming one here means changing those lookups as well.
            string[] colname = { "BillNo", "DATE", "SLNO", "PRODUCT", "PACK", "BATCHNO", "EXPDT", "MRP", "RATE", "QTY", "FREE", "DISC", "VAT","MFG" };
            dtPur = GlobalClass.WriteCsvFileToDataTable(filepath, colname);
            GetDataFromStockExpert(DGV_Purchase, dtPur);
            decimal i = new decimal(0);
            txtDisc.Value = Convert.ToDouble(i);
            txtNote.Focus();
            panel_InTaxGrid.Visible = true;
            panelDetails.Visible = false;
            DGV_Detail.Visible = false;
            addInvTax();
        }

        /// <summary>
        /// Stores the current manufacturer id and the selected group as the fixed product settings.
        /// CmbGrpName must have a selection, since SelectedValue.ToString() is called directly.
        /// </summary>
        private void saveFixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GlobalClass.SaveSetting("section", "PrdFixMfgName", mfgid.ToString());
            GlobalClass.SaveSetting("section", "PrdStkType", CmbGrpName.SelectedValue.ToString());
        }
    }
}
