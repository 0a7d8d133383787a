// Stand-in for CrystalDecisions.CrystalReports.Engine (the report engine of a commercial report
// renderer that no registry serves). A ReportDocument keeps the layout file name, the data source,
// the parameter values and the text objects it is given; it does not read the .rpt layout, and a
// missing layout file does not stop the caller. Export writes the report as text; printing goes
// through Windows Forms printing (PrintDocument).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : IReportSource, IDisposable
    {
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The layout file last given to Load; empty until then.</summary>
        public string FileName { get; set; } = "";

        /// <summary>True when the layout file given to Load exists.</summary>
        public bool IsLoaded { get; private set; }

        public object DataSource { get; private set; }
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();
        public ExportOptions ExportOptions { get; } = new ExportOptions();
        public IDictionary<string, object> ParameterValues { get { return parameters; } }

        /// <summary>Takes the layout file name; a file that is not there is kept as named and the report goes on.</summary>
        public void Load(string filename)
        {
            FileName = filename ?? "";
            IsLoaded = File.Exists(FileName);
        }

        public void SetDataSource(object dataSource) { DataSource = dataSource; }
        public void SetParameterValue(string name, object value) { parameters[name] = value; }
        public void Refresh() { }
        public void Close() { }
        public void Dispose() { }

        /// <summary>The data given to SetDataSource as one table (a DataSet gives its first table).</summary>
        public DataTable GetData()
        {
            object source = DataSource;
            if (source is DataSet set) source = set.Tables.Count > 0 ? set.Tables[0] : null;
            if (source is DataTable table) return table;
            if (source is DataView view) return view.ToTable();
            return null;
        }

        /// <summary>The header lines: each text object's text, then each parameter as "name: value".</summary>
        public IEnumerable<string> GetHeaderLines()
        {
            foreach (TextObject text in ReportDefinition.ReportObjects.OfType<TextObject>())
                if (!string.IsNullOrEmpty(text.Text)) yield return text.Text;
            foreach (KeyValuePair<string, object> p in parameters)
                yield return p.Key + ": " + p.Value;
        }

        /// <summary>The report as text: header lines, a blank line, then the data with tab-separated columns.</summary>
        public string ToText()
        {
            var text = new StringBuilder();
            foreach (string line in GetHeaderLines()) text.AppendLine(line);
            text.AppendLine();
            DataTable data = GetData();
            if (data != null)
            {
                text.AppendLine(string.Join("\t", data.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                foreach (DataRow row in data.Rows)
                    text.AppendLine(string.Join("\t", row.ItemArray.Select(v => Convert.ToString(v))));
            }
            return text.ToString();
        }

        /// <summary>Writes the report as text to the file named in ExportOptions.DestinationOptions.</summary>
        public void Export()
        {
            var disk = ExportOptions.DestinationOptions as DiskFileDestinationOptions;
            if (disk == null || string.IsNullOrEmpty(disk.DiskFileName))
                throw new InvalidOperationException("No export file is named.");
            ExportToDisk(ExportOptions.ExportFormatType, disk.DiskFileName);
        }

        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            File.WriteAllText(fileName, ToText());
        }

        /// <summary>Prints the report's text lines through a PrintDocument on the default printer.</summary>
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            string[] lines = ToText().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            int next = 0;
            using (var font = new Font(FontFamily.GenericMonospace, 9f))
            using (var document = new PrintDocument())
            {
                document.DocumentName = Path.GetFileNameWithoutExtension(FileName);
                document.PrinterSettings.Copies = (short)Math.Max(1, nCopies);
                document.PrinterSettings.Collate = collated;
                document.BeginPrint += (s, e) => next = 0;
                document.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top;
                    float height = font.GetHeight(e.Graphics);
                    while (next < lines.Length && y + height <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(lines[next++], font, Brushes.Black, e.MarginBounds.Left, y);
                        y += height;
                    }
                    e.HasMorePages = next < lines.Length;
                };
                document.Print();
            }
        }
    }

    public class ReportDefinition
    {
        public ReportObjects ReportObjects { get; } = new ReportObjects();
    }

    /// <summary>The report's named objects. The layout is not read, so a name asked for is made as a TextObject the first time.</summary>
    public class ReportObjects : IEnumerable
    {
        private readonly Dictionary<string, ReportObject> objects = new Dictionary<string, ReportObject>(StringComparer.OrdinalIgnoreCase);

        public ReportObject this[string name]
        {
            get
            {
                ReportObject found;
                if (!objects.TryGetValue(name, out found))
                    objects[name] = found = new TextObject { Name = name };
                return found;
            }
        }

        public int Count { get { return objects.Count; } }
        public IEnumerator GetEnumerator() { return objects.Values.GetEnumerator(); }
    }

    public class ReportObject
    {
        public string Name { get; set; }
    }

    public class TextObject : ReportObject
    {
        public string Text { get; set; }
    }
}
