using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Fenlevio.Tests
{
    /// <summary>
    /// The other bill screens, each opened where the program opens it, on SaleTests' masters.
    /// </summary>
    [Collection("Fenlevio")]
    public class OtherBillTests
    {
        /// <summary>Sets a flag of the program's (internal) GlobalClass, as the login sets it from its setting, and returns its old value.</summary>
        internal static bool Flag(string name, bool value)
        {
            var f = typeof(Entry.SalesInLoose).Assembly.GetType("Fenlevio.GlobalClass").GetField(name);
            bool old = (bool)f.GetValue(null);
            f.SetValue(null, value);
            return old;
        }

        private static DataRow Bill(string invno, int vctype)
        {
            return Session.Query("select sysno, cacr, name, invamt from invmaster where invno = @p0 and vctype = @p1", invno, vctype).Rows[0];
        }

        private static string Lines(object sysno)
        {
            return string.Join(", ", Session.Query("select qty, amt, taxsuf, saltax from invtran where sysno = @p0 order by slno", sysno).Select()
                .Select(r => string.Join(" ", r.ItemArray.Select(v => Convert.ToDecimal(v).ToString("0.##")))));
        }

        /// <summary>
        /// Local Sale Invoice opens Sales In Loose when the project setting LocalSalesInLoose is on (the login reads it
        /// into GlobalClass.LocalSalesInLoose): a cash and a credit bill of two lines in the local sale series (vctype 16),
        /// with their tax and stock; Find opens the credit bill again.
        /// </summary>
        [Fact]
        public void SalesInLooseSavesACashAndACreditBillAndFindsIt()
        {
            SaleTests.Masters();
            bool old = Flag("LocalSalesInLoose", true);
            Control bill;
            try
            {
                bill = Session.Open("Entry", "Sale Invoice", "Local Sale Invoice");
            }
            finally
            {
                Flag("LocalSalesInLoose", old);
            }
            Assert.IsType<Entry.SalesInLoose>(bill);
            decimal para = SaleTests.Stock("PARACIP 500"), azi = SaleTests.Stock("AZITHRAL 250");
            string[] no = new string[2];
            foreach (bool credit in new[] { false, true })
            {
                SaleTests.Head(bill, credit);
                no[credit ? 1 : 0] = SaleTests.Text(bill, "txtbill");
                SaleTests.Line(bill, "PARACIP 500", credit ? "1" : "2");
                SaleTests.Line(bill, "AZITHRAL 250", credit ? "2" : "1");
                Assert.Empty(SaleTests.Click(bill, "btnsave_Click"));
            }
            // Rates include tax: 2 x 40 and 1 x 80, each holding 6% + 6% of 112%.
            DataRow cash = Bill(no[0], 16), cr = Bill(no[1], 16);
            Assert.Equal(new object[] { 2, "WALK IN", 160m, 1, "RAMESH TRADERS", 200m }, new object[] { Convert.ToInt32(cash["cacr"]), cash["name"], Convert.ToDecimal(cash["invamt"]), Convert.ToInt32(cr["cacr"]), cr["name"], Convert.ToDecimal(cr["invamt"]) });
            Assert.Equal("2 80 4.29 4.29, 1 80 4.29 4.29", Lines(cash["sysno"]));
            Assert.Equal(new[] { 142.84m, 8.58m, 8.58m }, Session.Query("select prdvalue, cgst, sgst from invtaxinfo where sysno = @p0", cash["sysno"]).Rows[0].ItemArray.Select(Convert.ToDecimal));
            Assert.Equal(new[] { para - 3, azi - 3 }, new[] { SaleTests.Stock("PARACIP 500"), SaleTests.Stock("AZITHRAL 250") });
            Assert.Equal(200m, Convert.ToDecimal(Session.Scalar("select dramt from fintran where sysno = @p0 and fn_sysid = (select fn_sysid from fmaster where fname = 'RAMESH TRADERS')", cr["sysno"])));

            SaleTests.Click(bill, "btnFind_Click");
            var list = (DataGridView)Session.Field(bill, "dgvsale");
            // The party's name in the find box and Enter on the To date list its bills alone (the date's search listed all).
            SaleTests.Put(bill, "txtfind", "RAMESH");
            SaleTests.Keys(bill, "MskTDt_KeyPress", "MskTDt", "\r");
            Assert.Equal(new[] { "RAMESH TRADERS" }, Session.Ui(() => list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Name"].Value.ToString()).Distinct().ToArray()));
            // A % in the middle of the find text is searched as typed (it made an invalid LIKE pattern and threw).
            SaleTests.Put(bill, "txtfind", "RAMESH%T");
            Assert.Equal(0, Session.Ui(() => list.Rows.Count));
            SaleTests.Put(bill, "txtfind", "RAMESH");
            int at = Session.Ui(() => list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["invno"].Value.ToString() == no[1]).Index);
            // The double click on the bill's number makes it the list's current cell.
            Session.Ui(() => list.CurrentCell = list.Rows[at].Cells["invno"]);
            Assert.Empty(SaleTests.Click(bill, "dgvsale_CellDoubleClick", list, new DataGridViewCellEventArgs(list.Columns["invno"].Index, at)));
            Assert.Equal("RAMESH TRADERS", SaleTests.Text(bill, "txtPartyName"));
            // A bill discount of 10 typed digit by digit takes 10% of each line (the 1 typed first left 10% of the 99% it left).
            SaleTests.Put(bill, "txtdsc", "1");
            SaleTests.Put(bill, "txtdsc", "10");
            var grid = (DataGridView)Session.Field(bill, "DGVSaleInv");
            Assert.Equal("4 16", string.Join(" ", Session.Ui(() => grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToDecimal(r.Cells["ColSplDisAmt"].Value).ToString("0.##")).ToArray())));
            // A party made with New Party, picked by its first letters and edited to another party's name and town, is refused
            // and neither changes (it was renamed, and the other party took its address and tax number).
            SaleTests.Click(bill, "btnNewParty_Click");
            SaleTests.Put(bill, "txtSuplName", "SL OTHER PARTY"); SaleTests.Put(bill, "txtTwnCty", "PUNE"); SaleTests.Put(bill, "txtAddrr1", "MG ROAD");
            Assert.Empty(SaleTests.Click(bill, "btnNewParty_Click"));
            SaleTests.Keys(bill, "txtPartyName_KeyPress", "txtPartyName", "SL OTHER");
            SaleTests.Click(bill, "btnEditParty_Click");
            SaleTests.Put(bill, "txtSuplName", "RAMESH TRADERS");
            Assert.Contains("message: Party Name Already Exists", SaleTests.Click(bill, "btnEditParty_Click"));
            Assert.Equal("RAMESH TRADERS  27AAAPL1234C1Z5, SL OTHER PARTY MG ROAD ", string.Join(", ", Session.Query("select fname, add1, tin from fmaster where fname in ('RAMESH TRADERS', 'SL OTHER PARTY') or add1 = 'MG ROAD' order by fn_sysid").Select()
                .Select(r => string.Join(" ", r.ItemArray.Select(v => Convert.ToString(v).Trim())))));
            // A product added by Ctrl+N in the product box at purchase rate 50, with sale rate 20% and Rate1 10% on the purchase rate,
            // is saved at 60 and 55 (Rate1 was saved as typed, 0, and the sale rate's percentage went on the stock rate's basis).
            Session.Call(bill, "txtProduct_KeyUp", Session.Field(bill, "txtProduct"), new KeyEventArgs(Keys.Control | Keys.N));
            SaleTests.Put(bill, "txtPrd", "SL RATE TAB");
            Session.Ui(() => { foreach (string c in new[] { "CmbMFName", "CmbGrpName" }) ((ComboBox)Session.Field(bill, c)).SelectedIndex = ((ComboBox)Session.Field(bill, c)).Items.Count - 1; });
            SaleTests.Put(bill, "numPRate", 50); SaleTests.Put(bill, "txtSlrt", 20); SaleTests.Put(bill, "txtR1Rt", 10);
            Session.Ui(() => ((ComboBox)Session.Field(bill, "cmbR1Rt")).SelectedIndex = 0);
            Assert.Empty(SaleTests.Click(bill, "btnSavePrd_Click"));
            Assert.Equal("60 55", string.Join(" ", Session.Query("select retrate, rate1 from stockinfo where prdname = 'SL RATE TAB'").Rows[0].ItemArray.Select(v => Convert.ToDecimal(v).ToString("0.##"))));
            Session.Close(bill);
        }

        /// <summary>The program started once more on the session's company (Session.Again), in an AppDomain of its own.</summary>
        public class Again : MarshalByRefObject
        {
            /// <summary>
            /// Challan Entry on a pharmacy company: a product's first letters and Enter make its line; the challan of that line of 5
            /// dated a day off today and saved, then Find; the challan listed reopened by a double click, its quantity made 7 and a
            /// line added, and saved again; returns the line's product, the party listed, the line's quantity saved and "ok" for the
            /// first save's line and for each line after the second whose challan date (chldt) is the challan's, then the salesman
            /// box and the count of salesmen saved by that name after MAHESH is added from the challan's salesman list.
            /// </summary>
            public string ChallanFarmaFind(string product)
            {
                Session.Again = true;
                Session.Start();
                Flag("AlowFarma", true);
                try
                {
                    Control bill = Line(product);
                    var grid = (DataGridView)Session.Field(bill, "DGVSaleInv");
                    string line = Session.Ui(() => Convert.ToString(grid.Rows[0].Cells["ColPrdName"].Value));
                    Qty(bill, "5");
                    // A free quantity typed on the line (Free shown) keeps the packs of its quantity 5 (they took the free's); typed away again.
                    Session.Ui(() => grid.Columns["ColFree"].Visible = true);
                    GridTypingTests.Type(grid, 0, "ColQnty", "5");
                    GridTypingTests.Type(grid, 0, "ColFree", "1");
                    Assert.Equal("5", Session.Ui(() => Convert.ToString(grid.Rows[0].Cells["ColCase"].Value)));
                    GridTypingTests.Type(grid, 0, "ColFree", "0");
                    // The challan dated a day off today: its line's challan date (chldt) is the challan's (it took today's).
                    var date = (DevComponents.Editors.DateTimeAdv.DateTimeInput)Session.Field(bill, "txtInvDt");
                    DateTime day = Session.Ui(() => DateTime.Today.AddDays(DateTime.Today.AddDays(-1) < date.MinDate ? 1 : -1));
                    Session.Ui(() => date.Value = day);
                    Assert.Empty(SaleTests.Click(bill, "btnsave_Click"));
                    object no = Session.Scalar("select challan from invmaster where sysno = (select max(sysno) from invmaster where vctype = 2)");
                    string first = Convert.ToDateTime(Session.Scalar("select chldt from invtran where sysno = (select max(sysno) from invmaster where vctype = 2)")).Date == day ? "ok" : "today";
                    Assert.Empty(SaleTests.Click(bill, "btnFind_Click"));
                    var list = (DataGridView)Session.Field(bill, "dgvsale");
                    // A name with an apostrophe typed in the search box filters the list (its filter threw), and clearing it lists all again.
                    SaleTests.Put(bill, "txtfind", "D'SOUZA");
                    Assert.Equal(0, Session.Ui(() => list.Rows.Count));
                    SaleTests.Put(bill, "txtfind", "");
                    int at = Session.Ui(() => list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["ChlNo"].Value.Equals(no)).Index);
                    string party = Session.Ui(() => list.Rows[at].Cells["Name"].Value.ToString());
                    Session.Ui(() => list.CurrentCell = list.Rows[at].Cells["Name"]);
                    Assert.Empty(SaleTests.Click(bill, "dgvsale_CellDoubleClick", list, new DataGridViewCellEventArgs(list.Columns["Name"].Index, at)));
                    Qty(bill, "7");
                    // A line of 2 added: its challan date is the challan's, as the edited line's is (it took today's).
                    // Enter through the line's cells opens the next line.
                    for (int k = 0; k < 12 && Session.Ui(() => grid.Rows.Count) == 1; k++)
                    {
                        SaleTests.Keys(bill, "DGVSaleInv_KeyPress", "DGVSaleInv", "\r");
                    }
                    SaleTests.Keys(bill, "DGVSaleInv_KeyPress", "DGVSaleInv", "P");
                    SaleTests.Keys(bill, "txtProduct_KeyPress", "txtProduct", "ARACIP 500");
                    Session.Call(bill, "txtProduct_KeyDown", Session.Field(bill, "txtProduct"), new KeyEventArgs(Keys.Return));
                    SaleTests.Keys(bill, "txtProduct_KeyPress", "txtProduct", "\r");
                    Qty(bill, "2", Session.Ui(() => grid.Rows.Count - 1));
                    Assert.Empty(SaleTests.Click(bill, "btnsave_Click"));
                    // A double click on the debit note's list takes the account clicked, not the one the Down key moved to (it took that).
                    var notes = (DataGridView)Session.Field(bill, "DgvDrNote");
                    Session.Call(bill, "txtDrNote_Enter");
                    Session.Call(bill, "txtDrNote_KeyDown", Session.Field(bill, "txtDrNote"), new KeyEventArgs(Keys.Down));
                    string clicked = Session.Ui(() => { notes.CurrentCell = notes.Rows[0].Cells["fname"]; return notes.Rows[0].Cells["fname"].Value.ToString(); });
                    Assert.NotEqual(clicked, SaleTests.Text(bill, "txtDrNote"));
                    Session.Call(bill, "DgvDrNote_CellDoubleClick", notes, new DataGridViewCellEventArgs(Session.Ui(() => notes.Columns["fname"].Index), 0));
                    Assert.Equal(clicked, SaleTests.Text(bill, "txtDrNote"));
                    // A salesman added from the challan's salesman list (New, the name, Save&Exit) is saved and shown in the salesman box (nothing was saved).
                    SaleTests.Click(bill, "btnNewSM_Click");
                    SaleTests.Put(bill, "txtSaleMName", "MAHESH");
                    Assert.Empty(SaleTests.Click(bill, "btnNewSM_Click"));
                    string salesman = SaleTests.Text(bill, "txtSalesMan") + " " + Session.Scalar("select count(*) from salesman where salesman = 'MAHESH'");
                    string dates = string.Join(" ", Session.Query("select chldt from invtran where chladjsysid = (select chladjsysid from invtran where sysno = (select sysno from invmaster where challan = @p0 and vctype = 2)) order by slno", no).Select()
                        .Select(r => Convert.ToDateTime(r[0]).Date == day ? "ok" : Convert.ToString(r[0])));
                    return line + " " + party + " " + Convert.ToInt32(Session.Scalar("select qty from invtran where sysno = (select sysno from invmaster where challan = @p0 and vctype = 2)", no)) + " " + first + " " + dates + " " + salesman;
                }
                finally
                {
                    Session.Hide();
                }
            }

            /// <summary>The first (or the given) line's quantity typed, ended as the grid's editor ends it.</summary>
            private static void Qty(Control bill, string qty, int row = 0)
            {
                var grid = (DataGridView)Session.Field(bill, "DGVSaleInv");
                int col = Session.Ui(() => grid.Columns["ColQnty"].Index);
                Session.Ui(() => { grid.CurrentCell = grid.Rows[row].Cells[col]; grid.Rows[row].Cells[col].Value = qty; });
                Session.Call(bill, "DGVSaleInv_CellEndEdit", grid, new DataGridViewCellEventArgs(col, row));
            }

            private static Control Line(string product)
            {
                Control bill = Session.Open("Entry", "Sale Invoice", "Challan Entry");
                Assert.IsType<Entry.ChallanFarma>(bill);
                SaleTests.Head(bill, true);
                // An empty doctor's name and Enter go on to the lines.
                SaleTests.Keys(bill, "txtDoctorName_KeyPress", "txtDoctorName", "\r");
                SaleTests.Keys(bill, "DGVSaleInv_KeyPress", "DGVSaleInv", product.Substring(0, 1));
                // An asterisk typed amid the name is left out of the search, as '%' is.
                SaleTests.Keys(bill, "txtProduct_KeyPress", "txtProduct", product.Substring(1, 1) + "*" + product.Substring(2));
                Session.Call(bill, "txtProduct_KeyDown", Session.Field(bill, "txtProduct"), new KeyEventArgs(Keys.Return));
                SaleTests.Keys(bill, "txtProduct_KeyPress", "txtProduct", "\r");
                return bill;
            }
        }

        /// <summary>
        /// Challan Entry of a pharmacy company (ChallanFarma) after the program starts again: the product picked from the list
        /// the login fills (GlobalClass.FetchPRDsale) makes its line (the list had no LocSysprd, which the screen reads:
        /// ArgumentException "Column name Locsysprd cannot be found"); Find lists the challan saved (the find's table, QblDatasets'
        /// SalesFind, had no orderno, which GlobalClass.showDgvSale reads: NullReferenceException); reopened from the list and
        /// saved again, its edit is kept (the renumbering of its lines began a transaction its commands did not take:
        /// InvalidOperationException, and the connection was left in it). An asterisk typed amid the product's name is left out
        /// of its search (the list's filter threw EvaluateException).
        /// </summary>
        [Fact]
        public void PharmacyChallanEntryPicksAProductAfterARestartAndFindsTheSavedChallan()
        {
            SaleTests.Masters();
            AppDomain again = AppDomain.CreateDomain("Retailer again", null, AppDomain.CurrentDomain.SetupInformation);
            Assert.Equal("AZITHRAL 250 RAMESH TRADERS 7 ok ok ok MAHESH 1", ((Again)again.CreateInstanceAndUnwrap(typeof(Again).Assembly.FullName, typeof(Again).FullName)).ChallanFarmaFind("AZITHRAL 250"));
        }

        /// <summary>Chooses the rate the sale screens price by (File > Setup's Sale On, the POS rate kept) and returns the one before.</summary>
        private static string SaleOn(string rate)
        {
            var program = typeof(Entry.SalesInLoose).Assembly.GetType("Fenlevio.GlobalClass");
            string before = (string)program.GetField("SALEON").GetValue(null), pos = (string)program.GetField("POSON").GetValue(null);
            Control setup = Session.Open("File", "Setup");
            Session.Ui(() => ((ComboBox)Session.Field(setup, "cmbSaleOn")).SelectedItem = rate == "" ? null : rate);
            Session.Ui(() => ((ComboBox)Session.Field(setup, "cmbPosOn")).SelectedItem = pos == "" ? null : pos);
            Session.Call(setup, "btnSave_Click");
            Session.Close(setup);
            return before;
        }

        /// <summary>
        /// A line of the POS-like screens (UtilityInv, DoctPres): a click on the empty line's product cell, the product's first
        /// letters and Enter, the quantity, then Enter on the amount, which opens the product list for the next line and moves
        /// down to the empty line.
        /// </summary>
        private static void PosLine(Control bill, string product, string qty)
        {
            var grid = (DataGridView)Session.Field(bill, "DGVSaleInv");
            int row = Session.Ui(() => grid.Rows.Count - 1), prd = Session.Ui(() => grid.Columns["ColPrdName"].Index);
            Session.Ui(() => grid.CurrentCell = grid.Rows[row].Cells[prd]);
            Session.Call(bill, "DGVSaleInv_CellClick", grid, new DataGridViewCellEventArgs(prd, row));
            SaleTests.Keys(bill, "DGVSaleInv_KeyPress", "DGVSaleInv", product.Substring(0, 1));
            SaleTests.Keys(bill, "txtProduct_KeyPress", "txtProduct", product.Substring(1) + "\r");
            row = Session.Ui(() => grid.CurrentCell.RowIndex);
            foreach (string c in new[] { "ColQnty", "ColAmount" })
            {
                int col = Session.Ui(() => grid.Columns[c].Index);
                Session.Ui(() => { grid.CurrentCell = grid.Rows[row].Cells[col]; if (c == "ColQnty") grid.Rows[row].Cells[col].Value = qty; });
                Session.Call(bill, "DGVSaleInv_CellEndEdit", grid, new DataGridViewCellEventArgs(col, row));
            }
            Session.Ui(() => grid.CurrentCell = grid.Rows[row + 1].Cells["ColAmount"]);
        }

        /// <summary>
        /// Doctor Prescription: Enter on the empty line's product cell ends the lines and totals the tax summary by tax (the code
        /// reads its columns by name, and they had none: ArgumentException "Column name CTaxid cannot be found").
        /// </summary>
        [Fact]
        public void DoctorPrescriptionEndsItsLinesWithTheTaxSummary()
        {
            SaleTests.Masters();
            bool farma = Flag("AlowFarma", true);
            try
            {
                Control bill = Session.Open("Report", "Sales", "Doctor Prescription");
                PosLine(bill, "PARACIP 500", "2");
                var grid = (DataGridView)Session.Field(bill, "DGVSaleInv");
                Session.Ui(() => grid.CurrentCell = grid.Rows[1].Cells["ColPrdName"]);
                SaleTests.Keys(bill, "DGVSaleInv_KeyPress", "DGVSaleInv", "\r");
                var tax = (DataGridView)Session.Field(bill, "DGV_InvTax");
                // The line's tax-inclusive 80, its product value and the tax the line holds, under the product's tax.
                Assert.Equal(Session.Scalar("select staxid from stkgroup where stkgrpname = 'SL MEDICINE'") + " 80.00", Session.Ui(() => tax.Rows[0].Cells["CTaxid"].Value + " "
                    + (Convert.ToDecimal(tax.Rows[0].Cells["ColPrdVal"].Value) + Convert.ToDecimal(tax.Rows[0].Cells["ColTaxVal"].Value)).ToString("0.00")));
                // A free quantity typed on the line (Free shown, as the screen's column list shows it) keeps the packs of its
                // quantity 3 (they took the free's), and Alt+T there opens the product list (it raised the line grid, leaving
                // the list hidden).
                Session.Ui(() => grid.Columns["ColFree"].Visible = true);
                GridTypingTests.Type(grid, 0, "ColQnty", "3");
                GridTypingTests.Type(grid, 0, "ColFree", "1");
                Assert.Equal("3", Session.Ui(() => Convert.ToString(grid.Rows[0].Cells["ColCase"].Value)));
                Session.Call(bill, "PharmaPos_KeyDown", bill, new KeyEventArgs(Keys.Escape));
                Assert.False(Session.Ui(() => ((Control)Session.Field(bill, "DgvPrd")).Visible));
                Session.Ui(() => grid.CurrentCell = grid.Rows[0].Cells["ColPrdName"]);
                Session.Call(bill, "PharmaPos_KeyDown", bill, new KeyEventArgs(Keys.Alt | Keys.T));
                Assert.True(Session.Ui(() => ((Control)Session.Field(bill, "DgvPrd")).Visible));
                Session.Close(bill);
            }
            finally
            {
                Flag("AlowFarma", farma);
            }
        }

        /// <summary>
        /// Utility > Utility opens the utility (proforma) invoice in a window of its own. Its product pick fills the line's
        /// tax; Save keeps a cash and a credit invoice of two lines in OrderMast/OrderTran, priced at the rate chosen as Sale
        /// On, with their tax, and moves no stock; each takes the next number of the RETAILINVCE series.
        /// </summary>
        [Fact]
        public void UtilityInvoiceSavesACashAndACreditInvoiceOfTwoLines()
        {
            SaleTests.Masters();
            string saleOn = SaleOn("Retail Rate");
            Assert.Null(Session.Open("Utility", "Utility"));
            var bill = Session.Ui(() => Session.OpenForms().OfType<Entry.UtilityInv>().Last());
            try
            {
                decimal para = SaleTests.Stock("PARACIP 500");
                int counter = SaleTests.Counter("RETAILINVCE");
                var saved = new List<string>();
                var numbers = new List<int>();
                foreach (bool credit in new[] { false, true })
                {
                    Session.Ui(() => ((ComboBox)Session.Field(bill, "cmbcrd")).SelectedIndex = credit ? 0 : 1);
                    SaleTests.Keys(bill, "cmbcrd_KeyPress", "cmbcrd", "\r");
                    if (credit)
                    {
                        SaleTests.Party(bill, "RAMESH TRADERS");
                    }
                    PosLine(bill, "PARACIP 500", credit ? "1" : "2");
                    PosLine(bill, "AZITHRAL 250", "1");
                    Session.Ui(() => ((Control)Session.Field(bill, "txtRemark")).Text = credit ? "" : "CALL ON MONDAY");
                    if (!credit)
                    {
                        // A discount cell emptied ends its edit as no discount (it threw), then takes 0 again.
                        var grid = (DataGridView)Session.Field(bill, "DGVSaleInv");
                        int disc = Session.Ui(() => grid.Columns["ColDisc"].Index);
                        foreach (string d in new[] { "", "0" })
                        {
                            Session.Ui(() => { grid.CurrentCell = grid.Rows[0].Cells[disc]; grid.Rows[0].Cells[disc].Value = d; });
                            Session.Call(bill, "DGVSaleInv_CellEndEdit", grid, new DataGridViewCellEventArgs(disc, 0));
                        }
                    }
                    else
                    {
                        // A discount cell emptied and left so saves as no discount (the save threw at the line).
                        var grid = (DataGridView)Session.Field(bill, "DGVSaleInv");
                        int disc = Session.Ui(() => grid.Columns["ColDisc"].Index);
                        Session.Ui(() => { grid.CurrentCell = grid.Rows[0].Cells[disc]; grid.Rows[0].Cells[disc].Value = ""; });
                        Session.Call(bill, "DGVSaleInv_CellEndEdit", grid, new DataGridViewCellEventArgs(disc, 0));
                    }
                    string shown = SaleTests.Text(bill, "txtBillNo");
                    Assert.Empty(SaleTests.Click(bill, "btnsave_Click"));
                    object id = Session.Field(bill, "OrdIdGlobal");
                    DataRow m = Session.Query("select cacr, name, ordamt, fn_sysid, ordno, rem from ordermast where ordid = @p0", id).Rows[0];
                    Assert.Equal(shown, m["ordno"].ToString());
                    Assert.Equal(credit ? "" : "CALL ON MONDAY", m["rem"].ToString());
                    numbers.Add(int.Parse(shown.Substring(shown.Length - 6)));
                    string lines = string.Join(", ", Session.Query("select qty, amt, taxsuf, saltax from ordertran where sysno = @p0 order by slno", id).Select()
                        .Select(r => string.Join(" ", r.ItemArray.Select(v => Convert.ToDecimal(v).ToString("0.##")))));
                    saved.Add(Convert.ToInt32(m["cacr"]) + " " + m["name"] + " " + Convert.ToDecimal(m["ordamt"]).ToString("0") + " " + m["fn_sysid"] + ": " + lines);
                    Session.Answer(DialogResult.Yes);
                    Assert.Equal(new List<string> { "message: Do you want to clear all items ?" }, SaleTests.Click(bill, "btnClear_Click"));
                }
                // A credit invoice with no party is refused and saves nothing: the series keeps its number.
                Session.Ui(() => ((ComboBox)Session.Field(bill, "cmbcrd")).SelectedIndex = 0);
                SaleTests.Keys(bill, "cmbcrd_KeyPress", "cmbcrd", "\r");
                PosLine(bill, "PARACIP 500", "1");
                Assert.Equal(new List<string> { "message: Party Name Should Not Be Blank" }, SaleTests.Click(bill, "btnsave_Click"));
                // A free quantity typed on the line (Free shown) keeps the packs of its quantity 3 (they took the free's).
                var line = (DataGridView)Session.Field(bill, "DGVSaleInv");
                Session.Ui(() => line.Columns["ColFree"].Visible = true);
                GridTypingTests.Type(line, 0, "ColQnty", "3");
                GridTypingTests.Type(line, 0, "ColFree", "1");
                Assert.Equal("3", Session.Ui(() => Convert.ToString(line.Rows[0].Cells["ColCase"].Value)));
                Session.Answer(DialogResult.Yes);
                SaleTests.Click(bill, "btnClear_Click");
                // A product opened for editing (its first letters, Ctrl+E) and saved as it stands keeps its Rate 1 and the basis
                // it is set on (both were saved as the panel's cleared defaults: on the sale rate, and 0); then it is set back.
                // The lists of companies and groups are fetched again, as a login fetches them, for the masters made since.
                var program = typeof(Entry.SalesInLoose).Assembly.GetType("Fenlevio.GlobalClass");
                Session.Ui(() => { program.GetMethod("AddManufacturers").Invoke(null, null); program.GetMethod("FetchStockGroups").Invoke(null, null); });
                DataRow r1 = Session.Query("select Rt1RtOn, rate1 from stockinfo where prdname = 'AZITHRAL 250'").Rows[0];
                foreach (int pass in new[] { 0, 1, 2 })
                {
                    Session.Ui(() => line.CurrentCell = line.Rows[line.Rows.Count - 1].Cells["ColPrdName"]);
                    SaleTests.Keys(bill, "DGVSaleInv_KeyPress", "DGVSaleInv", "A");
                    SaleTests.Keys(bill, "txtProduct_KeyPress", "txtProduct", "ZITHRAL 250");
                    Session.Call(bill, "txtProduct_KeyUp", Session.Field(bill, "txtProduct"), new KeyEventArgs(Keys.Control | Keys.E));
                    if (pass != 1)
                    {
                        Session.Ui(() => ((ComboBox)Session.Field(bill, "cmbR1Rt")).SelectedIndex = pass == 0 ? 1 : Convert.ToInt32(r1["Rt1RtOn"]) - 1);
                        SaleTests.Put(bill, "numRate1", pass == 0 ? 75.0 : Convert.ToDouble(r1["rate1"]));
                    }
                    Assert.Empty(SaleTests.Click(bill, "btnSavePrd_Click"));
                    if (pass == 1)
                    {
                        Assert.Equal("2 75", string.Join(" ", Session.Query("select Rt1RtOn, rate1 from stockinfo where prdname = 'AZITHRAL 250'").Rows[0].ItemArray.Select(v => Convert.ToDecimal(v).ToString("0.##"))));
                    }
                }
                // Rates include tax: each line's value holds 6% + 6% of 112%.
                string party = Session.Scalar("select fn_sysid from fmaster where fname = 'RAMESH TRADERS'").ToString();
                Assert.Equal(new[] { "2  160 0: 2 80 4.29 4.29, 1 80 4.29 4.29", "1 RAMESH TRADERS 120 " + party + ": 1 40 2.14 2.14, 1 80 4.29 4.29" }, saved);
                Assert.Equal(para, SaleTests.Stock("PARACIP 500"));
                Assert.Equal(new[] { counter + 1, counter + 2 }, numbers);
                Assert.Equal(counter + 2, SaleTests.Counter("RETAILINVCE"));
            }
            finally
            {
                Session.Ui(() => bill.Close());
                SaleOn(saleOn);
            }
        }

        /// <summary>
        /// Report > Sales > Doctor Prescription, on a pharmacy company (the login reads AllowPharmacy into AlowFarma, and the
        /// menu then adds the DOCTPRESC series): a cash and a credit prescription of two lines, kept in OrderMast (vctype 2)
        /// and OrderTran under the DOCTPRESC series' numbers, with the tax their tax-inclusive amounts hold.
        /// </summary>
        [Fact]
        public void DoctorPrescriptionSavesACashAndACreditPrescriptionOfTwoLines()
        {
            SaleTests.Masters();
            string saleOn = SaleOn("Retail Rate");
            bool farma = Flag("AlowFarma", true);
            try
            {
                Session.Call(Session.Menu, "AddSysinfoData");
                int counter = SaleTests.Counter("DOCTPRESC");
                Control bill = Session.Open("Report", "Sales", "Doctor Prescription");
                Assert.IsType<Entry.DoctPres>(bill);
                var saved = new List<string>();
                foreach (bool credit in new[] { false, true })
                {
                    Session.Ui(() => ((ComboBox)Session.Field(bill, "cmbcrd")).SelectedIndex = credit ? 0 : 1);
                    SaleTests.Keys(bill, "cmbcrd_KeyPress", "cmbcrd", "\r");
                    if (credit)
                    {
                        Assert.Empty(SaleTests.Click(bill, "btnPCancel_Click"));
                        SaleTests.Party(bill, "RAMESH TRADERS");
                        Assert.Empty(Session.Messages());
                    }
                    PosLine(bill, "PARACIP 500", credit ? "1" : "2");
                    PosLine(bill, "AZITHRAL 250", "1");
                    if (credit)
                    {
                        // a credit prescription whose party name is wiped is not saved
                        Session.Ui(() => ((Control)Session.Field(bill, "txtPartyName")).Text = "");
                        Assert.Contains("message: Party Name Should Not Be Blank", SaleTests.Click(bill, "btnsave_Click"));
                        Assert.Equal("0", Session.Field(bill, "OrdIdGlobal"));
                        SaleTests.Party(bill, "RAMESH TRADERS");
                    }
                    else
                    {
                        // A discount cell emptied ends its edit and is saved as no discount (both threw).
                        var grid = (DataGridView)Session.Field(bill, "DGVSaleInv");
                        int disc = Session.Ui(() => grid.Columns["ColDisc"].Index);
                        Session.Ui(() => { grid.CurrentCell = grid.Rows[0].Cells[disc]; grid.Rows[0].Cells[disc].Value = ""; });
                        Session.Call(bill, "DGVSaleInv_CellEndEdit", grid, new DataGridViewCellEventArgs(disc, 0));
                    }
                    Assert.Empty(SaleTests.Click(bill, "btnsave_Click"));
                    object id = Session.Field(bill, "OrdIdGlobal");
                    DataRow m = Session.Query("select ordno, vctype, cacr, ordamt, fn_sysid from ordermast where ordid = @p0", id).Rows[0];
                    string lines = string.Join(", ", Session.Query("select qty, amt, taxsuf, saltax from ordertran where sysno = @p0 order by slno", id).Select()
                        .Select(r => string.Join(" ", r.ItemArray.Select(v => Convert.ToDecimal(v).ToString("0.##")))));
                    saved.Add(m["ordno"] + " " + m["vctype"] + " " + m["cacr"] + " " + Convert.ToDecimal(m["ordamt"]).ToString("0") + " " + m["fn_sysid"] + ": " + lines);
                    Session.Answer(DialogResult.Yes);
                    SaleTests.Click(bill, "btnClear_Click");
                }
                string party = Session.Scalar("select fn_sysid from fmaster where fname = 'RAMESH TRADERS'").ToString();
                Assert.Equal(new[] { "DP-" + (counter + 1).ToString("000000") + " 2 2 160 0: 2 80 4.29 4.29, 1 80 4.29 4.29", "DP-" + (counter + 2).ToString("000000") + " 2 1 120 " + party + ": 1 40 2.14 2.14, 1 80 4.29 4.29" }, saved);
                Assert.Equal(counter + 2, SaleTests.Counter("DOCTPRESC"));
                Session.Close(bill);
            }
            finally
            {
                Flag("AlowFarma", farma);
                SaleOn(saleOn);
            }
        }

        /// <summary>
        /// Doctor Prescription: Find lists the prescription saved, and a double click on it reopens it (the list's select
        /// column had no name, which Find and the list's repaint read: ArgumentException "Column name ColSelect cannot be found").
        /// </summary>
        [Fact]
        public void DoctorPrescriptionFindListsTheSavedPrescriptionAndReopensIt()
        {
            SaleTests.Masters();
            bool farma = Flag("AlowFarma", true);
            try
            {
                Session.Call(Session.Menu, "AddSysinfoData");
                Control bill = Session.Open("Report", "Sales", "Doctor Prescription");
                PosLine(bill, "PARACIP 500", "2");
                Assert.Empty(SaleTests.Click(bill, "btnsave_Click"));
                object no = Session.Scalar("select ordno from ordermast where ordid = @p0", Session.Field(bill, "OrdIdGlobal"));
                Session.Ui(() => ((Button)Session.Field(bill, "btnFind")).PerformClick());
                Session.Settle();
                var list = (DataGridView)Session.Field(bill, "dgvsale");
                int at = Session.Ui(() => list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["BillNo"].Value.Equals(no)).Index);
                KeyTypingTests.Click(list, at, "BillNo");
                Session.Call(list, "OnCellDoubleClick", new DataGridViewCellEventArgs(Session.Ui(() => list.Columns["BillNo"].Index), at));
                Assert.Empty(Session.Messages());
                Assert.Equal(no + " PARACIP 500", SaleTests.Text(bill, "txtBillNo") + " " + Session.Ui(() => ((DataGridView)Session.Field(bill, "DGVSaleInv")).Rows[0].Cells["ColPrdName"].Value));
                // The reopened prescription shows its remark box; a remark typed there, and a free quantity typed on the saved
                // line, are kept by the next save (the remark was saved empty, the line's free left as first saved).
                Session.Ui(() => ((Control)Session.Field(bill, "txtRemark")).Text = "AFTER FOOD");
                var lines = (DataGridView)Session.Field(bill, "DGVSaleInv");
                int free = Session.Ui(() => lines.Columns["ColFree"].Index);
                Session.Ui(() => { lines.CurrentCell = lines.Rows[0].Cells[free]; lines.Rows[0].Cells[free].Value = "1"; });
                Session.Call(bill, "DGVSaleInv_CellEndEdit", lines, new DataGridViewCellEventArgs(free, 0));
                Assert.Empty(SaleTests.Click(bill, "btnsave_Click"));
                object id = Session.Field(bill, "OrdIdGlobal");
                Assert.Equal("AFTER FOOD 1", Convert.ToString(Session.Scalar("select rem from ordermast where ordid = @p0", id)).Trim() + " "
                    + Convert.ToDecimal(Session.Scalar("select free from ordertran where sysno = @p0", id)).ToString("0.##"));
                Session.Close(bill);
            }
            finally
            {
                Flag("AlowFarma", farma);
            }
        }

        /// <summary>
        /// Purchase Returns All Party (no menu entry of the session shows it): a return line of 10 PARACETAMOL taxed again bears
        /// the tax of both rows of its tax, CGST 6 and SGST 6 (it bore the last row's alone); the debit note's list takes the
        /// account double-clicked (it took the one the Down key had reached).
        /// </summary>
        [Fact]
        public void PurchaseReturnAllPartyTaxesALineWithEachRowOfItsTaxAndTakesTheNoteClicked()
        {
            PurchaseTests.Masters();
            Control rtn = Session.OpenTab("Purchase Returns All Party");
            Assert.IsType<Entry.PurRtnAllParty>(rtn);
            PurchaseTests.Header(rtn, "PRA-1");
            PurchaseTests.Line(rtn, "PARACETAMOL", "10");
            var grid = (DataGridView)Session.Field(rtn, "DGV_Purchase");
            // A special discount typed taxes the line again on its tax's basis, the sale rate 18: 10.8 for each of its two rows.
            SaleTests.Put(rtn, "txtDiscp", 1);
            Assert.Equal("21.6", Session.Ui(() => Math.Abs(Convert.ToDecimal(grid.Rows[0].Cells["ColumnTaxAmt"].Value)).ToString("0.##")));
            // A double click on the debit note's list takes the account clicked, not the one the Down key moved to (it took that).
            var notes = (DataGridView)Session.Field(rtn, "DgvDrNote");
            Session.Call(rtn, "txtDrNote_Enter");
            SaleTests.Keys(rtn, "txtDrNote_KeyPress", "txtDrNote", "P");
            Session.Call(rtn, "txtDrNote_KeyDown", Session.Field(rtn, "txtDrNote"), new KeyEventArgs(Keys.Down));
            string clicked = Session.Ui(() => { notes.CurrentCell = notes.Rows[0].Cells["fname"]; return notes.Rows[0].Cells["fname"].Value.ToString(); });
            Assert.NotEqual(clicked, SaleTests.Text(rtn, "txtDrNote"));
            Session.Call(rtn, "DgvDrNote_CellDoubleClick", notes, new DataGridViewCellEventArgs(Session.Ui(() => notes.Columns["fname"].Index), 0));
            Assert.Equal(clicked, SaleTests.Text(rtn, "txtDrNote"));
            Session.Close(rtn);
        }
    }
}
