using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Fenlevio.Tests
{
    /// <summary>
    /// Batch barcodes on the session's fresh company: the batch trigger TrigBatch (made at the first start) gives each
    /// batch a purchase makes a barcode of the BARCODE series; then the screens that pick a batch by its barcode.
    /// </summary>
    [Collection("Fenlevio")]
    public class BarcodeTests
    {
        /// <summary>A purchase bill of one line of a new batch (bill and batch number billNo) saved in Invoice Entry; returns the batch's id.</summary>
        internal static object Purchase(string billNo, string product, string qty)
        {
            PurchaseTests.Masters();
            Control pur = Session.Open("Entry", "Purchase", "Invoice Entry");
            PurchaseTests.Header(pur, billNo);
            // As PurchaseTests.Line, with the batch number typed before the line is written.
            var grid = (DataGridView)Session.Field(pur, "DGV_Purchase");
            var list = (DataGridView)Session.Field(pur, "DGV_Prd");
            Session.Ui(() => { grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells["ColumnPrdName"]; grid.CurrentCell.Selected = true; });
            Session.Call(pur, "DGV_Purchase_KeyPress", grid, new KeyPressEventArgs(product[0]));
            Session.Ui(() =>
            {
                DataGridViewRow row = list.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["Product"].Value) == product);
                list.CurrentCell = row.Cells["Product"]; row.Selected = true;
            });
            Session.Call(pur, "DGV_Prd_KeyPress", list, new KeyPressEventArgs('\r'));
            Session.Ui(() => { grid.CurrentRow.Cells["ColumnType"].Value = billNo; grid.CurrentCell = grid.CurrentRow.Cells["ColumnQnty"]; grid.CurrentCell.Value = qty; });
            Session.Call(pur, "DGV_Purchase_CellEndEdit", grid, new DataGridViewCellEventArgs(grid.Columns["ColumnQnty"].Index, grid.CurrentRow.Index));
            Session.Ui(() => grid.CurrentCell = grid.CurrentRow.Cells["ColumnTotal"]);
            Session.Call(pur, "DGV_Purchase_KeyDown", grid, new KeyEventArgs(Keys.Return));
            Session.Call(pur, "BtnSaveNew_Click");
            Session.Close(pur);
            Assert.Equal("", PurchaseTests.Errors());
            return Session.Scalar("select invtran.batchid from invtran join invmaster on invmaster.sysno = invtran.sysno where invmaster.vctype = 5 and invmaster.invno = @p0", billNo);
        }

        [DllImport("libX11")]
        private static extern int XSetInputFocus(IntPtr display, IntPtr window, int revertTo, IntPtr time);

        [DllImport("libX11")]
        private static extern int XSync(IntPtr display, bool discard);

        /// <summary>Gives the X input focus to the window (PointerRoot, 1: back to the pointer's window).</summary>
        private static void Focus(IntPtr window)
        {
            var display = (IntPtr)typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11").GetField("DisplayHandle", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            Session.Ui(() => { XSetInputFocus(display, window, 1, IntPtr.Zero); XSync(display, false); });
        }

        /// <summary>
        /// Barcode Information's Add Barcode Format 50 X 25 (its grid's right-click menu) writes the layout behind a wait
        /// dialog, which ends once the layout is in though the menu window holds the input focus (so that it is the active
        /// window, as a window manager makes it) and the dialog has shown before its worker closes it (the layout's insert
        /// waits for another connection's write); then the screen adds again.
        /// </summary>
        [Fact]
        public void AddBarcodeFormatEndsItsWaitDialogWhenTheMenuWindowHasTheFocus()
        {
            Control info = Session.OpenTab("Barcode Information");
            // The screen adds a layout only where the branch has none.
            Session.Query("delete from bartran; delete from barmast");
            ToolStripItem[] items = Session.Ui(() => ((ContextMenuStrip)Session.Field(info, "contextMenuStrip1")).Items.Cast<ToolStripItem>().ToArray());
            var done = new ManualResetEvent(false);
            bool ended;
            Focus(Session.Menu.Handle);
            try
            {
                using (var c = new SqlConnection(Session.ConnectionString))
                {
                    c.Open();
                    SqlTransaction hold = c.BeginTransaction();
                    new SqlCommand("update barmast set barlbname = barlbname", c, hold).ExecuteNonQuery();
                    info.BeginInvoke(new Action(() => { items.First(i => i.Text.Contains("50 X 25")).PerformClick(); done.Set(); }));
                    Thread.Sleep(1500);
                    hold.Rollback();
                }
                ended = done.WaitOne(TimeSpan.FromSeconds(20));
            }
            finally
            {
                Focus((IntPtr)1);
                // A dialog left up is ended, so that the session goes on.
                if (!done.WaitOne(0))
                {
                    foreach (Form p in Session.OpenForms().Where(f => f is Progress))
                        p.BeginInvoke(new Action(() => p.DialogResult = DialogResult.Cancel));
                    done.WaitOne(TimeSpan.FromSeconds(10));
                }
            }
            Assert.True(ended, "the wait dialog of Add Barcode Format did not end");
            Assert.Equal(10, Convert.ToInt32(Session.Scalar("select count(*) from bartran join barmast on barmast.barid = bartran.barid where barmast.lblwidth = 104")));
            done.Reset();
            info.BeginInvoke(new Action(() => { items.First(i => i.Text.Contains("33 X 15")).PerformClick(); done.Set(); }));
            Assert.True(done.WaitOne(TimeSpan.FromSeconds(20)), "the screen's second Add Barcode Format did not end");
            Session.Close(info);
        }

        /// <summary>Keys typed in a box as the keyboard types them: each key down, then its character.</summary>
        internal static void TypeKeys(object box, string text)
        {
            foreach (char c in text)
            {
                Session.Call(box, "OnKeyDown", new KeyEventArgs(c == '\r' ? Keys.Return : (Keys)char.ToUpper(c)));
                Session.Call(box, "OnKeyPress", new KeyPressEventArgs(c));
            }
        }

        /// <summary>A POS screen's product found by its first letters in the scan box and Enter, and the batch taken from the batch list that opens.</summary>
        internal static void PickBatch(Control pos, string letters, object batch)
        {
            Session.Ui(() => ((Control)Session.Field(pos, "txtBarcdPrd")).Focus());
            TypeKeys(Session.Field(pos, "txtBarcdPrd"), letters + "\r");
            var list = (DataGridView)Session.Field(pos, "DGV_Batch");
            Session.Ui(() => list.CurrentCell = list.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["batchid"].Value) == batch.ToString()).Cells["clstk"]);
            TypeKeys(Session.Field(pos, "txtBatch"), "\r");
        }

        /// <summary>
        /// Barcode Invoice: a barcode scanned after a batch was taken again from the batch list (which adds to its line) makes a
        /// line of its own batch. That pick left the product's search text, with which the scan box's key handler put the
        /// product found before back in the box, so the scan's keys were dropped and Enter took that product again.
        /// </summary>
        [Fact]
        public void BarcodeInvoiceScansItsOwnBatchAfterABatchTakenAgain()
        {
            object batch = Purchase("BI-1", "PARACETAMOL", "5"), other = Purchase("BI-2", "AMOXYCILLIN", "5");
            Purchase("BI-3", "PARACETAMOL", "5");
            Control pos = Session.Open("Entry", "Sale Invoice", "Barcode Invoice");
            PickBatch(pos, "PARACE", batch);
            PickBatch(pos, "PARACE", batch);
            // The cashier's scan goes into the scan box, which has the focus again.
            Session.Ui(() => ((Control)Session.Field(pos, "txtBarcdPrd")).Focus());
            TypeKeys(Session.Field(pos, "txtBarcdPrd"), Session.Scalar("select barcode from batchinfo where batchid = @p0", other) + "\r");
            var grid = (DataGridView)Session.Field(pos, "DGV_Sale");
            Assert.Equal(new[] { batch + " 2", other + " 1" }, Session.Ui(() => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ColBatchID"].Value + " " + Convert.ToDecimal(r.Cells["ColQnty"].Value).ToString("0")).ToArray()));
            // Down in the batch list's search box, whose text matches no batch, leaves the empty list as it is (it moved
            // past the list's end and indexed a row that is not there).
            Session.Ui(() => ((Control)Session.Field(pos, "txtBarcdPrd")).Focus());
            TypeKeys(Session.Field(pos, "txtBarcdPrd"), "PARACE\r");
            Session.Set(pos, "txtBatch", "ZZ");
            Session.Call(Session.Field(pos, "txtBatch"), "OnKeyDown", new KeyEventArgs(Keys.Down));
            Assert.Equal(0, Session.Ui(() => ((DataGridView)Session.Field(pos, "DGV_Batch")).Rows.Count));
            Session.Close(pos);
        }

        /// <summary>
        /// Goods Issue after a purchase or return screen's batch pick of another product (GlobalClass.FetchBatch(sysprd)): a
        /// barcode brings its own batch. The pick's reload left the session's batch list with that product's batches alone,
        /// so the barcode's search kept the letters that matched one of them and Enter took the other product.
        /// </summary>
        [Fact]
        public void GoodsIssueTakesTheBatchOfABarcodeAfterAnotherProductsBatchPick()
        {
            object batch = Purchase("GI-3", "PARACETAMOL", "5"), other = Purchase("GI-4", "AMOXYCILLIN", "5");
            var program = typeof(Entry.GoodsIssue).Assembly.GetType("Fenlevio.GlobalClass");
            try
            {
                // The login's product and batch lists (as at the next start), then the pick's reload.
                foreach (string fetch in new[] { "FetchPRD1", "FetchBatch" })
                    Session.Ui(() => program.GetMethod(fetch, Type.EmptyTypes).Invoke(null, null));
                Session.Ui(() => program.GetMethod("FetchBatch", new[] { typeof(string) }).Invoke(null, new object[] { Session.Scalar("select sysprd from batchinfo where batchid = @p0", other).ToString() }));
                Control issue = Session.Open("Entry", "Sale Invoice", "Goods Issue");
                var grid = (DataGridView)Session.Field(issue, "DGV_GodsIss");
                Session.Call(issue, "txtIssueDt_KeyPress", Session.Field(issue, "txtIssueDt"), new KeyPressEventArgs('\r'));
                Session.Ui(() => grid.CurrentCell.Selected = true);
                string code = Convert.ToString(Session.Scalar("select barcode from batchinfo where batchid = @p0", batch));
                Session.Call(issue, "DGV_GodsIss_KeyPress", grid, new KeyPressEventArgs(code[0]));
                SaleTests.Keys(issue, "txt_prdName_KeyPress", "txt_prdName", code.Substring(1));
                Session.Call(issue, "txt_prdName_KeyDown", Session.Field(issue, "txt_prdName"), new KeyEventArgs(Keys.Return));
                SaleTests.Keys(issue, "txt_prdName_KeyPress", "txt_prdName", "\r");
                Assert.Equal(batch.ToString(), Session.Ui(() => Convert.ToString(grid.Rows[grid.CurrentCell.RowIndex].Cells["ColumnBatchId"].Value)));
                Session.Answer(DialogResult.Yes);
                Session.Call(issue, "Btn_Cancel_Click");
                Session.Close(issue);
            }
            finally
            {
                Session.Ui(() => program.GetMethod("FetchBatch", Type.EmptyTypes).Invoke(null, null));
            }
        }

        [Fact]
        public void APurchasesBatchGetsTheNextBarcodeOfTheSeries()
        {
            PurchaseTests.Masters();
            int counter = Convert.ToInt32(Session.Scalar("select vchcounter from sysinfo where vchname = 'BARCODE'"));
            object batch = Purchase("BC-1", "PARACETAMOL", "4");
            DataRow b = Session.Query("select barcode, acyear from batchinfo where batchid = @p0", batch).Rows[0];
            string abr = Convert.ToString(Session.Scalar("select macabr from sysinfo where vchname = 'BARCODE'"));
            Assert.Equal((char)(Convert.ToInt32(b["acyear"].ToString().Substring(0, 4)) - 2010 + 65) + abr + (counter + 1).ToString("000000"), b["barcode"]);
            Assert.Equal(counter + 1, Convert.ToInt32(Session.Scalar("select vchcounter from sysinfo where vchname = 'BARCODE'")));
        }

        [Fact]
        public void BarcodeAdjustmentAddsStockToTheBatchOfABarcode()
        {
            object batch = Purchase("BA-1", "AMOXYCILLIN", "5");
            string code = Convert.ToString(Session.Scalar("select barcode from batchinfo where batchid = @p0", batch));
            Control ba = Session.Open("Entry", "Barcode Adjustment");
            // Down in the barcode box, under a first letter that the barcodes share, offers the next barcode.
            var box = (Control)Session.Field(ba, "txtBarCD");
            Session.Call(ba, "txtBarCD_KeyPress", box, new KeyPressEventArgs(code[0]));
            Session.Call(ba, "txtBarCD_KeyDown", box, new KeyEventArgs(Keys.Down));
            Assert.Equal(Session.Ui(() => ((DataGridView)Session.Field(ba, "DgvBarCD")).Rows[1].Cells["barcode"].Value), Session.Ui(() => box.Text));
            Session.Ui(() => ((Control)Session.Field(ba, "txtBarCD")).Text = code);
            Session.Call(ba, "txtBarCD_KeyPress", Session.Field(ba, "txtBarCD"), new KeyPressEventArgs('\r'));
            var grid = (DataGridView)Session.Field(ba, "DGV_InvTrn");
            Assert.Equal("AMOXYCILLIN", Session.Ui(() => grid.Rows[0].Cells["ColumnPrdName2"].Value));
            Session.Ui(() => grid.Rows[0].Cells["ColumnQnty2"].Value = "3");
            Session.Call(ba, "btnSavePr_Click");
            Assert.Equal("", PurchaseTests.Errors());
            DataTable line = Session.Query("select invtran.qty, invtran.stype from invtran join invmaster on invmaster.sysno = invtran.sysno where invmaster.vctype = 13 and invtran.batchid = @p0", batch);
            Assert.Equal("3 10", Convert.ToDecimal(line.Rows[0]["qty"]).ToString("0") + " " + line.Rows[0]["stype"]);
            Assert.Equal(8m, Convert.ToDecimal(Session.Scalar("select clstk from batchinfo where batchid = @p0", batch)));
            // A second save on the open screen is a voucher of its own, and its line keeps the batch's purchase rate.
            Session.Ui(() => ((Control)Session.Field(ba, "txtBarCD")).Text = code);
            Session.Call(ba, "txtBarCD_KeyPress", Session.Field(ba, "txtBarCD"), new KeyPressEventArgs('\r'));
            Session.Call(ba, "btnSavePr_Click");
            // The batch's movements (a double-click on its line) run from an opening of 0 to its closing stock.
            Session.Ui(() => ((Control)Session.Field(ba, "txtBarCD")).Text = code);
            Session.Call(ba, "txtBarCD_KeyPress", Session.Field(ba, "txtBarCD"), new KeyPressEventArgs('\r'));
            Session.Call(ba, "DGV_InvTrn_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, 0));
            var moves = (DataGridView)Session.Field(ba, "DGV_VPRD");
            Assert.Equal("0 " + Convert.ToDecimal(Session.Scalar("select clstk from batchinfo where batchid = @p0", batch)).ToString("0"), Session.Ui(() => Convert.ToDecimal(moves.Rows[0].Cells["Opening"].Value).ToString("0") + " " + Convert.ToDecimal(moves.Rows[moves.Rows.Count - 1].Cells["Closing"].Value).ToString("0")));
            Session.Close(ba);
            Assert.Equal("", PurchaseTests.Errors());
            Assert.Equal(2, Convert.ToInt32(Session.Scalar("select count(distinct invtran.sysno) from invtran join invmaster on invmaster.sysno = invtran.sysno where invmaster.vctype = 13 and invtran.batchid = @p0", batch)));
            Assert.Equal(Convert.ToDecimal(Session.Scalar("select prate from batchinfo where batchid = @p0", batch)), Convert.ToDecimal(Session.Scalar("select max(invtran.prate) from invtran join invmaster on invmaster.sysno = invtran.sysno where invmaster.vctype = 13 and invtran.batchid = @p0", batch)));
        }

        [Fact]
        public void SalesmanStockSavesTheBatchOfABarcodeUnderTheSalesman()
        {
            object batch = Purchase("SS-1", "PARACETAMOL", "6");
            Control sman = Session.Open("Adminstration", "Sales Man Information");
            PurchaseTests.Put(sman, "txtSalesMan", "BARCODE SMAN"); PurchaseTests.Put(sman, "txtSmanCode", "BS1");
            Session.Call(sman, "BtnSaveNew_Click");
            Session.Close(sman);
            object slmid = Session.Scalar("select slmid from salesman where salesman = 'BARCODE SMAN'");

            Control ss = Session.Open("Entry", "Salesman Stock");
            Session.Ui(() => ((ComboBox)Session.Field(ss, "cmbCategory")).SelectedValue = slmid);
            for (int scan = 0; scan < 2; scan++)
            {
                Session.Ui(() => ((Control)Session.Field(ss, "txtBarCD")).Text = Convert.ToString(Session.Scalar("select barcode from batchinfo where batchid = @p0", batch)));
                Session.Call(ss, "txtBarCD_KeyPress", Session.Field(ss, "txtBarCD"), new KeyPressEventArgs('\r'));
            }
            Session.Call(ss, "btnSavePr_Click");
            Session.Close(ss);
            Assert.Equal("", PurchaseTests.Errors());
            DataTable line = Session.Query("select invtran.qty, invtran.slmid from invtran join invmaster on invmaster.sysno = invtran.sysno where invmaster.vctype = 13 and invtran.batchid = @p0", batch);
            Assert.Equal("2 " + slmid, Convert.ToDecimal(line.Rows[0]["qty"]).ToString("0") + " " + line.Rows[0]["slmid"]);
            Assert.Equal(8m, Convert.ToDecimal(Session.Scalar("select clstk from batchinfo where batchid = @p0", batch)));
        }

        /// <summary>
        /// Goods Issue after a purchase or return screen's batch pick, which reloads the session's batch list with the product's
        /// batches (GlobalClass.FetchBatch(sysprd)): the batch of a barcode keeps its sale rate, and Enter goes along the line.
        /// The reload gave the sale rate under another name, so the line's rate was empty and leaving the MRP ended the program
        /// in a FormatException (DGV_GodsIss_CellLeave).
        /// </summary>
        [Fact]
        public void GoodsIssueGoesAlongALineAfterABatchPickReloadedTheBatches()
        {
            object batch = Purchase("GI-2", "PARACETAMOL", "5");
            DataRow b = Session.Query("select barcode, sysprd, retrate from batchinfo where batchid = @p0", batch).Rows[0];
            var program = typeof(Entry.GoodsIssue).Assembly.GetType("Fenlevio.GlobalClass");
            try
            {
                // The login's product list (as at the next start), then the pick's reload.
                Session.Ui(() => program.GetMethod("FetchPRD1", Type.EmptyTypes).Invoke(null, null));
                Session.Ui(() => program.GetMethod("FetchBatch", new[] { typeof(string) }).Invoke(null, new object[] { b["sysprd"].ToString() }));
                Control issue = Session.Open("Entry", "Sale Invoice", "Goods Issue");
                var grid = (DataGridView)Session.Field(issue, "DGV_GodsIss");
                Session.Call(issue, "txtIssueDt_KeyPress", Session.Field(issue, "txtIssueDt"), new KeyPressEventArgs('\r'));
                Session.Ui(() => grid.CurrentCell.Selected = true);
                string code = b["barcode"].ToString();
                Session.Call(issue, "DGV_GodsIss_KeyPress", grid, new KeyPressEventArgs(code[0]));
                SaleTests.Keys(issue, "txt_prdName_KeyPress", "txt_prdName", code.Substring(1));
                Session.Call(issue, "txt_prdName_KeyDown", Session.Field(issue, "txt_prdName"), new KeyEventArgs(Keys.Return));
                SaleTests.Keys(issue, "txt_prdName_KeyPress", "txt_prdName", "\r");
                int row = Session.Ui(() => grid.CurrentCell.RowIndex);
                // Enter on the batch, the MRP and the sale rate, as the grid and the screen take it.
                for (int k = 0; k < 3; k++)
                {
                    Session.Call(grid, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                    SaleTests.Keys(issue, "DGV_GodsIss_KeyPress", "DGV_GodsIss", "\r");
                }
                Assert.Equal("ColumnQnty " + Convert.ToDecimal(b["retrate"]).ToString("0"), Session.Ui(() => grid.CurrentCell.OwningColumn.Name + " " + Convert.ToDecimal(grid.Rows[row].Cells["ColumnReRate"].Value).ToString("0")));
                Session.Answer(DialogResult.Yes);
                Session.Call(issue, "Btn_Cancel_Click");
                Session.Close(issue);
            }
            finally
            {
                Session.Ui(() => program.GetMethod("FetchBatch", Type.EmptyTypes).Invoke(null, null));
            }
        }

        [Fact]
        public void GoodsIssueIssuesTheBatchOfABarcodeBetweenTwoGodowns()
        {
            object batch = Purchase("GI-1", "PARACETAMOL", "5");
            string code = Convert.ToString(Session.Scalar("select barcode from batchinfo where batchid = @p0", batch));
            string[] godowns = { "BC STORE A", "BC STORE B" };
            Control info = Session.Open("Adminstration", "Godown Information");
            foreach (string g in godowns) { PurchaseTests.Put(info, "txtName", g); Session.Call(info, "btnSave_Click"); }
            Session.Close(info);
            object from = Session.Scalar("select godwnid from godown where godwnname = @p0", godowns[0]), to = Session.Scalar("select godwnid from godown where godwnname = @p0", godowns[1]);
            try
            {
                // The login fetches the products and batches (GlobalClass.FetchPRD1, FetchBatch), as at the next start.
                foreach (string fetch in new[] { "FetchPRD1", "FetchBatch" })
                    Session.Ui(() => typeof(Entry.GoodsIssue).Assembly.GetType("Fenlevio.GlobalClass").GetMethod(fetch, Type.EmptyTypes).Invoke(null, null));
                Control issue = Session.Open("Entry", "Sale Invoice", "Goods Issue");
                foreach (var pick in new[] { Tuple.Create("cmbGodwnFrom", godowns[0]), Tuple.Create("cmbGodwnTo", godowns[1]) })
                    Session.Ui(() => { var c = (ComboBox)Session.Field(issue, pick.Item1); c.SelectedIndex = c.FindStringExact(pick.Item2); });
                var grid = (DataGridView)Session.Field(issue, "DGV_GodsIss");
                // Enter on the issue date opens the line.
                Session.Call(issue, "txtIssueDt_KeyPress", Session.Field(issue, "txtIssueDt"), new KeyPressEventArgs('\r'));
                Session.Ui(() => grid.CurrentCell.Selected = true);
                // The barcode typed on the line's product cell, then in the batch search box, and taken with Enter.
                Session.Call(issue, "DGV_GodsIss_KeyPress", grid, new KeyPressEventArgs(code[0]));
                object box = Session.Field(issue, "txt_prdName");
                foreach (char c in code.Substring(1)) Session.Call(issue, "txt_prdName_KeyPress", box, new KeyPressEventArgs(c));
                Session.Call(issue, "txt_prdName_KeyDown", box, new KeyEventArgs(Keys.Return));
                Session.Call(issue, "txt_prdName_KeyPress", box, new KeyPressEventArgs('\r'));
                // (The grid may hold lines an unsaved issue left in its backup file; the quantity goes on the barcode's line.)
                Session.Ui(() => grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["ColumnBatchId"].Value) == batch.ToString()).Cells["ColumnQnty"].Value = "2");
                Session.Call(issue, "BtnSaveNew_Click");
                Session.Close(issue);
                Assert.Equal("", PurchaseTests.Errors());
                DataTable line = Session.Query("select issuemast.issfrom, issuemast.issto, issuetran.qty from issuetran join issuemast on issuemast.issidl = issuetran.issid where issuetran.batchid = @p0", batch);
                Assert.Equal(from + " " + to + " 2", line.Rows[0]["issfrom"] + " " + line.Rows[0]["issto"] + " " + Convert.ToDecimal(line.Rows[0]["qty"]).ToString("0"));
            }
            finally
            {
                // Other tests of the session see no godown (SaleTests' Goods Issue test refuses an issue without one).
                Session.Query("delete from godown where godwnname in (@p0, @p1)", godowns[0], godowns[1]);
                var list = (DataTable)typeof(Entry.GoodsIssue).Assembly.GetType("Fenlevio.GlobalDataTable").GetField("GoDownDt").GetValue(null);
                Session.Ui(() => { foreach (DataRow r in list.Select("godwnname in ('BC STORE A', 'BC STORE B')")) list.Rows.Remove(r); });
            }
        }
    }
}
