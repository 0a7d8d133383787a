using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Fenlevio.Tests
{
    /// <summary>
    /// The bill screens the Retailer menu does not show, opened where the program opens them (MenuForm.AddTabPage's
    /// case texts), on SaleTests' masters.
    /// </summary>
    [Collection("Fenlevio")]
    public class OffMenuBillTests
    {
        private static DataRow Bill(string invno, int vctype)
        {
            return Session.Query("select sysno, cacr, name, invamt, fn_sysid from invmaster where invno = @p0 and vctype = @p1", invno, vctype).Rows[0];
        }

        /// <summary>
        /// A labour line typed as a user types it: particulars, rate and quantity each in the cell's editor, then Enter (the
        /// grid's own key handling: the screen's CellEndEdit moves on to the next cell), then Enter on the amount for the next line.
        /// </summary>
        private static void Labour(Control bill, string work, string qty, string rate)
        {
            var grid = (DataGridView)Session.Field(bill, "dgvLabour");
            foreach (string text in new[] { work, rate, qty })
            {
                Session.Ui(() => { grid.BeginEdit(true); grid.EditingControl.Text = text; });
                Session.Call(grid, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Enter));
            }
            SaleTests.Keys(bill, "dgvLabour_KeyPress", "dgvLabour", "\r");
        }

        /// <summary>
        /// A cash and a credit labour bill of two lines in the LBRBILL series (vctype 23). The credit bill's customer is made
        /// in Party Information after the login: the party box reads the customers (GlobalDataTable.FMastersale) again.
        /// Both are saved on one open screen, as its save clears it for the next bill.
        /// </summary>
        [Fact]
        public void LabourBillSavesACashAndACreditBillOfTwoLines()
        {
            SaleTests.Masters();
            Control bill = Session.OpenTab("Labour Bill");
            Assert.IsType<Entry.LabourBill>(bill);
            string creditNo = null;
            foreach (bool credit in new[] { false, true })
            {
                Assert.Equal(new List<string> { "message: Party Name Should Not Be Blank" }, SaleTests.Click(bill, "btnsave_Click"));
                Session.Ui(() => ((ComboBox)Session.Field(bill, "cmbcrd")).SelectedIndex = credit ? 0 : 1);
                SaleTests.Keys(bill, "cmbcrd_KeyPress", "cmbcrd", "\r");
                if (credit)
                {
                    SaleTests.Keys(bill, "txtPartyName_KeyPress", "txtPartyName", "RAMESH TRADERS\r");
                }
                else
                {
                    SaleTests.Put(bill, "txtcash", "SL LABOUR CASH");
                }
                string no = SaleTests.Text(bill, "txtbill");
                creditNo = credit ? no : null;
                int counter = SaleTests.Counter("LBRBILL");
                SaleTests.Keys(bill, "txtJobDt_KeyPress", "txtJobDt", "\r");
                Labour(bill, "SL WIRING", "2", "150");
                Labour(bill, "SL FITTING", "3", "40");
                SaleTests.Keys(bill, "dgvLabour_KeyPress", "dgvLabour", "\r");
                Assert.Equal("420", SaleTests.Text(bill, "txttot"));
                Assert.Empty(SaleTests.Click(bill, "btnsave_Click"));
                Assert.Equal(counter + 1, SaleTests.Counter("LBRBILL"));
                DataRow m = Bill(no, 23);
                Assert.Equal(new object[] { credit ? 1 : 2, credit ? "RAMESH TRADERS" : "SL LABOUR CASH", 420m }, new object[] { Convert.ToInt32(m["cacr"]), m["name"], Convert.ToDecimal(m["invamt"]) });
                if (credit)
                {
                    Assert.Equal(Session.Scalar("select fn_sysid from fmaster where fname = 'RAMESH TRADERS'").ToString(), m["fn_sysid"].ToString());
                    // The party's TIN, shown in the bill's TIN box, is kept with the new bill.
                    Assert.Equal("27AAAPL1234C1Z5", Session.Scalar("select tin from invmaster where sysno = @p0", m["sysno"]).ToString());
                }
                // The lines stand under the bill's number (datafetch reads them so).
                Assert.Equal(new[] { "SL WIRING 2 300", "SL FITTING 3 120" }, Session.Query("select remarks, qty, amt from invtran where sysno = @p0 and stype = 23 order by slno", no).Select()
                    .Select(r => r["remarks"] + " " + Convert.ToDecimal(r["qty"]).ToString("0") + " " + Convert.ToDecimal(r["amt"]).ToString("0")));
            }

            // Find opens the credit bill; its first line goes to 4, and the saved line's rq follows it (4 x 150).
            Assert.Empty(SaleTests.Click(bill, "btnFind_Click"));
            var list = (DataGridView)Session.Field(bill, "dgvLabourDtl");
            int at = Session.Ui(() => list.Rows.Cast<DataGridViewRow>().First(r => r.Cells["invno"].Value.ToString() == creditNo).Index);
            Assert.Empty(SaleTests.Click(bill, "dgvLabourDtl_CellDoubleClick", list, new DataGridViewCellEventArgs(0, at)));
            var lines = (DataGridView)Session.Field(bill, "dgvLabour");
            Session.Ui(() => { lines.CurrentCell = lines.Rows[0].Cells["ColQnty"]; lines.BeginEdit(true); lines.EditingControl.Text = "4"; });
            Session.Call(lines, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Enter));
            Assert.Empty(SaleTests.Click(bill, "btnsave_Click"));
            Assert.Equal(new[] { 4m, 600m, 600m }, Session.Query("select qty, amt, rq from invtran where sysno = @p0 and stype = 23 and slno = 1", creditNo).Rows[0].ItemArray.Select(Convert.ToDecimal));

            // A cash bill with a transport of 25, opened from Find's date search (a right click on Find) while the screen is
            // in credit mode: its cash party and its transport come back.
            Session.Ui(() => ((ComboBox)Session.Field(bill, "cmbcrd")).SelectedIndex = 1);
            SaleTests.Keys(bill, "cmbcrd_KeyPress", "cmbcrd", "\r");
            SaleTests.Put(bill, "txtcash", "SL TRANSPORT CASH");
            string cashNo = SaleTests.Text(bill, "txtbill");
            SaleTests.Keys(bill, "txtJobDt_KeyPress", "txtJobDt", "\r");
            Labour(bill, "SL CARTAGE", "1", "100");
            SaleTests.Put(bill, "txtrt", 25);
            SaleTests.Keys(bill, "dgvLabour_KeyPress", "dgvLabour", "\r");
            Assert.Empty(SaleTests.Click(bill, "btnsave_Click"));
            Assert.Equal(0, Session.Ui(() => ((ComboBox)Session.Field(bill, "cmbcrd")).SelectedIndex));
            Session.Call(bill, "btnFind_MouseDown", Session.Field(bill, "btnFind"), new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
            Assert.Empty(SaleTests.Click(bill, "btnFind_Click"));
            at = Session.Ui(() => list.Rows.Cast<DataGridViewRow>().Last(r => r.Cells["invno"].Value.ToString() == cashNo).Index);
            Assert.Empty(SaleTests.Click(bill, "dgvLabourDtl_CellDoubleClick", list, new DataGridViewCellEventArgs(0, at)));
            Assert.Equal(new[] { "SL TRANSPORT CASH", "25" }, new[] { SaleTests.Text(bill, "txtPartyName"), SaleTests.Text(bill, "txtrt") });
            Session.Close(bill);

            // Issue Products (PharmaPosGoods): Edit with a new doctor's name typed, the doctor list empty, opens the doctor's
            // entry panel (Save) and Cancel closes it; Cancel in the column settings' menu closes the settings panel.
            Control issue = Session.OpenTab("Issue Products");
            Assert.IsType<Entry.PharmaPosGoods>(issue);
            SaleTests.Put(issue, "txtDoctorName", "DR RAO");
            Assert.Empty(SaleTests.Click(issue, "btnEditDoc_Click"));
            Assert.Equal("&Save", SaleTests.Text(issue, "btnEditDoc"));
            Assert.Empty(SaleTests.Click(issue, "btnDCancel_Click"));
            Assert.Equal("&Edit", SaleTests.Text(issue, "btnEditDoc"));
            var settings = (Control)Session.Field(issue, "PanelChkLDgv");
            Assert.Empty(SaleTests.Click(issue, "CustClmSetting_Click"));
            Assert.True(Session.Ui(() => settings.Visible));
            Assert.Empty(SaleTests.Click(issue, "cancelToolStripMenuItem_Click"));
            Assert.False(Session.Ui(() => settings.Visible));
            Session.Close(issue);
        }
    }
}
