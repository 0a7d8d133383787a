using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Fenlevio.Tests
{
    /// <summary>
    /// The purchase orders on PurchaseTests' masters (supplier ACME PHARMA, products PARACETAMOL and AMOXYCILLIN): Order
    /// Entry's own order, found again and edited, and the orders Order Generation and Order Generation Company/Party propose
    /// from the stock and save, as far as Pending Orders shows them.
    /// </summary>
    [Collection("Fenlevio")]
    public class PurchaseOrderTests
    {
        private static readonly object made = new object();
        private static bool sold;

        /// <summary>
        /// ORDGEN TAB (SaleTests' maker and group), made in Product Information with an opening stock of 2, all sold today on
        /// one credit bill: Order Generation's OrdReq asks 3 of it (2 sold in 3 months, 99 days ahead at 1 % more, none left).
        /// </summary>
        private static void SoldOut()
        {
            lock (made)
            {
                if (sold) return;
                PurchaseTests.Masters();
                SaleTests.Masters();
                Control prd = Session.Open("Adminstration", "Product Information");
                PurchaseTests.Put(prd, "txtPrd", "ORDGEN TAB"); PurchaseTests.Put(prd, "txtPack", "10 TAB"); PurchaseTests.Put(prd, "txtHSNCode", "3004");
                PurchaseTests.Put(prd, "CmbMFName", "SL PHARMA"); PurchaseTests.Put(prd, "CmbGrpName", "SL MEDICINE");
                PurchaseTests.Put(prd, "numPRate", 5.0); PurchaseTests.Put(prd, "numSaleRate", 8.0); PurchaseTests.Put(prd, "numMrp", 8.0); PurchaseTests.Put(prd, "numOpStk", 2.0);
                Session.Call(prd, "BtnSaveNew_Click");
                Session.Close(prd);
                Control bill = Session.Open("Entry", "Sale Invoice", "Invoice Entry");
                SaleTests.Head(bill, true);
                SaleTests.Line(bill, "ORDGEN TAB", "2");
                Session.Call(bill, "btnsave_Click");
                Session.Close(bill);
                Assert.Equal("", PurchaseTests.Errors());
                sold = true;
            }
        }

        private const string Lines = "select stockinfo.prdname, ordertran.qty from ordertran join stockinfo on stockinfo.sysprd = ordertran.sysprd where ordertran.ordid = @p0 order by ordertran.slno";

        /// <summary>
        /// Types the product's name in the product cell of the order grid's last row (or of the row given), takes the first
        /// product listed, types the quantity on the line where the cursor then stands and ends that line.
        /// </summary>
        private static void Line(Control screen, string product, string qty, int row = -1)
        {
            var grid = (DataGridView)Session.Field(screen, "DGV_PurOrd");
            var list = (DataGridView)Session.Field(screen, "DGV_Prd");
            Session.Ui(() => { grid.CurrentCell = grid.Rows[row < 0 ? grid.Rows.Count - 1 : row].Cells["ColumnPrdName"]; grid.CurrentCell.Selected = true; });
            Session.Call(screen, "DGV_PurOrd_KeyPress", grid, new KeyPressEventArgs(product[0]));
            // The first letter opens the full list; the rest, typed in its search box, narrow it.
            foreach (char c in product.Substring(1)) Session.Call(screen, "txt_prdName_KeyPress", Session.Field(screen, "txt_prdName"), new KeyPressEventArgs(c));
            Session.Ui(() => { list.CurrentCell = list.Rows[0].Cells["Product"]; list.Rows[0].Selected = true; });
            Session.Call(screen, "DGV_Prd_KeyPress", list, new KeyPressEventArgs('\r'));
            Session.Ui(() => { grid.CurrentCell = grid.CurrentRow.Cells["ColumnQnty"]; grid.CurrentCell.Value = qty; });
            Session.Call(screen, "DGV_PurOrd_CellEndEdit", grid, new DataGridViewCellEventArgs(grid.Columns["ColumnQnty"].Index, grid.CurrentRow.Index));
            Session.Ui(() => grid.CurrentCell = grid.CurrentRow.Cells["ColumnTotal"]);
            Session.Call(screen, "DGV_PurOrd_KeyPress", grid, new KeyPressEventArgs('\r'));
        }

        /// <summary>Picks ACME PHARMA in the screen's supplier list.</summary>
        private static void Supplier(Control screen)
        {
            var list = (ComboBox)Session.Field(screen, "CmbFName");
            Session.Ui(() => list.SelectedIndex = list.FindStringExact("ACME PHARMA"));
        }

        /// <summary>
        /// The screen's Days, Months, Formula and ticks as it opened: the returned action puts them back and has the screen
        /// store them again (its UpdateDefaultSetting, config PurOrdGenDfltSet), as its Generate and Save store what they used.
        /// </summary>
        private static Action Defaults(Control screen)
        {
            string[] inputs = { "txtDays", "txtMonth", "txtFrml" }, ticks = { "chkSch", "chkRnd", "chkOrd" };
            object[] values = Session.Ui(() => inputs.Select(n => Session.Field(screen, n).GetType().GetProperty("Value").GetValue(Session.Field(screen, n))).ToArray());
            bool[] ticked = Session.Ui(() => ticks.Select(n => ((CheckBox)Session.Field(screen, n)).Checked).ToArray());
            return () =>
            {
                for (int i = 0; i < inputs.Length; i++) PurchaseTests.Put(screen, inputs[i], values[i]);
                Session.Ui(() => { for (int i = 0; i < ticks.Length; i++) ((CheckBox)Session.Field(screen, ticks[i])).Checked = ticked[i]; });
                Session.Call(screen, "UpdateDefaultSetting");
            };
        }

        /// <summary>The ids of ACME PHARMA's purchase orders.</summary>
        private static long[] Ids()
        {
            return Session.Query("select ordid from ordermast where vctype = 5 and name = 'ACME PHARMA'").Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r[0])).ToArray();
        }

        private static string[] Rows(DataTable t)
        {
            return t.Rows.Cast<DataRow>().Select(r => r[0] + "|" + Convert.ToDecimal(r[1]).ToString("0.##")).ToArray();
        }

        [Fact]
        public void OrderEntrySavesAnOrderOfTwoLinesAndFindsItForAnEdit()
        {
            PurchaseTests.Masters();
            Control ord = Session.Open("Entry", "Purchase", "Order Entry");
            Session.Call(ord, "BtnSaveNew_Click");
            Assert.Contains("message: Party Name Should Not Be Blank", Session.Messages());

            Session.Call(ord, "txtPartyName_KeyPress_1", Session.Field(ord, "txtPartyName"), new KeyPressEventArgs('A'));
            Session.Call(ord, "DgvParty_CellDoubleClick", Session.Field(ord, "DgvParty"), new DataGridViewCellEventArgs(0, 0));
            Session.Call(ord, "txtReceDt_KeyPress", Session.Field(ord, "txtReceDt"), new KeyPressEventArgs('\r'));
            Line(ord, "PARACETAMOL", "5");
            Line(ord, "AMOXYCILLIN", "3");
            // PARACETAMOL picked again on the first line: the cursor stays on that line, where 7 is typed (it went to the last
            // line, and the picked product's rate bases with it).
            Line(ord, "PARACETAMOL", "7", 0);
            PurchaseTests.Put(ord, "txttot", 100.0);
            long[] before = Ids();
            Session.Call(ord, "BtnSaveNew_Click");
            Assert.Equal("", PurchaseTests.Errors());
            long id = Ids().Except(before).Single();
            DataTable head = Session.Query("select name, ordamt from ordermast where ordid = @p0", id);
            Assert.Equal(new object[] { "ACME PHARMA", 100m }, new[] { head.Rows[0]["name"], Convert.ToDecimal(head.Rows[0]["ordamt"]) });
            Assert.Equal(new[] { "PARACETAMOL|7", "AMOXYCILLIN|3" }, Rows(Session.Query(Lines, id)));

            // Find lists the order; opened, its first line takes 9 and is saved again.
            Session.Call(ord, "BtnFind_Click");
            var found = (DataGridView)Session.Field(ord, "DGV_PurOrdF");
            int row = Session.Ui(() => found.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["OrdId"].Value) == id).Index);
            Session.Ui(() => found.CurrentCell = found.Rows[row].Cells["OrdNo"]);
            Session.Call(ord, "DGV_PurOrdF_CellDoubleClick", found, new DataGridViewCellEventArgs(found.Columns["OrdNo"].Index, row));
            Assert.Equal("ACME PHARMA", Session.Ui(() => ((Control)Session.Field(ord, "txtPartyName")).Text));
            var grid = (DataGridView)Session.Field(ord, "DGV_PurOrd");
            Session.Ui(() => { grid.CurrentCell = grid.Rows[0].Cells["ColumnQnty"]; grid.CurrentCell.Value = "9"; });
            Session.Call(ord, "DGV_PurOrd_CellEndEdit", grid, new DataGridViewCellEventArgs(grid.Columns["ColumnQnty"].Index, 0));
            Session.Call(ord, "BtnSaveNew_Click");
            Assert.Equal("", PurchaseTests.Errors());
            Assert.Equal(new[] { "PARACETAMOL|9", "AMOXYCILLIN|3" }, Rows(Session.Query(Lines, id)));
            Session.Close(ord);

            // Pending Orders (this month to today) shows the order's lines, none supplied yet.
            Control pending = Session.Open("Report", "Pending Orders");
            Assert.Equal("", PurchaseTests.Errors());
            var shown = ((DataView)Session.Field(pending, "dv")).ToTable().Rows.Cast<DataRow>().Where(r => r["Name"].ToString() == "ACME PHARMA").Select(r => r["PrdName"] + "|" + Convert.ToDecimal(r["difqty"]).ToString("0.##"));
            Assert.Contains("PARACETAMOL|9", shown);
            Assert.Contains("AMOXYCILLIN|3", shown);
            // A right click on Print makes it Print Preview, which shows the same lines.
            Session.Call(pending, "btnPrint_MouseDown", null, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
            Session.Reports();
            Session.Call(pending, "btnPrint_Click");
            Assert.Equal(shown, Session.Reports().Single().Select().Where(r => r["Name"].ToString() == "ACME PHARMA").Select(r => r["PrdName"] + "|" + Convert.ToDecimal(r["difqty"]).ToString("0.##")));
            Session.Close(pending);
        }

        [Fact]
        public void OrderEntryTakesASupplierMadeInItsPanelOrOneTypedWithoutAnAddress()
        {
            PurchaseTests.Masters();
            Control ord = Session.Open("Entry", "Purchase", "Order Entry");
            // A supplier made in the screen's New Party panel is picked for the order.
            Session.Call(ord, "btnNewParty_Click");
            // Save&Exit with no name yet saves nothing and leaves the panel open for the name.
            Session.Call(ord, "btnNewParty_Click");
            Assert.Contains("message: Suplier Name Should Not Be Blank.", Session.Messages());
            Assert.Equal("Save&Exit", Session.Ui(() => ((Control)Session.Field(ord, "btnNewParty")).Text));
            PurchaseTests.Put(ord, "txtSuplName", "J6 PANEL SUPPLIER"); PurchaseTests.Put(ord, "txtTwnCty", "NASIK"); PurchaseTests.Put(ord, "txtAddrr1", "2 HILL ROAD");
            Session.Call(ord, "btnNewParty_Click");
            Session.Call(ord, "txtReceDt_KeyPress", Session.Field(ord, "txtReceDt"), new KeyPressEventArgs('\r'));
            Line(ord, "PARACETAMOL", "2");
            Session.Call(ord, "BtnSaveNew_Click");
            // A supplier's name typed, none picked: no address to split, the order is saved under that name.
            PurchaseTests.Put(ord, "txtPartyName", "J6 TYPED SUPPLIER");
            PurchaseTests.Put(ord, "txtBillNo", "J6-1");
            Session.Call(ord, "txtReceDt_KeyPress", Session.Field(ord, "txtReceDt"), new KeyPressEventArgs('\r'));
            Line(ord, "AMOXYCILLIN", "1");
            Session.Call(ord, "BtnSaveNew_Click");
            Assert.Equal("", PurchaseTests.Errors());
            DataTable saved = Session.Query("select ordermast.name, ordermast.addr1, ordermast.town, fmaster.grpid from ordermast left join fmaster on fmaster.fn_sysid = ordermast.fn_sysid and fmaster.fname = ordermast.name where ordermast.name like 'J6 % SUPPLIER' order by ordermast.ordid");
            Assert.Equal(new[] { "J6 PANEL SUPPLIER|2 HILL ROAD|NASIK|17", "J6 TYPED SUPPLIER|||" }, saved.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));
            Session.Close(ord);
        }

        [Fact]
        public void OrderGenerationProposesWhatIsSoldOutAndSavesTheOrderForTheSupplier()
        {
            SoldOut();
            Control gen = Session.Open("Entry", "Purchase", "Order Generation");
            Action putBack = Defaults(gen);
            // Nothing generated: the save writes no order.
            long[] before = Ids();
            Session.Call(gen, "btnSave_Click");
            Assert.Equal(before, Ids());

            PurchaseTests.Put(gen, "txtDays", 99.0);
            Session.Call(gen, "btnGen_Click");
            Assert.Equal("", PurchaseTests.Errors());
            DataRow proposed = ((DataTable)Session.Field(gen, "dtOrdGen")).Select("prdname = 'ORDGEN TAB'").Single();
            Assert.Equal(3m, Convert.ToDecimal(proposed["ordqty"]));

            // Unticked, the quantities typed in P.Qty are saved as the supplier's order.
            Supplier(gen);
            var grid = (DataGridView)Session.Field(gen, "DgvOrd");
            Session.Ui(() => grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["ClmName"].Value.ToString() == "ORDGEN TAB").Cells["ColPrintQnty"].Value = "4");
            Session.Call(gen, "btnSave_Click");
            Assert.Equal("", PurchaseTests.Errors());
            long typed = Ids().Except(before).Single();
            Assert.Equal(new[] { "ORDGEN TAB|4" }, Rows(Session.Query(Lines, typed)));

            // Ticked (OrdQty), the proposals are saved.
            Session.Call(gen, "btnGen_Click");
            Session.Ui(() => ((CheckBox)Session.Field(gen, "chkOrd")).Checked = true);
            Supplier(gen);
            Session.Call(gen, "btnSave_Click");
            Assert.Equal("", PurchaseTests.Errors());
            long id = Ids().Except(before).Except(new[] { typed }).Single();
            Assert.Contains("ORDGEN TAB|3", Rows(Session.Query(Lines, id)));
            putBack();
            Session.Close(gen);
        }

        [Fact]
        public void OrderGenerationCompanyListsTheTickedCompanysProductsAndSavesTheirOrder()
        {
            SoldOut();
            Control gen = Session.Open("Entry", "Purchase", "Order Generation Company/Party");
            Action putBack = Defaults(gen);
            long[] before = Ids();
            Session.Call(gen, "btnSave_Click");
            Assert.Equal(before, Ids());

            // SL PHARMA ticked: only its products are listed.
            var makers = (DataGridView)Session.Field(gen, "dgvMfg");
            Session.Ui(() => makers.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["mfgname"].Value.ToString() == "SL PHARMA").Cells["ColChk"].Value = "1");
            PurchaseTests.Put(gen, "txtDays", 99.0);
            Session.Ui(() => ((CheckBox)Session.Field(gen, "chkOrd")).Checked = true);
            Session.Call(gen, "btnGen_Click");
            Assert.Equal("", PurchaseTests.Errors());
            var rows = ((DataTable)Session.Field(gen, "dtOrdGen")).Rows.Cast<DataRow>();
            Assert.Equal(new[] { "SL PHARMA" }, rows.Select(r => r["mfgname"].ToString()).Distinct());
            Assert.Equal(3m, Convert.ToDecimal(rows.Single(r => r["prdname"].ToString() == "ORDGEN TAB")["ordqty"]));

            Supplier(gen);
            Session.Call(gen, "btnSave_Click");
            Assert.Equal("", PurchaseTests.Errors());
            Assert.Contains("ORDGEN TAB|3", Rows(Session.Query(Lines, Ids().Except(before).Single())));
            putBack();
            Session.Close(gen);
        }

        /// <summary>
        /// Purchase Return's screen, which no menu entry opens, on PurchaseTests' masters: an expiry of five characters with a
        /// dash for the slash is refused as invalid (it threw before the screen's own check), and a key typed past a whole
        /// product name is refused, so that a backspace then takes back the name's last letter.
        /// </summary>
        [Fact]
        public void PurchaseReturnRefusesAnExpiryWithoutASlashAndAKeyPastTheName()
        {
            PurchaseTests.Masters();
            Form rtn = Session.Ui(() => { var r = new Entry.PurReturn(); r.Show(); return (Form)r; });
            try
            {
                var grid = (DataGridView)Session.Field(rtn, "DGV_Purchase");
                var box = (TextBox)Session.Field(rtn, "txt_prdName");
                Session.Call(rtn, "txtReceDt_KeyPress", Session.Field(rtn, "txtReceDt"), new KeyPressEventArgs('\r'));
                Session.Ui(() => { grid.CurrentCell.Selected = true; grid.Rows[0].Cells["ColumnExDt"].Value = "07-26"; });
                Assert.False((bool)Session.Call(rtn, "CheckExpiry", 0));
                Assert.Contains("message: Invalid Expiry", Session.Messages());
                Session.Call(rtn, "DGV_Purchase_KeyPress", grid, new KeyPressEventArgs('P'));
                foreach (char c in "ARACETAMOLX\b") Session.Call(rtn, "txt_prdName_KeyPress", box, new KeyPressEventArgs(c));
                Assert.Equal("PARACETAMOL", Session.Ui(() => box.Text));
                Assert.Equal(10, Session.Ui(() => box.SelectionStart));
            }
            finally
            {
                Session.Ui(() => rtn.Close());
            }
        }
    }
}
