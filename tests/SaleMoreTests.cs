using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Fenlevio.Tests
{
    /// <summary>
    /// The sale screens SaleTests does not drive (Order Entry, Goods Issue, ...), on its masters. The masters are made
    /// after the login, so what the login loads (batches, customers, taxes) is loaded again as a new login would.
    /// </summary>
    [Collection("Fenlevio")]
    public class SaleMoreTests
    {
        private static void Login()
        {
            SaleTests.Masters();
            var program = typeof(Entry.OrderAdv).Assembly.GetType("Fenlevio.GlobalClass");
            foreach (string m in new[] { "FetchBatch", "fetchfname", "TaxInfo" })
            {
                Session.Ui(() => program.GetMethod(m, Type.EmptyTypes).Invoke(null, null));
            }
        }

        /// <summary>
        /// Chooses the rate the sale screens price by (File > Setup, Sale On) and returns the one chosen before. The screen shows
        /// the settings the login read, so the POS rate in force is chosen again with it.
        /// </summary>
        private static string SaleOn(string rate)
        {
            var program = typeof(Entry.OrderAdv).Assembly.GetType("Fenlevio.GlobalClass");
            string before = (string)program.GetField("SALEON").GetValue(null), pos = (string)program.GetField("POSON").GetValue(null);
            Control setup = Session.Open("File", "Setup");
            Session.Ui(() => ((ComboBox)Session.Field(setup, "cmbSaleOn")).SelectedItem = rate == "" ? null : rate);
            Session.Ui(() => ((ComboBox)Session.Field(setup, "cmbPosOn")).SelectedItem = pos == "" ? null : pos);
            Session.Call(setup, "btnSave_Click");
            Session.Close(setup);
            return before;
        }

        [Fact]
        public void OrderEntrySavesAnOrderOfTwoLinesFindsAndOpensItAndRefusesOneWithoutAParty()
        {
            Login();
            string saleOn = SaleOn("Retail Rate");
            try
            {
                int counter = SaleTests.Counter("ORDER");
                decimal para = SaleTests.Stock("PARACIP 500");
                Control ord = Session.Open("Entry", "Sale Invoice", "Order Entry");
                Assert.IsType<Entry.OrderAdv>(ord);
                Assert.Equal(new List<string> { "message: Party Name Should Not Be Blank" }, SaleTests.Click(ord, "btnsave_Click"));
                // A name no party bears lists none: the arrow and page keys leave the empty list alone (they read a row of it and threw).
                SaleTests.Keys(ord, "txtPartyName_KeyPress", "txtPartyName", "ZZQ");
                foreach (Keys key in new[] { Keys.Down, Keys.PageDown, Keys.Up, Keys.PageUp })
                {
                    Session.Call(ord, "txtPartyName_KeyDown", Session.Field(ord, "txtPartyName"), new KeyEventArgs(key));
                }

                SaleTests.Keys(ord, "txtPartyName_KeyPress", "txtPartyName", "RAMESH TRADERS\r");
                // An address typed without a '/' goes into the draft as its first line when Disc % is left (the split read a second part and threw).
                SaleTests.Put(ord, "txtadd", "MG ROAD");
                Session.Call(ord, "txtdsc_Leave");
                string no = "D1" + (counter + 1).ToString("000000");
                Assert.Equal(no, SaleTests.Text(ord, "txtbill"));
                var grid = (DataGridView)Session.Field(ord, "DGVOrdInv");
                foreach (var line in new[] { Tuple.Create("PARACIP 500", "5"), Tuple.Create("AZITHRAL 250", "3") })
                {
                    // The product's first letters in its cell, the rest in the picker and Enter, the quantity, then Enter to the next line.
                    SaleTests.Keys(ord, "DGVOrdInv_KeyPress", "DGVOrdInv", line.Item1.Substring(0, 1));
                    SaleTests.Keys(ord, "txtProduct_KeyPress", "txtProduct", line.Item1.Substring(1) + "\r");
                    int row = Session.Ui(() => grid.CurrentCell.RowIndex), col = Session.Ui(() => grid.Columns["ColQnty"].Index);
                    Session.Ui(() => { grid.CurrentCell = grid.Rows[row].Cells[col]; grid.Rows[row].Cells[col].Value = line.Item2; });
                    Session.Call(ord, "DGVOrdInv_CellLeave", grid, new DataGridViewCellEventArgs(col, row));
                    for (int k = 0; k < 12 && Session.Ui(() => grid.CurrentCell.RowIndex) == row; k++)
                    {
                        SaleTests.Keys(ord, "DGVOrdInv_KeyPress", "DGVOrdInv", "\r");
                    }
                }
                Assert.Equal("440", SaleTests.Text(ord, "txtsubtotal"));
                Session.Ui(() => ((Control)Session.Field(ord, "btnsave")).Focus());
                Assert.Empty(SaleTests.Click(ord, "btnsave_Click"));

                DataRow m = Session.Query("select locide, name, fn_sysid, ordamt from ordermast where ordno = @p0 and vctype = 1", no).Rows[0];
                Assert.Equal(new object[] { "RAMESH TRADERS", Session.Scalar("select fn_sysid from fmaster where fname = 'RAMESH TRADERS'").ToString(), 440m },
                    new object[] { m["name"], m["fn_sysid"].ToString(), Convert.ToDecimal(m["ordamt"]) });
                Assert.Equal(new[] { "5 40 200", "3 80 240" }, Session.Query("select qty, retrate, amt from ordertran where ordid = @p0 order by slno", m["locide"]).Select()
                    .Select(r => Convert.ToDecimal(r["qty"]).ToString("0") + " " + Convert.ToDecimal(r["retrate"]).ToString("0") + " " + Convert.ToDecimal(r["amt"]).ToString("0")));
                Assert.Equal(counter + 1, SaleTests.Counter("ORDER"));
                // An order takes no stock.
                Assert.Equal(para, SaleTests.Stock("PARACIP 500"));

                // Find lists it; a double click opens its lines again.
                SaleTests.Click(ord, "btnFind_Click");
                var found = (DataGridView)Session.Field(ord, "DgvOrdFind");
                int at = Session.Ui(() => found.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["OrdNo"].Value.ToString() == no).Index);
                Session.Ui(() => found.CurrentCell = found.Rows[at].Cells["OrdNo"]);
                Session.Call(ord, "DgvOrdFind_CellDoubleClick", found, new DataGridViewCellEventArgs(found.Columns["OrdNo"].Index, at));
                Assert.Equal(new[] { "PARACIP 500 5", "AZITHRAL 250 3" }, Session.Ui(() => grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                    .Select(r => r.Cells["ColPrdName"].Value + " " + Convert.ToDecimal(r.Cells["ColQnty"].Value).ToString("0")).ToList()));
                Session.Close(ord);
            }
            finally
            {
                SaleOn(saleOn);
            }
        }

        /// <summary>An order line typed as a user types it: the product's first letter on the line, the rest in the picker and Enter, the quantity in its cell's editor and Enter.</summary>
        private static void OrderLine(Control ord, string product, string qty)
        {
            var grid = (DataGridView)Session.Field(ord, "DGVOrdInv");
            SaleTests.Keys(ord, "DGVOrdInv_KeyPress", "DGVOrdInv", product.Substring(0, 1));
            SaleTests.Keys(ord, "txtProduct_KeyPress", "txtProduct", product.Substring(1) + "\r");
            Session.Ui(() => { grid.BeginEdit(true); grid.EditingControl.Text = qty; });
            Session.Call(grid, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Enter));
        }

        private static List<string> OrderLines(DataGridView grid)
        {
            return Session.Ui(() => grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => r.Cells["ColPrdName"].Value + " " + Convert.ToDecimal(r.Cells["ColQnty"].Value).ToString("0") + " " + Convert.ToDecimal(r.Cells["ColAmount"].Value).ToString("0")).ToList());
        }

        /// <summary>
        /// Order Entry: a click on the new line's product cell and a key open the product list for it (the click's TaxCalcTot
        /// took the new line away, and the key read the line clicked: ArgumentOutOfRangeException), and an order left unsaved and
        /// brought back by the next opening works its later lines (the reset that brought it back left the screen working no
        /// line on leaving a cell, so their amounts stayed 0).
        /// </summary>
        [Fact]
        public void OrderEntryTakesALineOnTheNewLineClickedAndOnAnOrderBroughtBack()
        {
            Login();
            Control ord = Session.Open("Entry", "Sale Invoice", "Order Entry");
            // (An order another test left unsaved is brought back: it goes.)
            Session.Answer(DialogResult.Yes);
            Session.Call(ord, "btncancel_Click");
            SaleTests.Keys(ord, "txtPartyName_KeyPress", "txtPartyName", "RAMESH TRADERS\r");
            var grid = (DataGridView)Session.Field(ord, "DGVOrdInv");
            OrderLine(ord, "PARACIP 500", "2");
            KeyTypingTests.Click(grid, Session.Ui(() => grid.NewRowIndex), "ColPrdName");
            OrderLine(ord, "AZITHRAL 250", "2");
            Session.Close(ord);

            ord = Session.Open("Entry", "Sale Invoice", "Order Entry");
            grid = (DataGridView)Session.Field(ord, "DGVOrdInv");
            // Enter on the last line's amount opens the next.
            KeyTypingTests.Click(grid, 1, "ColAmount");
            SaleTests.Keys(ord, "DGVOrdInv_KeyPress", "DGVOrdInv", "\r");
            OrderLine(ord, "PARACIP 500", "2");
            Assert.Equal(new List<string> { "PARACIP 500 2 80", "AZITHRAL 250 2 160", "PARACIP 500 2 80" }, OrderLines(grid));
            // A quote typed in the product list (as in a name such as D'COLD) matches no product and is dropped: the list's
            // filter took it unquoted and threw, so the product was never picked.
            KeyTypingTests.Click(grid, Session.Ui(() => grid.NewRowIndex), "ColPrdName");
            SaleTests.Keys(ord, "DGVOrdInv_KeyPress", "DGVOrdInv", "A");
            SaleTests.Keys(ord, "txtProduct_KeyPress", "txtProduct", "'ZITHRAL 250\r");
            Assert.Equal("AZITHRAL 250", Session.Ui(() => grid.Rows[3].Cells["ColPrdName"].Value));
            Session.Answer(DialogResult.Yes);
            Session.Call(ord, "btncancel_Click");
            Session.Close(ord);
        }

        /// <summary>
        /// Order Entry: an order a plain Find lists opens with its party and bill number, and its edit saves. The screen gives the
        /// order's locide as text, which the stand-in's computed column, of no type, never equalled (the party stayed empty and Save
        /// refused "Party Name Should Not Be Blank"). Edited again, one line at a time, every line keeps its own product and
        /// quantity: the save numbered only the lines it rewrote, so the second line took the untouched first line's slno 1, and
        /// the next edit rewrote both rows.
        /// </summary>
        [Fact]
        public void OrderEntryReopensAFoundOrderWithItsPartyAndSavesItsEdit()
        {
            Login();
            Control ord = Session.Open("Entry", "Sale Invoice", "Order Entry");
            SaleTests.Keys(ord, "txtPartyName_KeyPress", "txtPartyName", "RAMESH TRADERS\r");
            string no = SaleTests.Text(ord, "txtbill");
            OrderLine(ord, "PARACIP 500", "2");
            var grid = (DataGridView)Session.Field(ord, "DGVOrdInv");
            KeyTypingTests.Click(grid, Session.Ui(() => grid.NewRowIndex), "ColPrdName");
            OrderLine(ord, "AZITHRAL 250", "5");
            Assert.Empty(SaleTests.Click(ord, "btnsave_Click"));
            foreach (var edit in new[] { Tuple.Create(1, "7"), Tuple.Create(0, "3") })
            {
                SaleTests.Click(ord, "btnFind_Click");
                var found = (DataGridView)Session.Field(ord, "DgvOrdFind");
                int at = Session.Ui(() => found.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["OrdNo"].Value.ToString() == no).Index);
                Session.Ui(() => found.CurrentCell = found.Rows[at].Cells["OrdNo"]);
                Session.Call(ord, "DgvOrdFind_CellDoubleClick", found, new DataGridViewCellEventArgs(found.Columns["OrdNo"].Index, at));
                Assert.Equal(new[] { "RAMESH TRADERS", no }, new[] { SaleTests.Text(ord, "txtPartyName"), SaleTests.Text(ord, "txtbill") });
                SaleTests.Put(ord, "txtnote", "DELIVER MONDAY");
                KeyTypingTests.Click(grid, edit.Item1, "ColQnty");
                Session.Ui(() => { grid.BeginEdit(true); grid.EditingControl.Text = edit.Item2; });
                Session.Call(grid, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Enter));
                Assert.Empty(SaleTests.Click(ord, "btnsave_Click"));
            }
            Session.Close(ord);
            Assert.Equal("RAMESH TRADERS DELIVER MONDAY", Session.Query("select name, doc from ordermast where ordno = @p0 and vctype = 1", no).Select().Select(r => r["name"] + " " + r["doc"]).Single());
            Assert.Equal(new[] { "1 PARACIP 500 3", "2 AZITHRAL 250 7" }, Session.Query("select slno, prdname, qty from ordertran join ordermast on ordermast.locide = ordertran.ordid join stockinfo on stockinfo.sysprd = ordertran.batchid where ordno = @p0 and vctype = 1 order by slno, prdname", no)
                .Select().Select(r => r["slno"] + " " + r["prdname"] + " " + Convert.ToDecimal(r["qty"]).ToString("0")));
        }

        /// <summary>
        /// Order To Sale takes the orders a Find with its button checked (a right click) lists from the order tables it reads
        /// online (each row with LocIde 0 and its OrdId): the ticked one becomes a sale of its lines, on the batches they name,
        /// and leaves the finds. That Find filled OrdId both as a number and as '' in one table (ArgumentException).
        /// </summary>
        [Fact]
        public void OrderToSaleMakesTheSaleOfTheOrderTicked()
        {
            Login();
            decimal para = SaleTests.Stock("PARACIP 500");
            Control ord = Session.Open("Entry", "Sale Invoice", "Order Entry");
            SaleTests.Keys(ord, "txtPartyName_KeyPress", "txtPartyName", "RAMESH TRADERS\r");
            string no = SaleTests.Text(ord, "txtbill");
            OrderLine(ord, "PARACIP 500", "3");
            Assert.Empty(SaleTests.Click(ord, "btnsave_Click"));
            Session.Call(ord, "btnFind_MouseDown", Session.Field(ord, "btnFind"), new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
            SaleTests.Click(ord, "btnFind_Click");
            var found = (DataGridView)Session.Field(ord, "DgvOrdFind");
            int at = Session.Ui(() => found.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["OrdNo"].Value.ToString() == no && r.Cells["LocIde"].Value.ToString() == "0").Index);
            KeyTypingTests.Click(found, at, "ColSelect");
            SaleTests.Click(ord, "btnOrder2Sale_Click");
            Session.Close(ord);
            DataRow sale = Session.Query("select sysno, fn_sysid, invamt from invmaster where vctype = 1 and orderno = @p0", no).Rows[0];
            Assert.Equal(new object[] { Session.Scalar("select fn_sysid from fmaster where fname = 'RAMESH TRADERS'").ToString(), 120m }, new object[] { sale["fn_sysid"].ToString(), Convert.ToDecimal(sale["invamt"]) });
            Assert.Equal("3", Convert.ToDecimal(Session.Scalar("select invtran.qty from invtran join batchinfo on batchinfo.batchid = invtran.batchid join stockinfo on stockinfo.sysprd = batchinfo.sysprd where invtran.sysno = @p0 and stockinfo.prdname = 'PARACIP 500'", sale["sysno"])).ToString("0"));
            Assert.Equal(para - 3, SaleTests.Stock("PARACIP 500"));
            Assert.Equal(sale["sysno"].ToString(), Session.Scalar("select sysno from ordermast where ordno = @p0", no).ToString().Trim());
        }

        /// <summary>
        /// Cr/Dr Note-Sales Returns (UtilityBills as SaleType 3): goods a customer bought come back in the SALESRETURN series,
        /// as lines of stype 8 with their tax below zero; the stock goes up and the customer's ledger (fintran) is credited.
        /// </summary>
        [Fact]
        public void CrDrNoteSalesReturnsTakesTwoLinesBackWithTheirTaxAndCreditsTheCustomer()
        {
            SaleTests.Masters();
            int counter = SaleTests.Counter("SALESRETURN");
            decimal para = SaleTests.Stock("PARACIP 500"), azi = SaleTests.Stock("AZITHRAL 250");
            Control note = Session.Open("Entry", "Sale Invoice", "Cr/Dr Note-Sales Returns");
            Assert.IsType<Entry.UtilityBills>(note);
            SaleTests.Head(note, true);
            string no = "D1" + (counter + 1).ToString("000000");
            Assert.Equal(no, SaleTests.Text(note, "txtbill"));
            SaleTests.Line(note, "PARACIP 500", "2");
            SaleTests.Line(note, "AZITHRAL 250", "1");
            Assert.Empty(SaleTests.Click(note, "btnsave_Click"));
            Session.Close(note);

            DataRow m = Session.Query("select sysno, cacr, fn_sysid, invamt from invmaster where vctype = 3 and invno = @p0", no).Rows[0];
            string customer = Session.Scalar("select fn_sysid from fmaster where fname = 'RAMESH TRADERS'").ToString();
            Assert.Equal(new object[] { 1, customer, -160m }, new object[] { Convert.ToInt32(m["cacr"]), m["fn_sysid"].ToString(), Convert.ToDecimal(m["invamt"]) });
            Assert.Equal(new[] { "8 2 -80 -4.29 -4.29", "8 1 -80 -4.29 -4.29" }, Session.Query("select stype, qty, amt, taxsuf, saltax from invtran where sysno = @p0 order by slno", m["sysno"]).Select()
                .Select(r => r["stype"] + " " + string.Join(" ", new[] { "qty", "amt", "taxsuf", "saltax" }.Select(c => Convert.ToDecimal(r[c]).ToString("0.##")))));
            Assert.Equal(new[] { para + 2, azi + 1 }, new[] { SaleTests.Stock("PARACIP 500"), SaleTests.Stock("AZITHRAL 250") });
            // The customer's ledger row of the return: a credit of its amount.
            Assert.Equal(new[] { "0 160" }, Session.Query("select dramt - cadr, cramt - cacr from fintran where sysno = @p0 and vctype = 3 and fn_sysid = @p1", m["sysno"], customer).Select()
                .Select(r => Convert.ToDecimal(r[0]).ToString("0.##") + " " + Convert.ToDecimal(r[1]).ToString("0.##")));
        }

        [Fact]
        public void PharmaMultyPosOpensABillWindowThatSavesACreditAndACashBill()
        {
            SaleTests.Masters();
            int counter = SaleTests.Counter("RETAILINVCE");
            decimal azi = SaleTests.Stock("AZITHRAL 250");
            // The entry opens a window of its own (PharmaMultyClick), not a tab: several bills can stand open side by side.
            Assert.Null(Session.Open("Entry", "Sale Invoice", "Pharma Multy POS"));
            var bill = Session.OpenForms().OfType<Entry.PharmaPos>().Last();
            Session.Ui(() => ((ComboBox)Session.Field(bill, "cmbcrd")).SelectedIndex = 0);
            Assert.Contains("message: Party Name Not Selected.", SaleTests.Click(bill, "btnsave_Click"));
            foreach (bool credit in new[] { true, false })
            {
                SaleTests.Head(bill, credit);
                SaleTests.Line(bill, "AZITHRAL 250", "1");
                Assert.Empty(SaleTests.Click(bill, "btnsave_Click"));
            }
            Assert.Equal(new[] { "1 RAMESH TRADERS 80", "2 CASH IN HAND 80" }, Session.Query("select cacr, fmaster.fname, invamt from invmaster join fmaster on fmaster.fn_sysid = invmaster.fn_sysid where vctype = 1 and invno in (@p0, @p1) order by invno",
                "D1" + (counter + 1).ToString("000000"), "D1" + (counter + 2).ToString("000000")).Select().Select(r => r["cacr"] + " " + r["fname"] + " " + Convert.ToDecimal(r["invamt"]).ToString("0")));
            Assert.Equal(azi - 2, SaleTests.Stock("AZITHRAL 250"));
            Session.Ui(() => bill.Close());
        }
        [Fact]
        public void RcmPurchaseSavesTheCustomersReturnOfTwoLinesWithTheirTax()
        {
            SaleTests.Masters();
            string customer = Session.Scalar("select fn_sysid from fmaster where fname = 'RAMESH TRADERS'").ToString();
            var before = Session.Query("select sysno from invmaster where vctype = 19").Select().Select(r => r[0].ToString()).ToList();
            decimal para = SaleTests.Stock("PARACIP 500");
            Control rcm = Session.Open("Entry", "RCM Purchase (Sales Returns)");
            Assert.IsType<Entry.RcmSalesRtn>(rcm);
            Session.Call(rcm, "txtPartyName_KeyPress", Session.Field(rcm, "txtPartyName"), new KeyPressEventArgs('R'));
            var parties = (DataGridView)Session.Field(rcm, "DgvParty");
            Session.Call(rcm, "DgvParty_CellDoubleClick", parties, new DataGridViewCellEventArgs(0, Session.Ui(() => parties.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["fn_sysid"].Value.ToString() == customer).Index)));
            PurchaseTests.Put(rcm, "txtBillNo", "SLR-1");
            foreach (string box in new[] { "txtBillNo", "txtReceDt", "cmbcrd" })
            {
                Session.Call(rcm, box + "_KeyPress", Session.Field(rcm, box), new KeyPressEventArgs('\r'));
            }
            PurchaseTests.Line(rcm, "PARACIP 500", "2");
            PurchaseTests.Line(rcm, "AZITHRAL 250", "1");
            Assert.Equal("134.4", SaleTests.Text(rcm, "txtsubtotal"));
            Session.Call(rcm, "BtnSaveNew_Click");
            Assert.Equal("", PurchaseTests.Errors());

            // At purchase rates 30 and 60 with 6% + 6% on top; the goods come back as defective receipts (stktype 11), not to the salable stock.
            DataRow m = Session.Query("select sysno, name, invamt from invmaster where vctype = 19 and fn_sysid = @p0", customer).Select().Single(r => !before.Contains(r["sysno"].ToString()));
            Assert.Equal(new object[] { "RAMESH TRADERS", 134.4m }, new object[] { m["name"], Convert.ToDecimal(m["invamt"]) });
            Assert.Equal(new[] { "2 11 67.20 3.60 3.60", "1 11 67.20 3.60 3.60" }, Session.Query("select qty, stype, amt, taxsuf, saltax from invtran where sysno = @p0 order by slno", m["sysno"]).Select()
                .Select(r => Convert.ToDecimal(r["qty"]).ToString("0") + " " + r["stype"] + " " + string.Join(" ", new[] { "amt", "taxsuf", "saltax" }.Select(c => Convert.ToDecimal(r[c]).ToString("0.00")))));
            Assert.Equal(para, SaleTests.Stock("PARACIP 500"));
            Session.Close(rcm);
        }

        /// <summary>
        /// RCM Purchase, a line walked with Enter as a user does: Enter on the quantity the product's pick left at 0 moves on
        /// along the line, and Enter on the line's total with no quantity sends the cursor back to the quantity, as the code
        /// checks. The line given a row of its own (Mono keeps no values in the grid's new line) kept the new line below it,
        /// where the line filled into the new line on Windows has none: Enter moved down onto it, whose CellEnter read its
        /// empty product (NullReferenceException), and the program closed.
        /// </summary>
        [Fact]
        public void RcmPurchaseTakesEnterOnTheQuantityAPickLeftAtZero()
        {
            SaleTests.Masters();
            Control rcm = Session.Open("Entry", "RCM Purchase (Sales Returns)");
            // New Party and Cancel, twice: the party list shows the customer once.
            for (int i = 0; i < 2; i++)
            {
                Session.Call(rcm, "btnNewParty_Click");
                Session.Call(rcm, "btnPCancel_Click");
            }
            Assert.Equal(1, Session.Ui(() => ((DataGridView)Session.Field(rcm, "DgvParty")).Rows.Cast<DataGridViewRow>().Count(r => r.Cells["Name"].Value.ToString() == "RAMESH TRADERS")));
            SaleTests.Keys(rcm, "txtPartyName_KeyPress", "txtPartyName", "RAMESH TRADERS\r");
            var keyDown = typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            string lines = null, back = null;
            PurchaseTests.Line(rcm, "AZITHRAL 250", "1", row =>
            {
                // As a user walks the line: Enter on the quantity the pick left at 0, then Enter on the line's total.
                DataGridView grid = row.DataGridView;
                grid.CurrentCell = row.Cells["ColumnQnty"];
                keyDown.Invoke(grid, new object[] { new KeyEventArgs(Keys.Enter) });
                lines = grid.Rows.Count.ToString();
                grid.CurrentCell = row.Cells["ColumnTotal"];
                keyDown.Invoke(grid, new object[] { new KeyEventArgs(Keys.Enter) });
                back = grid.CurrentCell.OwningColumn.Name;
            });
            Assert.Equal(new[] { "1", "ColumnQnty" }, new[] { lines, back });
            Session.Call(rcm, "BtnSaveNew_Click");
            Assert.Equal("", PurchaseTests.Errors());
            Assert.Equal("1", Convert.ToDecimal(Session.Scalar("select qty from invtran where sysno = (select max(sysno) from invmaster where vctype = 19)")).ToString("0"));
            Session.Close(rcm);
        }
    }
}
