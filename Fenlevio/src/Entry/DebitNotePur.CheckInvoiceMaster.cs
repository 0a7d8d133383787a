/*
 * Backs the debit-note purchase form: it copies the invoice header controls into a header row of a
 * caller-supplied DataTable and handles events for the purchase grid, the batch list, print
 * options and a panel that copies the purchase to a sale for a chosen party. The handlers share
 * form fields, not parameters: sysnoGlobal picks which header row is written and which transaction
 * is loaded on show, Sfn_sysid holds the chosen sale party, SelRowIndex tracks the highlighted
 * party row, gbstr and GlobStr hold typed search text, and InvType records the bill series. Party
 * search runs as a chain: Enter builds a view over GlobalDataTable.FMastersale, each KeyPress
 * narrows it through GlobalClass.SearchText2, arrow and page keys move the highlight, and Enter or
 * a double click fixes the party. FetchLBillNo picks the bill series from GlobalClass.GlobalSbType
 * and asks GetBillNo for the number.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using DevComponents.DotNetBar.Controls;
using Microsoft.Office.Interop;
using Microsoft.Office;
using Excel = Microsoft.Office.Interop.Excel;
using Fenlevio.Reports;
using MySql.Data.MySqlClient;

namespace Fenlevio.Entry
{
    public partial class DebitNotePur : Form
    {
        /// <summary>
        /// Upserts one header row in dtPurU from the current control values, and does nothing when
        /// flag is 1. The row's M column is "MU" when sysnoGlobal is non-zero and "M" when it is
        /// zero, so each mode keeps its own header row. If rows with that marker exist, only the
        /// first is updated and its sys column is left as it was. Otherwise a new row is added with
        /// sys set to sysnoGlobal. Apart from sys, every value is stored as a trimmed string.
        /// </summary>
        private void CheckInvMast(DataTable dtPurU)
        {
            if (flag != 1)
            {

                string invno = txtBillNo.Text.Trim();
                // The date is built as day/month/year with no zero padding, so day 5 of month 3
                // gives "5/3/" followed by the year. The text is then passed through
                // GlobalClass.d2ddDate, and that result is what gets stored.
                string invdt = (txtBillDt.Value.Day.ToString() + "/" + txtBillDt.Value.Month.ToString() + "/" + txtBillDt.Value.Year.ToString());
                invdt = GlobalClass.d2ddDate(invdt);
                string P_Rdt = (txtReceDt.Value.Day.ToString() + "/" + txtReceDt.Value.Month.ToString() + "/" + txtReceDt.Value.Year.ToString());
                P_Rdt = GlobalClass.d2ddDate(P_Rdt);
                // Both combo indexes are shifted to 1-based codes: the first item gives 1, the
                // second 2. With nothing selected, SelectedIndex is -1 and the code becomes 0.
                int invform = cmbSaletype.SelectedIndex + 1;
                int cacr = cmbcrd.SelectedIndex + 1;
                string Cname = txtPartyName.Text.ToString();

                decimal invamt = System.Convert.ToDecimal(txttot.Value);
                int brid = GlobalClass.GlobalBrID;
                int acyear = GlobalClass.GlobalAcYear;
                double discper = txtDiscp.Value;
                string crnote = txtNote.Text.Trim();
                int fn_sysid = Fn_sysid;
                string mob = mobile;
                string addr1 = "";
                string addr2 = "";
                // An empty address leaves both parts empty. Otherwise the text is read as
                // first/second, so "A/B/C" gives addr1 "A" and addr2 "B", and anything after the
                // second part is dropped.
                if (txtAddress.Text != "")
                {
                    string[] str = (txtAddress.Text).Split('/');
                    addr1 = str[0];
                    addr2 = str[1];
                }
                string[] twn = null;
                // Only the text before the first '/' is kept as the town, so "X/Y" gives "X".
                // Empty text splits to a single empty string, so the town is empty.
                twn = (txtTownCity.Text).Split('/');
                string town = twn[0];
                string[] lic = null;
                string tin = "";
                string Lino = "";
                // The field is read as three '/'-separated parts: part 0 becomes tin and part 2
                // becomes licno, while part 1 is not stored. "T/P/L" gives tin "T" and licno "L".
                // An empty field leaves both empty.
                if (txtTinPanLi.Text != "")
                {
                    lic = (txtTinPanLi.Text).Split('/');
                    tin = lic[0];
                    Lino = lic[2];
                }
                int crid = GCrNoteId;
                int drid = GDrNoteId;
                string TransID = "";
                // With no transporter selected, TransID stays empty and the trnid column gets "".
                if (cmbTransAc.SelectedValue != null)
                {
                    TransID = cmbTransAc.SelectedValue.ToString();
                }
                string WayBilNo = txtWayBilNo.Text.Trim();
                string LrNo = txtLrNo.Text.Trim();
                string TrnsName = txtTrnsName.Text.Trim();
                int NoCase = txtNoCase.Value;
                double TransAmt = txtTransAmt.Value;
                string TypeOfgoods = txtTypeOfGoods.Text.Trim();
                string LrDt = (txtLrDt.Value.Day.ToString() + "/" + txtLrDt.Value.Month.ToString() + "/" + txtLrDt.Value.Year.ToString());
                LrDt = GlobalClass.d2ddDate(LrDt);
                // sysnoGlobal is the transaction id set by PurchaseReturn_VisibleChanged when a
                // transaction is opened from outside the form. Non-zero selects the "MU" header
                // row, and zero selects the "M" row.
                if (sysnoGlobal != 0)
                {
                    // DataTable.Select returns every row whose M equals "MU", but only F[0] is
                    // written. Any further matching rows keep their old values.
                    DataRow[] F = dtPurU.Select("M = 'MU'");
                    if (F.Length > 0)
                    {

                        F[0]["vctype"] = VcType.ToString().Trim();
                        F[0]["invno"] = invno.Trim();
                        F[0]["invform"] = invform.ToString().Trim();
                        F[0]["cacr"] = cacr.ToString().Trim();
                        F[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
                        F[0]["name"] = Cname.Trim();
                        F[0]["addr1"] = addr1.Trim();
                        F[0]["addr2"] = addr2.Trim();
                        F[0]["town"] = town.Trim();
                        F[0]["mobile"] = mob.Trim();

                        F[0]["tin"] = tin.Trim();
                        F[0]["licno"] = Lino.Trim();

                        F[0]["invamt"] = invamt.ToString().Trim();
                        F[0]["crid"] = crid.ToString().Trim();
                        F[0]["crnote"] = crnote.Trim();
                        F[0]["cramt"] = txtCrAmt.Value.ToString().Trim();
                        F[0]["drid"] = drid.ToString().Trim();
                        F[0]["dramt"] = txtDrAmt.Value.ToString().Trim();
                        F[0]["acyear"] = acyear.ToString().Trim();
                        F[0]["discper"] = discper.ToString().Trim();
                        F[0]["rcvdt"] = P_Rdt.Trim();
                        F[0]["invdt"] = invdt.Trim();
                        // AllowModify is stored through ToString only, without Trim, unlike the
                        // other columns.
                        F[0]["AlwModify"] = AllowModify.ToString();
                        F[0]["trnid"] = TransID.Trim();
                        F[0]["WayBilNo"] = WayBilNo.Trim();
                        F[0]["LrNo"] = LrNo.Trim();
                        F[0]["TrnsName"] = TrnsName.Trim();
                        F[0]["NoCase"] = NoCase.ToString().Trim();
                        F[0]["TransAmt"] = TransAmt.ToString().Trim();
                        F[0]["TypeOfGoods"] = TypeOfgoods.Trim();
                        F[0]["LrDt"] = LrDt.Trim();

                    }
                    else
                    {
                        // The new row takes the table's schema from NewRow, so every column named
                        // below must already exist in dtPurU or the assignment throws.
                        DataRow row = dtPurU.NewRow();
                        row["M"] = "MU".Trim();
                        row["sys"] = sysnoGlobal;
                        row["vctype"] = VcType.ToString().Trim();
                        row["invno"] = invno.Trim();
                        row["invform"] = invform.ToString().Trim();
                        row["cacr"] = cacr.ToString().Trim();
                        row["fn_sysid"] = Fn_sysid.ToString().Trim();
                        row["name"] = Cname.Trim();
                        row["addr1"] = addr1.Trim();
                        row["addr2"] = addr2.Trim();
                        row["town"] = town.Trim();
                        row["mobile"] = mob.Trim();

                        row["tin"] = tin.Trim();
                        row["licno"] = Lino.Trim();

                        row["invamt"] = invamt.ToString().Trim();
                        row["crid"] = crid.ToString().Trim();
                        row["crnote"] = crnote.Trim();
                        row["cramt"] = txtCrAmt.Value.ToString().Trim();
                        row["drid"] = drid.ToString().Trim();
                        row["dramt"] = txtDrAmt.Value.ToString().Trim();
                        row["acyear"] = acyear.ToString().Trim();
                        row["discper"] = discper.ToString().Trim();
                        row["rcvdt"] = P_Rdt.Trim();
                        row["invdt"] = invdt.Trim();
                        row["AlwModify"] = AllowModify.ToString();
                        row["trnid"] = TransID.Trim();
                        row["WayBilNo"] = WayBilNo.Trim();
                        row["LrNo"] = LrNo.Trim();
                        row["TrnsName"] = TrnsName.Trim();
                        row["NoCase"] = NoCase.ToString().Trim();
                        row["TransAmt"] = TransAmt.ToString().Trim();
                        row["TypeOfGoods"] = TypeOfgoods.Trim();
                        row["LrDt"] = LrDt.Trim();

                        dtPurU.Rows.Add(row);
                    }

                }
                else
                {
                    // Same update-or-insert as the "MU" branch, keyed on M = 'M'. The new row's
                    // sys column receives sysnoGlobal, which is 0 in this branch.
                    DataRow[] F = dtPurU.Select("M = 'M'");
                    if (F.Length > 0)
                    {

                        F[0]["vctype"] = VcType.ToString().Trim();
                        F[0]["invno"] = invno.Trim();
                        F[0]["invform"] = invform.ToString().Trim();
                        F[0]["cacr"] = cacr.ToString().Trim();
                        F[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
                        F[0]["name"] = Cname.Trim();
                        F[0]["addr1"] = addr1.Trim();
                        F[0]["addr2"] = addr2.Trim();
                        F[0]["town"] = town.Trim();
                        F[0]["mobile"] = mob.Trim();

                        F[0]["tin"] = tin.Trim();
                        F[0]["licno"] = Lino.Trim();

                        F[0]["invamt"] = invamt.ToString().Trim();
                        F[0]["crid"] = crid.ToString().Trim();
                        F[0]["crnote"] = crnote.Trim();
                        F[0]["cramt"] = txtCrAmt.Value.ToString().Trim();
                        F[0]["drid"] = drid.ToString().Trim();
                        F[0]["dramt"] = txtDrAmt.Value.ToString().Trim();
                        F[0]["acyear"] = acyear.ToString().Trim();
                        F[0]["discper"] = discper.ToString().Trim();
                        F[0]["rcvdt"] = P_Rdt.Trim();
                        F[0]["invdt"] = invdt.Trim();
                        F[0]["AlwModify"] = AllowModify.ToString();
                        F[0]["trnid"] = TransID.Trim();
                        F[0]["WayBilNo"] = WayBilNo.Trim();
                        F[0]["LrNo"] = LrNo.Trim();
                        F[0]["TrnsName"] = TrnsName.Trim();
                        F[0]["NoCase"] = NoCase.ToString().Trim();
                        F[0]["TransAmt"] = TransAmt.ToString().Trim();
                        F[0]["TypeOfGoods"] = TypeOfgoods.Trim();
                        F[0]["LrDt"] = LrDt.Trim();
                    }
                    else
                    {
                        DataRow row = dtPurU.NewRow();
                        row["M"] = "M".Trim();
                        row["sys"] = sysnoGlobal;
                        row["vctype"] = VcType.ToString().Trim();
                        row["invno"] = invno.Trim();
                        row["invform"] = invform.ToString().Trim();
                        row["cacr"] = cacr.ToString().Trim();
                        row["fn_sysid"] = Fn_sysid.ToString().Trim();
                        row["name"] = Cname.Trim();
                        row["addr1"] = addr1.Trim();
                        row["addr2"] = addr2.Trim();
                        row["town"] = town.Trim();
                        row["mobile"] = mob.Trim();

                        row["tin"] = tin.Trim();
                        row["licno"] = Lino.Trim();

                        row["invamt"] = invamt.ToString().Trim();
                        row["crid"] = crid.ToString().Trim();
                        row["crnote"] = crnote.Trim();
                        row["cramt"] = txtCrAmt.Value.ToString().Trim();
                        row["drid"] = drid.ToString().Trim();
                        row["dramt"] = txtDrAmt.Value.ToString().Trim();
                        row["acyear"] = acyear.ToString().Trim();
                        row["discper"] = discper.ToString().Trim();
                        row["rcvdt"] = P_Rdt.Trim();
                        row["invdt"] = invdt.Trim();
                        row["AlwModify"] = AllowModify.ToString();
                        row["trnid"] = TransID.Trim();
                        row["WayBilNo"] = WayBilNo.Trim();
                        row["LrNo"] = LrNo.Trim();
                        row["TrnsName"] = TrnsName.Trim();
                        row["NoCase"] = NoCase.ToString().Trim();
                        row["TransAmt"] = TransAmt.ToString().Trim();
                        row["TypeOfGoods"] = TypeOfgoods.Trim();
                        row["LrDt"] = LrDt.Trim();
                        dtPurU.Rows.Add(row);
                    }

                }
            }

        }

        /// <summary>
        /// Saves the index of the debit-note grid row being left in rowindexNoteGrd, so other
        /// handlers can act on the last row the user was on.
        /// </summary>
        private void DgvDrNote_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            rowindexNoteGrd = e.RowIndex;
        }

        private void txtCrAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) passes the key event and txttot to GlobalClass.navi, which
            // handles the move to the total field.
            if (e.KeyChar == 13)
            {
                GlobalClass.navi(e, txttot);
            }
        }

        /// <summary>
        /// Runs each time visibility changes, but reloads only when GlobalClass.SendTrnSysId holds
        /// an id other than "" or "0". The reload clears the grid and deletes the branch/year
        /// backup files; with branch 2 and year 5 the names become "Pur25.txt" and "PurLog25.txt".
        /// It then rebuilds the purchase and log tables, loads that transaction and shows the entry
        /// panels. Clearing the Send* globals at the end stops the same transaction from loading
        /// again on the next visibility change. A non-numeric id makes Convert.ToInt32 throw.
        /// </summary>
        private void PurchaseReturn_VisibleChanged(object sender, EventArgs e)
        {
            if (GlobalClass.SendTrnSysId != "" && GlobalClass.SendTrnSysId != "0")
            {
                DGV_Purchase.Rows.Clear();
                File.Delete(GlobalClass.ActualPathForBackUpFile("Pur".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));
                File.Delete(GlobalClass.ActualPathForBackUpFile("PurLog".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));
                dtPurchase = new DataTable();
                dtLPurchase = new DataTable();
                GlobalClass.BackUpPurchaseTable(dtPurchase);
                GlobalClass.BackUpPurchaseTable(dtLPurchase);
                dtLog = new DataTable();
                GlobalClass.LogTable(dtLog);
                sysnoGlobal = Convert.ToInt32(GlobalClass.SendTrnSysId.ToString());

                DispSinglePurInv(sysnoGlobal);
                PanelFind.Visible = false;
                panelTop.Visible = true;
                panelGrd.Visible = true;
                VisibleBtn();
                txtReceDt.Focus();

                GlobalClass.SendIde = 0;
                GlobalClass.SendVcType = 0;
                GlobalClass.SendTrnSysId = "";
            }
            // Set on every visibility change, whether or not a transaction was loaded.
            GlobalClass.CurenPageName = this.Name;
        }

        // batch name
        private void DgvBatch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A single click only records the batch id and product id of the clicked row. The
            // double-click handler reads batchidGlobal, and WinForms raises CellClick before
            // CellDoubleClick, so the id is always set first.
            batchidGlobal = DgvBatch.CurrentRow.Cells["batchid"].Value.ToString();
            SysprdL = DgvBatch.CurrentRow.Cells["sysprd"].Value.ToString();

            txt_prdName.Focus();
            GlobalClass.SetRowIndex = DgvBatch.CurrentRow.Index;
        }
        private void DgvBatch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Loads the batch recorded by the preceding click, then re-enables the purchase grid
            // and hides the product and batch lists so the user returns to the grid.
            GetDataFromBatchInfo(batchidGlobal);
            DGV_Purchase.Enabled = true ;
            PanelPrd.Visible = false;
            DgvBatch.Visible = false;
            DGV_Purchase.Focus();
        }
        private void CustClmSetting_Click(object sender, EventArgs e)
        {
            // Toggles the column-settings panel and its checked list together, and brings the
            // panel to the front only when it is being shown.
            if (PanelChkLDgv.Visible)
            {
                PanelChkLDgv.Visible = false;
                chklPrdLis.Visible = false;
            }
            else
            {
                PanelChkLDgv.Visible = true;
                chklPrdLis.Visible = true;
                PanelChkLDgv.BringToFront();
            }
        }
        private void DisplayProductInfoPanel()
        {
            // The last two values are computed from grid width and form height. A grid 1000 wide
            // gives (1000 - 600) / 2 = 200, and a form 700 high gives (700 - 300) / 2 = 200.
            GlobalClass.CtrlSizeLocation(Panel_StockInfo, 410, 290, (DGV_Purchase.Width - 600) / 2, (this.Height - 300) / 2);
            Panel_StockInfo.Enabled = true;
        }
        private void txtNote_Leave(object sender, EventArgs e)
        {
            // Line breaks become spaces so the note is kept as a single line before
            // GlobalClass.RemvCharLeaveEvnt processes the text.
            txtNote.Text = txtNote.Text.Replace(Environment.NewLine, " ");
            GlobalClass.RemvCharLeaveEvnt(txtNote);
        }
        private void btn_Print_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the right mouse button toggles the caption between "Preview" and "&Print". The
            // ampersand makes P the button's access key, and any caption other than "Preview"
            // switches to "Preview".
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (btn_Print.Text != "Preview")
                {
                    btn_Print.Text = "Preview";
                }
                else
                {
                    btn_Print.Text = "&Print";
                }
            }
        }
        private void DGV_Purchase_SelectionChanged(object sender, EventArgs e)
        {
            // FlgEdit is cleared before CurrentCell is set because setting CurrentCell raises
            // SelectionChanged again. Without the reset the handler would keep re-entering. The
            // move goes one column right of CIndex on row RIndex, and only if that cell is
            // visible.
            if (FlgEdit == 1)
            {
                FlgEdit = 0;
                if (DGV_Purchase.Rows[RIndex].Cells[CIndex + 1].Visible == true)
                {
                    DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells[CIndex + 1];
                }
            }
        }

        private void DGV_Purchase_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicking the header of the rate or quantity column flips SetEnter. Clicks on other
            // headers leave it unchanged.
            if (DGV_Purchase.Columns[e.ColumnIndex].Name == "ColumnPRate" || DGV_Purchase.Columns[e.ColumnIndex].Name == "ColumnQnty")
            {
                if (SetEnter == true) { SetEnter = false; }
                else { SetEnter = true; }
            }
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            AddNewPurRow();
        }
        /// <summary>
        /// Opens the copy-to-sale panel after resetting the copy state and setting SaleTypeV to 16.
        /// GlobalSbType values 1, 2, 4 and 5 each set InvType to the same number. Any other value,
        /// including 3, leaves InvType as it was. The grid colour comes from saved settings, with
        /// 139, 181 and 214 as defaults when a setting is absent.
        /// </summary>
        private void tsmCP2S_Click(object sender, EventArgs e)
        {
            cmbRateOn.SelectedIndex = 0;
            sysG = "";
            locIdeGlobal = "";
            SaleTypeV = 16;
            if (GlobalClass.GlobalSbType == 2)
            {
                InvType = 2;
            }
            if (GlobalClass.GlobalSbType == 1)
            {
                InvType = 1;
            }
            if (GlobalClass.GlobalSbType == 4)
            {
                InvType = 4;
            }
            if (GlobalClass.GlobalSbType == 5)
            {
                InvType = 5;
            }
            vchcounter = "0";
            DgvSaleParty.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelPur2Sale.Visible = true;
            txtSPartyName.Focus();
            panelPur2Sale.BringToFront();
        }
        #region txtSParty Event
        private void txtSPartyName_Enter(object sender, EventArgs e)
        {
            // With text present, the view keeps names that start with it, and single quotes are
            // doubled so the RowFilter literal stays valid; "O'K" becomes "O''K%". With empty text
            // the whole table is shown, sorted by Name. Any exception is ignored, so the grid may
            // keep its previous source.
            DataView Dv = new DataView(GlobalDataTable.FMastersale);
            try
            {
                if (txtSPartyName.Text != "")
                {
                    gbstr = txtSPartyName.Text.Trim();
                    Dv.RowFilter = "Name like '" + gbstr.Replace("'", "''") + "%'";
                }
                else
                {
                    Dv.Sort = "Name";
                }
                DgvSaleParty.DataSource = Dv;
                PanelSParty.BringToFront();
                GlobalClass.DgvPartyCustom(DgvSaleParty);
            }
            catch { }
        }

        private void txtSPartyName_KeyDown(object sender, KeyEventArgs e)
        {
            // Navigation keys on an empty list return before any row index is used.
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown) && DgvSaleParty.Rows.Count == 0)
                return;
            if (e.KeyCode == Keys.Up)
            {
                // Up and Down move one row and stop at the first and last rows. Page Up and Page
                // Down move ten rows, clamped to the same bounds.
                if (SelRowIndex != 0)
                {
                    SelRowIndex--;
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvSaleParty.CurrentCell = DgvSaleParty.Rows[SelRowIndex].Cells["Name"];
                txtSPartyName.Text = DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                // The party id is copied only when the cell is non-empty. A blank id leaves
                // Sfn_sysid with the previous party's value.
                if (DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (SelRowIndex != DgvSaleParty.Rows.Count - 1)
                {
                    SelRowIndex++;
                }
                else
                {
                    SelRowIndex = DgvSaleParty.Rows.Count - 1;
                }
                DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvSaleParty.CurrentCell = DgvSaleParty.Rows[SelRowIndex].Cells["Name"];
                txtSPartyName.Text = DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Prior)
            {
                // Keys.Prior is Page Up. From row 4 the index becomes -6 and is clamped to 0,
                // while from row 25 it becomes 15.
                SelRowIndex = SelRowIndex - 10;
                if (SelRowIndex > 0)
                { }
                else
                { SelRowIndex = 0; }
                DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvSaleParty.CurrentCell = DgvSaleParty.Rows[SelRowIndex].Cells["Name"];
                txtSPartyName.Text = DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Next)
            {
                // Keys.Next is Page Down. With 25 rows, moving from row 20 gives 30, which is
                // clamped to the last row, 24.
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= DgvSaleParty.Rows.Count)
                {
                    SelRowIndex = DgvSaleParty.Rows.Count - 1;
                }
                DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvSaleParty.CurrentCell = DgvSaleParty.Rows[SelRowIndex].Cells["Name"];
                txtSPartyName.Text = DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.F4)
            {
                // F4 only brings the party panel to the front, with no change to the selection.
                PanelSParty.BringToFront();
            }

        }

        private void txtSPartyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            l1.fetchfname();
            PanelSParty.BringToFront();
            // '[', ']' and '%' are rejected because they have special meaning in DataView LIKE
            // patterns and would change what the search matches.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;

            }
            else
            {
                if (e.KeyChar != 13)
                {
                    // Each typed character is appended to gbstr. For backspace (character 8) the
                    // appended control character and the character before it are removed, so "abc"
                    // becomes "ab"; Math.Max keeps a backspace on an empty buffer at "".
                    // GlobalClass.SearchText2 then returns the new buffer, and a non-empty
                    // GlobalClass.GId becomes the chosen party id.
                    gbstr = gbstr + e.KeyChar.ToString();
                    if (e.KeyChar == (char)8) gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    gbstr = GlobalClass.SearchText2(gbstr, GlobalDataTable.FMastersale, "Name", "town", txtSPartyName, DgvSaleParty, e, "fn_sysid");
                    if (GlobalClass.GId != "")
                    {
                        Sfn_sysid = Convert.ToInt32(GlobalClass.GId);
                    }
                }
                // Enter reuses the grid's Enter handling to fix the party, then clears the search
                // buffer so the next search starts fresh.
                if (e.KeyChar == 13)
                {
                    DgvSaleParty_KeyPress(sender, e);
                    gbstr = "";
                    cmbRateOn.Focus();
                  
                }
            }
        }

        private void txtSPartyName_TextChanged(object sender, EventArgs e)
        {
            // Clearing the box restores the unfiltered party list and empties both search buffers,
            // so typing afterwards starts a new search.
            if (txtSPartyName.Text.Trim() == "")
            {
                DataView Dv = new DataView(GlobalDataTable.FMastersale);
                DgvSaleParty.DataSource = Dv;
                GlobStr = "";
                gbstr = "";
            }
        }

        #endregion

        #region DgvSaleParty Event
        private void DgvSaleParty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Acts only when the current row is selected. The clicked row's name and id are
                // taken first, and then replaced from FMastersale when the name is non-empty.
                if (DgvSaleParty.CurrentRow.Selected == true)
                {
                    int rowIndex = e.RowIndex;
                    txtSPartyName.Text = DgvSaleParty.Rows[rowIndex].Cells["Name"].Value.ToString();
                    if (DgvSaleParty.Rows[rowIndex].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[rowIndex].Cells["fn_sysid"].Value.ToString());
                    }
                    PanelParty.Visible = false;

                    // This lookup filters on the same "fn_sysid" column as the grid's id column.
                    // If no row matches, row[0] throws and the empty catch swallows
                    // it. In that case the party panel is already hidden, but the selection and
                    // row index resets are skipped.
                    if (txtSPartyName.Text != "")
                    {
                        DataRow[] row = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Sfn_sysid.ToString() + "'");
                        Sfn_sysid = Convert.ToInt32(row[0]["fn_sysid"].ToString());
                        txtSPartyName.Text = row[0]["Name"].ToString();
                    }
                    else
                    {
                        Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[rowIndex].Cells["fn_sysid"].Value.ToString());
                        txtSPartyName.Text = DgvSaleParty.Rows[rowIndex].Cells["Name"].Value.ToString();
                    }
                    txtSPartyName.SelectionStart = 0;
                    // The selection covers GlobStr's length from the start. The arrow-key handlers
                    // set GlobStr to "", so after them nothing is selected.
                    txtSPartyName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                }
            }
            catch { }
            // These run after the try block even when it failed, so the buffer is always cleared
            // and focus always moves to the discount field.
            gbstr = "";
            dblP2SDisc.Focus();
        }

        private void DgvSaleParty_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter confirms the party. A non-zero Sfn_sysid, set earlier by typing or arrow keys,
            // wins over the highlighted row, and its name is reloaded from FMastersale. With an id
            // of 0 the id and name come from the current grid row. A failed lookup is swallowed,
            // and focus then stays where it was.
            if (e.KeyChar == 13)
            {
                try
                {
                    if (DgvSaleParty.CurrentRow.Selected == true)
                    {

                      int rowIndex1 = DgvSaleParty.CurrentRow.Index;

                        if (Sfn_sysid != 0)
                        {
                            DataRow[] row = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Sfn_sysid.ToString() + "'");
                            Sfn_sysid = Convert.ToInt32(row[0]["fn_sysid"].ToString());
                            txtSPartyName.Text = row[0]["Name"].ToString();

                        }
                        else
                        {
                            Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[rowIndex1].Cells["fn_sysid"].Value.ToString());
                            txtSPartyName.Text = DgvSaleParty.Rows[rowIndex1].Cells["Name"].Value.ToString();
                        }
                        txtSPartyName.SelectionStart = 0;
                        txtSPartyName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        GlobalClass.navi(e, dblP2SDisc);

                    }
                }
                catch { }
            }
        }

        #endregion

        private void btnCP2SCancel_Click(object sender, EventArgs e)
        {
            // Hides the copy panel and clears the party name and id, so the next open starts with
            // no party chosen.
            panelPur2Sale.Visible = false;
            txtSPartyName.Text = "";
            Sfn_sysid = 0;
        }

        /// <summary>
        /// Picks a bill series from GlobalClass.GlobalSbType and records it in InvType. Types 1, 2,
        /// 4 and 5 map to the same series. Type 3 uses series 1 when tin is non-empty and series 2
        /// when it is empty, so a party with a TIN gets series 1. Any other type, or an empty
        /// result from GetBillNo, shows a message and returns "".
        /// </summary>
        public string FetchLBillNo(string tin)
        {
            string NoBill = "";

            if (GlobalClass.GlobalSbType == 2)
            {
                NoBill = GetBillNo(2);
                InvType = 2;
            }
            if (GlobalClass.GlobalSbType == 1)
            {
                NoBill = GetBillNo(1);
                InvType = 1;
            }
            if (GlobalClass.GlobalSbType == 3)
            {
                if (tin != "")
                {

                    NoBill = GetBillNo(1);
                    InvType = 1;
                }
                else
                {
                    NoBill = GetBillNo(2);
                    InvType = 2;
                }

            }
            if (GlobalClass.GlobalSbType == 4)
            {
                NoBill = GetBillNo(4);
                InvType = 4;
            }
            if (GlobalClass.GlobalSbType == 5)
            {
                NoBill = GetBillNo(5);
                InvType = 5;
            }
            if (NoBill == "")
            {
                MessageBox.Show("Billno Not Generated", "Message");
                return NoBill = "";
            }
            else
            { return NoBill; }

        }

    }
}
