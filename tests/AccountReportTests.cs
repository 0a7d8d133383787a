using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace Fenlevio.Tests
{
    /// <summary>The account and GST reports, on rows their screens saved.</summary>
    [Collection("Fenlevio")]
    public class AccountReportTests
    {
        private const string Workbook = "form-gtr-3b-dolphin.xlsx";

        /// <summary>Trial Balance's search lists the accounts found with their balances (it left the balance cells blank).</summary>
        [Fact]
        public void TrialBalanceSearchShowsTheAccountsFoundWithTheirBalances()
        {
            Session.Start();
            Control fin = Session.Open("Adminstration", "Financial Information");
            SaleTests.Put(fin, "txtAcName", "TB SEARCH BANK"); SaleTests.Put(fin, "cmbGrps", 1);
            AccountBooks.Amount(fin, "NumOpBal", 500);
            Assert.Empty(SaleTests.Click(fin, "BtnSaveNew_Click"));
            Session.Close(fin);

            Control trial = Session.Open("Report", "Trial Balance");
            Session.Set(trial, "txtFind", "TB SEARCH");
            Assert.Equal(new[] { "TB SEARCH BANK | 500.00 DB | 500.00 DB" }, AccountTests.Rows(trial, "DGV_TDtls", "Name", "ColOpBal", "ColClBal"));
            Session.Close(trial);
        }

        /// <summary>
        /// Bank Pass-Book's CASH IN HAND row has the cash received and paid, to the closing the cash account keeps (Cash Book's),
        /// and opens on its entries: a cash receipt of 1050 (Receipt Entry) is among them.
        /// </summary>
        [Fact]
        public void BankPassBookShowsTheCashInHandAsTheCashBookHasIt()
        {
            SaleTests.Masters();
            Control receipt = Session.Open("Entry", "Receipt Entry");
            Session.Ui(() => ((ComboBox)Session.Field(receipt, "cmbType")).Text = "CASH IN HAND");
            AccountBooks.Pick(receipt, "RAMESH T");
            AccountBooks.Amount(receipt, "dblPayment", 1050);
            Assert.Empty(SaleTests.Click(receipt, "BtnSaveNew_Click"));
            Session.Close(receipt);

            decimal cash = Convert.ToDecimal(Session.Scalar("select clbal from fmtran join fmaster on fmaster.fn_sysid = fmtran.fn_sysid where sysid = 'CASHINHAND'"));
            Control book = Session.Open("Report", "Bank Pass-Book");
            var banks = (DataGridView)Session.Field(book, "DGV_PtyLed");
            int row = AccountTests.Rows(book, "DGV_PtyLed", "fname").IndexOf("CASH IN HAND");
            decimal[] shown = AccountTests.Rows(book, "DGV_PtyLed", "dr", "clbal")[row].Split('|').Select(Convert.ToDecimal).ToArray();
            Assert.True(cash >= 1050 && shown[0] >= 1050, "cash " + cash + ", received " + shown[0]);
            Assert.Equal(cash, shown[1]);
            Session.Ui(() => banks.CurrentCell = banks.Rows[row].Cells["fname"]);
            Session.Call(book, "DGV_PtyLed_CellDoubleClick", banks, new DataGridViewCellEventArgs(0, row));
            Assert.Contains("1050 | 0", AccountTests.Rows(book, "dgvXFind", "Debit", "Credit").Select(r => string.Join(" | ", r.Split('|').Select(v => Convert.ToDecimal(v).ToString("0")))));
            // Back to the list, Remove Zero Balance keeps the accounts with a balance (the details and the choice emptied the list).
            Session.Call(book, "btnBack_Click");
            SaleTests.Put(book, "cmbGroups", "Remove Zero Balance");
            Assert.Contains("CASH IN HAND", AccountTests.Rows(book, "DGV_PtyLed", "fname"));
            Session.Close(book);
        }

        /// <summary>
        /// GST 3B's Generate Excel File fills the GSTR-3B workbook (the template in the program's GST folder, copied to the
        /// desktop's) with the figures of the period: a sale bill's taxable value and tax are in it.
        /// </summary>
        [Fact]
        public void Gst3BWritesThePeriodsFiguresIntoItsWorkbook()
        {
            SaleBill();
            // The program's folder is the test host's: the template goes there as the build puts it beside Fenlevio.exe.
            string folder = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "GST");
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GST", Workbook), Path.Combine(folder, Workbook), true);

            // The menu entry shows GST 3B as a dialog and waits until it closes.
            Task open = Task.Run(() => Session.Open("Report", "Statutory Reports", "GST 3B"));
            Admin.VatFormsExcel screen = null;
            for (int i = 0; i < 300 && screen == null; i++)
            {
                Thread.Sleep(100);
                screen = Session.Ui(() => Session.OpenForms().OfType<Admin.VatFormsExcel>().FirstOrDefault(f => f.Visible));
            }
            Assert.NotNull(screen);
            string[] range;
            try
            {
                Session.Call(screen, "btnGenExcelFile_Click");
                Assert.Equal("", PurchaseTests.Errors());
                range = Session.Ui(() => new[] { "MskFDt", "MskTDt" }.Select(d => ((DevComponents.Editors.DateTimeAdv.DateTimeInput)Session.Field(screen, d)).Value.ToString("yyyy-MM-dd")).ToArray());
            }
            finally
            {
                Session.Ui(() => screen.Close());
                open.Wait();
            }

            object branch = Session.Scalar("select brnid from company where company = @p0", Session.Company);
            DataRow figures = Session.Query("exec GST3B @p0, @p1, @p2", branch.ToString(), range[0], range[1]).Rows[0];
            var sheet = (Microsoft.Office.Interop.Excel.Worksheet)new Microsoft.Office.Interop.Excel.ApplicationClass().Workbooks
                .Open(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "GST", Workbook)).Worksheets.get_Item(1);
            Assert.True(Convert.ToDecimal(figures["N17"]) >= 178.58m);
            foreach (string cell in new[] { "N17", "AA17", "AE17", "H65", "H66" })
            {
                Assert.Equal(Convert.ToDecimal(figures[cell]), Convert.ToDecimal(sheet.get_Range(cell, null).get_Value(null)));
            }
        }

        /// <summary>GST Check List's Sales tab: Show Report (the button in its To date box) lists the sale bills of its range.</summary>
        [Fact]
        public void GstCheckListSalesTabShowsTheSaleBillsOfItsRange()
        {
            SaleBill();
            DataRow saved = Session.Query("select top 1 invno, invamt from invmaster where vctype = 1 order by sysno desc").Rows[0];

            Control list = Session.Open("Report", "Statutory Reports", "GST Check List");
            Session.Ui(() => ((DevComponents.DotNetBar.TabControl)Session.Field(list, "tabControl1")).SelectedTabIndex = 1);
            Session.Ui(() => typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(((Control)Session.Field(list, "txtToDtSale")).Controls.OfType<Label>().Single(b => b.Text == "Show Report"), new object[] { EventArgs.Empty }));
            Assert.Contains(saved["invno"] + " | " + saved["invamt"], AccountTests.Rows(list, "DGV_InvoiceSales", "invno", "invamt"));
            Session.Close(list);
        }

        /// <summary>A credit sale bill of 5 PARACIP 500, saved in Invoice Entry.</summary>
        private static void SaleBill()
        {
            SaleTests.Masters();
            Control bill = Session.Open("Entry", "Sale Invoice", "Invoice Entry");
            SaleTests.Head(bill, true);
            SaleTests.Line(bill, "PARACIP 500", "5");
            ReportTests.Save(bill, "btnsave_Click");
            Session.Close(bill);
        }

        /// <summary>
        /// Rack Wise Closing Stock shows its preview on a thread its menu entry starts: the preview comes up on the form
        /// thread, so its windows are drawn there alone (under Mono two threads that draw corrupt libgdiplus/Pango's font
        /// caches, and a window that scrolls may wait for ever on the X connection the other thread reads).
        /// </summary>
        [Fact]
        public void APreviewShownOnAThreadOfItsOwnComesUpOnTheFormThread()
        {
            Session.Start();
            Reports.ReportForm preview = null;
            bool opened = false;
            // The session closes a preview at its timer's next tick: the first report window shown is caught while it is open.
            Task watch = Task.Run(() =>
            {
                while (!Volatile.Read(ref opened) && preview == null)
                {
                    try
                    {
                        preview = Application.OpenForms.OfType<Reports.ReportForm>().FirstOrDefault(f => f.Visible);
                    }
                    catch (InvalidOperationException)
                    {
                        // The form thread opened or closed a window while the list was read: read it again.
                    }
                    Thread.Sleep(1);
                }
            });
            Session.Reports();
            Session.Open("Report", "Inventroy\\Stores", "Rack Wise Closing Stock");
            Volatile.Write(ref opened, true);
            watch.Wait();
            Assert.NotEmpty(Session.Reports());
            Assert.NotNull(preview);
            Assert.False(Session.Ui(() => preview.InvokeRequired));
        }
    }
}
