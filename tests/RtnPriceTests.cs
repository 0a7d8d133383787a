using RtnPrice;
using Xunit;

namespace Fenlevio.Tests
{
    public class RtnPriceTests
    {
        [Fact]
        public void MoneyReceive_SuggestsAmountsAboveTheBill()
        {
            // Under 1000: rounded up to each smaller note, then every larger note whole.
            Assert.Equal(new[] { 138, 140, 150, 200, 500, 1000 }, Money.MoneyReceive(137));

            // 1000 and over: every denomination is used for rounding up.
            Assert.Equal(new[] { 1235, 1240, 1250, 1300, 1500, 2000 }, Money.MoneyReceive(1234));
        }
    }
}
