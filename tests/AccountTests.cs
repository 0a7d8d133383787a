using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Fenlevio.Tests
{
    /// <summary>
    /// The books the account tests read, made once through the screens: a bank account (opening 1000 Dr) and an
    /// expense account in Financial Information, a customer (opening 100 Dr) and a supplier in Party Information, a
    /// credit sale bill of 440 to the customer (SaleTests' products) and a credit purchase bill of 112 from the supplier
    /// (PurchaseTests' products), then one voucher of each kind, all dated today: a cash payment of 250 to the expenses
    /// (Cash Entry), a journal of the expenses 300 Dr and the bank 300 Cr, a bank deposit of 150 from the customer
    /// (Bank Entry), a cash receipt of 300 from the customer (Receipt Entry) and a payment of 100 to the supplier through
    /// the bank (Payment Entry).
    /// </summary>
    public class AccountBooks
    {
        public const string Bank = "LEDGER BANK", Expenses = "LEDGER EXPENSES", Customer = "LEDGER CUSTOMER", Supplier = "LEDGER SUPPLIER", Line = "LEDGER LINE";

        public AccountBooks()
        {
            Session.Start();
            Account(Bank, "BANK ACCOUNTS", 1000);
            Account(Expenses, "PURCHASE ACCOUNTS", 0);
            Party(Customer, "SUNDRY DEBITOR", "Debit", 100);
            Party(Supplier, "SUNDRY CREDITOR", "Credit", 0);

            SaleTests.Masters();
            Control sale = Session.Open("Entry", "Sale Invoice", "Invoice Entry");
            Session.Ui(() => ((ComboBox)Session.Field(sale, "cmbcrd")).SelectedIndex = 0);
            Session.Call(sale, "cmbcrd_KeyPress", Session.Field(sale, "cmbcrd"), new KeyPressEventArgs('\r'));
            SaleTests.Party(sale, "LEDGER C");
            SaleTests.Line(sale, "PARACIP 500", "5");
            SaleTests.Line(sale, "AZITHRAL 250", "3");
            Session.Call(sale, "btnsave_Click");
            Session.Close(sale);

            PurchaseTests.Masters();
            Control purchase = Session.Open("Entry", "Purchase", "Invoice Entry");
            foreach (char c in "LEDGER S")
            {
                Session.Call(purchase, "txtPartyName_KeyPress", Session.Field(purchase, "txtPartyName"), new KeyPressEventArgs(c));
            }
            Session.Call(purchase, "DgvParty_CellDoubleClick", Session.Field(purchase, "DgvParty"), new DataGridViewCellEventArgs(0, 0));
            PurchaseTests.Put(purchase, "txtBillNo", "L-1");
            foreach (string box in new[] { "txtBillNo", "txtReceDt", "cmbcrd" })
            {
                Session.Call(purchase, box + "_KeyPress", Session.Field(purchase, box), new KeyPressEventArgs('\r'));
            }
            PurchaseTests.Line(purchase, "PARACETAMOL", "10");
            PurchaseTests.Put(purchase, "txttot", 112.0);
            Session.Call(purchase, "BtnSaveNew_Click");
            Session.Close(purchase);

            Control cash = Session.Open("Entry", "Cash Entry");
            Pick(cash, "LEDGER E");
            Session.Set(cash, "txtVchNo", "C1");
            Session.Set(cash, "txtremarks", "TEA");
            Amount(cash, "dblPayment", 250);
            Session.Call(cash, "BtnSaveNew_Click");
            Session.Close(cash);

            // As a user keys it: Enter in the date box opens a line, the account is picked by name, the amount is typed into
            // the Debit cell; the second account's line takes the balancing credit itself.
            Control journal = Session.Open("Entry", "Journal Entry");
            var grid = (DataGridView)Session.Field(journal, "DgvEntry");
            Session.Call(journal, "MskDate1_KeyPress", Session.Field(journal, "MskDate1"), new KeyPressEventArgs('\r'));
            Pick(journal, "LEDGER E");
            Session.Ui(() =>
            {
                grid.CurrentRow.Cells["ColVouchNo"].Value = "J1";
                grid.CurrentRow.Cells["ColRmk"].Value = "RENT";
                grid.CurrentCell = grid.CurrentRow.Cells["ColDebit"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "300";
                grid.EndEdit();
            });
            Pick(journal, "LEDGER B");
            Session.Call(journal, "btnsave_Click");
            Session.Close(journal);

            Control bank = Session.Open("Entry", "Bank Entry");
            Session.Ui(() => ((ComboBox)Session.Field(bank, "cmbType")).Text = Bank);
            Pick(bank, "LEDGER C");
            Amount(bank, "dblDeposite", 150);
            Session.Call(bank, "BtnSaveNew_Click");
            Session.Close(bank);

            Control receipt = Session.Open("Entry", "Receipt Entry");
            Session.Ui(() => ((ComboBox)Session.Field(receipt, "cmbType")).Text = "CASH IN HAND");
            Pick(receipt, "LEDGER C");
            Amount(receipt, "dblPayment", 300);
            Session.Call(receipt, "BtnSaveNew_Click");
            Session.Close(receipt);

            Control payment = Session.Open("Entry", "Payment  Entry");
            Session.Ui(() => ((ComboBox)Session.Field(payment, "cmbType")).Text = Bank);
            Pick(payment, "LEDGER S");
            Amount(payment, "dblPayment", 100);
            Session.Call(payment, "BtnSaveNew_Click");
            Session.Close(payment);
            Messages = Session.Messages();
        }

        /// <summary>The message boxes and errors the postings gave.</summary>
        public List<string> Messages { get; private set; }

        public static long Id(string name)
        {
            return Convert.ToInt64(Session.Scalar("select fn_sysid from fmaster where fname = @p0", name));
        }

        /// <summary>The number of the customer's sale bill.</summary>
        public static string SaleBill()
        {
            return Convert.ToString(Session.Scalar("select invno from invmaster where vctype = 1 and fn_sysid = @p0", Id(Customer)));
        }

        /// <summary>An account's entries of the year, in order: vctype, debit (dramt + cadr), credit (cramt + cacr), stype.</summary>
        public static List<string> Entries(string name)
        {
            DataTable t = Session.Query("select vctype, dramt + cadr, cramt + cacr, stype from fintran where fn_sysid = @p0 order by ide", Id(name));
            return new List<DataRow>(t.Select()).ConvertAll(r => string.Format("{0} {1:0.00} {2:0.00} {3}", r[0], r[1], r[2], r[3]));
        }

        /// <summary>Types the keys into the screen's account picker (txtFname), then Enter.</summary>
        public static void Pick(object screen, string keys)
        {
            foreach (char c in keys + "\r")
            {
                Session.Call(screen, "txtFname_KeyPress", Session.Field(screen, "txtFname"), new KeyPressEventArgs(c));
            }
        }

        public static void Amount(object screen, string field, double value)
        {
            Session.Ui(() => ((DevComponents.Editors.DoubleInput)Session.Field(screen, field)).Value = value);
        }

        internal static void Account(string name, string group, double opening)
        {
            Control screen = Session.Open("Adminstration", "Financial Information");
            Session.Set(screen, "txtAcName", name);
            Session.Ui(() => ((ComboBox)Session.Field(screen, "cmbGrps")).Text = group);
            Amount(screen, "NumOpBal", opening);
            Session.Call(screen, "BtnSaveNew_Click");
            Session.Close(screen);
        }

        internal static void Party(string name, string group, string side, double opening)
        {
            Control screen = Session.Open("Adminstration", "Party Information (Customer\\Supplier)");
            Session.Set(screen, "TxtFname", name);
            Session.Set(screen, "TxtTown", "PUNE");
            if (Session.Scalar("select count(*) from lineinfo where linename = @p0", Line).ToString() == "0")
            {
                // The area (line) the Bill to Bill Statement picks its parties by, made from the party's own panel.
                Session.Set(screen, "txtArea", Line);
                Session.Call(screen, "btnSaveArea_Click");
            }
            Session.Ui(() => ((ComboBox)Session.Field(screen, "cmbAreaId")).Text = Line);
            Session.Ui(() => ((ComboBox)Session.Field(screen, "cmbClsf")).Text = group);
            Session.Ui(() => ((ComboBox)Session.Field(screen, "CmbOpType")).Text = side);
            Amount(screen, "dblOpBl", opening);
            Session.Call(screen, "BtnSaveNew_Click");
            Session.Close(screen);
        }
    }

    /// <summary>The account vouchers and the reports that show them, on the books of AccountBooks.</summary>
    [Collection("Fenlevio")]
    public class AccountTests : IClassFixture<AccountBooks>
    {
        private readonly AccountBooks books;

        public AccountTests(AccountBooks books)
        {
            this.books = books;
            Assert.DoesNotContain(books.Messages, m => m.StartsWith("error: "));
        }

        /// <summary>The grid's rows, each as the given cells' texts joined by " | ".</summary>
        internal static List<string> Rows(object screen, string grid, params string[] cells)
        {
            var g = (DataGridView)Session.Field(screen, grid);
            return Session.Ui(() =>
            {
                var rows = new List<string>();
                foreach (DataGridViewRow r in g.Rows)
                {
                    rows.Add(string.Join(" | ", Array.ConvertAll(cells, c => Convert.ToString(r.Cells[c].Value))));
                }
                return rows;
            });
        }

        private static List<string> Rows(DataTable table, params string[] columns)
        {
            return new List<DataRow>(table.Select()).ConvertAll(r => string.Join(" | ", Array.ConvertAll(columns, c => string.Format("{0:0.00}", r[c]))));
        }

        /// <summary>Saves the screen as it stands and returns the message boxes it gave.</summary>
        private static List<string> Save(object screen, string handler)
        {
            Session.Messages();
            Session.Call(screen, handler);
            return Session.Messages();
        }

        private static int Count(int vctype)
        {
            return Convert.ToInt32(Session.Scalar("select count(*) from fintran where vctype = @p0", vctype));
        }

        /// <summary>The rows that name one of the books' accounts (other tests' accounts share the session).</summary>
        private static List<string> Ours(List<string> rows)
        {
            return rows.FindAll(r => r.Contains("LEDGER "));
        }

        [Fact]
        public void CashEntryPostsTheCashPaidAndRefusesAnEntryWithoutAName()
        {
            Assert.Equal("6 250.00 0.00 0", AccountBooks.Entries(AccountBooks.Expenses)[0]);
            Assert.Equal("TEA C1", Convert.ToString(Session.Scalar("select remarks + ' ' + voucherNo from fintran where vctype = 6 and fn_sysid = @p0", AccountBooks.Id(AccountBooks.Expenses))));

            Control cash = Session.Open("Entry", "Cash Entry");
            AccountBooks.Amount(cash, "dblPayment", 10);
            int before = Count(6);
            Assert.Contains("message: Enter Cash Name", Save(cash, "BtnSaveNew_Click"));
            Assert.Equal(before, Count(6));
            // A stored entry opened with the Top button and saved again stays one voucher.
            Session.Call(cash, "btnnTop_Click");
            Save(cash, "BtnSaveNew_Click");
            Assert.Equal(before, Count(6));
            // Enter on the party list's last row, in its last visible column (brnid; grpid after it is hidden), and in its
            // last column when the list shows grpid, stays on the row: it threw before (a hidden cell; a row added to a bound list).
            var parties = (DataGridView)Session.Field(cash, "DgvParty");
            foreach (string bind in new[] { "txtFname_Enter", "DgvPartyDataSource" })
            {
                Session.Call(cash, bind);
                string last = bind == "txtFname_Enter" ? "brnid" : "grpid";
                int count = Session.Ui(() => parties.Rows.Count);
                Session.Ui(() => parties.CurrentCell = parties.Rows[count - 1].Cells[last]);
                Session.Call(cash, "DgvParty_KeyDown", parties, new KeyEventArgs(Keys.Return));
                Assert.Equal((count - 1) + "|fname|" + count, Session.Ui(() => parties.CurrentCell.RowIndex + "|" + parties.CurrentCell.OwningColumn.Name + "|" + parties.Rows.Count));
            }
        }

        [Fact]
        public void JournalEntryPostsBothLinesAndRefusesAJournalWithoutAmounts()
        {
            Assert.Equal("7 300.00 0.00 0", AccountBooks.Entries(AccountBooks.Expenses)[1]);
            Assert.Equal("7 0.00 300.00 0", AccountBooks.Entries(AccountBooks.Bank)[0]);

            Control journal = Session.Open("Entry", "Journal Entry");
            int before = Count(7);
            Assert.Contains("message: Amount Should Not Be Zero", Save(journal, "btnsave_Click"));
            Assert.Equal(before, Count(7));
            // The books' journal opened from Find and dated a day off today: the save moves both its lines to that date (they
            // kept the old one), and back to today.
            var found = (DataGridView)Session.Field(journal, "dgvX1");
            var date = (DevComponents.Editors.DateTimeAdv.DateTimeInput)Session.Field(journal, "MskDate1");
            string sys = Convert.ToString(Session.Scalar("select compstate from fintran where vctype = 7 and fn_sysid = @p0", AccountBooks.Id(AccountBooks.Bank)));
            foreach (DateTime day in new[] { Session.Ui(() => DateTime.Today.AddDays(DateTime.Today.AddDays(-1) < date.MinDate ? 1 : -1)), DateTime.Today })
            {
                Session.Call(journal, "btnFind_Click");
                int row = Session.Ui(() => found.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["SystemNo"].Value) == sys).Index);
                Session.Call(journal, "dgvX1_CellDoubleClick", found, new DataGridViewCellEventArgs(0, row));
                Session.Ui(() => date.Value = day);
                Session.Call(journal, "btnsave_Click");
                Assert.Equal(new[] { day, day }, Session.Query("select fdate from fintran where vctype = 7 and compstate = @p0", sys).Select().Select(r => Convert.ToDateTime(r[0]).Date));
            }
        }

        [Fact]
        public void BankEntryPostsTheDepositAndTheBanksSideAndRefusesAnEntryWithoutAnAccount()
        {
            Assert.Equal("8 0.00 150.00 0", AccountBooks.Entries(AccountBooks.Customer)[1]);
            // The bank's side, which the screen renames to the account's name and town.
            Assert.Equal("8 150.00 0.00 1", AccountBooks.Entries(AccountBooks.Bank)[1]);
            Assert.Equal("LEDGER CUSTOMER, PUNE, ", Convert.ToString(Session.Scalar("select remarks from fintran where vctype = 8 and fn_sysid = @p0", AccountBooks.Id(AccountBooks.Bank))));

            Control bank = Session.Open("Entry", "Bank Entry");
            AccountBooks.Amount(bank, "dblDeposite", 10);
            int before = Count(8);
            Assert.Contains("message: Select Account Name", Save(bank, "BtnSaveNew_Click"));
            Assert.Equal(before, Count(8));

            // A search text with a wildcard in the middle, typed into the found list's search box, is searched as
            // typed: nothing found, nothing thrown.
            Session.Call(bank, "BtnFind_Click");
            Session.Set(bank, "txtSrchX", "LEDGER%C");
            Session.Call(bank, "BtnFind_Click");
        }

        [Fact]
        public void ReceiptEntryTakesTheCashAgainstTheSaleBillAndRefusesAReceiptWithoutAnAmount()
        {
            // The credit sale bill stands on the customer's ledger (by its sysno), then the deposit and the receipt.
            Assert.Equal(new[] { "1 440.00 0.00 0", "8 0.00 150.00 0", "9 0.00 300.00 0" }, AccountBooks.Entries(AccountBooks.Customer));

            // Picking the customer shows what is left of the bill: the opening 100 and 350 of the bill's 440 are paid.
            Control receipt = Session.Open("Entry", "Receipt Entry");
            AccountBooks.Pick(receipt, "LEDGER C");
            Assert.Equal(new[] { AccountBooks.SaleBill() + " | 440 | 90" }, Rows(receipt, "dgvXFind", "Invno", "invamt", "balamt"));
            int before = Count(9);
            Assert.Contains("message: Enter Reciept Amount Or Payment Amount", Save(receipt, "BtnSaveNew_Click"));
            Assert.Equal(before, Count(9));
        }

        [Fact]
        public void PaymentEntryPaysTheSupplierThroughTheBankAndRefusesAPaymentWithoutAParty()
        {
            Assert.Equal(new[] { "5 0.00 112.00 0", "19 100.00 0.00 0" }, AccountBooks.Entries(AccountBooks.Supplier));
            Assert.Equal("19 0.00 100.00 1", AccountBooks.Entries(AccountBooks.Bank)[2]);

            Control payment = Session.Open("Entry", "Payment  Entry");
            AccountBooks.Amount(payment, "dblPayment", 10);
            int before = Count(19);
            Assert.Contains("message: Enter Party Name", Save(payment, "BtnSaveNew_Click"));
            Assert.Equal(before, Count(19));
        }

        [Fact]
        public void CashBookShowsTheCashVouchers()
        {
            Control book = Session.Open("Report", "Cash Book");
            List<string> rows = Rows(book, "dgvX1", "Name", "cadr", "cacr");
            Assert.Equal(new[] { "LEDGER EXPENSES | 0.00 | 250.00", "LEDGER CUSTOMER | 300.00 | 0.00" }, Ours(rows));
        }

        [Fact]
        public void GeneralLedgerShowsTheBankWithTheRunningBalance()
        {
            Control ledger = Session.Open("Report", "General Ledger");
            var accounts = (DataGridView)Session.Field(ledger, "DGV_PtyLed");
            int bank = Rows(ledger, "DGV_PtyLed", "Name").IndexOf(AccountBooks.Bank);
            Session.Ui(() => accounts.CurrentCell = accounts.Rows[bank].Cells["Name"]);
            Session.Call(ledger, "DGV_PtyLed_CellDoubleClick", accounts, new DataGridViewCellEventArgs(0, bank));
            Assert.Equal(new[] { "0 | 300 | 700.00 DB", "150 | 0 | 850.00 DB", "0 | 100 | 750.00 DB" }, Rows(ledger, "dgvXFind", "Debit", "Credit", "ClmBalance"));
            // Back to the list, Details ticked: Print Preview shows the bank's entries (it showed none).
            Session.Call(ledger, "btnBack_Click");
            Session.Ui(() => ((CheckBox)Session.Field(ledger, "chkDtlsLedger")).Checked = true);
            Session.Reports();
            Session.Call(ledger, "btn_PrPreview_Click");
            List<DataTable> shown = Session.Reports();
            Assert.Equal(3, shown[shown.Count - 1].Rows.Count);
        }

        [Fact]
        public void BankPassBookShowsTheBanksEntries()
        {
            Control book = Session.Open("Report", "Bank Pass-Book");
            var banks = (DataGridView)Session.Field(book, "DGV_PtyLed");
            Assert.Equal(new[] { "LEDGER BANK | 150 | 400" }, Ours(Rows(book, "DGV_PtyLed", "fname", "dr", "cr")));
            int bank = Rows(book, "DGV_PtyLed", "fname").IndexOf(AccountBooks.Bank);
            Session.Ui(() => banks.CurrentCell = banks.Rows[bank].Cells["fname"]);
            Session.Call(book, "DGV_PtyLed_CellDoubleClick", banks, new DataGridViewCellEventArgs(0, bank));
            Assert.Equal(new[] { "0 | 300 | 700.00 DB", "150 | 0 | 850.00 DB", "0 | 100 | 750.00 DB" }, Rows(book, "dgvXFind", "Debit", "Credit", "ColBal"));
        }

        [Fact]
        public void CollectionAndPaymentStatementsListThePartiesVouchers()
        {
            Session.Open("Report", "Collection Statement");
            Session.Call(Session.Menu, "btnPreview_Click");
            Session.Call(Session.Menu, "btnCancel_Click");
            Session.Open("Report", "Payment Statement");
            Session.Call(Session.Menu, "btnPreview_Click");
            Session.Call(Session.Menu, "btnCancel_Click");
            List<DataTable> reports = Session.Reports();
            Assert.Equal(2, reports.Count);
            Assert.Equal(new[] { "BANKENTRY | LEDGER CUSTOMER | 0.00 | 150.00", "COLLECTION | LEDGER CUSTOMER | 300.00 | 0.00" }, Ours(Rows(reports[0], "VchName", "fname", "cacr", "cramt")));
            Assert.Equal(new[] { "PAYMENTENTRY | LEDGER SUPPLIER | 0.00 | 100.00" }, Ours(Rows(reports[1], "VchName", "fname", "cacr", "cramt")));
        }

        [Fact]
        public void LedgerAndLedgerWithDetailsShowTheCustomersBillsAndRunningBalance()
        {
            var details = new Dictionary<string, string[]>
            {
                { "Ledger", new[] { "440 | 0 | 540.00 DB", "0 | 150 | 390.00 DB", "0 | 300 | 90.00 DB" } },
                // The bill once for each of its lines, its amount on the first.
                { "Ledger With Details", new[] { "440 | 0 | 540.00 DB | PARACIP 500", "0 | 0 | 540.00 DB | AZITHRAL 250", "0 | 150 | 390.00 DB | ", "0 | 300 | 90.00 DB | " } },
            };
            foreach (var screen in details)
            {
                Control ledger = Session.Open("Report", "Customer\\Supplier", screen.Key);
                var parties = (DataGridView)Session.Field(ledger, "DGV_PtyLed");
                // The grid writes its balances as it paints; under Xvfb late in a session a window may not paint before this reads it.
                Session.Call(ledger, "DGV_PtyLed_RowPostPaint", parties, null);
                Assert.Equal(new[] { "LEDGER CUSTOMER | 90.00 DB", "LEDGER SUPPLIER | 12.00 CR" }, Ours(Rows(ledger, "DGV_PtyLed", "fname", "ClmBal")));
                int customer = Rows(ledger, "DGV_PtyLed", "fname").IndexOf(AccountBooks.Customer);
                Session.Ui(() => parties.CurrentCell = parties.Rows[customer].Cells["fname"]);
                Session.Call(ledger, "DGV_PtyLed_CellDoubleClick", parties, new DataGridViewCellEventArgs(0, customer));
                string[] cells = screen.Key == "Ledger" ? new[] { "Debit", "Credit", "ClmBalance" } : new[] { "Debit", "Credit", "ClmBalance", "PrdName" };
                Assert.Equal(screen.Value, Rows(ledger, "dgvXFind", cells));
                if (screen.Key == "Ledger")
                {
                    // Back to the list, Details ticked: Print Preview shows the customer's bill lines and vouchers (it showed none).
                    Session.Call(ledger, "btnDtlClose_Click");
                    Session.Ui(() => ((CheckBox)Session.Field(ledger, "chkDtlsLedger")).Checked = true);
                    Session.Reports();
                    Session.Call(ledger, "btn_PrPreview_Click");
                    List<DataTable> shown = Session.Reports();
                    Assert.Equal(4, shown[shown.Count - 1].Rows.Count);
                }
            }
        }

        [Fact]
        public void BillToBillStatementShowsWhatTheCustomerStillOwes()
        {
            Control statement = Session.Open("Report", "Customer\\Supplier", "Bill to Bill Statement");
            Session.Ui(() => ((ComboBox)Session.Field(statement, "CmbLineName")).Text = AccountBooks.Line);
            Session.Call(statement, "btnPreview_Click");
            DataTable bills = ((DataView)Session.Field(statement, "dvB2B")).ToTable();
            Assert.Equal(new[] { "LEDGER CUSTOMER | " + AccountBooks.SaleBill() + " | 440.00 | 90.00" }, Rows(bills, "fname", "Invno", "invamt", "balamt"));
        }

        [Fact]
        public void TrialBalanceShowsEachAccountsClosingBalanceAndItsEntries()
        {
            Control trial = Session.Open("Report", "Trial Balance");
            Assert.Equal(new[] { "LEDGER BANK | 750.00 DB", "LEDGER CUSTOMER | 90.00 DB", "LEDGER EXPENSES | 550.00 DB", "LEDGER SUPPLIER | 12.00 CR" }, Ours(Rows(trial, "DGV_TDtls", "Name", "ColClBal")));
            Session.Call(trial, "DisplyDetails", AccountBooks.Id(AccountBooks.Expenses).ToString());
            Assert.Equal(new[] { "250 | 0 | 250", "300 | 0 | 550" }, Rows(trial, "DGV_TDtls", "Debit", "Credit", "Balance"));
        }

        [Fact]
        public void DailySummaryShowsTheDaysCashAndBankLines()
        {
            Control summary = Session.Open("Report", "Daily Summary");
            var lines = new Dictionary<string, double>();
            foreach (string row in Rows(summary, "DGV_TDtls", "TranType", "TranAmount"))
            {
                lines[row.Split('|')[0].Trim()] = Convert.ToDouble(row.Split('|')[1]);
            }
            // The day's totals of each kind, the books' vouchers among them (the bank's side of the deposit not counted again).
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            Assert.Equal(Convert.ToDouble(Session.Scalar("select sum(cadr) from fintran join fmaster on fmaster.fn_sysid = fintran.fn_sysid where vctype = 6 and grpid <> 1 and fdate = @p0", today)), lines["Cash Payment"]);
            Assert.Equal(Convert.ToDouble(Session.Scalar("select sum(cacr) from fintran where vctype = 9 and fdate = @p0", today)), lines["Receipt Entry"]);
            Assert.Equal(Convert.ToDouble(Session.Scalar("select sum(cramt) from fintran where vctype = 8 and fn_sysid <> @p1 and fdate = @p0", today, AccountBooks.Id(AccountBooks.Bank))), lines["Bank Deposite Check"]);
            Assert.True(lines["Cash Payment"] >= 250 && lines["Receipt Entry"] >= 300 && lines["Bank Deposite Check"] >= 150);
        }
    }
}
