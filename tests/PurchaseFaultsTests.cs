using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Fenlevio.Tests
{
    /// <summary>
    /// The purchase screens' bills as a user types them on the session's fresh company, read back from the rows they leave:
    /// the bill, its lines, their batches and the supplier's ledger.
    /// </summary>
    [Collection("Fenlevio")]
    public class PurchaseFaultsTests
    {
        /// <summary>ACME PHARMA's balance of the year (fmtran.clbal: its debits less its credits).</summary>
        private static decimal Balance()
        {
            return Convert.ToDecimal(Session.Scalar("select fmtran.clbal from fmtran join fmaster on fmaster.fn_sysid = fmtran.fn_sysid where fmaster.fname = 'ACME PHARMA'"));
        }

        /// <summary>A debit note of two lines (its total stands below zero) lowers what is owed to the supplier: it is posted as his debit.</summary>
        [Fact]
        public void DebitNoteIsPostedAsTheSuppliersDebit()
        {
            PurchaseTests.Masters();
            decimal before = Balance();
            Control dn = Session.Open("Entry", "Purchase", "Debit Note");
            PurchaseTests.Header(dn, "DNF-1");
            PurchaseTests.Line(dn, "PARACETAMOL", "2");
            PurchaseTests.Line(dn, "AMOXYCILLIN", "1");
            string sys = Session.Ui(() => ((Control)Session.Field(dn, "txtSys")).Text);
            Session.Call(dn, "BtnSaveNew_Click");
            Session.Close(dn);
            Assert.Equal("", PurchaseTests.Errors());
            DataRow bill = Session.Query("select invmaster.invamt, fintran.dramt, fintran.cramt from invmaster join fintran on fintran.sysno = invmaster.sysno and fintran.vctype = 5 where invmaster.vctype = 5 and invmaster.sys = @p0 and invmaster.waybilno = 'DbNote'", sys).Rows.Cast<DataRow>().Single();
            Assert.Equal("-33.6|33.6|0", string.Join("|", bill.ItemArray.Select(v => Convert.ToDecimal(v).ToString("0.##"))));
            Assert.Equal(before + 33.6m, Balance());
        }
    }
}
