/*
 * Opens the product panel, toggles the batch-grid columns and imports line items from a DataTable
 * into the DGV_Purchase grid. Menu and keyboard handlers open the panel for a new or existing
 * product. The column toggle stores each choice, and each visible column's weight, in the config
 * table for the current branch. A drag on the panel header moves the stock info panel. Import sets
 * bill number and date from the first table row, then matches each row to a product by exact name
 * and pack or else by the longest name prefix, appends a grid row, and lets GetDataFCsvDt copy
 * quantities and rates and recolour rate cells. The form field gbstr carries the matched prefix
 * between these steps and is cleared when the import ends.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Excel = Microsoft.Office.Interop.Excel;
using Fenlevio;
using System.Threading;


namespace Fenlevio.Entry
{
    public partial class DebitNotePur : Form
    {
        /// <summary>
        /// Shows the product panel, then loads the product for the grid row at
        /// GlobalClass.SetRowIndex. sysprdGlobal is overwritten only when that row's sysprd cell
        /// holds non-empty text. With an empty grid or a blank cell, PrdEditData works on whatever
        /// id was stored before. A non-numeric value makes Convert.ToInt32 throw.
        /// </summary>
        private void EditProductInfo()
        {
            {
                DisplayProductInfoPanel();
                if (DGV_Prd.Rows.Count > 0)
                {
                    // Null is checked before ToString so an unset cell doesn't throw; the nested
                    // check then skips blank text.
                    if (DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value != null)
                        if (DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString() != "")
                        {
                            sysprdGlobal = Convert.ToInt32(DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString());
                        }
                }
                PrdEditData();
            }
        }
        private void PrdInfoShortcut(object sender, KeyEventArgs e)
        {
            {
                // Ctrl+N starts a new product and Ctrl+E edits the selected one. Modifiers must
                // equal Control exactly, so Ctrl+Shift+N does nothing. Convert.ToChar works
                // because the Keys value of a letter key equals its upper-case character code
                // (Keys.N is 78, 'N').
                if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
                {
                    NewProductInfo();
                }
                else if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'E')
                {
                    EditProductInfo();
                }
            }
        }

        private void CmbMFName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, CmbGrpName);
        }

        // show AND Hide tag Batch Option 
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // When the product panel and the batch grid are both showing, each entry of chkltBatch
            // is applied to the DgvBatch column of the same name. Checked entries are shown and
            // stored with active=1; unchecked ones are hidden and stored with active=0. Each goes
            // through its own config update for this branch and InvIds 'BatchInfo'. Otherwise the
            // menu item only stores the selected group as the PrdFixGrpName setting.
            if (PanelPrd.Visible == true && DgvBatch.Visible == true)
            {
                string UpQry;
                // i counts the checked entries already handled and z holds the item index of the
                // i-th checked entry. The loop therefore merges all items against the ascending
                // CheckedIndices.
                int i = 0;
                int z = 0;
                string str = "";
                int t;

                for (t = 0; t < chkltBatch.Items.Count; t++)
                {
                    if (t != chkltBatch.Items.Count)
                    {
                        // Once every checked entry is used, CheckedIndices[i] throws, and the
                        // empty catch keeps z and str from the last checked entry. Because t has
                        // moved past z, every later item goes to the hide branch. Example: items
                        // 0..4 with 1 and 3 checked: t=0 hides, t=1 shows, t=2 hides, t=3 shows,
                        // then i=2 throws and t=4 hides.
                        try
                        {
                            z = chkltBatch.CheckedIndices[i];
                            str = chkltBatch.Items[chkltBatch.CheckedIndices[i]].ToString();
                        }
                        catch
                        {


                        }

                        if (t == z)
                        {
                            // Case labels are compared with the list item text. An item whose text
                            // matches no label falls to default and changes neither its column nor
                            // its config row. Each label's column name must exist in DgvBatch, or
                            // the Columns lookup returns null.
                            switch (str)
                            {
                                case "BatchNo":
                                    DgvBatch.Columns["BatchNo"].Visible = true;
                                    UpQry = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='BatchNo'";
                                    GlobalClass.QueryExec(UpQry);
                                    break;
                                case "Expiry":
                                    DgvBatch.Columns["Expiry"].Visible = true;
                                    UpQry = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Expiry'";
                                    GlobalClass.QueryExec(UpQry);
                                    break;
                                case "MRP":
                                    DgvBatch.Columns["MRP"].Visible = true;
                                    UpQry = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='MRP'";
                                    GlobalClass.QueryExec(UpQry);
                                    break;
                                case "PRate":
                                    DgvBatch.Columns["PRate"].Visible = true;
                                    UpQry = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='PRate'";
                                    GlobalClass.QueryExec(UpQry);
                                    break;
                                case "S Rate":
                                    DgvBatch.Columns["Sale Rate"].Visible = true;
                                    UpQry = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Sale Rate'";
                                    GlobalClass.QueryExec(UpQry);
                                    break;

                                case "StkRate":
                                    DgvBatch.Columns["StkRate"].Visible = true;
                                    UpQry = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='StkRate'";
                                    GlobalClass.QueryExec(UpQry);
                                    break;

                                case "TransRate":
                                    DgvBatch.Columns["TransRate"].Visible = true;
                                    UpQry = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='TransRate'";
                                    GlobalClass.QueryExec(UpQry);
                                    break;

                                case "Rate1":
                                    DgvBatch.Columns["Rate1"].Visible = true;
                                    UpQry = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Rate1'";
                                    GlobalClass.QueryExec(UpQry);
                                    break;

                                case "Rate2":
                                    DgvBatch.Columns["Rate2"].Visible = true;
                                    UpQry = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Rate2'";
                                    GlobalClass.QueryExec(UpQry);
                                    break;




                                case "SchQty":
                                    DgvBatch.Columns["SchQty"].Visible = true;
                                    UpQry = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='SchQty'";
                                    GlobalClass.QueryExec(UpQry);
                                    break;
                                case "SchFree":
                                    DgvBatch.Columns["SchFree"].Visible = true;
                                    UpQry = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='SchFree'";
                                    GlobalClass.QueryExec(UpQry);
                                    break;
                                case "Clstk":
                                    DgvBatch.Columns["Clstk"].Visible = true;
                                    UpQry = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Clstk'";
                                    GlobalClass.QueryExec(UpQry);
                                    break;
                                default:
                                    break;
                            }
                            // i advances only after a checked item was handled, which keeps it in
                            // step with t.
                            i++;
                        }
                        else
                        {
                            // The hide branch re-reads str from the item at t, because the value
                            // from the try block belongs to the next checked entry.
                            str = chkltBatch.Items[t].ToString();
                            switch (str)
                            {
                                case "BatchNo":
                                    DgvBatch.Columns["BatchNo"].Visible = false;
                                    UpQry = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='BatchNo'";
                                    GlobalClass.QueryExec(UpQry);
                                    break;
                                case "Expiry":
                                    DgvBatch.Columns["Expiry"].Visible = false;
                                    UpQry = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Expiry'";
                                    GlobalClass.QueryExec(UpQry);
                                    break;
                                case "MRP":
                                    DgvBatch.Columns["MRP"].Visible = false;
                                    UpQry = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='MRP'";
                                    GlobalClass.QueryExec(UpQry);
                                    break;
                                case "PRate":
                                    DgvBatch.Columns["PRate"].Visible = false;
                                    UpQry = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='PRate'";
                                    GlobalClass.QueryExec(UpQry);
                                    break;
                                case "Sale Rate":
                                    DgvBatch.Columns["Sale Rate"].Visible = false;
                                    UpQry = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Sale Rate'";
                                    GlobalClass.QueryExec(UpQry);
                                    break;
                                case "StkRate":
                                    DgvBatch.Columns["StkRate"].Visible = false;
                                    UpQry = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='StkRate'";
                                    GlobalClass.QueryExec(UpQry);
                                    break;

                                case "TransRate":
                                    DgvBatch.Columns["TransRate"].Visible = false;
                                    UpQry = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='TransRate'";
                                    GlobalClass.QueryExec(UpQry);
                                    break;
                                case "Rate1":
                                    DgvBatch.Columns["Rate1"].Visible = false;
                                    UpQry = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Rate1'";
                                    GlobalClass.QueryExec(UpQry);
                                    break;
                                case "Rate2":
                                    DgvBatch.Columns["Rate2"].Visible = false;
                                    UpQry = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Rate2'";
                                    GlobalClass.QueryExec(UpQry);
                                    break;
                                case "SchQty":
                                    DgvBatch.Columns["SchQty"].Visible = false;
                                    UpQry = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='SchQty'";
                                    GlobalClass.QueryExec(UpQry);
                                    break;
                                case "SchFree":
                                    DgvBatch.Columns["SchFree"].Visible = false;
                                    UpQry = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='SchFree'";
                                    GlobalClass.QueryExec(UpQry);
                                    break;
                                case "Clstk":
                                    DgvBatch.Columns["Clstk"].Visible = false;
                                    UpQry = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Clstk'";
                                    GlobalClass.QueryExec(UpQry);
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }

                // save the width of each visible column
                int colwidt;
                // After visibility is stored, each visible column's FillWeight is written to
                // clmSize; hidden columns keep their stored size. Convert.ToInt32 rounds the
                // float, so a weight of 87.6 is stored as 88.
                for (int k = 0; k < DgvBatch.Columns.Count; k++)
                {
                    if (DgvBatch.Columns[k].Visible == true)
                    {
                        colwidt = Convert.ToInt32(DgvBatch.Columns[k].FillWeight);
                        UpQry = "update config set clmSize='" + colwidt + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='" + DgvBatch.Columns[k].Name.ToString() + "'";
                        GlobalClass.QueryExec(UpQry);
                    }
                }

                // Hides the column-choice panel only after all config updates have run.
                panelClStBatch.Visible = false;
            }
            else
            {
                // Needs a selected group; with nothing selected, SelectedValue is null and
                // ToString throws.
                GlobalClass.SaveSetting("section", "PrdFixGrpName", CmbGrpName.SelectedValue.ToString());
            }
        }


        private void panelPrdTop1_MouseMove(object sender, MouseEventArgs e)
        {
            // While dragging, moves Panel_StockInfo by the distance the cursor moved since the
            // last event, then makes the current cursor position the new reference. Example: panel
            // at (100,50), last cursor (400,300), now (410,295), so the panel moves to (110,45).
            // Both points are screen coordinates, so only their difference matters.
            if (Dragging)
            {
                Panel_StockInfo.Location = new Point(Panel_StockInfo.Location.X - dragposition.X + Cursor.Position.X, Panel_StockInfo.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        private void panelPrdTop1_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void panelPrdTop1_MouseDown(object sender, MouseEventArgs e)
        {
            // Starts a drag and records the screen cursor position that MouseMove measures from;
            // MouseUp clears Dragging to end it.
            Dragging = true;
            dragposition = Cursor.Position;
        }
        // close Panel Prd Info 
        private void btnPrdClose_Click(object sender, EventArgs e)
        {
            PrdInfoPanleClose();
        }

        private void Panel_StockInfo_VisibleChanged(object sender, EventArgs e)
        {
            // Showing the stock info panel hides the product panel; hiding the stock info panel
            // also hides the manufacturer panel.
            if (Panel_StockInfo.Visible == true)
            {
                PanelPrd.Visible = false;
            }
            else
            {
                PanelManufacture.Visible = false;
            }
        }

        private void refreshDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Empties dtInvFill, runs Display on a new thread and meanwhile shows the Progress
            // dialog modally. ShowDialog blocks this handler, so BtnVisible runs only after the
            // dialog has closed.
            dtInvFill.Rows.Clear();
            Thread thrd = new Thread(Display);                     
            thrd.Start();
            
            prg1 = new Progress();
            prg1.ShowDialog();
            BtnVisible();
        }

        private void txtInvFile_ButtonCustomClick(object sender, EventArgs e)
        {
            // Errors while building or showing the dialog are swallowed without a message; only
            // errors after a file is chosen are reported.
            try
            {
                OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
                OpenFileDialog1.InitialDirectory = "c:\\";
                OpenFileDialog1.Filter = "txt files (*.csv)|*.txt|All files (*.csv)|*.csv";
                // FilterIndex is 1-based, so 2 preselects the second filter pair, the *.csv
                // pattern.
                OpenFileDialog1.FilterIndex = 2;
                OpenFileDialog1.RestoreDirectory = true;

                if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        string filename = System.IO.Path.GetFileName(OpenFileDialog1.FileName);
                        string sPath = System.IO.Path.GetDirectoryName(OpenFileDialog1.FileName);
                        // The chosen path is rebuilt from its directory and file name and shown in
                        // the box, and the second custom button becomes visible once text is set.
                        txtInvFile.Text = sPath.ToString() + '\\' + filename.ToString();
                        if (txtInvFile.Text != "")
                        {
                            txtInvFile.ButtonCustom2.Visible = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                    }

                }

            }
            catch
            {


            }
        }        

        /// <summary>
        /// Appends one DGV_Purchase row for each dtPur row, whether or not a product was found.
        /// dtPur must have BillNo, DATE, MFG, VAT, PRODUCT and PACK columns, plus the columns
        /// GetDataFCsvDt reads. Columns.IndexOf returns -1 for a missing column, and ItemArray[-1]
        /// throws.
        /// </summary>
        private void GetDataFromStockExpert(DevComponents.DotNetBar.Controls.DataGridViewX DGV_Pur, DataTable dtPur)
        {
            // syssprd keeps the last product id found and is not reset per row. It is passed on
            // only when the current row set founditem, which is cleared at the end of every row.
            string syssprd="";
            string  chrprd="";
            string  pack="";
            string MfgName="";
            string VatName="";
            // matched is true only when both name and pack match exactly; founditem is true when
            // any product was resolved, exactly or by prefix.
            bool matched= false ;
            bool founditem=false;

            // Bill number and date come from the first row only. The date text must fit one of
            // GlobalClass.Formats; otherwise an "Invalide Date" message is shown and the import
            // carries on.
            if (dtPur.Rows.Count > 0 )
            {
                try
                {
                    txtBillNo.Text = dtPur.Rows[0].ItemArray[dtPur.Columns.IndexOf("BillNo")].ToString();
                    txtBillDt.Value = DateTime.ParseExact(dtPur.Rows[0].ItemArray[dtPur.Columns.IndexOf("DATE")].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                }
                catch
                {
                    MessageBox.Show("Invalide Date");
                }

            }
            for (int i = 0; i < dtPur.Rows.Count; i++)
            {
                matched= false;
                // Manufacturer and VAT text are read up front because gbstr is reused for all
                // three lookups of the row.
                MfgName = dtPur.Rows[i].ItemArray[dtPur.Columns.IndexOf("MFG")].ToString();
                VatName = dtPur.Rows[i].ItemArray[dtPur.Columns.IndexOf("VAT")].ToString();

                // gbstr starts as the full product name and is trimmed by the prefix search, while
                // chrprd keeps the full name for the exact lookup.
                gbstr = chrprd = dtPur.Rows[i].ItemArray[dtPur.Columns.IndexOf("PRODUCT")].ToString();
                pack = dtPur.Rows[i].ItemArray[dtPur.Columns.IndexOf("PACK")].ToString();                

                // Quotes are doubled so a name containing an apostrophe stays a valid DataTable
                // filter literal. If several rows match name and pack, the last one's sysprd wins.
                DataRow[] drarr = GlobalDataTable.ProductPurchase.Select("Product ='" + chrprd.Replace("'", "''") + "' and Packing ='" + pack.Replace("'", "''") + "'");
                foreach (DataRow dr in drarr)
                {
                    matched = true;
                    founditem=true;
                    syssprd = dr["sysprd"].ToString();                  
                }

                // Prefix fallback: tries "name%" and drops one trailing character per pass until
                // some product starts with the prefix. Example: "ABC 500" fails, "ABC 50" fails,
                // "ABC 5" finds a product, and gbstr keeps "ABC 5". After an exact match the loop
                // still runs once: the first product starting with the full name supplies syssprd,
                // and founditem, already true, ends the loop. An empty name skips the loop.
                while (gbstr != "")
                {
                    drarr = GlobalDataTable.ProductPurchase.Select("Product like '" + gbstr.Replace("'", "''") + "%'");
                    foreach (DataRow dr in drarr)
                    {
                        founditem = true;
                        syssprd = dr["sysprd"].ToString();
                        break;
                    }

                    if (founditem == true)
                        break;
                    gbstr = gbstr.Substring(0, gbstr.Length - 1);

                }

                // A grid row is added for every line, blank when no product matched, and the
                // steps below write to the row at RIndex.
                if (founditem == true)
                {
                    // AllowUserToAddRows is turned off before Rows.Add, so Count-1 points at the
                    // row just added and not at the blank new-row placeholder.
                    DGV_Purchase.AllowUserToAddRows = false;
                    DGV_Purchase.Rows.Add(1);
                    RIndex = DGV_Purchase.Rows.Count - 1;
                    // The current cell is moved to the new row before GetDataFromStockInfo fills
                    // that row from the resolved product id.
                    DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"];
                    GetDataFromStockInfo(DGV_Purchase,syssprd,"",RIndex);
                    // A prefix-only match tints the row salmon and stores in ColMatch the prefix
                    // that found the product.
                    if (matched == false)
                    {
                        DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.FromArgb(255, 180, 140);
                        DGV_Purchase.Rows[RIndex].Cells["ColMatch"].Value= gbstr;
                    }                    
                }
                else
                {
                    DGV_Purchase.AllowUserToAddRows = false;
                    DGV_Purchase.Rows.Add(1);
                    RIndex = DGV_Purchase.Rows.Count - 1;
                }

                // Table values are written after the product lookup, so any value already in the
                // quantity, rate, name and batch cells is replaced by dtPur's.
                GetDataFCsvDt(dtPur, i, RIndex, DGV_Purchase,matched);

                // match Mfg
                gbstr = MfgName;
                // ColMfg gets MfgName only when dtLoginCompMfg holds exactly that name. Otherwise,
                // including for an empty MfgName, the cell is set to "".
                founditem = false;

                while (gbstr != "")
                {
                    drarr = dtLoginCompMfg.Select("MfgName ='" + MfgName.Replace("'", "''") + "'");
                    foreach (DataRow dr in drarr)
                    {
                        founditem = true;

                        DGV_Purchase.Rows[RIndex].Cells["ColMfg"].Value = MfgName;
                    }
                    if (founditem == true)
                        break;
                    gbstr = gbstr.Substring(0, gbstr.Length - 1);
                }

                if (founditem == false)
                {
                    DGV_Purchase.Rows[RIndex].Cells["ColMfg"].Value = "";
                }
               
                // match VAT
                gbstr = VatName;
                // ColVat gets VatName when some StockGroupDt group name starts with it, e.g. "AB"
                // matches "ABC". The cell holds the table text, not the group name found. With no
                // such group, or an empty VatName, the cell is set to "".
                founditem = false;

                while (gbstr != "")
                {
                    drarr = GlobalDataTable.StockGroupDt.Select("StkGrpName like '" + VatName.Replace("'", "''") + "%'");

                    foreach (DataRow dr in drarr)
                    {
                        founditem = true;                        
                        DGV_Purchase.Rows[RIndex].Cells["ColVat"].Value = VatName;
                        if (founditem == true)
                            break;

                    }
                    if (founditem == true)
                        break;
                    gbstr = gbstr.Substring(0, gbstr.Length - 1);
                }

                if (founditem == false)
                {
                    DGV_Purchase.Rows[RIndex].Cells["ColVat"].Value = "";
                }

                // Resets founditem so the next row's product lookup starts unresolved.
                founditem = false;
            }            
            // Leaves the shared field empty after the import, whatever the last row matched.
            gbstr = "";
        }

        private void GetDataFCsvDt(DataTable dtPur, int dtindx, int DgvIndx, DevComponents.DotNetBar.Controls.DataGridViewX DGV_Pur,bool matched)
        {
            
            {
               
                // QTY, FREE, RATE, MRP and DISC all follow the same rule: empty text becomes "0",
                // so the arithmetic below always has a number.
                if (dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("QTY")].ToString() == "")
                {
                    DGV_Pur.Rows[DgvIndx].Cells["ColumnQnty"].Value = 0.ToString();
                }
                else
                {
                    DGV_Pur.Rows[DgvIndx].Cells["ColumnQnty"].Value =dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("QTY")].ToString();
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
                    DGV_Pur.Rows[DgvIndx].Cells["ColumnDiscp"].Value =0.ToString();
                }
                else
                {
                    DGV_Pur.Rows[DgvIndx].Cells["ColumnDiscp"].Value = dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("DISC")].ToString();
                }


                {
                    // Dashes in the expiry text become slashes, so "MM-YY" is shown as "MM/YY";
                    // the text is not parsed as a date.
                    string expDt = dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("EXPDT")].ToString();
                    expDt = expDt.Replace('-', '/');
                    DGV_Pur.Rows[DgvIndx].Cells["ColumnExDt"].Value = expDt;
                }

                DGV_Pur.Rows[DgvIndx].Cells["ColumnPrdName"].Value = dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("PRODUCT")].ToString();
                
                // ColumnType receives the BATCHNO value.
                DGV_Pur.Rows[DgvIndx].Cells["ColumnType"].Value = dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("BATCHNO")].ToString();

                // The pack from the file is written only for lines without an exact match, since
                // an exact match already had the same Packing value.
                if (matched == false)
                {
                    DGV_Pur.Rows[DgvIndx].Cells["ColPrdPack"].Value = dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("PACK")].ToString();
                }


                double  PRate=  0;
                double  MRP =0;
                double  ReRate= 0;
                // Each *On flag picks the base a derived rate is computed from: 1 is the purchase
                // rate, 2 is MRP, 3 is ReRate. The paired value is the percentage. Pairs: ColSlRt
                // to ColumnReRate, ColStkRt to ColumnStkRate, ColTrnRt to ColumnTrRate, ColRt1Rt
                // to ColumnRate1, ColRt2Rt to ColumnRate2. A null cell reads as 0, so an unset
                // flag or margin turns its rule off.
                double  PRateOn = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColSlRtOn"].Value);
                double  MRPOn = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColStkRtOn"].Value);
                double ReRateOn = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColTrnRtOn"].Value);
                double Rate1On = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColRt1RtOn"].Value);
                double Rate2On = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColRt2RtOn"].Value);
                double Margin1 = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColSlRt"].Value);
                double Margin2 = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColStkRt"].Value);
                double Margin3 = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColTrnRt"].Value);
                double sRate1 = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColRt1Rt"].Value);
                double sRate2 = Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColRt2Rt"].Value);

                // PRate, MRP and ReRate stay 0 unless their cell holds a non-zero number. They are
                // read before any recalculation below, so the checks further down use these
                // values.
                if (Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnPRate"].Value)!=0)                
                    PRate = Convert.ToDouble( DGV_Purchase.Rows[DgvIndx].Cells["ColumnPRate"].Value);
                if (Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"].Value)!=0)                    
                    MRP= Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"].Value);
                if(Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Value)!=0)
                    ReRate= Convert.ToDouble(DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Value);

                // Recalculation runs only when the grid's current cell is this row's ColumnPRate,
                // ColumnMRP or ColumnReRate, and only for rules whose flag names that base. Base 1
                // adds the percentage: PRate 100 with margin 20 gives 100 + 100 × 0.20 = 120.
                if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[DgvIndx].Cells["ColumnPRate"])
                {
                    if (PRateOn == 1 && Margin1 != 0)
                    {
                        DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Value = Convert.ToDouble(PRate + (PRate * (Margin1 / 100)));
                    }
                    if (MRPOn == 1 && Margin2 != 0)
                    {
                        DGV_Purchase.Rows[DgvIndx].Cells["ColumnStkRate"].Value = Convert.ToDouble(PRate + (PRate * (Margin2 / 100)));
                    }
                    if (ReRateOn == 1 && Margin3 != 0)
                    {
                        DGV_Purchase.Rows[DgvIndx].Cells["ColumnTrRate"].Value = Convert.ToDouble(PRate + (PRate * (Margin3 / 100)));
                    }
                    if (Rate1On == 1 && sRate1 != 0)
                    {
                        DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate1"].Value = Convert.ToDouble(PRate + (PRate * (sRate1 / 100)));
                    }
                    if (Rate2On == 1 && sRate2 != 0)
                    {
                        DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate2"].Value = Convert.ToDouble(PRate + (PRate * (sRate2 / 100)));
                    }
                }
                // Base 2 takes the percentage off MRP: MRP 150 with margin 10 gives 150 − 15 =
                // 135.
                if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"])
                {
                    if (PRateOn == 2 && Margin1 != 0)
                    {
                        DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Value = Convert.ToDouble(MRP - (MRP * (Margin1 / 100)));
                    }
                    if (MRPOn == 2 && Margin2 != 0)
                    {
                        DGV_Purchase.Rows[DgvIndx].Cells["ColumnStkRate"].Value = Convert.ToDouble(MRP - (MRP * (Margin2 / 100)));
                    }
                    if (ReRateOn == 2 && Margin3 != 0)
                    {
                        DGV_Purchase.Rows[DgvIndx].Cells["ColumnTrRate"].Value = Convert.ToDouble(MRP - (MRP * (Margin3 / 100)));
                    }
                    if (Rate1On == 2 && sRate1 != 0)
                    {
                        DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate1"].Value = Convert.ToDouble(MRP - (MRP * (sRate1 / 100)));
                    }
                    if (Rate2On == 2 && sRate2 != 0)
                    {
                        DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate2"].Value = Convert.ToDouble(MRP - (MRP * (sRate2 / 100)));
                    }
                }
                // Base 3 takes the percentage off ReRate in the same way: ReRate 200 with margin 5
                // gives 190.
                if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"])
                {
                    if (PRateOn == 3 && Margin1 != 0)
                    {
                        DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Value = Convert.ToDouble(ReRate - (ReRate * (Margin1 / 100)));
                    }
                    if (MRPOn == 3 && Margin2 != 0)
                    {
                        DGV_Purchase.Rows[DgvIndx].Cells["ColumnStkRate"].Value = Convert.ToDouble(ReRate - (ReRate * (Margin2 / 100)));
                    }
                    if (ReRateOn == 3 && Margin3 != 0)
                    {
                        DGV_Purchase.Rows[DgvIndx].Cells["ColumnTrRate"].Value = Convert.ToDouble(ReRate - (ReRate * (Margin3 / 100)));
                    }
                    if (Rate1On == 3 && sRate1 != 0)
                    {
                        DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate1"].Value = Convert.ToDouble(ReRate - (ReRate * (sRate1 / 100)));
                    }
                    if (Rate2On == 3 && sRate2 != 0)
                    {
                        DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate2"].Value = Convert.ToDouble(ReRate - (ReRate * (sRate2 / 100)));
                    }
                }

                // MRP turns pink when it is below the purchase rate, which includes an MRP of 0
                // against a positive rate. Example: PRate 100, MRP 90 gives pink; MRP 100 gives
                // white.
                if (MRP < PRate)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"].Style.BackColor = Color.LightPink;
                }
                else
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"].Style.BackColor = Color.White;
                }
                // ReRate turns pink when it is below the purchase rate, or when a non-zero MRP is
                // below it. Example: PRate 100, ReRate 120 and MRP 110 give pink; with MRP 0 the
                // cell stays white.
                if (ReRate < PRate || (MRP < ReRate && MRP !=0))
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Style.BackColor = Color.LightPink;
                }
                else
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Style.BackColor = Color.White;
                }

            }            
        }

    }
}
