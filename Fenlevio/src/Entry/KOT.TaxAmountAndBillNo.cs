/*
 * Works out a sale line's discounts, tax and totals, writes them into the DGV_Sale grid and the
 * matching GlobalClass.dtKotData row, and refreshes lblTotal with the sum of the grid. ShowAmt
 * sends on-screen keypad presses into a grid cell or a text box chosen by focpos; cnt decides
 * whether a grid press overwrites or appends. RtnBtnDispPrice fills seven quick-amount button
 * captions from Money.MoneyReceive, using the whole-number part of a total. FetchLBillNo maps
 * GlobalSbType to an invoice kind and calls GetBillNo, which builds the next number from a sysinfo
 * counter and prefix. GetBillNo1 does the same for the COLLECTION counter.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using RtnPrice;
using System.Data.SqlClient;
using System.Globalization;
using JioMoneyWinSDK;

namespace Fenlevio.Entry
{
    public partial class KOT : Form
    {
        /// <summary>
        /// Computes the line amount, three chained discounts and tax for grid row rowndx, then
        /// stores them in that row and in the dtKotData row whose sysprd equals SysprdG. The empty
        /// catch swallows any exception, including a missing dtKotData row. Because the grid is
        /// written first, the grid may then hold values the table does not.
        /// </summary>
        private void taxcal(decimal qnty, decimal totQnty, decimal rate, decimal Trate, decimal DiscAmt, decimal Pdisc, decimal Sdisc, decimal Bdisc, decimal TxRt, int TxOQty, int TxORt, int TxBfDis, int ltIncl, int stype, int rowndx, decimal unit)
        {
            try
            {
                // A zero unit would divide by zero in the fractional part below, so it is treated
                // as 1.
                if (unit == 0)
                {
                    unit = 1;
                }
                decimal totAmt = 0, sdiscAmt = 0, bdiscAmt = 0, finalAmt = 0, taxAmt = 0, NetTtlAmt = 0;

                // Whole units are priced at rate. The fractional part of qnty is scaled by
                // GlobalClass.DecDvdr and priced at rate / unit. With qnty 3 and rate 100 there is
                // no fraction, so totAmt is 300.
                totAmt = ((decimal.Truncate(qnty)) * rate) + (qnty - (decimal.Truncate(qnty))) * GlobalClass.DecDvdr * (rate / unit);
                // A positive percentage replaces the DiscAmt passed in; with Pdisc 0 the passed
                // flat amount is kept. Example: 10% of 300 gives 30.
                if (Pdisc != 0 && Pdisc > 0)
                {
                    DiscAmt = (totAmt * Pdisc) / 100;
                }
                // A negative Pdisc is folded into Sdisc, and the flat discount is dropped. Because
                // of this, the second discount is taken on the full totAmt in that case.
                if (Pdisc < 0)
                {
                    Sdisc = Sdisc + Pdisc;
                    DiscAmt = 0;
                }
                // The discounts compound, each taken on what is left after the earlier ones. With
                // Sdisc 5 the base is 300 - 30 = 270, giving 13.5.
                if (Sdisc != 0)
                {
                    sdiscAmt = (totAmt - DiscAmt) * Sdisc / 100;
                }
                // With Bdisc 2 the base is 300 - 13.5 - 30 = 256.5, giving 5.13.
                if (Bdisc != 0)
                {
                    bdiscAmt = ((totAmt - sdiscAmt - DiscAmt) * Bdisc) / 100;
                }

                // The taxable base is Trate times qnty when TxOQty is 1, and Trate times totQnty
                // otherwise.
                if (TxOQty == 1)
                {
                    taxAmt = Trate * qnty;
                }
                else
                {
                    taxAmt = Trate * totQnty;
                }
                // When TxBfDis is 0, tax is charged after discounts, so all three discounts come
                // off the base; otherwise the full base is taxed. With Trate 100, qnty 3 and the
                // discounts above, the base becomes 300 - 48.63 = 251.37.
                if (TxBfDis == 0)
                {
                    taxAmt = taxAmt - (DiscAmt + sdiscAmt + bdiscAmt);
                }

                // With ltIncl 1 the base already contains tax, and the factor reduces to TxRt /
                // (100 + TxRt). At TxRt 5 that is 5 / 105, so 251.37 yields about 11.97. Any other
                // ltIncl uses the add-on rate: 251.37 * 5 / 100 = 12.5685. A zero TxRt leaves
                // finalAmt at 0 and avoids dividing by it.
                if (ltIncl == 1)
                {

                    if (TxRt != 0)
                    {
                        finalAmt = taxAmt * (100 / ((100 + TxRt) / TxRt) / 100);
                    }
                }
                else
                {
                    if (TxRt != 0)
                    {
                        finalAmt = taxAmt * TxRt / 100;
                    }
                }
                // Only ltIncl 2 adds the tax into the line total. For other values the computed
                // tax is still stored in Taxamt, but Total equals the net amount after discounts.
                if (ltIncl == 2)
                {
                    NetTtlAmt = totAmt - (DiscAmt + sdiscAmt + bdiscAmt) + finalAmt;
                }
                else
                {
                    NetTtlAmt = totAmt - (DiscAmt + sdiscAmt + bdiscAmt);
                }
                // For stype 8 or 11 every stored amount is negated, so these lines subtract from
                // the summed total. In both branches NetAmt is the pre-tax amount after discounts.
                if (stype == 8 || stype == 11)
                {
                    DGV_Sale.Rows[rowndx].Cells["DiscAmt"].Value = Convert.ToDouble(0 - DiscAmt);
                    DGV_Sale.Rows[rowndx].Cells["Sdamt"].Value = Convert.ToDouble(0 - sdiscAmt);
                    DGV_Sale.Rows[rowndx].Cells["TdAmt"].Value = Convert.ToDouble(0 - bdiscAmt);
                    DGV_Sale.Rows[rowndx].Cells["RQ"].Value = Convert.ToDouble(0 - totAmt);
                    DGV_Sale.Rows[rowndx].Cells["Taxamt"].Value = Convert.ToDouble(0 - finalAmt);
                    DGV_Sale.Rows[rowndx].Cells["NetAmt"].Value = Convert.ToDouble(0 - (totAmt - (DiscAmt + sdiscAmt + bdiscAmt)));
                    DGV_Sale.Rows[rowndx].Cells["Total"].Value = Convert.ToDouble(0 - NetTtlAmt);
                }
                else
                {
                    DGV_Sale.Rows[rowndx].Cells["DiscAmt"].Value = Convert.ToDouble(DiscAmt);
                    DGV_Sale.Rows[rowndx].Cells["Sdamt"].Value = Convert.ToDouble(sdiscAmt);
                    DGV_Sale.Rows[rowndx].Cells["TdAmt"].Value = Convert.ToDouble(bdiscAmt);
                    DGV_Sale.Rows[rowndx].Cells["RQ"].Value = Convert.ToDouble(totAmt);
                    DGV_Sale.Rows[rowndx].Cells["Taxamt"].Value = Convert.ToDouble(finalAmt);
                    DGV_Sale.Rows[rowndx].Cells["NetAmt"].Value = Convert.ToDouble(totAmt - (DiscAmt + sdiscAmt + bdiscAmt));
                    DGV_Sale.Rows[rowndx].Cells["Total"].Value = Convert.ToDouble(NetTtlAmt);
                }
                // The label shows the sum of every row's Total, not just this row's; a null cell
                // counts as 0.
                if (DGV_Sale.Rows.Count > 0)
                {
                    decimal Amt = 0;
                    for (int i = 0; i < DGV_Sale.Rows.Count; i++)
                    {
                        Amt = Amt + Convert.ToDecimal(DGV_Sale.Rows[i].Cells["Total"].Value);
                    }
                    lblTotal.Value = Convert.ToDouble(Amt);
                }

                // Single quotes in SysprdG are doubled so the filter expression stays valid, and a
                // null SysprdG matches an empty sysprd. Only the first match is updated. The
                // values copied are the ones just written to the grid, so any sign flip carries
                // over.
                DataRow[] dr = GlobalClass.dtKotData.Select("sysprd = '" + (SysprdG ?? "").Replace("'", "''") + "'");
                dr[0]["DiscAmt"] = DGV_Sale.Rows[rowndx].Cells["DiscAmt"].Value;
                dr[0]["Sdamt"] = DGV_Sale.Rows[rowndx].Cells["Sdamt"].Value;
                dr[0]["TdAmt"] = DGV_Sale.Rows[rowndx].Cells["TdAmt"].Value;
                dr[0]["RQ"] = DGV_Sale.Rows[rowndx].Cells["RQ"].Value;
                dr[0]["Taxamt"] = DGV_Sale.Rows[rowndx].Cells["Taxamt"].Value;
                dr[0]["Total"] = DGV_Sale.Rows[rowndx].Cells["Total"].Value;
                dr[0]["NetAmt"] = DGV_Sale.Rows[rowndx].Cells["NetAmt"].Value;
                // Qnty and Free are copied from the grid as they stand; this method does not
                // compute them.
                dr[0]["Qnty"] = DGV_Sale.Rows[rowndx].Cells["qnty"].Value;
                dr[0]["Free"] = DGV_Sale.Rows[rowndx].Cells["Free"].Value;
            }
            catch
            {

            }
        }


        /// <summary>
        /// Keypad handler: the button text is the key, and "n" is mapped to ".". Grid cells (focpos
        /// 3, 4 and 2) are handled with cnt. The text boxes (focpos 7, 8, 5 and 6) keep their typed
        /// text in GlbMobNo, GlbCardNo, GlbDisPerAll and GlbDisAmt, and each press rebuilds the box
        /// from that string.
        /// </summary>
        private void ShowAmt(ButtonX btn)
        {
            string StrVal = btn.Text;
            if (StrVal == "n")
            {
                StrVal = ".";
            }
            if (focpos == 3)
            {
                // On the first press while cnt is 0 the cell's value is replaced, so typing
                // overwrites the old quantity; later presses append. cnt only grows in this
                // method, so it must be set back to 0 before another overwrite can happen.
                if (cnt == 0)
                {
                    DGV_Sale.CurrentRow.Cells["Qnty"].Selected = false;
                    DGV_Sale.CurrentRow.Cells["Qnty"].Value = StrVal;
                }
                else
                {
                    DGV_Sale.CurrentRow.Cells["Qnty"].Value = Convert.ToString(DGV_Sale.CurrentRow.Cells["Qnty"].Value) + StrVal;
                }
                cnt = cnt + 1;
            }

            // The Rate cell follows the same overwrite-then-append rule and shares the one cnt
            // counter with Qnty and Disc.
            if (focpos == 4)
            {
                if (cnt == 0)
                {
                    DGV_Sale.CurrentRow.Cells["Rate"].Selected = false;
                    DGV_Sale.CurrentRow.Cells["Rate"].Value = StrVal;
                }
                else
                {
                    DGV_Sale.CurrentRow.Cells["Rate"].Value = Convert.ToString(DGV_Sale.CurrentRow.Cells["Rate"].Value) + StrVal;
                }
                cnt = cnt + 1;
            }

            if (focpos == 2)
            {
                if (cnt == 0)
                {
                    DGV_Sale.CurrentRow.Cells["Disc"].Selected = false;
                    DGV_Sale.CurrentRow.Cells["Disc"].Value = StrVal;
                }
                else
                {
                    DGV_Sale.CurrentRow.Cells["Disc"].Value = Convert.ToString(DGV_Sale.CurrentRow.Cells["Disc"].Value) + StrVal;
                }
                cnt = cnt + 1;
            }
            // From here a single if/else chain handles the text boxes. A hidden contact, card or
            // discount-amount box ignores the key.
            if (focpos == 7)
            {
                if (!txt_ContactNo.Visible)
                {
                    return;
                }
                // Each key rebuilds Text from GlbMobNo. Focus and SelectionStart then put the
                // caret after the last character, so the newest digit stays in view.
                if (btn.Text == "n")
                {
                    GlbMobNo += StrVal;
                    txt_ContactNo.Text = GlbMobNo;
                    txt_ContactNo.Focus();
                    txt_ContactNo.SelectionStart = txt_ContactNo.Text.Length;
                }
                else if (btn.Text == "Û")
                {
                    // The key whose text is Û removes the last character. The guard stops
                    // Substring from being called on an empty buffer, which would throw.
                    if (txt_ContactNo.Text == "" || string.IsNullOrEmpty(GlbMobNo))
                    {
                        return;
                    }
                    GlbMobNo = GlbMobNo.Substring(0, GlbMobNo.Length - 1);
                    txt_ContactNo.Text = GlbMobNo;
                    txt_ContactNo.Focus();
                    txt_ContactNo.SelectionStart = txt_ContactNo.Text.Length;
                }
                else
                {
                    GlbMobNo += StrVal;
                    txt_ContactNo.Text = GlbMobNo;
                    txt_ContactNo.Focus();
                    txt_ContactNo.SelectionStart = txt_ContactNo.Text.Length;
                }

            }
            else if (focpos == 8)
            {
                if (!txt_CardNo.Visible)
                {
                    return;
                }
                if (btn.Text == "n")
                {
                    GlbCardNo += StrVal;
                    txt_CardNo.Text = GlbCardNo;
                    txt_CardNo.Focus();
                    txt_CardNo.SelectionStart = txt_CardNo.Text.Length;
                }
                else if (btn.Text == "Û")
                {
                    // Here the emptiness check is made on the box, and a separate length check on
                    // GlbCardNo comes before trimming.
                    if (txt_CardNo.Text == "")
                    {
                        return;
                    }
                    if (GlbCardNo.Length != 0)
                    {
                        GlbCardNo = GlbCardNo.Substring(0, GlbCardNo.Length - 1);
                    }
                    txt_CardNo.Text = GlbCardNo;
                    txt_CardNo.Focus();
                    txt_CardNo.SelectionStart = txt_CardNo.Text.Length;
                }
                else
                {
                    GlbCardNo += btn.Text;
                    txt_CardNo.Text = GlbCardNo;
                    txt_CardNo.Focus();
                    txt_CardNo.SelectionStart = txt_CardNo.Text.Length;
                }
            }
            else if (focpos == 5)
            {
                if (btn.Text == "n")
                {
                    GlbDisPerAll += StrVal;
                    txtDiscP.Text = GlbDisPerAll;
                }
                else if (btn.Text == "Û")
                {
                    // Trimming stops once the box shows zero or is empty, and removing the last
                    // character leaves the buffer as "0". Example: "12" goes to "1", then to "0",
                    // and a further Û does nothing. A digit typed after that is appended, giving
                    // for instance "05".
                    if (txtDiscP.Text == ".00" || txtDiscP.Text == "0" || txtDiscP.Text == ".0" || txtDiscP.Text == "")
                    {
                        return;
                    }
                    GlbDisPerAll = GlbDisPerAll.Substring(0, GlbDisPerAll.Length - 1);
                    if (GlbDisPerAll == "")
                    {
                        GlbDisPerAll = "0";
                    }
                    txtDiscP.Text = GlbDisPerAll;
                }
                else
                {
                    GlbDisPerAll += btn.Text;
                    txtDiscP.Text = GlbDisPerAll;
                }
            }
            else if (focpos == 6)
            {
                // Same rules as the percentage box, but for GlbDisAmt, and only while txtDiscAmt
                // is visible.
                if (!txtDiscAmt.Visible)
                {
                    return;
                }
                if (btn.Text == "n")
                {
                    GlbDisAmt += StrVal;
                    txtDiscAmt.Text = GlbDisAmt;
                }
                else if (btn.Text == "Û")
                {
                    if (txtDiscAmt.Text == ".00" || txtDiscAmt.Text == "0" || txtDiscAmt.Text == ".0" || txtDiscAmt.Text == "")
                    {
                        return;
                    }
                    GlbDisAmt = GlbDisAmt.Substring(0, GlbDisAmt.Length - 1);
                    if (GlbDisAmt == "")
                    {
                        GlbDisAmt = "0";
                    }
                    txtDiscAmt.Text = GlbDisAmt;
                }
                else
                {
                    GlbDisAmt += btn.Text;
                    txtDiscAmt.Text = GlbDisAmt;
                }
            }
        }

        /// <summary>
        /// Sets the seven quick-amount button captions. An empty or zero total restores the fixed
        /// captions; otherwise the captions come from Money.MoneyReceive.
        /// </summary>
        private void RtnBtnDispPrice(string TotalPrice)
        {
            if (TotalPrice == "" || TotalPrice == "0.00" || TotalPrice == "0")
            {
                Btn1000.Text = "1000";
                Btn500.Text = "500";
                Btn100.Text = "100";
                Btn50.Text = "50";
                Btn20.Text = "20";
                Btn10.Text = "10";
                Btn5.Text = "5";
            }
            else
            {
                Btn1000.Text = "";
                Btn500.Text = "";
                Btn100.Text = "";
                Btn50.Text = "";
                Btn20.Text = "";
                Btn10.Text = "";
                Btn5.Text = "";
                // Only the whole-number part is used: "1234.56" becomes "1234" before
                // Convert.ToInt32.
                if (TotalPrice.ToString().Contains("."))
                {
                    string[] AmtArr;
                    AmtArr = TotalPrice.ToString().Split('.');
                    TotalPrice = AmtArr[0].ToString();
                }
                int[] MoneyArr = Money.MoneyReceive(Convert.ToInt32(TotalPrice));
                btnfunct();
                // Captions are taken from the end of the returned array: the last element goes to
                // Btn1000 and the seventh from last to Btn5. If the array has fewer than seven
                // entries, the out-of-range index is caught. The captions already set are kept,
                // and the rest stay blank from btnfunct.
                try
                {
                    Btn1000.Text = MoneyArr[MoneyArr.Length - 1].ToString();
                    Btn500.Text = MoneyArr[MoneyArr.Length - 2].ToString();
                    Btn100.Text = MoneyArr[MoneyArr.Length - 3].ToString();
                    Btn50.Text = MoneyArr[MoneyArr.Length - 4].ToString();
                    Btn20.Text = MoneyArr[MoneyArr.Length - 5].ToString();
                    Btn10.Text = MoneyArr[MoneyArr.Length - 6].ToString();
                    Btn5.Text = MoneyArr[MoneyArr.Length - 7].ToString();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Blanks all seven amount button captions.
        /// </summary>
        private void btnfunct()
        {
            Btn1000.Text = "";
            Btn500.Text = "";
            Btn100.Text = "";
            Btn50.Text = "";
            Btn20.Text = "";
            Btn10.Text = "";
            Btn5.Text = "";
        }

        /// <summary>
        /// Returns a new bill number only when flg is 1, and an empty string otherwise. It records
        /// the chosen kind in the InvType field after GetBillNo returns.
        /// </summary>
        public string FetchLBillNo()
        {
            string BillNParam = "", BillNo = "";
            bool TinNo = false;
            // TinNo becomes true when at least one active TaxInvWithoutTin row exists in the
            // project settings.
            foreach (DataRow d in GlobalDataTable.PrjSetDt.Select("sname ='TaxInvWithoutTin' and active='1'"))
            {
                TinNo = true;
            }

            BillNo = "";
            if (flg == 1)
            {
                // Sale types 2 and 3 take kind 1 when that setting is on and kind 2 otherwise,
                // while types 1, 4 and 5 map to the kind with the same number. Any other
                // GlobalSbType leaves BillNo empty and InvType unchanged.
                if (GlobalClass.GlobalSbType == 2)
                {
                    if (TinNo == true)
                    {
                        BillNo = GetBillNo(1);
                        InvType = 1;
                    }
                    else
                    {
                        BillNo = GetBillNo(2);
                        InvType = 2;
                    }
                }
                if (GlobalClass.GlobalSbType == 1)
                {
                    BillNo = GetBillNo(1);
                    InvType = 1;
                }
                if (GlobalClass.GlobalSbType == 3)
                {
                    if (BillNParam != "")
                    {
                        BillNo = GetBillNo(1);
                        InvType = 1;
                    }
                    else
                    {
                        if (TinNo == true)
                        {
                            BillNo = GetBillNo(1);
                            InvType = 1;
                        }
                        else
                        {
                            BillNo = GetBillNo(2);
                            InvType = 2;
                        }
                    }
                }
                if (GlobalClass.GlobalSbType == 4)
                {
                    BillNo = GetBillNo(4);
                    InvType = 4;
                }
                if (GlobalClass.GlobalSbType == 5)
                {
                    BillNo = GetBillNo(5);
                    InvType = 5;
                }
            }
            return BillNo;
        }

        /// <summary>
        /// Builds the next voucher number for InvType from the matching sysinfo counter and prefix;
        /// this method does not write the counter back. It also sets vchcounter and may set
        /// InvnoGlobal. When locIdeGlobal holds a value, it clears the invoice stored under it.
        /// </summary>
        public string GetBillNo(int InvType)
        {
            // Reset first, so vchcounter reads "0" when no sysinfo row is found.
            vchcounter = "0";
            string ToDate = GlobalClass.Currentdate(), FromDate = "", vchname = "", sysinfoquery = "", BillNo = "", prefix = "";
            DateTime dt;
            DataTable dtsale = new DataTable();
            SqlDataAdapter data;
            int vchcnt = 0;
            // Sets the MskTDt control to tomorrow's date as a side effect. The day/month/year
            // string goes through GlobalClass.d2ddDate before being parsed with
            // GlobalClass.Formats.
            dt = DateTime.Now;
            dt = dt.AddDays(1);
            string tomorrowDmy = dt.Day + "/" + dt.Month + "/" + dt.Year;
            MskTDt.Value = DateTime.ParseExact(GlobalClass.d2ddDate(tomorrowDmy), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);

            FromDate = GlobalClass.YYYY_MM_DD(MskTDt);

            // SaleTypeV 2 picks the SALECHALLAN counter whatever InvType is. Otherwise the pair of
            // InvType and SaleTypeV selects the sysinfo row, and InvType 4 follows the kind-2
            // queries only while Fn_sysid is 0. Combinations not listed, such as InvType 5 outside
            // SaleTypeV 2, leave vchname empty and produce an empty number.
            if (SaleTypeV == 2)
            {
                vchname = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='SALECHALLAN' and vchtype=2  and acyear=@acyear ";
                sysinfoquery = "select * from invmaster where  brnid=@brnid and invno=";
            }
            else if ((InvType == 2) || (InvType == 4 && Fn_sysid == 0))
            {
                if (SaleTypeV == 1)
                {
                    vchname = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='RETAILINVCE' and vchtype=1 and acyear=@acyear ";
                    sysinfoquery = "select * from invmaster where  brnid=@brnid and invno=";
                }
                else if (SaleTypeV == 16)
                {
                    vchname = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='LC_RETAILINVCE' and vchtype=16 and acyear=@acyear ";
                    sysinfoquery = "select * from invmaster where  brnid=@brnid and invno=";
                }
            }
            else if (InvType == 1)
            {
                if (SaleTypeV == 1)
                {
                    vchname = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='TAX_INVOICE' and vchtype=1  and acyear=@acyear ";
                    sysinfoquery = "select * from invmaster where  brnid=@brnid and invno=";
                }
                else if (SaleTypeV == 16)
                {
                    vchname = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear=@acyear ";
                    sysinfoquery = "select * from invmaster where  brnid=@brnid and invno=";
                }
            }
            else if (InvType == 3)
            {
                if (SaleTypeV == 3)
                {
                    vchname = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='SALESRETURN' and vchtype=3  and acyear=@acyear ";
                    sysinfoquery = "select * from invmaster where  brnid=@brnid and invno=";
                }
            }

            // Both queries run only when a counter row was chosen, and their values are passed as
            // SQL parameters.
            if (vchname != "" && sysinfoquery != "")
            {
                data = new SqlDataAdapter(vchname, GlobalClassSqlSev.Sqlcon);
                data.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                data.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                data.Fill(dtsale);
                if (dtsale.Rows.Count > 0)
                {
                    // A stored counter of 0 yields 1; any other value yields counter + 1.
                    if (dtsale.Rows[0].ItemArray[dtsale.Columns.IndexOf("vchcounter")].ToString() == 0.ToString())
                    {
                        vchcounter = 1.ToString();
                    }
                    else
                    {
                        vchcnt = Convert.ToInt32(dtsale.Rows[0].ItemArray[dtsale.Columns.IndexOf("vchcounter")].ToString()) + 1;
                        vchcounter = vchcnt.ToString();
                    }
                    prefix = dtsale.Rows[0].ItemArray[dtsale.Columns.IndexOf("Vchprefix")].ToString() + dtsale.Rows[0].ItemArray[dtsale.Columns.IndexOf("MacAbr")].ToString();
                    // The counter is right-aligned in six characters and every space becomes '0'.
                    // With prefix "AB" and counter 42, "AB    42" becomes "AB000042". Spaces
                    // inside the prefix also turn into zeros, and counters longer than six digits
                    // are not cut.
                    BillNo = string.Format((prefix) + "{0,6}", vchcounter).Replace(' ', '0');
                }
                // Looks up the candidate number in invmaster, and if it already exists InvnoGlobal
                // is set to it. When no sysinfo row was found, BillNo is empty and that empty
                // number is looked up.
                sysinfoquery = sysinfoquery + "@invno";
                dtsale = new DataTable();
                data = new SqlDataAdapter(sysinfoquery, GlobalClassSqlSev.Sqlcon);
                data.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                data.SelectCommand.Parameters.AddWithValue("@invno", BillNo);
                data.Fill(dtsale);
                if (dtsale.Rows.Count > 0)
                {
                    InvnoGlobal = dtsale.Rows[0].ItemArray[dtsale.Columns.IndexOf("invno")].ToString();
                }
            }
            // When locIdeGlobal names a stored invoice and InvType is not 4, three statements run
            // in order: its invmaster rows are deleted, invtran rows pointing at it get sysno 0,
            // and its invtaxinfo rows are deleted. Fill is used to run these statements; they
            // return no rows. This step runs whether or not a number was built.
            if (locIdeGlobal != "" && locIdeGlobal != "0" && InvType != 4)
            {
                string deletequery = "delete from invmaster where brnid=@brnid and locIde=@locIde";
                data = new SqlDataAdapter(deletequery, GlobalClassSqlSev.Sqlcon);
                data.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                data.SelectCommand.Parameters.AddWithValue("@locIde", locIdeGlobal);
                data.Fill(dtsale);
                string updatequery = "update invtran set sysno=0 where brnid=@brnid and sysno=@sysno";
                data = new SqlDataAdapter(updatequery, GlobalClassSqlSev.Sqlcon);
                data.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                data.SelectCommand.Parameters.AddWithValue("@sysno", locIdeGlobal);
                data.Fill(dtsale);
                string deletetaxquery = "delete from invtaxinfo where brnid=@brnid and sysno=@sysno";
                data = new SqlDataAdapter(deletetaxquery, GlobalClassSqlSev.Sqlcon);
                data.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                data.SelectCommand.Parameters.AddWithValue("@sysno", locIdeGlobal);
                data.Fill(dtsale);
            }
            return BillNo;
        }

        /// <summary>
        /// Uses the same counter rule and zero-padded format as GetBillNo, but reads the COLLECTION
        /// row with no vchtype filter and stores the next counter in vchcounter1. Returns an empty
        /// string when no row exists.
        /// </summary>
        private string GetBillNo1(int InvType)
        {
            string BillNo = "", prefix = "";
            DataTable dt = new DataTable();
            int cnt = 0;
            string vchname = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='COLLECTION'  and acyear=@acyear";
            SqlDataAdapter data = new SqlDataAdapter(vchname, GlobalClassSqlSev.Sqlcon);
            data.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            data.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
            data.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("vchcounter")].ToString() == 0.ToString())
                {
                    vchcounter1 = 1.ToString();
                }
                else
                {
                    cnt = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("vchcounter")].ToString()) + 1;
                    vchcounter1 = cnt.ToString();
                }
                prefix = dt.Rows[0].ItemArray[dt.Columns.IndexOf("Vchprefix")].ToString() + dt.Rows[0].ItemArray[dt.Columns.IndexOf("MacAbr")].ToString();
                BillNo = string.Format((prefix) + "{0,6}", vchcounter1).Replace(' ', '0');
            }
            return BillNo;
        }
    }
}
