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
    }
}
