using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Fenlevio.Tests
{
    /// <summary>
    /// The Report menu's stock, master and summary reports on stock made once through the screens: STK ALPHA (opening 40,
    /// purchase rate 10, rate 20), STK BETA (opening 25, purchase rate 30, rate 50) and STK ZERO (opening 2) in Product
    /// Information, a purchase two days back (STK ALPHA 10, STK BETA 6, 313.60 with 12% GST; no other test bills that day),
    /// credit sales today (STK ALPHA 4, STK BETA 2, STK ZERO 2, each a bill) and a return today (STK BETA 1).
    /// </summary>
    [Collection("Fenlevio")]
    public class StockReportTests
    {
        private static readonly DateTime Today = DateTime.Today, Before = DateTime.Today.AddDays(-2);
        private static bool made;

        private static void Stock()
        {
            if (made) return;
            made = true;
            PurchaseTests.Masters();
            SaleTests.Masters();
            Control prd = Session.Open("Adminstration", "Product Information");
            foreach (var p in new[] { new object[] { "STK ALPHA", 10.0, 20.0, 40.0 }, new object[] { "STK BETA", 30.0, 50.0, 25.0 }, new object[] { "STK ZERO", 5.0, 8.0, 2.0 } })
            {
                PurchaseTests.Put(prd, "txtPrd", (string)p[0]); PurchaseTests.Put(prd, "txtPack", "10 TAB"); PurchaseTests.Put(prd, "txtHSNCode", "3004");
                PurchaseTests.Put(prd, "CmbMFName", "SL PHARMA"); PurchaseTests.Put(prd, "CmbGrpName", "SL MEDICINE");
                PurchaseTests.Put(prd, "numPRate", p[1]); PurchaseTests.Put(prd, "numSaleRate", p[2]); PurchaseTests.Put(prd, "numMrp", p[2]); PurchaseTests.Put(prd, "numOpStk", p[3]);
                Session.Call(prd, "BtnSaveNew_Click");
            }
            Session.Close(prd);
            Control pur = Session.Open("Entry", "Purchase", "Invoice Entry");
            Session.Call(pur, "txtPartyName_KeyPress", Session.Field(pur, "txtPartyName"), new KeyPressEventArgs('A'));
            Session.Call(pur, "DgvParty_CellDoubleClick", Session.Field(pur, "DgvParty"), new DataGridViewCellEventArgs(0, 0));
            PurchaseTests.Put(pur, "txtBillNo", "STK-1");
            Session.Call(pur, "txtBillNo_KeyPress", Session.Field(pur, "txtBillNo"), new KeyPressEventArgs('\r'));
            PurchaseTests.Put(pur, "txtBillDt", Before); PurchaseTests.Put(pur, "txtReceDt", Before);
            Session.Call(pur, "txtReceDt_KeyPress", Session.Field(pur, "txtReceDt"), new KeyPressEventArgs('\r'));
            Session.Call(pur, "cmbcrd_KeyPress", Session.Field(pur, "cmbcrd"), new KeyPressEventArgs('\r'));
            var grid = (DataGridView)Session.Field(pur, "DGV_Purchase");
            var list = (DataGridView)Session.Field(pur, "DGV_Prd");
            foreach (var l in new[] { Tuple.Create("STK ALPHA", "10"), Tuple.Create("STK BETA", "6") })
            {
                Session.Ui(() => { grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells["ColumnPrdName"]; grid.CurrentCell.Selected = true; });
                Session.Call(pur, "DGV_Purchase_KeyPress", grid, new KeyPressEventArgs('S'));
                Session.Ui(() => { var r = list.Rows.Cast<DataGridViewRow>().First(x => Convert.ToString(x.Cells["Product"].Value).Trim() == l.Item1); list.CurrentCell = r.Cells["Product"]; r.Selected = true; });
                Session.Call(pur, "DGV_Prd_KeyPress", list, new KeyPressEventArgs('\r'));
                Session.Ui(() => { grid.CurrentCell = grid.CurrentRow.Cells["ColumnQnty"]; grid.CurrentCell.Value = l.Item2; });
                Session.Call(pur, "DGV_Purchase_CellEndEdit", grid, new DataGridViewCellEventArgs(grid.Columns["ColumnQnty"].Index, grid.CurrentRow.Index));
                Session.Ui(() => grid.CurrentCell = grid.CurrentRow.Cells["ColumnTotal"]);
                Session.Call(pur, "DGV_Purchase_KeyDown", grid, new KeyEventArgs(Keys.Return));
            }
            PurchaseTests.Put(pur, "txttot", 313.6);
            Session.Call(pur, "BtnSaveNew_Click");
            Session.Close(pur);
            Assert.Equal("", PurchaseTests.Errors());
            foreach (var b in new[] { Tuple.Create("Invoice Entry", "STK ALPHA", "4"), Tuple.Create("Invoice Entry", "STK BETA", "2"), Tuple.Create("Invoice Entry", "STK ZERO", "2"), Tuple.Create("Returns Entry", "STK BETA", "1") })
            {
                Control bill = Session.Open("Entry", "Sale Invoice", b.Item1);
                SaleTests.Head(bill, true);
                SaleTests.Line(bill, b.Item2, b.Item3);
                Session.Messages();
                Session.Call(bill, "btnsave_Click");
                Assert.Empty(Session.Messages());
                Session.Close(bill);
            }
        }

        private static readonly string[] Stores = { "Report", "Inventroy\\Stores" };

        private static string[] Menu(string entry)
        {
            return Stores.Concat(new[] { entry }).ToArray();
        }

        /// <summary>Opens a report screen from the menu, sets its range when it has one, runs its handlers and returns the data of the preview shown last.</summary>
        private static DataTable Screen(string[] path, DateTime from, DateTime to, params string[] handlers)
        {
            Control screen = Session.Open(path);
            if (screen.GetType().GetField("MskFDt", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic) != null)
            {
                PurchaseTests.Put(screen, "MskFDt", from); PurchaseTests.Put(screen, "MskTDt", to);
            }
            Session.Reports();
            foreach (string h in handlers)
            {
                Session.Call(screen, h);
            }
            Session.Close(screen);
            Assert.Equal("", PurchaseTests.Errors());
            return Session.Reports().LastOrDefault() ?? new DataTable();
        }

        /// <summary>
        /// Runs a report of the menu's date panel (Preview, or the method its Preview starts on a thread of its own) and
        /// returns the data its preview shows.
        /// </summary>
        private static DataTable Panel(string[] path, string preview = "btnPreview_Click")
        {
            Assert.Null(Session.Open(path));
            PurchaseTests.Put(Session.Menu, "MskFDt", Before); PurchaseTests.Put(Session.Menu, "MskTDt", Today);
            Session.Reports();
            Session.Call(Session.Menu, preview);
            Session.Call(Session.Menu, "btnCancel_Click");
            Assert.Equal("", PurchaseTests.Errors());
            return Session.Reports().LastOrDefault() ?? new DataTable();
        }

        /// <summary>The rows of this class's products as "column|column|..." (numbers without trailing zeros), summed by the first column's value.</summary>
        private static string[] Rows(DataTable t, string name, params string[] columns)
        {
            return t.Select().Where(r => Convert.ToString(r[name]).StartsWith("STK ")).GroupBy(r => Convert.ToString(r[name]))
                .Select(g => g.Key + "|" + string.Join("|", columns.Select(c => g.Sum(r => Convert.ToDecimal(r[c])).ToString("0.##"))))
                .OrderBy(x => x).ToArray();
        }

        [Fact]
        public void StockStatementsGiveOpeningReceiptsIssuesAndClosingOfTheRange()
        {
            Stock();
            string[] stm = Menu("Stock Statement");
            Assert.Equal(new[] { "STK ALPHA|40|10|4|46", "STK BETA|25|7|2|30", "STK ZERO|2|0|2|0" }, Rows(Screen(stm, Before, Today, "btnShow_Click", "btn_Print_Click"), "prdname", "opbal", "rqty", "iqty", "clbal"));
            Assert.Equal(new[] { "STK ALPHA|50|0|4|46", "STK BETA|31|1|2|30", "STK ZERO|2|0|2|0" }, Rows(Screen(stm, Today, Today, "btnShow_Click", "btn_Print_Click"), "prdname", "opbal", "rqty", "iqty", "clbal"));
            // Category Stock Statement (Catstkstm) values the closing stock at the purchase rate.
            Assert.Equal(new[] { "STK ALPHA|50|4|46|460", "STK BETA|31|2|30|900", "STK ZERO|2|2|0|0" }, Rows(Screen(Menu("Category Stock Statement"), Today, Today, "btn_genrat_Click", "btn_PrPreview_Click"), "prdname", "opbal", "iqty", "clbal", "puramt"));
        }

        [Fact]
        public void ClosingStockReportsShowTheStockLeftAtItsRates()
        {
            Stock();
            string[] both = { "STK ALPHA|46|460", "STK BETA|30|900" };
            // These two previews open on the thread Preview starts (CompWiseStocks, PartyWiseClosingStk): under Mono a window
            // drawn on a second thread while the form thread draws corrupts libgdiplus's shared Pango font map (the heap
            // corruption later tests saw), so the test runs that method on the form thread.
            Assert.Equal(both, Rows(Panel(Menu("Company Wise Stock Statement"), "CompWiseStocks"), "prdname", "clstk", "stkamt"));
            Assert.Equal(both, Rows(Screen(Menu("Product Wise Closing Stock"), Before, Today, "btn_PrPreview_Click"), "Prdname", "clstk", "clamt"));
            DataTable party = Panel(Menu("Party Wise Closing Stock"), "PartyWiseClosingStk");
            Assert.Equal(new[] { "STK ALPHA|46", "STK BETA|30" }, Rows(party, "prdname", "clstk"));
            Assert.All(party.Select().Where(r => ((string)r["prdname"]).StartsWith("STK ")), r => Assert.Equal("ACME PHARMA", r["fname"]));
            Assert.Equal(new[] { "STK ALPHA|46|20", "STK BETA|30|50", "STK ZERO|0|8" }, Rows(Screen(Menu("Batch/Barcode Closing Stock"), Before, Today, "MskTDt_ButtonCustomClick", "btnPrint_Click"), "prdname", "clstk", "mrp"));
            Assert.Equal(new[] { "STK ALPHA|46|920", "STK BETA|30|1500", "STK ZERO|0|0" }, Rows(Screen(Menu("Product Summary"), Before, Today, "MskTDt_ButtonCustomClick", "btn_PrPreview_Click"), "prdname", "clstk", "TMrp"));
            // Stock Hold lists the batches held at least the days asked (0: all in stock).
            Control hold = Session.Open(Menu("Stock Hold"));
            PurchaseTests.Put(hold, "txtD1", 0m);
            Session.Call(hold, "btnGnrt_Click");
            Session.Reports();
            Session.Call(hold, "btn_PrPreview_Click");
            // A * typed in its search box is looked for as itself (no product holds one), not taken as a wildcard mid-pattern.
            Session.Set(hold, "txtSearch", "STK*");
            Assert.Equal(0, Session.Ui(() => ((DataView)((DataGridView)Session.Field(hold, "dgvPrds")).DataSource).Count));
            Session.Close(hold);
            Assert.Equal(new[] { "STK ALPHA|46", "STK BETA|30" }, Rows(Session.Reports().Single(), "prdname", "clstk"));
            // Zero Stocks: the products sold in the range that have none left.
            Assert.Equal(new[] { "STK ZERO|0|2" }, Rows(Screen(Menu("Zero Stocks"), Today, Today, "MskTDt_ButtonCustomClick", "btn_PrPreview_Click"), "prdname", "clstk", "sqty"));
            Control prices = Session.Open("Report", "Master", "Price");
            var price = (DataGridView)Session.Field(prices, "DGV_Price");
            Assert.Equal(new[] { "STK ALPHA|10|20|46", "STK BETA|30|50|30", "STK ZERO|5|8|0" }, Session.Ui(() => Rows(((DataView)price.DataSource ?? ((DataTable)price.DataSource).DefaultView).ToTable(), "Product", "PurRate", "SaleRate", "Stock")));
            Session.Close(prices);
        }

        [Fact]
        public void ProductAnalysisListsTheProductsBillsWithTheStockAfterEach()
        {
            Stock();
            Control screen = Session.Open(Menu("Product Analysis"));
            PurchaseTests.Put(screen, "MskFDt", Before); PurchaseTests.Put(screen, "MskTDt", Today);
            foreach (char c in "STK ALPHA\r")
            {
                Session.Call(screen, "txtPrdSrch_KeyPress", Session.Field(screen, "txtPrdSrch"), new KeyPressEventArgs(c));
            }
            Session.Reports();
            Session.Call(screen, "btn_PrPreview_Click");
            Session.Close(screen);
            Assert.Equal("", PurchaseTests.Errors());
            Assert.Equal(new[] { "STK ALPHA|10|0|50", "STK ALPHA|0|4|46" }, Session.Reports().Single().Select().Select(r => string.Join("|", r["PrdName"], Convert.ToDecimal(r["rqty"]).ToString("0.##"), Convert.ToDecimal(r["iqty"]).ToString("0.##"), Convert.ToDecimal(r["clbal"]).ToString("0.##"))));
        }

        [Fact]
        public void SummariesTotalTheDaysBills()
        {
            Stock();
            DataTable day = Screen(new[] { "Report", "Daily Summary" }, Before, Before, "MskTDt_ButtonCustomClick", "btnPrint_Click");
            Assert.Equal(new[] { "Purchase Credit|1|313.6" }, day.Select().Select(r => r["TranType"] + "|" + r["NoOfTran"] + "|" + Convert.ToDecimal(r["TranAmount"]).ToString("0.##")));
            DataTable both = Screen(Menu("Purchase Sale Summary"), Before, Before, "MskTDt_ButtonCustomClick", "btnInvTranDtls_Click");
            Assert.Equal(new[] { "Purchase|Credit|1|313.6" }, both.Select().Select(r => r["TranType"] + "|" + r["Type"] + "|" + r["TotalBills"] + "|" + Convert.ToDecimal(r["Amount"]).ToString("0.##")));
            Control chart = Session.Open("Report", "Summary Chart");
            PurchaseTests.Put(chart, "MskFDt", Before); PurchaseTests.Put(chart, "MskTDt", Before);
            Session.Call(chart, "MskTDt_ButtonCustomClick");
            DataTable sums = Session.Ui(() => ((CrystalDecisions.ReportSource.IReportSource)((CrystalDecisions.Windows.Forms.CrystalReportViewer)Session.Field(chart, "crystalReportViewer1")).ReportSource).GetData());
            Session.Close(chart);
            Assert.Equal(313.6m, Convert.ToDecimal(sums.Select().Single(r => (string)r["Type"] == "3.Purchase")["Amount"]));
            // Stock Summary Report's list stands between its date bar and its button bar (they covered its head and last rows).
            Control summary = Session.OpenTab("Stock Summary Report");
            Func<string, Control> part = n => (Control)Session.Field(summary, n);
            Assert.True(Session.Ui(() => part("PanelMiddile").Top == part("Panel_Top").Bottom && part("PanelMiddile").Bottom == part("panelEnd").Top));
            Session.Close(summary);
        }

        [Fact]
        public void ClosingStockReportsShowABatchsBillsByBarcodeOrTypeAGroupsProductsAndEachProductsStock()
        {
            Stock();
            // A purchase line of type K5-TYPE (the grid's Type column, saved as the batch number); its batch gets a barcode.
            Control pur = Session.Open("Entry", "Purchase", "Invoice Entry");
            PurchaseTests.Header(pur, "K5-1");
            var grid = (DataGridView)Session.Field(pur, "DGV_Purchase");
            var list = (DataGridView)Session.Field(pur, "DGV_Prd");
            Session.Ui(() => { grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells["ColumnPrdName"]; grid.CurrentCell.Selected = true; });
            Session.Call(pur, "DGV_Purchase_KeyPress", grid, new KeyPressEventArgs('P'));
            Session.Ui(() => { var r = list.Rows.Cast<DataGridViewRow>().First(x => Convert.ToString(x.Cells["Product"].Value) == "PARACETAMOL"); list.CurrentCell = r.Cells["Product"]; r.Selected = true; });
            Session.Call(pur, "DGV_Prd_KeyPress", list, new KeyPressEventArgs('\r'));
            Session.Ui(() => { grid.CurrentRow.Cells["ColumnType"].Value = "K5-TYPE"; grid.CurrentCell = grid.CurrentRow.Cells["ColumnQnty"]; grid.CurrentCell.Value = "7"; });
            Session.Call(pur, "DGV_Purchase_CellEndEdit", grid, new DataGridViewCellEventArgs(grid.Columns["ColumnQnty"].Index, grid.CurrentRow.Index));
            Session.Ui(() => grid.CurrentCell = grid.CurrentRow.Cells["ColumnTotal"]);
            Session.Call(pur, "DGV_Purchase_KeyDown", grid, new KeyEventArgs(Keys.Return));
            Session.Call(pur, "BtnSaveNew_Click");
            Session.Close(pur);
            Assert.Equal("", PurchaseTests.Errors());
            string code = Convert.ToString(Session.Scalar("select barcode from batchinfo where batchno = @p0", "K5-TYPE"));
            foreach (var r in new[] { Tuple.Create("Batch/Barcode Analysis", code), Tuple.Create("Product Type Closing Stock", "K5-TYPE") })
            {
                Assert.Null(Session.Open(Menu(r.Item1)));
                PurchaseTests.Put(Session.Menu, "txtBatchBarcode", r.Item2);
                PurchaseTests.Put(Session.Menu, "MskFDt", Before); PurchaseTests.Put(Session.Menu, "MskTDt", Today);
                Session.Reports();
                // Product Type Closing Stock's Preview shows its preview on a thread of its own (PrdsTypeAnalysis): run on the form thread, as Panel does.
                Session.Call(Session.Menu, r.Item1 == "Product Type Closing Stock" ? "PrdsTypeAnalysis" : "btnPreview_Click");
                Session.Call(Session.Menu, "btnCancel_Click");
                Assert.Equal("", PurchaseTests.Errors());
                Assert.Equal(new[] { "K5-TYPE|K5-1|7|Purchase" }, Session.Reports().Single().Select().Select(x => x["batchno"] + "|" + x["invno"] + "|" + Convert.ToDecimal(x["qty"]).ToString("0.##") + "|" + x["Type"]));
            }
            // Stock Hold Value ordered by company lists the products of the group ticked (valued at the purchase rate).
            Control hold = Session.Open(Menu("Stock Hold Value"));
            PurchaseTests.Put(hold, "MskFDt", Before); PurchaseTests.Put(hold, "MskTDt", Today);
            var grps = (DataGridView)Session.Field(hold, "DgvGrps");
            Session.Ui(() => { grps.Rows.Cast<DataGridViewRow>().First(g => Convert.ToString(g.Cells["GRP1"].Value) == "SL MEDICINE").Cells["ColSelectGrps"].Value = "1"; ((ComboBox)Session.Field(hold, "cmbOrds")).SelectedIndex = 1; });
            Session.Call(hold, "purchaseToolStripMenuItem_Click");
            Session.Reports();
            Session.Call(hold, "btn_Preview_Click");
            Session.Close(hold);
            // Its opening is the batches' opening stock, counted once however many bill lines a batch has.
            Assert.Equal(new[] { "STK ALPHA|10|4|40|46", "STK BETA|7|2|25|30", "STK ZERO|0|2|2|0" }, Rows(Session.Reports().Single(), "PrdName", "RQty", "ISqty", "opstk", "CLSTK"));
            // Rack Wise Closing Stock gives each product's opening and closing stock of the year.
            Session.Reports();
            // Its menu entry shows the preview on a thread of its own (RacksClosingStk): run on the form thread, as Panel does.
            Session.Call(Session.Menu, "RacksClosingStk");
            Assert.Equal(new[] { "STK ALPHA|40|46", "STK BETA|25|30", "STK ZERO|2|0" }, Rows(Session.Reports().Single(), "Product", "opstk", "clstk"));
        }

        /// <summary>
        /// NEG ONE (opening stock 3) sold 5 in Invoice Entry with AllowNegativeStock switched on in File > Setup (and put back):
        /// Negative Stocks lists the product with the 5 sold since the year's start, Batch Wise Negative Stocks its batch, both at -2.
        /// </summary>
        [Fact]
        public void NegativeStocksListTheProductAndBatchSoldBelowZero()
        {
            DailyFaultsTests.Product("NEG ONE", 8, 3);
            string old = RestaurantTests.Setting("AllowNegativeStock", "1");
            try
            {
                Control bill = Session.Open("Entry", "Sale Invoice", "Invoice Entry");
                SaleTests.Head(bill, true);
                SaleTests.Line(bill, "NEG ONE", "5");
                Session.Call(bill, "btnsave_Click");
                Session.Close(bill);
            }
            finally
            {
                RestaurantTests.Setting("AllowNegativeStock", old);
            }
            // Both menu entries show their preview on a thread of their own (RunWithProgress): run on the form thread, as Panel does.
            Session.Reports();
            Session.Call(Session.Menu, "NegtivStk");
            Session.Call(Session.Menu, "NegtivStkBatch");
            Assert.Equal("", PurchaseTests.Errors());
            List<DataTable> shown = Session.Reports();
            Assert.Equal(new[] { "NEG ONE|5|-2" }, shown.First().Select("prdname = 'NEG ONE'").Select(r => r["prdname"] + "|" + Convert.ToDecimal(r["slqty"]).ToString("0.##") + "|" + Convert.ToDecimal(r["clstk"]).ToString("0.##")));
            Assert.Equal(new[] { "SL PHARMA|NEG ONE|-2" }, shown.Last().Select("prdname = 'NEG ONE'").Select(r => r["mfgname"] + "|" + r["prdname"] + "|" + Convert.ToDecimal(r["clstk"]).ToString("0.##")));
        }

        [Fact]
        public void ShortExpiryListsTheBatchesNearTheirExpiryAndDefectiveStockTheBatchTransferredToDefective()
        {
            PurchaseTests.Masters();
            // A purchase of two batches of PARACETAMOL: STK NEAR expires next month, STK FAR in four months.
            Control pur = Session.Open("Entry", "Purchase", "Invoice Entry");
            PurchaseTests.Header(pur, "SE-1");
            foreach (var l in new[] { Tuple.Create("STK NEAR", 1, "5"), Tuple.Create("STK FAR", 4, "3") })
            {
                PurchaseTests.Line(pur, "PARACETAMOL", l.Item3, r => { r.Cells["ColumnType"].Value = l.Item1; r.Cells["ColumnExDt"].Value = Today.AddMonths(l.Item2).ToString("MM/yy"); });
            }
            Session.Call(pur, "BtnSaveNew_Click");
            Session.Close(pur);
            Assert.Equal("", PurchaseTests.Errors());
            Func<object, string[]> shown = g => Session.Ui(() => { object d = ((DataGridView)Session.Field(g, "dgvExp")).DataSource; return Rows(d as DataTable ?? ((DataView)d).ToTable(), "Batchno", "Clstk"); });
            // Short Expiry opens on the batches of this month (none of these); asked for six months it lists both with their
            // stock, for two months STK NEAR alone, and so does its preview.
            Control exp = Session.Open(Menu("Short Expiry"));
            Assert.Empty(shown(exp));
            foreach (var m in new[] { Tuple.Create(6, new[] { "STK FAR|3", "STK NEAR|5" }), Tuple.Create(2, new[] { "STK NEAR|5" }) })
            {
                PurchaseTests.Put(exp, "txtMnth", m.Item1);
                Session.Call(exp, "btnGenerate_Click");
                Assert.Equal(m.Item2, shown(exp));
            }
            Session.Reports();
            Session.Call(exp, "btnPrint_Click");
            Assert.Equal(new[] { "STK NEAR|5" }, Rows(Session.Reports().Single(), "Batchno", "Clstk"));
            // Ticked and sent All To Defective, its stock goes to defective stock, which Defective Stock and its preview list.
            var list = (DataGridView)Session.Field(exp, "dgvExp");
            int near = Session.Ui(() => { DataGridViewRow r = list.Rows.Cast<DataGridViewRow>().Single(x => (string)x.Cells["Batchno"].Value == "STK NEAR"); list.CurrentCell = r.Cells["ChkSelect"]; return r.Index; });
            Session.Call(exp, "dgvExp_CellClick", list, new DataGridViewCellEventArgs(list.Columns["ChkSelect"].Index, near));
            Session.Answer(DialogResult.Yes);
            Session.Call(exp, "btnAllToDef_Click");
            Assert.Equal("", PurchaseTests.Errors());
            Assert.Empty(shown(exp));
            Session.Close(exp);
            Control def = Session.Open(Menu("Defective Stock"));
            Assert.Equal("", PurchaseTests.Errors());
            Assert.Equal(new[] { "STK NEAR|5" }, shown(def));
            // A click on another column's header (as to sort by it) leaves the rows' ticks as they are.
            var defList = (DataGridView)Session.Field(def, "dgvExp");
            Func<string[]> ticks = () => Session.Ui(() => defList.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["ChkSelect"].Value)).ToArray());
            string[] ticked = ticks();
            Session.Call(def, "dgvExp_CellClick", defList, new DataGridViewCellEventArgs(Session.Ui(() => defList.Columns["Batchno"].Index), -1));
            Assert.Equal(ticked, ticks());
            Session.Reports();
            Session.Call(def, "btnPrint_Click");
            Session.Close(def);
            Assert.Equal(new[] { "STK NEAR|5" }, Rows(Session.Reports().Single(), "Batchno", "Clstk"));
        }
    }
}
