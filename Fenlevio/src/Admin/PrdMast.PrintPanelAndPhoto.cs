/*
 * Runs the product-master print panel, product photos and the stock info entry panel for the
 * PrdMast form. For printing, the user picks manufacturers and racks from left grids into the
 * dtMfgRpt and dtRackRpt tables shown in the right grids. Printing turns those picks into a
 * DataTable.Select filter over dtprd, copies the matching rows into QblDs's Stockinfo table, and
 * passes a view of it to GlobalClass.prnt with a report file chosen by the checkboxes. Photos go
 * through resize and compress steps into fixed work files, then are copied under a name made of
 * branch id plus product number. Three panel headers share the Dragging and dragposition fields to
 * move their panels, and saving a new stock item turns the entered percentages into rates before
 * handing column lists and value strings to GlobalClass.NewProduct.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
using Excel = Microsoft.Office.Interop.Excel;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace Fenlevio.Admin
{
    public partial class PrdMast : Form
    {
        /// <summary>
        /// A right click flips the button caption between "Print Preview" and "&amp;Print"; left
        /// and middle clicks leave it unchanged.
        /// </summary>
        private void btnPrint_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (btnPrint.Text != "Print Preview")
                {
                    btnPrint.Text = "Print Preview";
                }
                else
                {
                    btnPrint.Text = "&Print";
                }
            }
        }
        /// <summary>
        /// This and the four checkbox handlers below only hand their own checkbox to
        /// GlobalClass.CheckCheck.
        /// </summary>
        private void chkAlwDisc_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkAlwDisc);
        }

        private void chkTaxBDisc_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkTaxBDisc);
        }

        private void chkKeepStk_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkKeepStk);
        }

        private void chkActive_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkActive);
        }

        private void chkWithStk_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkWithStk);
        }

        private void panelLeft_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only the rows are cleared and the columns stay, so MfgSelect and RackSelect skip
        /// creating columns the next time the panel is used.
        /// </summary>
        private void btnRptClose_Click(object sender, EventArgs e)
        {
            panelPrint.Visible = false;
            dtMfgRpt.Rows.Clear();
            dtRackRpt.Rows.Clear();
        }

        /// <summary>
        /// Integer division centres the panel; e.g. a 1000 by 700 form with a 531 by 427 panel
        /// gives (234, 136). The panel and the numbers 531 and 427 are then handed to
        /// GlobalClass.CtrlSizeLocation.
        /// </summary>
        private void PrdMast_SizeChanged(object sender, EventArgs e)
        {
            panelPrint.Location = new System.Drawing.Point((this.Width - panelPrint.Width) / 2, (this.Height - panelPrint.Height) / 2);
            GlobalClass.CtrlSizeLocation(panelPrint, 531, 427);
        }

        private void dgvLeftMfg_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvLeftMfg_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            MfgSelect();
        }

        /// <summary>
        /// Copies the current row of dgvLeftMfg (id and name) into dtMfgRpt unless a row with that
        /// id is already there, then binds the table to dgvRiteMfg.
        /// </summary>
        private void MfgSelect()
        {
            // Col1Mfg and Col2Mfg are shared DataColumn fields, and a column can belong to only
            // one table, so they are added only while the table still has no columns.
            if (dtMfgRpt.Columns.Count == 0)
            {
                Col1Mfg.DataType = System.Type.GetType("System.String");
                Col2Mfg.DataType = System.Type.GetType("System.String");
                dtMfgRpt.Columns.Add(Col1Mfg);
                dtMfgRpt.Columns.Add(Col2Mfg);
            }

            // An empty table needs no duplicate check, so the first pick is added directly in the
            // else branch.
            if (dtMfgRpt.Rows.Count > 0)
            {
                DataRow[] foundRows;
                foundRows = dtMfgRpt.Select("mfgid = '" + dgvLeftMfg.CurrentRow.Cells["Mfgid"].Value.ToString() + "'");

                if (foundRows.Length == 0)
                {
                    DataRow row = dtMfgRpt.NewRow();
                    row[Col1Mfg] = dgvLeftMfg.CurrentRow.Cells["Mfgid"].Value.ToString();
                    row[Col2Mfg] = dgvLeftMfg.CurrentRow.Cells["MfgName"].Value.ToString();
                    dtMfgRpt.Rows.Add(row);
                }
            }
            else
            {
                DataRow row = dtMfgRpt.NewRow();
                row[Col1Mfg] = dgvLeftMfg.CurrentRow.Cells["Mfgid"].Value.ToString();
                row[Col2Mfg] = dgvLeftMfg.CurrentRow.Cells["MfgName"].Value.ToString();
                dtMfgRpt.Rows.Add(row);
            }
            dgvRiteMfg.DataSource = dtMfgRpt;
            // Layout is set only when the grid shows exactly one row, right after the first pick
            // is bound: the id column is hidden and the name column widened to 240.
            if (dgvRiteMfg.Rows.Count == 1)
            {
                dgvRiteMfg.Columns["Mfgid"].Visible = false;
                dgvRiteMfg.Columns["mfgname"].Width = 240;
            }

        }

        private void dgvLeftRack_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            RackSelect();
        }

        /// <summary>
        /// Same flow as MfgSelect for the single rack column: skip racks already listed, otherwise
        /// add, then bind to dgvRiteRack.
        /// </summary>
        private void RackSelect()
        {
            if (dtRackRpt.Columns.Count == 0)
            {
                Col1Rack.DataType = System.Type.GetType("System.String");
                dtRackRpt.Columns.Add(Col1Rack);
            }

            if (dtRackRpt.Rows.Count > 0)
            {
                DataRow[] foundRows;
                // Single quotes are doubled for the filter expression, so a rack named A'1 is
                // searched as Rack = 'A''1'.
                foundRows = dtRackRpt.Select("Rack = '" + dgvLeftRack.CurrentRow.Cells["Rack"].Value.ToString().Replace("'", "''") + "'");

                if (foundRows.Length == 0)
                {
                    DataRow row = dtRackRpt.NewRow();
                    row[Col1Rack] = dgvLeftRack.CurrentRow.Cells["Rack"].Value.ToString();
                    dtRackRpt.Rows.Add(row);
                }
            }
            else
            {
                DataRow row = dtRackRpt.NewRow();
                row[Col1Rack] = dgvLeftRack.CurrentRow.Cells["Rack"].Value.ToString();
                dtRackRpt.Rows.Add(row);
            }
            dgvRiteRack.DataSource = dtRackRpt;
            // As in MfgSelect, the rack column is widened only when the first row appears.
            if (dgvRiteRack.Rows.Count == 1)
            {
                dgvRiteRack.Columns["Rack"].Width = 240;
            }
        }

        /// <summary>
        /// One click moves the current row of both left grids; each Select method reads its own
        /// grid's CurrentRow.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            MfgSelect();
            RackSelect();
        }

        /// <summary>
        /// Calling Delete on a row added in this session drops it from the table at once, so the
        /// grid index keeps matching the table index for later removals.
        /// </summary>
        private void dgvRiteMfg_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvRiteMfg.Rows.Count > 0)
            {
                dtMfgRpt.Rows[dgvRiteMfg.CurrentCell.RowIndex].Delete();
                dgvRiteMfg.DataSource = dtMfgRpt;
            }
        }

        private void dgvRiteRack_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvRiteRack.Rows.Count > 0)
            {
                dtRackRpt.Rows[dgvRiteRack.CurrentCell.RowIndex].Delete();
                dgvRiteRack.DataSource = dtRackRpt;
            }
        }

        /// <summary>
        /// Removes the current row from each right grid that has rows; either list can be empty on
        /// its own.
        /// </summary>
        private void btnRmv_Click(object sender, EventArgs e)
        {
            if (dgvRiteMfg.Rows.Count > 0)
            {
                dtMfgRpt.Rows[dgvRiteMfg.CurrentCell.RowIndex].Delete();
                dgvRiteMfg.DataSource = dtMfgRpt;
            }
            if (dgvRiteRack.Rows.Count > 0)
            {
                dtRackRpt.Rows[dgvRiteRack.CurrentCell.RowIndex].Delete();
                dgvRiteRack.DataSource = dtRackRpt;
            }
        }
        /// <summary>
        /// Builds comma-separated, quoted lists of the picked manufacturer names and racks and
        /// turns them into a filter over dtprd.
        /// </summary>
        private void btnRptPrint_Click(object sender, EventArgs e)
        {
            String Rack = "";
            String Mfg = "";
            String Filter = "";

            // While Mfg is empty the first entry is taken from row 0; later rows add ",'name'".
            // E.g. names A and B's give 'A','B''s'.
            for (int i = 0; i < dgvRiteMfg.Rows.Count; i++)
            {
                if (Mfg == "")
                {
                    Mfg = "'" + dgvRiteMfg.Rows[0].Cells["Mfgname"].Value.ToString().Replace("'", "''") + "'";
                }
                else
                {
                    Mfg = Mfg + ",'" + dgvRiteMfg.Rows[i].Cells["Mfgname"].Value.ToString().Replace("'", "''") + "'";
                }
            }
            for (int i = 0; i < dgvRiteRack.Rows.Count; i++)
            {
                if (Rack == "")
                {
                    Rack = "'" + dgvRiteRack.Rows[0].Cells["Rack"].Value.ToString().Replace("'", "''") + "'";
                }
                else
                {
                    Rack = Rack + ",'" + dgvRiteRack.Rows[i].Cells["Rack"].Value.ToString().Replace("'", "''") + "'";
                }
            }

            // An empty list adds no clause; with nothing picked Filter stays empty and Select("")
            // returns every row of dtprd.
            if (Mfg == "" && Rack != "")
            {
                Filter = "Rack in(" + Rack + ")";
            }
            else if (Mfg != "" && Rack == "")
            {
                Filter = "MfgName in(" + Mfg + ")";
            }
            else if (Mfg != "" && Rack != "")
            {
                Filter = "MfgName in(" + Mfg + ") AND Rack in(" + Rack + ")";
            }
            DataRow[] foundRows;
            foundRows = dtprd.Select(Filter);

            // The Stockinfo table is emptied first so the report sees only this run's matches,
            // then each matching row is copied in with ImportRow.
            QblDs.Tables["Stockinfo"].Rows.Clear();
            foreach (DataRow rw in foundRows)
            {
                QblDs.Tables["Stockinfo"].ImportRow(rw);
            }

            dvfilter = new DataView(QblDs.Tables["Stockinfo"]);

            // Branches are tried in order. Stock on with sale rate off gives PrdWithStk; stock and
            // sale rate on with rack off gives PrdWithoutRack; both off gives PrdWithoutStk; sale
            // rate on gives PrdWithSRate whether stock is on or off (with stock on this needs rack
            // on too). The second branch can only be reached with sale rate checked.
            if (chkWithStk.Checked && !chkWithSRate.Checked)
            {
                GlobalClass.prnt(dvfilter, "PrdWithStk.rpt", btnRptPrint, "");
            }
            else if (chkWithStk.Checked && !chkWithRack.Checked)
            {
                GlobalClass.prnt(dvfilter, "PrdWithoutRack.rpt", btnRptPrint, "");
            }
            else if (!chkWithStk.Checked && !chkWithSRate.Checked)
            {
                GlobalClass.prnt(dvfilter, "PrdWithoutStk.rpt", btnRptPrint, "");
            }
            else if (!chkWithStk.Checked && chkWithSRate.Checked)
            {
                GlobalClass.prnt(dvfilter, "PrdWithSRate.rpt", btnRptPrint, "");
            }
            else if (chkWithStk.Checked && chkWithSRate.Checked)
            {
                GlobalClass.prnt(dvfilter, "PrdWithSRate.rpt", btnRptPrint, "");
            }
        }

        /// <summary>
        /// Same caption toggle as btnPrint; the button itself is passed to GlobalClass.prnt in
        /// btnRptPrint_Click.
        /// </summary>
        private void btnRptPrint_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (btnRptPrint.Text != "Print Preview")
                {
                    btnRptPrint.Text = "Print Preview";
                }
                else
                {
                    btnRptPrint.Text = "&Print";
                }
            }
        }

        /// <summary>
        /// Dragging and dragposition are shared by every draggable header in this form; the screen
        /// cursor position is the starting point.
        /// </summary>
        private void panelLftTop_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = System.Windows.Forms.Cursor.Position;
        }

        /// <summary>
        /// The panel moves by the cursor delta since the last event, then the reference is reset so
        /// each move adds only the new offset; e.g. panel (100,50), cursor (300,200) to (310,195)
        /// puts it at (110,45).
        /// </summary>
        private void panelLftTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                panelPrint.Location = new Point(this.panelPrint.Location.X - dragposition.X + System.Windows.Forms.Cursor.Position.X,
                this.panelPrint.Location.Y - dragposition.Y + System.Windows.Forms.Cursor.Position.Y);
                dragposition = System.Windows.Forms.Cursor.Position;
            }
        }

        /// <summary>
        /// Clearing the flag stops later mouse moves from shifting the panel.
        /// </summary>
        private void panelLftTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        /// <summary>
        /// The right header drags the same print panel as the left header, using the same shared
        /// fields.
        /// </summary>
        private void panelRiteTop_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = System.Windows.Forms.Cursor.Position;
        }

        private void panelRiteTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                panelPrint.Location = new Point(this.panelPrint.Location.X - dragposition.X + System.Windows.Forms.Cursor.Position.X,
                this.panelPrint.Location.Y - dragposition.Y + System.Windows.Forms.Cursor.Position.Y);
                dragposition = System.Windows.Forms.Cursor.Position;
            }
        }

        private void panelRiteTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void txtCurDt_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Any dialog result other than Cancel goes ahead. The chosen file is shown as is, resized
        /// to Resize.jpg with 350 and 250, reloaded, compressed with 30 into Comp.jpg, and marked
        /// for saving with AddImageFlg.
        /// </summary>
        private void btnAddPhoto_Click(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();
            DialogResult result = fd.ShowDialog();
            if (result != DialogResult.Cancel)
            {
                panelPhoto.Visible = true;
                pictureBox1.ImageLocation = fd.FileName;
                ImgAddress = fd.FileName;
                FileDialAddress = fd.FileName;
                GlobalClass.ImageResize(ImgAddress, GlobalClass.ActualPathForPrdImgs("Resize.jpg"), 350, 250);
                // Image.FromFile keeps the file locked until the image is disposed, so img is
                // disposed right after compression, before Resize.jpg is written again on a later
                // pick.
                System.Drawing.Image img = System.Drawing.Image.FromFile(GlobalClass.ActualPathForPrdImgs("Resize.jpg"));
                GlobalClass.CompressAndSaveImage(img, GlobalClass.ActualPathForPrdImgs("Comp.jpg"), 30);
                img.Dispose();
                // From here ImgAddress points at the compressed work file, while FileDialAddress
                // still holds the file the user picked.
                ImgAddress = GlobalClass.ActualPathForPrdImgs("Comp.jpg");
                AddImageFlg = true;
            }
        }

        /// <summary>
        /// The stored name is branch id followed by product number, e.g. branch 3 and product 125
        /// give 3125.jpg.
        /// </summary>
        private void SaveImageLocaly(string EnterBrnid, string EnterSysPrdNo)
        {
            String StrImgName = EnterBrnid + EnterSysPrdNo + ".jpg";
            // Copies only after a new photo was picked and when a product number exists; the flag
            // is cleared afterwards so repeat saves do nothing until another photo is picked.
            if (AddImageFlg && EnterSysPrdNo.ToString() != "")
            {
                if (!System.IO.File.Exists(GlobalClass.ActualPathForPrdImgs(StrImgName)))
                {
                    System.IO.File.Copy(GlobalClass.ActualPathForPrdImgs("Comp.jpg"), GlobalClass.ActualPathForPrdImgs(StrImgName));
                }
                else
                {
                    // File.Copy without the overwrite argument throws when the target exists, so
                    // an old photo is deleted first.
                    System.IO.File.Delete(GlobalClass.ActualPathForPrdImgs(StrImgName));
                    System.IO.File.Copy(GlobalClass.ActualPathForPrdImgs("Comp.jpg"), GlobalClass.ActualPathForPrdImgs(StrImgName));
                }
                AddImageFlg = false;
            }
        }

        /// <summary>
        /// Uses the same branch-plus-product naming as SaveImageLocaly; when no file exists the
        /// photo panel is hidden and the image cleared so an earlier product's photo is not left
        /// showing.
        /// </summary>
        private void DispPrdImg(string EnterBrnid, string EnterSysPrdNo)
        {
            String StrImgName = EnterBrnid + EnterSysPrdNo + ".jpg";
            if (System.IO.File.Exists(GlobalClass.ActualPathForPrdImgs(StrImgName)))
            {
                panelPhoto.Visible = true;
                pictureBox1.ImageLocation = GlobalClass.ActualPathForPrdImgs(StrImgName);
            }
            else
            {
                panelPhoto.Visible = false;
                pictureBox1.Image = null;
            }
        }

        /// <summary>
        /// Double-clicking the photo saves it for the current branch and sysprdGlobal, the same as
        /// the Save menu item.
        /// </summary>
        private void pictureBox1_DoubleClick(object sender, EventArgs e)
        {
            SaveImageLocaly(GlobalClass.GlobalBrID.ToString(),sysprdGlobal.ToString());
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveImageLocaly(GlobalClass.GlobalBrID.ToString(), sysprdGlobal.ToString());            
        }

        /// <summary>
        /// Escape first closes the print panel if it is open; only when it is already closed does
        /// it hide panelEx3 and call Clear and BtnVisible. F3 jumps to the search box.
        /// </summary>
        private void PrdMast_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (panelPrint.Visible)
                {
                    panelPrint.Visible = false;
                }
                else
                {
                    panelEx3.Visible = false;
                    Clear();
                    BtnVisible();
                }                
            }
            else if (e.KeyCode == Keys.F3)
            {
                txtFind.Focus();
            }
        }

        private void chkWithStock_CheckedChanged(object sender, EventArgs e)
        {
            FilterStock();
        }

        #region Stock Info
        /// <summary>
        /// Key releases in the product grid are passed on to PrdInfoShortcut.
        /// </summary>
        private void DGV_Prd1_KeyUp(object sender, KeyEventArgs e)
        {
            PrdInfoShortcut(sender, e);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            PrdInfoPanleClose();
        }

        /// <summary>
        /// Focus goes back to the product grid so keyboard work continues there after the panel
        /// closes.
        /// </summary>
        private void PrdInfoPanleClose()
        {
            Panel_StockInfo.Visible = false;
            DGV_Prd1.Focus();
        }

        /// <summary>
        /// Drags the stock info panel with the same shared fields and delta method as the print
        /// panel headers.
        /// </summary>
        private void panelPrdTop1_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = System.Windows.Forms.Cursor.Position;
        }

        private void panelPrdTop1_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                Panel_StockInfo.Location = new Point(this.Panel_StockInfo.Location.X - dragposition.X + System.Windows.Forms.Cursor.Position.X,
                this.Panel_StockInfo.Location.Y - dragposition.Y + System.Windows.Forms.Cursor.Position.Y);
                dragposition = System.Windows.Forms.Cursor.Position;
            }
        }

        private void panelPrdTop1_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        /// <summary>
        /// A trimmed blank name is rejected here. flgPrd 1 inserts through SaveDataStock and 0
        /// updates sysprdGlobal through SaveUpdateStock; any other value saves nothing.
        /// </summary>
        private void btnSavePrd_Click(object sender, EventArgs e)
        {
            if (txtPrdGrid.Text.Trim() == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank", "Message");
                txtPrdGrid.Focus();
            }
            else
            {
                if (flgPrd == 1)
                {
                    SaveDataStock();
                }
                if (flgPrd == 0)
                {
                    SaveUpdateStock(sysprdGlobal);
                }
            }
        }

        /// <summary>
        /// Setting the search text to empty and back counts as two changes, so anything attached to
        /// txtFind's TextChanged event runs again with the same text after FilterStock.
        /// </summary>
        private void RefreshFindGrid()
        {
            FilterStock();
            String StrFindTxt = txtFind.Text;
            this.txtFind.Text = "";
            this.txtFind.Text = StrFindTxt;
            DGV_Prd1.Focus();
        } 

        /// <summary>
        /// Checks in order: product name, then a non-zero mfgid, then a non-zero stock group; the
        /// first failure shows a message, focuses the field and stops the save.
        /// </summary>
        private void SaveDataStock()
        {
            String StrProduct = txtPrdGrid.Text.ToString();
            if (StrProduct == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank.");
                txtPrdGrid.Focus();
            }
            else
            {
                String StrPack = txtPackGrid.Text.ToString().Trim();
                String StrHSNCode = txtHSNCodeGrid.Text.ToString().Trim();
                String StrRemark = txtRemarkGrid.Text.ToString().Trim();
                String StrUBarcode = txtUBarcodeGrid.Text.ToString().Trim();
                if (mfgid == 0)
                {
                    MessageBox.Show("Manufacture Not Selected");
                    txtMfgName.Focus();
                }
                else
                {
                    // Convert.ToInt32 of a null SelectedValue gives 0, so typed group text that
                    // matches no item fails the group check.
                    int StrGroup = 0;
                    if (CmbGrpNameGrid.Text != "")
                    {
                        StrGroup = Convert.ToInt32(CmbGrpNameGrid.SelectedValue);
                    }
                    if (StrGroup == 0)
                    {
                        MessageBox.Show("Stock Group Not Selected");
                        CmbGrpNameGrid.Focus();
                    }
                    else
                    {
                        // Box and unit are read only from non-empty text; non-numeric text makes
                        // Convert throw FormatException.
                        decimal StrBox = 0;
                        if (txtBoxGrid.Text != "")
                        {
                            StrBox = Convert.ToDecimal(txtBoxGrid.Text.Trim());
                        }
                        String StrSRack = txtSRackGrid.Text.Trim();
                        int StrUnit = 0;
                        if (txtUnitGrid.Text != "")
                        {
                            StrUnit = Convert.ToInt32(txtUnitGrid.Text.Trim());
                        }
                        int StrTaxBDisc = 0;
                        if (chkTaxBDiscGrid.Checked)
                        {
                            StrTaxBDisc = 1;
                        }
                        int StrAllowDisc = 0;
                        if (chkAlwDiscGrid.Checked)
                        {
                            StrAllowDisc = 1;
                        }
                        int StrKeepStk = 0;
                        if (chkKeepStkGrid.Checked)
                        {
                            StrKeepStk = 1;
                        }
                        double StrPRate = Convert.ToDouble(numPRateGrid.Value);
                        double StrStkRate = Convert.ToDouble(numStkRateGrid.Value);
                        double StrTransRate = Convert.ToDouble(numTrRateGrid.Value);
                        double StrMrp = Convert.ToDouble(numMrpGrid.Value);
                        double StrSaleRate = Convert.ToDouble(numSaleRateGrid.Value);
                        double StrRate1 = Convert.ToDouble(numRate1Grid.Value);
                        double StrRate2 = Convert.ToDouble(numRate2Grid.Value);
                        double StrOpStk = Convert.ToDouble(numOpStkGrid.Value);
                        // The two derived rates start at 0, meaning not derived; only a non-zero
                        // result later replaces Rate1 or Rate2.
                        double StrRt1Rt = 0;
                        double StrRt2Rt = 0;
                        double StrSlRt = Convert.ToDouble(txtSlrtGrid.Value);
                        double StrStkRt = Convert.ToDouble(txtStkrtGrid.Value);
                        double StrTrnRt = Convert.ToDouble(txtTrnRtGrid.Value);
                        double StrR1Rt = Convert.ToDouble(txtR1RtGrid.Value);
                        double StrR2Rt = Convert.ToDouble(txtR2RtGrid.Value);
                        // Index 0 in a rate's combo means markup over the purchase rate; e.g.
                        // purchase 100 with sale percent 20 gives sale rate 120. A zero percent or
                        // zero purchase rate skips it.
                        if (StrPRate > 0)
                        {
                            if (cmbSRtGrid.SelectedIndex == 0 && StrSlRt != 0)
                            {
                                StrSaleRate = Convert.ToDouble(StrPRate + StrPRate * (StrSlRt / 100));
                            }
                            if (cmbStkRtGrid.SelectedIndex == 0 && StrStkRt != 0)
                            {
                                StrStkRate = Convert.ToDouble(StrPRate + StrPRate * (StrStkRt / 100));
                            }
                            if (cmbTrRtGrid.SelectedIndex == 0 && StrTrnRt != 0)
                            {
                                StrTransRate = Convert.ToDouble(StrPRate + StrPRate * (StrTrnRt / 100));
                            }

                            if (cmbR1RtGrid.SelectedIndex == 0 && StrR1Rt != 0)
                            {
                                StrRt1Rt = Convert.ToDouble(StrPRate + StrPRate * (StrR1Rt / 100));
                            }
                            if (cmbR2RtGrid.SelectedIndex == 0 && StrR2Rt != 0)
                            {
                                StrRt2Rt = Convert.ToDouble(StrPRate + StrPRate * (StrR2Rt / 100));
                            }
                        }
                        // Index 2 means a discount off the sale rate. This block runs after the
                        // purchase block, so a sale rate just derived there is the base: sale 120
                        // with stock percent 10 gives stock rate 108. With sale itself on index 2,
                        // an entered 200 at 10 percent becomes 180 before the other rates use it.
                        if (StrSaleRate > 0)
                        {
                            if (cmbSRtGrid.SelectedIndex == 2 && StrSlRt != 0)
                            {
                                StrSaleRate = Convert.ToDouble(StrSaleRate - StrSaleRate * (StrSlRt / 100));
                            }
                            if (cmbStkRtGrid.SelectedIndex == 2 && StrStkRt != 0)
                            {
                                StrStkRate = Convert.ToDouble(StrSaleRate - StrSaleRate * (StrStkRt / 100));
                            }
                            if (cmbTrRtGrid.SelectedIndex == 2 && StrTrnRt != 0)
                            {
                                StrTransRate = Convert.ToDouble(StrSaleRate - StrSaleRate * (StrTrnRt / 100));
                            }

                            if (cmbR1RtGrid.SelectedIndex == 2 && StrR1Rt != 0)
                            {
                                StrRt1Rt = Convert.ToDouble(StrSaleRate - StrSaleRate * (StrR1Rt / 100));
                            }
                            if (cmbR2RtGrid.SelectedIndex == 2 && StrR2Rt != 0)
                            {
                                StrRt2Rt = Convert.ToDouble(StrSaleRate - StrSaleRate * (StrR2Rt / 100));
                            }
                        }
                        // Index 1 means a discount off MRP; e.g. MRP 150 at 10 percent gives 135.
                        // This block runs last, so a sale rate set here is not the base for
                        // index-2 rates, which have already used the earlier sale rate.
                        if (StrMrp > 0)
                        {
                            if (cmbSRtGrid.SelectedIndex == 1 && StrSlRt != 0)
                            {
                                StrSaleRate = Convert.ToDouble(StrMrp - StrMrp * (StrSlRt / 100));
                            }
                            if (cmbStkRtGrid.SelectedIndex == 1 && StrStkRt != 0)
                            {
                                StrStkRate = Convert.ToDouble(StrMrp - StrMrp * (StrStkRt / 100));
                            }
                            if (cmbTrRtGrid.SelectedIndex == 1 && StrTrnRt != 0)
                            {
                                StrTransRate = Convert.ToDouble(StrMrp - StrMrp * (StrTrnRt / 100));
                            }

                            if (cmbR1RtGrid.SelectedIndex == 1 && StrR1Rt != 0)
                            {
                                StrRt1Rt = Convert.ToDouble(StrMrp - StrMrp * (StrR1Rt / 100));
                            }
                            if (cmbR2RtGrid.SelectedIndex == 1 && StrR2Rt != 0)
                            {
                                StrRt2Rt = Convert.ToDouble(StrMrp - StrMrp * (StrR2Rt / 100));
                            }
                        }
                        // Entered Rate1 and Rate2 stay unless a percentage actually produced a new
                        // value.
                        if (StrRt1Rt != 0) StrRate1 = StrRt1Rt;
                        if (StrRt2Rt != 0) StrRate2 = StrRt2Rt;
                        int StrBrnid = GlobalClass.GlobalBrID;
                        // The stored basis codes are combo index plus one: 1 for purchase, 2 for
                        // MRP, 3 for sale rate, and 0 when nothing is selected.
                        int StrSlRtOn = 0;
                        StrSlRtOn = cmbSRtGrid.SelectedIndex + 1;
                        int StrStkRtOn = 0;
                        StrStkRtOn = cmbStkRtGrid.SelectedIndex + 1;
                        int StrTrnRtOn = 0;
                        StrTrnRtOn = cmbTrRtGrid.SelectedIndex + 1;
                        int StrRt1RtFor = 0;
                        StrRt1RtFor = cmbR1RtGrid.SelectedIndex + 1;
                        int StrRt2RtFor = 0;
                        StrRt2RtFor = cmbR2RtGrid.SelectedIndex + 1;


                        ///////////////// Values for Stock_product Table
                        String StrVal5 = "prdname,prdpack,prdremark,unqbarcd,mfgid,stkgrpid,box,unitid,txbfdis,aldis,keepstk,Brnid,SRack,SlRtOn,StkRtOn,TrnRtOn ,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,prate,stkrate,trnrate,mrp,retrate,opstk,rate1,rate2,clstk";
                        // Values follow StrVal5's column order one to one; text fields have single
                        // quotes doubled, and clstk gets the opening stock so a new product starts
                        // with closing stock equal to opening.
                        String StrVal6 = "'" + StrProduct.Replace("'", "''") + "','" + StrPack.Replace("'", "''") + "','" + StrRemark.Replace("'", "''") + "','" + StrUBarcode.Replace("'", "''") + "'," + mfgid + "," + StrGroup + "," + StrBox + "," + StrUnit + "," + StrTaxBDisc + "," + StrAllowDisc + "," + StrKeepStk + "," + StrBrnid + ",'" + StrSRack.Replace("'", "''") + "','" + StrSlRtOn + "','" + StrStkRtOn + "','" + StrTrnRtOn + "','" + StrRt1RtFor + "','" + StrRt2RtFor + "','" + StrSlRt + "','" + StrStkRt + "','" + StrTrnRt + "','" + StrR1Rt + "','" + StrR2Rt + "'," + StrPRate + "," + StrStkRate + "," + StrTransRate + "," + StrMrp + "," + StrSaleRate + "," + StrOpStk + ",'" + StrRate1 + "','" + StrRate2 + "','" + StrOpStk + "'";

                        /////////////////Values for Stockinfo
                        String StrVal1 = "sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,saldis,purdis,opstk,BRack,rate1,rate2,clstk";
                        // Covers StrVal1's columns from brnid onward and leaves sysprd out;
                        // descrp, barcode and batchno get empty strings, prdbarcd the unique
                        // barcode, retrate the sale rate, saldis and purdis 0, and clstk the
                        // opening stock.
                        String StrVal2 = "" + StrBrnid + ",'" + GlobalClass.GlobalAcYear + "','','','" + StrUBarcode.Replace("'", "''") + "',''," + StrPRate + "," + StrStkRate + "," + StrTransRate + "," + StrMrp + "," + StrSaleRate + ",0,0," + StrOpStk + ",'" + StrSRack.Replace("'", "''") + "','" + StrRate1 + "','" + StrRate2 + "','" + StrOpStk + "'";

                        /////////////////Values for Stockinfo Table
                        String StrVal4 = "" + StrBrnid + "," + GlobalClass.GlobalAcYear + ",,," + StrUBarcode + ",," + StrPRate + "," + StrStkRate + "," + StrTransRate + "," + StrMrp + "," + StrSaleRate + ",0,0," + StrOpStk + "," + StrSRack + "," + StrRate1 + "," + StrRate2 + "," + StrOpStk + "";

                        ///////////////// Call Function
                        GlobalClass.NewProduct(StrVal5, StrVal6, StrVal1, StrVal2, StrProduct, "", StrVal4, StrPack, StrPRate, StrSaleRate, StrMrp, StrStkRate, sysprdGlobal.ToString(), "", GlobalClass.GlobalAcYear.ToString());
                        // By this point NewProduct has both column and value pairs, an unquoted
                        // comma-joined copy of the Stockinfo values, and the name, pack and main
                        // rates; the entry panel is then hidden.
                        Panel_StockInfo.Visible = false;
                    }
                }
            }

        }
        #endregion StockInfo
    }

}
