/*
 * Exposes functions of the native BPLELIB.dll to C# as static extern P/Invoke declarations,
 * grouped into USB printer control, driver-based command sending, buffer clearing and printing,
 * printer settings, and barcode and text output. Each call goes straight to the DLL and returns
 * its int result with no managed wrapping, so call order and result checking rest with the caller.
 * String parameters use default DllImport marshaling, which is ANSI when no CharSet is given.
 */
using System.Runtime.InteropServices;


public class BPLELIB_DLL
{

    #region UsbPrintControl

    [DllImport("BPLELIB.dll")]
    public static extern int BPLE_GetVersion();


    /// <summary>
    /// The device count comes back through the ref parameter, so callers pass a variable; the int
    /// return value is separate from that count.
    /// </summary>
    [DllImport("BPLELIB.dll")]
    public static extern int BPLE_EnumUsbPrn(ref int iUsbPrnNum);

    /// <summary>
    /// The device number is passed as a plain int with no managed check against the count from
    /// BPLE_EnumUsbPrn.
    /// </summary>
    [DllImport("BPLELIB.dll")]
    public static extern int BPLE_OpenUsbPrn(int iDeviceNum);


    [DllImport("BPLELIB.dll")]
    public static extern int BPLE_CloseUsbPrn();


    [DllImport("BPLELIB.dll")]
    public static extern int BPLE_SetTimeOut(int WriteTimeOut);
    #endregion


    #region BPLE Print Command(driver)

    // Open io port driver
    [DllImport("BPLELIB.dll")]
    public static extern int BPLE_OpenPrinterDriver(string DriverName);


    // Close io port driver
    [DllImport("BPLELIB.dll")]
    public static extern int BPLE_ClosePrinterDriver();


    // Start print commands
    [DllImport("BPLELIB.dll")]
    public static extern int BPLE_StartDoc();


    // End print commands
    [DllImport("BPLELIB.dll")]
    public static extern int BPLE_EndDoc();


    // Send command to printer
    [DllImport("BPLELIB.dll")]
    public static extern int BPLE_SendCommand(string command, int commandlength);


    // Send file to printer
    [DllImport("BPLELIB.dll")]
    public static extern int BPLE_SendFile(string command);
    #endregion


    #region BPLE Print

    // Clear image buffer
    [DllImport("BPLELIB.dll")]
    public static extern int BPLE_ClearBuffer();


    // Print lable
    [DllImport("BPLELIB.dll")]
    public static extern int BPLE_Print(int iNumOfLabel, int iNumOfCopy);
    #endregion


    #region BPLE Printer Setting

    // Set printing speed
    [DllImport("BPLELIB.dll")]
    public static extern int BPLE_SetSpeed(int iSpeed);


    // Set density
    [DllImport("BPLELIB.dll")]
    public static extern int BPLE_SetDensity(int iDensity);


    // Set form type and form length
    [DllImport("BPLELIB.dll")]
    public static extern int BPLE_SetFormAndLength(int iTrackingMode, uint dwHeight, uint dwGapLength, int dwOffset);


    // Set print width
    [DllImport("BPLELIB.dll")]
    public static extern int BPLE_SetFormWidth(uint dwWidth);
    #endregion


    #region BPLE Print BarCode/Text

    // Print barcode
    [DllImport("BPLELIB.dll")]
    public static extern int BPLE_PrintBarcode(int iStartX, int iStartY,
		int iRotation, string cBarType, int iNarrowWidth, int iWideWidth,
		int iBarHeight, string cReadable, string cCodeData);


    // Print device font
    [DllImport("BPLELIB.dll")]
    public static extern int BPLE_PrintDeviceFont(int iStartX, int iStartY,
                                                  int iRotation, int iFontType, int iMultiplyX, int iMultiplyY, string cFontData);

    /// <summary>
    /// Passed by ref to BPLE_PrintTruetypeStyle, so the native side receives a pointer. A C# struct
    /// defaults to sequential layout, so the order of these fields is the order in memory.
    /// </summary>
    public struct TrueTypeFontStyle
    {
        /// <summary>
        /// The fields are int rather than bool, so each is marshaled as a four-byte integer.
        /// </summary>
        public int Bold;
        public int Italic;
        public int Underline;
    }



    // Print truetype binary font
    [DllImport("BPLELIB.dll")]
    public static extern int BPLE_PrintTruetypeStyle(int startx, int starty, string fontname, int fontheight, int fontwidth,
                                                     ref TrueTypeFontStyle sStyle, int rowrotate, string text);
    #endregion
}
