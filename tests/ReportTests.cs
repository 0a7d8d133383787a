using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Fenlevio.Tests
{
    /// <summary>
    /// The Report menu's Purchase, Sales and Statutory reports on bills the screens saved today, once a session: on
    /// SaleTests' taxes and accounts, a stock group, a company, a supplier, a customer and two products of their own
    /// (names with RPT), made in Adminstration; a purchase RPT-P1 (XRPT ALPHA 10 at 10, ZRPT BETA 6 at 30, plus 12% GST)
    /// in Purchase > Invoice Entry; in Sale Invoice a credit bill to RPT CUSTOMER with the doctor DR RPT (XRPT ALPHA 4 and
    /// ZRPT BETA 2 at 20 and 50, 12% GST included), a cash bill (XRPT ALPHA 3) and a return of ZRPT BETA 1. Rows are
    /// found by those names and bill numbers.
    /// </summary>
    [Collection("Fenlevio")]
    public class ReportTests
    {
        private static readonly DateTime Today = DateTime.Today;
        private static bool made;

        private static void Put(object screen, string name, object value)
        {
            PurchaseTests.Put(screen, name, value);
        }

        internal static void Save(Control screen, string handler)
        {
            Session.Messages();
            Session.Call(screen, handler);
            Assert.Equal("", PurchaseTests.Errors());
        }

        private static void Bills()
        {
            if (made) return;
            made = true;
            SaleTests.Masters();
            Control grp = Session.Open("Adminstration", "Stock Group Information");
            Put(grp, "txtGrpHrdName", "RPT GROUP"); Put(grp, "txtGroupName", "RPT GROUP");
            Put(grp, "cmbPurTax", "SL GST 12 Purchase"); Put(grp, "cmbSaleTax", "SL GST 12 Sales"); Put(grp, "cmbPurAc", "PURCHASE SL12"); Put(grp, "cmbSalesAc", "SALES SL12");
            Save(grp, "BtnSaveNew_Click");
            Session.Close(grp);
            Control mfg = Session.Open("Adminstration", "Product Companies");
            Put(mfg, "txtCompName", "RPT PHARMA"); Save(mfg, "BtnSaveNew_Click");
            Session.Close(mfg);
            Control prd = Session.Open("Adminstration", "Product Information");
            foreach (var p in new[] { new object[] { "XRPT ALPHA", 10.0, 20.0 }, new object[] { "ZRPT BETA", 30.0, 50.0 } })
            {
                Put(prd, "txtPrd", (string)p[0]); Put(prd, "txtPack", "10 TAB"); Put(prd, "txtHSNCode", "30041790");
                Put(prd, "CmbMFName", "RPT PHARMA"); Put(prd, "CmbGrpName", "RPT GROUP");
                Put(prd, "numPRate", p[1]); Put(prd, "numSaleRate", p[2]); Put(prd, "numMrp", p[2]);
                Save(prd, "BtnSaveNew_Click");
            }
            Session.Close(prd);
            Control party = Session.Open("Adminstration", "Party Information (Customer\\Supplier)");
            foreach (var p in new[] { Tuple.Create("RPT SUPPLIER", 17), Tuple.Create("RPT CUSTOMER", 14) })
            {
                Put(party, "TxtFname", p.Item1); Put(party, "TxtTown", "PUNE"); Put(party, "cmbClsf", p.Item2); Put(party, "txtTin", "27AAAPL1234C1Z5");
                Save(party, "BtnSaveNew_Click");
            }
            Session.Close(party);

            Control pur = Session.Open("Entry", "Purchase", "Invoice Entry");
            Session.Call(pur, "txtPartyName_KeyPress", Session.Field(pur, "txtPartyName"), new KeyPressEventArgs('R'));
            var parties = (DataGridView)Session.Field(pur, "DgvParty");
            int row = Session.Ui(() => parties.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["Name"].Value).Trim() == "RPT SUPPLIER").Index);
            Session.Call(pur, "DgvParty_CellDoubleClick", parties, new DataGridViewCellEventArgs(0, row));
            Put(pur, "txtBillNo", "RPT-P1");
            foreach (string box in new[] { "txtBillNo", "txtReceDt", "cmbcrd" }) Session.Call(pur, box + "_KeyPress", Session.Field(pur, box), new KeyPressEventArgs('\r'));
            PurchaseTests.Line(pur, "XRPT ALPHA", "10");
            PurchaseTests.Line(pur, "ZRPT BETA", "6");
            PurchaseTests.EndLines(pur);
            Put(pur, "txttot", 313.6);
            Save(pur, "BtnSaveNew_Click");
            Session.Close(pur);

            Sale("Invoice Entry", true, Tuple.Create("XRPT ALPHA", "4"), Tuple.Create("ZRPT BETA", "2"));
            Sale("Invoice Entry", false, Tuple.Create("XRPT ALPHA", "3"));
            Sale("Returns Entry", true, Tuple.Create("ZRPT BETA", "1"));
        }

        /// <summary>A bill of Sale Invoice's Invoice Entry or Returns Entry, credit to RPT CUSTOMER or cash.</summary>
        private static void Sale(string entry, bool credit, params Tuple<string, string>[] lines)
        {
            Control bill = Session.Open("Entry", "Sale Invoice", entry);
            if (credit)
            {
                Session.Ui(() => ((ComboBox)Session.Field(bill, "cmbcrd")).SelectedIndex = 0);
                Session.Call(bill, "cmbcrd_KeyPress", Session.Field(bill, "cmbcrd"), new KeyPressEventArgs('\r'));
                SaleTests.Party(bill, "RPT CUSTOMER");
                // The prescribing doctor, typed on the bill.
                if (entry == "Invoice Entry") Put(bill, "txttras", "DR RPT");
            }
            else
            {
                SaleTests.Head(bill, false);
            }
            foreach (var l in lines) SaleTests.Line(bill, l.Item1, l.Item2);
            Save(bill, "btnsave_Click");
            Session.Close(bill);
        }

        /// <summary>The number of the sale bill (vctype 1) that holds XRPT ALPHA in the quantity.</summary>
        private static string Bill(int qty)
        {
            return Convert.ToString(Session.Scalar("select invmaster.invno from invmaster, invtran, batchinfo, stockinfo where invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stockinfo.prdname = 'XRPT ALPHA' and invmaster.vctype = 1 and invtran.qty = @p0", qty)).Trim();
        }

        /// <summary>A value as the tests compare it: text trimmed, numbers without trailing zeros.</summary>
        private static string Text(object v)
        {
            decimal d;
            string s = Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture).Trim();
            return decimal.TryParse(s, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out d) && !(s.Length > 1 && s[0] == '0' && s[1] != '.') ? d.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture) : s;
        }

        /// <summary>The rows whose key column is one of ours (a name with RPT, or one of the given bill numbers) as "column|column|..." texts, sorted.</summary>
        private static List<string> Rows(DataTable t, string key, string[] columns, params string[] bills)
        {
            return t.Select().Where(r => bills.Length == 0 ? Convert.ToString(r[key]).Contains("RPT") : bills.Contains(Convert.ToString(r[key]).Trim()))
                .Select(r => string.Join("|", columns.Select(c => Text(r[c])))).OrderBy(x => x).ToList();
        }

        /// <summary>What a screen's grid shows, as a table of its columns' names and cell values.</summary>
        private static DataTable Grid(object screen, string name)
        {
            return Session.Ui(() =>
            {
                var g = (DataGridView)Session.Field(screen, name);
                var t = new DataTable();
                foreach (DataGridViewColumn c in g.Columns) t.Columns.Add(c.Name);
                foreach (DataGridViewRow r in g.Rows) t.Rows.Add(r.Cells.Cast<DataGridViewCell>().Select(x => x.Value).ToArray());
                return t;
            });
        }

        /// <summary>
        /// Opens a report of the menu's date panel, runs it for the range and returns the data of the previews it showed.
        /// A report whose Preview starts a thread that shows its preview or message is given that method (preview), run on
        /// the form thread: under Mono a window drawn on a second thread beside the form thread corrupts libgdiplus.
        /// </summary>
        internal static List<DataTable> Panel(DateTime from, DateTime to, string group, string report, Action before = null, string preview = "btnPreview_Click")
        {
            Assert.Null(Session.Open("Report", group, report));
            Put(Session.Menu, "MskFDt", from); Put(Session.Menu, "MskTDt", to);
            if (before != null) Session.Ui(before);
            Session.Reports();
            Session.Call(Session.Menu, preview);
            Session.Call(Session.Menu, "btnCancel_Click");
            return Session.Reports();
        }

        /// <summary>Opens a report screen of the menu, sets its range to today, runs its handlers and returns it (still open).</summary>
        private static Control Screen(string group, string report, params string[] handlers)
        {
            Control screen = Session.Open("Report", group, report);
            Put(screen, "MskFDt", Today); Put(screen, "MskTDt", Today);
            Session.Reports();
            foreach (string h in handlers) Session.Call(screen, h);
            return screen;
        }

        private static readonly string[] Line = { "PRDNAME", "qty", "prate", "amt", "taxamnt" }, SaleLine = { "PRDNAME", "qty", "retrate", "amt", "taxamnt" };

        [Fact]
        public void PurchaseReportsOfTheDatePanelShowTheBillsLines()
        {
            Bills();
            string[] mine = { "XRPT ALPHA|10|10|112|12", "ZRPT BETA|6|30|201.6|21.6" };
            Assert.Equal(mine, Rows(Panel(Today, Today, "Purchase", "Invoice Wise Purchase").Single(), "PRDNAME", Line));
            Assert.Empty(Panel(Today.AddDays(-1), Today.AddDays(-1), "Purchase", "Invoice Wise Purchase").SelectMany(t => Rows(t, "PRDNAME", Line)));
            Assert.Equal(mine, Rows(Panel(Today, Today, "Purchase", "Tax Wise Purchase").Single(), "PRDNAME", Line));
            Assert.Equal(mine, Rows(Panel(Today, Today, "Purchase", "Product Wise Purchase").Last(), "PRDNAME", Line));
            // User wise Sale for the ticked users; Supplier Wise Purchase for all suppliers after it (its list then holds those users).
            Assert.Null(Session.Open("Report", "Sales", "User wise Sale"));
            Session.Ui(() => { foreach (DataGridViewRow r in ((DataGridView)Session.Field(Session.Menu, "DGVusr")).Rows) r.Cells["ColSelectP"].Value = "1"; });
            Put(Session.Menu, "MskFDt", Today); Put(Session.Menu, "MskTDt", Today);
            Session.Call(Session.Menu, "btnPreview_Click");
            Session.Call(Session.Menu, "btnCancel_Click");
            Assert.Equal(new[] { Bill(3) + "|60|Cash", Bill(4) + "|180|Credit" }.OrderBy(x => x), Rows(Session.Reports().Single(), "invno", new[] { "invno", "invamt", "sltype" }, Bill(3), Bill(4)));
            List<DataTable> supplier = Panel(Today, Today, "Purchase", "Supplier Wise Purchase");
            Assert.Equal(new[] { "RPT-P1|313.6" }, Rows(supplier[0], "name", new[] { "invno", "invamt" }));
            Assert.Equal(mine, Rows(supplier[1], "PRDNAME", Line));
            Assert.Equal(mine, Rows(Panel(Today, Today, "Purchase", "Company Wise").First(), "PrdName", Line));
        }

        [Fact]
        public void PurchaseReportScreensShowTheBill()
        {
            Bills();
            Control day = Screen("Purchase", "Daily Register", "MskTDt_ButtonCustomClick");
            Assert.Equal(new[] { "RPT-P1|RPT SUPPLIER|Credit|313.6" }, Rows(Grid(day, "DGV_StkInv"), "InvNo", new[] { "InvNo", "Name", "Type", "InvAmt" }, "RPT-P1"));
            Session.Call(day, "btn_PrPreview_Click");
            List<DataTable> prints = Session.Reports();
            Assert.Equal(new[] { "RPT-P1|313.6" }, Rows(prints[0], "InvNo", new[] { "InvNo", "InvAmt" }, "RPT-P1"));
            Assert.Equal(new[] { "RPT-P1|0|313.6" }, Rows(prints[1], "invno", new[] { "invno", "Cash", "Credit" }, "RPT-P1"));
            Session.Close(day);

            Control check = Screen("Purchase", "Price Check List", "MskTDt_ButtonCustomClick");
            Assert.Equal(new[] { "XRPT ALPHA|RPT-P1|10|10|20", "ZRPT BETA|RPT-P1|6|30|50" }, Rows(Grid(check, "DgvSales"), "prdname", new[] { "prdname", "invno", "qty", "prate", "mrp" }));
            Session.Close(check);
            // Stock after the bills: 10 - 4 - 3 and 6 - 2 + 1.
            Control price = Session.Open("Report", "Purchase", "Price");
            Session.Reports();
            Session.Call(price, "btnShow_Click"); Session.Call(price, "btn_Print_Click");
            Assert.Equal(new[] { "XRPT ALPHA|10|20|3", "ZRPT BETA|30|50|5" }, Rows(Session.Reports().Single(), "Product", new[] { "Product", "PurRate", "SaleRate", "Stock" }));
            Session.Close(price);
            Control mrp = Screen("Purchase", "MRP Total Purchase", "MskTDt_ButtonCustomClick", "btnPrint_Click");
            Assert.Equal(new[] { "XRPT ALPHA|10|200", "ZRPT BETA|6|300" }, Rows(Session.Reports().Single(), "prdname", new[] { "prdname", "Qty", "Amt" }));
            Session.Close(mrp);
            Control products = Session.Open("Report", "Purchase", "Products Details");
            Session.Ui(() => ((CheckBox)Session.Field(products, "chkprod")).Checked = true);
            Assert.Equal(new[] { "XRPT ALPHA|10|20", "ZRPT BETA|30|50" }, Rows(Grid(products, "dgvProduct"), "prdname", new[] { "prdname", "prate", "mrp" }));
            Session.Close(products);
            // Purchase History: the product found by its first letters, its purchases shown on moving onto it.
            Control history = Session.Open("Report", "Purchase", "Purchase History");
            foreach (char c in "XRPT") Session.Call(history, "txtPrdSrch_KeyPress", Session.Field(history, "txtPrdSrch"), new KeyPressEventArgs(c));
            var found = (DataGridView)Session.Field(history, "dgvSrchPrd");
            int row = Session.Ui(() => { var r = found.Rows.Cast<DataGridViewRow>().First(x => Convert.ToString(x.Cells["prdname"].Value).Trim() == "XRPT ALPHA"); found.CurrentCell = r.Cells["prdname"]; return r.Index; });
            Session.Call(history, "dgvSrchPrd_CellEnter", found, new DataGridViewCellEventArgs(0, row));
            Assert.Equal(new[] { "RPT-P1|10|10|112" }, Rows(Grid(history, "DGV_Detail"), "BillNo", new[] { "BillNo", "Qty", "PRate", "Bill Amount" }, "RPT-P1"));
            // A bill double-clicked shows its lines.
            var bills = (DataGridView)Session.Field(history, "DGV_Detail");
            row = Session.Ui(() => { var r = bills.Rows.Cast<DataGridViewRow>().First(x => Convert.ToString(x.Cells["BillNo"].Value).Trim() == "RPT-P1"); bills.CurrentCell = r.Cells["BillNo"]; return r.Index; });
            Session.Call(history, "dgvprdDtls_CellDoubleClick", bills, new DataGridViewCellEventArgs(0, row));
            Assert.Equal(new[] { "XRPT ALPHA|10", "ZRPT BETA|6" }, Rows(Grid(history, "dgvSaleDtls"), "prdname", new[] { "prdname", "qty" }));
            Session.Close(history);
            // Supplier/Product for the products and the supplier picked into its lists; Supplier/Company for the ticked ones.
            Control picked = Screen("Purchase", "Supplier/Product");
            foreach (var pick in new[] { Tuple.Create("dgvLeftPrd", "Product", "btnAddPrd_Click"), Tuple.Create("dgvLeftSupl", "Name", "btnAddSupl_Click") })
            {
                var list = (DataGridView)Session.Field(picked, pick.Item1);
                Session.Ui(() => { foreach (DataGridViewRow r in list.Rows) r.Selected = Convert.ToString(r.Cells[pick.Item2].Value).Contains("RPT"); });
                Session.Call(picked, pick.Item3);
            }
            Session.Call(picked, "btn_PrPreview_Click");
            string[] lines = { "XRPT ALPHA|10|10|112", "ZRPT BETA|6|30|201.6" }, columns = { "prdname", "qty", "prate", "amt" };
            Assert.Equal(lines, Rows(Session.Reports().Single(), "prdname", columns));
            Session.Close(picked);
            Control ticked = Screen("Purchase", "Supplier/Company");
            foreach (var tick in new[] { Tuple.Create("dgvLeftSupl", "Name", "ColSelectSupl"), Tuple.Create("dgvLeftComp", "MfgName", "ColSelectComp") })
            {
                var list = (DataGridView)Session.Field(ticked, tick.Item1);
                Session.Ui(() => { foreach (DataGridViewRow r in list.Rows) r.Cells[tick.Item3].Value = Convert.ToString(r.Cells[tick.Item2].Value).StartsWith("RPT") ? "1" : "0"; });
            }
            Session.Call(ticked, "btn_PrPreview_Click");
            Assert.Equal(lines, Rows(Session.Reports().Single(), "prdname", columns));
            Session.Close(ticked);
            // The GST check list's purchase side: the bill with its 12% tax.
            Control gst = Session.Open("Report", "Statutory Reports", "GST Check List");
            Session.Call(gst, "btnRefresh_Click");
            // The tax of its lines and of its tax rows; the bill entered (a click on its row), its tax rows.
            DataTable purchases = Grid(gst, "DGV_InvoicePurch");
            Assert.Equal(new[] { "RPT-P1|313.6|33.6|33.6" }, Rows(purchases, "invno", new[] { "invno", "invamt", "txamt", "gst_amt" }, "RPT-P1"));
            int bill = purchases.Rows.IndexOf(purchases.Select("invno = 'RPT-P1'").Single());
            Session.Call(gst, "DGV_InvoicePurch_CellEnter", Session.Field(gst, "DGV_InvoicePurch"), new DataGridViewCellEventArgs(0, bill));
            Assert.Equal(new[] { "280|16.8|16.8" }, Rows(Grid(gst, "DGV_InvTaxPurch"), "ColTaxType", new[] { "ColPrdVal", "ColCgst", "ColSgst" }, "GST 12"));
            // Save writes the bill's tax rows again as they stood, their tax amounts too (hidden cells).
            object sysno = purchases.Rows[bill]["sysno"];
            Func<string> stored = () => string.Join(",", Session.Query("select prdvalue, taxamt, cgst, sgst from invtaxinfo where sysno = @p0", sysno).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray.Select(v => Convert.ToDecimal(v).ToString("0.##")))));
            Assert.Equal("280|34|16.8|16.8", stored());
            Session.Call(gst, "btnSave_Click");
            Assert.Equal("280|34|16.8|16.8", stored());
            Session.Close(gst);
            // The VAT/GST purchase register (no menu entry opens it; MenuForm opens its tab): the bill by its tax.
            Control vat = Session.OpenTab("Purshase VAT Report");
            Put(vat, "txtFrmDt", Today); Put(vat, "txtToDt", Today);
            Session.Call(vat, "txtToDt_ButtonCustom2Click");
            DataTable register = Session.Ui(() => ((CrystalDecisions.ReportSource.IReportSource)((CrystalDecisions.Windows.Forms.CrystalReportViewer)Session.Field(vat, "crystalReportViewer1")).ReportSource).GetData());
            Assert.Equal(new[] { "RPT-P1|RPT SUPPLIER|12|280|16.8|16.8|313.6" }, Rows(register, "invno", new[] { "invno", "name", "taxrate", "prdvalue", "cgst", "sgst", "billamt" }, "RPT-P1"));
            Session.Close(vat);
        }

        [Fact]
        public void SaleReportsOfTheDatePanelShowTheBillsLinesAndTheReturn()
        {
            Bills();
            string[] mine = { "XRPT ALPHA|3|20|60|6.42", "XRPT ALPHA|4|20|80|8.58", "ZRPT BETA|2|50|100|10.72" };
            // Invoice Wise Sale ticks its panel's box; Tax Wise Sale opened over its open panel runs itself.
            Assert.Null(Session.Open("Report", "Sales", "Invoice Wise Sale"));
            Assert.Equal(mine, Rows(Panel(Today, Today, "Sales", "Tax Wise Sale").Single(), "PRDNAME", SaleLine));
            Assert.Equal(mine, Rows(Panel(Today, Today, "Sales", "Invoice Wise Sale").Single(), "PRDNAME", SaleLine));
            Assert.Equal(mine, Rows(Panel(Today, Today, "Sales", "Product Wise Sale").Last(), "PrdName", new[] { "prdname", "qty", "retrate", "amt", "taxamnt" }).Select(x => x.Replace(" -|", "|")));
            Assert.Equal(mine, Rows(Panel(Today, Today, "Sales", "Supplier Wise Sale").Single(), "PRDNAME", SaleLine));
            Assert.Equal(mine, Rows(Panel(Today, Today, "Sales", "Products Sale").Single(), "PrdName", SaleLine));
            Assert.Equal(mine, Rows(Panel(Today, Today, "Sales", "Company Wise Sale").Single(), "PrdName", SaleLine));
            Assert.Equal(new[] { "ZRPT BETA|1|50|-50|-5.36" }, Rows(Panel(Today, Today, "Sales", "Sales Return").Single(), "PRDNAME", SaleLine));
            Assert.Empty(Panel(Today.AddDays(-1), Today.AddDays(-1), "Sales", "Sales Return").SelectMany(t => Rows(t, "PRDNAME", SaleLine)));
            // Doctor Sales gives the lines of the bill with a doctor's name; Prescription Register with With Prescription unticked, those of the bills without.
            string[] doctor = { "PRDNAME", "qty", "amt", "TRANNAME" };
            Assert.Equal(new[] { "XRPT ALPHA|4|80|DR RPT", "ZRPT BETA|2|100|DR RPT" }, Panel(Today, Today, "Sales", "Doctor Sales").Take(1).SelectMany(t => Rows(t, "PRDNAME", doctor)));
            Action untick = () => ((CheckBox)Session.Field(Session.Menu, "chkSaleManIndv")).Checked = false;
            Assert.Equal(new[] { "XRPT ALPHA|3|60|" }, Panel(Today, Today, "Sales", "Prescription Register", untick).SelectMany(t => Rows(t, "PRDNAME", doctor)));
            // Groups Wise Sale sums the group's lines (its print needs a layout file the program downloads).
            Panel(Today, Today, "Sales", "Groups Wise Sale", null, "DispGroupSales");
            var groups = Session.Ui(() => ((DataSet)Session.Field(Session.Menu, "QblDs")).Tables["StkGrpSumry"].Copy());
            Assert.Equal(new[] { "RPT GROUP|9|3|240" }, Rows(groups, "stkgrpname", new[] { "stkgrpname", "qty", "notrns", "Amount" }));
        }

        [Fact]
        public void SaleReportScreensShowEachBillsAmountTaxAndProfit()
        {
            Bills();
            string[] bills = { Bill(4), Bill(3) };
            string[] both = { bills[1] + "|60|0", bills[0] + "|0|180" };
            foreach (string report in new[] { "Daily Register", "Sale Register Local", "Sales Discount Set" })
            {
                Control register = Screen("Sales", report, "MskTDt_ButtonCustomClick");
                Assert.Equal(both.OrderBy(x => x), Rows(Grid(register, "DgvSales"), "Invoice No", new[] { "Invoice No", "Cash", "Credit" }, bills));
                if (report == "Daily Register")
                {
                    // Company wise sales with every company ticked: each bill line under its product's company alone.
                    Session.Call(register, "toolStripMenuItem4_Click");
                    Session.Ui(() => { foreach (DataGridViewRow r in ((DataGridView)Session.Field(register, "DGVusr")).Rows) r.Cells["ColSelectP"].Value = "1"; });
                    Session.Reports();
                    Session.Call(register, "btnPrintUsr_Click");
                    Assert.Equal(new[] { bills[0], bills[0], bills[1] }.Select(b => b + "|RPT PHARMA").OrderBy(x => x), Rows(Session.Reports().Single(), "invno", new[] { "invno", "mfgname" }, bills));
                    // Date Wise: the bills in three previews (by bill, date and month), with the screen's amounts.
                    Session.Call(register, "btnDateWise_Click");
                    List<DataTable> previews = Session.Reports();
                    Assert.Equal(3, previews.Count);
                    Assert.All(previews, t => Assert.Equal(both.OrderBy(x => x), Rows(t, "invno", new[] { "invno", "Cash", "Credit" }, bills)));
                    // Credit unticked: the list keeps the cash bill alone.
                    Session.Ui(() => ((CheckBox)Session.Field(register, "chkcrd")).Checked = false);
                    Session.Call(register, "MskTDt_ButtonCustomClick");
                    Assert.Equal(new[] { both[0] }, Rows(Grid(register, "DgvSales"), "Invoice No", new[] { "Invoice No", "Cash", "Credit" }, bills));
                }
                if (report == "Sales Discount Set")
                {
                    // The tax summary by rate; a range with no bills leaves it empty.
                    Assert.NotEqual(0, Grid(register, "dgvTaxVal").Rows.Count);
                    Put(register, "MskFDt", Today.AddDays(-1)); Put(register, "MskTDt", Today.AddDays(-1));
                    Session.Call(register, "MskTDt_ButtonCustomClick");
                    Assert.Equal(0, Grid(register, "dgvTaxVal").Rows.Count);
                }
                Session.Close(register);
            }
            Control discount = Screen("Sales", "Sales Discount", "MskTDt_ButtonCustomClick", "btn_Print_Click");
            Assert.Equal(new[] { bills[0] + "|180|0|180", bills[1] + "|60|0|60" }.OrderBy(x => x), Rows(Session.Reports().Single(), "Invno", new[] { "Invno", "TotalAmt", "DisAmnt", "invamt" }, bills));
            Session.Close(discount);
            // Profit on the sale less its tax, against the batches' purchase rates (4 x 10 + 2 x 30; 3 x 10).
            Control profit = Screen("Sales", "Profit And Loss", "MskTDt_ButtonCustomClick", "btnPrint_Click");
            Assert.Equal(new[] { bills[0] + "|160.7|100|60.7", bills[1] + "|53.58|30|23.58" }.OrderBy(x => x), Rows(Session.Reports().Single(), "invno", new[] { "invno", "TotSale", "TotPur", "pfamt" }, bills));
            // Month wise, Details View (its layout from Update Reports) shows the month's totals; it threw, sorting on a bill date.
            Session.Answer(DialogResult.Yes);
            Session.Call(Session.Menu, "downloadFormatsToolStripMenuItem_Click");
            Session.Ui(() => ((ComboBox)Session.Field(profit, "comSelectOptions")).SelectedIndex = 2);
            Session.Call(profit, "detailsToolStripMenuItem_Click");
            Assert.Single(Session.Reports());
            Session.Close(profit);
            Control gst = Screen("Statutory Reports", "GST Sales ( GSTR-1 )", "btnShow_Click", "btn_Print_Click");
            Assert.Equal(new[] { bills[0] + "|12|160.7|9.65|9.65|180", bills[1] + "|12|53.58|3.21|3.21|60" }.OrderBy(x => x), Rows(Session.Reports().Single(), "InvNo", new[] { "InvNo", "Rate", "Taxable", "CGST", "SGST", "InvAmt" }, bills));
            Session.Close(gst);
        }

        [Fact]
        public void SaleRegisterPrintsTheScreensBillsOnceUpdateReportsDownloadedItsLayout()
        {
            Bills();
            string[] bills = { Bill(4), Bill(3) }, columns = { "Invoice No", "Cash", "Credit" };
            // The layout file Print looks for comes from the update server through the menu's Update Reports (right click).
            File.Delete(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Reports", "SalesDelyMultiClm.rpt"));
            Session.Answer(DialogResult.Yes);
            Session.Call(Session.Menu, "downloadFormatsToolStripMenuItem_Click");
            Control register = Screen("Sales", "Daily Register", "MskTDt_ButtonCustomClick", "btnPrint_Click");
            List<string> shown = Rows(Grid(register, "DgvSales"), "Invoice No", columns, bills);
            Assert.Equal(2, shown.Count);
            Assert.Equal(shown, Rows(Session.Reports().Single(), "Invoice No", columns, bills));
            Session.Close(register);
        }

        [Fact]
        public void GstPurchaseShowsThePurchaseBillsTax()
        {
            Bills();
            // Opened in a day-first culture, the screen starts on the first day of its period (the month-first text it parsed gave the month as the day).
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            Control gst;
            try { gst = Session.Open("Report", "Statutory Reports", "GST Purchase ( GSTR-2 )"); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
            Assert.Equal(1, Session.Ui(() => ((DevComponents.Editors.DateTimeAdv.DateTimeInput)Session.Field(gst, "txtFrmDt")).Value.Day));
            string[] columns = { "InvNo", "Name", "Gstin", "Rate", "Taxable", "CGST", "SGST", "InvAmt" };
            foreach (var range in new[] { Tuple.Create(Today, "RPT-P1|RPT SUPPLIER|27AAAPL1234C1Z5|12|280|16.8|16.8|313.6"), Tuple.Create(Today.AddDays(-1), "") })
            {
                Put(gst, "txtFrmDt", range.Item1); Put(gst, "txtToDt", range.Item1);
                Session.Call(gst, "txtToDt_ButtonCustom2Click");
                Assert.Equal(range.Item2 == "" ? new string[0] : new[] { range.Item2 }, Rows(Grid(gst, "DGV_Purch"), "InvNo", columns, "RPT-P1"));
                // The HSN Report tab: the purchases by the products' HSN code.
                Put(gst, "txtFrmDtHsn", range.Item1); Put(gst, "txtToDtHsn", range.Item1);
                Session.Call(gst, "txtToDtHsn_ButtonCustom2Click");
                DataTable hsn = Session.Ui(() => ((CrystalDecisions.ReportSource.IReportSource)((CrystalDecisions.Windows.Forms.CrystalReportViewer)Session.Field(gst, "CrptViewHSN")).ReportSource).GetData());
                Assert.Equal(range.Item2 == "" ? new string[0] : new[] { "30041790|16|280|16.8|16.8|313.6" }, Rows(hsn, "HsnCode", new[] { "HsnCode", "Qty", "Taxable", "CGST", "SGST", "Amount" }, "30041790"));
            }
            // Blank Hsn Products lists the products without a code: not ours.
            Session.Call(gst, "btnBlankHsnPrd_Click");
            DataTable blank = Session.Ui(() => ((CrystalDecisions.ReportSource.IReportSource)((CrystalDecisions.Windows.Forms.CrystalReportViewer)Session.Field(gst, "CrptViewHSN")).ReportSource).GetData());
            Assert.Empty(Rows(blank, "Product", new[] { "Product" }));
            Session.Close(gst);
        }
    }
}
