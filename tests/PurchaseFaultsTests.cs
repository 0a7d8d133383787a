using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Fenlevio.Tests
{
    /// <summary>
    /// The purchase screens' bills as a user types them on the session's fresh company, read back from the rows they leave:
    /// the bill, its lines, their batches and the supplier's ledger.
    /// </summary>
    [Collection("Fenlevio")]
    public class PurchaseFaultsTests
    {
        /// <summary>ACME PHARMA's balance of the year (fmtran.clbal: its debits less its credits).</summary>
        private static decimal Balance()
        {
            return Convert.ToDecimal(Session.Scalar("select fmtran.clbal from fmtran join fmaster on fmaster.fn_sysid = fmtran.fn_sysid where fmaster.fname = 'ACME PHARMA'"));
        }

        /// <summary>A debit note of two lines (its total stands below zero) lowers what is owed to the supplier: it is posted as his debit.</summary>
        [Fact]
        public void DebitNoteIsPostedAsTheSuppliersDebit()
        {
            PurchaseTests.Masters();
            decimal before = Balance();
            Control dn = Session.Open("Entry", "Purchase", "Debit Note");
            PurchaseTests.Header(dn, "DNF-1");
            PurchaseTests.Line(dn, "PARACETAMOL", "2");
            PurchaseTests.Line(dn, "AMOXYCILLIN", "1");
            string sys = Session.Ui(() => ((Control)Session.Field(dn, "txtSys")).Text);
            Session.Call(dn, "BtnSaveNew_Click");
            Session.Close(dn);
            Assert.Equal("", PurchaseTests.Errors());
            DataRow bill = Session.Query("select invmaster.invamt, fintran.dramt, fintran.cramt from invmaster join fintran on fintran.sysno = invmaster.sysno and fintran.vctype = 5 where invmaster.vctype = 5 and invmaster.sys = @p0 and invmaster.waybilno = 'DbNote'", sys).Rows.Cast<DataRow>().Single();
            Assert.Equal("-33.6|33.6|0", string.Join("|", bill.ItemArray.Select(v => Convert.ToDecimal(v).ToString("0.##"))));
            Assert.Equal(before + 33.6m, Balance());
        }

        /// <summary>
        /// Debit Note's column layout reset (the column chooser's title double-clicked) writes its Tax Amount and Net Amount rows
        /// under the screen's own type (21), not under Purchase Return's (7); the rows of type 21 it wrote are removed again, as
        /// the fresh company has none.
        /// </summary>
        [Fact]
        public void DebitNoteLayoutResetKeepsItsTaxAndNetAmountRows()
        {
            const string rows = "select count(*) from config where vctype = @p0 and colname in ('ColumnTaxAmt', 'ColumnNetAmt')";
            Control dn = Session.Open("Entry", "Purchase", "Debit Note");
            object before = Session.Scalar(rows, 7);
            Session.Call(dn, "panelClmSet_DoubleClick", null, EventArgs.Empty);
            Session.Close(dn);
            object own = Session.Scalar(rows, 21);
            Session.Query("delete from config where vctype = 21");
            Assert.Equal("", PurchaseTests.Errors());
            Assert.Equal(2, Convert.ToInt32(own));
            Assert.Equal(before, Session.Scalar(rows, 7));
        }

        /// <summary>
        /// Invoice Entry's column layout reset (the column chooser's title double-clicked) with the columns named ticked and
        /// saved; the action returned puts the layout back as the session's other tests find it: the chooser (an item a row
        /// of the layout read) ticks the columns shown before, and saves.
        /// </summary>
        private static Action ResetLayout(Control pur, params string[] ticked)
        {
            var grid = (DataGridView)Session.Field(pur, "DGV_Purchase");
            var chosen = (CheckedListBox)Session.Field(pur, "chklPrdLis");
            var shown = Session.Ui(() => grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name).ToList());
            Session.Call(pur, "panelClmSet_DoubleClick", null, EventArgs.Empty);
            Session.Ui(() => Array.ForEach(ticked, t => chosen.SetItemChecked(chosen.Items.IndexOf(t), true)));
            Session.Call(pur, "btnClmSetSave_Click", null, EventArgs.Empty);
            return () =>
            {
                var layout = (DataTable)Session.Field(pur, "configDtGlobal");
                Session.Ui(() =>
                {
                    for (int i = 0; i < chosen.Items.Count; i++) chosen.SetItemChecked(i, shown.Contains(layout.Rows[i]["ColName"].ToString()));
                });
                Session.Call(pur, "btnClmSetSave_Click", null, EventArgs.Empty);
            };
        }

        /// <summary>
        /// The expiry typed on a purchase line reaches its batch: Invoice Entry's ExDt column (mask 00/00), shown through the
        /// column chooser (a double click resets the layout, ExDt ticked and saved), takes 1227 typed in its cell as 12/27.
        /// </summary>
        [Fact]
        public void InvoiceEntryKeepsTheExpiryTypedOnALineInItsBatch()
        {
            PurchaseTests.Masters();
            Control pur = Session.Open("Entry", "Purchase", "Invoice Entry");
            var grid = (DataGridView)Session.Field(pur, "DGV_Purchase");
            Action restore = ResetLayout(pur, "ExDt");
            PurchaseTests.Header(pur, "EXP-1");
            PurchaseTests.Line(pur, "PARACETAMOL", "3", r =>
            {
                grid.CurrentCell = r.Cells["ColumnExDt"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "1227";
                Session.Call(grid, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Enter));
            });
            PurchaseTests.EndLines(pur);
            PurchaseTests.Put(pur, "txttot", 33.6);
            Session.Call(pur, "BtnSaveNew_Click");
            restore();
            Session.Close(pur);
            Assert.Equal("", PurchaseTests.Errors());
            Assert.Equal("12/27", Session.Scalar("select batchinfo.expmnth from batchinfo join invtran on invtran.batchid = batchinfo.batchid join invmaster on invmaster.sysno = invtran.sysno where invmaster.invno = 'EXP-1'"));
        }

        /// <summary>
        /// After the column layout reset the display order is no longer the columns' order: Enter in a line's Disc% (the
        /// screen's CellEndEdit sends {right}) goes on to the next column shown, past the hidden Sh.F and Margin% (ahead of
        /// Disc% by index) to P.Tax, and End and Enter open the next line; the bill of two lines is saved.
        /// </summary>
        [Fact]
        public void InvoiceEntryGoesAlongALineInDisplayOrderAfterALayoutReset()
        {
            PurchaseTests.Masters();
            Control pur = Session.Open("Entry", "Purchase", "Invoice Entry");
            var grid = (DataGridView)Session.Field(pur, "DGV_Purchase");
            Action restore = ResetLayout(pur, "ExDt");
            PurchaseTests.Header(pur, "LAY-1");
            PurchaseTests.Line(pur, "PARACETAMOL", "3");
            GridTypingTests.Type(grid, 0, "ColumnDiscp", "0");
            string went = Session.Ui(() => grid.CurrentCell.OwningColumn.Name);
            foreach (Keys key in new[] { Keys.End, Keys.Enter })
            {
                Session.Call(grid, "OnKeyDown", new KeyEventArgs(key));
            }
            PurchaseTests.Line(pur, "AMOXYCILLIN", "1");
            PurchaseTests.EndLines(pur);
            PurchaseTests.Put(pur, "txttot", 44.8);
            Session.Call(pur, "BtnSaveNew_Click");
            restore();
            Session.Close(pur);
            Assert.Equal("", PurchaseTests.Errors());
            Assert.Equal("ColumnTaxType", went);
            Assert.Equal(new[] { "PARACETAMOL|3", "AMOXYCILLIN|1" }, Session.Query("select stockinfo.prdname, invtran.qty from invtran join batchinfo on batchinfo.batchid = invtran.batchid join stockinfo on stockinfo.sysprd = batchinfo.sysprd join invmaster on invmaster.sysno = invtran.sysno where invmaster.invno = 'LAY-1' order by invtran.slno")
                .Select().Select(r => r[0] + "|" + Convert.ToDecimal(r[1]).ToString("0.##")));
        }

        /// <summary>
        /// Returns All Party: a product of one batch, picked on a return of no party, is taken with its batch straight away, and
        /// the saved line carries the batch's supplier, as a batch picked from the batch list does.
        /// </summary>
        [Fact]
        public void ReturnsAllPartyLinesCarryTheirBatchsSupplier()
        {
            PurchaseTests.Masters();
            Control pur = Session.Open("Entry", "Purchase", "Invoice Entry");
            PurchaseTests.Header(pur, "APF-1");
            PurchaseTests.NewProduct(pur, "CETIRIZINE", "MANKIND");
            PurchaseTests.Line(pur, "CETIRIZINE", "6");
            PurchaseTests.EndLines(pur);
            PurchaseTests.Put(pur, "txttot", 67.2);
            Session.Call(pur, "BtnSaveNew_Click");
            Session.Close(pur);
            Control rtn = Session.Open("Entry", "Purchase", "Returns All Party");
            foreach (string box in new[] { "txtBillNo", "txtReceDt", "cmbcrd" })
                Session.Call(rtn, box + "_KeyPress", Session.Field(rtn, box), new KeyPressEventArgs('\r'));
            PurchaseTests.Line(rtn, "CETIRIZINE", "2");
            string sys = Session.Ui(() => ((Control)Session.Field(rtn, "txtSys")).Text);
            Session.Call(rtn, "BtnSaveNew_Click");
            Session.Close(rtn);
            Assert.Equal("", PurchaseTests.Errors());
            Assert.Equal("ACME PHARMA|2", string.Join("|", Session.Query("select fmaster.fname, invtran.qty from invtran join invmaster on invmaster.sysno = invtran.sysno join fmaster on fmaster.fn_sysid = invtran.fn_sysid where invmaster.vctype = 10 and invmaster.sys = @p0", sys).Rows.Cast<DataRow>().Single().ItemArray.Select(v => v is decimal ? ((decimal)v).ToString("0.##") : v)));
        }

        /// <summary>Barcode Genration: a product picked from the list (its first letter typed on the line, then Enter) fills the line.</summary>
        [Fact]
        public void BarcodeGenrationTakesAProductPickedFromTheList()
        {
            PurchaseTests.Masters();
            // The login fetches the products (GlobalClass.FetchPRD1), as at the next start.
            Session.Ui(() => typeof(Entry.BarcodePrint).Assembly.GetType("Fenlevio.GlobalClass").GetMethod("FetchPRD1", Type.EmptyTypes).Invoke(null, null));
            Control bg = Session.Open("Entry", "Purchase", "Barcode Genration");
            PurchaseTests.Header(bg, "BGF-1");
            var grid = (DataGridView)Session.Field(bg, "DGV_Purchase");
            var list = (DataGridView)Session.Field(bg, "DGV_Prd");
            Session.Ui(() => { grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells["ColumnPrdName"]; grid.CurrentCell.Selected = true; });
            Session.Call(bg, "DGV_Purchase_KeyPress", grid, new KeyPressEventArgs('P'));
            Session.Ui(() => { DataGridViewRow row = list.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["Product"].Value) == "PARACETAMOL"); list.CurrentCell = row.Cells["Product"]; row.Selected = true; });
            Session.Call(bg, "DGV_Prd_KeyPress", list, new KeyPressEventArgs('\r'));
            Assert.Equal("", PurchaseTests.Errors());
            Assert.Equal("PARACETAMOL|10 TAB", Session.Ui(() => grid.CurrentRow.Cells["ColumnPrdName"].Value + "|" + grid.CurrentRow.Cells["ColPrdPack"].Value));
            Session.Close(bg);
        }

        /// <summary>
        /// Barcode Print prints a label's text and barcode once a layout is made in Barcode Information (Ctrl+L on the menu window,
        /// its right-click Add Barcode Format 50 X 25) and File > Setup has taken it as the default label.
        /// </summary>
        [Fact]
        public void BarcodePrintPrintsALabelOfTheLayoutBarcodeInformationMakes()
        {
            PurchaseTests.Masters();
            Control pur = Session.Open("Entry", "Purchase", "Invoice Entry");
            PurchaseTests.Header(pur, "BPF-1");
            PurchaseTests.Line(pur, "AMOXYCILLIN", "1");
            Session.Call(pur, "BtnSaveNew_Click");
            Session.Close(pur);
            Control info = Session.OpenTab("Barcode Information");
            Session.Call(info, "downloadBarcodeInformationsToolStripMenuItem_Click");
            Session.Close(info);
            // The login fetches the layouts (GlobalClass.fetchBarCodeInf), as at the next start; File > Setup takes the first as the default.
            Session.Ui(() => typeof(Entry.BarcodePrint).Assembly.GetType("Fenlevio.GlobalClass").GetMethod("fetchBarCodeInf").Invoke(null, null));
            Session.Close(Session.Open("File", "Setup"));

            Control bp = Session.Open("Entry", "Barcode Print");
            Session.Call(bp, "cmb_PurSys_Enter");
            Session.Ui(() => ((ComboBox)Session.Field(bp, "cmb_PurSys")).SelectedValue = Session.Scalar("select sysno from invmaster where invno = 'BPF-1'"));
            Session.Call(bp, "cmb_PurSys_SelectionChangeCommitted");
            string spool = System.IO.Path.Combine(Application.StartupPath, "TSCLib.prn");
            System.IO.File.Delete(spool);
            Session.Call(bp, "btnPrint_Click");
            Session.Close(bp);
            Assert.Equal("", PurchaseTests.Errors());
            string code = Convert.ToString(Session.Scalar("select batchinfo.barcode from batchinfo join invtran on invtran.batchid = batchinfo.batchid join invmaster on invmaster.sysno = invtran.sysno where invmaster.invno = 'BPF-1'"));
            string label = System.IO.File.ReadAllText(spool);
            Assert.Contains("AMOXYCILLIN", label);
            Assert.Contains("barcode 50,35,128,40,1,0,2,2," + code, label);
        }

        /// <summary>
        /// Returns All Party: a batch picked from the batch list (Enter takes the one it offers first, here the product's own
        /// batch with no batch number and no stock rate) on the return's second line is the batch the line is saved on: no new batch.
        /// </summary>
        [Fact]
        public void ReturnsAllPartySavesALaterLineOnTheBatchPickedFromTheList()
        {
            PurchaseTests.Masters();
            Bought("APF-2", 89.6, "LEVOCET", "4", "L1", "MONTEK", "4", "M1");
            Control rtn = ReturnOfNoParty();
            var grid = (DataGridView)Session.Field(rtn, "DGV_Purchase");
            var list = (DataGridView)Session.Field(rtn, "DGV_Prd");
            string picked = null;
            foreach (string product in new[] { "LEVOCET", "MONTEK" })
            {
                Session.Ui(() => grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells["ColumnPrdName"]);
                Session.Call(rtn, "DGV_Purchase_KeyPress", grid, new KeyPressEventArgs(product[0]));
                Session.Ui(() => { DataGridViewRow row = list.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["Product"].Value) == product); list.CurrentCell = row.Cells["Product"]; row.Selected = true; });
                Session.Call(rtn, "DGV_Prd_KeyPress", list, new KeyPressEventArgs('\r'));
                Session.Call(rtn, "txt_prdName_KeyDown", Session.Field(rtn, "txt_prdName"), new KeyEventArgs(Keys.Enter));
                Session.Call(rtn, "txt_prdName_KeyPress", Session.Field(rtn, "txt_prdName"), new KeyPressEventArgs('\r'));
                picked = Session.Ui(() => Convert.ToString(grid.CurrentRow.Cells["ColumnBatchId"].Value));
                Session.Ui(() => { grid.CurrentCell = grid.CurrentRow.Cells["ColumnQnty"]; grid.BeginEdit(true); grid.EditingControl.Text = "1"; });
                Session.Call(grid, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Enter));
                Session.Ui(() => grid.CurrentCell = grid.CurrentRow.Cells["ColumnTotal"]);
                Session.Call(rtn, "DGV_Purchase_KeyDown", grid, new KeyEventArgs(Keys.Return));
            }
            Session.Call(rtn, "BtnSaveNew_Click");
            Session.Close(rtn);
            Assert.Equal("", PurchaseTests.Errors());
            Assert.Equal(picked + "|2", string.Join("|", Session.Query("select invtran.batchid, (select count(*) from batchinfo b where b.sysprd = batchinfo.sysprd) from invtran join batchinfo on batchinfo.batchid = invtran.batchid join stockinfo on stockinfo.sysprd = batchinfo.sysprd join invmaster on invmaster.sysno = invtran.sysno where invmaster.vctype = 10 and stockinfo.prdname = 'MONTEK'").Rows.Cast<DataRow>().Single().ItemArray));
        }

        /// <summary>Returns All Party: a quantity corrected on the return's second line, after the line was first saved, is saved too; the return's amount is its lines'.</summary>
        [Fact]
        public void ReturnsAllPartyKeepsAQuantityCorrectedOnALaterLine()
        {
            PurchaseTests.Masters();
            Bought("APF-3", 56.0, "RANITAB", "5", "");
            Control rtn = ReturnOfNoParty();
            PurchaseTests.Line(rtn, "RANITAB", "1");
            PurchaseTests.Line(rtn, "RANITAB", "1");
            var grid = (DataGridView)Session.Field(rtn, "DGV_Purchase");
            Session.Ui(() => { grid.CurrentCell = grid.Rows[1].Cells["ColumnQnty"]; grid.BeginEdit(true); grid.EditingControl.Text = "2"; });
            Session.Call(grid, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Enter));
            string sys = Session.Ui(() => ((Control)Session.Field(rtn, "txtSys")).Text);
            Session.Call(rtn, "BtnSaveNew_Click");
            Session.Close(rtn);
            Assert.Equal("", PurchaseTests.Errors());
            DataTable lines = Session.Query("select invtran.qty, invtran.amt from invtran join invmaster on invmaster.sysno = invtran.sysno where invmaster.vctype = 10 and invmaster.sys = @p0 order by invtran.slno", sys);
            Assert.Equal("33.6|1 11.2|2 22.4", Convert.ToDecimal(Session.Scalar("select invamt from invmaster where vctype = 10 and sys = @p0", sys)).ToString("0.##") + "|" + string.Join("|", lines.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0]).ToString("0.##") + " " + Convert.ToDecimal(r[1]).ToString("0.##"))));
        }

        /// <summary>
        /// Returns Entry: a return found and reopened takes a quantity typed again on its line (the line's party bill date, kept
        /// from the batch's bill as "2026 00:00", reads back as a date) and saves it; the batch's stock follows.
        /// </summary>
        [Fact]
        public void ReturnsEntrySavesAQuantityChangedOnAReopenedReturn()
        {
            PurchaseTests.Masters();
            Bought("RTF-1", 56.0, "FOLVITE", "5", "");
            Control rtn = Session.Open("Entry", "Purchase", "Returns Entry");
            PurchaseTests.Header(rtn, "RTF-R1");
            Session.Call(rtn, "purchaseReturnToolStripMenuItem_Click");
            PurchaseTests.Line(rtn, "FOLVITE", "2");
            string sys = Session.Ui(() => ((Control)Session.Field(rtn, "txtSys")).Text);
            Session.Call(rtn, "BtnSaveNew_Click");
            Session.Call(rtn, "BtnFind_Click");
            var found = (DataGridView)Session.Field(rtn, "DGV_Invoice");
            int row = Session.Ui(() => found.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["System No"].Value.ToString() == sys).Index);
            Session.Call(rtn, "DGV_Invoice_CellDoubleClick", found, new DataGridViewCellEventArgs(0, row));
            GridTypingTests.Type((DataGridView)Session.Field(rtn, "DGV_Purchase"), 0, "ColumnQnty", "1");
            Session.Call(rtn, "BtnSaveNew_Click");
            Session.Close(rtn);
            Assert.Equal("", PurchaseTests.Errors());
            Assert.Equal("1|4", string.Join("|", Session.Query("select invtran.qty, batchinfo.clstk from invtran join invmaster on invmaster.sysno = invtran.sysno join batchinfo on batchinfo.batchid = invtran.batchid where invmaster.vctype = 10 and invmaster.sys = @p0", sys).Rows.Cast<DataRow>().Single().ItemArray.Select(v => Convert.ToDecimal(v).ToString("0.##"))));
        }

        /// <summary>An Invoice Entry bill from ACME PHARMA of new products made in the bill's panel, each line given as product, quantity and the batch number typed ("" for none).</summary>
        private static void Bought(string billNo, double total, params string[] lines)
        {
            Control pur = Session.Open("Entry", "Purchase", "Invoice Entry");
            PurchaseTests.Header(pur, billNo);
            for (int i = 0; i < lines.Length; i += 3)
                PurchaseTests.NewProduct(pur, lines[i], lines[i] + " MAKER");
            for (int i = 0; i < lines.Length; i += 3)
            {
                string batch = lines[i + 2];
                PurchaseTests.Line(pur, lines[i], lines[i + 1], r => { if (batch != "") r.Cells["ColumnType"].Value = batch; });
            }
            PurchaseTests.EndLines(pur);
            PurchaseTests.Put(pur, "txttot", total);
            Session.Call(pur, "BtnSaveNew_Click");
            Session.Close(pur);
        }

        /// <summary>Returns All Party opened with no party: Enter in the bill number, date and cash/credit boxes, to its lines.</summary>
        private static Control ReturnOfNoParty()
        {
            Control rtn = Session.Open("Entry", "Purchase", "Returns All Party");
            foreach (string box in new[] { "txtBillNo", "txtReceDt", "cmbcrd" })
                Session.Call(rtn, box + "_KeyPress", Session.Field(rtn, box), new KeyPressEventArgs('\r'));
            return rtn;
        }
    }
}
