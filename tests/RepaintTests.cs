using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Fenlevio.Tests
{
    /// <summary>Screens whose grids set their own cells while they paint, on SaleTests' masters.</summary>
    [Collection("Fenlevio")]
    public class RepaintTests
    {
        /// <summary>
        /// Barcode Invoice and POS Challan Entry total the bill (Refresh1) each time a line of their grid is painted, which sets
        /// the line's cells again to the values they hold. A line typed in (the product's name in the scan box and Enter) leaves
        /// the grid still within a few seconds, the bill's total shown.
        /// </summary>
        [Fact]
        public void PosScreensStopRepaintingOnceALineIsTypedIn()
        {
            SaleTests.Masters();
            foreach (string name in new[] { "Barcode Invoice", "POS Challan Entry" })
            {
                var pos = (Form)Session.Open("Entry", "Sale Invoice", name);
                var grid = (DataGridView)Session.Field(pos, "DGV_Sale");
                int paints = 0;
                Session.Ui(() => grid.RowPostPaint += (s, e) => paints++);
                SaleTests.Keys(pos, "txtBarcdPrd_KeyPress", "txtBarcdPrd", "PARACIP 500\r");
                // The grid has gone still when a second passes without a line painted; ten seconds without one fails.
                bool still = false;
                for (int i = 0; i < 10 && !still; i++)
                {
                    int before = paints;
                    Thread.Sleep(1000);
                    still = paints == before;
                }
                Assert.True(still, name + " repaints its grid without end");
                Assert.Equal("40", SaleTests.Text(pos, "txtTotAmt"));
                Session.Close(pos);
            }
        }
    }
}
