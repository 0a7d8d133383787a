using System;
using System.Data;
using System.Reflection;
using Fenlevio.Admin;
using Xunit;

namespace Fenlevio.Tests
{
    /// <summary>
    /// The stored procedures of the GST reports and the new year (stubs/SqlServer/procedures.sql), run through the
    /// screens that call them on the program's session.
    /// </summary>
    [Collection("Fenlevio")]
    public class GstProcedureTests
    {
        /// <summary>A session value of the program's (internal) GlobalClass; with a value, sets it first.</summary>
        private static int Global(string name, int? value = null)
        {
            FieldInfo f = typeof(CompReg).Assembly.GetType("Fenlevio.GlobalClass").GetField(name, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            if (value.HasValue)
            {
                f.SetValue(null, value.Value);
            }
            return Convert.ToInt32(f.GetValue(null));
        }

        /// <summary>
        /// A login to a year the company lacks opens company registration's Add Acc. Year tab; its Add Year starts
        /// AddNewAcyear (exec newyr, then updstk) on a thread of its own and then ends the program, so the test runs
        /// AddNewAcyear itself. The new year gets the machine's acyear row, which the login looks for, the voucher
        /// series the bills number from, starting again at 0, and the accounts' year rows.
        /// </summary>
        [Fact]
        public void AddYearMakesTheNextYearWithItsVoucherSeries()
        {
            Session.Start();
            int brnid = Global("GlobalBrID"), year = Global("GlobalAcYear"), next = year + 1;
            CompReg reg = Session.Ui(() =>
            {
                var form = new CompReg();
                IntPtr handle = form.Handle;
                return form;
            });
            try
            {
                Global("GlobalAcYear", next);
                Session.Call(reg, "AddNewAcyear");
            }
            finally
            {
                Global("GlobalAcYear", year);
                Session.Ui(() => reg.Dispose());
            }

            try
            {
                Assert.Equal(1, Convert.ToInt32(Session.Scalar("select count(*) from acyear where brnid = @p0 and acyr = @p1", brnid, next)));
                DataTable series = Session.Query("select vchname, vchcounter from sysinfo where brnid = @p0 and acyear = @p1", brnid, next);
                Assert.Equal(Convert.ToInt32(Session.Scalar("select count(*) from sysinfo where brnid = @p0 and acyear = @p1", brnid, year)), series.Rows.Count);
                Assert.Equal("0", Convert.ToString(series.Select("vchname = 'RETAILINVCE'")[0]["vchcounter"]));
                // Each account of the year (the first start's system accounts) gets its row of the new year.
                const string accounts = "select count(*) from fmtran where brnid = @p0 and acyear = @p1";
                Assert.True(Convert.ToInt32(Session.Scalar(accounts, brnid, year)) > 0);
                Assert.Equal(Convert.ToInt32(Session.Scalar(accounts, brnid, year)), Convert.ToInt32(Session.Scalar(accounts, brnid, next)));
            }
            finally
            {
                // The other tests of the session work in the one year the first start made.
                // The batch trigger refuses a batch delete (its mail call): it is dropped for the delete, as File > Setup's year
                // delete does, and made again.
                Session.Query("drop trigger TrigBatch; delete from acyear where brnid = @p0 and acyr = @p1; delete from sysinfo where brnid = @p0 and acyear = @p1;" +
                    " delete from fmtran where acyear = @p1; delete from distran where acyear = @p1; delete from batchinfo where acyear = @p1", brnid, next);
                Session.Query((string)typeof(Admin.StockAdjustment).GetField("TrigBatch", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null));
            }
        }
    }
}
