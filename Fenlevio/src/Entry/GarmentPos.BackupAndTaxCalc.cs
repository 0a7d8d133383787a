/*
 * Handles editing a saved retail sale on this form. UserSecurity decides whether the open invoice
 * may still be saved by checking how far it lies behind the branch voucher counter and how old it
 * is, against per-user limits. disp_BackUpSale reloads a sale held in dtSales into the header
 * controls and the DGVSaleInv grid, and adjusts the closing stock kept in
 * GlobalDataTable.BatchInfoDt as it goes. taxcal recomputes the discounts, tax and net amounts of
 * one grid row and writes them back to that row. UserSecurity reads the bill number from
 * txtBillNo, which disp_BackUpSale fills from the header row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
namespace Fenlevio.Entry
{
    public partial class GarmentPos : Form
    {
        /// <summary>
        /// Locks saving when the invoice is too many vouchers behind the current counter or too
        /// many days old. It sets btnsave, SaveInvStatus and the colour of btn_Print together, so
        /// all three always agree.
        /// </summary>
        private void UserSecurity(DateTime InvoiceDate, DateTime CurrentDate)
        {
            // Both limits stay 0 when the user has no matching POS menu row. Saving is then
            // refused once the branch counter has reached this bill's number, or once the invoice
            // is a full day old.
            int NoVoch = 0;
            int NoDays = 0;
            DataTable dtt = GlobalDataTable.UsrMnuDt;
            // Only the first matching row is read, so any duplicate menu rows for the same user
            // and branch are ignored.
            DataRow[] drr = GlobalDataTable.UsrMnuDt.Select("usrid=" + GlobalClass.GlobalUserID + " and brnid = " + GlobalClass.GlobalBrID + " and menutxt ='POS'  and menucmnd='PosClick'");
            if (drr.Length > 0)
            {
                NoVoch = Convert.ToInt32(drr[0]["NoVoch"].ToString());
                NoDays = Convert.ToInt32(drr[0]["NoDays"].ToString());
            }
            // Takes the bill's running number from its last six characters, for example "RI000123"
            // gives 123. A bill number shorter than six characters makes Substring throw.
            int ocounter = Convert.ToInt32(txtBillNo.Text.Substring(txtBillNo.Text.Trim().Length - 6, 6));
            int counterno = 0;
            DataTable dt = new DataTable();
            // Reads the current retail invoice counter for the logged-in branch.
            SqlDataAdapter da = new SqlDataAdapter("select vchcounter from sysinfo where brnid = @brnid and vchname='RETAILINVCE'", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
            da.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                // If sysinfo has no row, counterno stays 0.
                counterno = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("vchcounter")].ToString());
            }

            TimeSpan t = CurrentDate.Subtract(InvoiceDate);
            // For example, with counter 150 and NoVoch 20 the cutoff is 130. Bill 125 is locked,
            // and bill 135 stays editable if it is also within NoDays. t.Days counts whole days
            // only, so an invoice 23 hours old is 0 days old.
            if ((counterno - NoVoch) >= ocounter || t.Days > NoDays)
            {
                // Red print text marks an invoice that can no longer be saved.
                btnsave.Enabled = false;
                SaveInvStatus = false;
                btn_Print.ForeColor = Color.Red;
            }
            else
            {
                btnsave.Enabled = true;
                SaveInvStatus = true;
                btn_Print.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Walks dtSales, where the "M" column tags each row. M and MU rows fill the invoice
        /// header, and MBI and MBIU rows each become one grid line. Item rows reuse the header
        /// column names for other values, so each grid cell below is bound to a fixed dtSales
        /// column.
        /// </summary>
        public void disp_BackUpSale()
        {

            // Counts only the grid rows added, so it always equals the index of the next line to
            // fill.
            int intRowNo = 0;
            // Clears the grid first so a reload does not append to lines already shown.
            DGVSaleInv.Rows.Clear();
            // Both keep the value of the last header row seen, for the invoice total and the
            // discount set after the loop.
            string discountGlobal = "", grossGlobal = "";
            for (int ndx = 0; ndx < dtSales.Rows.Count; ndx++)
            {
                string vtype = dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("M")].ToString();

                if (vtype == "M" || vtype == "MU")
                {
                    // The same header id goes into both Fn_sysid and fn_sysid1.
                    Fn_sysid = fn_sysid1 = Convert.ToInt32(dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("fn_sysid")].ToString());
                    discountGlobal = dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("discper")].ToString();
                    txtBillNo.Text = dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("invno")].ToString();
                    // Throws if invdt does not match one of GlobalClass.Formats.
                    txtInvDt.Value = DateTime.ParseExact(dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("invdt")].ToString(),
                         GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                    // cacr is stored starting at 1 while SelectedIndex starts at 0, so a stored 2
                    // selects the second entry.
                    cmbcrd.SelectedIndex = Convert.ToInt32(dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("cacr")].ToString()) - 1;
                    grossGlobal = dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("invamt")].ToString();
                    txtPartyName.Text = dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("name")].ToString();
                    PartyTown = dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("town")].ToString();
                    txtPatient.Text = dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("addr1")].ToString();
                    txtPatientTown.Text = dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("addr2")].ToString();

                    txtRefNo.Text = dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("RefNo")].ToString();
                    txtdsc.Value = Convert.ToDouble(dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("discper")].ToString());
                    txtRemark.Text = dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("crnote")].ToString();
                    txtDoctorName.Text = dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("crid")].ToString();

                    // On an MU header, an empty or "0" Srv puts sysno into locIdeGlobal and any
                    // other value puts it into sysnoGlobal. InvnoGlobal is set here only by MU
                    // rows, and it later decides whether the form is locked.
                    if (vtype == "MU")
                    {
                        if (dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("Srv")].ToString() == "" || dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("Srv")].ToString() == "0")
                        {
                            locIdeGlobal = dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("sysno")].ToString();

                        }
                        else
                        {
                            sysnoGlobal = dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("sysno")].ToString();
                        }

                        InvnoGlobal = dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("invno")].ToString();
                        flg = 0;
                    }
                }

                if (vtype == "MBI" || vtype == "MBIU")
                {
                    // Item rows with an empty brnid are skipped without adding a grid line, and
                    // intRowNo does not advance.
                    if (dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("brnid")].ToString() != "")
                    {

                        string batchid = "";
                        double oldqut = 0, newqut = 0, clonequt = 0;
                        // Because the grid was just cleared and intRowNo counts only added lines,
                        // intRowNo is the index of the row added here.
                        DGVSaleInv.Rows.Add(1);
                        DGVSaleInv.Rows[intRowNo].Cells["ColPrdid"].Value = dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("Usrid")].ToString();
                        DGVSaleInv.Rows[intRowNo].Cells["ColSlno"].Value = dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("dramt")].ToString();
                        DGVSaleInv.Rows[intRowNo].Cells["ColSlNo1"].Value = dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("SlNo1")].ToString();
                        DGVSaleInv.Rows[intRowNo].Cells["ColPrdName"].Value = dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("brnid")].ToString();
                        DGVSaleInv.Rows[intRowNo].Cells["ColPrdCode"].Value = dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("unqbarcd")].ToString();
                        DGVSaleInv.Rows[intRowNo].Cells["ColUnit"].Value = dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("acyear")].ToString();

                        // ColType gets the invno value after it passes through
                        // GlobalClass.RetriveText.
                        DGVSaleInv.Rows[intRowNo].Cells["ColType"].Value = GlobalClass.RetriveText(dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("invno")].ToString());
                        DGVSaleInv.Rows[intRowNo].Cells["ColPrate"].Value = Convert.ToDouble(dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("name")].ToString());

                        DGVSaleInv.Rows[intRowNo].Cells["ColMRP"].Value = Convert.ToDouble(dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("town")].ToString());
                        DGVSaleInv.Rows[intRowNo].Cells["ColRate"].Value = Convert.ToDouble(dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("fn_sysid")].ToString());
                        DGVSaleInv.Rows[intRowNo].Cells["ColStkRate"].Value = Convert.ToDouble(dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("addr1")].ToString());
                        DGVSaleInv.Rows[intRowNo].Cells["ColTrnRate"].Value = Convert.ToDouble(dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("addr2")].ToString());
                        DGVSaleInv.Rows[intRowNo].Cells["Coltaxid"].Value = dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("crnote")].ToString();
                        // oldqut keeps the saved quantity and clonequt the QtyBack quantity for
                        // the stock adjustment below. newqut takes the batch's current closing stock.
                        DGVSaleInv.Rows[intRowNo].Cells["ColQnty"].Value = oldqut = Convert.ToDouble(dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("invform")].ToString());
                        DGVSaleInv.Rows[intRowNo].Cells["ColExDt"].Value = dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("expmnth")].ToString();
                        DGVSaleInv.Rows[intRowNo].Cells["ColQntyClone"].Value = clonequt = Convert.ToDouble(dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("QtyBack")].ToString());
                        DGVSaleInv.Rows[intRowNo].Cells["ColFree"].Value = Convert.ToDouble(dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("cacr")].ToString());
                        DGVSaleInv.Rows[intRowNo].Cells["ColDisc"].Value = Convert.ToDouble(dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("mobile")].ToString());
                        DGVSaleInv.Rows[intRowNo].Cells["ColDiscAmt"].Value = Convert.ToDouble(dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("licno")].ToString());
                        DGVSaleInv.Rows[intRowNo].Cells["ColAmount"].Value = Convert.ToDouble(dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("invamt")].ToString());
                        DGVSaleInv.Rows[intRowNo].Cells["ColBatchid"].Value = batchid = dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("vctype")].ToString();
                        DGVSaleInv.Rows[intRowNo].Cells["ColBatchid1"].Value = dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("BatchId1")].ToString();
                        DGVSaleInv.Rows[intRowNo].Cells["ColRemarks"].Value = dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("site")].ToString();
                        DGVSaleInv.Rows[intRowNo].Cells["ColTax"].Value = dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("taxdesc")].ToString();
                        DGVSaleInv.Rows[intRowNo].Cells["ColSysno"].Value = dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("sysno")].ToString();
                        DGVSaleInv.Rows[intRowNo].Cells["ColSysrec"].Value = dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("sysrec")].ToString();
                        DGVSaleInv.Rows[intRowNo].Cells["colSsysid"].Value = dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("cramt")].ToString();
                        DGVSaleInv.Rows[intRowNo].Cells["ColTaxamt"].Value = dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("drid")].ToString();
                        DGVSaleInv.Rows[intRowNo].Cells["ColSType"].Value = dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("crid")].ToString();
                        // Colours the line by sale type: pink for a sale return, light yellow for
                        // an exchanged defective item, white otherwise. These are the same two types that taxcal
                        // stores as negative amounts.
                        if (dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("crid")].ToString() == ((int)StypeCode.SaleReturn).ToString())
                        {
                            DGVSaleInv.Rows[intRowNo].DefaultCellStyle.BackColor = Color.Pink;
                        }
                        else if (dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("crid")].ToString() == ((int)StypeCode.ExcDefectStk).ToString())
                        {
                            DGVSaleInv.Rows[intRowNo].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                        }
                        else
                        { DGVSaleInv.Rows[intRowNo].DefaultCellStyle.BackColor = Color.White; }

                        DGVSaleInv.Rows[intRowNo].Cells["ColPacking"].Value = dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("prdpack")].ToString();
                        DGVSaleInv.Rows[intRowNo].Cells["ColSize"].Value = dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("size")].ToString();
                        // This overwrites the ColDisc value set from "mobile" above, so the cell
                        // ends up holding the discper text.
                        DGVSaleInv.Rows[intRowNo].Cells["ColDisc"].Value = dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("discper")].ToString();
                        // This overwrites the expmnth value set into ColExDt earlier, so duedt is
                        // what stays.
                        DGVSaleInv.Rows[intRowNo].Cells["ColExDt"].Value = dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("duedt")].ToString();
                        DGVSaleInv.Rows[intRowNo].Cells["ColRate1"].Value = Convert.ToDouble(dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("invdt")].ToString());
                        DGVSaleInv.Rows[intRowNo].Cells["ColRate2"].Value = Convert.ToDouble(dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("pydis")].ToString());
                        DGVSaleInv.Rows[intRowNo].Cells["ColTxOnQty"].Value = Convert.ToDouble(dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("TxOnQty")].ToString());
                        DGVSaleInv.Rows[intRowNo].Cells["ColTxOnRt"].Value = Convert.ToDouble(dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("TxOnRt")].ToString());
                        DGVSaleInv.Rows[intRowNo].Cells["ColTxAftDis"].Value = Convert.ToDouble(dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("TxAftDis")].ToString());
                        DGVSaleInv.Rows[intRowNo].Cells["ColTxBfDis"].Value = Convert.ToDouble(dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("TxBfDis")].ToString());
                        DGVSaleInv.Rows[intRowNo].Cells["ColSdamt"].Value = Convert.ToDouble(dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("Sdamt")].ToString());
                        DGVSaleInv.Rows[intRowNo].Cells["ColTdAmt"].Value = Convert.ToDouble(dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("TdAmt")].ToString());
                        DGVSaleInv.Rows[intRowNo].Cells["ColRateVar"].Value = Convert.ToDouble(dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("RateVar")].ToString());
                        DGVSaleInv.Rows[intRowNo].Cells["ColActualRt"].Value = Convert.ToDouble(dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("ActualRt")].ToString());
                        DGVSaleInv.Rows[intRowNo].Cells["ColClStk"].Value = Convert.ToDouble(dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("ClStk")].ToString());
                        DGVSaleInv.Rows[intRowNo].Cells["ColTxRt"].Value = Convert.ToDouble(dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("TxRt")].ToString());
                        DGVSaleInv.Rows[intRowNo].Cells["ColRQ"].Value = Convert.ToDouble(dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("RQ")].ToString());
                        DGVSaleInv.Rows[intRowNo].Cells["ColSDisc"].Value = Convert.ToDouble(dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("SDisc")].ToString());
                        DGVSaleInv.Rows[intRowNo].Cells["ColBox"].Value = Convert.ToDouble(dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("Box")].ToString());
                        DGVSaleInv.Rows[intRowNo].Cells["ColLocBatchid"].Value = dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("LocBatchid")].ToString();
                        DGVSaleInv.Rows[intRowNo].Cells["ColLocSysprd"].Value = dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("LocSysprd")].ToString();
                        if (dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("Case")].ToString() == "")
                        {
                            DGVSaleInv.Rows[intRowNo].Cells["ColCase"].Value = 0;
                        }
                        else
                        {
                            DGVSaleInv.Rows[intRowNo].Cells["ColCase"].Value = Convert.ToDouble(dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("Case")].ToString());
                        }
                        if (dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("Loose")].ToString() == "")
                        {
                            DGVSaleInv.Rows[intRowNo].Cells["ColLoose"].Value = 0;
                        }
                        else
                        {
                            DGVSaleInv.Rows[intRowNo].Cells["ColLoose"].Value = Convert.ToDouble(dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("Loose")].ToString());
                        }
                        // The line total of discounts is licno (the value in ColDiscAmt) plus
                        // Sdamt plus TdAmt.
                        double totalAmt = Convert.ToDouble(dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("licno")].ToString()) + Convert.ToDouble(dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("Sdamt")].ToString())
                            + Convert.ToDouble(dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("TdAmt")].ToString());
                        // This is the same pre-tax net that taxcal writes. For example, RQ 500
                        // with discounts 50, 20 and 10 gives 420.
                        DGVSaleInv.Rows[intRowNo].Cells["ColNetAmt"].Value = Convert.ToDouble(dtSales.Rows[ndx].ItemArray[dtSales.Columns.IndexOf("RQ")].ToString()) - totalAmt;
                        double final = 0;
                        // MBI lowers the batch's closing stock by oldqut. MBIU lowers it by
                        // (oldqut - clonequt), so only the change from the backed-up quantity
                        // counts. For example, saved 5 and backup 3 lowers it by 2. A batch id that is
                        // not in BatchInfoDt throws; it is ignored for MBI and shown in a message
                        // box for MBIU.
                        if (vtype == "MBI")
                        {
                            try
                            {
                                // Matches the line's batch id as text against BatchInfoDt.
                                DataRow[] drr = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchid + "'");
                                // If no batch matches, drr[0] throws, and the stock is left
                                // unchanged.
                                newqut = Convert.ToDouble(drr[0]["ClStk"]);
                                final = newqut - oldqut;
                                drr[0]["ClStk"] = final;
                            }
                            catch
                            {
                            }
                        }
                        if (vtype == "MBIU")
                        {
                            try
                            {
                                // final is the stock change the edit actually causes. A negative
                                // result, such as saved 3 and backup 5, raises ClStk.
                                final = oldqut - clonequt;
                                DataRow[] drr = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchid + "'");
                                newqut = Convert.ToDouble(drr[0]["ClStk"]);
                                drr[0]["ClStk"] = newqut - final;
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.ToString(), "Message");
                            }
                        }
                        intRowNo += 1;
                    }
                }
                // This runs for every dtSales row, so the total shows the invamt of the latest
                // header row read so far.
                txttot.Value = Convert.ToDouble(grossGlobal);
            }
            // Hides the empty new-row line once loading has finished.
            DGVSaleInv.AllowUserToAddRows = false;

            // Applies the last header's discount again after the item rows, and only when dtSales
            // had rows.
            if (dtSales.Rows.Count > 0)
            {
                txtdsc.Value = Convert.ToDouble(discountGlobal);
            }

            // When SaleTypeV is 2 and an MU header supplied an invoice number, the grid and both
            // panels are disabled so the loaded sale is view-only. Otherwise all three are enabled
            // again.
            if (SaleTypeV == 2 && InvnoGlobal != "")
            {
                DGVSaleInv.Enabled = false;
                panelTop.Enabled = false;
                panelBtn.Enabled = false;
            }
            else
            {
                DGVSaleInv.Enabled = true;
                panelTop.Enabled = true;
                panelBtn.Enabled = true;
            }
        }

        /// <summary>
        /// Recomputes one grid row from its rate, quantities, discounts and tax settings. Example:
        /// rate 100, unit 1 and qnty 2 give amount 200. Pdisc 10 gives DiscAmt 20, Sdisc 5 gives
        /// sdAmt 9, and Bdisc 2 gives tdAmt 3.42. With TxOQty 1, Trate 100 and TxBfDis 0, the tax
        /// base is 200 - 32.42 = 167.58. With ltIncl 0 and TxRt 5, tax is 8.379 and net is 167.58.
        /// </summary>
        private void taxcal(decimal qnty, decimal totQnty, decimal rate, decimal Trate, decimal DiscAmt, decimal Pdisc, decimal Sdisc, decimal Bdisc, decimal TxRt, int TxOQty, int TxORt, int TxBfDis, int ltIncl, int stype, int rowndx, decimal unit)
        {
            // If any step throws, for example when rowndx is outside the grid, the row's cells
            // keep their earlier values.
            try
            {
                // A zero unit is treated as 1. This keeps amount from dropping to 0 and avoids
                // dividing by zero in the tax formulas.
                if (unit == 0)
                {
                    unit = 1;
                }
                decimal amount = 0;
                decimal sdAmt = 0;
                decimal tdAmt = 0;
                decimal remAmt = 0;
                decimal taxamt = 0;
                decimal netAmt = 0;
                amount = rate * unit * qnty;
                // A positive Pdisc is a percentage and replaces the DiscAmt passed in. A negative
                // Pdisc drops the item discount and is added into Sdisc.
                if (Pdisc != 0 && Pdisc > 0)
                {
                    DiscAmt = (amount * Pdisc / 100);
                }
                if (Pdisc < 0)
                {
                    Sdisc = Sdisc + Pdisc;
                    DiscAmt = 0;
                }
                if (Sdisc != 0)
                {
                    // The second discount applies only to what remains after the item discount.
                    sdAmt = ((amount - DiscAmt) * Sdisc / 100);
                }
                if (Bdisc != 0)
                {
                    // The third discount applies after both earlier discounts, so the three
                    // discounts stack on each other and are not each taken from the full amount.
                    tdAmt = ((amount - sdAmt - DiscAmt) * Bdisc / 100);
                }
                // TxOQty 1 taxes the line quantity. Any other value taxes totQnty instead.
                if (TxOQty == 1)
                {
                    remAmt = Trate * qnty;
                }
                else
                {
                    remAmt = Trate * totQnty;
                }
                // With TxBfDis 0, tax is charged after all three discounts. With any other value,
                // it is charged on the full Trate base.
                if (TxBfDis == 0)
                {
                    remAmt = remAmt - (DiscAmt + sdAmt + tdAmt);
                }
                // ltIncl 1 treats the base as already including tax and takes the tax out of it.
                // Every other value adds TxRt percent on top. Both divide the base by unit.
                if (ltIncl == 1)
                {
                    if (TxRt != 0)
                    {
                        // The factor works out to TxRt / (100 + TxRt). For TxRt 5 that is 5/105,
                        // so a base of 105 yields tax 5.
                        taxamt = (remAmt / unit) * (100 / ((100 + TxRt) / TxRt) / 100);
                    }
                }
                else
                {
                    if (TxRt != 0)
                    {
                        taxamt = (remAmt / unit) * TxRt / 100;
                    }
                }

                // Only ltIncl 2 adds the tax into netAmt. With ltIncl 1 or 0, the tax is recorded
                // in ColTaxamt but left out of the amount.
                if (ltIncl == 2)
                {
                    netAmt = (amount - (DiscAmt + sdAmt + tdAmt)) + taxamt;
                }
                else
                {
                    netAmt = amount - (DiscAmt + sdAmt + tdAmt);
                }
                // Sale-return and defective-exchange lines have every amount stored negated.
                // ColNetAmt holds the value before tax and ColAmount the value including any added
                // tax.
                if (stype == (int)StypeCode.SaleReturn || stype == (int)StypeCode.ExcDefectStk)
                {
                    DGVSaleInv.Rows[rowndx].Cells["ColDiscAmt"].Value = 0 - Convert.ToDouble(DiscAmt);
                    DGVSaleInv.Rows[rowndx].Cells["ColSdamt"].Value = 0 - Convert.ToDouble(sdAmt);
                    DGVSaleInv.Rows[rowndx].Cells["ColTdAmt"].Value = 0 - Convert.ToDouble(tdAmt);
                    DGVSaleInv.Rows[rowndx].Cells["ColRQ"].Value = 0 - Convert.ToDouble(amount);
                    DGVSaleInv.Rows[rowndx].Cells["ColTaxamt"].Value = 0 - Convert.ToDouble(taxamt);
                    DGVSaleInv.Rows[rowndx].Cells["ColNetAmt"].Value = 0 - Convert.ToDouble(amount - (DiscAmt + sdAmt + tdAmt));
                    DGVSaleInv.Rows[rowndx].Cells["ColAmount"].Value = 0 - Convert.ToDouble(netAmt);
                }
                else
                {
                    // Ordinary sale lines store every amount as positive values.
                    DGVSaleInv.Rows[rowndx].Cells["ColDiscAmt"].Value = Convert.ToDouble(DiscAmt);
                    DGVSaleInv.Rows[rowndx].Cells["ColSdamt"].Value = Convert.ToDouble(sdAmt);
                    DGVSaleInv.Rows[rowndx].Cells["ColTdAmt"].Value = Convert.ToDouble(tdAmt);
                    DGVSaleInv.Rows[rowndx].Cells["ColRQ"].Value = Convert.ToDouble(amount);
                    DGVSaleInv.Rows[rowndx].Cells["ColTaxamt"].Value = Convert.ToDouble(taxamt);
                    DGVSaleInv.Rows[rowndx].Cells["ColNetAmt"].Value = Convert.ToDouble(amount - (DiscAmt + sdAmt + tdAmt));
                    DGVSaleInv.Rows[rowndx].Cells["ColAmount"].Value = Convert.ToDouble(netAmt);
                }
            }
            catch
            {

            }
        }
    }
}
