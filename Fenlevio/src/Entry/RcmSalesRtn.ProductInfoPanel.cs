/*
 * Runs a product-information panel for a sales-return grid and imports bill rows from a table into
 * that grid. NewProductInfo and EditProductInfo open Panel_StockInfo while the rest of the form is
 * locked, and the drag handlers let the user move it. NewProductInfo first prefills the panel from
 * the grid row at RIndex and then applies saved defaults. GetDataFromStockExpert adds one
 * DGV_Purchase row per table row, matching product, manufacturer and group by name.
 * toolStripMenuItem5_Click either stores batch-column visibility and widths in the config table or
 * saves the default group. The fields RIndex, gbstr, mfgid and dvGrp carry state between these
 * methods.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;
using System.Threading;
using System.IO;
using System.Globalization;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.Editors;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;


namespace Fenlevio.Entry
{
    public partial class RcmSalesRtn : Form
    {
        private void NewProductInfo()
        {
            ClearStockInfo();
            // Reads the stock groups of the current branch only, with the branch id passed as a
            // parameter. CmbGrpName is filled from this list.
            SqlDataAdapter cmd = new SqlDataAdapter("select StkGrpId,rtrim(StkGrpName) StkGrpName,ptaxid,staxid,psysid,ssysid,brnid from stkgroup where Brnid=@BrnId", GlobalClassSqlSev.Sqlcon);
            cmd.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
            DataTable dt = new DataTable();
            cmd.Fill(dt);
            // dvGrp is a field because the combo stays bound to this view after the method
            // returns, and RowFilter is changed on it below.
            dvGrp = new DataView(dt);

            DataRow[] Mf;
            // The combo is rebound only when the purchase grid has rows. On an empty grid
            // CmbGrpName keeps whatever source it had before.
            if (DGV_Purchase.Rows.Count > 0)
            {
                dvGrp.Sort = "StkGrpName";

                try
                {
                    // A non-empty ColMatch is written by GetDataFromStockExpert when an imported
                    // product matched only by a shortened name. Such a row is used to prefill a
                    // new product from the file's pack, name, manufacturer and group.
                    if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.Rows[RIndex].Cells["ColMatch"].Value != null && DGV_Purchase.Rows[RIndex].Cells["ColMatch"].Value.ToString() != "")
                    {
                        txtPack.Text = DGV_Purchase.Rows[RIndex].Cells["ColPrdPack"].Value.ToString();
                        txtPrd.Text = DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"].Value.ToString();

                        // Manufacturer lookup by prefix, and the first match wins. For example, a
                        // ColMfg value of "ABC" selects the first row whose MfgName starts with
                        // "ABC".
                        Mf = dtLoginCompMfg.Select("MfgName like '" + DGV_Purchase.Rows[RIndex].Cells["ColMfg"].Value.ToString() + "%' and brnid='" + GlobalClass.GlobalBrID + "'");
                        if (Mf.Length > 0)
                        {
                            mfgid = Convert.ToInt32(Mf[0]["mfgid"].ToString());
                            txtMfgName.Text = Mf[0]["mfgname"].ToString();
                        }
                        else
                        {
                            txtMfgName.Text = "";
                            mfgid = 0;
                        }
                        // Narrows the group list to names starting with the row's ColVat text,
                        // within the current branch.
                        dvGrp.RowFilter = "StkGrpName like '" + DGV_Purchase.Rows[RIndex].Cells["ColVat"].Value.ToString() + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                    }
                    else
                    {
                        dvGrp.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
                    }
                }
                catch
                {
                    // Any exception in the prefill falls back to listing every group of the
                    // branch, for example a null ColPrdPack value whose ToString throws.
                    dvGrp.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
                }

                // If the prefix filter left nothing, all branch groups are listed again so the
                // combo is never bound to an empty view.
                if (dvGrp.Count == 0)
                {
                    dvGrp.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
                }
                this.CmbGrpName.DataSource = dvGrp;
                this.CmbGrpName.ValueMember = "StkGrpId";
                this.CmbGrpName.DisplayMember = "StkGrpName";
            }

            DisplayProductInfoPanel();
            // The other panels are disabled so that while Panel_StockInfo is shown, input goes
            // only to it.
            panelTop.Enabled = false;
            panelGrd.Enabled = false;
            panelNote.Enabled = false;
            panelBtn.Enabled = false;
            Panel_StockInfo.Visible = true;
            txtPrd.Focus();

            // Saved defaults are applied after the row-based prefill, so the stored group id
            // replaces any group chosen above. Its default of "0" selects group id 0.
            CmbGrpName.SelectedValue = Convert.ToInt32(GlobalClass.GetSetting("section", "PrdFixGrpName", "0"));
            txtSlrt.Text = GlobalClass.GetSetting("section", "FixSalePercntFormula", "0");
            cmbSRt.SelectedIndex = Convert.ToInt32(GlobalClass.GetSetting("section", "FixSaleOnFormula", "0"));
            txtMrp.Text = GlobalClass.GetSetting("section", "FixMrpPercntFormula", "0");
            cmbMRt.SelectedIndex = Convert.ToInt32(GlobalClass.GetSetting("section", "FixMrpOnFormula", "0"));
            try
            {
                // The saved manufacturer also overrides the one found from the grid row. If no row
                // has that id, Mf[0] throws and the catch clears the manufacturer, including one
                // set earlier from the grid.
                Mf = dtLoginCompMfg.Select("mfgid = '" + GlobalClass.GetSetting("section", "PrdFixMfgName", "0") + "'");
                mfgid = Convert.ToInt32(Mf[0]["mfgid"].ToString());
                txtMfgName.Text = Mf[0]["mfgname"].ToString();
            }
            catch
            {
                txtMfgName.Text = "";
                mfgid = 0;
            }
        }

        /// <summary>
        /// Opens the panel for the product at GlobalClass.SetRowIndex in DGV_Prd and then loads it
        /// through PrdEditData.
        /// </summary>
        private void EditProductInfo()
        {
            DisplayProductInfoPanel();
            // sysprdGlobal is replaced only when the row's sysprd cell holds text. Otherwise
            // PrdEditData works with the value left from before.
            if (DGV_Prd.Rows.Count > 0 && DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value != null && DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString() != "")
            {
                sysprdGlobal = Convert.ToInt32(DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString());
            }
            PrdEditData();
        }

        /// <summary>
        /// Modifiers must equal Keys.Control alone, so a chord that also holds Alt or Shift matches
        /// neither branch.
        /// </summary>
        private void PrdInfoShortcut(object sender, KeyEventArgs e)
        {
            // KeyCode of a letter key is its upper-case code, so Ctrl+N and Ctrl+E match
            // regardless of Shift or Caps Lock state.
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
            {
                NewProductInfo();
            }
            else if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'E')
            {
                EditProductInfo();
            }
        }

        private void CmbMFName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, CmbGrpName);
        }

        /// <summary>
        /// Has two modes. With the product panel and batch grid showing, it applies the
        /// checked-list choices to DgvBatch columns and stores them in config for the branch.
        /// Otherwise it saves the selected stock group as the default that NewProductInfo reads.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {

            if (PanelPrd.Visible && DgvBatch.Visible)
            {
                string sql = "";
                // j walks CheckedIndices while i walks all items. idx holds the checked index
                // currently expected, and -1 means none has been read yet.
                int j = 0, idx = -1;
                string clm = "";
                int wid = 0;

                // CheckedIndices is ascending, so comparing each i to CheckedIndices[j] and
                // advancing j on a hit merges the two sequences. For example, with 5 items and
                // {1,3} checked, items 1 and 3 are shown and items 0, 2 and 4 are hidden.
                for (int i = 0; i < chkltBatch.Items.Count; ++i)
                {
                    if (i == chkltBatch.Items.Count) break;
                    try
                    {
                        // Once j passes the last checked index the indexer throws and the empty
                        // catch keeps the old idx, which is below i. Every later item then takes
                        // the unchecked branch. With nothing checked, idx stays -1 throughout.
                        idx = chkltBatch.CheckedIndices[j];
                        clm = chkltBatch.Items[chkltBatch.CheckedIndices[j]].ToString();
                    }
                    catch
                    {
                    }

                    if (i == idx)
                    {
                        // Each known item text shows its grid column and sets active=1 on the
                        // matching config row. The item text "S Rate" is mapped to the column and
                        // config name "Sale Rate".
                        switch (clm)
                        {
                            case "BatchNo":
                                this.DgvBatch.Columns["BatchNo"].Visible = true;
                                sql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='BatchNo'";
                                GlobalClass.QueryExec(sql);
                                break;
                            case "Expiry":
                                this.DgvBatch.Columns["Expiry"].Visible = true;
                                sql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Expiry'";
                                GlobalClass.QueryExec(sql);
                                break;
                            case "MRP":
                                this.DgvBatch.Columns["MRP"].Visible = true;
                                sql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='MRP'";
                                GlobalClass.QueryExec(sql);
                                break;
                            case "PRate":
                                this.DgvBatch.Columns["PRate"].Visible = true;
                                sql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='PRate'";
                                GlobalClass.QueryExec(sql);
                                break;
                            case "S Rate":
                                this.DgvBatch.Columns["Sale Rate"].Visible = true;
                                sql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Sale Rate'";
                                GlobalClass.QueryExec(sql);
                                break;
                            case "StkRate":
                                this.DgvBatch.Columns["StkRate"].Visible = true;
                                sql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='StkRate'";
                                GlobalClass.QueryExec(sql);
                                break;
                            case "TransRate":
                                this.DgvBatch.Columns["TransRate"].Visible = true;
                                sql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='TransRate'";
                                GlobalClass.QueryExec(sql);
                                break;
                            case "Rate1":
                                this.DgvBatch.Columns["Rate1"].Visible = true;
                                sql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Rate1'";
                                GlobalClass.QueryExec(sql);
                                break;
                            case "Rate2":
                                this.DgvBatch.Columns["Rate2"].Visible = true;
                                sql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Rate2'";
                                GlobalClass.QueryExec(sql);
                                break;
                            case "SchQty":
                                this.DgvBatch.Columns["SchQty"].Visible = true;
                                sql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='SchQty'";
                                GlobalClass.QueryExec(sql);
                                break;
                            case "SchFree":
                                this.DgvBatch.Columns["SchFree"].Visible = true;
                                sql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='SchFree'";
                                GlobalClass.QueryExec(sql);
                                break;
                            case "Clstk":
                                this.DgvBatch.Columns["Clstk"].Visible = true;
                                sql = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Clstk'";
                                GlobalClass.QueryExec(sql);
                                break;
                        }
                        ++j;
                    }
                    else
                    {
                        // Unchecked items take their text from Items[i] directly, hide the column
                        // and store active=0. Texts missing from the switch change nothing.
                        clm = chkltBatch.Items[i].ToString();

                        switch (clm)
                        {
                            case "BatchNo":
                                this.DgvBatch.Columns["BatchNo"].Visible = false;
                                sql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='BatchNo'";
                                GlobalClass.QueryExec(sql);
                                break;
                            case "Expiry":
                                this.DgvBatch.Columns["Expiry"].Visible = false;
                                sql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Expiry'";
                                GlobalClass.QueryExec(sql);
                                break;
                            case "MRP":
                                this.DgvBatch.Columns["MRP"].Visible = false;
                                sql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='MRP'";
                                GlobalClass.QueryExec(sql);
                                break;
                            case "PRate":
                                this.DgvBatch.Columns["PRate"].Visible = false;
                                sql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='PRate'";
                                GlobalClass.QueryExec(sql);
                                break;
                            case "Sale Rate":
                                this.DgvBatch.Columns["Sale Rate"].Visible = false;
                                sql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Sale Rate'";
                                GlobalClass.QueryExec(sql);
                                break;
                            case "StkRate":
                                this.DgvBatch.Columns["StkRate"].Visible = false;
                                sql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='StkRate'";
                                GlobalClass.QueryExec(sql);
                                break;
                            case "TransRate":
                                this.DgvBatch.Columns["TransRate"].Visible = false;
                                sql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='TransRate'";
                                GlobalClass.QueryExec(sql);
                                break;
                            case "Rate1":
                                this.DgvBatch.Columns["Rate1"].Visible = false;
                                sql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Rate1'";
                                GlobalClass.QueryExec(sql);
                                break;
                            case "Rate2":
                                this.DgvBatch.Columns["Rate2"].Visible = false;
                                sql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Rate2'";
                                GlobalClass.QueryExec(sql);
                                break;
                            case "SchQty":
                                this.DgvBatch.Columns["SchQty"].Visible = false;
                                sql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='SchQty'";
                                GlobalClass.QueryExec(sql);
                                break;
                            case "SchFree":
                                this.DgvBatch.Columns["SchFree"].Visible = false;
                                sql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='SchFree'";
                                GlobalClass.QueryExec(sql);
                                break;
                            case "Clstk":
                                this.DgvBatch.Columns["Clstk"].Visible = false;
                                sql = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Clstk'";
                                GlobalClass.QueryExec(sql);
                                break;
                        }
                    }
                }

                // Widths are saved only for columns that are visible after the pass above, so
                // hidden columns keep their stored clmSize. FillWeight is a float, and
                // Convert.ToInt32 rounds half to even, so 12.5 is stored as 12 and 13.5 as 14.
                for (int i = 0; i < DgvBatch.Columns.Count; ++i)
                {
                    if (DgvBatch.Columns[i].Visible)
                    {
                        wid = Convert.ToInt32(DgvBatch.Columns[i].FillWeight);
                        sql = "update config set clmSize='" + wid + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='" + DgvBatch.Columns[i].Name + "'";
                        GlobalClass.QueryExec(sql);
                    }
                }
                panelClStBatch.Visible = false;
            }
            else
            {
                // Stores the selected StkGrpId under the key that NewProductInfo reads back when
                // it opens the panel.
                GlobalClass.SaveSetting("section", "PrdFixGrpName", CmbGrpName.SelectedValue.ToString());
            }
        }

        private void panelPrdTop1_MouseMove(object sender, MouseEventArgs e)
        {
            // Moves the panel by the cursor's movement since the last event, then takes the new
            // position as the next reference. For example, a panel at (100,50) dragged from
            // (400,300) to (410,295) moves to (110,45).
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
            // Cursor.Position is in screen coordinates, so the offset is the same whichever child
            // control raised the event.
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void btnPrdClose_Click(object sender, EventArgs e)
        {
            PrdInfoPanleClose();
        }

        private void Panel_StockInfo_VisibleChanged(object sender, EventArgs e)
        {
            // Showing the stock panel hides PanelPrd, and hiding it also hides PanelManufacture.
            if (Panel_StockInfo.Visible)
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
            // Display runs on a new thread while the Progress dialog is shown modally. ShowDialog
            // blocks this handler until the dialog closes, so BtnVisible runs only after that.
            dtInvFill.Rows.Clear();
            System.Threading.Thread thrd = new Thread(Display);
            thrd.Start();
            prg1 = new Progress();
            prg1.ShowDialog();
            BtnVisible();
        }

        private void txtInvFile_ButtonCustomClick(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.InitialDirectory = "c:\\";
                // The filter has two entries, and FilterIndex is 1-based, so 2 preselects the
                // entry that lists *.csv files.
                openFileDialog1.Filter = "txt files (*.csv)|*.txt|All files (*.csv)|*.csv";
                openFileDialog1.FilterIndex = 2;
                openFileDialog1.RestoreDirectory = true;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        string strfilename = Path.GetFileName(openFileDialog1.FileName);
                        string filepath1 = Path.GetDirectoryName(openFileDialog1.FileName);
                        // Rebuilds the chosen full path from its directory and file name. The
                        // second custom button appears once a path is set.
                        txtInvFile.Text = filepath1.ToString() + "\\" + strfilename.ToString();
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
            { }
        }

        /// <summary>
        /// Adds one row to DGV_Purchase for every row of dtPur, which must have BillNo, DATE,
        /// PRODUCT, PACK, MFG and VAT columns. Product, manufacturer and group are each matched
        /// against a loaded table before the row's file values are copied in.
        /// </summary>
        private void GetDataFromStockExpert(DataGridViewX DGV_Pur, DataTable dtPur)
        {
            string SysPrd = "", strPack = "", strval1 = "", strval2 = "", strval3 = "";
            bool blnshow = false, blnFlag = false;

            if (dtPur.Rows.Count > 0)
            {
                // The bill number and date come only from the first row. If the date matches none
                // of GlobalClass.Formats, a message is shown and the import still goes on, and
                // txtBillNo has already been set.
                try
                {
                    txtBillNo.Text = dtPur.Rows[0].ItemArray[dtPur.Columns.IndexOf("BillNo")].ToString();
                    txtBillDt.Value = DateTime.ParseExact(dtPur.Rows[0].ItemArray[dtPur.Columns.IndexOf("DATE")].ToString(), GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                }
                catch
                {
                    MessageBox.Show("Invalide Date");
                }
            }

            for (int i = 0; i < dtPur.Rows.Count; i++)
            {
                blnFlag = false;
                strval2 = dtPur.Rows[i].ItemArray[dtPur.Columns.IndexOf("MFG")].ToString();
                strval3 = dtPur.Rows[i].ItemArray[dtPur.Columns.IndexOf("VAT")].ToString();
                gbstr = strval1 = dtPur.Rows[i].ItemArray[dtPur.Columns.IndexOf("PRODUCT")].ToString();
                strPack = dtPur.Rows[i].ItemArray[dtPur.Columns.IndexOf("PACK")].ToString();

                DataRow[] drPrd;
                // An exact match on both name and pack sets blnFlag. When several rows match, the
                // sysprd of the last one is kept.
                foreach (DataRow dr in GlobalDataTable.ProductPurchase.Select("Product ='" + strval1 + "' and Packing ='" + strPack + "'"))
                {
                    blnFlag = true;
                    blnshow = true;
                    SysPrd = dr["sysprd"].ToString();
                }

                // Shortens the name one character at a time until some product starts with it. For
                // example, "PARACET 650" is tried, then "PARACET 65" and so on. blnshow carries
                // over from the exact match, so in that case one pass ends the loop, and SysPrd
                // then comes from the first product starting with the full name.
                while (gbstr != "")
                {
                    drPrd = GlobalDataTable.ProductPurchase.Select("Product like '" + gbstr + "%'");

                    foreach (DataRow dr in drPrd)
                    {
                        blnshow = true;
                        SysPrd = dr["sysprd"].ToString();
                        break;
                    }
                    if (blnshow)
                    {
                        break;
                    }
                    gbstr = gbstr.Substring(0, gbstr.Length - 1);

                }
                if (blnshow)
                {
                    // Turning off AllowUserToAddRows first removes the placeholder new row, so
                    // Rows.Count - 1 is the row just added.
                    DGV_Purchase.AllowUserToAddRows = false;
                    DGV_Purchase.Rows.Add(1);
                    RIndex = DGV_Purchase.Rows.Count - 1;
                    DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"];
                    // The matched product is loaded into the row before GetDataFCsvDt copies the
                    // file values in below.
                    GetDataFromStockInfo(DGV_Purchase, SysPrd, "", RIndex);

                    // A match found only by the shortened name is shown in a distinct colour.
                    // ColMatch keeps the prefix that matched, which NewProductInfo later uses to
                    // prefill a new product.
                    if (!blnFlag)
                    {
                        DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.FromArgb(147, 140, 219);
                        DGV_Purchase.Rows[RIndex].Cells["ColMatch"].Value = gbstr;
                    }
                }
                else
                {
                    DGV_Purchase.AllowUserToAddRows = false;
                    DGV_Purchase.Rows.Add(1);
                    RIndex = DGV_Purchase.Rows.Count - 1;
                }
                // This runs for every file row; a row with no product match gets a blank grid
                // line of its own.
                GetDataFCsvDt(dtPur, i, RIndex, DGV_Purchase, blnFlag);
                // The Select always uses the full strval2 and not the shortened gbstr. ColMfg is
                // therefore set only when a manufacturer is named exactly strval2; otherwise the
                // loop runs once per character and ends with gbstr empty.
                gbstr = strval2;
                blnshow = false;
                while (gbstr != "")
                {

                    foreach (DataRow dr in dtLoginCompMfg.Select("MfgName ='" + strval2 + "'"))
                    {
                        blnshow = true;
                        DGV_Purchase.Rows[RIndex].Cells["ColMfg"].Value = strval2;
                    }
                    if (blnshow)
                    {
                        break;
                    }
                    gbstr = gbstr.Substring(0, gbstr.Length - 1);

                }
                if (!blnshow)
                {
                    DGV_Purchase.Rows[RIndex].Cells["ColMfg"].Value = "";
                }

                // The group test uses the full strval3 as a prefix on each pass. ColVat gets the
                // file text when any group name starts with it, and is cleared otherwise.
                gbstr = strval3;
                blnshow = false;
                while (gbstr != "")
                {

                    foreach (DataRow dr in GlobalDataTable.StockGroupDt.Select("StkGrpName like '" + strval3 + "%'"))
                    {
                        blnshow = true;
                        DGV_Purchase.Rows[RIndex].Cells["ColVat"].Value = strval3;
                        if (blnshow)
                        {
                            break;
                        }
                    }
                    if (blnshow)
                    {
                        break;
                    }
                    gbstr = gbstr.Substring(0, gbstr.Length - 1);

                }
                if (!blnshow)
                {
                    DGV_Purchase.Rows[RIndex].Cells["ColVat"].Value = "";
                }
                blnshow = false;
            }
            // gbstr is a shared field and is left empty after the import.
            gbstr = "";
        }
    }
}
