/*
 * Handles events for the entry form's line grid, batch picker and find grid, and keeps the shared
 * DataTable dtPurOrd in step with the screen. When a price, quantity, discount or tax cell is
 * left, DGV_PurOrd_CellLeave recomputes that row's tax, net and total. It then calls CheckInvMast
 * to upsert a header row in dtPurOrd, calls CheckInvTran, and writes dtPurOrd to a backup text
 * file. sysnoGlobal picks which header marker row is used ("MU" when nonzero, "M" when zero), and
 * DGV_PurOrdF_CellDoubleClick resets it to 0 before loading a record. Other handlers toggle
 * panels, captions and flags that the rest of the form reads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
using System.Data.SQLite;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Fenlevio.Entry
{
    public partial class CustReminder : Form
    {

        /// <summary>
        /// Copies the header fields from the form controls into one marker row of dtPurOrd,
        /// updating that row if it exists and adding it otherwise. When flag is 1 nothing is
        /// written. Any exception, including those from parsing the text boxes, is swallowed by the
        /// outer catch, and dtPurOrd is left unchanged.
        /// </summary>
        private void CheckInvMast()
        {
            try
            {
                if (flag == 1) { }

                else
                {
                    string InvNo = txtBillNo.Text.Trim();
                    // The date is rebuilt as a day/month/year string and passed to
                    // GlobalClass.d2ddDate. The stored invdt and rcvdt values are whatever that
                    // helper returns.
                    string InvDt = GlobalClass.d2ddDate(txtBillDt.Value.Day.ToString() + "/" + txtBillDt.Value.Month.ToString() + "/" + txtBillDt.Value.Year.ToString());
                    string RcvDt = GlobalClass.d2ddDate(txtReceDt.Value.Day.ToString() + "/" + txtReceDt.Value.Month.ToString() + "/" + txtReceDt.Value.Year.ToString());

                    // The combo index is shifted by one, so the first item gives 1 and no
                    // selection (index -1) gives 0.
                    int CrId = cmbcrd.SelectedIndex + 1;
                    string name = txtPartyName.Text.ToString();
                    // txttot.Value is stored later as a trimmed string and is not used in any
                    // calculation here.
                    decimal Invamt = Convert.ToDecimal(txttot.Value);
                    int brnid = GlobalClass.GlobalBrID;
                    int acyear = GlobalClass.GlobalAcYear;
                    double discper = 0;
                    string crNote = txtNote.Text.Trim();

                    int fn_sysid = Fn_sysid;

                    string Mobile = mobile;

                    string[] Add = null;
                    // txtAddress must contain at least one '/', because Add[1] is read. "Main
                    // St/North" gives Add1 "Main St" and Add2 "North". With no '/', the index
                    // throws and the outer catch exits without writing anything.
                    Add = txtAddress.Text.Split('/');
                    string Add1 = Add[0];
                    string Add2 = Add[1];

                    string[] Twn = null;
                    // Only the part before the first '/' of the town text is kept.
                    Twn = txtTownCity.Text.Split('/');
                    string Twn1 = Twn[0];

                    string[] Tin = null;
                    // Tin[2] needs at least two '/' separators, as in "T1/P2/L3", which gives tin
                    // "T1" and licno "L3". The middle part is dropped. With fewer separators the
                    // method exits through the outer catch.
                    Tin = txtTinPanLi.Text.Split('/');
                    string Tin1 = Tin[0];
                    string Tin2 = Tin[2];
                    // The credit id, debit id and their amounts are always written as 0, and
                    // discper is always 0 as well.
                    int CrId1 = 0;
                    int DrId = 0;
                    // A nonzero sysnoGlobal selects the "MU" marker row and an unsaved state
                    // selects the "M" row, so each mode keeps its own header row in dtPurOrd.
                    if (sysnoGlobal != 0)
                    {
                        try
                        {

                            // Select returns an empty array when no "MU" row exists yet. Reading
                            // getC[0] then throws, and the catch below inserts the row instead.
                            // This try/catch pair works as an update-or-insert.
                            DataRow[] getC = dtPurOrd.Select("M = 'MU'");
                            getC[0]["vctype"] = VcType.ToString().Trim();
                            getC[0]["invno"] = InvNo.Trim();
                            getC[0]["cacr"] = CrId.ToString().Trim();
                            getC[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
                            getC[0]["name"] = name.Trim();
                            getC[0]["addr1"] = Add1.Trim();
                            getC[0]["addr2"] = Add2.Trim();
                            getC[0]["town"] = Twn1.Trim();
                            getC[0]["mobile"] = Mobile.Trim();
                            getC[0]["tin"] = Tin1.Trim();
                            getC[0]["licno"] = Tin2.Trim();
                            getC[0]["invamt"] = Invamt.ToString().Trim();
                            getC[0]["crid"] = CrId1.ToString().Trim();
                            getC[0]["crnote"] = crNote.Trim();
                            getC[0]["cramt"] = 0.ToString().Trim();
                            getC[0]["drid"] = DrId.ToString().Trim();
                            getC[0]["dramt"] = 0.ToString().Trim();
                            getC[0]["acyear"] = acyear.ToString().Trim();
                            getC[0]["discper"] = discper.ToString().Trim();
                            getC[0]["rcvdt"] = RcvDt.Trim();
                            getC[0]["invdt"] = InvDt.Trim();
                        }
                        catch
                        {
                            // The new row also records sysnoGlobal in the sys column. The update
                            // branch above leaves sys unchanged on an existing row.
                            DataRow inc = dtPurOrd.NewRow();
                            inc["M"] = "MU".Trim();
                            inc["sys"] = sysnoGlobal;
                            inc["vctype"] = VcType.ToString().Trim();
                            inc["invno"] = InvNo.Trim();
                            inc["cacr"] = CrId.ToString().Trim();
                            inc["fn_sysid"] = Fn_sysid.ToString().Trim();
                            inc["name"] = name.Trim();
                            inc["addr1"] = Add1.Trim();
                            inc["addr2"] = Add2.Trim();
                            inc["town"] = Twn1.Trim();
                            inc["mobile"] = Mobile.Trim();
                            inc["tin"] = Tin1.Trim();
                            inc["licno"] = Tin2.Trim();
                            inc["invamt"] = Invamt.ToString().Trim();
                            inc["crid"] = CrId1.ToString().Trim();
                            inc["crnote"] = crNote.Trim();
                            inc["cramt"] = 0.ToString().Trim();
                            inc["drid"] = DrId.ToString().Trim();
                            inc["dramt"] = 0.ToString().Trim();
                            inc["acyear"] = acyear.ToString().Trim();
                            inc["discper"] = discper.ToString().Trim();
                            inc["rcvdt"] = RcvDt.Trim();
                            inc["invdt"] = InvDt.Trim();
                            dtPurOrd.Rows.Add(inc);
                        }
                    }
                    else
                    {
                        try
                        {
                            // This is the same update-or-insert as above, keyed on the "M" marker
                            // used while sysnoGlobal is 0.
                            DataRow[] getC = dtPurOrd.Select("M = 'M'");
                            getC[0]["vctype"] = VcType.ToString().Trim();
                            getC[0]["invno"] = InvNo.Trim();
                            getC[0]["cacr"] = CrId.ToString().Trim();
                            getC[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
                            getC[0]["name"] = name.Trim();
                            getC[0]["addr1"] = Add1.Trim();
                            getC[0]["addr2"] = Add2.Trim();
                            getC[0]["town"] = Twn1.Trim();
                            getC[0]["mobile"] = Mobile.Trim();
                            getC[0]["tin"] = Tin1.Trim();
                            getC[0]["licno"] = Tin2.Trim();
                            getC[0]["invamt"] = Invamt.ToString().Trim();
                            getC[0]["crid"] = CrId1.ToString().Trim();
                            getC[0]["crnote"] = crNote.Trim();
                            getC[0]["cramt"] = 0.ToString().Trim();
                            getC[0]["drid"] = DrId.ToString().Trim();
                            getC[0]["dramt"] = 0.ToString().Trim();
                            getC[0]["acyear"] = acyear.ToString().Trim();
                            getC[0]["discper"] = discper.ToString().Trim();
                            getC[0]["rcvdt"] = RcvDt.Trim();
                            getC[0]["invdt"] = InvDt.Trim();
                        }
                        catch
                        {

                            DataRow inc = dtPurOrd.NewRow();
                            // Here sys is stored as 0, because this branch runs only when
                            // sysnoGlobal is 0.
                            inc["M"] = "M".Trim();
                            inc["sys"] = sysnoGlobal;
                            inc["vctype"] = VcType.ToString().Trim();
                            inc["invno"] = InvNo.Trim();
                            inc["cacr"] = CrId.ToString().Trim();
                            inc["fn_sysid"] = Fn_sysid.ToString().Trim();
                            inc["name"] = name.Trim();
                            inc["addr1"] = Add1.Trim();
                            inc["addr2"] = Add2.Trim();
                            inc["town"] = Twn1.Trim();
                            inc["mobile"] = Mobile.Trim();
                            inc["tin"] = Tin1.Trim();
                            inc["licno"] = Tin2.Trim();
                            inc["invamt"] = Invamt.ToString().Trim();
                            inc["crid"] = CrId1.ToString().Trim();
                            inc["crnote"] = crNote.Trim();
                            inc["cramt"] = 0.ToString().Trim();
                            inc["drid"] = DrId.ToString().Trim();
                            inc["dramt"] = 0.ToString().Trim();
                            inc["acyear"] = acyear.ToString().Trim();
                            inc["discper"] = discper.ToString().Trim();
                            inc["rcvdt"] = RcvDt.Trim();
                            inc["invdt"] = InvDt.Trim();
                            dtPurOrd.Rows.Add(inc);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Recomputes the current line's amounts when one of the listed editable cells is left. It
        /// then pushes the header and lines into dtPurOrd and backs that table up to a file. When
        /// flag is 3 nothing happens.
        /// </summary>
        private void DGV_PurOrd_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // flgTax is set on every entry, so the recalculation condition below is met whenever
            // one of the listed cells is the current cell.
            flgTax = 1;
            if (flag == 3)
            {
            }
            else
            {
                if (DGV_PurOrd.Rows.Count > 0)
                {
                    // Only the columns named here trigger recalculation. Leaving any other cell
                    // skips straight to the scheme-discount step and the save calls.
                    if (DGV_PurOrd.CurrentCell == DGV_PurOrd.CurrentRow.Cells["ColumnPRate"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.CurrentRow.Cells["ColumnMRP"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.CurrentRow.Cells["ColumnReRate"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.CurrentRow.Cells["ColumnPRate"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.CurrentRow.Cells["ColumnDiscp"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.CurrentRow.Cells["ColumnDiscAmt"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.CurrentRow.Cells["ColumnFree"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.CurrentRow.Cells["ColumnTaxid"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.CurrentRow.Cells["ColumnRate1"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.CurrentRow.Cells["ColumnRate2"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.CurrentRow.Cells["ColumnTrRate"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.CurrentRow.Cells["ColumnStkRate"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.CurrentRow.Cells["ColumnQnty"])
                    {

                        decimal Qnty = 0;
                        decimal frQnty = 0;
                        decimal totQnty = 0;

                        decimal SRate = 0;
                        decimal MRP = 0;
                        decimal BRate = 0;
                        decimal Stotal = 0;
                        decimal DiscAmt = 0;

                        decimal PDisc = 0;
                        decimal SDisc = 0;
                        decimal BDisc = 0;

                        decimal TrnRt = 0;
                        decimal TrnAmts = 0;

                        decimal Rate1 = 0;
                        decimal Rate2 = 0;

                        int TaxId = 0;
                        int TxBfDis = 0;
                        int ltIncl = 1;
                        int stype = 0;
                        int saltype = 0;

                        // Null cells keep the default of 0. A non-numeric value makes Convert
                        // throw, and nothing in this handler catches that.
                        if (DGV_PurOrd.CurrentRow.Cells["ColumnQnty"].Value != null)
                        {
                            Qnty = Convert.ToDecimal(DGV_PurOrd.CurrentRow.Cells["ColumnQnty"].Value);
                        }

                        if (DGV_PurOrd.CurrentRow.Cells["ColumnFree"].Value != null)
                        {
                            frQnty = Convert.ToDecimal(DGV_PurOrd.CurrentRow.Cells["ColumnFree"].Value);
                        }

                        totQnty = Qnty + frQnty;


                        if (DGV_PurOrd.CurrentRow.Cells["ColumnDiscp"].Value != null)
                        {
                            PDisc = Convert.ToDecimal(DGV_PurOrd.CurrentRow.Cells["ColumnDiscp"].Value);
                        }

                        if (DGV_PurOrd.CurrentRow.Cells["ColumnSDisc"].Value != null)
                        {
                            SDisc = Convert.ToDecimal(DGV_PurOrd.CurrentRow.Cells["ColumnSDisc"].Value);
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
                            BRate = Convert.ToDecimal(DGV_PurOrd.CurrentRow.Cells["ColumnStkRate"].Value);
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

                        // ColumnPRate holds the unit price. It is read into Stotal and multiplied
                        // by the quantity below.
                        if (DGV_PurOrd.CurrentRow.Cells["ColumnPRate"].Value != null)
                        {
                            Stotal = Convert.ToDecimal(DGV_PurOrd.CurrentRow.Cells["ColumnPRate"].Value);
                        }
                        if (DGV_PurOrd.CurrentRow.Cells["ColumnTaxid"].Value != null)
                        {
                            TaxId = Convert.ToInt32(DGV_PurOrd.CurrentRow.Cells["ColumnTaxid"].Value);
                        }
                        if (DGV_PurOrd.CurrentRow.Cells["ColumnDiscAmt"].Value != null)
                        {
                            DiscAmt = Convert.ToDecimal(DGV_PurOrd.CurrentRow.Cells["ColumnDiscAmt"].Value);
                        }


                        // The sale type is the combo index plus one. TxBfDis, ltIncl and BDisc are
                        // fixed at 0, 1 and 0 before they are compared with the stored G-suffixed
                        // values.
                        saltype = cmbSaletype.SelectedIndex + 1;
                        TxBfDis = 0;
                        ltIncl = 1;
                        BDisc = 0;
                        decimal TrnAmt = 0;
                        if (flgTax == 1 || Qnty != qntyG || frQnty != freeG || totQnty != totQntyG || SRate != SRateG || MRP != MRPG || TrnRt != TrnRtG || DiscAmt != DiscAmtG || PDisc != PdiscG || SDisc != SdiscG || BDisc != BdiscG || TxBfDis != TxBfDisG || ltIncl != ltInclG || stype != stypeG || saltype != saltypeG)
                        {
                            // Example with price 50 and quantity 4: TrnAmt is 200. With a 10
                            // percent discount, DiscAmt becomes 20. Free quantity adds to totQnty
                            // for tax purposes but not to TrnAmt.
                            TrnAmt = Stotal * Qnty;
                            if (PDisc > 0)
                                DiscAmt = TrnAmt * (PDisc / 100);
                            // TrnAmts is passed to taxcal while it is still 0. The tax figure
                            // depends entirely on taxcal.
                            decimal TaxAmt = taxcal(SRate, MRP, Stotal, BRate, Rate1, Rate2, TrnAmts, Qnty, totQnty, DiscAmt, TaxId, TxBfDis, ltIncl, stype, saltype);
                            DGV_PurOrd.CurrentRow.Cells["ColumnTaxAmt"].Value = TaxAmt.ToString();
                            // With no percentage, the discount amount typed in the cell is used.
                            // For example, TrnAmt 200 with DiscAmt 15 gives a net of 185 and a
                            // total of 185 plus tax.
                            if (PDisc == 0)
                            {
                                DGV_PurOrd.CurrentRow.Cells["ColumnTotal"].Value = TrnAmt + TaxAmt - DiscAmt;
                                DGV_PurOrd.CurrentRow.Cells["ColumnNetAmt"].Value = TrnAmt - DiscAmt;
                            }
                            else
                            {
                                // With a percentage, continuing the example, Paftdisc = 200 - 20 =
                                // 180. BDisc is 0 here, so the total is 180 plus tax and the net
                                // is 180. The derived discount is then written back to
                                // ColumnDiscAmt.
                                decimal Paftdisc = TrnAmt - TrnAmt * (PDisc / 100);
                                DGV_PurOrd.CurrentRow.Cells["ColumnTotal"].Value = Paftdisc - Paftdisc * (BDisc / 100) + TaxAmt;
                                DGV_PurOrd.CurrentRow.Cells["ColumnNetAmt"].Value = TrnAmt - DiscAmt;
                                DiscAmt = TrnAmt * (PDisc / 100);
                                DGV_PurOrd.CurrentRow.Cells["ColumnDiscAmt"].Value = DiscAmt;
                            }
                            flgTax = 0;
                        }
                    }

                    // With scheme discounts on, ColumnDiscp is treated as a per-unit amount, and
                    // the total computed above is overwritten. Price 50, quantity 4 and scheme 2
                    // give disc 8 and a base of 192. A ColTxRt of 5 then gives 192 + 9.6 = 201.6.
                    // Null cells convert to 0.
                    if (GlobalClass.PurchaseSchemDisc)
                    {
                        if (DGV_PurOrd.Rows.Count > 0)
                        {
                            double Stotal = Convert.ToDouble(DGV_PurOrd.CurrentRow.Cells["ColumnPRate"].Value);
                            double Qnty = Convert.ToDouble(DGV_PurOrd.CurrentRow.Cells["ColumnQnty"].Value);
                            double disc = Convert.ToDouble(DGV_PurOrd.CurrentRow.Cells["ColumnQnty"].Value) * Convert.ToDouble(DGV_PurOrd.CurrentRow.Cells["ColumnDiscp"].Value);
                            DGV_PurOrd.CurrentRow.Cells["ColumnDiscAmt"].Value = disc;
                            double DiscAmt = Convert.ToDouble(DGV_PurOrd.CurrentRow.Cells["ColumnDiscAmt"].Value);
                            double TxRt = Convert.ToDouble(DGV_PurOrd.CurrentRow.Cells["ColTxRt"].Value);
                            double Totdisc = (Stotal * Qnty) - disc;
                            double Total = Totdisc + ((Stotal * Qnty) - disc) * (TxRt / 100);
                            DGV_PurOrd.CurrentRow.Cells["ColumnTotal"].Value = Total;
                        }
                    }
                    // The header row is written first, then the lines, and only then the backup.
                    // This order makes the file include the edit just made.
                    CheckInvMast();
                    CheckInvTran();
                    // The file name joins the branch and the accounting year. Branch 3 with year 7
                    // gives "PurOrder37.txt".
                    GlobalClass.DtToBachUpTxtFile(dtPurOrd, "PurOrder".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim());
                }
            }
        }

        /// <summary>
        /// Stores the clicked batch row's batchid and sysprd as strings for later use, and
        /// remembers the row index in GlobalClass.SetRowIndex. Focus moves to the product name box.
        /// </summary>
        private void DgvBatch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            batchidGlobal = this.DgvBatch.CurrentRow.Cells["batchid"].Value.ToString();
            SysprdL = DgvBatch.CurrentRow.Cells["sysprd"].Value.ToString();
            this.txt_prdName.Focus();
            GlobalClass.SetRowIndex = DgvBatch.CurrentRow.Index;
        }

        /// <summary>
        /// Loads the batch chosen by the single click. WinForms raises CellClick on the first
        /// click, so batchidGlobal already holds this row's id. The batch panel and grid are then
        /// hidden and focus returns to the line grid.
        /// </summary>
        private void DgvBatch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            GetDataFromBatchInfo(batchidGlobal);
            PanelPrd.Visible = false;
            DgvBatch.Visible = false;
            DGV_PurOrd.Focus();
        }

        /// <summary>
        /// Each time a cell is validated, the whole line grid is passed to
        /// GlobalClass.ReplCharGrid.
        /// </summary>
        private void DGV_PurOrd_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            GlobalClass.ReplCharGrid(DGV_PurOrd);
        }
       
        /// <summary>
        /// Toggles the column-selection panel each time the button is clicked.
        /// </summary>
        private void CustClmSetting_Click(object sender, EventArgs e)
        {
            if (PanelChkLDgv.Visible)
                PanelChkLDgv.Visible = false;
            else
                PanelChkLDgv.Visible = true;
        }
        /// <summary>
        /// Opens the company panel with an empty name box for a new entry. The main stock area is
        /// disabled while it is open. flgCom = 1 marks add mode, and the update handler below sets
        /// 0.
        /// </summary>
        private void btnAddCompany_Click(object sender, EventArgs e)
        {
            PanelStkTop.Enabled = false;
            this.PanelCompany.Left = this.Panel_StockInfo.Left + 100;
            this.PanelCompany.Visible = true;
            this.PanelCompany.Enabled = true;
            this.PanelCompany.BringToFront();
            this.txtCompany.Text = "";
            this.txtCompany.Focus();
            flgCom = 1;
        }

        /// <summary>
        /// Opens the same panel prefilled with the selected company name and keeps its id in
        /// mfgidG. If SelectedValue is null, ToString throws after the panel is already shown. The
        /// catch then leaves mfgidG and flgCom as they were.
        /// </summary>
        private void btnUpCompany_Click(object sender, EventArgs e)
        {
            try
            {
                PanelStkTop.Enabled = false;
                this.PanelCompany.Left = this.Panel_StockInfo.Left + 100;
                this.PanelCompany.Visible = true;
                this.PanelCompany.Enabled = true;
                this.PanelCompany.BringToFront();
                this.txtCompany.Text = CmbMFName.Text.ToString();
                mfgidG = CmbMFName.SelectedValue.ToString();
                this.txtCompany.Focus();
                flgCom = 0;
            }
            catch { }

        }

        /// <summary>
        /// Turns line breaks in the note into spaces, so the crnote value that CheckInvMast copies
        /// stays on one line.
        /// </summary>
        private void txtNote_Leave(object sender, EventArgs e)
        {
            txtNote.Text = txtNote.Text.Replace(Environment.NewLine, " ");
        }

        /// <summary>
        /// A right click switches the button caption between "Print Preview" and "&amp;Print". The
        /// '&amp;' makes P the button's keyboard mnemonic. Left clicks do not change the caption.
        /// </summary>
        private void btn_Print_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (btn_Print.Text != "Print Preview")
                    btn_Print.Text = "Print Preview";
                else
                    btn_Print.Text = "&Print";
            }
        }

        /// <summary>
        /// After an edit sets FlgEdit, moves the current cell one column to the right in row
        /// RIndex. The flag is cleared first because assigning CurrentCell raises SelectionChanged
        /// again, and a set flag would repeat the move. If CIndex is the last column, the index
        /// throws.
        /// </summary>
        private void DGV_PurOrd_SelectionChanged(object sender, EventArgs e)
        {
            if (FlgEdit == 1)
            {
                FlgEdit = 0;
                if (DGV_PurOrd.Rows[RIndex].Cells[CIndex + 1].Visible)
                    DGV_PurOrd.CurrentCell = DGV_PurOrd.Rows[RIndex].Cells[CIndex + 1];
            }
        }

        /// <summary>
        /// Clicking the price or quantity header toggles SetEnter. Headers of other columns leave
        /// it unchanged.
        /// </summary>
        private void DGV_PurOrd_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (DGV_PurOrd.Columns[e.ColumnIndex].Name == "ColumnPRate" || DGV_PurOrd.Columns[e.ColumnIndex].Name == "ColumnQnty")
            {
                if (SetEnter)
                    SetEnter = false;
                else
                    SetEnter = true;
            }
        }
       
        /// <summary>
        /// Adds a line to the grid from the context menu through AddNewPurRow.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            AddNewPurRow();
        }

        /// <summary>
        /// Runs GlobalClass.SetGridColor over the whole grid after each row is painted.
        /// </summary>
        private void DGV_PurOrd_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            GlobalClass.SetGridColor(DGV_PurOrd);
        }
        /// <summary>
        /// Recomputes TotAmtSum from every row's OrdAmt and colours the find grid's rows. The sum
        /// is reset first because this runs on every row paint and state change, and repeated calls
        /// would otherwise keep adding. A null cacr or LocIde value throws a NullReferenceException
        /// here.
        /// </summary>
        private void FindGridRowColour()
        {
            TotAmtSum = 0;
            for (int i = 0; i < DGV_PurOrdF.Rows.Count; ++i)
            {
                if (DGV_PurOrdF.Rows[i].Cells["OrdAmt"].Value != null)
                {
                    TotAmtSum += Convert.ToDecimal(DGV_PurOrdF.Rows[i].Cells["OrdAmt"].Value);
                }

                // Only the cacr cell of cash rows turns salmon. The whole row's colour depends on
                // LocIde: "0" gives light sky blue and any other value gives light yellow.
                if (DGV_PurOrdF.Rows[i].Cells["cacr"].Value.ToString() == "Cash")
                {
                    DGV_PurOrdF.Rows[i].Cells["cacr"].Style.BackColor = Color.Salmon;
                }

                if (DGV_PurOrdF.Rows[i].Cells["LocIde"].Value.ToString() == "0")
                {
                    this.DGV_PurOrdF.Rows[i].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                }
                else
                {
                    this.DGV_PurOrdF.Rows[i].DefaultCellStyle.BackColor = Color.LightYellow;
                }
            }
            // This custom format shows two decimals with no grouping. 1234.5 shows as "1234.50",
            // and 0.5 shows as ".50" because '#' suppresses the leading zero.
            DGV_PurOrdF.Columns["OrdAmt"].DefaultCellStyle.Format = "###########.00";
        }

        /// <summary>
        /// A double click on the column header (RowIndex -1) toggles every ColSelect box. A double
        /// click elsewhere loads that row's record, unless the click is on the ColSelect cell
        /// itself. flg is reset to 0 in every case.
        /// </summary>
        private void DGV_PurOrdF_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                GlobalClass.AllCheck(DGV_PurOrdF, "ColSelect");
            }
            else
                if (!(DGV_PurOrdF.CurrentCell == DGV_PurOrdF.Rows[e.RowIndex].Cells["ColSelect"]))
            {
                // Resetting sysnoGlobal makes later CheckInvMast calls use the "M" header row.
                sysnoGlobal = 0;
                DGV_PurOrd.AllowUserToAddRows = false;
                OrdIdGlobal = DGV_PurOrdF.Rows[e.RowIndex].Cells["OrdId"].Value.ToString();
                // disp_Purchase receives the record's OrdId along with true.
                disp_Purchase(OrdIdGlobal, true);
                PanelFind.Visible = false;
                panelTop.Visible = true;
                panelNote.Visible = true;

                // DataSource is cleared before Rows.Clear, because clearing the rows of a
                // data-bound grid throws InvalidOperationException.
                DGV_PurOrdF.DataSource = null;
                DGV_PurOrdF.Rows.Clear();
                panelBtn.Enabled = true;

                BtnVisible();
                VisibleBtn();
            }
            flg = 0;
        }

        /// <summary>
        /// Passes key handling for the find grid to the shared GlobalClass helper, along with
        /// txtFind.
        /// </summary>
        private void DGV_PurOrdF_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_GridView_KeyDown(sender, e, txtFind, DGV_PurOrdF);
        }

        /// <summary>
        /// Each row paint rescans every row, so a full repaint costs one scan of the whole grid per
        /// visible row.
        /// </summary>
        private void DGV_PurOrdF_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            FindGridRowColour();
        }

        /// <summary>
        /// Recolours and resums the rows whenever a row's state changes, such as selection.
        /// </summary>
        private void DGV_PurOrdF_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            FindGridRowColour();
        }
       
        /// <summary>
        /// Hides the progress form prg1 without disposing it.
        /// </summary>
        void ProgFrmClose()
        {
            prg1.Hide();
        }

        /// <summary>
        /// A right click toggles the Checked state of the find button. Left clicks leave it
        /// unchanged.
        /// </summary>
        private void BtnFind_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (!BtnFind.Checked)
                    this.BtnFind.Checked = true;
                else
                    this.BtnFind.Checked = false;
            }
        }

      
       
    }
}
