using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Excel = Microsoft.Office.Interop.Excel;

namespace Fenlevio.Entry
{    
    public partial class PurchaseReturn : Form
    {
        #region Datagriid cell endediting
        private void DGV_Purchase_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColBillDate"])
            {
                if (GlobalClass.IsDate(DGV_Purchase.CurrentRow.Cells["ColBillDate"].Value.ToString()) == false)
                {
                    MessageBox.Show("Invalied Date", "Message");
                    DGV_Purchase.CurrentRow.Cells["ColBillDate"].Value = "";
                }
            }
            if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnType"] ||
                DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnSize"] ||
                DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnExDt"])
            {
                if (DGV_Purchase.CurrentCell.Value != null)
                {
                    string Content = DGV_Purchase.CurrentCell.Value.ToString();
                    if (DGV_Purchase.CurrentCell != DGV_Purchase.CurrentRow.Cells["ColumnSize"])
                    {
                        DGV_Purchase.CurrentCell.Value = GlobalClass.ReplaceChar(Content);
                    }

                    DGV_Purchase.AllowUserToAddRows = false;
                }
            }

            if (flag != 3)
            {
                Decimal totQnty = new Decimal(0);
                if (DGV_Purchase.Rows.Count > 0)
                {
                    if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnType"] ||
                        DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSize"] ||
                        DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnExDt"] ||
                        DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"] ||
                        DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"] ||
                        DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRetRate"] ||
                        DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"] ||
                        DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"] ||
                        DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSDisc"] ||
                        DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"] ||
                        DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSqPer"] ||
                        DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSqAmt"] ||
                        DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"] ||
                        DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxid"] ||
                        DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate1"] ||
                        DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate2"] ||
                        DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate3"] ||
                        DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTrRate"] ||
                        DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnStkRate"] ||
                        DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"] ||
                        DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"] ||
                        DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColBillNo"] ||
                        DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColBillDate"]
                        )


                    {
                        flgTax = 1;
                        double origRate = 0;
                        double mRpGen = 0;
                        double Mrp = 0;
                        double sPro = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColSlRtOn"].Value);
                        double stPro = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColStkRtOn"].Value);
                        double tProff = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColTrnRtOn"].Value);
                        double rate1sel = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColRt1RtOn"].Value);
                        double rate2sEL = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColRt2RtOn"].Value);
                        double sp = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColSlRt"].Value);
                        double stP = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColStkRt"].Value);
                        double tPr = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColTrnRt"].Value);
                        double rt1 = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColRt1Rt"].Value);
                        double rt2 = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColRt2Rt"].Value);
                        double REQ = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnQnty"].Value);
                        double FR = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnFree"].Value);
                        if (FR > 0 && (REQ > FR))
                        {
                            DGV_Purchase.Rows[RIndex].Cells["colShq"].Value = (REQ / FR);
                            DGV_Purchase.Rows[RIndex].Cells["colShf"].Value = 1;
                        }
                        else if (FR == 0)
                        {
                            DGV_Purchase.Rows[RIndex].Cells["colShq"].Value = 0;
                            DGV_Purchase.Rows[RIndex].Cells["colShf"].Value = 0;
                        }
                        else if (FR > REQ)
                        {
                            DGV_Purchase.Rows[RIndex].Cells["colShf"].Value = (FR / REQ);
                            DGV_Purchase.Rows[RIndex].Cells["colShq"].Value = 1;
                        }
                        else if (FR == REQ)
                        {
                            DGV_Purchase.Rows[RIndex].Cells["colShq"].Value = 1;
                            DGV_Purchase.Rows[RIndex].Cells["colShf"].Value = 1;
                        }
                        if (Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnPRate"].Value) != 0)
                        {
                            origRate = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnPRate"].Value);
                        }
                        if (Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"].Value) != 0)
                        {
                            Mrp = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"].Value);
                        }
                        if (Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnRetRate"].Value) != 0)
                        {
                            mRpGen = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnRetRate"].Value);
                        }

                        if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[RIndex].Cells["ColumnPRate"])
                        {

                            if (sPro == 1 && sp != 0)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRetRate"].Value = Convert.ToDouble(origRate + (origRate * (sp / 100)));

                            }
                            if (stPro == 1 && stP != 0)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnStkRate"].Value = Convert.ToDouble(origRate + (origRate * (stP / 100)));

                            }
                            if (tProff == 1 && tPr != 0)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnTrRate"].Value = Convert.ToDouble(origRate + (origRate * (tPr / 100)));

                            }
                            if (rate1sel == 1 && rt1 != 0)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate1"].Value = Convert.ToDouble(origRate + (origRate * (rt1 / 100)));

                            }
                            if (rate2sEL == 1 && rt2 != 0)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate2"].Value = Convert.ToDouble(origRate + (origRate * (rt2 / 100)));

                            }
                            double fmrp = Convert.ToDouble(GlobalClass.GetSetting("section", "FixMrpPercntFormula", "0"));
                            if (fmrp > 0)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"].Value = Convert.ToDouble(origRate + (origRate * (fmrp / 100)));
                            }
                        }
                        if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"])
                        {
                            if (sPro == 2 && sp != 0)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRetRate"].Value = Convert.ToDouble(Mrp - (Mrp * (sp / 100)));
                            }
                            if (stPro == 2 && stP != 0)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnStkRate"].Value = Convert.ToDouble(Mrp - (Mrp * (stP / 100)));
                            }
                            if (tProff == 2 && tPr != 0)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnTrRate"].Value = Convert.ToDouble(Mrp - (Mrp * (tPr / 100)));
                            }
                            if (rate1sel == 2 && rt1 != 0)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate1"].Value = Convert.ToDouble(Mrp - (Mrp * (rt1 / 100)));
                            }
                            if (rate2sEL == 2 && rt2 != 0)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate2"].Value = Convert.ToDouble(Mrp - (Mrp * (rt2 / 100)));
                            }

                        }
                        if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[RIndex].Cells["ColumnRetRate"])
                        {
                            if (sPro == 3 && sp != 0)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRetRate"].Value = Convert.ToDouble(mRpGen - (mRpGen * (sp / 100)));
                            }
                            if (stPro == 3 && stP != 0)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnStkRate"].Value = Convert.ToDouble(mRpGen - (mRpGen * (stP / 100)));
                            }
                            if (tProff == 3 && tPr != 0)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnTrRate"].Value = Convert.ToDouble(mRpGen - (mRpGen * (tPr / 100)));
                            }
                            if (rate1sel == 3 && rt1 != 0)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate1"].Value = Convert.ToDouble(mRpGen - (mRpGen * (rt1 / 100)));
                            }
                            if (rate2sEL == 3 && rt2 != 0)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate2"].Value = Convert.ToDouble(mRpGen - (mRpGen * (rt2 / 100)));
                            }
                        }
                        if (Mrp < origRate)
                        {
                            DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"].Style.BackColor = Color.LightPink;
                        }
                        else
                        {
                            DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"].Style.BackColor = Color.White;
                        }
                        if ((mRpGen < origRate) || (Mrp < mRpGen && Mrp != 0))
                        {
                            DGV_Purchase.Rows[RIndex].Cells["ColumnRetRate"].Style.BackColor = Color.LightPink;
                        }
                        else
                        {
                            DGV_Purchase.Rows[RIndex].Cells["ColumnRetRate"].Style.BackColor = Color.White;
                        }
                        DGV_Purchase.AllowUserToAddRows = false;


                        Decimal Quantity = new Decimal(0);
                        Decimal free = new Decimal(0);
                        decimal Pdiscp = new decimal(0);
                        decimal Sdiscp = new decimal(0);
                        decimal sQnty = new decimal(0);
                        decimal SQPercnt = new decimal(0);
                        decimal MRPd = new decimal(0);
                        decimal Pcost = new decimal(0);
                        decimal StkRt = new decimal(0);
                        decimal RetMrt = new decimal(0);
                        decimal TrnRt = new decimal(0);
                        decimal Rate1 = new decimal(0);
                        decimal Rate2 = new decimal(0);
                        decimal Rate3 = new decimal(0);
                        decimal discamnt = new decimal(0);
                        decimal sqamnt = new decimal(0);
                        int tId = 0;
                        int ltincl = 0;
                        int stype = 0;
                        int GlstIncl = 0;
                        int saltype = 0;

                        if (e.RowIndex < DGV_Purchase.Rows.Count && DGV_Purchase.Rows.Count > 0 &&
                            DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value != null)
                        {
                            Quantity = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value);

                            DGV_Purchase.AllowUserToAddRows = false;
                        }
                        if (e.RowIndex < DGV_Purchase.Rows.Count && DGV_Purchase.Rows.Count > 0 && DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value != null)
                        {
                            free = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value);
                        }
                        totQnty = Quantity + free;

                        if (e.RowIndex < DGV_Purchase.Rows.Count && DGV_Purchase.Rows.Count > 0 &&
                            DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value != null)
                        {
                            Pdiscp = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value);
                            if (Pdiscp == 0)
                            {
                                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value = 0;
                            }
                        }
                        if (e.RowIndex < DGV_Purchase.Rows.Count && DGV_Purchase.Rows.Count > 0 &&
                            DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSDisc"].Value != null)
                        {
                            Sdiscp = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSDisc"].Value);
                        }
                        if (e.RowIndex < DGV_Purchase.Rows.Count && DGV_Purchase.Rows.Count > 0 &&
                            DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSqPer"].Value != null)
                        {
                            SQPercnt = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSqPer"].Value);
                        }
                        if (e.RowIndex < DGV_Purchase.Rows.Count && DGV_Purchase.Rows.Count > 0 &&
                            DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSqAmt"].Value != null)
                        {
                            sqamnt = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSqAmt"].Value);
                        }
                        if (e.RowIndex < DGV_Purchase.Rows.Count && DGV_Purchase.Rows.Count > 0 &&
                            DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRetRate"].Value != null)
                        {
                            RetMrt = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRetRate"].Value);
                        }
                        if (e.RowIndex < DGV_Purchase.Rows.Count && DGV_Purchase.Rows.Count > 0 &&
                            DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"].Value != null)
                        {
                            MRPd = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"].Value);
                        }
                        if (e.RowIndex < DGV_Purchase.Rows.Count && DGV_Purchase.Rows.Count > 0 &&
                            DGV_Purchase.Rows[e.RowIndex].Cells["ColumnStkRate"].Value != null)
                        {
                            StkRt = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnStkRate"].Value);
                        }
                        if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTrRate"].Value != null)
                        {
                            TrnRt = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTrRate"].Value);
                        }
                        if (e.RowIndex < DGV_Purchase.Rows.Count && DGV_Purchase.Rows.Count > 0 &&
                            DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate1"].Value != null)
                        {
                            Rate1 = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate1"].Value);
                        }
                        if (e.RowIndex < DGV_Purchase.Rows.Count && DGV_Purchase.Rows.Count > 0 &&
                            DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate2"].Value != null)
                        {
                            Rate2 = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate2"].Value);
                        }
                        if (e.RowIndex < DGV_Purchase.Rows.Count && DGV_Purchase.Rows.Count > 0 &&
                            DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate3"].Value != null)
                        {
                            Rate3 = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate3"].Value);
                        }
                        if (e.RowIndex < DGV_Purchase.Rows.Count && DGV_Purchase.Rows.Count > 0 &&
                            DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"].Value != null)
                        {
                            Pcost = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"].Value);
                        }
                        if (e.RowIndex < DGV_Purchase.Rows.Count && DGV_Purchase.Rows.Count > 0 &&
                            DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxid"].Value != null)
                        {
                            tId = Convert.ToInt32(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxid"].Value);
                        }
                        if (e.RowIndex < DGV_Purchase.Rows.Count && DGV_Purchase.Rows.Count > 0 &&
                            DGV_Purchase.Rows.Count > 0 &&
                            DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value != null)
                        {
                            discamnt = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value);
                        }
                        if (e.RowIndex < DGV_Purchase.Rows.Count && DGV_Purchase.Rows.Count > 0 &&
                            DGV_Purchase.Rows[e.RowIndex].Cells["ColStype"].Value != null)
                        {
                            stype = Convert.ToInt32(DGV_Purchase.Rows[e.RowIndex].Cells["ColStype"].Value);
                        }
                        saltype = cmbSaletype.SelectedIndex + 1;
                        ltincl = 0;
                        GlstIncl = 1;
                        Decimal Bdiscp = 0;
                        Bdiscp = Convert.ToDecimal(txtDiscp.Value);

                        if (flgTax == 1 || Quantity != qntyG || free != freeG || totQnty != totQntyG || RetMrt != SRateG ||
                            MRPd != MRPG || TrnRt != TrnRtG || discamnt != DiscAmtG || Pdiscp != PdiscG || Sdiscp != SdiscG ||
                            Bdiscp != BdiscG || ltincl != TxBfDisG || GlstIncl != ltInclG || stype != stypeG ||
                            saltype != saltypeG || Rate1 != Rate1G || Rate2 != Rate2G || Rate3 != Rate3G)
                        {
                            Decimal retSmomAmt = Convert.ToDecimal(origRate) * Quantity;
                            if (Pdiscp > 0)
                            {
                                discamnt = retSmomAmt * (Pdiscp / 100);
                            }
                            if (SQPercnt > 0)
                            {
                                sqamnt = (retSmomAmt * (SQPercnt / 100));
                            }
                            Decimal taxamt = taxcal(RetMrt, MRPd, Pcost, StkRt, Rate1, Rate2, sQnty,
                                                    Quantity, totQnty, discamnt, tId, ltincl, GlstIncl, stype,
                                                    saltype);
                            if (DGV_Purchase.Rows.Count > 0)
                            {
                                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxAmt"].Value = taxamt.ToString();
                            }
                            if (DGV_Purchase.Rows.Count > 0)
                            {
                                if (Pdiscp == 0)
                                {
                                    DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTotal"].Value = retSmomAmt;
                                    DGV_Purchase.Rows[e.RowIndex].Cells["ColumnNetAmt"].Value = retSmomAmt - discamnt;
                                }
                                else
                                {
                                    Decimal amt = retSmomAmt - (retSmomAmt * (Pdiscp / 100));
                                    DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTotal"].Value = Convert.ToDecimal(amt - (amt * (Bdiscp / 100)) + taxamt);
                                    DGV_Purchase.Rows[e.RowIndex].Cells["ColumnNetAmt"].Value = retSmomAmt - discamnt;
                                    discamnt = retSmomAmt * (Pdiscp / 100);
                                    DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value = discamnt;
                                }
                            }
                            if (DGV_Purchase.Rows.Count > 0)
                            {
                                if (SQPercnt == 0)
                                {
                                    DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTotal"].Value = retSmomAmt + discamnt;
                                    DGV_Purchase.Rows[e.RowIndex].Cells["ColumnNetAmt"].Value = (retSmomAmt + discamnt) - sqamnt;
                                }
                                else
                                {
                                    sqamnt = retSmomAmt * (SQPercnt / 100);
                                    DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSqAmt"].Value = sqamnt;
                                }
                            }
                            if (txtDiscp.Value > 0)
                            {
                                txtDiscp_ValueChanged(sender, e);
                            }
                            string idrow = "0";
                            if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.Rows[e.RowIndex].Cells["ColumnId"].Value != null)
                            {
                                idrow = DGV_Purchase.Rows[e.RowIndex].Cells["ColumnId"].Value.ToString();
                            }
                            if (flg == 1 && sysnoGlobal == 0 && idrow == "0" && totQnty > 0)
                            {
                                InStantSave = true;
                                SaveDataSinglePur();
                                InStantSave = false;
                                int iii = 0;
                                while (str[iii] != null)
                                {
                                    string[] recid = null; recid = (str[iii]).Split('~');
                                    try
                                    {
                                        DGV_Purchase.Rows[e.RowIndex].Cells["ColumnId"].Value = recid[0];
                                        DGV_Purchase.Rows[e.RowIndex].Cells["ColumnBatchId"].Value = recid[1];
                                        DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSysno"].Value = sysnoGlobal.ToString();
                                        iii++;
                                    }
                                    catch
                                    {
                                    }
                                }
                                flg = 0;
                                dtLPurchase.Rows.Clear();
                            }
                            else if (flg == 0 && totQnty != 0 && DGV_Purchase.Rows.Count > 0 &&
                                       (Quantity != qntyG || free != freeG || totQnty != totQntyG || RetMrt != SRateG ||
                                        MRPd != MRPG || TrnRt != TrnRtG || discamnt != DiscAmtG || Pdiscp != PdiscG || Sdiscp != SdiscG ||
                                        Bdiscp != BdiscG || ltincl != TxBfDisG || GlstIncl != ltInclG || stype != stypeG ||
                                        saltype != saltypeG || Rate1 != Rate1G || Rate2 != Rate2G || Rate3 != Rate3G))
                            {
                                str = new string[9999];
                                dtPurchase.Rows.Clear();
                                string bDate = txtBillDt.Value.Month + "/" + txtBillDt.Value.Day + "/" + txtBillDt.Value.Year;
                                string invDate = Dt_InputC.Value.Month + "/" + Dt_InputC.Value.Day + "/" + Dt_InputC.Value.Year;
                                DGV_Purchase.AllowUserToAddRows = false;
                                UpdtSingleD(sysnoGlobal, invDate, bDate, e.RowIndex);


                                int iii = 0;
                                while (str[iii] != null)
                                {
                                    string[] recid = null;
                                    recid = (str[iii]).Split('~');
                                    if (recid.Length > 0)
                                    {
                                        DGV_Purchase.Rows[e.RowIndex].Cells["ColumnId"].Value = recid[0];
                                        DGV_Purchase.Rows[e.RowIndex].Cells["ColumnBatchId"].Value = recid[1];
                                        DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSysno"].Value = sysnoGlobal.ToString();
                                        iii++;
                                    }
                                }


                                dtLPurchase.Rows.Clear();
                            }
                            if ((DGV_Purchase.Rows.Count > 0 && DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSqPer"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPrate"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMrp"]) || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRetRate"])
                            {
                                if (DGV_Purchase.Rows[RIndex].Cells["ColumnId"].Value != null && DGV_Purchase.Rows[RIndex].Cells["ColumnId"].Value.ToString() != "")
                                {
                                    if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value != null &&
                                        DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value != null &&
                                        DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value.ToString() == "0" &&
                                        DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value.ToString() == "0")
                                    {
                                        SqlCommand cmd =
                                            new SqlCommand(
                                                "update invtran set qty=0,free=0 where sysrec=@sysrec",
                                                GlobalClassSqlSev.Sqlcon);
                                        cmd.Parameters.AddWithValue("@sysrec", DGV_Purchase.Rows[RIndex].Cells["ColumnId"].Value.ToString());
                                        cmd.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        SqlCommand cmd = new SqlCommand("update invtran set qty=@qty,free=@free,mrp=@mrp,retrate=@retrate,prate=@prate,rq=@rq,disper=@disper,disamnt=@disamnt,sqper=@sqper,sqAmt=@sqAmt  where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                                        cmd.Parameters.AddWithValue("@qty", Quantity);
                                        cmd.Parameters.AddWithValue("@free", free);
                                        cmd.Parameters.AddWithValue("@mrp", Mrp);
                                        cmd.Parameters.AddWithValue("@retrate", mRpGen);
                                        cmd.Parameters.AddWithValue("@prate", origRate);
                                        cmd.Parameters.AddWithValue("@rq", retSmomAmt);
                                        cmd.Parameters.AddWithValue("@disper", Pdiscp);
                                        cmd.Parameters.AddWithValue("@disamnt", discamnt);
                                        cmd.Parameters.AddWithValue("@sqper", SQPercnt);
                                        cmd.Parameters.AddWithValue("@sqAmt", sqamnt);
                                        cmd.Parameters.AddWithValue("@sysrec", DGV_Purchase.Rows[RIndex].Cells["ColumnId"].Value.ToString());
                                        cmd.ExecuteNonQuery();
                                    }

                                }
                            }
                            GetTax(e.RowIndex);
                        }
                    }
                    if (GlobalClass.PurchaseSchemDisc)
                    {
                        if (DGV_Purchase.Rows.Count > 0)
                        {
                            double origRate = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"].Value);
                            double Mrp = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMrp"].Value);
                            double qnt = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value);
                            double amntH = (Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value) * Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value));
                            DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value = amntH;
                            double disAmt = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value);
                            double Gtax = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColTxRt"].Value);
                            double calculatedValue = (Mrp * qnt) - amntH;
                            double calctotal = calculatedValue + ((Mrp * qnt) - amntH) * (Gtax / 100);
                            DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTotal"].Value = calctotal;
                        }
                    }
                    UpdateSlno();
                    DispSubTotal();
                }
            }
            if (e.ColumnIndex == DGV_Purchase.Columns["ColumnTotal"].Index)
            {
                hunx = false;
                KeyEventArgs xx = new KeyEventArgs(Keys.Return);
                DGV_Purchase_KeyDown(DGV_Purchase, xx);
            }
            else
            {
                if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.CurrentCell.RowIndex < DGV_Purchase.RowCount - 1)
                {
                    SendKeys.Send("{up}");
                }
                SendKeys.Send("{right}");
            }
            if (DGV_Purchase.Rows[RIndex].Cells["ColumnSize"].Value != null && DGV_Purchase.Rows[RIndex].Cells["ColumnSysprd"].Value != null && DGV_Purchase.CurrentCell == DGV_Purchase.Rows[RIndex].Cells["ColumnSize"])
            {
                DGV_SizeD.Rows.Clear();
                string Size = DGV_Purchase.Rows[RIndex].Cells["ColumnSize"].Value.ToString();
                string[] color = null;
                color = Size.Split(new char[] { '-', ',' });
                int From = 0, To = 0, gap = 0;
                if (color.Length > 1)
                {
                    From = Convert.ToInt32(color[0]);
                    To = Convert.ToInt32(color[1]);
                }
                if (color.Length > 2)
                {
                    gap = Convert.ToInt32(color[2]);
                }
                if (From > To)
                {
                    Int32 t = From;
                    From = To; To = t;
                }
                int k = 0;
                for (Int32 i = From; i < To; )
                {
                    PanelSize.Visible = true;
                    PanelSize.Dock = DockStyle.Right;
                    DGV_SizeD.Rows.Add();
                    DGV_SizeD.Rows[k].Cells["ColumnType3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnType"].Value;
                    if (k == 0)
                    {
                        DGV_SizeD.Rows[k].Cells["ColumnSize3"].Value = i;
                    }
                    else if (gap > 0)
                    {
                        DGV_SizeD.Rows[k].Cells["ColumnSize3"].Value = i + gap;
                        i = i + gap;
                    }
                    else
                    {
                        DGV_SizeD.Rows[k].Cells["ColumnSize3"].Value = i + 1;
                        i = i + 1;
                    }
                    DGV_SizeD.Rows[k].Cells["ColumnPRate3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnPRate"].Value;
                    DGV_SizeD.Rows[k].Cells["ColumnMRP3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"].Value;
                    DGV_SizeD.Rows[k].Cells["ColumnRetRate3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnRetRate"].Value;
                    DGV_SizeD.Rows[k].Cells["ColumnStkRate3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnStkRate"].Value;
                    DGV_SizeD.Rows[k].Cells["ColumnTrRate3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnTrRate"].Value;
                    DGV_SizeD.Rows[k].Cells["ColumnTaxid3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnTaxid"].Value;
                    DGV_SizeD.Rows[k].Cells["ColumnTaxType3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnTaxType"].Value;
                    DGV_SizeD.Rows[k].Cells["ColPSys3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColPSys"].Value;
                    DGV_SizeD.Rows[k].Cells["ColSType3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColSType"].Value;
                    DGV_SizeD.Rows[k].Cells["ColumnNB3"].Value = 1;
                    DGV_SizeD.Rows[k].Cells["ColumnBatchId3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnBatchId"].Value;
                    DGV_SizeD.Rows[k].Cells["ColumnSysno3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnSysno"].Value;
                    DGV_SizeD.Rows[k].Cells["ColumnId3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnId"].Value;
                    DGV_SizeD.Rows[k].Cells["ColumnTaxAmt3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnTaxAmt"].Value;
                    DGV_SizeD.Rows[k].Cells["ColumnMark3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnMark"].Value;
                    DGV_SizeD.Rows[k].Cells["ColSlRtOn3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColSlRtOn"].Value;
                    DGV_SizeD.Rows[k].Cells["ColStkRtOn3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColStkRtOn"].Value;
                    DGV_SizeD.Rows[k].Cells["ColTrnRtOn3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColTrnRtOn"].Value;
                    DGV_SizeD.Rows[k].Cells["ColRt1RtOn3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColRt1RtOn"].Value;
                    DGV_SizeD.Rows[k].Cells["ColRt2RtOn3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColRt2RtOn"].Value;

                    DGV_SizeD.Rows[k].Cells["ColSlRt3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColSlRt"].Value;
                    DGV_SizeD.Rows[k].Cells["ColStkRt3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColStkRt"].Value;
                    DGV_SizeD.Rows[k].Cells["ColTrnRt3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColTrnRt"].Value;
                    DGV_SizeD.Rows[k].Cells["ColRt1Rt3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColRt1Rt"].Value;
                    DGV_SizeD.Rows[k].Cells["ColRt2Rt3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColRt2Rt"].Value;
                    PanelSize.Size = new Size(550, 60);
                    k++;
                }
                PanelSize.Focus();
                DGV_SizeD.Focus();
                if (DGV_SizeD.Rows.Count > 0)
                {
                    this.DGV_SizeD.CurrentCell = DGV_SizeD.Rows[0].Cells["ColumnType3"];
                }
            }

        }
        #endregion
    }}
