/*
 * Builds and handles a floating product-information panel, and fills the DGV_Purchase grid from an
 * imported table of bill lines. NewProductInfo loads the branch's stock groups into dvGrp. It
 * pre-fills the panel from the grid row at RIndex, using the ColMatch, ColMfg and ColVat cells
 * that GetDataFromStockExpert writes during import. A menu handler either syncs DgvBatch column
 * visibility and widths with chkltBatch and the config table, or saves the chosen group as the
 * default. Other handlers drag the panel, keep it exclusive with PanelPrd, pick an import file,
 * and refresh data on a worker thread behind a modal progress dialog. Fields such as RIndex,
 * gbstr, mfgid, dvGrp, Dragging and dragposition are shared across these methods.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Globalization;
using System.Threading;
using System.IO;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.Editors;
using DevComponents.DotNetBar.SuperGrid;
using System.Drawing;

namespace Fenlevio.Entry
{
    public partial class PurRtnAllParty : Form
    {
        #region PRODUCT INFORMATIONS

        /// <summary>
        /// Sets up the panel for a new product. It reloads the branch's stock groups and, when
        /// DGV_Purchase has rows, binds them to CmbGrpName. If the row at RIndex carries a ColMatch
        /// value, it also copies pack, product and manufacturer from that row and narrows the
        /// groups by ColVat. Last, it disables the other panels and applies the saved defaults.
        /// </summary>
        private void NewProductInfo()
        {
            ClearStockInfo();
            // Loads group id and name, tax and system ids for the current branch only. The branch
            // id is joined into the SQL text, and RTRIM strips trailing blanks from the names so
            // later LIKE prefix filters match.
            SqlDataAdapter da = new SqlDataAdapter("select StkGrpId,rtrim(StkGrpName) StkGrpName,ptaxid,staxid,psysid,ssysid,brnid from stkgroup where Brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);

            DataTable dt = new DataTable();
            da.Fill(dt);
            dvGrp = new DataView(dt);
           
            if (this.DGV_Purchase.Rows.Count > 0)
            {
                // Sorting by name puts the combo list in alphabetical order whatever filter is
                // applied below.
                dvGrp.Sort = "StkGrpName";
                try
                {
                    // ColMatch is filled only for imported rows whose product was found by a
                    // shortened prefix rather than an exact product-and-pack hit. An out-of-range
                    // RIndex or a null cell throws, and the catch below then shows every group of
                    // the branch.
                    if (this.DGV_Purchase.Rows.Count > 0 && this.DGV_Purchase.Rows[RIndex].Cells["ColMatch"].Value != null && this.DGV_Purchase.Rows[RIndex].Cells["ColMatch"].Value.ToString() != "")
                    {
                        txtPack.Text = this.DGV_Purchase.Rows[RIndex].Cells["ColPrdPack"].Value.ToString();
                        txtPrd.Text = this.DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"].Value.ToString();
                        // Finds the manufacturer whose name starts with the row's ColMfg text, and
                        // takes the first hit. For example, "ABC" would match "ABC Labs". With no
                        // hit, mfgid is 0 and the name box is blanked.
                        DataRow[] drr = dtLoginCompMfg.Select("MfgName like '" + this.DGV_Purchase.Rows[RIndex].Cells["ColMfg"].Value.ToString() + "%' and brnid='" + GlobalClass.GlobalBrID + "'");
                        if (drr.Length > 0)
                        {
                            mfgid = Convert.ToInt32(drr[0]["mfgid"].ToString());
                            txtMfgName.Text = drr[0]["mfgname"].ToString();
                        }
                        else
                        {
                            txtMfgName.Text = "";
                            mfgid = 0;
                        }

                        // Keeps only the groups whose name starts with the row's ColVat text. This
                        // is the value the import wrote when a group with that prefix existed.
                        dvGrp.RowFilter = "StkGrpName like '" + this.DGV_Purchase.Rows[RIndex].Cells["ColVat"].Value.ToString() + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                    } else
                    {
                        dvGrp.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
                    }

                }
                catch
                {
                    dvGrp.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
                }
                // If the prefix filter leaves no group, the filter falls back to the whole branch
                // list, so the combo is never bound to an empty view.
                if (dvGrp.Count == 0)
                {
                    dvGrp.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
                }

                // The view is bound first, then ValueMember and DisplayMember, so SelectedValue
                // below refers to StkGrpId.
                CmbGrpName.DataSource = dvGrp;
                CmbGrpName.ValueMember = "StkGrpId";

                CmbGrpName.DisplayMember = "StkGrpName";
            }

            DisplayProductInfoPanel();
            // The top, grid, note and button panels are disabled, so only the stock-info panel
            // takes input while it is open.
            panelTop.Enabled = false;
            panelGrd.Enabled = false; panelNote.Enabled = false;
            panelBtn.Enabled = false;
            Panel_StockInfo.Visible = true;
            txtPrd.Focus();
            // Defaults come from saved settings under "section": the fixed group, and the
            // sale-rate and MRP percent formulas with their combo indexes, each "0" when unset. A
            // non-numeric saved value makes Convert.ToInt32 throw here. An index outside a combo's
            // items also throws.
            CmbGrpName.SelectedValue = Convert.ToInt32(GlobalClass.GetSetting("section", "PrdFixGrpName", "0"));
            txtSlrt.Text = GlobalClass.GetSetting("section", "FixSalePercntFormula", "0");
            cmbSRt.SelectedIndex = Convert.ToInt32(GlobalClass.GetSetting("section", "FixSaleOnFormula", "0"));
            txtMrp.Text = GlobalClass.GetSetting("section", "FixMrpPercntFormula", "0");
            cmbMRt.SelectedIndex = Convert.ToInt32(GlobalClass.GetSetting("section", "FixMrpOnFormula", "0"));
            try
            {
                // This lookup of the saved default manufacturer runs after the row-based one
                // above, so it sets mfgid and txtMfgName in every case. With no matching row,
                // drr1[0] throws and the catch clears both.
                DataRow[] drr1 = dtLoginCompMfg.Select("mfgid = '" + GlobalClass.GetSetting("section", "PrdFixMfgName", "0") + "'");
                mfgid = Convert.ToInt32(drr1[0]["mfgid"].ToString());
                txtMfgName.Text = drr1[0]["mfgname"].ToString();
            }
            catch
            {
                txtMfgName.Text = "";
                mfgid = 0;
            }
        }

        /// <summary>
        /// Opens the panel for the product on row GlobalClass.SetRowIndex of DGV_Prd. sysprdGlobal
        /// is updated only when that row's sysprd cell holds a value; otherwise it keeps its
        /// earlier value. PrdEditData then loads the product by it.
        /// </summary>
        private void EditProductInfo()
        {
            DisplayProductInfoPanel();
            if (this.DGV_Prd.Rows.Count > 0 && this.DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value != null && this.DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString() != "")
            { sysprdGlobal = Convert.ToInt32(this.DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString()); }
            PrdEditData();
        }

        /// <summary>
        /// Keyboard shortcuts: Ctrl+N opens a new product, Ctrl+E edits one, and Ctrl+S swaps the
        /// product panel for panelStype. Letter Keys values equal their uppercase character codes,
        /// so Convert.ToChar(e.KeyCode) can be compared with 'N', 'E' and 'S'.
        /// </summary>
        private void PrdInfoShortcut(object sender, KeyEventArgs e)
        {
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
                this.panelStype.Visible = true;
                this.PanelPrd.Visible = false;
                this.DgvStype.Focus();
            }
        }

        /// <summary>
        /// Passes the key press to GlobalClass.navi with CmbGrpName as its control argument.
        /// </summary>
        private void CmbMFName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, CmbGrpName);
        }
        /// <summary>
        /// Works in one of two modes. When the product panel and DgvBatch are visible, it applies
        /// the chkltBatch ticks to the batch grid columns and stores each column's active flag and
        /// width in config for this branch. Otherwise it saves the selected group as the fixed
        /// default group. A null SelectedValue throws there.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            if (this.PanelPrd.Visible && this.DgvBatch.Visible)
            {
                string str = "";
                int chkPos = 0, vHoldChkIn = 0; string clname = "";
                int vWidth = 0;
                // Walks every list item while chkPos points into CheckedIndices, which run in
                // ascending order. For example, with items 0 to 3 and ticks on 1 and 3: item 0 is
                // hidden, 1 is shown, 2 is hidden and 3 is shown. Past the last tick,
                // CheckedIndices[chkPos] throws, the catch keeps the old values, and every later
                // item is hidden.
                for (int i = 0; i < chkltBatch.Items.Count; i++)
                {
                    if (i == chkltBatch.Items.Count) { break; }
                    try
                    {
                        vHoldChkIn = chkltBatch.CheckedIndices[chkPos];
                        clname = chkltBatch.Items[chkltBatch.CheckedIndices[chkPos]].ToString();
                    }
                    catch
                    {
                    }
                    if (i == vHoldChkIn)
                    {
                        // Each case shows the named column and sets active=1 on its BatchInfo
                        // config row. The list label "S Rate" maps to the grid column and config
                        // name "Sale Rate".
                        switch (clname)
                        {
                            case "BatchNo":
                                this.DgvBatch.Columns["BatchNo"].Visible = true;
                                str = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='BatchNo'";
                                GlobalClass.QueryExec(str);
                                break;
                            case "Expiry":
                                this.DgvBatch.Columns["Expiry"].Visible = true;
                                str = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Expiry'";
                                GlobalClass.QueryExec(str);
                                break;
                            case "MRP":
                                this.DgvBatch.Columns["MRP"].Visible = true;
                                str = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='MRP'";
                                GlobalClass.QueryExec(str);
                                break;
                            case "PRate":
                                this.DgvBatch.Columns["PRate"].Visible = true;
                                str = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='PRate'";
                                GlobalClass.QueryExec(str);
                                break;
                            case "S Rate":
                                this.DgvBatch.Columns["Sale Rate"].Visible = true;
                                str = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Sale Rate'";
                                GlobalClass.QueryExec(str);
                                break;
                            case "StkRate":
                                this.DgvBatch.Columns["StkRate"].Visible = true;
                                str = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='StkRate'";
                                GlobalClass.QueryExec(str);
                                break;
                            case "TransRate":
                                this.DgvBatch.Columns["TransRate"].Visible = true;
                                str = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='TransRate'";
                                GlobalClass.QueryExec(str);
                                break;
                            case "Rate1":
                                this.DgvBatch.Columns["Rate1"].Visible = true;
                                str = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Rate1'";
                                GlobalClass.QueryExec(str);
                                break;
                            case "Rate2":
                                this.DgvBatch.Columns["Rate2"].Visible = true;
                                str = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Rate2'";
                                GlobalClass.QueryExec(str);
                                break;
                            case "SchQty":
                                this.DgvBatch.Columns["SchQty"].Visible = true;
                                str = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='SchQty'";
                                GlobalClass.QueryExec(str);
                                break;
                            case "SchFree":
                                this.DgvBatch.Columns["SchFree"].Visible = true;
                                str = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='SchFree'";
                                GlobalClass.QueryExec(str);
                                break;
                            case "Clstk":
                                this.DgvBatch.Columns["Clstk"].Visible = true;
                                str = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Clstk'";
                                GlobalClass.QueryExec(str);
                                break;
                        }
                        // chkPos moves on only after a ticked item is used, so the next pass
                        // compares against the next ticked index.
                        chkPos++;
                    }
                    else
                    {
                        // An unticked item is matched by its own text, and its column is hidden
                        // with active=0 in config.
                        clname = chkltBatch.Items[i].ToString();
                        switch (clname)
                        {
                            case "BatchNo":
                                this.DgvBatch.Columns["BatchNo"].Visible = false;
                                str = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='BatchNo'";
                                GlobalClass.QueryExec(str);
                                break;
                            case "Expiry":
                                this.DgvBatch.Columns["Expiry"].Visible = false;
                                str = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Expiry'";
                                GlobalClass.QueryExec(str);
                                break;
                            case "MRP":
                                this.DgvBatch.Columns["MRP"].Visible = false;
                                str = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='MRP'";
                                GlobalClass.QueryExec(str);
                                break;
                            case "PRate":
                                this.DgvBatch.Columns["PRate"].Visible = false;
                                str = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='PRate'";
                                GlobalClass.QueryExec(str);
                                break;
                            case "Sale Rate":
                                this.DgvBatch.Columns["Sale Rate"].Visible = false;
                                str = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Sale Rate'";
                                GlobalClass.QueryExec(str);
                                break;
                            case "StkRate":
                                this.DgvBatch.Columns["StkRate"].Visible = false;
                                str = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='StkRate'";
                                GlobalClass.QueryExec(str);
                                break;
                            case "TransRate":
                                this.DgvBatch.Columns["TransRate"].Visible = false;
                                str = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='TransRate'";
                                GlobalClass.QueryExec(str);
                                break;
                            case "Rate1":
                                this.DgvBatch.Columns["Rate1"].Visible = false;
                                str = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Rate1'";
                                GlobalClass.QueryExec(str);
                                break;
                            case "Rate2":
                                this.DgvBatch.Columns["Rate2"].Visible = false;
                                str = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Rate2'";
                                GlobalClass.QueryExec(str);
                                break;
                            case "SchQty":
                                this.DgvBatch.Columns["SchQty"].Visible = false;
                                str = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='SchQty'";
                                GlobalClass.QueryExec(str);
                                break;
                            case "SchFree":
                                this.DgvBatch.Columns["SchFree"].Visible = false;
                                str = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='SchFree'";
                                GlobalClass.QueryExec(str);
                                break;
                            case "Clstk":
                                this.DgvBatch.Columns["Clstk"].Visible = false;
                                str = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Clstk'";
                                GlobalClass.QueryExec(str);
                                break;
                        }
                    }
                }

                // Once visibility is settled, each visible column's FillWeight, cut to an integer,
                // is saved as clmSize. Hidden columns keep their stored size.
                for (int i = 0; i < this.DgvBatch.Columns.Count; i++)
                {
                    if (DgvBatch.Columns[i].Visible == true)
                    {
                        vWidth = Convert.ToInt32(this.DgvBatch.Columns[i].FillWeight);
                        str = "update config set clmSize='" + vWidth + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='" + this.DgvBatch.Columns[i].Name + "'";
                        GlobalClass.QueryExec(str);
                    }
                }
                panelClStBatch.Visible = false;
            }
            else
            {
                GlobalClass.SaveSetting("section", "PrdFixGrpName", CmbGrpName.SelectedValue.ToString());
            }
        }

        /// <summary>
        /// Moves the panel by how far the screen cursor has travelled since the last event. For
        /// example, a panel at (100,50) with the cursor going from (400,300) to (410,295) ends at
        /// (110,45).
        /// </summary>
        private void panelPrdTop1_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                Panel_StockInfo.Location = new Point(Panel_StockInfo.Location.X - dragposition.X + Cursor.Position.X, Panel_StockInfo.Location.Y - dragposition.Y + Cursor.Position.Y);
                // Resetting the reference point each move stops the offsets from adding up twice.
                dragposition = Cursor.Position;
            }
        }

        private void panelPrdTop1_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        /// <summary>
        /// Starts a drag and records the screen cursor position as the reference point for
        /// MouseMove.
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
        /// Keeps the stock-info panel and PanelPrd from showing together. Hiding the stock-info
        /// panel also hides PanelManufacture.
        /// </summary>
        private void Panel_StockInfo_VisibleChanged(object sender, EventArgs e)
        {
            if (Panel_StockInfo.Visible == true)
            {
                PanelPrd.Visible = false;
            }
            else
            {
                PanelManufacture.Visible = false;
            }
        }
        #endregion

        /// <summary>
        /// Clears dtInvFill, then runs Display on a separate thread while the Progress form is
        /// shown modally. ShowDialog blocks this handler until that form closes, so BtnVisible runs
        /// only after it.
        /// </summary>
        private void refreshDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dtInvFill.Rows.Clear();
            Thread t = new Thread(Display);
            t.Start();
            prg1 = new Progress();
            prg1.ShowDialog();
            BtnVisible();
        }

        /// <summary>
        /// Lets the user pick an import file and puts its full path in txtInvFile. FilterIndex 2
        /// selects the second filter pair, the *.csv one.
        /// </summary>
        private void txtInvFile_ButtonCustomClick(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.InitialDirectory = "c:\\";
                openFileDialog1.Filter = "txt files (*.csv)|*.txt|All files (*.csv)|*.csv";
                openFileDialog1.FilterIndex = 2;
                openFileDialog1.RestoreDirectory = true;

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        string myFilepart = System.IO.Path.GetFileName(openFileDialog1.FileName);
                        string myFileDir = System.IO.Path.GetDirectoryName(openFileDialog1.FileName);
                        this.txtInvFile.Text = myFileDir.ToString() + "\\" + myFilepart.ToString();
                        // The second custom button appears only once a path is set. Errors in the
                        // outer block are swallowed.
                        if (this.txtInvFile.Text != "") { this.txtInvFile.ButtonCustom2.Visible = true; }
                    }
                    catch (Exception Ex)
                    {
                        MessageBox.Show("Error: Could not read file from disk. Original error: " + Ex.Message);
                    }
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds one DGV_Purchase row per row of dtPur, matching each product, manufacturer and VAT
        /// group against the loaded lookup tables. dtPur is read by column name: BillNo, DATE,
        /// PRODUCT, PACK, MFG and VAT. A missing column gives IndexOf -1 and throws.
        /// </summary>
        private void GetDataFromStockExpert(DataGridViewX DGV_Pur, DataTable dtPur)
        {
            string csysprd = "", trn = "";
            string vat = "", mfg = "", pack = "";
            bool found = false, vmatch = false;

            if (dtPur.Rows.Count > 0)
            {
                try
                {
                    this.txtBillNo.Text = dtPur.Rows[0].ItemArray[dtPur.Columns.IndexOf("BillNo")].ToString();
                    // The bill date is parsed from the first row with GlobalClass.Formats in the
                    // invariant culture. A bad date only shows a message, and the import goes on.
                    this.txtBillDt.Value = DateTime.ParseExact(dtPur.Rows[0].ItemArray[dtPur.Columns.IndexOf("DATE")].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                }
                catch
                {
                    MessageBox.Show("Invalide Date");
                }
            }

            for (int i = 0; i < dtPur.Rows.Count; i++)
            {
                vmatch = false; mfg = dtPur.Rows[i].ItemArray[dtPur.Columns.IndexOf("MFG")].ToString();
                vat = dtPur.Rows[i].ItemArray[dtPur.Columns.IndexOf("VAT")].ToString(); trn = dtPur.Rows[i].ItemArray[dtPur.Columns.IndexOf("PRODUCT")].ToString();
                gbstr = trn;
                pack = dtPur.Rows[i].ItemArray[dtPur.Columns.IndexOf("PACK")].ToString();
                // An exact product-and-pack match sets vmatch, which marks the row as fully
                // matched. Quotes are doubled so names containing an apostrophe stay valid inside
                // the filter string.
                DataRow[] dr = GlobalDataTable.ProductPurchase.Select("Product ='" + trn.Replace("'", "''") + "' and Packing ='" + pack.Replace("'", "''") + "'");
                foreach (DataRow drr in dr)
                {
                    vmatch = true; found = true; csysprd = drr["sysprd"].ToString();
                }

                // Shortens the product name one character at a time until some product starts with
                // what is left. For example, "PARACETAMOL 500X" fails, then "PARACETAMOL 500"
                // matches. gbstr then holds the matching prefix.
                while (gbstr != "")
                {
                    dr = GlobalDataTable.ProductPurchase.Select("Product like '" + gbstr.Replace("'", "''") + "%'");
                    foreach (DataRow drr in dr)
                    {
                        found = true; csysprd = drr["sysprd"].ToString();
                        break;
                    }
                    if (found) { break; }
                    gbstr = gbstr.Substring(0, gbstr.Length - 1);
                }
                // For a found product, the new row becomes current and GetDataFromStockInfo fills
                // it from csysprd. Setting CurrentCell first makes CurrentRow the new row for the
                // tint below.
                if (found)
                {
                    this.DGV_Purchase.AllowUserToAddRows = false;
                    DGV_Purchase.Rows.Add(1); RIndex = DGV_Purchase.Rows.Count - 1;
                    this.DGV_Purchase.CurrentCell = this.DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"];
                    GetDataFromStockInfo(DGV_Purchase, csysprd, "", RIndex);

                    // A prefix-only match tints the row pink (255,192,192) and stores the matched
                    // prefix in ColMatch. NewProductInfo later uses ColMatch to pre-fill the
                    // product panel for that row.
                    if (!vmatch)
                    {
                        this.DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                        this.DGV_Purchase.Rows[RIndex].Cells["ColMatch"].Value = gbstr;
                    }
                }
                else
                {
                    // An unknown product still gets an empty row, so each dtPur line keeps its own
                    // grid row for GetDataFCsvDt.
                    DGV_Purchase.AllowUserToAddRows = false;
                    DGV_Purchase.Rows.Add(1);
                    RIndex = DGV_Purchase.Rows.Count - 1;
                }
                // Copies the file's remaining values into row RIndex, with vmatch telling whether
                // the product matched exactly.
                GetDataFCsvDt(dtPur, i, RIndex, DGV_Purchase, vmatch);
                gbstr = mfg;
                found = false;
                // ColMfg gets the file's manufacturer name only when dtLoginCompMfg holds that
                // exact name. Otherwise it is blanked, including when MFG is empty and the loop
                // never runs.
                while (gbstr != "")
                {
                    dr = dtLoginCompMfg.Select("MfgName ='" + mfg.Replace("'", "''") + "'");
                    foreach (DataRow drr in dr)
                    {
                        found = true;
                        this.DGV_Purchase.Rows[RIndex].Cells["ColMfg"].Value = mfg;
                    }
                    if (found) { break; }
                    gbstr = gbstr.Substring(0, gbstr.Length - 1);
                }
                if (!found) { this.DGV_Purchase.Rows[RIndex].Cells["ColMfg"].Value = ""; }
                gbstr = vat;
                found = false;
                // ColVat gets the file's VAT text when some stock group name starts with it, and
                // is blanked otherwise. NewProductInfo later filters groups by this stored text.
                while (gbstr != "")
                {
                    dr = GlobalDataTable.StockGroupDt.Select("StkGrpName like '" + vat.Replace("'", "''") + "%'");
                    foreach (DataRow drr in dr)
                    {
                        found = true;
                        this.DGV_Purchase.Rows[RIndex].Cells["ColVat"].Value = vat;
                        if (found) { break; }
                    }
                    if (found) { break; }
                    gbstr = gbstr.Substring(0, gbstr.Length - 1);
                }
                if (!found) { this.DGV_Purchase.Rows[RIndex].Cells["ColVat"].Value = ""; }
                found = false;
            }
            // gbstr is a shared field, so it is emptied once every row has been processed.
            gbstr = "";
        }
    }
}
