/*
 * Keeps a purchase entry form's working table, dtPurchase, up to date with what the user types.
 * When a grid cell is left, the handler recalculates that row's amount, discount and tax from the
 * row's cells. It then writes the invoice header into a master row of the table with CheckInvMast,
 * calls CheckInvTran on the same table, and writes the table to a text file named after the branch
 * and accounting year. The master row is tagged 'MU' when sysnoGlobal is non-zero and 'M'
 * otherwise. The two note boxes filter the shared account list into one lookup grid.
 */
#define OfflineTesting
#define MAK_InvTnxSqlitedt
#define SqLite_Tables_OrgName
using Ionic.Zip;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.SQLite;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using System.ServiceProcess;
using DevComponents.DotNetBar;
using Fenlevio.Reports;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using Fenlevio;


namespace Fenlevio.Entry
{
    public partial class PurchaseAdvSqlite : Form
    {
        #region "CHECK MASTER AND TRANSACTION BEFORE SAVE"

        /// <summary>
        /// Copies the form's header controls into a single master row of dtPurU, updating that row
        /// if it already exists and adding it otherwise, so repeated calls never create a second
        /// master row of the same tag. Every value is stored as trimmed text, except sys, which
        /// keeps the numeric sysnoGlobal.
        /// </summary>
        private void CheckInvMast(System.Data.DataTable dtPurU)
        {
            // When flag is 1 the table is left untouched.
            if (flag != 1)
            {
                String invno = txtBillNo.Text.Trim();
                // The date is built as day/month/year without zero padding and passed to d2ddDate.
                // For example, the 5th of March becomes "5/3/" followed by the year. rcvdt and
                // LrDt are built the same way.
                string invdt = GlobalClass.d2ddDate(txtBillDt.Value.Day.ToString() + "/" + txtBillDt.Value.Month.ToString() + "/" + txtBillDt.Value.Year.ToString());
                string rcvdt = GlobalClass.d2ddDate(txtReceDt.Value.Day.ToString() + "/" + txtReceDt.Value.Month.ToString() + "/" + txtReceDt.Value.Year.ToString());
                // Index plus one: the first item gives 1, and no selection (index -1) gives 0.
                // cacr is derived in the same way.
                int invform = cmbSaletype.SelectedIndex + 1;
                int cacr = cmbcrd.SelectedIndex + 1;
                String name = txtPartyName.Text.ToString();
                decimal invamt = Convert.ToDecimal(txttot.Value);
                int brid = GlobalClass.GlobalBrID;
                int acyear = GlobalClass.GlobalAcYear;
                double discper = txtDiscp.Value;
                String crnote = txtNote.Text.Trim();
                int fn_sysid = Fn_sysid;
                string mobile = this.mobile;

                string[] strarydiv = null;
                string addr1 = "";
                string addr2 = "";
                if (txtAddress.Text != "")
                {
                    // The address box holds two lines separated by '/'. "Main Rd/Block B" gives
                    // addr1 "Main Rd" and addr2 "Block B"; "Main Rd" alone leaves addr2 empty. Any
                    // parts after the second are dropped.
                    strarydiv = txtAddress.Text.Split('/');
                    addr1 = strarydiv[0]; addr2 = strarydiv.Length > 1 ? strarydiv[1] : "";
                }
                string[] strarydivct = null;

                // Split always returns at least one element, so index 0 exists even for an empty
                // box, which gives town "".
                strarydivct = txtTownCity.Text.Split('/');
                string town = strarydivct[0];
                string[] strarydivtin = null;
                string tin = ""; string licno = "";
                if (txtTinPanLi.Text != "")
                {
                    strarydivtin = txtTinPanLi.Text.Split('/');
                    // The box is read as three '/'-separated parts. Only the first (tin) and the
                    // third (licno) are kept; the middle part is ignored. "T1/P1/L1" gives tin
                    // "T1" and licno "L1", while "T1/P1" leaves licno "".
                    tin = strarydivtin[0]; licno = strarydivtin.Length > 2 ? strarydivtin[2] : "";
                }
                int crid = GCrNoteId;
                int drid = GDrNoteId;
                string trnid = "";
                // With no transport account selected, trnid stays empty.
                if (cmbTransAc.SelectedValue != null)
                {
                    trnid = cmbTransAc.SelectedValue.ToString();
                }
                string WayBilNo = txtWayBilNo.Text.Trim();
                string LrNo = txtLrNo.Text.Trim();
                string TrnsName = txtTrnsName.Text.Trim();
                int NoCase = txtNoCase.Value;
                double TransAmt = txtTransAmt.Value;
                string TypeOfGoods = txtTypeOfGoods.Text.Trim();

                string LrDt = GlobalClass.d2ddDate(txtLrDt.Value.Day.ToString() + "/" + txtLrDt.Value.Month.ToString() + "/" + txtLrDt.Value.Year.ToString());


                // A non-zero sysnoGlobal selects the 'MU' master row; zero selects the 'M' row.
                if (sysnoGlobal != 0)
                {

                    // Only the first matching row is updated. Its M and sys columns are not
                    // rewritten, so the sys value stored when the row was added is kept.
                    DataRow[] result = dtPurU.Select("M = 'MU'");
                    if (result.Length > 0)
                    {
                        result[0]["vctype"] = VcType.ToString().Trim();
                        result[0]["invno"] = invno.Trim();
                        result[0]["invform"] = invform.ToString().Trim();
                        result[0]["cacr"] = cacr.ToString().Trim();
                        result[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
                        result[0]["name"] = name.Trim();
                        result[0]["addr1"] = addr1.Trim();
                        result[0]["addr2"] = addr2.Trim();
                        result[0]["town"] = town.Trim();
                        result[0]["mobile"] = mobile.Trim();
                        result[0]["tin"] = tin.Trim();
                        result[0]["licno"] = licno.Trim();
                        result[0]["invamt"] = invamt.ToString().Trim();
                        result[0]["crid"] = crid.ToString().Trim();
                        result[0]["crnote"] = crnote.Trim();
                        result[0]["cramt"] = txtCrAmt.Value.ToString().Trim();
                        result[0]["drid"] = drid.ToString().Trim();
                        result[0]["dramt"] = txtDrAmt.Value.ToString().Trim();
                        result[0]["acyear"] = acyear.ToString().Trim();
                        result[0]["discper"] = discper.ToString().Trim();
                        result[0]["rcvdt"] = rcvdt.Trim();
                        result[0]["invdt"] = invdt.Trim();
                        result[0]["AlwModify"] = AllowModify.ToString();
                        result[0]["trnid"] = trnid.Trim();
                        result[0]["WayBilNo"] = WayBilNo.Trim();
                        result[0]["LrNo"] = LrNo.Trim();
                        result[0]["TrnsName"] = TrnsName.Trim();
                        result[0]["NoCase"] = NoCase.ToString().Trim();
                        result[0]["TransAmt"] = TransAmt.ToString().Trim();
                        result[0]["TypeOfGoods"] = TypeOfGoods.Trim();
                        result[0]["LrDt"] = LrDt.Trim();
                    }
                    else
                    {
                        // A new row gets its tag in M and the current sysnoGlobal in sys, plus
                        // every header field.
                        DataRow dr = dtPurU.NewRow();

                        dr["M"] = "MU".Trim();
                        dr["sys"] = sysnoGlobal;
                        dr["vctype"] = VcType.ToString().Trim();
                        dr["invno"] = invno.Trim();
                        dr["invform"] = invform.ToString().Trim();
                        dr["cacr"] = cacr.ToString().Trim();
                        dr["fn_sysid"] = Fn_sysid.ToString().Trim();
                        dr["name"] = name.Trim();
                        dr["addr1"] = addr1.Trim();
                        dr["addr2"] = addr2.Trim();
                        dr["town"] = town.Trim();
                        dr["mobile"] = mobile.Trim();
                        dr["tin"] = tin.Trim();
                        dr["licno"] = licno.Trim();
                        dr["invamt"] = invamt.ToString().Trim();
                        dr["crid"] = crid.ToString().Trim();
                        dr["crnote"] = crnote.Trim();
                        dr["cramt"] = txtCrAmt.Value.ToString().Trim();
                        dr["drid"] = drid.ToString().Trim();
                        dr["dramt"] = txtDrAmt.Value.ToString().Trim();
                        dr["acyear"] = acyear.ToString().Trim();
                        dr["discper"] = discper.ToString().Trim();
                        dr["rcvdt"] = rcvdt.Trim();
                        dr["invdt"] = invdt.Trim();
                        dr["AlwModify"] = AllowModify.ToString();
                        dr["trnid"] = trnid.Trim();
                        dr["WayBilNo"] = WayBilNo.Trim();
                        dr["LrNo"] = LrNo.Trim();
                        dr["TrnsName"] = TrnsName.Trim();
                        dr["NoCase"] = NoCase.ToString().Trim();
                        dr["TransAmt"] = TransAmt.ToString().Trim();
                        dr["TypeOfGoods"] = TypeOfGoods.Trim();
                        dr["LrDt"] = LrDt.Trim();
                        dtPurU.Rows.Add(dr);
                    }


                }
                else
                {
                    // With sysnoGlobal at 0, the 'M' row is only created once the table already
                    // holds at least one row. On an empty table nothing is added.
                    if (dtPurU.Rows.Count > 0)
                    {
                        DataRow[] result = dtPurU.Select("M = 'M'");
                        if (result.Length > 0)
                        {
                            result[0]["vctype"] = VcType.ToString().Trim();
                            result[0]["invno"] = invno.Trim();
                            result[0]["invform"] = invform.ToString().Trim();
                            result[0]["cacr"] = cacr.ToString().Trim();
                            result[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
                            result[0]["name"] = name.Trim();
                            result[0]["addr1"] = addr1.Trim();
                            result[0]["addr2"] = addr2.Trim();
                            result[0]["town"] = town.Trim();
                            result[0]["mobile"] = mobile.Trim();
                            result[0]["tin"] = tin.Trim();
                            result[0]["licno"] = licno.Trim();
                            result[0]["invamt"] = invamt.ToString().Trim();
                            result[0]["crid"] = crid.ToString().Trim();
                            result[0]["crnote"] = crnote.Trim();
                            result[0]["cramt"] = txtCrAmt.Value.ToString().Trim();
                            result[0]["drid"] = drid.ToString().Trim();
                            result[0]["dramt"] = txtDrAmt.Value.ToString().Trim();
                            result[0]["acyear"] = acyear.ToString().Trim();
                            result[0]["discper"] = discper.ToString().Trim();
                            result[0]["rcvdt"] = rcvdt.Trim();
                            result[0]["invdt"] = invdt.Trim();
                            result[0]["AlwModify"] = AllowModify.ToString();
                            result[0]["trnid"] = trnid.Trim();
                            result[0]["WayBilNo"] = WayBilNo.Trim();
                            result[0]["LrNo"] = LrNo.Trim();
                            result[0]["TrnsName"] = TrnsName.Trim();
                            result[0]["NoCase"] = NoCase.ToString().Trim();
                            result[0]["TransAmt"] = TransAmt.ToString().Trim();
                            result[0]["TypeOfGoods"] = TypeOfGoods.Trim();
                            result[0]["LrDt"] = LrDt.Trim();
                        }
                        else
                        {
                            DataRow dr = dtPurU.NewRow();
                            dr["M"] = "M".Trim();
                            dr["sys"] = sysnoGlobal;
                            dr["vctype"] = VcType.ToString().Trim();
                            dr["invno"] = invno.Trim();
                            dr["invform"] = invform.ToString().Trim();
                            dr["cacr"] = cacr.ToString().Trim();
                            dr["fn_sysid"] = Fn_sysid.ToString().Trim();
                            dr["name"] = name.Trim();
                            dr["addr1"] = addr1.Trim();
                            dr["addr2"] = addr2.Trim();
                            dr["town"] = town.Trim();
                            dr["mobile"] = mobile.Trim();
                            dr["tin"] = tin.Trim();
                            dr["licno"] = licno.Trim();
                            dr["invamt"] = invamt.ToString().Trim();
                            dr["crid"] = crid.ToString().Trim();
                            dr["crnote"] = crnote.Trim();
                            dr["cramt"] = txtCrAmt.Value.ToString().Trim();
                            dr["drid"] = drid.ToString().Trim();
                            dr["dramt"] = txtDrAmt.Value.ToString().Trim();
                            dr["acyear"] = acyear.ToString().Trim();
                            dr["discper"] = discper.ToString().Trim();
                            dr["rcvdt"] = rcvdt.Trim();
                            dr["invdt"] = invdt.Trim();
                            dr["AlwModify"] = AllowModify.ToString();
                            dr["trnid"] = trnid.Trim();
                            dr["WayBilNo"] = WayBilNo.Trim();
                            dr["LrNo"] = LrNo.Trim();
                            dr["TrnsName"] = TrnsName.Trim();
                            dr["NoCase"] = NoCase.ToString().Trim();
                            dr["TransAmt"] = TransAmt.ToString().Trim();
                            dr["TypeOfGoods"] = TypeOfGoods.Trim();
                            dr["LrDt"] = LrDt.Trim();
                            dtPurU.Rows.Add(dr);
                        }

                    }
                }
            }
        }
        #endregion
        #region "CELL LEAVE"

        /// <summary>
        /// Runs whenever the user moves off a purchase grid cell. It cleans text in the type and
        /// size cells, and recalculates the row's discount, tax, net and total when a price, rate,
        /// quantity, discount or tax cell is left. It then re-stages the header and lines into
        /// dtPurchase and writes the table to the backup file. Because it rewrites grid cells and
        /// the table, every pass leaves the table matching the grid as last edited.
        /// </summary>
        private void DGV_Purchase_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // CurrentCell is still the cell being left, so its text is passed through ReplaceChar
            // before the user reaches the next cell.
            if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnType"] || DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnSize"] || DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnSize"])
            {
                if (DGV_Purchase.CurrentCell.Value != null)
                {
                    string cellText = DGV_Purchase.CurrentCell.Value.ToString();
                    DGV_Purchase.CurrentCell.Value = GlobalClass.ReplaceChar(cellText);
                }
            }
            // With flag at 3, the handler does no recalculation, no staging and no backup write.
            if (flag != 3)
            {
                if (DGV_Purchase.Rows.Count > 0)
                {
                    // Only these columns trigger the amount recalculation. Leaving any other
                    // column still reaches the scheme discount block and the staging and backup
                    // steps below.
                    if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnReRate"] ||
                        DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"] ||
                    DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxid"] ||
                    DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate1"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate2"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate3"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTrRate"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnStkRate"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"])
                    {
                        // Every value defaults to zero, so an empty (null) cell counts as 0 in the
                        // calculation.
                        decimal PrRate = 0; decimal qnty = 0; decimal free = 0; decimal totqnty = 0; decimal ReRate = 0; decimal mrp = 0; decimal SrRate = 0; decimal TrnRt = 0; decimal discAmt = 0; decimal Discper = 0; decimal Sdiscper = 0; decimal Bdiscper = 0; decimal rate1 = 0; decimal rate2 = 0; decimal rate3 = 0; int taxid = 0; int TxBfDis = 0; int ltIncl = 0; int stype = 0; int saltype = 0;
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value != null)
                        {
                            // Convert.ToDecimal throws FormatException on non-numeric text, and
                            // this handler has no catch.
                            qnty = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value);
                        }

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value != null)
                        {
                            free = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value);
                        }
                        // Free units are added only to totqnty, which goes to taxcal. The amount
                        // below is charged on qnty alone.
                        totqnty = qnty + free;
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value != null)
                        {
                            Discper = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSDisc"].Value != null)
                        {
                            Sdiscper = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSDisc"].Value);
                        }

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnReRate"].Value != null)
                        {
                            ReRate = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnReRate"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"].Value != null)
                        {
                            mrp = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnStkRate"].Value != null)
                        {
                            SrRate = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnStkRate"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTrRate"].Value != null)
                        {
                            TrnRt = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTrRate"].Value);
                        }

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate1"].Value != null)
                        {
                            rate1 = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate1"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate2"].Value != null)
                        {
                            rate2 = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate2"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate3"].Value != null)
                        {
                            rate3 = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate3"].Value);
                        }

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"].Value != null)
                        {
                            PrRate = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxid"].Value != null)
                        {
                            taxid = Convert.ToInt32(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxid"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value != null)
                        {
                            discAmt = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value);
                        }

                        // Get Other proporties
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColStype"].Value != null)
                        {
                            stype = Convert.ToInt32(DGV_Purchase.Rows[e.RowIndex].Cells["ColStype"].Value);
                        }

                        // The sale type is the combo index plus one, as in CheckInvMast.
                        saltype = cmbSaletype.SelectedIndex + 1;
                        // Tax-before-discount is fixed at 0 and inclusive at 1 for this
                        // calculation. Both are passed to taxcal and compared against their stored
                        // G counterparts.
                        TxBfDis = 0; ltIncl = 1;
                        // Bill-level discount percentage, applied on top of the line discount when
                        // the line has a percentage.
                        Bdiscper = Convert.ToDecimal(txtDiscp.Value);
                        decimal TotAmt = 0;

                        // Recalculation happens only when flgTax is 1 or one of these values
                        // differs from its stored G copy. Otherwise the tax, total and net cells
                        // keep their previous values.
                        if (flgTax == 1 ||
                          qnty != qntyG || free != freeG || totqnty != totQntyG || ReRate != SRateG || mrp != MRPG || TrnRt != TrnRtG || discAmt != DiscAmtG || Discper != PdiscG || Sdiscper != SdiscG || Bdiscper != BdiscG || TxBfDis != TxBfDisG || ltIncl != ltInclG || stype != stypeG || saltype != saltypeG || rate1 != Rate1G || rate2 != Rate2G || rate3 != Rate2G
                          )
                        {
                            // For example, a purchase rate of 50 and a quantity of 10 give TotAmt
                            // 500.
                            TotAmt = PrRate * qnty;

                            if (Discper > 0)
                            {
                                // A positive percentage replaces whatever amount was typed in the
                                // discount-amount cell. With 500 and 10%, discAmt becomes 50. With
                                // a percentage of 0, the typed amount is used as it is.
                                discAmt = TotAmt * (Discper / 100);
                            }


                            // The third rate slot is passed as 0. The returned tax is shown in the
                            // tax-amount cell and added into the total below.
                            decimal prcTaxCal = taxcal(ReRate, mrp, PrRate, SrRate, rate1, rate2, 0, qnty, totqnty, discAmt, taxid, TxBfDis, ltIncl, stype, saltype);


                            DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxAmt"].Value = prcTaxCal.ToString();

                            if (Discper == 0)
                            {
                                // No percentage: the typed amount is subtracted, and the bill
                                // discount is not applied. TotAmt 500 with a typed discount of 20
                                // gives a total of 480 plus tax and a net of 480.
                                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTotal"].Value = TotAmt + prcTaxCal - discAmt;
                                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnNetAmt"].Value = TotAmt - discAmt;

                            }
                            else
                            {
                                // With TotAmt 500 and 10%, discount is 450. A bill discount of 2%
                                // then takes 9 off, so the total is 441 plus tax.
                                decimal discount = TotAmt - TotAmt * (Discper / decimal.Parse("100"));
                                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTotal"].Value = discount - discount * (Bdiscper / decimal.Parse("100")) + prcTaxCal;

                                // Net is the amount less the line discount only; it excludes the
                                // bill discount and tax. In the example this is 450.
                                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnNetAmt"].Value = TotAmt - discAmt;
                                // The discount amount is written back to its cell so the grid
                                // shows the amount that the percentage produced.
                                discAmt = TotAmt * (Discper / decimal.Parse("100"));
                                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value = discAmt;

                            }

                            // Re-runs the bill discount handler so the bill-level figures take in
                            // the changed line.
                            if (txtDiscp.Value > 0)
                            {
                                txtDiscp_ValueChanged(sender, e);
                            }
                        }
                    }

                    // For Schematic discount
                    if (GlobalClass.PurchaseSchemDisc)
                    {
                        if (DGV_Purchase.Rows.Count > 0)
                        {
                            double srate = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"].Value);
                            double qty = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value);
                            // For example, a quantity of 10 with a scheme discount of 2 per unit
                            // gives disAmt 20.
                            double disAmt = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value) * Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value);
                            DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value = disAmt;
                            double DsmAmt = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value);
                            double TaxRate = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColTxRt"].Value);
                            double TotAmt = (srate * qty) - disAmt;
                            // Tax is charged on the discounted amount. A rate of 50 and quantity
                            // 10 give 500; less 20 this is 480, and 480 plus 5% tax is 504.
                            double AmtTot = TotAmt + ((srate * qty) - disAmt) * (TaxRate / 100);
                            DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTotal"].Value = AmtTot;
                        }
                    }

                    // Header and lines are staged after every cell leave that gets this far,
                    // whichever column was left, so the table always reflects the grid's latest
                    // values before the backup is written.
                    CheckInvMast(dtPurchase);
                    CheckInvTran(dtPurchase);
                    // The file name joins "Pur", the branch id and the accounting year. Branch 1
                    // and year 5 give "Pur15.txt".
                    GlobalClass.DtToBachUpTxtFile(dtPurchase, "Pur".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim());
                }
            }
        }
        #endregion 
        #region "NOTE - DR AND CR"

        /// <summary>
        /// Fills the note lookup grid from the shared account list, matching names that begin with
        /// the box's text and excluding account type 7.
        /// </summary>
        private void txtDrNote_Enter(object sender, EventArgs e)
        {
            DataView dv = new DataView(GlobalDataTable.FnameAll);
            // Any exception from the filter or the binding is swallowed, and the grid keeps
            // whatever source it had.
            try
            {
                if (txtDrNote.Text != "")
                {
                    // The trimmed search text is kept in the shared gbstr field.
                    gbstr = txtDrNote.Text.Trim();
                    // Single quotes are doubled so that a name with an apostrophe still forms a
                    // valid RowFilter string literal. LIKE with a trailing % matches on the name's
                    // prefix.
                    dv.RowFilter = "fname like '" + gbstr.Replace("'", "''") + "%' and actype <> 7";
                    DgvDrNote.DataSource = dv;
                }
                else
                {
                    // When the box is empty the grid shows every account whose type is not 7.
                    dv.RowFilter = "actype <> 7";
                    DgvDrNote.DataSource = dv;
                }
            }
            catch { }
        }

        /// <summary>
        /// Works like the debit note handler but first sets FlgNote to 2, which the debit handler
        /// leaves unchanged. With text present, it also limits the list to accounts of the current
        /// branch.
        /// </summary>
        private void txtCrNote_Enter(object sender, System.EventArgs e)
        {
            FlgNote = 2;
            DataView dv = new DataView(GlobalDataTable.FnameAll);
            try
            {
                if (txtCrNote.Text != "")
                {
                    gbstr = txtCrNote.Text.Trim();
                    // The branch condition is applied only when the box has text; an empty box
                    // lists type-non-7 accounts from every branch.
                    dv.RowFilter = "fname like '" + gbstr.Replace("'", "''") + "%' and actype <> 7 and brnid='" + GlobalClass.GlobalBrID + "'";

                }
                else
                {
                    dv.RowFilter = "actype <> 7";
                }
                // Both note boxes bind to this same grid, DgvDrNote, so it shows whichever list
                // was filtered last.
                DgvDrNote.DataSource = dv;
            }
            catch { }
        }
        #endregion

    }
}
