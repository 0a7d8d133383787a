/*
 * Handles the purchase-to-sale transfer, product lookup navigation, the product info and
 * data-display panels, and the import of an invoice CSV into the purchase grid. The transfer runs
 * a PurToSales call and then writes the next voucher counter to sysinfo, fmTran or BillCounter
 * inside a SQLite transaction. The CSV import matches each row against cached product,
 * manufacturer and stock group tables, adds a grid row, and leaves RIndex on that row before
 * GetDataFCsvDt fills it. The fields gbstr, RIndex, mfgid, Dragging and dragposition are shared by
 * several of these handlers, so a call that changes one affects the handlers that run after it.
 */
using System;
using System.IO;
using System.Threading;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.Globalization;
using Ionic.Zip;
using Finisar.SQLite;

namespace Fenlevio.Entry
{
    public partial class PurchaseAdvSqlite : Form
    {
        /// <summary>
        /// Builds and runs the PurToSales call for the selected invoice row, then advances the
        /// counter for the current voucher type. An empty party name returns early and leaves the
        /// panel open.
        /// </summary>
        private void btnCP2S_Click(object sender, EventArgs e)
        {

            string dtpVal = GlobalClass.YYYY_MM_DD(txtCurDt);
            if (txtSPartyName.Text == "")
            {
                MessageBox.Show("Party Name Not Blank", "Message");
                txtSPartyName.Focus();
                return;
            }

            double disc = dblP2SDisc.Value;
            // DGV_Invoice must have a current row. Its Sysno is kept in SysnoPurTransfer and is
            // the first argument of PurToSales.
            SysnoPurTransfer = DGV_Invoice.CurrentRow.Cells["Sysno"].Value.ToString();
            // dtr[0] needs a FMastersale row for Sfn_sysid, or this throws before anything is
            // written.
            DataRow[] dtr = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Sfn_sysid + "'");
            string str1 = dtr[0]["tin"].ToString();
            // Regtype is "2" when the party has an empty tin and "1" otherwise. For example, a tin
            // of "" gives "2".
            string Regtype = "0";
            if (str1 == "")
            {
                Regtype = "2";
            }
            else
            {
                Regtype = "1";
            }
            string tempbill = FetchLBillNo(str1);
            // The combo index is 0-based and rateon is 1-based, so the first item sends 1. With no
            // selection, SelectedIndex -1 sends 0.
            int rateon = cmbRateOn.SelectedIndex + 1;
            string str;
            // The arguments go in this order: purchase sysno, sysG, user id, rateon, discount,
            // bill number, Regtype, Sfn_sysid. The discount is written with the current culture's
            // number format.
            str = "exec PurToSales '" + SysnoPurTransfer + "','" + sysG + "','" + GlobalClass.GlobalUserID + "','" + rateon + "','" + disc + "','" + tempbill + "','" + Regtype + "','" + Sfn_sysid + "'";
            DataTable dtRetData = new DataTable();
            dtRetData = GlobalClass.QueryToTxtFile(str, GlobalClass.fldsD, 0, dtRetData);
            // str is reused for the counter update. If it stays empty, no statement is run.
            str = "";
            // InvType is tested before SaleTypeV, so InvType 2 never reaches the SaleTypeV 2 or 3
            // branches, and InvType 2 with any SaleTypeV other than 1 or 16 leaves str empty.
            // InvType 1 with SaleTypeV 2 takes the SALECHALLAN branch, because that test comes
            // before the InvType 1 or 3 test.
            if (InvType == 2)
            {
                if (SaleTypeV == 1)
                {
                    str = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='RETAILINVCE' and acyear='" + GlobalClass.GlobalAcYear + "' and macabr='" + GlobalClass.GlobalMacAbr + "'";
                }
                else if (SaleTypeV == 16)
                {
                    str = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='LC_RETAILINVCE' and vchtype=16 and acyear='" + GlobalClass.GlobalAcYear + "' and macabr='" + GlobalClass.GlobalMacAbr + "'";
                }

            }
            else if (SaleTypeV == 2)
            {
                str = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALECHALLAN' and vchtype=2 and acyear='" + GlobalClass.GlobalAcYear + "' and macabr='" + GlobalClass.GlobalMacAbr + "'";
            }
            else if (SaleTypeV == 3)
            {
                str = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALESRETURN' and vchtype=3 and acyear='" + GlobalClass.GlobalAcYear + "' and macabr='" + GlobalClass.GlobalMacAbr + "'";
            }
            else if (InvType == 1 || InvType == 3)
            {
                if (SaleTypeV == 1)
                {
                    str = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='TAX_INVOICE'  and acyear='" + GlobalClass.GlobalAcYear + "' and macabr='" + GlobalClass.GlobalMacAbr + "'";
                }
                else if (SaleTypeV == 16)
                {
                    str = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear='" + GlobalClass.GlobalAcYear + "' and macabr='" + GlobalClass.GlobalMacAbr + "'";
                }

            }
            else if (InvType == 4)
            {
                // InvType 4 sends two statements joined by a semicolon. sysCnt goes to the
                // RETAILINVCE counter and vchcounter goes to fmTran.bilcnt for Fn_sysid, which is
                // a different field from Sfn_sysid.
                str = "update sysinfo set vchcounter='" + sysCnt + "' where brnid='" + GlobalClass.GlobalBrID + "' and acyear='" + GlobalClass.GlobalAcYear + "' and macabr='" + GlobalClass.GlobalMacAbr + "' and vchname='RETAILINVCE';";
                str = str + "update fmTran set bilcnt='" + vchcounter + "' where fn_sysid='" + Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
            }
            else if (InvType == 5)
            {
                // A counter of "1" marks the first bill for this date, type and branch, so a
                // BillCounter row is inserted. The same row is added to the cached BillCnterDt so
                // later lookups find it without a reload.
                if (vchcounter == 1.ToString())
                {
                    str = "insert into BillCounter(brnid,Date,Counter,vctype)values('" + GlobalClass.GlobalBrID + "','" + dtpVal + "','" + vchcounter + "','" + SaleTypeV + "')";
                    DataRow lstvar = GlobalDataTable.BillCnterDt.NewRow();
                    lstvar["brnid"] = GlobalClass.GlobalBrID;
                    lstvar["Date"] = dtpVal;
                    lstvar["Counter"] = vchcounter;
                    lstvar["vctype"] = SaleTypeV;
                    GlobalDataTable.BillCnterDt.Rows.Add(lstvar);
                }
                else
                {
                    str = "update BillCounter set Counter='" + vchcounter + "' where date ='" + dtpVal + "' and vctype=" + SaleTypeV + " and brnid='" + GlobalClass.GlobalBrID + "'";
                    // result[0] assumes the cached table already has the row for this date, type
                    // and branch, and it throws when none matches.
                    DataRow[] result = GlobalDataTable.BillCnterDt.Select("date ='" + dtpVal + "' and vctype=" + SaleTypeV + " and brnid='" + GlobalClass.GlobalBrID + "'");
                    result[0]["Counter"] = vchcounter.ToString();
                }
            }
            if (str != "")
            {
                var result = con.BeginTransaction();
                try
                {
                SQLiteParameter param = new SQLiteParameter();
                SQLiteCommand cmd = new SQLiteCommand();
                cmd.Connection = con;
                cmd.CommandText = str;
                param = cmd.CreateParameter();
                cmd.Parameters.Add(param);
                cmd.ExecuteNonQuery();
                result.Commit();
                }
                catch
                {
                    result.Rollback();
                    throw;
                }
            }
            panelPur2Sale.Visible = false;
        }

        private void PurchaseAdvExpert_Resize(object sender, EventArgs e)
        {
            // Centres the transfer panel as if it were 300 by 300. A form 1000 wide gives X =
            // (1000 - 300) / 2 = 350.
            panelPur2Sale.Location = new Point((this.Width - 300) / 2, (this.Height - 300) / 2);
        }

        private void dblP2SDisc_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key presses here go to GlobalClass.navi with the transfer button as the next
            // control. The chain runs rate-on combo, then discount, then button.
            GlobalClass.navi(e, btnCP2S);
        }

        private void cmbRateOn_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, dblP2SDisc);
        }

        #region Datagred controll
        /// <summary>
        /// Although this is the DGV_Purchase key handler, while DGV_Prd is showing it also moves
        /// the product list selection held in GlobalClass.SetRowIndex. Any exception is swallowed.
        /// </summary>
        private void DGV_Purchase_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (DGV_Prd.Visible)
                {
                    if (e.KeyCode == Keys.Up)
                    {
                        if (GlobalClass.SetRowIndex != 0)
                        {
                            GlobalClass.SetRowIndex--;
                        }
                        else
                        {
                            GlobalClass.SetRowIndex = 0;
                        }
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        if (GlobalClass.SetRowIndex == (DGV_Prd.Rows.Count - 1))
                        {
                            GlobalClass.SetRowIndex = (DGV_Prd.Rows.Count - 1);
                        }
                        else
                        {
                            GlobalClass.SetRowIndex = GlobalClass.SetRowIndex + 1;
                        }
                    }
                    else if (e.KeyCode == Keys.PageUp)
                    {
                        // PageUp moves back 10 and clamps at 0. For example, index 3 gives -7,
                        // which becomes 0.
                        GlobalClass.SetRowIndex = GlobalClass.SetRowIndex - 10;
                        if (GlobalClass.SetRowIndex > 0)
                        {
                        }
                        else
                        {
                            GlobalClass.SetRowIndex = 0;
                        }
                    }
                    else if (e.KeyCode == Keys.PageDown)
                    {
                        // PageDown moves forward 10 and clamps to the last row. For example, index
                        // 20 in 25 rows gives 30, which becomes 24.
                        GlobalClass.SetRowIndex = GlobalClass.SetRowIndex + 10;
                        if (GlobalClass.SetRowIndex >= DGV_Prd.Rows.Count)
                        {
                            GlobalClass.SetRowIndex = (DGV_Prd.Rows.Count - 1);
                        }
                    }
                    // Enter keeps the typed search text in gbstr and takes the sysprd of the
                    // grid's current row rather than SetRowIndex. Other keys move the current cell
                    // and copy the product name into txt_prdName.
                    if (e.KeyCode == Keys.Enter)
                    {
                        gbstr = txt_prdName.Text.Trim();
                        SysprdL = DGV_Prd.CurrentRow.Cells["sysprd"].Value.ToString();
                    }
                    else
                    {
                        if (DGV_Prd.Rows.Count > 0)
                        {
                            DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"].Selected = true;
                            DGV_Prd.CurrentCell = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"];
                            txt_prdName.Text = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"].Value.ToString();
                            SysprdL = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString();
                            prevPrd = gbstr;
                        }
                    }
                }
                // RIndex predicts the purchase grid row after the key is handled. Down from row 4
                // gives 5 when there are more than 5 rows and stays 4 otherwise. Up from row 0 or
                // row 1 gives 0.
                if (e.KeyCode == Keys.Down)
                {
                    CIndex = DGV_Purchase.CurrentCellAddress.X;
                    RIndex = DGV_Purchase.CurrentCellAddress.Y + 1;
                    if (DGV_Purchase.Rows.Count > RIndex)
                    {
                    }
                    else
                    {
                        RIndex--;
                    }
                }
                if (e.KeyCode == Keys.Up)
                {
                    CIndex = DGV_Purchase.CurrentCellAddress.X;
                    RIndex = DGV_Purchase.CurrentCellAddress.Y - 1;
                    if (RIndex > 0)
                    {
                    }
                    else
                    {
                        RIndex = 0;
                    }
                }
            }
            catch { }
        }

        private void DGV_InvTax_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only a header double-click (RowIndex -1) while the first ColTaxVal cell is current,
            // and only when the grid has a single row, sets ColPrdVal to the total less tax. For
            // example, 1180 - 180 = 1000.
            if (e.RowIndex == -1 && DGV_InvTax.CurrentCell == DGV_InvTax.Rows[0].Cells["ColTaxVal"])
            {
                if (DGV_InvTax.Rows.Count == 1)
                {
                    double val = txttot.Value;
                    val = val - Convert.ToDouble(DGV_InvTax.Rows[0].Cells["ColTaxVal"].Value);
                    DGV_InvTax.Rows[0].Cells["ColPrdVal"].Value = val;
                }
            }
        }
        #endregion

        #region Datadisplay Panel Close button and panel work
        private void btnClmClose_Click(object sender, EventArgs e)
        {
            PanelChkLDgv.Visible = false;
        }
        /// <summary>
        /// Dragging and dragposition are shared with the product info panel handlers. dragposition
        /// holds screen coordinates from Cursor.Position.
        /// </summary>
        private void panelClmSet_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelClmSet_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                // Each move shifts the panel by the cursor's change since the last event, then
                // resets the reference. A cursor going from (100,100) to (110,95) moves the panel
                // by +10 and -5.
                PanelChkLDgv.Location = new Point(PanelChkLDgv.Location.X - dragposition.X + Cursor.Position.X
                    , PanelChkLDgv.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        private void panelClmSet_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }
        #endregion

        private void DGV_Prd_KeyUp(object sender, KeyEventArgs e)
        {
            // Key releases in the product list go to PrdInfoShortcut, so Ctrl+N and Ctrl+E work
            // from this grid.
            PrdInfoShortcut(sender, e);
        }

        #region Product info panel work

        /// <summary>
        /// Opens the product info panel for a new product. It is prefilled from purchase row RIndex
        /// only when that row's ColMatch is non-empty, which GetDataFromStockExpert sets for partly
        /// matched imports. The saved fixed settings are applied after the prefill.
        /// </summary>
        private void NewProductInfo()
        {
            ClearStockInfo();
            // dvGrp is the form field, not a local. When the purchase grid is empty, the combo is
            // not rebound here.
            dvGrp = new DataView(GlobalDataTable.StockGroupDt);
            if(DGV_Purchase.Rows.Count > 0)
            {
                dvGrp.Sort = "StkGrpName";
                try
                {
                    // A null ColMatch value throws inside ToString, and the catch then falls back
                    // to showing all of the branch's groups.
                    if (DGV_Purchase.Rows[RIndex].Cells["ColMatch"].Value.ToString() != "")
                    {
                        txtPack.Text = DGV_Purchase.Rows[RIndex].Cells["ColPrdPack"].Value.ToString();
                        txtPrd.Text = DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"].Value.ToString();
                        try
                        {
                            DataRow[] foundmf = dtLoginCompMfg.Select("MfgName like '" + EscapeLikeValue(DGV_Purchase.Rows[RIndex].Cells["ColMfg"].Value.ToString()) + "%' and brnid='" + GlobalClass.GlobalBrID + "'");
                           
                            // foundmf[0] throws when no manufacturer starts with the row's ColMfg
                            // text. The catch then clears the name and sets mfgid to 0.
                            mfgid = Convert.ToInt32(foundmf[0]["mfgid"].ToString());
                            txtMfgName.Text = foundmf[0]["mfgname"].ToString();
                        }
                        catch
                        {
                            txtMfgName.Text = "";
                            mfgid = 0;
                        }
                        dvGrp.RowFilter = "StkGrpName like '" + EscapeLikeValue(DGV_Purchase.Rows[RIndex].Cells["ColVat"].Value.ToString()) + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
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
                if (dvGrp.Count == 0)
                {
                    dvGrp.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
                }
                CmbGrpName.DataSource = dvGrp;
                CmbGrpName.ValueMember = "StkGrpId";
                CmbGrpName.DisplayMember = "StkGrpName";
            }
            DisplayProductInfoPanel();
            // The main form panels are disabled while the product info panel is open.
            panelTop.Enabled = false;
            panelGrd.Enabled = false;
            panelNote.Enabled = false;
            panelBtn.Enabled = false;
            Panel_StockInfo.Visible = true;
            txtPrd.Focus();
            // The fixed group setting overrides whatever group the binding selected. A setting of
            // "0" selects value 0.
            CmbGrpName.SelectedValue = Convert.ToInt32(GlobalClass.GetSetting("section", "PrdFixGrpName", "0"));
            txtSlrt.Text = GlobalClass.GetSetting("section", "FixSalePercntFormula", "0");
            cmbSRt.SelectedIndex = Convert.ToInt32(GlobalClass.GetSetting("section", "FixSaleOnFormula", "0"));
            txtMrp.Text = GlobalClass.GetSetting("section", "FixMrpPercntFormula", "0");
            cmbMRt.SelectedIndex = Convert.ToInt32(GlobalClass.GetSetting("section", "FixMrpOnFormula", "0"));
            try
            {
                // The fixed manufacturer setting replaces the one found from the row. If no row
                // has that id, as when the setting is "0" with no such manufacturer, the catch
                // clears the row's manufacturer as well.
                DataRow[] found = dtLoginCompMfg.Select("mfgid = '" + GlobalClass.GetSetting("section", "PrdFixMfgName", "0") + "'");
                mfgid = Convert.ToInt32(found[0]["mfgid"].ToString());
                txtMfgName.Text = found[0]["mfgname"].ToString();
            }
            catch
            {
                txtMfgName.Text = "";
                mfgid = 0;
            }
        }

        /// <summary>
        /// Shows the panel before checking the selection, so the panel is already displayed when
        /// the "Select one product." message appears.
        /// </summary>
        private void EditProductInfo()
        {
            DisplayProductInfoPanel();
            // This dvGrp is a local view and leaves the form's dvGrp field unchanged. It always
            // lists all groups for the branch.
            DataView dvGrp = new DataView(GlobalDataTable.StockGroupDt);
            dvGrp.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
            dvGrp.Sort = "StkGrpName";
            CmbGrpName.DataSource = dvGrp;
            CmbGrpName.ValueMember = "StkGrpId";
            CmbGrpName.DisplayMember = "StkGrpName";
            try
            {
                // An out-of-range SetRowIndex or an empty sysprd cell throws here. The method then
                // returns without calling PrdEditData.
                sysprdGlobal = Convert.ToInt32(DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString());
            }
            catch
            {
                MessageBox.Show("Select one product.");
                return;
            }
            PrdEditData();
        }

        private void PrdInfoShortcut(object sender, KeyEventArgs e)
        {
            // The letter keys in Keys have the same codes as the uppercase ASCII letters, so
            // Convert.ToChar(Keys.N) is 'N'. Modifiers must equal Control exactly, so Ctrl+Shift+N
            // does not match.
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

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // Stores the selected group id as PrdFixGrpName, which NewProductInfo reads back. This
            // throws if no group is selected.
            GlobalClass.SaveSetting("section", "PrdFixGrpName", CmbGrpName.SelectedValue.ToString());
        }



        #endregion

        #region Product info Panel close and formstyle dragged

        private void panelPrdTop1_MouseMove(object sender, MouseEventArgs e)
        {
            // Uses the same Dragging flag and dragposition as the data-display panel, applied to
            // Panel_StockInfo.
            if (Dragging)
            {
                Panel_StockInfo.Location = new Point(Panel_StockInfo.Location.X - dragposition.X + Cursor.Position.X
                    , Panel_StockInfo.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        private void panelPrdTop1_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void panelPrdTop1_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void btnPrdClose_Click(object sender, EventArgs e)
        {
            PrdInfoPanleClose();
        }

        #endregion

        private void Panel_StockInfo_VisibleChanged(object sender, EventArgs e)
        {
            // Showing the stock info panel hides the product list, and hiding it also hides the
            // manufacturer panel.
            if (Panel_StockInfo.Visible)
            {
                PanelPrd.Visible = false;
            }
            else
            {
                PanelManufacture.Visible = false;
            }
        }

        #region Customer Name Display panel work

        private void refreshDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dtInvFill.Rows.Clear();
            // Display runs on a separate thread after dtInvFill is emptied. ShowDialog blocks this
            // handler until the progress dialog closes, so the row colours and buttons are
            // refreshed only after that.
            Thread thr = new Thread(Display);
            thr.Start();
            prg1 = new Progress();
            prg1.ShowDialog();
            FindGridRowColour();
            BtnVisible();
        }
        #endregion

        private void txtInvFile_ButtonCustomClick(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.InitialDirectory = "c:\\";
                // The first filter entry lists *.txt files and the second lists *.csv. FilterIndex
                // is 1-based, so 2 opens on CSV.
                openFileDialog1.Filter = "txt files (*.csv)|*.txt|All files (*.csv)|*.csv";
                openFileDialog1.FilterIndex = 2;
                openFileDialog1.RestoreDirectory = true;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        string lstname = Path.GetFileName(openFileDialog1.FileName);
                        string fpath = Path.GetDirectoryName(openFileDialog1.FileName);
                        // The directory and file name are joined back into the full path. A
                        // non-empty path shows ButtonCustom2, which loads the file.
                        txtInvFile.Text = fpath.ToString() + @"\" + lstname.ToString();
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

        /// <summary>
        /// For each imported row it adds a grid row, fills it from the product master when a
        /// product is found, then overwrites it with the CSV values. Manufacturer and VAT text are
        /// kept only when a cached entry matches them.
        /// </summary>
        private void GetDataFromStockExpert(DataGridViewX DGV_Pur, DataTable dtPur)
        {
            string sysprd = "";
            string prd = "";
            
            bool Found = false;
            if (dtPur.Rows.Count > 0)
            {
                try
                {
                    // Bill number and date come from the first CSV row only. A date that does not
                    // parse in GlobalClass.Formats shows a message, and the import still
                    // continues.
                    txtBillNo.Text = dtPur.Rows[0].ItemArray[dtPur.Columns.IndexOf("BillNo")].ToString();
                    txtBillDt.Value = DateTime.ParseExact(dtPur.Rows[0].ItemArray[dtPur.Columns.IndexOf("DATE")].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                }
                catch
                {
                    MessageBox.Show("Invalide Date");
                }
            }
            for (int k = 0; k < dtPur.Rows.Count; k++)
            {
                bool ChkPrdWhole = false;
                string MFG = dtPur.Rows[k].ItemArray[dtPur.Columns.IndexOf("MFG")].ToString();
                string Vat = dtPur.Rows[k].ItemArray[dtPur.Columns.IndexOf("VAT")].ToString();
                gbstr = prd = dtPur.Rows[k].ItemArray[dtPur.Columns.IndexOf("PRODUCT")].ToString();
                string pack = dtPur.Rows[k].ItemArray[dtPur.Columns.IndexOf("PACK")].ToString();
                // An exact product and pack match sets ChkPrdWhole. That flag keeps the master's
                // packing and leaves the row unmarked.
                foreach (DataRow foundrw in GlobalDataTable.ProductPurchase.Select("Product ='" + EscapeFilterValue(prd) + "' and Packing ='" + EscapeFilterValue(pack) + "'"))
                {
                    ChkPrdWhole = true;
                    Found = true;
                    sysprd = foundrw["sysprd"].ToString();
                }
                // Without an exact match, the name is shortened one character at a time until some
                // product starts with it. For example, "ABC 500" tries "ABC 50", then "ABC 5", and
                // so on. After an exact match this loop stops on its first pass, taking sysprd
                // from the first product whose name starts with the full name.
                while (gbstr != "")
                {
                    foreach (DataRow foundrw in GlobalDataTable.ProductPurchase.Select("Product like '" + EscapeLikeValue(gbstr) + "%'"))
                    {
                        Found = true;
                        sysprd = foundrw["sysprd"].ToString();
                        break;
                    }
                    if (Found)
                        break;

                    gbstr = gbstr.Substring(0, gbstr.Length - 1);
                }

                if (Found)
                {
                    // Turning off AllowUserToAddRows makes Rows.Count - 1 the row just added
                    // rather than the blank new-row placeholder.
                    DGV_Purchase.AllowUserToAddRows = false;
                    DGV_Purchase.Rows.Add(1);
                    RIndex = DGV_Purchase.Rows.Count - 1;
                    DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"];
                    GetDataFromStockInfo(DGV_Purchase, sysprd, "", RIndex);
                    if (!ChkPrdWhole)
                    {
                        // A partly matched row is shown in pink, and the prefix it matched is kept
                        // in ColMatch for NewProductInfo.
                        DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.Pink;
                        DGV_Purchase.Rows[RIndex].Cells["ColMatch"].Value = gbstr;
                    }
                }
                else
                {
                    DGV_Purchase.AllowUserToAddRows = false;
                    DGV_Purchase.Rows.Add(1);
                    RIndex = DGV_Purchase.Rows.Count - 1;
                }
                GetDataFCsvDt(dtPur, k, RIndex, DGV_Purchase, ChkPrdWhole);
                gbstr = MFG;
                Found = false;
                // The query uses the full MFG rather than gbstr, so each pass repeats one
                // exact-name lookup. The cell gets MFG on a match and is blank otherwise,
                // including when MFG is empty.
                while (gbstr != "")
                {
                    foreach (DataRow foundrw in dtLoginCompMfg.Select("MfgName ='" + EscapeFilterValue(MFG) + "'"))
                    {
                        Found = true;
                        DGV_Purchase.Rows[RIndex].Cells["ColMfg"].Value = MFG;
                    }
                    if (Found)
                        break;
                    gbstr = gbstr.Substring(0, gbstr.Length - 1);
                }
                if (!Found)
                {
                    DGV_Purchase.Rows[RIndex].Cells["ColMfg"].Value = "";
                }

                gbstr = Vat;
                Found = false;
                // Every pass looks for groups starting with the full Vat text. The cell keeps Vat
                // only if such a group exists, and otherwise it is set to blank.
                while (gbstr != "")
                {
                    foreach (DataRow foundrw in GlobalDataTable.StockGroupDt.Select("StkGrpName like '" + EscapeLikeValue(Vat) + "%'"))
                    {
                        Found = true;
                        DGV_Purchase.Rows[RIndex].Cells["ColVat"].Value = Vat;
                        if (Found)
                            break;
                    }
                    if (Found)
                        break;
                    gbstr = gbstr.Substring(0, gbstr.Length - 1);
                }
                if (!Found)
                {
                    DGV_Purchase.Rows[RIndex].Cells["ColVat"].Value = "";
                }

                Found = false;
            }
            // gbstr is cleared so a later typed search does not start from the last import value.
            gbstr = "";
        }

        /// <summary>
        /// Doubles single quotes for use inside a quoted filter value, so O'Neil becomes O''Neil.
        /// Null is treated as an empty string.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Brackets LIKE wildcards and brackets so they match literally, and doubles quotes. For
        /// example, "50%" becomes "50[%]". Null gives an empty string.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            var sb = new System.Text.StringBuilder();
            foreach (char c in value ?? "")
            {
                switch (c)
                {
                    case '[':
                    case ']':
                    case '*':
                    case '%':
                        sb.Append('[').Append(c).Append(']');
                        break;
                    case '\'':
                        sb.Append("''");
                        break;
                    default:
                        sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }
    }
}
