using System;
using System.Data;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    partial class SalesSqlite
    {
        private void StockCalc()
        {
            decimal qnty = 0;
            decimal clstk = 0;
            decimal available = 0;
            decimal free = 0;
            decimal total = 0;
            decimal totQnty = 0;
            decimal unite = 1;

            if (DGVSaleInv.CurrentRow.Cells["ColUnit"].Value != null)
            {
                unite = Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColUnit"].Value);
            }

            totQnty = GlobalClass.Qnty2Lose(Convert.ToDecimal(totQntyG), unite);
            if (DGVSaleInv.CurrentRow.Cells["ColQnty"].Value != null)
            {
                qnty = GlobalClass.Qnty2Lose(Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColQnty"].Value), unite);
            }
            if (DGVSaleInv.CurrentRow.Cells["ColFree"].Value != null)
            {
                free = GlobalClass.Qnty2Lose(Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColFree"].Value), unite);
            }
            if (DGVSaleInv.CurrentRow.Cells["ColBatchid"].Value != null)
            {


                batchidGlobal = (DGVSaleInv.CurrentRow.Cells["ColBatchid"].Value.ToString());
            }
            if (DGVSaleInv.CurrentRow.Cells["ColClStk"].Value != null)
            {
                clstk = GlobalClass.Qnty2Lose(Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColClStk"].Value), unite);
            }
            string tby = "";
            if (DGVSaleInv.CurrentRow.Cells["ColStype"].Value != null)
            {
                tby = (DGVSaleInv.CurrentRow.Cells["ColStype"].Value.ToString());
            }
            total = qnty + free;
            if ((totQnty != total) || stypeG != StypeG)
            {
                //Stock min or plus for sales
                if (StypeG == 1 && batchidGlobal != "0")
                {
                    if (BatchIDGlbOld != "0" && BatchIDGlbOld != batchidGlobal && StypeG == 1 && stypeG != 0 || stypeG != StypeG)
                    {
                        DataRow[] dr = null;
                        try
                        {

                            dr = (GlobalDataTable.BatchInfoDt.Select("batchid = '" + BatchIDGlbOld + "'"));
                            string aa = dr[0]["ClStk"].ToString();

                        }

                        catch
                        {

                            BatchIDGlbOld = batchidGlobal;


                            dr = (GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchidGlobal + "'"));
                        }
                        if (stypeG <= 5 && dr.Length > 0)
                        {
                            dr[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(dr[0]["ClStk"].ToString()), unite) + totQnty, unite);
                        }
                        else if (stypeG <= 10 && dr.Length > 0)
                        {
                            dr[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(dr[0]["ClStk"].ToString()), unite) - totQnty, unite);
                        }
                        else if (stypeG == 11)
                        {
                            dr[0]["cldfstk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(dr[0]["cldfstk"].ToString()), unite) - totQnty, unite);
                        }
                        DataRow[] drupd = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchidGlobal + "'");
                        if (totQnty == 0 || total == totQnty)
                        {
                            available = clstk - total;
                            if (available < 0)
                            {
                                if (GlobalClass.AllowNegStk == false)
                                {
                                    if (clstk < 0)
                                    {
                                        DGVSaleInv.CurrentRow.Cells["ColQnty"].Value = GlobalClass.Lose2Qnty(0 - clstk, unite);
                                    }
                                    else
                                    {
                                        DGVSaleInv.CurrentRow.Cells["ColQnty"].Value = GlobalClass.Lose2Qnty(clstk, unite);
                                    }
                                    drupd[0]["ClStk"] = 0;
                                }
                                else
                                {

                                    if (drupd.Length > 0)
                                    {
                                        drupd[0]["ClStk"] = GlobalClass.Lose2Qnty(available, unite);
                                    }
                                }
                            }
                            else
                            {

                                if (drupd.Length > 0)
                                {
                                    drupd[0]["ClStk"] = GlobalClass.Lose2Qnty(available, unite);
                                }
                            }
                        }
                        else if (totQnty > total)
                        {
                            available = totQnty - total;
                            if (drupd.Length > 0)
                            {
                                drupd[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(drupd[0]["ClStk"].ToString()), unite) + available, unite);
                            }

                        }
                        else if (totQnty < total)
                        {
                            available = total - totQnty;
                            if (drupd.Length > 0)
                            {
                                drupd[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(drupd[0]["ClStk"].ToString()), unite) - available, unite);
                            }
                        }
                        return;
                    }
                    else if (StypeG == 1 && batchidGlobal != "0")
                    {
                        DataRow[] dr = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchidGlobal + "'");
                        if (totQnty == 0 || total == totQnty)
                        {
                            available = clstk - total;
                            if (dr.Length > 0)
                            {
                                dr[0]["ClStk"] = GlobalClass.Lose2Qnty(available, unite);
                            }
                        }
                        else if (dr.Length > 0 && totQnty > total)
                        {
                            available = totQnty - total;
                            if (dr.Length > 0)
                            {
                                dr[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(dr[0]["ClStk"].ToString()), unite) + available, unite);
                            }
                        }
                        else if (dr.Length > 0 && totQnty < total)
                        {
                            available = total - totQnty;
                            if (dr.Length > 0)
                            {
                                dr[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(dr[0]["ClStk"].ToString()), unite) - available, unite);
                            }
                        }
                        return;
                    }
                }

                //Stock min or plus for purchase return

                if (StypeG == 8 && batchidGlobal != "0")
                {
                    if (BatchIDGlbOld != "0" && BatchIDGlbOld != batchidGlobal && StypeG == 8 && stypeG != 0 || stypeG != StypeG)
                    {
                        DataRow[] dr = null;
                        try
                        {

                            dr = (GlobalDataTable.BatchInfoDt.Select("batchid = '" + BatchIDGlbOld + "'"));

                        }
                        catch
                        {
                            BatchIDGlbOld = batchidGlobal;


                            dr = (GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchidGlobal + "'"));
                        }
                        if (dr.Length > 0 && stypeG == 1)
                        {
                            dr[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(dr[0]["ClStk"].ToString()), unite) + totQnty, unite);
                        }
                        else if (dr.Length > 0 && stypeG == 8)
                        {
                            dr[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(dr[0]["ClStk"].ToString()), unite) - totQnty, unite);
                        }
                        else if (dr.Length > 0 && stypeG == 11)
                        {
                            dr[0]["cldfstk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(dr[0]["cldfstk"].ToString()), unite) - totQnty, unite);
                        }
                        DataRow[] drupd = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchidGlobal + "'");
                        if (totQnty == 0 || total == totQnty)
                        {
                            available = clstk + total;
                            drupd[0]["ClStk"] = GlobalClass.Lose2Qnty(available, unite);
                        }
                        else if (drupd.Length > 0 && totQnty > total)
                        {
                            available = totQnty - total;
                            drupd[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(drupd[0]["ClStk"].ToString()), unite) - available, unite);
                        }
                        else if (drupd.Length > 0 && totQnty < total)
                        {
                            available = total - totQnty;
                            drupd[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(drupd[0]["ClStk"].ToString()), unite) + available, unite);
                        }
                        return;
                    }
                    else if (StypeG == 8 && batchidGlobal != "0")
                    {
                        DataRow[] dr = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchidGlobal + "'");
                        if (totQnty == 0 || total == totQnty)
                        {
                            available = clstk + total;
                            dr[0]["ClStk"] = GlobalClass.Lose2Qnty(available, unite);
                        }
                        else if (dr.Length > 0 && totQnty > total)
                        {
                            available = totQnty - total;
                            dr[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(dr[0]["ClStk"].ToString()), unite) - available, unite);
                        }
                        else if (dr.Length > 0 & totQnty < total)
                        {
                            available = total - totQnty;
                            dr[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(dr[0]["ClStk"].ToString()), unite) + available, unite);
                        }
                        return;
                    }
                }

                if (StypeG == 11 && batchidGlobal != "0")
                {
                    if (BatchIDGlbOld != "0" && BatchIDGlbOld != batchidGlobal && StypeG == 11 && stypeG != 0 || stypeG != StypeG)
                    {
                        if (BatchIDGlbOld == "0")
                        {
                            DataRow[] dr = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchidGlobal + "'");
                            if (totQnty == 0 || total == totQnty)
                            {
                                available = GlobalClass.Qnty2Lose(Convert.ToDecimal(dr[0]["cldfstk"].ToString()), unite) + total;
                                dr[0]["cldfstk"] = GlobalClass.Lose2Qnty(available, unite);
                            }
                            else if (dr.Length > 0 && totQnty > total)
                            {
                                available = totQnty - total;
                                dr[0]["cldfstk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(dr[0]["cldfstk"].ToString()), unite) - available, unite);
                            }
                            else if (dr.Length > 0 && totQnty < total)
                            {
                                available = total - totQnty;
                                dr[0]["cldfstk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(dr[0]["cldfstk"].ToString()), unite) + available, unite);
                            }
                            return;
                        }
                        DataRow[] drp = GlobalDataTable.BatchInfoDt.Select("batchid = '" + BatchIDGlbOld + "'");

                        if (drp.Length > 0 && stypeG == 1)
                        {
                            drp[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(drp[0]["ClStk"].ToString()), unite) + totQnty, unite);
                        }
                        if (drp.Length > 0 && stypeG == 8)
                        {
                            drp[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(drp[0]["ClStk"].ToString()), unite) - totQnty, unite);
                        }
                        if (drp.Length > 0 && stypeG == 11)
                        {
                            drp[0]["cldfstk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(drp[0]["cldfstk"].ToString()), unite) - totQnty, unite);
                        }
                        DataRow[] drupd = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchidGlobal + "'");
                        if (drupd.Length > 0 && (totQnty == 0 || total == totQnty))
                        {
                            available = GlobalClass.Qnty2Lose(Convert.ToDecimal(drupd[0]["cldfstk"].ToString()), unite) + total;
                            drupd[0]["cldfstk"] = GlobalClass.Lose2Qnty(available, unite);
                        }
                        else if (drupd.Length > 0 && totQnty > total)
                        {
                            available = totQnty - total;
                            drupd[0]["cldfstk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(drupd[0]["cldfstk"].ToString()), unite) - available, unite);
                        }
                        else if (drupd.Length > 0 && totQnty < total)
                        {
                            available = total - totQnty;
                            drupd[0]["cldfstk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(drupd[0]["cldfstk"].ToString()), unite) + available, unite);
                        }
                        return;
                    }
                    else if (StypeG == 11 && batchidGlobal != "")
                    {
                        DataRow[] dr = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchidGlobal + "'");
                        if (dr.Length > 0 && totQnty == 0)
                        {
                            available = GlobalClass.Qnty2Lose(Convert.ToDecimal(dr[0]["cldfstk"].ToString()), unite) + total;
                            dr[0]["cldfstk"] = GlobalClass.Lose2Qnty(available, unite);
                        }
                        else if (dr.Length > 0 && totQnty > total)
                        {
                            available = totQnty - total;
                            dr[0]["cldfstk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(dr[0]["cldfstk"].ToString()), unite) - available, unite);
                        }
                        else if (dr.Length > 0 && totQnty < total)
                        {
                            available = total - totQnty;
                            dr[0]["cldfstk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(dr[0]["cldfstk"].ToString()), unite) + available, unite);
                        }
                    }
                }
            }
        }


        private void taxcal(decimal qnty, decimal totQnty, decimal rate, decimal Trate, decimal DiscAmt, decimal Pdisc, decimal Sdisc, decimal Bdisc, decimal TxRt, int TxOQty, int TxORt, int TxBfDis, int ltIncl, int stype, int rowndx, decimal unit)
        {
            if (unit == 0)
            {
                unit = 1;
            }
            decimal grsamt = 0;
            decimal discamt2 = 0;
            decimal discamt3 = 0;
            decimal baseamt = 0;
            decimal taxbaseamt = 0;
            decimal netamt = 0;
            grsamt = rate * qnty;
            if (Pdisc != 0 && Pdisc > 0)
            {
                DiscAmt = (grsamt * Pdisc) / 100;
            }
            if (Pdisc < 0)
            {
                Sdisc = Sdisc + Pdisc;
                DiscAmt = 0;
            }
            if (Sdisc != 0)
            {

                discamt2 = ((grsamt - DiscAmt) * Sdisc) / 100;
            }


            if (Bdisc != 0)
            {
                discamt3 = (((grsamt - discamt2 - DiscAmt)) * Bdisc) / 100;
            }
            if (TxOQty == 1)
            {
                taxbaseamt = rate * qnty;
            }
            else
            {
                taxbaseamt = rate * totQnty;
            }

            if (TxBfDis == 0)
            {
                taxbaseamt = taxbaseamt - (DiscAmt + discamt2 + discamt3);
            }
            if (ltIncl == 1)
            {
                if (TxRt != 0)
                {
                    baseamt = taxbaseamt * (100 / ((100 + (TxRt * 2)) / (TxRt * 2)) / 100);
                }
            }
            else
            {
                if (TxRt != 0)
                {
                    baseamt = (taxbaseamt * (TxRt * 2)) / 100;
                }
            }
            if (ltIncl == 2)
            {
                netamt = grsamt - (DiscAmt + discamt2 + discamt3) + baseamt;
            }
            else
            {
                netamt = grsamt - (DiscAmt + discamt2 + discamt3);
            }
            if (stype == (int)EnumVoucherType.PurchaseReturn || stype == (int)EnumVoucherType.DamageEntry)
            {

            }
            else
            {
                DGVSaleInv.Rows[rowndx].Cells["ColDiscAmt"].Value = Convert.ToDouble((DiscAmt));
                DGVSaleInv.Rows[rowndx].Cells["ColSdamt"].Value = Convert.ToDouble((discamt2));
                DGVSaleInv.Rows[rowndx].Cells["ColTdAmt"].Value = Convert.ToDouble((discamt3));
                DGVSaleInv.Rows[rowndx].Cells["ColRQ"].Value = Convert.ToDouble(grsamt);
                DGVSaleInv.Rows[rowndx].Cells["ColTaxamt"].Value = Convert.ToDouble((baseamt));
                DGVSaleInv.Rows[rowndx].Cells["ColNetAmt"].Value = Convert.ToDouble(grsamt - (DiscAmt + discamt2 + discamt3));
                DGVSaleInv.Rows[rowndx].Cells["ColAmount"].Value = Convert.ToDouble((netamt));
            }

        }




        private void DGVSaleInv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            txtsubtotal.Value = 0;
            decimal tot = 0;
            decimal txtot = 0;
            for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
            {
                tot = tot + Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColAmount"].Value);
                txtot = txtot + Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value);
            }
            txtsubtotal.Value = Convert.ToDouble(tot);

            txtTotalTax.Value = Convert.ToDouble(txtot);
        }

        private void txtnote_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar == (char)13)
            {
                GlobalClass.navi(e, txtdsc);
                CheckInvMast(dtSales);
                CheckInvTran(dtSales);
                GlobalClass.DtToBachUpTxtFile(dtSales, ("Sale".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
            }
        }

        private void txtdsc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                GlobalClass.navi(e, txttras);
                CheckInvMast(dtSales);
                CheckInvTran(dtSales);
                GlobalClass.DtToBachUpTxtFile(dtSales, ("Sale".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
            }
        }

        private void txtdsc_ValueChanged(object sender, EventArgs e)
        {

            TaxCalcTot();
        }
        private void TaxCalcTot()
        {
            if (DGVSaleInv.Rows.Count > 0)
            {
                for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
                {
                    decimal qnty = 0;
                    decimal free = 0;
                    decimal totqnty = 0;
                    decimal disc = 0;
                    decimal sdisc = 0;
                    decimal rate = 0;
                    decimal mrp = 0;
                    decimal stockrate = 0;
                    decimal transferrate = 0;
                    decimal rate1 = 0;
                    decimal rate2 = 0;
                    decimal rate3 = 0;
                    decimal discAmt = 0;
                    decimal bdisc = 0;
                    decimal txrt = 0;
                    int stype = 0;
                    int incltax = 0;
                    int TxBfDis = 0;
                    int TxInRt = 0;
                    int TxOnQty = 0;
                    decimal unit = 0;
                    decimal totrate = 0;


                    if (DGVSaleInv.Rows[i].Cells["ColQnty"].Value != null)
                    {
                        qnty = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQnty"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColFree"].Value != null)
                    {
                        free = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColFree"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColUnit"].Value != null)
                    {
                        unit = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColUnit"].Value);
                    }
                    totqnty = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(qnty, unit) + GlobalClass.Qnty2Lose(free, unit), unit);
                    if (DGVSaleInv.Rows[i].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[i].Cells["ColDisc"].Value.ToString() != "")
                    {
                        disc = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDisc"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColSDisc"].Value != null)
                    {
                        sdisc = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColSDisc"].Value);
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
                        stockrate = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColStkRate"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColTrnRate"].Value != null)
                    {
                        transferrate = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTrnRate"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColRate1"].Value != null)
                    {
                        rate1 = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate1"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColRate2"].Value != null)
                    {
                        rate2 = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate2"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColPrate"].Value != null)
                    {
                        rate3 = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColPrate"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value != null)
                    {
                        discAmt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColStype"].Value != null)
                    {
                        stype = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColStype"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value != null)
                    {
                        TxBfDis = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value != null)
                    {
                        TxInRt = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value != null)
                    {
                        TxOnQty = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColTxRt"].Value != null)
                    {
                        txrt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTxRt"].Value);
                    }
                    if (GlobalClass.SALEON == "Retail Rate")
                    {
                        {
                            totrate = rate;
                        }
                    }
                    else if (GlobalClass.SALEON == "MRP")
                    {
                        {
                            totrate = mrp;
                        }
                    }
                    else if (GlobalClass.SALEON == "Transfer")
                    {
                        {
                            totrate = transferrate;
                        }
                    }
                    else if (GlobalClass.SALEON == "Stock")
                    {
                        {
                            totrate = stockrate;
                        }
                    }
                    else if (GlobalClass.SALEON == "Rate1")
                    {
                        {
                            totrate = rate1;
                        }
                    }
                    else if (GlobalClass.SALEON == "Rate2")
                    {
                        {
                            totrate = rate2;
                        }
                    }

                    incltax = cmbsale.SelectedIndex + 1;
                    bdisc = Convert.ToDecimal(txtdsc.Value);
                    taxcal(qnty, totqnty, rate, totrate, discAmt, disc, sdisc, bdisc, txrt, TxOnQty, TxInRt, TxBfDis, incltax, stype, i, unit);
                }
            }
            if (txtsubtotal.Value == 0 || txtsubtotal.Value != 0)
            {
                decimal tot = Convert.ToDecimal(txtsubtotal.Value + txtrt.Value);
                double crdr = txtDrAmt.Value - txtCrAmt.Value;
                tot = tot + Convert.ToDecimal(crdr);
                txttot.Value = Convert.ToDouble(decimal.Round(tot, 0));
            }
        }

        private void SALE_INFORMATION_Shown(object sender, EventArgs e)
        {
            cmbcrd.Focus();
        }

        private void CalcQnty(int rinxd)
        {
            double unit = 1;
            double cases = 0;
            double loose = 0;
            double box = 1;
            double qty = 0;
            if (Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColLoose"].Value) != 0)
            {
                loose = Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColLoose"].Value);
            }
            if (Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColUnit"].Value) != 0)
            {
                unit = Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColUnit"].Value);
            }
            if (Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColCase"].Value) != 0)
            {
                cases = Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColCase"].Value);
            }

            if (Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColBox"].Value) != 0)
            {
                box = Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColBox"].Value);
            }
            if (loose >= unit)
            {
                DGVSaleInv.Rows[rinxd].Cells["ColLoose"].Value = Convert.ToInt32(loose % unit);
                DGVSaleInv.Rows[rinxd].Cells["ColCase"].Value = cases + Math.Floor(loose / unit);
                qty = Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColCase"].Value) + Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColLoose"].Value) / Convert.ToDouble(GlobalClass.DecDvdr);
                DGVSaleInv.Rows[rinxd].Cells["ColQnty"].Value = Convert.ToDouble(qty);

            }
            else if (loose != 0)
            {
                qty = Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColCase"].Value) + Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColLoose"].Value) / Convert.ToDouble(GlobalClass.DecDvdr);
                DGVSaleInv.Rows[rinxd].Cells["ColQnty"].Value = Convert.ToDouble(qty);
            }
        }


    }
}
