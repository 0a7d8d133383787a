/*
 * Lets the user pick a date range, runs the GST3B stored procedure for the current branch and that
 * range, copies an Excel template into a GST folder on the desktop, and fills fixed cells of its
 * first sheet in a visible Excel window. Load seeds both date pickers from the global from/to
 * dates, and the button click drives PurExcelData. The workbook and the Excel application are held
 * in static fields, so a later run can close the earlier workbook before overwriting the desktop
 * copy.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
using System.IO;
using System.Drawing;

using System.Reflection;


using Microsoft.Office.Interop.Excel;
using System.Globalization;
using System.Data;

namespace Fenlevio.Admin
{
    public partial class VatFormsExcel : Form
    {
        /// <summary>
        /// Static, so it is shared by every instance of the form; PurExcelData checks it to know
        /// whether a workbook from an earlier run must be closed before the file is deleted.
        /// </summary>
        private static Microsoft.Office.Interop.Excel.Workbook mWorkBook;
        private static Sheets mWorkSheets;
        private static Worksheet mWSheet1;
        /// <summary>
        /// A new Excel application is created on each run; only the one tied to a still-referenced
        /// workbook is quit on the next run.
        /// </summary>
        private static Microsoft.Office.Interop.Excel.Application oXL;
        public VatFormsExcel()
        {
            InitializeComponent();
        }

        private void VatFormsExcel_Load(object sender, EventArgs e)
        {

            // The panel colour comes from three saved RGB settings, falling back to 139, 181, 214
            // when none are stored.
            panelFill.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            // Parsing uses GlobalClass.Formats with the invariant culture, so a global date in any
            // other shape throws FormatException while the form loads.
            MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);

            MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);        
        }

        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, MskTDt);
        }

        private void btnGenExcelFile_Click(object sender, EventArgs e)
        {
            PurExcelData();
        }

        private void PurExcelData()
        {
            string strDesktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

        // Branch and dates go in as parameters, not as SQL text; a null date string is sent as an
        // empty string.
        GlobalClass.GlobalQry = "exec GST3B @BrID,@FromDt,@ToDt";

        System.Data.DataTable dtm = new System.Data.DataTable();
        SqlCommand qry = new SqlCommand(GlobalClass.GlobalQry, GlobalClassSqlSev.Sqlcon);
        qry.Parameters.AddWithValue("@BrID", Convert.ToString(GlobalClass.GlobalBrID));
        qry.Parameters.AddWithValue("@FromDt", GlobalClass.YYYY_MM_DD(MskFDt) ?? "");
        qry.Parameters.AddWithValue("@ToDt", GlobalClass.YYYY_MM_DD(MskTDt) ?? "");
        // The timeout is in seconds, so a long GST3B run may take up to 6000 seconds before
        // failing.
        qry.CommandTimeout = 6000;
        SqlDataReader rdr = qry.ExecuteReader();
        // Load reads the reader to its end, and the filled table is used further down.
        dtm.Load(rdr);


        // Copying happens only when the source template exists; otherwise the copy step is skipped
        // and Excel is asked to open whatever is already at the desktop path.
        if (File.Exists(GlobalClass.ActualPathForGST("form-gtr-3b-dolphin.xlsx")))
        {
            if (Directory.Exists(strDesktop+"\\GST"))
            {
                // The doubled backslashes give repeated separators, which Windows path handling
                // collapses into one.
                if (File.Exists(strDesktop + "\\\\GST\\\\form-gtr-3b-dolphin.xlsx"))
                {
                    // An earlier workbook is closed without saving and its Excel quit, so the
                    // desktop file can be deleted; COM errors, for example after the user has
                    // already closed Excel, are ignored.
                    if (mWorkBook != null)
                    {
                        try
                        {
                            mWorkBook.Close(false, Type.Missing, Type.Missing);
                            oXL.Quit();
                        }
                        catch (System.Runtime.InteropServices.COMException)
                        {
                        }
                        mWorkBook = null;
                    }
                    // The file is deleted first because File.Copy without overwrite throws when
                    // the target already exists.
                    File.Delete(strDesktop + "\\\\GST\\\\form-gtr-3b-dolphin.xlsx");
                    File.Copy(GlobalClass.ActualPathForGST("form-gtr-3b-dolphin.xlsx"), strDesktop + "\\\\GST\\\\form-gtr-3b-dolphin.xlsx");
                }
                else
                {
                    File.Copy(GlobalClass.ActualPathForGST("form-gtr-3b-dolphin.xlsx"), strDesktop + "\\\\GST\\\\form-gtr-3b-dolphin.xlsx");
                }   
            }
            else
            {
                System.IO.Directory.CreateDirectory(strDesktop + "\\GST");
                File.Copy(GlobalClass.ActualPathForGST("form-gtr-3b-dolphin.xlsx"), strDesktop + "\\\\GST\\\\form-gtr-3b-dolphin.xlsx");
            }
        }
        string filename = strDesktop + "\\\\GST\\\\form-gtr-3b-dolphin.xlsx";


        // The instance is shown to the user with alerts turned off, and stays open after this
        // method returns.
        oXL = new Microsoft.Office.Interop.Excel.ApplicationClass();
        oXL.Visible = true;
        oXL.DisplayAlerts = false;

        // ReadOnly is false, so the copied template is opened for editing.
        mWorkBook = oXL.Workbooks.Open(filename, 0, false, 5, "", "", false, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "", true, false, 0, true, false, false);
        mWorkSheets = mWorkBook.Worksheets;
        // Only the first worksheet is filled.
        mWSheet1 = (Worksheet)mWorkSheets.get_Item(1);

        // Header cells get the company tax number, the accounting year, the month number of the
        // from-date (a September from-date writes 9) and the company name.
        mWSheet1.get_Range("P10", Type.Missing).set_Value(Type.Missing, GlobalClass.GlobalCompTin);
        mWSheet1.get_Range("AH7", Type.Missing).set_Value(Type.Missing, GlobalClass.GlobalAcYear);
        mWSheet1.get_Range("AH8", Type.Missing).set_Value(Type.Missing, MskFDt.Value.Month.ToString());
        mWSheet1.get_Range("P11", Type.Missing).set_Value(Type.Missing, GlobalClass.CompanyName);



        // Each result column is named after the cell it fills, so row 0's "N17" value goes to cell
        // N17; an empty result leaves those template cells untouched, and a missing column throws
        // ArgumentException.
        if (dtm.Rows.Count > 0)
        {
            mWSheet1.get_Range("N17", Type.Missing).set_Value(Type.Missing, dtm.Rows[0]["N17"].ToString());
            mWSheet1.get_Range("T17", Type.Missing).set_Value(Type.Missing, dtm.Rows[0]["T17"].ToString());
            mWSheet1.get_Range("AA17", Type.Missing).set_Value(Type.Missing, dtm.Rows[0]["AA17"].ToString());
            mWSheet1.get_Range("AE17", Type.Missing).set_Value(Type.Missing, dtm.Rows[0]["AE17"].ToString());

            mWSheet1.get_Range("N19", Type.Missing).set_Value(Type.Missing, dtm.Rows[0]["N19"].ToString());

            mWSheet1.get_Range("L30", Type.Missing).set_Value(Type.Missing, dtm.Rows[0]["L30"].ToString());
            mWSheet1.get_Range("O30", Type.Missing).set_Value(Type.Missing, dtm.Rows[0]["O30"].ToString());
            mWSheet1.get_Range("Z30", Type.Missing).set_Value(Type.Missing, dtm.Rows[0]["Z30"].ToString());

            mWSheet1.get_Range("N43", Type.Missing).set_Value(Type.Missing, dtm.Rows[0]["N43"].ToString());
            mWSheet1.get_Range("X43", Type.Missing).set_Value(Type.Missing, dtm.Rows[0]["X43"].ToString());
            mWSheet1.get_Range("AC43", Type.Missing).set_Value(Type.Missing, dtm.Rows[0]["AC43"].ToString());
            mWSheet1.get_Range("AI43", Type.Missing).set_Value(Type.Missing, dtm.Rows[0]["AI43"].ToString());
            
            mWSheet1.get_Range("S56", Type.Missing).set_Value(Type.Missing, dtm.Rows[0]["S56"].ToString());
            mWSheet1.get_Range("AE56", Type.Missing).set_Value(Type.Missing, dtm.Rows[0]["AE56"].ToString());
            
            mWSheet1.get_Range("H64", Type.Missing).set_Value(Type.Missing, dtm.Rows[0]["H64"].ToString());
            mWSheet1.get_Range("H65", Type.Missing).set_Value(Type.Missing,  dtm.Rows[0]["H65"].ToString());
            mWSheet1.get_Range("H66", Type.Missing).set_Value(Type.Missing, dtm.Rows[0]["H66"].ToString());
            mWSheet1.get_Range("H67", Type.Missing).set_Value(Type.Missing, dtm.Rows[0]["H67"].ToString());

            mWSheet1.get_Range("L64", Type.Missing).set_Value(Type.Missing, dtm.Rows[0]["L64"].ToString());
            mWSheet1.get_Range("M65", Type.Missing).set_Value(Type.Missing,  dtm.Rows[0]["M65"].ToString());
            mWSheet1.get_Range("N66", Type.Missing).set_Value(Type.Missing, dtm.Rows[0]["N66"].ToString());
            mWSheet1.get_Range("T67", Type.Missing).set_Value(Type.Missing, dtm.Rows[0]["T67"].ToString());


        }
        Microsoft.Office.Interop.Excel.Range range = mWSheet1.UsedRange;
        int rc = range.Columns.Count;
        }
    }
}
