using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Fenlevio.Tests
{
    /// <summary>
    /// The reports that ask for what a plain bill lacks, on bills that hold it, made in the screens on SaleTests' (and
    /// PurchaseTests') masters and products of this class's own: Salesman Wise Sale on a POS bill with the salesman SKR
    /// SALESMAN picked; Membership Sale on a POS bill of the card member SKR MEMBER (AllowPosMembership switched on in
    /// File > Setup for it); Category Sales on two bills of SKRCAT TAB, whose batch Barcode Adjustment put in SKR
    /// CATEGORY; Mismatch Bills on an Invoice Entry bill with a debit note amount; MRP Change Products on a purchase of
    /// SKRMRP TAB that took its batch at MRP 20 and gave it 25. Rows are found by those names and the bills' numbers.
    /// </summary>
    [Collection("Fenlevio")]
    public class SaleReportKindsTests
    {
        private static readonly DateTime Today = DateTime.Today;
        private static bool made;

        /// <summary>A product made in Adminstration > Product Information, at the rate (its MRP too), with opening stock.</summary>
        private static void Product(string name, string maker, string group, double rate, double stock)
        {
            Control prd = Session.Open("Adminstration", "Product Information");
            DailyFaultsTests.Product(prd, name, rate, stock, maker, group);
            Session.Close(prd);
        }

        /// <summary>SaleTests' masters and this class's own product SKR ONE (rate 40, 100 in stock), so other tests' sales leave its stock be.</summary>
        private static void Masters()
        {
            SaleTests.Masters();
            if (made) return;
            made = true;
            Product("SKR ONE", "SL PHARMA", "SL MEDICINE", 40.0, 100.0);
        }

        [Fact]
        public void SalesmanWiseSaleSumsAPosBillUnderTheSalesmanPickedOnIt()
        {
            Masters();
            Control sman = Session.Open("Adminstration", "Sales Man Information");
            SaleTests.Put(sman, "txtSalesMan", "SKR SALESMAN"); SaleTests.Put(sman, "txtSmanCode", "SKR");
            Assert.Empty(SaleTests.Click(sman, "BtnSaveNew_Click"));
            Session.Close(sman);
            string slmid = Session.Scalar("select slmid from salesman where salesman = 'SKR SALESMAN'").ToString();

            // A POS cash bill with the salesman picked by his first letters in the salesman box (Enter takes him).
            int counter = SaleTests.Counter("RETAILINVCE");
            Assert.Null(Session.Open("Entry", "Sale Invoice", "POS"));
            var pos = Session.OpenForms().OfType<Entry.PhPos>().Last();
            // A quote, as in a name like D'SOUZA, finds no salesman and is dropped (the search's filter took it as its end and threw).
            SaleTests.Keys(pos, "txtSMan_KeyPress", "txtSMan", "'");
            SaleTests.Keys(pos, "txtSMan_KeyPress", "txtSMan", "SKR\r");
            SaleTests.PosLine(pos, "SKR ONE", "4");
            Session.Call(pos, "BtnCash_Click");
            SaleTests.PosReceive(pos, 200);
            Session.Ui(() => pos.Close());
            string no = "D1" + (counter + 1).ToString("000000");
            Assert.Equal(new object[] { slmid, 160m }, Session.Query("select slm_id, invamt from invmaster where vctype = 1 and invno = @p0", no).Rows[0].ItemArray
                .Select((v, i) => i == 0 ? (object)v.ToString() : Convert.ToDecimal(v)));

            Action all = () => ((CheckBox)Session.Field(Session.Menu, "chkSaleManIndv")).Checked = false;
            Func<DataTable, IEnumerable<string>> mine = t => t.Select().Where(r => r["SalesMan"].ToString().Trim() == "SKR SALESMAN")
                .Select(r => r["SmanCode"].ToString().Trim() + " " + Convert.ToDecimal(r["SaleAmt"]).ToString("0.##"));
            Assert.Equal(new[] { "SKR 160" }, ReportTests.Panel(Today, Today, "Sales", "Salesman Wise Sale", all).SelectMany(mine));
            Assert.Empty(ReportTests.Panel(Today.AddDays(-1), Today.AddDays(-1), "Sales", "Salesman Wise Sale", all).SelectMany(mine));
        }

        [Fact]
        public void CategorySalesTotalsTheBillsOfABatchGivenACategoryInBarcodeAdjustment()
        {
            SaleTests.Masters();
            Control cat = Session.Open("Adminstration", "Product Category");
            SaleTests.Put(cat, "txtName", "SKR CATEGORY");
            Assert.Empty(SaleTests.Click(cat, "btnSave_Click"));
            Session.Close(cat);
            Product("SKRCAT TAB", "SL PHARMA", "SL MEDICINE", 10.0, 20.0);

            // The batch found by its barcode, then Add To Category with the category chosen.
            DataRow batch = Session.Query("select batchinfo.batchid, batchinfo.barcode from batchinfo join stockinfo on stockinfo.sysprd = batchinfo.sysprd where stockinfo.prdname = 'SKRCAT TAB'").Rows[0];
            Control ba = Session.Open("Entry", "Barcode Adjustment");
            SaleTests.Put(ba, "txtBarCD", batch["barcode"].ToString());
            Session.Call(ba, "txtBarCD_KeyPress", Session.Field(ba, "txtBarCD"), new KeyPressEventArgs('\r'));
            object category = Session.Scalar("select pckid from prdcat where catname = 'SKR CATEGORY'");
            Session.Ui(() => ((ComboBox)Session.Field(ba, "cmbCategory")).SelectedValue = category);
            Assert.Empty(SaleTests.Click(ba, "btnAddToCat_Click"));
            Session.Close(ba);
            Assert.Equal(category.ToString(), Session.Scalar("select catid from batchinfo where batchid = @p0", batch["batchid"]).ToString());

            foreach (string qty in new[] { "3", "2" })
            {
                Control bill = Session.Open("Entry", "Sale Invoice", "Invoice Entry");
                SaleTests.Head(bill, false);
                SaleTests.Line(bill, "SKRCAT TAB", qty);
                Assert.Empty(SaleTests.Click(bill, "btnsave_Click"));
                Session.Close(bill);
            }

            Control report = Session.Open("Report", "Sales", "Category Sales");
            foreach (var range in new[] { Tuple.Create(Today, "SKR CATEGORY 2 5 50"), Tuple.Create(Today.AddDays(-1), "") })
            {
                PurchaseTests.Put(report, "MskFDt", range.Item1); PurchaseTests.Put(report, "MskTDt", range.Item1);
                Session.Call(report, "btnShow_Click");
                Assert.Equal(range.Item2, string.Join(",", Session.Ui(() => ((DataGridView)Session.Field(report, "DGV_Sale")).Rows.Cast<DataGridViewRow>()
                    .Where(r => Convert.ToString(r.Cells["Category"].Value) == "SKR CATEGORY")
                    .Select(r => r.Cells["Category"].Value + " " + r.Cells["Bills"].Value + " " + Convert.ToDecimal(r.Cells["Qty"].Value).ToString("0.##") + " " + Convert.ToDecimal(r.Cells["Amount"].Value).ToString("0.##")).ToList())));
            }
            Session.Close(report);
        }

        [Fact]
        public void MismatchBillsListsABillWhoseAmountADebitNoteMadeDifferFromItsLines()
        {
            Masters();
            int counter = SaleTests.Counter("RETAILINVCE");
            Control bill = Session.Open("Entry", "Sale Invoice", "Invoice Entry");
            SaleTests.Head(bill, true);
            SaleTests.Line(bill, "SKR ONE", "2");
            SaleTests.Put(bill, "txtDrAmt", 12.0);
            Assert.Empty(SaleTests.Click(bill, "btnsave_Click"));
            Session.Close(bill);
            string no = "D1" + (counter + 1).ToString("000000");
            Assert.Equal("92 12", string.Join(" ", Session.Query("select invamt, dramt from invmaster where vctype = 1 and invno = @p0", no).Rows[0].ItemArray.Select(v => Convert.ToDecimal(v).ToString("0.##"))));

            Control report = Session.Open("Report", "Sales", "Mismatch Bills");
            foreach (var range in new[] { Tuple.Create(Today, no + " 92 80 12 12"), Tuple.Create(Today.AddDays(-1), "") })
            {
                PurchaseTests.Put(report, "MskFDt", range.Item1); PurchaseTests.Put(report, "MskTDt", range.Item1);
                Session.Call(report, "MskTDt_ButtonCustomClick");
                Assert.Equal(range.Item2, string.Join(",", Session.Ui(() => ((DataGridView)Session.Field(report, "DgvSales")).Rows.Cast<DataGridViewRow>()
                    .Where(r => Convert.ToString(r.Cells["invno"].Value).Trim() == no)
                    .Select(r => no + " " + string.Join(" ", new[] { "invamt", "bamt", "dramt", "dfamt" }.Select(c => Convert.ToDecimal(r.Cells[c].Value).ToString("0.##")))).ToList())));
            }
            // The bill ticked, its item lines.
            PurchaseTests.Put(report, "MskFDt", Today); PurchaseTests.Put(report, "MskTDt", Today);
            Session.Call(report, "MskTDt_ButtonCustomClick");
            var bills = (DataGridView)Session.Field(report, "DgvSales");
            Session.Ui(() => bills.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["invno"].Value).Trim() == no).Cells["Colchk"].Value = "1");
            Session.Call(report, "btnInvTranDtls_Click");
            Assert.Equal(new[] { "SKR ONE 2" }, Session.Ui(() => ((DataGridView)Session.Field(report, "dgvSaleDtls")).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["prdname"].Value).Trim() + " " + Convert.ToDecimal(r.Cells["qty"].Value).ToString("0.##")).ToList()));
            Session.Close(report);
        }

        /// <summary>A purchase of one line in Purchase > Invoice Entry: a new batch (its number typed), or the batch picked from the product's list with a new MRP.</summary>
        private static void Purchase(string billNo, string qty, string batchNo, string mrp)
        {
            Control pur = Session.Open("Entry", "Purchase", "Invoice Entry");
            PurchaseTests.Header(pur, billNo);
            var grid = (DataGridView)Session.Field(pur, "DGV_Purchase");
            var list = (DataGridView)Session.Field(pur, "DGV_Prd");
            Session.Ui(() => { grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells["ColumnPrdName"]; grid.CurrentCell.Selected = true; });
            Session.Call(pur, "DGV_Purchase_KeyPress", grid, new KeyPressEventArgs('S'));
            Session.Ui(() =>
            {
                DataGridViewRow row = list.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["Product"].Value) == "SKRMRP TAB");
                list.CurrentCell = row.Cells["Product"]; row.Selected = true;
            });
            Session.Call(pur, "DGV_Prd_KeyPress", list, new KeyPressEventArgs('\r'));
            if (mrp != null)
            {
                var batches = (DataGridView)Session.Field(pur, "DgvBatch");
                // A double click on the line's batch cell lists the product's batches: a click on one, then a double click takes it into the line.
                Session.Ui(() => grid.CurrentCell = grid.CurrentRow.Cells["ColumnType"]);
                Session.Call(pur, "DGV_Purchase_CellDoubleClick", grid, new DataGridViewCellEventArgs(grid.Columns["ColumnType"].Index, grid.CurrentRow.Index));
                int at = Session.Ui(() =>
                {
                    DataGridViewRow row = batches.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["batchno"].Value) == batchNo);
                    batches.CurrentCell = row.Cells["batchno"]; row.Selected = true;
                    return row.Index;
                });
                Session.Call(pur, "DgvBatch_CellClick", batches, new DataGridViewCellEventArgs(0, at));
                Session.Call(pur, "DgvBatch_CellDoubleClick", batches, new DataGridViewCellEventArgs(0, at));
                Session.Ui(() => { grid.CurrentCell = grid.CurrentRow.Cells["ColumnMRP"]; grid.CurrentCell.Value = mrp; });
                Session.Call(pur, "DGV_Purchase_CellEndEdit", grid, new DataGridViewCellEventArgs(grid.Columns["ColumnMRP"].Index, grid.CurrentRow.Index));
            }
            else
            {
                Session.Ui(() => grid.CurrentRow.Cells["ColumnType"].Value = batchNo);
            }
            Session.Ui(() => { grid.CurrentCell = grid.CurrentRow.Cells["ColumnQnty"]; grid.CurrentCell.Value = qty; });
            Session.Call(pur, "DGV_Purchase_CellEndEdit", grid, new DataGridViewCellEventArgs(grid.Columns["ColumnQnty"].Index, grid.CurrentRow.Index));
            Session.Ui(() => grid.CurrentCell = grid.CurrentRow.Cells["ColumnTotal"]);
            Session.Call(pur, "DGV_Purchase_KeyDown", grid, new KeyEventArgs(Keys.Return));
            Session.Messages();
            Session.Call(pur, "BtnSaveNew_Click");
            Session.Close(pur);
            Assert.Equal("", PurchaseTests.Errors());
        }

        [Fact]
        public void MrpChangeProductsListsAPurchaseLineThatGaveABatchANewMrp()
        {
            PurchaseTests.Masters();
            Product("SKRMRP TAB", "CIPLA", "MEDICINE", 20.0, 5.0);
            Purchase("SKRM-1", "6", "SKRM-1", null);
            Purchase("SKRM-2", "4", "SKRM-1", "25");

            Control report = Session.Open("Report", "Purchase", "MRP Change Products");
            foreach (var range in new[] { Tuple.Create(Today, "SKRM-2 SKRMRP TAB 20 25"), Tuple.Create(Today.AddDays(-1), "") })
            {
                PurchaseTests.Put(report, "MskFDt", range.Item1); PurchaseTests.Put(report, "MskTDt", range.Item1);
                Session.Call(report, "MskTDt_ButtonCustomClick");
                Assert.Equal(range.Item2, string.Join(",", Session.Ui(() => ((DataGridView)Session.Field(report, "DGVMrp")).Rows.Cast<DataGridViewRow>()
                    .Where(r => Convert.ToString(r.Cells["prdname"].Value).Trim() == "SKRMRP TAB")
                    .Select(r => Convert.ToString(r.Cells["invno"].Value).Trim() + " SKRMRP TAB " + Convert.ToDecimal(r.Cells["rate3"].Value).ToString("0.##") + " " + Convert.ToDecimal(r.Cells["mrp"].Value).ToString("0.##")).ToList())));
            }
            Session.Close(report);
        }

        [Fact]
        public void MembershipSaleListsThePosBillOfACardMember()
        {
            Masters();
            int counter = SaleTests.Counter("RETAILINVCE");
            string old = RestaurantTests.Setting("AllowPosMembership", "1");
            try
            {
                Assert.Null(Session.Open("Entry", "Sale Invoice", "POS"));
                var pos = Session.OpenForms().OfType<Entry.PhPos>().Last();
                // A card number no member holds opens a new member's details: his name, then Save; then the card number finds him.
                var search = Session.Field(pos, "txtCardNoSrch");
                SaleTests.Put(pos, "txtCardNoSrch", "SKR-CARD-1");
                Session.Call(pos, "txtCardNoSrch_KeyPress", search, new KeyPressEventArgs('\r'));
                SaleTests.Put(pos, "txtCadName", "SKR MEMBER");
                Assert.Empty(SaleTests.Click(pos, "btnMembSave_Click"));
                SaleTests.Put(pos, "txtCardNoSrch", "SKR-CARD-1");
                Session.Call(pos, "txtCardNoSrch_KeyPress", search, new KeyPressEventArgs('\r'));
                SaleTests.PosLine(pos, "SKR ONE", "4");
                Session.Call(pos, "BtnCash_Click");
                SaleTests.PosReceive(pos, 200);
                Session.Ui(() => pos.Close());
            }
            finally
            {
                RestaurantTests.Setting("AllowPosMembership", old);
            }
            string no = "D1" + (counter + 1).ToString("000000");

            Control report = Session.Open("Report", "Sales", "Membership Sale");
            foreach (var range in new[] { Tuple.Create(Today, no + " SKR MEMBER SKR-CARD-1 160"), Tuple.Create(Today.AddDays(-1), "") })
            {
                PurchaseTests.Put(report, "MskFDt", range.Item1); PurchaseTests.Put(report, "MskTDt", range.Item1);
                Session.Call(report, "MskTDt_ButtonCustomClick");
                Assert.Equal(range.Item2, string.Join(",", Session.Ui(() => ((DataGridView)Session.Field(report, "DgvSales")).Rows.Cast<DataGridViewRow>()
                    .Where(r => Convert.ToString(r.Cells["CardNo"].Value).Trim() == "SKR-CARD-1")
                    .Select(r => r.Cells["Invoice No"].Value + " " + r.Cells["Name"].Value + " " + r.Cells["CardNo"].Value + " " + Convert.ToDecimal(r.Cells["Cash"].Value).ToString("0.##")).ToList())));
            }
            // Cash unticked: the cash bill leaves the list (the ticks' filter was never put into the query).
            PurchaseTests.Put(report, "MskFDt", Today); PurchaseTests.Put(report, "MskTDt", Today);
            Session.Ui(() => ((CheckBox)Session.Field(report, "chkcash")).Checked = false);
            Session.Call(report, "MskTDt_ButtonCustomClick");
            Assert.DoesNotContain(Session.Ui(() => ((DataGridView)Session.Field(report, "DgvSales")).Rows.Cast<DataGridViewRow>()
                .Select(r => Convert.ToString(r.Cells["CardNo"].Value).Trim()).ToList()), c => c == "SKR-CARD-1");
            Session.Close(report);
        }
    }
}
