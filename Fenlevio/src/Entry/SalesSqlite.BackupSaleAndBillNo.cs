/*
 * Restores a saved sale from the dtSales table into the form's header controls and item grid,
 * validates the form and sends it to the matching save routine, and picks which bill number series
 * to draw from. disp_BackUpSale fills shared fields (Fn_sysid, locIdeGlobal, sysnoGlobal,
 * InvnoGlobal, flg) that callBfrSave and FetchLBillNo later read. So the restore has to run before
 * saving if the save should update an existing record instead of creating one. Restoring item rows
 * also lowers the ClStk values held in GlobalDataTable.BatchInfoDt, so the shown stock reflects
 * the restored quantities.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Fenlevio.Entry
{
    public partial class SalesSqlite : Form
    {
        #region User created Function
        /// <summary>
        /// Walks dtSales row by row and uses the "M" column to tell header rows (M, MU) from item
        /// rows (MBI, MBIU). Item rows reuse header column names for other values: for example
        /// "name" holds the purchase rate and "town" the MRP. Any new column mapping must follow
        /// the row kind, not the column name.
        /// </summary>
        public void disp_BackUpSale()
        {
            // Grid row index; it only advances when a row is actually added, so it can lag behind
            // r when item rows are skipped.
            int i = 0;
            // Clearing first stops a second call from appending a duplicate set of item lines.
            DGVSaleInv.Rows.Clear();
            string discpers = ""; string amount = "";
            for (int r = 0; r < dtSales.Rows.Count; r++)
            {
                string Mqn = dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("M")].ToString();
                // Header rows fill the party and invoice controls; if several header rows exist,
                // the last one's values win.
                if (Mqn == "M" || Mqn == "MU")
                {
                    // Both party id fields get the same value from this header row.
                    Fn_sysid = fn_sysid1 = Convert.ToInt32(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("fn_sysid")].ToString());
                    discpers = dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("discper")].ToString();
                    txtbill.Text = dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("invno")].ToString();
                    // The date must match GlobalClass.Formats exactly under the invariant culture,
                    // or ParseExact throws and the restore stops.
                    txtInvDt.Value = DateTime.ParseExact(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("invdt")].ToString(), GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                    // Stored codes are 1-based and combo indexes 0-based: an invform of "2"
                    // selects index 1. The same applies to cacr on the next line.
                    cmbstype.SelectedIndex = Convert.ToInt32(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("invform")].ToString()) - 1;
                    cmbcrd.SelectedIndex = Convert.ToInt32(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("cacr")].ToString()) - 1;
                    // Kept as text here and converted once per row at the end of the loop body.
                    amount = dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("invamt")].ToString();
                    txtPartyName.Text = dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("name")].ToString();
                    txtdsc.Value = Convert.ToDouble(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("discper")].ToString());
                    txtnote.Text = dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("crnote")].ToString();
                    // The two address lines are joined with a single slash.
                    txtadd.Text = dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("addr1")].ToString()+"/"+dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("addr2")].ToString();
                    txttown.Text = dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("town")].ToString();
                    // TIN and licence number are joined with "//"; FetchLBillNo later splits on
                    // '/' and takes the first piece as the GST number.
                    txtpan.Text = dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("tin")].ToString()+"//"+ dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("licno")].ToString();
                    if (dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("cramt")].ToString() == "0" || dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("cramt")].ToString() == "")
                    {
                        txtrt.Value = 0;
                    }
                    else
                        txtrt.Value = Convert.ToDouble(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("cramt")]);

                    txttras.Text = dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("crid")].ToString();

                    // If the salesman id is missing, not numeric, or absent from SalesMenDt
                    // (drSm[0] then throws), the catch clears the salesman instead of aborting the
                    // restore.
                    try
                    {
                        slmidGlobal = Convert.ToInt32(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("slmid")].ToString());
                        DataRow[] drSm = GlobalDataTable.SalesMenDt.Select("slmid = '" + slmidGlobal + "'");
                        slmidGlobal = Convert.ToInt32(drSm[0]["slmid"].ToString());
                        txtSalesMan.Text = drSm[0]["salesman"].ToString();
                    }
                    catch
                    {
                        slmidGlobal = 0;
                        txtSalesMan.Text = "";
                    }

                    mfridGlobal = dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("mfrid")].ToString();
                    // An empty or "0" manufacturer id leaves the category combo as it was.
                    if (mfridGlobal != "" && mfridGlobal != "0")
                    {
                        cmbCatagory.SelectedValue = mfridGlobal;
                    }
                    // Only MU headers set the ids that callBfrSave uses to choose between insert
                    // and update.
                    if (Mqn == "MU")
                    {
                        // With Srv empty or "0", sysno is kept as the local id (locIdeGlobal);
                        // otherwise it is kept as sysnoGlobal. callBfrSave reads these two fields
                        // differently depending on GlobalClass.GlobalSrvSaleInv.
                        if (dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("Srv")].ToString() == "" || dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("Srv")].ToString() == "0")
                        {
                            locIdeGlobal = dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("sysno")].ToString();
                        }
                        else
                        {
                            sysnoGlobal = dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("sysno")].ToString();
                        }
                        InvnoGlobal = dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("invno")].ToString();
                        // flg 0 makes FetchLBillNo skip generating a new bill number for this
                        // restored invoice.
                        flg = 0;
                    }
                }
                if (Mqn == "MBI" || Mqn == "MBIU")
                {
                    // Item rows with an empty brnid are skipped entirely and take no grid row.
                    if (dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("brnid")].ToString() != "")
                    {
                        string batchid = "";
                        double Qnt_Clon = 0, Qn = 0, CR = 0;
                        DGVSaleInv.Rows.Add(1);
                        DGVSaleInv.Rows[i].Cells["ColPrdid"].Value = dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("Usrid")].ToString();
                        DGVSaleInv.Rows[i].Cells["ColSlno"].Value = dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("dramt")].ToString();
                        DGVSaleInv.Rows[i].Cells["ColSlNo1"].Value = dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("SlNo1")].ToString();
                        DGVSaleInv.Rows[i].Cells["ColPrdName"].Value = dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("brnid")].ToString();
                        DGVSaleInv.Rows[i].Cells["ColPrdCode"].Value = dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("unqbarcd")].ToString();
                        DGVSaleInv.Rows[i].Cells["ColType"].Value = GlobalClass.RetriveText(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("invno")].ToString());
                        DGVSaleInv.Rows[i].Cells["ColPrate"].Value = Convert.ToDouble(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("name")].ToString());
                        DGVSaleInv.Rows[i].Cells["ColMRP"].Value = Convert.ToDouble(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("town")].ToString());
                        DGVSaleInv.Rows[i].Cells["ColRate"].Value = Convert.ToDouble(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("fn_sysid")].ToString());
                        DGVSaleInv.Rows[i].Cells["ColStkRate"].Value = Convert.ToDouble(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("addr1")].ToString());
                        DGVSaleInv.Rows[i].Cells["ColTrnRate"].Value = Convert.ToDouble(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("addr2")].ToString());
                        DGVSaleInv.Rows[i].Cells["Coltaxid"].Value = dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("crnote")].ToString();
                        // Qn (sold quantity), Qnt_Clon (QtyBack) and CR (ClStk) are captured here
                        // and below for the batch stock update at the end of this block.
                        DGVSaleInv.Rows[i].Cells["ColQnty"].Value = Qn = Convert.ToDouble(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("invform")].ToString());
                        DGVSaleInv.Rows[i].Cells["ColQntyClone"].Value = Qnt_Clon = Convert.ToDouble(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("QtyBack")].ToString());
                        DGVSaleInv.Rows[i].Cells["ColFree"].Value = Convert.ToDouble(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("cacr")].ToString());
                        DGVSaleInv.Rows[i].Cells["ColDisc"].Value = Convert.ToDouble(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("mobile")].ToString());
                        DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value = Convert.ToDouble(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("licno")].ToString());
                        DGVSaleInv.Rows[i].Cells["ColAmount"].Value = Convert.ToDouble(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("invamt")].ToString());
                        DGVSaleInv.Rows[i].Cells["ColBatchid"].Value = batchid = dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("vctype")].ToString();
                        DGVSaleInv.Rows[i].Cells["ColBatchid1"].Value = dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("BatchId1")].ToString();
                        DGVSaleInv.Rows[i].Cells["ColRemarks"].Value = dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("site")].ToString();
                        DGVSaleInv.Rows[i].Cells["ColTax"].Value = dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("taxdesc")].ToString();
                        DGVSaleInv.Rows[i].Cells["ColSysno"].Value = dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("sysno")].ToString();
                        DGVSaleInv.Rows[i].Cells["ColSysrec"].Value = dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("sysrec")].ToString();
                        DGVSaleInv.Rows[i].Cells["colSsysid"].Value = dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("cramt")].ToString();
                        DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value = dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("drid")].ToString();
                        DGVSaleInv.Rows[i].Cells["ColSType"].Value = dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("crid")].ToString();
                        // Row colour depends on the crid code: "8" pink, "11" light golden yellow,
                        // and every other value white.
                        if (dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("crid")].ToString() == "8")
                        {
                            DGVSaleInv.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                        }
                        else if (dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("crid")].ToString() == "11")
                        {
                            DGVSaleInv.Rows[i].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                        }
                        else
                        {
                            DGVSaleInv.Rows[i].DefaultCellStyle.BackColor = Color.White;
                        }
                        DGVSaleInv.Rows[i].Cells["ColPacking"].Value = dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("prdpack")].ToString();
                        DGVSaleInv.Rows[i].Cells["ColSize"].Value = dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("size")].ToString();
                        DGVSaleInv.Rows[i].Cells["ColDisc"].Value = dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("discper")].ToString();
                        DGVSaleInv.Rows[i].Cells["ColUnit"].Value = dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("acyear")].ToString();
                        DGVSaleInv.Rows[i].Cells["ColExDt"].Value = dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("duedt")].ToString();
                        DGVSaleInv.Rows[i].Cells["ColRate1"].Value = Convert.ToDouble(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("invdt")].ToString());
                        DGVSaleInv.Rows[i].Cells["ColRate2"].Value = Convert.ToDouble(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("pydis")].ToString());
                        DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value = Convert.ToDouble(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("TxOnQty")].ToString());
                        DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value = Convert.ToDouble(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("TxOnRt")].ToString());
                        DGVSaleInv.Rows[i].Cells["ColTxAftDis"].Value = Convert.ToDouble(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("TxAftDis")].ToString());
                        DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value = Convert.ToDouble(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("TxBfDis")].ToString());
                        DGVSaleInv.Rows[i].Cells["ColSdamt"].Value = Convert.ToDouble(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("Sdamt")].ToString());
                        DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value = Convert.ToDouble(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("TdAmt")].ToString());
                        DGVSaleInv.Rows[i].Cells["ColRateVar"].Value = Convert.ToDouble(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("RateVar")].ToString());
                        DGVSaleInv.Rows[i].Cells["ColActualRt"].Value = Convert.ToDouble(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("ActualRt")].ToString());
                        DGVSaleInv.Rows[i].Cells["ColClStk"].Value = CR = Convert.ToDouble(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("ClStk")].ToString());
                        DGVSaleInv.Rows[i].Cells["ColTxRt"].Value = Convert.ToDouble(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("TxRt")].ToString());
                        DGVSaleInv.Rows[i].Cells["ColRQ"].Value = Convert.ToDouble(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("RQ")].ToString());
                        DGVSaleInv.Rows[i].Cells["ColSDisc"].Value = Convert.ToDouble(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("SDisc")].ToString());
                        DGVSaleInv.Rows[i].Cells["ColBox"].Value = Convert.ToDouble(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("Box")].ToString());
                        DGVSaleInv.Rows[i].Cells["ColLocBatchid"].Value = dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("LocBatchid")].ToString();
                        DGVSaleInv.Rows[i].Cells["ColLocSysprd"].Value = dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("LocSysprd")].ToString();
                        if (dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("Case")].ToString() == "")
                        {
                            DGVSaleInv.Rows[i].Cells["ColCase"].Value = 0;
                        }
                        else
                        {
                            DGVSaleInv.Rows[i].Cells["ColCase"].Value = Convert.ToDouble(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("Case")].ToString());
                        }
                        if (dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("Loose")].ToString() == "")
                        {
                            DGVSaleInv.Rows[i].Cells["ColLoose"].Value = 0;
                        }
                        else
                        {
                            DGVSaleInv.Rows[i].Cells["ColLoose"].Value = Convert.ToDouble(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("Loose")].ToString());
                        }
                        // Net amount is RQ minus the discount amount (licno), Sdamt and TdAmt.
                        // With RQ 500, discount 20, Sdamt 10 and TdAmt 5, ColNetAmt is 500 − 35 =
                        // 465.
                        var tamt = Convert.ToDouble(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("licno")].ToString()) + Convert.ToDouble(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("Sdamt")].ToString()) + Convert.ToDouble(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("TdAmt")].ToString());
                        DGVSaleInv.Rows[i].Cells["ColNetAmt"].Value = Convert.ToDouble(dtSales.Rows[r].ItemArray[dtSales.Columns.IndexOf("RQ")].ToString()) - tamt;
                        
                        double Stk_ = 0;
                        // For MBI the whole quantity comes off the batch stock: ClStk 50 and
                        // quantity 5 store 45 in BatchInfoDt. This changes only the in-memory
                        // table.
                        if (Mqn == "MBI")
                        {
                            DataRow[] Rws = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchid + "'");
                            Stk_ = CR - Qn;
                            if (Rws.Length > 0)
                            {
                                Rws[0]["ClStk"] = Stk_;
                            }
                        }
                        // For MBIU only the difference between the current quantity and QtyBack
                        // comes off. With ClStk 50, quantity 8 and QtyBack 5, the stored stock
                        // becomes 50 − 3 = 47.
                        if (Mqn == "MBIU")
                        {
                            Stk_ = Qn - Qnt_Clon;
                            DataRow[] Rws = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchid + "'");
                            if (Rws.Length > 0)
                            {
                                Rws[0]["ClStk"] = CR - Stk_;
                            }
                        }
                        i++;

                    }
                    
                }
                txttot.Value = Convert.ToDouble(amount);
            }
            // Stops the grid from showing a blank new-entry row after the restore.
            DGVSaleInv.AllowUserToAddRows = false;
            if (dtSales.Rows.Count > 0)
            {
                // Reapplies the header discount after all rows are loaded, using the last header
                // value read.
                txtdsc.Value = Convert.ToDouble(discpers);
            }
            // A sale type of 2 with an invoice number restored from an MU header locks the grid
            // and all three panels. Any other case unlocks them.
            if (SaleTypeV == 2 && InvnoGlobal != "")
            {
                DGVSaleInv.ReadOnly = true;
                panelgrid.Enabled = false;
                paneltop.Enabled = false;
                panelend.Enabled = false;
            }
            else
            {
                DGVSaleInv.ReadOnly = false;
                panelgrid.Enabled = true;
                paneltop.Enabled = true;
                panelend.Enabled = true;
            }

        }
        /// <summary>
        /// Validates the form in a fixed order (party for credit, at least one item, bill number
        /// present) and stops at the first failure with a message. Only when all three pass does it
        /// add invoice tax and call one save routine.
        /// </summary>
        private void callBfrSave()
        {
            // A cash sale with no cash text and no party name is treated as a walk-in: the party
            // id, address and town are cleared before validation.
            if (cmbcrd.SelectedItem.ToString() == "Cash" && txtcash.Text.Trim() == "" && txtPartyName.Text == "")
            {
                Fn_sysid = 0;
                txtadd.Text = "";
                txttown.Text = "";
            }
            this.FlgDis = 0;
            // Closes the find grid if it is open, so it does not stay over the form during save.
            if (this.dgvsale.Visible == true)
            {
                HideFindDgv();
            }
            if (txtPartyName.Text == "" && cmbcrd.SelectedItem.ToString() == "Credit")
            {

                MessageBox.Show("Party Name Should Not Be Blank", "Message", MessageBoxButtons.OK, MessageBoxIcon.Question);
                txtPartyName.Focus();
            }
            else if (DGVSaleInv.Rows.Count == 0)
            {
                MessageBox.Show("Sale Bill Has Not Items", "Message", MessageBoxButtons.OK, MessageBoxIcon.Question);
                SaleInvGridFocus();
            }
            else if (txtbill.Text.Trim() == "")
            {
                MessageBox.Show("Bill number not generated", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Tax is added before saving, so each save routine sees the computed tax rows.
                addInvTax();

                // In local mode, a locIdeGlobal of empty or "0" means a new sale (SaveDate). Any
                // other value means an update of the invoice restored by disp_BackUpSale.
                if (GlobalClass.GlobalSrvSaleInv == false)
                {
                    if (locIdeGlobal == "" || locIdeGlobal == "0")
                    {
                        SaveDate();
                    }
                    else if (locIdeGlobal != "0")
                    {
                        SaveUpdateData(InvnoGlobal);
                    }
                }
                else
                {
                    // In server mode a save happens only when locIdeGlobal is "0" and sysnoGlobal
                    // is not "0". Every other combination, including an empty locIdeGlobal, saves
                    // nothing.
                    if (locIdeGlobal == "0" && sysnoGlobal != "0")
                    {
                        if (sysnoGlobal != "0")
                        {
                            SaveUpDataSe(Convert.ToInt32(sysnoGlobal));
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns a bill number and sets InvType to the series used. It only generates when flg is
        /// 1; restored MU invoices set flg to 0 and fall through with an empty number.
        /// </summary>
        public string FetchLBillNo()
        {
            // True when any PrjSetDt row has sname "TaxInvWithoutTin" and active "1". That setting
            // sends parties without a GST number to series 1 as well.
            bool pwd_status = false;
            DataRow[] drPwd = GlobalDataTable.PrjSetDt.Select("sname ='TaxInvWithoutTin' and active='1'");
            foreach (DataRow dr in drPwd)
            {

                pwd_status = true;
            }
            String Billno = "";
            if (flg == 1)
            {
                string gst = "";
                // For combo index 0 the GST number is the text before the first '/' in txtpan.
                // With "ABC//L12" that is "ABC". Index 1 reads txt_TIN1 instead, and other indexes
                // leave gst empty.
                if (cmbcrd.SelectedIndex == 0)
                {
                    string[] FullStr;
                    FullStr = txtpan.Text.Split('/');
                    gst = FullStr[0];
                }
                else if (cmbcrd.SelectedIndex == 1)
                {
                    gst = txt_TIN1.Text.Trim();
                }

                // Sale type 3 overrides every GlobalSbType rule and returns at once with series 3.
                if (SaleTypeV == 3)
                {
                    Billno = GetBillNo(3);

                    InvType = 3;
                    return Billno;
                }

                // GlobalSbType 2 uses series 1 when the TaxInvWithoutTin setting is on, else
                // series 2.
                if (GlobalClass.GlobalSbType == 2)
                {
                    if (pwd_status)
                    {
                        Billno = GetBillNo(1);
                        InvType = 1;
                    }
                    else
                    {
                        Billno = GetBillNo(2);

                        InvType = 2;
                    }
                }
                if (GlobalClass.GlobalSbType == 1)
                {
                    Billno = GetBillNo(1);

                    InvType = 1;
                }
                // GlobalSbType 3 uses series 1 when a GST number is present, and otherwise follows
                // the same setting check as type 2. A GlobalSbType outside 1–5 leaves Billno empty
                // and InvType unchanged.
                if (GlobalClass.GlobalSbType == 3)
                {
                    if (gst != "")
                    {
                        Billno = GetBillNo(1);

                        InvType = 1;
                    }
                    else
                    {
                        if (pwd_status)
                        {
                            Billno = GetBillNo(1);
                            InvType = 1;
                        }
                        else
                        {
                            Billno = GetBillNo(2);

                            InvType = 2;
                        }
                    }
                }
                if (GlobalClass.GlobalSbType == 4)
                {
                    Billno = GetBillNo(4);

                    InvType = 4;

                }
                if (GlobalClass.GlobalSbType == 5)
                {
                    Billno = GetBillNo(5);
                    InvType = 5;
                }
            }
            // && binds tighter than ||. An empty number raises the error for a cash sale with no
            // party name, or for any non-cash sale. A cash sale with a party name returns the
            // empty number without a message.
            if (Billno == "" && cmbcrd.SelectedIndex == 0 && txtPartyName.Text == "" || Billno == "" && cmbcrd.SelectedIndex != 0)
            {

                MessageBox.Show("Billno Not Generated", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtbill.Focus();
                return Billno = "";
            }
            else
                return Billno;
        }


        #endregion
    }
}
