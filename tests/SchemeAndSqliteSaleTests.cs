using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Fenlevio.Tests
{
    /// <summary>The Scheme screen's save through the maker's data server, on SaleTests' masters.</summary>
    [Collection("Fenlevio")]
    public class SchemeAndSqliteSaleTests
    {
        /// <summary>
        /// A scheme of a month on PARACIP 500, 2 to 10 at rate 40, 10 % off, typed as a user types it; its save uploads it to the
        /// data server and inserts the rows the server gives back.
        /// </summary>
        [Fact]
        public void SchemeSavesThroughTheDataServer()
        {
            Monsoon();

            // One line, on PARACIP 500.
            Assert.Equal(1, Convert.ToInt32(Session.Scalar("select count(*) from schtran t join schmast m on m.schid = t.schid where m.schname = 'SL MONSOON'")));
            DataRow m = Session.Query("select schid, active, fdate, tdate from schmast where schname = 'SL MONSOON'").Rows[0];
            Assert.Equal(new object[] { 1, DateTime.Today, DateTime.Today.AddDays(30) }, new object[] { Convert.ToInt32(m["active"]), Convert.ToDateTime(m["fdate"]).Date, Convert.ToDateTime(m["tdate"]).Date });
            Assert.Equal(new[] { "1 1 40 10 2 10" }, Session.Query("select slno, schon, retrate, schper, qtyfrm, qtyto from schtran where schid = @p0 and prdmkid in (select sysprd from stockinfo where prdname = 'PARACIP 500')", m["schid"]).Select()
                .Select(r => string.Join(" ", r.ItemArray.Select(v => Convert.ToDecimal(v).ToString("0")))));
        }

        /// <summary>POS's Scheme button lists the schemes on the bill's products, each with what it is on, and Apply takes PARACIP 500's 10 % off
        /// the bill's total.</summary>
        [Fact]
        public void PosAppliesTheSchemeSaved()
        {
            Monsoon();
            Assert.Null(Session.Open("Entry", "Sale Invoice", "POS"));
            var pos = Session.OpenForms().OfType<Entry.PhPos>().Last();
            SaleTests.PosLine(pos, "PARACIP 500", "2");
            Assert.Equal("80", SaleTests.Text(pos, "txtTotAmt"));
            Session.Call(pos, "btnScheme_Click", null, EventArgs.Empty);
            var list = (DataGridView)Session.Field(pos, "DGV_scheme");
            Assert.Equal("SL MONSOON PARACIP 500", Session.Ui(() => list.Rows[0].Cells["SchName"].Value + " " + list.Rows[0].Cells["Scheme On"].Value));
            // As Apply leaves it: the sale grid's next paint totals the lines again (Refresh1).
            Assert.Equal("72", Session.Ui(() => { Session.Call(pos, "btnApply_Click", null, EventArgs.Empty); return SaleTests.Text(pos, "txtTotAmt"); }));
            Session.Ui(() => pos.Close());
        }

        /// <summary>
        /// A scheme of a month on PARACIP 500, 2 to 10 at rate 40, 10 % off, typed as a user types it, once; its save uploads it
        /// to the data server and inserts the rows the server gives back.
        /// </summary>
        private static void Monsoon()
        {
            SaleTests.Masters();
            if (Convert.ToInt32(Session.Scalar("select count(*) from schmast where schname = 'SL MONSOON'")) > 0)
            {
                return;
            }
            Control scheme = Session.OpenTab("Scheme");
            Assert.IsType<Entry.Scheme>(scheme);
            var grid = (DataGridView)Session.Field(scheme, "DGV2");
            SaleTests.Put(scheme, "TxtScheName", "SL MONSOON");
            SaleTests.Keys(scheme, "TxtScheName_KeyPress", "TxtScheName", "\r");
            SaleTests.Put(scheme, "MskTDt", DateTime.Today.AddDays(30));
            SaleTests.Keys(scheme, "MskFDt_KeyPress", "MskFDt", "\r");
            SaleTests.Keys(scheme, "MskTDt_KeyPress", "MskTDt", "\r");
            Session.Ui(() => { grid.BeginEdit(true); ((ComboBox)grid.EditingControl).SelectedItem = "Product"; });
            Session.Call(grid, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Enter));
            SaleTests.Keys(scheme, "txt_prdName_KeyPress", "txt_prdName", "PARACIP 500\r");
            foreach (string[] cell in new[] { new[] { "ColQntyF", "2" }, new[] { "ColQntyTo", "10" }, new[] { "ColRtF", "40" }, new[] { "ColRtTo", "40" } })
            {
                GridTypingTests.Type(grid, 0, cell[0], cell[1]);
            }
            SaleTests.Keys(scheme, "DGV2_KeyPress", "DGV2", "\r");
            SaleTests.Put(scheme, "dbl_DiscP", 10.0);
            SaleTests.Keys(scheme, "dbl_DiscP_KeyPress", "dbl_DiscP", "\r");
            Assert.Empty(SaleTests.Click(scheme, "btnsave_Click"));
            // Find lists it.
            SaleTests.Click(scheme, "btn_Find_Click", null, EventArgs.Empty);
            Assert.Contains("SL MONSOON", Session.Ui(() => ((DataGridView)Session.Field(scheme, "DGVScheme")).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["SchName"].Value)).ToList()));
            Session.Close(scheme);
        }
    }
}
