/*
 * Loads a saved sales invoice back into the loose-sales form. FindSaleRowDtls takes the invoice
 * and system numbers from the chosen row of a find grid, passes the system number to
 * DispSingleSaleInvSrv, switches panels from the find view to the invoice view, and locks or
 * unlocks editing. DispInvMastData copies the first master row of dtInvMast into the header
 * controls and resolves party, salesman, category and note accounts. DispInvTranData turns each
 * row of dtInvTran into one item-grid row with colours and tax flags. DispInvTaxData reads the tax
 * summary for sysnoGlobal from the database and resets the form's sale backup table.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Fenlevio.Entry
{
    public partial class SalesInLoose : Form
    {
        #region User_Define_Function
        /// <summary>
        /// Reads only row 0 of dtInvMast and does nothing when the table is empty. Every numeric
        /// column it converts must hold parseable text, or Convert throws a FormatException part
        /// way through, leaving the header only partly filled.
        /// </summary>
        private void DispInvMastData()
        {
            if (dtInvMast.Rows.Count > 0)
            {
                txtnote.Text = dtInvMast.Rows[0]["rem"].ToString().Trim();
                // ParseExact throws unless the stored date text matches GlobalClass.Formats
                // exactly. AssumeLocal treats the parsed value as local time.
                txtInvDt.Value = DateTime.ParseExact(dtInvMast.Rows[0]["invdt"].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                txtCustMobNo.Text = dtInvMast.Rows[0]["mobile"].ToString().Trim();
                // The chained assignment keeps InvNo1 and the bill text box on the same invoice
                // number.
                InvNo1 = txtbill.Text = dtInvMast.Rows[0]["invno"].ToString().Trim();
                // The stored codes are one-based and the combo indexes are zero-based, so cacr "2"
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
                // Only the exact text "1" ticks the box; any other value, including empty, clears
                // it.
                if (dtInvMast.Rows[0]["allowtax"].ToString() == "1")
                {
                    chkWithOutTax.Checked = true;
                }
                else
                {
                    chkWithOutTax.Checked = false;
                }
                // State ids are padded to two characters before being matched against cmState's
                // values. "7" becomes "07", "12" passes unchanged, and an empty stid stays empty,
                // so nothing matches.
                string stName = "0";
                if (dtInvMast.Rows[0]["stid"].ToString().Trim().Length == 1)
                {
                    stName = "0" + dtInvMast.Rows[0]["stid"].ToString().Trim();
                }
                else
                {
                    stName = dtInvMast.Rows[0]["stid"].ToString().Trim();
                }
                cmState.SelectedValue = stName;
                txtChlnNo.Text = dtInvMast.Rows[0]["challan"].ToString().Trim();
                cdt.Text = dtInvMast.Rows[0]["chdt"].ToString().Trim();
                // Only invtype "1" or "2" changes the adjust combo; any other type leaves its
                // previous selection in place.
                if (dtInvMast.Rows[0]["invtype"].ToString() == "1")
                {
                    comAdjustInAc.SelectedIndex = 0;
                }
                else if (dtInvMast.Rows[0]["invtype"].ToString() == "2")
                {
                    comAdjustInAc.SelectedIndex = 1;
                }

                var partyFnSysid = dtInvMast.Rows[0]["fn_sysid"].ToString();
                int ifNull = 0;
                // A party id of "0" or empty (DBNull also converts to "") means the party details
                // are taken straight from the invoice row rather than from the party master.
                if (partyFnSysid == ifNull.ToString() || dtInvMast.Rows[0]["fn_sysid"].ToString() == "")
                {
                    txtcash.Text = dtInvMast.Rows[0]["name"].ToString().Trim();
                    txtPartyName.Text = dtInvMast.Rows[0]["name"].ToString().Trim();
                    txttown.Text = dtInvMast.Rows[0]["town"].ToString().Trim();
                    txt_TIN1.Text = dtInvMast.Rows[0]["tin"].ToString().Trim();
                }
                else
                {
                    DataTable dbinfo = new DataTable();
                    // Otherwise the party is looked up in the master for the current accounting
                    // year and branch, limited to the group filter in the query. If no row comes
                    // back, the party boxes keep whatever they held before.
                    var myda1 = new SqlDataAdapter("select distinct fmaster.fn_sysid,fmaster.fname as 'Name',fmaster.town as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1,fmaster.lic2,fmaster.lic3,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) and fmaster.fn_sysid = @fnsysid", GlobalClassSqlSev.Sqlcon);
                    myda1.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
                    myda1.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
                    myda1.SelectCommand.Parameters.AddWithValue("@fnsysid", dtInvMast.Rows[0]["fn_sysid"].ToString());
                    myda1.Fill(dbinfo);
                    if (dbinfo.Rows.Count > 0)
                    {
                        // The chained assignment stores the party id in Fn_sysid, ifNull and then
                        // fn_sysid1.
                        Fn_sysid = ifNull = Convert.ToInt32(dbinfo.Rows[0]["fn_sysid"].ToString().Trim());
                        fn_sysid1 = ifNull;
                        txtPartyName.Text = dbinfo.Rows[0]["Name"].ToString().Trim();
                        txtcash.Text = dbinfo.Rows[0]["Name"].ToString().Trim();
                        // Joins the two address lines with ", ", so an empty second line leaves
                        // "Line1, ". This overwrites the addr1 value set earlier from the invoice
                        // row.
                        txtadd.Text = dbinfo.Rows[0]["Address1"].ToString().Trim() + ", " + dbinfo.Rows[0]["Address2"].ToString().Trim();
                        txttown.Text = dbinfo.Rows[0]["Town"].ToString().Trim();
                        mobile = dbinfo.Rows[0]["Mobile"].ToString().Trim();
                        // The TIN still comes from the invoice row, not from the master row just
                        // read.
                        txt_TIN1.Text = dtInvMast.Rows[0]["tin"].ToString().Trim();
                    }
                }
                // slm_id must be an integer. The salesman id is then confirmed against the cached
                // salesmen table; if it is not found, the id is reset to 0 and the name is
                // blanked.
                slmidGlobal = Convert.ToInt32(dtInvMast.Rows[0]["slm_id"].ToString().Trim());
                DataRow[] foundRows1;
                foundRows1 = GlobalDataTable.SalesMenDt.Select("slmid = '" + slmidGlobal + "'");
                if (foundRows1.Length > 0)
                {
                    slmidGlobal = Convert.ToInt32(foundRows1[0]["slmid"].ToString().Trim());
                    txtSalesMan.Text = foundRows1[0]["salesman"].ToString().Trim();
                }
                else
                {
                    slmidGlobal = 0;
                    txtSalesMan.Text = "";
                }
                // The category combo is set only when mfrid is neither empty nor "0". Otherwise it
                // keeps its current selection.
                mfridGlobal = dtInvMast.Rows[0]["mfrid"].ToString().Trim();

                var tmpStr = mfridGlobal;
                ifNull = 0;
                if (mfridGlobal != "" && tmpStr != ifNull.ToString())
                {
                    cmbCatagory.SelectedValue = mfridGlobal;
                }

                // The transport name is assigned again from the same column when doctor names are
                // not shown.
                if (GlobalClass.ShowDoctorName == false)
                {
                    txttras.Text = dtInvMast.Rows[0]["tranname"].ToString().Trim();
                }

                // A zero transport amount sets the field to 0; any other value is parsed from the
                // trimmed text.
                if (Convert.ToDouble(dtInvMast.Rows[0]["transamt"].ToString()) == 0)
                {
                    txtrt.Value = 0;
                }
                else
                {
                    txtrt.Value = Convert.ToDouble(dtInvMast.Rows[0]["transamt"].ToString().Trim());
                }

                var invType = dtInvMast.Rows[0]["invtype"].ToString().Trim();
                // The system-number label is filled only for invoice type "4".
                if (invType == "4")
                {
                    lbl_Sysno.Text = dtInvMast.Rows[0]["Sys"].ToString().Trim();
                }

                // The credit-note account name is resolved from the cached FnameAll table.
                // GCrNoteId is set only when a match is found; on a miss only the text box is
                // cleared and the id keeps its old value.
                if (dtInvMast.Rows[0]["crid"] != null && dtInvMast.Rows[0]["crid"].ToString() != "")
                {
                    DataRow[] foundRows;
                    foundRows = GlobalDataTable.FnameAll.Select("fn_sysid = '" + dtInvMast.Rows[0]["crid"].ToString() + "'");
                    if (foundRows.Length > 0)
                    {
                        txtCrNote.Text = foundRows[0]["fname"].ToString().Trim();
                        GCrNoteId = Convert.ToInt32(dtInvMast.Rows[0]["crid"]);
                    }
                    else
                    {
                        txtCrNote.Text = "";
                    }
                }

                // Same lookup as for the credit note, feeding the debit-note box and GDrNoteId.
                if (dtInvMast.Rows[0]["drid"] != null && dtInvMast.Rows[0]["drid"].ToString() != "")
                {
                    DataRow[] foundRows;
                    foundRows = GlobalDataTable.FnameAll.Select("fn_sysid = '" + dtInvMast.Rows[0]["drid"] + "'");
                    if (foundRows.Length > 0)
                    {
                        txtDrNote.Text = foundRows[0]["fname"].ToString().Trim();
                        GDrNoteId = Convert.ToInt32(dtInvMast.Rows[0]["drid"]);
                    }
                    else
                    {
                        txtDrNote.Text = "";
                    }
                }

                // The credit, debit and invoice amounts must all be numeric text.
                txtCrAmt.Value = Convert.ToDouble(dtInvMast.Rows[0]["cramt"].ToString().Trim());
                txtDrAmt.Value = Convert.ToDouble(dtInvMast.Rows[0]["dramt"].ToString().Trim());

                txttot.Value = Convert.ToDouble(dtInvMast.Rows[0]["invamt"].ToString().Trim());
            }
        }

        /// <summary>
        /// Adds one grid row per dtInvTran row and addresses it by the loop index i. This holds
        /// only if DGVSaleInv starts with no rows, so the new row lands at position i.
        /// </summary>
        private void DispInvTranData()
        {
            for (int i = 0; i < dtInvTran.Rows.Count; i++)
            {
                DGVSaleInv.Rows.Add(1);
                DGVSaleInv.Rows[i].Cells["ColLocSysprd"].Value = dtInvTran.Rows[i]["LocSysprd"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColLocBatchid"].Value = dtInvTran.Rows[i]["LocBatchid"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColSlno"].Value = dtInvTran.Rows[i]["slno"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColSlNo1"].Value = dtInvTran.Rows[i]["slno"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColSysno"].Value = dtInvTran.Rows[i]["sysno"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColHsnCode"].Value = dtInvTran.Rows[i]["HsnCode"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColType"].Value = dtInvTran.Rows[i]["batchno"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColSize"].Value = dtInvTran.Rows[i]["size"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColBatchid"].Value = dtInvTran.Rows[i]["batchid"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColBatchid1"].Value = dtInvTran.Rows[i]["batchid"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColQnty"].Value = dtInvTran.Rows[i]["qty"].ToString().Trim();

                // The quantity is split into a whole part and a fractional part. The whole part
                // goes to ColCase. The fraction is scaled by GlobalClass.DecDvdr into ColLoose;
                // for example, qty 3.05 with a divider of 100 gives 3 and 5.00.
                DGVSaleInv.Rows[i].Cells["ColCase"].Value = decimal.Truncate(Convert.ToDecimal(dtInvTran.Rows[i]["qty"].ToString()));
                DGVSaleInv.Rows[i].Cells["ColLoose"].Value = ((Convert.ToDecimal(dtInvTran.Rows[i]["qty"].ToString()) - decimal.Truncate(Convert.ToDecimal(dtInvTran.Rows[i]["qty"].ToString()))) * GlobalClass.DecDvdr);
                // The clone columns keep the loaded quantity and free values as doubles, separate
                // from the editable text cells. "Free" and "free" resolve to the same column,
                // because DataTable column lookup falls back to ignoring case.
                DGVSaleInv.Rows[i].Cells["ColQntyClone"].Value = Convert.ToDouble(dtInvTran.Rows[i]["qty"].ToString());
                DGVSaleInv.Rows[i].Cells["ColFreeClone"].Value = Convert.ToDouble(dtInvTran.Rows[i]["Free"].ToString());

                DGVSaleInv.Rows[i].Cells["ColFree"].Value = dtInvTran.Rows[i]["free"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColRate"].Value = dtInvTran.Rows[i]["retrate"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColPRate"].Value = dtInvTran.Rows[i]["Prate"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColStkRate"].Value = dtInvTran.Rows[i]["Stkrate"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColMRP"].Value = dtInvTran.Rows[i]["mrp"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColDisc"].Value = dtInvTran.Rows[i]["disper"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value = dtInvTran.Rows[i]["disamnt"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColAmount"].Value = dtInvTran.Rows[i]["amt"].ToString().Trim();

                DGVSaleInv.Rows[i].Cells["Coltaxid"].Value = dtInvTran.Rows[i]["taxid"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColRQ"].Value = dtInvTran.Rows[i]["rq"].ToString().Trim();
                // Net amount is rq minus all three discounts. For example, rq 1000 with disamnt
                // 50, sqamt 20 and spldisamt 10 gives 920.
                double tmppendingamt = Convert.ToDouble(dtInvTran.Rows[i]["disamnt"].ToString()) + Convert.ToDouble(dtInvTran.Rows[i]["sqamt"].ToString()) + Convert.ToDouble(dtInvTran.Rows[i]["spldisamt"].ToString().Trim());
                DGVSaleInv.Rows[i].Cells["ColNetAmt"].Value = (Convert.ToDouble(dtInvTran.Rows[i]["rq"].ToString()) - tmppendingamt);
                DGVSaleInv.Rows[i].Cells["ColPrdName"].Value = dtInvTran.Rows[i]["prdname"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColSysrec"].Value = dtInvTran.Rows[i]["sysrec"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColPacking"].Value = dtInvTran.Rows[i]["PrdPack"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColPrdCode"].Value = dtInvTran.Rows[i]["ProdCode"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColBarcode"].Value = dtInvTran.Rows[i]["Barcode"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColPrdid"].Value = dtInvTran.Rows[i]["sysprd"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["colSsysid"].Value = dtInvTran.Rows[i]["fn_sysid"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColStype"].Value = dtInvTran.Rows[i]["stype"].ToString().Trim();                

                DGVSaleInv.Rows[i].Cells["ColCgst"].Value = dtInvTran.Rows[i]["taxsuf"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColSgst"].Value = dtInvTran.Rows[i]["saltax"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColIgst"].Value = dtInvTran.Rows[i]["othtax"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColCess"].Value = dtInvTran.Rows[i]["edcess"].ToString().Trim();
                // The tax amount is the sum of saltax, taxsuf and othtax only. The cess in edcess
                // is shown separately and is not added.
                DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value = Convert.ToDecimal(dtInvTran.Rows[i]["saltax"].ToString()) + Convert.ToDecimal(dtInvTran.Rows[i]["taxsuf"].ToString()) + Convert.ToDecimal(dtInvTran.Rows[i]["othtax"].ToString());

                DGVSaleInv.Rows[i].Cells["ColSDisc"].Value = dtInvTran.Rows[i]["sqper"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColSdamt"].Value = dtInvTran.Rows[i]["sqamt"].ToString().Trim();

                // "SplDisAmt" and "spldisamt" resolve to the same column by case-insensitive
                // lookup, unless the table holds both spellings. So ColSplDisAmt and ColTdAmt
                // normally receive the same value.
                DGVSaleInv.Rows[i].Cells["ColSplDisAmt"].Value = dtInvTran.Rows[i]["SplDisAmt"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value = dtInvTran.Rows[i]["spldisamt"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColUnit"].Value = dtInvTran.Rows[i]["unitid"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColBox"].Value = dtInvTran.Rows[i]["box"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColLocRec"].Value = dtInvTran.Rows[i]["LocRec"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColExDt"].Value = dtInvTran.Rows[i]["expmnth"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColBillNo"].Value = dtInvTran.Rows[i]["chlno"].ToString().Trim();
                DGVSaleInv.Rows[i].Cells["ColBillDate"].Value = dtInvTran.Rows[i]["chldt"].ToString().Trim();

                // The row back colour follows stype: 8 gives a blue-violet row, 11 a pink row, and
                // every other value a white row.
                if (dtInvTran.Rows[i]["stype"].ToString() == (8).ToString())
                {
                    DGVSaleInv.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(147, 160, 219);
                }
                else if (dtInvTran.Rows[i]["stype"].ToString() == (11).ToString())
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

                // Compares the billed rate with the actual rate to colour the rate cell. Zero
                // rates are tested as doubles and left at 0, and an empty RateVar counts as 0.
                // retrate and ActualRt must still be numeric text.
                decimal RetRate = 0, ActRate = 0;
                int RVar = 0;
                if (Convert.ToDouble(dtInvTran.Rows[i]["retrate"].ToString()) != 0)
                {
                    RetRate = Convert.ToDecimal(dtInvTran.Rows[i]["retrate"].ToString().Trim());
                }
                if (Convert.ToDouble(dtInvTran.Rows[i]["ActualRt"].ToString()) != 0)
                {
                    ActRate = Convert.ToDecimal(dtInvTran.Rows[i]["ActualRt"].ToString().Trim());
                }
                if (dtInvTran.Rows[i]["RateVar"].ToString() != "")
                {
                    RVar = Convert.ToInt32(dtInvTran.Rows[i]["RateVar"].ToString().Trim());
                }
                // When the two rates are equal, RateVar 1 to 7 picks one of seven light colours,
                // and any other value leaves the cell style unchanged. When the rates differ, the
                // cell turns LightSteelBlue whatever RateVar is.
                if (RetRate == ActRate)
                {
                    if (RVar == 1)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightCoral;
                    }
                    else if (RVar == 2)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightCyan;
                    }
                    else if (RVar == 3)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightGoldenrodYellow;
                    }
                    else if (RVar == 4)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightGray;
                    }
                    else if (RVar == 5)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightGreen;
                    }
                    else if (RVar == 6)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightSalmon;
                    }
                    else if (RVar == 7)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightSkyBlue;
                    }
                }
                else
                {
                    DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightSteelBlue;
                }                
              
                DataRow[] foundRows;
                // Looks up the row's tax id in the cached tax table and copies its rate and its
                // on-quantity, on-rate and after-discount flags into the row.
                foundRows = GlobalDataTable.TaxDt.Select("taxid = '" + DGVSaleInv.Rows[i].Cells["Coltaxid"].Value + "'");
                if (foundRows.Length > 0)
                {
                    DGVSaleInv.Rows[i].Cells["ColTxRt"].Value = foundRows[0]["taxrt"].ToString().Trim();
                    DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value = foundRows[0]["txonqty"].ToString().Trim();
                    DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value = foundRows[0]["txonrt"].ToString().Trim();
                    DGVSaleInv.Rows[i].Cells["ColTxAftDis"].Value = foundRows[0]["txaftdisc"].ToString().Trim();
                }
                // ColTxBfDis is the inverse of txaftdisc: "0" when txaftdisc is "1", otherwise
                // "1". This includes the case where no tax row was found.
                if (foundRows.Length > 0 && foundRows[0]["txaftdisc"].ToString() == (1).ToString())
                {
                    DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value = (0).ToString();
                }
                else
                {
                    DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value = (1).ToString();
                }
                DGVSaleInv.Rows[i].Cells["ColRemarks"].Value = dtInvTran.Rows[i]["remarks"].ToString().Trim();               
                // Highlights the quantity of the product whose id matches GlobalClass.SendSysprd.
                // DispInvTaxData resets that value to "0", so the highlight depends on which
                // method runs first.
                if (dtInvTran.Rows[i]["sysprd"].ToString() == GlobalClass.SendSysprd.ToString())
                {
                    DGVSaleInv.Rows[i].Cells["ColQnty"].Style.BackColor = System.Drawing.Color.LightGreen;
                }
                // The margin is worked out only while the margin column is visible. It runs after
                // every cell of row i is filled.
                if (DGVSaleInv.Columns["ColMargin"].Visible)
                {
                    MarginAmount(i);
                }
            }
        }

        /// <summary>
        /// Reads the tax summary for sysnoGlobal in the current branch, so sysnoGlobal must be set
        /// before this runs. Fill adds rows to whatever dtInvTaxInfo already holds; the display
        /// grid is cleared first so that its row i matches table row i.
        /// </summary>
        private void DispInvTaxData()
        {
            // Clears the product id that DispInvTranData uses for its quantity highlight.
            GlobalClass.SendSysprd = "0";
            string str = "select  invtaxinfo.taxid," +
            "invtaxinfo.prdvalue," +
            "invtaxinfo.taxamt," +
            "invtaxinfo.mrpamt," +
            "invtaxinfo.drnote," +
            "invtaxinfo.crnote," +
            "taxmast.taxdesc as TaxType " +
            "from invtaxinfo,taxmast where invtaxinfo.taxid=taxmast.taxid and " +
            " invtaxinfo.sysno=@sysno and invtaxinfo.brnid=@brnid";
            SqlDataAdapter MyDAInvTax = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
            MyDAInvTax.SelectCommand.Parameters.AddWithValue("@sysno", "" + sysnoGlobal);
            MyDAInvTax.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
            MyDAInvTax.Fill(dtInvTaxInfo);
            DGV_InvTax.Rows.Clear();

            for (int i = 0; i < dtInvTaxInfo.Rows.Count; i++)
            {
                DGV_InvTax.Rows.Add(1);
                // Each value is read from ItemArray by the column's position. This works only if
                // every named column exists; IndexOf returns -1 otherwise.
                DGV_InvTax.Rows[i].Cells["CTaxid"].Value = dtInvTaxInfo.Rows[i].ItemArray[dtInvTaxInfo.Columns.IndexOf("taxid")].ToString().Trim();
                DGV_InvTax.Rows[i].Cells["ColTaxType"].Value = dtInvTaxInfo.Rows[i].ItemArray[dtInvTaxInfo.Columns.IndexOf("TaxType")].ToString().Trim();
                DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value = dtInvTaxInfo.Rows[i].ItemArray[dtInvTaxInfo.Columns.IndexOf("prdvalue")].ToString().Trim();
                DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value = dtInvTaxInfo.Rows[i].ItemArray[dtInvTaxInfo.Columns.IndexOf("taxamt")].ToString().Trim();
                DGV_InvTax.Rows[i].Cells["ColMRP1"].Value = dtInvTaxInfo.Rows[i].ItemArray[dtInvTaxInfo.Columns.IndexOf("mrpamt")].ToString().Trim();
                DGV_InvTax.Rows[i].Cells["ColDrNote"].Value = dtInvTaxInfo.Rows[i].ItemArray[dtInvTaxInfo.Columns.IndexOf("drnote")].ToString().Trim();
                DGV_InvTax.Rows[i].Cells["ColCrNote"].Value = dtInvTaxInfo.Rows[i].ItemArray[dtInvTaxInfo.Columns.IndexOf("crnote")].ToString().Trim();
            }

            // Resets both flags and builds a new sale backup table. It passes that table through
            // GlobalClass.BackUpSaleTable and then CheckInvMast and CheckInvTran, in that order.
            flg = 0;
            flag = 0;
            dtLSales = new DataTable();
            GlobalClass.BackUpSaleTable(dtLSales);
            CheckInvMast(dtLSales);
            CheckInvTran(dtLSales);
            // The previous and next buttons are shown only when the SalesFind result table has
            // rows. Otherwise their visibility is left as it was.
            if (QblDs.Tables["SalesFind"].Rows.Count > 0)
            {
                btnPrev.Visible = true;
                btnNext.Visible = true;
            }
        }

        /// <summary>
        /// Needs a current row in dgv whose invno and sysno cells are not null; otherwise the
        /// ToString calls throw. The system number is copied to sysnoGlobal1 before the invoice is
        /// loaded through DispSingleSaleInvSrv.
        /// </summary>
        private void FindSaleRowDtls(DevComponents.DotNetBar.Controls.DataGridViewX dgv)
        {
            InvnoGlobal = "";
            sysnoGlobal = (0).ToString();
            // Turning off the new-row placeholder before loading keeps the item grid holding only
            // invoice rows.
            DGVSaleInv.AllowUserToAddRows = false;
            int Index = dgv.CurrentRow.Index;
            InvnoGlobal = dgv.Rows[dgv.CurrentRow.Index].Cells["invno"].Value.ToString().Trim();
            sysnoGlobal = dgv.Rows[dgv.CurrentRow.Index].Cells["sysno"].Value.ToString().Trim();
            sysnoGlobal1 = sysnoGlobal;
            DispSingleSaleInvSrv(sysnoGlobal);
            panelgrid.Visible = true;
            paneltop.Visible = true;
            panelend.Visible = true;
            PanelFind.Visible = false;
            // The data source is detached first because Rows.Clear throws on a data-bound
            // DataGridView.
            dgv.DataSource = null;
            dgv.Rows.Clear();
            // A sale type of 2 with an invoice number opens the invoice read-only with all three
            // panels disabled. Any other case makes the grids and panels editable again.
            if (SaleTypeV == 2 && InvnoGlobal != "")
            {
                dgv.ReadOnly = true;
                DGVSaleInv.ReadOnly = true;
                panelgrid.Enabled = false;
                paneltop.Enabled = false;
                panelend.Enabled = false;
            }
            else
            {
                dgv.ReadOnly = false;
                DGVSaleInv.ReadOnly = false;
                panelgrid.Enabled = true;
                paneltop.Enabled = true;
                panelend.Enabled = true;
            }
            // Button visibility is refreshed last, after the read-only state has been decided.
            BtnVisible();
        }
        #endregion User_Define_Function        
    }
}
