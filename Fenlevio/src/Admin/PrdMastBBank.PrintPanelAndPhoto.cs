/*
 * Handles the product master form's grid search, inline edits written back to stockinfo, a movable
 * print panel for choosing manufacturers and racks to report on, and product photo capture. Search
 * text and the stock checkbox build a RowFilter over dtprd that feeds DGV_Prd1. Edits to five
 * columns are pushed to the database when the edit ends, and changed cells are shaded pink. In the
 * print panel, picks move from the left grids into dtMfgRpt and dtRackRpt, which btnRptPrint turns
 * into a Select filter; it copies the matching rows into QblDs Stockinfo and passes them to a
 * report file chosen by name. A chosen photo is resized and compressed into Comp.jpg, and is
 * copied under a branch-plus-product name only when a save handler runs while AddImageFlg is set.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;
using CrystalDecisions.CrystalReports.Engine;

namespace Fenlevio.Admin
{
    public partial class PrdMastBBank : Form
    {
        private void cmbRack_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking "Order By Creation" shows all products sorted by sysprd. Any other choice
            // rebuilds the search filter, but only while flgMfgmast is 1; otherwise the grid is
            // left as it is.
            if (cmbRack.Text.Trim()=="Order By Creation")
            {
                // Sorting descending puts the highest system product numbers first. The binding
                // goes back to dvprd, which drops any filtered view shown before.
                dvprd.Sort = "sysprd desc";
                DGV_Prd1.DataSource = dvprd;
            }

            else if (flgMfgmast == 1)
            {
                dvfilter = new DataView(dtprd);
                // Single quotes are doubled so the text stays inside the RowFilter string literal,
                // so O'Neil becomes O''Neil. The manufacturer name below gets the same doubling.
                string findText = txtFind.Text.Trim().Replace("'", "''");
                if (chkWithStock.Checked == false)
                {
                    // For every manufacturer, the text can match the start of Product, Packing,
                    // PrdCode or Rack. It can also match anywhere in packing, PrdCode and the
                    // rate, discount and stock columns, which are converted to strings, so typing
                    // 12 also finds a Sale Rate of 112.5. For one manufacturer, mfgname must match
                    // exactly and the text may appear anywhere in the four name columns.
                    if (cmbManufacture.Text.Trim() == "-- All Manufacture --")
                        dvfilter.RowFilter = "Product like '" + findText + "%' or Packing like '" + findText
                                            + "%' or PrdCode like '" + findText
                                            + "%' or Rack like '" + findText
                                            + "%' or packing like '%" + findText + "%' or PrdCode like '%" + findText
                                            + "%' or Convert([Sale Rate],System.String) like '%" + findText + "%' or Convert([Pur Rate],System.String) like '%" + findText
                                            + "%' or Convert([M R P],System.String) like '%" + findText + "%' or Convert([Sale Discount],System.String) like '%" + findText
                                            + "%' or Convert([PurDis],System.String) like '%" + findText + "%' or Convert([clstk],System.String) like '%" + findText
                                            + "%'";
                    else
                        dvfilter.RowFilter = "mfgname ='" + cmbManufacture.Text.Trim().Replace("'", "''") + "' and (Product like '%" + findText
                                           + "%' or Packing like '%" + findText + "%' or PrdCode like '%" + findText + "%' or Rack like '%" + findText + "%')";
                }
                else
                {
                    // These are the same two filters as above, each also requiring clstk,
                    // converted to a decimal, to be above zero. A product with clstk 0 is hidden
                    // whatever its text matches.
                    if (cmbManufacture.Text.Trim() == "-- All Manufacture --")
                        dvfilter.RowFilter = "CONVERT(clstk, System.Decimal) > 0 and (Product like '" + findText
                                            + "%' or Packing like '" + findText
                                            + "%' or PrdCode like '" + findText
                                            + "%' or Rack like '" + findText
                                            + "%' or packing like '%" + findText + "%' or PrdCode like '%" + findText
                                            + "%' or Convert([Sale Rate],System.String) like '%" + findText + "%' or Convert([Pur Rate],System.String) like '%" + findText
                                            + "%' or Convert([M R P],System.String) like '%" + findText + "%' or Convert([Sale Discount],System.String) like '%" + findText
                                            + "%' or Convert([PurDis],System.String) like '%" + findText + "%' or Convert([clstk],System.String) like '%" + findText
                                            + "%')";
                    else
                        dvfilter.RowFilter = "CONVERT(clstk, System.Decimal) > 0 and (mfgname ='" + cmbManufacture.Text.Trim().Replace("'", "''") + "' and (Product like '%" + findText + "%' or Packing like '%"
                                            + findText + "%' or PrdCode like '%" + findText + "%' or Rack like '%" + findText
                                            + "%'))";
                }
                // Clearing the data source first makes the grid bind to the new view from scratch
                // instead of keeping the old binding.
                DGV_Prd1.DataSource = null;
                DGV_Prd1.DataSource = dvfilter;
                DispPrd();

            }
        }
        private void DGV_Prd1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // This check skips only the top-left cell, where both indices are zero. Every other
            // cell records its text before the edit starts.
            if (e.ColumnIndex > 0 || e.RowIndex > 0)
            {
                GlbBefCellVal = "";
                // A null value is stored as empty text, so the comparison in CellEndEdit treats
                // null and blank as equal.
                if (DGV_Prd1.CurrentCell.Value == null)
                    GlbBefCellVal = "";
                else
                    GlbBefCellVal = DGV_Prd1.CurrentCell.Value.ToString();
                // The position is saved here because CellEndEdit shades the cell at these stored
                // indices, not whichever cell is current after the edit.
                Clmindx = DGV_Prd1.CurrentCell.ColumnIndex;
                Rowindx = DGV_Prd1.CurrentRow.Index;
            }
        }
        private void DGV_Prd1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > 0 || e.RowIndex > 0)
            {
                GlbAftCellVal = "";
                if (DGV_Prd1.CurrentCell.Value != null)
                    GlbAftCellVal = DGV_Prd1.CurrentCell.Value.ToString();
                else
                    GlbAftCellVal = "";
                // Only a real change in text shades the cell pink, so retyping 10 over 10 leaves
                // it unshaded.
                if (GlbBefCellVal != GlbAftCellVal)
                    DGV_Prd1.Rows[Rowindx].Cells[Clmindx].Style.BackColor = System.Drawing.Color.Pink;
            }
            // This runs outside the index check above, so it applies to any cell. When the edited
            // cell is one of these five, all five values of the row are written back together,
            // keyed on Sysprd. Each save therefore also rewrites the other four columns with what
            // the grid shows.
            if (DGV_Prd1.CurrentCell == DGV_Prd1.CurrentRow.Cells["HSNCode"] || 
                DGV_Prd1.CurrentCell == DGV_Prd1.CurrentRow.Cells["Rack"] ||
                DGV_Prd1.CurrentCell == DGV_Prd1.CurrentRow.Cells["M R P"] ||
                DGV_Prd1.CurrentCell == DGV_Prd1.CurrentRow.Cells["h1"] ||
                DGV_Prd1.CurrentCell == DGV_Prd1.CurrentRow.Cells["form6"])
            {
                // The values are passed as parameters, so quotes in rack or HSN text need no
                // escaping here.
                SqlCommand cmd = new SqlCommand("update stockinfo set " +
                    "HSNCode=@HSNCode,Srack=@Srack,mrp=@mrp,h1=@h1,form6=@form6 where sysprd =@sysprd", GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@HSNCode", DGV_Prd1.CurrentRow.Cells["HSNCode"].Value.ToString());
                cmd.Parameters.AddWithValue("@Srack", DGV_Prd1.CurrentRow.Cells["rack"].Value.ToString());
                cmd.Parameters.AddWithValue("@mrp", DGV_Prd1.CurrentRow.Cells["M R P"].Value.ToString());
                cmd.Parameters.AddWithValue("@h1", DGV_Prd1.CurrentRow.Cells["h1"].Value.ToString());
                cmd.Parameters.AddWithValue("@form6", DGV_Prd1.CurrentRow.Cells["form6"].Value.ToString());
                cmd.Parameters.AddWithValue("@sysprd", DGV_Prd1.CurrentRow.Cells["Sysprd"].Value.ToString());
                // The update runs on the shared GlobalClassSqlSev connection as soon as the edit
                // ends, with no confirmation or batching in between.
                cmd.ExecuteNonQuery();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The left grids are rebound each time the panel opens, so they show the current
            // manufacturer and rack tables.
            dgvLeftMfg.DataSource = dtLoginCompMfg; dgvLeftRack.DataSource = RackDt;
            GlobalClass.CtrlSizeLocation(panelPrint, 510, 427);
            // This centres the panel on the form. For a form 1200 wide and a panel 510 wide, X is
            // (1200 - 510) / 2 = 345.
            panelPrint.Location = new System.Drawing.Point((this.Width - panelPrint.Width) / 2, (this.Height - panelPrint.Height) / 2);
            panelPrint.Visible = true;
            // Columns are hidden only when rows exist, which leaves just the manufacturer name
            // visible.
            if (dgvLeftMfg.Rows.Count > 0)
            {
                dgvLeftMfg.Columns["mfgid"].Visible = false; dgvLeftMfg.Columns["divid"].Visible = false;
                dgvLeftMfg.Columns["brnid"].Visible = false; dgvLeftMfg.Columns["cmptype"].Visible = false;
                dgvLeftMfg.Columns["compmess"].Visible = false; dgvLeftMfg.Columns["billdes"].Visible = false;
                dgvLeftMfg.Columns["ricnt"].Visible = false; dgvLeftMfg.Columns["ticnt"].Visible = false;
                dgvLeftMfg.Columns["sicnt"].Visible = false; dgvLeftMfg.Columns["rtcnt"].Visible = false;
                dgvLeftMfg.Columns["shid"].Visible = false; dgvLeftMfg.Columns["show"].Visible = false;
                dgvLeftMfg.Columns["disper"].Visible = false;
                dgvLeftMfg.Columns["mfgname"].Width = 225;
            }
            if (RackDt.Rows.Count > 0) dgvLeftRack.Columns["Rack"].Width = 225;
        }
        private void btnAddCompany_Click(object sender, EventArgs e)
        {
            // Disabling panelEx1 while the company panel is up leaves that panel as the only place
            // to type. flgCom 1 marks an add; the update handler below sets it to 0.
            panelEx1.Enabled = false;
            PanelCompany.Visible = true;
            PanelCompany.Enabled = true;
            PanelCompany.BringToFront();
            txtCompany.Text = "";
            txtCompany.Focus();
            flgCom = 1;
        }
        private void btnUpCompany_Click(object sender, EventArgs e)
        {
            try
            {
                // The selected id is read first. If nothing is selected, ToString on the null
                // SelectedValue throws, the empty catch swallows it, and the company panel stays
                // hidden.
                mfgidG = CmbMFName.SelectedValue.ToString();
                panelEx1.Enabled = false;
                PanelCompany.Visible = true;
                PanelCompany.Enabled = true;
                PanelCompany.BringToFront();
                txtCompany.Text = CmbMFName.Text.ToString();
                txtCompany.Focus();
                flgCom = 0;
            }
            catch { }
        }
        private void btnPrint_MouseDown(object sender, MouseEventArgs e)
        {
            // Right-clicking flips the caption between "Print Preview" and "&Print", where the &
            // makes Alt+P the button's access key. The caption is the only thing that changes.
            if (e.Button == MouseButtons.Right)//Check if Right Mouse Key is hold
            {
                if (btnPrint.Text != "Print Preview") btnPrint.Text = "Print Preview";
                else btnPrint.Text = "&Print";
            }
        }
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
        private void btnRptClose_Click(object sender, EventArgs e)
        {
            // Hiding the panel also empties both picked lists, so the next print starts with no
            // manufacturers or racks chosen.
            panelPrint.Visible = false;  dtMfgRpt.Rows.Clear(); dtRackRpt.Rows.Clear();
        }
        private void PrdMast_SizeChanged(object sender, EventArgs e)
        {
            // This keeps panelPrint centred after a resize. The centre is worked out from the
            // panel's current size, before CtrlSizeLocation is called with 531 by 427.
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
        private void MfgSelect()
        {
            // Columns are added only on the first pick. A DataColumn can belong to only one table,
            // so adding it a second time would throw.
            if (dtMfgRpt.Columns.Count == 0)
            {
                Col1Mfg.DataType = System.Type.GetType("System.String");
                Col2Mfg.DataType = System.Type.GetType("System.String");
                dtMfgRpt.Columns.Add(Col1Mfg);
                dtMfgRpt.Columns.Add(Col2Mfg);
            }
            DataRow[] drChk;
            DataRow dr;
            // A manufacturer whose mfgid is already in the list is not added again. The
            // empty-table branch below adds without checking, because there is nothing to compare
            // against.
            if (dtMfgRpt.Rows.Count > 0)
            {
                drChk = dtMfgRpt.Select("mfgid = '" + dgvLeftMfg.CurrentRow.Cells["Mfgid"].Value.ToString() + "'");
                if (drChk.Length == 0)
                {
                    dr = dtMfgRpt.NewRow(); dr[Col1Mfg] = dgvLeftMfg.CurrentRow.Cells["Mfgid"].Value.ToString();
                    dr[Col2Mfg] = dgvLeftMfg.CurrentRow.Cells["MfgName"].Value.ToString(); dtMfgRpt.Rows.Add(dr);
                }
            }
            else
            {
                dr = dtMfgRpt.NewRow(); dr[Col1Mfg] = dgvLeftMfg.CurrentRow.Cells["Mfgid"].Value.ToString();
                dr[Col2Mfg] = dgvLeftMfg.CurrentRow.Cells["MfgName"].Value.ToString(); dtMfgRpt.Rows.Add(dr);
            }
            dgvRiteMfg.DataSource = dtMfgRpt;
            // The column layout is set when the list holds one row, which is right after the first
            // pick; later picks keep that layout.
            if (dgvRiteMfg.Rows.Count == 1)
            {
                dgvRiteMfg.Columns["Mfgid"].Visible = false; dgvRiteMfg.Columns["mfgname"].Width = 240;
            }
        }
        private void dgvLeftRack_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            RackSelect();
        }
        private void RackSelect()
        {
            if (dtRackRpt.Columns.Count == 0)
            {
                Col1Rack.DataType = System.Type.GetType("System.String");
                dtRackRpt.Columns.Add(Col1Rack);
            }
            DataRow[] drChk;
            DataRow dr;
            if (dtRackRpt.Rows.Count > 0)
            {
                // Quotes in the rack name are doubled for the Select filter. This is the same
                // duplicate check as in MfgSelect, keyed on the rack text.
                drChk = dtRackRpt.Select("Rack = '" + dgvLeftRack.CurrentRow.Cells["Rack"].Value.ToString().Replace("'", "''") + "'");
                if (drChk.Length == 0)
                {
                    dr = dtRackRpt.NewRow(); dr[Col1Rack] = dgvLeftRack.CurrentRow.Cells["Rack"].Value.ToString();
                    dtRackRpt.Rows.Add(dr);
                }
            }
            else
            {
                dr = dtRackRpt.NewRow(); dr[Col1Rack] = dgvLeftRack.CurrentRow.Cells["Rack"].Value.ToString();
                dtRackRpt.Rows.Add(dr);
            }
            dgvRiteRack.DataSource = dtRackRpt;
            if (dgvRiteRack.Rows.Count == 1)
            {
               dgvRiteRack.Columns["Rack"].Width = 240;
            }
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The Add button moves the current row of both left grids at once, and each move skips
            // duplicates.
            MfgSelect(); RackSelect();
        }
        private void dgvRiteMfg_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvRiteMfg.Rows.Count > 0)
            {
                // The grid row index is used as the table row index. Rows still in the Added state
                // are removed outright by Delete, which keeps the two indices in step for the next
                // removal.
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
        private void btnRmv_Click(object sender, EventArgs e)
        {
            // Remove deletes the current row of each list that has rows.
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
        private void btnRptPrint_Click(object sender, EventArgs e)
        {
            string col1 = "", col2 = "", pchkSts = "";
            // This builds a quoted, comma-separated list for an IN clause, so names Abc and D'x
            // give 'Abc','D''x'. The first entry comes from row 0, which is where the loop is
            // while col1 is still empty.
            for (int i = 0; i < dgvRiteMfg.Rows.Count; i++)
            {
                if (col1 == "")
                {
                    col1 = "'" + dgvRiteMfg.Rows[0].Cells["Mfgname"].Value.ToString().Replace("'", "''") + "'";
                }
                else
                {
                    col1 = col1 + ",'" + dgvRiteMfg.Rows[i].Cells["Mfgname"].Value.ToString().Replace("'", "''") + "'";
                }
            }

            for (int i = 0; i < dgvRiteRack.Rows.Count; i++)
            {
                if (col2 == "")
                {
                    col2 = "'" + dgvRiteRack.Rows[0].Cells["Rack"].Value.ToString().Replace("'", "''") + "'";
                }
                else
                {
                    col2 = col2 + ",'" + dgvRiteRack.Rows[i].Cells["Rack"].Value.ToString().Replace("'", "''") + "'";
                }
            }

            // The lists are combined as racks only, manufacturers only, or both joined by AND.
            // With nothing picked, pchkSts stays empty and Select returns every product in dtprd.
            if (col1 == "" && col2 != "")
                pchkSts = "Rack in(" + col2 + ")";
            if (col1 != "" && col2 == "")
                pchkSts = "MfgName in(" + col1 + ")";
            if (col1 != "" && col2 != "")
                pchkSts = "MfgName in(" + col1 + ") AND Rack in(" + col2 + ")";

            DataRow[] result = dtprd.Select(pchkSts);
            // Stockinfo in QblDs is emptied and refilled with copies of the matching rows, so the
            // report sees only this selection.
            QblDs.Tables["Stockinfo"].Rows.Clear();
            foreach (DataRow dr in result) QblDs.Tables["Stockinfo"].ImportRow(dr);

            dvfilter = new DataView(QblDs.Tables["Stockinfo"]);

            // The order of the branches decides the report. Stock on with sale rate off gives
            // PrdWithStk. Stock on with sale rate on gives PrdWithoutRack when chkWithRack is off,
            // otherwise PrdWithSRate. Stock off gives PrdWithoutStk or PrdWithSRate, depending on
            // the sale rate box. Every combination reaches exactly one branch.
            if (chkWithStk.Checked == true && chkWithSRate.Checked == false)
                GlobalClass.prnt(dvfilter, "PrdWithStk.rpt", btnRptPrint, "");
            else if (chkWithStk.Checked == true && chkWithRack.Checked == false)
                GlobalClass.prnt(dvfilter, "PrdWithoutRack.rpt", btnRptPrint, "");
            else if (chkWithStk.Checked == false && chkWithSRate.Checked == false)
                GlobalClass.prnt(dvfilter, "PrdWithoutStk.rpt", btnRptPrint, "");
            else if (chkWithStk.Checked == false && chkWithSRate.Checked == true)
                GlobalClass.prnt(dvfilter, "PrdWithSRate.rpt", btnRptPrint, "");           
            else if (chkWithStk.Checked == true && chkWithSRate.Checked == true)
                GlobalClass.prnt(dvfilter, "PrdWithSRate.rpt", btnRptPrint, "");
        }
        private void btnRptPrint_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)//Check if Right Mouse Key is hold 
            {
                if (btnRptPrint.Text != "Print Preview") btnRptPrint.Text = "Print Preview";
                else btnRptPrint.Text = "&Print";
            }
        }
        private void panelLftTop_MouseDown(object sender, MouseEventArgs e)
        {
            // Dragging and dragposition are shared with the other title panels, so a press on any
            // of them starts a drag.
            Dragging = true; dragposition = Cursor.Position;
        }
        private void panelLftTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                // The panel moves by however far the cursor moved since the last event, so a move
                // from (100,50) to (110,45) shifts it 10 right and 5 up. Storing the new position
                // keeps each step relative to the last.
                panelPrint.Location = new System.Drawing.Point(panelPrint.Location.X - dragposition.X + Cursor.Position.X,
                                            panelPrint.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }
        private void panelLftTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }
        private void panelRiteTop_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true; dragposition = Cursor.Position;
        }
        private void panelRiteTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                panelPrint.Location = new System.Drawing.Point(panelPrint.Location.X - dragposition.X + Cursor.Position.X,
                                            panelPrint.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }
        private void panelRiteTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void txtCurDt_Click(object sender, EventArgs e)
        {

        }

        private void btnAddPhoto_Click(object sender, EventArgs e)
        {
            OpenFileDialog Openfiledial = new OpenFileDialog();
            DialogResult Dr1 = Openfiledial.ShowDialog();
            // Cancel leaves the picture and AddImageFlg untouched.
            if (Dr1 != DialogResult.Cancel)
            {
                panelPhoto.Visible = true;
                pictureBox1.ImageLocation = Openfiledial.FileName;
                ImgAddress = Openfiledial.FileName;
                FileDialAddress = Openfiledial.FileName;

                // The chosen file is resized to 350 by 250 into Resize.jpg, then compressed from
                // that into Comp.jpg. Both names are fixed, so each new pick overwrites the
                // previous working files.
                GlobalClass.ImageResize(ImgAddress, GlobalClass.ActualPathForPrdImgs("Resize.jpg"), 350, 250);

                // The using block disposes the image, which releases Resize.jpg; Image.FromFile
                // keeps the file open for as long as the image lives.
                using (System.Drawing.Image img = System.Drawing.Image.FromFile(GlobalClass.ActualPathForPrdImgs("Resize.jpg")))
                    GlobalClass.CompressAndSaveImage(img, GlobalClass.ActualPathForPrdImgs("Comp.jpg"), 30);
                // From here ImgAddress names the compressed copy, while FileDialAddress still
                // holds the user's file. The flag tells SaveImageLocaly there is a new image to
                // store.
                ImgAddress = GlobalClass.ActualPathForPrdImgs("Comp.jpg");
                AddImageFlg = true;
            }
        }
        private void SaveImageLocaly(string EnterBrnid, string EnterSysPrdNo)
        {
            // The name joins branch id and product number with no separator, so branch 2 and
            // product 145 give 2145.jpg.
            string ImgCode = EnterBrnid + EnterSysPrdNo + ".jpg";
            // Nothing is saved unless a photo was picked since the last save and a product number
            // is set.
            if (AddImageFlg == true && EnterSysPrdNo.ToString() != "")
            {
                if (System.IO.File.Exists(GlobalClass.ActualPathForPrdImgs(ImgCode)) == false)
                {
                    System.IO.File.Copy(GlobalClass.ActualPathForPrdImgs("Comp.jpg"), GlobalClass.ActualPathForPrdImgs(ImgCode));
                }
                else
                {
                    // The old file is deleted first because File.Copy without overwrite throws
                    // when the target already exists.
                    System.IO.File.Delete(GlobalClass.ActualPathForPrdImgs(ImgCode));
                    System.IO.File.Copy(GlobalClass.ActualPathForPrdImgs("Comp.jpg"), GlobalClass.ActualPathForPrdImgs(ImgCode));
                }
                // Clearing the flag means a second save of the same product does nothing until
                // another photo is picked.
                AddImageFlg = false;
            }
        }
        private void DispPrdImg(string EnterBrnid, string EnterSysPrdNo)
        {
            string ImgCode = EnterBrnid + EnterSysPrdNo + ".jpg";
            // This uses the same branch-plus-product name as SaveImageLocaly. When there is no
            // file, the panel is hidden and the image cleared, so the previous product's photo
            // does not linger.
            if (System.IO.File.Exists(GlobalClass.ActualPathForPrdImgs(ImgCode)))
            {
                panelPhoto.Visible = true;
                pictureBox1.ImageLocation = GlobalClass.ActualPathForPrdImgs(ImgCode);
            }
            else
            {
                panelPhoto.Visible = false;
                pictureBox1.Image = null;
            }
        }
        private void pictureBox1_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the picture saves it under the current branch and sysprdGlobal,
            // exactly as the Save menu item does.
            SaveImageLocaly(GlobalClass.GlobalBrID.ToString(), sysprdGlobal.ToString());
        }
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveImageLocaly(GlobalClass.GlobalBrID.ToString(), sysprdGlobal.ToString());
        }
        private void PrdMast_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the print panel first if it is open. Only when that panel is
                // already hidden does Escape close panelEx3 and reset the form through Clear and
                // BtnVisible.
                if (panelPrint.Visible == true)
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
            else if (e.KeyCode == Keys.F3) txtFind.Focus();
        }
        private void chkWithStock_CheckedChanged(object sender, EventArgs e)
        {
            FilterStock();
        }
        private void DGV_Prd1_KeyUp(object sender, KeyEventArgs e)
        {
            PrdInfoShortcut(sender, e);
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            PrdInfoPanleClose();
        }
        private void PrdInfoPanleClose()
        {
            Panel_StockInfo.Visible = false;
            // Focus returns to the product grid so keyboard work continues there.
            DGV_Prd1.Focus();

        }
        private void panelPrdTop1_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true; dragposition = Cursor.Position;
        }
        private void panelPrdTop1_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                // This is the same relative move as the print panel drags, applied to
                // Panel_StockInfo.
                Panel_StockInfo.Location = new System.Drawing.Point(Panel_StockInfo.Location.X - dragposition.X + Cursor.Position.X,
                                            Panel_StockInfo.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }
        private void panelPrdTop1_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void btnSavePrd_Click(object sender, EventArgs e)
        {
            // A blank product name stops the save and returns focus to the name box.
            if (txtPrdGrid.Text.Trim() == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank", "Message");

                txtPrdGrid.Focus();
            }

            else
            {
                // flgPrd 1 calls SaveDataStock and 0 calls SaveUpdateStock with sysprdGlobal; any
                // other value saves nothing.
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
      
    }
}
