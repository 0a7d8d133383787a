/*
 * Lets the user pick a product into a purchase-order grid, search saved orders, view a product's
 * batches and mark lines with a type code. Double-clicking a row in DGV_Prd copies that product
 * into the current DGV_PurOrd row, hides the product panel and moves the cursor to a rate cell.
 * Pressing Enter in the note box writes dtPurOrd to a backup text file named from branch and year,
 * and ClgFindGrd deletes that same file and clears the table. Handlers share the form state
 * CIndex, gbstr and TotAmtSum, and GlobalClass.SetRowIndex.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class CustReminder : Form
    {
        private void DGV_Prd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any failure while copying, such as a missing column or a null cell value, is
            // reported to the user, since a line can be left partly filled.
            try
            {
                // Header clicks report RowIndex -1, and returning here keeps Rows[-1] from being
                // read.
                if (e.RowIndex < 0)
                    return;
                int i = e.RowIndex;
                // The picked index is kept in GlobalClass.SetRowIndex, which SBatch resets to 0
                // when it reopens the product list.
                GlobalClass.SetRowIndex = i;
                DataGridViewRow prdRow = DGV_Prd.Rows[i];
                txt_prdName.Text = prdRow.Cells["Product"].Value.ToString();
                // A line is filled only when the product grid's current row is selected; otherwise
                // focus just goes to the note box.
                if (DGV_Prd.CurrentRow.Selected)
                {
                    DataGridViewRow orderRow = DGV_PurOrd.CurrentRow;
                    orderRow.Cells["ColumnSysprd"].Value = prdRow.Cells["sysprd"].Value.ToString();
                    orderRow.Cells["ColumnPrdName"].Value = prdRow.Cells["Product"].Value.ToString();
                    orderRow.Cells["ColPrdPack"].Value = prdRow.Cells["Packing"].Value.ToString();
                    orderRow.Cells["ColumnPrdCode"].Value = prdRow.Cells["PrdCode"].Value.ToString();
                    // Every newly filled line starts with ColumnNB at 1.
                    orderRow.Cells["ColumnNB"].Value = 1;

                    // Each rate follows one rule: empty text becomes the number 0, anything else
                    // is copied as a string. A DBNull cell converts to "" and so also gives 0. For
                    // example, Pur Rate "12.50" stores "12.50" and an empty Pur Rate stores 0.
                    if (prdRow.Cells["Pur Rate"].Value.ToString() == "")
                        orderRow.Cells["ColumnPRate"].Value = 0;
                    else
                        orderRow.Cells["ColumnPRate"].Value = prdRow.Cells["Pur Rate"].Value.ToString();

                    if (prdRow.Cells["M R P"].Value.ToString() == "")
                        orderRow.Cells["ColumnMRP"].Value = 0;
                    else
                        orderRow.Cells["ColumnMRP"].Value = prdRow.Cells["M R P"].Value.ToString();

                    if (prdRow.Cells["Sale Rate"].Value.ToString() == "")
                        orderRow.Cells["ColumnReRate"].Value = 0;
                    else
                        orderRow.Cells["ColumnReRate"].Value = prdRow.Cells["Sale Rate"].Value.ToString();

                    if (prdRow.Cells["Stock Rate"].Value.ToString() == "")
                        orderRow.Cells["ColumnStkRate"].Value = 0;
                    else
                        orderRow.Cells["ColumnStkRate"].Value = prdRow.Cells["Stock Rate"].Value.ToString();

                    if (prdRow.Cells["Transfer Rate"].Value.ToString() == "")
                        orderRow.Cells["ColumnTrRate"].Value = 0;
                    else
                        orderRow.Cells["ColumnTrRate"].Value = prdRow.Cells["Transfer Rate"].Value.ToString();

                    if (prdRow.Cells["Rate1"].Value.ToString() == "")
                        orderRow.Cells["ColumnRate1"].Value = 0;
                    else
                        orderRow.Cells["ColumnRate1"].Value = prdRow.Cells["Rate1"].Value.ToString();

                    if (prdRow.Cells["Rate2"].Value.ToString() == "")
                        orderRow.Cells["ColumnRate2"].Value = 0;
                    else
                        orderRow.Cells["ColumnRate2"].Value = prdRow.Cells["Rate2"].Value.ToString();

                    // Tax, product-system and discount values are copied as text without the
                    // empty-to-zero rule.
                    orderRow.Cells["ColumnTaxid"].Value = prdRow.Cells["staxid"].Value.ToString();
                    orderRow.Cells["ColumnTaxType"].Value = prdRow.Cells["taxdesc"].Value.ToString();
                    orderRow.Cells["ColPSys"].Value = prdRow.Cells["psysid"].Value.ToString();
                    orderRow.Cells["ColumnSDisc"].Value = prdRow.Cells["Sale Discount"].Value.ToString();
                    // "6" with a white background is the same marking toolStripMenuItem2_Click
                    // applies, so a new line starts as type 6 rather than the yellow type 4.
                    orderRow.Cells["ColSType"].Value = "6";
                    orderRow.DefaultCellStyle.BackColor = Color.White;

                    // The picker is closed and the note and button panels, disabled while it was
                    // open, are enabled again.
                    PanelPrd.Visible = false;
                    DGV_Prd.Visible = false;
                    panelNote.Enabled = true;
                    panelBtn.Enabled = true;

                    // The cursor moves to the row just filled, so the rate-rule cells below go to
                    // that same row.
                    DataGridViewRow lastRow = orderRow;
                    // The cursor lands on ColumnType when that column is shown, else on
                    // ColumnPRate. CIndex records the chosen column index for other handlers.
                    if (lastRow.Cells["ColumnType"].Visible)
                    {
                        DGV_PurOrd.CurrentCell = lastRow.Cells["ColumnType"];
                        CIndex = DGV_PurOrd.Columns["ColumnType"].Index;
                    }
                    else
                    {
                        DGV_PurOrd.CurrentCell = lastRow.Cells["ColumnPRate"];
                        CIndex = DGV_PurOrd.Columns["ColumnPRate"].Index;
                    }

                    // CurrentRow is read again after CurrentCell changes, so the rule cells below
                    // follow the cursor.
                    orderRow = DGV_PurOrd.CurrentRow;
                    orderRow.Cells["ColSlRtOn"].Value = prdRow.Cells["SlRtOn"].Value.ToString();
                    orderRow.Cells["ColStkRtOn"].Value = prdRow.Cells["StkRtOn"].Value.ToString();
                    orderRow.Cells["ColTrnRtOn"].Value = prdRow.Cells["TrnRtOn"].Value.ToString();
                    orderRow.Cells["ColRt1RtOn"].Value = prdRow.Cells["Rt1RtOn"].Value.ToString();
                    orderRow.Cells["ColRt2RtOn"].Value = prdRow.Cells["Rt2RtOn"].Value.ToString();
                    orderRow.Cells["ColSlRt"].Value = prdRow.Cells["SlRt"].Value.ToString();
                    orderRow.Cells["ColStkRt"].Value = prdRow.Cells["StkRt"].Value.ToString();
                    orderRow.Cells["ColTrnRt"].Value = prdRow.Cells["TrnRt"].Value.ToString();
                    orderRow.Cells["ColRt1Rt"].Value = prdRow.Cells["Rt1Rt"].Value.ToString();
                    orderRow.Cells["ColRt2Rt"].Value = prdRow.Cells["Rt2Rt"].Value.ToString();
                    DGV_PurOrd.Focus();
                }
                else
                {
                    txtNote.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Leaves search mode: the find panel is hidden, the main panels come back, the order
        /// backup file is removed and the in-memory order rows are cleared.
        /// </summary>
        private void ClgFindGrd()
        {
            PanelFind.Visible = false;
            panelTop.Visible = true;
            panelNote.Visible = true;
            VisibleBtn();
            // The name is "PurOrder", then branch ID, accounting year and ".txt". Branch "B1" and
            // year "Y1" give "PurOrderB1Y1.txt", matching what txtNote_KeyPress writes.
            // File.Delete does not throw when the file is absent.
            File.Delete(GlobalClass.ActualPathForBackUpFile("PurOrder".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));
            dtPurOrd.Rows.Clear();
        }

        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            // The running amount total is reset on each keystroke before the view is rebuilt.
            TotAmtSum = 0;
            DataView dvFind = new DataView(QblDs.Tables["OrderFind"]);
            // When OrderFind has no rows, no filter is set and the empty view is still bound.
            if (dvFind.Count > 0)
            {
                // Wildcard and bracket characters are bracketed so they match literally, and
                // single quotes are doubled so a name like O'Brien stays inside the filter's
                // string literal instead of ending it early.
                string findText = EscapeLikeValue(txtFind.Text.Trim()).Replace("'", "''");
                // OrdNo, Name, Town and cacr match by prefix, while the amount is converted to
                // text and matched anywhere. Typing "12" finds OrdNo "120" and an amount of 4512.
                dvFind.RowFilter = "OrdNo like '" + findText + "%' or Name like '" + findText + "%' or Town like '" + findText + "%' or cacr like '" + findText + "%' or Convert([OrdAmt],System.String) like '%" + findText + "%'";
            }
            // Rebinding is followed by column layout, row colouring and button state, in that
            // order, each time the text changes.
            DGV_PurOrdF.DataSource = dvFind;
            showDGV_PurOrdF();
            FindGridRowColour();
            BtnVisible();
        }

        /// <summary>
        /// Brackets each LIKE wildcard or bracket character so it matches itself. "5%" becomes
        /// "5[%]" and "[A]" becomes "[[]A[]]". Quotes are not touched here, so callers double them
        /// afterwards.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                    sb.Append('[').Append(c).Append(']');
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        private void PurOrder_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Escape)
            {
            }
        }

        private void txtCompany_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The key press is handed to GlobalClass.navi, with btnSaveCompany as the target
            // control.
            GlobalClass.navi(e, btnSaveCompany);
        }

        private void CmbMFName_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+N in the manufacturer box runs the same handler as the add-company button.
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
            {
                btnAddCompany_Click(sender, e);
            }
        }

        private void SBatch(string SysprdL)
        {
            DataView dvBatch = new DataView(GlobalDataTable.BatchInfoDt);
            // The product id is joined into the filter without quotes, so sysprd is compared as a
            // number.
            dvBatch.RowFilter = "sysprd=" + SysprdL;
            DgvBatch.DataSource = dvBatch;
            // The batch picker opens only when the filtered grid has more than one row. It is
            // sized to a third of the order grid's width and its full height, with the name box
            // cleared and the list index reset to 0.
            if (DgvBatch.Rows.Count > 1)
            {
                PanelPrd.Width = DGV_PurOrd.Width / 3;
                PanelPrd.Height = DGV_PurOrd.Height;
                txt_prdName.Text = "";
                GlobalClass.showPrdTableBatch(DGV_Prd, DgvBatch, PanelPrd);
                txt_prdName.Focus();
                GlobalClass.SetRowIndex = 0;
            }
        }

        private void txtNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus to txttot, runs both checks, then saves dtPurOrd to the backup
            // file that ClgFindGrd later deletes.
            if (e.KeyChar == '\r')
            {
                GlobalClass.navi(e, txttot);
                CheckInvMast();
                CheckInvTran();
                GlobalClass.DtToBachUpTxtFile(dtPurOrd, "PurOrder".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim());
            }
        }

        private void txt_prdName_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+N opens the new-product panel.
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
            {
                cmNewPrd_Click(sender, e);
            }
            // Ctrl+E binds the manufacturer and stock-group lists to the current branch's rows,
            // sorted by name, before calling the update handler, so both lists are filled when it
            // runs.
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'E')
            {
                DataView dvMfg = new DataView(GlobalDataTable.Manufacture);
                // The branch id is quoted, so BRNID is compared as a string.
                dvMfg.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'";
                dvMfg.Sort = "MfgName";
                CmbMFName.DataSource = dvMfg;
                CmbMFName.ValueMember = "Mfgid";
                CmbMFName.DisplayMember = "MfgName";

                DataView dvGroup = new DataView(GlobalDataTable.StockGroupDt);
                dvGroup.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
                dvGroup.Sort = "StkGrpName";
                CmbGrpName.DataSource = dvGroup;
                CmbGrpName.ValueMember = "StkGrpId";
                CmbGrpName.DisplayMember = "StkGrpName";
                btnUpdatePrd_Click(sender, e);
            }
        }

        private void purchaseReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Marks the current line as type "4" and shows it in yellow.
            DGV_PurOrd.CurrentRow.Cells["ColSType"].Value = "4";
            DGV_PurOrd.CurrentRow.DefaultCellStyle.BackColor = Color.Yellow;
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Returns the current line to type "6" with a white background, the state a newly
            // filled line gets.
            DGV_PurOrd.CurrentRow.Cells["ColSType"].Value = "6";
            DGV_PurOrd.CurrentRow.DefaultCellStyle.BackColor = Color.White;
        }

        private void cmNewPrd_Click(object sender, EventArgs e)
        {
            // Stock fields are cleared and group data loaded before the panel shows. The three
            // main panels are disabled so input stays in Panel_StockInfo, which is placed 510
            // pixels left of panelTop's right edge.
            ClearStockInfo();
            AddGroupsMfgName();
            panelTop.Enabled = false;
            panelNote.Enabled = false;
            panelBtn.Enabled = false;
            Panel_StockInfo.Left = panelTop.Width - 510;
            Panel_StockInfo.Visible = true;
            txtPrd.Focus();
        }

        private void txtPartyName_Enter(object sender, EventArgs e)
        {
            DataView dvParty = new DataView(GlobalDataTable.FMasterPurchase);
            // Non-empty text is trimmed into gbstr and used as a name prefix, with quotes doubled
            // so the filter literal stays closed.
            if (txtPartyName.Text != "")
            {
                gbstr = txtPartyName.Text.Trim();
                dvParty.RowFilter = "Name like '" + gbstr.Replace("'", "''") + "%'";
            }
            else if (dvParty.Count > 0)
            {
                dvParty.Sort = "Name";
            }
        }

        private void txt_prdName_TextChanged(object sender, EventArgs e)
        {
            // Clearing the box while the product panel is open also clears gbstr. Setting Text to
            // "" again leaves it empty.
            if (txt_prdName.Text.Trim() == "" && PanelPrd.Visible)
            {
                gbstr = "";
                txt_prdName.Text = "";
            }
        }
    }
}
