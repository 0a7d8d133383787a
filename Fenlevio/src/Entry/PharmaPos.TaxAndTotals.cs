/*
 * Computes the money figures of the sale grid DGVSaleInv: per-row discounts and amounts, margins,
 * and the invoice total shown in txttot. TaxCalcTot reads each batched row's cells, picks a second
 * rate from GlobalClass.POSON and hands everything to taxcal, which writes the discount, net and
 * amount cells back into that row. GetTax instead reloads a saved row's figures from the invtran
 * table, then refreshes the margin through MarginAmount when the margin column is visible.
 * TotalRowsAmt sums ColAmount, and UpdSlDiscamt writes each row's form-wide percentage discount to
 * invtran in one batched command; both total routines round to whole units unless
 * GlobalClass.RemoveRoundoffSaleInvamt is set.
 */
using System;

namespace Fenlevio.Entry
{
    public partial class PharmaPos
    {
        /// <summary>
        /// Works out one row's discounts and amounts and stores them in row rowndx of DGVSaleInv;
        /// nothing is returned. Every written cell depends on amt, so a change to how amt is
        /// derived changes every figure in the row.
        /// </summary>
        private void taxcal(
             decimal qnty,
             decimal totQnty,
             decimal rate,
             decimal Trate,
             decimal DiscAmt,
             decimal Pdisc,
             decimal Sdisc,
             decimal Bdisc,
             decimal TxRt,
             int TxOQty,
             int TxORt,
             int TxBfDis,
             int ltIncl,
             int stype,
             int rowndx,
             decimal unit
            )
        {

            // A zero unit would divide by zero in the amount formula, so it is treated as one.
            if (unit == 0)
            {
                unit = 1;
            }

            decimal amt = 0;
            decimal iAmt = 0;
            decimal gAmt = 0;
            decimal tax = 0;
            decimal TxAmt = 0;
            decimal taxexc = 0;

            // Example: rate 100, unit 10 and qnty 5 give amt 50.
            amt = rate / unit * qnty;
            // gAmt starts as the form-wide percentage from txtdsc and is replaced below only when
            // Bdisc is non-zero; TaxCalcTot passes that same txtdsc value as Bdisc.
            gAmt = amt * (Convert.ToDecimal(txtdsc.Value) / 100);

            // When Pdisc is zero neither branch runs and DiscAmt keeps the value passed in, which
            // TaxCalcTot reads from the row's ColDiscAmt cell. Example: amt 50 and Pdisc 10 give
            // DiscAmt 5.
            if (Pdisc != 0 && Pdisc > 0)
            {
                DiscAmt = amt * Pdisc / 100;
            }
            // A negative Pdisc switches to the second discount: Sdisc becomes Sdisc + Pdisc, and
            // the first discount is dropped.
            if (Pdisc < 0)
            {
                Sdisc = Sdisc + Pdisc;
                DiscAmt = 0;
            }
            if (Sdisc != 0)
            {
                // The second discount is taken on what is left after the first. Continuing the
                // example with Sdisc 4: (50 - 5) * 4 / 100 = 1.8.
                iAmt = (amt - DiscAmt) * (Sdisc) / 100;
            }

            if (Bdisc != 0)
            {
                // The third discount compounds on the first two: with Bdisc 2, (50 - 1.8 - 5) * 2
                // / 100 = 0.864.
                gAmt = (amt - iAmt - DiscAmt) * (Bdisc) / 100;
            }

            // The tax base is the line amount when TxOQty is 1; otherwise it is Trate times
            // totQnty, where TaxCalcTot supplies the POSON-selected rate as Trate and sold plus
            // free quantity as totQnty.
            if (TxOQty == 1)
            {
                tax = amt;
            }
            else
            {
                tax = Trate * totQnty;
            }

            // With TxBfDis 0 the base is reduced by all three discounts; any other value keeps the
            // full base.
            if (TxBfDis == 0)
            {
                tax = tax - (DiscAmt + iAmt + gAmt);
            }

            if (ltIncl == 1)
            {
                if (TxRt != 0)
                {
                    // The factor reduces to TxRt / (100 + TxRt), the tax share of a tax-inclusive
                    // figure: a base of 112 at 12 percent with unit 1 gives 12.
                    taxexc = tax / unit * (100 / ((100 + TxRt) / TxRt) / 100);
                }
            }
            else if (ltIncl == 2)
            {
                if (TxRt != 0)
                {
                    // Example: base 100 and TxRt 5 give taxexc 10, twice the single rate.
                    taxexc = tax * (TxRt * 2 / 100);
                }
            }

            // Only ltIncl 2 adds taxexc to the amount; ltIncl 1 and any other value leave the
            // amount as the discounted line amount.
            if (ltIncl == 2)
            {
                TxAmt = amt - (DiscAmt + iAmt + gAmt) + taxexc;
            }
            else
            {
                TxAmt = amt - (DiscAmt + iAmt + gAmt);
            }
            // Sale types 8 and 11 store every figure negated, so their rows lower any sum taken
            // over these cells, such as the one in TotalRowsAmt.
            if (stype == 8 || stype == 11)
            {
                DGVSaleInv.Rows[rowndx].Cells["ColDiscAmt"].Value = Convert.ToDouble(0 - DiscAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColSdamt"].Value = Convert.ToDouble(0 - iAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColTdAmt"].Value = Convert.ToDouble(0 - gAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColRQ"].Value = Convert.ToDouble(0 - amt);
                DGVSaleInv.Rows[rowndx].Cells["ColNetAmt"].Value = Convert.ToDouble(0 - (amt - (DiscAmt + iAmt + gAmt)));
                DGVSaleInv.Rows[rowndx].Cells["ColAmount"].Value = Convert.ToDouble(0 - TxAmt);
            }
            else
            {
                // The grid cells receive doubles, so the decimal results are converted only at
                // this point.
                DGVSaleInv.Rows[rowndx].Cells["ColDiscAmt"].Value = Convert.ToDouble(DiscAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColSdamt"].Value = Convert.ToDouble(iAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColTdAmt"].Value = Convert.ToDouble(gAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColRQ"].Value = Convert.ToDouble(amt);
                DGVSaleInv.Rows[rowndx].Cells["ColNetAmt"].Value = Convert.ToDouble(amt - (DiscAmt + iAmt + gAmt));
                DGVSaleInv.Rows[rowndx].Cells["ColAmount"].Value = Convert.ToDouble(TxAmt);

            }

        }
        /// <summary>
        /// Refreshes a saved row from the first invtran record matching its ColSysrec; a row with
        /// no ColSysrec or no matching record keeps its current cells. The tax figure is the sum
        /// taxsuf + saltax + othtax computed by the query, and every value is stored in the cells
        /// as a string.
        /// </summary>
        void GetTax(int RwIndex)
        {
            if (DGVSaleInv.Rows[RwIndex].Cells["ColSysrec"].Value != null)
            {
                if (DGVSaleInv.Rows[RwIndex].Cells["ColSysrec"].Value.ToString() != "")
                {
                    string sysrec = DGVSaleInv.Rows[RwIndex].Cells["ColSysrec"].Value.ToString();
                    // The sysrec value goes in as a parameter rather than being spliced into the
                    // SQL text.
                    System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("select top 1 taxsuf+saltax+othtax as txamt,disamnt,sqamt,amt from invtran where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@sysrec", sysrec);
                    System.Data.DataTable dt = new System.Data.DataTable();
                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        // Only a positive quantity keeps the stored tax; a zero or negative
                        // quantity shows tax 0, while amount and discounts still come from the
                        // record.
                        if (Convert.ToDecimal(DGVSaleInv.Rows[RwIndex].Cells["ColQnty"].Value) > 0)
                        {
                            DGVSaleInv.Rows[RwIndex].Cells["ColTaxamt"].Value = dt.Rows[0]["txamt"].ToString();
                        }
                        else
                        {
                            DGVSaleInv.Rows[RwIndex].Cells["ColTaxamt"].Value = "0";
                        }
                        DGVSaleInv.Rows[RwIndex].Cells["ColAmount"].Value = dt.Rows[0]["amt"].ToString();
                        DGVSaleInv.Rows[RwIndex].Cells["ColDiscAmt"].Value = dt.Rows[0]["disamnt"].ToString();
                        DGVSaleInv.Rows[RwIndex].Cells["ColSdamt"].Value = dt.Rows[0]["sqamt"].ToString();

                    }
                }
            }
            // The margin is recomputed only while its column is shown, and after the cells above
            // so it sees the reloaded amount and tax.
            if (DGVSaleInv.Columns["ColMargin"].Visible)
            {
                MarginAmount(RwIndex);
            }
        }
        /// <summary>
        /// Writes the row margin: ColAmount minus ColTaxamt, less the purchase cost PRate / unit *
        /// Qty. Missing or empty cells count as zero and unit defaults to 1. Example: PRate 60,
        /// unit 10 and Qty 5 give a cost of 30; amount 50 and tax 5 leave 45, so the margin is 15.
        /// </summary>
        void MarginAmount(int RwIndex)
        {
            decimal qnty = 0;
            decimal PRate = 0;
            decimal Total = 0;
            decimal tdAmt = 0;
            decimal Amount = 0;
            decimal Txtaxamt = 0;
            int unit = 1;
            decimal Qty = 0;

            if (DGVSaleInv.Rows[RwIndex].Cells["ColPrate"].Value != null)
            {
                if (DGVSaleInv.Rows[RwIndex].Cells["ColPrate"].Value.ToString() != "")
                {
                    PRate = Convert.ToDecimal(DGVSaleInv.Rows[RwIndex].Cells["ColPrate"].Value);
                }
            }
            if (DGVSaleInv.Rows[RwIndex].Cells["ColUnit"].Value != null)
            {
                if (DGVSaleInv.Rows[RwIndex].Cells["ColUnit"].Value.ToString() != "")
                {
                    // Convert.ToInt32 rounds to the nearest whole number, with halves going to
                    // even, so a fractional unit does not stay fractional here.
                    unit = Convert.ToInt32(DGVSaleInv.Rows[RwIndex].Cells["ColUnit"].Value);
                }
            }
            if (DGVSaleInv.Rows[RwIndex].Cells["ColQnty"].Value != null)
            {
                if (DGVSaleInv.Rows[RwIndex].Cells["ColQnty"].Value.ToString() != "")
                {
                    Qty = Convert.ToDecimal(DGVSaleInv.Rows[RwIndex].Cells["ColQnty"].Value);
                }
            }
            // A unit of zero, which the rounding above can produce from a value such as 0.4, skips
            // the cost, so the margin becomes amount less tax.
            if (unit != 0)
            {
                qnty = PRate / unit * Qty;

            }
            if (DGVSaleInv.Rows[RwIndex].Cells["ColAmount"].Value !=null)
            {
                if (DGVSaleInv.Rows[RwIndex].Cells["ColAmount"].Value.ToString() != "")
                {
                    tdAmt = Convert.ToDecimal(DGVSaleInv.Rows[RwIndex].Cells["ColAmount"].Value);
                }
            }
            if (DGVSaleInv.Rows[RwIndex].Cells["ColTaxamt"].Value != null)
            {
                if (DGVSaleInv.Rows[RwIndex].Cells["ColTaxamt"].Value.ToString() != "")
                {
                    Txtaxamt = Convert.ToDecimal(DGVSaleInv.Rows[RwIndex].Cells["ColTaxamt"].Value);
                }
            }
            Amount = tdAmt - Txtaxamt;
            Total = Amount - qnty;
            DGVSaleInv.Rows[RwIndex].Cells["ColMargin"].Value = Total.ToString();

        }


        /// <summary>
        /// Sets txttot from the grid: the sum of every non-null ColAmount less the form discount in
        /// txtDisAmt. Rows that taxcal stored negated subtract from the sum.
        /// </summary>
        private void TotalRowsAmt()
        {
            Decimal totalamt = 0;
            for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
            {
                if (DGVSaleInv.Rows[i].Cells["ColAmount"].Value != null)
                {
                    totalamt = totalamt + Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColAmount"].Value);
                }
            }
            totalamt = totalamt - Convert.ToDecimal(txtDisAmt.Value);
            if (!GlobalClass.RemoveRoundoffSaleInvamt)
            {
                // Math.Round on a decimal with zero digits rounds halves to even, so 10.5 becomes
                // 10 and 11.5 becomes 12.
                txttot.Value = Convert.ToDouble(Math.Round(totalamt, 0));
            }
            else
            {

                txttot.Value = Convert.ToDouble(totalamt);


            }
        }

        /// <summary>
        /// Saves each saved row's share of the form-wide percentage discount to invtran.spldisamt
        /// through one batched command. Example: rate 100, unit 10, qnty 5 and txtdsc 2 give (100 /
        /// 10 * 5) * 2 / 100 = 1.
        /// </summary>
        void UpdSlDiscamt()
        {
            if (DGVSaleInv.Rows.Count > 0)
            {
                string s1 = "";
                // One command collects an UPDATE and two parameters per row; suffixing the row
                // index keeps names such as @amt0 and @amt1 apart, so rows never overwrite each
                // other's values.
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
                for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
                {
                    decimal qnty = 0, Fqnty = 0, TQnty = 0, prognt = 0, prpdgnt = 0, mrp = 0, rate = 0, DiscAmt = 0, TxRt = 0;
                    decimal Srate = 0, Trate = 0, Prate1 = 0, Prate2 = 0, Pprate = 0, rate1 = 0;
                    decimal unit = 0;
                    int stype = 0, rtbddsc = 0, txOnRt = 0, txOnQty = 0;

                    if (DGVSaleInv.Rows[i].Cells["ColQnty"].Value != null)
                    {
                        qnty = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQnty"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColFree"].Value != null)
                    {
                        Fqnty = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColFree"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColUnit"].Value != null)
                    {
                        unit = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColUnit"].Value);
                    }

                    TQnty = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(qnty, unit) + GlobalClass.Qnty2Lose(Fqnty, unit), unit);
                    if (DGVSaleInv.Rows[i].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[i].Cells["ColDisc"].Value.ToString() != "")
                    {
                        prognt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDisc"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColSDisc"].Value != null && DGVSaleInv.Rows[i].Cells["ColSDisc"].Value.ToString() != "")
                    {
                        prpdgnt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColSDisc"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColRate"].Value != null)
                    {
                        rate = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColMRP"].Value != null)
                    {
                        mrp = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColMRP"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColStkRate"].Value != null)
                    {
                        Srate = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColStkRate"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColTrnRate"].Value != null)
                    {
                        Trate = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTrnRate"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColRate1"].Value != null)
                    {
                        Prate1 = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate1"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColRate2"].Value != null)
                    {
                        Prate2 = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate2"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColPrate"].Value != null)
                    {
                        Pprate = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColPrate"].Value);
                    }

                    if (DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value != null)
                    {
                        DiscAmt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColStype"].Value != null)
                    {
                        stype = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColStype"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value != null)
                    {
                        rtbddsc = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value != null)
                    {
                        txOnRt = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value != null)
                    {
                        txOnQty = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColTxRt"].Value != null)
                    {
                        TxRt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTxRt"].Value);
                    }
                    if (GlobalClass.POSON == "Retail Rate")
                    {
                        rate1 = rate;
                    }
                    else if (GlobalClass.POSON == "MRP")
                    {
                        rate1 = mrp;
                    }
                    else if (GlobalClass.POSON == "Transfer Rate")
                    {
                        rate1 = Trate;
                    }
                    else if (GlobalClass.POSON == "Stock Rate")
                    {
                        rate1 = Srate;
                    }
                    else if (GlobalClass.POSON == "Rate 1")
                    {
                        rate1 = Prate1;
                    }
                    else if (GlobalClass.POSON == "Rate 2")
                    {
                        rate1 = Prate2;
                    }
                    int ltIncl = cmbsale.SelectedIndex + 1;
                    decimal slsDisc = Convert.ToDecimal(txtdsc.Value);
                    if (unit == 0)
                    {
                        unit = 1;
                    }
                    // The amount uses the row's ColRate, not the POSON-selected rate, with a zero
                    // unit already turned into one as in taxcal.
                    decimal amount = rate / unit * qnty;
                    decimal spldisc = (amount * (Convert.ToDecimal(txtdsc.Value) / 100));
                    // Only rows with a ColSysrec get an update, keyed on that value.
                    if (DGVSaleInv.Rows[i].Cells["ColSysrec"].Value != null)
                    {
                        // Sale types 8 and 11 store the discount negated, matching the sign taxcal
                        // gives their row cells; the statement text is the same in both branches.
                        if (stype == 8 || stype == 11)
                        {
                            spldisc = 0 - spldisc;
                            s1 = s1 + "update invtran set spldisamt=@amt" + i + " where sysrec=@rec" + i + ";";
                            cmd.Parameters.AddWithValue("@amt" + i, spldisc);
                            cmd.Parameters.AddWithValue("@rec" + i, DGVSaleInv.Rows[i].Cells["ColSysrec"].Value.ToString());
                        }
                        else
                        {
                            s1 = s1 + "update invtran set spldisamt=@amt" + i + " where sysrec=@rec" + i + ";";
                            cmd.Parameters.AddWithValue("@amt" + i, spldisc);
                            cmd.Parameters.AddWithValue("@rec" + i, DGVSaleInv.Rows[i].Cells["ColSysrec"].Value.ToString());
                        }
                    }
                }
                // The command runs once, on GlobalClassSqlSev.Sqlcon, and only when at least one
                // row added an update.
                if (s1 != "")
                {
                    cmd.CommandText = s1;
                    cmd.Connection = GlobalClassSqlSev.Sqlcon;
                    cmd.ExecuteNonQuery();
                }

            }


        }

        /// <summary>
        /// Recomputes every row that has a non-empty ColBatchid by gathering its cells and calling
        /// taxcal, then sets txttot from txtsubtotal, txtrt and txtDisAmt. Rows without a batch id
        /// keep their cells unchanged.
        /// </summary>
        private void TaxCalcTot()
        {
            if(DGVSaleInv.Rows.Count > 0)
            {
                for (int i = 0; i<DGVSaleInv.Rows.Count; i++)
                {
                    if (DGVSaleInv.Rows[i].Cells["ColBatchid"].Value != null )
                    {
                        if (DGVSaleInv.Rows[i].Cells["ColBatchid"].Value.ToString() != "")
                        {

                            decimal qnty = 0, Fqnty = 0, TQnty = 0, prognt = 0, prpdgnt = 0, mrp = 0, rate = 0, DiscAmt = 0, TxRt = 0;
                            decimal Srate = 0, Trate = 0, Prate1 = 0, Prate2 = 0, Pprate = 0;
                            decimal Unit = 0;
                            int stype = 0, rtbddsc = 0, txOnRt = 0, txOnQty = 0;

                            if (DGVSaleInv.Rows[i].Cells["ColQnty"].Value != null)
                            {
                                qnty = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQnty"].Value);
                            }
                            if (DGVSaleInv.Rows[i].Cells["ColFree"].Value != null)
                            {
                                Fqnty = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColFree"].Value);
                            }
                            if (DGVSaleInv.Rows[i].Cells["ColUnit"].Value != null)
                            {
                                Unit = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColUnit"].Value);
                            }

                            // Sold and free quantities are each passed through
                            // GlobalClass.Qnty2Lose with the unit, added, and turned back with
                            // GlobalClass.Lose2Qnty; the result becomes totQnty in taxcal.
                            TQnty = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(qnty, Unit) + GlobalClass.Qnty2Lose(Fqnty, Unit), Unit);

                            if (DGVSaleInv.Rows[i].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[i].Cells["ColDisc"].Value.ToString() != "")
                            {
                                prognt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDisc"].Value);
                            }
                            if (DGVSaleInv.Rows[i].Cells["ColSDisc"].Value != null && DGVSaleInv.Rows[i].Cells["ColSDisc"].Value.ToString() != "")
                            {
                                prpdgnt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColSDisc"].Value);
                            }
                            if (DGVSaleInv.Rows[i].Cells["ColRate"].Value != null)
                            {
                                rate = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate"].Value);
                            }
                            if (DGVSaleInv.Rows[i].Cells["ColMRP"].Value != null)
                            {
                                mrp = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColMRP"].Value);
                            }
                            if (DGVSaleInv.Rows[i].Cells["ColStkRate"].Value != null)
                            {
                                Srate = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColStkRate"].Value);
                            }
                            if (DGVSaleInv.Rows[i].Cells["ColTrnRate"].Value != null)
                            {
                                Trate = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTrnRate"].Value);
                            }
                            if (DGVSaleInv.Rows[i].Cells["ColRate1"].Value != null)
                            {
                                Prate1 = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate1"].Value);
                            }
                            if (DGVSaleInv.Rows[i].Cells["ColRate2"].Value != null)
                            {
                                Prate2 = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate2"].Value);
                            }
                            if (DGVSaleInv.Rows[i].Cells["ColPrate"].Value != null)
                            {
                                if (DGVSaleInv.Rows[i].Cells["ColPrate"].Value.ToString() != "")
                                {
                                    Pprate = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColPrate"].Value);
                                }
                            }
                            if (DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value != null)
                            {
                                DiscAmt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value);
                            }
                            if (DGVSaleInv.Rows[i].Cells["ColStype"].Value != null)
                            {
                                stype = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColStype"].Value);
                            }
                            if (DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value != null)
                            {
                                rtbddsc = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value);
                            }
                            if (DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value != null)
                            {
                                txOnRt = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value);
                            }
                            if (DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value != null)
                            {
                                txOnQty = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value);
                            }
                            if (DGVSaleInv.Rows[i].Cells["ColTxRt"].Value != null)
                            {
                                TxRt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTxRt"].Value);
                            }
                            decimal rate1 = 0;
                            // rate1 follows the GlobalClass.POSON setting; a setting outside these
                            // six names leaves it 0, which makes Trate 0 in taxcal and so zeroes
                            // the tax base whenever TxOQty is not 1.
                            if (GlobalClass.POSON == "Retail Rate")
                            {
                                rate1 = rate;
                            }
                            else if (GlobalClass.POSON == "MRP")
                            {
                                rate1 = mrp;
                            }
                            else if (GlobalClass.POSON == "Transfer Rate")
                            {
                                rate1 = Trate;
                            }
                            else if (GlobalClass.POSON == "Stock Rate")
                            {
                                rate1 = Srate;
                            }
                            else if (GlobalClass.POSON == "Rate 1")
                            {
                                rate1 = Prate1;
                            }
                            else if (GlobalClass.POSON == "Rate 2")
                            {
                                rate1 = Prate2;
                            }
                            // SelectedIndex 0 gives ltIncl 1 and index 1 gives 2, the two modes
                            // taxcal handles; with nothing selected the index is -1, ltIncl is 0
                            // and neither mode applies.
                            int ltIncl = cmbsale.SelectedIndex + 1;
                            decimal slsDisc = Convert.ToDecimal(txtdsc.Value);
                           // Unit is passed as read, even when 0, because taxcal turns 0 into 1.
                           taxcal(qnty, TQnty, rate, rate1, DiscAmt, prognt, prpdgnt, slsDisc, TxRt, txOnQty, txOnRt, rtbddsc, ltIncl, stype, i, Unit);
                        }
                    }
                }
            }
            // The condition holds for any subtotal, so the total is recomputed from txtsubtotal
            // plus txtrt less txtDisAmt on every call.
            if (txtsubtotal.Value == 0 || txtsubtotal.Value != 0)
            {
                // Example: subtotal 250.60, txtrt 10 and discount 5 give 255.60, shown as 256
                // unless round-off removal is set.
                decimal ttot = Convert.ToDecimal(txtsubtotal.Value + txtrt.Value - txtDisAmt.Value);
                if (!GlobalClass.RemoveRoundoffSaleInvamt)
                {
                    txttot.Value = Convert.ToDouble(Math.Round(ttot, 0));
                }
                else
                {
                    txttot.Value = Convert.ToDouble(ttot);
                }
            }
        }
    }
}
