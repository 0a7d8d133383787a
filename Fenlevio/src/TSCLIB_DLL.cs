// Stand-in for TSCLib.dll, the driver library of the TSC TTP-244 Plus thermal label printer
// (Program.Copy_TSC_TTP_244_PLUS looks for it under C:\Windows\system). The barcode label screens
// print through it; the library and the printer are not to be had here. This class takes the
// same calls: each printed label's calls (setup, text, barcodes, print) are written as lines to
// TSCLib.prn in the program's folder, so a print run completes and its labels can be checked.
using System.IO;
using System.Text;

/// <summary>
/// The label printer calls the screens make: openport, setup, clearbuffer, windowsfont, barcode,
/// printlabel and closeport. Each returns 1, as the library does on success.
/// </summary>
public class TSCLIB_DLL
{
    private static string port = "";
    private static string setupLine = "";
    private static readonly StringBuilder label = new StringBuilder();

    private static string SpoolFile()
    {
        return Fenlevio.GlobalClass.ActualPathForApp("TSCLib.prn");
    }

    public static int openport(string printername)
    {
        port = printername;
        setupLine = "";
        label.Length = 0;
        return 1;
    }

    public static int setup(string width, string height, string speed, string density, string sensor, string vertical, string offset)
    {
        setupLine = "setup " + string.Join(",", width, height, speed, density, sensor, vertical, offset);
        return 1;
    }

    public static int clearbuffer()
    {
        label.Length = 0;
        return 1;
    }

    public static int windowsfont(int x, int y, int fontheight, int rotation, int fontstyle, int fontunderline, string szFaceName, string content)
    {
        label.AppendLine("windowsfont " + string.Join(",", x, y, fontheight, rotation, fontstyle, fontunderline, szFaceName, content));
        return 1;
    }

    public static int barcode(string x, string y, string type, string height, string readable, string rotation, string narrow, string wide, string code)
    {
        label.AppendLine("barcode " + string.Join(",", x, y, type, height, readable, rotation, narrow, wide, code));
        return 1;
    }

    public static int printlabel(string set, string copy)
    {
        File.AppendAllText(SpoolFile(), "port " + port + "\r\n" + setupLine + "\r\n" + label + "printlabel " + set + "," + copy + "\r\n");
        return 1;
    }

    public static int closeport()
    {
        port = "";
        return 1;
    }
}
