/*
 * Part of a point-of-sale form that copies invoice header fields into a master row of a sales
 * DataTable. It also keeps quantity and free-quantity entries in the invoice grid within a pack
 * size before recalculating tax, and handles the invoice search list, batch pick, email and bill
 * print actions. A reload clears dtSrvInv and the SalesFind table, then FindSalesData refreshes
 * the list, switches the form to the search panel and sets flag to 0; CheckInvMast does nothing
 * while flag is 1. Form fields such as sysnoGlobal and TotAmtSum, and the GlobalClass print
 * settings, carry state between these handlers.
 */
using DevComponents.DotNetBar;
using DevComponents.Editors;
using JioMoneyWinSDK;
using MySql.Data.MySqlClient;
using RtnPrice;
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Linq;
 using System.Web.UI;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using DataTable = System.Data.DataTable;
using MessageBox = System.Windows.Forms.MessageBox;

namespace Fenlevio.Entry
{
    public partial class PharmaPos : Form
    {
        /// <summary>
        /// Builds or updates one header row in dtSaleU from the form's controls, storing every
        /// value as a trimmed string. Column M tags the row: "MU" when flg is 0 and "M" otherwise,
        /// so each mode keeps its own row. When flag is 1 the method returns without touching the
        /// table.
        /// </summary>
        private void CheckInvMast(DataTable dtSaleU)
        {
            if (flag != 1)
            {
                string refdno = txtRefNo.Text.Trim();
                string invno = txtBillNo.Text.ToString();
                string postremark = txtRemark.Text.ToString();
                string sysmid, pdt;
                // Day and month carry no leading zero, so day 5 of month 3 gives "5/3/" plus the
                // year before the string is passed through GlobalClass.d2ddDate.
                string invdt = txtInvDt.Value.Day + "/" + txtInvDt.Value.Month + "/" + txtInvDt.Value.Year;
                invdt = GlobalClass.d2ddDate(invdt);
                string setdt = DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year;
                setdt = GlobalClass.d2ddDate(setdt);
                // The due date written to the row is the same as the invoice date.
                pdt = invdt;
                double dsp = (double)(txtdsc.Value);
                int invfm = 1;
                // SelectedIndex + 1 turns the first list item into 1 and no selection (-1) into 0.
                // ltinclGobal and cacr are form fields, so these values stay set after the method
                // returns, and cacr is also written to the row.
                ltinclGobal = cmbsale.SelectedIndex + 1;
                int cr = cmbcrd.SelectedIndex + 1;
                cacr = cmbcrd.SelectedIndex + 1;
                int fnsyid = Fn_sysid;
                string crid = txtDoctorName.Text.Trim();
                // Convert.ToDecimal throws FormatException on empty or non-numeric text, so these
                // boxes must hold a number before this runs; a blank transport amount counts as 0.
                decimal subtotaldec = Convert.ToDecimal(txtsubtotal.Text.ToString());
                decimal cramt = txtrt.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtrt.Text);
                string Patient = txtPatient.Text.ToString();
                decimal invamtd = Convert.ToDecimal(txttot.Value);
                int acyear = GlobalClass.GlobalAcYear;
                string name = txtPartyName.Text;
                // addr1 is taken from the patient box, and addr2, tin and lic start empty, so the
                // row still gets blank columns when no party row is found below.
                string addr1 = txtPatient.Text;
                mobile = txtMobno.Text.ToString().Trim();
                string addr2 = "";
                string tin = "";
                string lic = "";
                string pan = "";

                // When Fn_sysid is nonzero, tin, licence and town come from the cached FMastersale
                // table through a string filter on fn_sysid. If no row matches, PartyTown keeps
                // whatever value the field already held.
                if (Fn_sysid != 0)
                {
                    var b = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid + "'");
                    if (b.Length > 0)
                    {
                        name = txtPartyName.Text.ToString();
                        tin = b[0]["Tin"].ToString();
                        lic = b[0]["Lic"].ToString();
                        pan = b[0]["Pan"].ToString();
                        PartyTown = b[0]["Town"].ToString();
                    }
                }
                if (flg == 0)
                {
                    try
                    {
                        // When Select finds no MU row, irows2[0] throws IndexOutOfRangeException
                        // and the catch adds a new row with the same values. The first call
                        // therefore adds the row, and later calls overwrite the first matching
                        // row.
                        var irows2 = dtSaleU.Select("M = 'MU'");
                        // A sysnoGlobal that is neither empty nor "0" becomes sysno with Srv "1";
                        // otherwise locIdeGlobal is used with Srv "0".
                        if (sysnoGlobal != 0.ToString() && sysnoGlobal != "")
                        {
                            irows2[0]["sysno"] = sysnoGlobal.Trim();
                            irows2[0]["Srv"] = 1.ToString();
                        }
                        else
                        {
                            irows2[0]["sysno"] = locIdeGlobal.Trim();
                            irows2[0]["Srv"] = 0.ToString();
                        }
                        irows2[0]["sys"] = lbl_Sysno.Text.Trim();
                        irows2[0]["vctype"] = VcType.ToString().Trim();
                        irows2[0]["invno"] = invno.Trim();
                        // invform is always "1", because invfm is fixed above.
                        irows2[0]["invform"] = invfm.ToString().Trim();
                        irows2[0]["cacr"] = cacr.ToString().Trim();
                        irows2[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
                        irows2[0]["name"] = name.Trim();
                        irows2[0]["addr1"] = addr1.Trim();
                        irows2[0]["addr2"] = addr2.Trim();
                        irows2[0]["town"] = PartyTown.Trim();
                        irows2[0]["tin"] = tin.Trim();
                        irows2[0]["licno"] = lic.Trim();
                        irows2[0]["invamt"] = invamtd.ToString().Trim();
                        irows2[0]["crnote"] = postremark.Trim(); ;
                        irows2[0]["acyear"] = acyear.ToString().Trim();
                        irows2[0]["discper"] = dsp.ToString().Trim();
                        irows2[0]["duedt"] = pdt.Trim();
                        irows2[0]["invdt"] = invdt.Trim();
                        irows2[0]["crid"] = crid.Trim();
                        irows2[0]["cramt"] = cramt.ToString().Trim();
                        irows2[0]["slmid"] = slmidGlobal.ToString().Trim();
                        irows2[0]["mfrid"] = mfridGlobal.Trim();
                        irows2[0]["RefNo"] = refdno;
                    }
                    catch
                    {
                        // Reached when no MU row exists. The new row repeats every assignment of
                        // the try block and is added to dtSaleU only after all its columns are
                        // set.
                        DataRow dr1 = dtSaleU.NewRow();
                        dr1["M"] = "MU".Trim();
                        if (sysnoGlobal != 0.ToString() && sysnoGlobal != "")
                        {
                            dr1["sysno"] = sysnoGlobal.Trim();
                            dr1["Srv"] = 1.ToString();
                        }
                        else
                        {
                            dr1["sysno"] = locIdeGlobal.Trim();
                            dr1["Srv"] = 0.ToString();
                        }
                        dr1["sys"] = lbl_Sysno.Text.Trim();
                        dr1["vctype"] = VcType.ToString().Trim();
                        dr1["invno"] = invno.Trim();
                        dr1["invform"] = invfm.ToString().Trim();
                        dr1["cacr"] = cacr.ToString().Trim();
                        dr1["fn_sysid"] = Fn_sysid.ToString().Trim();
                        dr1["name"] = name.Trim();
                        dr1["addr1"] = addr1.Trim();
                        dr1["addr2"] = addr2.Trim();
                        dr1["town"] = PartyTown.Trim();
                        dr1["tin"] = tin.Trim();
                        dr1["licno"] = lic.Trim();
                        dr1["invamt"] = invamtd.ToString().Trim();
                        dr1["crnote"] = postremark.Trim();
                        dr1["acyear"] = acyear.ToString().Trim();
                        dr1["discper"] = dsp.ToString().Trim();
                        dr1["duedt"] = pdt.Trim();
                        dr1["invdt"] = invdt.Trim();
                        dr1["crid"] = crid.Trim();
                        dr1["cramt"] = cramt.ToString().Trim();
                        dr1["slmid"] = slmidGlobal.ToString().Trim();
                        dr1["mfrid"] = mfridGlobal.Trim();
                        dr1["RefNo"] = refdno;
                        dtSaleU.Rows.Add(dr1);
                    }
                }
                else
                {
                    // Same update-or-add logic as the MU branch, applied to the row tagged "M".
                    try
                    {
                        //try to update existing billing master row
                        var irows2 = dtSaleU.Select("M = 'M'");
                        if (sysnoGlobal != 0.ToString() && sysnoGlobal != "")
                        {
                            irows2[0]["sysno"] = sysnoGlobal.Trim();
                            irows2[0]["Srv"] = 1.ToString();
                        }
                        else
                        {
                            irows2[0]["sysno"] = locIdeGlobal.Trim();
                            irows2[0]["Srv"] = 0.ToString();
                        }
                        irows2[0]["sys"] = lbl_Sysno.Text.Trim();
                        irows2[0]["vctype"] = VcType.ToString().Trim();
                        irows2[0]["invno"] = invno.Trim();
                        irows2[0]["invform"] = invfm.ToString().Trim();
                        irows2[0]["cacr"] = cacr.ToString().Trim();
                        irows2[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
                        irows2[0]["name"] = name.Trim();
                        irows2[0]["addr1"] = addr1.Trim();
                        irows2[0]["addr2"] = addr2.Trim();
                        irows2[0]["town"] = PartyTown.Trim();
                        irows2[0]["tin"] = tin.Trim();
                        irows2[0]["licno"] = lic.Trim();
                        irows2[0]["invamt"] = invamtd.ToString().Trim();
                        irows2[0]["crnote"] = postremark.Trim();
                        irows2[0]["acyear"] = acyear.ToString().Trim();
                        irows2[0]["discper"] = dsp.ToString().Trim();
                        irows2[0]["duedt"] = pdt.Trim();
                        irows2[0]["invdt"] = invdt.Trim();
                        irows2[0]["crid"] = crid.Trim();
                        irows2[0]["cramt"] = cramt.ToString().Trim();
                        irows2[0]["slmid"] = slmidGlobal.ToString().Trim();
                        irows2[0]["mfrid"] = mfridGlobal.Trim();
                        irows2[0]["RefNo"] = refdno;
                    }
                    catch
                    {
                        // Reached when no M row exists; the row is built in full and then added to
                        // dtSaleU.
                        DataRow dr1 = dtSaleU.NewRow();
                        dr1["M"] = "M".Trim();
                        if (sysnoGlobal != 0.ToString() && sysnoGlobal != "")
                        {
                            dr1["sysno"] = sysnoGlobal.Trim();
                            dr1["Srv"] = 1.ToString();
                        }
                        else
                        {
                            dr1["sysno"] = locIdeGlobal.Trim();
                            dr1["Srv"] = 0.ToString();
                        }
                        dr1["sys"] = lbl_Sysno.Text.Trim();
                        dr1["vctype"] = VcType.ToString().Trim();
                        dr1["invno"] = invno.Trim();
                        dr1["invform"] = invfm.ToString().Trim();
                        dr1["cacr"] = cacr.ToString().Trim();
                        dr1["fn_sysid"] = Fn_sysid.ToString().Trim();
                        dr1["name"] = name.Trim();
                        dr1["addr1"] = addr1.Trim();
                        dr1["addr2"] = addr2.Trim();
                        dr1["town"] = PartyTown.Trim();
                        dr1["tin"] = tin.Trim();
                        dr1["licno"] = lic.Trim();
                        dr1["invamt"] = invamtd.ToString().Trim();
                        dr1["crnote"] = postremark.Trim();
                        dr1["acyear"] = acyear.ToString().Trim();
                        dr1["discper"] = dsp.ToString().Trim();
                        dr1["duedt"] = pdt.Trim();
                        dr1["invdt"] = invdt.Trim();
                        dr1["crid"] = crid.Trim();
                        dr1["cramt"] = cramt.ToString().Trim();
                        dr1["slmid"] = slmidGlobal.ToString().Trim();
                        dr1["mfrid"] = mfridGlobal.Trim();
                        dr1["RefNo"] = refdno;
                        dtSaleU.Rows.Add(dr1);
                    }
                }
            }
        }

        /// <summary>
        /// Runs GlobalClass.ReplCharGrid, then handles edits to ColQnty or ColFree. It splits the
        /// typed value into a whole part and a fraction, and LOOSTRUNC is that fraction times
        /// GlobalClass.DecDvdr. If that loose count reaches the pack size in ColUnit, it is cut
        /// back to unit − 1, or dropped when unit is 1 or less. TaxCalculation then reruns for the
        /// row.
        /// </summary>
        private void DGVSaleInv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            GlobalClass.ReplCharGrid(DGVSaleInv);
            if (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColQnty"] || DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColFree"])
            {
                // unit and BOXTRUNC default to 1 so a zero or empty cell never leaves them at 0.
                // The other values default to 0, and CASE is read from the edited cell.
                double unit = 1, CASETRUNC = 0, BOXTRUNC = 1, LOOSTRUNC = 0, QNTY1 = 0;
                decimal CASE = Convert.ToDecimal(DGVSaleInv.CurrentCell.Value);

                if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColUnit"].Value) != 0) unit = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColUnit"].Value);
                if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColCase"].Value) != 0) CASETRUNC = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColCase"].Value);
                if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColBox"].Value) != 0) BOXTRUNC = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColBox"].Value);
                if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value) != 0) QNTY1 = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value);
                if (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColQnty"])
                {
                    // A zero quantity leaves LOOSTRUNC at 0, so it stays below any unit above 0
                    // and the cell keeps the typed value.
                    if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColQnty"].Value) != 0)
                        LOOSTRUNC = Convert.ToDouble((CASE - Decimal.Truncate(CASE)) * GlobalClass.DecDvdr);
                    if (LOOSTRUNC >= unit)
                    {
                        // With unit 1 or less, no loose count can stay below it, so the else
                        // branch removes the whole loose part and leaves only the whole count.
                        if (unit > 1)
                        {
                            // If DecDvdr were 100, unit 10 and a typed 3.15 would give LOOSTRUNC
                            // 15. Since 15 ≥ 10, the cell would become 3.15 − 0.15 + 0.09 = 3.09,
                            // the largest loose count below the unit.
                            DGVSaleInv.CurrentRow.Cells["ColQnty"].Value = (Convert.ToDouble(CASE) - (LOOSTRUNC / Convert.ToDouble(GlobalClass.DecDvdr))) + ((unit - 1) / Convert.ToDouble(GlobalClass.DecDvdr));
                            LOOSTRUNC = unit - 1;
                            CASETRUNC = Convert.ToDouble(CASE);
                        }
                        else DGVSaleInv.CurrentRow.Cells["ColQnty"].Value = (Convert.ToDouble(CASE) - (LOOSTRUNC / Convert.ToDouble(GlobalClass.DecDvdr)));
                    }
                    // ColLoose comes from GlobalClass.Lose2Qnty, fed with the adjusted quantity
                    // and the raw ColUnit cell rather than the defaulted unit local.
                    if (DGVSaleInv.CurrentRow.Cells["ColQnty"].Value != null)
                        DGVSaleInv.CurrentRow.Cells["ColLoose"].Value = GlobalClass.Lose2Qnty(Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColQnty"].Value), Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColUnit"].Value));

                    // Runs only after the cell holds its adjusted value, so TaxCalculation sees
                    // the corrected quantity.
                    TaxCalculation(DGVSaleInv.CurrentRow.Index);
                }
                // The free-quantity branch applies the same pack-size cut to ColFree but, unlike
                // the quantity branch, does not refresh ColLoose.
                if (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColFree"])
                {
                    if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColFree"].Value) != 0)
                        LOOSTRUNC = Convert.ToDouble((CASE - Decimal.Truncate(CASE)) * GlobalClass.DecDvdr);
                    if (LOOSTRUNC >= unit)
                    {
                        if (unit > 1)
                        {

                            DGVSaleInv.CurrentRow.Cells["ColFree"].Value = (Convert.ToDouble(CASE) - (LOOSTRUNC / Convert.ToDouble(GlobalClass.DecDvdr))) + ((unit - 1) / Convert.ToDouble(GlobalClass.DecDvdr));
                            LOOSTRUNC = unit - 1;
                            CASETRUNC = Convert.ToDouble(CASE);
                        }
                        else DGVSaleInv.CurrentRow.Cells["ColFree"].Value = (Convert.ToDouble(CASE) - (LOOSTRUNC / Convert.ToDouble(GlobalClass.DecDvdr)));
                    }

                    TaxCalculation(DGVSaleInv.CurrentRow.Index);
                }
            }
        }

        private void DGVSaleInv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicking the ColRate, ColQnty or ColDisc header flips SetEnter; clicks on other
            // headers leave it unchanged.
            if (DGVSaleInv.Columns[e.ColumnIndex].Name == "ColRate" || DGVSaleInv.Columns[e.ColumnIndex].Name == "ColQnty" || DGVSaleInv.Columns[e.ColumnIndex].Name == "ColDisc")
            {
                if (SetEnter)
                    SetEnter = false;
                else
                    SetEnter = true;
            }
        }

        public static void SetGridColor(DevComponents.DotNetBar.Controls.DataGridViewX dgv)
        {
        }

        /// <summary>
        /// Saves the chosen batch in form fields and returns focus to the product box. lblStock is
        /// formatted with three decimals from the product grid's current row, while PanelStockB
        /// shows the batch row's own ClStk. Both grids need a current row, and the batchid, ClStk
        /// and sysprd cells need values, or the ToString calls throw NullReferenceException.
        /// </summary>
        private void DgvBatch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            batchidGlobal = DgvBatch.CurrentRow.Cells["batchid"].Value.ToString();
            lblStock.Text = string.Format("{0:n3}", DgvPrd.CurrentRow.Cells["clstk"].Value).ToString();
            PanelStockB.Text = DgvBatch.CurrentRow.Cells["ClStk"].Value.ToString();
            SysprdL = DgvBatch.CurrentRow.Cells["sysprd"].Value.ToString();
            txtProduct.Focus();
            GlobalClass.SetRowIndex = DgvBatch.CurrentRow.Index;
        }

        /// <summary>
        /// The search tables are emptied first, so rows from the previous search are gone before
        /// FindSalesData runs.
        /// </summary>
        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            dtSrvInv.Rows.Clear();
            QblDs.Tables["SalesFind"].Rows.Clear();
            FindSalesData();
        }

        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key presses are handed to GlobalClass.navi with MskTDt passed as its target control.
            GlobalClass.navi(e, MskTDt);
        }

        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            dtSrvInv.Rows.Clear();
            QblDs.Tables["SalesFind"].Rows.Clear();
            FindSalesData();
        }

        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter (character 13) reloads the list; other keys are ignored here.
            if (e.KeyChar == (char)13)
            {
                dtSrvInv.Rows.Clear();
                QblDs.Tables["SalesFind"].Rows.Clear();
                FindSalesData();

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
            // The grid is unbound before the new view is attached. The view sorts SalesFind by
            // invdt1 without changing the table's own row order.
            DataView view = new DataView();
            dgvsale.DataSource = null;
            view = new DataView(QblDs.Tables["SalesFind"]);
            // The first click sorts ascending and sets DwAD to 1. Later clicks toggle between
            // descending and ascending.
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
            dgvsale.DataSource = view;
            // showDgvSale and GlobalClass.FindGridRowColour run again after the DataSource is
            // replaced. TotAmtSum takes the value FindGridRowColour returns, starting from its
            // current value rather than from 0.
            showDgvSale(dgvsale, SaleTypeV, InvType);
            TotAmtSum = GlobalClass.FindGridRowColour(dgvsale, TotAmtSum, SaleTypeV);
        }

        private void refreshDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The grid is hidden during the reload; FindSalesData makes it visible again.
            dgvsale.Visible = false;
            dtSrvInv.Rows.Clear();
            QblDs.Tables["SalesFind"].Rows.Clear();
            FindSalesData();
        }

        /// <summary>
        /// Reloads the invoice search list through Display with the filter text and switches the
        /// form from invoice entry to the search view. TotAmtSum is zeroed first because
        /// GlobalClass.FindGridRowColour takes it as input and returns the new total.
        /// </summary>
        private void FindSalesData()
        {
            TotAmtSum = 0;
            if (dtSales.Rows.Count > 0) dtSales.Rows.Clear();
            bool tryfind = Display(txtfind.Text.Trim());
            // Column headers show only when Display returns true.
            if (tryfind) dgvsale.ColumnHeadersVisible = true;
            else dgvsale.ColumnHeadersVisible = false;
            PanelPrd.Visible = false;
            PanelParty.Visible = false;
            // The invoice grid is emptied and the entry panels hidden, so any rows typed into the
            // invoice grid are cleared when the list opens.
            DGVSaleInv.Rows.Clear();
            panelTop.Visible = false;
            panelInvMast.Visible = false;
            PanelFind.Dock = DockStyle.Fill;
            PanelFind.Visible = true;
            dgvsale.Visible = true;
            DGVSaleInv.Enabled = true;
            PanelStkDtlB.Visible = true;
            txtfind.Focus();
            // Resetting flag to 0 lets CheckInvMast write a master row again, since it skips its
            // work only when flag is 1.
            flag = 0;
            BtnVisible();
            TotAmtSum = GlobalClass.FindGridRowColour(dgvsale, TotAmtSum, SaleTypeV);
            lblInvDiry.Text = "";
        }

        private void cmSendEmail_Click(object sender, EventArgs e)
        {
            //Company email ID not setted
            if (!GlobalClass.GlobalCompEmail.Contains("gmail"))
            {
                MessageBox.Show("Set Your Company Gmail Account", "Company Email Info");
            }
            else
            {
                // IsExport, AttchFile and PrintName are global settings set just before the print
                // handler runs and reset after it returns, so later prints start from false and
                // empty values.
                GlobalClass.IsExport = true;
                // The ampersand in "&Print" marks P as the button's access key.
                btn_Print.Text = "&Print";
                GlobalClass.AttchFile = "SaleBill";
                GlobalClass.PrintName = "Sale Bill";
                btn_Print_Click(sender, e);
                GlobalClass.IsExport = false;
                GlobalClass.AttchFile = "";
                GlobalClass.PrintName = "";
            }
        }

        /// <summary>
        /// Chooses a report file name and passes it with sysnoGlobal to SbillPrint. In normal sale
        /// mode the suffix depends on whether GlobalClass.CompTin is set and on the sale type; with
        /// GlobalClass.ChallanToSale set, the ChallanToSaleRpt name is used instead.
        /// </summary>
        private void DisplayBillPrint()
        {
            string x = txtBillNo.Text;
            if (x == "")
            {
                MessageBox.Show("Bill no not specified", "Message");
            }
            else
            {
                if (GlobalClass.ChallanToSale == false)
                {
                    if (GlobalClass.CompTin != "")
                    {
                        // Index 0 uses the plain name and index 1 adds "i", so a format name Bill
                        // gives Bill.rpt or Billi.rpt. Any other index prints nothing.
                        if (cmbstype.SelectedIndex == 0)
                        {
                            SbillPrint((GlobalClass.PosBillFormatName + ".rpt"), (sysnoGlobal));

                        }
                        else if (cmbstype.SelectedIndex == 1)
                        {
                            SbillPrint((GlobalClass.PosBillFormatName + "i.rpt"), (sysnoGlobal));

                        }
                    }
                    else
                    {
                        // With an empty CompTin, the "c" suffix is used whatever the sale type.
                        SbillPrint((GlobalClass.PosBillFormatName + "c.rpt"), (sysnoGlobal));

                    }
                }
                else
                {
                    SbillPrint((GlobalClass.ChallanToSaleRpt + ".rpt"), (sysnoGlobal));
                }
                // Only sysnoGlobal1 is cleared here; sysnoGlobal keeps its value.
                sysnoGlobal1 = "";
            }
        }
    }
}
