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
        private static void Type(DataGridView grid, int row, string column, string text)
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
    }
}
