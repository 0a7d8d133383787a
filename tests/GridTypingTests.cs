using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Fenlevio.Tests
{
    /// <summary>
    /// What a user types or clicks into the screens' grids (DataGridViewX), through the grid's own editor, keys and mouse.
    /// </summary>
    [Collection("Fenlevio")]
    public class GridTypingTests
    {
        /// <summary>Types the text into the line's cell as a user does: the cell clicked, the text in its editor, then Enter.</summary>
        internal static void Type(DataGridView grid, int row, string column, string text)
        {
            Session.Ui(() =>
            {
                grid.CurrentCell = grid.Rows[row].Cells[column];
                Assert.True(grid.BeginEdit(true), column + " takes no typing");
                grid.EditingControl.Text = text;
            });
            Session.Call(grid, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Enter));
        }

        /// <summary>
        /// Tax Information's lines, added by Add New Tax (the grid's context menu), are typed cell by cell: its designer makes
        /// every column read-only and then the grid, and Add New Tax makes the grid editable.
        /// </summary>
        [Fact]
        public void TaxInformationTakesTheLinesTypedIntoItsGrid()
        {
            Session.Start();
            Control tax = Session.Open("Adminstration", "Tax Information");
            SaleTests.Put(tax, "txtTxNam", "GT GST 12"); SaleTests.Put(tax, "txtTxHdr", "GTGST12"); SaleTests.Put(tax, "cmbTxType", "Sales"); SaleTests.Put(tax, "txtTaxRt", 12.0);
            var grid = (DataGridView)Session.Field(tax, "dgvtaxinfo");
            foreach (string part in new[] { "CGST", "SGST" })
            {
                Session.Call(tax, "addNewTaxToolStripMenuItem_Click");
                int row = Session.Ui(() => grid.Rows.Count - 1);
                Type(grid, row, "frmdt", "01/04/2025"); Type(grid, row, "TaxName", part + " 6"); Type(grid, row, "taxrt", "6"); Type(grid, row, "txorder", part);
            }
            Assert.Empty(SaleTests.Click(tax, "BtnSaveNew_Click"));
            Session.Close(tax);
            Assert.Equal(new[] { "CGST 6|6|1", "SGST 6|6|2" }, Session.Query("select taxinfo.taxname, taxinfo.taxrt, taxinfo.txorder from taxinfo join taxmast on taxmast.taxid = taxinfo.taxid where taxmast.taxdesc = 'GT GST 12' order by taxinfo.txorder")
                .Select().Select(r => r[0].ToString().Trim() + "|" + Convert.ToDecimal(r[1]).ToString("0.##") + "|" + r[2]));
        }

        /// <summary>
        /// Invoice Entry offers each bill's first line on the open screen: the bill before took its grid's new line away
        /// (DGV_Purchase_KeyDown turns AllowUserToAddRows off through a DataGridView cast) while the line was current.
        /// </summary>
        [Fact]
        public void InvoiceEntryOffersTheNextBillsLineOnTheOpenScreen()
        {
            PurchaseTests.Masters();
            Control pur = Session.Open("Entry", "Purchase", "Invoice Entry");
            var grid = (DataGridView)Session.Field(pur, "DGV_Purchase");
            foreach (string no in new[] { "GT-1", "GT-2" })
            {
                PurchaseTests.Header(pur, no);
                Assert.Equal(1, Session.Ui(() => grid.Rows.Count));
                PurchaseTests.Line(pur, "PARACETAMOL", "2");
                PurchaseTests.EndLines(pur);
                PurchaseTests.Put(pur, "txttot", 22.4);
                Session.Call(pur, "BtnSaveNew_Click");
            }
            Session.Close(pur);
            Assert.Equal("", PurchaseTests.Errors());
            Assert.Equal(new[] { "GT-1|2", "GT-2|2" }, Session.Query("select invmaster.invno, invtran.qty from invmaster join invtran on invtran.sysno = invmaster.sysno where invmaster.vctype = 5 and invmaster.invno like 'GT-%' order by invmaster.invno")
                .Select().Select(r => r[0] + "|" + Convert.ToDecimal(r[1]).ToString("0.##")));
        }

        /// <summary>
        /// Stock Hold Value's group box clicked shows ticked and its Preview lists the group: the grid's CellClick handler sets
        /// the value as the box's own tick turns it.
        /// </summary>
        [Fact]
        public void StockHoldValueTicksTheGroupClickedAndPreviewsIt()
        {
            // The group lists what its products' bills moved: a POS sale of PARACIP 500 (SL MEDICINE).
            SaleTests.Masters();
            Assert.Null(Session.Open("Entry", "Sale Invoice", "POS"));
            var pos = Session.OpenForms().OfType<Entry.PhPos>().Last();
            SaleTests.PosLine(pos, "PARACIP 500", "1");
            Session.Call(pos, "BtnCash_Click");
            SaleTests.PosReceive(pos, 40);
            Session.Ui(() => pos.Close());
            Control hold = Session.Open("Report", "Inventroy\\Stores", "Stock Hold Value");
            var grps = (DataGridView)Session.Field(hold, "DgvGrps");
            DataGridViewCell box = Session.Ui(() => grps.Rows.Cast<DataGridViewRow>().First(g => Convert.ToString(g.Cells["GRP1"].Value) == "SL MEDICINE").Cells["ColSelectGrps"]);
            Rectangle r = Session.Ui(() => grps.GetCellDisplayRectangle(box.ColumnIndex, box.RowIndex, false));
            var at = new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
            foreach (string step in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
            {
                Session.Call(grps, step, at);
            }
            Assert.Equal(true, Session.Ui(() => box.EditedFormattedValue));
            // The grid's edit ends as Preview takes the focus.
            Session.Ui(() => grps.EndEdit());
            Session.Reports();
            Session.Call(hold, "btn_Preview_Click");
            Session.Close(hold);
            Assert.Contains("SL MEDICINE", Session.Reports().Single().Select().Select(g => Convert.ToString(g["GRP1"])));
        }
    }
}
