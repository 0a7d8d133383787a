/*
 * Loads a saved sales invoice into the form. FindSaleRowDtls takes the invoice number and sysno
 * from the row picked in a search grid, passes the sysno to DispSingleSaleInvSrv, then switches
 * the panels and locks them for sale type 2. DispInvMastData copies the header row of dtInvMast
 * into the header controls, looking the party up in the database and the salesman and note
 * accounts in cached tables. DispInvTranData adds one DGVSaleInv row per line in dtInvTran and
 * works out quantities, net amounts, colours and tax flags. DispInvTaxData reads the tax summary
 * for sysnoGlobal and also resets GlobalClass.SendSysprd, which DispInvTranData uses to highlight
 * quantities.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class UtilityBills : Form
    {
        #region "Multiple Select"
        /// <summary>
        /// Only the first row of dtInvMast is used, and an empty table leaves every control as it
        /// was. The numeric and date conversions below throw if a column holds text they cannot
        /// parse, so a malformed row stops the load partway through.
        /// </summary>
        private void DispInvMastData()
        {
            if (dtInvMast.Rows.Count > 0)
            {
                txtnote.Text = dtInvMast.Rows[0]["rem"].ToString().Trim();
                // ParseExact tries GlobalClass.Formats against the stored text under the invariant
                // culture and treats the result as local time. A date that matches none of the
                // formats throws a FormatException.
                txtInvDt.Value = DateTime.ParseExact(dtInvMast.Rows[0]["invdt"].ToString(), GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                txtCustMobNo.Text = dtInvMast.Rows[0]["mobile"].ToString().Trim();
                // The chained assignment stores the invoice number both in the InvNo1 field and in
                // the bill textbox.
                InvNo1 = txtbill.Text = dtInvMast.Rows[0]["invno"].ToString().Trim();
                // The stored codes start at 1 and combo indexes start at 0, so a cacr of "2"
                // selects index 1. A stored 0 gives -1, which clears the selection.
                cmbcrd.SelectedIndex = Convert.ToInt32(dtInvMast.Rows[0]["cacr"].ToString()) - 1;
                cmbsale.SelectedIndex = Convert.ToInt32(dtInvMast.Rows[0]["ltincl"].ToString()) - 1;
                cmbstype.SelectedIndex = Convert.ToInt32(dtInvMast.Rows[0]["invform"].ToString()) - 1;
                txtdsc.Value = Convert.ToDouble(dtInvMast.Rows[0]["discper"].ToString().Trim());
                txttras.Text = dtInvMast.Rows[0]["tranname"].ToString().Trim();
                txtpan.Text = dtInvMast.Rows[0]["pan"].ToString().Trim();
                txtCustSrin.Text = dtInvMast.Rows[0]["srin"].ToString().Trim();
                txt_Lic1.Text = dtInvMast.Rows[0]["licno"].ToString().Trim();
                txtadd.Text = dtInvMast.Rows[0]["addr1"].ToString().Trim();
                // Only the exact text "1" ticks the box. Any other value, empty included, clears
                // it.
                if (dtInvMast.Rows[0]["allowtax"].ToString() == "1")
                {
                    chkWithOutTax.Checked = true;
                }
                else
                {
                    chkWithOutTax.Checked = false;
                }
                string saleaccname = "0";

                // The state id is padded to two characters so that "7" becomes "07" and can match
                // a state value. Empty or longer ids are used unchanged.
                if (dtInvMast.Rows[0]["stid"].ToString().Trim().Length == 1)
                {
                    saleaccname = "0" + dtInvMast.Rows[0]["stid"].ToString().Trim();
                }
                else
                {
                    saleaccname = dtInvMast.Rows[0]["stid"].ToString().Trim();
                }

                cmState.SelectedValue = saleaccname;
                txtChlnNo.Text = dtInvMast.Rows[0]["challan"].ToString().Trim();
                cdt.Text = dtInvMast.Rows[0]["chdt"].ToString().Trim();
                // An invtype of 1 selects the first entry and 2 selects the second. Any other type
                // leaves comAdjustInAc on whatever it already showed.
                if (dtInvMast.Rows[0]["invtype"].ToString() == "1")
                {
                    comAdjustInAc.SelectedIndex = 0;
                }
                else if (dtInvMast.Rows[0]["invtype"].ToString() == "2")
                {
                    comAdjustInAc.SelectedIndex = 1;
                }


                // Code for Party Name & New Sales A/C,CASH Customer A/C ID & Name
                string fnsysid = dtInvMast.Rows[0]["fn_sysid"].ToString();

                // cr first serves as the zero to compare against. In the lookup branch it then
                // holds the party id.
                int cr = 0;
                // A party id of "0" or empty marks a cash sale, so name, town and TIN come from
                // the invoice row itself. The address stays as taken from addr1.
                if (fnsysid == cr.ToString() || dtInvMast.Rows[0]["fn_sysid"].ToString() == "")
                {
                    // For New Sales & CASH Customer A/C
                    txtcash.Text = dtInvMast.Rows[0]["name"].ToString().Trim();
                    txtPartyName.Text = dtInvMast.Rows[0]["name"].ToString().Trim();
                    txttown.Text = dtInvMast.Rows[0]["town"].ToString().Trim();
                    txt_TIN1.Text = dtInvMast.Rows[0]["tin"].ToString().Trim();
                }
                else
                {

                    DataTable dtFname = new DataTable();
                    SqlDataAdapter sda;

                    // The party is accepted only if it has an fmtran row for the current
                    // accounting year, belongs to the current branch, has group 14 or 18 and a
                    // group actype of 7. If nothing matches, the party fields keep their earlier
                    // values.
                    sda = new SqlDataAdapter("select distinct fmaster.fn_sysid,fmaster.fname as 'Name',fmaster.town as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1,fmaster.lic2,fmaster.lic3,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid and " +
                        " fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) and fmaster.fn_sysid = @fnsysid", GlobalClassSqlSev.Sqlcon);
                    sda.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                    sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    sda.SelectCommand.Parameters.AddWithValue("@fnsysid", dtInvMast.Rows[0]["fn_sysid"].ToString());
                    sda.Fill(dtFname);
                    if (dtFname.Rows.Count > 0)
                    {
                        // Fn_sysid and fn_sysid1 are set only here, from the matched master row.
                        // Cash sales leave both untouched.
                        Fn_sysid = cr = Convert.ToInt32(dtFname.Rows[0]["fn_sysid"].ToString().Trim());
                        fn_sysid1 = cr;
                        txtPartyName.Text = dtFname.Rows[0]["Name"].ToString().Trim();
                        txtcash.Text = dtFname.Rows[0]["Name"].ToString().Trim();
                        // The saved address is replaced by the master's two address lines joined
                        // with ", ". An empty second line therefore leaves a trailing separator.
                        txtadd.Text = dtFname.Rows[0]["Address1"].ToString().Trim() + ", " + dtFname.Rows[0]["Address2"].ToString().Trim();
                        txttown.Text = dtFname.Rows[0]["Town"].ToString().Trim();
                        mobile = dtFname.Rows[0]["Mobile"].ToString().Trim();
                        // The TIN is still taken from the invoice row, not from the master record.
                        txt_TIN1.Text = dtInvMast.Rows[0]["tin"].ToString().Trim();
                    }
                }

                // slm_id must be numeric, because an empty value throws here.
                slmidGlobal = Convert.ToInt32(dtInvMast.Rows[0]["slm_id"].ToString().Trim());

                // The salesman is looked up in the cached SalesMen table. If there is no match,
                // the id is reset to 0 and the name is cleared.
                DataRow[] dSls = GlobalDataTable.SalesMenDt.Select("slmid = '" + slmidGlobal + "'");

                if (dSls.Length > 0)
                {
                    slmidGlobal = Convert.ToInt32(dSls[0]["slmid"].ToString().Trim());
                    txtSalesMan.Text = dSls[0]["salesman"].ToString().Trim();
                }

                else
                {
                    slmidGlobal = 0;
                    txtSalesMan.Text = "";
                }

                mfridGlobal = dtInvMast.Rows[0]["mfrid"].ToString().Trim();

                cr = 0;
                // A category of empty or "0" leaves cmbCatagory unchanged.
                if (mfridGlobal != "" && mfridGlobal != cr.ToString())
                {
                    cmbCatagory.SelectedValue = mfridGlobal;
                }

                if (!GlobalClass.ShowDoctorName)
                {
                    txttras.Text = dtInvMast.Rows[0]["tranname"].ToString().Trim();
                }

                if (Convert.ToDouble(dtInvMast.Rows[0]["transamt"].ToString()) == 0)
                {
                    txtrt.Value = 0;
                }
                else
                {
                    txtrt.Value = Convert.ToDouble(dtInvMast.Rows[0]["transamt"].ToString().Trim());
                }

                // The system number label is filled only for invtype 4. Other types leave it as it
                // was.
                if (dtInvMast.Rows[0]["invtype"].ToString().Trim() == "4")
                {
                    lbl_Sysno.Text = dtInvMast.Rows[0]["Sys"].ToString().Trim();
                }

                // A NULL crid turns into an empty string, so the block is skipped and both
                // txtCrNote and GCrNoteId stay as they were. An id that is missing from FnameAll
                // clears the name but keeps the old GCrNoteId.
                if ((dtInvMast.Rows[0]["crid"] != null) && dtInvMast.Rows[0]["crid"].ToString() != "")
                {
                    DataRow[] drCrNote = GlobalDataTable.FnameAll.Select("fn_sysid = '" + dtInvMast.Rows[0]["crid"].ToString() + "'");
                    if (drCrNote.Length > 0)
                    {
                        txtCrNote.Text = drCrNote[0]["fname"].ToString().Trim();
                        GCrNoteId = Convert.ToInt32(dtInvMast.Rows[0]["crid"]);
                    }
                    else
                    {
                        txtCrNote.Text = "";
                    }
                }


                // The debit note follows the same rules as the credit note above, using drid and
                // GDrNoteId.
                if ((dtInvMast.Rows[0]["drid"] != null) && dtInvMast.Rows[0]["drid"].ToString() != "")
                {

                    DataRow[] drDrNote = GlobalDataTable.FnameAll.Select("fn_sysid = '" + dtInvMast.Rows[0]["drid"] + "'");
                    if (drDrNote.Length > 0)
                    {
                        txtDrNote.Text = drDrNote[0]["fname"].ToString().Trim();
                        GDrNoteId = Convert.ToInt32(dtInvMast.Rows[0]["drid"]);
                    }
                    else
                    {
                        txtDrNote.Text = "";
                    }
                }
                // The credit, debit and invoice totals are copied as stored rather than
                // recalculated from the line grid.
                txtCrAmt.Value = Convert.ToDouble(dtInvMast.Rows[0]["cramt"].ToString().Trim());
                txtDrAmt.Value = Convert.ToDouble(dtInvMast.Rows[0]["dramt"].ToString().Trim());
                txttot.Value = Convert.ToDouble(dtInvMast.Rows[0]["invamt"].ToString().Trim());
            }
        }

        /// <summary>
        /// Grid row i is filled from row i of dtInvTran, so DGVSaleInv must start with no data
        /// rows. FindSaleRowDtls turns off AllowUserToAddRows before the load. Each line sets the
        /// cells, a net amount, the row and rate colours, and the tax-rule columns.
        /// </summary>
        private void DispInvTranData()
        {
            for (int i = 0; i < dtInvTran.Rows.Count; i++)
            {
                DGVSaleInv.Rows.Add(1);
                DGVSaleInv.Rows[i].Cells["ColLocSysprd"].Value = dtInvTran.Rows[i]["LocSysprd"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColLocBatchid"].Value = dtInvTran.Rows[i]["LocBatchid"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColSlno"].Value = dtInvTran.Rows[i]["slno"].ToString().Trim();
                // The serial number and batch id are each written to two columns, so a pair of
                // columns starts out holding the same value.
                DGVSaleInv.Rows[i].Cells["ColSlNo1"].Value = dtInvTran.Rows[i]["slno"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColSysno"].Value = dtInvTran.Rows[i]["sysno"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColHsnCode"].Value = dtInvTran.Rows[i]["HsnCode"].ToString().Trim();


                DGVSaleInv.Rows[i].Cells["ColType"].Value = dtInvTran.Rows[i]["batchno"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColSize"].Value = dtInvTran.Rows[i]["size"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColBatchid"].Value = dtInvTran.Rows[i]["batchid"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColBatchid1"].Value = dtInvTran.Rows[i]["batchid"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColQnty"].Value = dtInvTran.Rows[i]["qty"].ToString().Trim();

                // The quantity is split into whole cases and a loose part. For example, a qty of
                // 3.25 gives ColCase 3 and ColLoose 0.25 × GlobalClass.DecDvdr.
                DGVSaleInv.Rows[i].Cells["ColCase"].Value = decimal.Truncate(Convert.ToDecimal(dtInvTran.Rows[i]["qty"].ToString()));
                DGVSaleInv.Rows[i].Cells["ColLoose"].Value = (Convert.ToDecimal(dtInvTran.Rows[i]["qty"].ToString()) - decimal.Truncate(Convert.ToDecimal(dtInvTran.Rows[i]["qty"].ToString()))) * GlobalClass.DecDvdr;
                // The clone columns hold the loaded qty and free values as doubles. The visible
                // ColQnty and ColFree cells hold them as trimmed strings.
                DGVSaleInv.Rows[i].Cells["ColQntyClone"].Value = Convert.ToDouble(dtInvTran.Rows[i]["qty"].ToString());
                DGVSaleInv.Rows[i].Cells["ColFreeClone"].Value = Convert.ToDouble(dtInvTran.Rows[i]["Free"].ToString());
                DGVSaleInv.Rows[i].Cells["ColFree"].Value = dtInvTran.Rows[i]["free"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColRate"].Value = dtInvTran.Rows[i]["retrate"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColMRP"].Value = dtInvTran.Rows[i]["mrp"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColDisc"].Value = dtInvTran.Rows[i]["disper"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value = dtInvTran.Rows[i]["disamnt"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColAmount"].Value = dtInvTran.Rows[i]["amt"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["Coltaxid"].Value = dtInvTran.Rows[i]["taxid"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColRQ"].Value = dtInvTran.Rows[i]["rq"].ToString().Trim();

                // The net amount is rq minus all three discounts. For example, an rq of 500 with
                // disamnt 20, sqamt 10 and spldisamt 5 gives 465.
                double dSum = Convert.ToDouble(dtInvTran.Rows[i]["disamnt"].ToString()) + Convert.ToDouble(dtInvTran.Rows[i]["sqamt"].ToString()) + Convert.ToDouble(dtInvTran.Rows[i]["spldisamt"].ToString().Trim());
                DGVSaleInv.Rows[i].Cells["ColNetAmt"].Value = (Convert.ToDouble(dtInvTran.Rows[i]["rq"].ToString()) - dSum);

                DGVSaleInv.Rows[i].Cells["ColPrdName"].Value = dtInvTran.Rows[i]["prdname"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColSysrec"].Value = dtInvTran.Rows[i]["sysrec"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColPacking"].Value = dtInvTran.Rows[i]["PrdPack"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColPrdCode"].Value = dtInvTran.Rows[i]["ProdCode"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColBarcode"].Value = dtInvTran.Rows[i]["Barcode"].ToString().Trim();

                DGVSaleInv.Rows[i].Cells["ColPrdid"].Value = dtInvTran.Rows[i]["sysprd"].ToString().Trim();

                DGVSaleInv.Rows[i].Cells["colSsysid"].Value = dtInvTran.Rows[i]["fn_sysid"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColStype"].Value = dtInvTran.Rows[i]["stype"].ToString().Trim();

                // The stored tax columns map to the grid this way: taxsuf goes to ColCgst, saltax
                // to ColSgst, othtax to ColIgst and edcess to ColCess.
                DGVSaleInv.Rows[i].Cells["ColCgst"].Value = dtInvTran.Rows[i]["taxsuf"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColSgst"].Value = dtInvTran.Rows[i]["saltax"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColIgst"].Value = dtInvTran.Rows[i]["othtax"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColCess"].Value = dtInvTran.Rows[i]["edcess"].ToString().Trim();

                DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value = dtInvTran.Rows[i]["saltax"].ToString().Trim();  //First Tax Amnt

                DGVSaleInv.Rows[i].Cells["ColSDisc"].Value = dtInvTran.Rows[i]["sqper"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColSdamt"].Value = dtInvTran.Rows[i]["sqamt"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColSplDisAmt"].Value = dtInvTran.Rows[i]["SplDisAmt"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value = dtInvTran.Rows[i]["spldisamt"].ToString().Trim();

                DGVSaleInv.Rows[i].Cells["ColUnit"].Value = dtInvTran.Rows[i]["unitid"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColBox"].Value = dtInvTran.Rows[i]["box"].ToString().Trim();

                DGVSaleInv.Rows[i].Cells["ColLocRec"].Value = dtInvTran.Rows[i]["LocRec"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColExDt"].Value = dtInvTran.Rows[i]["expmnth"].ToString().Trim();

                DGVSaleInv.Rows[i].Cells["ColBillNo"].Value = dtInvTran.Rows[i]["chlno"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColBillDate"].Value = dtInvTran.Rows[i]["chldt"].ToString().Trim();

                // stype is compared as text. "8" tints the row blue-violet, "11" tints it pink,
                // and every other type resets it to white.
                if (dtInvTran.Rows[i]["stype"].ToString() == 8.ToString())//free
                {
                    DGVSaleInv.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(147, 160, 219);
                }
                else if (dtInvTran.Rows[i]["stype"].ToString() == 11.ToString())//hrscheme
                {
                    DGVSaleInv.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                }
                else
                {
                    DGVSaleInv.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }

                DGVSaleInv.Rows[i].Cells["ColRateVar"].Value = dtInvTran.Rows[i]["RateVar"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColActualRt"].Value = dtInvTran.Rows[i]["ActualRt"].ToString().Trim();

                DGVSaleInv.Rows[i].Cells["ColTax"].Value = dtInvTran.Rows[i]["stkgrpName"].ToString().Trim();

                // A zero rate or an empty RateVar leaves these at 0, so a line with both rates
                // zero counts as equal.
                decimal dActRt = 0;
                decimal dRetRt = 0;
                int intrtVar = 0;

                if (Convert.ToDouble(dtInvTran.Rows[i]["retrate"].ToString()) != 0)
                {
                    dRetRt = Convert.ToDecimal(dtInvTran.Rows[i]["retrate"].ToString().Trim());
                }
                if (Convert.ToDouble(dtInvTran.Rows[i]["ActualRt"].ToString()) != 0)
                {
                    dActRt = Convert.ToDecimal(dtInvTran.Rows[i]["ActualRt"].ToString().Trim());
                }
                if (dtInvTran.Rows[i]["RateVar"].ToString() != "")
                {
                    intrtVar = Convert.ToInt32(dtInvTran.Rows[i]["RateVar"].ToString().Trim());
                }

                // When the sale rate equals the actual rate, RateVar 1 to 7 picks the rate cell
                // colour, and any other RateVar, 0 included, leaves it alone. For example, 12.50
                // against 12.50 with RateVar 3 gives LightGoldenrodYellow. Any difference between
                // the rates gives LightSteelBlue, whatever RateVar is.
                if (dRetRt == dActRt)
                {
                    if (intrtVar == 1)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightCoral;
                    }
                    else if (intrtVar == 2)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightCyan;
                    }
                    else if (intrtVar == 3)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightGoldenrodYellow;
                    }
                    else if (intrtVar == 4)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightGray;
                    }
                    else if (intrtVar == 5)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightGreen;
                    }
                    else if (intrtVar == 6)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightSalmon;
                    }
                    else if (intrtVar == 7)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightSkyBlue;
                    }

                }
                else
                {
                    DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightSteelBlue;
                }


                // The tax id just written to the row is looked up in the cached tax table. When it
                // is found, its rate and tax-rule flags are copied into the hidden columns.
                DataRow[] drx = GlobalDataTable.TaxDt.Select("taxid = '" + DGVSaleInv.Rows[i].Cells["Coltaxid"].Value + "'");
                if (drx.Length > 0)
                {
                    DGVSaleInv.Rows[i].Cells["ColTxRt"].Value = drx[0]["taxrt"].ToString().Trim();
                    DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value = drx[0]["txonqty"].ToString().Trim();
                    DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value = drx[0]["txonrt"].ToString().Trim();
                    DGVSaleInv.Rows[i].Cells["ColTxAftDis"].Value = drx[0]["txaftdisc"].ToString().Trim();
                }
                // ColTxBfDis is the opposite of txaftdisc. A "1" gives "0", and any other value,
                // or no matching tax row, gives "1".
                if ((drx.Length > 0) && (drx[0]["txaftdisc"].ToString() == 1.ToString()))
                {
                    DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value = 0.ToString();
                }
                else
                {
                    DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value = 1.ToString();
                }

                DGVSaleInv.Rows[i].Cells["ColRemarks"].Value = dtInvTran.Rows[i]["remarks"].ToString().Trim();

                //for Free Qty
                if (dtInvTran.Rows[i]["sysprd"].ToString() == GlobalClass.SendSysprd.ToString())
                {
                    // A line whose product id equals GlobalClass.SendSysprd gets a light green
                    // quantity cell. DispInvTaxData sets that value to "0".
                    DGVSaleInv.Rows[i].Cells["ColQnty"].Style.BackColor = Color.LightGreen;
                }
            }
        }
        /// <summary>
        /// The tax summary rows for sysnoGlobal in the current branch are joined to taxmast for
        /// their descriptions and then copied into DGV_InvTax. Afterwards the sale flags are reset
        /// and a new dtLSales is built.
        /// </summary>
        private void DispInvTaxData()
        {
            // The product id highlighted by DispInvTranData is cleared here.
            GlobalClass.SendSysprd = "0";

            string selstr = "select  invtaxinfo.taxid,invtaxinfo.prdvalue,invtaxinfo.taxamt,invtaxinfo.mrpamt,invtaxinfo.drnote,invtaxinfo.crnote,taxmast.taxdesc as TaxType from invtaxinfo,taxmast where invtaxinfo.taxid=taxmast.taxid and  invtaxinfo.sysno=@sysno and invtaxinfo.brnid=@brnid";
            SqlDataAdapter sda = new SqlDataAdapter(selstr, GlobalClassSqlSev.Sqlcon);
            sda.SelectCommand.Parameters.AddWithValue("@sysno", Convert.ToString(sysnoGlobal));
            sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            sda.Fill(dtInvTaxInfo);
            // The grid is emptied first, so that row i lines up with row i of dtInvTaxInfo.
            DGV_InvTax.Rows.Clear();
            for (int i = 0; i < dtInvTaxInfo.Rows.Count; i++)
            {
                DGV_InvTax.Rows.Add(1);
                // Each value is read by the column's position in ItemArray, found through
                // Columns.IndexOf. This gives the same result as reading the cell by column name.
                DGV_InvTax.Rows[i].Cells["CTaxid"].Value = dtInvTaxInfo.Rows[i].ItemArray[(dtInvTaxInfo.Columns.IndexOf("taxid"))].ToString().Trim();
                DGV_InvTax.Rows[i].Cells["ColTaxType"].Value = dtInvTaxInfo.Rows[i].ItemArray[(dtInvTaxInfo.Columns.IndexOf("TaxType"))].ToString().Trim();
                DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value = dtInvTaxInfo.Rows[i].ItemArray[(dtInvTaxInfo.Columns.IndexOf("prdvalue"))].ToString().Trim();
                DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value = dtInvTaxInfo.Rows[i].ItemArray[(dtInvTaxInfo.Columns.IndexOf("taxamt"))].ToString().Trim();
                DGV_InvTax.Rows[i].Cells["ColMRP1"].Value = dtInvTaxInfo.Rows[i].ItemArray[(dtInvTaxInfo.Columns.IndexOf("mrpamt"))].ToString().Trim();
                DGV_InvTax.Rows[i].Cells["ColDrNote"].Value = dtInvTaxInfo.Rows[i].ItemArray[(dtInvTaxInfo.Columns.IndexOf("drnote"))].ToString().Trim();
                DGV_InvTax.Rows[i].Cells["ColCrNote"].Value = dtInvTaxInfo.Rows[i].ItemArray[(dtInvTaxInfo.Columns.IndexOf("crnote"))].ToString().Trim();
            }

            flg = 0;
            flag = 0;
            // A new dtLSales is passed to GlobalClass.BackUpSaleTable first, and then to
            // CheckInvMast and CheckInvTran, in that order.
            dtLSales = new DataTable();

            GlobalClass.BackUpSaleTable(dtLSales);
            CheckInvMast(dtLSales);
            CheckInvTran(dtLSales);

            // Previous and next are shown only when the SalesFind search result has rows. Nothing
            // here hides them again.
            if (QblDs.Tables["SalesFind"].Rows.Count > 0)
            {
                btnPrev.Visible = true;
                btnNext.Visible = true;
            }
        }
        /// <summary>
        /// dgv must have a current row whose invno and sysno cells are not null. Otherwise reading
        /// them throws before anything is loaded.
        /// </summary>
        private void FindSaleRowDtls(DevComponents.DotNetBar.Controls.DataGridViewX dgv)
        {
            InvnoGlobal = "";
            // sysnoGlobal is a string, so it is reset to "0" rather than to the number 0.
            sysnoGlobal = 0.ToString();

            // Turning off the new-row placeholder on the invoice grid keeps the row positions that
            // DispInvTranData indexes matched to the data rows.
            DGVSaleInv.AllowUserToAddRows = false;
            int rwid = dgv.CurrentRow.Index;
            
            InvnoGlobal = dgv.Rows[dgv.CurrentRow.Index].Cells["invno"].Value.ToString().Trim();
            sysnoGlobal = dgv.Rows[dgv.CurrentRow.Index].Cells["sysno"].Value.ToString().Trim();
            sysnoGlobal1 = sysnoGlobal;
            // The invoice is loaded by sysno, and a copy of the sysno is kept in sysnoGlobal1,
            // before the search panel is hidden.
            DispSingleSaleInvSrv(sysnoGlobal);

            panelgrid.Visible = true;
            paneltop.Visible = true;
            panelend.Visible = true;

            PanelFind.Visible = false;

            // The DataSource is dropped before Rows.Clear, because Rows.Clear throws on a
            // data-bound grid.
            dgv.DataSource = null;
            dgv.Rows.Clear();

            // Sale type 2 with an invoice number opens the invoice for viewing only. The search
            // grid becomes read-only and the top and end panels are disabled, while panelgrid's
            // enabled state is not changed. Any other case enables all three panels.
            if (SaleTypeV == 2 && InvnoGlobal != "")
            {
                dgv.ReadOnly = true;
                paneltop.Enabled = false;
                panelend.Enabled = false;
            }
            else
            {
                dgv.ReadOnly = false;
                panelgrid.Enabled = true;
                paneltop.Enabled = true;
                panelend.Enabled = true;
            }

            // The buttons are updated last, after the panel visibility and enabled states are set.
            BtnVisible();
        }
        #endregion
    }
}
