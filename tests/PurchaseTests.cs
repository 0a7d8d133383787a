using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Fenlevio.Tests
{
    /// <summary>
    /// The purchase side on the session's fresh company: the masters made through the screens (accounts, taxes and a
    /// stock group in Adminstration; the supplier, manufacturers and products in the bill's own panels), then each
    /// purchase screen's own save, its rows, Find and edit, and a mistake its code refuses.
    /// </summary>
    [Collection("Fenlevio")]
    public class PurchaseTests
    {
        private static readonly object made = new object();
        private static bool masters;

        /// <summary>Sets a control on the form thread: a list's SelectedValue (not a string), a number box's Value, else Text.</summary>
        internal static void Put(object screen, string name, object value)
        {
            Session.Ui(() =>
            {
                object c = Session.Field(screen, name);
                if (c is ListControl && !(value is string)) ((ListControl)c).SelectedValue = value;
                else if (!(value is string)) c.GetType().GetProperty("Value").SetValue(c, value);
                else ((Control)c).Text = (string)value;
            });
        }

        internal static string Errors()
        {
            return string.Join(" | ", Session.Messages().FindAll(m => m.StartsWith("error: ")));
        }

        /// <summary>
        /// The purchase and sales accounts, a purchase and a sales tax of CGST 6 + SGST 6 and the stock group MEDICINE, made once
        /// through Financial Information, Tax Information and Stock Group Information; then the supplier and two products.
        /// </summary>
        internal static void Masters()
        {
            lock (made)
            {
                if (masters) return;
                Session.Start();
                Control fin = Session.Open("Adminstration", "Financial Information");
                Put(fin, "txtAcName", "PURCHASE GST"); Put(fin, "cmbGrps", 11); Session.Call(fin, "BtnSaveNew_Click");
                Put(fin, "txtAcName", "SALES GST"); Put(fin, "cmbGrps", 12); Session.Call(fin, "BtnSaveNew_Click");
                Session.Close(fin);
                foreach (string type in new[] { "Purchase", "Sales" })
                {
                    Control tax = Session.Open("Adminstration", "Tax Information");
                    Put(tax, "txtTxNam", type.ToUpper() + " GST 12"); Put(tax, "txtTxHdr", "GST12"); Put(tax, "cmbTxType", type); Put(tax, "txtTaxRt", 12.0);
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
                    Session.Close(tax);
                }
                Control grp = Session.Open("Adminstration", "Stock Group Information");
                Put(grp, "txtGrpHrdName", "MEDICINE"); Put(grp, "txtGroupName", "MEDICINE");
                Put(grp, "cmbPurAc", "PURCHASE GST"); Put(grp, "cmbSalesAc", "SALES GST"); Put(grp, "cmbPurTax", "PURCHASE GST 12"); Put(grp, "cmbSaleTax", "SALES GST 12");
                Session.Call(grp, "BtnSaveNew_Click");
                Session.Close(grp);
                // The supplier, the manufacturers and the products from Invoice Entry's own panels (the products by Ctrl+N).
                Control pur = Session.Open("Entry", "Purchase", "Invoice Entry");
                Session.Call(pur, "btnNewParty_Click");
                // Save with no name yet saves nothing and leaves the panel open for the name.
                Session.Call(pur, "btnNewParty_Click");
                Assert.Contains("message: Suplier Name Should Not Be Blank.", Session.Messages());
                Assert.Equal("&Save", Session.Ui(() => ((Control)Session.Field(pur, "btnNewParty")).Text));
                Put(pur, "txtSuplName", "ACME PHARMA"); Put(pur, "txtTwnCty", "PUNE"); Put(pur, "txtAddrr1", "1 MAIN ROAD");
                Session.Call(pur, "btnNewParty_Click");
                // On a bill line, as the panel takes its groups there.
                Session.Call(pur, "cmbcrd_KeyPress", Session.Field(pur, "cmbcrd"), new KeyPressEventArgs('\r'));
                NewProduct(pur, "PARACETAMOL", "CIPLA");
                NewProduct(pur, "AMOXYCILLIN", "SUN PHARMA");
                Session.Close(pur);
                Assert.Equal("", Errors());
                masters = true;
            }
        }

        /// <summary>Picks the supplier from the party list (its first letter typed in the party box) and types the bill number.</summary>
        internal static void Header(Control screen, string billNo)
        {
            Session.Call(screen, "txtPartyName_KeyPress", Session.Field(screen, "txtPartyName"), new KeyPressEventArgs('A'));
            Session.Call(screen, "DgvParty_CellDoubleClick", Session.Field(screen, "DgvParty"), new DataGridViewCellEventArgs(0, 0));
            Put(screen, "txtBillNo", billNo);
            Session.Call(screen, "txtBillNo_KeyPress", Session.Field(screen, "txtBillNo"), new KeyPressEventArgs('\r'));
            Session.Call(screen, "txtReceDt_KeyPress", Session.Field(screen, "txtReceDt"), new KeyPressEventArgs('\r'));
            Session.Call(screen, "cmbcrd_KeyPress", Session.Field(screen, "cmbcrd"), new KeyPressEventArgs('\r'));
        }

        /// <summary>A product made in the screen's new-product panel (Ctrl+N in the product box) with a manufacturer of its own.</summary>
        internal static void NewProduct(Control screen, string name, string maker)
        {
            Session.Call(screen, "txt_prdName_KeyUp", Session.Field(screen, "txt_prdName"), new KeyEventArgs(Keys.Control | Keys.N));
            Session.Call(screen, "btnNewMfg_Click");
            Put(screen, "txtMfgName1", maker);
            Session.Call(screen, "btnNewMfg_Click");
            Put(screen, "txtPrd", name); Put(screen, "txtPack", "10 TAB"); Put(screen, "txtHSNCode", "3004");
            Put(screen, "numPRate", 10.0); Put(screen, "numMrp", 20.0); Put(screen, "numSaleRate", 18.0);
            Session.Call(screen, "btnSavePrd_Click");
        }

        /// <summary>Types the product's first letter in the grid's product cell, takes the product listed under that name, fills the cells given (batch, expiry, ...) and types the quantity.</summary>
        internal static void Line(Control screen, string product, string qty, Action<DataGridViewRow> cells = null)
        {
            var grid = (DataGridView)Session.Field(screen, "DGV_Purchase");
            var list = (DataGridView)Session.Field(screen, "DGV_Prd");
            Session.Ui(() => { grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells["ColumnPrdName"]; grid.CurrentCell.Selected = true; });
            Session.Call(screen, "DGV_Purchase_KeyPress", grid, new KeyPressEventArgs(product[0]));
            Session.Ui(() =>
            {
                DataGridViewRow row = list.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["Product"].Value) == product);
                list.CurrentCell = row.Cells["Product"]; row.Selected = true;
            });
            Session.Call(screen, "DGV_Prd_KeyPress", list, new KeyPressEventArgs('\r'));
            Session.Ui(() => { cells?.Invoke(grid.CurrentRow); grid.CurrentCell = grid.CurrentRow.Cells["ColumnQnty"]; grid.CurrentCell.Value = qty; });
            Session.Call(screen, "DGV_Purchase_CellEndEdit", grid, new DataGridViewCellEventArgs(grid.Columns["ColumnQnty"].Index, grid.CurrentRow.Index));
            Session.Ui(() => grid.CurrentCell = grid.CurrentRow.Cells["ColumnTotal"]);
            Session.Call(screen, "DGV_Purchase_KeyDown", grid, new KeyEventArgs(Keys.Return));
        }

        /// <summary>Enter on the blank line after the last one ends the lines: the screen sums their taxes into its tax grid, which the save writes as the bill's tax rows.</summary>
        internal static void EndLines(Control screen)
        {
            var grid = (DataGridView)Session.Field(screen, "DGV_Purchase");
            Session.Ui(() => grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells["ColumnPrdName"]);
            Session.Call(screen, "DGV_Purchase_KeyDown", grid, new KeyEventArgs(Keys.Return));
        }

        [Fact]
        public void InvoiceEntrySavesABillOfTwoLinesAndFindsItForAnEdit()
        {
            Masters();
            Control pur = Session.Open("Entry", "Purchase", "Invoice Entry");
            // No supplier: refused.
            Session.Call(pur, "BtnSaveNew_Click");
            Assert.Contains("message: Party Name Should Not Be Blank", Session.Messages());

            // Other tests of the session may save purchases too: the bill's number follows the series' counter as it stands.
            int counter = Convert.ToInt32(Session.Scalar("select vchcounter from sysinfo where vchname = 'PURCHASEINV'"));
            decimal[] stock = Stock();
            Header(pur, "B-101");
            Line(pur, "PARACETAMOL", "10");
            Line(pur, "AMOXYCILLIN", "5");
            EndLines(pur);
            Put(pur, "txttot", 168.0);
            Session.Call(pur, "BtnSaveNew_Click");

            Assert.Equal("", Errors());
            DataTable bill = Session.Query("select invmaster.sysno, invmaster.sys, invmaster.invno, invmaster.invamt, fmaster.fname from invmaster join fmaster on fmaster.fn_sysid = invmaster.fn_sysid where invmaster.vctype = 5 and invmaster.invno = 'B-101'");
            Assert.Single(bill.Rows);
            Assert.Equal(new object[] { (counter + 1).ToString("000000"), "B-101", 168m, "ACME PHARMA" }, new[] { bill.Rows[0]["sys"], bill.Rows[0]["invno"], Convert.ToDecimal(bill.Rows[0]["invamt"]), bill.Rows[0]["fname"] });
            const string lines = "select stockinfo.prdname, invtran.qty, invtran.prate, batchinfo.bsysno from invtran join batchinfo on batchinfo.batchid = invtran.batchid join stockinfo on stockinfo.sysprd = batchinfo.sysprd where invtran.sysno = @p0 order by invtran.slno";
            Assert.Equal(new[] { "PARACETAMOL|10|10|", "AMOXYCILLIN|5|10|" }, Rows(Session.Query(lines, bill.Rows[0]["sysno"]), "{0}|{1:0.##}|{2:0.##}|"));
            Assert.Equal(Stock(stock, 5, 10), Stock());
            // The bill is posted to the supplier's ledger: a purchase on credit is its credit.
            Assert.Equal("0|168", Posting(bill.Rows[0]["sysno"], 5));
            // Its tax rows (the VAT/GST purchase registers' source): value, tax, CGST and SGST of its one tax.
            Assert.Equal(new[] { "150|18|9|9" }, Rows(Session.Query("select prdvalue, taxamt, cgst, sgst from invtaxinfo where sysno = @p0", bill.Rows[0]["sysno"]), "{0:0.##}|{1:0.##}|{2:0.##}|{3:0.##}"));

            // Find lists the bill; opened, its first line takes 12 and is saved again.
            Session.Call(pur, "BtnFind_Click");
            var found = (DataGridView)Session.Field(pur, "DGV_Invoice");
            int row = Session.Ui(() => found.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["BillNo"].Value.ToString() == "B-101").Index);
            Session.Call(pur, "DGV_Invoice_CellDoubleClick", found, new DataGridViewCellEventArgs(0, row));
            Assert.Equal("ACME PHARMA", Session.Ui(() => ((Control)Session.Field(pur, "txtPartyName")).Text));
            var grid = (DataGridView)Session.Field(pur, "DGV_Purchase");
            Session.Ui(() => { grid.CurrentCell = grid.Rows[0].Cells["ColumnQnty"]; grid.CurrentCell.Value = "12"; });
            Session.Call(pur, "DGV_Purchase_CellEndEdit", grid, new DataGridViewCellEventArgs(grid.Columns["ColumnQnty"].Index, 0));
            Session.Call(pur, "BtnSaveNew_Click");

            Assert.Equal("", Errors());
            Assert.Equal(new[] { "PARACETAMOL|12|10|", "AMOXYCILLIN|5|10|" }, Rows(Session.Query(lines, bill.Rows[0]["sysno"]), "{0}|{1:0.##}|{2:0.##}|"));
            Assert.Equal(Stock(stock, 5, 12), Stock());
            Session.Close(pur);

            // Edit Product (a line's right-click menu), sale rate 20% on the purchase rate and stock rate 10% off the MRP: 12 and 18.
            Control ed = Session.Open("Entry", "Purchase", "Invoice Entry");
            Header(ed, "B-102");
            NewProduct(ed, "IBUPROFEN", "ABBOTT");
            Line(ed, "IBUPROFEN", "1");
            var edGrid = (DataGridView)Session.Field(ed, "DGV_Purchase");
            Session.Ui(() => edGrid.CurrentCell = edGrid.Rows[0].Cells["ColumnPrdName"]);
            Session.Call(ed, "tsmEditPrd_Click");
            Session.Ui(() => { ((ComboBox)Session.Field(ed, "cmbSRt")).SelectedIndex = 0; ((ComboBox)Session.Field(ed, "cmbStkRt")).SelectedIndex = 1; });
            Put(ed, "txtSlrt", 20.0); Put(ed, "txtStkrt", 10.0);
            Session.Call(ed, "btnSavePrd_Click");
            Assert.Equal("", Errors());
            Assert.Equal(new[] { "12|18" }, Rows(Session.Query("select retrate, stkrate from stockinfo where prdname = 'IBUPROFEN'"), "{0:0.##}|{1:0.##}"));
            // The new rates get a batch of their own.
            Assert.Equal(1, Convert.ToInt32(Session.Scalar("select count(*) from batchinfo where retrate = 12 and stkrate = 18 and sysprd = (select sysprd from stockinfo where prdname = 'IBUPROFEN')")));
            Session.Close(ed);
        }

        [Fact]
        public void ReturnsEntrySavesAReturnOfTwoLinesToTheSupplier()
        {
            Masters();
            Control rtn = Session.Open("Entry", "Purchase", "Returns Entry");
            // A supplier without a name: refused.
            Session.Call(rtn, "btnNewParty_Click");
            Session.Call(rtn, "btnNewParty_Click");
            Assert.Contains("message: Suplier Name Should Not Be Blank.", Session.Messages());
            decimal[] stock = Stock();
            Header(rtn, "R-1");
            // Lines returned as a purchase return (stktype 4, out of the closing stock), not as defective (12, the default).
            Session.Call(rtn, "purchaseReturnToolStripMenuItem_Click");
            Line(rtn, "PARACETAMOL", "2");
            Line(rtn, "AMOXYCILLIN", "1");
            string sys = Session.Ui(() => ((Control)Session.Field(rtn, "txtSys")).Text);
            Session.Call(rtn, "BtnSaveNew_Click");

            Assert.Equal("", Errors());
            DataTable bill = Session.Query("select invmaster.sysno, fmaster.fname from invmaster join fmaster on fmaster.fn_sysid = invmaster.fn_sysid where invmaster.vctype = 10 and invmaster.sys = @p0", sys);
            Assert.Single(bill.Rows);
            Assert.Equal("ACME PHARMA", bill.Rows[0]["fname"]);
            const string lines = "select stockinfo.prdname, invtran.qty, invtran.stype from invtran join batchinfo on batchinfo.batchid = invtran.batchid join stockinfo on stockinfo.sysprd = batchinfo.sysprd where invtran.sysno = @p0 order by invtran.slno";
            Assert.Equal(new[] { "PARACETAMOL|2|4", "AMOXYCILLIN|1|4" }, Rows(Session.Query(lines, bill.Rows[0]["sysno"]), "{0}|{1:0.##}|{2}"));
            Assert.Equal(Stock(stock, -1, -2), Stock());

            // Find lists the return and opens it again.
            Session.Call(rtn, "BtnFind_Click");
            var found = (DataGridView)Session.Field(rtn, "DGV_Invoice");
            int row = Session.Ui(() => found.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["System No"].Value.ToString() == sys).Index);
            Session.Call(rtn, "DGV_Invoice_CellDoubleClick", found, new DataGridViewCellEventArgs(0, row));
            Assert.Equal("ACME PHARMA", Session.Ui(() => ((Control)Session.Field(rtn, "txtPartyName")).Text));
            Assert.Equal(2, Session.Ui(() => ((DataGridView)Session.Field(rtn, "DGV_Purchase")).Rows.Cast<DataGridViewRow>().Count(r => r.Cells["ColumnPrdName"].Value != null)));
            Session.Close(rtn);
        }

        [Fact]
        public void ChallanEntrySavesAChallanOfTwoLinesAndFindsItForAnEdit()
        {
            Masters();
            Control chl = Session.Open("Entry", "Purchase", "Challan Entry");
            Session.Call(chl, "BtnSaveNew_Click");
            Assert.Contains("message: Party Name Should Not Be Blank", Session.Messages());

            decimal[] stock = Stock();
            Header(chl, "C-1");
            Line(chl, "PARACETAMOL", "4");
            Line(chl, "AMOXYCILLIN", "3");
            Session.Call(chl, "BtnSaveNew_Click");

            Assert.Equal("", Errors());
            DataTable bill = Session.Query("select invmaster.sysno, fmaster.fname from invmaster join fmaster on fmaster.fn_sysid = invmaster.fn_sysid where invmaster.vctype = 11 and invmaster.invno = 'C-1'");
            Assert.Single(bill.Rows);
            Assert.Equal("ACME PHARMA", bill.Rows[0]["fname"]);
            const string lines = "select stockinfo.prdname, invtran.qty from invtran join batchinfo on batchinfo.batchid = invtran.batchid join stockinfo on stockinfo.sysprd = batchinfo.sysprd where invtran.sysno = @p0 order by invtran.slno";
            Assert.Equal(new[] { "PARACETAMOL|4", "AMOXYCILLIN|3" }, Rows(Session.Query(lines, bill.Rows[0]["sysno"]), "{0}|{1:0.##}"));
            Assert.Equal(Stock(stock, 3, 4), Stock());

            Session.Call(chl, "BtnFind_Click");
            Session.Call(chl, "DGV_Invoice_CellDoubleClick", Session.Field(chl, "DGV_Invoice"), new DataGridViewCellEventArgs(0, 0));
            var grid = (DataGridView)Session.Field(chl, "DGV_Purchase");
            Session.Ui(() => { grid.CurrentCell = grid.Rows[0].Cells["ColumnQnty"]; grid.CurrentCell.Value = "6"; });
            Session.Call(chl, "DGV_Purchase_CellEndEdit", grid, new DataGridViewCellEventArgs(grid.Columns["ColumnQnty"].Index, 0));
            // The lorry receipt's date, changed in the edit, is saved with it.
            Put(chl, "txtLrDt", new DateTime(2026, 12, 1));
            Session.Call(chl, "BtnSaveNew_Click");
            Assert.Equal("", Errors());
            Assert.Equal(new[] { "PARACETAMOL|6", "AMOXYCILLIN|3" }, Rows(Session.Query(lines, bill.Rows[0]["sysno"]), "{0}|{1:0.##}"));
            Assert.Equal(new DateTime(2026, 12, 1), Convert.ToDateTime(Session.Scalar("select lrdt from invmaster where sysno = @p0", bill.Rows[0]["sysno"])));
            Session.Close(chl);
        }

        [Fact]
        public void ReturnsAllPartySavesAReturnOfTwoLinesAndFindsIt()
        {
            Masters();
            Control rtn = Session.Open("Entry", "Purchase", "Returns All Party");
            // A supplier without a name: refused.
            Session.Call(rtn, "btnNewParty_Click");
            Session.Call(rtn, "btnNewParty_Click");
            Assert.Contains("message: Suplier Name Should Not Be Blank.", Session.Messages());

            decimal[] stock = Stock();
            Header(rtn, "RA-1");
            Line(rtn, "PARACETAMOL", "2");
            Line(rtn, "AMOXYCILLIN", "1");
            // The return takes the system number the screen shows as its number too (the update writes it into invno).
            string sys = Session.Ui(() => ((Control)Session.Field(rtn, "txtSys")).Text);
            Session.Call(rtn, "BtnSaveNew_Click");

            Assert.Equal("", Errors());
            DataTable bill = Session.Query("select invmaster.sysno, fmaster.fname, invmaster.invamt, (select sum(amt) from invtran where invtran.sysno = invmaster.sysno) lines from invmaster join fmaster on fmaster.fn_sysid = invmaster.fn_sysid where invmaster.vctype = 10 and invmaster.sys = @p0 and invmaster.invno = @p0", sys);
            Assert.Single(bill.Rows);
            Assert.Equal("ACME PHARMA", bill.Rows[0]["fname"]);
            // The bill's amount is its lines' (2 x 10 and 1 x 10, each with CGST 6 + SGST 6).
            Assert.Equal(new[] { 33.6m, 33.6m }, new[] { Convert.ToDecimal(bill.Rows[0]["invamt"]), Convert.ToDecimal(bill.Rows[0]["lines"]) });
            // Posted to the supplier's ledger: a return on credit is its debit.
            Assert.Equal("33.6|0", Posting(bill.Rows[0]["sysno"], 10));
            const string lines = "select stockinfo.prdname, invtran.qty, invtran.stype from invtran join batchinfo on batchinfo.batchid = invtran.batchid join stockinfo on stockinfo.sysprd = batchinfo.sysprd where invtran.sysno = @p0 order by invtran.slno";
            Assert.Equal(new[] { "PARACETAMOL|2|4", "AMOXYCILLIN|1|4" }, Rows(Session.Query(lines, bill.Rows[0]["sysno"]), "{0}|{1:0.##}|{2}"));
            Assert.Equal(Stock(stock, -1, -2), Stock());

            Session.Call(rtn, "BtnFind_Click");
            var found = (DataGridView)Session.Field(rtn, "DGV_Invoice");
            int row = Session.Ui(() => found.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["System No"].Value.ToString() == sys && r.Cells["BillNo"].Value.ToString() == sys).Index);
            Session.Call(rtn, "DGV_Invoice_CellDoubleClick", found, new DataGridViewCellEventArgs(0, row));
            Assert.Equal("ACME PHARMA", Session.Ui(() => ((Control)Session.Field(rtn, "txtPartyName")).Text));
            Assert.Equal(2, Session.Ui(() => ((DataGridView)Session.Field(rtn, "DGV_Purchase")).Rows.Cast<DataGridViewRow>().Count(r => r.Cells["ColumnPrdName"].Value != null)));
            Session.Close(rtn);
        }

        [Fact]
        public void StockAdjustmentSetsABatchsStockUpAndDownAndShowsItAgain()
        {
            Masters();
            Control sa = Session.Open("Entry", "Stock Adjustment");
            var prd = (DataGridView)Session.Field(sa, "DgvPrd");
            var bat = (DataGridView)Session.Field(sa, "DgvBatch");
            Session.Call(sa, "txtProduct_KeyPress", Session.Field(sa, "txtProduct"), new KeyPressEventArgs('A'));
            Session.Call(sa, "txtProduct_KeyPress", Session.Field(sa, "txtProduct"), new KeyPressEventArgs('M'));
            int found = Session.Ui(() =>
            {
                DataGridViewRow row = prd.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["prdname"].Value) == "AMOXYCILLIN");
                prd.CurrentCell = row.Cells["prdname"];
                return row.Index;
            });
            Session.Call(sa, "DgvPrd_CellClick", prd, new DataGridViewCellEventArgs(0, found));

            object batch = Session.Ui(() => bat.Rows[0].Cells["Colbatchid"].Value);
            const string batchStock = "select clstk from batchinfo where batchid = @p0";
            decimal before = Convert.ToDecimal(Session.Scalar(batchStock, batch));
            decimal[] stock = Stock();
            foreach (decimal change in new[] { 5m, -2m })
            {
                Session.Ui(() => { bat.CurrentCell = bat.Rows[0].Cells["ColClstk"]; bat.CurrentCell.Value = (Convert.ToDecimal(bat.CurrentCell.Value) + change).ToString(); });
                Session.Call(sa, "btnsave_Click");
                Assert.Equal("", Errors());
                Assert.Equal(change, Convert.ToDecimal(Session.Scalar("select qty from invtran where batchid = @p0 and stype = 10 order by sysrec desc", batch)));
            }
            Assert.Equal(before + 3, Convert.ToDecimal(Session.Scalar(batchStock, batch)));
            Assert.Equal(Stock(stock, 3), Stock());
            // The save lists the product's batches again, with the stock as it now stands.
            Assert.Equal(before + 3, Session.Ui(() => Convert.ToDecimal(bat.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Colbatchid"].Value.Equals(batch)).Cells["ColClstk"].Value)));

            // A new product (Ctrl+N) priced by the formula panel: its sale rate is the purchase rate plus the sale percentage.
            Session.Call(sa, "PrdInfoShortcut", Session.Field(sa, "txtProduct"), new KeyEventArgs(Keys.Control | Keys.N));
            Session.Call(sa, "btnNewMfg_Click");
            Put(sa, "txtMfgName1", "ZYDUS");
            Session.Call(sa, "btnNewMfg_Click");
            Put(sa, "txtPrd", "ZINCOVIT"); Put(sa, "txtPack", "15 TAB"); Put(sa, "txtHSNCode", "3004"); Put(sa, "CmbGrpName", "MEDICINE");
            Put(sa, "numPRate", 100.0); Put(sa, "numMrp", 150.0); Put(sa, "txtSlrt", 20.0);
            Session.Call(sa, "btnSavePrd_Click");
            Assert.Equal("", Errors());
            Assert.Equal(120m, Convert.ToDecimal(Session.Scalar("select retrate from stockinfo where prdname = 'ZINCOVIT'")));

            // Its edit (Ctrl+E) with a new MRP makes a batch of the new rates; the edit saved again as it stands makes none.
            Action<string> type = text => { Session.Call(sa, "btncancel_Click"); foreach (char c in text) Session.Call(sa, "txtProduct_KeyPress", Session.Field(sa, "txtProduct"), new KeyPressEventArgs(c)); };
            type("ZINCO");
            Session.Call(sa, "PrdInfoShortcut", Session.Field(sa, "txtProduct"), new KeyEventArgs(Keys.Control | Keys.E));
            Put(sa, "numMrp", 160.0); Put(sa, "txtHSNCode", "3004");
            Session.Call(sa, "btnSavePrd_Click");
            Session.Call(sa, "PrdInfoShortcut", Session.Field(sa, "txtProduct"), new KeyEventArgs(Keys.Control | Keys.E));
            Put(sa, "txtHSNCode", "3004");
            Session.Call(sa, "btnSavePrd_Click");
            Assert.Equal(new[] { 150m, 160m }, Session.Query("select mrp from batchinfo where sysprd = (select sysprd from stockinfo where prdname = 'ZINCOVIT') order by mrp").Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0])));

            // A comma starts the pack part of the search: "ZINC 2,15" lists ZINC 20 by its name and ZINCOVIT by its pack, 15 TAB.
            Session.Call(sa, "PrdInfoShortcut", Session.Field(sa, "txtProduct"), new KeyEventArgs(Keys.Control | Keys.N));
            Session.Call(sa, "btnNewMfg_Click"); Put(sa, "txtMfgName1", "ABBOTT"); Session.Call(sa, "btnNewMfg_Click");
            Put(sa, "txtPrd", "ZINC 20"); Put(sa, "txtPack", "60 ML"); Put(sa, "txtHSNCode", "3004"); Put(sa, "CmbGrpName", "MEDICINE"); Put(sa, "numPRate", 50.0); Put(sa, "numMrp", 80.0);
            Session.Call(sa, "btnSavePrd_Click");
            type("ZINC 2,15");
            Assert.Contains("ZINCOVIT", Session.Ui(() => prd.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["prdname"].Value)).ToList()));
            Assert.Equal("", Errors());
            Session.Close(sa);
        }

        [Fact]
        public void BarcodeAdjustmentRefusesABarcodeNoBatchHolds()
        {
            Masters();
            Control ba = Session.Open("Entry", "Barcode Adjustment");
            Put(ba, "txtBarCD", "NO-SUCH-CODE");
            Session.Call(ba, "txtBarCD_KeyPress", Session.Field(ba, "txtBarCD"), new KeyPressEventArgs('\r'));
            Assert.Contains("message: Barcode Not Found", Session.Messages());
            Session.Close(ba);
        }

        [Fact]
        public void DebitNoteSavesAReturnOfTwoLinesAndFindsIt()
        {
            Masters();
            Control dn = Session.Open("Entry", "Purchase", "Debit Note");
            // The party list and the line grid are not hidden behind the party or find panels.
            Assert.False(Session.Ui(() => ((Control)Session.Field(dn, "PanelParty")).Visible || ((Control)Session.Field(dn, "PanelFind")).Visible));
            Session.Call(dn, "btnNewParty_Click");
            Session.Call(dn, "btnNewParty_Click");
            Assert.Contains("message: Suplier Name Should Not Be Blank.", Session.Messages());

            decimal[] stock = Stock();
            Header(dn, "DN-1");
            Line(dn, "PARACETAMOL", "2");
            Line(dn, "AMOXYCILLIN", "1");
            string sys = Session.Ui(() => ((Control)Session.Field(dn, "txtSys")).Text);
            Session.Call(dn, "BtnSaveNew_Click");

            Assert.Equal("", Errors());
            DataTable bill = Session.Query("select invmaster.sysno, fmaster.fname from invmaster join fmaster on fmaster.fn_sysid = invmaster.fn_sysid where invmaster.vctype = 5 and invmaster.sys = @p0 and invmaster.invno = @p0", sys);
            Assert.Single(bill.Rows);
            Assert.Equal("ACME PHARMA", bill.Rows[0]["fname"]);
            const string lines = "select stockinfo.prdname, invtran.qty, invtran.stype from invtran join batchinfo on batchinfo.batchid = invtran.batchid join stockinfo on stockinfo.sysprd = batchinfo.sysprd where invtran.sysno = @p0 order by invtran.slno";
            Assert.Equal(new[] { "PARACETAMOL|2|4", "AMOXYCILLIN|1|4" }, Rows(Session.Query(lines, bill.Rows[0]["sysno"]), "{0}|{1:0.##}|{2}"));
            Assert.Equal(Stock(stock, -1, -2), Stock());

            // A find text with an apostrophe, as in a name like D'SOUZA, lists no note (the list's filter took it as SQL and threw).
            var found = (DataGridView)Session.Field(dn, "DGV_Invoice");
            Session.Call(dn, "BtnFind_Click");
            Put(dn, "txtFind", "D'S");
            Session.Call(dn, "BtnFind_Click");
            Assert.Equal("", Errors());
            Assert.Equal(0, Session.Ui(() => found.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow)));
            Put(dn, "txtFind", "");
            Session.Call(dn, "BtnFind_Click");
            int row = Session.Ui(() => found.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["System No"].Value.ToString() == sys && r.Cells["BillNo"].Value.ToString() == sys).Index);
            Session.Call(dn, "DGV_Invoice_CellDoubleClick", found, new DataGridViewCellEventArgs(0, row));
            Assert.Equal("ACME PHARMA", Session.Ui(() => ((Control)Session.Field(dn, "txtPartyName")).Text));

            // A line's expiry of five figures with no slash is refused as invalid (it threw before the screen's own check).
            var dnGrid = (DataGridView)Session.Field(dn, "DGV_Purchase");
            Session.Ui(() => { dnGrid.CurrentCell = dnGrid.Rows[0].Cells["ColumnPrdName"]; dnGrid.Rows[0].Cells["ColumnExDt"].Value = "12345"; });
            Assert.False((bool)Session.Call(dn, "CheckExpiry", 0));
            Assert.Contains("message: Invalid Expiry", Session.Messages());

            // A new product (Ctrl+N) whose sale rate is 20% on the purchase rate, the stock rate's basis left as it is (the sale rate): 120.
            Session.Call(dn, "txt_prdName_KeyUp", Session.Field(dn, "txt_prdName"), new KeyEventArgs(Keys.Control | Keys.N));
            Session.Call(dn, "btnNewMfg_Click");
            Put(dn, "txtMfgName1", "DN LABS");
            Session.Call(dn, "btnNewMfg_Click");
            Put(dn, "txtPrd", "DN ZINC"); Put(dn, "txtPack", "15 TAB"); Put(dn, "CmbGrpName", "MEDICINE");
            Put(dn, "numPRate", 100.0); Put(dn, "txtSlrt", 20.0);
            Session.Call(dn, "btnSavePrd_Click");
            Assert.Equal("", Errors());
            Assert.Equal(120m, Convert.ToDecimal(Session.Scalar("select retrate from stockinfo where prdname = 'DN ZINC'")));
            Session.Close(dn);
        }

        [Fact]
        public void BarcodePrintListsABillsLinesAndPrintsTheirLabels()
        {
            Masters();
            Control pur = Session.Open("Entry", "Purchase", "Invoice Entry");
            Header(pur, "BP-1");
            Line(pur, "AMOXYCILLIN", "2", r => { r.Cells["ColumnExDt"].Value = "12/30"; r.Cells["ColumnMark"].Value = "RED"; });
            Session.Call(pur, "BtnSaveNew_Click");
            Assert.Equal("", Errors());
            Session.Close(pur);

            Control bp = Session.Open("Entry", "Barcode Print");
            // Enter on the receive date and the line's product cell left: the list's header row is written with no party's
            // address or TIN (no '/' in them: it was never written).
            var pg = (DataGridView)Session.Field(bp, "DGV_Purchase");
            Session.Call(bp, "txtReceDt_KeyPress", Session.Field(bp, "txtReceDt"), new KeyPressEventArgs('\r'));
            Session.Call(bp, "DGV_Purchase_CellLeave", pg, Session.Ui(() => new DataGridViewCellEventArgs(pg.CurrentCell.ColumnIndex, pg.CurrentCell.RowIndex)));
            Assert.Single(((DataTable)Session.Field(bp, "dtBarcode")).Select("M = 'M'"));
            Session.Call(bp, "cmb_PurSys_Enter");
            Session.Ui(() => ((ComboBox)Session.Field(bp, "cmb_PurSys")).SelectedValue = Session.Scalar("select sysno from invmaster where invno = 'BP-1'"));
            Session.Call(bp, "cmb_PurSys_SelectionChangeCommitted");
            var lines = (DataGridView)Session.Field(bp, "DGV_InvDetails");
            Assert.Equal("AMOXYCILLIN|2", Session.Ui(() => lines.Rows[0].Cells["ColumnPrdName1"].Value + "|" + lines.Rows[0].Cells["ColumnReQnty1"].Value));
            // The line's mark comes back as its mark, not its expiry month.
            Assert.Equal("RED", Session.Ui(() => lines.Rows[0].Cells["ColumnMark1"].Value));
            // The bill chosen once more adds its one line once more (the lines added before came again with it).
            Session.Call(bp, "cmb_PurSys_SelectionChangeCommitted");
            Assert.Equal(2, Session.Ui(() => lines.Rows.Count));
            // An apostrophe typed in the barcode find box matches no barcode and is dropped.
            Session.Call(bp, "txtBarCodeFind_Enter");
            Session.Call(bp, "txtBarCodeFind_KeyPress", Session.Field(bp, "txtBarCodeFind"), new KeyPressEventArgs('\''));
            Assert.Equal("", Session.Ui(() => ((Control)Session.Field(bp, "txtBarCodeFind")).Text));
            string spool = System.IO.Path.Combine(Application.StartupPath, "TSCLib.prn");
            System.IO.File.Delete(spool);
            Session.Call(bp, "btnPrint_Click");
            Assert.Equal("", Errors());
            Assert.Contains("printlabel 1,1", System.IO.File.ReadAllText(spool));
            Session.Close(bp);
        }

        /// <summary>The closing stock of AMOXYCILLIN and PARACETAMOL, in that order, plus the changes expected since then.</summary>
        private static decimal[] Stock(decimal[] since = null, decimal amoxycillin = 0, decimal paracetamol = 0)
        {
            if (since != null) return new[] { since[0] + amoxycillin, since[1] + paracetamol };
            DataTable t = Session.Query("select clstk from stockinfo where prdname in ('AMOXYCILLIN', 'PARACETAMOL') order by prdname");
            return new[] { Convert.ToDecimal(t.Rows[0][0]), Convert.ToDecimal(t.Rows[1][0]) };
        }

        /// <summary>The debit and credit of the bill's posting to ACME PHARMA (its fintran row).</summary>
        private static string Posting(object sysno, int vctype)
        {
            DataRow r = Session.Query("select fintran.dramt, fintran.cramt from fintran join fmaster on fmaster.fn_sysid = fintran.fn_sysid where fintran.sysno = @p0 and fintran.vctype = @p1 and fmaster.fname = 'ACME PHARMA'", sysno, vctype).Rows.Cast<DataRow>().Single();
            return Convert.ToDecimal(r[0]).ToString("0.##") + "|" + Convert.ToDecimal(r[1]).ToString("0.##");
        }

        private static string[] Rows(DataTable t, string format)
        {
            var rows = new List<string>();
            foreach (DataRow r in t.Rows)
            {
                rows.Add(string.Format(System.Globalization.CultureInfo.InvariantCulture, format, Array.ConvertAll(r.ItemArray, v => v is string ? v : (object)Convert.ToDecimal(v))));
            }
            return rows.ToArray();
        }
    }
}
