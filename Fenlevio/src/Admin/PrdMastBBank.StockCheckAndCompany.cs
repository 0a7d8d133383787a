/*
 * Builds the product master record from the form, handles the manufacturer quick-add panel, and
 * drives keyboard entry and rate calculation in the batch grid. CheckStockInfo checks that a
 * manufacturer and a stock group are chosen, then writes the form's values into the 'MU' row of
 * the product table, adding that row if it is missing. The grid's Enter-key handler and
 * FormulaPrdRate apply one rule. Each derived rate has a mode from a combo: 1 marks up the
 * purchase rate, 2 takes a percentage off MRP, 3 takes a percentage off the sale rate. A zero
 * percentage or no selection leaves that rate alone. Saving a manufacturer reloads the
 * manufacturer combo and selects the saved id.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using DevComponents.DotNetBar;

namespace Fenlevio.Admin
{
    //==================================Start Class WithEventHandler===========================

    public partial class PrdMastBBank : Form
    {

    //======================Start For SaveProdect  in PrdMast table ================================


        void CheckStockInfo(DataTable dtPrdMast, DataTable dtBatchMast)
        {
            // Reads every field of the form before touching the table, so the two selection checks
            // below can return with nothing written. Product, pack and HSN text pass through
            // GlobalClass.ReplaceText, while the remark and barcode are only trimmed.
            int Brnid = GlobalClass.GlobalBrID;
            string Prod = GlobalClass.ReplaceText(txtPrd.Text.Trim());
            string Pack = GlobalClass.ReplaceText(txtPack.Text.Trim());
            string HSNCode = GlobalClass.ReplaceText(txtHSNCode.Text.Trim());
            string Remark = txtRemark.Text.ToString().Trim();
            string UBarcode = txtUBarcode.Text.ToString().Trim();

            int Mfgid = 0;
            // A combo with empty text gives 0, which the next check treats as not selected.
            // Otherwise SelectedValue is taken as the manufacturer id.
            if (CmbMFName.Text != "") { Mfgid = Convert.ToInt32(CmbMFName.SelectedValue); }

            // Returning here leaves dtPrdMast untouched and puts focus on the combo so the user
            // can pick one.
            if (Mfgid == 0) { MessageBox.Show("Manufacture Not Selected"); CmbMFName.Focus(); return; }

            int SGid = 0;
            if (CmbGrpName.Text != "") { SGid = Convert.ToInt32(CmbGrpName.SelectedValue); }

            // Same rule as for the manufacturer: a missing stock group stops the save before any
            // row is written.
            if (SGid == 0) { MessageBox.Show("Stock Group Not Selected"); CmbGrpName.Focus(); return; }


            decimal Rate = Convert.ToDecimal(numPRate.Value);
            decimal StkRate = Convert.ToDecimal(numStkRate.Value);
            decimal TrnRate = Convert.ToDecimal(numTrRate.Value);
            decimal MRP = Convert.ToDecimal(numMrp.Value);
            decimal SaleRate = Convert.ToDecimal(numSaleRate.Value);
            double Rate1 = numRate1.Value;
            double Rate2 = numRate2.Value;

            decimal Weight = Convert.ToDecimal(numWeight.Value);
            // Box and unit id come from free text. Empty text gives 0, but non-numeric text makes
            // Convert throw FormatException before the table is touched.
            decimal Box = 0; if (txtBox.Text != "") { Box = Convert.ToDecimal(txtBox.Text.Trim()); }
            string SRack = txtSRack.Text.Trim();
            int Unitid = 0; if (txtUnit.Text != "") { Unitid = Convert.ToInt32(txtUnit.Text.Trim()); }
            decimal SaleDisc = Convert.ToDecimal(NumSdis.Value);
            decimal PurDisc = Convert.ToDecimal(NumPdis.Value);
            decimal OpStk = Convert.ToDecimal(numOpStk.Value);
            // Check boxes are stored as the integers 1 or 0 rather than as booleans.
            int taxdis = 0; if (chkTaxBDisc.Checked == true) { taxdis = 1; }
            int Altdis = 0; if (chkAlwDisc.Checked == true) { Altdis = 1; }
            int KeepStk = 0; if (chkKeepStk.Checked == true) { KeepStk = 1; }
            int chkaltprd = 0; if (chkAlterPrd.Checked == true) { chkaltprd = 1; }
            int sactive = 0; if (chkActive.Checked == true) { sactive = 1; }

            // Each rate-mode combo is stored as SelectedIndex + 1, the same 1-based code that the
            // rate formulas below test. With no selection SelectedIndex is -1, so the stored mode
            // is 0.
            int SlRtOn = cmbSRt.SelectedIndex + 1;
            int StkRtOn = cmbStkRt.SelectedIndex + 1;
            int TrnRtOn = cmbTrRt.SelectedIndex + 1;
            int Rt1RtOn = cmbR1Rt.SelectedIndex + 1;
            int Rt2RtOn = cmbR2Rt.SelectedIndex + 1;

            // These are the percentages paired with the modes above, and they are saved beside
            // them.
            double SlRt = txtSlrt.Value;
            double StkRt = txtStkrt.Value;
            double TrnRt = txtTrnRt.Value;
            double Rt1Rt = txtR1Rt.Value;
            double Rt2Rt = txtR2Rt.Value;
            // New and updated rows are both written as not deleted.
            string Delflg = "0";

            // The product row is written only when flg is 0.
            if (flg == 0)
            {
            try
            {
                // The table is expected to hold at most one row whose M column is 'MU'. When none
                // exists, the Select gives a zero-length array, dr1[0] throws
                // IndexOutOfRangeException, and the catch block adds a fresh row instead.
                DataRow[] dr1 = dtPrdMast.Select("M = 'MU'");
                // sysprd is overwritten only when a global id is known, so an existing row keeps
                // its own id when sysprdGlobal is 0.
                if (sysprdGlobal != 0) { dr1[0]["sysprd"] = sysprdGlobal; }
                dr1[0]["prdname"] = Prod;
                dr1[0]["prdpack"] = Pack;
                dr1[0]["prdremark"] = Remark;
                dr1[0]["unqbarcd"] = UBarcode;
                dr1[0]["mfgid"] = Mfgid;
                dr1[0]["stkgrpid"] = SGid;
                dr1[0]["stkrate"] = StkRate;
                dr1[0]["trnrate"] = TrnRate;
                dr1[0]["mrp"] = MRP;
                dr1[0]["retrate"] = SaleRate;
                dr1[0]["rate1"] = Rate1;
                dr1[0]["rate2"] = Rate2;
                dr1[0]["box"] = Box;
                dr1[0]["unitid"] = Unitid;
                dr1[0]["saldis"] = SaleDisc;
                dr1[0]["purdis"] = PurDisc;
                dr1[0]["opstk"] = OpStk;
                // Closing stock starts equal to opening stock; for example, an opening stock of 25
                // gives clstk 25.
                dr1[0]["clstk"] = OpStk;
                dr1[0]["txbfdis"] = taxdis;
                dr1[0]["aldis"] = Altdis;
                dr1[0]["weight"] = Weight;
                dr1[0]["keepstk"] = KeepStk;
                dr1[0]["altprd"] = chkaltprd;
                dr1[0]["SlRtOn"] = SlRtOn;
                dr1[0]["StkRtOn"] = StkRtOn;
                dr1[0]["TrnRtOn"] = TrnRtOn;
                dr1[0]["Rt1RtOn"] = Rt1RtOn;
                dr1[0]["Rt2RtOn"] = Rt2RtOn;
                dr1[0]["SlRt"] = SlRt;
                dr1[0]["StkRt"] = StkRt;
                dr1[0]["TrnRt"] = TrnRt;
                dr1[0]["Rt1Rt"] = Rt1Rt;
                dr1[0]["Rt2Rt"] = Rt2Rt;

                dr1[0]["active"] = sactive;
                dr1[0]["Brnid"] = Brnid;
                dr1[0]["SRack"] = SRack;
                dr1[0]["Delflg"] = Delflg;
                dr1[0]["LocSysprd"] = LocSysprdG;
            }
            catch
            {
                // Uses the same field mapping as the update branch, on a new row tagged 'MU'. The
                // next call then finds this row and updates it rather than adding a second one.
                DataRow dr1 = dtPrdMast.NewRow();

                dr1["M"] = "MU".Trim();
                // Left unset when sysprdGlobal is 0, so the column keeps the table's default for
                // new rows.
                if (sysprdGlobal != 0) { dr1["sysprd"] = sysprdGlobal; }

                dr1["prdname"] = Prod;
                dr1["prdpack"] = Pack;
                dr1["prdremark"] = Remark;
                dr1["unqbarcd"] = UBarcode;
                dr1["mfgid"] = Mfgid;
                dr1["stkgrpid"] = SGid;

                dr1["stkrate"] = StkRate;
                dr1["trnrate"] = TrnRate;
                dr1["mrp"] = MRP;
                dr1["retrate"] = SaleRate;
                dr1["rate1"] = Rate1;
                dr1["rate2"] = Rate2;
                dr1["box"] = Box;
                dr1["unitid"] = Unitid;
                dr1["saldis"] = SaleDisc;
                dr1["purdis"] = PurDisc;
                dr1["opstk"] = OpStk;
                dr1["clstk"] = OpStk;
                dr1["txbfdis"] = taxdis;
                dr1["aldis"] = Altdis;

                dr1["weight"] = Weight;
                dr1["keepstk"] = KeepStk;
                dr1["altprd"] = chkaltprd;
                dr1["SlRtOn"] = SlRtOn;
                dr1["StkRtOn"] = StkRtOn;
                dr1["TrnRtOn"] = TrnRtOn;
                dr1["Rt1RtOn"] = Rt1RtOn;
                dr1["Rt2RtOn"] = Rt2RtOn;
                dr1["SlRt"] = SlRt;
                dr1["StkRt"] = StkRt;
                dr1["TrnRt"] = TrnRt;
                dr1["Rt1Rt"] = Rt1Rt;
                dr1["Rt2Rt"] = Rt2Rt;

                dr1["active"] = sactive;
                dr1["Brnid"] = Brnid;
                dr1["SRack"] = SRack;
                dr1["Delflg"] = Delflg;
                dr1["LocSysprd"] = LocSysprdG;
                // The row joins the table only here, after every column has been filled.
                dtPrdMast.Rows.Add(dr1);
            }

            // Walks every grid row and reads each batch's values into locals. If
            // AllowUserToAddRows is on, this includes the new-row placeholder.
            if (DGV_Prd.Rows.Count > 0)
            {
                int Lsys = 0;
                for (int i = 0; i <= DGV_Prd.Rows.Count - 1; i++)
                {
                    // Text cells default to an empty string when their value is null.
                    string BatNo = ""; if (DGV_Prd.Rows[i].Cells["ColBatNo"].Value != null) { BatNo = DGV_Prd.Rows[i].Cells["ColBatNo"].Value.ToString(); }
                    string Size = ""; if (DGV_Prd.Rows[i].Cells["ColSize"].Value != null) { Size = DGV_Prd.Rows[i].Cells["ColSize"].Value.ToString(); }
                    string prdUBarcode = txtUBarcode.Text.Trim();

                    string Barcode = ""; if (DGV_Prd.Rows[i].Cells["ColBarcode"].Value != null) { Barcode = DGV_Prd.Rows[i].Cells["ColBarcode"].Value.ToString(); }
                    string ColDescription = ""; if (DGV_Prd.Rows[i].Cells["ColDescription"].Value != null) { ColDescription = DGV_Prd.Rows[i].Cells["ColDescription"].Value.ToString(); }
                    string ColRack = ""; if (DGV_Prd.Rows[i].Cells["ColRack"].Value != null) { ColRack = DGV_Prd.Rows[i].Cells["ColRack"].Value.ToString(); }

                    decimal prurate = 0; if (Convert.ToDouble(DGV_Prd.Rows[i].Cells["colPurRt"].Value) != 0) { prurate = Convert.ToDecimal(DGV_Prd.Rows[i].Cells["colPurRt"].Value); }
                    decimal ChRate = 0; if (Convert.ToDouble(DGV_Prd.Rows[i].Cells["ColSalRt"].Value) != 0) { ChRate = Convert.ToDecimal(DGV_Prd.Rows[i].Cells["ColSalRt"].Value); }
                    decimal ColStkRt = 0; if (Convert.ToDouble(DGV_Prd.Rows[i].Cells["ColStkRt"].Value) != 0) { ColStkRt = Convert.ToDecimal(DGV_Prd.Rows[i].Cells["ColStkRt"].Value); }
                    decimal ColTrnRt = 0; if (Convert.ToDouble(DGV_Prd.Rows[i].Cells["ColTrnRt"].Value) != 0) { ColTrnRt = Convert.ToDecimal(DGV_Prd.Rows[i].Cells["ColTrnRt"].Value); }
                    decimal MRPCh = 0; if (Convert.ToDouble(DGV_Prd.Rows[i].Cells["ColMRP"].Value) != 0) { MRPCh = Convert.ToDecimal(DGV_Prd.Rows[i].Cells["ColMRP"].Value); }
                    decimal ColRt1 = 0; if (Convert.ToDouble(DGV_Prd.Rows[i].Cells["ColRt1"].Value) != 0) { ColRt1 = Convert.ToDecimal(DGV_Prd.Rows[i].Cells["ColRt1"].Value); }
                    decimal ColRt2 = 0; if (Convert.ToDouble(DGV_Prd.Rows[i].Cells["ColRt2"].Value) != 0) { ColRt2 = Convert.ToDecimal(DGV_Prd.Rows[i].Cells["ColRt2"].Value); }
                    decimal PDisc = 0; if (Convert.ToDouble(DGV_Prd.Rows[i].Cells["ColPDisc"].Value) != 0) { PDisc = Convert.ToDecimal(DGV_Prd.Rows[i].Cells["ColPDisc"].Value); }
                    decimal SDisc = 0; if (Convert.ToDouble(DGV_Prd.Rows[i].Cells["ColSDisc"].Value) != 0) { SDisc = Convert.ToDecimal(DGV_Prd.Rows[i].Cells["ColSDisc"].Value); }
                    decimal OpStock = 0; if (Convert.ToDouble(DGV_Prd.Rows[i].Cells["ColOpStk"].Value) != 0) { OpStock = Convert.ToDecimal(DGV_Prd.Rows[i].Cells["ColOpStk"].Value); }
                    string LocBatchId = ""; if (DGV_Prd.Rows[i].Cells["ColLocBatchId"].Value != null) { LocBatchId = DGV_Prd.Rows[i].Cells["ColLocBatchId"].Value.ToString(); }
                    if (DGV_Prd.Rows[i].Cells["ColBatchid"].Value != null) { string BatchId = DGV_Prd.Rows[i].Cells["ColBatchid"].Value.ToString(); }
                }
            }
            }
        }

        //==========================End For SaveProdect  in PrdMast table ================================

        //===========================Sart For N ewsave in Company ======================================

        private void btnSaveCompany_Click(object sender, EventArgs e)
        {
            // Only an empty box is rejected here; the name is trimmed before it is saved.
            if (txtCompany.Text == "") { MessageBox.Show("Manufacture Name Should Not Be Blank."); txtCompany.Focus(); return; }
            // mfgidG and flgCom are passed to the save call. The returned value replaces mfgidG,
            // which is then used as the MfgId to select in the combo.
            mfgidG = GlobalClass.SaveDataMCompany(txtCompany.Text.Trim(), flgCom, mfgidG);
            // Reloads the manufacturer list for the current branch, sorted by name, so the saved
            // entry appears in order. The branch id goes in as a parameter rather than being
            // joined into the SQL text.
            SqlDataAdapter da = new SqlDataAdapter("select MfgId,MfgName from MfgMast where Brnid = @Brnid order by mfgname", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@Brnid", GlobalClass.GlobalBrID.ToString());
            DataTable dt = new DataTable();
            da.Fill(dt);
            DataView dv = new DataView(dt);
            // DataSource and ValueMember must be set before SelectedValue, because the id can only
            // be matched once the combo is bound.
            CmbMFName.DataSource = dv;
            CmbMFName.ValueMember = "MfgId";
            CmbMFName.DisplayMember = "MfgName";
            CmbMFName.SelectedValue = mfgidG;
            // Hides the quick-add panel, re-enables panelEx1 and returns focus to the manufacturer
            // combo. The name box is cleared last so the panel opens empty next time.
            PanelCompany.Visible = false;
            panelEx1.Enabled = true;
            CmbMFName.Focus();
            txtCompany.Text = "";
        }



        private void txtCompany_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key handling is handed to GlobalClass.navi together with the save button.
            GlobalClass.navi(e, btnSaveCompany);

        }

        private void btn_CancelComp_Click(object sender, EventArgs e)
        {
            // Cancels without saving: the manufacturer combo is not reloaded, the typed name stays
            // in txtCompany, and focus goes to the pack box.
            panelEx1.Enabled = true;
            PanelCompany.Visible = false;
            txtPack.Focus();
        }

        //=============================End For NewSave in Manufacture  ==========================================================================

        private void PrdMast_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Handles Enter in the batch grid. On a rate cell it recalculates the linked rates and
        /// colours prices that are out of line, then moves the cursor to the next visible cell or
        /// the next row.
        /// </summary>
        private void DGV_Prd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only character 13 (Enter) is handled; other keys pass through.
            if (e.KeyChar == 13)
            {
                if (DGV_Prd.Rows.Count > 0)
                {
                    // A row with no batch number ends grid entry: focus jumps to the save button
                    // and no further blank rows are offered.
                    if (DGV_Prd.CurrentRow.Cells["ColBatNo"].Value == null)
                    {
                        BtnSaveNew.Focus();
                        this.DGV_Prd.AllowUserToAddRows = false;
                    }
                    else if (DGV_Prd.CurrentCell.Selected == true)
                    {
                        // j is the current cell's position in the row and i is the row index. Both
                        // drive the move to the next cell further down.
                        int tCol = DGV_Prd.Columns.Count;
                        int j = this.DGV_Prd.CurrentRow.Cells.IndexOf(this.DGV_Prd.CurrentCell);


                        int i = DGV_Prd.CurrentRow.Index;
                        // Rates are recalculated only when Enter is pressed on the purchase rate,
                        // MRP or sale rate cell. Only the rates whose mode is tied to that cell
                        // change.
                        if ((DGV_Prd.CurrentCell == DGV_Prd.CurrentRow.Cells["colPurRt"]) || (DGV_Prd.CurrentCell == DGV_Prd.CurrentRow.Cells["ColMRP"]) || (DGV_Prd.CurrentCell == DGV_Prd.CurrentRow.Cells["ColSalRt"]))
                        {
                            double PurRate = 0; double SaleRate = 0;
                            double MrpRate = 0;
                            // Modes and percentages come from the product-level controls, so every
                            // batch row uses the same formula settings.
                            int cmbSalVal = cmbSRt.SelectedIndex + 1;
                            int cmbStkVal = cmbStkRt.SelectedIndex + 1;
                            int cmbTrnVal = cmbTrRt.SelectedIndex + 1;
                            int cmbRtVal = cmbR1Rt.SelectedIndex + 1;
                            int cmbRt2Val = cmbR2Rt.SelectedIndex + 1;
                            double SlRt = txtSlrt.Value;
                            double StkRt = txtStkrt.Value;
                            double TrnRt = txtTrnRt.Value;
                            double Rt1Rt = txtR1Rt.Value;
                            double Rt2Rt = txtR2Rt.Value;
                            // All three source rates are read before any cell is rewritten. The
                            // recalculations and colour checks below therefore use the values the
                            // row had when Enter was pressed, and null cells read as 0.
                            if (Convert.ToDouble(DGV_Prd.CurrentRow.Cells["colPurRt"].Value) != 0) { PurRate = Convert.ToDouble(DGV_Prd.CurrentRow.Cells["colPurRt"].Value); }
                            if (Convert.ToDouble(DGV_Prd.CurrentRow.Cells["ColMRP"].Value) != 0) { MrpRate = Convert.ToDouble(DGV_Prd.CurrentRow.Cells["ColMRP"].Value); }
                            if (Convert.ToDouble(DGV_Prd.CurrentRow.Cells["ColSalRt"].Value) != 0) { SaleRate = Convert.ToDouble(DGV_Prd.CurrentRow.Cells["ColSalRt"].Value); }
                            if (DGV_Prd.CurrentCell == DGV_Prd.CurrentRow.Cells["colPurRt"])
                            {
                                // Mode 1 marks up the purchase rate: a purchase rate of 100 with
                                // 20 percent gives 100 + 100 * 0.2 = 120.
                                if (cmbSalVal == 1 && SlRt != 0)
                                {
                                    DGV_Prd.CurrentRow.Cells["ColSalRt"].Value = Convert.ToDouble(PurRate + PurRate * (SlRt / 100));
                                }

                                if (cmbStkVal == 1 && StkRt != 0)
                                {
                                    DGV_Prd.CurrentRow.Cells["ColStkRt"].Value = Convert.ToDouble(PurRate + PurRate * (StkRt / 100));
                                }
                                if (cmbTrnVal == 1 && TrnRt != 0)
                                {
                                    DGV_Prd.CurrentRow.Cells["ColTrnRt"].Value = Convert.ToDouble(PurRate + PurRate * (TrnRt / 100));
                                }
                                if (cmbRtVal == 1 && Rt1Rt != 0)
                                {
                                    DGV_Prd.CurrentRow.Cells["ColRt1"].Value = Convert.ToDouble(PurRate + PurRate * (Rt1Rt / 100));
                                }
                                if (cmbRt2Val == 1 && Rt2Rt != 0)
                                {
                                    DGV_Prd.CurrentRow.Cells["ColRt2"].Value = Convert.ToDouble(PurRate + PurRate * (Rt2Rt / 100));
                                }
                            }
                            if (DGV_Prd.CurrentCell == DGV_Prd.CurrentRow.Cells["ColMRP"])
                            {
                                // Mode 2 takes a percentage off MRP: an MRP of 200 with 10 percent
                                // gives 200 - 20 = 180.
                                if (cmbSalVal == 2 && SlRt != 0)
                                {
                                    DGV_Prd.CurrentRow.Cells["ColSalRt"].Value = Convert.ToDouble(MrpRate - MrpRate * (SlRt / 100));
                                }

                                if (cmbStkVal == 2 && StkRt != 0)
                                {
                                    DGV_Prd.CurrentRow.Cells["ColStkRt"].Value = Convert.ToDouble(MrpRate - MrpRate * (StkRt / 100));
                                }
                                if (cmbTrnVal == 2 && TrnRt != 0)
                                {
                                    DGV_Prd.CurrentRow.Cells["ColTrnRt"].Value = Convert.ToDouble(MrpRate - MrpRate * (TrnRt / 100));
                                }
                                if (cmbRtVal == 2 && Rt1Rt != 0)
                                {
                                    DGV_Prd.CurrentRow.Cells["ColRt1"].Value = Convert.ToDouble(MrpRate - MrpRate * (Rt1Rt / 100));
                                }
                                if (cmbRt2Val == 2 && Rt2Rt != 0)
                                {
                                    DGV_Prd.CurrentRow.Cells["ColRt2"].Value = Convert.ToDouble(MrpRate - MrpRate * (Rt2Rt / 100));
                                }
                            }
                            if (DGV_Prd.CurrentCell == DGV_Prd.CurrentRow.Cells["ColSalRt"])
                            {
                                // Mode 3 takes a percentage off the sale rate, and the sale rate
                                // cell itself is rewritten from its own value: 100 with 5 percent
                                // becomes 95.
                                if (cmbSalVal == 3 && SlRt != 0)
                                {
                                    DGV_Prd.CurrentRow.Cells["ColSalRt"].Value = Convert.ToDouble(SaleRate - SaleRate * (SlRt / 100));
                                }

                                if (cmbStkVal == 3 && StkRt != 0)
                                {
                                    DGV_Prd.CurrentRow.Cells["ColStkRt"].Value = Convert.ToDouble(SaleRate - SaleRate * (StkRt / 100));
                                }
                                if (cmbTrnVal == 3 && TrnRt != 0)
                                {
                                    DGV_Prd.CurrentRow.Cells["ColTrnRt"].Value = Convert.ToDouble(SaleRate - SaleRate * (TrnRt / 100));
                                }
                                if (cmbRtVal == 3 && Rt1Rt != 0)
                                {
                                    DGV_Prd.CurrentRow.Cells["ColRt1"].Value = Convert.ToDouble(SaleRate - SaleRate * (Rt1Rt / 100));
                                }
                                if (cmbRt2Val == 3 && Rt2Rt != 0)
                                {
                                    DGV_Prd.CurrentRow.Cells["ColRt2"].Value = Convert.ToDouble(SaleRate - SaleRate * (Rt2Rt / 100));
                                }
                            }
                            // MRP is shown pink when it is below the purchase rate, so an MRP of 0
                            // with any positive purchase rate is pink.
                            if (MrpRate < PurRate)
                            {
                                DGV_Prd.CurrentRow.Cells["ColMRP"].Style.BackColor = Color.LightPink;
                            }
                            else
                            {
                                DGV_Prd.CurrentRow.Cells["ColMRP"].Style.BackColor = Color.White;
                            }

                            // && binds tighter than ||, so this reads as SaleRate < PurRate or
                            // (MrpRate < SaleRate and MrpRate != 0); a zero MRP skips only the
                            // second test. Example: purchase 100, MRP 0 and sale 120 stays white,
                            // while purchase 100, MRP 110 and sale 120 turns pink.
                            if (SaleRate < (PurRate) || MrpRate < (SaleRate) && MrpRate != 0)
                            {
                                DGV_Prd.CurrentRow.Cells["ColSalRt"].Style.BackColor = Color.LightPink;
                            }
                            else
                            {
                                DGV_Prd.CurrentRow.Cells["ColSalRt"].Style.BackColor = Color.White;
                            }
                        }
                        if (j < tCol)
                        {
                            // On the opening-stock column, a row with no purchase rate sends the
                            // cursor back to that cell instead of starting a new row.
                            if (DGV_Prd.CurrentCell == DGV_Prd.CurrentRow.Cells["ColOpStk"])
                            {
                                if (Convert.ToDouble(DGV_Prd.CurrentRow.Cells["colPurRt"].Value) == 0)
                                {
                                    DGV_Prd.CurrentCell = this.DGV_Prd.Rows[i].Cells["colPurRt"];
                                }
                                else
                                {
                                    // Adding rows is switched on first so that a row exists at
                                    // index i + 1 for the cursor to move into.
                                    this.DGV_Prd.AllowUserToAddRows = true;
                                    DGV_Prd.CurrentCell = this.DGV_Prd.Rows[i + 1].Cells["ColBatNo"];
                                    DGV_Prd.Focus();
                                }
                            }
                            else
                            {
                                // Moving within a row switches adding rows off again, then skips
                                // hidden columns until a visible one follows j.
                                DGV_Prd.AllowUserToAddRows = false;
                                while (DGV_Prd.CurrentRow.Cells[j + 1].Visible == false)
                                {
                                    j++;
                                }
                                DGV_Prd.CurrentCell = this.DGV_Prd.Rows[i].Cells[j + 1];
                            }
                        }

                    }

                }
                else
                {
                    // With an empty grid, Enter goes straight to the save button.
                    BtnSaveNew.Focus();
                }

            }

        }

        /// <summary>
        /// Applies the same three rate modes as the grid handler, but to the standalone
        /// Grid-suffixed numeric fields rather than to a grid row. The three input rates are read
        /// once before any field is written, so mode 3 works from the sale rate as entered.
        /// </summary>
        void FormulaPrdRate()
        {
            double PurRate = 0; double SaleRate = 0;
            double MrpRate = 0;
            int cmbSalVal = cmbSRtGrid.SelectedIndex + 1;
            int cmbStkVal = cmbStkRtGrid.SelectedIndex + 1;
            int cmbTrnVal = cmbTrRtGrid.SelectedIndex + 1;
            int cmbRtVal = cmbR1RtGrid.SelectedIndex + 1;
            int cmbRt2Val = cmbR2RtGrid.SelectedIndex + 1;
            double SlRt = txtSlrtGrid.Value;
            double StkRt = txtStkrtGrid.Value;
            double TrnRt = txtTrnRtGrid.Value;
            double Rt1Rt = txtR1RtGrid.Value;
            double Rt2Rt = txtR2RtGrid.Value;

            PurRate = Convert.ToDouble(numPRateGrid.Value);
            MrpRate = Convert.ToDouble(numMrpGrid.Value);
            SaleRate = Convert.ToDouble(numSaleRateGrid.Value);

            // Each target has a single mode, so at most one of the three blocks that name it
            // writes it, and mode 0 or a zero percentage leaves it unchanged. Example: a purchase
            // rate of 80 with a stock percent of 25 in mode 1 sets the stock rate to 100.
            if (cmbSalVal == 1 && SlRt != 0)
            {
                numSaleRateGrid.Value = Convert.ToDouble(PurRate + PurRate * (SlRt / 100));
            }

            if (cmbStkVal == 1 && StkRt != 0)
            {
                numStkRateGrid.Value = Convert.ToDouble(PurRate + PurRate * (StkRt / 100));
            }
            if (cmbTrnVal == 1 && TrnRt != 0)
            {
                numTrRateGrid.Value = Convert.ToDouble(PurRate + PurRate * (TrnRt / 100));
            }
            if (cmbRtVal == 1 && Rt1Rt != 0)
            {
                numRate1Grid.Value = Convert.ToDouble(PurRate + PurRate * (Rt1Rt / 100));
            }
            if (cmbRt2Val == 1 && Rt2Rt != 0)
            {
                numRate2Grid.Value = Convert.ToDouble(PurRate + PurRate * (Rt2Rt / 100));
            }

            // Mode 2 discounts from MRP: an MRP of 150 at 20 percent gives 120.
            if (cmbSalVal == 2 && SlRt != 0)
            {
                numSaleRateGrid.Value = Convert.ToDouble(MrpRate - MrpRate * (SlRt / 100));
            }

            if (cmbStkVal == 2 && StkRt != 0)
            {
                numStkRateGrid.Value = Convert.ToDouble(MrpRate - MrpRate * (StkRt / 100));
            }
            if (cmbTrnVal == 2 && TrnRt != 0)
            {
                numTrRateGrid.Value = Convert.ToDouble(MrpRate - MrpRate * (TrnRt / 100));
            }
            if (cmbRtVal == 2 && Rt1Rt != 0)
            {
                numRate1Grid.Value = Convert.ToDouble(MrpRate - MrpRate * (Rt1Rt / 100));
            }
            if (cmbRt2Val == 2 && Rt2Rt != 0)
            {
                numRate2Grid.Value = Convert.ToDouble(MrpRate - MrpRate * (Rt2Rt / 100));
            }

            // Mode 3 discounts from the sale rate read at the start, including for the sale rate
            // field itself: 200 at 10 percent gives 180.
            if (cmbSalVal == 3 && SlRt != 0)
            {
                numSaleRateGrid.Value = Convert.ToDouble(SaleRate - SaleRate * (SlRt / 100));
            }

            if (cmbStkVal == 3 && StkRt != 0)
            {
                numStkRateGrid.Value = Convert.ToDouble(SaleRate - SaleRate * (StkRt / 100));
            }
            if (cmbTrnVal == 3 && TrnRt != 0)
            {
                numTrRateGrid.Value = Convert.ToDouble(SaleRate - SaleRate * (TrnRt / 100));
            }
            if (cmbRtVal == 3 && Rt1Rt != 0)
            {
                numRate1Grid.Value = Convert.ToDouble(SaleRate - SaleRate * (Rt1Rt / 100));
            }
            if (cmbRt2Val == 3 && Rt2Rt != 0)
            {
                numRate2Grid.Value = Convert.ToDouble(SaleRate - SaleRate * (Rt2Rt / 100));
            }
        }
            //============================End FormulaPrdRate.........................

    }
    //=====================================End Class WithEventHandler =========================================
}
