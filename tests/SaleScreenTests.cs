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

        /// <summary>A product of 10 loose units a pack (or the units given), with 20 packs of opening stock, saved through Product Information.</summary>
        internal static void LooseProduct(string name, double purchaseRate, double rate, int units = 10)
        {
            Control prd = Session.Open("Adminstration", "Product Information");
            SaleTests.Put(prd, "txtPrd", name); SaleTests.Put(prd, "txtPack", "10 TAB"); SaleTests.Put(prd, "txtHSNCode", "3004");
            SaleTests.Put(prd, "CmbMFName", "SL PHARMA"); SaleTests.Put(prd, "CmbGrpName", "SL MEDICINE"); SaleTests.Put(prd, "txtUnit", units);
            SaleTests.Put(prd, "numPRate", purchaseRate); SaleTests.Put(prd, "numSaleRate", rate); SaleTests.Put(prd, "numMrp", rate); SaleTests.Put(prd, "numOpStk", 20.0);
            Assert.Empty(SaleTests.Click(prd, "BtnSaveNew_Click"));
            Session.Close(prd);
        }

        /// <summary>Local Sale Invoice, which the Sale Invoice menu opens with the project setting LocalSalesInLoose on.</summary>
        internal static Control LocalSale()
        {
            bool old = OtherBillTests.Flag("LocalSalesInLoose", true);
            Control bill;
            try
            {
                bill = Session.Open("Entry", "Sale Invoice", "Local Sale Invoice");
            }
            finally
            {
                OtherBillTests.Flag("LocalSalesInLoose", old);
            }
            return bill;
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
            screens.ForEach(Session.Close);
        }

        /// <summary>
        /// POS Challan Entry: a customer typed in the Customer box after a batch was taken again from the batch list (which adds
        /// to its line) is found. That pick left the product's search text, which the customer search went on from, so it found
        /// no customer and the box stayed empty.
        /// </summary>
        [Fact]
        public void PosChallanFindsATypedCustomerAfterABatchTakenAgain()
        {
            SaleTests.Masters();
            object batch = BarcodeTests.Purchase("PC-1", "PARACETAMOL", "5");
            BarcodeTests.Purchase("PC-2", "PARACETAMOL", "5");
            Control pos = Session.Open("Entry", "Sale Invoice", "POS Challan Entry");
            BarcodeTests.PickBatch(pos, "PARACE", batch);
            BarcodeTests.PickBatch(pos, "PARACE", batch);
            BarcodeTests.TypeKeys(Session.Field(pos, "txtParty"), "RAM");
            Assert.Equal("RAMESH TRADERS", SaleTests.Text(pos, "txtParty"));
            Session.Close(pos);
        }

        /// <summary>
        /// POS shows the closing stock a line leaves (dbo.l2q's result, which SQL Server sends as a numeric with its scale, and
        /// of which the screen drops the last two places): a line that leaves 6 no longer ends the edit in an error.
        /// </summary>
        [Fact]
        public void PosShowsTheClosingStockALineLeaves()
        {
            SaleTests.Masters();
            Assert.Null(Session.Open("Entry", "Sale Invoice", "POS"));
            var pos = Session.OpenForms().OfType<Entry.PhPos>().Last();
            SaleTests.PosLine(pos, "AZITHRAL 250", (SaleTests.Stock("AZITHRAL 250") - 6).ToString("0"));
            Assert.Equal("Closing Stock : 6.000", SaleTests.Text(pos, "panelClstk"));
            Session.Ui(() => pos.Close());
        }

        /// <summary>
        /// Barcode Invoice saves as POS does: F4 (or a click on the "Save &amp; Print F4" panel) leads to the amount received, whose
        /// Enter saves the bill.
        /// </summary>
        [Fact]
        public void BarcodeInvoiceSavesFromF4OrItsSavePanelByTheAmountReceived()
        {
            SaleTests.Masters();
            // A product hidden in Product Information (its Hide ticked), with a product code of its own.
            Control prd = Session.Open("Adminstration", "Product Information");
            SaleTests.Put(prd, "txtPrd", "QXHIDE 5"); SaleTests.Put(prd, "txtPack", "10 TAB"); SaleTests.Put(prd, "txtHSNCode", "3004"); SaleTests.Put(prd, "txtUBarcode", "QX77");
            SaleTests.Put(prd, "CmbMFName", "SL PHARMA"); SaleTests.Put(prd, "CmbGrpName", "SL MEDICINE");
            SaleTests.Put(prd, "numPRate", 20.0); SaleTests.Put(prd, "numSaleRate", 40.0); SaleTests.Put(prd, "numMrp", 40.0); SaleTests.Put(prd, "numOpStk", 20.0);
            Session.Ui(() => ((CheckBox)Session.Field(prd, "chkActive")).Checked = true);
            Assert.Empty(SaleTests.Click(prd, "BtnSaveNew_Click"));
            Session.Close(prd);
            int counter = SaleTests.Counter("RETAILINVCE");
            var pos = (Form)Session.Open("Entry", "Sale Invoice", "Barcode Invoice");
            var box = (Control)Session.Field(pos, "txtReceiveAmt");
            foreach (bool key in new[] { true, false })
            {
                SaleTests.PosLine(pos, "PARACIP 500", "1");
                if (key)
                {
                    Session.Call(pos, "OnKeyDown", new KeyEventArgs(Keys.F4));
                }
                else
                {
                    Session.Call(Session.Field(pos, "panelMBT"), "OnClick", EventArgs.Empty);
                }
                Assert.True(Session.Ui(() => box.Focused));
                Session.Ui(() => box.Text = "50");
                Session.Answer(DialogResult.Yes);
                Session.Call(box, "OnKeyPress", new KeyPressEventArgs('\r'));
            }
            Assert.Equal(new[] { "40", "40" }, Session.Query("select invamt from invmaster where vctype = 1 and waybilno = 'POS' and invno in (@p0, @p1) order by invno",
                "D1" + (counter + 1).ToString("000000"), "D1" + (counter + 2).ToString("000000")).Select().Select(r => Convert.ToDecimal(r[0]).ToString("0")));
            // The first letter of the hidden product's code, typed in the scan box, does not offer it for sale (the search's
            // "or" on the code passed over its active filter).
            Session.Ui(() => ((Control)Session.Field(pos, "txtBarcdPrd")).Focus());
            BarcodeTests.TypeKeys(Session.Field(pos, "txtBarcdPrd"), "Q");
            Assert.NotEqual("QXHIDE 5", SaleTests.Text(pos, "txtBarcdPrd"));
            Session.Close(pos);
        }

        /// <summary>
        /// Local Sale Invoice (Sales In Loose, LocalSalesInLoose on) typed as a user types it: the product's first letters and
        /// Enter, the quantity typed in its cell and Enter, the cursor on to the free quantity, whose edit begins and is left
        /// with nothing typed, then Enter in the mobile box, which opens the next line. The line keeps its quantity and the
        /// stock moves: the free quantity stays empty (it took "", which ended the edit and the next line in a FormatException
        /// and left the line's quantity at 0).
        /// </summary>
        [Fact]
        public void LocalSaleInvoiceKeepsATypedLineWhoseFreeQuantityIsLeftEmpty()
        {
            SaleTests.Masters();
            Control bill = LocalSale();
            decimal para = SaleTests.Stock("PARACIP 500");
            SaleTests.Head(bill, false);
            string no = SaleTests.Text(bill, "txtbill");
            var grid = (DataGridView)Session.Field(bill, "DGVSaleInv");
            SaleTests.Keys(bill, "DGVSaleInv_KeyPress", "DGVSaleInv", "P");
            SaleTests.Keys(bill, "txtProduct_KeyPress", "txtProduct", "ARACIP 500\r");
            Session.Ui(() => { grid.BeginEdit(true); grid.EditingControl.Text = "3"; });
            Session.Call(grid, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Enter));
            Session.Ui(() => { grid.CurrentCell = grid.CurrentRow.Cells["ColFree"]; grid.BeginEdit(true); });
            Session.Ui(() => ((Control)Session.Field(bill, "txtCustMobNo")).Focus());
            SaleTests.Keys(bill, "txtCustMobNo_KeyPress", "txtCustMobNo", "\r");
            Assert.Equal(2, Session.Ui(() => grid.Rows.Count));
            Assert.Empty(SaleTests.Click(bill, "btnsave_Click"));
            Assert.Equal(new[] { "3 120" }, Session.Query("select qty, amt from invtran where sysno = (select sysno from invmaster where vctype = 16 and invno = @p0)", no).Select()
                .Select(r => Convert.ToDecimal(r["qty"]).ToString("0") + " " + Convert.ToDecimal(r["amt"]).ToString("0")));
            Assert.Equal(para - 3, SaleTests.Stock("PARACIP 500"));
            Session.Close(bill);
        }

        /// <summary>
        /// Local Sale Invoice on the company the first start made: a line of 15 loose units of a product of 10 a pack takes
        /// them off its 20 packs, leaving 18 packs and 5 loose (18.005). The screen writes loose units with 3 places and the
        /// invtran trigger reads them with the company's decimals, which the first start gives as 3 (it left them 0, and the
        /// sale put the stock up).
        /// </summary>
        [Fact]
        public void LocalSaleInvoiceTakesLooseUnitsOffTheStockOfANewCompany()
        {
            SaleTests.Masters();
            LooseProduct("LOOSECIP 10", 30.0, 40.0);
            Control bill = LocalSale();
            SaleTests.Head(bill, false);
            var grid = (DataGridView)Session.Field(bill, "DGVSaleInv");
            SaleTests.Keys(bill, "DGVSaleInv_KeyPress", "DGVSaleInv", "L");
            SaleTests.Keys(bill, "txtProduct_KeyPress", "txtProduct", "OOSECIP 10\r");
            Session.Ui(() => { grid.BeginEdit(true); grid.EditingControl.Text = "15"; });
            Session.Call(grid, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Enter));
            Session.Ui(() => ((Control)Session.Field(bill, "txtCustMobNo")).Focus());
            SaleTests.Keys(bill, "txtCustMobNo_KeyPress", "txtCustMobNo", "\r");
            Assert.Empty(SaleTests.Click(bill, "btnsave_Click"));
            Assert.Equal(18.005m, SaleTests.Stock("LOOSECIP 10"));
            Session.Close(bill);
        }

        /// <summary>
        /// Invoice Entry (UtilityBills): Down on the last line (the new one Enter on the amount opened), where the grid stays, then
        /// the next product typed there: the screen's line stays the last (Down counted one further, and the product's first
        /// letter indexed the line past the last, ArgumentOutOfRangeException), and the bill is saved with both lines.
        /// </summary>
        [Fact]
        public void InvoiceEntryTakesTheNextProductAfterDownOnTheLastLine()
        {
            SaleTests.Masters();
            int counter = SaleTests.Counter("RETAILINVCE");
            Control bill = Session.Open("Entry", "Sale Invoice", "Invoice Entry");
            SaleTests.Head(bill, false);
            SaleTests.Line(bill, "PARACIP 500", "1");
            var grid = (DataGridView)Session.Field(bill, "DGVSaleInv");
            Session.Call(grid, "OnKeyUp", new KeyEventArgs(Keys.Down));
            SaleTests.Line(bill, "AZITHRAL 250", "2");
            Assert.Empty(SaleTests.Click(bill, "btnsave_Click"));
            Assert.Equal(new[] { "PARACIP 500 1", "AZITHRAL 250 2" }, Session.Query("select stockinfo.prdname, invtran.qty from invtran join batchinfo on batchinfo.batchid = invtran.batchid join stockinfo on stockinfo.sysprd = batchinfo.sysprd where invtran.sysno = (select sysno from invmaster where vctype = 1 and invno = @p0) order by slno",
                "D1" + (counter + 1).ToString("000000")).Select().Select(r => r[0] + " " + Convert.ToDecimal(r[1]).ToString("0")));
            Session.Close(bill);
        }

        /// <summary>
        /// Doctor Prescription (a pharmacy company's Report > Sales) totals the bill each time a line of its grid is painted, which
        /// sets the empty line's amounts again to the values they hold. The grid goes still on its empty line, so the screen's
        /// patient and doctor boxes and its Save and Find bar are painted (it repainted the grid without end).
        /// </summary>
        [Fact]
        public void DoctorPrescriptionGoesStillOnItsEmptyLine()
        {
            SaleTests.Masters();
            bool farma = OtherBillTests.Flag("AlowFarma", true);
            try
            {
                Control bill = Session.Open("Report", "Sales", "Doctor Prescription");
                var grid = (DataGridView)Session.Field(bill, "DGVSaleInv");
                int paints = 0;
                Session.Ui(() => grid.RowPostPaint += (s, e) => paints++);
                System.Threading.Thread.Sleep(2000);
                int before = paints;
                System.Threading.Thread.Sleep(1000);
                Assert.Equal(before, paints);
                Session.Close(bill);
            }
            finally
            {
                OtherBillTests.Flag("AlowFarma", farma);
            }
        }

        /// <summary>
        /// POS keeps the amount received typed when "Do You Want to Save ?" is answered No: 150 for a bill of 120 stays, with
        /// its change of 30 shown (Mono's message box turned the POS form's Enabled off and on, which repainted the grid,
        /// whose totals set the amount received back to the bill's total).
        /// </summary>
        [Fact]
        public void PosKeepsTheTenderTypedWhenTheSaveIsAnsweredNo()
        {
            SaleTests.Masters();
            Assert.Null(Session.Open("Entry", "Sale Invoice", "POS"));
            var pos = Session.OpenForms().OfType<Entry.PhPos>().Last();
            SaleTests.PosLine(pos, "PARACIP 500", "1");
            SaleTests.PosLine(pos, "AZITHRAL 250", "1");
            Session.Call(pos, "BtnCash_Click");
            Session.Ui(() => ((DevComponents.Editors.DoubleInput)Session.Field(pos, "txtReceiveAmt")).Value = 150);
            Session.Answer(DialogResult.No);
            SaleTests.Keys(pos, "txtReceiveAmt_KeyPress", "txtReceiveAmt", "\r");
            Assert.Equal("150.00 30", SaleTests.Text(pos, "txtReceiveAmt") + " " + SaleTests.Text(pos, "lblDue"));
            Session.Ui(() => pos.Close());
        }

        /// <summary>
        /// The restaurant screen after Credit (which shows the customer list): a barcode scanned into the scan box makes its line
        /// (the scan's look-up laid out the batch rows as the product list, and the program ended in a NullReferenceException).
        /// </summary>
        [Fact]
        public void RestaurantTakesAScanAfterCredit()
        {
            SaleTests.Masters();
            string code = Barcode("PARACIP 500"), old = RestaurantTests.Setting("ShowKot", "1");
            Entry.Resturant rt;
            try
            {
                Session.Call(Session.Menu, "linkKOT_LinkClicked", null, null);
                rt = Session.OpenForms().OfType<Entry.Resturant>().Last();
            }
            finally
            {
                RestaurantTests.Setting("ShowKot", old);
            }
            Session.Call(rt, "BtnCrdt_Click", null, null);
            var box = (Control)Session.Field(rt, "txtBarcdPrd");
            Session.Ui(() => { rt.Activate(); box.Focus(); });
            SaleTests.Keys(rt, "txtBarcdPrd_KeyPress", "txtBarcdPrd", code + "\r");
            var grid = (DataGridView)Session.Field(rt, "DGV_Sale");
            Assert.Equal("PARACIP 500 " + code, Session.Ui(() => grid.Rows[0].Cells["ColPrd"].Value + " " + grid.Rows[0].Cells["ColBarcd"].Value));
            Session.Ui(() => rt.Close());
        }

        /// <summary>
        /// Doctor Prescription: Enter on a line's discount, as the cashier goes on from the quantity typed, moves on (the key read
        /// a margin column the screen's grid does not have, ArgumentException, and the cursor stayed), and the line is saved.
        /// </summary>
        [Fact]
        public void DoctorPrescriptionGoesOnFromALinesDiscount()
        {
            SaleTests.Masters();
            bool farma = OtherBillTests.Flag("AlowFarma", true);
            try
            {
                Session.Call(Session.Menu, "AddSysinfoData");
                Control bill = Session.Open("Report", "Sales", "Doctor Prescription");
                var grid = (DataGridView)Session.Field(bill, "DGVSaleInv");
                Session.Ui(() => grid.CurrentCell = grid.Rows[0].Cells["ColPrdName"]);
                SaleTests.Keys(bill, "DGVSaleInv_KeyPress", "DGVSaleInv", "P");
                SaleTests.Keys(bill, "txtProduct_KeyPress", "txtProduct", "ARACIP 500\r");
                Session.Ui(() => { grid.CurrentCell = grid.Rows[0].Cells["ColQnty"]; grid.BeginEdit(true); grid.EditingControl.Text = "2"; });
                Session.Call(grid, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Enter));
                Session.Ui(() => grid.CurrentCell = grid.Rows[0].Cells["ColDisc"]);
                SaleTests.Keys(bill, "DGVSaleInv_KeyPress", "DGVSaleInv", "\r");
                Assert.Empty(SaleTests.Click(bill, "btnsave_Click"));
                Assert.Equal("2 80", Session.Query("select qty, amt from ordertran where sysno = @p0", Session.Field(bill, "OrdIdGlobal")).Select()
                    .Select(r => Convert.ToDecimal(r["qty"]).ToString("0") + " " + Convert.ToDecimal(r["amt"]).ToString("0")).Single());
                Session.Answer(DialogResult.Yes);
                SaleTests.Click(bill, "btnClear_Click");
                Session.Close(bill);
            }
            finally
            {
                OtherBillTests.Flag("AlowFarma", farma);
            }
        }
}
}
