using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace Fenlevio.Tests
{
    /// <summary>
    /// The account groups and system accounts CompReg's Create makes for the new company, as the screens read them.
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
    }
}
