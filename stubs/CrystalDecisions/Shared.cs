// Stand-in for CrystalDecisions.Shared (export settings of a commercial report renderer that no
// registry serves): the options that ReportDocument.Export reads.
namespace CrystalDecisions.Shared
{
    public enum ExportDestinationType
    {
        NoDestination,
        DiskFile
    }

    /// <summary>The format asked for; the stand-in writes every format as text.</summary>
    public enum ExportFormatType
    {
        NoFormat,
        PortableDocFormat
    }

    public class ExportOptions
    {
        public ExportDestinationType ExportDestinationType { get; set; }
        public ExportFormatType ExportFormatType { get; set; }
        public object DestinationOptions { get; set; }
        public object FormatOptions { get; set; }
    }

    public class DiskFileDestinationOptions
    {
        public string DiskFileName { get; set; }
    }

    public class PdfRtfWordFormatOptions
    {
    }
}
