using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace Fenlevio.Tests
{
    /// <summary>
    /// The stored procedures of the order, GST and tax screens (stubs/SqlServer/procedures.sql, and MrgTaxHrd, which Tax
    /// Information creates itself), run by those screens on rows the program's own saves wrote: the masters and a
    /// purchase bill of PurchaseTests' supplier and products (P-22: PARACETAMOL 6 and AMOXYCILLIN 4 at 10, GST 12 %), and
    /// a sale bill of SaleTests' customer and product. The sale tax update (GstSaleTaxUpdSingle) is SaleTests', the
    /// ledger with details and the bill to bill statement (ProPtyLegerDtls, b2brep) AccountTests', the new year
    /// (newyr) GstProcedureTests'.
    /// </summary>
    [Collection("Fenlevio")]
    public class ProcedureTests
    {
        private static readonly object made = new object();
        private static object bill;

        /// <summary>Purchase bill P-22, saved once through Invoice Entry; its sysno.</summary>
        private static object PurchaseBill()
        {
            lock (made)
            {
                if (bill == null)
                {
                    PurchaseTests.Masters();
                    Control pur = Session.Open("Entry", "Purchase", "Invoice Entry");
                    PurchaseTests.Header(pur, "P-22");
                    PurchaseTests.Line(pur, "PARACETAMOL", "6");
                    PurchaseTests.Line(pur, "AMOXYCILLIN", "4");
                    PurchaseTests.Put(pur, "txttot", 112.0);
                    Session.Call(pur, "BtnSaveNew_Click");
                    Assert.Equal("", PurchaseTests.Errors());
                    Session.Close(pur);
                    bill = Session.Scalar("select sysno from invmaster where vctype = 5 and invno = 'P-22'");
                }
                return bill;
            }
        }

        private static DataRow Row(DataTable t, string column, string value)
        {
            DataRow[] rows = t.Select(column + " = '" + value + "'");
            Assert.True(rows.Length == 1, value + " is not listed once");
            return rows[0];
        }

        /// <summary>Order Generation Company/Party (OrdSup) lists each product with what came in and its latest supplier.</summary>
        [Fact]
        public void OrderGenerationListsEachProductWithItsSupplier()
        {
            PurchaseBill();
            Control order = Session.Open("Entry", "Purchase", "Order Generation Company/Party");
            Session.Call(order, "btnGen_Click");
            Assert.Equal("", PurchaseTests.Errors());
            var rows = (DataTable)Session.Field(order, "dtOrdGen");
            foreach (string product in new[] { "PARACETAMOL", "AMOXYCILLIN" })
            {
                DataRow r = Row(rows, "prdname", product);
                Assert.Equal("ACME PHARMA", r["Name"]);
                Assert.True(Convert.ToDecimal(r["rqty"]) >= (product == "PARACETAMOL" ? 6 : 4));
            }
            Session.Close(order);
        }

        /// <summary>
        /// The GST summaries: GST Check List (GstCLst) lists the purchase bill with its value and the tax of its lines, and
        /// GST 3B's cells of taxable outward supplies (GST3B, with the arguments its screen gives; the screen then opens
        /// the maker's GSTR-3B workbook, which is not had here) grow by a sale bill's taxable value, CGST and SGST.
        /// </summary>
        [Fact]
        public void GstSummariesShowThePurchaseBillAndTheSaleBillsTax()
        {
            PurchaseBill();
            Control list = Session.Open("Report", "Statutory Reports", "GST Check List");
            Session.Call(list, "btnRefresh_Click");
            Assert.Equal("", PurchaseTests.Errors());
            DataRow r = Row((DataTable)Session.Field(list, "dtInv"), "invno", "P-22");
            Assert.Equal(new object[] { "ACME PHARMA", 112m, 12m }, new object[] { r["Name"], Convert.ToDecimal(r["invamt"]), Convert.ToDecimal(r["txamt"]) });
            Session.Close(list);

            SaleTests.Masters();
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            object branch = Session.Scalar("select brnid from company where company = @p0", Session.Company);
            Func<string[], decimal[]> cells = names =>
            {
                DataRow row = Session.Query("exec GST3B @p0, @p1, @p2", branch.ToString(), today, today).Rows[0];
                return Array.ConvertAll(names, n => Convert.ToDecimal(row[n]));
            };
            string[] outward = { "N17", "AA17", "AE17", "H65", "H66" };
            decimal[] before = cells(outward);
            // 5 at 40 with 12 % in the rate: 178.58 and 10.71 + 10.71 of tax.
            Control bill = Session.Open("Entry", "Sale Invoice", "Invoice Entry");
            SaleTests.Head(bill, true);
            SaleTests.Line(bill, "PARACIP 500", "5");
            Session.Call(bill, "btnsave_Click");
            Assert.Equal("", PurchaseTests.Errors());
            Session.Close(bill);
            decimal[] after = cells(outward);
            Assert.Equal(new[] { 178.58m, 10.71m, 10.71m, 10.71m, 10.71m }, Array.ConvertAll(new[] { 0, 1, 2, 3, 4 }, i => after[i] - before[i]));
        }

        /// <summary>
        /// Party Information's Activate All (an UPDATE whose FROM names its own table, which SQL Server reads as the
        /// table itself) makes a party deactivated from its list active again.
        /// </summary>
        [Fact]
        public void ActivateAllActivatesADeactivatedParty()
        {
            PurchaseTests.Masters();
            Control party = Session.Open("Adminstration", "Party Information (Customer\\Supplier)");
            Session.Call(party, "BtnFind_Click");
            var grid = (DataGridView)Session.Field(party, "DGV_Party");
            Session.Ui(() =>
            {
                foreach (DataGridViewRow r in grid.Rows)
                {
                    if (Convert.ToString(r.Cells["Name"].Value) == "ACME PHARMA") grid.CurrentCell = r.Cells["Name"];
                }
            });
            const string active = "select fmtran.active from fmtran join fmaster on fmaster.fn_sysid = fmtran.fn_sysid where fmaster.fname = 'ACME PHARMA'";
            Session.Call(party, "toolStripMenuItem3_Click");
            Assert.Equal(1, Convert.ToInt32(Session.Scalar(active)));
            Session.Call(party, "allPartyActivateToolStripMenuItem_Click");
            Assert.Equal("", PurchaseTests.Errors());
            Assert.Equal(0, Convert.ToInt32(Session.Scalar(active)));
            Session.Close(party);
        }

        /// <summary>
        /// Tax Information's merge of tax headers creates MrgTaxHrd (and alters it on the next merge) and runs it: a second
        /// purchase plan of the header GST12 takes the place of the first in the stock group and on the bill lines, and the
        /// first plan goes.
        /// </summary>
        [Fact]
        public void MergeOfTaxHeadersMovesGroupsAndLinesToTheNewestPlan()
        {
            PurchaseBill();
            object old = Session.Scalar("select taxid from taxmast where taxdesc = 'PURCHASE GST 12'");
            Control tax = Session.Open("Adminstration", "Tax Information");
            PurchaseTests.Put(tax, "txtTxNam", "PURCHASE GST 12 NEW"); PurchaseTests.Put(tax, "txtTxHdr", "GST12");
            PurchaseTests.Put(tax, "cmbTxType", "Purchase"); PurchaseTests.Put(tax, "txtTaxRt", 12.0);
            Session.Ui(() =>
            {
                var g = (DataGridView)Session.Field(tax, "dgvtaxinfo");
                foreach (string part in new[] { "CGST", "SGST" })
                {
                    DataGridViewRow r = g.Rows[g.Rows.Add(1)];
                    r.Cells["frmdt"].Value = "04/01/2017"; r.Cells["taxname"].Value = part + " 6"; r.Cells["taxrt"].Value = "6"; r.Cells["txorder"].Value = part;
                }
            });
            Session.Call(tax, "BtnSaveNew_Click");
            object merged = Session.Scalar("select taxid from taxmast where taxdesc = 'PURCHASE GST 12 NEW'");
            Assert.NotNull(merged);

            Session.Answer(DialogResult.Yes, DialogResult.Yes);
            Session.Call(tax, "lblMrgTaxGrp_DoubleClick");
            Session.Call(tax, "lblMrgTaxGrp_DoubleClick");
            Assert.Equal("", PurchaseTests.Errors());
            Assert.Equal(0, Convert.ToInt32(Session.Scalar("select count(*) from taxmast where taxid = @p0", old)));
            Assert.Equal(0, Convert.ToInt32(Session.Scalar("select count(*) from taxinfo where taxid = @p0", old)));
            Assert.Equal(Convert.ToInt64(merged), Convert.ToInt64(Session.Scalar("select ptaxid from stkgroup where stkgrpname = 'MEDICINE'")));
            Assert.Equal(new object[] { 2L, 0L }, new object[] { Convert.ToInt64(Session.Scalar("select count(*) from invtran where sysno = @p0 and taxid = @p1", PurchaseBill(), merged)),
                Convert.ToInt64(Session.Scalar("select count(*) from invtran where taxid = @p0", old)) });
            Session.Close(tax);
        }
    }
}
