/*
 * Handles several actions of the purchase-to-sale form: column setup for the batch grid, dragging
 * and showing the stock information panel, refreshing the invoice table, picking an import file,
 * and importing a stock-expert purchase table. The first menu handler either turns batch grid
 * columns on or off from the checked list chkltBatch and records each choice, its order and every
 * visible column's width in the config table, or it only saves the chosen product group. The
 * import walks its input table row by row, resolves each product to a sysprd by exact name and
 * pack or by the longest matching prefix, and adds one grid row per record. It then fills that row
 * through GetDataFromStockInfo and GetDataFCsvDt and sets the manufacturer and tax group cells by
 * lookup, using the form fields RIndex and gbstr as shared working state.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data.SQLite;
using Fenlevio.Reports;

namespace Fenlevio.Entry
{
    public partial class PurchaseToSale : Form
    {
        #region === Main records ====
        /// <summary>
        /// Runs in one of two modes: with the product panel and batch grid open it applies and
        /// saves the batch column choices, otherwise it saves only the selected product group.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {

            if (PanelPrd.Visible==true && DgvBatch.Visible==true)
            {
               
                string str = "";
                // j counts the checked entries used so far, chekIndx holds the item index of the
                // next checked entry, and chek holds that entry's text.
                int j= 0,chekIndx=0 ;
                string chek= "";
                // Example: items BatchNo, Expiry and MRP with indices 0 and 2 checked. At i=0 the
                // next checked index is 0, so BatchNo is shown and j becomes 1. At i=1 the next
                // checked index is 2, which differs, so Expiry is read from Items and hidden. At
                // i=2 the index matches and MRP is shown.
                for (int i = 0; i < chkltBatch.Items.Count; i++)
                {


                    if (i == chkltBatch.Items.Count)
                    {
                        break;
                    }

                    // CheckedIndices[j] throws once j passes the last checked entry; the empty
                    // catch swallows that and leaves chekIndx and chek at their previous values,
                    // so items after the last checked one fail the comparison and go to the hide
                    // branch.
                    try
                    {
                        chekIndx = chkltBatch.CheckedIndices[j];
                        chek = chkltBatch.Items[chkltBatch.CheckedIndices[j]].ToString();
                    }
                    catch
                    {

                    }
                    // CheckedIndices lists indices in ascending order, so comparing the running
                    // item index with the next checked index tells checked items from unchecked
                    // ones without a search.
                    if (i == chekIndx)
                    {

                        // Each case shows the matching DgvBatch column and marks its config row
                        // active. It stores as clmord the DisplayIndex of the same-named column in
                        // DGV_Purchase, and the row is keyed by branch id, InvIds 'BatchInfo' and
                        // the column name. An item text with no case changes nothing, but j still
                        // advances.
                        switch (chek)
                        {
                            case "BatchNo":
                                DgvBatch.Columns["BatchNo"].Visible = true;
                                str = "update config set active=1,clmord='" + DGV_Purchase.Columns["BatchNo"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='BatchNo'";
                                GlobalClass.QueryExec(str);

                                break;

                            case "Expiry":
                                DgvBatch.Columns["Expiry"].Visible = true;
                                str = "update config set active=1,clmord='" + DGV_Purchase.Columns["Expiry"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Expiry'";
                                GlobalClass.QueryExec(str);
                                break;

                            case "MRP":
                                DgvBatch.Columns["MRP"].Visible = true;
                                str = "update config set active=1,clmord='" + DGV_Purchase.Columns["MRP"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='MRP'";
                                GlobalClass.QueryExec(str);
                                break;
                            case "PRate":
                                DgvBatch.Columns["PRate"].Visible = true;
                                str = "update config set active=1,clmord='" + DGV_Purchase.Columns["PRate"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='PRate'";
                                GlobalClass.QueryExec(str);
                                break;
                            case "S Rate":
                                DgvBatch.Columns["Sale Rate"].Visible = true;
                                str = "update config set active=1,clmord='" + DGV_Purchase.Columns["Sale Rate"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Sale Rate'";
                                GlobalClass.QueryExec(str);
                                break;
                            case "StkRate":
                                DgvBatch.Columns["StkRate"].Visible = true;
                                str = "update config set active=1,clmord='" + DGV_Purchase.Columns["StkRate"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='StkRate'";
                                GlobalClass.QueryExec(str);
                                break;
                            case "TransRate":
                                DgvBatch.Columns["TransRate"].Visible = true;
                                str = "update config set active=1,clmord='" + DGV_Purchase.Columns["TransRate"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='TransRate'";
                                GlobalClass.QueryExec(str);
                                break;
                            case "Rate1":
                                DgvBatch.Columns["Rate1"].Visible = true;
                                str = "update config set active=1,clmord='" + DGV_Purchase.Columns["Rate1"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Rate1'";
                                GlobalClass.QueryExec(str);
                                break;
                            case "Rate2":
                                DgvBatch.Columns["Rate2"].Visible = true;
                                str = "update config set active=1,clmord='" + DGV_Purchase.Columns["Rate2"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Rate2'";
                                GlobalClass.QueryExec(str);
                                break;
                            case "SchQty":
                                DgvBatch.Columns["SchQty"].Visible = true;
                                str = "update config set active=1,clmord='" + DGV_Purchase.Columns["SchQty"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='SchQty'";
                                GlobalClass.QueryExec(str);
                                break;
                            case "SchFree":
                                DgvBatch.Columns["SchFree"].Visible = true;
                                str = "update config set active=1,clmord='" + DGV_Purchase.Columns["SchFree"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='SchFree'";
                                GlobalClass.QueryExec(str);
                                break;
                           
                            case "Clstk":
                                DgvBatch.Columns["Clstk"].Visible = true;
                                str = "update config set active=1,clmord='" + DGV_Purchase.Columns["Clstk"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Clstk'";
                                GlobalClass.QueryExec(str);
                                break;
                        }   //end switch
                        // Moving to the next checked entry only after a matched item keeps j in
                        // step with the checked list.
                        j += 1;
                    }
                    else
                    {

                        // The unchecked item's text comes from Items by position, because chek
                        // still holds the text of the upcoming checked item.
                        chek = chkltBatch.Items[i].ToString();
// This mirrors the first switch. It hides the column and writes active=0, and it still refreshes
// clmord, so the stored order stays current for hidden columns too.
switch (chek)
                        {
                            case "BatchNo":
                                DgvBatch.Columns["BatchNo"].Visible = false;
                                str = "update config set active=0,clmord='" + DGV_Purchase.Columns["BatchNo"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='BatchNo'";
                                GlobalClass.QueryExec(str);
                                break;

                            case "Expiry":
                                DgvBatch.Columns["Expiry"].Visible = false;
                                str = "update config set active=0,clmord='" + DGV_Purchase.Columns["Expiry"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Expiry'";
                                GlobalClass.QueryExec(str);
                                break;

                            case "MRP":
                                DgvBatch.Columns["MRP"].Visible = false;
                                str = "update config set active=0,clmord='" + DGV_Purchase.Columns["MRP"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='MRP'";
                                GlobalClass.QueryExec(str);
                                break;
                            case "PRate":
                                DgvBatch.Columns["PRate"].Visible = false;
                                str = "update config set active=0,clmord='" + DGV_Purchase.Columns["PRate"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='PRate'";
                                GlobalClass.QueryExec(str);
                                break;
                            case "Sale Rate":
                                DgvBatch.Columns["Sale Rate"].Visible = false;
                                str = "update config set active=0,clmord='" + DGV_Purchase.Columns["Sale Rate"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Sale Rate'";
                                GlobalClass.QueryExec(str);
                                break;
                            case "StkRate":
                                DgvBatch.Columns["StkRate"].Visible = false;
                                str = "update config set active=0,clmord='" + DGV_Purchase.Columns["StkRate"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='StkRate'";
                                GlobalClass.QueryExec(str);
                                break;
                            case "TransRate":
                                DgvBatch.Columns["TransRate"].Visible = false;
                                str = "update config set active=0,clmord='" + DGV_Purchase.Columns["TransRate"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='TransRate'";
                                GlobalClass.QueryExec(str);
                                break;
                            case "Rate1":
                                DgvBatch.Columns["Rate1"].Visible = false;
                                str = "update config set active=0,clmord='" + DGV_Purchase.Columns["Rate1"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Rate1'";
                                GlobalClass.QueryExec(str);
                                break;
                            case "Rate2":
                                DgvBatch.Columns["Rate2"].Visible = false;
                                str = "update config set active=0,clmord='" + DGV_Purchase.Columns["Rate2"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Rate2'";
                                GlobalClass.QueryExec(str);
                                break;
                            case "SchQty":
                                DgvBatch.Columns["SchQty"].Visible = false;
                                str = "update config set active=0,clmord='" + DGV_Purchase.Columns["SchQty"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='SchQty'";
                                GlobalClass.QueryExec(str);
                                break;
                            case "SchFree":
                                DgvBatch.Columns["SchFree"].Visible = false;
                                str = "update config set active=0,clmord='" + DGV_Purchase.Columns["SchFree"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='SchFree'";
                                GlobalClass.QueryExec(str);
                                break;
                           
                            case "Clstk":
                                DgvBatch.Columns["Clstk"].Visible = false;
                                str = "update config set active=0,clmord='" + DGV_Purchase.Columns["Clstk"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Clstk'";
                                GlobalClass.QueryExec(str);
                                break;
                        }
                       
                    }

                   


                }

                // This second pass runs after visibility is settled. Each visible DgvBatch column
                // stores its FillWeight as clmSize in the config row of the same name, and hidden
                // columns keep whatever size was stored before.
                for (int k = 0; k < DgvBatch.Columns.Count; k++)
                {
                    if (DgvBatch.Columns[k].Visible)
                    {
                        // FillWeight is a float, and Convert.ToInt32 rounds it to the nearest
                        // whole number, with halves going to the even neighbour. So 100.6 is saved
                        // as 101 and 36.5 as 36.
                        int cs = Convert.ToInt32(DgvBatch.Columns[k].FillWeight);
                        str = "update config set clmSize='" + cs + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='" + DgvBatch.Columns[k].Name + "'";
                         GlobalClass.QueryExec(str);
                    }
                }
                // The column chooser panel is closed only in this mode; the group-saving branch
                // leaves the panels as they are.
                panelClStBatch.Visible = false;
            }
            else
            {

                // The setting is stored under section "section" with key PrdFixGrpName. ToString
                // is called on SelectedValue directly, so a combo with no selected value throws
                // here.
                GlobalClass.SaveSetting("section", "PrdFixGrpName", CmbGrpName.SelectedValue.ToString());



                 
            }


        }




        #region---------Panel Move----------

        //Mouse Move
        private void panelPrdTop1_MouseMove(object sender, MouseEventArgs e)
        {
            // MouseDown on the same header panel sets Dragging and MouseUp clears it, so moves act
            // only while the flag is set.
            if (Dragging)
            {
                // Offsets the stock panel by how far the cursor moved in screen coordinates since
                // the last event. With the panel at (100, 50) and the cursor moving from (300,
                // 200) to (310, 195), the panel moves to (110, 45).
                Panel_StockInfo.Location = new System.Drawing.Point(Panel_StockInfo.Location.X - dragposition.X + System.Windows.Forms.Cursor.Position.X, Panel_StockInfo.Location.Y - dragposition.Y + System.Windows.Forms.Cursor.Position.Y);
                // Resetting the reference point makes the next move relative to this one rather
                // than to the original press.
                dragposition = System.Windows.Forms.Cursor.Position;
            }
        }
        //Mouse Up
        private void panelPrdTop1_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }
        //Mouse Down
        private void panelPrdTop1_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            // The screen position of the press is the start point for the first move delta.
            dragposition = System.Windows.Forms.Cursor.Position;
        }
        #endregion

        //Close product add Panel
        private void btnPrdClose_Click(object sender, EventArgs e)
        {
            PrdInfoPanleClose();
        }

        #region ----Panel-Stock Information------
        //Panel Visible Change
        private void Panel_StockInfo_VisibleChanged(object sender, EventArgs e)
        {
            // Showing the stock panel hides the product panel; hiding the stock panel also hides
            // the manufacturer panel.
            if (Panel_StockInfo.Visible == true)
            {

                PanelPrd.Visible = false;
                // UnitChangeLock is asked about the current product in sysprdGlobal, and a true
                // result disables txtUnit so the unit cannot be edited.
                if (GlobalClass.UnitChangeLock(sysprdGlobal.ToString()) == true)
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


        private void refreshDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // dtInvFill is emptied before Display starts on a new thread.
            dtInvFill.Rows.Clear();
            Thread oThread = new Thread(new ThreadStart(Display));
            oThread.Start();

            prg1 = new Progress();
            // ShowDialog blocks this handler until the progress dialog closes, so BtnVisible runs
            // only after that, while the worker thread runs on its own.
            prg1.ShowDialog();
            BtnVisible();
        }

        #endregion

        #region =======Browse File=====
        /// <summary>
        /// Lets the user pick the import file, writes its full path into txtInvFile, and shows the
        /// box's second custom button once a path is set.
        /// </summary>
        private void txtInvFile_ButtonCustomClick(object sender, EventArgs e)
        {
            // The outer catch swallows any failure outside the inner block, such as while the
            // dialog is being shown, without a message.
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
               openFileDialog1.InitialDirectory = @"c:\";
                openFileDialog1.Filter = "txt files (*.csv)|*.txt|All files (*.csv)|*.csv";
                // FilterIndex is one-based, so 2 selects the second filter pair, whose pattern is
                // *.csv.
                openFileDialog1.FilterIndex = 2;
                openFileDialog1.RestoreDirectory = true;
                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    try
                    {
                        string onlyname = Path.GetFileName(openFileDialog1.FileName);
                        string pathname = Path.GetDirectoryName(openFileDialog1.FileName);
                        
                        
                        txtInvFile.Text = pathname.ToString()+"\\"+ onlyname.ToString();
                        if (txtInvFile.Text != "")
                        {
                            txtInvFile.ButtonCustom2.Visible = true;
                        }
                        
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                    }
                }
            }
            catch
            {

            }
        }
        #endregion
        #region =====fill grig from stock experts======

        /// <summary>
        /// Imports a stock-expert purchase table into DGV_Purchase, one grid row per table row.
        /// Only row 0 supplies the header boxes. The input table needs BillNo, DATE, MFG, VAT,
        /// PRODUCT and PACK columns. A missing MFG, VAT, PRODUCT or PACK column makes the row loop
        /// throw, because IndexOf returns -1.
        /// </summary>
        private void GetDataFromStockExpert(DataGridViewX DGV_Pur, DataTable dtPur)
        {
            string prdId = "";
            string prd = "", pkg = "", Mfg = "", Tax = "";
            // flow means a catalog product was found by exact or prefix match, and flow1 means the
            // exact name-and-pack match succeeded. flow1 is cleared at the start of each record
            // and flow at its end.
            bool flow = false,flow1=false;
            if (dtPur.Rows.Count > 0)
            {
                try
                {
                    // The bill number is set before the date is parsed. If the DATE text fits none
                    // of GlobalClass.Formats, the message is shown, the bill number stays set and
                    // the date picker keeps its previous value.
                    txtBillNo.Text = dtPur.Rows[0].ItemArray[dtPur.Columns.IndexOf("BillNo")].ToString();
                    txtBillDt.Value = DateTime.ParseExact(dtPur.Rows[0].ItemArray[dtPur.Columns.IndexOf("DATE")].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                }
                catch
                {
                    MessageBox.Show("Invalide Date");
                }
            }
            for (int iRecread = 0; iRecread < dtPur.Rows.Count; iRecread++)
            {
                flow1 = false;
                Mfg = dtPur.Rows[iRecread].ItemArray[dtPur.Columns.IndexOf("MFG")].ToString();
                Tax = dtPur.Rows[iRecread].ItemArray[dtPur.Columns.IndexOf("VAT")].ToString();
                gbstr=prd = dtPur.Rows[iRecread].ItemArray[dtPur.Columns.IndexOf("PRODUCT")].ToString();
                pkg = dtPur.Rows[iRecread].ItemArray[dtPur.Columns.IndexOf("PACK")].ToString();

                #region =======check product into  StockProduct table=======
               
                DataRow[] foundRows;
                // This is the exact lookup on product and pack. With several hits, prdId ends up
                // as the last one's sysprd, because the loop does not break.
                foundRows = GlobalDataTable.ProductPurchase.Select("Product ='" + prd + "' and Packing ='" + pkg +"'");
                foreach (DataRow dr in foundRows)
                {
                    flow1 = true; flow = true;
                    prdId = dr["sysprd"].ToString();
                }
                // Prefix search: find products starting with gbstr, and if there are none, drop
                // the last character and retry. For a record 'ABCD' and a catalog holding only
                // 'ABCX', 'ABCD%' finds nothing and 'ABC%' matches, so prdId takes that product's
                // sysprd and gbstr stays 'ABC'. An empty name skips the loop.
                while (gbstr != "")
                {
                    foundRows = GlobalDataTable.ProductPurchase.Select("Product like '" + gbstr + "%'");
                    foreach (DataRow dr in foundRows)
                    {
                        flow = true;
                        prdId = dr["sysprd"].ToString();
                        break;

                    }
                    if (flow)
                        break;
                    // After shortening, single quotes are doubled so the DataTable filter string
                    // stays well formed.
                    gbstr = gbstr.Substring(0, gbstr.Length - 1).Replace("'", "''");
                }
                // A row with no match on any prefix adds a blank grid line of its own.
                if (flow)
                {
                    // Turning off the new-row placeholder before adding a row makes Rows.Count - 1
                    // the row just added rather than the blank entry line.
                    DGV_Purchase.AllowUserToAddRows = false;
                    DGV_Purchase.Rows.Add(1);
                    RIndex = DGV_Purchase.Rows.Count - 1;
                    // Setting CurrentCell makes this row the CurrentRow, which the red highlight
                    // below relies on.
                    DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"];
                    // Fills the new row's product details from the resolved sysprd.
                    GetDataFromStockInfo(DGV_Purchase, prdId, "", RIndex);
                    // A prefix-only match tints the row light red and stores the matched prefix in
                    // ColMatch.
                    if (!flow1)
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



                #endregion
                    
                #region ======To fill data from csv file =======
                // Runs for every record, matched or not. It fills the row at RIndex from this
                // record of dtPur and receives flow1, the exact-match flag.
                GetDataFCsvDt(dtPur, iRecread, RIndex, DGV_Purchase, flow1);
                #endregion

             

                #region  ======selecting Manufacture name=====

                // Manufacturer lookup in dtLoginCompMfg. The filter compares MfgName with the full
                // Mfg on every pass, so ColMfg gets Mfg only when that exact name exists.
                // Otherwise the loop shortens gbstr to empty and the cell is cleared, and an empty
                // MFG value clears it directly.
                gbstr = Mfg;
                flow = false;
                while (gbstr != "")
                {
                    foundRows = dtLoginCompMfg.Select("MfgName ='" + Mfg + "'");
                    foreach (DataRow dr in foundRows)
                    {
                        flow = true;
                        DGV_Purchase.Rows[RIndex].Cells["ColMfg"].Value = Mfg;
                        break;
                    }
                    if (flow)
                        break;
                    gbstr = gbstr.Substring(0, gbstr.Length - 1).Replace("'", "''");
                }
                if (!flow)
                {
                    DGV_Purchase.Rows[RIndex].Cells["ColMfg"].Value = "";
                }
                #endregion

                #region  ======selecting StkGroup name  =====

                // Tax group lookup: ColVat keeps the VAT text when any stock group name starts
                // with it. For example, VAT text 'GST' and a group 'GST 5' give 'GST'. Otherwise,
                // or when the VAT value is empty, the cell is blanked.
                gbstr = Tax;
                flow = false;
                while (gbstr != "")
                {
                    foundRows = GlobalDataTable.StockGroupDt.Select("StkGrpName like '" + Tax + "%'");
                    foreach (DataRow dr in foundRows)
                    {
                        flow = true;
                        DGV_Purchase.Rows[RIndex].Cells["ColVat"].Value = Tax;
                        if (flow) break;
                    }
                    if (flow)
                        break;
                    gbstr = gbstr.Substring(0, gbstr.Length - 1).Replace("'", "''");
                }
                if (!flow)
                {
                    DGV_Purchase.Rows[RIndex].Cells["ColVat"].Value = "";
                }
                #endregion

                // Resetting flow means the next record's prefix search starts unmatched even if
                // this record matched.
                flow = false;
            }
            // gbstr is a form-level field, and it is left empty once the import finishes.
            gbstr = "";
           

        }
        #endregion
        #endregion
       
    }}
