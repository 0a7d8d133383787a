/*
 * Keeps a purchase order's header and line amounts in step with what the user types, and handles
 * the side panels and the find grid of the purchase order form. Leaving a rate, quantity, discount
 * or tax cell recalculates that grid row and then calls CheckInvMast and CheckInvTran, so the
 * header and lines are copied into the in-memory table dtPurOrd. The table is then written to a
 * backup text file named from the branch and accounting year. The header row in dtPurOrd is marked
 * "MU" while sysnoGlobal is non-zero and "M" otherwise, and opening an order from the find grid
 * sets sysnoGlobal to 0. Other handlers pick a product batch, open the manufacturer add/update
 * panel, toggle the print caption, and colour and total the find grid.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using Microsoft.Office.Interop.Excel;
using Excel=Microsoft.Office.Interop.Excel;
using System.Xml.Serialization;
using System.Linq;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using System.Data.OleDb;

namespace Fenlevio.Entry
{
    public partial class PurOrder : Form
    {
        /*-------------- Check InvMast -------*/
        private void CheckInvMast()
        {
            // Builds one header row in dtPurOrd from the form's header controls. Nothing is
            // written while flag is 1. Any exception in the body is swallowed by the outer catch,
            // so a bad split below leaves dtPurOrd unchanged.
            try
            {
                if (flag != 1)
                {
                    string BillNo = txtBillNo.Text.Trim();
                    // The day, month and year are joined as "d/m/yyyy" before GlobalClass.d2ddDate
                    // converts them, and the result is stored as text in invdt. The receive date
                    // below is handled the same way.
                    string BillDt = GlobalClass.d2ddDate(txtBillDt.Value.Day.ToString() + "/" + this.txtBillDt.Value.Month.ToString() + "/" + this.txtBillDt.Value.Year.ToString());
                    string RceDt = GlobalClass.d2ddDate(txtReceDt.Value.Day.ToString() + "/" + this.txtReceDt.Value.Month.ToString() + "/" + this.txtReceDt.Value.Year.ToString());
                    // The combo's 0-based index is shifted by one, so the first item is stored as
                    // 1. With no selection, SelectedIndex is -1 and 0 is stored.
                    int Cacr = cmbcrd.SelectedIndex + 1;
                    string Name = txtPartyName.Text.ToString();
                    decimal InvAmt = Convert.ToDecimal(txttot.Value);
                    int b_id = (GlobalClass.GlobalBrID);
                    int Acyear = GlobalClass.GlobalAcYear;
                    double discper = 0;
                    string CrNote = txtNote.Text.Trim();
                    int fn_sysid1 = Fn_sysid;
                    string phone1 = mobile;

                    string[] adrs = null;
                    // The address box holds two parts split by '/': "Main Road/North Side" gives
                    // addr1 "Main Road" and addr2 "North Side". If the text has no '/', adrs[1]
                    // throws, the outer catch swallows it and no row is written.
                    adrs = txtAddress.Text.Split('/');

                    string addr1 = adrs[0];
                    string addr2 = adrs[1];

                    string[] townspin = null;
                    // Only the part before the first '/' is kept as the town. Any part after it is
                    // dropped.
                    townspin = txtTownCity.Text.Split('/');

                    string town = townspin[0];

                    string[] tinlic = null;
                    // The box needs at least three '/'-separated parts: "T1/P1/L1" stores tin "T1"
                    // and licno "L1". The middle part is not stored here. With fewer than three
                    // parts, tinlic[2] throws and nothing is recorded.
                    tinlic = txtTinPanLi.Text.Split('/');

                    string tinno = tinlic[0];
                    string licno = tinlic[2];
                    // The credit and debit ids are always 0 here, as are the credit amount, debit
                    // amount and discount percent written below.
                    int crid = 0;
                    
                        int drid = 0;
                    
                        /* Start */
                        if (sysnoGlobal != 0)
                        {
                            try
                            {
                                // Select returns an empty array when no "MU" row exists yet. dr[0]
                                // then throws, and the catch appends a new row instead. So the
                                // first call creates the row and later calls overwrite it in
                                // place.
                                DataRow[] dr = dtPurOrd.Select("M = 'MU'");
                                dr[0]["vctype"] = VcType.ToString().Trim();
                                dr[0]["invno"] = BillNo.Trim();
                                dr[0]["cacr"] = Cacr.ToString().Trim();
                                dr[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
                                dr[0]["name"] = Name.Trim();
                                dr[0]["addr1"] = addr1.Trim();
                                dr[0]["addr2"] = addr2.Trim();
                                dr[0]["town"] = town.Trim();
                                dr[0]["mobile"] = phone1.Trim();
                                dr[0]["tin"] = tinno.Trim();
                                dr[0]["licno"] = licno.Trim();
                                dr[0]["invamt"] = InvAmt.ToString().Trim();
                                dr[0]["crid"] = crid.ToString().Trim();
                                dr[0]["crnote"] = CrNote.Trim();
                                dr[0]["cramt"] = 0.ToString().Trim();
                                dr[0]["drid"] = drid.ToString().Trim();
                                dr[0]["dramt"] = 0.ToString().Trim();
                                dr[0]["acyear"] = Acyear.ToString().Trim();
                                dr[0]["discper"] = discper.ToString().Trim();
                                dr[0]["rcvdt"] = RceDt.Trim();
                                dr[0]["invdt"] = BillDt.Trim();
                            }
                            catch
                            {


                                // A newly added row also gets its M marker and sys number. The
                                // update path above sets neither, because the existing row already
                                // has them.
                                DataRow dr2 = dtPurOrd.NewRow();

                                dr2["M"] = ("MU");
                                dr2["sys"] = sysnoGlobal;
                                dr2["vctype"] = VcType.ToString().Trim();
                                dr2["invno"] = BillNo.Trim();
                                dr2["cacr"] = Cacr.ToString().Trim();
                                dr2["fn_sysid"] = Fn_sysid.ToString().Trim();
                                dr2["name"] = Name.Trim();
                                dr2["addr1"] = addr1.Trim();
                                dr2["addr2"] = addr2.Trim();
                                dr2["town"] = town.Trim();
                                dr2["mobile"] = phone1.Trim();
                                dr2["tin"] = tinno.Trim();
                                dr2["licno"] = licno.Trim();
                                dr2["invamt"] = InvAmt.ToString().Trim();
                                dr2["crid"] = crid.ToString().Trim();
                                dr2["crnote"] = CrNote.Trim();
                                dr2["cramt"] = 0.ToString().Trim();
                                dr2["drid"] = drid.ToString().Trim();
                                dr2["dramt"] = 0.ToString().Trim();
                                dr2["acyear"] = Acyear.ToString().Trim();
                                dr2["discper"] = discper.ToString().Trim();
                                dr2["rcvdt"] = RceDt.Trim();
                                dr2["invdt"] = BillDt.Trim();
                                dtPurOrd.Rows.Add(dr2);
                            }
                        }
                        /* Modify */
                        else
                        {


                            try
                            {
                                // In modify mode the header is keyed by M = 'M'. It uses the same
                                // update-or-append pattern as the "MU" branch, so at most one 'M'
                                // row is created by this method.
                                DataRow[] dr1 = dtPurOrd.Select("M = 'M'");
                                dr1[0]["vctype"] = VcType.ToString().Trim();
                                dr1[0]["invno"] = BillNo.Trim();
                                dr1[0]["cacr"] = Cacr.ToString().Trim();
                                dr1[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
                                dr1[0]["name"] = Name.Trim();
                                dr1[0]["addr1"] = addr1.Trim();
                                dr1[0]["addr2"] = addr2.Trim();
                                dr1[0]["town"] = town.Trim();
                                dr1[0]["mobile"] = phone1.Trim();
                                dr1[0]["tin"] = tinno.Trim();
                                dr1[0]["licno"] = licno.Trim();
                                dr1[0]["invamt"] = InvAmt.ToString().Trim();
                                dr1[0]["crid"] = crid.ToString().Trim();
                                dr1[0]["crnote"] = CrNote.Trim();
                                dr1[0]["cramt"] = 0.ToString().Trim();
                                dr1[0]["drid"] = drid.ToString().Trim();
                                dr1[0]["dramt"] = 0.ToString().Trim();
                                dr1[0]["acyear"] = Acyear.ToString().Trim();
                                dr1[0]["discper"] = discper.ToString().Trim();
                                dr1[0]["rcvdt"] = RceDt.Trim();
                                dr1[0]["invdt"] = BillDt.Trim();


                            }
                            catch
                            {

                                // The sys column takes sysnoGlobal, which is 0 on this branch.
                                DataRow dr2 = dtPurOrd.NewRow();

                                dr2["M"] = ("M");
                                dr2["sys"] = sysnoGlobal;
                                dr2["vctype"] = VcType.ToString().Trim();
                                dr2["invno"] = BillNo.Trim();
                                dr2["cacr"] = Cacr.ToString().Trim();
                                dr2["fn_sysid"] = Fn_sysid.ToString().Trim();
                                dr2["name"] = Name.Trim();
                                dr2["addr1"] = addr1.Trim();
                                dr2["addr2"] = addr2.Trim();
                                dr2["town"] = town.Trim();
                                dr2["mobile"] = phone1.Trim();
                                dr2["tin"] = tinno.Trim();
                                dr2["licno"] = licno.Trim();
                                dr2["invamt"] = InvAmt.ToString().Trim();
                                dr2["crid"] = crid.ToString().Trim();
                                dr2["crnote"] = CrNote.Trim();
                                dr2["cramt"] = 0.ToString().Trim();
                                dr2["drid"] = drid.ToString().Trim();
                                dr2["dramt"] = 0.ToString().Trim();
                                dr2["acyear"] = Acyear.ToString().Trim();
                                dr2["discper"] = discper.ToString().Trim();
                                dr2["rcvdt"] = RceDt.Trim();
                                dr2["invdt"] = BillDt.Trim();
                                dtPurOrd.Rows.Add(dr2);
                            }
                        }
                    
                }
            }
            catch
            {

            }
        }

        /*  ---------- End Inv Mast -------*/
        private void DGV_PurOrd_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // flgTax is set to 1 on each entry, so the recalculation test further down passes on
            // every call that reaches it.
            flgTax = 1;
            // When flag is 3 the handler does nothing, including the table sync and backup below.
            if (flag != 3)
            {
                    if (DGV_PurOrd.Rows.Count > 0)
                    {
                        // The row is recalculated only when the cell being left is one of these
                        // price, quantity, discount, free or tax columns. Leaving any other column
                        // skips straight to the scheme-discount block and the sync.
                        if (DGV_PurOrd.CurrentCell == DGV_PurOrd.CurrentRow.Cells["ColumnPRate"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.CurrentRow.Cells["ColumnMRP"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.CurrentRow.Cells["ColumnReRate"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.CurrentRow.Cells["ColumnPRate"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.CurrentRow.Cells["ColumnDiscp"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.CurrentRow.Cells["ColumnDiscAmt"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.CurrentRow.Cells["ColumnFree"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.CurrentRow.Cells["ColumnTaxid"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.CurrentRow.Cells["ColumnRate1"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.CurrentRow.Cells["ColumnRate2"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.CurrentRow.Cells["ColumnTrRate"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.CurrentRow.Cells["ColumnStkRate"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.CurrentRow.Cells["ColumnQnty"])
                        {
                            decimal tQty = 0;
                            decimal Free = 0;
                            decimal totQty = 0;
                            decimal SRate = 0;
                            decimal MRP = 0;
                            decimal PRate = 0;
                            decimal fRate = 0;
                            decimal TrnRt = 0;
                            decimal RtnRt = 0;
                            decimal Rate1 = 0;
                            decimal Rate2 = 0;
                            decimal Disc = 0;
                            decimal SDis = 0;
                            decimal BarDiscAmtDisc = 0;
                            int TxBfDis = 0;
                            int ltIncl = 0;
                            int stype = 0;
                            int saltype = 0;
                            int TaxId = 0;
                            decimal DiscAmt = 0;

                            // Each cell is read only when it has a value, so an empty cell counts
                            // as 0 in the sums below.
                            if (DGV_PurOrd.CurrentRow.Cells["ColumnQnty"].Value != null)
                            {

                                tQty = Convert.ToDecimal(DGV_PurOrd.CurrentRow.Cells["ColumnQnty"].Value);
                            }
                            if (DGV_PurOrd.CurrentRow.Cells["ColumnFree"].Value != null)
                            {

                                Free = Convert.ToDecimal(DGV_PurOrd.CurrentRow.Cells["ColumnFree"].Value);
                            }
                            // totQty adds the free quantity to the billed quantity. It goes to
                            // taxcal, while the line value itself uses tQty alone.
                            totQty = tQty + Free;
                            if (DGV_PurOrd.CurrentRow.Cells["ColumnDiscp"].Value != null)
                            {

                                Disc = Convert.ToDecimal(DGV_PurOrd.CurrentRow.Cells["ColumnDiscp"].Value);
                            }
                            if (DGV_PurOrd.CurrentRow.Cells["ColumnSDisc"].Value != null)
                            {

                                SDis = Convert.ToDecimal(DGV_PurOrd.CurrentRow.Cells["ColumnSDisc"].Value);
                            }
                            if (DGV_PurOrd.CurrentRow.Cells["ColumnReRate"].Value != null)
                            {

                                SRate = Convert.ToDecimal(DGV_PurOrd.CurrentRow.Cells["ColumnReRate"].Value);
                            }
                            if (DGV_PurOrd.CurrentRow.Cells["ColumnMRP"].Value != null)
                            {

                                MRP = Convert.ToDecimal(DGV_PurOrd.CurrentRow.Cells["ColumnMRP"].Value);
                            }
                            if (DGV_PurOrd.CurrentRow.Cells["ColumnStkRate"].Value != null)
                            {

                                RtnRt = Convert.ToDecimal(DGV_PurOrd.CurrentRow.Cells["ColumnStkRate"].Value);
                            }
                            if (DGV_PurOrd.CurrentRow.Cells["ColumnTrRate"].Value != null)
                            {

                                TrnRt = Convert.ToDecimal(DGV_PurOrd.CurrentRow.Cells["ColumnTrRate"].Value);
                            }
                            if (DGV_PurOrd.CurrentRow.Cells["ColumnRate1"].Value != null)
                            {

                                Rate1 = Convert.ToDecimal(DGV_PurOrd.CurrentRow.Cells["ColumnRate1"].Value);
                            }
                            if (DGV_PurOrd.CurrentRow.Cells["ColumnRate2"].Value != null)
                            {

                                Rate2 = Convert.ToDecimal(DGV_PurOrd.CurrentRow.Cells["ColumnRate2"].Value);
                            }
                            if (DGV_PurOrd.CurrentRow.Cells["ColumnPRate"].Value != null)
                            {

                                PRate = Convert.ToDecimal(DGV_PurOrd.CurrentRow.Cells["ColumnPRate"].Value);
                            }
                            if (DGV_PurOrd.CurrentRow.Cells["ColumnTaxid"].Value != null)
                            {
                                TaxId = Convert.ToInt32(DGV_PurOrd.CurrentRow.Cells["ColumnTaxid"].Value);
                            }
                            if (DGV_PurOrd.CurrentRow.Cells["ColumnDiscAmt"].Value != null)
                            {

                                DiscAmt = Convert.ToDecimal(DGV_PurOrd.CurrentRow.Cells["ColumnDiscAmt"].Value);
                            }

                            // These settings are fixed here: the sale type is the combo's index
                            // plus one, and ltIncl is 1. TxBfDis, fRate, stype and BarDiscAmtDisc
                            // stay 0.
                            saltype = cmbSaletype.SelectedIndex + 1;
                            TxBfDis = 0;
                            ltIncl = 1;
                            fRate = 0;
                            decimal taxamt = 0;
                            // The values are compared with the stored ...G fields. Because flgTax
                            // was just set to 1, the first test is already true and the other
                            // comparisons do not change the outcome.
                            if (flgTax == 1 || tQty != qntyG || Free != freeG || totQty != totQntyG || SRate != SRateG || MRP != MRPG || TrnRt != TrnRtG || DiscAmt != DiscAmtG || Disc != PdiscG || SDis != SdiscG || BarDiscAmtDisc != BdiscG || TxBfDis != TxBfDisG || ltIncl != ltInclG || stype != stypeG || saltype != saltypeG)
                            {

                                /* Discount Amount */
                                decimal mult = PRate * tQty;
                                // A percentage discount takes priority over any amount typed in
                                // ColumnDiscAmt. With 10 percent on 500, DiscAmt becomes 50. At 0
                                // percent, the typed amount is kept.
                                if (Disc > 0)
                                {
                                    DiscAmt = mult * (Disc / 100);
                                }
                                // The tax is worked out by taxcal from the row values and the
                                // settings above. The result is written to ColumnTaxAmt as text.
                                taxamt = taxcal(SRate, MRP, PRate, RtnRt, Rate1, Rate2, fRate, tQty, totQty, DiscAmt, TaxId, TxBfDis, ltIncl, stype, saltype);

                                DGV_PurOrd.CurrentRow.Cells["ColumnTaxAmt"].Value = taxamt.ToString();

                                // Without a percentage, the typed discount amount is used. A
                                // discount of 20 on 500 gives a net of 480 and a total of 480 plus
                                // tax.
                                if (Disc == 0)
                                {

                                    DGV_PurOrd.CurrentRow.Cells["ColumnTotal"].Value = (mult + taxamt - DiscAmt);
                                    DGV_PurOrd.CurrentRow.Cells["ColumnNetAmt"].Value = (mult - DiscAmt);
                                }
                                else
                                {
                                    // With a percentage, the discounted value is rebuilt from the
                                    // percent: 500 - 50 = 450. BarDiscAmtDisc is 0, so the total
                                    // is 450 plus tax and the net is also 450.
                                    decimal DiscAmt1 = mult - mult * (Disc / 100);
                                    DGV_PurOrd.CurrentRow.Cells["ColumnTotal"].Value = (DiscAmt1 - DiscAmt1 * (BarDiscAmtDisc / 100) + taxamt);
                                    DGV_PurOrd.CurrentRow.Cells["ColumnNetAmt"].Value = (mult - DiscAmt);

                                    DiscAmt = mult * (Disc / 100);
                                    // The computed amount is written back to ColumnDiscAmt, so
                                    // that column always shows the money value matching the
                                    // percentage.
                                    DGV_PurOrd.CurrentRow.Cells["ColumnDiscAmt"].Value = DiscAmt;
                                }
                                // The flag is cleared once the row has been recalculated.
                                flgTax = 0;
                            }
                        }

                        // When the scheme-discount setting is on, this block runs whatever cell
                        // was left. It overwrites ColumnDiscAmt and ColumnTotal from the earlier
                        // step.
                        if (GlobalClass.PurchaseSchemDisc)
                        {
                            if (DGV_PurOrd.Rows.Count > 0)
                            {


                                double PRate = Convert.ToDouble(DGV_PurOrd.CurrentRow.Cells["ColumnPRate"].Value);
                              double tQty = Convert.ToDouble(DGV_PurOrd.CurrentRow.Cells["ColumnQnty"].Value);
                              // Here ColumnDiscp is treated as an amount per unit, not a percent.
                              // A quantity of 10 with 2 in that column gives a discount of 20.
                              double DiscAmt = Convert.ToDouble(DGV_PurOrd.CurrentRow.Cells["ColumnQnty"].Value) * Convert.ToDouble(DGV_PurOrd.CurrentRow.Cells["ColumnDiscp"].Value);
                              DGV_PurOrd.CurrentRow.Cells["ColumnDiscAmt"].Value = (DiscAmt);

                                double DiscAmt2 = Convert.ToDouble(DGV_PurOrd.CurrentRow.Cells["ColumnDiscAmt"].Value);

                                double Taxper = Convert.ToDouble(DGV_PurOrd.CurrentRow.Cells["ColTxRt"].Value);

                                double NetAmt = (PRate * tQty) - DiscAmt;
                                // Tax is applied to the net after discount, using the row's
                                // ColTxRt percentage. With a rate of 50, a quantity of 10, a
                                // discount of 20 and 5 percent tax, the net is 480 and the total
                                // is 480 + 24 = 504.
                                double totAmt = NetAmt + ((PRate * tQty) - DiscAmt) * (Taxper / 100);
                                DGV_PurOrd.CurrentRow.Cells["ColumnTotal"].Value = totAmt;
                            }
                        }
                        // The header is synced first, then the lines. After both, the whole table
                        // is saved.
                        CheckInvMast();
                        CheckInvTran();
                        // The backup name joins "PurOrder", the branch id, the accounting year and
                        // ".txt", so branch 3 and year 5 give "PurOrder35.txt". It is rewritten on
                        // every qualifying cell leave.
                        GlobalClass.DtToBachUpTxtFile(dtPurOrd, ("PurOrder".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));

                    }
            }
        }


        /*--------------------- Product Batch Information [DgvBatch] --------------*/

        private void DgvBatch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // These values are stored when a batch row is clicked. The double-click handler then
            // loads the batch from batchidGlobal, relying on the click that comes just before it.
            batchidGlobal = DgvBatch.CurrentRow.Cells["batchid"].Value.ToString();
            SysprdL = DgvBatch.CurrentRow.Cells["sysprd"].Value.ToString();
            txt_prdName.Focus();
            // The clicked row index is stored in GlobalClass.SetRowIndex.
            GlobalClass.SetRowIndex = DgvBatch.CurrentRow.Index;
        }
        private void DgvBatch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            // The batch chosen by the earlier click is loaded. The batch picker is then hidden and
            // the order grid is re-enabled and given focus.
            GetDataFromBatchInfo(batchidGlobal);

            DGV_PurOrd.Enabled = true;
            PanelPrd.Visible = false;
            DgvBatch.Visible = false;
            DGV_PurOrd.Focus();
        }
        private void DGV_PurOrd_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Every validation passes the whole grid to GlobalClass.ReplCharGrid, not only the
            // cell being validated.
            GlobalClass.ReplCharGrid(DGV_PurOrd);
        }
        #region "Property Size"

        private void CustClmSetting_Click(object sender, EventArgs e)
        {
            // Each click toggles the visibility of the column-settings panel.
            if (PanelChkLDgv.Visible)
            {
                PanelChkLDgv.Visible = false;
            }
            else
            {
                PanelChkLDgv.Visible = true;
            }
        }
        #endregion

        #region
        private void btnAddCompany_Click(object sender, EventArgs e)
        {
            // The stock panel is disabled while the company panel is open, so only the company box
            // takes input. The company panel is placed 100 pixels to the right of the stock-info
            // panel.
            PanelStkTop.Enabled = false;
            PanelCompany.Left = Panel_StockInfo.Left + 100;
            PanelCompany.Visible = true;
            PanelCompany.Enabled = true;
            PanelCompany.BringToFront();
            txtCompany.Text = "";
            txtCompany.Focus();
            // flgCom 1 marks an add, with an empty name box. The update button below sets it to 0.
            flgCom = 1;
        }

        private void btnUpCompany_Click(object sender, EventArgs e)
        {
            try
            {
                PanelStkTop.Enabled = false;
                PanelCompany.Left = Panel_StockInfo.Left + 100;
                PanelCompany.Visible = true;
                PanelCompany.Enabled = true;
                PanelCompany.BringToFront();
                // The name box is pre-filled from the selected manufacturer, and its id is kept in
                // mfgidG for the update.
                txtCompany.Text = CmbMFName.Text.ToString();
                // With no manufacturer selected, SelectedValue is null and ToString throws. The
                // catch then skips the rest, so flgCom and the focus are not set by this call.
                mfgidG = CmbMFName.SelectedValue.ToString();
                txtCompany.Focus();
                flgCom = 0;
            }
            catch
            {
            }
        }
        #endregion

        private void txtNote_Leave(object sender, EventArgs e)
        {
            // Line breaks are replaced by spaces when leaving the note box. CheckInvMast later
            // stores this text as crnote, so the stored note is a single line.
            txtNote.Text = txtNote.Text.Replace(Environment.NewLine, " ");
        }

        private void btn_Print_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a right click changes the caption. It flips between "Print Preview" and
            // "&Print", where the ampersand underlines P as the Alt-key shortcut.
            if (e.Button == MouseButtons.Right)
            {
                if (btn_Print.Text != "Print Preview")
                {
                    btn_Print.Text = "Print Preview";
                }
                else
                {
                    btn_Print.Text = "&Print";
                }
            }
        }


        private void DGV_PurOrd_SelectionChanged(object sender, EventArgs e)
        {
            // FlgEdit is cleared before CurrentCell is moved. Moving the cell raises
            // SelectionChanged again, and clearing it first stops a second move.
            if (FlgEdit == 1)
            {
                FlgEdit = 0;
                // The cell moves one column to the right of column CIndex in row RIndex, and only
                // when that column is visible. A hidden next column leaves the selection where it
                // is.
                if (DGV_PurOrd.Rows[RIndex].Cells[CIndex + 1].Visible)
                {
                    DGV_PurOrd.CurrentCell = DGV_PurOrd.Rows[RIndex].Cells[CIndex + 1];
                }
            }
        }
        private void DGV_PurOrd_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicking the purchase-rate or quantity header toggles SetEnter. Clicking any other
            // header leaves it unchanged.
            if (DGV_PurOrd.Columns[e.ColumnIndex].Name == "ColumnPRate" || DGV_PurOrd.Columns[e.ColumnIndex].Name == "ColumnQnty")
            {

                if (SetEnter)
                {
                    SetEnter = false;
                }
                else
                {
                    SetEnter = true;
                }

            }
        }
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // The menu item adds a new line through AddNewPurRow.
            AddNewPurRow();
        }
        private void DGV_PurOrd_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // GlobalClass.SetGridColor is called after each row is painted.
            GlobalClass.SetGridColor(DGV_PurOrd);
        }

        /*------------ Find --------*/

        private void FindGridRowColour()
        {
            // Runs after every row paint and row-state change, so the total is reset and summed
            // again over all rows each time. Without the reset, each repaint would add the amounts
            // again.
            TotAmtSum = 0;
            for (int j = 0; j < (DGV_PurOrdF.Rows.Count); j++)
            {
                // A missing OrdAmt is skipped. cacr and LocIde are read without a null check, so
                // every row needs values in both.
                if (DGV_PurOrdF.Rows[j].Cells["OrdAmt"].Value != null)
                {
                    TotAmtSum += Convert.ToDecimal(DGV_PurOrdF.Rows[j].Cells["OrdAmt"].Value);
                }
                // Cash orders get a salmon cacr cell. The row colour below is set separately, so a
                // cash row can have both colours.
                if (DGV_PurOrdF.Rows[j].Cells["cacr"].Value.ToString() == "Cash")
                {
                    DGV_PurOrdF.Rows[j].Cells["cacr"].Style.BackColor = Color.Salmon;
                }
                // Rows whose LocIde is "0" are tinted light sky blue. All other rows are reset to
                // white, so a colour from an earlier pass does not stay.
                if (DGV_PurOrdF.Rows[j].Cells["LocIde"].Value.ToString() == "0")
                {
                    DGV_PurOrdF.Rows[j].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                }
                else
                {
                    DGV_PurOrdF.Rows[j].DefaultCellStyle.BackColor = Color.White;
                }

            }
            // With this format, 1234.5 shows as "1234.50" and 0.5 as ".50", since every digit
            // before the point is optional.
            DGV_PurOrdF.Columns["OrdAmt"].DefaultCellStyle.Format = "###########.00";
        }
        private void DGV_PurOrdF_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            // A double click on the column header (row -1) passes the grid and its ColSelect
            // column to GlobalClass.AllCheck.
            if (e.RowIndex == -1)
            {
                GlobalClass.AllCheck(DGV_PurOrdF, "ColSelect");
            }
            else
            {
                // Double-clicking the select checkbox does not open the order. Any other cell in
                // the row loads it.
                if (DGV_PurOrdF.CurrentCell != DGV_PurOrdF.Rows[e.RowIndex].Cells["ColSelect"])
                {

                    // Setting sysnoGlobal to 0 makes CheckInvMast write the header under the 'M'
                    // marker, and new lines cannot be added while the order is shown.
                    sysnoGlobal = 0;
                    DGV_PurOrd.AllowUserToAddRows = false;
                    OrdIdGlobal = DGV_PurOrdF.Rows[e.RowIndex].Cells["OrdId"].Value.ToString();
                    // The order is loaded by the OrdId of the clicked row. The find panel is then
                    // hidden, the entry panels are shown again, and the find grid is emptied.
                    disp_Purchase(OrdIdGlobal, true);
                    PanelFind.Visible = false;
                    panelTop.Visible = true;
                    panelNote.Visible = true;
                    DGV_PurOrdF.DataSource = null;
                    DGV_PurOrdF.Rows.Clear();
                    panelBtn.Enabled = true;
                    BtnVisible();
                    VisibleBtn();

                }
            }
        }
        private void DGV_PurOrdF_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys in the find grid go to GlobalClass.Find_GridView_KeyDown together with the
            // search box, cast to TextBoxX.
            GlobalClass.Find_GridView_KeyDown(sender, e, (TextBoxX)txtFind, DGV_PurOrdF);
        }

        private void DGV_PurOrdF_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Each paint pass recolours and re-totals the whole grid, not just the painted row.
            FindGridRowColour();
        }
        private void DGV_PurOrdF_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            // A change in row state, such as selection, also runs the full recolour and total.
            FindGridRowColour();
        }

        // Complete data uploading
        private void UploadData()
        {
            // The order upload is done by OrderUpLoad, given a local file name and a server file
            // name.
            OrderUpLoad("InvOrdUpload.txt", "InvOrdUploadSrv.txt");
        }

        private void ProgFrmClose()
        {
            // Hides the progress form prg1.
            prg1.Hide();
        }
    }
}
