using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace Fenlevio.Tests
{
    /// <summary>The account and GST reports of issue 39, on rows their screens saved.</summary>
    [Collection("Fenlevio")]
    public class AccountReportTests
    {
        /// <summary>Trial Balance's search lists the accounts found with their balances (it left the balance cells blank).</summary>
        [Fact]
        public void TrialBalanceSearchShowsTheAccountsFoundWithTheirBalances()
        {
            Session.Start();
            Control fin = Session.Open("Adminstration", "Financial Information");
            SaleTests.Put(fin, "txtAcName", "TB SEARCH BANK"); SaleTests.Put(fin, "cmbGrps", 1);
            AccountBooks.Amount(fin, "NumOpBal", 500);
            Assert.Empty(SaleTests.Click(fin, "BtnSaveNew_Click"));
            Session.Close(fin);

            Control trial = Session.Open("Report", "Trial Balance");
            Session.Set(trial, "txtFind", "TB SEARCH");
            Assert.Equal(new[] { "TB SEARCH BANK | 500.00 DB | 500.00 DB" }, AccountTests.Rows(trial, "DGV_TDtls", "Name", "ColOpBal", "ColClBal"));
            Session.Close(trial);
        }

        /// <summary>
        /// Bank Pass-Book's CASH IN HAND row has the cash received and paid, to the closing the cash account keeps (Cash Book's),
        /// and opens on its entries: a cash receipt of 1050 (Receipt Entry) is among them.
        /// </summary>
        [Fact]
        public void BankPassBookShowsTheCashInHandAsTheCashBookHasIt()
        {
            SaleTests.Masters();
            Control receipt = Session.Open("Entry", "Receipt Entry");
            Session.Ui(() => ((ComboBox)Session.Field(receipt, "cmbType")).Text = "CASH IN HAND");
            AccountBooks.Pick(receipt, "RAMESH T");
            AccountBooks.Amount(receipt, "dblPayment", 1050);
            Assert.Empty(SaleTests.Click(receipt, "BtnSaveNew_Click"));
            Session.Close(receipt);

            decimal cash = Convert.ToDecimal(Session.Scalar("select clbal from fmtran join fmaster on fmaster.fn_sysid = fmtran.fn_sysid where sysid = 'CASHINHAND'"));
            Control book = Session.Open("Report", "Bank Pass-Book");
            var banks = (DataGridView)Session.Field(book, "DGV_PtyLed");
            int row = AccountTests.Rows(book, "DGV_PtyLed", "fname").IndexOf("CASH IN HAND");
            decimal[] shown = AccountTests.Rows(book, "DGV_PtyLed", "dr", "clbal")[row].Split('|').Select(Convert.ToDecimal).ToArray();
            Assert.True(cash >= 1050 && shown[0] >= 1050, "cash " + cash + ", received " + shown[0]);
            Assert.Equal(cash, shown[1]);
            Session.Ui(() => banks.CurrentCell = banks.Rows[row].Cells["fname"]);
            Session.Call(book, "DGV_PtyLed_CellDoubleClick", banks, new DataGridViewCellEventArgs(0, row));
            Assert.Contains("1050 | 0", AccountTests.Rows(book, "dgvXFind", "Debit", "Credit").Select(r => string.Join(" | ", r.Split('|').Select(v => Convert.ToDecimal(v).ToString("0")))));
            Session.Close(book);
        }
    }
}
