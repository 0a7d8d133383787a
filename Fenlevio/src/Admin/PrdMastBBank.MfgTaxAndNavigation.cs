/*
 * Backs the manufacturer pick list, product tax edits, a batch report and record-by-record product
 * browsing on this form. Typing in txtMfgName binds a view of dtLoginCompMfg to DgvMfg. The arrow
 * and page keys move SelRowIndex and copy the row's name and id into txtMfgName and mfgid. Enter
 * in the grid commits the choice. The New and Edit buttons use their own captions as state: one
 * click opens PanelMfg and the next saves through GlobalClass.SaveDataMCompany. Product browsing
 * keeps its place in CurRowsIndex over dtprd, which is loaded from the database only while it is
 * empty.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using Fenlevio.Datasets;
using DevComponents.DotNetBar;
using System.Drawing;



using inno = System.Web;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Admin
{
    public partial class PrdMastBBank : System.Windows.Forms.Form
    {
        /// <summary>
        /// Looks for rows whose TableUniqFields column equals the value within the current branch.
        /// If one exists, only the first match is renamed from txtCompany. Otherwise a new row is
        /// appended with the value as MfgId, the trimmed name and zero or empty defaults in the
        /// other columns. The insert branch always writes MfgId, whatever column TableUniqFields
        /// names.
        /// </summary>
        void UpdatedtLoginCompMfg(DataTable DataTableName, string TableUniqFields, string TableUniqFieldsValue)
        {
            // For example, TableUniqFields "MfgId", value "12" and branch 3 give the filter "MfgId
            // = '12' and brnid = '3'". Both values are compared as quoted text.
            DataRow[] dRU = DataTableName.Select(TableUniqFields + " = '" + TableUniqFieldsValue + "'" + " and brnid = '" + GlobalClass.GlobalBrID + "'");
            if (dRU.Length > 0)
            {

                // The rename keeps txtCompany's text as typed, while the insert branch below trims
                // it.
                dRU[0]["MfgName"] = txtCompany.Text;
            }
            else
            {
                // The row is only added to the in-memory table; nothing in this method writes to
                // the database.
                DataRow dRowU = DataTableName.NewRow();
                dRowU["MfgId"] = TableUniqFieldsValue;
                dRowU["divId"] = "0";
                dRowU["BRNID"] = GlobalClass.GlobalBrID;
                dRowU["MfgName"] = txtCompany.Text.Trim();
                dRowU["CmpType"] = "1";
                dRowU["CompMess"] = "";
                dRowU["BillDes"] = "";
                dRowU["RICNT"] = "0";
                dRowU["TICNT"] = "0";
                dRowU["SICNT"] = "0";
                dRowU["RTCNT"] = "0";
                dRowU["shid"] = "0";
                dRowU["Show"] = "0";
                dRowU["disper"] = "0";
                DataTableName.Rows.Add(dRowU);
            }
        }
        /// <summary>
        /// Each time focus enters, DgvMfg is rebound to a fresh view. With text, the trimmed text
        /// is stored in gbstr and the view keeps names that start with it, so "ab" becomes "MfgName
        /// like 'ab%'". Single quotes are doubled, so A'B filters on 'A''B%'. With empty text every
        /// row is shown.
        /// </summary>
        private void txtMfgName_Enter(object sender, System.EventArgs e)
        {
            DataView dv = new DataView(this.dtLoginCompMfg);
            if (txtMfgName.Text != "")
            {
                gbstr = txtMfgName.Text.Trim();
                dv.RowFilter = "MfgName like '" + gbstr.Replace("'", "''") + "%'";
            }
            else
            {
                // A sort is set only for the unfiltered view that has rows, so filtered results
                // keep the table's row order.
                if (dv.Count > 0)
                {
                    dv.Sort = "MfgName";
                }
            }
            this.DgvMfg.DataSource = dv;
        }
        /// <summary>
        /// Appends a row that sets only id, branch and name, so the other columns keep whatever
        /// defaults the table defines. btnNewMfg_Click calls it so a just-saved manufacturer
        /// appears in the pick list without a reload.
        /// </summary>
        private void AddToMfgDt(string MfgId, string MfgName)
        {
            DataRow dr = this.dtLoginCompMfg.NewRow();
            dr["MfgId"] = MfgId;
            dr["BRNID"] = GlobalClass.GlobalBrID;
            dr["MfgName"] = MfgName;
            this.dtLoginCompMfg.Rows.Add(dr);
        }
        /// <summary>
        /// Up and Down move one row, and PageUp and PageDown (Prior and Next) move ten, each
        /// clamped to the grid's bounds. After a move, the row's name goes into txtMfgName, mfgid
        /// takes its id when that cell is non-empty, and GlobStr is cleared. F4 is let through even
        /// when the grid is empty so the panel can still be opened. For example, with 25 rows and
        /// SelRowIndex 20, PageDown gives 30, which is clamped to 24.
        /// </summary>
        private void txtMfgName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (DgvMfg.Rows.Count == 0 && e.KeyCode != Keys.F4)
            {
                return;
            }
            if (e.KeyCode == Keys.Up)
            {
                if (SelRowIndex != 0)
                {
                    SelRowIndex = SelRowIndex - 1;
                }
                else
                {
                    SelRowIndex = 0;
                }
                // An empty grid returns early above, so this indexer has a row to select.
                DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                this.DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();
                // An empty id cell leaves mfgid at its previous value. A non-empty cell must parse
                // as an integer, or Convert.ToInt32 throws.
                if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "")
                {
                    this.mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                // Down stops at the last row instead of wrapping.
                if (SelRowIndex != DgvMfg.Rows.Count - 1)
                {
                    SelRowIndex = SelRowIndex + 1;
                }
                else
                {
                    SelRowIndex = this.DgvMfg.Rows.Count - 1;
                }
                DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                this.DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();
                if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "")
                {
                    this.mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
                }
                GlobStr = "";

            }
            else if (e.KeyCode == Keys.Prior)
            {

                // Rows 0 to 9 all go to the top: 7 becomes 0, while 15 becomes 5.
                if (SelRowIndex > 9)
                {
                    SelRowIndex = SelRowIndex - 10;
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                this.DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();
                if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "")
                {
                    this.mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Next)
            {

                // The index is raised first and then clamped. The ten-row step is fixed and does
                // not depend on how many rows the grid shows.
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= DgvMfg.Rows.Count)
                {
                    SelRowIndex = this.DgvMfg.Rows.Count - 1;
                }
                DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                this.DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();
                if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "")
                {
                    this.mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.F4)
            {
                // F4 only shows the panel. It does not rebind or re-sort the grid, so the current
                // filter stays in place.
                PanelManufacture.Visible = true;
                PanelManufacture.BringToFront();

            }

        }

        /// <summary>
        /// Emptying the box resets both search strings and rebuilds the full sorted list through
        /// showMfgPanel. Non-empty edits do nothing here.
        /// </summary>
        private void txtMfgName_TextChanged(object sender, System.EventArgs e)
        {
            if (txtMfgName.Text == "")
            {
                GlobStr = "";
                gbstr = "";
                PanelManufacture.Visible = true;
                showMfgPanel();
            }
        }
        /// <summary>
        /// Binds every manufacturer row sorted by name and hides the id and bookkeeping columns so
        /// the name shows. It shows the list rather than the edit panel and puts both buttons back
        /// into their idle captions.
        /// </summary>
        public void showMfgPanel()
        {
            DataView dv = new DataView(this.dtLoginCompMfg);
            if (dv.Count > 0)
            {
                dv.Sort = "MfgName";
            }
            DgvMfg.DataSource = dv;
            // The guard only checks that some columns exist. Each name lookup below still needs
            // that column in dtLoginCompMfg.
            if (DgvMfg.Columns.Count > 0)
            {
                DgvMfg.Columns["mfgid"].Visible = false;
                DgvMfg.Columns["divId"].Visible = false;
                DgvMfg.Columns["BRNID"].Visible = false;
                DgvMfg.Columns["CmpType"].Visible = false;
                DgvMfg.Columns["CompMess"].Visible = false;
                DgvMfg.Columns["BillDes"].Visible = false;
                DgvMfg.Columns["RICNT"].Visible = false;
                DgvMfg.Columns["TICNT"].Visible = false;
                DgvMfg.Columns["SICNT"].Visible = false;
                DgvMfg.Columns["RTCNT"].Visible = false;
                DgvMfg.Columns["shid"].Visible = false;
                DgvMfg.Columns["Show"].Visible = false;
                DgvMfg.Columns["disper"].Visible = false;
                DgvMfg.AllowUserToAddRows = false;
            }
            PanelMfg.Visible = false;
            this.PanelManufacture.Visible = true;
            this.DgvMfg.Visible = true;

            // These exact captions act as mode flags: btnNewMfg_Click and btnEditMfg_Click compare
            // against "&New Mfg" and "&Edit", so a change here must be matched there.
            btnNewMfg.Text = "&New Mfg";
            btnEditMfg.Text = "&Edit";
            btnNewMfg.Enabled = true;
            btnEditMfg.Enabled = true;
            this.PanelManufacture.BringToFront();
        }
        /// <summary>
        /// Enter (character 13) commits a selection. It hides the panels, settles mfgid and the
        /// name, selects the first GlobStr.Length characters, resets SelRowIndex and passes the key
        /// event with txtUBarcodeGrid to GlobalClass.navi.
        /// </summary>
        private void DgvMfg_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                try
                {
                    // If the grid has no current row this throws NullReferenceException, and the
                    // catch below then retries using the stored mfgid.
                    if (DgvMfg.CurrentRow.Selected == true)
                    {
                        System.Int32 i = rowindexMgfGrd;
                        PanelMfg.Visible = false;
                        PanelManufacture.Visible = false;
                        DgvMfg.Visible = false;
                        // With text present, the id left by the last keyboard move is used and the
                        // name is reread from dtLoginCompMfg. With empty text, the grid row at
                        // rowindexMgfGrd is read instead. dR[0] throws when no row has that id.
                        if (txtMfgName.Text != "")
                        {
                            DataRow[] dR = dtLoginCompMfg.Select("mfgid = '" + mfgid.ToString() + "'");
                            mfgid = Convert.ToInt32(dR[0]["mfgid"].ToString());
                            txtMfgName.Text = dR[0]["MfgName"].ToString();
                        }
                        else
                        {
                            mfgid = Convert.ToInt32(DgvMfg.Rows[i].Cells["mfgid"].Value.ToString());
                            txtMfgName.Text = DgvMfg.Rows[i].Cells["MfgName"].Value.ToString();
                        }

                        // Every keyboard move clears GlobStr, so after one the selection length is
                        // zero and only the caret is placed at the start.
                        txtMfgName.SelectionStart = 0;
                        txtMfgName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        GlobalClass.navi(e, txtUBarcodeGrid);

                    }
                }
                catch
                {
                    // The fallback repeats the id lookup and handoff. If that also throws, the
                    // exception is ignored and the key press ends with whatever the try block had
                    // already changed.
                    try
                    {
                        DataRow[] dR = dtLoginCompMfg.Select("mfgid = '" + mfgid.ToString() + "'");
                        mfgid = Convert.ToInt32(dR[0]["mfgid"].ToString());
                        txtMfgName.Text = dR[0]["MfgName"].ToString();
                        txtMfgName.SelectionStart = 0;
                        txtMfgName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        GlobalClass.navi(e, txtUBarcodeGrid);

                    }
                    catch
                    {
                    }
                }
            }
        }
        /// <summary>
        /// PanelStkButton is disabled while the manufacturer panel is visible and enabled again
        /// when it hides.
        /// </summary>
        private void PanelManufacture_VisibleChanged(object sender, System.EventArgs e)
        {
            if (PanelManufacture.Visible == true)
            {
                this.PanelStkButton.Enabled = false;
            }
            else
            {
                this.PanelStkButton.Enabled = true;
            }
        }
        /// <summary>
        /// Hides the panel and returns focus to txtMfgName so typing can go on.
        /// </summary>
        private void btnMCancel_Click(object sender, System.EventArgs e)
        {
            this.PanelManufacture.Visible = false;
            txtMfgName.Focus();
        }

        private void toolStripMenuItem5_Click(object sender, System.EventArgs e)
        {
            // Stores the selected group value under "PrdFixGrpName". SelectedValue.ToString()
            // throws when nothing is selected.
            GlobalClass.SaveSetting("section", "PrdFixGrpName", this.CmbGrpName.SelectedValue.ToString());
        }

        private void saveFixToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Stores the current mfgid as text under "PrdFixMfgName", whichever manufacturer was
            // last picked or saved.
            GlobalClass.SaveSetting("section", "PrdFixMfgName", this.mfgid.ToString());
        }
        /// <summary>
        /// Prepares a new entry: mfgid 0 and FlgMfg 1 are what the save step passes to
        /// SaveDataMCompany. The edit path sets FlgMfg to 0 instead.
        /// </summary>
        private void ClearMfg()
        {
            this.txtMfgName1.Text = "";

            this.mfgid = 0;
            this.FlgMfg = 1;

        }
        /// <summary>
        /// Works as a two-click action. The first click, with the idle caption, opens PanelMfg
        /// filled over the panel for a new name. The second, with the Save&amp;Exit caption,
        /// rejects a blank name, saves it, reads the stored name back by the returned id, adds it
        /// to the local list and restores the idle state.
        /// </summary>
        private void btnNewMfg_Click(object sender, System.EventArgs e)
        {
            if (this.btnNewMfg.Text == "&New Mfg")
            {
                this.PanelMfg.Visible = true;
                this.PanelManufacture.Visible = true;
                this.DgvMfg.Visible = false;
                this.PanelMfg.Dock = DockStyle.Fill;
                this.PanelMfg.BringToFront();
                this.btnNewMfg.Text = "Save&Exit";
                ClearMfg();
                btnEditMfg.Enabled = false;
                txtMfgName1.Focus();
            }
            else
            {
                if (txtMfgName1.Text == "")
                {
                    MessageBox.Show("Manufacture Name Should Not Be Blank.");
                    this.txtMfgName1.Focus();
                    return;
                }
                // The value SaveDataMCompany returns, converted to an integer, becomes the new
                // mfgid that the lookups below use.
                mfgid = Convert.ToInt32(GlobalClass.SaveDataMCompany(txtMfgName1.Text.Trim(), FlgMfg, mfgid.ToString()));
                // GlobalDataTable.Manufacture must already hold a row for the returned id, or
                // dr1[0] throws IndexOutOfRangeException.
                DataRow[] dr1 = GlobalDataTable.Manufacture.Select("mfgid = '" + mfgid + "'");
                txtMfgName.Text = dr1[0]["mfgname"].ToString();
                // The row is appended without checking dtLoginCompMfg for an existing row with the
                // same id.
                AddToMfgDt(mfgid.ToString(), dr1[0]["mfgname"].ToString());
                txtMfgName.SelectionStart = 0;
                txtMfgName.SelectionLength = GlobStr.Length;
                SelRowIndex = 0;
                this.txtUBarcode.Focus();
                // FlgMfg goes back to 0, so a later Edit save is not sent with the new-entry flag.
                FlgMfg = 0;
                btnNewMfg.Text = "&New Mfg";
                PanelMfg.Visible = false;
                PanelManufacture.Visible = false;
                DgvMfg.Visible = false;
                btnEditMfg.Enabled = true;
            }

        }
        /// <summary>
        /// Works as a two-click action. Entering edit mode needs a non-empty txtMfgName. When the
        /// grid's current row is selected, its first cell becomes mfgid and its name is loaded into
        /// txtMfgName1; otherwise the previous mfgid and txtMfgName1 text stay. The second click
        /// saves with FlgMfg 0.
        /// </summary>
        private void btnEditMfg_Click(object sender, System.EventArgs e)
        {
            if (this.btnEditMfg.Text == "&Edit" && txtMfgName.Text != "")
            {
                FlgMfg = 0;
                if (DgvMfg.CurrentRow.Selected == true)
                {
                    index1 = DgvMfg.CurrentRow.Index;
                    // Cells[0] is read by position as the id. showMfgPanel hides the mfgid column
                    // by name, so column order matters here.
                    mfgid = Convert.ToInt32(DgvMfg.Rows[index1].Cells[0].Value.ToString());
                    DataRow[] drMfgEdit = dtLoginCompMfg.Select("mfgid = '" + mfgid + "'");
                    txtMfgName1.Text = drMfgEdit[0]["mfgname"].ToString();
                }
                PanelMfg.Visible = true;
                PanelManufacture.Visible = true;
                DgvMfg.Visible = false;
                PanelMfg.Dock = DockStyle.Fill;
                PanelMfg.BringToFront();
                btnEditMfg.Text = "Save&Exit";
                btnNewMfg.Enabled = false;
            }
            else if (this.btnEditMfg.Text != "&Edit")
            {
                // The save branch runs only when the button is in its Save&Exit state.
                mfgid = Convert.ToInt32(GlobalClass.SaveDataMCompany(txtMfgName1.Text.Trim(), FlgMfg, mfgid.ToString()));
                // Only txtMfgName shows the new name; this branch does not change the matching row
                // in dtLoginCompMfg.
                txtMfgName.Text = txtMfgName1.Text.Trim();
                btnEditMfg.Text = "&Edit";
                PanelMfg.Visible = false;
                PanelManufacture.Visible = false;
                DgvMfg.Visible = false;
                btnNewMfg.Enabled = true;
            }
            // Runs on every path, including when the click did nothing because txtMfgName was
            // empty.
            txtMfgName1.Focus();

        }
        /// <summary>
        /// Gets batches with positive closing stock for the current branch, joined to their product
        /// details and ordered by name, pack, product and batch. Most rates are rounded to two
        /// places and the SlRt to Rt2Rt formula values to whole numbers. The view goes to
        /// GlobalClass.prnt with "PrdAnlys.rpt" and btnPrint.
        /// </summary>
        public void FetchPRDBatch()
        {
            // Fill adds to the rows already in the table, so clearing first keeps a repeated fetch
            // from listing batches twice.
            QblDs.Tables["PrdBatch"].Rows.Clear();
            SqlDataAdapter dataAdapter = new SqlDataAdapter("select vstkdtl.sysprd,batchinfo.batchid,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vstkdtl.prate,2) as 'Pur Rate',round(vstkdtl.retrate,2) as 'Sale Rate',round(vstkdtl.mrp,2) as 'M R P',round(vstkdtl.stkrate,2) as 'Stock Rate',round(vstkdtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vstkdtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,round(SlRt,0) as SlRt,round(StkRt,0) as StkRt,round(TrnRt,0) as TrnRt,round(Rt1Rt,0) as Rt1Rt,round(Rt2Rt,0) as Rt2Rt,vstkdtl.rate1 as 'Rate1',vstkdtl.rate2 as 'Rate2',round(vstkdtl.purdis,2) as PurDis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clfrstk, unitid,batchinfo.opstk as opstk,batchinfo.clstk as clstk,vstkdtl.LocSysprd,round(batchinfo.prate,2) as Prate1,round(batchinfo.mrp,2) as mrp1,round(batchinfo.stkrate,2) as stkrate1,round(batchinfo.retrate,2) as retrate1 from vstkdtl,batchinfo where batchinfo.clstk > 0 and vstkdtl.sysprd = batchinfo.sysprd and vstkdtl.brnid = @brnid order by prdname, prdpack,vstkdtl.sysprd,batchid", GlobalClassSqlSev.Sqlcon);
            // The branch id is passed as the @brnid parameter as text.
            dataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            dataAdapter.Fill(QblDs.Tables["PrdBatch"]);
            DataView dv = new DataView(this.QblDs.Tables["PrdBatch"]);
            this.btnPrint.Text = "Print P&review";
            GlobalClass.prnt(dv, "PrdAnlys.rpt", this.btnPrint, "");

        }

        private void tcmPrdAnly_Click(object sender, System.EventArgs e)
        {
            FetchPRDBatch();

        }


        private void toolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            clstkPrbl();
        }
        private void panelEx3_VisibleChanged(object sender, System.EventArgs e)
        {
            // Disables the menu item that starts clstkPrbl while panelEx3 is showing, and enables
            // it again when the panel hides.
            if (panelEx3.Visible == true)
            {
                toolStripMenuItem1.Enabled = false;

            }
            else
            {
                toolStripMenuItem1.Enabled = true;

            }
        }
        /// <summary>
        /// Leaving any of the three rate fields recalculates the derived rates through
        /// FormulaPrdRate.
        /// </summary>
        private void numPRateGrid_Leave(object sender, System.EventArgs e)
        {
            FormulaPrdRate();
        }

        private void numMrpGrid_Leave(object sender, System.EventArgs e)
        {
            FormulaPrdRate();
        }

        private void numStkRateGrid_Leave(object sender, System.EventArgs e)
        {
            FormulaPrdRate();
        }




        /// <summary>
        /// Writes the tax combobox value as stkgrpid for the product in DGV_Prd1's current row,
        /// then copies the new id and description into dvprd's table and the grid cell.
        /// ExecuteNonQuery needs GlobalClassSqlSev.Sqlcon to be open already.
        /// </summary>
        private void BtnPtaxOk_Click(object sender, System.EventArgs e)
        {

            string taxid = DGV_Prd1.CurrentRow.Cells["stkgrpid"].Value.ToString();
            string prdid = DGV_Prd1.CurrentRow.Cells["sysprd"].Value.ToString();
            string slctaxid = cmbTax.SelectedValue.ToString();
            SqlCommand cmd = new SqlCommand("update stockinfo set stkgrpid=@stkgrpid where sysprd=@sysprd", GlobalClassSqlSev.Sqlcon);
            cmd.Parameters.AddWithValue("@stkgrpid", slctaxid);
            cmd.Parameters.AddWithValue("@sysprd", prdid);
            cmd.ExecuteNonQuery();
            DataRow[] dr = dvprd.Table.Select("sysprd = '" + prdid + "'");
            // The database update has already run; only the local copy depends on finding the
            // product row.
            if (dr.Length > 0)
            {
                dr[0]["stkgrpid"] = slctaxid;
                dr[0]["taxdesc"] = cmbTax.Text.ToString();
                DGV_Prd1.CurrentRow.Cells["taxdesc"].Value = cmbTax.Text.ToString();
            }
            panelTax.Visible = false;
            
        }


        private void btnTaxGridClose_Click(object sender, System.EventArgs e)
        {
            panelTax.Visible = false;
        }

        private void btnPtaxCancel_Click(object sender, System.EventArgs e)
        {
            this.panelTax.Visible = false;
        }



        private void panelTaxGripTop_MouseMove(object sender, MouseEventArgs e)
        {
            // While the mouse button is down, the panel moves by how far the cursor moved since
            // the last event. For example, a cursor going from (100,50) to (108,47) shifts it by
            // +8 and −3. dragposition then takes the new position.
            if (Dragging == true)
            {
                this.panelTax.Location = new Point(this.panelTax.Location.X - dragposition.X + System.Windows.Forms.Cursor.Position.X, this.panelTax.Location.Y - dragposition.Y + System.Windows.Forms.Cursor.Position.Y);
                dragposition = System.Windows.Forms.Cursor.Position;
            }
        }

        private void panelTaxGripTop_MouseDown(object sender, MouseEventArgs e)
        {
            // MouseDown, MouseMove and MouseUp share Dragging and dragposition, so a drag starts
            // only after a press on the grip.
            Dragging = true;
            dragposition = System.Windows.Forms.Cursor.Position;
        }

        private void panelTaxGripTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }
        private void panelTax_VisibleChanged(object sender, System.EventArgs e)
        {
            // panelB is disabled while the tax panel is showing and enabled again when it hides.
            if (panelTax.Visible == true)
            {
                panelB.Enabled = false;
            }
            else
            {
                panelB.Enabled = true;
            }
        }
        void ProgFrmClose()
        {
            prg1.Close();

        }
        private void cmFixSalePercnt_Click(object sender, System.EventArgs e)
        {
            // Stores the percent text and the combobox index as text. With no selection the index
            // stored is "-1".
            GlobalClass.SaveSetting("section", "FixSalePercntFormula", this.txtSlrtGrid.Text.Trim());
            GlobalClass.SaveSetting("section", "FixSaleOnFormula", this.cmbSRtGrid.SelectedIndex.ToString());
        }

        private void txtPrd_Enter(object sender, System.EventArgs e)
        {
            // Each Enter handler only puts a prompt into the status panel for the field that got
            // focus.
            this.panelStatus.Text = "Enter Product Name";
        }

        private void txtPack_Enter(object sender, System.EventArgs e)
        {
            this.panelStatus.Text = "Enter Pack No";
        }
        private void txtUBarcode_Enter(object sender, System.EventArgs e)
        {
            this.panelStatus.Text = "Enter UAN Barcode Namme";
        }

        /// <summary>
        /// Each of the four navigation buttons passes its keyword to RowNavigation.
        /// </summary>
        private void btnnEnd_Click(object sender, System.EventArgs e)
        {
            RowNavigation(dvfilter, "End");
        }

        private void btnnTop_Click(object sender, System.EventArgs e)
        {
            RowNavigation(dvfilter, "Top");

        }

        private void btnnPrev_Click(object sender, System.EventArgs e)
        {
            RowNavigation(dvfilter, "Prev");


        }


        private void btnnNext_Click(object sender, System.EventArgs e)
        {
            RowNavigation(dvfilter, "Next");
        }
        /// <summary>
        /// Recreates dvfilter over dtprd on each call, loading dtprd from the database only while
        /// it is empty. It then moves CurRowsIndex by the keyword and shows that row's product
        /// through disp_Product. Any other keyword changes nothing.
        /// </summary>
        private void RowNavigation(DataView DataViewName, string ButtonName)
        {
            if (dtprd.Rows.Count > 0)
            {
                // The new view is unfiltered and unsorted, so navigation walks all of dtprd in its
                // stored row order.
                dvfilter = new DataView(dtprd);
            }
            else
            {
                // Reads the branch's active products (active=0) joined to their stock group, tax
                // and manufacturer. Batches are left-joined for @acyear, so products without
                // batches stay. No batch column is selected, and grouping on every selected column
                // turns the several rows of a multi-batch product into one.
                SqlDataAdapter dataAdapter = new SqlDataAdapter("select vStDtl.HSNCode,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk,h1,form6 from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,opstk,clstk,clfrstk, unitid,LocSysprd, stkgrpid,mfgid,HSNCode,h1,form6  from stockinfo where brnid = @brnid and active=0) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk,vStDtl.HSNCode,h1,form6", GlobalClassSqlSev.Sqlcon);
                dataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                dataAdapter.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                dataAdapter.Fill(dtprd);
                dvfilter = new DataView(dtprd);
            }
            // Top and End always jump to the first or last row. Next and Prev move only inside the
            // bounds, so with 10 rows at index 9 Next does nothing.
            if (ButtonName == "Top")
            {
                if (dvfilter.Count > 0)
                {
                    CurRowsIndex = 0;
                    // sysprdGlobal keeps the shown product's id, and disp_Product receives it as
                    // text together with the company and branch.
                    sysprdGlobal = Convert.ToInt32(dvfilter[CurRowsIndex]["sysprd"].ToString());
                    this.disp_Product(GlobalClass.GlobalCompID, GlobalClass.GlobalBrID, sysprdGlobal.ToString());
                }
            }
            else if (ButtonName == "End")
            {
                if (dvfilter.Count > 0)
                {
                    CurRowsIndex = dvfilter.Count - 1;
                    sysprdGlobal = Convert.ToInt32(dvfilter[CurRowsIndex]["sysprd"].ToString());
                    this.disp_Product(GlobalClass.GlobalCompID, GlobalClass.GlobalBrID, sysprdGlobal.ToString());
                }
            }
            else if (ButtonName == "Next")
            {
                if (dvfilter.Count > 0)
                {
                    if (CurRowsIndex < dvfilter.Count - 1)
                    {
                        CurRowsIndex = CurRowsIndex + 1;
                        sysprdGlobal = Convert.ToInt32(dvfilter[CurRowsIndex]["sysprd"].ToString());
                        this.disp_Product(GlobalClass.GlobalCompID, GlobalClass.GlobalBrID, sysprdGlobal.ToString());
                    }
                }
            }
            else if (ButtonName == "Prev")
            {
                if (dvfilter.Count > 0)
                {
                    if (CurRowsIndex > 0)
                    {
                        CurRowsIndex = CurRowsIndex - 1;
                        sysprdGlobal = Convert.ToInt32(dvfilter[CurRowsIndex]["sysprd"].ToString());
                        this.disp_Product(GlobalClass.GlobalCompID, GlobalClass.GlobalBrID, sysprdGlobal.ToString());
                    }
                }
            }
        }
        /// <summary>
        /// Emptying dtprd makes the next RowNavigation call reload it from the database. Display
        /// then runs.
        /// </summary>
        private void refreshToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            dtprd.Rows.Clear();
            Display();
        }
    }
}
