using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Fenlevio.Tests
{
    /// <summary>Vouchers found and opened again from their screens' Find, and Party Information's New Area box.</summary>
    [Collection("Fenlevio")]
    public class FindAndPanelTests
    {
        /// <summary>
        /// A receipt, a payment and a bank deposit through a bank of their own, each found by its party with the screen's
        /// Find, opened by a double-click on its row (the find row's bankid text selects the bank in the account box, as
        /// Windows Forms matches it), and saved again with a remark over the same voucher.
        /// </summary>
        [Fact]
        public void AFoundReceiptPaymentAndBankVoucherOpenWithTheirBankAndSaveAgain()
        {
            AccountBooks.Account("FIND BANK", "BANK ACCOUNTS", 0);
            AccountBooks.Party("FIND PARTY", "SUNDRY DEBITOR", "Debit", 0);
            long bank = AccountBooks.Id("FIND BANK"), party = AccountBooks.Id("FIND PARTY");
            foreach (string[] s in new[] { new[] { "Receipt Entry", "dgvRecept", "dblPayment", "9" }, new[] { "Payment  Entry", "dgvX1", "dblPayment", "19" }, new[] { "Bank Entry", "dgvX1", "dblDeposite", "8" } })
            {
                Control screen = Session.Open("Entry", s[0]);
                var box = (ListControl)Session.Field(screen, "cmbType");
                Session.Ui(() => box.Text = "FIND BANK");
                AccountBooks.Pick(screen, "FIND P");
                AccountBooks.Amount(screen, s[2], 40);
                Assert.Empty(SaleTests.Click(screen, "BtnSaveNew_Click"));

                Session.Call(screen, "BtnFind_Click");
                Session.Set(screen, "txtSrchX", "FIND PARTY");
                var grid = (DataGridView)Session.Field(screen, s[1]);
                Session.Ui(() => grid.CurrentCell = grid.Rows[0].Cells["Name"]);
                Session.Call(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(grid.Columns["Name"].Index, 0));
                Assert.Equal(bank, Convert.ToInt64(Session.Ui(() => box.SelectedValue)));

                Session.Set(screen, "txtremarks", "FOUND AGAIN");
                Assert.Empty(SaleTests.Click(screen, "BtnSaveNew_Click"));
                Assert.Equal("1 1 40", string.Join(" ", Session.Query("select count(*), sum(case when remarks like 'FOUND AGAIN' then 1 else 0 end), sum(cacr + cadr + cramt + dramt) from fintran where fn_sysid = @p0 and vctype = @p1 and bankid = @p2",
                    party, int.Parse(s[3]), bank).Rows[0].ItemArray));
                // A payment opened again and moved from the bank (a BANK ACCOUNTS account: dramt) to the cash (cadr) and
                // back keeps one amount of 40: the side it leaves is zeroed, not left beside the new one.
                for (int i = 0; s[0] == "Payment  Entry" && i < 2; i++)
                {
                    Session.Call(screen, "BtnFind_Click");
                    Session.Set(screen, "txtSrchX", "FIND PARTY");
                    Session.Ui(() => grid.CurrentCell = grid.Rows[0].Cells["Name"]);
                    Session.Call(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(grid.Columns["Name"].Index, 0));
                    Session.Ui(() => box.Text = i == 0 ? "CASH IN HAND" : "FIND BANK");
                    Assert.Empty(SaleTests.Click(screen, "BtnSaveNew_Click"));
                    Assert.Equal(i == 0 ? "1 0 40 40" : "1 40 0 40", string.Join(" ", Session.Query("select count(*), sum(dramt), sum(cadr), sum(cacr + cadr + cramt + dramt) from fintran where fn_sysid = @p0 and vctype = 19",
                        party).Rows[0].ItemArray));
                }
                // A name with a quote typed in the payment's search box, and Find again with it, search as typed (the filter threw).
                for (int i = 0; s[0] == "Payment  Entry" && i < 2; i++)
                {
                    Session.Call(screen, "BtnFind_Click");
                    Session.Set(screen, "txtSrchX", "D'SOUZA");
                    Assert.Equal(0, Session.Ui(() => grid.Rows.Count));
                }
                Session.Close(screen);
            }
        }

        /// <summary>
        /// Ctrl+N in the Area box shows the New Area box above the party's tabs (what stands at the box's name field is
        /// that field); a name typed there and the box's Save make the area, which the Area box then holds.
        /// </summary>
        [Fact]
        public void CtrlNInTheAreaBoxShowsTheNewAreaBoxAndSavesTheArea()
        {
            Control screen = Session.Open("Adminstration", "Party Information (Customer\\Supplier)");
            var areas = (ComboBox)Session.Field(screen, "cmbAreaId");
            var name = (Control)Session.Field(screen, "txtArea");
            Session.Call(areas, "OnKeyUp", new KeyEventArgs(Keys.Control | Keys.N));
            Assert.Same(name, Session.Ui(() =>
            {
                Point at = name.PointToScreen(new Point(4, 4));
                Control c = screen;
                for (Control next; (next = c.GetChildAtPoint(c.PointToClient(at), GetChildAtPointSkip.Invisible)) != null;)
                {
                    c = next;
                }
                return c;
            }));

            Session.Set(screen, "txtArea", "FIND LINE");
            Session.Ui(() => ((Button)Session.Field(screen, "btnSaveArea")).PerformClick());
            Assert.Equal("FIND LINE", Convert.ToString(Session.Scalar("select linename from lineinfo where linename = 'FIND LINE'")));
            Assert.Equal("FIND LINE", Session.Ui(() => areas.Text));
            Session.Close(screen);
        }
    }
}
