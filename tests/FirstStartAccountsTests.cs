using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Fenlevio.Tests
{
    /// <summary>
    /// The rows CompReg's Create makes for the new company (account groups, system accounts, the rate settings, the bill
    /// series) and the schema's tax rate, as the screens read them.
    /// </summary>
    [Collection("Fenlevio")]
    public class FirstStartAccountsTests
    {
        [Fact]
        public void FirstStartMakesTheGroupsAndCashInHandThatPaymentEntryLists()
        {
            Session.Start();
            DataTable groups = Session.Query("select groupinfo.grpid from groupinfo, company where groupinfo.brnid = company.brnid and company.company = @p0 and groupinfo.grpid <= 21 order by groupinfo.grpid", Session.Company);
            Assert.Equal(new[] { 1, 5, 11, 12, 14, 17, 18, 21 }, Array.ConvertAll(groups.Select(), r => Convert.ToInt32(r[0])));
            // (Group Information numbers the groups a user adds from 22 on.) Each system account has its own id and the year's fmtran row.
            Assert.Equal(2, Convert.ToInt32(Session.Scalar("select count(distinct fmaster.fn_sysid) from fmaster, fmtran, acyear where fmaster.sysid in ('CASHINHAND', 'SALESTAX') and fmaster.fn_sysid > 0 and fmtran.fn_sysid = fmaster.fn_sysid and fmtran.acyear = acyear.acyr and fmtran.brnid = acyear.brnid")));

            // The default menu spells it with two spaces.
            Control payment = Session.Open("Entry", "Payment  Entry");

            Assert.IsType<Entry.Payment>(payment);
            Assert.DoesNotContain(Session.Messages(), m => m.StartsWith("error: "));
            Assert.Equal("CASH IN HAND", Session.Ui(() => ((ComboBox)Session.Field(payment, "cmbType")).Text));
            Session.Close(payment);
        }

        /// <summary>
        /// File > Setup's POS On and Sales On are saved in the config rows the next login reads: Retail Rate picked there, a
        /// new run (whose rates start empty) logs in, and POS prices a line at the product's rate and saves it.
        /// </summary>
        [Fact]
        public void RetailRatePickedInSetupPricesPosAfterTheNextLogin()
        {
            SaleTests.Masters();
            Control setup = Session.Open("File", "Setup");
            foreach (string list in new[] { "cmbPosOn", "cmbSaleOn" })
            {
                Session.Ui(() => ((ComboBox)Session.Field(setup, list)).SelectedItem = "Retail Rate");
            }
            Session.Call(setup, "btnSave_Click");
            Session.Close(setup);
            var program = typeof(Entry.PhPos).Assembly.GetType("Fenlevio.GlobalClass");
            foreach (string rate in new[] { "POSON", "SALEON" })
            {
                program.GetField(rate).SetValue(null, "");
            }
            // The login's read of the company's settings (Login.CallFetchDataTable calls it).
            Session.Ui(() => program.GetMethod("Config").Invoke(null, null));

            int counter = SaleTests.Counter("RETAILINVCE");
            Assert.Null(Session.Open("Entry", "Sale Invoice", "POS"));
            var pos = Session.OpenForms().OfType<Entry.PhPos>().Last();
            SaleTests.PosLine(pos, "PARACIP 500", "2");
            Assert.Equal("80", SaleTests.Text(pos, "txtTotAmt"));
            Session.Call(pos, "BtnCash_Click");
            SaleTests.PosReceive(pos, 100);
            Assert.Equal(80m, Convert.ToDecimal(Session.Scalar("select invamt from invmaster where vctype = 1 and invno = @p0", "D1" + (counter + 1).ToString("000000"))));
            Session.Ui(() => pos.Close());
        }

        /// <summary>
        /// Purchase Challan Entry numbers its challan (sys) from the series of its vctype 11; RCM Purchase its return (sys and
        /// invno) from RCM RETURNS of its vctype 19, leaving Payment Entry's series of that vctype as it was.
        /// </summary>
        [Fact]
        public void ChallanEntryAndRcmPurchaseTakeTheirSeriesNumbers()
        {
            PurchaseTests.Masters();
            Control chl = Session.Open("Entry", "Purchase", "Challan Entry");
            PurchaseTests.Header(chl, "FS-C1");
            PurchaseTests.Line(chl, "PARACETAMOL", "2");
            Session.Call(chl, "BtnSaveNew_Click");
            Session.Close(chl);
            DataRow challan = Session.Query("select sys, vchcounter from invmaster join sysinfo on sysinfo.acyear = invmaster.acyear and sysinfo.vchtype = 11 where invmaster.vctype = 11 and invno = 'FS-C1'").Rows[0];
            Assert.Equal(Convert.ToInt32(challan["vchcounter"]).ToString("000000"), challan["sys"]);

            SaleTests.Masters();
            const string payments = "select vchcounter from sysinfo where vchname = 'PAYMENTENTRY'";
            object paid = Session.Scalar(payments), before = Session.Scalar("select coalesce(max(sysno), 0) from invmaster where vctype = 19");
            string customer = Session.Scalar("select fn_sysid from fmaster where fname = 'RAMESH TRADERS'").ToString();
            Control rcm = Session.Open("Entry", "RCM Purchase (Sales Returns)");
            Session.Call(rcm, "txtPartyName_KeyPress", Session.Field(rcm, "txtPartyName"), new KeyPressEventArgs('R'));
            var parties = (DataGridView)Session.Field(rcm, "DgvParty");
            Session.Call(rcm, "DgvParty_CellDoubleClick", parties, new DataGridViewCellEventArgs(0, Session.Ui(() => parties.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["fn_sysid"].Value.ToString() == customer).Index)));
            foreach (string box in new[] { "txtBillNo", "txtReceDt", "cmbcrd" })
            {
                Session.Call(rcm, box + "_KeyPress", Session.Field(rcm, box), new KeyPressEventArgs('\r'));
            }
            PurchaseTests.Line(rcm, "PARACIP 500", "1");
            Session.Call(rcm, "BtnSaveNew_Click");
            Session.Close(rcm);
            DataRow ret = Session.Query("select sys, invno, vchprefix, vchcounter from invmaster join sysinfo on sysinfo.acyear = invmaster.acyear and sysinfo.vchname = 'RCM RETURNS' where invmaster.vctype = 19 and sysno > @p0", before).Rows[0];
            string no = ret["vchprefix"] + Convert.ToInt32(ret["vchcounter"]).ToString("000000");
            Assert.Equal(no + " " + no, ret["sys"] + " " + ret["invno"]);
            Assert.Equal(paid, Session.Scalar(payments));
        }

        /// <summary>
        /// Find's Add Tax Details (the right click on Tax Information's list) gives a 12 % plan without lines its CGST 6, SGST 6
        /// and IGST 12: it matches the plan's rate as the schema gives it, "12.00".
        /// </summary>
        [Fact]
        public void AddTaxDetailsGivesATwelvePercentPlanItsLines()
        {
            Session.Start();
            Control tax = Session.Open("Adminstration", "Tax Information");
            SaleTests.Put(tax, "txtTxNam", "FS GST 12"); SaleTests.Put(tax, "txtTxHdr", "FSGST12"); SaleTests.Put(tax, "cmbTxType", "Sales"); SaleTests.Put(tax, "txtTaxRt", 12.0);
            Session.Call(tax, "BtnSaveNew_Click");
            Session.Call(tax, "BtnFind_Click");
            Session.Ui(() => ((ToolStripMenuItem)Session.Field(tax, "addTaxDetailsToolStripMenuItem")).PerformClick());
            Assert.Equal(new[] { "1 6", "2 6", "3 12" }, Session.Query("select taxinfo.txorder, taxinfo.taxrt from taxinfo join taxmast on taxmast.taxid = taxinfo.taxid where taxmast.taxdesc = 'FS GST 12' order by taxinfo.txorder")
                .Select().Select(r => r[0] + " " + Convert.ToDecimal(r[1]).ToString("0.##")));
            Session.Close(tax);
        }
    }
}
