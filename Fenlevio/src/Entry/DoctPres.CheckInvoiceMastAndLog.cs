/*
 * Copies the invoice form's fields into a sales header row, records an audit log of header
 * changes, and handles events for the item grid, the batch grid and the invoice search.
 * CheckInvMast turns form controls and lookups into one header row, keyed by M = 'MU' or 'M', in
 * the table it is given. LogReportMaster compares the 'MU' rows of dtLSales ("From") with those of
 * dtSales ("To") and adds one dtLog row for each pair that differs. The grid handlers split a
 * typed quantity into whole packs and loose units, colour rows by sale type and re-run tax totals.
 * The search handlers clear the result tables before each new search.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar;

using DevComponents.AdvTree;
using System.Data.SQLite;
using Ionic.Zip;
using System.Data.OleDb;
using Fenlevio.Entry;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Net.NetworkInformation;
using System.Net.Mail;

namespace Fenlevio.Entry
{
    public partial class DoctPres : Form
    {
        /// <summary>
        /// Writes the invoice header into dtSaleU as strings, trimmed. It updates the first row
        /// with the right M key, or adds a row when there is none, so repeated calls leave one
        /// header per key rather than piling up rows. It also sets the form fields ltinclGobal,
        /// cacr, mobile and sometimes PartyTown as side effects.
        /// </summary>
        private void CheckInvMast(DataTable dtSaleU)
        {
            // When flag is 1 the method returns before reading any control, so neither the table
            // nor the fields it sets are changed.
            if(flag==1)
            {
                return ;
            }
            string refno = txtRefNo.Text.Trim();
            string invnum = txtBillNo.Text.ToString();
            string crnotes = txtRemark.Text.ToString();
            // Both dates are built as day/month/year with no zero padding, for example day 5 of
            // month 3 gives "5/3/" and the year, before being passed to GlobalClass.d2ddDate.
            string todt = GlobalClass.d2ddDate(txtInvDt.Value.Day.ToString() + "/" + txtInvDt.Value.Month.ToString() + "/" + txtInvDt.Value.Year.ToString());
            string maxdt = GlobalClass.d2ddDate(System.DateTime.Now.Day.ToString() + "/" + System.DateTime.Now.Month.ToString() + "/" + System.DateTime.Now.Year.ToString());
            // The due date is always the invoice date here; no credit period is added.
            string _duedt = todt;
            double bdsc = txtdsc.Value;
            int bInv = 1;
            // The combo positions become 1-based codes: the first item gives 1, and no selection
            // (index -1) gives 0.
            ltinclGobal = cmbsale.SelectedIndex + 1;
            int ccardt = cmbcrd.SelectedIndex + 1;
            // cacr is the code that LogReportMaster later reads as 1 Credit, 2 Cash, 3 Card, so
            // the order of cmbcrd's items fixes what each code means.
            cacr = cmbcrd.SelectedIndex + 1;
            int br_id = Fn_sysid;

            string bcrname = txtDoctorName.Text.Trim();

            // Convert.ToDecimal throws FormatException if the subtotal text is empty or not
            // numeric. The header is then never written. An empty freight counts as 0.
            decimal lrsub = Convert.ToDecimal(txtsubtotal.Text.ToString());
            decimal lrfrt = txtrt.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtrt.Text);
            string billadr = txtPatient.Text.ToString();
            decimal billamt = Convert.ToDecimal(txttot.Value);
            int acyDrCp = GlobalClass.GlobalAcYear;
            string partyad = txtPartyName.Text;
            string billadr2 = txtPatient.Text;
            mobile = txtMobno.Text.ToString();
            string billTin = "";
            string billLic = "";
            string billPan = "";
            string Billcity = "";
            // Tax, licence and town details come from GlobalDataTable.FMastersale only when a
            // party id is set and a row with that id exists. Otherwise Tin and Lic are written as
            // empty strings.
            if (Fn_sysid != 0)
            {
                DataRow[] foundRows;
                foundRows = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid + "'");
                // If no row is found, PartyTown keeps whatever value the form field already held
                // and that value goes into the header.
                if (foundRows.Length > 0)
                {
                    partyad = txtPartyName.Text.ToString();
                    billTin = foundRows[0]["Tin"].ToString();
                    billLic = foundRows[0]["Lic"].ToString();
                    billPan = foundRows[0]["Pan"].ToString();
                    PartyTown = foundRows[0]["Town"].ToString();
                }
            }
            
            // flg picks the header key: 0 writes the row with M = 'MU', any other value the row
            // with M = 'M'. Each branch touches only its own row.
            if (flg == 0)
            {
                            try
                            {
                                DataRow[] dr;
                                // If no 'MU' row exists, Select returns an empty array and dr[0]
                                // throws IndexOutOfRangeException. The catch block below then adds
                                // a new row, so the try is what decides between updating and
                                // inserting.
                                dr = dtSaleU.Select("M = 'MU'");
                                // A non-empty order id other than "0" makes sysno the order id
                                // with Srv 1. Otherwise sysno is the local id with Srv 0, so Srv
                                // tells which of the two ids sysno holds.
                                if (OrdIdGlobal != 0.ToString() && OrdIdGlobal != "")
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
                                dr[0]["invno"] = invnum.Trim();
                                dr[0]["invform"] = bInv.ToString().Trim();
                                dr[0]["cacr"] = cacr.ToString().Trim();
                                dr[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
                                dr[0]["name"] = partyad.Trim();
                                dr[0]["addr1"] = billadr2.Trim();
                                // Billcity is never assigned after it is declared, so addr2 is
                                // always written as an empty string.
                                dr[0]["addr2"] = Billcity.Trim();
                                dr[0]["town"] = PartyTown.Trim();
                                dr[0]["tin"] = billTin.Trim();
                                dr[0]["licno"] = billLic.Trim();
                                dr[0]["invamt"] = billamt.ToString().Trim();
                                dr[0]["crnote"] = crnotes.Trim();
                                dr[0]["acyear"] = acyDrCp.ToString().Trim();
                                dr[0]["discper"] = bdsc.ToString().Trim();
                                dr[0]["duedt"] = _duedt.Trim();
                                dr[0]["invdt"] = todt.Trim();
                                dr[0]["crid"] = bcrname.Trim();
                                dr[0]["cramt"] = lrfrt.ToString().Trim();
                                dr[0]["slmid"] = slmidGlobal.ToString().Trim();
                                dr[0]["mfrid"] = mfridGlobal.Trim();
                                dr[0]["RefNo"] = refno;
                            }
                            catch
                            {
                                // Insert path: the same values as the update above, plus the M
                                // key, so the next call finds this row and updates it.
                                DataRow Dr;

                                Dr = dtSaleU.NewRow();
                                Dr["M"] = "MU".Trim();
                                if (OrdIdGlobal != 0.ToString() && OrdIdGlobal != "")
                                {
                                    Dr["sysno"] = OrdIdGlobal.Trim();
                                    Dr["Srv"] = 1.ToString();
                                }
                                else
                                {
                                    Dr["sysno"] = locIdeGlobal.Trim();
                                    Dr["Srv"] = 0.ToString();
                                }
                                Dr["sys"] = lbl_Sysno.Text.Trim();
                                Dr["vctype"] = VcType.ToString().Trim();
                                Dr["invno"] = invnum.Trim();
                                Dr["invform"] = bInv.ToString().Trim();
                                Dr["cacr"] = cacr.ToString().Trim();
                                Dr["fn_sysid"] = Fn_sysid.ToString().Trim();
                                Dr["name"] = partyad.Trim();
                                Dr["addr1"] = billadr2.Trim();
                                Dr["addr2"] = Billcity.Trim();
                                Dr["town"] = PartyTown.Trim();
                                Dr["tin"] = billTin.Trim();
                                Dr["licno"] = billLic.Trim();
                                Dr["invamt"] = billamt.ToString().Trim();
                                Dr["crnote"] = crnotes.Trim();
                                Dr["acyear"] = acyDrCp.ToString().Trim();
                                Dr["discper"] = bdsc.ToString().Trim();
                                Dr["duedt"] = _duedt.Trim();
                                Dr["invdt"] = todt.Trim();
                                Dr["crid"] = bcrname.Trim();
                                Dr["cramt"] = lrfrt.ToString().Trim();
                                Dr["slmid"] = slmidGlobal.ToString().Trim();
                                Dr["mfrid"] = mfridGlobal.Trim();
                                Dr["RefNo"] = refno;
                                dtSaleU.Rows.Add(Dr);
                            }
            }
            else
            {
                            try
                            {
                                DataRow[] dr;
                                // Same update-or-insert scheme as the 'MU' branch, keyed on M =
                                // 'M'.
                                dr = dtSaleU.Select("M = 'M'");
                                if (OrdIdGlobal != 0.ToString() && OrdIdGlobal != "")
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
                                dr[0]["invno"] = invnum.Trim();
                                dr[0]["invform"] = bInv.ToString().Trim();
                                dr[0]["cacr"] = cacr.ToString().Trim();
                                dr[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
                                dr[0]["name"] = partyad.Trim();
                                dr[0]["addr1"] = billadr2.Trim();
                                dr[0]["addr2"] = Billcity.Trim();
                                dr[0]["town"] = PartyTown.Trim();
                                dr[0]["tin"] = billTin.Trim();
                                dr[0]["licno"] = billLic.Trim();
                                dr[0]["invamt"] = billamt.ToString().Trim();
                                dr[0]["crnote"] = crnotes.Trim();
                                dr[0]["acyear"] = acyDrCp.ToString().Trim();
                                dr[0]["discper"] = bdsc.ToString().Trim();
                                dr[0]["duedt"] = _duedt.Trim();
                                dr[0]["invdt"] = todt.Trim();
                                dr[0]["crid"] = bcrname.Trim();
                                dr[0]["cramt"] = lrfrt.ToString().Trim();
                                dr[0]["slmid"] = slmidGlobal.ToString().Trim();
                                dr[0]["mfrid"] = mfridGlobal.Trim();
                                dr[0]["RefNo"] = refno;
                            }
                            catch
                            {
                                DataRow Dr;

                                Dr = dtSaleU.NewRow();
                                Dr["M"] = "M".Trim();
                                if (OrdIdGlobal != 0.ToString() && OrdIdGlobal != "")
                                {
                                    Dr["sysno"] = OrdIdGlobal.Trim();
                                    Dr["Srv"] = 1.ToString();
                                }
                                else
                                {
                                    Dr["sysno"] = locIdeGlobal.Trim();
                                    Dr["Srv"] = 0.ToString();
                                }
                                Dr["sys"] = lbl_Sysno.Text.Trim();
                                Dr["vctype"] = VcType.ToString().Trim();
                                Dr["invno"] = invnum.Trim();
                                Dr["invform"] = bInv.ToString().Trim();
                                Dr["cacr"] = cacr.ToString().Trim();
                                Dr["fn_sysid"] = Fn_sysid.ToString().Trim();
                                Dr["name"] = partyad.Trim();
                                Dr["addr1"] = billadr2.Trim();
                                Dr["addr2"] = Billcity.Trim();
                                Dr["town"] = PartyTown.Trim();
                                Dr["tin"] = billTin.Trim();
                                Dr["licno"] = billLic.Trim();
                                Dr["invamt"] = billamt.ToString().Trim();
                                Dr["crnote"] = crnotes.Trim();
                                Dr["acyear"] = acyDrCp.ToString().Trim();
                                Dr["discper"] = bdsc.ToString().Trim();
                                Dr["duedt"] = _duedt.Trim();
                                Dr["invdt"] = todt.Trim();
                                Dr["crid"] = bcrname.Trim();
                                Dr["cramt"] = lrfrt.ToString().Trim();
                                Dr["slmid"] = slmidGlobal.ToString().Trim();
                                Dr["mfrid"] = mfridGlobal.Trim();
                                Dr["RefNo"] = refno;
                                dtSaleU.Rows.Add(Dr);
                            }
            }
        }

        /// <summary>
        /// Builds a change log by pairing every 'MU' row of dtLSales (the "From" values) with every
        /// 'MU' row of dtSales (the "To" values). For each pair it compares header fields as
        /// strings. When any field differs it adds a row to dtLog holding the accumulated text in
        /// LogReport.
        /// </summary>
        public void LogReportMaster()
        {
            string lrdate = "";
            // The log date is day/month/year with no zero padding and is stored without passing
            // through d2ddDate.
            lrdate = System.DateTime.Now.Day.ToString()  + "/" + System.DateTime.Now.Month.ToString()  + "/" + System.DateTime.Now.Year.ToString() ;
            int CntLog;
            CntLog = 0;
            // LogReport is cleared only here, once per call. Each change appends an entry ending
            // in " ^ ", which acts as the separator.
            LogReport = "";
            // The machine id stored in each log row comes from GlobalClass.GetMACAddress.
            string vmid = GlobalClass.GetMACAddress();

            DataRow[] foundRows;
            DataRow[] foundRowsNw;
            DataRow[] foundRowsNw1;
            foundRows = dtSales.Select("M = 'MU'");
            foundRowsNw = dtLSales.Select("M = 'MU'");
            foreach (DataRow row in foundRowsNw)
            {
                // With one row on each side this runs once. CntLog is reset for every pair, so a
                // pair with no differences adds no log row.
                foreach (DataRow dirrowLr in foundRows)
                {
                    CntLog = 0;

                    // All comparisons use ToString, so values that are equal as numbers but
                    // written differently, such as "5" and "5.0", count as changed.
                    if (row["name"].ToString() != dirrowLr["name"].ToString() || row["town"].ToString() != dirrowLr["town"].ToString())
                    {
                        LogReport = LogReport + "Party Changed.From :" + row["name"] + "," + row["town"] + "  To : " + dirrowLr["name"] + "," + dirrowLr["town"] + " ^ ";
                        CntLog = 1;
                    }
                    if (row["addr1"].ToString() != dirrowLr["addr1"].ToString() || row["addr2"].ToString() != dirrowLr["addr2"].ToString())
                    {
                        LogReport = LogReport + "Patient Changed.From :" + row["addr1"] + "," + row["addr2"] + "  To : " + dirrowLr["addr1"] + "," + dirrowLr["addr2"] + " ^ ";
                        CntLog = 1;
                    }

                    if (row["discper"].ToString() != dirrowLr["discper"].ToString())
                    {
                        LogReport = LogReport + "Bill Discount Changed.From :" + row["discper"] + " To :" + dirrowLr["discper"] + " ^ ";
                        CntLog = 1;
                    }
                    if (row["invno"].ToString() != dirrowLr["invno"].ToString())
                    {
                        LogReport = LogReport + "Bill No Changed.From :" + row["invno"] + "  To :" + dirrowLr["invno"] + " ^ ";
                        CntLog = 1;
                    }
                    if (row["cacr"].ToString() != dirrowLr["cacr"].ToString())
                    {
                        string strCash = "";
                        string strCash1 = "";
                       
                        // Codes other than 1, 2 and 3 leave the name empty, so the entry shows a
                        // blank on that side.
                        if (row["cacr"].ToString() == 1.ToString())
                        {
                            strCash = "Credit";
                        }
                        if (row["cacr"].ToString() == 2.ToString())
                        {
                            strCash = "Cash";
                        }
                        if (row["cacr"].ToString() == 3.ToString())
                        {
                            strCash = "Card";
                        }
                        if (dirrowLr["cacr"].ToString() == 1.ToString())
                        {
                            strCash1 = "Credit";
                        }
                        if (dirrowLr["cacr"].ToString() == 2.ToString())
                        {
                            strCash1 = "Cash";
                        }
                        if (dirrowLr["cacr"].ToString() == 3.ToString())
                        {
                            strCash1 = "Card";
                        }
                        LogReport = LogReport + "Sale Type Changed.From :" + strCash + "  To :" + strCash1 + " ^ ";
                        CntLog = 1;
                    }
                    if (row["invamt"].ToString() != dirrowLr["invamt"].ToString())
                    {
                        LogReport = LogReport + "Bill Amount Changed.From :" + row["invamt"] + " To :" + dirrowLr["invamt"] + " ^ ";
                        CntLog = 1;
                    }
                    
                    if (row["crnote"].ToString() != dirrowLr["crnote"].ToString())
                    {
                        LogReport = LogReport + "Remarks Note Changed.From :" + row["crnote"] + " To :" + dirrowLr["crnote"] + " ^ ";
                        CntLog = 1;
                    }
                    if (row["crid"].ToString() != dirrowLr["crid"].ToString())
                    {
                        LogReport = LogReport + "Transport Changed.From :" + row["crid"] + " To :" + dirrowLr["crid"] + " ^ ";
                        CntLog = 1;
                    }
                    if (row["cramt"].ToString() != dirrowLr["cramt"].ToString())
                    {
                        LogReport = LogReport + "Transport Amount Changed.From :" + row["cramt"] + " To :" + dirrowLr["cramt"] + " ^ ";
                        CntLog = 1;
                    }

                    if (row["slmid"].ToString() != dirrowLr["slmid"].ToString())
                    {
                        string strSlm = "";
                        string strSlm1 = "";
                        // Salesman names come from GlobalDataTable.SalesMenDt. If several rows
                        // match, the last one wins; if none match, the name stays empty.
                        foundRowsNw1 = GlobalDataTable.SalesMenDt.Select("slmid = '" + row["slmid"].ToString() + "'");
                        
                        foreach (DataRow dirrowLrNw in foundRowsNw1)
                        {
                            strSlm = dirrowLrNw["salesman"].ToString();
                        }
                        foundRowsNw1 = GlobalDataTable.SalesMenDt.Select("slmid = '" + dirrowLr["slmid"].ToString() + "'");
                        
                        foreach (DataRow dirrowLrNw in foundRowsNw1)
                        {
                            strSlm1 = dirrowLrNw["salesman"].ToString();
                        }                     
                        LogReport = LogReport + "Sales Man Changed.From :" + strSlm + " To :" + strSlm1 + " ^ ";
                        CntLog = 1;
                    
                    }
                   
                    
                    if (row["invform"].ToString() != dirrowLr["invform"].ToString())
                    {
                        string strFrm = "";
                        string strFrm1 = "";
                        // Form codes 1 to 4 map to the names below. Any other code gives an empty
                        // name in the entry.
                        if (row["invform"].ToString() == 1.ToString())
                        {
                            strFrm = "Normal";
                        }
                        if (row["invform"].ToString() == 2.ToString())
                        {
                            strFrm = "Against C form";
                        }
                        if (row["invform"].ToString() == 3.ToString())
                        {
                            strFrm = "Without C Form";
                        }
                        if (row["invform"].ToString() == 4.ToString())
                        {
                            strFrm = "F form";
                        }
                        if (dirrowLr["invform"].ToString() == 1.ToString())
                        {
                            strFrm1 = "Normal";
                        }
                        if (dirrowLr["invform"].ToString() == 2.ToString())
                        {
                            strFrm1 = "Against C form";
                        }
                        if (dirrowLr["invform"].ToString() == 3.ToString())
                        {
                            strFrm1 = "Without C Form";
                        }
                        if (dirrowLr["invform"].ToString() == 4.ToString())
                        {
                            strFrm1 = "F form";
                        }
                        LogReport = LogReport + "Sale Type Changed.From :" + strFrm + " To :" + strFrm1 + " ^ ";
                        CntLog = 1;
                    }
                    if (row["mfrid"].ToString() != dirrowLr["mfrid"].ToString())
                    {
                        string strMfr = "";
                        string strMfr1 = "";
                        // The header's mfrid is looked up against the mfgid column of
                        // GlobalDataTable.Manufacture. As with salesmen, the last match wins and
                        // no match gives an empty name.
                        foundRowsNw1 = GlobalDataTable.Manufacture.Select("mfgid = '" + row["mfrid"].ToString() + "'");
                        
                        foreach (DataRow dirrowLrNw in foundRowsNw1)
                        {
                            strMfr = dirrowLrNw["MfgName"].ToString();
                        }
                        foundRowsNw1 = GlobalDataTable.Manufacture.Select("mfgid = '" + dirrowLr["mfrid"].ToString() + "'");
                       
                        foreach (DataRow dirrowLrNw in foundRowsNw1)
                        {
                            strMfr1 = dirrowLrNw["MfgName"].ToString();
                        }
                        
                        LogReport = LogReport + "Category Changed.From :" + strMfr + " To :" + strMfr1 + " ^ ";
                        CntLog = 1;

                    }
                    // The log row takes vctype from the "To" row and uses the window caption as
                    // the form name.
                    if (CntLog == 1)
                    {
                        DataRow Dr_L;
                        Dr_L = dtLog.NewRow();
                        Dr_L["brnid"] = GlobalClass.GlobalBrID.ToString();
                        Dr_L["usrid"] = GlobalClass.GlobalUserID.ToString();
                        Dr_L["machid"] = vmid;
                        Dr_L["vctype"] = dirrowLr["vctype"].ToString();
                        Dr_L["frmName"] = this.Text;
                        Dr_L["LogRmk"] = LogReport;
                        // SysNo combines the bill number and the system number, for example bill
                        // 12 with sysno 7 gives "12/7".
                        Dr_L["SysNo"] = txtBillNo.Text.Trim() + "/" + lbl_Sysno.Text.Trim();
                        Dr_L["LogDt"] = lrdate;
                        dtLog.Rows.Add(Dr_L);
                    }
                }
            }

        }
        /// <summary>
        /// Runs before a grid cell edit is committed. For the quantity and free columns it reads
        /// the value as whole packs plus a fraction scaled by GlobalClass.DecDvdr into loose units.
        /// It limits the loose part to less than one pack, then re-runs TaxCalculation for that
        /// row.
        /// </summary>
        private void DGVSaleInv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // GlobalClass.ReplCharGrid is applied to the whole grid before the column check, so it
            // runs on every cell validation.
            GlobalClass.ReplCharGrid(DGVSaleInv);
            if (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColQnty"] || DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColFree"])
            {

                double Unitm = 1;
                double Unitm1 = 0;
                double BoxLr = 1;
                double colind1 = 0;
                double pckRate = 0;
                decimal chQnty = 0;

                if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColUnit"].Value) != 0)
                    Unitm = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColUnit"].Value);

                if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColCase"].Value) != 0)
                    Unitm1 = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColCase"].Value);

                if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColBox"].Value) != 0)
                    BoxLr = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColBox"].Value);

                if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value) != 0)
                    pckRate = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value);

                if (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColQnty"])
                {
                    // The quantity comes from e.FormattedValue, the text being entered. An empty
                    // or zero entry leaves chQnty and colind1 at 0.
                    if (Convert.ToString(e.FormattedValue) != "" && Convert.ToDouble(e.FormattedValue) != 0)
                    {
                        chQnty = Convert.ToDecimal(e.FormattedValue);
                        // The loose count is the fraction times DecDvdr. Example with DecDvdr 100:
                        // 2.15 gives 0.15 × 100 = 15 loose units.
                        colind1 = Convert.ToDouble((chQnty - decimal.Truncate(chQnty)) * GlobalClass.DecDvdr);
                    }
                    // When the loose count reaches a full pack, it is capped at Unitm - 1 instead
                    // of being carried into a whole pack.
                    if (colind1 >= Unitm)
                    {
                        if (Unitm > 1)
                        {

                            // Example with DecDvdr 100 and Unitm 10: 2.15 − 15/100 + 9/100 = 2.09,
                            // and colind1 becomes 9. With Unitm 1 the branch below just drops the
                            // fraction, 2.15 becomes 2.
                            DGVSaleInv.CurrentRow.Cells["ColQnty"].Value = Convert.ToDouble(chQnty) - colind1 / Convert.ToDouble(GlobalClass.DecDvdr) + (Unitm - 1) / Convert.ToDouble(GlobalClass.DecDvdr);
                            colind1 = Unitm - 1;
                            Unitm1 = Convert.ToDouble(chQnty);

                        }
                        else
                            DGVSaleInv.CurrentRow.Cells["ColQnty"].Value = Convert.ToDouble(chQnty) - colind1 / Convert.ToDouble(GlobalClass.DecDvdr);
                    }
                    // ColCase takes the whole part of the entered value, 2 in the example above,
                    // and ColLoose the loose count, capped when the pack size is above 1.
                    DGVSaleInv.CurrentRow.Cells["ColCase"].Value = decimal.Truncate(chQnty);
                    DGVSaleInv.CurrentRow.Cells["ColLoose"].Value = colind1;
                    // TaxCalculation runs after ColCase and ColLoose are set, so it sees the split
                    // values for this row.
                    this.TaxCalculation(DGVSaleInv.CurrentRow.Index);

                }
                // Free quantity follows the same packs.loose rules; ColCase and ColLoose stay the
                // sold quantity's.
                if (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColFree"])
                {
                    // Unlike the quantity branch, this reads the cell's stored Value rather than
                    // e.FormattedValue.
                    if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColFree"].Value) != 0)
                    {
                        chQnty = Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColFree"].Value);
                        colind1 = Convert.ToDouble((chQnty - decimal.Truncate(chQnty)) * GlobalClass.DecDvdr);
                    }
                    if (colind1 >= Unitm)
                    {
                        if (Unitm > 1)
                        {

                            DGVSaleInv.CurrentRow.Cells["ColFree"].Value = Convert.ToDouble(chQnty) - colind1 / Convert.ToDouble(GlobalClass.DecDvdr) + (Unitm - 1) / Convert.ToDouble(GlobalClass.DecDvdr);
                            colind1 = Unitm - 1;
                            Unitm1 = Convert.ToDouble(chQnty);

                        }
                        else
                            DGVSaleInv.CurrentRow.Cells["ColFree"].Value = Convert.ToDouble(chQnty) - colind1 / Convert.ToDouble(GlobalClass.DecDvdr);
                    }
                    this.TaxCalculation(DGVSaleInv.CurrentRow.Index);

                }



            }
        }

        /// <summary>
        /// A click on the ColRate or ColQnty header flips SetEnter. Clicks on other headers leave
        /// it unchanged.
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
        /// Colours each row by its ColStype code. Code 1 uses an RGB colour read from settings, 8
        /// pink, 11 light goldenrod yellow. Rows with other codes or a null ColStype keep their
        /// current colour.
        /// </summary>
        public static void SetGridColor(DevComponents.DotNetBar.Controls.DataGridViewX dgv)
        {
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (dgv.Rows[i].Cells["ColStype"].Value != null)
                {

                    if (dgv.Rows[i].Cells["ColStype"].Value.ToString() == 1.ToString())
                    {
                        // Each channel defaults to "255", so with no settings saved the colour is
                        // white. Convert.ToInt32 throws on a non-numeric setting, and
                        // Color.FromArgb throws on a value outside 0 to 255.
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
        /// Runs after each row is painted. It recolours every row and recomputes totals each time,
        /// so both stay in step with edits once the grid repaints.
        /// </summary>
        private void DGVSaleInv_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            SetGridColor(DGVSaleInv);
            TaxCalcTot();

        }

        /// <summary>
        /// Stores the clicked batch's id, closing stock and sysprd for the product being entered.
        /// The batchid, ClStk and sysprd cells must hold values, since ToString on a null Value
        /// throws NullReferenceException.
        /// </summary>
        private void DgvBatch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            batchidGlobal = DgvBatch.CurrentRow.Cells["batchid"].Value.ToString();
            lblStock.Text = DgvBatch.CurrentRow.Cells["ClStk"].Value.ToString();
            PanelStockB.Text = DgvBatch.CurrentRow.Cells["ClStk"].Value.ToString();
            SysprdL = DgvBatch.CurrentRow.Cells["sysprd"].Value.ToString();
            // Focus goes back to the product box, and the row index is kept in
            // GlobalClass.SetRowIndex for later use.
            txtProduct.Focus();
            GlobalClass.SetRowIndex = DgvBatch.CurrentRow.Index;
        }

        /// <summary>
        /// Both result tables are cleared first so a new search doesn't add to old rows. FindInv
        /// then chooses between FindSalesData and FindSalesDataInv.
        /// </summary>
        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            dtSrvInv.Rows.Clear();
            QblDs.Tables["SalesFind"].Rows.Clear();
            if (FindInv == false)
            {
                FindSalesData();
            }
            else
            {
                if (FindInv == true)
                {
                    FindSalesDataInv();
                }
            }

        }

        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Passes the key press and the to-date box to GlobalClass.navi.
            GlobalClass.navi(e, MskTDt);
        }

        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            dtSrvInv.Rows.Clear();
            QblDs.Tables["SalesFind"].Rows.Clear();
            if (FindInv == false)
            {
                FindSalesData();
            }
            else
            {
                FindSalesDataInv();
            }

        }

        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Enter (character 13) runs the same clear-and-search as the date box buttons.
            if (e.KeyChar == 13)
            {
                dtSrvInv.Rows.Clear();
                QblDs.Tables["SalesFind"].Rows.Clear();
                if (FindInv == false)
                {
                    FindSalesData();
                }
                else
                {
                    if (FindInv == true)
                    {
                        FindSalesDataInv();
                    }
                }
            }
        }

        private void txtfind_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_TxtBox_KeyDown(sender, e, txtfind, dgvsale);
        }


        private void txtfind_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.Find_TxtBox_Keypress(sender, e, dgvsale);
        }

        private void dateWiseSortInvoiceToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The sort is applied to a new DataView over SalesFind, so the underlying table's row
            // order is not changed.
            DataView view = new DataView();
            // The grid's data source is cleared first so that assigning the sorted view rebinds
            // the grid.
            dgvsale.DataSource = null;
            view = new DataView(QblDs.Tables["SalesFind"]);
            // The first click sorts by ascending date and sets DwAD to 1. Later clicks toggle
            // between descending and ascending.
            if (DwAD == 0)
            {
                DwAD = 1;
                view.Sort = "invdt1 asc";
            }
            else
            {
                DwAD = 0;
                view.Sort = "invdt1 desc";
            }
            // After rebinding, showDgvSale reapplies the column layout for the current order and
            // invoice types, and FindGridRowColour recolours the rows and returns the updated
            // TotAmtSum.
            dgvsale.DataSource = view;
            showDgvSale(dgvsale, OrderTypeV, InvType);
            TotAmtSum = GlobalClass.FindGridRowColour(dgvsale, TotAmtSum, OrderTypeV);
        }

    }
}
