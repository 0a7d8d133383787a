/*
 * Builds one SQL text for the stock-holding report and previews it. btn_Preview_Click reads the
 * date masks and the id strings from SelectCompIds, SelectPrdIds and SelectGrpIds, then narrows
 * the choice by three switches: whether panelSetType is shown, which id strings equal "0", and,
 * for the stock-value set, ShowClmn and cmbOrds. The chosen text fills QblDs's StkHldMfgDt table
 * through GlobalClass.FindDataServerF, and GlobalClass.PrintPreview shows it. The report file
 * comes from the visible grid, or is StockHoldMfgRpt.rpt when panelSetType is shown. In some cases
 * a visible barcode panel hands control to BarcodeAnalysis instead.
 */
namespace Fenlevio.Reports
{
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Windows.Forms;
    
    
    public partial class StockHoldCompMfg : Form
    {
        // Methods
        private void btn_Preview_Click(object sender, EventArgs e)
        {
            // Both dates are strings from GlobalClass.MM_DD_YYYY. They are spliced between quotes
            // into every query below as an inclusive range on rcvdt (>= fromDate and <= toDate).
            // In the stock-value set the same strings are also written into each result row's
            // FromDate and ToDate columns.
            string fromDate = GlobalClass.MM_DD_YYYY(this.MskFDt);
            string toDate = GlobalClass.MM_DD_YYYY(this.MskTDt);
            // The three id strings drive the branch choice, and each is compared with "0". Any
            // other value is spliced unchanged between the parentheses of an SQL IN list, so it
            // has to be a comma-separated id list such as 3,7,12. A value of "0" sends control to
            // branches that do not filter on that dimension.
            string compIds = this.SelectCompIds();
            string prdIds = this.SelectPrdIds();
            string grpIds = this.SelectGrpIds();
            string barcodes = this.SelectBarcodes();
            // cmdText stays empty whenever nothing below assigns it. That happens when all three
            // id strings are "0", when a branch does not handle the current ShowClmn, or when
            // cmbOrds has an index of 2 or more. The empty text is still handed to
            // FindDataServerF.
            string cmdText = "";
            // panelSetType is shown or hidden by right-clicking panelHoldValue. While it is
            // hidden, this branch builds the stock-value queries. ShowClmn picks the rate behind
            // STKVAL and cmbOrds picks a group-first or manufacturer-first layout. The result rows
            // are stamped with company details and dates, and the report file depends on the
            // visible grid.
            if (!this.panelSetType.Visible)
            {
                // Product-only case: the product string is set while the group and company strings
                // are "0". Only ShowClmn 1 is handled, so any other ShowClmn leaves cmdText empty.
                // This test comes before the barcode check in the else branch, so with only a
                // product list the barcode panel does not redirect to BarcodeAnalysis.
                if (((prdIds != "0") && (grpIds == "0")) && (compIds == "0"))
                {
                    if (this.ShowClmn == 1)
                    {
                        // A SelectedIndex of -1, which a ComboBox reports when nothing is
                        // selected, is treated like index 0. An untouched order box therefore
                        // gives the group-first layout. Index 1 gives manufacturer first, and any
                        // higher index assigns nothing.
                        if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                        {
                            string[] sqlParts = new string[11];
                            // Flat form: VStkStm is joined directly to stockInfo, mfgmast and
                            // StkGroup and summed per group name, manufacturer name and product
                            // name. For each VStkStm row, CLSTK adds bopstk+trnqty, and STKVAL and
                            // PURVAL both add that quantity times prate. Example: a row with
                            // bopstk 10, trnqty -4 and prate 25 adds 6 to CLSTK and 150 to each
                            // value column.
                            sqlParts[0] = "select StkGroup.StkGrpName GRP1,mfgmast.MfgName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.prate ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                            // Branch and accounting year come from GlobalClass. They are converted
                            // with ToString and placed between the quote opened by the fragment
                            // before and closed by the fragment after.
                            sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                            sqlParts[2] = "' and VStkStm.acyear='";
                            sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                            sqlParts[4] = "' and  VStkStm.sysprd in (";
                            // The product ids restrict VStkStm.sysprd directly, so the filter
                            // applies before any join or sum. Products outside the list never add
                            // to any total.
                            sqlParts[5] = prdIds;
                            sqlParts[6] = ") and VStkStm.rcvdt >= '";
                            sqlParts[7] = fromDate;
                            sqlParts[8] = "' and VStkStm.rcvdt <= '";
                            sqlParts[9] = toDate;
                            // The last fragment closes the date quote and adds the join
                            // conditions. A VStkStm row is dropped from every total if its sysprd
                            // has no stockInfo row, or if its product points to a missing
                            // manufacturer or group. GROUP BY uses column names and ORDER BY uses
                            // the GRP1 and GRP2 aliases, so rows come out sorted by group, then
                            // manufacturer.
                            sqlParts[10] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                            // string.Concat joins the eleven fragments in array order. Each
                            // literal fragment opens a quote or parenthesis that the next literal
                            // closes around the spliced value. Dropping or reordering an element
                            // therefore breaks the SQL rather than changing the filter.
                            cmdText = string.Concat(sqlParts);
                        }
                        else if (this.cmbOrds.SelectedIndex == 1)
                        {
                            string[] sqlParts = new string[11];
                            // Order index 1 keeps the joins, filters, grouping and totals of the
                            // index 0 text and only swaps the aliases. GRP1 is now the
                            // manufacturer name and GRP2 the group name, so ORDER BY GRP1,GRP2
                            // lists manufacturers first. The row count and figures match the other
                            // order; only the sort and the label positions change.
                            sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2,stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK, SUM((bopstk+trnqty)*VStkStm.prate) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                            sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                            sqlParts[2] = "' and VStkStm.acyear='";
                            sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                            sqlParts[4] = "' and  VStkStm.sysprd in (";
                            sqlParts[5] = prdIds;
                            sqlParts[6] = ") and VStkStm.rcvdt >= '";
                            sqlParts[7] = fromDate;
                            sqlParts[8] = "' and VStkStm.rcvdt <= '";
                            sqlParts[9] = toDate;
                            sqlParts[10] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                            cmdText = string.Concat(sqlParts);
                        }
                    }
                }
                else
                {
                    // This check runs only after the product-only test has failed. When the
                    // barcode panel is visible, BarcodeAnalysis builds, loads and previews its own
                    // report from the SelectBarcodes result. The return then skips the StkHldMfgDt
                    // load and the grid-based preview below.
                    if (this.ExpPanelBarcode.Visible)
                    {
                        this.BarcodeAnalysis();
                        return;
                    }
                    // Group-only case. Each ShowClmn from 1 to 7 has a nested query for the
                    // default order and a flat query for index 1. Any other ShowClmn uses the
                    // final fallback pair. Stkval uses 1 prate, 2 mrp, 3 Rate3, 4 stkRate, 5
                    // Rate1, 6 Rate2, 7 RetRate, and Rate3 for the fallback. PurVal is always
                    // priced at prate.
                    if (((prdIds == "0") && (grpIds != "0")) && (compIds == "0"))
                    {
                        if (this.ShowClmn == 1)
                        {
                            if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                            {
                                string[] sqlParts = new string[11];
                                // Nested form, read from the inside out. The innermost select
                                // (vStk) groups VStkStm by sysprd, batchid, bopstk and the seven
                                // rate columns, summing rqty, iqty and trnqty. Each batch line
                                // with a given set of rates therefore appears once and keeps
                                // bopstk as a grouping value, not a sum. The middle select (vXX)
                                // joins product, manufacturer and group and prices each line's
                                // closing quantity at every rate. The outer select keeps the
                                // listed groups and sums per group.
                                sqlParts[0] = "select StkGrpId,StkGrpName GRP1,'0' Mfgid,'0' GRP2,'0' PrdName ,'0' PrdPack,'0' Sysprd,'0' Batchid,'0' Barcode , sum(bopstk) bopstk, sum(RQty) RQty, sum(ISqty) ISqty, sum(Tranqty) Tranqty,sum(ClStk) ClStk, sum(Stkval) Stkval, sum(PurVal) PurVal, sum(MRP) MRP,sum(RetRate) RetRate,sum(RATE1) RATE1,sum(RATE2) RATE2,sum(STKRATE) STKRATE  from (select StkGroup.StkGrpId,StkGroup.StkGrpName as StkGrpName,vstk.sysprd,batchid, bopstk, RQty, ISqty, Tranqty,bopstk+Tranqty ClStk, ((bopstk+Tranqty)*vstk.prate) Stkval, ((bopstk+Tranqty)*vstk.prate) PurVal,((bopstk+Tranqty)*vstk.MRP) MRP,((bopstk+Tranqty)*vstk.RetRate) RetRate,((bopstk+Tranqty)*vstk.RATE1) RATE1,((bopstk+Tranqty)*vstk.RATE2) RATE2,((bopstk+Tranqty)*vstk.STKRATE) STKRATE  from (select sysprd,batchid, bopstk, SUM(rqty) RQty, SUM(iqty) ISqty, SUM(trnqty) Tranqty ,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE from VStkStm where brnid = '";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and acyear = '";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and rcvdt >= '";
                                sqlParts[5] = fromDate;
                                sqlParts[6] = "' and rcvdt <= '";
                                sqlParts[7] = toDate;
                                // Middle-level arithmetic: ClStk = bopstk + Tranqty, and here
                                // Stkval = ClStk * prate. Example: bopstk 12 with trnqty rows of 5
                                // and -3 gives Tranqty 2 and ClStk 14. At prate 30, Stkval and
                                // PurVal both come to 420. The MRP, RetRate, RATE1, RATE2 and
                                // STKRATE columns price the same 14 units at each of those rates.
                                sqlParts[8] = "'  group by sysprd,batchid, bopstk,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE ) vStk, StkGroup,mfgmast,stockInfo where stockInfo.sysprd = VStk.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid) vXX where StkGrpId in (";
                                // The group list is applied only in the outer WHERE, after the
                                // inner and middle levels have aggregated and joined every product
                                // of the branch, year and date range. Rows of other groups are
                                // dropped only at that last step.
                                sqlParts[9] = grpIds;
                                // The result has one row per StkGrpId and StkGrpName, sorted by
                                // name. Because the id is a grouping key, two groups with the same
                                // name stay on separate rows. StkGrpName is returned as GRP1.
                                // Mfgid, GRP2, PrdName, PrdPack, Sysprd, Batchid and Barcode hold
                                // the literal text '0' on every row.
                                sqlParts[10] = ") group by StkGrpName,StkGrpId ORDER BY StkGrpName";
                                cmdText = string.Concat(sqlParts);
                            }
                            else if (this.cmbOrds.SelectedIndex == 1)
                            {
                                string[] sqlParts = new string[11];
                                // Order index 1 in the group-only case switches to the flat form:
                                // manufacturer as GRP1, group as GRP2, one row per product name,
                                // and STKVAL and PURVAL both at prate. The flat form sums bopstk
                                // over every matching row, while the nested form groups by it. So
                                // a batch whose two VStkStm rows both carry bopstk 10 and the same
                                // rates adds 20 to opstk here but 10 to bopstk in the default
                                // order.
                                sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.prate ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and VStkStm.acyear='";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                // Here the group ids go into the WHERE of the single join on
                                // StkGroup.StkGrpId. Unlike the nested form, the filter limits
                                // rows before they are summed.
                                sqlParts[4] = "' and  StkGroup.StkGrpId in (";
                                sqlParts[5] = grpIds;
                                sqlParts[6] = ") and VStkStm.rcvdt >= '";
                                sqlParts[7] = fromDate;
                                sqlParts[8] = "' and VStkStm.rcvdt <= '";
                                sqlParts[9] = toDate;
                                sqlParts[10] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                                cmdText = string.Concat(sqlParts);
                            }
                        }
                        else if (this.ShowClmn == 2)
                        {
                            if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                            {
                                string[] sqlParts = new string[11];
                                // ShowClmn 2 changes only the middle-level Stkval, which becomes
                                // ClStk times mrp. PurVal stays at prate, so the row shows both an
                                // mrp value and a prate value for the same stock. With ClStk 14,
                                // mrp 40 and prate 30, Stkval is 560 and PurVal 420. Stkval always
                                // equals the row's MRP total, since both multiply the same
                                // quantity by the same column.
                                sqlParts[0] = "select StkGrpId,StkGrpName GRP1,'0' Mfgid,'0' GRP2,'0' PrdName ,'0' PrdPack,'0' Sysprd,'0' Batchid,'0' Barcode , sum(bopstk) bopstk, sum(RQty) RQty, sum(ISqty) ISqty, sum(Tranqty) Tranqty,sum(ClStk) ClStk, sum(Stkval) Stkval, sum(PurVal) PurVal, sum(MRP) MRP,sum(RetRate) RetRate,sum(RATE1) RATE1,sum(RATE2) RATE2,sum(STKRATE) STKRATE  from (select StkGroup.StkGrpId,StkGroup.StkGrpName as StkGrpName,vstk.sysprd,batchid, bopstk, RQty, ISqty, Tranqty,bopstk+Tranqty ClStk, ((bopstk+Tranqty)*vstk.mrp) Stkval, ((bopstk+Tranqty)*vstk.prate) PurVal,((bopstk+Tranqty)*vstk.MRP) MRP,((bopstk+Tranqty)*vstk.RetRate) RetRate,((bopstk+Tranqty)*vstk.RATE1) RATE1,((bopstk+Tranqty)*vstk.RATE2) RATE2,((bopstk+Tranqty)*vstk.STKRATE) STKRATE  from (select sysprd,batchid, bopstk, SUM(rqty) RQty, SUM(iqty) ISqty, SUM(trnqty) Tranqty ,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE from VStkStm where brnid = '";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and acyear = '";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and rcvdt >= '";
                                sqlParts[5] = fromDate;
                                sqlParts[6] = "' and rcvdt <= '";
                                sqlParts[7] = toDate;
                                // As in every nested text, the date range sits in the innermost
                                // WHERE on rcvdt. A line with no VStkStm rows inside the range
                                // never reaches the middle level, so it adds nothing even to
                                // bopstk.
                                sqlParts[8] = "'  group by sysprd,batchid, bopstk,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE ) vStk, StkGroup,mfgmast,stockInfo where stockInfo.sysprd = VStk.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid) vXX where StkGrpId in (";
                                sqlParts[9] = grpIds;
                                sqlParts[10] = ") group by StkGrpName,StkGrpId ORDER BY StkGrpName";
                                cmdText = string.Concat(sqlParts);
                            }
                            else if (this.cmbOrds.SelectedIndex == 1)
                            {
                                string[] sqlParts = new string[11];
                                // Flat form for ShowClmn 2, manufacturer first. Each row's
                                // bopstk+trnqty is priced at MRP for STKVAL and at prate for
                                // PURVAL before the per-product sum. Example: 6 units at MRP 40
                                // and prate 30 add 240 and 180.
                                sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.MRP ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and VStkStm.acyear='";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and  StkGroup.StkGrpId in (";
                                sqlParts[5] = grpIds;
                                sqlParts[6] = ") and VStkStm.rcvdt >= '";
                                sqlParts[7] = fromDate;
                                sqlParts[8] = "' and VStkStm.rcvdt <= '";
                                sqlParts[9] = toDate;
                                sqlParts[10] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                                cmdText = string.Concat(sqlParts);
                            }
                        }
                        else if (this.ShowClmn == 3)
                        {
                            if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                            {
                                string[] sqlParts = new string[11];
                                // ShowClmn 3 prices Stkval at Rate3, which is one of the innermost
                                // grouping keys. Two lines of one batch with different Rate3
                                // values therefore stay apart, each priced at its own rate.
                                // Example: 4 units at 20 and 6 units at 22 give 80 + 132 = 212 for
                                // that batch. No separate Rate3 total is returned, so Stkval is
                                // the only column that uses this rate.
                                sqlParts[0] = "select StkGrpId,StkGrpName GRP1,'0' Mfgid,'0' GRP2,'0' PrdName ,'0' PrdPack,'0' Sysprd,'0' Batchid,'0' Barcode , sum(bopstk) bopstk, sum(RQty) RQty, sum(ISqty) ISqty, sum(Tranqty) Tranqty,sum(ClStk) ClStk, sum(Stkval) Stkval, sum(PurVal) PurVal, sum(MRP) MRP,sum(RetRate) RetRate,sum(RATE1) RATE1,sum(RATE2) RATE2,sum(STKRATE) STKRATE  from (select StkGroup.StkGrpId,StkGroup.StkGrpName as StkGrpName,vstk.sysprd,batchid, bopstk, RQty, ISqty, Tranqty,bopstk+Tranqty ClStk, ((bopstk+Tranqty)*vstk.Rate3) Stkval, ((bopstk+Tranqty)*vstk.prate) PurVal,((bopstk+Tranqty)*vstk.MRP) MRP,((bopstk+Tranqty)*vstk.RetRate) RetRate,((bopstk+Tranqty)*vstk.RATE1) RATE1,((bopstk+Tranqty)*vstk.RATE2) RATE2,((bopstk+Tranqty)*vstk.STKRATE) STKRATE  from (select sysprd,batchid, bopstk, SUM(rqty) RQty, SUM(iqty) ISqty, SUM(trnqty) Tranqty ,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE from VStkStm where brnid = '";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and acyear = '";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and rcvdt >= '";
                                sqlParts[5] = fromDate;
                                sqlParts[6] = "' and rcvdt <= '";
                                sqlParts[7] = toDate;
                                sqlParts[8] = "'  group by sysprd,batchid, bopstk,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE ) vStk, StkGroup,mfgmast,stockInfo where stockInfo.sysprd = VStk.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid) vXX where StkGrpId in (";
                                sqlParts[9] = grpIds;
                                sqlParts[10] = ") group by StkGrpName,StkGrpId ORDER BY StkGrpName";
                                cmdText = string.Concat(sqlParts);
                            }
                            else if (this.cmbOrds.SelectedIndex == 1)
                            {
                                string[] sqlParts = new string[11];
                                // Flat form for ShowClmn 3. STKVAL sums each VStkStm row's
                                // bopstk+trnqty times that row's Rate3, and PURVAL sums the same
                                // quantity at prate. Rows are grouped by product under
                                // manufacturer, then group.
                                sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.Rate3 ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and VStkStm.acyear='";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and  StkGroup.StkGrpId in (";
                                sqlParts[5] = grpIds;
                                sqlParts[6] = ") and VStkStm.rcvdt >= '";
                                sqlParts[7] = fromDate;
                                sqlParts[8] = "' and VStkStm.rcvdt <= '";
                                sqlParts[9] = toDate;
                                sqlParts[10] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                                cmdText = string.Concat(sqlParts);
                            }
                        }
                        else if (this.ShowClmn == 4)
                        {
                            if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                            {
                                string[] sqlParts = new string[11];
                                // ShowClmn 4 prices Stkval at stkRate, the same column that feeds
                                // the separate STKRATE total, so for this choice a group's Stkval
                                // and STKRATE sums are equal. Example: a group holding 9 units at
                                // stkRate 11 and 3 units at stkRate 15 has Stkval and STKRATE both
                                // at 99 + 45 = 144.
                                sqlParts[0] = "select StkGrpId,StkGrpName GRP1,'0' Mfgid,'0' GRP2,'0' PrdName ,'0' PrdPack,'0' Sysprd,'0' Batchid,'0' Barcode , sum(bopstk) bopstk, sum(RQty) RQty, sum(ISqty) ISqty, sum(Tranqty) Tranqty,sum(ClStk) ClStk, sum(Stkval) Stkval, sum(PurVal) PurVal, sum(MRP) MRP,sum(RetRate) RetRate,sum(RATE1) RATE1,sum(RATE2) RATE2,sum(STKRATE) STKRATE  from (select StkGroup.StkGrpId,StkGroup.StkGrpName as StkGrpName,vstk.sysprd,batchid, bopstk, RQty, ISqty, Tranqty,bopstk+Tranqty ClStk, ((bopstk+Tranqty)*vstk.stkRate) Stkval, ((bopstk+Tranqty)*vstk.prate) PurVal,((bopstk+Tranqty)*vstk.MRP) MRP,((bopstk+Tranqty)*vstk.RetRate) RetRate,((bopstk+Tranqty)*vstk.RATE1) RATE1,((bopstk+Tranqty)*vstk.RATE2) RATE2,((bopstk+Tranqty)*vstk.STKRATE) STKRATE  from (select sysprd,batchid, bopstk, SUM(rqty) RQty, SUM(iqty) ISqty, SUM(trnqty) Tranqty ,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE from VStkStm where brnid = '";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and acyear = '";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and rcvdt >= '";
                                sqlParts[5] = fromDate;
                                sqlParts[6] = "' and rcvdt <= '";
                                sqlParts[7] = toDate;
                                sqlParts[8] = "'  group by sysprd,batchid, bopstk,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE ) vStk, StkGroup,mfgmast,stockInfo where stockInfo.sysprd = VStk.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid) vXX where StkGrpId in (";
                                sqlParts[9] = grpIds;
                                sqlParts[10] = ") group by StkGrpName,StkGrpId ORDER BY StkGrpName";
                                cmdText = string.Concat(sqlParts);
                            }
                            else if (this.cmbOrds.SelectedIndex == 1)
                            {
                                string[] sqlParts = new string[11];
                                // Flat form for ShowClmn 4. STKVAL is SUM((bopstk+trnqty)*stkRate)
                                // per product and PURVAL the prate sum. Manufacturer is GRP1, so
                                // the listing sorts by manufacturer first.
                                sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.stkRate ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and VStkStm.acyear='";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and  StkGroup.StkGrpId in (";
                                sqlParts[5] = grpIds;
                                sqlParts[6] = ") and VStkStm.rcvdt >= '";
                                sqlParts[7] = fromDate;
                                sqlParts[8] = "' and VStkStm.rcvdt <= '";
                                sqlParts[9] = toDate;
                                sqlParts[10] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                                cmdText = string.Concat(sqlParts);
                            }
                        }
                        else if (this.ShowClmn == 5)
                        {
                            if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                            {
                                string[] sqlParts = new string[11];
                                // ShowClmn 5 prices Stkval at Rate1, which makes it equal to the
                                // group's RATE1 total. A line with ClStk 14 and Rate1 27 adds 378
                                // to both. A line whose Rate1 is 0 adds nothing to Stkval but
                                // still adds its units to ClStk.
                                sqlParts[0] = "select StkGrpId,StkGrpName GRP1,'0' Mfgid,'0' GRP2,'0' PrdName ,'0' PrdPack,'0' Sysprd,'0' Batchid,'0' Barcode , sum(bopstk) bopstk, sum(RQty) RQty, sum(ISqty) ISqty, sum(Tranqty) Tranqty,sum(ClStk) ClStk, sum(Stkval) Stkval, sum(PurVal) PurVal, sum(MRP) MRP,sum(RetRate) RetRate,sum(RATE1) RATE1,sum(RATE2) RATE2,sum(STKRATE) STKRATE  from (select StkGroup.StkGrpId,StkGroup.StkGrpName as StkGrpName,vstk.sysprd,batchid, bopstk, RQty, ISqty, Tranqty,bopstk+Tranqty ClStk, ((bopstk+Tranqty)*vstk.Rate1) Stkval, ((bopstk+Tranqty)*vstk.prate) PurVal,((bopstk+Tranqty)*vstk.MRP) MRP,((bopstk+Tranqty)*vstk.RetRate) RetRate,((bopstk+Tranqty)*vstk.RATE1) RATE1,((bopstk+Tranqty)*vstk.RATE2) RATE2,((bopstk+Tranqty)*vstk.STKRATE) STKRATE  from (select sysprd,batchid, bopstk, SUM(rqty) RQty, SUM(iqty) ISqty, SUM(trnqty) Tranqty ,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE from VStkStm where brnid = '";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and acyear = '";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and rcvdt >= '";
                                sqlParts[5] = fromDate;
                                sqlParts[6] = "' and rcvdt <= '";
                                sqlParts[7] = toDate;
                                sqlParts[8] = "'  group by sysprd,batchid, bopstk,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE ) vStk, StkGroup,mfgmast,stockInfo where stockInfo.sysprd = VStk.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid) vXX where StkGrpId in (";
                                sqlParts[9] = grpIds;
                                sqlParts[10] = ") group by StkGrpName,StkGrpId ORDER BY StkGrpName";
                                cmdText = string.Concat(sqlParts);
                            }
                            else if (this.cmbOrds.SelectedIndex == 1)
                            {
                                string[] sqlParts = new string[11];
                                // Flat form for ShowClmn 5: STKVAL uses each VStkStm row's Rate1
                                // and PURVAL its prate. A product with 6 units at Rate1 18 and
                                // prate 15 shows 108 and 90.
                                sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.Rate1 ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and VStkStm.acyear='";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and  StkGroup.StkGrpId in (";
                                sqlParts[5] = grpIds;
                                sqlParts[6] = ") and VStkStm.rcvdt >= '";
                                sqlParts[7] = fromDate;
                                sqlParts[8] = "' and VStkStm.rcvdt <= '";
                                sqlParts[9] = toDate;
                                sqlParts[10] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                                cmdText = string.Concat(sqlParts);
                            }
                        }
                        else if (this.ShowClmn == 6)
                        {
                            if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                            {
                                string[] sqlParts = new string[11];
                                // ShowClmn 6 prices Stkval at Rate2, so it equals the group's
                                // RATE2 total. Example: 5 units at Rate2 32 plus 7 units at Rate2
                                // 30 give 160 + 210 = 370 in both columns, while PurVal stays at
                                // prate.
                                sqlParts[0] = "select StkGrpId,StkGrpName GRP1,'0' Mfgid,'0' GRP2,'0' PrdName ,'0' PrdPack,'0' Sysprd,'0' Batchid,'0' Barcode , sum(bopstk) bopstk, sum(RQty) RQty, sum(ISqty) ISqty, sum(Tranqty) Tranqty,sum(ClStk) ClStk, sum(Stkval) Stkval, sum(PurVal) PurVal, sum(MRP) MRP,sum(RetRate) RetRate,sum(RATE1) RATE1,sum(RATE2) RATE2,sum(STKRATE) STKRATE  from (select StkGroup.StkGrpId,StkGroup.StkGrpName as StkGrpName,vstk.sysprd,batchid, bopstk, RQty, ISqty, Tranqty,bopstk+Tranqty ClStk, ((bopstk+Tranqty)*vstk.Rate2) Stkval, ((bopstk+Tranqty)*vstk.prate) PurVal,((bopstk+Tranqty)*vstk.MRP) MRP,((bopstk+Tranqty)*vstk.RetRate) RetRate,((bopstk+Tranqty)*vstk.RATE1) RATE1,((bopstk+Tranqty)*vstk.RATE2) RATE2,((bopstk+Tranqty)*vstk.STKRATE) STKRATE  from (select sysprd,batchid, bopstk, SUM(rqty) RQty, SUM(iqty) ISqty, SUM(trnqty) Tranqty ,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE from VStkStm where brnid = '";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and acyear = '";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and rcvdt >= '";
                                sqlParts[5] = fromDate;
                                sqlParts[6] = "' and rcvdt <= '";
                                sqlParts[7] = toDate;
                                sqlParts[8] = "'  group by sysprd,batchid, bopstk,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE ) vStk, StkGroup,mfgmast,stockInfo where stockInfo.sysprd = VStk.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid) vXX where StkGrpId in (";
                                sqlParts[9] = grpIds;
                                sqlParts[10] = ") group by StkGrpName,StkGrpId ORDER BY StkGrpName";
                                cmdText = string.Concat(sqlParts);
                            }
                            else if (this.cmbOrds.SelectedIndex == 1)
                            {
                                string[] sqlParts = new string[11];
                                // Flat form for ShowClmn 6. STKVAL is the Rate2 sum and PURVAL the
                                // prate sum per product name, listed manufacturer first and then
                                // group.
                                sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.Rate2 ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and VStkStm.acyear='";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and  StkGroup.StkGrpId in (";
                                sqlParts[5] = grpIds;
                                sqlParts[6] = ") and VStkStm.rcvdt >= '";
                                sqlParts[7] = fromDate;
                                sqlParts[8] = "' and VStkStm.rcvdt <= '";
                                sqlParts[9] = toDate;
                                sqlParts[10] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                                cmdText = string.Concat(sqlParts);
                            }
                        }
                        else if (this.ShowClmn == 7)
                        {
                            if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                            {
                                string[] sqlParts = new string[11];
                                // ShowClmn 7 prices Stkval at RetRate, so it equals the group's
                                // RetRate total. A line with ClStk 14 and RetRate 45 adds 630. A
                                // line with negative closing units, such as bopstk 2 and Tranqty
                                // -5, subtracts 3 × 45 = 135, because no level clamps quantities
                                // at zero.
                                sqlParts[0] = "select StkGrpId,StkGrpName GRP1,'0' Mfgid,'0' GRP2,'0' PrdName ,'0' PrdPack,'0' Sysprd,'0' Batchid,'0' Barcode , sum(bopstk) bopstk, sum(RQty) RQty, sum(ISqty) ISqty, sum(Tranqty) Tranqty,sum(ClStk) ClStk, sum(Stkval) Stkval, sum(PurVal) PurVal, sum(MRP) MRP,sum(RetRate) RetRate,sum(RATE1) RATE1,sum(RATE2) RATE2,sum(STKRATE) STKRATE  from (select StkGroup.StkGrpId,StkGroup.StkGrpName as StkGrpName,vstk.sysprd,batchid, bopstk, RQty, ISqty, Tranqty,bopstk+Tranqty ClStk, ((bopstk+Tranqty)*vstk.RetRate) Stkval, ((bopstk+Tranqty)*vstk.prate) PurVal,((bopstk+Tranqty)*vstk.MRP) MRP,((bopstk+Tranqty)*vstk.RetRate) RetRate,((bopstk+Tranqty)*vstk.RATE1) RATE1,((bopstk+Tranqty)*vstk.RATE2) RATE2,((bopstk+Tranqty)*vstk.STKRATE) STKRATE  from (select sysprd,batchid, bopstk, SUM(rqty) RQty, SUM(iqty) ISqty, SUM(trnqty) Tranqty ,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE from VStkStm where brnid = '";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and acyear = '";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and rcvdt >= '";
                                sqlParts[5] = fromDate;
                                sqlParts[6] = "' and rcvdt <= '";
                                sqlParts[7] = toDate;
                                sqlParts[8] = "'  group by sysprd,batchid, bopstk,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE ) vStk, StkGroup,mfgmast,stockInfo where stockInfo.sysprd = VStk.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid) vXX where StkGrpId in (";
                                sqlParts[9] = grpIds;
                                sqlParts[10] = ") group by StkGrpName,StkGrpId ORDER BY StkGrpName";
                                cmdText = string.Concat(sqlParts);
                            }
                            else if (this.cmbOrds.SelectedIndex == 1)
                            {
                                string[] sqlParts = new string[11];
                                // Flat form for ShowClmn 7. STKVAL sums bopstk+trnqty times
                                // RetRate row by row, and PURVAL sums the same quantity at prate,
                                // per product under manufacturer and group.
                                sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.RetRate ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and VStkStm.acyear='";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and  StkGroup.StkGrpId in (";
                                sqlParts[5] = grpIds;
                                sqlParts[6] = ") and VStkStm.rcvdt >= '";
                                sqlParts[7] = fromDate;
                                sqlParts[8] = "' and VStkStm.rcvdt <= '";
                                sqlParts[9] = toDate;
                                sqlParts[10] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                                cmdText = string.Concat(sqlParts);
                            }
                        }
                        else if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                        {
                            string[] sqlParts = new string[11];
                            // Fallback nested form, identical to the ShowClmn 3 text: Stkval =
                            // ClStk * Rate3 and PurVal = ClStk * prate. Example: ClStk 10 at Rate3
                            // 21 and prate 17 gives 210 and 170 for that line.
                            sqlParts[0] = "select StkGrpId,StkGrpName GRP1,'0' Mfgid,'0' GRP2,'0' PrdName ,'0' PrdPack,'0' Sysprd,'0' Batchid,'0' Barcode , sum(bopstk) bopstk, sum(RQty) RQty, sum(ISqty) ISqty, sum(Tranqty) Tranqty,sum(ClStk) ClStk, sum(Stkval) Stkval, sum(PurVal) PurVal, sum(MRP) MRP,sum(RetRate) RetRate,sum(RATE1) RATE1,sum(RATE2) RATE2,sum(STKRATE) STKRATE  from (select StkGroup.StkGrpId,StkGroup.StkGrpName as StkGrpName,vstk.sysprd,batchid, bopstk, RQty, ISqty, Tranqty,bopstk+Tranqty ClStk, ((bopstk+Tranqty)*vstk.Rate3) Stkval, ((bopstk+Tranqty)*vstk.prate) PurVal,((bopstk+Tranqty)*vstk.MRP) MRP,((bopstk+Tranqty)*vstk.RetRate) RetRate,((bopstk+Tranqty)*vstk.RATE1) RATE1,((bopstk+Tranqty)*vstk.RATE2) RATE2,((bopstk+Tranqty)*vstk.STKRATE) STKRATE  from (select sysprd,batchid, bopstk, SUM(rqty) RQty, SUM(iqty) ISqty, SUM(trnqty) Tranqty ,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE from VStkStm where brnid = '";
                            sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                            sqlParts[2] = "' and acyear = '";
                            sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                            sqlParts[4] = "' and rcvdt >= '";
                            sqlParts[5] = fromDate;
                            sqlParts[6] = "' and rcvdt <= '";
                            sqlParts[7] = toDate;
                            sqlParts[8] = "'  group by sysprd,batchid, bopstk,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE ) vStk, StkGroup,mfgmast,stockInfo where stockInfo.sysprd = VStk.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid) vXX where StkGrpId in (";
                            sqlParts[9] = grpIds;
                            sqlParts[10] = ") group by StkGrpName,StkGrpId ORDER BY StkGrpName";
                            cmdText = string.Concat(sqlParts);
                        }
                        else if (this.cmbOrds.SelectedIndex == 1)
                        {
                            string[] sqlParts = new string[11];
                            // Fallback flat form, manufacturer first, with STKVAL at Rate3 and
                            // PURVAL at prate for each VStkStm row before the per-product sum.
                            sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.Rate3 ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                            sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                            sqlParts[2] = "' and VStkStm.acyear='";
                            sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                            sqlParts[4] = "' and  StkGroup.StkGrpId in (";
                            sqlParts[5] = grpIds;
                            sqlParts[6] = ") and VStkStm.rcvdt >= '";
                            sqlParts[7] = fromDate;
                            sqlParts[8] = "' and VStkStm.rcvdt <= '";
                            sqlParts[9] = toDate;
                            sqlParts[10] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                            cmdText = string.Concat(sqlParts);
                        }
                    }
                    else if (((prdIds == "0") && (grpIds == "0")) && (compIds != "0"))
                    {
                        if (this.ShowClmn == 1)
                        {
                            if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                            {
                                string[] sqlParts = new string[11];
                                // Default order with ShowClmn 1: group name as GRP1, manufacturer
                                // as GRP2, and STKVAL and PURVAL both the prate sum. A product
                                // with rows of bopstk 8, trnqty 2 and prate 15 shows CLSTK 10 and
                                // 150 in both value columns.
                                sqlParts[0] = "select StkGroup.StkGrpName GRP1,mfgmast.MfgName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.prate ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and VStkStm.acyear='";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                // The company ids restrict mfgmast.MfgId. Since mfgmast joins
                                // stockInfo on MfgId, only products whose stockInfo row names a
                                // listed manufacturer survive. The join to StkGroup still drops
                                // products without a matching group.
                                sqlParts[4] = "' and  mfgmast.MfgId in (";
                                sqlParts[5] = compIds;
                                sqlParts[6] = ") and VStkStm.rcvdt >= '";
                                sqlParts[7] = fromDate;
                                sqlParts[8] = "' and VStkStm.rcvdt <= '";
                                sqlParts[9] = toDate;
                                sqlParts[10] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                                cmdText = string.Concat(sqlParts);
                            }
                            else if (this.cmbOrds.SelectedIndex == 1)
                            {
                                string[] sqlParts = new string[11];
                                // Index 1 with ShowClmn 1 keeps the same company filter and prate
                                // totals but swaps the aliases. With manufacturers A and B each in
                                // groups X and Y, rows come out A then B, each followed by its
                                // groups.
                                sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.prate ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and VStkStm.acyear='";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and  mfgmast.MfgId in (";
                                sqlParts[5] = compIds;
                                sqlParts[6] = ") and VStkStm.rcvdt >= '";
                                sqlParts[7] = fromDate;
                                sqlParts[8] = "' and VStkStm.rcvdt <= '";
                                sqlParts[9] = toDate;
                                sqlParts[10] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                                cmdText = string.Concat(sqlParts);
                            }
                        }
                        else if (this.ShowClmn == 2)
                        {
                            if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                            {
                                string[] sqlParts = new string[11];
                                // ShowClmn 2 for companies: STKVAL at mrp and PURVAL at prate.
                                // With 10 units, mrp 22 and prate 15, a product shows 220 against
                                // 150, so the gap between the columns is the mrp-over-prate margin
                                // on the closing units.
                                sqlParts[0] = "select StkGroup.StkGrpName GRP1,mfgmast.MfgName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.mrp ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and VStkStm.acyear='";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and  mfgmast.MfgId in (";
                                sqlParts[5] = compIds;
                                sqlParts[6] = ") and VStkStm.rcvdt >= '";
                                sqlParts[7] = fromDate;
                                sqlParts[8] = "' and VStkStm.rcvdt <= '";
                                sqlParts[9] = toDate;
                                sqlParts[10] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                                cmdText = string.Concat(sqlParts);
                            }
                            else if (this.cmbOrds.SelectedIndex == 1)
                            {
                                string[] sqlParts = new string[11];
                                // Manufacturer-first mrp query for companies. The filter, grouping
                                // and sums match the default order; only GRP1 and GRP2 trade
                                // places, which changes the sort.
                                sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.mrp ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and VStkStm.acyear='";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and  mfgmast.MfgId in (";
                                sqlParts[5] = compIds;
                                sqlParts[6] = ") and VStkStm.rcvdt >= '";
                                sqlParts[7] = fromDate;
                                sqlParts[8] = "' and VStkStm.rcvdt <= '";
                                sqlParts[9] = toDate;
                                sqlParts[10] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                                cmdText = string.Concat(sqlParts);
                            }
                        }
                        else if (this.ShowClmn == 3)
                        {
                            if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                            {
                                string[] sqlParts = new string[11];
                                // ShowClmn 3 for companies prices STKVAL at rate3 row by row. Rows
                                // of one product with different rate3 values are each priced at
                                // their own rate before the per-product sum: 3 units at 12 plus 5
                                // units at 14 give 106.
                                sqlParts[0] = "select StkGroup.StkGrpName GRP1,mfgmast.MfgName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.rate3 ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and VStkStm.acyear='";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and  mfgmast.MfgId in (";
                                sqlParts[5] = compIds;
                                sqlParts[6] = ") and VStkStm.rcvdt >= '";
                                sqlParts[7] = fromDate;
                                sqlParts[8] = "' and VStkStm.rcvdt <= '";
                                sqlParts[9] = toDate;
                                sqlParts[10] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                                cmdText = string.Concat(sqlParts);
                            }
                            else if (this.cmbOrds.SelectedIndex == 1)
                            {
                                string[] sqlParts = new string[11];
                                // Manufacturer-first rate3 query. GRP1 holds MfgName, so a
                                // manufacturer stocked in several groups lists all of those groups
                                // together under it.
                                sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.rate3 ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and VStkStm.acyear='";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and  mfgmast.MfgId in (";
                                sqlParts[5] = compIds;
                                sqlParts[6] = ") and VStkStm.rcvdt >= '";
                                sqlParts[7] = fromDate;
                                sqlParts[8] = "' and VStkStm.rcvdt <= '";
                                sqlParts[9] = toDate;
                                sqlParts[10] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                                cmdText = string.Concat(sqlParts);
                            }
                        }
                        else if (this.ShowClmn == 4)
                        {
                            if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                            {
                                string[] sqlParts = new string[11];
                                // ShowClmn 4 for companies uses stkrate for STKVAL. A product with
                                // CLSTK 7 and stkrate 9 shows STKVAL 63, while PURVAL still holds
                                // the same 7 units at prate.
                                sqlParts[0] = "select StkGroup.StkGrpName GRP1,mfgmast.MfgName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.stkrate ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and VStkStm.acyear='";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and  mfgmast.MfgId in (";
                                sqlParts[5] = compIds;
                                sqlParts[6] = ") and VStkStm.rcvdt >= '";
                                sqlParts[7] = fromDate;
                                sqlParts[8] = "' and VStkStm.rcvdt <= '";
                                sqlParts[9] = toDate;
                                sqlParts[10] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                                cmdText = string.Concat(sqlParts);
                            }
                            else if (this.cmbOrds.SelectedIndex == 1)
                            {
                                string[] sqlParts = new string[11];
                                // Manufacturer-first stkrate query for companies, with the company
                                // filter, the date range and the two sums unchanged from the
                                // default order.
                                sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.stkrate ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and VStkStm.acyear='";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and  mfgmast.MfgId in (";
                                sqlParts[5] = compIds;
                                sqlParts[6] = ") and VStkStm.rcvdt >= '";
                                sqlParts[7] = fromDate;
                                sqlParts[8] = "' and VStkStm.rcvdt <= '";
                                sqlParts[9] = toDate;
                                sqlParts[10] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                                cmdText = string.Concat(sqlParts);
                            }
                        }
                        else if (this.ShowClmn == 5)
                        {
                            if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                            {
                                string[] sqlParts = new string[11];
                                // ShowClmn 5 for companies: STKVAL at rate1. Where rate1 differs
                                // from prate the two value columns diverge; for example, 12 units
                                // at rate1 10 and prate 8 give 120 against 96.
                                sqlParts[0] = "select StkGroup.StkGrpName GRP1,mfgmast.MfgName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.rate1 ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and VStkStm.acyear='";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and  mfgmast.MfgId in (";
                                sqlParts[5] = compIds;
                                sqlParts[6] = ") and VStkStm.rcvdt >= '";
                                sqlParts[7] = fromDate;
                                sqlParts[8] = "' and VStkStm.rcvdt <= '";
                                sqlParts[9] = toDate;
                                sqlParts[10] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                                cmdText = string.Concat(sqlParts);
                            }
                            else if (this.cmbOrds.SelectedIndex == 1)
                            {
                                string[] sqlParts = new string[11];
                                // Manufacturer-first rate1 query for companies. Rows and totals
                                // match the default order; the sort starts from the manufacturer
                                // name.
                                sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.rate1 ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and VStkStm.acyear='";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and  mfgmast.MfgId in (";
                                sqlParts[5] = compIds;
                                sqlParts[6] = ") and VStkStm.rcvdt >= '";
                                sqlParts[7] = fromDate;
                                sqlParts[8] = "' and VStkStm.rcvdt <= '";
                                sqlParts[9] = toDate;
                                sqlParts[10] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                                cmdText = string.Concat(sqlParts);
                            }
                        }
                        else if (this.ShowClmn == 6)
                        {
                            if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                            {
                                string[] sqlParts = new string[11];
                                // ShowClmn 6 for companies: STKVAL at rate2. For example, 4 units
                                // at rate2 55 give 220, while PURVAL shows the prate value of the
                                // same 4 units.
                                sqlParts[0] = "select StkGroup.StkGrpName GRP1,mfgmast.MfgName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.rate2 ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and VStkStm.acyear='";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and  mfgmast.MfgId in (";
                                sqlParts[5] = compIds;
                                sqlParts[6] = ") and VStkStm.rcvdt >= '";
                                sqlParts[7] = fromDate;
                                sqlParts[8] = "' and VStkStm.rcvdt <= '";
                                sqlParts[9] = toDate;
                                sqlParts[10] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                                cmdText = string.Concat(sqlParts);
                            }
                            else if (this.cmbOrds.SelectedIndex == 1)
                            {
                                string[] sqlParts = new string[11];
                                // Manufacturer-first rate2 query for companies. It returns the
                                // same rows as the default order in a different sequence.
                                sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.rate2 ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and VStkStm.acyear='";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and  mfgmast.MfgId in (";
                                sqlParts[5] = compIds;
                                sqlParts[6] = ") and VStkStm.rcvdt >= '";
                                sqlParts[7] = fromDate;
                                sqlParts[8] = "' and VStkStm.rcvdt <= '";
                                sqlParts[9] = toDate;
                                sqlParts[10] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                                cmdText = string.Concat(sqlParts);
                            }
                        }
                        else if (this.ShowClmn == 7)
                        {
                            if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                            {
                                string[] sqlParts = new string[11];
                                // ShowClmn 7 for companies: STKVAL at RetRate. The sums take the
                                // signed quantity as it is, so a negative closing quantity, such
                                // as bopstk 0 with trnqty -2 at RetRate 50, reduces STKVAL by 100.
                                sqlParts[0] = "select StkGroup.StkGrpName GRP1,mfgmast.MfgName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.RetRate ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and VStkStm.acyear='";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and  mfgmast.MfgId in (";
                                sqlParts[5] = compIds;
                                sqlParts[6] = ") and VStkStm.rcvdt >= '";
                                sqlParts[7] = fromDate;
                                sqlParts[8] = "' and VStkStm.rcvdt <= '";
                                sqlParts[9] = toDate;
                                sqlParts[10] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                                cmdText = string.Concat(sqlParts);
                            }
                            else if (this.cmbOrds.SelectedIndex == 1)
                            {
                                string[] sqlParts = new string[11];
                                // Manufacturer-first RetRate query for companies. Groups and
                                // totals equal the default order; only GRP1 and GRP2 trade places.
                                sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.RetRate ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and VStkStm.acyear='";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and  mfgmast.MfgId in (";
                                sqlParts[5] = compIds;
                                sqlParts[6] = ") and VStkStm.rcvdt >= '";
                                sqlParts[7] = fromDate;
                                sqlParts[8] = "' and VStkStm.rcvdt <= '";
                                sqlParts[9] = toDate;
                                sqlParts[10] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                                cmdText = string.Concat(sqlParts);
                            }
                        }
                        else if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                        {
                            string[] sqlParts = new string[11];
                            // Company fallback for ShowClmn outside 1 to 7: STKVAL at rate3, as
                            // for ShowClmn 3, and PURVAL at prate, grouped by product with group
                            // name first.
                            sqlParts[0] = "select StkGroup.StkGrpName GRP1,mfgmast.MfgName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.rate3 ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                            sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                            sqlParts[2] = "' and VStkStm.acyear='";
                            sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                            sqlParts[4] = "' and  mfgmast.MfgId in (";
                            sqlParts[5] = compIds;
                            sqlParts[6] = ") and VStkStm.rcvdt >= '";
                            sqlParts[7] = fromDate;
                            sqlParts[8] = "' and VStkStm.rcvdt <= '";
                            sqlParts[9] = toDate;
                            sqlParts[10] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                            cmdText = string.Concat(sqlParts);
                        }
                        else if (this.cmbOrds.SelectedIndex == 1)
                        {
                            string[] sqlParts = new string[11];
                            // Manufacturer-first company fallback, still priced at rate3, with the
                            // same MfgId filter and date range.
                            sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.rate3 ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                            sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                            sqlParts[2] = "' and VStkStm.acyear='";
                            sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                            sqlParts[4] = "' and  mfgmast.MfgId in (";
                            sqlParts[5] = compIds;
                            sqlParts[6] = ") and VStkStm.rcvdt >= '";
                            sqlParts[7] = fromDate;
                            sqlParts[8] = "' and VStkStm.rcvdt <= '";
                            sqlParts[9] = toDate;
                            sqlParts[10] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                            cmdText = string.Concat(sqlParts);
                        }
                    }
                    else if (((prdIds != "0") && (grpIds != "0")) && (compIds == "0"))
                    {
                        if (this.ShowClmn == 4)
                        {
                            if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                            {
                                // Thirteen fragments are needed because two IN lists are spliced
                                // in: product ids at index 5, group ids at index 7, and the dates
                                // at 9 and 11.
                                string[] sqlParts = new string[13];
                                sqlParts[0] = "select StkGroup.StkGrpName GRP1,mfgmast.MfgName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.StkRate ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and VStkStm.acyear='";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and  VStkStm.sysprd in (";
                                sqlParts[5] = prdIds;
                                sqlParts[6] = ") and StkGroup.StkGrpId in (";
                                sqlParts[7] = grpIds;
                                sqlParts[8] = ") and VStkStm.rcvdt >= '";
                                sqlParts[9] = fromDate;
                                sqlParts[10] = "' and VStkStm.rcvdt <= '";
                                sqlParts[11] = toDate;
                                sqlParts[12] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                                cmdText = string.Concat(sqlParts);
                            }
                            else if (this.cmbOrds.SelectedIndex == 1)
                            {
                                string[] sqlParts = new string[13];
                                // Manufacturer-first StkRate query for products within groups. The
                                // filters, sums and grouping match the default order; only the
                                // aliases and the sort differ.
                                sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.StkRate) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and VStkStm.acyear='";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and  VStkStm.sysprd in (";
                                sqlParts[5] = prdIds;
                                sqlParts[6] = ") and StkGroup.StkGrpId in (";
                                sqlParts[7] = grpIds;
                                sqlParts[8] = ") and VStkStm.rcvdt >= '";
                                sqlParts[9] = fromDate;
                                sqlParts[10] = "' and VStkStm.rcvdt <= '";
                                sqlParts[11] = toDate;
                                sqlParts[12] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                                cmdText = string.Concat(sqlParts);
                            }
                        }
                    }
                    else if (((prdIds != "0") && (grpIds == "0")) && (compIds != "0"))
                    {
                        if (this.ShowClmn == 5)
                        {
                            if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                            {
                                // Thirteen fragments: product ids at index 5 and company ids at
                                // index 7. STKVAL is at Rate1 and PURVAL at prate, with group name
                                // first.
                                string[] sqlParts = new string[13];
                                sqlParts[0] = "select StkGroup.StkGrpName GRP1,mfgmast.MfgName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.Rate1 ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and VStkStm.acyear='";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and  VStkStm.sysprd in (";
                                sqlParts[5] = prdIds;
                                sqlParts[6] = ") and mfgmast.MfgId in (";
                                sqlParts[7] = compIds;
                                sqlParts[8] = ") and VStkStm.rcvdt >= '";
                                sqlParts[9] = fromDate;
                                sqlParts[10] = "' and VStkStm.rcvdt <= '";
                                sqlParts[11] = toDate;
                                sqlParts[12] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                                cmdText = string.Concat(sqlParts);
                            }
                            else if (this.cmbOrds.SelectedIndex == 1)
                            {
                                string[] sqlParts = new string[13];
                                // Manufacturer-first Rate1 query for products within companies,
                                // with both IN lists unchanged.
                                sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.Rate1 ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and VStkStm.acyear='";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and  VStkStm.sysprd in (";
                                sqlParts[5] = prdIds;
                                sqlParts[6] = ") and mfgmast.MfgId in (";
                                sqlParts[7] = compIds;
                                sqlParts[8] = ") and VStkStm.rcvdt >= '";
                                sqlParts[9] = fromDate;
                                sqlParts[10] = "' and VStkStm.rcvdt <= '";
                                sqlParts[11] = toDate;
                                sqlParts[12] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                                cmdText = string.Concat(sqlParts);
                            }
                        }
                    }
                    else if (((prdIds == "0") && (grpIds != "0")) && (compIds != "0"))
                    {
                        if (this.ShowClmn == 1)
                        {
                            if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                            {
                                string[] sqlParts = new string[15];
                                // Fifteen fragments. This nested text carries MfgName and MfgId
                                // through the middle level and returns StkGrpName and mfgname
                                // without GRP1 or GRP2 aliases. Two groups each stocked by three
                                // listed manufacturers therefore give up to six rows, each priced
                                // here at prate.
                                sqlParts[0] = "select StkGrpId,StkGrpName,mfgid, mfgname,'0' PrdName,'0' PrdPack,'0' Sysprd,'0' Batchid,'0' Barcode, sum(bopstk) bopstk, sum(RQty) RQty, sum(ISqty) ISqty, sum(Tranqty) Tranqty,sum(ClStk) ClStk, sum(Stkval) Stkval, sum(PurVal) PurVal, sum(MRP) MRP,sum(RetRate) RetRate,sum(RATE1) RATE1,sum(RATE2) RATE2,sum(STKRATE) STKRATE  from (select StkGroup.StkGrpId,StkGroup.StkGrpName as StkGrpName, MfgName, mfgmast.MfgId, vstk.sysprd,batchid, bopstk, RQty, ISqty, Tranqty,bopstk+Tranqty ClStk, ((bopstk+Tranqty)*vstk.prate) Stkval, ((bopstk+Tranqty)*vstk.prate) PurVal,((bopstk+Tranqty)*vstk.MRP) MRP,((bopstk+Tranqty)*vstk.RetRate) RetRate,((bopstk+Tranqty)*vstk.RATE1) RATE1,((bopstk+Tranqty)*vstk.RATE2) RATE2,((bopstk+Tranqty)*vstk.STKRATE) STKRATE  from (select sysprd,batchid, bopstk, SUM(rqty) RQty, SUM(iqty) ISqty, SUM(trnqty) Tranqty ,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE from VStkStm where brnid = '";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "'  and acyear = '";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and rcvdt >= '";
                                sqlParts[5] = fromDate;
                                sqlParts[6] = "' and rcvdt <= '";
                                sqlParts[7] = toDate;
                                // The middle level restricts groups with a second call to
                                // SelectGrpIds. The outer level then tests StkGrpId against grpIds
                                // and MfgId against compIds. A line must pass the group test twice
                                // and the company test once before it is summed.
                                sqlParts[8] = "' group by sysprd,batchid, bopstk,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE ) vStk, StkGroup,mfgmast,stockInfo where stockInfo.sysprd = VStk.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and StkGroup.StkGrpId in (";
                                sqlParts[9] = this.SelectGrpIds();
                                sqlParts[10] = ")) vXX where StkGrpId in (";
                                sqlParts[11] = grpIds;
                                sqlParts[12] = ")  and MfgId in (";
                                sqlParts[13] = compIds;
                                // Rows are grouped by both names and both ids and sorted by
                                // manufacturer name, then group name. A group whose products come
                                // from two listed manufacturers appears once under each.
                                sqlParts[14] = ")  group by StkGrpName,StkGrpId,mfgname,mfgid ORDER BY mfgname,StkGrpName";
                                cmdText = string.Concat(sqlParts);
                            }
                            else if (this.cmbOrds.SelectedIndex == 1)
                            {
                                string[] sqlParts = new string[13];
                                // Flat form with both IN lists: group ids at index 5, company ids
                                // at index 7, dates at 9 and 11. Manufacturer is GRP1, and STKVAL
                                // and PURVAL are both at prate.
                                sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.prate ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and VStkStm.acyear='";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and StkGroup.StkGrpId in (";
                                sqlParts[5] = grpIds;
                                sqlParts[6] = ")  and mfgmast.MfgId in (";
                                sqlParts[7] = compIds;
                                sqlParts[8] = ") and VStkStm.rcvdt >= '";
                                sqlParts[9] = fromDate;
                                sqlParts[10] = "' and VStkStm.rcvdt <= '";
                                sqlParts[11] = toDate;
                                sqlParts[12] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                                cmdText = string.Concat(sqlParts);
                            }
                        }
                        else if (this.ShowClmn == 2)
                        {
                            if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                            {
                                string[] sqlParts = new string[15];
                                // ShowClmn 2 for group-and-company pairs: Stkval is ClStk times
                                // mrp, so it equals the pair's MRP total. For example, 14 units at
                                // mrp 40 add 560 to both, while PurVal adds 14 × prate.
                                sqlParts[0] = "select StkGrpId,StkGrpName,mfgid, mfgname,'0' PrdName,'0' PrdPack,'0' Sysprd,'0' Batchid,'0' Barcode, sum(bopstk) bopstk, sum(RQty) RQty, sum(ISqty) ISqty, sum(Tranqty) Tranqty,sum(ClStk) ClStk, sum(Stkval) Stkval, sum(PurVal) PurVal, sum(MRP) MRP,sum(RetRate) RetRate,sum(RATE1) RATE1,sum(RATE2) RATE2,sum(STKRATE) STKRATE  from (select StkGroup.StkGrpId,StkGroup.StkGrpName as StkGrpName, MfgName, mfgmast.MfgId, vstk.sysprd,batchid, bopstk, RQty, ISqty, Tranqty,bopstk+Tranqty ClStk, ((bopstk+Tranqty)*vstk.mrp) Stkval, ((bopstk+Tranqty)*vstk.prate) PurVal,((bopstk+Tranqty)*vstk.MRP) MRP,((bopstk+Tranqty)*vstk.RetRate) RetRate,((bopstk+Tranqty)*vstk.RATE1) RATE1,((bopstk+Tranqty)*vstk.RATE2) RATE2,((bopstk+Tranqty)*vstk.STKRATE) STKRATE  from (select sysprd,batchid, bopstk, SUM(rqty) RQty, SUM(iqty) ISqty, SUM(trnqty) Tranqty ,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE from VStkStm where brnid = '";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "'  and acyear = '";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and rcvdt >= '";
                                sqlParts[5] = fromDate;
                                sqlParts[6] = "' and rcvdt <= '";
                                sqlParts[7] = toDate;
                                sqlParts[8] = "' group by sysprd,batchid, bopstk,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE ) vStk, StkGroup,mfgmast,stockInfo where stockInfo.sysprd = VStk.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and StkGroup.StkGrpId in (";
                                sqlParts[9] = this.SelectGrpIds();
                                sqlParts[10] = ")) vXX where StkGrpId in (";
                                sqlParts[11] = grpIds;
                                sqlParts[12] = ")  and MfgId in (";
                                sqlParts[13] = compIds;
                                sqlParts[14] = ")  group by StkGrpName,StkGrpId,mfgname,mfgid ORDER BY mfgname,StkGrpName";
                                cmdText = string.Concat(sqlParts);
                            }
                            else if (this.cmbOrds.SelectedIndex == 1)
                            {
                                string[] sqlParts = new string[13];
                                // Flat mrp version for the group and company lists: STKVAL at mrp,
                                // PURVAL at prate, one row per product, sorted by manufacturer and
                                // then group.
                                sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.mrp ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and VStkStm.acyear='";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and StkGroup.StkGrpId in (";
                                sqlParts[5] = grpIds;
                                sqlParts[6] = ")  and mfgmast.MfgId in (";
                                sqlParts[7] = compIds;
                                sqlParts[8] = ") and VStkStm.rcvdt >= '";
                                sqlParts[9] = fromDate;
                                sqlParts[10] = "' and VStkStm.rcvdt <= '";
                                sqlParts[11] = toDate;
                                sqlParts[12] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                                cmdText = string.Concat(sqlParts);
                            }
                        }
                        else if (this.ShowClmn == 3)
                        {
                            if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                            {
                                string[] sqlParts = new string[15];
                                // ShowClmn 3 for group-and-company pairs: Stkval at Rate3,
                                // computed per inner line. Lines with different Rate3 values are
                                // priced separately before being added into the pair total.
                                sqlParts[0] = "select StkGrpId,StkGrpName,mfgid, mfgname,'0' PrdName,'0' PrdPack,'0' Sysprd,'0' Batchid,'0' Barcode, sum(bopstk) bopstk, sum(RQty) RQty, sum(ISqty) ISqty, sum(Tranqty) Tranqty,sum(ClStk) ClStk, sum(Stkval) Stkval, sum(PurVal) PurVal, sum(MRP) MRP,sum(RetRate) RetRate,sum(RATE1) RATE1,sum(RATE2) RATE2,sum(STKRATE) STKRATE  from (select StkGroup.StkGrpId,StkGroup.StkGrpName as StkGrpName, MfgName, mfgmast.MfgId, vstk.sysprd,batchid, bopstk, RQty, ISqty, Tranqty,bopstk+Tranqty ClStk, ((bopstk+Tranqty)*vstk.Rate3) Stkval, ((bopstk+Tranqty)*vstk.prate) PurVal,((bopstk+Tranqty)*vstk.MRP) MRP,((bopstk+Tranqty)*vstk.RetRate) RetRate,((bopstk+Tranqty)*vstk.RATE1) RATE1,((bopstk+Tranqty)*vstk.RATE2) RATE2,((bopstk+Tranqty)*vstk.STKRATE) STKRATE  from (select sysprd,batchid, bopstk, SUM(rqty) RQty, SUM(iqty) ISqty, SUM(trnqty) Tranqty ,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE from VStkStm where brnid = '";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "'  and acyear = '";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and rcvdt >= '";
                                sqlParts[5] = fromDate;
                                sqlParts[6] = "' and rcvdt <= '";
                                sqlParts[7] = toDate;
                                sqlParts[8] = "' group by sysprd,batchid, bopstk,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE ) vStk, StkGroup,mfgmast,stockInfo where stockInfo.sysprd = VStk.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and StkGroup.StkGrpId in (";
                                sqlParts[9] = this.SelectGrpIds();
                                sqlParts[10] = ")) vXX where StkGrpId in (";
                                sqlParts[11] = grpIds;
                                sqlParts[12] = ")  and MfgId in (";
                                sqlParts[13] = compIds;
                                sqlParts[14] = ")  group by StkGrpName,StkGrpId,mfgname,mfgid ORDER BY mfgname,StkGrpName";
                                cmdText = string.Concat(sqlParts);
                            }
                            else if (this.cmbOrds.SelectedIndex == 1)
                            {
                                string[] sqlParts = new string[13];
                                // Flat Rate3 version filtered by both lists, one row per product,
                                // sorted by manufacturer and then group.
                                sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.Rate3 ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and VStkStm.acyear='";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and StkGroup.StkGrpId in (";
                                sqlParts[5] = grpIds;
                                sqlParts[6] = ")  and mfgmast.MfgId in (";
                                sqlParts[7] = compIds;
                                sqlParts[8] = ") and VStkStm.rcvdt >= '";
                                sqlParts[9] = fromDate;
                                sqlParts[10] = "' and VStkStm.rcvdt <= '";
                                sqlParts[11] = toDate;
                                sqlParts[12] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                                cmdText = string.Concat(sqlParts);
                            }
                        }
                        else if (this.ShowClmn == 4)
                        {
                            if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                            {
                                string[] sqlParts = new string[15];
                                // ShowClmn 4 for pairs: Stkval at stkrate, the same column that
                                // fills STKRATE, so both sums agree on every row. For example, 8
                                // units at 12.5 give 100 in each.
                                sqlParts[0] = "select StkGrpId,StkGrpName,mfgid, mfgname,'0' PrdName,'0' PrdPack,'0' Sysprd,'0' Batchid,'0' Barcode, sum(bopstk) bopstk, sum(RQty) RQty, sum(ISqty) ISqty, sum(Tranqty) Tranqty,sum(ClStk) ClStk, sum(Stkval) Stkval, sum(PurVal) PurVal, sum(MRP) MRP,sum(RetRate) RetRate,sum(RATE1) RATE1,sum(RATE2) RATE2,sum(STKRATE) STKRATE  from (select StkGroup.StkGrpId,StkGroup.StkGrpName as StkGrpName, MfgName, mfgmast.MfgId, vstk.sysprd,batchid, bopstk, RQty, ISqty, Tranqty,bopstk+Tranqty ClStk, ((bopstk+Tranqty)*vstk.stkrate) Stkval, ((bopstk+Tranqty)*vstk.prate) PurVal,((bopstk+Tranqty)*vstk.MRP) MRP,((bopstk+Tranqty)*vstk.RetRate) RetRate,((bopstk+Tranqty)*vstk.RATE1) RATE1,((bopstk+Tranqty)*vstk.RATE2) RATE2,((bopstk+Tranqty)*vstk.STKRATE) STKRATE  from (select sysprd,batchid, bopstk, SUM(rqty) RQty, SUM(iqty) ISqty, SUM(trnqty) Tranqty ,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE from VStkStm where brnid = '";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "'  and acyear = '";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and rcvdt >= '";
                                sqlParts[5] = fromDate;
                                sqlParts[6] = "' and rcvdt <= '";
                                sqlParts[7] = toDate;
                                sqlParts[8] = "' group by sysprd,batchid, bopstk,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE ) vStk, StkGroup,mfgmast,stockInfo where stockInfo.sysprd = VStk.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and StkGroup.StkGrpId in (";
                                sqlParts[9] = this.SelectGrpIds();
                                sqlParts[10] = ")) vXX where StkGrpId in (";
                                sqlParts[11] = grpIds;
                                sqlParts[12] = ")  and MfgId in (";
                                sqlParts[13] = compIds;
                                sqlParts[14] = ")  group by StkGrpName,StkGrpId,mfgname,mfgid ORDER BY mfgname,StkGrpName";
                                cmdText = string.Concat(sqlParts);
                            }
                            else if (this.cmbOrds.SelectedIndex == 1)
                            {
                                string[] sqlParts = new string[13];
                                // Flat stkrate version filtered by both lists, with manufacturer
                                // as GRP1 and prate in PURVAL.
                                sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.stkrate ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and VStkStm.acyear='";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and StkGroup.StkGrpId in (";
                                sqlParts[5] = grpIds;
                                sqlParts[6] = ")  and mfgmast.MfgId in (";
                                sqlParts[7] = compIds;
                                sqlParts[8] = ") and VStkStm.rcvdt >= '";
                                sqlParts[9] = fromDate;
                                sqlParts[10] = "' and VStkStm.rcvdt <= '";
                                sqlParts[11] = toDate;
                                sqlParts[12] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                                cmdText = string.Concat(sqlParts);
                            }
                        }
                        else if (this.ShowClmn == 5)
                        {
                            if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                            {
                                string[] sqlParts = new string[15];
                                // ShowClmn 5 for pairs: Stkval at Rate1, matching the pair's RATE1
                                // total. With 6 units at Rate1 20 and 4 at Rate1 22, both read 120
                                // + 88 = 208.
                                sqlParts[0] = "select StkGrpId,StkGrpName,mfgid, mfgname,'0' PrdName,'0' PrdPack,'0' Sysprd,'0' Batchid,'0' Barcode, sum(bopstk) bopstk, sum(RQty) RQty, sum(ISqty) ISqty, sum(Tranqty) Tranqty,sum(ClStk) ClStk, sum(Stkval) Stkval, sum(PurVal) PurVal, sum(MRP) MRP,sum(RetRate) RetRate,sum(RATE1) RATE1,sum(RATE2) RATE2,sum(STKRATE) STKRATE  from (select StkGroup.StkGrpId,StkGroup.StkGrpName as StkGrpName, MfgName, mfgmast.MfgId, vstk.sysprd,batchid, bopstk, RQty, ISqty, Tranqty,bopstk+Tranqty ClStk, ((bopstk+Tranqty)*vstk.Rate1) Stkval, ((bopstk+Tranqty)*vstk.prate) PurVal,((bopstk+Tranqty)*vstk.MRP) MRP,((bopstk+Tranqty)*vstk.RetRate) RetRate,((bopstk+Tranqty)*vstk.RATE1) RATE1,((bopstk+Tranqty)*vstk.RATE2) RATE2,((bopstk+Tranqty)*vstk.STKRATE) STKRATE  from (select sysprd,batchid, bopstk, SUM(rqty) RQty, SUM(iqty) ISqty, SUM(trnqty) Tranqty ,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE from VStkStm where brnid = '";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "'  and acyear = '";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and rcvdt >= '";
                                sqlParts[5] = fromDate;
                                sqlParts[6] = "' and rcvdt <= '";
                                sqlParts[7] = toDate;
                                sqlParts[8] = "' group by sysprd,batchid, bopstk,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE ) vStk, StkGroup,mfgmast,stockInfo where stockInfo.sysprd = VStk.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and StkGroup.StkGrpId in (";
                                sqlParts[9] = this.SelectGrpIds();
                                sqlParts[10] = ")) vXX where StkGrpId in (";
                                sqlParts[11] = grpIds;
                                sqlParts[12] = ")  and MfgId in (";
                                sqlParts[13] = compIds;
                                sqlParts[14] = ")  group by StkGrpName,StkGrpId,mfgname,mfgid ORDER BY mfgname,StkGrpName";
                                cmdText = string.Concat(sqlParts);
                            }
                            else if (this.cmbOrds.SelectedIndex == 1)
                            {
                                string[] sqlParts = new string[13];
                                // Flat Rate1 version filtered by both lists. Each product row's
                                // STKVAL is its closing units at Rate1, summed row by row.
                                sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.Rate1 ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and VStkStm.acyear='";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and StkGroup.StkGrpId in (";
                                sqlParts[5] = grpIds;
                                sqlParts[6] = ")  and mfgmast.MfgId in (";
                                sqlParts[7] = compIds;
                                sqlParts[8] = ") and VStkStm.rcvdt >= '";
                                sqlParts[9] = fromDate;
                                sqlParts[10] = "' and VStkStm.rcvdt <= '";
                                sqlParts[11] = toDate;
                                sqlParts[12] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                                cmdText = string.Concat(sqlParts);
                            }
                        }
                        else if (this.ShowClmn == 6)
                        {
                            if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                            {
                                string[] sqlParts = new string[15];
                                // ShowClmn 6 for pairs: Stkval at Rate2, so it repeats the pair's
                                // RATE2 total, while PurVal still sums the same closing units at
                                // prate.
                                sqlParts[0] = "select StkGrpId,StkGrpName,mfgid, mfgname,'0' PrdName,'0' PrdPack,'0' Sysprd,'0' Batchid,'0' Barcode, sum(bopstk) bopstk, sum(RQty) RQty, sum(ISqty) ISqty, sum(Tranqty) Tranqty,sum(ClStk) ClStk, sum(Stkval) Stkval, sum(PurVal) PurVal, sum(MRP) MRP,sum(RetRate) RetRate,sum(RATE1) RATE1,sum(RATE2) RATE2,sum(STKRATE) STKRATE  from (select StkGroup.StkGrpId,StkGroup.StkGrpName as StkGrpName, MfgName, mfgmast.MfgId, vstk.sysprd,batchid, bopstk, RQty, ISqty, Tranqty,bopstk+Tranqty ClStk, ((bopstk+Tranqty)*vstk.Rate2) Stkval, ((bopstk+Tranqty)*vstk.prate) PurVal,((bopstk+Tranqty)*vstk.MRP) MRP,((bopstk+Tranqty)*vstk.RetRate) RetRate,((bopstk+Tranqty)*vstk.RATE1) RATE1,((bopstk+Tranqty)*vstk.RATE2) RATE2,((bopstk+Tranqty)*vstk.STKRATE) STKRATE  from (select sysprd,batchid, bopstk, SUM(rqty) RQty, SUM(iqty) ISqty, SUM(trnqty) Tranqty ,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE from VStkStm where brnid = '";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "'  and acyear = '";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and rcvdt >= '";
                                sqlParts[5] = fromDate;
                                sqlParts[6] = "' and rcvdt <= '";
                                sqlParts[7] = toDate;
                                sqlParts[8] = "' group by sysprd,batchid, bopstk,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE ) vStk, StkGroup,mfgmast,stockInfo where stockInfo.sysprd = VStk.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and StkGroup.StkGrpId in (";
                                sqlParts[9] = this.SelectGrpIds();
                                sqlParts[10] = ")) vXX where StkGrpId in (";
                                sqlParts[11] = grpIds;
                                sqlParts[12] = ")  and MfgId in (";
                                sqlParts[13] = compIds;
                                sqlParts[14] = ")  group by StkGrpName,StkGrpId,mfgname,mfgid ORDER BY mfgname,StkGrpName";
                                cmdText = string.Concat(sqlParts);
                            }
                            else if (this.cmbOrds.SelectedIndex == 1)
                            {
                                string[] sqlParts = new string[13];
                                // Flat Rate2 version filtered by both lists, one row per product
                                // under manufacturer and group.
                                sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.Rate2 ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and VStkStm.acyear='";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and StkGroup.StkGrpId in (";
                                sqlParts[5] = grpIds;
                                sqlParts[6] = ")  and mfgmast.MfgId in (";
                                sqlParts[7] = compIds;
                                sqlParts[8] = ") and VStkStm.rcvdt >= '";
                                sqlParts[9] = fromDate;
                                sqlParts[10] = "' and VStkStm.rcvdt <= '";
                                sqlParts[11] = toDate;
                                sqlParts[12] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                                cmdText = string.Concat(sqlParts);
                            }
                        }
                        else if (this.ShowClmn == 7)
                        {
                            if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                            {
                                string[] sqlParts = new string[15];
                                // ShowClmn 7 for pairs: Stkval at RetRate, equal to the pair's
                                // RetRate total. A line whose units net to zero, such as bopstk 5
                                // and Tranqty -5, adds 0 to every value column.
                                sqlParts[0] = "select StkGrpId,StkGrpName,mfgid, mfgname,'0' PrdName,'0' PrdPack,'0' Sysprd,'0' Batchid,'0' Barcode, sum(bopstk) bopstk, sum(RQty) RQty, sum(ISqty) ISqty, sum(Tranqty) Tranqty,sum(ClStk) ClStk, sum(Stkval) Stkval, sum(PurVal) PurVal, sum(MRP) MRP,sum(RetRate) RetRate,sum(RATE1) RATE1,sum(RATE2) RATE2,sum(STKRATE) STKRATE  from (select StkGroup.StkGrpId,StkGroup.StkGrpName as StkGrpName, MfgName, mfgmast.MfgId, vstk.sysprd,batchid, bopstk, RQty, ISqty, Tranqty,bopstk+Tranqty ClStk, ((bopstk+Tranqty)*vstk.RetRate) Stkval, ((bopstk+Tranqty)*vstk.prate) PurVal,((bopstk+Tranqty)*vstk.MRP) MRP,((bopstk+Tranqty)*vstk.RetRate) RetRate,((bopstk+Tranqty)*vstk.RATE1) RATE1,((bopstk+Tranqty)*vstk.RATE2) RATE2,((bopstk+Tranqty)*vstk.STKRATE) STKRATE  from (select sysprd,batchid, bopstk, SUM(rqty) RQty, SUM(iqty) ISqty, SUM(trnqty) Tranqty ,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE from VStkStm where brnid = '";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "'  and acyear = '";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and rcvdt >= '";
                                sqlParts[5] = fromDate;
                                sqlParts[6] = "' and rcvdt <= '";
                                sqlParts[7] = toDate;
                                sqlParts[8] = "' group by sysprd,batchid, bopstk,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE ) vStk, StkGroup,mfgmast,stockInfo where stockInfo.sysprd = VStk.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and StkGroup.StkGrpId in (";
                                sqlParts[9] = this.SelectGrpIds();
                                sqlParts[10] = ")) vXX where StkGrpId in (";
                                sqlParts[11] = grpIds;
                                sqlParts[12] = ")  and MfgId in (";
                                sqlParts[13] = compIds;
                                sqlParts[14] = ")  group by StkGrpName,StkGrpId,mfgname,mfgid ORDER BY mfgname,StkGrpName";
                                cmdText = string.Concat(sqlParts);
                            }
                            else if (this.cmbOrds.SelectedIndex == 1)
                            {
                                string[] sqlParts = new string[13];
                                // Flat RetRate version filtered by both lists, with the
                                // manufacturer-first sort.
                                sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.RetRate ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and VStkStm.acyear='";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and StkGroup.StkGrpId in (";
                                sqlParts[5] = grpIds;
                                sqlParts[6] = ")  and mfgmast.MfgId in (";
                                sqlParts[7] = compIds;
                                sqlParts[8] = ") and VStkStm.rcvdt >= '";
                                sqlParts[9] = fromDate;
                                sqlParts[10] = "' and VStkStm.rcvdt <= '";
                                sqlParts[11] = toDate;
                                sqlParts[12] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                                cmdText = string.Concat(sqlParts);
                            }
                        }
                        else if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                        {
                            string[] sqlParts = new string[15];
                            // Pair fallback for ShowClmn outside 1 to 7: the same nested text as
                            // ShowClmn 3, with Stkval at Rate3 and PurVal at prate, one row per
                            // group-and-manufacturer pair.
                            sqlParts[0] = "select StkGrpId,StkGrpName,mfgid, mfgname,'0' PrdName,'0' PrdPack,'0' Sysprd,'0' Batchid,'0' Barcode, sum(bopstk) bopstk, sum(RQty) RQty, sum(ISqty) ISqty, sum(Tranqty) Tranqty,sum(ClStk) ClStk, sum(Stkval) Stkval, sum(PurVal) PurVal, sum(MRP) MRP,sum(RetRate) RetRate,sum(RATE1) RATE1,sum(RATE2) RATE2,sum(STKRATE) STKRATE  from (select StkGroup.StkGrpId,StkGroup.StkGrpName as StkGrpName, MfgName, mfgmast.MfgId, vstk.sysprd,batchid, bopstk, RQty, ISqty, Tranqty,bopstk+Tranqty ClStk, ((bopstk+Tranqty)*vstk.Rate3) Stkval, ((bopstk+Tranqty)*vstk.prate) PurVal,((bopstk+Tranqty)*vstk.MRP) MRP,((bopstk+Tranqty)*vstk.RetRate) RetRate,((bopstk+Tranqty)*vstk.RATE1) RATE1,((bopstk+Tranqty)*vstk.RATE2) RATE2,((bopstk+Tranqty)*vstk.STKRATE) STKRATE  from (select sysprd,batchid, bopstk, SUM(rqty) RQty, SUM(iqty) ISqty, SUM(trnqty) Tranqty ,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE from VStkStm where brnid = '";
                            sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                            sqlParts[2] = "'  and acyear = '";
                            sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                            sqlParts[4] = "' and rcvdt >= '";
                            sqlParts[5] = fromDate;
                            sqlParts[6] = "' and rcvdt <= '";
                            sqlParts[7] = toDate;
                            sqlParts[8] = "' group by sysprd,batchid, bopstk,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE ) vStk, StkGroup,mfgmast,stockInfo where stockInfo.sysprd = VStk.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and StkGroup.StkGrpId in (";
                            sqlParts[9] = this.SelectGrpIds();
                            sqlParts[10] = ")) vXX where StkGrpId in (";
                            sqlParts[11] = grpIds;
                            sqlParts[12] = ")  and MfgId in (";
                            sqlParts[13] = compIds;
                            sqlParts[14] = ")  group by StkGrpName,StkGrpId,mfgname,mfgid ORDER BY mfgname,StkGrpName";
                            cmdText = string.Concat(sqlParts);
                        }
                        else if (this.cmbOrds.SelectedIndex == 1)
                        {
                            string[] sqlParts = new string[13];
                            // Flat pair fallback at rate3, manufacturer first, with both IN lists
                            // in the WHERE.
                            sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.rate3 ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                            sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                            sqlParts[2] = "' and VStkStm.acyear='";
                            sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                            sqlParts[4] = "' and StkGroup.StkGrpId in (";
                            sqlParts[5] = grpIds;
                            sqlParts[6] = ")  and mfgmast.MfgId in (";
                            sqlParts[7] = compIds;
                            sqlParts[8] = ") and VStkStm.rcvdt >= '";
                            sqlParts[9] = fromDate;
                            sqlParts[10] = "' and VStkStm.rcvdt <= '";
                            sqlParts[11] = toDate;
                            sqlParts[12] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                            cmdText = string.Concat(sqlParts);
                        }
                    }
                    else if (((prdIds != "0") && (grpIds != "0")) && (compIds != "0"))
                    {
                        if (this.ShowClmn == 1)
                        {
                            if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                            {
                                string[] sqlParts = new string[13];
                                // This nested text returns prdname, prdpack and sysprd per row,
                                // with mfgname aliased as GRP2 and Batchid and Barcode as '0'. It
                                // is filtered by fresh SelectCompIds and SelectGrpIds calls in the
                                // middle level. prdIds is not spliced into it, so every product of
                                // the listed companies and groups with stock lines in the range is
                                // returned, not only the listed products. Stkval here is at prate.
                                sqlParts[0] = "select StkGrpId,StkGrpName, mfgid, mfgname as GRP2, prdname,prdpack,sysprd,'0' Batchid,'0' Barcode, sum(bopstk) bopstk, sum(RQty) RQty, sum(ISqty) ISqty, sum(Tranqty) Tranqty,sum(ClStk) ClStk, sum(Stkval) Stkval, sum(PurVal) PurVal, sum(MRP) MRP,sum(RetRate) RetRate,sum(RATE1) RATE1,sum(RATE2) RATE2,sum(STKRATE) STKRATE  from (select StkGroup.StkGrpId,StkGroup.StkGrpName as StkGrpName, MfgName,mfgmast.mfgid,prdname,prdpack, vstk.sysprd,batchid, bopstk, RQty, ISqty, Tranqty,bopstk+Tranqty ClStk, ((bopstk+Tranqty)*vstk.prate) Stkval, ((bopstk+Tranqty)*vstk.prate) PurVal,((bopstk+Tranqty)*vstk.MRP) MRP,((bopstk+Tranqty)*vstk.RetRate) RetRate,((bopstk+Tranqty)*vstk.RATE1) RATE1,((bopstk+Tranqty)*vstk.RATE2) RATE2,((bopstk+Tranqty)*vstk.STKRATE) STKRATE  from (select sysprd,batchid, bopstk, SUM(rqty) RQty, SUM(iqty) ISqty, SUM(trnqty) Tranqty , Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE from VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and acyear = '";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and VStkStm.rcvdt >= '";
                                sqlParts[5] = fromDate;
                                sqlParts[6] = "' and VStkStm.rcvdt <= '";
                                sqlParts[7] = toDate;
                                // The company and group lists go into the middle level's WHERE,
                                // after the innermost aggregation. This shape has no outer WHERE,
                                // so these two IN lists are the only narrowing besides branch,
                                // year and dates.
                                sqlParts[8] = "' group by sysprd,batchid, bopstk,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE ) vStk, StkGroup,mfgmast,stockInfo where stockInfo.sysprd = VStk.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and mfgmast.mfgid in (";
                                sqlParts[9] = this.SelectCompIds();
                                sqlParts[10] = ") and StkGroup.StkGrpId in (";
                                sqlParts[11] = this.SelectGrpIds();
                                // Rows are grouped by both ids and names plus prdname, prdpack and
                                // sysprd, and sorted by product name, pack, manufacturer and
                                // group. A product name with two prdpack values gives two rows.
                                sqlParts[12] = "))   vXX group by StkGrpName,StkGrpId,mfgname, mfgid,prdname,prdpack,sysprd ORDER BY prdname,prdpack,mfgname,StkGrpName";
                                cmdText = string.Concat(sqlParts);
                            }
                            else if (this.cmbOrds.SelectedIndex == 1)
                            {
                                // Fifteen fragments for the flat form: product ids at index 5,
                                // group ids at 7, company ids at 9, dates at 11 and 13. A VStkStm
                                // row must pass all three lists, so this order can return fewer
                                // products than the default order for the same selection.
                                string[] sqlParts = new string[15];
                                sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.prate ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and VStkStm.acyear='";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and  VStkStm.sysprd in (";
                                sqlParts[5] = prdIds;
                                sqlParts[6] = ") and StkGroup.StkGrpId in (";
                                sqlParts[7] = grpIds;
                                sqlParts[8] = ")  and mfgmast.MfgId in (";
                                sqlParts[9] = compIds;
                                sqlParts[10] = ") and VStkStm.rcvdt >= '";
                                sqlParts[11] = fromDate;
                                sqlParts[12] = "' and VStkStm.rcvdt <= '";
                                sqlParts[13] = toDate;
                                sqlParts[14] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                                cmdText = string.Concat(sqlParts);
                            }
                        }
                        else if (this.ShowClmn == 2)
                        {
                            if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                            {
                                string[] sqlParts = new string[13];
                                // ShowClmn 2 with all lists: each product's Stkval is at mrp and
                                // equals that product's MRP total. PurVal is at prate, so for 9
                                // units at mrp 12 and prate 10 the columns read 108 and 90.
                                sqlParts[0] = "select StkGrpId,StkGrpName, mfgid, mfgname as GRP2, prdname,prdpack,sysprd,'0' Batchid,'0' Barcode, sum(bopstk) bopstk, sum(RQty) RQty, sum(ISqty) ISqty, sum(Tranqty) Tranqty,sum(ClStk) ClStk, sum(Stkval) Stkval, sum(PurVal) PurVal, sum(MRP) MRP,sum(RetRate) RetRate,sum(RATE1) RATE1,sum(RATE2) RATE2,sum(STKRATE) STKRATE  from (select StkGroup.StkGrpId,StkGroup.StkGrpName as StkGrpName, MfgName,mfgmast.mfgid,prdname,prdpack, vstk.sysprd,batchid, bopstk, RQty, ISqty, Tranqty,bopstk+Tranqty ClStk, ((bopstk+Tranqty)*vstk.mrp) Stkval, ((bopstk+Tranqty)*vstk.prate) PurVal,((bopstk+Tranqty)*vstk.MRP) MRP,((bopstk+Tranqty)*vstk.RetRate) RetRate,((bopstk+Tranqty)*vstk.RATE1) RATE1,((bopstk+Tranqty)*vstk.RATE2) RATE2,((bopstk+Tranqty)*vstk.STKRATE) STKRATE  from (select sysprd,batchid, bopstk, SUM(rqty) RQty, SUM(iqty) ISqty, SUM(trnqty) Tranqty , Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE from VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and acyear = '";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and VStkStm.rcvdt >= '";
                                sqlParts[5] = fromDate;
                                sqlParts[6] = "' and VStkStm.rcvdt <= '";
                                sqlParts[7] = toDate;
                                sqlParts[8] = "' group by sysprd,batchid, bopstk,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE ) vStk, StkGroup,mfgmast,stockInfo where stockInfo.sysprd = VStk.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and mfgmast.mfgid in (";
                                sqlParts[9] = this.SelectCompIds();
                                sqlParts[10] = ") and StkGroup.StkGrpId in (";
                                sqlParts[11] = this.SelectGrpIds();
                                sqlParts[12] = "))   vXX group by StkGrpName,StkGrpId,mfgname, mfgid,prdname,prdpack,sysprd ORDER BY prdname,prdpack,mfgname,StkGrpName";
                                cmdText = string.Concat(sqlParts);
                            }
                            else if (this.cmbOrds.SelectedIndex == 1)
                            {
                                string[] sqlParts = new string[15];
                                // Flat mrp version with all three lists, one row per product name
                                // under manufacturer and group.
                                sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.mrp ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and VStkStm.acyear='";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and  VStkStm.sysprd in (";
                                sqlParts[5] = prdIds;
                                sqlParts[6] = ") and StkGroup.StkGrpId in (";
                                sqlParts[7] = grpIds;
                                sqlParts[8] = ")  and mfgmast.MfgId in (";
                                sqlParts[9] = compIds;
                                sqlParts[10] = ") and VStkStm.rcvdt >= '";
                                sqlParts[11] = fromDate;
                                sqlParts[12] = "' and VStkStm.rcvdt <= '";
                                sqlParts[13] = toDate;
                                sqlParts[14] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                                cmdText = string.Concat(sqlParts);
                            }
                        }
                        else if (this.ShowClmn == 3)
                        {
                            if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                            {
                                string[] sqlParts = new string[13];
                                // ShowClmn 3 with all lists: Stkval at Rate3, priced per inner
                                // line before it is added into the product's row.
                                sqlParts[0] = "select StkGrpId,StkGrpName, mfgid, mfgname as GRP2, prdname,prdpack,sysprd,'0' Batchid,'0' Barcode, sum(bopstk) bopstk, sum(RQty) RQty, sum(ISqty) ISqty, sum(Tranqty) Tranqty,sum(ClStk) ClStk, sum(Stkval) Stkval, sum(PurVal) PurVal, sum(MRP) MRP,sum(RetRate) RetRate,sum(RATE1) RATE1,sum(RATE2) RATE2,sum(STKRATE) STKRATE  from (select StkGroup.StkGrpId,StkGroup.StkGrpName as StkGrpName, MfgName,mfgmast.mfgid,prdname,prdpack, vstk.sysprd,batchid, bopstk, RQty, ISqty, Tranqty,bopstk+Tranqty ClStk, ((bopstk+Tranqty)*vstk.Rate3) Stkval, ((bopstk+Tranqty)*vstk.prate) PurVal,((bopstk+Tranqty)*vstk.MRP) MRP,((bopstk+Tranqty)*vstk.RetRate) RetRate,((bopstk+Tranqty)*vstk.RATE1) RATE1,((bopstk+Tranqty)*vstk.RATE2) RATE2,((bopstk+Tranqty)*vstk.STKRATE) STKRATE  from (select sysprd,batchid, bopstk, SUM(rqty) RQty, SUM(iqty) ISqty, SUM(trnqty) Tranqty , Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE from VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and acyear = '";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and VStkStm.rcvdt >= '";
                                sqlParts[5] = fromDate;
                                sqlParts[6] = "' and VStkStm.rcvdt <= '";
                                sqlParts[7] = toDate;
                                sqlParts[8] = "' group by sysprd,batchid, bopstk,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE ) vStk, StkGroup,mfgmast,stockInfo where stockInfo.sysprd = VStk.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and mfgmast.mfgid in (";
                                sqlParts[9] = this.SelectCompIds();
                                sqlParts[10] = ") and StkGroup.StkGrpId in (";
                                sqlParts[11] = this.SelectGrpIds();
                                sqlParts[12] = "))   vXX group by StkGrpName,StkGrpId,mfgname, mfgid,prdname,prdpack,sysprd ORDER BY prdname,prdpack,mfgname,StkGrpName";
                                cmdText = string.Concat(sqlParts);
                            }
                            else if (this.cmbOrds.SelectedIndex == 1)
                            {
                                string[] sqlParts = new string[15];
                                // Flat Rate3 version with all three lists. Each VStkStm row is
                                // priced at its own Rate3 before the per-product sum.
                                sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.Rate3 ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and VStkStm.acyear='";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and  VStkStm.sysprd in (";
                                sqlParts[5] = prdIds;
                                sqlParts[6] = ") and StkGroup.StkGrpId in (";
                                sqlParts[7] = grpIds;
                                sqlParts[8] = ")  and mfgmast.MfgId in (";
                                sqlParts[9] = compIds;
                                sqlParts[10] = ") and VStkStm.rcvdt >= '";
                                sqlParts[11] = fromDate;
                                sqlParts[12] = "' and VStkStm.rcvdt <= '";
                                sqlParts[13] = toDate;
                                sqlParts[14] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                                cmdText = string.Concat(sqlParts);
                            }
                        }
                        else if (this.ShowClmn == 4)
                        {
                            if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                            {
                                string[] sqlParts = new string[13];
                                // ShowClmn 4 with all lists: Stkval at stkrate, so Stkval and
                                // STKRATE agree on each product row.
                                sqlParts[0] = "select StkGrpId,StkGrpName, mfgid, mfgname as GRP2, prdname,prdpack,sysprd,'0' Batchid,'0' Barcode, sum(bopstk) bopstk, sum(RQty) RQty, sum(ISqty) ISqty, sum(Tranqty) Tranqty,sum(ClStk) ClStk, sum(Stkval) Stkval, sum(PurVal) PurVal, sum(MRP) MRP,sum(RetRate) RetRate,sum(RATE1) RATE1,sum(RATE2) RATE2,sum(STKRATE) STKRATE  from (select StkGroup.StkGrpId,StkGroup.StkGrpName as StkGrpName, MfgName,mfgmast.mfgid,prdname,prdpack, vstk.sysprd,batchid, bopstk, RQty, ISqty, Tranqty,bopstk+Tranqty ClStk, ((bopstk+Tranqty)*vstk.stkrate) Stkval, ((bopstk+Tranqty)*vstk.prate) PurVal,((bopstk+Tranqty)*vstk.MRP) MRP,((bopstk+Tranqty)*vstk.RetRate) RetRate,((bopstk+Tranqty)*vstk.RATE1) RATE1,((bopstk+Tranqty)*vstk.RATE2) RATE2,((bopstk+Tranqty)*vstk.STKRATE) STKRATE  from (select sysprd,batchid, bopstk, SUM(rqty) RQty, SUM(iqty) ISqty, SUM(trnqty) Tranqty , Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE from VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and acyear = '";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and VStkStm.rcvdt >= '";
                                sqlParts[5] = fromDate;
                                sqlParts[6] = "' and VStkStm.rcvdt <= '";
                                sqlParts[7] = toDate;
                                sqlParts[8] = "' group by sysprd,batchid, bopstk,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE ) vStk, StkGroup,mfgmast,stockInfo where stockInfo.sysprd = VStk.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and mfgmast.mfgid in (";
                                sqlParts[9] = this.SelectCompIds();
                                sqlParts[10] = ") and StkGroup.StkGrpId in (";
                                sqlParts[11] = this.SelectGrpIds();
                                sqlParts[12] = "))   vXX group by StkGrpName,StkGrpId,mfgname, mfgid,prdname,prdpack,sysprd ORDER BY prdname,prdpack,mfgname,StkGrpName";
                                cmdText = string.Concat(sqlParts);
                            }
                            else if (this.cmbOrds.SelectedIndex == 1)
                            {
                                string[] sqlParts = new string[15];
                                // Flat stkrate version with all three lists, manufacturer first.
                                sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.stkrate ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and VStkStm.acyear='";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and  VStkStm.sysprd in (";
                                sqlParts[5] = prdIds;
                                sqlParts[6] = ") and StkGroup.StkGrpId in (";
                                sqlParts[7] = grpIds;
                                sqlParts[8] = ")  and mfgmast.MfgId in (";
                                sqlParts[9] = compIds;
                                sqlParts[10] = ") and VStkStm.rcvdt >= '";
                                sqlParts[11] = fromDate;
                                sqlParts[12] = "' and VStkStm.rcvdt <= '";
                                sqlParts[13] = toDate;
                                sqlParts[14] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                                cmdText = string.Concat(sqlParts);
                            }
                        }
                        else if (this.ShowClmn == 5)
                        {
                            if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                            {
                                string[] sqlParts = new string[13];
                                // ShowClmn 5 with all lists: Stkval at rate1, equal to the
                                // product's RATE1 total. For example, ClStk 3 at rate1 99 gives
                                // 297 in both.
                                sqlParts[0] = "select StkGrpId,StkGrpName, mfgid, mfgname as GRP2, prdname,prdpack,sysprd,'0' Batchid,'0' Barcode, sum(bopstk) bopstk, sum(RQty) RQty, sum(ISqty) ISqty, sum(Tranqty) Tranqty,sum(ClStk) ClStk, sum(Stkval) Stkval, sum(PurVal) PurVal, sum(MRP) MRP,sum(RetRate) RetRate,sum(RATE1) RATE1,sum(RATE2) RATE2,sum(STKRATE) STKRATE  from (select StkGroup.StkGrpId,StkGroup.StkGrpName as StkGrpName, MfgName,mfgmast.mfgid,prdname,prdpack, vstk.sysprd,batchid, bopstk, RQty, ISqty, Tranqty,bopstk+Tranqty ClStk, ((bopstk+Tranqty)*vstk.rate1) Stkval, ((bopstk+Tranqty)*vstk.prate) PurVal,((bopstk+Tranqty)*vstk.MRP) MRP,((bopstk+Tranqty)*vstk.RetRate) RetRate,((bopstk+Tranqty)*vstk.RATE1) RATE1,((bopstk+Tranqty)*vstk.RATE2) RATE2,((bopstk+Tranqty)*vstk.STKRATE) STKRATE  from (select sysprd,batchid, bopstk, SUM(rqty) RQty, SUM(iqty) ISqty, SUM(trnqty) Tranqty , Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE from VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and acyear = '";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and VStkStm.rcvdt >= '";
                                sqlParts[5] = fromDate;
                                sqlParts[6] = "' and VStkStm.rcvdt <= '";
                                sqlParts[7] = toDate;
                                sqlParts[8] = "' group by sysprd,batchid, bopstk,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE ) vStk, StkGroup,mfgmast,stockInfo where stockInfo.sysprd = VStk.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and mfgmast.mfgid in (";
                                sqlParts[9] = this.SelectCompIds();
                                sqlParts[10] = ") and StkGroup.StkGrpId in (";
                                sqlParts[11] = this.SelectGrpIds();
                                sqlParts[12] = "))   vXX group by StkGrpName,StkGrpId,mfgname, mfgid,prdname,prdpack,sysprd ORDER BY prdname,prdpack,mfgname,StkGrpName";
                                cmdText = string.Concat(sqlParts);
                            }
                            else if (this.cmbOrds.SelectedIndex == 1)
                            {
                                string[] sqlParts = new string[15];
                                // Flat rate1 version with all three lists; STKVAL and PURVAL
                                // differ wherever rate1 and prate differ.
                                sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.rate1 ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and VStkStm.acyear='";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and  VStkStm.sysprd in (";
                                sqlParts[5] = prdIds;
                                sqlParts[6] = ") and StkGroup.StkGrpId in (";
                                sqlParts[7] = grpIds;
                                sqlParts[8] = ")  and mfgmast.MfgId in (";
                                sqlParts[9] = compIds;
                                sqlParts[10] = ") and VStkStm.rcvdt >= '";
                                sqlParts[11] = fromDate;
                                sqlParts[12] = "' and VStkStm.rcvdt <= '";
                                sqlParts[13] = toDate;
                                sqlParts[14] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                                cmdText = string.Concat(sqlParts);
                            }
                        }
                        else if (this.ShowClmn == 6)
                        {
                            if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                            {
                                string[] sqlParts = new string[13];
                                // ShowClmn 6 with all lists: Stkval at Rate2, equal to the
                                // product's RATE2 total, with PurVal at prate.
                                sqlParts[0] = "select StkGrpId,StkGrpName, mfgid, mfgname as GRP2, prdname,prdpack,sysprd,'0' Batchid,'0' Barcode, sum(bopstk) bopstk, sum(RQty) RQty, sum(ISqty) ISqty, sum(Tranqty) Tranqty,sum(ClStk) ClStk, sum(Stkval) Stkval, sum(PurVal) PurVal, sum(MRP) MRP,sum(RetRate) RetRate,sum(RATE1) RATE1,sum(RATE2) RATE2,sum(STKRATE) STKRATE  from (select StkGroup.StkGrpId,StkGroup.StkGrpName as StkGrpName, MfgName,mfgmast.mfgid,prdname,prdpack, vstk.sysprd,batchid, bopstk, RQty, ISqty, Tranqty,bopstk+Tranqty ClStk, ((bopstk+Tranqty)*vstk.Rate2) Stkval, ((bopstk+Tranqty)*vstk.prate) PurVal,((bopstk+Tranqty)*vstk.MRP) MRP,((bopstk+Tranqty)*vstk.RetRate) RetRate,((bopstk+Tranqty)*vstk.RATE1) RATE1,((bopstk+Tranqty)*vstk.RATE2) RATE2,((bopstk+Tranqty)*vstk.STKRATE) STKRATE  from (select sysprd,batchid, bopstk, SUM(rqty) RQty, SUM(iqty) ISqty, SUM(trnqty) Tranqty , Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE from VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and acyear = '";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and VStkStm.rcvdt >= '";
                                sqlParts[5] = fromDate;
                                sqlParts[6] = "' and VStkStm.rcvdt <= '";
                                sqlParts[7] = toDate;
                                sqlParts[8] = "' group by sysprd,batchid, bopstk,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE ) vStk, StkGroup,mfgmast,stockInfo where stockInfo.sysprd = VStk.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and mfgmast.mfgid in (";
                                sqlParts[9] = this.SelectCompIds();
                                sqlParts[10] = ") and StkGroup.StkGrpId in (";
                                sqlParts[11] = this.SelectGrpIds();
                                sqlParts[12] = "))   vXX group by StkGrpName,StkGrpId,mfgname, mfgid,prdname,prdpack,sysprd ORDER BY prdname,prdpack,mfgname,StkGrpName";
                                cmdText = string.Concat(sqlParts);
                            }
                            else if (this.cmbOrds.SelectedIndex == 1)
                            {
                                string[] sqlParts = new string[15];
                                // Flat Rate2 version with all three lists, sorted by manufacturer
                                // and then group.
                                sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.Rate2 ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and VStkStm.acyear='";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and  VStkStm.sysprd in (";
                                sqlParts[5] = prdIds;
                                sqlParts[6] = ") and StkGroup.StkGrpId in (";
                                sqlParts[7] = grpIds;
                                sqlParts[8] = ")  and mfgmast.MfgId in (";
                                sqlParts[9] = compIds;
                                sqlParts[10] = ") and VStkStm.rcvdt >= '";
                                sqlParts[11] = fromDate;
                                sqlParts[12] = "' and VStkStm.rcvdt <= '";
                                sqlParts[13] = toDate;
                                sqlParts[14] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                                cmdText = string.Concat(sqlParts);
                            }
                        }
                        else if (this.ShowClmn == 7)
                        {
                            if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                            {
                                string[] sqlParts = new string[13];
                                // ShowClmn 7 with all lists: Stkval at retrate, equal to the
                                // product's RetRate total. A product with negative closing units
                                // shows negative values.
                                sqlParts[0] = "select StkGrpId,StkGrpName, mfgid, mfgname as GRP2, prdname,prdpack,sysprd,'0' Batchid,'0' Barcode, sum(bopstk) bopstk, sum(RQty) RQty, sum(ISqty) ISqty, sum(Tranqty) Tranqty,sum(ClStk) ClStk, sum(Stkval) Stkval, sum(PurVal) PurVal, sum(MRP) MRP,sum(RetRate) RetRate,sum(RATE1) RATE1,sum(RATE2) RATE2,sum(STKRATE) STKRATE  from (select StkGroup.StkGrpId,StkGroup.StkGrpName as StkGrpName, MfgName,mfgmast.mfgid,prdname,prdpack, vstk.sysprd,batchid, bopstk, RQty, ISqty, Tranqty,bopstk+Tranqty ClStk, ((bopstk+Tranqty)*vstk.retrate) Stkval, ((bopstk+Tranqty)*vstk.prate) PurVal,((bopstk+Tranqty)*vstk.MRP) MRP,((bopstk+Tranqty)*vstk.RetRate) RetRate,((bopstk+Tranqty)*vstk.RATE1) RATE1,((bopstk+Tranqty)*vstk.RATE2) RATE2,((bopstk+Tranqty)*vstk.STKRATE) STKRATE  from (select sysprd,batchid, bopstk, SUM(rqty) RQty, SUM(iqty) ISqty, SUM(trnqty) Tranqty , Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE from VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and acyear = '";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and VStkStm.rcvdt >= '";
                                sqlParts[5] = fromDate;
                                sqlParts[6] = "' and VStkStm.rcvdt <= '";
                                sqlParts[7] = toDate;
                                sqlParts[8] = "' group by sysprd,batchid, bopstk,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE ) vStk, StkGroup,mfgmast,stockInfo where stockInfo.sysprd = VStk.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and mfgmast.mfgid in (";
                                sqlParts[9] = this.SelectCompIds();
                                sqlParts[10] = ") and StkGroup.StkGrpId in (";
                                sqlParts[11] = this.SelectGrpIds();
                                sqlParts[12] = "))   vXX group by StkGrpName,StkGrpId,mfgname, mfgid,prdname,prdpack,sysprd ORDER BY prdname,prdpack,mfgname,StkGrpName";
                                cmdText = string.Concat(sqlParts);
                            }
                            else if (this.cmbOrds.SelectedIndex == 1)
                            {
                                string[] sqlParts = new string[15];
                                // Flat retrate version with all three lists, one row per product
                                // name.
                                sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.retrate ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                                sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                                sqlParts[2] = "' and VStkStm.acyear='";
                                sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                                sqlParts[4] = "' and  VStkStm.sysprd in (";
                                sqlParts[5] = prdIds;
                                sqlParts[6] = ") and StkGroup.StkGrpId in (";
                                sqlParts[7] = grpIds;
                                sqlParts[8] = ")  and mfgmast.MfgId in (";
                                sqlParts[9] = compIds;
                                sqlParts[10] = ") and VStkStm.rcvdt >= '";
                                sqlParts[11] = fromDate;
                                sqlParts[12] = "' and VStkStm.rcvdt <= '";
                                sqlParts[13] = toDate;
                                sqlParts[14] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                                cmdText = string.Concat(sqlParts);
                            }
                        }
                        else if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                        {
                            string[] sqlParts = new string[13];
                            // Fallback with all lists for ShowClmn outside 1 to 7: the ShowClmn 3
                            // nested text, with Stkval at Rate3 per product and no product-list
                            // filter.
                            sqlParts[0] = "select StkGrpId,StkGrpName, mfgid, mfgname as GRP2, prdname,prdpack,sysprd,'0' Batchid,'0' Barcode, sum(bopstk) bopstk, sum(RQty) RQty, sum(ISqty) ISqty, sum(Tranqty) Tranqty,sum(ClStk) ClStk, sum(Stkval) Stkval, sum(PurVal) PurVal, sum(MRP) MRP,sum(RetRate) RetRate,sum(RATE1) RATE1,sum(RATE2) RATE2,sum(STKRATE) STKRATE  from (select StkGroup.StkGrpId,StkGroup.StkGrpName as StkGrpName, MfgName,mfgmast.mfgid,prdname,prdpack, vstk.sysprd,batchid, bopstk, RQty, ISqty, Tranqty,bopstk+Tranqty ClStk, ((bopstk+Tranqty)*vstk.Rate3) Stkval, ((bopstk+Tranqty)*vstk.prate) PurVal,((bopstk+Tranqty)*vstk.MRP) MRP,((bopstk+Tranqty)*vstk.RetRate) RetRate,((bopstk+Tranqty)*vstk.RATE1) RATE1,((bopstk+Tranqty)*vstk.RATE2) RATE2,((bopstk+Tranqty)*vstk.STKRATE) STKRATE  from (select sysprd,batchid, bopstk, SUM(rqty) RQty, SUM(iqty) ISqty, SUM(trnqty) Tranqty , Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE from VStkStm where VStkStm.brnid='";
                            sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                            sqlParts[2] = "' and acyear = '";
                            sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                            sqlParts[4] = "' and VStkStm.rcvdt >= '";
                            sqlParts[5] = fromDate;
                            sqlParts[6] = "' and VStkStm.rcvdt <= '";
                            sqlParts[7] = toDate;
                            sqlParts[8] = "' group by sysprd,batchid, bopstk,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE ) vStk, StkGroup,mfgmast,stockInfo where stockInfo.sysprd = VStk.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and mfgmast.mfgid in (";
                            sqlParts[9] = this.SelectCompIds();
                            sqlParts[10] = ") and StkGroup.StkGrpId in (";
                            sqlParts[11] = this.SelectGrpIds();
                            sqlParts[12] = "))   vXX group by StkGrpName,StkGrpId,mfgname, mfgid,prdname,prdpack,sysprd ORDER BY prdname,prdpack,mfgname,StkGrpName";
                            cmdText = string.Concat(sqlParts);
                        }
                        else if (this.cmbOrds.SelectedIndex == 1)
                        {
                            string[] sqlParts = new string[15];
                            // Flat fallback with all three lists at rate3, manufacturer first,
                            // with every list applied.
                            sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*VStkStm.rate3 ) STKVAL, SUM((bopstk+trnqty)*VStkStm.prate ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                            sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                            sqlParts[2] = "' and VStkStm.acyear='";
                            sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                            sqlParts[4] = "' and  VStkStm.sysprd in (";
                            sqlParts[5] = prdIds;
                            sqlParts[6] = ") and StkGroup.StkGrpId in (";
                            sqlParts[7] = grpIds;
                            sqlParts[8] = ")  and mfgmast.MfgId in (";
                            sqlParts[9] = compIds;
                            sqlParts[10] = ") and VStkStm.rcvdt >= '";
                            sqlParts[11] = fromDate;
                            sqlParts[12] = "' and VStkStm.rcvdt <= '";
                            sqlParts[13] = toDate;
                            sqlParts[14] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                            cmdText = string.Concat(sqlParts);
                        }
                    }
                }
                // StkHldMfgDt is emptied and refilled from cmdText. The stamping loop and the
                // DataView below read that dataset table, not the table returned by
                // FindDataServerF.
                System.Data.DataTable table = new System.Data.DataTable();
                QblDs.Tables["StkHldMfgDt"].Rows.Clear();
                table = GlobalClass.FindDataServerF(cmdText, GlobalClass.fldsD, QblDs.Tables["StkHldMfgDt"], 1);
                foreach (DataRow row in QblDs.Tables["StkHldMfgDt"].Rows)
                {
                    // CompName, CompTown, FromDate and ToDate come from none of the queries above
                    // and are written into every row here, so each report row carries the company
                    // and the chosen range.
                    row["CompName"] = GlobalClass.CompanyName;
                    row["CompTown"] = GlobalClass.CompanyTown;
                    row["FromDate"] = fromDate;
                    row["ToDate"] = toDate;
                }
                DataView fillgrd = new DataView(QblDs.Tables["StkHldMfgDt"]);
                // The report file follows the first visible grid in the order dgvPrd, dgvComp,
                // DgvGrps, dgvBarcode. If none is visible, the table is loaded and stamped but no
                // preview opens.
                if (this.dgvPrd.Visible)
                {
                    GlobalClass.PrintPreview(fillgrd, "StockHoldVal.rpt");
                }
                else if (this.dgvComp.Visible)
                {
                    GlobalClass.PrintPreview(fillgrd, "StockHoldValComp.rpt");
                }
                else if (this.DgvGrps.Visible)
                {
                    GlobalClass.PrintPreview(fillgrd, "StockHoldValGrps.rpt");
                }
                else if (this.dgvBarcode.Visible)
                {
                    GlobalClass.PrintPreview(fillgrd, "StockHoldValBarcode.rpt");
                }
            }
            else if (this.panelSetType.Visible)
            {
                // Rate1 set, product list only: VStkStm.sysprd is filtered by prdIds and every
                // product row is priced at rate1.
                if (((prdIds != "0") && (grpIds == "0")) && (compIds == "0"))
                {
                    if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                    {
                        string[] sqlParts = new string[11];
                        // Both value sums multiply bopstk+trnqty by rate1, so they are always
                        // equal here. For example, bopstk 5, trnqty 3 and rate1 12 give CLSTK 8,
                        // STKVAL 96 and PURVAL 96. Group name is GRP1 and manufacturer GRP2, with
                        // one row per product name.
                        sqlParts[0] = "select StkGroup.StkGrpName GRP1,mfgmast.MfgName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*rate1 ) STKVAL, SUM((bopstk+trnqty)*VStkStm.rate1 ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                        sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                        sqlParts[2] = "' and VStkStm.acyear='";
                        sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                        sqlParts[4] = "' and  VStkStm.sysprd in (";
                        sqlParts[5] = prdIds;
                        sqlParts[6] = ") and VStkStm.rcvdt >= '";
                        sqlParts[7] = fromDate;
                        sqlParts[8] = "' and VStkStm.rcvdt <= '";
                        sqlParts[9] = toDate;
                        sqlParts[10] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                        cmdText = string.Concat(sqlParts);
                    }
                    else if (this.cmbOrds.SelectedIndex == 1)
                    {
                        string[] sqlParts = new string[11];
                        // Manufacturer-first rate1 query for the product list. Its rows and
                        // figures match the default order, sorted by manufacturer first.
                        sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2,stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*rate1 ) STKVAL, SUM((bopstk+trnqty)*VStkStm.rate1 ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                        sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                        sqlParts[2] = "' and VStkStm.acyear='";
                        sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                        sqlParts[4] = "' and  VStkStm.sysprd in (";
                        sqlParts[5] = prdIds;
                        sqlParts[6] = ") and VStkStm.rcvdt >= '";
                        sqlParts[7] = fromDate;
                        sqlParts[8] = "' and VStkStm.rcvdt <= '";
                        sqlParts[9] = toDate;
                        sqlParts[10] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                        cmdText = string.Concat(sqlParts);
                    }
                }
                else if (((prdIds == "0") && (grpIds != "0")) && (compIds == "0"))
                {
                    if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                    {
                        string[] sqlParts = new string[11];
                        // StkGroup.StkGrpId is filtered in the WHERE, limiting rows before the
                        // rate1 sums. For example, 20 units at rate1 4.5 add 90 to both value
                        // columns.
                        sqlParts[0] = "select StkGroup.StkGrpName GRP1,mfgmast.MfgName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*rate1 ) STKVAL, SUM((bopstk+trnqty)*VStkStm.rate1 ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                        sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                        sqlParts[2] = "' and VStkStm.acyear='";
                        sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                        sqlParts[4] = "' and  StkGroup.StkGrpId in (";
                        sqlParts[5] = grpIds;
                        sqlParts[6] = ") and VStkStm.rcvdt >= '";
                        sqlParts[7] = fromDate;
                        sqlParts[8] = "' and VStkStm.rcvdt <= '";
                        sqlParts[9] = toDate;
                        sqlParts[10] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                        cmdText = string.Concat(sqlParts);
                    }
                    else if (this.cmbOrds.SelectedIndex == 1)
                    {
                        string[] sqlParts = new string[11];
                        // Manufacturer-first rate1 query for the group list, with the same
                        // StkGrpId filter and equal STKVAL and PURVAL.
                        sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*rate1 ) STKVAL, SUM((bopstk+trnqty)*VStkStm.rate1 ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                        sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                        sqlParts[2] = "' and VStkStm.acyear='";
                        sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                        sqlParts[4] = "' and  StkGroup.StkGrpId in (";
                        sqlParts[5] = grpIds;
                        sqlParts[6] = ") and VStkStm.rcvdt >= '";
                        sqlParts[7] = fromDate;
                        sqlParts[8] = "' and VStkStm.rcvdt <= '";
                        sqlParts[9] = toDate;
                        sqlParts[10] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                        cmdText = string.Concat(sqlParts);
                    }
                }
                else if (((prdIds == "0") && (grpIds == "0")) && (compIds != "0"))
                {
                    if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                    {
                        string[] sqlParts = new string[11];
                        // Group-first rate1 query for listed companies. There is no HAVING clause,
                        // so a product of a listed manufacturer whose rows net to 0 units still
                        // appears, with zero values.
                        sqlParts[0] = "select StkGroup.StkGrpName GRP1,mfgmast.MfgName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*rate1 ) STKVAL, SUM((bopstk+trnqty)*VStkStm.rate1 ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                        sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                        sqlParts[2] = "' and VStkStm.acyear='";
                        sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                        sqlParts[4] = "' and  mfgmast.MfgId in (";
                        sqlParts[5] = compIds;
                        sqlParts[6] = ") and VStkStm.rcvdt >= '";
                        sqlParts[7] = fromDate;
                        sqlParts[8] = "' and VStkStm.rcvdt <= '";
                        sqlParts[9] = toDate;
                        sqlParts[10] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                        cmdText = string.Concat(sqlParts);
                    }
                    else if (this.cmbOrds.SelectedIndex == 1)
                    {
                        string[] sqlParts = new string[11];
                        // Manufacturer-first rate1 query for listed companies, with the same
                        // filter and sums.
                        sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*rate1 ) STKVAL, SUM((bopstk+trnqty)*VStkStm.rate1 ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                        sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                        sqlParts[2] = "' and VStkStm.acyear='";
                        sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                        sqlParts[4] = "' and  mfgmast.MfgId in (";
                        sqlParts[5] = compIds;
                        sqlParts[6] = ") and VStkStm.rcvdt >= '";
                        sqlParts[7] = fromDate;
                        sqlParts[8] = "' and VStkStm.rcvdt <= '";
                        sqlParts[9] = toDate;
                        sqlParts[10] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                        cmdText = string.Concat(sqlParts);
                    }
                }
                else if (((prdIds != "0") && (grpIds != "0")) && (compIds == "0"))
                {
                    if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                    {
                        string[] sqlParts = new string[13];
                        // Thirteen fragments: product ids at index 5 and group ids at index 7. A
                        // listed product outside the listed groups is dropped.
                        sqlParts[0] = "select StkGroup.StkGrpName GRP1,mfgmast.MfgName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*rate1 ) STKVAL, SUM((bopstk+trnqty)*VStkStm.rate1 ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                        sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                        sqlParts[2] = "' and VStkStm.acyear='";
                        sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                        sqlParts[4] = "' and  VStkStm.sysprd in (";
                        sqlParts[5] = prdIds;
                        sqlParts[6] = ") and StkGroup.StkGrpId in (";
                        sqlParts[7] = grpIds;
                        sqlParts[8] = ") and VStkStm.rcvdt >= '";
                        sqlParts[9] = fromDate;
                        sqlParts[10] = "' and VStkStm.rcvdt <= '";
                        sqlParts[11] = toDate;
                        sqlParts[12] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                        cmdText = string.Concat(sqlParts);
                    }
                    else if (this.cmbOrds.SelectedIndex == 1)
                    {
                        string[] sqlParts = new string[13];
                        // Manufacturer-first version of the product-and-group rate1 query, with
                        // equal STKVAL and PURVAL per product.
                        sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*rate1 ) STKVAL, SUM((bopstk+trnqty)*VStkStm.rate1 ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                        sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                        sqlParts[2] = "' and VStkStm.acyear='";
                        sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                        sqlParts[4] = "' and  VStkStm.sysprd in (";
                        sqlParts[5] = prdIds;
                        sqlParts[6] = ") and StkGroup.StkGrpId in (";
                        sqlParts[7] = grpIds;
                        sqlParts[8] = ") and VStkStm.rcvdt >= '";
                        sqlParts[9] = fromDate;
                        sqlParts[10] = "' and VStkStm.rcvdt <= '";
                        sqlParts[11] = toDate;
                        sqlParts[12] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                        cmdText = string.Concat(sqlParts);
                    }
                }
                else if (((prdIds != "0") && (grpIds == "0")) && (compIds != "0"))
                {
                    if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                    {
                        string[] sqlParts = new string[13];
                        // Product ids at index 5 and company ids at index 7. A row survives only
                        // if both its product and its manufacturer are listed, and it is then
                        // priced at rate1.
                        sqlParts[0] = "select StkGroup.StkGrpName GRP1,mfgmast.MfgName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*rate1 ) STKVAL, SUM((bopstk+trnqty)*VStkStm.rate1 ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                        sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                        sqlParts[2] = "' and VStkStm.acyear='";
                        sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                        sqlParts[4] = "' and  VStkStm.sysprd in (";
                        sqlParts[5] = prdIds;
                        sqlParts[6] = ") and mfgmast.MfgId in (";
                        sqlParts[7] = compIds;
                        sqlParts[8] = ") and VStkStm.rcvdt >= '";
                        sqlParts[9] = fromDate;
                        sqlParts[10] = "' and VStkStm.rcvdt <= '";
                        sqlParts[11] = toDate;
                        sqlParts[12] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                        cmdText = string.Concat(sqlParts);
                    }
                    else if (this.cmbOrds.SelectedIndex == 1)
                    {
                        string[] sqlParts = new string[13];
                        // Manufacturer-first version of the product-and-company rate1 query.
                        sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*rate1 ) STKVAL, SUM((bopstk+trnqty)*VStkStm.rate1 ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                        sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                        sqlParts[2] = "' and VStkStm.acyear='";
                        sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                        sqlParts[4] = "' and  VStkStm.sysprd in (";
                        sqlParts[5] = prdIds;
                        sqlParts[6] = ") and mfgmast.MfgId in (";
                        sqlParts[7] = compIds;
                        sqlParts[8] = ") and VStkStm.rcvdt >= '";
                        sqlParts[9] = fromDate;
                        sqlParts[10] = "' and VStkStm.rcvdt <= '";
                        sqlParts[11] = toDate;
                        sqlParts[12] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                        cmdText = string.Concat(sqlParts);
                    }
                }
                else if (((prdIds == "0") && (grpIds != "0")) && (compIds != "0"))
                {
                    if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                    {
                        string[] sqlParts = new string[13];
                        // Group ids at index 5, company ids at index 7, dates at 9 and 11. Rows
                        // are priced at rate1 and sorted group first.
                        sqlParts[0] = "select StkGroup.StkGrpName GRP1,mfgmast.MfgName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*rate1 ) STKVAL, SUM((bopstk+trnqty)*VStkStm.rate1 ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                        sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                        sqlParts[2] = "' and VStkStm.acyear='";
                        sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                        sqlParts[4] = "' and StkGroup.StkGrpId in (";
                        sqlParts[5] = grpIds;
                        sqlParts[6] = ")  and mfgmast.MfgId in (";
                        sqlParts[7] = compIds;
                        sqlParts[8] = ") and VStkStm.rcvdt >= '";
                        sqlParts[9] = fromDate;
                        sqlParts[10] = "' and VStkStm.rcvdt <= '";
                        sqlParts[11] = toDate;
                        sqlParts[12] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                        cmdText = string.Concat(sqlParts);
                    }
                    else if (this.cmbOrds.SelectedIndex == 1)
                    {
                        string[] sqlParts = new string[13];
                        // Manufacturer-first version of the group-and-company rate1 query, with
                        // both IN lists unchanged.
                        sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*rate1 ) STKVAL, SUM((bopstk+trnqty)*VStkStm.rate1 ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                        sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                        sqlParts[2] = "' and VStkStm.acyear='";
                        sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                        sqlParts[4] = "' and StkGroup.StkGrpId in (";
                        sqlParts[5] = grpIds;
                        sqlParts[6] = ")  and mfgmast.MfgId in (";
                        sqlParts[7] = compIds;
                        sqlParts[8] = ") and VStkStm.rcvdt >= '";
                        sqlParts[9] = fromDate;
                        sqlParts[10] = "' and VStkStm.rcvdt <= '";
                        sqlParts[11] = toDate;
                        sqlParts[12] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                        cmdText = string.Concat(sqlParts);
                    }
                }
                else if (((prdIds != "0") && (grpIds != "0")) && (compIds != "0"))
                {
                    if ((this.cmbOrds.SelectedIndex == 0) || (this.cmbOrds.SelectedIndex == -1))
                    {
                        string[] sqlParts = new string[15];
                        // Fifteen fragments: product ids at 5, group ids at 7, company ids at 9,
                        // dates at 11 and 13.
                        sqlParts[0] = "select StkGroup.StkGrpName GRP1,mfgmast.MfgName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*rate1 ) STKVAL, SUM((bopstk+trnqty)*VStkStm.rate1 ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                        sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                        sqlParts[2] = "' and VStkStm.acyear='";
                        sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                        sqlParts[4] = "' and  VStkStm.sysprd in (";
                        sqlParts[5] = prdIds;
                        sqlParts[6] = ") and StkGroup.StkGrpId in (";
                        sqlParts[7] = grpIds;
                        sqlParts[8] = ")  and mfgmast.MfgId in (";
                        sqlParts[9] = compIds;
                        sqlParts[10] = ") and VStkStm.rcvdt >= '";
                        sqlParts[11] = fromDate;
                        sqlParts[12] = "' and VStkStm.rcvdt <= '";
                        sqlParts[13] = toDate;
                        sqlParts[14] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                        cmdText = string.Concat(sqlParts);
                    }
                    else if (this.cmbOrds.SelectedIndex == 1)
                    {
                        string[] sqlParts = new string[15];
                        // Manufacturer-first rate1 query with all three lists, sorted by
                        // manufacturer, then group.
                        sqlParts[0] = "select mfgmast.MfgName GRP1,StkGroup.StkGrpName GRP2, stockInfo.prdname,sum(VStkStm.bopstk) opstk, SUM(rqty) rqty, SUM(iqty) isqty, SUM(trnqty) TRANQTY, SUM(bopstk+trnqty) CLSTK,SUM((bopstk+trnqty)*rate1 ) STKVAL, SUM((bopstk+trnqty)*VStkStm.rate1 ) PURVAL from StkGroup,mfgmast,stockInfo,VStkStm where VStkStm.brnid='";
                        sqlParts[1] = GlobalClass.GlobalBrID.ToString();
                        sqlParts[2] = "' and VStkStm.acyear='";
                        sqlParts[3] = GlobalClass.GlobalAcYear.ToString();
                        sqlParts[4] = "' and  VStkStm.sysprd in (";
                        sqlParts[5] = prdIds;
                        sqlParts[6] = ") and StkGroup.StkGrpId in (";
                        sqlParts[7] = grpIds;
                        sqlParts[8] = ")  and mfgmast.MfgId in (";
                        sqlParts[9] = compIds;
                        sqlParts[10] = ") and VStkStm.rcvdt >= '";
                        sqlParts[11] = fromDate;
                        sqlParts[12] = "' and VStkStm.rcvdt <= '";
                        sqlParts[13] = toDate;
                        sqlParts[14] = "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid group by StkGrpName,MfgName,prdname ORDER BY GRP1,GRP2";
                        cmdText = string.Concat(sqlParts);
                    }
                }
                System.Data.DataTable table2 = new System.Data.DataTable();
                // The rate1 set clears and refills the same StkHldMfgDt table, but it does not
                // stamp CompName, CompTown, FromDate or ToDate. It always previews
                // StockHoldMfgRpt.rpt, whichever grid is visible.
                QblDs.Tables["StkHldMfgDt"].Rows.Clear();
                table2 = GlobalClass.FindDataServerF(cmdText, GlobalClass.fldsD, QblDs.Tables["StkHldMfgDt"], 1);
                DataView view2 = new DataView(QblDs.Tables["StkHldMfgDt"]);
                GlobalClass.PrintPreview(view2, "StockHoldMfgRpt.rpt");
            }
        }
    }
}
