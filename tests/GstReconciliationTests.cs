/*
 * Builds the suppliers, products and purchase bill that Purchase Reconciliation compares, then
 * feeds it portal spreadsheets made on the fly. Xlsx writes a bare workbook straight into a zip:
 * cells, sheets and their relationships, with no shared strings or styles. The test goes through
 * the screens' own handlers in order: masters saved, the party found by Search Taxpayer, a bill
 * GSTR-R1 saved in Invoice Entry, then files loaded twice and read back from the recon grid. The
 * February part reuses the same open recon screen.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Fenlevio.Tests
{
    /// <summary>
    /// Report > Statutory > Search Taxpayer on a party, and Purchase Reconciliation Excel File on a purchase GSTR-R1 of RECON SUPPLIER (on SaleTests' taxes and
    /// accounts, a group, company and product RECON of its own) saved in Purchase > Invoice Entry, and a portal file of that
    /// bill and of a bill GSTR-X9 that the books lack.
    /// </summary>
    [Collection("Fenlevio")]
    public class GstReconciliationTests
    {
        private const string Gstin = "27AAGCR5678D1Z2";

        /// <summary>An .xlsx of three sheets: the first holds the period in E2, the second the portal's lines from row 7 (columns A to O); a value a number would not keep as written (022027) is text.</summary>
        private static string Xlsx(string period, params string[][] lines)
        {
            string path = Path.Combine(Path.GetTempPath(), "gstr2-" + Guid.NewGuid().ToString("N") + ".xlsx");
            // A value is written as a number only when it reads back unchanged: "56" parses and
            // prints "56", so it stays a number, while "022027" prints as "22027" and so goes in
            // as an inline string; text such as a GSTIN or "" fails the parse and is also inline.
            Func<string, string> cell = v => { double d; return double.TryParse(v, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out d) && d.ToString(System.Globalization.CultureInfo.InvariantCulture) == v ? "<v>" + v + "</v>" : "<is><t>" + v + "</t></is>"; };
            // Column letters come from 'A' plus the value's index, so a row of 15 values fills A
            // to O. Each cell carries its reference, such as C7, and an inline string needs
            // t="inlineStr" to be read as text.
            Func<int, string[], string> row = (r, values) => "<row r=\"" + r + "\">" + string.Concat(values.Select((v, i) => "<c r=\"" + (char)('A' + i) + r + "\"" + (cell(v).StartsWith("<is>") ? " t=\"inlineStr\">" : ">") + cell(v) + "</c>")) + "</row>";
            // Sheet one puts the period fifth, which lands it in E2; sheet two starts the lines at
            // row 7, one row per line; sheet three stays empty.
            string[] sheets = { row(2, new[] { "", "", "", "", period }), string.Concat(lines.Select((l, i) => row(7 + i, l))), "" };
            using (var zip = new Ionic.Zip.ZipFile())
            {
                Action<string, string> put = (name, xml) => zip.AddEntry(name, xml);
                const string main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main", rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
                // Sheets are named S1, S2 and S3, and each points through rId1 to rId3 to the
                // matching relationship entry.
                put("xl/workbook.xml", "<workbook xmlns=\"" + main + "\" xmlns:r=\"" + rel + "\"><sheets>" + string.Concat(sheets.Select((s, i) => "<sheet name=\"S" + (i + 1) + "\" sheetId=\"" + (i + 1) + "\" r:id=\"rId" + (i + 1) + "\"/>")) + "</sheets></workbook>");
                put("xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" + string.Concat(sheets.Select((s, i) => "<Relationship Id=\"rId" + (i + 1) + "\" Type=\"" + rel + "/worksheet\" Target=\"worksheets/sheet" + (i + 1) + ".xml\"/>")) + "</Relationships>");
                for (int i = 0; i < sheets.Length; i++) put("xl/worksheets/sheet" + (i + 1) + ".xml", "<worksheet xmlns=\"" + main + "\"><sheetData>" + sheets[i] + "</sheetData></worksheet>");
                zip.Save(path);
            }
            return path;
        }

        /// <summary>
        /// The bill's line is saved at a total of 56 so that it can match the file's invoice value
        /// for GSTR-R1: taxable 50 with 3 CGST and 3 SGST.
        /// </summary>
        [Fact]
        public void PurchaseReconciliationMatchesTheFilesLineToTheSavedBill()
        {
            // The group's tax and account boxes below pick the SL GST 12 taxes and the SL12
            // accounts that SaleTests' masters make.
            SaleTests.Masters();
            Control grp = Session.Open("Adminstration", "Stock Group Information");
            PurchaseTests.Put(grp, "txtGrpHrdName", "RECON GROUP"); PurchaseTests.Put(grp, "txtGroupName", "RECON GROUP");
            PurchaseTests.Put(grp, "cmbPurTax", "SL GST 12 Purchase"); PurchaseTests.Put(grp, "cmbSaleTax", "SL GST 12 Sales"); PurchaseTests.Put(grp, "cmbPurAc", "PURCHASE SL12"); PurchaseTests.Put(grp, "cmbSalesAc", "SALES SL12");
            ReportTests.Save(grp, "BtnSaveNew_Click");
            Control mfg = Session.Open("Adminstration", "Product Companies");
            PurchaseTests.Put(mfg, "txtCompName", "RECON LABS"); ReportTests.Save(mfg, "BtnSaveNew_Click");
            Control prd = Session.Open("Adminstration", "Product Information");
            DailyFaultsTests.Product(prd, "RECON TAB", 20, 0, "RECON LABS", "RECON GROUP");
            Control party = Session.Open("Adminstration", "Party Information (Customer\\Supplier)");
            PurchaseTests.Put(party, "TxtFname", "RECON SUPPLIER"); PurchaseTests.Put(party, "TxtTown", "PUNE"); PurchaseTests.Put(party, "cmbClsf", 17); PurchaseTests.Put(party, "txtTin", Gstin);
            ReportTests.Save(party, "BtnSaveNew_Click");
            foreach (Control c in new[] { grp, mfg, prd, party }) Session.Close(c);
            // Search Taxpayer finds the party by part of its GSTIN.
            Control search = Session.Open("Report", "Statutory Reports", "Search Taxpayer");
            // Eight characters from the third on, a middle part of the GSTIN, so the search has to
            // match by part and not by the whole number.
            PurchaseTests.Put(search, "txtGstin", Gstin.Substring(2, 8));
            Session.Call(search, "btnSearch_Click", null, EventArgs.Empty);
            Assert.Equal("RECON SUPPLIER", Session.Ui(() => string.Join(",", ((DataGridView)Session.Field(search, "dgvParty")).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["Name"].Value).Trim()))));
            Session.Close(search);

            Control pur = Session.Open("Entry", "Purchase", "Invoice Entry");
            // Each letter goes through the key-press handler, as typing does, so the party list
            // fills for "RECON".
            foreach (char c in "RECON") Session.Call(pur, "txtPartyName_KeyPress", Session.Field(pur, "txtPartyName"), new KeyPressEventArgs(c));
            var parties = (DataGridView)Session.Field(pur, "DgvParty");
            // The row is made current before the double-click handler runs, and its index is
            // passed in the event's arguments.
            int at = Session.Ui(() => { var r = parties.Rows.Cast<DataGridViewRow>().First(x => Convert.ToString(x.Cells["Name"].Value).Trim() == "RECON SUPPLIER"); parties.CurrentCell = r.Cells["Name"]; return r.Index; });
            Session.Call(pur, "DgvParty_CellDoubleClick", parties, new DataGridViewCellEventArgs(0, at));
            PurchaseTests.Put(pur, "txtBillNo", "GSTR-R1");
            // Enter in the bill number, date and credit boxes walks the header down to the lines
            // grid.
            foreach (string box in new[] { "txtBillNo", "txtReceDt", "cmbcrd" }) Session.Call(pur, box + "_KeyPress", Session.Field(pur, box), new KeyPressEventArgs('\r'));
            PurchaseTests.Line(pur, "RECON TAB", "5");
            PurchaseTests.EndLines(pur);
            PurchaseTests.Put(pur, "txttot", 56.0);
            ReportTests.Save(pur, "BtnSaveNew_Click");
            Session.Close(pur);

            DateTime today = DateTime.Today;
            string day = today.ToString("dd-MM-yyyy");
            string file = Xlsx(today.ToString("MMyyyy"),
                new[] { Gstin, "RECON SUPPLIER", "GSTR-R1", "Regular", day, "56", "27-Maharashtra", "N", "12", "50", "0", "3", "3", "0", "Submitted" },
                new[] { Gstin, "RECON SUPPLIER", "GSTR-X9", "Regular", day, "112", "27-Maharashtra", "N", "12", "100", "0", "6", "6", "0", "Submitted" });
            Control recon = Session.Open("Report", "Statutory Reports", "Purchase Reconciliation Excel File");
            Session.Messages();
            // Loaded twice: the second load replaces the month's lines of the first.
            Session.Call(recon, "SelectExcelFile", file);
            Session.Call(recon, "SelectExcelFile", file);
            PurchaseTests.Put(recon, "txtFrmDt", today); PurchaseTests.Put(recon, "txtToDt", today);
            // The button beside the To date runs the match for the chosen dates.
            Session.Call(recon, "txtToDt_ButtonCustom2Click");
            Assert.Equal("", PurchaseTests.Errors());
            // Only the rows whose bill number starts with GSTR- are kept, so lines of other tests'
            // bills can't upset the result. Decimals are formatted with "0.##", so 50.00 shows as
            // "50"; fields are trimmed and joined with '|', then sorted.
            string[] shown = Session.Ui(() => ((DataGridView)Session.Field(recon, "DGV_Recon")).Rows.Cast<DataGridViewRow>()
                .Where(r => Convert.ToString(r.Cells["InvNo"].Value).StartsWith("GSTR-"))
                .Select(r => string.Join("|", new[] { "Gstin", "InvNo", "Taxable", "CGST", "InvAmt", "BookAmt", "Books" }.Select(c => Convert.ToString(r.Cells[c].Value is decimal ? ((decimal)r.Cells[c].Value).ToString("0.##") : r.Cells[c].Value).Trim()))).OrderBy(x => x).ToArray());
            // X9 has no book amount and so reads "Not in books"; R1's book amount of 56 equals its
            // invoice value, giving "Matched". Each appears once although the file was loaded
            // twice.
            Assert.Equal(new[] { Gstin + "|GSTR-R1|50|3|56|56|Matched", Gstin + "|GSTR-X9|100|6|112||Not in books" }, shown);
            // A February file (its period in the calendar year after the account year's) loaded twice also keeps one line.
            DateTime feb = new DateTime(today.Month < 4 ? today.Year : today.Year + 1, 2, 10);
            // The year follows the account year: in any month before April, February of the same
            // calendar year is used, and from April on, February of the next.
            string febFile = Xlsx(feb.ToString("MMyyyy"), new[] { Gstin, "RECON SUPPLIER", "GSTR-F2", "Regular", feb.ToString("dd-MM-yyyy"), "112", "27-Maharashtra", "N", "12", "100", "0", "6", "6", "0", "Submitted" });
            Session.Call(recon, "SelectExcelFile", febFile);
            Session.Call(recon, "SelectExcelFile", febFile);
            PurchaseTests.Put(recon, "txtFrmDt", feb); PurchaseTests.Put(recon, "txtToDt", feb);
            Session.Call(recon, "txtToDt_ButtonCustom2Click");
            // The February range holds only GSTR-F2, so a single row means the second load
            // replaced the first load's line.
            Assert.Equal(1, Session.Ui(() => ((DataGridView)Session.Field(recon, "DGV_Recon")).Rows.Count));
            Session.Close(recon);
            File.Delete(file); File.Delete(febFile);
        }
    }
}
