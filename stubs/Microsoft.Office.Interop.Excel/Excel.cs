// Stand-in for Microsoft.Office.Interop.Excel (the automation interface of a spreadsheet host
// program that cannot be had here). There is no host: the application, workbooks, sheets and
// ranges hold their cell values in memory. Workbooks.Open reads the cell values of an .xlsx file
// (each sheet's values, text and numbers; no formatting). Nothing is shown on screen: the workbook a visible
// application would show is kept in its file instead, each value written going into the file at once.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlPlatform
    {
        xlMacintosh = 1,
        xlWindows = 2,
        xlMSDOS = 3
    }

    public class Application
    {
        public Workbooks Workbooks { get; }
        public bool Visible { get; set; }
        public bool DisplayAlerts { get; set; } = true;

        public Application() { Workbooks = new Workbooks(this); }

        /// <summary>Ends the host; there is none, so nothing is left to end.</summary>
        public void Quit() { }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        private readonly List<Workbook> open = new List<Workbook>();

        internal Workbooks(Application application) { Application = application; }

        public Application Application { get; }
        public int Count { get { return open.Count; } }

        /// <summary>Opens an .xlsx file: one Worksheet for each sheet it lists, holding the cell values. The other arguments are the host's open options.</summary>
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null, object Password = null,
            object WriteResPassword = null, object IgnoreReadOnlyRecommended = null, object Origin = null, object Delimiter = null,
            object Editable = null, object Notify = null, object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            var book = new Workbook(Filename);
            foreach (KeyValuePair<string, Dictionary<string, object>> sheet in XlsxReader.Read(Filename))
                book.Worksheets.Add(new Worksheet(sheet.Key, sheet.Value) { Book = book, Application = Application });
            open.Add(book);
            return book;
        }
    }

    public class Workbook
    {
        internal Workbook(string fullName) { FullName = fullName; }

        public string FullName { get; }
        public Sheets Worksheets { get; } = new Sheets();

        /// <summary>Closes the workbook; no file is held open and each value is already in the file, so nothing is saved or released.</summary>
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null) { }
    }

    public class Sheets
    {
        private readonly List<Worksheet> sheets = new List<Worksheet>();

        internal void Add(Worksheet sheet) { sheets.Add(sheet); }

        public int Count { get { return sheets.Count; } }

        /// <summary>A sheet by its 1-based position or by its name.</summary>
        public object get_Item(object Index)
        {
            if (Index is string name)
                return sheets.First(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase));
            int position = Convert.ToInt32(Index);
            if (position < 1 || position > sheets.Count)
                throw new ArgumentOutOfRangeException(nameof(Index), "The workbook has no sheet " + position + ".");
            return sheets[position - 1];
        }
    }

    public class Worksheet
    {
        /// <summary>Values by cell address ("A1"); a cell never written is absent.</summary>
        internal readonly Dictionary<string, object> Values;
        internal Workbook Book;
        internal Application Application;

        internal Worksheet(string name, Dictionary<string, object> values)
        {
            Name = name;
            Values = values;
        }

        public string Name { get; set; }

        /// <summary>All cells: Cells[row, column] is the cell at that 1-based row and column.</summary>
        public Range Cells { get { return new Range(this, 1, 1, int.MaxValue, int.MaxValue); } }

        /// <summary>The rectangle from A1 to the last row and column that hold a value.</summary>
        public Range UsedRange
        {
            get
            {
                int rows = 1, columns = 1;
                foreach (string address in Values.Keys)
                {
                    int row, column;
                    Range.Parse(address, out row, out column);
                    rows = Math.Max(rows, row);
                    columns = Math.Max(columns, column);
                }
                return new Range(this, 1, 1, rows, columns);
            }
        }

        /// <summary>The cell (or rectangle, "A1:C3") at the address.</summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            string[] corners = Convert.ToString(Cell1).Split(':');
            int row, column, lastRow, lastColumn;
            Range.Parse(corners[0], out row, out column);
            Range.Parse(corners[corners.Length - 1], out lastRow, out lastColumn);
            return new Range(this, row, column, lastRow, lastColumn);
        }
    }

    public class Range
    {
        private readonly Worksheet sheet;
        private readonly int row, column, lastRow, lastColumn;

        internal Range(Worksheet sheet, int row, int column, int lastRow, int lastColumn)
        {
            this.sheet = sheet;
            this.row = row;
            this.column = column;
            this.lastRow = lastRow;
            this.lastColumn = lastColumn;
        }

        /// <summary>The cell at the 1-based row and column counted from this range's top left; setting it writes the value.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get { return new Range(sheet, row + Convert.ToInt32(RowIndex) - 1, column + Convert.ToInt32(ColumnIndex) - 1, row + Convert.ToInt32(RowIndex) - 1, column + Convert.ToInt32(ColumnIndex) - 1); }
            set
            {
                var cell = (Range)this[RowIndex, ColumnIndex];
                cell.set_Value(null, value is Range other ? other.get_Value(null) : value);
            }
        }

        public RangeCount Columns { get { return new RangeCount(lastColumn - column + 1); } }
        public RangeCount Rows { get { return new RangeCount(lastRow - row + 1); } }

        /// <summary>The top left cell's value; null when nothing is written there.</summary>
        public object get_Value(object RangeValueDataType)
        {
            object value;
            return sheet.Values.TryGetValue(Address(row, column), out value) ? value : null;
        }

        /// <summary>Writes the value to every cell of the range.</summary>
        public void set_Value(object RangeValueDataType, object value)
        {
            for (int r = row; r <= lastRow; r++)
                for (int c = column; c <= lastColumn; c++)
                {
                    sheet.Values[Address(r, c)] = value;
                    if (sheet.Application != null && sheet.Application.Visible)
                        XlsxReader.Write(sheet.Book.FullName, sheet.Name, r, c, value);
                }
        }

        internal static string Address(int row, int column)
        {
            string letters = "";
            for (int c = column; c > 0; c = (c - 1) / 26)
                letters = (char)('A' + (c - 1) % 26) + letters;
            return letters + row.ToString(CultureInfo.InvariantCulture);
        }

        internal static void Parse(string address, out int row, out int column)
        {
            string text = address.Replace("$", "").Trim().ToUpperInvariant();
            int i = 0;
            column = 0;
            while (i < text.Length && char.IsLetter(text[i]))
                column = column * 26 + (text[i++] - 'A' + 1);
            row = int.Parse(text.Substring(i), CultureInfo.InvariantCulture);
        }
    }

    public class RangeCount
    {
        internal RangeCount(int count) { Count = count; }

        public int Count { get; }
    }

    /// <summary>Reads the cell values of each sheet of an .xlsx file, in the workbook's sheet order, and writes a cell's value.</summary>
    internal static class XlsxReader
    {
        private static readonly XNamespace Main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
        private static readonly XNamespace Rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
        private static readonly XNamespace PackageRel = "http://schemas.openxmlformats.org/package/2006/relationships";

        public static List<KeyValuePair<string, Dictionary<string, object>>> Read(string path)
        {
            var result = new List<KeyValuePair<string, Dictionary<string, object>>>();
            using (ZipArchive zip = ZipFile.OpenRead(path))
            {
                List<string> shared = Load(zip, "xl/sharedStrings.xml")?.Root.Elements(Main + "si")
                    .Select(si => string.Concat(si.Descendants(Main + "t").Select(t => t.Value))).ToList() ?? new List<string>();
                foreach (KeyValuePair<string, string> sheet in Sheets(zip))
                {
                    var values = new Dictionary<string, object>();
                    foreach (XElement cell in Load(zip, sheet.Value).Descendants(Main + "c"))
                    {
                        string type = (string)cell.Attribute("t");
                        string raw = type == "inlineStr" ? string.Concat(cell.Descendants(Main + "t").Select(t => t.Value)) : (string)cell.Element(Main + "v");
                        if (raw == null) continue;
                        double number;
                        values[(string)cell.Attribute("r")] =
                            type == "s" ? shared[int.Parse(raw, CultureInfo.InvariantCulture)] :
                            type == "b" ? (object)(raw == "1") :
                            type == null || type == "n" ? (double.TryParse(raw, NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? (object)number : raw) :
                            raw;
                    }
                    result.Add(new KeyValuePair<string, Dictionary<string, object>>(sheet.Key, values));
                }
            }
            return result;
        }

        /// <summary>Each sheet's name and the part that holds its cells, in the workbook's order.</summary>
        private static IEnumerable<KeyValuePair<string, string>> Sheets(ZipArchive zip)
        {
            Dictionary<string, string> targets = Load(zip, "xl/_rels/workbook.xml.rels").Root.Elements(PackageRel + "Relationship")
                .ToDictionary(r => (string)r.Attribute("Id"), r => (string)r.Attribute("Target"));
            foreach (XElement sheet in Load(zip, "xl/workbook.xml").Root.Descendants(Main + "sheet"))
            {
                string target = targets[(string)sheet.Attribute(Rel + "id")].TrimStart('/');
                yield return new KeyValuePair<string, string>((string)sheet.Attribute("name"), target.StartsWith("xl/") ? target : "xl/" + target);
            }
        }

        /// <summary>
        /// Writes the value into the cell of the named sheet of the file, as the host keeps what is typed: a number (or text
        /// that reads as one) as a number, other text as text; the cell keeps its other attributes (its style).
        /// </summary>
        public static void Write(string path, string sheetName, int row, int column, object value)
        {
            using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Update))
            {
                string part = Sheets(zip).First(s => s.Key == sheetName).Value;
                XDocument doc = Load(zip, part);
                XElement rowElement = Child(doc.Root.Element(Main + "sheetData"), "row", row.ToString(CultureInfo.InvariantCulture), r => int.Parse(r, CultureInfo.InvariantCulture));
                XElement cell = Child(rowElement, "c", Range.Address(row, column), a => { int r, c; Range.Parse(a, out r, out c); return c; });
                cell.RemoveNodes();
                cell.Attribute("t")?.Remove();
                double number;
                string text = Convert.ToString(value, CultureInfo.InvariantCulture);
                if (value is bool)
                    cell.Add(new XAttribute("t", "b"), new XElement(Main + "v", (bool)value ? "1" : "0"));
                else if (value != null && double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                    cell.Add(new XElement(Main + "v", number.ToString("R", CultureInfo.InvariantCulture)));
                else if (value != null)
                    cell.Add(new XAttribute("t", "inlineStr"), new XElement(Main + "is", new XElement(Main + "t", text)));
                zip.GetEntry(part).Delete();
                using (Stream stream = zip.CreateEntry(part).Open()) doc.Save(stream, SaveOptions.DisableFormatting);
            }
        }

        /// <summary>The child element of the name whose r is the given one, made in order of r when missing.</summary>
        private static XElement Child(XElement parent, string name, string r, Func<string, int> order)
        {
            XElement next = parent.Elements(Main + name).FirstOrDefault(e => order((string)e.Attribute("r")) >= order(r));
            if (next != null && (string)next.Attribute("r") == r) return next;
            var made = new XElement(Main + name, new XAttribute("r", r));
            if (next == null) parent.Add(made); else next.AddBeforeSelf(made);
            return made;
        }

        private static XDocument Load(ZipArchive zip, string name)
        {
            ZipArchiveEntry entry = zip.GetEntry(name);
            if (entry == null) return null;
            using (Stream stream = entry.Open()) return XDocument.Load(stream);
        }
    }
}
