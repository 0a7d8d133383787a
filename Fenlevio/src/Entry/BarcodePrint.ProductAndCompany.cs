/*
 * Runs the manufacturer panel, keyboard movement in the product and batch lists, and the stock
 * panel where a product is edited or added. A product row picked with Enter or a double click is
 * passed by its sysprd to GetDataFromStockInfo together with DGV_Purchase, while moving through
 * the batch list keeps the batch id and product id in batchidGlobal and SysprdL. Both ways into
 * the stock panel, btnUpdatePrd_Click and cmNewPrd_Click, bind the group and maker combos with
 * AddGroupsMfgName, reset the fields with ClearStockInfo, set flgPrd, and then lock panelTop and
 * panelBtn while Panel_StockInfo is shown. Both lists move the same shared index,
 * GlobalClass.SetRowIndex.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    /// <summary>
    /// The product list, stock panel and company panel handlers that BarcodePrint's designer
    /// wires and its keys call, written after the same handlers of the purchase forms beside it.
    /// </summary>
    public partial class BarcodePrint : Form
    {
        // Set while a find is to add no more rows; nothing sets it yet, so rows are always added.
        bool EFnd = false;

        /// <summary>
        /// GlobalClass.navi is handed the company save button as the next control for this key
        /// press, so the name box leads straight to saving.
        /// </summary>
        private void txtCompany_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnSaveCompany);
        }

        /// <summary>
        /// The blank check tests the untrimmed text, so a name made only of spaces gets past it and
        /// reaches the save call after Trim.
        /// </summary>
        private void btnSaveCompany_Click(object sender, EventArgs e)
        {
            if (txtCompany.Text == "")
            {
                MessageBox.Show("Manufacture Name Should Not Be Blank.");
                txtCompany.Focus();
            }
            else
            {
                // flgCom and mfgidG are passed with the trimmed name, and the id that comes back
                // is used below to select the saved maker in CmbMFName.
                string sysid = GlobalClass.SaveDataMCompany(txtCompany.Text.Trim(), flgCom, mfgidG);
                PanelCompany.Visible = false;
                PanelStkTop.Enabled = true;
                PanelStkButton.Enabled = true;
                CmbMFName.Focus();

                // An empty id from the save leaves CmbMFName's current selection untouched.
                if (sysid != "")
                {
                    CmbMFName.SelectedValue = sysid;
                }

                // The name and mfgidG are cleared after a save, so the next time the panel opens
                // it starts with no text and no maker id.
                txtCompany.Text = "";
                mfgidG = "";
            }
        }

        /// <summary>
        /// Cancel re-enables the stock panel areas without saving. Unlike a save, it leaves
        /// txtCompany and mfgidG holding their current values.
        /// </summary>
        private void btn_CancelComp_Click(object sender, EventArgs e)
        {
            PanelCompany.Visible = false;
            PanelStkTop.Enabled = true;
            PanelStkButton.Enabled = true;
            CmbMFName.Focus();
        }

        /// <summary>
        /// If DGV_Prd and DgvBatch are both visible, both blocks run on the same key and move the
        /// same GlobalClass.SetRowIndex, which the double click on DGV_Prd also sets.
        /// </summary>
        private void txt_prdName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (DGV_Prd.Visible)
            {
                if (e.KeyCode == Keys.Up)
                {

                    // Up stops at row 0 and Down stops at the last row. Example: with 5 rows, Down
                    // from index 4 stays at 4.
                    if (GlobalClass.SetRowIndex != 0)
                    {
                        GlobalClass.SetRowIndex -= 1;
                    }
                    else
                    {
                        GlobalClass.SetRowIndex = 0;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {

                    if (GlobalClass.SetRowIndex != DGV_Prd.Rows.Count - 1)
                    {
                        GlobalClass.SetRowIndex += 1;
                    }
                    else
                    {
                        GlobalClass.SetRowIndex = DGV_Prd.Rows.Count - 1;
                    }
                }
                else if (e.KeyCode == Keys.Prior)
                {

                    // Page Up steps back ten rows and stops at zero. It never goes negative.
                    GlobalClass.SetRowIndex -= 10;
                    if (GlobalClass.SetRowIndex > 0)
                    {
                    }
                    else
                    {
                        GlobalClass.SetRowIndex = 0;
                    }
                }
                // While the product list is empty nothing is selected, so the keys only change the
                // index.
                if (DGV_Prd.Rows.Count > 0)
                {
                    // The index can lie outside the product list, since that list has no Page Down
                    // and may have changed size. Rows beyond the end are therefore not selected.
                    if (GlobalClass.SetRowIndex < DGV_Prd.Rows.Count)
                    {
                        DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"].Selected = true;
                        DGV_Prd.CurrentCell = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"];

                        // The highlighted product's name replaces whatever was typed in the search
                        // box.
                        txt_prdName.Text = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"].Value.ToString();
                    }
                    else
                    { }

                }
            }

            // The batch list also takes Page Down, clamped to the last row. Example: with 25
            // batches, index 20 plus 10 gives 30, which is cut back to 24.
            if (DgvBatch.Visible)
            {
                if (e.KeyCode == Keys.Up)
                {
                    // Any navigation key clears gbstr.
                    gbstr = "";
                    if (GlobalClass.SetRowIndex != 0)
                    {
                        GlobalClass.SetRowIndex -= 1;
                    }
                    else
                    {
                        GlobalClass.SetRowIndex = 0;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    gbstr = "";
                    if (GlobalClass.SetRowIndex != DgvBatch.Rows.Count - 1)
                    {
                        GlobalClass.SetRowIndex += 1;
                    }
                    else
                    {
                        GlobalClass.SetRowIndex = DgvBatch.Rows.Count - 1;
                    }
                }
                else if (e.KeyCode == Keys.Prior)
                {
                    gbstr = "";
                    GlobalClass.SetRowIndex -= 10;
                    if (GlobalClass.SetRowIndex > 0)
                    {
                    }
                    else
                    {
                        GlobalClass.SetRowIndex = 0;
                    }
                }
                else if (e.KeyCode == Keys.Next)
                {
                    gbstr = "";
                    GlobalClass.SetRowIndex += 10;
                    if (GlobalClass.SetRowIndex >= DgvBatch.Rows.Count)
                    {
                        GlobalClass.SetRowIndex = DgvBatch.Rows.Count - 1;
                    }
                }

                // Enter with an empty search box stops before a batch row is picked.
                if (e.KeyCode == Keys.Return)
                {
                    if (this.txt_prdName.Text.Trim() == "")
                    {
                        return;
                    }

                }
                // The batch id and product id of the highlighted batch are kept, for
                // GetDataFromBatchInfo to use later.
                if (DgvBatch.Rows.Count > 0)
                {
                    // The mrp cell is the one highlighted, but the search box is given the batch
                    // number of that row.
                    DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"].Selected = true;
                    DgvBatch.CurrentCell = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"];

                    txt_prdName.Text = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["batchno"].Value.ToString();
                    batchidGlobal = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["batchid"].Value.ToString();

                    SysprdL = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString();
                }
                else
                {
                }

            }
        }

        /// <summary>
        /// Loads the product under DGV_Prd's current row into the stock panel for editing, reading
        /// it fresh from the database rather than from the grid.
        /// </summary>
        private void btnUpdatePrd_Click(object sender, EventArgs e)
        {
            AddGroupsMfgName();
            ClearStockInfo();
            // This comes after ClearStockInfo, which sets flgPrd to 1. Setting it before that call
            // would be overwritten and turn the edit into a new-product save.
            flgPrd = 0;
            // Throws if DGV_Prd has no current row or its sysprd cell is empty or not a whole
            // number.
            sysprdGlobal = Convert.ToInt32(DGV_Prd.CurrentRow.Cells["sysprd"].Value.ToString());

            // The inner join to mfgmast and stkgroup returns nothing for a product whose maker or
            // group id has no row there, and the panel then opens with cleared fields. The branch
            // test accepts either the branch id or the company id, and only the first returned row
            // is read.
            string sQuery = "SELECT stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd" +
                ",MfgMast.MfgName,stkgroup.StkGrpName,stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box" +
                ",stockinfo.unitid,stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight" +
                ",stockinfo.keepstk,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn" +
                ",stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt" +
                ",stockinfo.Rt2Rt from stockinfo,mfgmast,stkgroup where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and stockinfo.brnid in (@brnid,@compid)" +
                " and stockinfo.sysprd=@sysprd";

            SqlDataAdapter sda = new SqlDataAdapter(sQuery, GlobalClassSqlSev.Sqlcon);
            sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
            sda.SelectCommand.Parameters.AddWithValue("@compid", Convert.ToString(GlobalClass.GlobalCompID) ?? "");
            sda.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal.ToString());
            DataTable dt = new DataTable();
            sda.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                // Each value is looked up by column name through IndexOf, so the order of columns
                // in the SELECT list does not matter.
                txtUBarcode.Text = dt.Rows[0].ItemArray[dt.Columns.IndexOf("unqbarcd")].ToString();
                // unitid and box of "0" set 0 directly; other values must be whole numbers or
                // Convert.ToInt32 throws.
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("unitid")].ToString() != "0")
                {
                    txtUnit.Value = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("unitid")].ToString());
                }
                else
                {
                    txtUnit.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("box")].ToString() != "0")
                {
                    txtBox.Value = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("box")].ToString());
                }
                else
                {
                    txtBox.Value = 0;
                }

                // Name, pack and remark are passed through GlobalClass.RetriveText before display,
                // while the rack is shown exactly as stored.
                txtPack.Text = GlobalClass.RetriveText(dt.Rows[0].ItemArray[dt.Columns.IndexOf("prdpack")].ToString());
                txtPrd.Text = GlobalClass.RetriveText(dt.Rows[0].ItemArray[dt.Columns.IndexOf("prdname")].ToString());
                txtRemark.Text = GlobalClass.RetriveText(dt.Rows[0].ItemArray[dt.Columns.IndexOf("prdremark")].ToString());
                txtSRack.Text = dt.Rows[0].ItemArray[dt.Columns.IndexOf("SRack")].ToString();
                // A database null converts to an empty string, so a null price falls into the 0.00
                // branch just as an empty one does. Any other text must parse as a double.
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("mrp")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("mrp")].ToString() != "")
                    numMrp.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("mrp")].ToString());
                else
                    numMrp.Value = 0.00;
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("opstk")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("opstk")].ToString() != "")
                    numOpStk.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("opstk")].ToString());
                else
                    numOpStk.Value = 0.00;
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("prate")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("prate")].ToString() != "")
                    numPRate.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("prate")].ToString());
                else
                    numPRate.Value = 0.00;
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("retrate")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("retrate")].ToString() != "")
                    numSaleRate.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("retrate")].ToString());
                else
                    numSaleRate.Value = 0.00;
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("stkrate")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("stkrate")].ToString() != "")
                    numStkRate.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("stkrate")].ToString());
                else
                    numStkRate.Value = 0.00;
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("trnrate")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("trnrate")].ToString() != "")
                    numTrRate.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("trnrate")].ToString());
                else
                    numTrRate.Value = 0.00;

                // SelectedValue is set as text. It selects only if the bound id column compares
                // equal to that string; if not, the combo is left without a match.
                CmbGrpName.SelectedValue = dt.Rows[0].ItemArray[dt.Columns.IndexOf("stkgrpid")].ToString();
                CmbMFName.SelectedValue = dt.Rows[0].ItemArray[dt.Columns.IndexOf("mfgid")].ToString();
                // Only a stored "1" ticks a box; any other value, empty included, leaves it
                // unticked.
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("aldis")].ToString() == "1") { chkAlwDisc.Checked = true; }
                else { chkAlwDisc.Checked = false; }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("keepstk")].ToString() == "1") { chkKeepStk.Checked = true; }
                else { chkKeepStk.Checked = false; }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("txbfdis")].ToString() == "1") { chkTaxBDisc.Checked = true; }
                else { chkTaxBDisc.Checked = false; }
                // The rate source codes count from 1 while the combo indexes count from 0. A code
                // of 0 or an empty value makes this throw or set an invalid index.
                cmbSRt.SelectedIndex = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("SlRtOn")].ToString())-1;
                // Example: a stored StkRtOn of 3 selects index 2, which is also the index
                // ClearStockInfo gives by default.
                cmbStkRt.SelectedIndex = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("StkRtOn")].ToString()) - 1;
                // cmbR1Rt, cmbR2Rt and the five rate boxes are not filled from the query here, so
                // they keep the values set by ClearStockInfo.
                cmbTrRt.SelectedIndex = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("TrnRtOn")].ToString()) - 1;
            }
            // The rest of the form is turned off while the stock panel is open, so the user works
            // only in that panel until btnExit_Click turns them back on.
            panelTop.Enabled = false;
            panelBtn.Enabled = false;
            // The panel opens even when the query found no row, showing the defaults set by
            // ClearStockInfo.
            Panel_StockInfo.Visible = true;
            // The panel is placed 510 pixels in from the right edge of panelTop, for example Left
            // 490 when panelTop is 1000 wide.
            Panel_StockInfo.Left = panelTop.Width - 510;
            // Focus goes to the product name, the first field of the panel.
            txtPrd.Focus();
        }

        /// <summary>
        /// Binds both combos to views of the in-memory maker and stock-group tables, filtered to
        /// the current branch and sorted by name. The SQL in btnUpdatePrd_Click also accepts the
        /// company id, so a maker or group stored only under that id has no entry here to select.
        /// </summary>
        private void AddGroupsMfgName()
        {
            DataView MfgDt = new DataView(GlobalDataTable.Manufacture);
            MfgDt.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'";
            MfgDt.Sort = "MfgName";
            // ValueMember is the id column that the SelectedValue assignments in
            // btnUpdatePrd_Click and btnSaveCompany_Click compare against.
            CmbMFName.DataSource = MfgDt;
            CmbMFName.ValueMember = "Mfgid";
            CmbMFName.DisplayMember = "MfgName";
            DataView GrpDt = new DataView(GlobalDataTable.StockGroupDt);
            GrpDt.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
            GrpDt.Sort = "StkGrpName";
            CmbGrpName.DataSource = GrpDt;
            CmbGrpName.ValueMember = "StkGrpId";
            CmbGrpName.DisplayMember = "StkGrpName";
        }

        /// <summary>
        /// Sets the stock panel's new-product defaults: discount allowed and tax before discount
        /// ticked, keep stock unticked, sale rate source at index 0, and the other four rate
        /// sources at index 2.
        /// </summary>
        public void ClearStockInfo()
        {
            txtUBarcode.Text = "";
            txtPack.Text = "";
            txtPrd.Text = "";
            txtRemark.Text = "";
            txtSRack.Text = "";
            txtUnit.Value = 0;
            txtBox.Value = 0;
            // These boxes are ticked here, and btnUpdatePrd_Click later unticks them unless the
            // stored value is "1".
            chkAlwDisc.Checked = true;
            chkKeepStk.Checked = false;
            chkTaxBDisc.Checked = true;
            cmbSRt.SelectedIndex = 0;
            // These default indexes assume each rate-source combo holds at least three items.
            cmbStkRt.SelectedIndex = 2;
            cmbTrRt.SelectedIndex = 2;
            cmbR1Rt.SelectedIndex = 2;
            cmbR2Rt.SelectedIndex = 2;
            txtSlrt.Value = 0;
            txtStkrt.Value = 0;
            txtTrnRt.Value = 0;
            txtR1Rt.Value = 0;
            txtR2Rt.Value = 0;
            numMrp.Value = 0;
            numOpStk.Value = 0;
            numPRate.Value = 0;
            numSaleRate.Value = 0;
            numStkRate.Value = 0;
            numTrRate.Value = 0;
            numRate1.Value = 0;
            numRate2.Value = 0;
            numTrRate.Value = 0;
            // The formula section is collapsed, so a reopened panel starts with it folded away.
            exPanFormula.Expanded = false;

            txtSRack.Text = "";
            txtBox.Value = 0;
            txtUnit.Value = 0;
            txtPrd.Focus();
            // flgPrd = 1 marks the stock panel as reset.
            flgPrd = 1;
        }

        private void cmNewPrd_Click(object sender, EventArgs e)
        {
            // A blank stock panel; flgPrd 1 makes the save add a new product.
            AddGroupsMfgName();
            ClearStockInfo();
            flgPrd = 1;
            panelTop.Enabled = false;
            panelBtn.Enabled = false;
            // Unlike the update path, Left is not recalculated here, so the panel opens wherever
            // it was last placed.
            Panel_StockInfo.Visible = true;
            Panel_StockInfo.BringToFront();
            txtPrd.Focus();
        }

        /// <summary>
        /// Only Enter is handled. Typing in the list itself does no search.
        /// </summary>
        private void DGV_Prd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Enter accepts the highlighted product when the search box is empty. When text
                // has been typed, the current row must also be selected.
                if (DGV_Prd.Rows.Count > 0 && DGV_Prd.CurrentRow.Cells["sysprd"].Value != null && ((DGV_Prd.CurrentRow.Selected && txt_prdName.Text != "") || txt_prdName.Text == ""))
                {
                    // The product id goes over as text, with an empty string as the third
                    // argument, so this path and the double click pass GetDataFromStockInfo the
                    // same arguments.
                    GetDataFromStockInfo(DGV_Purchase, DGV_Prd.CurrentRow.Cells["sysprd"].Value.ToString(), "");
                }
            }
        }

        /// <summary>
        /// Header clicks, with a RowIndex of -1, are ignored. A double click also needs a current
        /// purchase row, which the Enter path does not check.
        /// </summary>
        private void DGV_Prd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click takes the product as Enter does.
            if (e.RowIndex >= 0 && DGV_Prd.Rows[e.RowIndex].Cells["sysprd"].Value != null && DGV_Purchase.CurrentRow != null)
            {
                // Storing the clicked row here makes later arrow keys in txt_prdName continue from
                // it.
                GlobalClass.SetRowIndex = e.RowIndex;
                GetDataFromStockInfo(DGV_Purchase, DGV_Prd.Rows[e.RowIndex].Cells["sysprd"].Value.ToString(), "");
            }
        }

        private void DGV_Prd_Leave(object sender, EventArgs e)
        {
            // Leaving the product list ends the product search started from the grid.
            if (flag == 2)
            {
                // Only a flag of 2 is reset. Any other value stays as it was when focus leaves the
                // list.
                flag = 0;
            }
        }

        /// <summary>
        /// Names the controls that the other parts create but do not set up, and wires the
        /// handlers written for them that no other part wires.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.CmbGrpName.Name = "CmbGrpName";
            this.CmbMFName.Name = "CmbMFName";
            this.ColDiscAdj.Name = "ColDiscAdj";
            this.ColMRPAdj.Name = "ColMRPAdj";
            this.ColPrdPack2.Name = "ColPrdPack2";
            this.ColQntyAdj.Name = "ColQntyAdj";
            this.ColSlno2.Name = "ColSlno2";
            this.ColumnBarcode2.Name = "ColumnBarcode2";
            this.ColumnDiscAmt3.Name = "ColumnDiscAmt3";
            this.ColumnDiscp3.Name = "ColumnDiscp3";
            this.ColumnFree3.Name = "ColumnFree3";
            this.ColumnMRP2.Name = "ColumnMRP2";
            this.ColumnMRP3.Name = "ColumnMRP3";
            this.ColumnNB3.Name = "ColumnNB3";
            this.ColumnPRate3.Name = "ColumnPRate3";
            this.ColumnPrdCode2.Name = "ColumnPrdCode2";
            this.ColumnPrdName2.Name = "ColumnPrdName2";
            this.ColumnQnty3.Name = "ColumnQnty3";
            this.ColumnReQntyAdj.Name = "ColumnReQntyAdj";
            this.ColumnReRate2.Name = "ColumnReRate2";
            this.ColumnReRate3.Name = "ColumnReRate3";
            this.ColumnReRateAdj.Name = "ColumnReRateAdj";
            this.ColumnSize2.Name = "ColumnSize2";
            this.ColumnStkRate3.Name = "ColumnStkRate3";
            this.ColumnTotal3.Name = "ColumnTotal3";
            this.ColumnTrRate3.Name = "ColumnTrRate3";
            this.ColumnType2.Name = "ColumnType2";
            this.DGV_InvTrn.Name = "DGV_InvTrn";
            this.PanelStkButton.Name = "PanelStkButton";
            this.btnAddCompany.Name = "btnAddCompany";
            this.btnExit.Name = "btnExit";
            this.btnSavePrd.Name = "btnSavePrd";
            this.btnUpCompany.Name = "btnUpCompany";
            this.chkAlwDisc.Name = "chkAlwDisc";
            this.chkKeepStk.Name = "chkKeepStk";
            this.chkTaxBDisc.Name = "chkTaxBDisc";
            this.cmAddNewCom.Name = "cmAddNewCom";
            this.cmbR1Rt.Name = "cmbR1Rt";
            this.cmbR2Rt.Name = "cmbR2Rt";
            this.cmbSRt.Name = "cmbSRt";
            this.cmbStkRt.Name = "cmbStkRt";
            this.cmbTrRt.Name = "cmbTrRt";
            this.dataGridViewIntegerInputColumn1.Name = "dataGridViewIntegerInputColumn1";
            this.grpBox_Rate1.Name = "grpBox_Rate1";
            this.grpBox_Rate2.Name = "grpBox_Rate2";
            this.grpBox_SaleRate.Name = "grpBox_SaleRate";
            this.grpBox_StkRate.Name = "grpBox_StkRate";
            this.grpBox_TrRate.Name = "grpBox_TrRate";
            this.labelX14.Name = "labelX14";
            this.labelX15.Name = "labelX15";
            this.labelX16.Name = "labelX16";
            this.labelX17.Name = "labelX17";
            this.labelX21.Name = "labelX21";
            this.labelX7.Name = "labelX7";
            this.numMrp.Name = "numMrp";
            this.numOpStk.Name = "numOpStk";
            this.numPRate.Name = "numPRate";
            this.numSaleRate.Name = "numSaleRate";
            this.numStkRate.Name = "numStkRate";
            this.numTrRate.Name = "numTrRate";
            this.panelEx1.Name = "panelEx1";
            this.panel_Check.Name = "panel_Check";
            this.tabAdjustment.Name = "tabAdjustment";
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.txtBox.Name = "txtBox";
            this.txtPack.Name = "txtPack";
            this.txtPrd.Name = "txtPrd";
            this.txtR1Rt.Name = "txtR1Rt";
            this.txtR2Rt.Name = "txtR2Rt";
            this.txtRemark.Name = "txtRemark";
            this.txtSRack.Name = "txtSRack";
            this.txtSlrt.Name = "txtSlrt";
            this.txtStkrt.Name = "txtStkrt";
            this.txtTrnRt.Name = "txtTrnRt";
            this.txtUBarcode.Name = "txtUBarcode";
            this.txtUnit.Name = "txtUnit";
            this.DGV_InvTrn.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_InvTrn_CellEndEdit);
            this.DGV_InvTrn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGV_InvTrn_KeyPress);
            this.DGV_Purchase.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DGV_Purchase_KeyUp);
            this.DGV_Purchase.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DGV_Purchase_MouseUp);
            this.btnAddCompany.Click += new System.EventHandler(this.btnAddCompany_Click);
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.btnUpCompany.Click += new System.EventHandler(this.btnUpCompany_Click);
            this.cmbR1Rt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbR1Rt_KeyPress);
            this.cmbR2Rt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbR2Rt_KeyPress);
            this.cmbSRt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSRt_KeyPress);
            this.cmbStkRt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbStkRt_KeyPress);
            this.cmbTrRt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTrRt_KeyPress);
            this.grpBox_Rate2.Enter += new System.EventHandler(this.grpBox_Rate2_Enter);
            this.numMrp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numMrp_KeyPress);
            this.numOpStk.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numOpStk_KeyPress);
            this.numPRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numPRate_KeyPress);
            this.numSaleRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numSaleRate_KeyPress);
            this.numStkRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numStkRate_KeyPress);
            this.numTrRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numTrRate_KeyPress);
            this.txtR1Rt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtR1Rt_KeyPress);
            this.txtR2Rt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtR2Rt_KeyPress);
            this.txtSlrt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSlrt_KeyPress);
            this.txtStkrt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStkrt_KeyPress);
            this.txtTrnRt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTrnRt_KeyPress);
        }
    }
}
