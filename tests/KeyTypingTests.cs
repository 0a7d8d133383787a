using System;
using System.Windows.Forms;
using Xunit;

namespace Fenlevio.Tests
{
    /// <summary>Keys as a user gives them, on the screens whose grids and date boxes did not take them under Mono.</summary>
    [Collection("Fenlevio")]
    public class KeyTypingTests
    {
        /// <summary>
        /// The quantity typed in its cell's editor and Enter: the screen's CellEndEdit sends {right}, which takes the cursor to
        /// the next cell of the line; End then goes to the line's last cell, where Enter opens the next line.
        /// </summary>
        [Fact]
        public void InvoiceEntryGoesAlongTheLineAndFromItsEndToTheNext()
        {
            PurchaseTests.Masters();
            Control pur = Session.Open("Entry", "Purchase", "Invoice Entry");
            PurchaseTests.Header(pur, "K-1");
            PurchaseTests.Line(pur, "PARACETAMOL", "10");
            var grid = (DataGridView)Session.Field(pur, "DGV_Purchase");
            Session.Ui(() => { grid.CurrentCell = grid.Rows[0].Cells["ColumnQnty"]; grid.BeginEdit(true); grid.EditingControl.Text = "12"; });
            Session.Call(grid, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Enter));
            Assert.Equal("ColumnFree 0", Session.Ui(() => grid.CurrentCell.OwningColumn.Name + " " + grid.CurrentCell.RowIndex));
            foreach (Keys key in new[] { Keys.End, Keys.Enter })
            {
                Session.Call(grid, "OnKeyDown", new KeyEventArgs(key));
            }
            Assert.Equal("ColumnPrdName 1", Session.Ui(() => grid.CurrentCell.OwningColumn.Name + " " + grid.CurrentCell.RowIndex));
            PurchaseTests.EndLines(pur);
            PurchaseTests.Put(pur, "txttot", 134.4);
            Session.Call(pur, "BtnSaveNew_Click");
            Assert.Equal("", PurchaseTests.Errors());
            Assert.Equal(12m, Convert.ToDecimal(Session.Scalar("select invtran.qty from invtran join invmaster on invmaster.sysno = invtran.sysno where invmaster.invno = 'K-1' and invmaster.vctype = 5")));
            Session.Close(pur);
        }
    }
}
