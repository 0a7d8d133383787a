using Xunit;

namespace Fenlevio.Tests
{
    /// <summary>The program's invtran trigger (each bill line's taxes, amount and stock) on a company made by the first start.</summary>
    [Collection("Fenlevio")]
    public class InvTranTriggerTests
    {
        [Fact]
        public void FirstStartCreatesTheInvTranTrigger()
        {
            Session.Start();

            // Defective's check for the trigger, as the program writes it (lower case; SQL Server compares names without case).
            Assert.Equal("TR", Session.Scalar("select type from dbo.sysobjects where name = 'ins_invtran'"));
        }
    }
}
