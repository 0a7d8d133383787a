using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Fenlevio.Tests
{
    /// <summary>The restaurant screen (Entry.Resturant), opened from the menu's KOT link, on SaleTests' masters.</summary>
    [Collection("Fenlevio")]
    public class RestaurantTests
    {
        /// <summary>Sets the project setting's Active in File > Setup's Default Setting and saves it, as the user does; returns the one before.</summary>
        internal static string Setting(string name, string active)
        {
            Control setup = Session.Open("File", "Setup");
            Session.Call(setup, "btnBillSetup_Click");
            var grid = (DataGridView)Session.Field(setup, "DGVSaleBillD");
            string before = Session.Ui(() =>
            {
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["Colsname"].Value) == name);
                DataGridViewCell cell = row.Cells["ColActive"];
                string old = Convert.ToString(cell.Value);
                if ((old == "1") != (active == "1"))
                {
                    // The user's click on the check box, then leaving the cell: the cell stores its TrueValue/FalseValue ("1"/"0").
                    grid.CurrentCell = cell;
                    typeof(DataGridViewCell).GetMethod("OnContentClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(cell, new object[] { new DataGridViewCellEventArgs(cell.ColumnIndex, cell.RowIndex) });
                    grid.EndEdit();
                }
                return old;
            });
            Session.Call(setup, "btnSBSave_Click");
            Session.Close(setup);
            return before;
        }

        /// <summary>
        /// ShowKot switched on in Menu Setting shows the KOT link, which opens the restaurant screen: a cash bill on a table and a
        /// credit bill to the customer, two lines each, in the retail invoice series, with their tax, stock and the customer's
        /// posting, not an empty one; Find lists the table's bill and a line changed there saves over it.
        /// </summary>
        [Fact]
        public void KotLinkOpensTheRestaurantScreenWhichSavesACashAndACreditBill()
        {
            Entry.Resturant rt = Open();
            try
            {
                // A product of one batch: a sales return can give AZITHRAL 250 a second (RCM Purchase, SaleMoreTests), and a product
                // of two batches typed by name goes in only once one is picked from the batch list.
                SaleScreenTests.LooseProduct("KOTMED 80", 60.0, 80.0, 1);
                Bills(rt);
                // A name with a quote typed in the card member search searches as typed (its filter threw).
                SaleTests.Put(rt, "txtCardNoSrch", "D'SOUZA");
                Assert.Equal("D'SOUZA", SaleTests.Text(rt, "txtCardNoSrch"));
                SaleTests.Put(rt, "txtCardNoSrch", "");
            }
            finally
            {
                Session.Call(rt, "billPreviewToolStripMenuItem_Click");
                Session.Ui(() => rt.Close());
            }
        }

        /// <summary>The restaurant screen from the menu's KOT link, on SaleTests' masters, with its bill's preview in place of the printer.</summary>
        private static Entry.Resturant Open()
        {
            SaleTests.Masters();
            string old = Setting("ShowKot", "1");
            Entry.Resturant rt;
            try
            {
                Session.Call(Session.Menu, "linkKOT_LinkClicked", null, null);
                rt = Session.OpenForms().OfType<Entry.Resturant>().Last();
            }
            finally
            {
                Setting("ShowKot", old);
            }
            // The link shows after the next login, which also loads the customers (GlobalDataTable.FMastersale) the screen lists.
            typeof(Entry.Resturant).Assembly.GetType("Fenlevio.GlobalClass").GetMethod("fetchfname").Invoke(null, null);
            // The bill's preview (its menu's Bill Preview) in place of the printer.
            Session.Call(rt, "billPreviewToolStripMenuItem_Click");
            Session.Reports();
            return rt;
        }

        /// <summary>
        /// With POS On MRP (a new company's), two products scanned in the scan box and one sold in loose units (10 a pack, one
        /// scan its 10 loose at MRP 56), each followed by Enter in the Mark box, make a cash bill whose header tax is its lines'
        /// tax. The lines' tax was worked on the rate of POS On "mrp", which no setting holds, so it was 0 and the bill saved
        /// with no tax; the loose line's was worked on the MRP times its loose units, 10 packs' tax (60 for 6).
        /// </summary>
        [Fact]
        public void ScannedLinesOnMrpSaveTheirTaxInTheBill()
        {
            Entry.Resturant rt = Open();
            SaleScreenTests.LooseProduct("LOOSETAB 56", 40.0, 56.0);
            Action<string> posOn = rate =>
            {
                Control setup = Session.Open("File", "Setup");
                Session.Ui(() => ((ComboBox)Session.Field(setup, "cmbPosOn")).SelectedItem = rate);
                Session.Call(setup, "btnSave_Click");
                Session.Close(setup);
            };
            string before = (string)typeof(Entry.Resturant).Assembly.GetType("Fenlevio.GlobalClass").GetField("POSON").GetValue(null);
            posOn("MRP");
            try
            {
                foreach (string product in new[] { "PARACIP 500", "AZITHRAL 250", "LOOSETAB 56" })
                {
                    Session.Ui(() => ((Control)Session.Field(rt, "txtBarcdPrd")).Focus());
                    BarcodeTests.TypeKeys(Session.Field(rt, "txtBarcdPrd"), Session.Scalar("select batchinfo.barcode from batchinfo join stockinfo on stockinfo.sysprd = batchinfo.sysprd where stockinfo.prdname = @p0", product) + "\r");
                    BarcodeTests.TypeKeys(Session.Field(rt, "txtMrk"), "\r");
                }
                Session.Call(rt, "BtnCash_Click");
                SaleTests.Put(rt, "txtPosCustName", "T8");
                Session.Answer(DialogResult.Yes);
                Assert.Empty(Enter(rt));
                DataRow bill = Session.Query("select sysno, saletax from invmaster where vctype = 1 order by sysno desc").Rows[0];
                Assert.Equal(18.86m, Convert.ToDecimal(bill["saletax"]));
                Assert.Equal(18.86m, Convert.ToDecimal(Session.Scalar("select sum(taxsuf + saltax) from invtran where sysno = @p0", bill["sysno"])));
            }
            finally
            {
                posOn(before);
                Session.Call(rt, "billPreviewToolStripMenuItem_Click");
                Session.Ui(() => rt.Close());
            }
        }

        private static void Bills(Entry.Resturant rt)
        {
            int counter = SaleTests.Counter("RETAILINVCE");
            decimal para = SaleTests.Stock("PARACIP 500"), med = SaleTests.Stock("KOTMED 80");
            // A bill without lines is not saved.
            Session.Call(rt, "BtnCash_Click");
            Session.Answer(DialogResult.Yes);
            Assert.Empty(Enter(rt));
            Assert.Equal(counter, SaleTests.Counter("RETAILINVCE"));
            foreach (bool credit in new[] { false, true })
            {
                PosLine(rt, "PARACIP 500", credit ? "1" : "2");
                PosLine(rt, "KOTMED 80", credit ? "2" : "1");
                Session.Call(rt, credit ? "BtnCrdt_Click" : "BtnCash_Click");
                if (credit)
                {
                    SaleTests.Keys(rt, "txtParty_KeyPress", "txtParty", "RAMESH TRADERS\r");
                }
                else
                {
                    SaleTests.Put(rt, "txtPosCustName", "T7");
                    Session.Ui(() => ((DevComponents.Editors.DoubleInput)Session.Field(rt, "txtReceiveAmt")).Value = 200);
                }
                Session.Answer(DialogResult.Yes);
                Assert.Empty(Enter(rt));
            }
            string[] no = { "D1" + (counter + 1).ToString("000000"), "D1" + (counter + 2).ToString("000000") };
            Assert.Equal(no, Session.Reports().Select(t => t.Rows[0]["invno"].ToString()));
            DataTable bills = Session.Query("select sysno, cacr, fn_sysid, invamt, saletax from invmaster where vctype = 1 and invno in (@p0, @p1) order by invno", no[0], no[1]);
            object party = Session.Scalar("select fn_sysid from fmaster where fname = 'RAMESH TRADERS'");
            Assert.Equal(new[] { "2 0 160 17.14", "1 " + party + " 200 21.43" },
                bills.Select().Select(r => r["cacr"] + " " + r["fn_sysid"] + " " + Convert.ToDecimal(r["invamt"]).ToString("0.##") + " " + Convert.ToDecimal(r["saletax"]).ToString("0.##")));
            Assert.Equal(new[] { "2 80 4.29", "1 80 4.29" }, Session.Query("select qty, amt, taxsuf from invtran where sysno = @p0 order by slno", bills.Rows[0]["sysno"]).Select()
                .Select(r => Convert.ToDecimal(r["qty"]).ToString("0") + " " + Convert.ToDecimal(r["amt"]).ToString("0") + " " + Convert.ToDecimal(r["taxsuf"]).ToString("0.00")));
            Assert.Equal(new[] { para - 3, med - 3 }, new[] { SaleTests.Stock("PARACIP 500"), SaleTests.Stock("KOTMED 80") });
            Assert.Equal(200m, Convert.ToDecimal(Session.Scalar("select dramt from fintran where sysno = @p0 and fn_sysid = @p1", bills.Rows[1]["sysno"], party)));

            // Find lists the bills with their tables; entering the cash bill's row loads it, and a line changed saves over it.
            Session.Call(rt, "Findtab_Click");
            var find = (DataGridView)Session.Field(rt, "DGV_Find");
            Session.Ui(() => find.CurrentCell = find.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["BillNo"].Value.ToString() == no[0]).Cells["BillNo"]);
            Session.Settle();
            Assert.Equal("T7", SaleTests.Text(rt, "txtPosCustName"));
            var grid = (DataGridView)Session.Field(rt, "DGV_Sale");
            int qty = Session.Ui(() => grid.Columns["ColQnty"].Index);
            Session.Ui(() => { grid.CurrentCell = grid.Rows[0].Cells[qty]; grid.Rows[0].Cells[qty].Value = "3"; });
            Session.Call(rt, "DGV_Sale_CellEndEdit", grid, new DataGridViewCellEventArgs(qty, 0));
            Session.Ui(() => ((DevComponents.Editors.DoubleInput)Session.Field(rt, "txtReceiveAmt")).Value = 200);
            Session.Answer(DialogResult.Yes);
            Assert.Empty(Enter(rt));
            Assert.Equal(new object[] { 200m, "T7" }, Session.Query("select invamt, addr1 from invmaster where sysno = @p0", bills.Rows[0]["sysno"]).Rows[0].ItemArray.Select((v, k) => k == 0 ? (object)Convert.ToDecimal(v) : v));
            Assert.Equal(new[] { "3 120", "1 80" }, Session.Query("select qty, amt from invtran where sysno = @p0 order by slno", bills.Rows[0]["sysno"]).Select()
                .Select(r => Convert.ToDecimal(r["qty"]).ToString("0") + " " + Convert.ToDecimal(r["amt"]).ToString("0")));
            Assert.Equal(para - 4, SaleTests.Stock("PARACIP 500"));

            // Change Rate, a rate of 12.50 typed in the line, then the keypad's minus: 11.50 (it gave 11, or threw on the text).
            PosLine(rt, "PARACIP 500", "1");
            Session.Call(rt, "btnChangeRate_Click");
            int rate = Session.Ui(() => grid.Columns["ColRate"].Index);
            Session.Ui(() => grid.CurrentRow.Cells[rate].Value = "12.50");
            Session.Call(rt, "DGV_Sale_CellEndEdit", grid, new DataGridViewCellEventArgs(rate, Session.Ui(() => grid.CurrentRow.Index)));
            Session.Call(rt, "btnMinus_Click");
            Assert.Equal(11.5m, Session.Ui(() => Convert.ToDecimal(grid.CurrentRow.Cells[rate].Value)));
        }

        private static System.Collections.Generic.List<string> Enter(Form rt)
        {
            Session.Messages();
            SaleTests.Keys(rt, "txtReceiveAmt_KeyPress", "txtReceiveAmt", "\r");
            return Session.Messages().Where(m => !m.Contains("Do You Want to Save") && !m.StartsWith("report:")).ToList();
        }

        /// <summary>A line: the product's name typed in the scan box and Enter, then its quantity in the line's cell.</summary>
        private static void PosLine(Form rt, string product, string qty)
        {
            var grid = (DataGridView)Session.Field(rt, "DGV_Sale");
            SaleTests.Keys(rt, "txtBarcdPrd_KeyPress", "txtBarcdPrd", product + "\r");
            int row = Session.Ui(() => grid.Rows.Count - 1), col = Session.Ui(() => grid.Columns["ColQnty"].Index);
            Session.Ui(() => { grid.CurrentCell = grid.Rows[row].Cells[col]; grid.Rows[row].Cells[col].Value = qty; });
            Session.Call(rt, "DGV_Sale_CellEndEdit", grid, new DataGridViewCellEventArgs(col, row));
        }

        /// <summary>The KOT form's sale list (no menu item opens the form): a text typed in its find box narrows the bills listed.</summary>
        [Fact]
        public void KotSaleFindNarrowsTheBillsToTheTypedText()
        {
            SaleTests.Masters();
            Control bill = Session.Open("Entry", "Sale Invoice", "Invoice Entry");
            SaleTests.Head(bill, true);
            SaleTests.Line(bill, "AZITHRAL 250", "1");
            Assert.Empty(SaleTests.Click(bill, "btnsave_Click"));
            Session.Close(bill);
            Form kot = Session.Ui(() => { var k = new Entry.KOT(); k.Show(); return (Form)k; });
            try
            {
                // Enter in the To date box lists the bills of the dates with the find box's text.
                var found = (DataGridView)Session.Field(kot, "DGVSale");
                Session.Call(kot, "MskTDt_KeyPress", Session.Field(kot, "MskTDt"), new KeyPressEventArgs('\r'));
                Assert.NotEqual(0, Session.Ui(() => found.Rows.Count));
                Session.Set(kot, "txtSaleFind", "NO SUCH BILL");
                Session.Call(kot, "MskTDt_KeyPress", Session.Field(kot, "MskTDt"), new KeyPressEventArgs('\r'));
                Assert.Equal(0, Session.Ui(() => found.Rows.Count));
            }
            finally
            {
                Session.Ui(() => kot.Close());
            }
        }
    }
}