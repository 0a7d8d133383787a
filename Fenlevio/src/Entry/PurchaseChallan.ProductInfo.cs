/*
 * Runs the purchase challan's product-information panel and imports purchase lines from a
 * DataTable into the purchase grid. Imported lines are matched to products by exact name and pack,
 * or else by the longest leading part of the name. Prefix-matched rows are tinted, and their
 * ColMatch, ColMfg and ColVat cells are read back by NewProductInfo to prefill a new product and
 * narrow its stock-group list. NewProductInfo and EditProductInfo, reached through Ctrl+N and
 * Ctrl+E, open the panel and disable the top, grid, note and button panels, and the panel can be
 * dragged by its top strip. A menu handler either stores batch-grid column visibility and widths
 * in the config table or saves the chosen stock group as the default that NewProductInfo selects.
 * Other handlers pick an invoice file and reload invoice data on a worker thread behind a modal
 * progress dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Threading;
using System.IO;
using System.Globalization;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class PurchaseChallan : Form
    {
        #region newproduct info
        /// <summary>
        /// Prepares the stock-info panel for a new product. Stock groups for the current branch are
        /// loaded into dvGrp. When the purchase grid has rows and the row at RIndex carries a
        /// ColMatch value, that row's pack, name, manufacturer and VAT text prefill the panel and
        /// narrow the group list. Saved settings then apply the default group, the sale and MRP
        /// formula values, and the manufacturer.
        /// </summary>
        private void NewProductInfo()
        {
            ClearStockInfo();

            // The view is rebuilt on every call, so filters set below never carry over from an
            // earlier call. A null branch id is sent as DBNull, which matches no rows under the =
            // comparison.
            System.Data.SqlClient.SqlDataAdapter da = new SqlDataAdapter("select StkGrpId,StkGrpName,ptaxid,staxid,psysid,ssysid,brnid from stkgroup where Brnid=@brnid",GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
            System.Data.DataTable dt = new DataTable();
            da.Fill(dt);
            dvGrp = new DataView(dt);
         
            // The group combo is rebound only when the grid has rows. With an empty grid it keeps
            // whatever data source it already had.
            if (DGV_Purchase.Rows.Count > 0)
            {
                dvGrp.Sort = "StkGrpName";
                try
                {


                    // GetDataFromStockExpert writes ColMatch for rows matched by a name prefix
                    // rather than by exact name and pack, so those rows prefill the panel here.
                    if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.Rows[RIndex].Cells["ColMatch"].Value != null && DGV_Purchase.Rows[RIndex].Cells["ColMatch"].Value.ToString() != "")
                    {

                        txtPack.Text = DGV_Purchase.Rows[RIndex].Cells["ColPrdPack"].Value.ToString();
                        txtPrd.Text = DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"].Value.ToString();
                        // The manufacturer is found by name prefix within the branch, and with
                        // several matches the first row wins. Example: ColMfg "ABC" matches "ABC
                        // Pharma" and takes mfgid from that row.
                        DataRow[] Rowcmp = dtLoginCompMfg.Select("MfgName like '" + DGV_Purchase.Rows[RIndex].Cells["ColMfg"].Value.ToString() + "%' and brnid='" + GlobalClass.GlobalBrID + "'");
                        if (Rowcmp.Length > 0)
                        {

                            mfgid = Convert.ToInt32(Rowcmp[0]["mfgid"].ToString());
                            txtMfgName.Text = Rowcmp[0]["mfgname"].ToString();
                        }
                        else
                        {
                            txtMfgName.Text = "";
                            mfgid = 0;
                        }
                        // Narrows groups to names starting with the row's VAT text within the
                        // branch. Example: "12" keeps both "12%" and "12 Pct".
                        dvGrp.RowFilter = "StkGrpName like '" + DGV_Purchase.Rows[RIndex].Cells["ColVat"].Value.ToString() + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                    }
                    else
                    {
                        dvGrp.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
                    }
                }
                catch
                {
                    // Any failure while reading the row, such as a null pack cell or RIndex
                    // outside the grid, falls back to the plain branch filter.
                    dvGrp.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
                }
                // A VAT prefix that matches no group would leave the combo empty, so the
                // branch-only filter is restored.
                if (dvGrp.Count == 0)
                {
                    dvGrp.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
                }
                CmbGrpName.DataSource = dvGrp;
                CmbGrpName.ValueMember = "StkGrpId";
                CmbGrpName.DisplayMember = "StkGrpName";
            }

            // While the panel is open the surrounding panels are disabled, so the purchase entry
            // cannot change underneath it.
            DisplayProductInfoPanel();
            panelTop.Enabled = false;
            panelGrd.Enabled = false;
            panelNote.Enabled = false;
            panelBtn.Enabled = false;
            Panel_StockInfo.Visible = true;
            txtPrd.Focus();

            // Stored defaults are applied after binding, and "0" is used when a setting is absent.
            // PrdFixGrpName is the value saved by toolStripMenuItem5_Click when the batch panel is
            // not showing.
            CmbGrpName.SelectedValue = Convert.ToInt32(GlobalClass.GetSetting("section", "PrdFixGrpName", "0"));
            txtSlrt.Text = GlobalClass.GetSetting("section", "FixSalePercntFormula", "0");
            cmbSRt.SelectedIndex = Convert.ToInt32(GlobalClass.GetSetting("section", "FixSaleOnFormula", "0"));
            txtMrp.Text = GlobalClass.GetSetting("section", "FixMrpPercntFormula", "0");
            cmbMRt.SelectedIndex = Convert.ToInt32(GlobalClass.GetSetting("section", "FixMrpOnFormula", "0"));


            // This lookup runs after the row-based one above, so the saved manufacturer replaces
            // mfgid and txtMfgName. When the saved id matches nothing, both are cleared even if
            // the row had set them.
            DataRow[] Rows = dtLoginCompMfg.Select("mfgid = '" + GlobalClass.GetSetting("section", "PrdFixMfgName", "0") + "'");
            if (Rows.Length > 0)
            {
                mfgid = Convert.ToInt32(Rows[0]["mfgid"].ToString());
                txtMfgName.Text = Rows[0]["mfgname"].ToString();
            }
            else
            {
                txtMfgName.Text = "";
                mfgid = 0;
            }
        }
        #endregion

        #region EditProductInfo
        /// <summary>
        /// Opens the panel for the product at GlobalClass.SetRowIndex in DGV_Prd and stores its
        /// sysprd in sysprdGlobal before PrdEditData runs. An empty sysprd cell leaves sysprdGlobal
        /// at its earlier value.
        /// </summary>
        private void EditProductInfo()
        {
            DisplayProductInfoPanel();
            if (DGV_Prd.Rows.Count > 0 && DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value != null && DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString() != "")
            {
                sysprdGlobal = Convert.ToInt32(DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString());
            }
            PrdEditData();
        }
        #endregion
        #region PrdInfoShortcut
        /// <summary>
        /// Modifiers must equal Control alone, so Ctrl+Shift+N does not open the panel. Keys.N and
        /// Keys.E have the same numeric values as the characters 'N' and 'E', which is what the
        /// char comparison relies on.
        /// </summary>
        private void PrdInfoShortcut(Object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
            {

                NewProductInfo();
            }
            else if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'E')
            {
                EditProductInfo();
            }
        }
        #endregion

        #region CmbMFName_KeyPress
        private void CmbMFName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, CmbGrpName);
        }
        #endregion

        #region toolStripMenuItem5_Click
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // With the product panel and batch grid showing, the checklist states are applied to
            // the DgvBatch columns and stored in the config table. Otherwise the current group is
            // saved as the default for new products.
            if (PanelPrd.Visible == true && DgvBatch.Visible == true)
            {
                string QryStr = "";
                int j = 0;
                int chk = 0;
                string Val = "";
                int Sizcr = 0;

                // j walks CheckedIndices in step with i, and each pass reads the j-th checked
                // index into chk. Once every checked item is used, that read throws, and the empty
                // catch keeps chk and Val from the last checked item, so later items fall to the
                // unchecked branch. Example: items BatchNo, Expiry and MRP with 0 and 2 checked:
                // i=0 shows BatchNo, i=1 sees chk=2 and hides Expiry, and i=2 shows MRP.
                for (int i = 0; i < chkltBatch.Items.Count; i++)
                {
                    if (i == chkltBatch.Items.Count)
                    {
                        break;
                    }
                    try
                    {
                        chk = chkltBatch.CheckedIndices[j];
                        Val = chkltBatch.Items[chkltBatch.CheckedIndices[j]].ToString();
                    }
                    catch
                    {
                    }



                    // For a checked item, its column is shown and its config row is set to
                    // active=1, then j moves to the next checked index.
                    if (i == chk)
                    {
                        switch (Val)
                        {
                            case "BatchNo":
                                DgvBatch.Columns["BatchNo"].Visible = true;
                                QryStr = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='BatchNo'";
                                GlobalClass.QueryExec(QryStr);
                                break;
                            case "Expiry":
                                DgvBatch.Columns["Expiry"].Visible = true;
                                QryStr = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='Expiry'";
                                GlobalClass.QueryExec(QryStr);
                                break;
                            case "MRP":
                                DgvBatch.Columns["MRP"].Visible = true;
                                QryStr = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='MRP'";
                                GlobalClass.QueryExec(QryStr);
                                break;
                            case "PRate":
                                DgvBatch.Columns["PRate"].Visible = true;
                                QryStr = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='PRate'";
                                GlobalClass.QueryExec(QryStr);
                                break;
                            // This case matches the item text "S Rate", while the unchecked branch
                            // below matches "Sale Rate". Both act on the column and config row
                            // named Sale Rate.
                            case "S Rate":
                                DgvBatch.Columns["Sale Rate"].Visible = true;
                                QryStr = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='Sale Rate'";
                                GlobalClass.QueryExec(QryStr);
                                break;
                            case "StkRate":
                                DgvBatch.Columns["StkRate"].Visible = true;
                                QryStr = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='StkRate'";
                                GlobalClass.QueryExec(QryStr);
                                break;
                            case "TransRate":
                                DgvBatch.Columns["TransRate"].Visible = true;
                                QryStr = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='TransRate'";
                                GlobalClass.QueryExec(QryStr);
                                break;
                            case "Rate1":
                                DgvBatch.Columns["Rate1"].Visible = true;
                                QryStr = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='Rate1'";
                                GlobalClass.QueryExec(QryStr);
                                break;
                            case "Rate2":
                                DgvBatch.Columns["Rate2"].Visible = true;
                                QryStr = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='Rate2'";
                                GlobalClass.QueryExec(QryStr);
                                break;
                            case "SchQty":
                                DgvBatch.Columns["SchQty"].Visible = true;
                                QryStr = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='SchQty'";
                                GlobalClass.QueryExec(QryStr);
                                break;
                            case "SchFree":
                                DgvBatch.Columns["SchFree"].Visible = true;
                                QryStr = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='SchFree'";
                                GlobalClass.QueryExec(QryStr);
                                break;
                            case "Clstk":
                                DgvBatch.Columns["Clstk"].Visible = true;
                                QryStr = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='Clstk'";
                                GlobalClass.QueryExec(QryStr);
                                break;

                        }
                        j++;
                    }
                    else
                    {
                        // For an unchecked item, Val is re-read from the item itself, because it
                        // still holds the text of the next checked item.
                        Val = chkltBatch.Items[i].ToString();
                        switch (Val)
                        {
                            case "BatchNo":
                                DgvBatch.Columns["BatchNo"].Visible = false;
                                QryStr = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='BatchNo'";
                                GlobalClass.QueryExec(QryStr);
                                break;
                            case "Expiry":
                                DgvBatch.Columns["Expiry"].Visible = false;
                                QryStr = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='Expiry'";
                                GlobalClass.QueryExec(QryStr);
                                break;
                            case "MRP":
                                DgvBatch.Columns["MRP"].Visible = false;
                                QryStr = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='MRP'";
                                GlobalClass.QueryExec(QryStr);
                                break;
                            case "PRate":
                                DgvBatch.Columns["PRate"].Visible = false;
                                QryStr = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='PRate'";
                                GlobalClass.QueryExec(QryStr);
                                break;
                            case "Sale Rate":
                                DgvBatch.Columns["Sale Rate"].Visible = false;
                                QryStr = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='Sale Rate'";
                                GlobalClass.QueryExec(QryStr);
                                break;
                            case "StkRate":
                                DgvBatch.Columns["StkRate"].Visible = false;
                                QryStr = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='StkRate'";
                                GlobalClass.QueryExec(QryStr);
                                break;
                            case "TransRate":
                                DgvBatch.Columns["TransRate"].Visible = false;
                                QryStr = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='TransRate'";
                                GlobalClass.QueryExec(QryStr);
                                break;
                            case "Rate1":
                                DgvBatch.Columns["Rate1"].Visible = false;
                                QryStr = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='Rate1'";
                                GlobalClass.QueryExec(QryStr);
                                break;
                            case "Rate2":
                                DgvBatch.Columns["Rate2"].Visible = false;
                                QryStr = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='Rate2'";
                                GlobalClass.QueryExec(QryStr);
                                break;
                            case "SchQty":
                                DgvBatch.Columns["SchQty"].Visible = false;
                                QryStr = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='SchQty'";
                                GlobalClass.QueryExec(QryStr);
                                break;
                            case "SchFree":
                                DgvBatch.Columns["SchFree"].Visible = false;
                                QryStr = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='SchFree'";
                                GlobalClass.QueryExec(QryStr);
                                break;
                            case "Clstk":
                                DgvBatch.Columns["Clstk"].Visible = false;
                                QryStr = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='Clstk'";
                                GlobalClass.QueryExec(QryStr);
                                break;
                        }
                    }
                }
                // After visibility is settled, each visible column's FillWeight is rounded to an
                // int and stored as clmSize in its config row; for example, 33.4 becomes 33.
                // Hidden columns keep their stored size.
                for (int i = 0; i < DgvBatch.Columns.Count; i++)
                {
                    if (DgvBatch.Columns[i].Visible == true)
                    {
                        Sizcr = Convert.ToInt32(DgvBatch.Columns[i].FillWeight);
                        QryStr = "update config set clmSize='" + Sizcr + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and InvIds='BatchInfo' and ColName='" + DgvBatch.Columns[i].Name + "'";
                        GlobalClass.QueryExec(QryStr);
                    }
                }
                panelClStBatch.Visible = false;
            }
            else
            {
                // Saves the selected stock group as PrdFixGrpName, which NewProductInfo reads back
                // as its default group.
                GlobalClass.SaveSetting("section", "PrdFixGrpName", CmbGrpName.SelectedValue.ToString());
            }
        }
        #endregion

        #region panelPrdTop1_MouseMove
        /// <summary>
        /// Moves the panel by the cursor's movement since the last event, in screen coordinates.
        /// Example: with the panel at (100, 50) and the cursor moving from (300, 200) to (310,
        /// 195), the panel goes to (110, 45). dragposition then becomes the new cursor point, so
        /// the next move adds only the new change.
        /// </summary>
        private void panelPrdTop1_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                Panel_StockInfo.Location = new Point((Panel_StockInfo.Location.X - dragposition.X) + Cursor.Position.X, (Panel_StockInfo.Location.Y - dragposition.Y) + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }
        #endregion

        #region panelPrdTop1_MouseUp
        private void panelPrdTop1_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag, so later mouse moves no longer shift the panel.
            Dragging = false;
        }
        #endregion

        #region panelPrdTop1_MouseDown
        private void panelPrdTop1_MouseDown(object sender, MouseEventArgs e)
        {
            // Starts a drag. The starting cursor point is the base for the first MouseMove offset.
            Dragging = true;
            dragposition = Cursor.Position;
        }
        #endregion

        #region btnPrdClose_Click
        private void btnPrdClose_Click(object sender, EventArgs e)
        {
            PrdInfoPanleClose();
        }
        #endregion

        #region Panel_StockInfo_VisibleChanged
        private void Panel_StockInfo_VisibleChanged(object sender, EventArgs e)
        {
            // The manufacturer panel is hidden whenever the stock panel is shown or hidden. The
            // product panel is hidden only when the stock panel appears.
            PanelManufacture.Visible = false;
            if (Panel_StockInfo.Visible)
            {
                PanelPrd.Visible = false;
            }
        }
        #endregion

        #region refreshDataToolStripMenuItem_Click
        private void refreshDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // dtInvFill is emptied before Display starts on a worker thread. ShowDialog blocks
            // this handler until the progress dialog closes, so BtnVisible runs only after that.
            dtInvFill.Rows.Clear();
            Thread th = new Thread(Display);
            th.Start();
            prg1 = new Progress();
            prg1.ShowDialog();
            BtnVisible();
        }
        #endregion

        #region txtInvFile_ButtonCustomClick
        /// <summary>
        /// Lets the user pick an invoice file and shows its full path in txtInvFile. Once a path is
        /// present, the second custom button is shown.
        /// </summary>
        private void txtInvFile_ButtonCustomClick(object sender, EventArgs e)
        {
            try
            {

                OpenFileDialog fop = new OpenFileDialog();
                fop.InitialDirectory = "c:\\";
                fop.Filter = "txt files (*.csv)|*.txt|All files (*.csv)|*.csv";

                // FilterIndex is 1-based, so 2 preselects the entry whose pattern is *.csv.
                fop.FilterIndex = 2;
                fop.RestoreDirectory = true;

                if (fop.ShowDialog() == DialogResult.OK)
                {
                    try
                    {

                        String strfilename = Path.GetFileName(fop.FileName);
                        String filePath = Path.GetDirectoryName(fop.FileName);
                        txtInvFile.Text = filePath.ToString() + "\\" + strfilename.ToString();
                        if (txtInvFile.Text != "")
                        {
                            txtInvFile.ButtonCustom2.Visible = true;
                        }
                    }
                    catch (Exception Ex)
                    {
                        // Errors while building the path are shown to the user. Errors from the
                        // dialog itself are swallowed by the outer catch.
                        MessageBox.Show("Error: Could not read file from disk. Original error: " + Ex.Message);

                    }
                }


            }
            catch
            {
            }
        }
        #endregion
        #region GetDataFromStockExpert

        /// <summary>
        /// Fills DGV_Purchase from a table of purchase lines. The bill number and date come from
        /// the first row. Each line then becomes one grid row, whose product, manufacturer and VAT
        /// cells are matched against the loaded master tables.
        /// </summary>
        private void GetDataFromStockExpert(DevComponents.DotNetBar.Controls.DataGridViewX DGV_Pur, System.Data.DataTable dtPur)
        {

            string strsysprd = "";
            string strprd = "";
            string strPrdPack = "";
            string strMFG = "";
            string strVat = "";

            bool Match = false;
            bool fillbillno = false;
            // IndexOf returns -1 for a missing column, which makes the ItemArray lookup throw.
            // This first read sits in a try, but the reads in the loop below do not, so dtPur
            // needs PRODUCT, PACK, MFG and VAT columns.
            if (dtPur.Rows.Count > 0)
            {
                try
                {
                    txtBillNo.Text = dtPur.Rows[0].ItemArray[dtPur.Columns.IndexOf("BillNo")].ToString();
                    // If the date matches none of GlobalClass.Formats, or the BillNo or DATE
                    // column is missing, a message is shown and the import continues with the
                    // lines.
                    txtBillDt.Value = DateTime.ParseExact(dtPur.Rows[0].ItemArray[dtPur.Columns.IndexOf("DATE")].ToString(), GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                }
                catch { MessageBox.Show("Invalide Date"); }

            }

            for (int i = 0; i < dtPur.Rows.Count; i++)
            {
                fillbillno = false;
                strMFG = dtPur.Rows[i].ItemArray[dtPur.Columns.IndexOf("MFG")].ToString();
                strVat = dtPur.Rows[i].ItemArray[dtPur.Columns.IndexOf("VAT")].ToString();

                gbstr = strprd = dtPur.Rows[i].ItemArray[dtPur.Columns.IndexOf("PRODUCT")].ToString();
                strPrdPack = dtPur.Rows[i].ItemArray[dtPur.Columns.IndexOf("PACK")].ToString();

                // Exact match on product and pack; if several rows match, the sysprd of the last
                // one wins. fillbillno marks an exact match: it is passed to GetDataFCsvDt and
                // keeps the row untinted.
                DataRow[] foundRows = GlobalDataTable.ProductPurchase.Select("Product ='" + strprd + "' and Packing ='" + strPrdPack + "'");

                foreach (DataRow row in foundRows)
                {
                    fillbillno = true;
                    Match = true;
                    strsysprd = row["sysprd"].ToString();
                }

                // With no exact match, the name is shortened one character at a time until some
                // product starts with it, and the pack is ignored. Example: "PARACETAMOL 500X"
                // tries "PARACETAMOL 500X%", then "PARACETAMOL 500%", stopping at the first
                // product found with gbstr left as that prefix.
                if (Match == false)
                {
                    while (gbstr != "")
                    {
                        foundRows = GlobalDataTable.ProductPurchase.Select("Product like '" + gbstr + "%'");
                        foreach (DataRow row in foundRows)
                        {
                            Match = true;
                            strsysprd = row["sysprd"].ToString();
                            break;
                        }
                        if (Match == true)
                        {
                            break;
                        }
                        gbstr = gbstr.Substring(0, gbstr.Length - 1).Replace("'", "''");
                    }
                }
                if (Match == true)
                {
                    // Each line appends its own row, and RIndex points at it. GetDataFromStockInfo
                    // then fills the row from the matched product.
                    DGV_Purchase.AllowUserToAddRows = false;
                    DGV_Purchase.Rows.Add(1);
                    RIndex = DGV_Purchase.Rows.Count - 1;
                    DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"];
                    GetDataFromStockInfo(DGV_Purchase, strsysprd, "", RIndex);

                    // Prefix matches are tinted light red and keep the matched prefix in ColMatch.
                    // NewProductInfo later uses that cell to prefill a new product from this row.
                    if (fillbillno == false) { DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 192, 192); DGV_Purchase.Rows[RIndex].Cells["ColMatch"].Value = gbstr; }
                }
                else
                {
                    DGV_Purchase.AllowUserToAddRows = false;
                    DGV_Purchase.Rows.Add(1);
                    RIndex = DGV_Purchase.Rows.Count - 1;
                }

                // RIndex is the last row added. A line with no product match has a blank row of
                // its own.
                GetDataFCsvDt(dtPur, i, RIndex, DGV_Purchase, fillbillno);

                // Each pass queries the full strMFG. If that exact name exists, the loop ends
                // after one pass with ColMfg set to it; otherwise it runs until gbstr is empty and
                // ColMfg is blanked. An empty MFG skips the loop and also blanks the cell.
                gbstr = strMFG;
                Match = false;
                while (gbstr != "")
                {
                    DataRow[] foundRows1 = dtLoginCompMfg.Select("MfgName ='" + strMFG + "'");
                    foreach (DataRow row in foundRows1)
                    {
                        Match = true;
                        DGV_Purchase.Rows[RIndex].Cells["ColMfg"].Value = strMFG;
                    }
                    if (Match == true)
                    {
                        break;
                    }
                    gbstr = gbstr.Substring(0, gbstr.Length - 1).Replace("'", "''");
                }
                if (Match == false)
                {
                    DGV_Purchase.Rows[RIndex].Cells["ColMfg"].Value = "";
                }

                // ColVat keeps the VAT text when any stock group name starts with the full strVat,
                // and is blanked otherwise; the shortened gbstr is not used in the query. This
                // lookup is not limited to the branch, whereas NewProductInfo later filters the
                // same text by branch.
                gbstr = strVat;
                Match = false;
                while (gbstr != "")
                {
                    DataRow[] foundRows2 = GlobalDataTable.StockGroupDt.Select("StkGrpName like '" + strVat + "%'");
                    foreach (DataRow row in foundRows2)
                    {
                        Match = true;
                        DGV_Purchase.Rows[RIndex].Cells["ColVat"].Value = strVat;
                        if (Match == true)
                        {
                            break;
                        }
                    }

                    if (Match == true)
                    {
                        break;
                    }
                    gbstr = gbstr.Substring(0, gbstr.Length - 1).Replace("'", "''");
                }
                if (Match == false)
                {
                    DGV_Purchase.Rows[RIndex].Cells["ColVat"].Value = "";
                }
                Match = false;
            }
            // gbstr is a form-level field and is reset to empty once every line has been
            // processed.
            gbstr = "";
        }
        #endregion
    }
}
