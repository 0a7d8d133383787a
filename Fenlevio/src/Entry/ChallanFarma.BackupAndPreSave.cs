/*
 * Restores a saved challan from dtChlPharma into the form, checks the entry before saving, and
 * picks the next invoice number. disp_BackUpSale reads the rows by the marker in column "M":
 * header rows ("M", "MU") fill the header controls, and item rows ("MBI", "MBIU") add grid lines
 * and change closing stock in the shared GlobalDataTable.BatchInfoDt. The same columns mean
 * different things in header and item rows. callBfrSave checks the party and bill number, runs
 * addInvTax, then does a new save when flg is 1 or an update when flg is 0. FetchLBillNo produces
 * a number only when flg is 1, and it sets InvType as it does so. An "MU" row sets flg to 0, which
 * moves both methods onto the update path.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Media;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Principal;
using System.ServiceProcess;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class ChallanFarma : Form
    {
        /// <summary>
        /// Clears DGVSaleInv and rebuilds it from dtChlPharma in one pass. For example, "name" is
        /// the party name in a header row but the purchase rate (ColPrate) in an item row, and
        /// "invdt" is a date in a header row but ColRate1 in an item row.
        /// </summary>
        public void disp_BackUpSale()
        {
            // num_3 is the index of the next grid row. It goes up only when an item row is added,
            // so it follows the grid and not the table index i.
            int num_3 = 0;
            DGVSaleInv.Rows.Clear();
            // strflag and str_InvAmt keep the discper and invamt of the latest header row, to be
            // used after that row has been handled.
            string strflag = "";
            string str_InvAmt = "";
            for (int i = 0; i < dtChlPharma.Rows.Count; i++)
            {
                // The "M" column holds the row type that picks the branch below.
                string str = dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("M")].ToString();
                if ((str == "M") || (str == "MU"))
                {
                    int num;
                    // The party id goes into both Fn_sysid and fn_sysid1.
                    this.Fn_sysid = num = Convert.ToInt32(dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("fn_sysid")].ToString());
                    this.fn_sysid1 = num;
                    strflag = dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("discper")].ToString();
                    this.txtbill.Text = dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("invno")].ToString();
                    // Parses the date with GlobalClass.Formats and the invariant culture. A value
                    // that does not match throws FormatException, which nothing here catches.
                    this.txtInvDt.Value = DateTime.ParseExact(dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("invdt")].ToString(), GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                    // cacr is stored 1-based and the combo is 0-based. For example, cacr "2" gives
                    // index 1, which takes the party branch (ShowPart, focus on txtPartyName).
                    this.cmbcrd.SelectedIndex = Convert.ToInt32(dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("cacr")].ToString()) - 1;
                    this.panelTLN.Visible = false;
                    if (cmbcrd.SelectedIndex == 1)
                    {
                        ShowPart();
                        this.txtPartyName.Focus();
                    }
                    else
                    {
                        ShowCAsh();
                        this.txtcash.Focus();
                    }
                    str_InvAmt = dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("invamt")].ToString();
                    // The name goes into both txtPartyName and txtcash, so it shows on whichever
                    // panel is visible.
                    this.txtPartyName.Text = dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("name")].ToString();
                    this.txtcash.Text = dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("name")].ToString();
                    this.txtdsc.Value = Convert.ToDouble(dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("discper")].ToString());
                    this.txtnote.Text = dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("crnote")].ToString();
                    this.txtadd.Text = dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("addr1")].ToString();
                    this.txttown.Text = dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("town")].ToString();
                    this.txtpan.Text = dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("tin")].ToString();
                    // A blank or "0" cramt becomes 0. Any other value is converted from the raw
                    // cell object.
                    if ((dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("cramt")].ToString() == "0") || (dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("cramt")].ToString() == ""))
                    {
                        this.txtrt.Value = 0.0;
                    }
                    else
                    {
                        this.txtrt.Value = Convert.ToDouble(dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("cramt")]);
                    }
                    // In a header row the crid column holds the doctor name text.
                    this.txtDoctorName.Text = dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("crid")].ToString();
                    try
                    {
                        // Salesman, mfrid and RefNo are read from row 0 of the table, whatever i
                        // is. If there is no matching salesman (drr[0] fails) or the conversion
                        // fails, the catch sets slmidGlobal to 0 and blanks the name.
                        slmidGlobal = Convert.ToInt32(dtChlPharma.Rows[0].ItemArray[dtChlPharma.Columns.IndexOf("slmid")].ToString());
                        DataRow[] drr = GlobalDataTable.SalesMenDt.Select("slmid = '" + slmidGlobal + "'");
                        slmidGlobal = Convert.ToInt32(drr[0]["slmid"].ToString());
                        this.txtSalesMan.Text = drr[0]["salesman"].ToString();
                    }
                    catch
                    {
                        slmidGlobal = 0;
                        this.txtSalesMan.Text = "";
                    }

                    this.mfridGlobal = dtChlPharma.Rows[0].ItemArray[dtChlPharma.Columns.IndexOf("mfrid")].ToString();
                    this.txtRefNo.Text = dtChlPharma.Rows[0].ItemArray[dtChlPharma.Columns.IndexOf("RefNo")].ToString();
                    // The category is chosen only when mfrid is neither empty nor "0".
                    if ((mfridGlobal != "") && (mfridGlobal != 0.ToString()))
                    {
                        this.cmbCatagory.SelectedValue = mfridGlobal;
                    }

                    // An "MU" header loads an existing record. When Srv is blank or "0", sysno
                    // goes to locIdeGlobal; otherwise it goes to sysnoGlobal, which callBfrSave
                    // later checks against "0" to choose SaveUpDataSe. Setting flg to 0 sends
                    // saving down the update path, and FetchLBillNo then skips number generation.
                    if (str == "MU")
                    {
                        if (dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("Srv")].ToString() == "" || dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("Srv")].ToString() == "0")
                        {
                            locIdeGlobal = dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("sysno")].ToString();
                        }
                        else
                        {
                            sysnoGlobal = dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("sysno")].ToString();
                        }
                        InvnoGlobal = dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("invno")].ToString();
                        flg = 0;
                    }
                }
                // Item rows with an empty brnid add no grid row and do not move num_3 forward.
                if ((str == "MBI") || (str == "MBIU"))
                {
                    if (dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("brnid")].ToString() != "")
                    {
                        string gql = "";
                        double doubleInnerStkStkQty = 0, stkQty1 = 0, doubleInnerStkStkQty_e = 0;
                        this.DGVSaleInv.Rows.Add(1);
                        this.DGVSaleInv.Rows[num_3].Cells["ColPrdid"].Value = dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("Usrid")].ToString();
                        this.DGVSaleInv.Rows[num_3].Cells["ColSlno"].Value = dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("dramt")].ToString();
                        this.DGVSaleInv.Rows[num_3].Cells["ColSlNo1"].Value = dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("SlNo1")].ToString();
                        this.DGVSaleInv.Rows[num_3].Cells["ColPrdName"].Value = dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("brnid")].ToString();
                        this.DGVSaleInv.Rows[num_3].Cells["ColPrdCode"].Value = dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("unqbarcd")].ToString();
                        // ColType holds whatever GlobalClass.RetriveText returns for the row's
                        // invno value.
                        this.DGVSaleInv.Rows[num_3].Cells["ColType"].Value = GlobalClass.RetriveText(dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("invno")].ToString());
                        this.DGVSaleInv.Rows[num_3].Cells["ColPrate"].Value = Convert.ToDouble(dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("name")].ToString());
                        this.DGVSaleInv.Rows[num_3].Cells["ColMRP"].Value = Convert.ToDouble(dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("town")].ToString());
                        this.DGVSaleInv.Rows[num_3].Cells["ColRate"].Value = Convert.ToDouble(dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("fn_sysid")].ToString());
                        this.DGVSaleInv.Rows[num_3].Cells["ColStkRate"].Value = Convert.ToDouble(dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("addr1")].ToString());
                        this.DGVSaleInv.Rows[num_3].Cells["ColTrnRate"].Value = Convert.ToDouble(dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("addr2")].ToString());
                        this.DGVSaleInv.Rows[num_3].Cells["Coltaxid"].Value = dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("crnote")].ToString();
                        // The invform quantity and the QtyBack value are also kept in locals,
                        // because the stock change below works on them.
                        this.DGVSaleInv.Rows[num_3].Cells["ColQnty"].Value = doubleInnerStkStkQty = Convert.ToDouble(dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("invform")].ToString());
                        this.DGVSaleInv.Rows[num_3].Cells["ColQntyClone"].Value = doubleInnerStkStkQty_e = Convert.ToDouble(dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("QtyBack")].ToString());
                        this.DGVSaleInv.Rows[num_3].Cells["ColFree"].Value = Convert.ToDouble(dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("cacr")].ToString());
                        this.DGVSaleInv.Rows[num_3].Cells["ColDisc"].Value = Convert.ToDouble(dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("mobile")].ToString());
                        this.DGVSaleInv.Rows[num_3].Cells["ColDiscAmt"].Value = Convert.ToDouble(dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("licno")].ToString());
                        this.DGVSaleInv.Rows[num_3].Cells["ColAmount"].Value = Convert.ToDouble(dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("invamt")].ToString());
                        // The batch id comes from vctype. It is kept in gql so BatchInfoDt can be
                        // searched by it.
                        this.DGVSaleInv.Rows[num_3].Cells["ColBatchid"].Value = gql = dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("vctype")].ToString();
                        this.DGVSaleInv.Rows[num_3].Cells["ColBatchid1"].Value = dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("BatchId1")].ToString();
                        this.DGVSaleInv.Rows[num_3].Cells["ColRemarks"].Value = dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("site")].ToString();
                        this.DGVSaleInv.Rows[num_3].Cells["ColTax"].Value = dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("taxdesc")].ToString();
                        this.DGVSaleInv.Rows[num_3].Cells["ColSysno"].Value = dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("sysno")].ToString();
                        this.DGVSaleInv.Rows[num_3].Cells["ColSysrec"].Value = dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("sysrec")].ToString();

                        this.DGVSaleInv.Rows[num_3].Cells["colSsysid"].Value = dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("cramt")].ToString();
                        this.DGVSaleInv.Rows[num_3].Cells["ColTaxamt"].Value = dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("drid")].ToString();
                        this.DGVSaleInv.Rows[num_3].Cells["ColSType"].Value = dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("crid")].ToString();

                        // Sets the row background from the crid code: "8" gives pink, "11" gives
                        // light goldenrod yellow, and any other value gives white.
                        if (dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("crid")].ToString() == "8")
                        {
                            this.DGVSaleInv.Rows[num_3].DefaultCellStyle.BackColor = Color.Pink;
                        }
                        else if (dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("crid")].ToString() == "11")
                        {
                            this.DGVSaleInv.Rows[num_3].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                        }
                        else
                        {
                            this.DGVSaleInv.Rows[num_3].DefaultCellStyle.BackColor = Color.White;
                        }

                        this.DGVSaleInv.Rows[num_3].Cells["ColPacking"].Value = dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("prdpack")].ToString();
                        this.DGVSaleInv.Rows[num_3].Cells["ColSize"].Value = dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("size")].ToString();
                        // ColSDisc is set here from discper as text, and then set again further
                        // down from SDisc as a number. The later value is the one that stays.
                        this.DGVSaleInv.Rows[num_3].Cells["ColSDisc"].Value = dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("discper")].ToString();
                        this.DGVSaleInv.Rows[num_3].Cells["ColUnit"].Value = dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("acyear")].ToString();
                        this.DGVSaleInv.Rows[num_3].Cells["ColExDt"].Value = dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("duedt")].ToString();
                        this.DGVSaleInv.Rows[num_3].Cells["ColRate1"].Value = Convert.ToDouble(dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("invdt")].ToString());
                        this.DGVSaleInv.Rows[num_3].Cells["ColRate2"].Value = Convert.ToDouble(dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("pydis")].ToString());
                        this.DGVSaleInv.Rows[num_3].Cells["ColTxOnQty"].Value = Convert.ToDouble(dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("TxOnQty")].ToString());
                        this.DGVSaleInv.Rows[num_3].Cells["ColTxOnRt"].Value = Convert.ToDouble(dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("TxOnRt")].ToString());
                        this.DGVSaleInv.Rows[num_3].Cells["ColTxAftDis"].Value = Convert.ToDouble(dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("TxAftDis")].ToString());
                        this.DGVSaleInv.Rows[num_3].Cells["ColTxBfDis"].Value = Convert.ToDouble(dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("TxBfDis")].ToString());
                        this.DGVSaleInv.Rows[num_3].Cells["ColSdamt"].Value = Convert.ToDouble(dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("Sdamt")].ToString());
                        this.DGVSaleInv.Rows[num_3].Cells["ColTdAmt"].Value = Convert.ToDouble(dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("TdAmt")].ToString());
                        this.DGVSaleInv.Rows[num_3].Cells["ColRateVar"].Value = Convert.ToDouble(dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("RateVar")].ToString());
                        this.DGVSaleInv.Rows[num_3].Cells["ColActualRt"].Value = Convert.ToDouble(dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("ActualRt")].ToString());
                        this.DGVSaleInv.Rows[num_3].Cells["ColClStk"].Value = Convert.ToDouble(dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("ClStk")].ToString());

                        this.DGVSaleInv.Rows[num_3].Cells["ColTxRt"].Value = Convert.ToDouble(dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("TxRt")].ToString());
                        this.DGVSaleInv.Rows[num_3].Cells["ColRQ"].Value = Convert.ToDouble(dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("RQ")].ToString());
                        this.DGVSaleInv.Rows[num_3].Cells["ColSDisc"].Value = Convert.ToDouble(dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("SDisc")].ToString());
                        this.DGVSaleInv.Rows[num_3].Cells["ColBox"].Value = Convert.ToDouble(dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("Box")].ToString());

                        this.DGVSaleInv.Rows[num_3].Cells["ColLocBatchid"].Value = dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("LocBatchid")].ToString();
                        this.DGVSaleInv.Rows[num_3].Cells["ColLocSysprd"].Value = dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("LocSysprd")].ToString();

                        // A blank Case or Loose value becomes 0. Any other value is converted and
                        // throws if it is not numeric.
                        if (dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("Case")].ToString() == "")
                        {
                            this.DGVSaleInv.Rows[num_3].Cells["ColCase"].Value = 0;
                        }
                        else
                        {
                            this.DGVSaleInv.Rows[num_3].Cells["ColCase"].Value = Convert.ToDouble(dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("Case")].ToString());
                        }

                        if (dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("Loose")].ToString() == "")
                        {
                            this.DGVSaleInv.Rows[num_3].Cells["ColLoose"].Value = 0;
                        }
                        else
                        {
                            this.DGVSaleInv.Rows[num_3].Cells["ColLoose"].Value = Convert.ToDouble(dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("Loose")].ToString());
                        }

                        // Net amount is RQ minus the total of licno (also shown as ColDiscAmt),
                        // Sdamt and TdAmt. For example, RQ 500 with 20, 10 and 5 gives a schemeAmt
                        // of 35 and a ColNetAmt of 465.
                        double schemeAmt = Convert.ToDouble(dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("licno")].ToString()) + Convert.ToDouble(dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("Sdamt")].ToString()) + Convert.ToDouble(dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("TdAmt")].ToString());
                        this.DGVSaleInv.Rows[num_3].Cells["ColNetAmt"].Value = Convert.ToDouble(dtChlPharma.Rows[i].ItemArray[dtChlPharma.Columns.IndexOf("RQ")].ToString()) - schemeAmt;

                        double tmpO = 0;

                        // For a new line ("MBI"), the full quantity is taken off the batch's ClStk
                        // in the shared in-memory table. For example, ClStk 100 and quantity 12
                        // leave 88. If the batch is missing or the value will not convert, nothing
                        // changes and no message is shown.
                        if (str == "MBI")
                        {
                            try
                            {
                                DataRow[] innerStkStkDr = GlobalDataTable.BatchInfoDt.Select("batchid = '" + gql + "'");

                                stkQty1 = Convert.ToDouble(innerStkStkDr[0]["ClStk"].ToString());
                                tmpO = stkQty1 - doubleInnerStkStkQty;
                                innerStkStkDr[0]["ClStk"] = tmpO;
                            }
                            catch
                            {
                            }
                        }

                        // For an existing line ("MBIU"), only the difference between invform and
                        // QtyBack is taken off. For example, quantity 15 and QtyBack 12 give tmpO
                        // 3, so ClStk 100 becomes 97. A failure here is shown in a message box.
                        if (str == "MBIU")
                        {
                            try
                            {
                                tmpO = doubleInnerStkStkQty - doubleInnerStkStkQty_e;

                                DataRow[] innerStkStkDr = GlobalDataTable.BatchInfoDt.Select("batchid = '" + gql + "'");

                                stkQty1 = Convert.ToDouble(innerStkStkDr[0]["ClStk"].ToString());
                                innerStkStkDr[0]["ClStk"] = stkQty1 - tmpO;
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.ToString());
                            }

                        }

                        // num_3 moves forward only after a grid row has been filled.
                        num_3++;
                    }
                }
                this.txttot.Value = Convert.ToDouble(str_InvAmt);
            }
            // After loading, the blank new-row line is turned off so the user cannot add rows by
            // hand.
            this.DGVSaleInv.AllowUserToAddRows = false;
            if (dtChlPharma.Rows.Count > 0)
            {
                // The discount is applied again after the loop, because item rows in between may
                // have changed it through their own cell edits.
                this.txtdsc.Value = Convert.ToDouble(strflag);
            }

            // When SaleTypeV is 2 and an invoice number has been loaded, the grid and all three
            // panels are locked. In every other case they are editable again.
            if ((SaleTypeV == 2) && (InvnoGlobal != ""))
            {
                this.DGVSaleInv.ReadOnly = true;
                this.panelgrid.Enabled = false;
                this.paneltop.Enabled = false;
                this.panelend.Enabled = false;
            }
            else
            {
                this.DGVSaleInv.ReadOnly = false;
                this.panelgrid.Enabled = true;
                this.paneltop.Enabled = true;
                this.panelend.Enabled = true;
            }
        }
        /// <summary>
        /// Runs the checks before saving, then sends control to the new-save or update routine. The
        /// branch depends on flg, sysnoGlobal and InvnoGlobal as set by disp_BackUpSale.
        /// </summary>
        private void callBfrSave()
        {
            // The combo is matched by its item text here, while other code uses SelectedIndex. For
            // a cash sale with no name in either box, the party id and address are cleared so no
            // party is attached.
            if (this.cmbcrd.SelectedItem.ToString() == "Cash" && this.txtcash.Text.Trim() == "" && this.txtPartyName.Text == "")
            {
                this.Fn_sysid = 0;
                this.txtadd.Text = "";
                this.txttown.Text = "";
            }
            this.FlgDis = 0;
            // If the find grid is still showing, it is hidden before any checks run.
            if (dgvsale.Visible)
            {
                HideFindDgv();
            }

            // A credit sale needs a party name, and any sale needs a bill number. When a check
            // fails, a message is shown and nothing is saved.
            if (this.txtPartyName.Text == "" && this.cmbcrd.SelectedItem.ToString() == "Credit")
            {
                MessageBox.Show("Party Name Should Not Be Blank", "Message", MessageBoxButtons.OK, MessageBoxIcon.Question);
                this.txtPartyName.Focus();
            }
            else if (this.txtbill.Text.Trim() == "")
            {
                MessageBox.Show("Bill number not generated", "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // addInvTax runs before both save paths, so tax is worked out before any data is
                // written.
                addInvTax();
                // flg 1 saves a new entry. flg 0 updates an existing one. These are two separate
                // if statements, so any other flg value saves nothing.
                if (flg == 1)
                {
                    SaveData();
                }
                if (flg == 0)
                {
                    // If sysnoGlobal is not "0", the update uses it as an integer id; a value that
                    // is not numeric makes Convert.ToInt32 throw. Otherwise the update is keyed by
                    // the invoice number.
                    if (sysnoGlobal != 0.ToString())
                    {
                        SaveUpDataSe(Convert.ToInt32(sysnoGlobal));
                    }
                    else
                    {
                        SaveUpdateData(InvnoGlobal);
                    }
                }
            }
        }
        /// <summary>
        /// Picks an invoice type and gets its number from GetBillNo. If flg is not 1, the result
        /// stays empty and the final check may show a message.
        /// </summary>
        public string FetchLBillNo()
        {
            bool isTaxInvWithoutTin = false;
            // The flag becomes true when at least one PrjSetDt row has sname TaxInvWithoutTin and
            // active '1'.
            foreach (DataRow dr in GlobalDataTable.PrjSetDt.Select("sname ='TaxInvWithoutTin' and active='1'"))
            {
                isTaxInvWithoutTin = true;
            }

            string result = "";

            if (flg == 1)
            {
                string txt_TIN = "";
                // For index 0, the TIN is the text in txtpan before the first '/'. For example,
                // "AB12/XY" gives "AB12", and text with no slash is used whole. For index 1, the
                // TIN comes from txt_TIN1.
                if (this.cmbcrd.SelectedIndex == 0)
                {
                    string[] strSplitTIN = null;
                    strSplitTIN = txtpan.Text.Split('/');
                    txt_TIN = strSplitTIN[0];
                }
                else if (this.cmbcrd.SelectedIndex == 1)
                {
                    txt_TIN = txt_TIN1.Text.Trim();
                }

                // SaleTypeV 3 overrides every other rule. It returns type 3 at once and skips the
                // empty-result check at the end.
                if (SaleTypeV == 3)
                {
                    result = GetBillNo(3);
                    InvType = 3;
                    return result;
                }

                // GlobalSbType 2 uses type 1 when the TaxInvWithoutTin setting is on, and type 2
                // otherwise. The TIN is not looked at.
                if (GlobalClass.GlobalSbType == 2)
                {
                    if (isTaxInvWithoutTin)
                    {
                        result = GetBillNo(1);
                        InvType = 1;
                    }
                    else
                    {
                        result = GetBillNo(2);
                        InvType = 2;
                    }
                }

                // GlobalSbType 1 always uses type 1.
                if (GlobalClass.GlobalSbType == 1)
                {
                    result = GetBillNo(1);
                    InvType = 1;
                }

                // GlobalSbType 3 uses type 1 when a TIN is present. With no TIN, the setting
                // decides between type 1 and type 2. This is the only case that reads txt_TIN.
                if (GlobalClass.GlobalSbType == 3)
                {
                    if (txt_TIN != "")
                    {
                        result = GetBillNo(1);
                        InvType = 1;
                    }
                    else
                    {
                        if (isTaxInvWithoutTin)
                        {
                            result = GetBillNo(1);
                            InvType = 1;
                        }
                        else
                        {
                            result = GetBillNo(2);
                            InvType = 2;
                        }
                    }
                }

                // GlobalSbType 4 and 5 map straight to types 4 and 5. Any other GlobalSbType
                // leaves result empty and InvType unchanged.
                if (GlobalClass.GlobalSbType == 4)
                {
                    result = GetBillNo(4);
                    InvType = 4;
                }

                if (GlobalClass.GlobalSbType == 5)
                {
                    result = GetBillNo(5);
                    InvType = 5;
                }


            }

            // An empty result raises the message in two cases: any non-cash sale, or a cash sale
            // with a blank party name. A cash sale with a party name typed in returns "" without
            // any message.
            if ((result == "" && this.cmbcrd.SelectedIndex == 0 && this.txtPartyName.Text == "") || (result == "" && this.cmbcrd.SelectedIndex != 0))
            {
                MessageBox.Show("Billno Not Generated", "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.txtbill.Focus();
                return result = "";
            }
            return result;
        }
    }
}
