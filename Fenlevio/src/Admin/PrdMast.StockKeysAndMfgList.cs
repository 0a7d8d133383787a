/*
 * Handles the stock-information panel of the product master form. It validates an edited product
 * and saves it, with its derived rates, to stockinfo. It moves between the panel's fields by key.
 * It also picks a manufacturer from an in-memory list shown in DgvMfg. That list is held in
 * dtLoginCompMfg: LoginCompMfg loads it for the current branch, and UpdatedtLoginCompMfg and
 * AddToMfgDt add or rename rows in it. Typed characters in txtMfgName build the search buffer
 * gbstr for GlobalClass.SearchText1. Arrow and page keys move SelRowIndex, and Enter in
 * DgvMfg_KeyPress commits the choice to the form field mfgid, which SaveUpdateStock reads, so a
 * manufacturer has to be chosen before saving.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace Fenlevio.Admin
{
    public partial class PrdMast : Form
    {
        /// <summary>
        /// Checks three things in order and stops at the first failure with a message and focus on
        /// the offending control: product name, manufacturer, stock group. Nothing is written to
        /// the database until all three pass. It then reads every field, recomputes the
        /// formula-based rates, updates the stockinfo row, copies the main values into the current
        /// row of DGV_Prd1 and closes the panel.
        /// </summary>
        void SaveUpdateStock(int sysprd)
        {
            string prdname = txtPrdGrid.Text.ToString();
            // Only an empty name is rejected here; a name of spaces passes, because this text is
            // not trimmed.
            if (prdname=="")
            {
                MessageBox.Show("Product Name Should Not Be Blank.");
                txtPrdGrid.Focus();
            }
            else
            {
                string HSNCODE = txtHSNCodeGrid.Text.ToString().Trim();
                string packing = txtPackGrid.Text.ToString().Trim();
                string remark = txtRemarkGrid.Text.ToString().Trim();
                string ubarcode = txtUBarcodeGrid.Text.ToString().Trim();
                // mfgid is form state set by the manufacturer picker (txtMfgName typing, arrow
                // keys or Enter in DgvMfg), not by a control on this panel, so it keeps whatever
                // was last chosen.
                if (mfgid==0)
                {
                    MessageBox.Show("Manufacture Not Selected");
                    txtMfgName.Focus();    
                }
                else
                { 
                    int grpid = 0;
                    // SelectedValue is read only when the combo shows text, so an empty combo
                    // leaves grpid at 0 and the save is refused below.
                    if (CmbGrpNameGrid.Text != "")
                    {
                        grpid = Convert.ToInt32(CmbGrpNameGrid.SelectedValue);
                    }
                    if (grpid == 0)
                    {
                        MessageBox.Show("Stock Group Not Selected");
                        CmbGrpNameGrid.Focus();
                    }
                    else
                    {
                        decimal box = 0;
                        // An empty box or unit field is stored as 0. Convert.ToDecimal and
                        // Convert.ToInt32 throw a FormatException if the text is not a number.
                        if (txtBoxGrid.Text != "")
                        {
                            box = Convert.ToDecimal(txtBoxGrid.Text.Trim());
                        }
                        string srack = txtSRackGrid.Text.Trim();
                        int unitid = 0;
                        if (txtUnitGrid.Text != "")
                        { unitid = Convert.ToInt32(txtUnitGrid.Text.Trim()); }
                        // The three check boxes are stored as integer flags, 1 when checked and 0
                        // otherwise.
                        int txdisc = 0;
                        if (chkTaxBDiscGrid.Checked)
                        { txdisc = 1; }
                        int aldis = 0;
                        if (chkAlwDiscGrid.Checked)
                        { aldis = 1; }
                        int keepstk = 0;
                        if (chkKeepStkGrid.Checked)
                        { keepstk = 1; }
                        double prate = Convert.ToDouble(numPRateGrid.Value);
                        double stkrate = Convert.ToDouble(numStkRateGrid.Value);
                        double trnrate = Convert.ToDouble(numTrRateGrid.Value);
                        double mrp = Convert.ToDouble(numMrpGrid.Value);
                        double retrate = Convert.ToDouble(numSaleRateGrid.Value);
                        double rate1 = numRate1Grid.Value;
                        double rate2 = numRate2Grid.Value;
                        double opstk = Convert.ToDouble(numOpStkGrid.Value);
                        // Each "RtOn" value stores the formula base as the combo's SelectedIndex
                        // plus one. Indexes 0, 1 and 2 are therefore saved as 1, 2 and 3, and a
                        // combo with no selection (index -1) is saved as 0.
                        int SlRtOn = 0;
                         SlRtOn = cmbSRtGrid.SelectedIndex + 1;
                        int StkRtOn = 0;
                        StkRtOn = cmbStkRtGrid.SelectedIndex + 1;
                        int TrnRtOn = 0;
                        TrnRtOn = cmbTrRtGrid.SelectedIndex + 1;
                        int Rt1RtOn = 0;
                        Rt1RtOn = cmbR1RtGrid.SelectedIndex + 1;
                        int Rt2RtOn = 0;
                        Rt2RtOn = cmbR2RtGrid.SelectedIndex + 1;
                        // These are the percentages applied by the formulas below; a percentage of
                        // 0 leaves the manually entered rate untouched.
                        double SlRt = txtSlrtGrid.Value;
                        double StkRt = txtStkrtGrid.Value;
                        double TrnRt = txtTrnRtGrid.Value;
                        double Rt1Rt = txtR1RtGrid.Value;
                        double Rt2Rt = txtR2RtGrid.Value;

                        // Base index 0 adds the percentage to the purchase rate. Example: prate
                        // 100 and SlRt 20 with cmbSRtGrid at index 0 gives retrate = 100 + 100 ×
                        // 0.20 = 120. The block is skipped entirely when prate is 0 or less.
                        if (prate > 0)
                        {
                            if (cmbSRtGrid.SelectedIndex == 0 && SlRt != 0)
                                retrate = Convert.ToDouble(prate + (prate * ((SlRt) / 100)));
                            if (cmbStkRtGrid.SelectedIndex == 0 && StkRt != 0)
                                stkrate = Convert.ToDouble(prate + (prate * ((StkRt) / 100)));
                            if (cmbTrRtGrid.SelectedIndex == 0 && TrnRt != 0)
                                trnrate = Convert.ToDouble(prate + (prate * ((TrnRt) / 100)));
                            if (cmbR1RtGrid.SelectedIndex == 0 && Rt1Rt != 0)
                                rate1 = Convert.ToDouble(prate + (prate * ((Rt1Rt) / 100)));
                            if (cmbR2RtGrid.SelectedIndex == 0 && Rt2Rt != 0)
                                rate2 = Convert.ToDouble(prate + (prate * ((Rt2Rt) / 100)));
                        }
                        // Base index 2 takes the percentage off the sale rate. This block runs
                        // after the purchase-rate block, so it uses a retrate that may already
                        // have been recomputed there. Example: retrate 120 from the markup above
                        // and StkRt 10 at index 2 gives stkrate = 120 − 12 = 108.
                        if (retrate > 0)
                        {
                            // When the sale rate itself is on base 2, it is reduced first, and the
                            // later lines in this block then discount from that reduced value.
                            if (cmbSRtGrid.SelectedIndex == 2 && SlRt != 0)
                                retrate = Convert.ToDouble(retrate - (retrate * ((SlRt) / 100)));
                            if (cmbStkRtGrid.SelectedIndex == 2 && StkRt != 0)
                                stkrate = Convert.ToDouble(retrate - (retrate * ((StkRt) / 100)));
                            if (cmbTrRtGrid.SelectedIndex == 2 && TrnRt != 0)
                                trnrate = Convert.ToDouble(retrate - (retrate * ((TrnRt) / 100)));
                            if (cmbR1RtGrid.SelectedIndex == 2 && Rt1Rt != 0)
                                rate1 = Convert.ToDouble(retrate - (retrate * ((Rt1Rt) / 100)));
                            if (cmbR2RtGrid.SelectedIndex == 2 && Rt2Rt != 0)
                                rate2 = Convert.ToDouble(retrate - (retrate * ((Rt2Rt) / 100)));
                        }
                        // Base index 1 takes the percentage off the MRP. Example: mrp 200 and
                        // TrnRt 15 at index 1 gives trnrate = 200 − 30 = 170. Each rate has a
                        // single base index, so at most one of the three blocks changes a given
                        // rate.
                        if (mrp > 0)
                        {
                            if (cmbSRtGrid.SelectedIndex == 1 && SlRt != 0)
                                retrate = Convert.ToDouble(mrp - (mrp * ((SlRt) / 100)));
                            if (cmbStkRtGrid.SelectedIndex == 1 && StkRt != 0)
                                stkrate = Convert.ToDouble(mrp - (mrp * ((StkRt) / 100)));
                            if (cmbTrRtGrid.SelectedIndex == 1 && TrnRt != 0)
                                trnrate = Convert.ToDouble(mrp - (mrp * ((TrnRt) / 100)));
                            if (cmbR1RtGrid.SelectedIndex == 1 && Rt1Rt != 0)
                                rate1 = Convert.ToDouble(mrp - (mrp * ((Rt1Rt) / 100)));
                            if (cmbR2RtGrid.SelectedIndex == 1 && Rt2Rt != 0)
                                rate2 = Convert.ToDouble(mrp - (mrp * ((Rt2Rt) / 100)));
                        }
                        DataTable dt = new DataTable();
                        string qur = "select stkgroup.ptaxid,rtrim(taxmast.taxdesc) taxdesc,stkgroup.staxid,stkgroup.psysid,stkgroup.ssysid " +
                                      "from stockinfo,stkgroup,taxmast where stockinfo.stkgrpid=stkgroup.stkgrpid and stkgroup.ptaxid=taxmast.taxid " +
                                      "and stockinfo.brnid='" + GlobalClass.GlobalBrID + "' and stockinfo.stkgrpid='" + grpid + "' and stockinfo.sysprd='" + sysprd + "'";
                        SqlDataAdapter cmd = new SqlDataAdapter(qur, GlobalClassSqlSev.Sqlcon);
                        cmd.Fill(dt);
                        int brnid = GlobalClass.GlobalBrID;

                        // Text fields are passed as parameters. Numeric values and flags are
                        // concatenated into the statement as literals. The row updated is picked
                        // by the current branch and the form's sysprdGlobal.
                        string sqlstr = "update stockinfo set prdname=@prdname, prdpack=@prdpack,prdremark=@prdremark,unqbarcd=@unqbarcd,mfgid=" + mfgid + ",stkgrpid=" + grpid + ",box=" + box + ",unitid="
                                       + unitid + ",txbfdis=" + txdisc + ",aldis=" + aldis + ",keepstk=" + keepstk + ",SRack=@srack,SlRtOn='" + SlRtOn + "',StkRtOn='" + StkRtOn + "',TrnRtOn='" + TrnRtOn + "' ,Rt1RtOn='" + Rt1RtOn + "',Rt2RtOn='" + Rt2RtOn + "',SlRt='" + SlRt + "',StkRt='" + StkRt + "',TrnRt ='" + TrnRt + "',Rt1Rt='" + Rt1Rt + "',Rt2Rt='" + Rt2Rt + "',prate='" + prate + "',stkrate='" + stkrate + "',trnrate='" + trnrate + "',mrp='" + mrp + "',retrate='" + retrate + "',opstk='" + opstk + "',rate1='" + rate1 + "',rate2='" + rate2 + "',HSNCode=@hsncode where brnid='" + GlobalClass.GlobalBrID + "' and sysprd='" + sysprdGlobal + "'";
                        SqlCommand cmdsql = new SqlCommand(sqlstr, GlobalClassSqlSev.Sqlcon);
                        cmdsql.Parameters.AddWithValue("@prdname", prdname);
                        cmdsql.Parameters.AddWithValue("@prdpack", packing);
                        cmdsql.Parameters.AddWithValue("@prdremark", remark);
                        cmdsql.Parameters.AddWithValue("@unqbarcd", ubarcode);
                        cmdsql.Parameters.AddWithValue("@srack", srack);
                        cmdsql.Parameters.AddWithValue("@hsncode", HSNCODE);
                        cmdsql.ExecuteNonQuery();
                        // Refreshes only the shown columns of the selected grid row, so the list
                        // reflects the edit without being reloaded. This assumes DGV_Prd1 has a
                        // current row.
                        DGV_Prd1.CurrentRow.Cells["Product"].Value = prdname;
                        DGV_Prd1.CurrentRow.Cells["packing"].Value = packing;
                        DGV_Prd1.CurrentRow.Cells["hsncode"].Value = HSNCODE;
                        DGV_Prd1.CurrentRow.Cells["prdcode"].Value = ubarcode;
                        DGV_Prd1.CurrentRow.Cells["pur rate"].Value = prate;
                        DGV_Prd1.CurrentRow.Cells["sale rate"].Value = retrate;
                        DGV_Prd1.CurrentRow.Cells["m r p"].Value = mrp;
                        // Hiding the panel fires Panel_StockInfo_VisibleChanged, which re-enables
                        // panelB and hides the manufacturer picker.
                        Panel_StockInfo.Visible = false;
                    }
                }
            }
        }
        /// <summary>
        /// Each field's KeyPress handler hands the key to GlobalClass.navi with the next control.
        /// The product fields use the order name, packing, manufacturer; the text fields also call
        /// GlobalClass.LockCharacter first.
        /// </summary>
        private void txtPrdGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtPackGrid);
        }

        private void txtPackGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtMfgName);
        }

        private void btnPrdClose_Click(object sender, EventArgs e)
        {
            PrdInfoPanleClose();
        }
        /// <summary>
        /// Drives the incremental manufacturer search. Typed characters build gbstr, and Enter
        /// hands over to DgvMfg_KeyPress to commit the highlighted manufacturer.
        /// </summary>
        private void txtMfgName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows '[', ']' and '%' (char codes 91, 93, 37), which carry special meaning in
            // DataView LIKE filters, so they never reach the search text.
            if (e.KeyChar == 91 || e.KeyChar == 93 || e.KeyChar == 37)
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar != 13)
                {
                    // Every non-Enter key first rebinds DgvMfg to the full sorted list and shows
                    // the picker panel, so the search below starts from the whole list.
                    showMfgPanel();
                    gbstr = gbstr + e.KeyChar.ToString();
                    // Backspace (code 8) has already been appended, so two characters are dropped:
                    // the backspace and the last typed character. Example: "ab" becomes "ab\b",
                    // whose length 3 minus 2 keeps "a". Math.Max keeps a lone backspace on an
                    // empty buffer at length 0.
                    if (e.KeyChar == 8)
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));

                    // SearchText1 returns the buffer to keep. GlobalClass.GId is then read as the
                    // id of the match, and an empty GId leaves mfgid unchanged.
                    gbstr = GlobalClass.SearchText1(gbstr, dtLoginCompMfg, "MfgName", txtMfgName, DgvMfg, e, "mfgid");
                    if (GlobalClass.GId != "")
                    {
                        mfgid = Convert.ToInt32(GlobalClass.GId);
                    }
                }
            }
            // Only Enter reaches here, because the branch above excludes code 13. The buffer is
            // cleared so the next search starts fresh.
            if (e.KeyChar == 13)
            {
                DgvMfg_KeyPress(sender, e);
                gbstr = "";
            }
        }

        /// <summary>
        /// The chain continues from the group combo to unique barcode, then HSN code.
        /// </summary>
        private void CmbGrpNameGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtUBarcodeGrid);
        }

        private void txtUBarcodeGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtHSNCodeGrid);
        }

        /// <summary>
        /// From remark the chain runs through unit, box and rack, then into the rate fields.
        /// </summary>
        private void txtRemarkGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtUnitGrid);
        }

        private void txtUnitGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtBoxGrid);

        }

        private void txtBoxGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtSRackGrid);

        }

        private void txtSRackGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, numPRateGrid);
        }

        /// <summary>
        /// The numeric rate fields skip LockCharacter and chain purchase rate, sale rate, MRP,
        /// transfer rate, stock rate, opening stock, then the save button.
        /// </summary>
        private void numPRateGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numSaleRateGrid);
        }

        private void numSaleRateGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numMrpGrid);

        }

        private void numMrpGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numTrRateGrid);
        }

        private void numTrRateGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numStkRateGrid);
        }

        private void numStkRateGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numOpStkGrid);

        }

        private void numOpStkGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnSavePrd);
        }

        /// <summary>
        /// Opening the stock panel locks panelB and preloads the sale-rate formula from saved
        /// settings. Both default to "0" when absent, so a fresh install starts at index 0, which
        /// is purchase-rate markup, with 0 percent.
        /// </summary>
        private void Panel_StockInfo_VisibleChanged(object sender, EventArgs e)
        {
            if (Panel_StockInfo.Visible)
            {
                panelB.Enabled = false;
                txtSlrtGrid.Text = GlobalClass.GetSetting("section", "FixSalePercntFormula", "0");
                cmbSRtGrid.SelectedIndex = Convert.ToInt32(GlobalClass.GetSetting("section", "FixSaleOnFormula", "0"));
                // The unit field is disabled when GlobalClass.UnitChangeLock reports a lock for
                // the product being edited (sysprdGlobal), and re-enabled otherwise, so its state
                // is reset on every opening.
                if (GlobalClass.UnitChangeLock(sysprdGlobal.ToString()))
                {
                    txtUnitGrid.Enabled = false;
                }
                else
                {
                    txtUnitGrid.Enabled = true;
                }
            }
            else
            {
                // Closing the panel also hides the manufacturer picker, which in turn re-enables
                // PanelStkButton through PanelManufacture_VisibleChanged.
                panelB.Enabled = true;
                PanelManufacture.Visible = false;
                
            }
        }
        /// <summary>
        /// Adds two fixed entries to RackDt alongside any rows it already holds. It binds them
        /// sorted by name to cmbRack and selects the "-- All Rack --" entry.
        /// </summary>
        private  void LoginRacks()
        {

            DataRow dr = RackDt.NewRow();
            dr["Rack"] = "-- All Rack --";
            RackDt.Rows.Add(dr);
            dr = RackDt.NewRow();
            dr["Rack"] = "Order By Creation";
            RackDt.Rows.Add(dr);
            DataView dv = new DataView(RackDt);
            if (dv.Count > 0)
            {
                dv.Sort = "Rack";
                cmbRack.DataSource = dv;
                cmbRack.DisplayMember = "Rack";
                cmbRack.Text = "-- All Rack --";

            }
        }
        /// <summary>
        /// Fills dtLoginCompMfg with the current branch's manufacturers ordered by name and binds
        /// it to cmbManufacture. It then binds DgvMfg to a view of the same table, filtered by any
        /// name already in txtMfgName.
        /// </summary>
        private void LoginCompMfg()
        {
            // Fill appends to dtLoginCompMfg, so calling this again without clearing the table
            // would add the rows a second time.
            SqlDataAdapter adp = new SqlDataAdapter("select MfgId,divId,BRNID,MfgName,CmpType,CompMess,BillDes,RICNT,TICNT,SICNT,RTCNT,shid,Show,disper from MfgMast where Brnid ='" + GlobalClass.GlobalBrID + "'  order by MfgName", GlobalClassSqlSev.Sqlcon);
            adp.Fill(dtLoginCompMfg);
            DataView dv = new DataView(dtLoginCompMfg);
            // The placeholder row "-- All Manufacture --" has no MfgId. It also shows in DgvMfg,
            // which is why the key handlers check for an empty mfgid before converting it.
            DataRow dr = dtLoginCompMfg.NewRow();
            dr["MfgName"] = "-- All Manufacture --";
            dtLoginCompMfg.Rows.Add(dr);
            if (dtLoginCompMfg.Rows.Count > 0)
            {

                cmbManufacture.DataSource = dtLoginCompMfg;
                cmbManufacture.DisplayMember = "MfgName";
                cmbManufacture.ValueMember = "MfgId";
            }

            cmbManufacture.Text = "-- All Manufacture --";
            // With text present, the grid shows only names starting with it, in table order.
            // Without text, the view is sorted by name instead.
            if (txtMfgName.Text != "")
            {
                gbstr = txtMfgName.Text.Trim();
                // Single quotes are doubled so a name such as A'B becomes the valid filter literal
                // 'A''B%'.
                dv.RowFilter = "MfgName like '" + gbstr.Replace("'", "''") + "%'";
            }
            else
            {
                if (dv.Count > 0)
                {
                    dv.Sort = "MfgName";
                }
            }
            DgvMfg.DataSource = dv;
        }
        /// <summary>
        /// Keeps the cached manufacturer table in step after a save. A row matching the given key
        /// column and value in the current branch is renamed from txtCompany; if no row matches, a
        /// new row is added with that id and zero or empty defaults.
        /// </summary>
        private  void UpdatedtLoginCompMfg(System.Data.DataTable DataTableName, string TableUniqFields, string TableUniqFieldsValue)
        {
            // Both the key value and the branch are compared as quoted strings in the Select
            // expression, and only the first match is renamed.
            DataRow[] drr = DataTableName.Select(TableUniqFields + " = '" + TableUniqFieldsValue + "' and brnid = '" + GlobalClass.GlobalBrID + "'");
            if (drr.Length > 0)
            {
                drr[0]["MfgName"] = txtCompany.Text;
            }
            else
            {
                DataRow drrow = DataTableName.NewRow();
                drrow["MfgId"] = TableUniqFieldsValue;
                drrow["divId"] = "0";
                drrow["BRNID"] = GlobalClass.GlobalBrID;
                drrow["MfgName"] = txtCompany.Text.Trim();
                drrow["CmpType"] = "1";
                drrow["CompMess"] = "";
                drrow["BillDes"] = "";
                drrow["RICNT"] = "0";
                drrow["TICNT"] = "0";
                drrow["SICNT"] = "0";
                drrow["RTCNT"] = "0";
                drrow["shid"] = "0";
                drrow["Show"] = "0";
                drrow["disper"] = "0";
                DataTableName.Rows.Add(drrow);
            }
        }
        /// <summary>
        /// Entering the field re-filters the picker grid by the current text, using the same rule
        /// as LoginCompMfg, so the list matches what is already typed.
        /// </summary>
        private void txtMfgName_Enter(object sender, EventArgs e)
        {
            DataView dv = new DataView(dtLoginCompMfg);
            if (txtMfgName.Text != "")
            {
                gbstr = txtMfgName.Text.Trim();
                dv.RowFilter = "MfgName like '" + gbstr.Replace("'", "''") + "%'";
            }
            else
            {
                if (dv.Count > 0)
                {
                    dv.Sort = "MfgName";
                }
            }
            DgvMfg.DataSource = dv;
        }
        /// <summary>
        /// Adds a minimal manufacturer row with only id, branch and name. The other columns stay
        /// null until the table is reloaded.
        /// </summary>
        private  void AddToMfgDt(string MfgId, string MfgName)
        {
            DataRow dr = dtLoginCompMfg.NewRow();
            dr["MfgId"] = MfgId;
            dr["BRNID"] = GlobalClass.GlobalBrID;
            dr["MfgName"] = MfgName;
            dtLoginCompMfg.Rows.Add(dr);
        }

        /// <summary>
        /// Moves the highlighted picker row with Up, Down, PageUp (Prior) and PageDown (Next).
        /// SelRowIndex is clamped to the grid's rows, the chosen name is copied into the text box,
        /// its id goes to mfgid, and GlobStr is cleared.
        /// </summary>
        private void txtMfgName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                // Up stops at the first row instead of wrapping.
                if (SelRowIndex != 0)
                {
                    SelRowIndex -= 1;
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();
                // The empty check skips rows with no id, such as the placeholder row, whose null
                // value converts to an empty string.
                if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "")
                {
                    mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
                }
                GlobStr = "";

            }
            else if (e.KeyCode == Keys.Down)
            {
                if (SelRowIndex != DgvMfg.Rows.Count - 1)
                {
                    SelRowIndex += 1;
                }
                else
                {
                    SelRowIndex = DgvMfg.Rows.Count - 1;
                }
                DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();
                if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "")
                {
                    mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Prior)
            {
                // PageUp moves ten rows at a time. Example: index 15 goes to 5, while index 7 goes
                // to 0.
                if (SelRowIndex > 9)
                {
                    SelRowIndex -= 10;
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();
                if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "")
                {
                    mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Next)
            {
                // PageDown adds ten and clamps afterwards. Example: with 25 rows, index 20 becomes
                // 30 and is clamped to 24.
                SelRowIndex += 10;
                if (SelRowIndex >= DgvMfg.Rows.Count)
                {
                    SelRowIndex = DgvMfg.Rows.Count - 1;
                }
                DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();

                if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "")
                {
                    mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.F4)
            {
                PanelManufacture.Visible = true;
                PanelManufacture.BringToFront();
            }
        }

        /// <summary>
        /// Clearing the text resets both search buffers and reopens the full list, so the next
        /// keystroke searches from scratch.
        /// </summary>
        private void txtMfgName_TextChanged(object sender, EventArgs e)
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
        /// Rebinds DgvMfg to the whole manufacturer table sorted by name, with no filter. It hides
        /// the id and the other MfgMast columns, leaving the name to pick from. It also resets the
        /// picker's buttons and shows the list panel in place of PanelMfg.
        /// </summary>
        public void showMfgPanel()
        {
            DataView dv = new DataView(dtLoginCompMfg);
            if (dv.Count > 0)
            {
                dv.Sort = "MfgName";

            }
            DgvMfg.DataSource = dv;
            // The columns exist only once the grid has been bound to a table with the MfgMast
            // columns. An empty column set skips the hiding.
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
            PanelManufacture.Visible = true;
            DgvMfg.Visible = true;
            // The ampersands mark Alt+N and Alt+E as access keys for the two buttons.
            btnNewMfg.Text = "&New Mfg";
            btnEditMfg.Text = "&Edit";
            btnNewMfg.Enabled = true;
            btnEditMfg.Enabled = true;
            PanelManufacture.BringToFront();
          
        }
        /// <summary>
        /// Commits the manufacturer choice on Enter, hides the picker panels and moves focus on to
        /// txtUBarcodeGrid.
        /// </summary>
        private void DgvMfg_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                int indx;
                try
                {
                    // Nothing happens unless the grid's current row is selected.
                    if (DgvMfg.CurrentRow.Selected)
                    {
                        indx = rowindexMgfGrd;

                        PanelMfg.Visible = false;
                        PanelManufacture.Visible = false;
                        DgvMfg.Visible = false;

                        // When text has been typed, the id already in mfgid wins over the grid
                        // position: the name is looked up by that id. Otherwise the row at
                        // rowindexMgfGrd supplies both the id and the name.
                        if (txtMfgName.Text != "")
                        {
                            DataRow[] dr = dtLoginCompMfg.Select("mfgid = '" + mfgid.ToString() + "'");
                            mfgid = Convert.ToInt32(dr[0]["mfgid"].ToString());
                            txtMfgName.Text = dr[0]["MfgName"].ToString();
                        }
                        else
                        {
                            mfgid = Convert.ToInt32(DgvMfg.Rows[indx].Cells["mfgid"].Value.ToString());
                            txtMfgName.Text = DgvMfg.Rows[indx].Cells["MfgName"].Value.ToString();
                        }
                        // Selects the first GlobStr.Length characters of the name. GlobStr is
                        // cleared by the arrow-key handler, so after arrow navigation the
                        // selection is empty.
                        txtMfgName.SelectionStart = 0;
                        txtMfgName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        GlobalClass.navi(e, txtUBarcodeGrid);
                    }
                }
                catch
                {
                    // Any failure above, such as no current row or no table match, falls back to
                    // the lookup by mfgid without hiding the panels. If that lookup fails as well,
                    // the key press ends with no change.
                    try
                    {
                         DataRow[] dr = dtLoginCompMfg.Select("mfgid = '" + mfgid.ToString() + "'");
                        mfgid = Convert.ToInt32(dr[0]["mfgid"].ToString());
                        txtMfgName.Text = dr[0]["MfgName"].ToString();
                        txtMfgName.SelectionStart = 0;
                        txtMfgName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        GlobalClass.navi(e, txtUBarcodeGrid);
                    }
                    catch { }
                }
            }
        }
        /// <summary>
        /// Keeps the stock buttons disabled while the manufacturer picker is open.
        /// </summary>
        private void PanelManufacture_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelManufacture.Visible)
            {
                PanelStkButton.Enabled = false; 
            }
            else
            {
                PanelStkButton.Enabled = true;
            }
        }
        /// <summary>
        /// Cancel hides the picker and returns focus to the manufacturer field, leaving mfgid as it
        /// was.
        /// </summary>
        private void btnMCancel_Click(object sender, EventArgs e)
        {
            PanelManufacture.Visible = false;
            txtMfgName.Focus();
        }

        /// <summary>
        /// Saves the selected group id of CmbGrpName under the "PrdFixGrpName" setting.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            GlobalClass.SaveSetting("section", "PrdFixGrpName", CmbGrpName.SelectedValue.ToString());
        }
    }
}
