/*
 * Copies the invoice header typed into the UtilityInv form into a sales header row, compares
 * edited header rows to build change-log rows, and splits grid quantities into whole and loose
 * parts. CheckInvMast fills or adds the header row marked "M" or "MU" depending on flg.
 * LogReportMaster finds something to compare only when both dtSales and dtLSales hold an "MU" row.
 * That is the marker CheckInvMast writes when flg is 0. The methods share form fields such as
 * cacr, PartyTown, LogReport, OrdIdGlobal and FindInv, and they hand row totals to TaxCalculation
 * and TaxCalcTot. The rest are grid and search event handlers that refresh colours, batch picks
 * and find results.
 */
using DevComponents.DotNetBar;
using JioMoneyWinSDK;
using MySql.Data.MySqlClient;
using Fenlevio.Properties;
using Fenlevio.Reports;
using RtnPrice;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class UtilityInv : Form
    {
        /// <summary>
        /// Writes one header row into dtSaleU from the form's current control values. When flag is
        /// 1 the table is left untouched. On each other call it updates the existing marked row or
        /// appends a new one.
        /// </summary>
        private void CheckInvMast(DataTable dtSaleU)
        {
            if (flag != 1)
            {
                string refno = txtRefNo.Text.Trim();
                string billno = txtBillNo.Text.ToString();
                string crnote = txtRemark.Text.ToString();

                // Both dates are built as unpadded day/month/year text, for example "5/3/2024",
                // and passed through GlobalClass.d2ddDate. The due date is simply the invoice
                // date.
                string invdt = GlobalClass.d2ddDate(txtInvDt.Value.Day.ToString() + "/" + txtInvDt.Value.Month.ToString() + "/" + txtInvDt.Value.Year.ToString());
                string trdt = GlobalClass.d2ddDate(DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString());
                string dueDt = invdt;

                double discPer = Convert.ToDouble(txtdsc.Value);

                // The invoice form code is fixed at 1, which LogReportMaster renders as "Normal".
                int invform = 1;
                // ltinclGobal changes only when the sale combo has items; otherwise it keeps its
                // earlier value.
                if (cmbsale.Items.Count > 0)
                {
                    ltinclGobal = cmbsale.SelectedIndex + 1;
                }
                // The combo index is shifted by one, so the first entry gives cacr 1 and no
                // selection (-1) gives 0. LogReportMaster maps 0 to a blank label.
                cacr = cmbcrd.SelectedIndex + 1;
                int partyID = Fn_sysid;
                string docname = txtDoctorName.Text.Trim();
                decimal discAmt = Convert.ToDecimal(txtsubtotal.Text.ToString());
                // A blank transport amount becomes 0; any other text must parse as a decimal or
                // Convert throws.
                decimal rt = txtrt.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtrt.Text);
                string patName = txtPatient.Text.ToString();
                decimal invAmt = Convert.ToDecimal(txttot.Value);
                int acYear = GlobalClass.GlobalAcYear;

                string partyName = txtPartyName.Text;
                string patAdr1 = txtPatient.Text;
                mobile = txtMobno.Text.ToString();
                string patAdr2 = "";
                string tin = "";
                string lic = "";
                string pan = "";
                // Party details are looked up in GlobalDataTable.FMastersale only for a nonzero
                // party id. When no row matches, tin and licence stay blank and PartyTown keeps
                // whatever value it held before this call.
                if (Fn_sysid != 0)
                {
                    DataRow[] partyDr = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid + "'");
                    if (partyDr.Length > 0)
                    {
                        partyName = txtPartyName.Text.ToString();
                        tin = partyDr[0]["Tin"].ToString();
                        lic = partyDr[0]["Lic"].ToString();
                        pan = partyDr[0]["Pan"].ToString();
                        PartyTown = partyDr[0]["Town"].ToString();
                    }
                }

                // flg picks the row marker: nonzero writes the "M" row, zero writes the "MU" row
                // that LogReportMaster compares.
                if (flg != 0)
                {
                    try
                    {
                        // If no "M" row exists, Select returns an empty array and dr[0] throws.
                        // The catch then builds and adds a new row instead. When several rows
                        // match, only the first is updated.
                        DataRow[] dr = dtSaleU.Select("M = 'M'");

                        // A non-empty order id other than "0" takes priority and sets Srv to 1;
                        // otherwise the local id is used with Srv 0.
                        if (OrdIdGlobal != "0" && OrdIdGlobal != "")
                        {
                            dr[0]["sysno"] = OrdIdGlobal.Trim();
                            dr[0]["Srv"] = 1.ToString();
                        }
                        else
                        {
                            dr[0]["sysno"] = locIdeGlobal.Trim();
                            dr[0]["Srv"] = 0.ToString();
                        }

                        dr[0]["sys"] = lbl_Sysno.Text.Trim();
                        dr[0]["vctype"] = VcType.ToString().Trim();
                        dr[0]["invno"] = billno.Trim();
                        dr[0]["invform"] = invform.ToString().Trim();
                        dr[0]["cacr"] = cacr.ToString().Trim();
                        dr[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
                        dr[0]["name"] = partyName.Trim();
                        dr[0]["addr1"] = patAdr1.Trim();
                        dr[0]["addr2"] = patAdr2.Trim();
                        dr[0]["town"] = PartyTown.Trim();
                        dr[0]["tin"] = tin.Trim();
                        dr[0]["licno"] = lic.Trim();
                        dr[0]["invamt"] = invAmt.ToString().Trim();
                        dr[0]["crnote"] = crnote.Trim();
                        dr[0]["acyear"] = acYear.ToString().Trim();
                        dr[0]["discper"] = discPer.ToString().Trim();
                        dr[0]["duedt"] = dueDt.Trim();
                        dr[0]["invdt"] = invdt.Trim();
                        dr[0]["crid"] = docname.Trim();
                        dr[0]["cramt"] = rt.ToString().Trim();
                        dr[0]["slmid"] = slmidGlobal.ToString().Trim();
                        dr[0]["mfrid"] = mfridGlobal.Trim();
                        dr[0]["RefNo"] = refno;


                    }
                    catch
                    {
                        // Reached when the update above failed, normally because no "M" row
                        // existed yet. It creates the header row with the same field values.
                        DataRow dr = dtSaleU.NewRow();

                        dr["M"] = "M".Trim();

                        if (OrdIdGlobal != "0" && OrdIdGlobal != "")
                        {
                            dr["sysno"] = OrdIdGlobal.Trim();
                            dr["Srv"] = 1.ToString();
                        }
                        else
                        {
                            dr["sysno"] = locIdeGlobal.Trim();
                            dr["Srv"] = 0.ToString();
                        }
                        dr["sys"] = lbl_Sysno.Text.Trim();
                        dr["vctype"] = VcType.ToString().Trim();
                        dr["invno"] = billno.Trim();
                        dr["invform"] = invform.ToString().Trim();
                        dr["cacr"] = cacr.ToString().Trim();
                        dr["fn_sysid"] = Fn_sysid.ToString().Trim();
                        dr["name"] = partyName.Trim();
                        dr["addr1"] = patAdr1.Trim();
                        dr["addr2"] = patAdr2.Trim();
                        dr["town"] = PartyTown.Trim();
                        dr["tin"] = tin.Trim();
                        dr["licno"] = lic.Trim();
                        dr["invamt"] = invAmt.ToString().Trim();
                        dr["crnote"] = crnote.Trim();
                        dr["acyear"] = acYear.ToString().Trim();
                        dr["discper"] = discPer.ToString().Trim();
                        dr["duedt"] = dueDt.Trim();
                        dr["invdt"] = invdt.Trim();
                        dr["crid"] = docname.Trim();
                        dr["cramt"] = rt.ToString().Trim();
                        dr["slmid"] = slmidGlobal.ToString().Trim();
                        dr["mfrid"] = mfridGlobal.Trim();
                        dr["RefNo"] = refno;
                        dtSaleU.Rows.Add(dr);
                    }
                }
                else
                {
                    // Same update-or-add logic as the flg branch, but keyed on the "MU" marker.
                    try
                    {
                        // An empty match throws on dr[0], and the catch below adds a new "MU" row.
                        DataRow[] dr = dtSaleU.Select("M = 'MU'");

                        if (OrdIdGlobal != "0" && OrdIdGlobal != "")
                        {
                            dr[0]["sysno"] = OrdIdGlobal.Trim();
                            dr[0]["Srv"] = 1.ToString();
                        }
                        else
                        {
                            dr[0]["sysno"] = locIdeGlobal.Trim();
                            dr[0]["Srv"] = 0.ToString();
                        }

                        dr[0]["sys"] = lbl_Sysno.Text.Trim();
                        dr[0]["vctype"] = VcType.ToString().Trim();
                        dr[0]["invno"] = billno.Trim();
                        dr[0]["invform"] = invform.ToString().Trim();
                        dr[0]["cacr"] = cacr.ToString().Trim();
                        dr[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
                        dr[0]["name"] = partyName.Trim();
                        dr[0]["addr1"] = patAdr1.Trim();
                        dr[0]["addr2"] = patAdr2.Trim();
                        dr[0]["town"] = PartyTown.Trim();
                        dr[0]["tin"] = tin.Trim();
                        dr[0]["licno"] = lic.Trim();
                        dr[0]["invamt"] = invAmt.ToString().Trim();
                        dr[0]["crnote"] = crnote.Trim();
                        dr[0]["acyear"] = acYear.ToString().Trim();
                        dr[0]["discper"] = discPer.ToString().Trim();
                        dr[0]["duedt"] = dueDt.Trim();
                        dr[0]["invdt"] = invdt.Trim();
                        dr[0]["crid"] = docname.Trim();
                        dr[0]["cramt"] = rt.ToString().Trim();
                        dr[0]["slmid"] = slmidGlobal.ToString().Trim();
                        dr[0]["mfrid"] = mfridGlobal.Trim();
                        dr[0]["RefNo"] = refno;


                    }
                    catch
                    {
                        // Creates the "MU" header row when none could be updated.
                        DataRow dr = dtSaleU.NewRow();

                        dr["M"] = "MU".Trim();

                        if (OrdIdGlobal != "0" && OrdIdGlobal != "")
                        {
                            dr["sysno"] = OrdIdGlobal.Trim();
                            dr["Srv"] = 1.ToString();
                        }
                        else
                        {
                            dr["sysno"] = locIdeGlobal.Trim();
                            dr["Srv"] = 0.ToString();
                        }
                        dr["sys"] = lbl_Sysno.Text.Trim();
                        dr["vctype"] = VcType.ToString().Trim();
                        dr["invno"] = billno.Trim();
                        dr["invform"] = invform.ToString().Trim();
                        dr["cacr"] = cacr.ToString().Trim();
                        dr["fn_sysid"] = Fn_sysid.ToString().Trim();
                        dr["name"] = partyName.Trim();
                        dr["addr1"] = patAdr1.Trim();
                        dr["addr2"] = patAdr2.Trim();
                        dr["town"] = PartyTown.Trim();
                        dr["tin"] = tin.Trim();
                        dr["licno"] = lic.Trim();
                        dr["invamt"] = invAmt.ToString().Trim();
                        dr["crnote"] = crnote.Trim();
                        dr["acyear"] = acYear.ToString().Trim();
                        dr["discper"] = discPer.ToString().Trim();
                        dr["duedt"] = dueDt.Trim();
                        dr["invdt"] = invdt.Trim();
                        dr["crid"] = docname.Trim();
                        dr["cramt"] = rt.ToString().Trim();
                        dr["slmid"] = slmidGlobal.ToString().Trim();
                        dr["mfrid"] = mfridGlobal.Trim();
                        dr["RefNo"] = refno;
                        dtSaleU.Rows.Add(dr);
                    }
                }
            }
        }
        /// <summary>
        /// Compares each "MU" row of dtLSales, the "From" side, with each "MU" row of dtSales, the
        /// "To" side. It appends one dtLog row for every pair that differs in any tracked field.
        /// </summary>
        public void LogReportMaster()
        {
            // The log date is raw unpadded day/month/year text and is not passed through
            // GlobalClass.d2ddDate.
            string date = DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString();
            int count = 0;
            // LogReport is cleared once per call, not per pair. With several pairs, each later log
            // row also carries the text gathered for earlier pairs.
            LogReport = "";
            string machid = GlobalClass.GetMACAddress();
            string s = "";
            string a = "";
            DataRow[] dtEditSale = dtSales.Select("M = 'MU'");
            DataRow[] dtEditSaleD = dtLSales.Select("M = 'MU'");
            // The nested loops compare every pair across the two tables. With one "MU" row in
            // each, exactly one comparison runs.
            foreach (DataRow drEditSaleD in dtEditSaleD)
            {
                foreach (DataRow drEditSale in dtEditSale)
                {
                    // count marks whether this pair produced any change text and so needs a log
                    // row.
                    count = 0;
                    // All comparisons use ToString text, so equal values in different formats
                    // count as changes. For example, "100" against "100.00" is logged as a change.
                    if (drEditSaleD["name"].ToString() != drEditSale["name"].ToString() || drEditSaleD["town"].ToString() != drEditSale["town"].ToString())
                    {
                        // Each change is a "…Changed.From : … To : …" phrase ending with " ^ ", so
                        // one log remark can hold several changes.
                        LogReport += "Party Changed.From :" + drEditSaleD["name"] + "," + drEditSaleD["town"] + "  To : " + drEditSale["name"] + "," + drEditSale["town"] + " ^ ";
                        count = 1;
                    }
                    if (drEditSaleD["addr1"].ToString() != drEditSale["addr1"].ToString() || drEditSaleD["addr2"].ToString() != drEditSale["addr2"].ToString())
                    {
                        LogReport += "Patient Changed.From :" + drEditSaleD["addr1"] + "," + drEditSaleD["addr2"] + "  To : " + drEditSale["addr1"] + "," + drEditSale["addr2"] + " ^ ";
                        count = 1;
                    }

                    if (drEditSaleD["discper"].ToString() != drEditSale["discper"].ToString())
                    {
                        LogReport += "Bill Discount Changed.From :" + drEditSaleD["discper"] + " To :" + drEditSale["discper"] + " ^ ";
                        count = 1;
                    }
                    if (drEditSaleD["invno"].ToString() != drEditSale["invno"].ToString())
                    {
                        LogReport += "Bill No Changed.From :" + drEditSaleD["invno"] + "  To :" + drEditSale["invno"] + " ^ ";
                        count = 1;
                    }
                    // Sale type codes map as 1 Credit, 2 Cash, 3 Card. Any other code, including 0
                    // from an empty combo, shows as an empty label.
                    if (drEditSaleD["cacr"].ToString() != drEditSale["cacr"].ToString())
                    {
                        s = ""; a = "";
                        if (drEditSaleD["cacr"].ToString() == 1.ToString())
                        {
                            s = "Credit";
                        }
                        if (drEditSaleD["cacr"].ToString() == 2.ToString())
                        {
                            s = "Cash";
                        }
                        if (drEditSaleD["cacr"].ToString() == 3.ToString())
                        {
                            s = "Card";
                        }

                        if (drEditSale["cacr"].ToString() == 1.ToString())
                        {
                            a = "Credit";
                        }
                        if (drEditSale["cacr"].ToString() == 2.ToString())
                        {
                            a = "Cash";
                        }
                        if (drEditSale["cacr"].ToString() == 3.ToString())
                        {
                            a = "Card";
                        }
                        LogReport += "Sale Type Changed.From :" + s + "  To :" + a + " ^ ";
                        count = 1;
                    }
                    if (drEditSaleD["invamt"].ToString() != drEditSale["invamt"].ToString())
                    {
                        LogReport += "Bill Amount Changed.From :" + drEditSaleD["invamt"] + " To :" + drEditSale["invamt"] + " ^ ";
                        count = 1;
                    }
                    if (drEditSaleD["crnote"].ToString() != drEditSale["crnote"].ToString())
                    {
                        LogReport += "Remarks Note Changed.From :" + drEditSaleD["crnote"] + " To :" + drEditSale["crnote"] + " ^ ";
                        count = 1;
                    }
                    if (drEditSaleD["crid"].ToString() != drEditSale["crid"].ToString())
                    {
                        LogReport += "Transport Changed.From :" + drEditSaleD["crid"] + " To :" + drEditSale["crid"] + " ^ ";
                        count = 1;
                    }
                    if (drEditSaleD["cramt"].ToString() != drEditSale["cramt"].ToString())
                    {
                        LogReport += "Transport Amount Changed.From :" + drEditSaleD["cramt"] + " To :" + drEditSale["cramt"] + " ^ ";
                        count = 1;
                    }

                    // Salesman ids are resolved to names through GlobalDataTable.SalesMenDt. If
                    // several rows match, the last one wins; if none match, the name is blank.
                    if (drEditSaleD["slmid"].ToString() != drEditSale["slmid"].ToString())
                    {
                        string so = "";
                        string oo = "";
                        DataRow[] result = GlobalDataTable.SalesMenDt.Select("slmid = '" + drEditSaleD["slmid"].ToString() + "'");
                        foreach (DataRow drr in result)
                        {
                            so = drr["salesman"].ToString();
                        }
                        result = GlobalDataTable.SalesMenDt.Select("slmid = '" + drEditSale["slmid"].ToString() + "'");
                        foreach (DataRow drr in result)
                        {
                            oo = drr["salesman"].ToString();
                        }
                        LogReport += "Sales Man Changed.From :" + so + " To :" + oo + " ^ ";
                        count = 1;
                    }

                    // Invoice form codes 1 to 4 map to Normal, Against C form, Without C Form and
                    // F form. This change is logged under the same "Sale Type Changed" text as the
                    // cash/credit change.
                    if (drEditSaleD["invform"].ToString() != drEditSale["invform"].ToString())
                    {
                        string so = ""; string oo = "";
                        if (drEditSaleD["invform"].ToString() == 1.ToString())
                        {
                            so = "Normal";
                        }
                        if (drEditSaleD["invform"].ToString() == 2.ToString())
                        {
                            so = "Against C form";
                        }
                        if (drEditSaleD["invform"].ToString() == 3.ToString())
                        {
                            so = "Without C Form";
                        }

                        if (drEditSaleD["invform"].ToString() == 4.ToString())
                        {
                            so = "F form";
                        }
                        if (drEditSale["invform"].ToString() == 1.ToString())
                        {
                            oo = "Normal";
                        }
                        if (drEditSale["invform"].ToString() == 2.ToString())
                        {
                            oo = "Against C form";
                        }
                        if (drEditSale["invform"].ToString() == 3.ToString())
                        {
                            oo = "Without C Form";
                        }
                        if (drEditSale["invform"].ToString() == 4.ToString())
                        {
                            oo = "F form";
                        }
                        LogReport += "Sale Type Changed.From :" + so + " To :" + oo + " ^ ";
                        count = 1;
                    }

                    // The header's mfrid is matched against the Manufacture table's mfgid column
                    // to log category names. As with salesmen, the last match wins and no match
                    // gives blank.
                    if (drEditSaleD["mfrid"].ToString() != drEditSale["mfrid"].ToString())
                    {
                        string so = "";
                        string oo = "";
                        DataRow[] result = GlobalDataTable.Manufacture.Select("mfgid = '" + drEditSaleD["mfrid"].ToString() + "'");
                        foreach (DataRow drr in result)
                        {
                            so = drr["MfgName"].ToString();
                        }
                        result = GlobalDataTable.Manufacture.Select("mfgid = '" + drEditSale["mfrid"].ToString() + "'");
                        foreach (DataRow drr in result)
                        {
                            oo = drr["MfgName"].ToString();
                        }
                        LogReport += "Category Changed.From :" + so + " To :" + oo + " ^ ";
                        count = 1;
                    }

                    // Only pairs with at least one difference produce a log row.
                    if (count == 1)
                    {
                        DataRow dr = dtLog.NewRow();
                        dr["brnid"] = GlobalClass.GlobalBrID.ToString();
                        dr["usrid"] = GlobalClass.GlobalUserID.ToString();
                        dr["machid"] = machid;
                        // The voucher type is taken from the dtSales side of the pair.
                        dr["vctype"] = drEditSale["vctype"].ToString();
                        dr["frmName"] = this.Text;
                        dr["LogRmk"] = LogReport;
                        // The log key joins the current bill number and system number from the
                        // form, for example "125/4410".
                        dr["SysNo"] = txtBillNo.Text.Trim() + "/" + lbl_Sysno.Text.Trim();
                        dr["LogDt"] = date;
                        dtLog.Rows.Add(dr);
                    }

                }
            }
        }
        /// <summary>
        /// Splits a typed quantity or free quantity into whole cases and loose units. The
        /// quantity's whole part goes to ColCase and its decimal part, scaled by
        /// GlobalClass.DecDvdr, goes to ColLoose. TaxCalculation then runs for the row.
        /// </summary>
        private void DGVSaleInv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // GlobalClass.ReplCharGrid runs on every cell validation, before the column check
            // below.
            GlobalClass.ReplCharGrid(DGVSaleInv);

            if (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColQnty"] || DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColFree"])
            {
                // unit defaults to 1 when the row's unit cell is zero. The loose clamp below then
                // drops any loose part.
                double unit = 1, cs = 0, bx = 1, ls = 0;
                double ort = 0;
                decimal inPut = 0;
                if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColUnit"].Value) != 0)
                {
                    unit = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColUnit"].Value);
                }
                if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColCase"].Value) != 0)
                {
                    cs = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColCase"].Value);
                }
                if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColBox"].Value) != 0)
                {
                    bx = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColBox"].Value);
                }
                if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value) != 0)
                {
                    ort = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value);
                }
                if (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColQnty"])
                {
                    // The quantity comes from e.FormattedValue, the text being committed. Blank or
                    // zero input leaves inPut and ls at 0, so the case and loose cells become 0.
                    if (Convert.ToString(e.FormattedValue) != "" && Convert.ToDouble(e.FormattedValue) != 0)
                    {
                        inPut = Convert.ToDecimal(e.FormattedValue);
                        // The loose count is the decimal fraction of the input multiplied by
                        // GlobalClass.DecDvdr.
                        ls = Convert.ToDouble((inPut - decimal.Truncate(inPut)) * GlobalClass.DecDvdr);
                    }
                    // A loose count must stay below unit; anything equal or larger is clamped.
                    if (ls >= unit)
                    {
                        if (unit > 1)
                        {
                            // The quantity is rewritten with unit - 1 loose. For example, with a
                            // divider of 10, unit 6 and input 3.8, ls is 8. ColQnty becomes 3.8 -
                            // 0.8 + 0.5 = 3.5 and ls becomes 5.
                            DGVSaleInv.CurrentRow.Cells["ColQnty"].Value = Convert.ToDouble(inPut) - (ls / Convert.ToDouble(GlobalClass.DecDvdr)) + ((unit - 1) / Convert.ToDouble(GlobalClass.DecDvdr));
                            ls = (unit - 1);
                            cs = Convert.ToDouble(inPut);
                        }
                        else
                        {
                            // With unit 1 no loose units are allowed, so the fraction is removed
                            // and ColQnty keeps only its whole part.
                            DGVSaleInv.CurrentRow.Cells["ColQnty"].Value = Convert.ToDouble(inPut) - (ls / Convert.ToDouble(GlobalClass.DecDvdr));
                            ls = 0;
                        }

                    }
                    // ColCase always receives the truncated typed value, whichever clamp branch
                    // ran.
                    DGVSaleInv.CurrentRow.Cells["ColCase"].Value = decimal.Truncate(inPut);
                    DGVSaleInv.CurrentRow.Cells["ColLoose"].Value = ls;
                    // Tax is recalculated only after the case and loose cells are set, so it sees
                    // the split values.
                    TaxCalculation(DGVSaleInv.CurrentRow.Index);

                }
                // Free quantity uses the same split and clamp as ColQnty; ColCase and ColLoose stay
                // the sold quantity's.
                if (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColFree"])
                {
                    // This branch reads ColFree's current cell Value rather than e.FormattedValue.
                    if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColFree"].Value) != 0)
                    {
                        inPut = Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColFree"].Value);
                        ls = Convert.ToDouble((inPut - decimal.Truncate(inPut)) * GlobalClass.DecDvdr);
                    }
                    if (ls >= unit)
                    {
                        if (unit > 1)
                        {
                            DGVSaleInv.CurrentRow.Cells["ColFree"].Value = Convert.ToDouble(inPut) - (ls / Convert.ToDouble(GlobalClass.DecDvdr)) + ((unit - 1) / Convert.ToDouble(GlobalClass.DecDvdr));
                            ls = (unit - 1);
                            cs = Convert.ToDouble(inPut);
                        }
                        else
                        {
                            DGVSaleInv.CurrentRow.Cells["ColFree"].Value = Convert.ToDouble(inPut) - (ls / Convert.ToDouble(GlobalClass.DecDvdr));
                        }

                    }
                    // Tax is recalculated for the row after the free quantity is adjusted.
                    TaxCalculation(DGVSaleInv.CurrentRow.Index);

                }
            }
        }
        /// <summary>
        /// Each click on the Rate or Quantity header flips SetEnter. Two clicks restore the earlier
        /// state.
        /// </summary>
        private void DGVSaleInv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (DGVSaleInv.Columns[e.ColumnIndex].Name == "ColRate" || DGVSaleInv.Columns[e.ColumnIndex].Name == "ColQnty")
            {
                if (SetEnter == true)
                {
                    SetEnter = false;
                }
                else
                {
                    SetEnter = true;
                }
            }
        }
        /// <summary>
        /// Recolours every row by its ColStype value. Code 1 uses the configured RGB colour, 8
        /// gives pink and 11 gives light goldenrod yellow. Other codes and null values leave the
        /// row's back colour unchanged.
        /// </summary>
        public static void SetGridColor(DevComponents.DotNetBar.Controls.DataGridViewX dgv)
        {
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (dgv.Rows[i].Cells["ColStype"].Value != null)
                {
                    if (dgv.Rows[i].Cells["ColStype"].Value.ToString() == 1.ToString())
                    {
                        // The three settings default to "255", giving white. Each must be an
                        // integer from 0 to 255, or Convert.ToInt32 or Color.FromArgb throws.
                        dgv.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "SaleGridColorR", "255")), Convert.ToInt32(GlobalClass.GetSetting("section", "SaleGridColorG", "255")), Convert.ToInt32(GlobalClass.GetSetting("section", "SaleGridColorB", "255")));
                    }
                    else if (dgv.Rows[i].Cells["ColStype"].Value.ToString() == 8.ToString())
                    {
                        dgv.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    }
                    else if (dgv.Rows[i].Cells["ColStype"].Value.ToString() == 11.ToString())
                    {
                        dgv.Rows[i].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                    }
                }
            }
        }
        /// <summary>
        /// Runs after each row is painted, so the full-grid recolour and TaxCalcTot repeat once per
        /// painted row.
        /// </summary>
        private void DGVSaleInv_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            SetGridColor(DGVSaleInv);
            TaxCalcTot();
        }
        /// <summary>
        /// Takes the clicked batch row's id, closing stock and product id into form state, then
        /// returns focus to txtProduct. The batchid, ClStk and sysprd cells must hold non-null
        /// values.
        /// </summary>
        private void DgvBatch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            batchidGlobal = DgvBatch.CurrentRow.Cells["batchid"].Value.ToString();
            lblStock.Text = DgvBatch.CurrentRow.Cells["ClStk"].Value.ToString();
            PanelStockB.Text = DgvBatch.CurrentRow.Cells["ClStk"].Value.ToString();
            SysprdL = DgvBatch.CurrentRow.Cells["sysprd"].Value.ToString();
            txtProduct.Focus();
            // The selected batch row index is stored in GlobalClass.SetRowIndex.
            GlobalClass.SetRowIndex = DgvBatch.CurrentRow.Index;
        }
        /// <summary>
        /// Both result tables are emptied first so the new search does not append to old results.
        /// FindInv then chooses between the two search routines.
        /// </summary>
        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            dtSrvInv.Rows.Clear();
            QblDs.Tables["SalesFind"].Rows.Clear();

            if (FindInv == false)
            {
                FindSalesData();
            }
            else if (FindInv == true)
            {
                FindSalesDataInv();
            }
        }
        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The key press is handed to GlobalClass.navi with the to-date box MskTDt as its
            // target.
            GlobalClass.navi(e, MskTDt);
        }
        /// <summary>
        /// This button always runs FindSalesData, whatever FindInv holds.
        /// </summary>
        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            dtSrvInv.Rows.Clear();
            QblDs.Tables["SalesFind"].Rows.Clear();
            FindSalesData();
        }
        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the Enter key (13) starts the search, with the same clearing and FindInv choice
            // as the from-date button.
            if (e.KeyChar == 13)
            {
                dtSrvInv.Rows.Clear();
                QblDs.Tables["SalesFind"].Rows.Clear();
                if (FindInv == false)
                {
                    FindSalesData();
                }
                else if (FindInv == true)
                {
                    FindSalesDataInv();
                }
            }
        }
        private void txtfind_KeyDown(object sender, KeyEventArgs e)
        {
            // Key handling for the find box is passed to GlobalClass together with the dgvsale
            // grid it searches.
            GlobalClass.Find_TxtBox_KeyDown(sender, e, txtfind, dgvsale);
        }

        private void txtfind_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.Find_TxtBox_Keypress(sender, e, dgvsale);
        }
    }
}
