/*
 * Supports the purchase-return form in two ways: it manages a floating product-info panel and it
 * imports purchase lines from a delimited text file into DGV_Purchase. NewProductInfo and
 * EditProductInfo open the panel, either pre-filled from the current grid row and saved defaults
 * or loaded for an existing product. GetDataFromStockExpert then takes a table read from the
 * import file and matches each line to a known product, first exactly and then by shortening the
 * name one character at a time. Matched rows are filled from stock data and from the file. The
 * form-level fields RIndex, gbstr, mfgid and dvGrp are shared between these steps.
 */
using System;
using System.IO;
using System.Drawing;
using System.Threading;
using System.Net.Mail;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using CrystalDecisions.Shared;
using DevComponents.DotNetBar;
using CrystalDecisions.CrystalReports.Engine;
using DevComponents.DotNetBar.Controls;
using System.ServiceProcess;
using System.Net.NetworkInformation;
using System.Web.Script.Serialization;

namespace Fenlevio.Entry
{
    public partial class PurchaseReturn : Form
    {
        #region Sales Child Form
        /// <summary>
        /// Opens the product-info panel to create a product. When the current purchase row came
        /// from a prefix match, it pre-fills fields from that row. Group, rate formulas and
        /// manufacturer are then applied from saved settings.
        /// </summary>
        void NewProductInfo()
        {
            // Runs before anything is loaded, so values from an earlier use of the panel do not
            // carry over.
            ClearStockInfo();
            // Loads every stock group of the logged-in branch together with its tax and system
            // ids. dvGrp is a form field, so the filtered view it holds stays bound to CmbGrpName
            // after this method returns.
            SqlDataAdapter ad = new SqlDataAdapter("select StkGrpId,rtrim(StkGrpName) StkGrpName,ptaxid,staxid,psysid,ssysid,brnid from stkgroup where Brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            ad.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            DataTable StkGrpName = new DataTable();
            ad.Fill(StkGrpName);
            dvGrp = new DataView(StkGrpName);

            // The group combo is rebound only when the purchase grid has rows; with an empty grid
            // it keeps its earlier data source.
            if (DGV_Purchase.Rows.Count > 0)
            {
                dvGrp.Sort = "StkGrpName";
                try
                {
                    // ColMatch is only set by the import when a product was found by prefix rather
                    // than exactly. A non-empty value therefore means the row still needs a
                    // product created for it, and its file values are used to pre-fill the panel.
                    if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.Rows[RIndex].Cells["ColMatch"].Value != null && DGV_Purchase.Rows[RIndex].Cells["ColMatch"].Value.ToString() != "")
                    {
                        txtPack.Text = DGV_Purchase.Rows[RIndex].Cells["ColPrdPack"].Value.ToString();
                        txtPrd.Text = DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"].Value.ToString();
                        // Finds the manufacturer whose name starts with the grid's ColMfg text
                        // within this branch, and takes the first hit.
                        DataRow[] ccase = dtLoginCompMfg.Select("MfgName like '" + DGV_Purchase.Rows[RIndex].Cells["ColMfg"].Value.ToString() + "%' and brnid='" + GlobalClass.GlobalBrID + "'");
                        if (ccase.Length > 0)
                        {
                            mfgid = Convert.ToInt32(ccase[0]["mfgid"].ToString());
                            txtMfgName.Text = ccase[0]["mfgname"].ToString();
                        }
                        else
                        {
                            txtMfgName.Text = "";
                            mfgid = 0;
                        }
                        // Narrows the groups to those whose name starts with the row's ColVat
                        // text. An import row whose VAT matched no group has an empty ColVat, so
                        // the filter then leaves every branch group.
                        dvGrp.RowFilter = "StkGrpName like '" + DGV_Purchase.Rows[RIndex].Cells["ColVat"].Value.ToString() + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                    }
                    else
                    {
                        dvGrp.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
                    }
                }
                catch
                {
                    dvGrp.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
                }
                // A prefix that matches nothing would leave the combo empty, so the filter is
                // widened back to the whole branch.
                if (dvGrp.Count == 0)
                {
                    dvGrp.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
                }
                CmbGrpName.DataSource = dvGrp;
                CmbGrpName.ValueMember = "StkGrpId";
                CmbGrpName.DisplayMember = "StkGrpName";
            }
            DisplayProductInfoPanel();
            // Disables the form's other panels while the product panel is open, so the user works
            // only in the panel until it is closed.
            panelTop.Enabled = false;
            panelGrd.Enabled = false;
            panelNote.Enabled = false;
            panelBtn.Enabled = false;
            Panel_StockInfo.Visible = true;
            txtPrd.Focus();
            // Reads the default group saved by toolStripMenuItem5_Click under PrdFixGrpName. The
            // default is 0 when nothing has been saved yet.
            CmbGrpName.SelectedValue = Convert.ToInt32(GlobalClass.GetSetting("section", "PrdFixGrpName", "0"));

            // Sale and MRP formula percentages are shown as stored text. The matching combos take
            // the stored number as an index, so a saved value must be a valid item index.
            txtSlrt.Text = GlobalClass.GetSetting("section", "FixSalePercntFormula", "0");
            cmbSRt.SelectedIndex = Convert.ToInt32(GlobalClass.GetSetting("section", "FixSaleOnFormula", "0"));
            txtMrp.Text = GlobalClass.GetSetting("section", "FixMrpPercntFormula", "0");
            cmbMRt.SelectedIndex = Convert.ToInt32(GlobalClass.GetSetting("section", "FixMrpOnFormula", "0"));

            try
            {
                // Runs after the matched-row lookup above, so the saved default manufacturer
                // replaces whatever that lookup put into mfgid and txtMfgName. When no saved
                // default exists, both are cleared instead.
                DataRow[] ccase = dtLoginCompMfg.Select("mfgid = '" + GlobalClass.GetSetting("section", "PrdFixMfgName", "0") + "'");
                mfgid = Convert.ToInt32(ccase[0]["mfgid"].ToString());
                txtMfgName.Text = ccase[0]["mfgname"].ToString();
            }
            catch
            {
                txtMfgName.Text = "";
                mfgid = 0;
            }
        }
        /// <summary>
        /// Opens the same panel to edit the product selected in DGV_Prd at GlobalClass.SetRowIndex,
        /// then loads its data through PrdEditData.
        /// </summary>
        void EditProductInfo()
        {
            DisplayProductInfoPanel();
            // sysprdGlobal is changed only when the selected row has a non-empty sysprd. Otherwise
            // PrdEditData works with the value from the previous selection.
            if (DGV_Prd.Rows.Count > 0 && DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value != null && DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString() != "")
            {
                sysprdGlobal = Convert.ToInt32(DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString());

            }
            PrdEditData();
        }
        /// <summary>
        /// Keyboard shortcuts for the product list: Ctrl+N creates a product, Ctrl+E edits one and
        /// Ctrl+S switches to the panel that holds DgvStype.
        /// </summary>
        private void PrdInfoShortcut(object sender, KeyEventArgs e)
        {
            // Convert.ToChar on the key code works because the Keys values for letters equal their
            // uppercase character codes; Keys.N is 78, which is 'N'.
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
            {
                NewProductInfo();
            }
            else if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'E')
            {
                EditProductInfo();
            }
            else if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'S')
            {
                panelStype.Visible = true;
                PanelPrd.Visible = false;
                DgvStype.Focus();
            }

        }
        private void CmbMFName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, CmbGrpName);
        }
        /// <summary>
        /// Has two uses. When the batch grid is shown, it applies the checked list to the batch
        /// columns and stores their visibility and widths in the config table. Otherwise it stores
        /// the current group as the default that NewProductInfo reads.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            if (PanelPrd.Visible && DgvBatch.Visible)
            {
                string strUpd = "";
                int keyCount = 0;
                int p = 0;
                string units = "";
                int clm = 0;
                // keyCount walks CheckedIndices in step with i, and p holds the next checked
                // position. For example, with three items and indices 0 and 2 checked, item 0 is
                // shown, item 1 is hidden and item 2 is shown.
                for (int i = 0; i < chkltBatch.Items.Count; i++)
                {
                    if (i == chkltBatch.Items.Count) break;
                    if (keyCount < chkltBatch.CheckedIndices.Count)
                    {
                        try
                        {
                            p = chkltBatch.CheckedIndices[keyCount];
                            units = chkltBatch.Items[chkltBatch.CheckedIndices[keyCount]].ToString();
                        }
                        catch { }
                    }
                    // A checked item shows its column and sets active=1 in config. Only then does
                    // keyCount move to the next checked index.
                    if (i == p)
                    {
                        switch (units)
                        {
                            case "BatchNo":
                                DgvBatch.Columns["BatchNo"].Visible = true;
                                strUpd = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='BatchNo'";
                                GlobalClass.QueryExec(strUpd);
                                break;
                            case "Expiry":
                                DgvBatch.Columns["Expiry"].Visible = true;
                                strUpd = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Expiry'";
                                GlobalClass.QueryExec(strUpd);
                                break;
                            case "MRP":
                                DgvBatch.Columns["MRP"].Visible = true;
                                strUpd = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='MRP'";
                                GlobalClass.QueryExec(strUpd);
                                break;
                            case "PRate":
                                DgvBatch.Columns["PRate"].Visible = true;
                                strUpd = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='PRate'";
                                GlobalClass.QueryExec(strUpd);
                                break;
                            case "S Rate":
                                DgvBatch.Columns["Sale Rate"].Visible = true;
                                strUpd = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Sale Rate'";
                                GlobalClass.QueryExec(strUpd);
                                break;
                            case "StkRate":
                                DgvBatch.Columns["StkRate"].Visible = true;
                                strUpd = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='StkRate'";
                                GlobalClass.QueryExec(strUpd);
                                break;
                            case "TransRate":
                                DgvBatch.Columns["TransRate"].Visible = true;
                                strUpd = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='TransRate'";
                                GlobalClass.QueryExec(strUpd);
                                break;
                            case "Rate1":
                                DgvBatch.Columns["Rate1"].Visible = true;
                                strUpd = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Rate1'";
                                GlobalClass.QueryExec(strUpd);
                                break;
                            case "Rate2":
                                DgvBatch.Columns["Rate2"].Visible = true;
                                strUpd = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Rate2'";
                                GlobalClass.QueryExec(strUpd);
                                break;
                            case "SchQty":
                                DgvBatch.Columns["SchQty"].Visible = true;
                                strUpd = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='SchQty'";
                                GlobalClass.QueryExec(strUpd);
                                break;
                            case "SchFree":
                                DgvBatch.Columns["SchFree"].Visible = true;
                                strUpd = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='SchFree'";
                                GlobalClass.QueryExec(strUpd);
                                break;
                            case "Clstk":
                                DgvBatch.Columns["Clstk"].Visible = true;
                                strUpd = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Clstk'";
                                GlobalClass.QueryExec(strUpd);
                                break;
                        }
                        keyCount++;
                    }
                    else
                    {
                        // An unchecked item is looked up by its own position and its column is
                        // hidden with active=0.
                        units = chkltBatch.Items[i].ToString();
                        switch (units)
                        {
                            case "BatchNo":
                                DgvBatch.Columns["BatchNo"].Visible = false;
                                strUpd = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='BatchNo'";
                                GlobalClass.QueryExec(strUpd);
                                break;
                            case "Expiry":
                                DgvBatch.Columns["Expiry"].Visible = false;
                                strUpd = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Expiry'";
                                GlobalClass.QueryExec(strUpd);
                                break;
                            case "MRP":
                                DgvBatch.Columns["MRP"].Visible = false;
                                strUpd = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='MRP'";
                                GlobalClass.QueryExec(strUpd);
                                break;
                            case "PRate":
                                DgvBatch.Columns["PRate"].Visible = false;
                                strUpd = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='PRate'";
                                GlobalClass.QueryExec(strUpd);
                                break;
                            case "Sale Rate":
                                DgvBatch.Columns["Sale Rate"].Visible = false;
                                strUpd = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Sale Rate'";
                                GlobalClass.QueryExec(strUpd);
                                break;
                            case "StkRate":
                                DgvBatch.Columns["StkRate"].Visible = false;
                                strUpd = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='StkRate'";
                                GlobalClass.QueryExec(strUpd);
                                break;
                            case "TransRate":
                                DgvBatch.Columns["TransRate"].Visible = false;
                                strUpd = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='TransRate'";
                                GlobalClass.QueryExec(strUpd);
                                break;
                            case "Rate1":
                                DgvBatch.Columns["Rate1"].Visible = false;
                                strUpd = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Rate1'";
                                GlobalClass.QueryExec(strUpd);
                                break;
                            case "Rate2":
                                DgvBatch.Columns["Rate2"].Visible = false;
                                strUpd = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Rate2'";
                                GlobalClass.QueryExec(strUpd);
                                break;
                            case "SchQty":
                                DgvBatch.Columns["SchQty"].Visible = false;
                                strUpd = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='SchQty'";
                                GlobalClass.QueryExec(strUpd);
                                break;
                            case "SchFree":
                                DgvBatch.Columns["SchFree"].Visible = false;
                                strUpd = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='SchFree'";
                                GlobalClass.QueryExec(strUpd);
                                break;
                            case "Clstk":
                                DgvBatch.Columns["Clstk"].Visible = false;
                                strUpd = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Clstk'";
                                GlobalClass.QueryExec(strUpd);
                                break;
                        }
                    }
                }
                // Once visibility is settled, the fill weight of each visible column is saved as
                // clmSize. Convert.ToInt32 rounds half to even, so a weight of 32.5 is stored as
                // 32 and 33.5 as 34.
                for (int i = 0; i < DgvBatch.Columns.Count; i++)
                {
                    if (DgvBatch.Columns[i].Visible == true)
                    {
                        clm = Convert.ToInt32(DgvBatch.Columns[i].FillWeight);
                        strUpd = "update config set clmSize='" + clm + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='" + DgvBatch.Columns[i].Name.ToString() + "'";
                        GlobalClass.QueryExec(strUpd);
                    }
                }
                // Closes the column chooser after every config row has been written.
                panelClStBatch.Visible = false;
            }
            else
            {
                // This is the value NewProductInfo later reads as PrdFixGrpName. It throws when no
                // group is selected.
                GlobalClass.SaveSetting("section", "PrdFixGrpName", CmbGrpName.SelectedValue.ToString());
            }
        }
        /// <summary>
        /// Moves the stock-info panel by how far the cursor has moved on screen since the last
        /// event. For example, a panel at (100,50) whose drag started at (400,300) moves to
        /// (110,55) when the cursor reaches (410,305).
        /// </summary>
        private void panelPrdTop1_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                Panel_StockInfo.Location = new Point((Panel_StockInfo.Location.X - dragposition.X) + Cursor.Position.X, (Panel_StockInfo.Location.Y - dragposition.Y) + Cursor.Position.Y);
                // Resets the reference point so the next move is measured from here, not from
                // where the drag began.
                dragposition = Cursor.Position;
            }
        }
        private void panelPrdTop1_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void panelPrdTop1_MouseDown(object sender, MouseEventArgs e)
        {
            // Uses screen coordinates from Cursor.Position rather than e.Location, so the offsets
            // in MouseMove stay valid after the panel itself has moved.
            this.Dragging = true;
            this.dragposition = Cursor.Position;
        }
        private void btnPrdClose_Click(object sender, EventArgs e)
        {
            PrdInfoPanleClose();
        }
        /// <summary>
        /// Only one of the two panels sits on top at a time: showing the stock-info panel hides the
        /// product list, and hiding it also hides the manufacturer panel.
        /// </summary>
        private void Panel_StockInfo_VisibleChanged(object sender, EventArgs e)
        {
            if (Panel_StockInfo.Visible)
            {
                PanelPrd.Visible = false;
            }
            else
            {
                PanelManufacture.Visible = false;
            }
        }
        /// <summary>
        /// Clears the loaded rows and reloads them by running Display on a new thread.
        /// </summary>
        private void refreshDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dtInvFill.Rows.Clear();
            Thread newThread = new Thread(Display);
            newThread.Start();
            prg1 = new Progress();

            // ShowDialog blocks this handler until the progress dialog closes, so BtnVisible runs
            // only after that.
            prg1.ShowDialog();

            BtnVisible();
        }

        #endregion
        /// <summary>
        /// Lets the user pick the import file. The chosen full path goes into txtInvFile, and its
        /// second button is shown once a path is present.
        /// </summary>
        private void txtInvFile_ButtonCustomClick(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.InitialDirectory = "c:\\";
                ofd.Filter = "txt files (*.csv)|*.txt|All files (*.csv)|*.csv";
                // FilterIndex is 1-based, so 2 selects the second filter entry, which matches
                // *.csv.
                ofd.FilterIndex = 2;
                ofd.RestoreDirectory = true;

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        string Filename = Path.GetFileName(ofd.FileName);
                        string FolderName = Path.GetDirectoryName(ofd.FileName);
                        txtInvFile.Text = FolderName.ToString() + "\\" + Filename.ToString();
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
            catch { }
        }
        /// <summary>
        /// Imports one purchase table into DGV_Purchase. The header fields come from the first row.
        /// Each line gets a new grid row, matched to a product when possible, and its manufacturer
        /// and VAT group are checked against known names.
        /// </summary>
        private void GetDataFromStockExpert(DataGridViewX DGV_Pur, DataTable dtPur)
        {            
                string sysprd = "";
                string newprd = "";
                string prdpack = "";
                string mfg = "";
                string vat = "";                
                bool isactprd = false;
                bool isMatch = false;
                // Bill number and date are read only from the first row. A date that fits none of
                // GlobalClass.Formats shows a message and the import goes on with the old date.
                if (dtPur.Rows.Count > 0)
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
                    isMatch = false;
                    mfg = dtPur.Rows[i].ItemArray[dtPur.Columns.IndexOf("MFG")].ToString();
                    vat = dtPur.Rows[i].ItemArray[dtPur.Columns.IndexOf("VAT")].ToString();
                    // gbstr is a form field that the prefix search below shortens; newprd keeps
                    // the full name for the exact lookup.
                    gbstr = newprd = dtPur.Rows[i].ItemArray[dtPur.Columns.IndexOf("PRODUCT")].ToString();
                    prdpack = dtPur.Rows[i].ItemArray[dtPur.Columns.IndexOf("PACK")].ToString();

                    DataRow[] foundRows;
                    // An exact match needs both product name and packing to be equal. If several
                    // rows match, the loop leaves the sysprd of the last one.
                    foundRows = GlobalDataTable.ProductPurchase.Select("Product ='" + newprd + "' and Packing ='" + prdpack + "'");
                    foreach (DataRow row in foundRows)
                    {
                        isMatch = true;
                        isactprd = true;
                        sysprd = row["sysprd"].ToString();
                    }
                    // Without an exact match, the name loses its last character on each pass until
                    // some product starts with what remains. For example, "PARACETAMOLX" with no
                    // product of that name becomes "PARACETAMOL", which finds "PARACETAMOL 500".
                    // The loop ends with gbstr empty when nothing matches.
                    while (!isMatch && gbstr != "")
                    {
                        foundRows = GlobalDataTable.ProductPurchase.Select("Product like '" + gbstr + "%'");
                        foreach (DataRow row in foundRows)
                        {
                            isactprd = true;
                            sysprd = row["sysprd"].ToString();
                            break;
                        }
                        if (isactprd)
                            break;
                        else
                            gbstr = gbstr.Substring(0, gbstr.Length - 1);
                    }
                    if (isactprd)
                    {
                        // With the new-row placeholder turned off, Rows.Count - 1 points at the
                        // row just added instead of the blank entry row.
                        DGV_Purchase.AllowUserToAddRows = false;
                        DGV_Purchase.Rows.Add(1);
                        RIndex = DGV_Purchase.Rows.Count - 1;
                        DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"];
                        // Fills the new row from stored stock data for the matched product before
                        // the file values are applied.
                        GetDataFromStockInfo(DGV_Purchase, sysprd, "", RIndex);
                        // Prefix matches are tinted salmon, and the prefix that matched is stored
                        // in ColMatch. NewProductInfo later uses that value to pre-fill a new
                        // product.
                        if (!isMatch)
                        {
                            DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.LightSalmon;
                            DGV_Purchase.Rows[RIndex].Cells["ColMatch"].Value = gbstr;
                        }
                    }
                    else
                    {
                        // Unmatched lines still get a row so every file line appears in the grid;
                        // their product fields come only from the file.
                        DGV_Purchase.AllowUserToAddRows = false;
                        DGV_Purchase.Rows.Add(1);
                        RIndex = DGV_Purchase.Rows.Count - 1;
                    }
                    // Copies the file row's values into the grid row. isMatch tells it whether the
                    // product was matched exactly.
                    GetDataFCsvDt(dtPur, i, RIndex, DGV_Purchase, isMatch);
                    gbstr = mfg;
                    isactprd = false;
                    // ColMfg keeps the file's manufacturer name only if a manufacturer with
                    // exactly that name exists; otherwise the cell is cleared.
                    while (gbstr != "")
                    {
                        foundRows = dtLoginCompMfg.Select("MfgName ='" + mfg + "'");
                        foreach (DataRow row in foundRows)
                        {
                            isactprd = true;
                            DGV_Purchase.Rows[RIndex].Cells["ColMfg"].Value = mfg;
                            break;
                        }
                        if (isactprd)
                            break;
                        else
                            gbstr = gbstr.Substring(0, gbstr.Length - 1);
                    }
                    if (!isactprd)
                    {
                        DGV_Purchase.Rows[RIndex].Cells["ColMfg"].Value = "";
                    }
                    gbstr = vat;
                    isactprd = false;
                    // ColVat keeps the file's VAT text only if some stock group name starts with
                    // it; otherwise it is cleared, which lets NewProductInfo's group filter fall
                    // back to all groups.
                    while (gbstr != "")
                    {
                        foundRows = GlobalDataTable.StockGroupDt.Select("StkGrpName like '" + vat + "%'");
                        foreach (DataRow row in foundRows)
                        {
                            isactprd = true;
                            DGV_Purchase.Rows[RIndex].Cells["ColVat"].Value = vat;
                            break;
                        }
                        if (isactprd)
                            break;
                        else
                            gbstr = gbstr.Substring(0, gbstr.Length - 1);
                    }
                    if (!isactprd)
                    {
                        DGV_Purchase.Rows[RIndex].Cells["ColVat"].Value = "";
                    }
                    // Resets the flag so the next line's product search does not start as already
                    // found.
                    isactprd = false;
                }                
                // Clears the shared search string so no leftover text reaches later users of
                // gbstr.
                gbstr = "";            
        }
    }
}
