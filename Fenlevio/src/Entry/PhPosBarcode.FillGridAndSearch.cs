/*
 * Drives part of a point-of-sale form: it searches products and batches as the user types, adds
 * the chosen batch as a sale row, and works out each row's discount, scheme, tax and net amounts.
 * Typed characters build a search string that prdsrch first matches against the product master and
 * then, if nothing is found, against batch barcodes, binding the results to itemgrd.
 * ViewPrdListShow and PrdposShow then shape that grid for whichever result set is bound. Form
 * fields such as gbstr, BarSearch, flgg and cnt carry search and keypad state from one call to the
 * next, and taxcal adds into the running totals st0 to st3. Number buttons feed ValEnt, which
 * routes each digit by focpos, and the sale grid can be written out to a CSV restore file.
 */
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Media;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PhPosBarcode : Form
    {
        /// <summary>
        /// Works out one row's gross, discounts, tax and net, writes them into row rowndx of
        /// DGV_Sale and adds them to the running totals. The DiscAmt argument is always overwritten
        /// before it is read, so the caller's value has no effect.
        /// </summary>
        void taxcal(decimal qnty, decimal totQnty, decimal rate, decimal Trate, decimal DiscAmt, decimal Pdisc, decimal Sdisc, decimal Bdisc, decimal TxRt, int TxOQty, int TxORt, int TxBfDis, int ltIncl, int stype, int rowndx, decimal unit)
        {
            decimal ItAmt = 0;
            decimal Amt = 0;
            // dtf stays 0 in every path below, so it adds nothing to any sum but still fills
            // ColTdAmt and the totals.
            decimal dtf = 0;
            decimal scf = 0;
            decimal afAmt = 0;
            decimal taxAmt = 0;


            // Rate is spread over unit before multiplying: qnty 3, rate 120, unit 10 gives 36. A
            // unit of 0 throws DivideByZeroException, because decimal division does not return
            // infinity.
            ItAmt = (qnty) * (rate / unit);  //Amt
            // Only a positive Pdisc gives a percent discount: ItAmt 100 with Pdisc 10 gives
            // DiscAmt 10. Zero leaves it at 0.
            if (Pdisc != 0 && Pdisc > 0)//DiscAmt  
            {
                DiscAmt = (ItAmt * Pdisc) / 100;
            }
            else
            {
                DiscAmt = 0;
            }
            // A negative product discount is not taken as a percent off. It is added to the
            // scheme percent, and the plain discount is dropped. For example, Pdisc -5 and Sdisc 2
            // give Sdisc -3, so scf comes out negative and raises the net amount.
            if (Pdisc < 0)
            {
                Sdisc = Sdisc + Pdisc;
                DiscAmt = 0;
            }

            //SCAMT
            if (Sdisc != 0)
            {
                // The scheme percent applies to what is left after the product discount: (100 -
                // 10) * 5 / 100 = 4.5.
                scf = ((ItAmt - DiscAmt) * (Sdisc / 100));  //schamt
            }

            //TAXCALCULTION
            if (TxOQty == 1)
            {
                // With TxOQty 1 the tax base is Trate times qnty/unit. Any other value takes the
                // quantity from GlobalClass.Lose2Qnty on totQnty instead.
                Amt = Trate * (qnty / unit);
            }
            else
            {
                Amt = Trate * GlobalClass.Lose2Qnty(totQnty, unit);
            }

            // With TxBfDis 1 the taxable base is lowered by the discounts: base 100 minus 10 and
            // 4.5 gives 85.5.
            if (TxBfDis == 1)
            {
                Amt = Amt - (DiscAmt + scf + dtf);
            }

            if (ltIncl == 1)
            {
                if (TxRt != 0)
                {
                    // This is Amt * TxRt / (100 + TxRt), which pulls the tax out of a price that
                    // already holds it: Amt 118 at 18 percent gives 118 * 18 / 118 = 18.
                    taxAmt = Amt * (100 / ((100 + TxRt) / TxRt) / 100);
                }
            }
            else
            {
                if (TxRt != 0)
                {
                    // Tax is added on top of the base here: 85.5 at 12 percent gives 10.26.
                    taxAmt = (Amt) * (TxRt / 100);
                }
            }
            // Only ltIncl 2 adds the tax into the net amount. With the example figures, net is
            // 85.5 otherwise and 95.76 with ltIncl 2. For other values the tax is still computed
            // and shown in ColTaxamt.
            if (ltIncl == 2)
            {
                afAmt = (ItAmt - (DiscAmt + scf + dtf) + taxAmt);
            }
            else
            {
                afAmt = (ItAmt - (DiscAmt + scf + dtf));
            }

            // Rows of stype 8 or 11 are written with every amount negated. Their net goes into st1
            // instead of st0, and they lower st2 and st3. Math.Abs keeps each total's sign fixed
            // by the row type, whatever sign the computed parts have.
            if (stype == 8 || stype == 11)
            {
                ((DataGridView)DGV_Sale).Rows[rowndx].Cells["ColDiscAmt"].Value = Convert.ToDecimal(0 - DiscAmt);
                ((DataGridView)DGV_Sale).Rows[rowndx].Cells["ColSdamt"].Value = Convert.ToDecimal(0 - scf);
                ((DataGridView)DGV_Sale).Rows[rowndx].Cells["ColTdAmt"].Value = Convert.ToDecimal(0 - dtf);
                ((DataGridView)DGV_Sale).Rows[rowndx].Cells["ColRQ"].Value = Convert.ToDecimal(0 - ItAmt);
                ((DataGridView)DGV_Sale).Rows[rowndx].Cells["ColTaxamt"].Value = Convert.ToDecimal(0 - taxAmt);
                ((DataGridView)DGV_Sale).Rows[rowndx].Cells["ColAmount"].Value = Convert.ToDecimal(0 - afAmt);

                st1 += 0 - (Math.Abs(afAmt) + Math.Abs(dtf));
                st2 += 0 - (Math.Abs(dtf) + Math.Abs(scf) + Math.Abs(DiscAmt));
                st3 += 0 - (Math.Abs(afAmt));
            }
            else
            {
                ((DataGridView)DGV_Sale).Rows[rowndx].Cells["ColDiscAmt"].Value = Convert.ToDecimal(DiscAmt);
                ((DataGridView)DGV_Sale).Rows[rowndx].Cells["ColSdamt"].Value = Convert.ToDecimal(scf);
                ((DataGridView)DGV_Sale).Rows[rowndx].Cells["ColTdAmt"].Value = Convert.ToDecimal(dtf);
                ((DataGridView)DGV_Sale).Rows[rowndx].Cells["ColRQ"].Value = Convert.ToDecimal(ItAmt);
                ((DataGridView)DGV_Sale).Rows[rowndx].Cells["ColTaxamt"].Value = Convert.ToDecimal(taxAmt);
                ((DataGridView)DGV_Sale).Rows[rowndx].Cells["ColAmount"].Value = Convert.ToDecimal(afAmt);

                // The totals are only added to here, never reset, so each call builds on what
                // earlier calls left.
                st0 += Math.Abs(afAmt) + Math.Abs(dtf);
                st2 += Math.Abs(dtf) + Math.Abs(scf) + Math.Abs(DiscAmt);
                st3 += Math.Abs(afAmt);
            }
        }

        /// <summary>
        /// Adds the batch selected in DGV_Batch as a new sale row and prices it. It does nothing
        /// when the batch grid is empty or SrchRows is false.
        /// </summary>
        private void Fillgrd()//choose batch
        {
            if (DGV_Batch.Rows.Count == 0)
            {
                return;
            }

            bool schemeCnEqSchemeBcNo = false;
            DGV_Batch.Select();
            // ChkBatchId is consulted only when scans are not forced onto separate rows, and only
            // when the current batch row has a batchid. If it returns true, no new row is added.
            if (!GlobalClass.EachScanEachRow)
            {
                if (SrchRows)
                {
                    if (DGV_Batch.Rows.Count > 0)
                    {
                        if (DGV_Batch.CurrentRow.Cells["batchid"].Value != null)
                        {
                            schemeCnEqSchemeBcNo = ChkBatchId(DGV_Batch.CurrentRow.Cells["batchid"].Value.ToString());
                        }
                    }
                }
            }
            if (!schemeCnEqSchemeBcNo)
            {
                if (SrchRows)
                {
                    RowIndex = 0;

                    // Moving CurrentCell to the new last row makes it DGV_Sale.CurrentRow, so the
                    // index passed to TaxCalculation below is that new row's index.
                    DGV_Sale.Rows.Add(1); DGV_Sale.CurrentCell = DGV_Sale.Rows[DGV_Sale.Rows.Count - 1].Cells["ColSlNo"];
                    x = DGV_Sale.Rows.Count - 1;
                    GetDataFromBatchInfo(DGV_Batch.CurrentRow.Cells["batchid"].Value.ToString(), x);
                    // flgTax is 1 only while TaxCalculation and Refresh1 run, and it is set back
                    // to 0 once they return.
                    flgTax = 1;
                    TaxCalculation(DGV_Sale.CurrentRow.Index);
                    Refresh1();

                    flgTax = 0;
                }
            }
        }

        private void txtBatch_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys typed in the batch box are handed to UpDown together with DGV_Batch.
            UpDown(DGV_Batch, e);
        }

        private void buttonX23_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Runs one step of the incremental search for gbstr, using state kept in form fields
        /// between keystrokes. BarSearch 0 searches the product master. A miss switches BarSearch
        /// to 1, and the batch barcode search then runs in the same call. flgg records which kind
        /// of result was last found (2 for products, 1 for batches).
        /// </summary>
        public void prdsrch()
        {
            DataTable dt1 = new DataTable();
            SqlDataAdapter sda1 = new SqlDataAdapter();
            int Scfl = 0;
            string stri = "";
            // Single quotes are doubled so that the text can sit inside the quoted SQL literals
            // below. Every query matches it as a prefix with LIKE 'text%'.
            string srchStr = (gbstr ?? "").Replace("'", "''");

            string sql1;

            // sql1 = gbstr here is replaced before any query runs; an empty gbstr leaves dt1 with
            // no rows.
            if (BarSearch == 0)
            {
                sql1 = gbstr;
                if (gbstr.Length > 0)
                {
                    dt1 = new DataTable();

                    sql1 = "";

                    // In multi-company mode products from every branch are listed. Otherwise the
                    // query adds a brnid filter for GlobalClass.GlobalBrID. Both list at most 200
                    // active=0 products whose name or unique barcode starts with the text.
                    if (GlobalClass.ActiveMultiCompany)
                    {
                        sql1 = "select top 200 x.prdname, x.prdpack,x.unqbarcd,Staxid, MfgName," +
                            "x.sysprd,x.txbfdis,x.saldis,x.Brnid,ssysid, mrp,retrate,stkrate," +
                            "trnrate,rate1,rate2,prate,StkGrpName,altprd,srack,prdremark,clstk,x.mfgid,x.box,x.unitid,x.stkgrpid,'' prdSumry from " +
                            "(select prdname,prdpack,unqbarcd,sysprd, txbfdis,saldis,Brnid,stkgrpid,altprd," +
                            "SRack,prdremark,clstk,mfgid,box,unitid, " +
                            "mrp,retrate,stkrate,trnrate,rate1,rate2,prate from stockInfo " +
                            "where active=0 " +
                            "and (prdname like '" + srchStr + "%' or unqbarcd like '" + srchStr + "%') ) x, mfgmast,StkGroup " +
                            "where mfgmast.MfgId = x.mfgid " +
                            "and StkGroup.StkGrpId = x.stkgrpid";

                        sda1 = new SqlDataAdapter(sql1, GlobalClassSqlSev.Sqlcon);
                        // GlobalClass.GlobalQry keeps the product query last run.
                        GlobalClass.GlobalQry = sql1;
                    }
                    else
                    {
                        sql1 = "select top 200 x.prdname, x.prdpack,x.unqbarcd,Staxid, MfgName,x.sysprd," +
                            "x.txbfdis,x.saldis,x.Brnid,ssysid, mrp,retrate,stkrate,trnrate,rate1,rate2," +
                            "prate,StkGrpName,altprd,srack,prdremark,clstk,x.mfgid,x.box,x.unitid,x.stkgrpid,'' prdSumry from " +
                            "(select prdname,prdpack,unqbarcd,sysprd, txbfdis,saldis,Brnid,stkgrpid,altprd,SRack,prdremark,clstk," +
                            "mfgid,box,unitid, mrp,retrate,stkrate,trnrate,rate1,rate2,prate " +
                            "from stockInfo where active=0 and (prdname like '" + srchStr + "%'" +
                            " or unqbarcd like '" + srchStr + "%') ) x, mfgmast,StkGroup " +
                            "where mfgmast.MfgId = x.mfgid and x.brnid='" + GlobalClass.GlobalBrID + "' and StkGroup.StkGrpId = x.stkgrpid";

                        sda1 = new SqlDataAdapter(sql1, GlobalClassSqlSev.Sqlcon);

                        GlobalClass.GlobalQry = sql1;
                    }

                    sda1.Fill(dt1);
                }

                if (dt1.Rows.Count > 0)
                {
                    // A product hit sets flgg to 2 and fills the info panels, the text box and
                    // SysprdGlobal from the first row only.
                    flgg = 2;
                    Scfl = 1;
                    xBatchflg = 1;



                    panelMfg.Text = dt1.Rows[0]["mfgname"].ToString(); panelTax.Text = dt1.Rows[0]["StkGrpName"].ToString();
                    panelRack.Text = dt1.Rows[0]["srack"].ToString();

                    txtBarcdPrd.Text = dt1.Rows[0]["prdname"].ToString();
                    SysprdGlobal = dt1.Rows[0]["sysprd"].ToString();
                    // Clearing DataSource first drops the previously bound columns, so the grid
                    // rebuilds them for the product column set before ViewPrdListShow looks them
                    // up by name.
                    itemgrd.DataSource = null;
                    itemgrd.DataSource = dt1;

                    ViewPrdListShow();

                    bartf = 1;

                    sql1 = gbstr;
                    txtBarcdPrd.Focus();
                    sql1 = gbstr;
                }
                else
                {
                    // No product matched, so BarSearch becomes 1 and the batch search below runs
                    // in this same call and in later calls.
                    BarSearch = 1;
                }
            }

            // The batch lookup here runs only for texts of up to 3 or at least 7 characters. A
            // 5-character text skips it, and flgg keeps whatever value it had before.
            if (BarSearch == 1 && (gbstr.Length <= 3 || gbstr.Length >= 7))
            {
                sql1 = "select top 100 '' prdname,'' prdpack, batchid,barcode,prdbarcd " +
                   "from Batchinfo  where acyear ='" + GlobalClass.GlobalAcYear + "' and " +
                   "( barcode like '" + srchStr + "%' or prdbarcd like '" + srchStr + "%')";

                sda1 = new SqlDataAdapter(sql1, GlobalClassSqlSev.Sqlcon);

                DtFilterBatchs = new DataTable();
                sda1.Fill(DtFilterBatchs);

                DvFilterBatchs = new DataView(DtFilterBatchs);

                if (DtFilterBatchs.Rows.Count > 0)
                {
                    flgg = 1;
                    Scfl = 1;
                    xBatchflg = 1;
                }
            }
            // flgg is a form field, so a 1 left from an earlier keystroke also enters here. The
            // batch query is run again with sysprd included, and the first row decides what goes
            // into the text box.
            if (flgg == 1 && BarSearch == 1 && gbstr.Length > 0)
            {
                DtFilterBatchs = new DataTable();
                if (!GlobalClass.ActiveMultiCompany)
                {
                    sql1 = "select top 100 '' prdname,'' prdpack, prdbarcd,barcode,batchid,sysprd from " +
                        "Batchinfo where acyear ='" + GlobalClass.GlobalAcYear + "' and " +
                        "( barcode like '" + srchStr + "%' or prdbarcd like '" + srchStr + "%')";
                    sda1 = new SqlDataAdapter(sql1, GlobalClassSqlSev.Sqlcon);
                }
                else
                {
                    sql1 = "select top 100 '' prdname,'' prdpack, prdbarcd,barcode,batchid,sysprd from Batchinfo " +
                        "where " +
                    " acyear ='" + GlobalClass.GlobalAcYear + "' and " +
                        "( barcode like '" + srchStr + "%' or prdbarcd like '" + srchStr + "%')";
                    sda1 = new SqlDataAdapter(sql1, GlobalClassSqlSev.Sqlcon);
                }

                sda1.Fill(DtFilterBatchs);

                DvFilterBatchs = new DataView(DtFilterBatchs);

                // With no batch hit, SysprdGlobal is set to "0".
                if (DtFilterBatchs.Rows.Count == 0)
                {
                    SysprdGlobal = "0";
                }
                // The full barcode is offered when the row's product code is shorter and the
                // barcode starts with the upper-cased text. The comparison is ordinal, so stored
                // barcodes with lower-case letters never match. For example, text "ab1" with
                // barcode "AB12345" and product code "AB1" puts "AB12345" in the box.
                if (DtFilterBatchs.Rows.Count > 0
                    && DtFilterBatchs.Rows[0]["prdbarcd"].ToString().Length < DtFilterBatchs.Rows[0]["barcode"].ToString().Length)
                {
                    if (DtFilterBatchs.Rows.Count > 0 && DtFilterBatchs.Rows[0]["barcode"].ToString().Length > 0
                    && DtFilterBatchs.Rows[0]["barcode"].ToString().StartsWith(gbstr.ToUpper(), StringComparison.Ordinal))
                    {
                        stri = DtFilterBatchs.Rows[0]["barcode"].ToString();
                        itemgrd.DataSource = null;
                        txtBarcdPrd.Text = DtFilterBatchs.Rows[0]["barcode"].ToString();
                        SysprdGlobal = DtFilterBatchs.Rows[0]["sysprd"].ToString();
                        itemgrd.DataSource = DvFilterBatchs;

                        bartf = 0;
                        txtBarcdPrd.Focus();
                        PrdposShow();
                        flgg = 1;
                    }
                }

                // This check runs after the barcode one, so when both match the product code wins.
                // In the same example, "AB1" equals the first 3 characters of "AB1" and replaces
                // "AB12345".
                if (DtFilterBatchs.Rows.Count > 0 && DtFilterBatchs.Rows[0]["prdbarcd"].ToString().Length > 0
                    && gbstr.Length <= DtFilterBatchs.Rows[0]["prdbarcd"].ToString().Length
                    && gbstr.ToUpper() == DtFilterBatchs.Rows[0]["prdbarcd"].ToString().Substring(0, gbstr.Length))
                {
                    stri = DtFilterBatchs.Rows[0]["prdbarcd"].ToString();
                    itemgrd.DataSource = null;
                    txtBarcdPrd.Text = DtFilterBatchs.Rows[0]["prdbarcd"].ToString();
                    SysprdGlobal = DtFilterBatchs.Rows[0]["sysprd"].ToString();
                    itemgrd.DataSource = DvFilterBatchs;

                    bartf = 0;
                    txtBarcdPrd.Focus();
                    PrdposShow();
                    flgg = 1;
                }
            }
            else if (flgg == 1 && gbstr.Length > 3 && (xBatchflg == 1 || BarSearch == 0))
            {
                txtBarcdPrd.Text = gbstr;
            }
            else if ((flgg == 2 && Scfl == 0) || (flgg == 1 && gbstr.Length <= 3))
            {
                if (gbstr.Length > 0)
                {
                    if (!PrssBackSpace)
                    {
                        gbstr = gbstr.Substring(0, gbstr.Length - 1);
                        BarSearch = 0;
                    }
                }
            }
            // The backspace flag covers a single search call and is cleared every time.
            PrssBackSpace = false;
        }

        /// <summary>
        /// Shapes itemgrd for the product query's column set: headers, widths and which columns
        /// show. Every name used must be among the columns of the bound table, since a missing one
        /// returns null and the next property access throws.
        /// </summary>
        private void ViewPrdListShow()
        {
            if (itemgrd.Rows.Count > 0)
            {
                panelPrdSrch.Visible = true;
                itemgrd.Columns["prdname"].HeaderText = "Products";
                itemgrd.Columns["prdpack"].HeaderText = "Pack";
                itemgrd.Columns["mrp"].HeaderText = "MRP";
                itemgrd.Columns["clstk"].HeaderText = "Stock";

                itemgrd.Columns["prdpack"].Visible = true;
                itemgrd.Columns["prdname"].Width = 80; itemgrd.Columns["prdpack"].Width = 20; itemgrd.Columns["mrp"].Width = 30;



                itemgrd.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                itemgrd.Columns["unqbarcd"].Visible = false; itemgrd.Columns["staxid"].Visible = false; itemgrd.Columns["mfgname"].Visible = false;
                itemgrd.Columns["sysprd"].Visible = false; itemgrd.Columns["txbfdis"].Visible = false; itemgrd.Columns["saldis"].Visible = false;

                itemgrd.Columns["Brnid"].Visible = false; itemgrd.Columns["ssysid"].Visible = false;

                // MRP is shown only when ShowMrpPrdSrchInPos is set.
                if (!GlobalClass.ShowMrpPrdSrchInPos)
                {
                    itemgrd.Columns["mrp"].Visible = false;
                }
                else
                {
                    itemgrd.Columns["mrp"].Visible = true;
                }

                itemgrd.Columns["retrate"].Visible = false; itemgrd.Columns["stkrate"].Visible = false;
                itemgrd.Columns["trnrate"].Visible = false; itemgrd.Columns["rate1"].Visible = false; itemgrd.Columns["rate2"].Visible = false;
                itemgrd.Columns["prate"].Visible = false; itemgrd.Columns["StkGrpName"].Visible = false; itemgrd.Columns["Altprd"].Visible = false;
                itemgrd.Columns["SRack"].Visible = false; itemgrd.Columns["prdRemark"].Visible = false;

                itemgrd.Columns["clstk"].Visible = true;
                itemgrd.Columns["clstk"].Width = 70;
                if (GlobalClass.AlowFarma)
                {
                    // With only # before the point, a value below 1 shows no leading zero: 0.5
                    // shows as ".500" and 12.5 as "12.500".
                    itemgrd.Columns["clstk"].DefaultCellStyle.Format = "#######.000";
                }
                else
                {
                    // The decimal part of the stock format is whatever GlobalClass.QntyDecPp
                    // holds, appended after the point.
                    itemgrd.Columns["clstk"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;
                }
                itemgrd.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                itemgrd.Columns["mfgid"].Visible = false;
                itemgrd.Columns["box"].Visible = false;
                itemgrd.Columns["unitid"].Visible = false;
                itemgrd.Columns["stkgrpid"].Visible = false;
                itemgrd.Columns["PrdSumry"].Visible = false;
            }
        }

        /// <summary>
        /// Sets which columns show in itemgrd according to BarSearch. The first branch needs a
        /// binding that has batch columns such as batchno, acyear and opstk, which neither query in
        /// prdsrch selects. prdsrch calls this only with BarSearch at 1, which leads to the second
        /// branch.
        /// </summary>
        private void PrdposShow()//Prdsrchafterbarcode
        {
            if (itemgrd.Rows.Count > 0 && BarSearch == 0 && itemgrd.Columns.Contains("retrate"))
            {
                itemgrd.Columns["prdname"].Visible = true;
                itemgrd.Columns["retrate"].Visible = false;
                itemgrd.Columns["saldis"].Visible = false;
                itemgrd.Columns["batchno"].Visible = false;
                itemgrd.Columns["batchno1"].Visible = false;
                itemgrd.Columns["barcode"].Visible = false;
                itemgrd.Columns["batchid"].Visible = false;
                itemgrd.Columns["sysprd"].Visible = false;
                itemgrd.Columns["brnid"].Visible = false;
                itemgrd.Columns["acyear"].Visible = false;
                itemgrd.Columns["mfgid"].Visible = false;
                itemgrd.Columns["stkgrpid"].Visible = false;
                itemgrd.Columns["ssysid"].Visible = false;
                itemgrd.Columns["staxid"].Visible = false;
                itemgrd.Columns["PRate"].Visible = false;
                itemgrd.Columns["MRP"].Visible = false;
                itemgrd.Columns["clstk"].Visible = false;
                itemgrd.Columns["stkrate"].Visible = false;
                itemgrd.Columns["transrate"].Visible = false;
                itemgrd.Columns["rate1"].Visible = false;
                itemgrd.Columns["rate2"].Visible = false;
                itemgrd.Columns["expmnth"].Visible = false;
                itemgrd.Columns["opstk"].Visible = false;
                itemgrd.Columns["purdis"].Visible = false;
                itemgrd.Columns["cldfstk"].Visible = false;
                itemgrd.Columns["box"].Visible = false;
                itemgrd.Columns["unitid"].Visible = false;

            }

            else if (itemgrd.Rows.Count > 0 && BarSearch == 1)
            {
                // These names match the batch query in prdsrch. The codes are shown and the ids
                // are hidden.
                itemgrd.Columns["prdname"].Visible = true;
                itemgrd.Columns["prdpack"].Visible = true;
                itemgrd.Columns["prdbarcd"].Visible = true;
                itemgrd.Columns["barcode"].Visible = true;
                itemgrd.Columns["batchid"].Visible = false;
                itemgrd.Columns["sysprd"].Visible = false;
                itemgrd.Columns["prdname"].HeaderText = "Products";
                itemgrd.Columns["prdpack"].HeaderText = "Pack";
                itemgrd.Columns["prdbarcd"].HeaderText = "PrdCode";
                itemgrd.Columns["barcode"].HeaderText = "Barcode";
            }
        }

        /// <summary>
        /// Handles an on-screen digit button. focpos picks the target field: 0 the search text, 1
        /// to 3 the current row's quantity, 4 its rate, 5 its discount, 6 and 7 the discount boxes,
        /// 8 and 9 txtMrk. cnt 0 means the digit replaces the value, and any later digit is
        /// appended. Nothing here sets cnt back to 0.
        /// </summary>
        private void ValEnt(ButtonX btn)//NumberBtn
        {
            if (focpos == 0)
            {
                // GlobStr grows by one digit, and then either the full or the quick search runs,
                // depending on QuickPrdSrchPos.
                GlobStr += btn.Text;

                if (!GlobalClass.QuickPrdSrchPos)
                {
                    prdsrch();
                }
                else
                {
                    prdsrchQuick();
                }

                // The caret goes after the typed part. When a selection exists, the rest of the
                // text gets selected: typed "AB1" in a box holding "AB12345" selects "2345".
                txtBarcdPrd.SelectionStart = GlobStr.Length;
                if (txtBarcdPrd.SelectionLength > 0)
                {
                    txtBarcdPrd.SelectionLength = txtBarcdPrd.Text.Length - GlobStr.Length;
                }
                txtBarcdPrd.Focus();
            }
            if (focpos == 1)
            {
                if (cnt == 0)
                {
                    DGV_Sale.CurrentRow.Cells["ColQnty"].Selected = false;
                    DGV_Sale.CurrentRow.Cells["ColQnty"].Value = btn.Text;
                }
                else
                {
                    // Digits are appended as text, so a cell holding "2" becomes "25" after
                    // pressing 5.
                    DGV_Sale.CurrentRow.Cells["ColQnty"].Value = Convert.ToString(DGV_Sale.CurrentRow.Cells["ColQnty"].Value) + btn.Text;
                }
                cnt++;
            }
            if (focpos == 2)
            {
                if (cnt == 0)
                {
                    // This path alone checks that the sale grid has rows. Without rows, the cell
                    // is not touched and cnt does not advance.
                    if (DGV_Sale.Rows.Count > 0)//For NumPad
                    {
                        DGV_Sale.CurrentRow.Cells["ColQnty"].Selected = false;
                        DGV_Sale.CurrentRow.Cells["ColQnty"].Value = btn.Text;
                    }
                }
                else
                {
                    DGV_Sale.CurrentRow.Cells["ColQnty"].Value = Convert.ToString(DGV_Sale.CurrentRow.Cells["ColQnty"].Value) + btn.Text;
                }
                if (DGV_Sale.Rows.Count > 0)
                {
                    cnt++;
                }
            }
            if (focpos == 3)
            {
                if (cnt == 0)
                {
                    DGV_Sale.CurrentRow.Cells["ColQnty"].Selected = false;
                    DGV_Sale.CurrentRow.Cells["ColQnty"].Value = btn.Text;
                }
                else
                {
                    DGV_Sale.CurrentRow.Cells["ColQnty"].Value = Convert.ToString(DGV_Sale.CurrentRow.Cells["ColQnty"].Value) + btn.Text;
                }
                cnt++;
            }
            if (focpos == 4)
            {
                if (cnt == 0)
                {
                    DGV_Sale.CurrentRow.Cells["ColRate"].Selected = false;
                    DGV_Sale.CurrentRow.Cells["ColRate"].Value = btn.Text;
                }
                else
                {
                    DGV_Sale.CurrentRow.Cells["ColRate"].Value = Convert.ToString(DGV_Sale.CurrentRow.Cells["ColRate"].Value) + btn.Text;
                }
                cnt++;
            }
            if (focpos == 5)
            {
                if (cnt == 0)
                {
                    DGV_Sale.CurrentRow.Cells["ColDisc"].Selected = false;
                    DGV_Sale.CurrentRow.Cells["ColDisc"].Value = btn.Text;
                }
                else
                {
                    DGV_Sale.CurrentRow.Cells["ColDisc"].Value = Convert.ToString(DGV_Sale.CurrentRow.Cells["ColDisc"].Value) + btn.Text;
                }
                cnt++;
            }
            if (focpos == 6)
            {
                if (cnt == 0)
                {
                    txtDiscP.Value = Convert.ToDouble(btn.Text);
                }
                else
                {
                    // The box value goes through a string so the digit is appended: 5 followed by
                    // 0 gives 50.
                    txtDiscP.Value = Convert.ToDouble(Convert.ToString(txtDiscP.Value) + btn.Text);
                }
                cnt++;
            }
            if (focpos == 7)
            {
                if (cnt == 0)
                {
                    txtDiscAmt.Value = Convert.ToDouble(btn.Text);
                }
                else
                {
                    txtDiscAmt.Value = Convert.ToDouble((Convert.ToString(txtDiscAmt.Value) + btn.Text));
                }
                cnt++;
            }
            if (focpos == 8)
            {
                if (cnt == 0)
                {
                    // focpos 8 and 9 do the same thing: they replace or append to txtMrk's text.
                    txtMrk.Text = Convert.ToString(btn.Text);

                }
                else
                {
                    txtMrk.Text = txtMrk.Text + Convert.ToString(btn.Text);
                }
                cnt++;
            }
            if (focpos == 9)
            {
                if (cnt == 0)
                {
                    txtMrk.Text = Convert.ToString(btn.Text);

                }
                else
                {
                    txtMrk.Text = txtMrk.Text + Convert.ToString(btn.Text);
                }
                cnt++;
            }
        }
        /// <summary>
        /// Converts DGV_Sale to a table and writes it as comma-separated text with a header row to
        /// RestoreFile.csv, at the path from ActualPathForCsvFile.
        /// </summary>
        private void GridToRestoreFile()
        {

            DataTable dt = new DataTable();
            dt = GlobalClass.DgvToDt(DGV_Sale);
            GlobalClass.DtToTxtFileWithHeader(dt, GlobalClass.ActualPathForCsvFile("RestoreFile.csv"), ",");
        }


        /// <summary>
        /// Copies the ColAmt text of GrdTot rows 0 to 3 into GrdTotalAmt, GrdRtnAmt, GrdDisAmt and
        /// GrdRndOf, in that order. The guard only checks that a row exists, so the grid must hold
        /// at least four rows with non-null values whenever it holds any.
        /// </summary>
        private void DispTotalAmount()
        {
            if (GrdTot.Rows.Count > 0)
            {
                GrdTotalAmt = GrdTot.Rows[0].Cells["ColAmt"].Value.ToString();
                GrdRtnAmt = GrdTot.Rows[1].Cells["ColAmt"].Value.ToString();
                GrdDisAmt = GrdTot.Rows[2].Cells["ColAmt"].Value.ToString();
                GrdRndOf = GrdTot.Rows[3].Cells["ColAmt"].Value.ToString();
            }
        }
    }
}
