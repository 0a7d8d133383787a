using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Fenlevio.Tests
{
    /// <summary>
    /// Faults of jobs run every day, each through its screens on SaleTests' masters (the 12% GST plan of CGST 6 and SGST 6,
    /// group SL MEDICINE, maker SL PHARMA, POS On Retail Rate), with products of their own made in Product Information.
    /// </summary>
    [Collection("Fenlevio")]
    public class DailyFaultsTests
    {
        /// <summary>A product of SL MEDICINE made in Product Information, with its opening stock on one batch.</summary>
        internal static void Product(string name, double rate, double stock)
        {
            SaleTests.Masters();
            Control prd = Session.Open("Adminstration", "Product Information");
            Product(prd, name, rate, stock);
            Session.Close(prd);
        }

        /// <summary>Fills Product Information's screen with a product (pack 10 TAB, HSN 3004) at the rate (its MRP too, half of it the purchase rate) and saves it.</summary>
        internal static void Product(Control prd, string name, double rate, double stock, string maker = "SL PHARMA", string group = "SL MEDICINE")
        {
            SaleTests.Put(prd, "txtPrd", name); SaleTests.Put(prd, "txtPack", "10 TAB"); SaleTests.Put(prd, "txtHSNCode", "3004");
            SaleTests.Put(prd, "CmbMFName", maker); SaleTests.Put(prd, "CmbGrpName", group);
            SaleTests.Put(prd, "numPRate", rate / 2); SaleTests.Put(prd, "numSaleRate", rate); SaleTests.Put(prd, "numMrp", rate); SaleTests.Put(prd, "numOpStk", stock);
            Assert.Empty(SaleTests.Click(prd, "BtnSaveNew_Click"));
        }

        [Fact]
        public void PosChallanTaxesALineAtItsTaxsWholeRate()
        {
            Product("DF CHALLAN TAB", 112, 20);
            int counter = SaleTests.Counter("SALECHALLAN");
            var pos = (Form)Session.Open("Entry", "Sale Invoice", "POS Challan Entry");
            Session.Call(pos, "BtnCash_Click");
            SaleTests.PosLine(pos, "DF CHALLAN TAB", "1");
            // 112 includes the 12% GST (CGST 6 + SGST 6): 12 of tax, not the 6% of the tax's first part.
            Assert.Equal(12.0, Session.Ui(() => Math.Round(((DevComponents.Editors.DoubleInput)Session.Field(pos, "txtTotalTax")).Value, 2)));
            SaleTests.PosReceive(pos, 112);
            Session.Ui(() => pos.Close());
            Assert.Equal(112m, Convert.ToDecimal(Session.Scalar("select invamt from invmaster where vctype = 2 and invno = @p0", "D1" + (counter + 1).ToString("000000"))));
            // The challan's header holds its tax too: the update after the lines looked for the header under vctype 1 and wrote none.
            Assert.Equal(12m, Convert.ToDecimal(Session.Scalar("select saletax from invmaster where vctype = 2 and invno = @p0", "D1" + (counter + 1).ToString("000000"))));
        }

        /// <summary>
        /// POS's Find reopens a bill of a batch Product Information made (the product's opening stock) with its line: the line
        /// query joins the stock group through the batch, which has the product's group as a purchase's batch has.
        /// </summary>
        [Fact]
        public void PosFindOpensABillOnAProductInformationBatchWithItsLine()
        {
            Product("DF FIND TAB", 50, 20);
            Control prd = Session.Open("Adminstration", "Product Information");
            SaleTests.Put(prd, "txtBox", 2);
            Product(prd, "DF BOX TAB", 50, 20);
            Session.Close(prd);
            string no = "D1" + (SaleTests.Counter("RETAILINVCE") + 1).ToString("000000");
            Assert.Null(Session.Open("Entry", "Sale Invoice", "POS"));
            var pos = Session.OpenForms().OfType<Entry.PhPos>().Last();
            SaleTests.PosLine(pos, "DF FIND TAB", "2");
            Session.Call(pos, "BtnCash_Click");
            SaleTests.PosReceive(pos, 100);
            Assert.Equal(100m, Convert.ToDecimal(Session.Scalar("select invamt from invmaster where vctype = 1 and invno = @p0", no)));

            // Find lists today's bills; entering the bill's row shows it again with its line.
            Session.Call(pos, "Findtab_Click", pos, EventArgs.Empty);
            var found = (DataGridView)Session.Field(pos, "DGV_Find");
            int row = Session.Ui(() => found.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["BillNo"].Value.ToString() == no).Index);
            Session.Ui(() => found.CurrentCell = found.Rows[row].Cells["BillNo"]);
            Session.Call(pos, "DGV_Find_CellEnter", found, new DataGridViewCellEventArgs(found.Columns["BillNo"].Index, row));
            var grid = (DataGridView)Session.Field(pos, "DGV_Sale");
            Assert.Equal(new[] { "DF FIND TAB 2" }, Session.Ui(() => grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => r.Cells["ColPrd"].Value + " " + Convert.ToDecimal(r.Cells["ColQnty"].Value).ToString("0")).ToArray()));
            // With Merge Invoice ticked (shown by a double click on the rows label) the bill shows its line too (before, the line
            // query had a stray parenthesis and read the invoice's year and branch outside its scope, and failed).
            Session.Call(pos, "lblInvRows_DoubleClick", pos, EventArgs.Empty);
            Session.Ui(() => ((CheckBox)Session.Field(pos, "chkMergeInv")).Checked = true);
            row = Session.Ui(() => found.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["BillNo"].Value.ToString() == no).Index);
            Session.Ui(() => found.CurrentCell = found.Rows[row].Cells["BillNo"]);
            Session.Call(pos, "DGV_Find_CellEnter", found, new DataGridViewCellEventArgs(found.Columns["BillNo"].Index, row));
            Assert.Equal(new[] { "DF FIND TAB 2" }, Session.Ui(() => grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => r.Cells["ColPrd"].Value + " " + Convert.ToDecimal(r.Cells["ColQnty"].Value).ToString("0")).ToArray()));
            // In garment mode a quantity of 0 typed on a box-2 product's line keeps the line's stock group (before, its price per
            // unit divided by the zero quantity and the edit ended in an error).
            var garment = typeof(Entry.PhPos).Assembly.GetType("Fenlevio.GlobalClass").GetField("GarmentPos");
            garment.SetValue(null, true);
            try
            {
                SaleTests.PosLine(pos, "DF BOX TAB", "0");
            }
            finally
            {
                garment.SetValue(null, false);
            }
            Assert.Equal("SL MEDICINE", Session.Ui(() => grid.Rows.Cast<DataGridViewRow>().Last(r => !r.IsNewRow).Cells["ColTax"].Value));
            Session.Ui(() => pos.Close());
        }

        /// <summary>
        /// The company's first login found no batch, so the session's batch list is the blank one (GlobalDataTable.BlankDatatable);
        /// a purchase return's product pick fills it with the product's batches (GlobalClass.FetchBatch). Customer Reminder's batch
        /// pick looks the batch up there by its id (unquoted, a number) and writes it on the line. The product's two batches,
        /// made in Product Information's batch grid, take ids either side of a power of ten (9 and 10, 99 and 100, ...).
        /// </summary>
        [Fact]
        public void CustomerReminderTakesTheBatchPickedFromTheSessionsBatchList()
        {
            SaleTests.Masters();
            Func<int> last = () => Convert.ToInt32(Session.Scalar("select max(batchid) from batchinfo"));
            int ten = 10;
            while (ten < last() + 2) ten *= 10;
            Control prd = Session.Open("Adminstration", "Product Information");
            for (int n = 0; last() < ten - 2; n++) Product(prd, "DF FILL TAB " + n, 10, 1);
            SaleTests.Put(prd, "txtPrd", "DF REMIND TAB"); SaleTests.Put(prd, "txtPack", "10 TAB"); SaleTests.Put(prd, "txtHSNCode", "3004");
            SaleTests.Put(prd, "CmbMFName", "SL PHARMA"); SaleTests.Put(prd, "CmbGrpName", "SL MEDICINE");
            SaleTests.Put(prd, "numPRate", 15.0); SaleTests.Put(prd, "numSaleRate", 30.0); SaleTests.Put(prd, "numMrp", 30.0); SaleTests.Put(prd, "numOpStk", 10.0);
            var rows = (DataGridView)Session.Field(prd, "DGV_Prd");
            foreach (string no in new[] { "DFA", "DFB" })
            {
                Session.Call(prd, "toolStripMenuItem1_Click");
                Session.Ui(() => { rows.CurrentRow.Cells["ColBatNo"].Value = no; rows.CurrentRow.Cells["ColOpStk"].Value = 5; });
            }
            Assert.Empty(SaleTests.Click(prd, "BtnSaveNew_Click"));
            Session.Close(prd);
            string sysprd = Session.Scalar("select sysprd from stockinfo where prdname = 'DF REMIND TAB'").ToString();
            Assert.Equal(new[] { (ten - 1) + " DFA", ten + " DFB" }, Session.Query("select batchid, batchno from batchinfo where sysprd = @p0 order by batchid", sysprd).Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));

            PurchaseTests.Masters();
            Control rtn = Session.Open("Entry", "Purchase", "Returns Entry");
            PurchaseTests.Header(rtn, "DF-R1");
            var line = (DataGridView)Session.Field(rtn, "DGV_Purchase");
            var prds = (DataGridView)Session.Field(rtn, "DGV_Prd");
            Session.Ui(() => { line.CurrentCell = line.Rows[line.Rows.Count - 1].Cells["ColumnPrdName"]; line.CurrentCell.Selected = true; });
            Session.Call(rtn, "DGV_Purchase_KeyPress", line, new KeyPressEventArgs('D'));
            Session.Ui(() => { DataGridViewRow r = prds.Rows.Cast<DataGridViewRow>().First(x => Convert.ToString(x.Cells["Product"].Value) == "DF REMIND TAB"); prds.CurrentCell = r.Cells["Product"]; r.Selected = true; });
            Session.Call(rtn, "DGV_Prd_KeyPress", prds, new KeyPressEventArgs('\r'));
            Session.Close(rtn);

            Control rem = Session.Open("Report", "Customer\\Supplier", "Customer Reminder");
            var grid = (DataGridView)Session.Field(rem, "DGV_PurOrd");
            var batches = (DataGridView)Session.Field(rem, "DgvBatch");
            Session.Call(rem, "txtReceDt_KeyPress", Session.Field(rem, "txtReceDt"), new KeyPressEventArgs('\r'));
            // The line's product pick reads the product's tax from the list the login made (GlobalDataTable.TaxDt), which a new
            // company's first session lacks; the batch list that the line's Type cell opens (SBatch) is called for the product.
            Session.Call(rem, "SBatch", sysprd);
            int b = Session.Ui(() => batches.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["batchid"].Value) == (ten - 1).ToString()).Index);
            Session.Ui(() => { batches.CurrentCell = batches.Rows[b].Cells["batchid"]; batches.Rows[b].Selected = true; });
            Session.Call(rem, "DgvBatch_CellClick", batches, new DataGridViewCellEventArgs(0, b));
            Session.Call(rem, "DgvBatch_CellDoubleClick", batches, new DataGridViewCellEventArgs(0, b));
            // The batch is taken: the list closes and the line's quantity is next (before, the look-up missed the batch, or
            // the batch id went to a column the line's grid does not have, and the pick ended in an error).
            Assert.Equal("False ColumnQnty", Session.Ui(() => batches.Visible + " " + grid.CurrentCell.OwningColumn.Name));
            // A name and a comma typed in the line's product search list that name's products whatever their packing (before,
            // the empty packing after the comma matched every product).
            var picks = (DataGridView)Session.Field(rem, "DGV_Prd");
            Session.Ui(() => { grid.CurrentCell = grid.Rows[0].Cells["ColumnPrdName"]; grid.CurrentCell.Selected = true; });
            Session.Call(rem, "DGV_PurOrd_KeyPress", grid, new KeyPressEventArgs('D'));
            SaleTests.Keys(rem, "txt_prdName_KeyPress", "txt_prdName", "F,");
            string[] listed = Session.Ui(() => picks.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["Product"].Value)).ToArray());
            Assert.Contains("DF REMIND TAB", listed);
            Assert.All(listed, n => Assert.StartsWith("DF", n));
            Session.Close(rem);
        }
    }
}
