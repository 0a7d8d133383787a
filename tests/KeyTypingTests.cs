using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Fenlevio.Tests
{
    /// <summary>
    /// Keys and clicks as a user gives them, on the screens whose grids and date boxes did not take them under Mono: a click
    /// is the mouse's messages to the control's window, keys go into Mono's key queue (the program's SendKeys) and reach the
    /// control that has the focus, as typed keys do.
    /// </summary>
    [Collection("Fenlevio")]
    public class KeyTypingTests
    {
        private static void Click(Control control, Point at)
        {
            IntPtr window = Session.Ui(() => control.Handle), point = (IntPtr)((at.Y << 16) | at.X);
            Session.Call(control, "WndProc", Message.Create(window, 0x201, (IntPtr)1, point));
            Session.Call(control, "WndProc", Message.Create(window, 0x202, IntPtr.Zero, point));
        }

        internal static void Click(DataGridView grid, int row, string column)
        {
            Rectangle cell = Session.Ui(() => grid.GetCellDisplayRectangle(grid.Columns[column].Index, row, false));
            Click(grid, new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
        }

        private static void Type(string keys)
        {
            Session.Ui(() => typeof(Entry.Purchase).Assembly.GetType("Fenlevio.SendKeys").GetMethod("Send").Invoke(null, new object[] { keys }));
            Session.Settle();
        }

        /// <summary>
        /// The quantity typed in its cell's editor and Enter: the screen's CellEndEdit sends {right}, which takes the cursor to
        /// the next cell of the line; End then goes to the line's last cell, where Enter opens the next line.
        /// </summary>
        [Fact]
        public void InvoiceEntryGoesAlongTheLineAndFromItsEndToTheNext()
        {
            PurchaseTests.Masters();
            Control pur = Session.Open("Entry", "Purchase", "Invoice Entry");
            PurchaseTests.Header(pur, "K-1");
            PurchaseTests.Line(pur, "PARACETAMOL", "10");
            var grid = (DataGridView)Session.Field(pur, "DGV_Purchase");
            Session.Ui(() => { grid.CurrentCell = grid.Rows[0].Cells["ColumnQnty"]; grid.BeginEdit(true); grid.EditingControl.Text = "12"; });
            Session.Call(grid, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Enter));
            Assert.Equal("ColumnFree 0", Session.Ui(() => grid.CurrentCell.OwningColumn.Name + " " + grid.CurrentCell.RowIndex));
            foreach (Keys key in new[] { Keys.End, Keys.Enter })
            {
                Session.Call(grid, "OnKeyDown", new KeyEventArgs(key));
            }
            Assert.Equal("ColumnPrdName 1", Session.Ui(() => grid.CurrentCell.OwningColumn.Name + " " + grid.CurrentCell.RowIndex));
            PurchaseTests.EndLines(pur);
            PurchaseTests.Put(pur, "txttot", 134.4);
            Session.Call(pur, "BtnSaveNew_Click");
            Assert.Equal("", PurchaseTests.Errors());
            Assert.Equal(12m, Convert.ToDecimal(Session.Scalar("select invtran.qty from invtran join invmaster on invmaster.sysno = invtran.sysno where invmaster.invno = 'K-1' and invmaster.vctype = 5")));
            Session.Close(pur);
        }

        /// <summary>
        /// A click on a line's Total, the current cell, begins its edit; Enter ends it, and the screen, as the edit of Total ends,
        /// opens the next line, where the cursor goes down to its Product cell: the next product typed makes a line of its own
        /// (the cursor stayed on the line's own Product cell, and the next product replaced the line on screen).
        /// </summary>
        [Fact]
        public void InvoiceEntryTotalClickedAndEnterOpensTheNextLine()
        {
            PurchaseTests.Masters();
            Control pur = Session.Open("Entry", "Purchase", "Invoice Entry");
            PurchaseTests.Header(pur, "K-3");
            PurchaseTests.Line(pur, "PARACETAMOL", "10");
            var grid = (DataGridView)Session.Field(pur, "DGV_Purchase");
            Session.Ui(() => grid.CurrentCell = grid.Rows[0].Cells["ColumnTotal"]);
            Click(grid, 0, "ColumnTotal");
            Type("{ENTER}");
            Assert.Equal("ColumnPrdName 1", Session.Ui(() => grid.CurrentCell.OwningColumn.Name + " " + grid.CurrentCell.RowIndex));
            PurchaseTests.Line(pur, "AMOXYCILLIN", "5");
            Assert.Equal(new[] { "PARACETAMOL", "AMOXYCILLIN" }, Session.Ui(() => grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells["ColumnPrdName"].Value)).ToArray()));
            Session.Close(pur);
        }

        /// <summary>
        /// Tab past a line's last cell, Total, on the grid's last line leaves the grid for the next control, as in Windows
        /// Forms, and the Enter that follows goes there: the line keeps its current cell (Mono's grid was left without one,
        /// and Enter threw in the screen's KeyDown on CurrentRow).
        /// </summary>
        [Fact]
        public void InvoiceEntryTabPastTheLastCellLeavesTheGrid()
        {
            PurchaseTests.Masters();
            Control pur = Session.Open("Entry", "Purchase", "Invoice Entry");
            PurchaseTests.Header(pur, "K-2");
            PurchaseTests.Line(pur, "PARACETAMOL", "10");
            var grid = (DataGridView)Session.Field(pur, "DGV_Purchase");
            GridTypingTests.Type(grid, 0, "ColumnQnty", "12");
            Session.Call(grid, "OnKeyDown", new KeyEventArgs(Keys.End));
            Type("{TAB}");
            Assert.False(Session.Ui(() => grid.ContainsFocus));
            Type("{ENTER}");
            Assert.Equal("", PurchaseTests.Errors());
            Assert.Equal("ColumnTotal 0", Session.Ui(() => grid.CurrentCell.OwningColumn.Name + " " + grid.CurrentCell.RowIndex));
            Session.Close(pur);
        }

        /// <summary>
        /// A voucher opened from Journal Entry's Find list (its progress window leaves the focus nowhere under Mono): a click on
        /// the date box and Enter start a line (the account list opens), as in a new voucher; a click on a line's Remarks cell
        /// and F2 edit it, and the save keeps the text; a line zeroed there goes and a line added there stands.
        /// </summary>
        [Fact]
        public void JournalEntryTakesClicksAndKeysInAVoucherOpenedFromFind()
        {
            PurchaseTests.Masters();
            Control journal = Session.Open("Entry", "Journal Entry");
            var grid = (DataGridView)Session.Field(journal, "DgvEntry");
            Type("{ENTER}");
            AccountBooks.Pick(journal, "PURCHASE G");
            Session.Ui(() => { grid.CurrentCell = grid.CurrentRow.Cells["ColDebit"]; grid.BeginEdit(true); grid.EditingControl.Text = "75"; });
            Session.Call(grid, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Enter));
            AccountBooks.Pick(journal, "SALES G");
            string sys = Session.Ui(() => ((Control)Session.Field(journal, "LblSystemNo")).Text);
            Session.Call(journal, "btnsave_Click");
            Assert.Equal("0", Convert.ToString(Session.Scalar("select count(*) from fintran where vctype = 7 and compstate = @p0 and sys = '0'", sys)));

            var found = (DataGridView)Session.Field(journal, "dgvX1");
            foreach (string step in new[] { "date", "remarks" })
            {
                Session.Call(journal, "btnFind_Click");
                int row = Session.Ui(() => found.Rows.Cast<DataGridViewRow>().First(r => r.Cells["SystemNo"].Value.ToString() == sys).Index);
                Session.Call(journal, "dgvX1_CellDoubleClick", found, new DataGridViewCellEventArgs(0, row));
                if (step == "date")
                {
                    Click((Control)Session.Field(journal, "MskDate1"), new Point(5, 5));
                    Type("{ENTER}");
                    Assert.True(Session.Ui(() => ((Control)Session.Field(journal, "PanelFname")).Visible));
                    Type("{ESC}");
                }
                else
                {
                    Click(grid, 0, "ColRmk");
                    Type("{F2}");
                    Session.Ui(() => grid.EditingControl.Text = "RENT");
                    Type("{ENTER}");
                    Session.Call(journal, "btnsave_Click");
                }
            }
            Assert.Equal("RENT", Convert.ToString(Session.Scalar("select remarks from fintran where vctype = 7 and compstate = @p0 order by ide", sys)));

            // Opened once more: the first line's debit made 0 and a line of 75 added to the supplier; the save deletes the
            // zeroed line and inserts the new one in the voucher.
            Session.Call(journal, "btnFind_Click");
            int again = Session.Ui(() => found.Rows.Cast<DataGridViewRow>().First(r => r.Cells["SystemNo"].Value.ToString() == sys).Index);
            Session.Call(journal, "dgvX1_CellDoubleClick", found, new DataGridViewCellEventArgs(0, again));
            Click(grid, 0, "ColDebit");
            Type("{F2}");
            Session.Ui(() => grid.EditingControl.Text = "0");
            Type("{ENTER}");
            Click(grid, 1, "ColCredit");
            Type("{ENTER}");
            AccountBooks.Pick(journal, "ACME P");
            Session.Ui(() => { grid.CurrentCell = grid.CurrentRow.Cells["ColDebit"]; grid.BeginEdit(true); grid.EditingControl.Text = "75"; });
            Session.Call(grid, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Enter));
            Session.Call(journal, "btnsave_Click");
            Assert.Equal("ACME PHARMA 75.00 0.00|SALES GST 0.00 75.00", string.Join("|", Session.Query("select fname, dramt, cramt from fintran, fmaster where fintran.fn_sysid = fmaster.fn_sysid and vctype = 7 and compstate = @p0 order by fname", sys)
                .Rows.Cast<System.Data.DataRow>().Select(r => string.Join(" ", r.ItemArray))));
            Session.Close(journal);
        }

        /// <summary>
        /// Receipt and Payment Entry: Enter in the date box goes to the cash/bank account box, whose Enter handler sends {F4};
        /// the key reaches the box entered, which opens its list (under Mono it went to the date box and opened its calendar),
        /// Enter takes the account and goes to the party (the supplier), and the voucher saves through that account.
        /// </summary>
        [Fact]
        public void TheAccountBoxEnteredFromTheDateOpensItsListAndTheVoucherSaves()
        {
            PurchaseTests.Masters();
            foreach (string[] s in new[] { new[] { "Receipt Entry", "9" }, new[] { "Payment  Entry", "19" } })
            {
                Control screen = Session.Open("Entry", s[0]);
                var box = (ComboBox)Session.Field(screen, "cmbType");
                Click((Control)Session.Field(screen, "MskDate1"), new Point(5, 5));
                Type("{ENTER}");
                Assert.True(Session.Ui(() => box.Focused && box.DroppedDown));
                Type("{ENTER}");
                Type("ACME P{ENTER}");
                AccountBooks.Amount(screen, "dblPayment", 60);
                Assert.Empty(SaleTests.Click(screen, "BtnSaveNew_Click"));
                Assert.Equal(1, Convert.ToInt32(Session.Scalar("select count(*) from fintran where fn_sysid = @p0 and vctype = @p1 and bankid = @p2 and cacr + cadr = 60",
                    AccountBooks.Id("ACME PHARMA"), int.Parse(s[1]), AccountBooks.Id("CASH IN HAND"))));
                Session.Close(screen);
            }
        }

        /// <summary>
        /// File > Setup's Decimal (Qnty), a whole-number box of at most 5: a 3 typed before its 0 would make 30 and is not
        /// taken, as in DotNetBar (the stand-in took it, and the screen's divider for 30 decimals overflowed); typed in
        /// place of the 0, it shows 3, which Save keeps as the company's decimals.
        /// </summary>
        [Fact]
        public void SetupsDecimalBoxTakesNoNumberAboveItsMaximum()
        {
            Control setup = Session.Open("File", "Setup");
            var box = (DevComponents.Editors.IntegerInput)Session.Field(setup, "txtQnty");
            int before = Session.Ui(() => box.Value);
            Session.Ui(() => { box.Value = 0; box.Focus(); box.Select(0, 0); });
            Session.Messages();
            Type("3");
            Assert.Equal("0", Session.Ui(() => box.Text));
            Type("{END}{BACKSPACE}3");
            Assert.Equal("3", Session.Ui(() => box.Text));
            Assert.Empty(Session.Messages());
            Session.Call(setup, "btnSave_Click");
            Assert.Equal(3, Convert.ToInt32(Session.Scalar("select nmdec from company")));
            Session.Ui(() => box.Value = before);
            Session.Call(setup, "btnSave_Click");
            Session.Close(setup);
        }

        /// <summary>
        /// Local Sale Invoice (Sales In Loose): a two-digit quantity typed on the line's Qnty cell stays in the cell's editor
        /// and Enter keeps it. The first digit began the edit and, as the grid's own key press, ran the screen's product
        /// search, whose focus on the search box ended the edit: "15" gave quantity 1 and discount 5.
        /// </summary>
        [Fact]
        public void LocalSaleInvoiceTakesATwoDigitQuantityTypedInItsCell()
        {
            SaleTests.Masters();
            Control bill = SaleScreenTests.LocalSale();
            SaleTests.Head(bill, false);
            var grid = (DataGridView)Session.Field(bill, "DGVSaleInv");
            SaleTests.Keys(bill, "DGVSaleInv_KeyPress", "DGVSaleInv", "P");
            SaleTests.Keys(bill, "txtProduct_KeyPress", "txtProduct", "ARACIP 500\r");
            Type("1");
            Type("5");
            Type("{ENTER}");
            Assert.Equal("15 0", Session.Ui(() => grid.Rows[0].Cells["ColQnty"].Value + " " + grid.Rows[0].Cells["ColDisc"].Value));
            Session.Close(bill);
        }

        /// <summary>
        /// POS: a line's quantity is changed by F8 (Change Qnty) and the quantity typed in its Qty cell, and the bill is saved
        /// with it. The designer makes the Qty column read-only and the screen makes the line's cell read-write, which Mono's
        /// grid did not let begin an edit, so the line kept 1.
        /// </summary>
        [Fact]
        public void PosChangesALinesQuantityByF8AndTyping()
        {
            SaleTests.Masters();
            int counter = SaleTests.Counter("RETAILINVCE");
            Assert.Null(Session.Open("Entry", "Sale Invoice", "POS"));
            var pos = Session.OpenForms().OfType<Entry.PhPos>().Last();
            Session.Ui(() => { pos.Activate(); ((Control)Session.Field(pos, "txtBarcdPrd")).Focus(); });
            Type("PARACIP 500");
            Type("{ENTER}");
            Type("{ENTER}");
            Type("{F8}");
            Type("3");
            Type("{ENTER}");
            Assert.Equal("120", SaleTests.Text(pos, "txtTotAmt"));
            Session.Call(pos, "BtnCash_Click");
            SaleTests.PosReceive(pos, 120);
            Assert.Equal(3m, Convert.ToDecimal(Session.Scalar("select invtran.qty from invtran join invmaster on invmaster.sysno = invtran.sysno where invmaster.vctype = 1 and invmaster.invno = @p0", "D1" + (counter + 1).ToString("000000"))));
            Session.Ui(() => pos.Close());
        }

        /// <summary>
        /// Barcode Invoice: the quantity typed on the line of a batch taken from the batch list, and Enter, leave the focus in
        /// the scan box, which the screen's CellEndEdit focuses, so that the next barcode scanned makes a line of its own
        /// (Mono's grid took the focus back after the handler, and the scan began an edit of the Qty cell).
        /// </summary>
        [Fact]
        public void BarcodeInvoiceScansNextAfterABatchsQuantityTyped()
        {
            BarcodeTests.Purchase("KT-1", "PARACETAMOL", "50");
            object other = BarcodeTests.Purchase("KT-2", "AMOXYCILLIN", "5"), batch = BarcodeTests.Purchase("KT-3", "PARACETAMOL", "50");
            Control pos = Session.Open("Entry", "Sale Invoice", "Barcode Invoice");
            BarcodeTests.PickBatch(pos, "PARACE", batch);
            Type("20");
            Type("{ENTER}");
            Type(Session.Scalar("select barcode from batchinfo where batchid = @p0", other) + "{ENTER}");
            var grid = (DataGridView)Session.Field(pos, "DGV_Sale");
            Assert.Equal(new[] { batch + " 20", other + " 1" }, Session.Ui(() => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ColBatchID"].Value + " " + Convert.ToDecimal(r.Cells["ColQnty"].Value).ToString("0")).ToArray()));
            Session.Close(pos);
        }
    }
}
