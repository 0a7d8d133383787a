/*
 * Handles picking and searching on the purchase order form. Double-clicking a product in the
 * picker copies its fields into the current order row, double-clicking a supplier fills the party
 * header, and typing in the find box filters saved orders. SBatch can open the picker beside the
 * order grid and disable that grid; the product double-click re-enables the grid and hides the
 * picker again. Enter in the note box writes the order table to a backup text file named by branch
 * and year, and ClgFindGrd deletes that same file and empties the table.
 */
namespace Fenlevio.Entry
{
    using Fenlevio;
    using System;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public partial class PurOrder : Form
    {
        /// <summary>
        /// Copies the double-clicked product's fields into the current row of the order grid. Any
        /// exception ends the handler silently, so cells already written before the failure stay
        /// filled.
        /// </summary>
        private void DGV_Prd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int rowIndex = e.RowIndex;
                // The clicked row is stored in shared GlobalClass state; SBatch resets this value
                // to 0 when it opens the batch picker.
                GlobalClass.SetRowIndex = rowIndex;
                this.txt_prdName.Text = this.DGV_Prd.Rows[rowIndex].Cells["Product"].Value.ToString();
                // The test is on the picker's current row, not on the clicked row index. When it
                // is not selected, only the product name box has changed.
                if (this.DGV_Prd.CurrentRow.Selected)
                {
                    this.DGV_PurOrd.CurrentRow.Cells["ColumnSysprd"].Value = this.DGV_Prd.Rows[rowIndex].Cells["sysprd"].Value.ToString();
                    this.DGV_PurOrd.CurrentRow.Cells["ColumnPrdName"].Value = this.DGV_Prd.Rows[rowIndex].Cells["Product"].Value.ToString();
                    this.DGV_PurOrd.CurrentRow.Cells["ColPrdPack"].Value = this.DGV_Prd.Rows[rowIndex].Cells["Packing"].Value.ToString();
                    this.DGV_PurOrd.CurrentRow.Cells["ColumnPrdCode"].Value = this.DGV_Prd.Rows[rowIndex].Cells["PrdCode"].Value.ToString();
                    this.DGV_PurOrd.CurrentRow.Cells["ColumnNB"].Value = 1;
                    // A DBNull cell turns into "" through ToString, so a missing rate is stored as
                    // the number 0. Otherwise the text is copied as is: a Pur Rate of DBNull gives
                    // 0, and "12.50" gives the string "12.50". The same rule is applied to the six
                    // rate columns below.
                    if (this.DGV_Prd.Rows[rowIndex].Cells["Pur Rate"].Value.ToString() == "")
                    {
                        this.DGV_PurOrd.CurrentRow.Cells["ColumnPRate"].Value = 0;
                    }
                    else
                    {
                        this.DGV_PurOrd.CurrentRow.Cells["ColumnPRate"].Value = this.DGV_Prd.Rows[rowIndex].Cells["Pur Rate"].Value.ToString();
                    }
                    if (this.DGV_Prd.Rows[rowIndex].Cells["M R P"].Value.ToString() == "")
                    {
                        this.DGV_PurOrd.CurrentRow.Cells["ColumnMRP"].Value = 0;
                    }
                    else
                    {
                        this.DGV_PurOrd.CurrentRow.Cells["ColumnMRP"].Value = this.DGV_Prd.Rows[rowIndex].Cells["M R P"].Value.ToString();
                    }
                    if (this.DGV_Prd.Rows[rowIndex].Cells["Sale Rate"].Value.ToString() == "")
                    {
                        this.DGV_PurOrd.CurrentRow.Cells["ColumnReRate"].Value = 0;
                    }
                    else
                    {
                        this.DGV_PurOrd.CurrentRow.Cells["ColumnReRate"].Value = this.DGV_Prd.Rows[rowIndex].Cells["Sale Rate"].Value.ToString();
                    }
                    if (this.DGV_Prd.Rows[rowIndex].Cells["Stock Rate"].Value.ToString() == "")
                    {
                        this.DGV_PurOrd.CurrentRow.Cells["ColumnStkRate"].Value = 0;
                    }
                    else
                    {
                        this.DGV_PurOrd.CurrentRow.Cells["ColumnStkRate"].Value = this.DGV_Prd.Rows[rowIndex].Cells["Stock Rate"].Value.ToString();
                    }
                    if (this.DGV_Prd.Rows[rowIndex].Cells["Transfer Rate"].Value.ToString() == "")
                    {
                        this.DGV_PurOrd.CurrentRow.Cells["ColumnTrRate"].Value = 0;
                    }
                    else
                    {
                        this.DGV_PurOrd.CurrentRow.Cells["ColumnTrRate"].Value = this.DGV_Prd.Rows[rowIndex].Cells["Transfer Rate"].Value.ToString();
                    }
                    if (this.DGV_Prd.Rows[rowIndex].Cells["Rate1"].Value.ToString() == "")
                    {
                        this.DGV_PurOrd.CurrentRow.Cells["ColumnRate1"].Value = 0;
                    }
                    else
                    {
                        this.DGV_PurOrd.CurrentRow.Cells["ColumnRate1"].Value = this.DGV_Prd.Rows[rowIndex].Cells["Rate1"].Value.ToString();
                    }
                    if (this.DGV_Prd.Rows[rowIndex].Cells["Rate2"].Value.ToString() == "")
                    {
                        this.DGV_PurOrd.CurrentRow.Cells["ColumnRate2"].Value = 0;
                    }
                    else
                    {
                        this.DGV_PurOrd.CurrentRow.Cells["ColumnRate2"].Value = this.DGV_Prd.Rows[rowIndex].Cells["Rate2"].Value.ToString();
                    }
                    this.DGV_PurOrd.CurrentRow.Cells["ColumnTaxid"].Value = this.DGV_Prd.Rows[rowIndex].Cells["ptaxid"].Value.ToString();
                    this.DGV_PurOrd.CurrentRow.Cells["ColumnTaxType"].Value = this.DGV_Prd.Rows[rowIndex].Cells["taxdesc"].Value.ToString();
                    this.DGV_PurOrd.CurrentRow.Cells["ColPSys"].Value = this.DGV_Prd.Rows[rowIndex].Cells["psysid"].Value.ToString();
                    this.DGV_PurOrd.CurrentRow.Cells["ColumnSDisc"].Value = this.DGV_Prd.Rows[rowIndex].Cells["Sale Discount"].Value.ToString();
                    // The row type starts as "6" with a white background, the same pair that
                    // toolStripMenuItem2_Click sets. The other menu handler sets "4" with yellow.
                    this.DGV_PurOrd.CurrentRow.Cells["ColSType"].Value = (4 + 2).ToString();
                    this.DGV_PurOrd.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                    // These steps undo what SBatch did. The order grid is enabled again, the
                    // picker is hidden, and the note and button panels are unlocked.
                    this.DGV_PurOrd.Enabled = true;
                    this.PanelPrd.Visible = false;
                    this.DGV_Prd.Visible = false;
                    this.panelNote.Enabled = true;
                    this.panelBtn.Enabled = true;
                    // Focus stays on the row just filled, so the rate-basis and rate values below
                    // reach it. It lands on the type column when that column is shown, otherwise on
                    // the purchase rate. CIndex records the chosen column for later key handling.
                    if (this.DGV_PurOrd.CurrentRow.Cells["ColumnType"].Visible)
                    {
                        this.DGV_PurOrd.CurrentCell = this.DGV_PurOrd.CurrentRow.Cells["ColumnType"];
                        this.CIndex = this.DGV_PurOrd.Columns["ColumnType"].Index;
                    }
                    else
                    {
                        this.DGV_PurOrd.CurrentCell = this.DGV_PurOrd.CurrentRow.Cells["ColumnPRate"];
                        this.CIndex = this.DGV_PurOrd.Columns["ColumnPRate"].Index;
                    }
                    this.DGV_PurOrd.CurrentRow.Cells["ColSlRtOn"].Value = this.DGV_Prd.Rows[rowIndex].Cells["SlRtOn"].Value.ToString();
                    this.DGV_PurOrd.CurrentRow.Cells["ColStkRtOn"].Value = this.DGV_Prd.Rows[rowIndex].Cells["StkRtOn"].Value.ToString();
                    this.DGV_PurOrd.CurrentRow.Cells["ColTrnRtOn"].Value = this.DGV_Prd.Rows[rowIndex].Cells["TrnRtOn"].Value.ToString();
                    this.DGV_PurOrd.CurrentRow.Cells["ColRt1RtOn"].Value = this.DGV_Prd.Rows[rowIndex].Cells["Rt1RtOn"].Value.ToString();
                    this.DGV_PurOrd.CurrentRow.Cells["ColRt2RtOn"].Value = this.DGV_Prd.Rows[rowIndex].Cells["Rt2RtOn"].Value.ToString();
                    this.DGV_PurOrd.CurrentRow.Cells["ColSlRt"].Value = this.DGV_Prd.Rows[rowIndex].Cells["SlRt"].Value.ToString();
                    this.DGV_PurOrd.CurrentRow.Cells["ColStkRt"].Value = this.DGV_Prd.Rows[rowIndex].Cells["StkRt"].Value.ToString();
                    this.DGV_PurOrd.CurrentRow.Cells["ColTrnRt"].Value = this.DGV_Prd.Rows[rowIndex].Cells["TrnRt"].Value.ToString();
                    this.DGV_PurOrd.CurrentRow.Cells["ColRt1Rt"].Value = this.DGV_Prd.Rows[rowIndex].Cells["Rt1Rt"].Value.ToString();
                    this.DGV_PurOrd.CurrentRow.Cells["ColRt2Rt"].Value = this.DGV_Prd.Rows[rowIndex].Cells["Rt2Rt"].Value.ToString();
                    this.DGV_PurOrd.Focus();
                }
                else
                {
                    // When no picker row is selected, nothing is copied and input moves on to the
                    // note box.
                    this.txtNote.Focus();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Closes the find view and goes back to a blank entry screen.
        /// </summary>
        private void ClgFindGrd()
        {
            this.PanelFind.Visible = false;
            this.panelTop.Visible = true;
            this.panelNote.Visible = true;
            this.VisibleBtn();
            // The file name is built the same way as in txtNote_KeyPress, so this removes the
            // backup written there. With branch ID B and year Y, the name is "PurOrderBY.txt".
            // File.Delete raises no error when that file does not exist.
            File.Delete(GlobalClass.ActualPathForBackUpFile("PurOrder" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt"));
            // Emptying the order table after the file is removed means neither the grid nor the
            // backup keeps the old lines.
            this.dtPurOrd.Rows.Clear();
        }

        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            // The running total is reset before the grid is rebound, so the refresh does not add
            // onto the previous sum.
            this.TotAmtSum = 0M;
            DataView view = new DataView(this.QblDs.Tables["OrderFind"]);
            // A filter is applied only when the find table has rows.
            if (view.Count > 0)
            {
                string find = GlobalClass.EscapeFilterValue(this.txtFind.Text.Trim());
                // Order number, name, town and cacr are matched by prefix, while the amount is
                // converted to text and matched anywhere. Typing "12", for example, finds order
                // "1205" and also an amount of 3120.
                view.RowFilter = "OrdNo like '" + find + "%' or Name like '" + find + "%' or Town like '" + find + "%' or cacr like '" + find + "%' or Convert([OrdAmt],System.String) like '%" + find + "%'";
            }
            this.DGV_PurOrdF.DataSource = view;
            this.showDGV_PurOrdF();
            this.FindGridRowColour();
            this.BtnVisible();
        }

        private void PurOrder_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.PanelParty.Visible = false;
            }
        }

        private void txtCompany_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.btnSaveCompany);
        }

        private void CmbMFName_KeyUp(object sender, KeyEventArgs e)
        {
            // Modifiers must equal Control exactly, so Ctrl+Shift+N does not match. Keys.N has the
            // value 78, which converts to the character 'N'.
            if ((e.Modifiers == Keys.Control) && (Convert.ToChar(e.KeyCode) == 'N'))
            {
                this.btnAddCompany_Click(sender, e);
            }
        }

        /// <summary>
        /// Shows the batch picker for a product when its batch list has more than one row.
        /// </summary>
        private void SBatch(string SysprdL)
        {
            // The value is inserted without quotes, so sysprd is compared as a number.
            DataView view = new DataView(GlobalDataTable.BatchInfoDt) {
                RowFilter = "sysprd=" + SysprdL
            };
            this.DgvBatch.DataSource = view;
            // With zero or one batch row, only the batch grid's data source changes and the order
            // grid stays enabled.
            if (this.DgvBatch.Rows.Count > 1)
            {
                flag = 50;
                // With an order grid 900 wide, for example, the picker becomes 300 wide and as
                // tall as the grid.
                this.PanelPrd.Width = this.DGV_PurOrd.Width / 3;
                this.PanelPrd.Height = this.DGV_PurOrd.Height;
                // The order grid stays disabled until DGV_Prd_CellDoubleClick enables it again.
                this.DGV_PurOrd.Enabled = false;
                this.txt_prdName.Text = "";
                GlobalClass.showPrdTableBatch(this.DGV_Prd, this.DgvBatch, this.PanelPrd);
                this.txt_prdName.Focus();
                GlobalClass.SetRowIndex = 0;
            }
        }

        private void txtNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the Enter key (carriage return) starts this sequence. Both checks run before
            // the backup is written, so the file holds the table as those checks leave it.
            if (e.KeyChar == '\r')
            {
                GlobalClass.navi(e, this.txttot);
                this.CheckInvMast();
                this.CheckInvTran();
                GlobalClass.DtToBachUpTxtFile(this.dtPurOrd, "PurOrder" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt");
            }
        }

        /// <summary>
        /// Fills the supplier header from the double-clicked party row. The bill date box gets
        /// focus, and the bill number box is filled last.
        /// </summary>
        private void DgvParty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.DgvParty.CurrentRow.Selected)
                {
                    DataRow[] rowArray;
                    string[] textArray;
                    int rowIndex = e.RowIndex;
                    this.txtPartyName.Text = this.DgvParty.Rows[rowIndex].Cells["Name"].Value.ToString();
                    // An empty fn_sysid cell leaves Fn_sysid at its previous value, and the master
                    // lookup below then uses that older ID.
                    if (this.DgvParty.Rows[rowIndex].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        this.Fn_sysid = Convert.ToInt32(this.DgvParty.Rows[rowIndex].Cells["fn_sysid"].Value.ToString());
                    }
                    this.PanelPart.Visible = false;
                    this.PanelParty.Visible = false;
                    this.DgvParty.Visible = false;
                    // The detail boxes are cleared first, so a failed lookup leaves them empty
                    // instead of showing the previous supplier.
                    this.txtAddress.Text = "";
                    this.txtTownCity.Text = "";
                    this.txtTinPanLi.Text = "";
                    // The name was just copied from the grid, so the master table is used whenever
                    // the row has a name. The else branch reads the same fields from the grid row
                    // itself.
                    if (this.txtPartyName.Text != "")
                    {
                        // The ID is quoted in the filter and the first match is taken. If nothing
                        // matches, indexing rowArray[0] throws, the catch ends the handler, and
                        // the bill number is not fetched.
                        rowArray = GlobalDataTable.FMasterPurchase.Select("fn_sysid = '" + this.Fn_sysid.ToString() + "'");
                        this.Fn_sysid = Convert.ToInt32(rowArray[0]["fn_sysid"].ToString());
                        this.mobile = rowArray[0]["Mobile"].ToString();
                        this.txtPartyName.Text = rowArray[0]["Name"].ToString();
                        // The two address lines are joined with "/", so "A1" and "A2" become
                        // "A1/A2", and an empty second line leaves a trailing "/".
                        this.txtAddress.Text = rowArray[0]["Address1"].ToString() + "/" + rowArray[0]["Address2"].ToString();
                        this.txtTownCity.Text = rowArray[0]["Town"].ToString();
                        // Supplier-master details are joined as Tin/Pan/Lic, as in the grid branch below.
                        textArray = new string[] { rowArray[0]["Tin"].ToString(), "/", rowArray[0]["Pan"].ToString(), "/", rowArray[0]["Lic"].ToString() };
                        this.txtTinPanLi.Text = string.Concat(textArray);
                    }
                    else
                    {
                        this.Fn_sysid = Convert.ToInt32(this.DgvParty.Rows[rowIndex].Cells["fn_sysid"].Value.ToString());
                        this.mobile = this.DgvParty.Rows[rowIndex].Cells["Mobile"].Value.ToString();
                        this.txtPartyName.Text = this.DgvParty.Rows[rowIndex].Cells["Name"].Value.ToString();
                        this.txtAddress.Text = this.DgvParty.Rows[rowIndex].Cells["Address1"].Value.ToString() + "/" + this.DgvParty.Rows[rowIndex].Cells["Address2"].Value.ToString();
                        this.txtTownCity.Text = this.DgvParty.Rows[rowIndex].Cells["Town"].Value.ToString();
                        textArray = new string[] { this.DgvParty.Rows[rowIndex].Cells["Tin"].Value.ToString(), "/", this.DgvParty.Rows[rowIndex].Cells["Pan"].Value.ToString(), "/", this.DgvParty.Rows[rowIndex].Cells["Lic"].Value.ToString() };
                        this.txtTinPanLi.Text = string.Concat(textArray);
                    }
                    this.txtPartyName.SelectionStart = 0;
                    // The selection runs from the start for the length of GlobStr, not for the
                    // length of the name just set.
                    this.txtPartyName.SelectionLength = this.GlobStr.Length;
                    this.SelRowIndex = 0;
                    this.txtBillDt.Focus();
                    this.txtBillNo.Text = this.FetchLBillNo();
                }
            }
            catch
            {
            }
        }

        private void txt_prdName_KeyUp(object sender, KeyEventArgs e)
        {
            if ((e.Modifiers == Keys.Control) && (Convert.ToChar(e.KeyCode) == 'N'))
            {
                this.cmNewPrd_Click(sender, e);
            }
            // Ctrl+E binds both combo boxes to this branch's manufacturers and stock groups,
            // sorted by name, before the product edit handler runs. That way the combos already
            // have their lists when it uses them.
            if ((e.Modifiers == Keys.Control) && (Convert.ToChar(e.KeyCode) == 'E'))
            {
                DataView view = new DataView(GlobalDataTable.Manufacture) {
                    RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'",
                    Sort = "MfgName"
                };
                this.CmbMFName.DataSource = view;
                this.CmbMFName.ValueMember = "Mfgid";
                this.CmbMFName.DisplayMember = "MfgName";
                DataView view2 = new DataView(GlobalDataTable.StockGroupDt) {
                    RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'",
                    Sort = "StkGrpName"
                };
                this.CmbGrpName.DataSource = view2;
                this.CmbGrpName.ValueMember = "StkGrpId";
                this.CmbGrpName.DisplayMember = "StkGrpName";
                this.btnUpdatePrd_Click(sender, e);
            }
        }

        private void purchaseReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sets the current row's type to "4" and marks it yellow. toolStripMenuItem2_Click
            // sets it back to the default pair.
            this.DGV_PurOrd.CurrentRow.Cells["ColSType"].Value = 4.ToString();
            this.DGV_PurOrd.CurrentRow.DefaultCellStyle.BackColor = Color.Yellow;
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            this.DGV_PurOrd.CurrentRow.Cells["ColSType"].Value = (4 + 2).ToString();
            this.DGV_PurOrd.CurrentRow.DefaultCellStyle.BackColor = Color.White;
        }

        /// <summary>
        /// Opens the new-product panel and locks the top, note and button panels while it is open.
        /// </summary>
        private void cmNewPrd_Click(object sender, EventArgs e)
        {
            this.ClearStockInfo();
            this.AddGroupsMfgName();
            this.panelTop.Enabled = false;
            this.panelNote.Enabled = false;
            this.panelBtn.Enabled = false;
            // The panel's left edge is placed 510 pixels left of panelTop's right edge. A panelTop
            // 1200 wide gives Left = 690.
            this.Panel_StockInfo.Left = this.panelTop.Width - 510;
            this.Panel_StockInfo.Visible = true;
            this.txtPrd.Focus();
        }

        /// <summary>
        /// Rebinds the supplier grid each time the name box gets focus.
        /// </summary>
        private void txtPartyName_Enter(object sender, EventArgs e)
        {
            DataView view = new DataView(GlobalDataTable.FMasterPurchase);
            if (this.txtPartyName.Text != "")
            {
                this.gbstr = this.txtPartyName.Text.Trim();
                // Single quotes are doubled so the filter string stays valid: "A'B" becomes
                // "A''B". A filtered view is not sorted; only the unfiltered one is sorted by
                // name.
                view.RowFilter = "Name like '" + this.gbstr.Replace("'", "''") + "%'";
            }
            else if (view.Count > 0)
            {
                view.Sort = "Name";
            }
            this.DgvParty.DataSource = view;
            this.DgvParty.BringToFront();
        }

        private void txt_prdName_TextChanged(object sender, EventArgs e)
        {
            // Whitespace-only text typed while the picker is visible is reduced to empty, and the
            // stored search text is cleared with it.
            if ((this.txt_prdName.Text.Trim() == "") && this.PanelPrd.Visible)
            {
                this.gbstr = "";
                this.txt_prdName.Text = "";
            }
        }
    }
}
