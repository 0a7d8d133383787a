/*
 * Copies each line of the order grid DGVOrdInv into the DataTable the caller passes in, updating a
 * matching table row or appending a new one. For each grid row it reads every cell with a default
 * for empty values, works out several rate values that fall back to the purchase rate when their
 * cell is zero or empty, and writes everything as trimmed text. Table rows are matched on three
 * things: the marker column M, the order id in sys, and the grid row's 1-based position in dramt.
 * M is 'MBIU' when the grid row has an order id in ColOrdId and 'MBI' when it does not. Nothing
 * happens when the form field flag is 1, and the table is changed in place rather than returned.
 */
using System;
using System.Linq;

namespace Fenlevio.Entry
{
    public partial class OrderAdv : System.Windows.Forms.Form
    {
        /// <summary>
        /// The caller must supply a table that has every column written below, including M, sys and
        /// dramt. Text values are stored even where the cell held a number, so the dramt and sys
        /// columns are compared as strings in the lookups.
        /// </summary>
        private void CheckInvTran(System.Data.DataTable dtOrderU)
        {
            // Algorithm: iterate grid rows and build dtOrderU rows accordingly
            if (flag != 1)
            {
                // Counts grid rows from 1 and becomes the dramt key. It is incremented before the
                // branch tests, so the drAmt > 0 checks always hold.
                int drAmt = 0;
                // An empty grid leaves dtOrderU untouched.
                if (DGVOrdInv.Rows.Count > 0)
                {
                    int i = 0;
                    while (i < DGVOrdInv.Rows.Count)
                    {
                        // gather values with safe access
                        string box = DGVOrdInv.Rows[i].Cells["ColBox"].Value != null ? GlobalClass.ReplaceText(DGVOrdInv.Rows[i].Cells["ColBox"].Value.ToString()) : "";
                        // The ColUnit cell ends up in the acyear column, and ColPrdName ends up in
                        // brnid. Check this mapping before renaming either side.
                        string acYear = DGVOrdInv.Rows[i].Cells["ColUnit"].Value != null ? GlobalClass.ReplaceText(DGVOrdInv.Rows[i].Cells["ColUnit"].Value.ToString()) : "";
                        string casE = DGVOrdInv.Rows[i].Cells["ColCase"].Value != null ? GlobalClass.ReplaceText(DGVOrdInv.Rows[i].Cells["ColCase"].Value.ToString()) : "";
                        string loose = DGVOrdInv.Rows[i].Cells["ColLoose"].Value != null ? GlobalClass.ReplaceText(DGVOrdInv.Rows[i].Cells["ColLoose"].Value.ToString()) : "";
                        string size = DGVOrdInv.Rows[i].Cells["ColSize"].Value != null ? GlobalClass.ReplaceText(DGVOrdInv.Rows[i].Cells["ColSize"].Value.ToString()) : "";
                        string brnId = DGVOrdInv.Rows[i].Cells["ColPrdName"].Value != null ? GlobalClass.ReplaceText(DGVOrdInv.Rows[i].Cells["ColPrdName"].Value.ToString()) : "";
                        string prdPack = DGVOrdInv.Rows[i].Cells["ColPacking"].Value != null ? GlobalClass.ReplaceText(DGVOrdInv.Rows[i].Cells["ColPacking"].Value.ToString()) : "";
                        string uQBarCde = DGVOrdInv.Rows[i].Cells["ColPrdCode"].Value != null ? GlobalClass.ReplaceText(DGVOrdInv.Rows[i].Cells["ColPrdCode"].Value.ToString()) : "";
                        string tddesc = DGVOrdInv.Rows[i].Cells["ColTax"].Value != null ? GlobalClass.ReplaceText(DGVOrdInv.Rows[i].Cells["ColTax"].Value.ToString()) : "";
                        // Unlike the cells above, ColExDt and ColType are not passed through
                        // GlobalClass.ReplaceText and are stored as their plain ToString text.
                        string dueDt = DGVOrdInv.Rows[i].Cells["ColExDt"].Value != null ? DGVOrdInv.Rows[i].Cells["ColExDt"].Value.ToString() : "";
                        string bvdate = txtbill.Text != "" ? txtbill.Text : "";
                        string invno = DGVOrdInv.Rows[i].Cells["ColType"].Value != null ? DGVOrdInv.Rows[i].Cells["ColType"].Value.ToString() : "";

                        decimal name = 0;
                        if (DGVOrdInv.Rows[i].Cells["ColPrate"].Visible == false && Convert.ToDouble(DGVOrdInv.Rows[i].Cells["ColPrate"].Value) == 0)
                        {
                            name = 0;
                        }
                        else if (Convert.ToDouble(DGVOrdInv.Rows[i].Cells["ColPrate"].Value) != 0)
                        {
                            name = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColPrate"].Value);
                        }

                        // The ColMRP value follows the same rule as name: nonzero values are
                        // copied and anything else leaves town at 0. It is stored in the town
                        // column.
                        decimal town = 0;
                        if (DGVOrdInv.Rows[i].Cells["ColMRP"].Visible == false && Convert.ToDouble(DGVOrdInv.Rows[i].Cells["ColMRP"].Value) == 0)
                        {
                            town = 0;
                        }
                        else if (Convert.ToDouble(DGVOrdInv.Rows[i].Cells["ColMRP"].Value) != 0)
                        {
                            town = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColMRP"].Value);
                        }

                        // The ColRate value is read the same way, with 0 when the cell is zero or
                        // empty, and goes to the fn_sysid column.
                        decimal fn_sysid = 0;
                        if (DGVOrdInv.Rows[i].Cells["ColRate"].Visible == false && Convert.ToDouble(DGVOrdInv.Rows[i].Cells["ColRate"].Value) == 0)
                        {
                            fn_sysid = 0;
                        }
                        else if (Convert.ToDouble(DGVOrdInv.Rows[i].Cells["ColRate"].Value) != 0)
                        {
                            fn_sysid = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColRate"].Value);
                        }

                        // The stock rate, with addr1 falling back to the purchase rate and addr2
                        // falling back to 0. With ColPrate 12.50 and ColStkRate 0, addr1 = 12.50
                        // and addr2 = 0. With ColStkRate 11, both are 11. Only addr1 reaches the
                        // table.
                        decimal addr1 = 0;
                        decimal addr2 = 0;
                        if (DGVOrdInv.Rows[i].Cells["ColStkRate"].Visible == false && Convert.ToDouble(DGVOrdInv.Rows[i].Cells["ColStkRate"].Value) == 0)
                        {
                            addr1 = name;
                            addr2 = 0;
                        }
                        else if (Convert.ToDouble(DGVOrdInv.Rows[i].Cells["ColStkRate"].Value) != 0)
                        {
                            addr1 = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColStkRate"].Value);
                            addr2 = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColStkRate"].Value);
                        }
                        else
                        {
                            addr1 = name;
                            addr2 = 0;
                        }

                        // The transfer rate from ColTrnRate, falling back to name when zero or
                        // empty. With ColPrate 40 and a blank ColTrnRate, TaxAmt = 40. This value
                        // is what the addr2 column receives.
                        decimal TaxAmt = 0;
                        if (DGVOrdInv.Rows[i].Cells["ColTrnRate"].Visible == false && Convert.ToDouble(DGVOrdInv.Rows[i].Cells["ColTrnRate"].Value) == 0)
                        {
                            TaxAmt = name;
                        }
                        else if (Convert.ToDouble(DGVOrdInv.Rows[i].Cells["ColTrnRate"].Value) != 0)
                        {
                            TaxAmt = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColTrnRate"].Value);
                        }
                        else
                        {
                            TaxAmt = name;
                        }

                        // Same fallback as TaxAmt, applied to ColRate1. The result is written to
                        // the invdt column, not the tin column.
                        decimal tin = 0;
                        if (DGVOrdInv.Rows[i].Cells["ColRate1"].Visible == false && Convert.ToDouble(DGVOrdInv.Rows[i].Cells["ColRate1"].Value) == 0)
                        {
                            tin = name;
                        }
                        else if (Convert.ToDouble(DGVOrdInv.Rows[i].Cells["ColRate1"].Value) != 0)
                        {
                            tin = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColRate1"].Value);
                        }
                        else
                        {
                            tin = name;
                        }

                        // Same fallback, applied to ColRate2. The result goes to the pydis column.
                        decimal invdt = 0;
                        if (DGVOrdInv.Rows[i].Cells["ColRate2"].Visible == false && Convert.ToDouble(DGVOrdInv.Rows[i].Cells["ColRate2"].Value) == 0)
                        {
                            invdt = name;
                        }
                        else if (Convert.ToDouble(DGVOrdInv.Rows[i].Cells["ColRate2"].Value) != 0)
                        {
                            invdt = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColRate2"].Value);
                        }
                        else
                        {
                            invdt = name;
                        }

                        // Convert.ToInt32 turns a null object into 0, but here null is skipped
                        // explicitly and crid keeps its 0 default.
                        int crid = 0;
                        if (DGVOrdInv.Rows[i].Cells["ColSType"].Value != null)
                        {
                            crid = Convert.ToInt32(DGVOrdInv.Rows[i].Cells["ColSType"].Value);
                        }

                        decimal discPer = 0;
                        // Only the discount percent also treats an empty string as 0. The other
                        // numeric cells below check for null only before converting.
                        if (DGVOrdInv.Rows[i].Cells["ColDisc"].Value != null && DGVOrdInv.Rows[i].Cells["ColDisc"].Value.ToString() != "")
                        {
                            discPer = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColDisc"].Value);
                        }

                        decimal discAmt = 0;
                        if (DGVOrdInv.Rows[i].Cells["ColDiscAmt"].Value != null)
                        {
                            discAmt = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColDiscAmt"].Value);
                        }

                        // ColQnty is stored in the invform column, while ColQntyClone (the invform
                        // variable) is stored in QtyBack. The names cross over, so follow the
                        // assignments, not the variable names.
                        decimal invamt = 0;
                        if (DGVOrdInv.Rows[i].Cells["ColQnty"].Value != null)
                        {
                            invamt = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColQnty"].Value);
                        }

                        decimal invform = 0;
                        if (DGVOrdInv.Rows[i].Cells["ColQntyClone"].Value != null)
                        {
                            invform = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColQntyClone"].Value.ToString());
                        }

                        decimal cacr = 0; // ColFree
                        if (DGVOrdInv.Rows[i].Cells["ColFree"].Value != null)
                        {
                            cacr = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColFree"].Value);
                        }

                        // The ColAmount line total is written to the invamt column.
                        decimal cramt = 0; // ColAmount
                        if (DGVOrdInv.Rows[i].Cells["ColAmount"].Value != null)
                        {
                            cramt = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColAmount"].Value);
                        }

                        // The ColRQ value is written twice, to both the tin and RQ columns.
                        decimal RQ = 0;
                        if (DGVOrdInv.Rows[i].Cells["ColRQ"].Value != null)
                        {
                            RQ = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColRQ"].Value);
                        }

                        // The Coltaxid value goes to the crnote column, and the ColTaxamt value
                        // (drid) goes to the drid column.
                        int crnote = 0;
                        if (DGVOrdInv.Rows[i].Cells["Coltaxid"].Value != null)
                        {
                            crnote = Convert.ToInt32(DGVOrdInv.Rows[i].Cells["Coltaxid"].Value);
                        }

                        decimal drid = 0;
                        if (DGVOrdInv.Rows[i].Cells["ColTaxamt"].Value != null)
                        {
                            drid = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColTaxamt"].Value);
                        }

                        string site = DGVOrdInv.Rows[i].Cells["ColRemarks"].Value != null ? DGVOrdInv.Rows[i].Cells["ColRemarks"].Value.ToString() : "";
                        string LocBatchid = DGVOrdInv.Rows[i].Cells["ColLocBatchid"].Value != null ? DGVOrdInv.Rows[i].Cells["ColLocBatchid"].Value.ToString() : "";
                        string vctype = DGVOrdInv.Rows[i].Cells["ColBatchid"].Value != null ? DGVOrdInv.Rows[i].Cells["ColBatchid"].Value.ToString() : "";
                        int Usrid = 0;
                        if (DGVOrdInv.Rows[i].Cells["ColPrdid"].Value != null)
                        {
                            Usrid = Convert.ToInt32(DGVOrdInv.Rows[i].Cells["ColPrdid"].Value);
                        }

                        string sysrec = DGVOrdInv.Rows[i].Cells["ColSysrec"].Value != null ? DGVOrdInv.Rows[i].Cells["ColSysrec"].Value.ToString() : "";
                        // The colSsysid value is written to the cramt column, not cramt's own
                        // ColAmount value.
                        int cramt1 = 0;
                        if (DGVOrdInv.Rows[i].Cells["colSsysid"].Value != null)
                        {
                            cramt1 = Convert.ToInt32(DGVOrdInv.Rows[i].Cells["colSsysid"].Value);
                        }

                        // The ColOrdId text decides the branch below: nonempty selects the 'MBIU'
                        // rows, empty selects the 'MBI' rows.
                        string sys = DGVOrdInv.Rows[i].Cells["ColOrdId"].Value != null ? DGVOrdInv.Rows[i].Cells["ColOrdId"].Value.ToString() : "";
                        int SlNo1 = 0;
                        if (DGVOrdInv.Rows[i].Cells["ColSlno"].Value != null)
                        {
                            SlNo1 = Convert.ToInt32(DGVOrdInv.Rows[i].Cells["ColSlno"].Value);
                        }

                        // These tax, discount and stock cells default to the text "0" when null,
                        // while RateVar, Batchid1 and slno1 default to an empty string.
                        string TxOnQty = DGVOrdInv.Rows[i].Cells["ColTxOnQty"].Value != null ? DGVOrdInv.Rows[i].Cells["ColTxOnQty"].Value.ToString() : "0";
                        string TxOnRt = DGVOrdInv.Rows[i].Cells["ColTxOnRt"].Value != null ? DGVOrdInv.Rows[i].Cells["ColTxOnRt"].Value.ToString() : "0";
                        string TxAftDis = DGVOrdInv.Rows[i].Cells["ColTxAftDis"].Value != null ? DGVOrdInv.Rows[i].Cells["ColTxAftDis"].Value.ToString() : "0";
                        string TxBfDis = DGVOrdInv.Rows[i].Cells["ColTxBfDis"].Value != null ? DGVOrdInv.Rows[i].Cells["ColTxBfDis"].Value.ToString() : "0";
                        string Sdamt = DGVOrdInv.Rows[i].Cells["ColSdamt"].Value != null ? DGVOrdInv.Rows[i].Cells["ColSdamt"].Value.ToString() : "0";
                        string TdAmt = DGVOrdInv.Rows[i].Cells["ColTdAmt"].Value != null ? DGVOrdInv.Rows[i].Cells["ColTdAmt"].Value.ToString() : "0";
                        string RateVar = DGVOrdInv.Rows[i].Cells["ColRateVar"].Value != null ? DGVOrdInv.Rows[i].Cells["ColRateVar"].Value.ToString() : "";
                        string Actualrt = DGVOrdInv.Rows[i].Cells["ColActualRt"].Value != null ? DGVOrdInv.Rows[i].Cells["ColActualRt"].Value.ToString() : "0";
                        string ClStk = DGVOrdInv.Rows[i].Cells["ColClStk"].Value != null ? DGVOrdInv.Rows[i].Cells["ColClStk"].Value.ToString() : "0";
                        string txrt = DGVOrdInv.Rows[i].Cells["ColTxRt"].Value != null ? DGVOrdInv.Rows[i].Cells["ColTxRt"].Value.ToString() : "0";
                        string SDisc = DGVOrdInv.Rows[i].Cells["ColSDisc"].Value != null ? DGVOrdInv.Rows[i].Cells["ColSDisc"].Value.ToString() : "0";
                        string Batchid1 = DGVOrdInv.Rows[i].Cells["ColBatchid1"].Value != null ? DGVOrdInv.Rows[i].Cells["ColBatchid1"].Value.ToString() : "";
                        string slno1 = DGVOrdInv.Rows[i].Cells["ColSlNo1"].Value != null ? DGVOrdInv.Rows[i].Cells["ColSlNo1"].Value.ToString() : "";

                        // Increments once per grid row, so the third row gets dramt 3 in both
                        // branches.
                        drAmt = drAmt + 1; // use as counter
                        // Grid rows that carry an order id are keyed under M = 'MBIU'.
                        if (sys != "" && drAmt > 0)
                        {
                            // try to find existing row in dtOrderU
                            try
                            {
                                // When Select finds no match, foundRows[0] throws
                                // IndexOutOfRangeException, and the catch below appends a new row.
                                // Any other exception raised inside this try block also lands in
                                // the catch and adds a row, and values already written to the
                                // found row remain.
                                System.Data.DataRow[] foundRows;
                                // Both arms build the same filter, so the lookup does not depend
                                // on OrdIdGlobal.
                                if (OrdIdGlobal != 0.ToString() && OrdIdGlobal != "")
                                {
                                    // For the third grid row with order id 45, the filter is M =
                                    // 'MBIU' and sys='45' and dramt='3'. The match is by grid
                                    // position, so reordering grid rows changes which table row
                                    // each one updates.
                                    foundRows = dtOrderU.Select("M = 'MBIU' and sys='" + sys + "' and dramt='" + drAmt + "'");
                                }
                                else
                                {
                                    foundRows = dtOrderU.Select("M = 'MBIU' and sys='" + sys + "' and dramt='" + drAmt + "'");
                                }
                                // update the first found
                                var r = foundRows[0];
                                // Only the first matching row is updated, and any further rows
                                // with the same key are left as they were.
                                r["sys"] = sys.Trim();
                                r["vctype"] = vctype.Trim();
                                r["invno"] = invno.Trim();
                                // decimal.ToString uses the current culture, so the stored text
                                // follows its decimal separator. For example, 12.5 is written as
                                // "12,5" under a comma culture.
                                r["invform"] = invamt.ToString().Trim();
                                r["cacr"] = cacr.ToString().Trim();
                                r["fn_sysid"] = fn_sysid.ToString().Trim();
                                r["name"] = name.ToString().Trim();
                                r["addr1"] = addr1.ToString().Trim();
                                // The addr2 column receives the transfer rate (TaxAmt), not the
                                // addr2 variable.
                                r["addr2"] = TaxAmt.ToString().Trim();
                                r["town"] = town.ToString().Trim();
                                // The discount percent goes to both mobile and discper.
                                r["mobile"] = discPer.ToString().Trim();
                                r["tin"] = RQ.ToString().Trim();
                                r["licno"] = discAmt.ToString().Trim();
                                r["invamt"] = cramt.ToString().Trim();
                                r["crid"] = crid.ToString().Trim();
                                r["crnote"] = crnote.ToString().Trim();
                                // The cramt column gets the colSsysid value, and the invamt column
                                // above gets the ColAmount total.
                                r["cramt"] = cramt1.ToString().Trim();
                                r["drid"] = drid.ToString().Trim();
                                r["Usrid"] = Usrid.ToString().Trim();
                                r["brnid"] = brnId.Trim();
                                r["dramt"] = drAmt.ToString().Trim();
                                r["acyear"] = acYear.Trim();
                                r["discper"] = discPer.ToString().Trim();
                                r["duedt"] = dueDt.ToString().Trim();
                                // The invdt column holds the ColRate1 result and pydis holds the
                                // ColRate2 result, both after the purchase-rate fallback.
                                r["invdt"] = tin.ToString().Trim();
                                r["pydis"] = invdt.ToString().Trim();
                                r["unqbarcd"] = uQBarCde.Trim();
                                r["taxdesc"] = tddesc.Trim();
                                r["prdpack"] = prdPack.Trim();
                                r["sysrec"] = sysrec.ToString().Trim();
                                r["TxOnQty"] = TxOnQty.Trim();
                                r["TxOnRt"] = TxOnRt.Trim();
                                r["TxAftDis"] = TxAftDis.Trim();
                                r["TxBfDis"] = TxBfDis.Trim();
                                r["Sdamt"] = Sdamt.Trim();
                                r["TdAmt"] = TdAmt.Trim();
                                r["RateVar"] = RateVar.Trim();
                                r["ActualRt"] = Actualrt.Trim();
                                r["ClStk"] = ClStk.Trim();
                                r["TxRt"] = txrt.Trim();
                                r["RQ"] = RQ.ToString().Trim();
                                r["SDisc"] = SDisc.Trim();
                                // QtyBack keeps the ColQntyClone quantity alongside the current
                                // quantity stored in invform.
                                r["QtyBack"] = invform.ToString().Trim();
                                r["batchid1"] = Batchid1.Trim();
                                r["Box"] = box.Trim();
                                r["Case"] = casE.Trim();
                                r["Loose"] = loose.Trim();
                                r["site"] = site.Trim();
                                // SlNo1, size and LocBatchid are stored untrimmed, and LocSysprd
                                // is cleared to an empty string on every update.
                                r["SlNo1"] = slno1;
                                r["size"] = size;
                                r["LocSysprd"] = "";
                                r["LocBatchid"] = LocBatchid;
                            }
                            catch
                            {
                                // If not found, add new row
                                var newRow = dtOrderU.NewRow();
                                // Reached when no 'MBIU' row matches, or when the update above
                                // threw. The new row is keyed with this marker, the order id and
                                // the current drAmt, so the next pass over the same grid finds it.
                                newRow["M"] = "MBIU";
                                // Both arms store the same trimmed order id.
                                if (OrdIdGlobal != 0.ToString() && OrdIdGlobal != "")
                                {
                                    newRow["sys"] = sys.Trim();
                                }
                                else
                                {
                                    newRow["sys"] = sys.Trim();
                                }
                                newRow["vctype"] = vctype.Trim();
                                newRow["invno"] = invno.Trim();
                                // The new row gets the same column mapping as the update path, so
                                // a change to one mapping must be repeated in all four blocks.
                                newRow["invform"] = invamt.ToString().Trim();
                                newRow["cacr"] = cacr.ToString().Trim();
                                newRow["fn_sysid"] = fn_sysid.ToString().Trim();
                                newRow["name"] = name.ToString().Trim();
                                newRow["addr1"] = addr1.ToString().Trim();
                                newRow["addr2"] = TaxAmt.ToString().Trim();
                                newRow["town"] = town.ToString().Trim();
                                newRow["mobile"] = discPer.ToString().Trim();
                                newRow["tin"] = RQ.ToString().Trim();
                                newRow["licno"] = discAmt.ToString().Trim();
                                newRow["invamt"] = cramt.ToString().Trim();
                                newRow["crid"] = crid.ToString().Trim();
                                newRow["crnote"] = crnote.ToString().Trim();
                                newRow["cramt"] = cramt1.ToString().Trim();
                                newRow["drid"] = drid.ToString().Trim();
                                newRow["Usrid"] = Usrid.ToString().Trim();
                                newRow["brnid"] = brnId.Trim();
                                newRow["dramt"] = drAmt.ToString().Trim();
                                newRow["acyear"] = acYear.Trim();
                                newRow["discper"] = discPer.ToString().Trim();
                                newRow["duedt"] = dueDt.ToString().Trim();
                                newRow["invdt"] = tin.ToString().Trim();
                                newRow["pydis"] = invdt.ToString().Trim();
                                newRow["unqbarcd"] = uQBarCde.Trim();
                                newRow["taxdesc"] = tddesc.Trim();
                                newRow["prdpack"] = prdPack.Trim();
                                newRow["sysrec"] = sysrec.ToString().Trim();
                                newRow["TxOnQty"] = TxOnQty.Trim();
                                newRow["TxOnRt"] = TxOnRt.Trim();
                                newRow["TxAftDis"] = TxAftDis.Trim();
                                newRow["TxBfDis"] = TxBfDis.Trim();
                                newRow["Sdamt"] = Sdamt.Trim();
                                newRow["TdAmt"] = TdAmt.Trim();
                                newRow["RateVar"] = RateVar.Trim();
                                newRow["ActualRt"] = Actualrt.Trim();
                                newRow["ClStk"] = ClStk.Trim();
                                newRow["TxRt"] = txrt.Trim();
                                newRow["RQ"] = RQ.ToString().Trim();
                                newRow["SDisc"] = SDisc.Trim();
                                newRow["QtyBack"] = invform.ToString().Trim();
                                newRow["batchid1"] = Batchid1.Trim();
                                newRow["Box"] = box.Trim();
                                newRow["Case"] = casE.Trim();
                                newRow["Loose"] = loose.Trim();
                                newRow["site"] = site.Trim();
                                newRow["SlNo1"] = slno1;
                                newRow["size"] = size;
                                // New rows also start with an empty LocSysprd.
                                newRow["LocSysprd"] = "";
                                newRow["LocBatchid"] = LocBatchid;
                                // DataRowCollection.Add marks the row as Added. Any column not set
                                // here keeps the table's default value.
                                dtOrderU.Rows.Add(newRow);
                            }
                        }
                        else if (sys == "" && drAmt > 0)
                        {
                            // Grid rows without an order id are keyed under M = 'MBI' with an
                            // empty sys.
                            try
                            {
                                System.Data.DataRow[] foundRows;
                                // Both arms build the same filter here as well.
                                if (OrdIdGlobal != 0.ToString() && OrdIdGlobal != "")
                                {
                                    // The filter compares sys with an empty string. For the second
                                    // grid row it reads M = 'MBI' and sys='' and dramt='2', which
                                    // matches only rows whose sys text is empty.
                                    foundRows = dtOrderU.Select("M = 'MBI' and sys='" + sys + "' and dramt='" + drAmt + "' ");
                                }
                                else
                                {
                                    foundRows = dtOrderU.Select("M = 'MBI' and sys='" + sys + "' and dramt='" + drAmt + "' ");
                                }
                                // As in the 'MBIU' branch, an empty result throws here and control
                                // moves to the catch that appends a row.
                                var r = foundRows[0];
                                // Writes the empty order id back, so the row keeps matching this
                                // branch's filter on later passes.
                                r["sys"] = sys.Trim();
                                r["vctype"] = vctype.Trim();
                                r["invno"] = invno.Trim();
                                r["invform"] = invamt.ToString().Trim();
                                r["cacr"] = cacr.ToString().Trim();
                                r["fn_sysid"] = fn_sysid.ToString().Trim();
                                r["name"] = name.ToString().Trim();
                                r["addr1"] = addr1.ToString().Trim();
                                r["addr2"] = TaxAmt.ToString().Trim();
                                r["town"] = town.ToString().Trim();
                                r["mobile"] = discPer.ToString().Trim();
                                r["tin"] = RQ.ToString().Trim();
                                r["licno"] = discAmt.ToString().Trim();
                                // The same crossed mappings apply here: ColAmount goes to invamt,
                                // colSsysid to cramt, and the ColRQ value to both tin and RQ.
                                r["invamt"] = cramt.ToString().Trim();
                                r["crid"] = crid.ToString().Trim();
                                r["crnote"] = crnote.ToString().Trim();
                                r["cramt"] = cramt1.ToString().Trim();
                                r["drid"] = drid.ToString().Trim();
                                r["Usrid"] = Usrid.ToString().Trim();
                                r["brnid"] = brnId.Trim();
                                r["dramt"] = drAmt.ToString().Trim();
                                r["acyear"] = acYear.Trim();
                                r["discper"] = discPer.ToString().Trim();
                                r["duedt"] = dueDt.ToString().Trim();
                                r["invdt"] = tin.ToString().Trim();
                                r["pydis"] = invdt.ToString().Trim();
                                r["unqbarcd"] = uQBarCde.Trim();
                                r["taxdesc"] = tddesc.Trim();
                                r["prdpack"] = prdPack.Trim();
                                r["sysrec"] = sysrec.ToString().Trim();
                                r["TxOnQty"] = TxOnQty.Trim();
                                r["TxOnRt"] = TxOnRt.Trim();
                                r["TxAftDis"] = TxAftDis.Trim();
                                r["TxBfDis"] = TxBfDis.Trim();
                                r["Sdamt"] = Sdamt.Trim();
                                r["TdAmt"] = TdAmt.Trim();
                                r["RateVar"] = RateVar.Trim();
                                r["ActualRt"] = Actualrt.Trim();
                                r["ClStk"] = ClStk.Trim();
                                r["TxRt"] = txrt.Trim();
                                r["RQ"] = RQ.ToString().Trim();
                                r["SDisc"] = SDisc.Trim();
                                // QtyBack again stores the ColQntyClone value.
                                r["QtyBack"] = invform.ToString().Trim();
                                r["batchid1"] = Batchid1.Trim();
                                r["Box"] = box.Trim();
                                r["Case"] = casE.Trim();
                                r["Loose"] = loose.Trim();
                                r["site"] = site.Trim();
                                r["SlNo1"] = slno1;
                                r["size"] = size;
                                r["LocSysprd"] = "";
                                // LocBatchid is copied without trimming, unlike most text columns.
                                r["LocBatchid"] = LocBatchid;
                            }
                            catch
                            {
                                // Appends an 'MBI' row whenever the lookup or update above failed,
                                // using the same column mapping as the 'MBIU' insert.
                                var newRow = dtOrderU.NewRow();
                                newRow["M"] = "MBI";
                                // Both arms store the same value, which here is the empty order
                                // id.
                                if (OrdIdGlobal != 0.ToString() && OrdIdGlobal != "")
                                {
                                    newRow["sys"] = sys.Trim();
                                }
                                else
                                {
                                    newRow["sys"] = sys.Trim();
                                }
                                newRow["vctype"] = vctype.Trim();
                                newRow["invno"] = invno.Trim();
                                newRow["invform"] = invamt.ToString().Trim();
                                newRow["cacr"] = cacr.ToString().Trim();
                                newRow["fn_sysid"] = fn_sysid.ToString().Trim();
                                newRow["name"] = name.ToString().Trim();
                                newRow["addr1"] = addr1.ToString().Trim();
                                newRow["addr2"] = TaxAmt.ToString().Trim();
                                newRow["town"] = town.ToString().Trim();
                                newRow["mobile"] = discPer.ToString().Trim();
                                newRow["tin"] = RQ.ToString().Trim();
                                newRow["licno"] = discAmt.ToString().Trim();
                                newRow["invamt"] = cramt.ToString().Trim();
                                newRow["crid"] = crid.ToString().Trim();
                                newRow["crnote"] = crnote.ToString().Trim();
                                newRow["cramt"] = cramt1.ToString().Trim();
                                newRow["drid"] = drid.ToString().Trim();
                                newRow["Usrid"] = Usrid.ToString().Trim();
                                newRow["brnid"] = brnId.Trim();
                                newRow["dramt"] = drAmt.ToString().Trim();
                                newRow["acyear"] = acYear.Trim();
                                newRow["discper"] = discPer.ToString().Trim();
                                newRow["duedt"] = dueDt.ToString().Trim();
                                newRow["invdt"] = tin.ToString().Trim();
                                newRow["pydis"] = invdt.ToString().Trim();
                                newRow["unqbarcd"] = uQBarCde.Trim();
                                newRow["taxdesc"] = tddesc.Trim();
                                newRow["prdpack"] = prdPack.Trim();
                                newRow["sysrec"] = sysrec.ToString().Trim();
                                newRow["TxOnQty"] = TxOnQty.Trim();
                                newRow["TxOnRt"] = TxOnRt.Trim();
                                newRow["TxAftDis"] = TxAftDis.Trim();
                                newRow["TxBfDis"] = TxBfDis.Trim();
                                newRow["Sdamt"] = Sdamt.Trim();
                                newRow["TdAmt"] = TdAmt.Trim();
                                newRow["RateVar"] = RateVar.Trim();
                                newRow["ActualRt"] = Actualrt.Trim();
                                newRow["ClStk"] = ClStk.Trim();
                                newRow["TxRt"] = txrt.Trim();
                                newRow["RQ"] = RQ.ToString().Trim();
                                newRow["SDisc"] = SDisc.Trim();
                                newRow["QtyBack"] = invform.ToString().Trim();
                                newRow["batchid1"] = Batchid1.Trim();
                                newRow["Box"] = box.Trim();
                                newRow["Case"] = casE.Trim();
                                newRow["Loose"] = loose.Trim();
                                newRow["site"] = site.Trim();
                                newRow["SlNo1"] = slno1;
                                newRow["size"] = size;
                                newRow["LocSysprd"] = "";
                                newRow["LocBatchid"] = LocBatchid;
                                // After this add, the table holds one 'MBI' row for this grid
                                // position, unless an earlier row with the same key was partly
                                // updated before the exception.
                                dtOrderU.Rows.Add(newRow);
                            }
                        }

                        // The index advances only here, once per grid row, whichever branch ran.
                        i = i + 1;
                    }
                }
            }
        }
    }
}
