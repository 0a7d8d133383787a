/*
 * Handles the purchase form's batch-column chooser, the draggable stock-info panel, data reload,
 * invoice file picking and import of a purchase table into the grid. The column handler compares
 * each checklist item with the checked indices, shows or hides the matching DgvBatch column, and
 * writes its active flag, order and fill weight to the config table for the branch. The import
 * reads the bill number and date from the first row. It then adds one grid row per table row,
 * matching the product exactly or by ever shorter name prefix and filling manufacturer and VAT
 * cells. The drag handlers share Dragging and dragposition across mouse down, move and up.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.Globalization;

namespace Fenlevio.Entry
{
    public partial class Purchase : Form
    {
        #region  Main Event

        /// <summary>
        /// Does one of two jobs depending on what is open. With the product and batch panels
        /// showing, it syncs batch-column visibility to the checklist and saves it. Otherwise it
        /// saves the selected product group as a setting.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            if (PanelPrd.Visible == true && DgvBatch.Visible == true)
            {
                string Query = "";
                // j walks CheckedIndices in order while a walks every item, so a equals chkIndex
                // exactly when item a is checked. Example: items 0 to 3 with 1 and 3 checked. At
                // a=0, chkIndex is 1, so item 0 is hidden. At a=1 it matches and is shown, and j
                // becomes 1. At a=2, chkIndex is 3, so it is hidden. At a=3 it is shown.
                int chkIndex = 0, j = 0;
                string result = "";
                for (int a = 0; a < chkltBatch.Items.Count; a++)
                {
                    if (a == chkltBatch.Items.Count)
                    {
                        break;
                    }
                    // Once j passes the last checked index, CheckedIndices[j] throws and the empty
                    // catch leaves chkIndex at the last checked index. Every later item has a
                    // larger index and so falls to the hide branch.
                    try
                    {
                        chkIndex = chkltBatch.CheckedIndices[j];
                        result = chkltBatch.Items[chkltBatch.CheckedIndices[j]].ToString();
                    }
                    catch { }
                    // For a checked item, result holds its text. The switch shows the matching
                    // column and marks its config row active=1, with the purchase grid's display
                    // index as clmord.
                    if (a == chkIndex)
                    {
                        switch (result)
                        {
                            case "BatchNo":
                                DgvBatch.Columns["BatchNo"].Visible = true;
                                // The config row is found by branch id, InvIds 'BatchInfo' and
                                // ColName, and usrdt is stamped with the server time through
                                // getdate().
                                Query = "update config set active=1,clmord='" + DGV_Purchase.Columns["BatchNo"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='BatchNo'";
                                GlobalClass.QueryExec(Query);
                                break;
                            case "Expiry":
                                DgvBatch.Columns["Expiry"].Visible = true;
                                Query = "update config set active=1,clmord='" + DGV_Purchase.Columns["Expiry"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Expiry'";
                                GlobalClass.QueryExec(Query);
                                break;
                            case "MRP":
                                DgvBatch.Columns["MRP"].Visible = true;
                                Query = "update config set active=1,clmord='" + DGV_Purchase.Columns["MRP"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='MRP'";
                                GlobalClass.QueryExec(Query);
                                break;
                            case "PRate":
                                DgvBatch.Columns["PRate"].Visible = true;
                                Query = "update config set active=1,clmord='" + DGV_Purchase.Columns["PRate"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='PRate'";
                                GlobalClass.QueryExec(Query);
                                break;
                            case "S Rate":
                                DgvBatch.Columns["Sale Rate"].Visible = true;
                                Query = "update config set active=1,clmord='" + DGV_Purchase.Columns["Sale Rate"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Sale Rate'";
                                GlobalClass.QueryExec(Query);
                                break;
                            case "StkRate":
                                DgvBatch.Columns["StkRate"].Visible = true;
                                Query = "update config set active=1,clmord='" + DGV_Purchase.Columns["StkRate"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='StkRate'";
                                GlobalClass.QueryExec(Query);
                                break;
                            case "TransRate":
                                DgvBatch.Columns["TransRate"].Visible = true;
                                Query = "update config set active=1,clmord='" + DGV_Purchase.Columns["TransRate"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='TransRate'";
                                GlobalClass.QueryExec(Query);
                                break;
                            case "Rate1":
                                DgvBatch.Columns["Rate1"].Visible = true;
                                Query = "update config set active=1,clmord='" + DGV_Purchase.Columns["Rate1"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Rate1'";
                                GlobalClass.QueryExec(Query);
                                break;
                            case "Rate2":
                                DgvBatch.Columns["Rate2"].Visible = true;
                                Query = "update config set active=1,clmord='" + DGV_Purchase.Columns["Rate2"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Rate2'";
                                GlobalClass.QueryExec(Query);
                                break;
                            case "SchQty":
                                DgvBatch.Columns["SchQty"].Visible = true;
                                Query = "update config set active=1,clmord='" + DGV_Purchase.Columns["SchQty"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='SchQty'";
                                GlobalClass.QueryExec(Query);
                                break;
                            case "SchFree":
                                DgvBatch.Columns["SchFree"].Visible = true;
                                Query = "update config set active=1,clmord='" + DGV_Purchase.Columns["SchFree"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='SchFree'";
                                GlobalClass.QueryExec(Query);
                                break;
                            case "Clstk":
                                DgvBatch.Columns["Clstk"].Visible = true;
                                Query = "update config set active=1,clmord='" + DGV_Purchase.Columns["Clstk"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Clstk'";
                                GlobalClass.QueryExec(Query);
                                break;
                        }
                        // j advances only here, so chkIndex always points at the next checked item
                        // at or ahead of a.
                        j++;
                    }
                    else
                    {
                        // For an unchecked item, result is re-read from the item itself, because
                        // the try block left it holding the next checked item's text.
                        result = chkltBatch.Items[a].ToString();
                        switch (result)
                        {
                            case "BatchNo":
                                DgvBatch.Columns["BatchNo"].Visible = false;
                                Query = "update config set active=0,clmord='" + DGV_Purchase.Columns["BatchNo"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='BatchNo'";
                                GlobalClass.QueryExec(Query);
                                break;
                            case "Expiry":
                                DgvBatch.Columns["Expiry"].Visible = false;
                                Query = "update config set active=0,clmord='" + DGV_Purchase.Columns["Expiry"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Expiry'";
                                GlobalClass.QueryExec(Query);
                                break;
                            case "MRP":
                                DgvBatch.Columns["MRP"].Visible = false;
                                Query = "update config set active=0,clmord='" + DGV_Purchase.Columns["MRP"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='MRP'";
                                GlobalClass.QueryExec(Query);
                                break;
                            case "PRate":
                                DgvBatch.Columns["PRate"].Visible = false;
                                Query = "update config set active=0,clmord='" + DGV_Purchase.Columns["PRate"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='PRate'";
                                GlobalClass.QueryExec(Query);
                                break;
                            case "Sale Rate":
                                DgvBatch.Columns["Sale Rate"].Visible = false;
                                Query = "update config set active=0,clmord='" + DGV_Purchase.Columns["Sale Rate"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Sale Rate'";
                                GlobalClass.QueryExec(Query);
                                break;
                            case "StkRate":
                                DgvBatch.Columns["StkRate"].Visible = false;
                                Query = "update config set active=0,clmord='" + DGV_Purchase.Columns["StkRate"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='StkRate'";
                                GlobalClass.QueryExec(Query);
                                break;
                            case "TransRate":
                                DgvBatch.Columns["TransRate"].Visible = false;
                                Query = "update config set active=0,clmord='" + DGV_Purchase.Columns["TransRate"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='TransRate'";
                                GlobalClass.QueryExec(Query);
                                break;
                            case "Rate1":
                                DgvBatch.Columns["Rate1"].Visible = false;
                                Query = "update config set active=0,clmord='" + DGV_Purchase.Columns["Rate1"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Rate1'";
                                GlobalClass.QueryExec(Query);
                                break;
                            case "Rate2":
                                DgvBatch.Columns["Rate2"].Visible = false;
                                Query = "update config set active=0,clmord='" + DGV_Purchase.Columns["Rate2"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Rate2'";
                                GlobalClass.QueryExec(Query);
                                break;
                            case "SchQty":
                                DgvBatch.Columns["SchQty"].Visible = false;
                                Query = "update config set active=0,clmord='" + DGV_Purchase.Columns["SchQty"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='SchQty'";
                                GlobalClass.QueryExec(Query);
                                break;
                            case "SchFree":
                                DgvBatch.Columns["SchFree"].Visible = false;
                                Query = "update config set active=0,clmord='" + DGV_Purchase.Columns["SchFree"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='SchFree'";
                                GlobalClass.QueryExec(Query);
                                break;
                            case "Clstk":
                                DgvBatch.Columns["Clstk"].Visible = false;
                                Query = "update config set active=0,clmord='" + DGV_Purchase.Columns["Clstk"].DisplayIndex + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='Clstk'";
                                GlobalClass.QueryExec(Query);
                                break;
                        }
                    }
                }
                // After visibility is settled, each visible batch column's FillWeight is converted
                // to an int and saved as clmSize under its column Name. Hidden columns keep their
                // stored size.
                int ColSize = 0;
                for (int i = 0; i < DgvBatch.Columns.Count; i++)
                {
                    if (DgvBatch.Columns[i].Visible == true)
                    {
                        ColSize = Convert.ToInt32(DgvBatch.Columns[i].FillWeight);
                        Query = "update config set clmSize='" + ColSize + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and InvIds='BatchInfo' and ColName='" + DgvBatch.Columns[i].Name + "'";
                        GlobalClass.QueryExec(Query);
                    }
                }
                panelClStBatch.Visible = false;
            }
            else
            {
                // SelectedValue.ToString() throws when no group is selected.
                GlobalClass.SaveSetting("section", "PrdFixGrpName", CmbGrpName.SelectedValue.ToString());
            }
        }

        #endregion

        #region  Panel Event

        /// <summary>
        /// While dragging, the panel moves by the cursor's change since the last event. Example:
        /// panel at (100,50), anchor (300,200), cursor now (310,195), so the panel goes to
        /// (110,45).
        /// </summary>
        private void panelPrdTop1_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                Panel_StockInfo.Location = new Point(Panel_StockInfo.Location.X - this.dragposition.X +
                    System.Windows.Forms.Cursor.Position.X, Panel_StockInfo.Location.Y - this.dragposition.Y +
                    System.Windows.Forms.Cursor.Position.Y);

                // Moving the anchor to the current cursor makes the next event apply only the new
                // delta instead of adding the full distance again.
                this.dragposition = System.Windows.Forms.Cursor.Position;
            }
        }

        private void panelPrdTop1_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag, so further mouse moves leave the panel where it is.
            Dragging = false;
        }

        private void panelPrdTop1_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            // Cursor.Position is in screen coordinates, so the delta does not depend on which
            // control raised the event.
            this.dragposition = System.Windows.Forms.Cursor.Position;
        }
        private void btnPrdClose_Click(object sender, EventArgs e)
        {
            PrdInfoPanleClose();
        }
        /// <summary>
        /// Runs on both show and hide. Each time it closes the product and manufacturer sub-panels
        /// and disables the unit box when UnitChangeLock returns true for sysprdGlobal.
        /// </summary>
        private void Panel_StockInfo_VisibleChanged(object sender, EventArgs e)
        {
            PanelPrd.Visible = false;
            PanelManufacture.Visible = false;
            if (GlobalClass.UnitChangeLock(sysprdGlobal.ToString()) == true)
            { txtUnit.Enabled = false; }
            else
            { txtUnit.Enabled = true; }

            // Only when the panel is hidden is a fresh purchase row appended, so entry can
            // continue.
            if (Panel_StockInfo.Visible == false)
            {
                AddNewPurRow();
            }

        }
        private void refreshDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The rows are cleared before Display starts on the worker thread, so that thread
            // fills an empty table.
            dtInvFill.Rows.Clear();
            System.Threading.Thread _load = new System.Threading.Thread(Display);
            _load.Start();
            prg1 = new Progress();
            // ShowDialog blocks this handler while the dialog is open, so BtnVisible runs only
            // after the dialog returns.
            prg1.ShowDialog();

            BtnVisible();
        }

        #endregion

        #region Open CSV

        /// <summary>
        /// Lets the user pick a file and puts its full path in txtInvFile. Cancelling leaves the
        /// text unchanged, and any exception from the outer block is swallowed.
        /// </summary>
        private void txtInvFile_ButtonCustomClick(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.InitialDirectory = "c:\\";
                openFileDialog1.Filter = "txt files (*.csv)|*.txt|All files (*.csv)|*.csv";
                // FilterIndex is one-based, so 2 preselects the second filter entry, which lists
                // *.csv files.
                openFileDialog1.FilterIndex = 2;
                openFileDialog1.RestoreDirectory = true;

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    try
                    {

                        string s1 = System.IO.Path.GetFileName(openFileDialog1.FileName);
                        string dirName = System.IO.Path.GetDirectoryName(openFileDialog1.FileName);
                        // The path is rebuilt from the directory and file name joined by a
                        // backslash. The second custom button appears only once a path is set.
                        txtInvFile.Text = dirName.ToString() + "\\" + s1.ToString();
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
            catch { }
        }


        #endregion

        #region ComaSeprate Value

        /// <summary>
        /// The table must have BillNo, DATE, MFG, VAT, PRODUCT and PACK columns. A missing one
        /// makes IndexOf return -1, and ItemArray[-1] then throws; that is caught only while the
        /// header is read. Rows are written into the DGV_Purchase field.
        /// </summary>
        private void GetDataFromStockExpert(DataGridViewX DGV_Pur, DataTable dtPur)
        {
            string sysprd = "";
            string productstr = "";
            string packstr = "";
            string mfgstr = "";
            string vatname = "";
            // FND marks any product match and FND1 an exact Product plus Packing match. FND1
            // decides whether the row is flagged as a guessed match.
            bool FND = false;
            bool FND1 = false;
            if (dtPur.Rows.Count > 0)
            {
                try
                {
                    txtBillNo.Text = dtPur.Rows[0].ItemArray[dtPur.Columns.IndexOf("BillNo")].ToString();
                    // DATE is parsed with GlobalClass.Formats under the invariant culture. On
                    // failure a message is shown and the import continues with the bill date
                    // unchanged, though BillNo is already set.
                    txtBillDt.Value = DateTime.ParseExact(dtPur.Rows[0].ItemArray[dtPur.Columns.IndexOf("DATE")].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                }
                catch
                {
                    MessageBox.Show("Invalide Date");
                }

            }
            for (int i = 0; i < dtPur.Rows.Count; i++)
            {
                FND1 = false;
                mfgstr = dtPur.Rows[i].ItemArray[dtPur.Columns.IndexOf("MFG")].ToString();
                vatname = dtPur.Rows[i].ItemArray[dtPur.Columns.IndexOf("VAT")].ToString();
                // gbstr is a class field used as the working string for all three searches, and it
                // is cleared when the method ends.
                gbstr = productstr = dtPur.Rows[i].ItemArray[dtPur.Columns.IndexOf("PRODUCT")].ToString();
                packstr = dtPur.Rows[i].ItemArray[dtPur.Columns.IndexOf("PACK")].ToString();

                DataRow[] dr1;
                // Quotes are doubled so names with an apostrophe stay valid filter literals. With
                // several exact matches, sysprd comes from the last one, since this loop does not
                // break.
                dr1 = GlobalDataTable.ProductPurchase.Select("Product ='" + productstr.Replace("'", "''") + "' and Packing ='" + packstr.Replace("'", "''") + "'");
                foreach (DataRow dr in dr1)
                {
                    FND1 = true;
                    FND = true;
                    sysprd = dr["sysprd"].ToString();
                }
                // The prefix search drops one trailing character per pass until some Product
                // starts with gbstr. Example: 'Cough Syrup 100X' fails, then 'Cough Syrup 100'
                // matches, and gbstr keeps that prefix. After an exact match FND is already true,
                // so one pass runs and sysprd takes the first row that starts with the full name.
                while (gbstr != "")
                {
                    dr1 = GlobalDataTable.ProductPurchase.Select("Product like '" + gbstr.Replace("'", "''") + "%'");
                    foreach (DataRow dr in dr1)
                    {
                        FND = true;
                        sysprd = dr["sysprd"].ToString();
                        break;
                    }
                    if (FND)
                    {
                        break;
                    }
                    gbstr = gbstr.Substring(0, gbstr.Length - 1);
                }
                if (FND)
                {
                    // Row adding is switched off first, so Rows.Count - 1 is the added row rather
                    // than the new-row placeholder.
                    DGV_Purchase.AllowUserToAddRows = false;
                    DGV_Purchase.Rows.Add(1);
                    // RIndex points at the row just added. It must be set before GetDataFCsvDt and
                    // the mfg and VAT cells use it. With no match, a blank row is added below.
                    RIndex = DGV_Purchase.Rows.Count - 1;
                    DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"];
                    GetDataFromStockInfo(DGV_Purchase, sysprd, "", RIndex);
                    // A prefix-only match is coloured light salmon and the matched prefix is
                    // written to ColMatch, so the user can check the guess.
                    if (!FND1)
                    {
                        DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.LightSalmon;
                        DGV_Purchase.Rows[RIndex].Cells["ColMatch"].Value = gbstr;
                    }
                }
                else
                {
                    // Same row handling as for a match, but no product data is loaded and the row
                    // keeps its default colour.
                    DGV_Purchase.AllowUserToAddRows = false;
                    DGV_Purchase.Rows.Add(1);
                    RIndex = DGV_Purchase.Rows.Count - 1;
                }

                // Copies this table row's values into grid row RIndex, passing FND1 as well.
                GetDataFCsvDt(dtPur, i, RIndex, DGV_Purchase, FND1);

                gbstr = mfgstr;
                FND = false;
                // Looks up the manufacturer in dtLoginCompMfg by the exact mfgstr. The loop ends
                // when FND is set or gbstr runs out. ColMfg gets the imported name on a match,
                // otherwise an empty string.
                while (gbstr != "")
                {
                    dr1 = dtLoginCompMfg.Select("MfgName ='" + mfgstr.Replace("'", "''") + "'");
                    foreach (DataRow dr in dr1)
                    {
                        FND = true;
                        DGV_Purchase.Rows[RIndex].Cells["ColMfg"].Value = mfgstr;
                    }
                    if (FND)
                    {
                        break;
                    }
                    gbstr = gbstr.Substring(0, gbstr.Length - 1);
                }
                if (!FND)
                {
                    DGV_Purchase.Rows[RIndex].Cells["ColMfg"].Value = ""; ;
                }

                gbstr = vatname;
                FND = false;
                // VAT is matched by testing whether StkGrpName starts with vatname. On a match
                // ColVat gets the imported text, otherwise it is cleared.
                while (gbstr != "")
                {
                    dr1 = GlobalDataTable.StockGroupDt.Select("StkGrpName like '" + vatname.Replace("'", "''") + "%'");
                    foreach (DataRow dr in dr1)
                    {
                        FND = true;
                        DGV_Purchase.Rows[RIndex].Cells["ColVat"].Value = vatname;
                        if (FND)
                        {
                            break;
                        }
                    }
                    if (FND)
                    {
                        break;
                    }
                    gbstr = gbstr.Substring(0, gbstr.Length - 1);
                }
                if (!FND)
                {
                    DGV_Purchase.Rows[RIndex].Cells["ColVat"].Value = "";
                }
                // Reset so the next row's product search starts unmatched. FND1 is reset at the
                // top of the loop.
                FND = false;
            }
            // Clears the shared field so later users of gbstr do not see the last VAT text.
            gbstr = "";

        }

        #endregion
    }
}
