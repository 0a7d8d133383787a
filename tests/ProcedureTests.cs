using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace Fenlevio.Tests
{
    /// <summary>
    /// The stored procedures of the order, GST and tax screens (stubs/SqlServer/procedures.sql, and MrgTaxHrd, which Tax
    /// Information creates itself), run by those screens on rows the program's own saves wrote: the masters and a
    /// purchase bill of PurchaseTests' supplier and products (P-22: PARACETAMOL 6 and AMOXYCILLIN 4 at 10, GST 12 %).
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

        /// <summary>GST Check List (GstCLst) lists the purchase bill with its value and the tax of its lines.</summary>
        [Fact]
        public void GstCheckListListsThePurchaseBillWithItsTax()
        {
            PurchaseBill();
            Control list = Session.Open("Report", "Statutory Reports", "GST Check List");
            Session.Call(list, "btnRefresh_Click");
            Assert.Equal("", PurchaseTests.Errors());
            DataRow r = Row((DataTable)Session.Field(list, "dtInv"), "invno", "P-22");
            Assert.Equal(new object[] { "ACME PHARMA", 112m, 12m }, new object[] { r["Name"], Convert.ToDecimal(r["invamt"]), Convert.ToDecimal(r["txamt"]) });
            Session.Close(list);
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
