using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Fenlevio.Tests
{
    /// <summary>The sale screens typed and scanned as a user does, on SaleTests' masters.</summary>
    [Collection("Fenlevio")]
    public class SaleScreenTests
    {
        /// <summary>The barcode the batch trigger gave the product's batch.</summary>
        private static string Barcode(string product)
        {
            return Convert.ToString(Session.Scalar("select batchinfo.barcode from batchinfo join stockinfo on stockinfo.sysprd = batchinfo.sysprd where stockinfo.prdname = @p0", product));
        }

        /// <summary>
        /// A barcode typed as a scanner types it (its characters, then Enter) in the scan box of POS, Barcode Invoice, POS Challan
        /// Entry and the restaurant screen makes a line of the batch it names.
        /// </summary>
        [Fact]
        public void AScannedBarcodeMakesALineOfItsBatchOnThePosScreens()
        {
            SaleTests.Masters();
            string code = Barcode("PARACIP 500");
            Assert.Null(Session.Open("Entry", "Sale Invoice", "POS"));
            var screens = new List<Form> { Session.OpenForms().OfType<Entry.PhPos>().Last() };
            screens.Add((Form)Session.Open("Entry", "Sale Invoice", "Barcode Invoice"));
            screens.Add((Form)Session.Open("Entry", "Sale Invoice", "POS Challan Entry"));
            string old = RestaurantTests.Setting("ShowKot", "1");
            try
            {
                Session.Call(Session.Menu, "linkKOT_LinkClicked", null, null);
                screens.Add(Session.OpenForms().OfType<Entry.Resturant>().Last());
            }
            finally
            {
                RestaurantTests.Setting("ShowKot", old);
            }
            foreach (Form pos in screens)
            {
                // The cashier's scan goes into the scan box, which has the focus.
                Session.Ui(() => { pos.Activate(); ((Control)Session.Field(pos, "txtBarcdPrd")).Focus(); });
                SaleTests.Keys(pos, "txtBarcdPrd_KeyPress", "txtBarcdPrd", code + "\r");
                var grid = (DataGridView)Session.Field(pos, "DGV_Sale");
                Assert.Equal(pos.Name + ": PARACIP 500 " + code, pos.Name + ": " + Session.Ui(() => grid.Rows[0].Cells["ColPrd"].Value + " " + grid.Rows[0].Cells["ColBarcd"].Value));
            }
            Session.Ui(() => screens.ForEach(s => s.Close()));
        }
    }
}
