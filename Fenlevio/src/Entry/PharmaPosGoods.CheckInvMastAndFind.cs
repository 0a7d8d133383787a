/*
 * Builds or refreshes the sale invoice header row from the entry form's controls. It also runs the
 * invoice grid's quantity checks and drives the find tab, where past invoices are listed, sorted,
 * coloured and totalled. CheckInvMast writes into whichever upload table it is given: it updates
 * the header row if one exists, otherwise it adds one. The find-tab handlers all clear dtSrvInv
 * and the SalesFind table before FindSalesData reloads and recolours dgvsale. FindSalesData sets
 * flag back to 0, and CheckInvMast does its work only while flag is not 1. The email and print
 * paths pass their settings through GlobalClass fields, which are set just before the shared print
 * handler runs.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.Editors;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Web.Script.Serialization;
using Fenlevio.Datasets;

namespace Fenlevio.Entry
{
    public partial class PharmaPosGoods : Form
    {

        /// <summary>
        /// Copies the header fields from the form into a single marker row of dtSaleU. When flg is
        /// 0 the marker is "MU"; otherwise it is "M". The same field values go to both branches,
        /// and only the marker differs.
        /// </summary>
        private void CheckInvMast(System.Data.DataTable dtSaleU)
        {
            if (flag != 1)
            {
                string refno = "";
                System.Data.DataRow[] SalesInv;
                refno = txtRefNo.Text.Trim();
                string invno = "", remark = "", dt1 = "", dt2 = "", fdt = "";
                invno = txtBillNo.Text.ToString();
                remark = txtRemark.Text.ToString();
                // The invoice date is put together as day/month/year text, without zero padding,
                // and then passed to GlobalClass.d2ddDate. For example, 5 March gives "5/3/"
                // followed by the year.
                dt1 = GlobalClass.d2ddDate(txtInvDt.Value.Day.ToString() + "/" + txtInvDt.Value.Month.ToString() + "/" + txtInvDt.Value.Year.ToString());
                dt2 = GlobalClass.d2ddDate(System.DateTime.Now.Day.ToString() + "/" + System.DateTime.Now.Month.ToString() + "/" + System.DateTime.Now.Year.ToString());
                double disc = Convert.ToDouble(txtdsc.Value);
                int invform = 1;
                // The combo box indexes are zero-based, so adding 1 turns the first item into 1.
                // cacr is a field, and this value is written to the row's cacr column.
                ltinclGobal = cmbsale.SelectedIndex + 1;
                int cr = cmbcrd.SelectedIndex + 1;
                cacr = cmbcrd.SelectedIndex + 1;
                int fn_sysid = Fn_sysid;
                string crid = txtDoctorName.Text.Trim();
                // Convert.ToDecimal on Text throws FormatException when a box holds empty or
                // non-numeric text (a blank transport amount counts as 0). That exception is not
                // caught here, so the header row is left unchanged.
                decimal TotalAmt = Convert.ToDecimal(txtsubtotal.Text.ToString());
                // A blank field gives 0 here. Any other text that is not numeric still throws.
                decimal cramt = txtrt.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtrt.Text);
                string patient = txtPatient.Text.ToString();
                decimal TotalInAmt = Convert.ToDecimal(txttot.Value);
                int fcalno = GlobalClass.GlobalAcYear;
                string name = txtPartyName.Text;
                string addr1 = txtPatient.Text;
                mobile = txtMobno.Text.ToString().Trim();
                // The due date is always set to the invoice date. Nothing else in this method
                // assigns fdt.
                fdt = dt1; //For Due Date

                // addr2 always stays empty. tin, lic and pan stay empty unless a matching party
                // master row is found below.
                string addr2 = "";
                string tin = "";
                string lic = "";
                string pan = "";
                // The party master is looked up only when a party id is set. The id is compared as
                // quoted text against the fn_sysid column.
                if (Fn_sysid != 0)
                {
                    // PartyTown is a field, not a local. If no master row matches, or Fn_sysid is
                    // 0, it keeps whatever value it had before.
                    DataRow[] drMast = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid + "'");

                    if (drMast.Length > 0)
                    {
                        // The name always comes from the party name box, whether or not a master
                        // row is found.
                        name = txtPartyName.Text.ToString();
                        tin = drMast[0]["Tin"].ToString();
                        lic = drMast[0]["Lic"].ToString();
                        pan = drMast[0]["Pan"].ToString();
                        PartyTown = drMast[0]["Town"].ToString();
                    }
                }

                if (flg == 0)
                {
                    try
                    {
                        // Select returns an empty array when there is no "MU" row yet. SalesInv[0]
                        // then throws, and the catch adds the row instead, so repeated calls keep
                        // updating one row.
                        SalesInv = dtSaleU.Select("M = 'MU'");

                        // A non-empty sysnoGlobal other than "0" means an existing invoice: it is
                        // stored with Srv "1". Otherwise locIdeGlobal is stored with Srv "0". For
                        // example, a sysnoGlobal of "0" takes the locIdeGlobal path.
                        if (sysnoGlobal != (0).ToString() && sysnoGlobal != "")
                        {
                            SalesInv[0]["sysno"] = sysnoGlobal.Trim();
                            SalesInv[0]["Srv"] = (1).ToString();
                        }
                        else
                        {
                            SalesInv[0]["sysno"] = locIdeGlobal.Trim();
                            SalesInv[0]["Srv"] = (0).ToString();
                        }
                        SalesInv[0]["sys"] = lbl_Sysno.Text.Trim();
                        SalesInv[0]["vctype"] = VcType.ToString().Trim();
                        SalesInv[0]["invno"] = invno.Trim();
                        SalesInv[0]["invform"] = invform.ToString().Trim();
                        SalesInv[0]["cacr"] = cacr.ToString().Trim();
                        SalesInv[0]["fn_sysid"] = Fn_sysid.ToString().Trim();

                        SalesInv[0]["name"] = name.Trim();
                        SalesInv[0]["addr1"] = addr1.Trim();
                        SalesInv[0]["addr2"] = addr2.Trim();
                        SalesInv[0]["town"] = PartyTown.Trim();
                        SalesInv[0]["tin"] = tin.Trim();
                        SalesInv[0]["licno"] = lic.Trim();

                        SalesInv[0]["invamt"] = TotalInAmt.ToString().Trim();
                        SalesInv[0]["crnote"] = remark.Trim();
                        SalesInv[0]["acyear"] = fcalno.ToString().Trim();
                        SalesInv[0]["discper"] = disc.ToString().Trim();
                        SalesInv[0]["duedt"] = fdt.Trim();
                        SalesInv[0]["invdt"] = dt1.Trim();
                        SalesInv[0]["crid"] = crid.Trim();
                        SalesInv[0]["cramt"] = cramt.ToString().Trim();
                        SalesInv[0]["slmid"] = slmidGlobal.ToString().Trim();
                        SalesInv[0]["mfrid"] = mfridGlobal.Trim();
                        SalesInv[0]["RefNo"] = refno;
                    }
                    catch
                    {
                        {
                            // The catch runs on any exception thrown in the try block. The new row
                            // gets the same field values as the update path, plus the "MU" marker
                            // so the next Select can find it.
                            DataRow row = dtSaleU.NewRow();
                            row["M"] = "MU".Trim();

                            if (sysnoGlobal != (0).ToString() && sysnoGlobal != "")
                            {
                                row["sysno"] = sysnoGlobal.Trim();
                                row["Srv"] = (1).ToString();
                            }
                            else
                            {
                                row["sysno"] = locIdeGlobal.Trim();
                                row["Srv"] = (0).ToString();
                            }
                            row["sys"] = lbl_Sysno.Text.Trim();
                            row["vctype"] = VcType.ToString().Trim();
                            row["invno"] = invno.Trim();
                            row["invform"] = invform.ToString().Trim();
                            row["cacr"] = cacr.ToString().Trim();
                            row["fn_sysid"] = Fn_sysid.ToString().Trim();

                            row["name"] = name.Trim();
                            row["addr1"] = addr1.Trim();
                            row["addr2"] = addr2.Trim();
                            row["town"] = PartyTown.Trim();
                            row["tin"] = tin.Trim();
                            row["licno"] = lic.Trim();

                            row["invamt"] = TotalInAmt.ToString().Trim();
                            row["crnote"] = remark.Trim();
                            row["acyear"] = fcalno.ToString().Trim();
                            row["discper"] = disc.ToString().Trim();
                            row["duedt"] = fdt.Trim();
                            row["invdt"] = dt1.Trim();
                            row["crid"] = crid.Trim();
                            row["cramt"] = cramt.ToString().Trim();
                            row["slmid"] = slmidGlobal.ToString().Trim();
                            row["mfrid"] = mfridGlobal.Trim();
                            row["RefNo"] = refno;
                            dtSaleU.Rows.Add(row);
                        }
                    }
                }
                else
                {
                    {
                        try
                        {
                            // This is the same find-or-create pattern as above, but for the "M"
                            // marker. It is used whenever flg is not 0.
                            SalesInv = dtSaleU.Select("M = 'M'");

                            if (sysnoGlobal != (0).ToString() && sysnoGlobal != "")
                            {
                                SalesInv[0]["sysno"] = sysnoGlobal.Trim();
                                SalesInv[0]["Srv"] = (1).ToString();
                            }
                            else
                            {
                                SalesInv[0]["sysno"] = locIdeGlobal.Trim();
                                SalesInv[0]["Srv"] = (0).ToString();
                            }
                            SalesInv[0]["sys"] = lbl_Sysno.Text.Trim();
                            SalesInv[0]["vctype"] = VcType.ToString().Trim();
                            SalesInv[0]["invno"] = invno.Trim();
                            SalesInv[0]["invform"] = invform.ToString().Trim();
                            SalesInv[0]["cacr"] = cacr.ToString().Trim();
                            SalesInv[0]["fn_sysid"] = Fn_sysid.ToString().Trim();

                            SalesInv[0]["name"] = name.Trim();
                            SalesInv[0]["addr1"] = addr1.Trim();
                            SalesInv[0]["addr2"] = addr2.Trim();
                            SalesInv[0]["town"] = PartyTown.Trim();
                            SalesInv[0]["tin"] = tin.Trim();
                            SalesInv[0]["licno"] = lic.Trim();

                            SalesInv[0]["invamt"] = TotalInAmt.ToString().Trim();
                            SalesInv[0]["crnote"] = remark.Trim();
                            SalesInv[0]["acyear"] = fcalno.ToString().Trim();
                            SalesInv[0]["discper"] = disc.ToString().Trim();
                            SalesInv[0]["duedt"] = fdt.Trim();
                            SalesInv[0]["invdt"] = dt1.Trim();
                            SalesInv[0]["crid"] = crid.Trim();
                            SalesInv[0]["cramt"] = cramt.ToString().Trim();
                            SalesInv[0]["slmid"] = slmidGlobal.ToString().Trim();
                            SalesInv[0]["mfrid"] = mfridGlobal.Trim();
                            SalesInv[0]["RefNo"] = refno;
                        }
                        catch
                        {
                            // This path is reached when no "M" row exists. The row is added to
                            // dtSaleU only after every column has been filled.
                            DataRow row = dtSaleU.NewRow();
                            row["M"] = "M".Trim();

                            if (sysnoGlobal != (0).ToString() && sysnoGlobal != "")
                            {
                                row["sysno"] = sysnoGlobal.Trim();
                                row["Srv"] = (1).ToString();
                            }
                            else
                            {
                                row["sysno"] = locIdeGlobal.Trim();
                                row["Srv"] = (0).ToString();
                            }
                            row["sys"] = lbl_Sysno.Text.Trim();
                            row["vctype"] = VcType.ToString().Trim();
                            row["invno"] = invno.Trim();
                            row["invform"] = invform.ToString().Trim();
                            row["cacr"] = cacr.ToString().Trim();
                            row["fn_sysid"] = Fn_sysid.ToString().Trim();

                            row["name"] = name.Trim();
                            row["addr1"] = addr1.Trim();
                            row["addr2"] = addr2.Trim();
                            row["town"] = PartyTown.Trim();
                            row["tin"] = tin.Trim();
                            row["licno"] = lic.Trim();

                            row["invamt"] = TotalInAmt.ToString().Trim();
                            row["crnote"] = remark.Trim();
                            row["acyear"] = fcalno.ToString().Trim();
                            row["discper"] = disc.ToString().Trim();
                            row["duedt"] = fdt.Trim();
                            row["invdt"] = dt1.Trim();
                            row["crid"] = crid.Trim();
                            row["cramt"] = cramt.ToString().Trim();
                            row["slmid"] = slmidGlobal.ToString().Trim();
                            row["mfrid"] = mfridGlobal.Trim();
                            row["RefNo"] = refno;
                            dtSaleU.Rows.Add(row);
                        }
                    }
                }


            }
        }

        /// <summary>
        /// Characters in the grid are replaced through GlobalClass.ReplCharGrid on every
        /// validation, for any cell. The rest of the method runs only when the current cell is the
        /// quantity or the free column.
        /// </summary>
        private void DGVSaleInv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            GlobalClass.ReplCharGrid(DGVSaleInv);
            if (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColQnty"] ||
               DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColFree"])
            {
                double unit = 1, BCase = 0, BBox = 1, loose = 0, lse = 0;
                // qnty holds the value of the cell being validated, quantity or free.
                decimal qnty = Convert.ToDecimal(DGVSaleInv.CurrentCell.Value);
                if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColUnit"].Value) != 0)
                {
                    unit = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColUnit"].Value);
                }
                if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColCase"].Value) != 0)
                {
                    BCase = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColCase"].Value);
                }
                if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColBox"].Value) != 0)
                {
                    BBox = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColBox"].Value);
                }
                double rate = 0;
                if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value) != 0)
                {
                    rate = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value);
                }
                #region If ColQnty
                if (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColQnty"])
                {
                    if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColQnty"].Value) != 0)
                    {
                        // The fractional part of the quantity, scaled by GlobalClass.DecDvdr, is
                        // read as a count of loose pieces. lse stays 0 when the cell's value is 0.
                        lse = Convert.ToDouble((qnty - decimal.Truncate(qnty)) * GlobalClass.DecDvdr);
                    }
                    // A loose count of a full unit or more is clamped. For example, with unit 10
                    // and a loose count of 15, the cell becomes the whole part plus 9/DecDvdr,
                    // which is one less than a full unit.
                    if (lse >= unit)
                    {
                        if (unit > 1)
                        {
                            DGVSaleInv.CurrentRow.Cells["ColQnty"].Value = Convert.ToDouble(qnty) - lse / Convert.ToDouble(GlobalClass.DecDvdr) + ((unit - 1) / Convert.ToDouble(GlobalClass.DecDvdr));
                            lse = unit - 1;
                            BCase = Convert.ToDouble(qnty);
                        }
                        else
                        {
                            // When unit is 1 or less, a loose part is not allowed at all. The
                            // fraction is removed and only the whole number remains.
                            DGVSaleInv.CurrentRow.Cells["ColQnty"].Value = Convert.ToDouble(qnty) - lse / Convert.ToDouble(GlobalClass.DecDvdr);
                        }
                    }
                    if (DGVSaleInv.CurrentRow.Cells["ColQnty"].Value != null)
                    {
                        // ColLoose is recomputed from the possibly clamped quantity and the unit
                        // cell by GlobalClass.Lose2Qnty. The row's tax is then recalculated.
                        DGVSaleInv.CurrentRow.Cells["ColLoose"].Value = GlobalClass.Lose2Qnty(Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColQnty"].Value), Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColUnit"].Value));
                    }
                    TaxCalculation(DGVSaleInv.CurrentRow.Index);
                }
                #endregion
                // The free quantity gets the same loose-part clamping as the quantity column.
                // ColLoose is not updated in this branch, but TaxCalculation still runs for the
                // row.
                if (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColFree"])
                {
                    if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColFree"].Value) != 0)
                    {
                        lse = Convert.ToDouble((qnty - decimal.Truncate(qnty)) * GlobalClass.DecDvdr);
                    }
                    if (lse >= unit)
                    {
                        if (unit > 1)
                        {
                            DGVSaleInv.CurrentRow.Cells["ColFree"].Value = Convert.ToDouble(qnty) - lse / Convert.ToDouble(GlobalClass.DecDvdr) +
                                ((unit - 1) / Convert.ToDouble(GlobalClass.DecDvdr));
                            lse = unit - 1;
                            BCase = Convert.ToDouble(qnty);
                        }
                        else
                        {
                            DGVSaleInv.CurrentRow.Cells["ColFree"].Value = Convert.ToDouble(qnty) - lse / Convert.ToDouble(GlobalClass.DecDvdr);
                        }

                    }
                    TaxCalculation(DGVSaleInv.CurrentRow.Index);
                }
            }
        }
        /// <summary>
        /// Clicking the header of the rate, quantity or discount column flips SetEnter between true
        /// and false. Clicking any other header leaves it unchanged.
        /// </summary>
        private void DGVSaleInv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (DGVSaleInv.Columns[e.ColumnIndex].Name == "ColRate" ||
                  DGVSaleInv.Columns[e.ColumnIndex].Name == "ColQnty" ||
                  DGVSaleInv.Columns[e.ColumnIndex].Name == "ColDisc"
                )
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
        public static void SetGridColor(DevComponents.DotNetBar.Controls.DataGridViewX dgv)
        {
        }

        /// <summary>
        /// Records the clicked batch, shows the stock figures and sends focus back to the product
        /// box. The batch id and sysprd are read with ToString on the cell values, so a null cell
        /// there throws NullReferenceException.
        /// </summary>
        private void DgvBatch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            batchidGlobal = DgvBatch.CurrentRow.Cells["batchid"].Value.ToString();
            // The closing stock shown here comes from the product grid's current row, not from the
            // batch grid. A numeric value is formatted with group separators and three decimals,
            // so 1234.5 becomes 1,234.500 in an English culture.
            lblStock.Text = string.Format("{0:n3}", DgvPrd.CurrentRow.Cells["clstk"].Value).ToString();
            PanelStockB.Text = DgvBatch.CurrentRow.Cells["ClStk"].Value.ToString();
            SysprdL = DgvBatch.CurrentRow.Cells["sysprd"].Value.ToString();
            txtProduct.Focus();
            // The batch row index is kept in a GlobalClass field so it can be read outside this
            // form.
            GlobalClass.SetRowIndex = DgvBatch.CurrentRow.Index;
        }

        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            // Both result tables are emptied first so the reload replaces the old rows rather than
            // adding to them.
            dtSrvInv.Rows.Clear(); QblDs.Tables["SalesFind"].Rows.Clear();
            FindSalesData();
        }

        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The key press is handed to GlobalClass.navi together with MskTDt, the to-date box.
            GlobalClass.navi(e, MskTDt);
        }

        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            dtSrvInv.Rows.Clear(); QblDs.Tables["SalesFind"].Rows.Clear();
            FindSalesData();
        }

        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the Enter key reloads from the to-date box. Other keys fall through to the
            // control's normal handling.
            if (e.KeyChar == (char)Keys.Enter)
            {
                dtSrvInv.Rows.Clear(); QblDs.Tables["SalesFind"].Rows.Clear();
                FindSalesData();
            }
        }

        #region Find Tab Textbox

        private void txtfind_KeyDown(object sender, KeyEventArgs e)
        {
            // Key handling for the search box is delegated to GlobalClass, together with the
            // dgvsale grid it searches.
            GlobalClass.Find_TxtBox_KeyDown(sender, e, txtfind, dgvsale);
        }

        private void txtfind_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.Find_TxtBox_Keypress(sender, e, dgvsale);
        }

        #endregion

        #region Invoice Menu Click

        /// <summary>
        /// The first call sorts by invoice date ascending and sets DwAD to 1. Later calls toggle
        /// between descending and ascending.
        /// </summary>
        private void dateWiseSortInvoiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The first DataView created here is replaced two lines below. Only the view over
            // SalesFind is bound.
            DataView dv = new DataView();
            // The grid is unbound before the sorted view is bound, so it rebuilds its rows from
            // the new order.
            dgvsale.DataSource = null;
            dv = new DataView(QblDs.Tables["SalesFind"]);
            if (DwAD == 0)
            {
                DwAD = 1;
                dv.Sort = "invdt1 asc";
            }
            else
            {
                DwAD = 0;
                dv.Sort = "invdt1 desc";
            }
            dgvsale.DataSource = dv;
            showDgvSale(dgvsale, SaleTypeV, InvType);
            // Rebinding regenerates the grid rows, which drops the per-cell colours and images. So
            // FindGridRowColour runs again after every sort.
            TotAmtSum = FindGridRowColour(dgvsale, TotAmtSum, SaleTypeV);
        }

        private void refreshDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The grid is hidden while the tables are cleared. FindSalesData makes it visible
            // again at the end.
            dgvsale.Visible = false;
            dtSrvInv.Rows.Clear();
            QblDs.Tables["SalesFind"].Rows.Clear();
            FindSalesData();
        }

        #endregion

        //Find F Tab
        private void FindSalesData()
        {
            // The running total is reset here, and FindGridRowColour also starts from zero and
            // ignores the value passed to it. The total that ends up stored is whatever that call
            // returns.
            TotAmtSum = 0;
            if (dtSales.Rows.Count > 0)
            {
                dtSales.Rows.Clear();
            }

            // Display loads the results for the trimmed search text. Its result decides whether
            // dgvsale shows column headers: they are hidden when it returns false.
            bool status1 = Display(txtfind.Text.Trim());
            if (status1)
            {
                dgvsale.ColumnHeadersVisible = true;
            }
            else
            {
                dgvsale.ColumnHeadersVisible = false;
            }
            // The entry panels are hidden and the find panel is docked to fill the form. Together
            // these switch the screen from invoice entry to the search view.
            PanelPrd.Visible = false;
            PanelParty.Visible = false;
            DGVSaleInv.Rows.Clear();
            panelTop.Visible = false;
            panelInvMast.Visible = false;
            PanelFind.Dock = DockStyle.Fill;
            PanelFind.Visible = true;
            dgvsale.Visible  = true;
            DGVSaleInv.Enabled = true;
            PanelStkDtlB.Visible = true;
            txtfind.Focus();
            // flag 0 lets CheckInvMast write header rows again, since it does nothing while flag
            // is 1.
            flag = 0;
            BtnVisible();
            TotAmtSum = FindGridRowColour(dgvsale, TotAmtSum, SaleTypeV);
            lblInvDiry.Text = "";
        }
        private void cmSendEmail_Click(object sender, EventArgs e)
        {
            // The check is a case-sensitive substring test on the company email. Any address
            // containing "gmail" passes, and "GMAIL" does not.
            if (!(GlobalClass.GlobalCompEmail.Contains("gmail")))
            {
                MessageBox.Show("Set Your Company Gmail Account", "Company Email Info");
            }
            else
            {
                // Export mode, the attachment name and the print name are set before the print
                // click handler is called. They are then cleared so that later ordinary prints see
                // empty values.
                GlobalClass.IsExport = true;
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
        /// Chooses a report file by the sale settings and prints it for sysnoGlobal. With a base
        /// name B it uses B.rpt, Bi.rpt or Bc.rpt, or the challan report when ChallanToSale is set.
        /// </summary>
        private void DisplayBillPrint()
        {
            string invno = txtBillNo.Text;
            // An empty bill number shows a message and returns before sysnoGlobal1 is cleared.
            if (invno == "")
            {
                MessageBox.Show("Bill no not specified", "Message");
                return;
            }
            else

                if (GlobalClass.ChallanToSale == false)
                {
                    if (GlobalClass.CompTin != "")
                    {
                        // With a company TIN set, sale type 0 uses the plain report and type 1
                        // uses the "i" report. Any other index, such as -1 when nothing is
                        // selected, prints nothing.
                        if (cmbstype.SelectedIndex == 0)
                        {
                            SbillPrint(GlobalClass.PosBillFormatName + ".rpt", sysnoGlobal);
                        }
                        else if (cmbstype.SelectedIndex == 1)
                        {
                            SbillPrint(GlobalClass.PosBillFormatName + "i.rpt", sysnoGlobal);
                        }
                    }
                    else
                    {
                        SbillPrint(GlobalClass.PosBillFormatName + "c.rpt", sysnoGlobal);
                    }
                }
                else
                {
                    SbillPrint(GlobalClass.ChallanToSaleRpt + ".rpt", sysnoGlobal);
                }
            sysnoGlobal1 = "";
        }

        /// <summary>
        /// Walks every grid row, loading a bill image, adding up invamt and colouring the payment
        /// and select cells. It returns the sum. The incoming TotAmtSum and vctype are not used in
        /// the calculation, and an empty grid returns 0.
        /// </summary>
        private decimal FindGridRowColour(DataGridViewX dgvsale, decimal TotAmtSum, int vctype)
        {
            TotAmtSum = 0;
            for (int i = 0; i < dgvsale.Rows.Count; i++)
            {
                if (dgvsale.Rows[i].Cells["BillNo"].Value != null)
                {
                    // The image file name is the bill number, a hyphen and the global account
                    // year. GlobalClass.ActualPathForPrdImgs turns it into a full path, and only
                    // an existing file is loaded.
                    string imagepath = GlobalClass.ActualPathForPrdImgs(dgvsale.Rows[i].Cells["BillNo"].Value.ToString() + "-" + GlobalClass.GlobalAcYear + ".jpg");
                    if (System.IO.File.Exists(imagepath))
                    {
                        Bitmap Flg;
                        // A Bitmap opened from a file keeps that file locked until it is disposed.
                        // Copying it and disposing the source lets the jpg be replaced while the
                        // grid still shows the image.
                        using (Bitmap src = new Bitmap(imagepath))
                        {
                            Flg = new Bitmap(src);
                        }
                        // The previous image is disposed only after the new one is in the cell, so
                        // the cell never holds a disposed image.
                        Image oldImg = dgvsale.Rows[i].Cells["ColImgPrec"].Value as Image;
                        dgvsale.Rows[i].Cells["ColImgPrec"].Value = Flg;
                        if (oldImg != null)
                        {
                            oldImg.Dispose();
                        }
                    }
                }

                if (dgvsale.Rows[i].Cells["invamt"].Value != null)
                {
                    TotAmtSum += Convert.ToDecimal(dgvsale.Rows[i].Cells["invamt"].Value);
                }

                // Cash rows turn salmon, Card rows light green and UPI rows yellow. Any other
                // payment text keeps its existing style, and a null value resets the whole row to
                // white.
                if (dgvsale.Rows[i].Cells["cacr"].Value != null)
                {
                    if (dgvsale.Rows[i].Cells["cacr"].Value.ToString() == "Cash")
                    {
                        dgvsale.Rows[i].Cells["cacr"].Style.BackColor = Color.Salmon;
                    }
                    else if (dgvsale.Rows[i].Cells["cacr"].Value.ToString() == "Card")
                    {
                        dgvsale.Rows[i].Cells["cacr"].Style.BackColor = Color.LightGreen;
                    }
                    else if (dgvsale.Rows[i].Cells["cacr"].Value.ToString() == "UPI")
                    {
                        dgvsale.Rows[i].Cells["cacr"].Style.BackColor = Color.Yellow;
                    }
                }
                else
                {
                    dgvsale.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }

                // The column is checked first, so grids without a prntype column skip straight to
                // white. A prntype of "0" marks ColSelect pink.
                if (dgvsale.Columns.Contains("prntype") && dgvsale.Rows[i].Cells["prntype"].Value != null && dgvsale.Rows[i].Cells["prntype"].Value.ToString() == "0")
                {
                    dgvsale.Rows[i].Cells["ColSelect"].Style.BackColor = Color.Pink;
                }
                else
                {
                    dgvsale.Rows[i].Cells["ColSelect"].Style.BackColor = Color.White;
                }
            }
            // The format always shows two decimals and drops leading zeros. For example, 1234.5
            // shows as 1234.50 and 0.5 shows as .50.
            dgvsale.Columns["invamt"].DefaultCellStyle.Format = "###########.00";
            return TotAmtSum;
        }
    }
}
