/*
 * Loads Crystal Reports bills from the Reports folder, then shows, prints, or exports them as PDF
 * and mails them through a web upload. Updates the menu usage counter in SQL Server or SQLite,
 * depending on the Comptype setting, and tints edited grid cells by comparing values captured at
 * the start and end of an edit. Other helpers convert date strings between orders, move focus
 * between a search box and a grid, save and restore grid column widths in '~' files under Images,
 * and add fixed sets of string columns to tables that hold backup rows. EditBeginCellColor must
 * run before EditEndCellColor, because the two share GlbBefCellVal and GlbAftCellVal.
 */
using System;
using System.Linq;
using Fenlevio.Reports;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Net.NetworkInformation;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Finisar.SQLite;
namespace Fenlevio
{
    static partial class GlobalClass
    {
        /// <summary>
        /// Loads report BillPath from the Reports folder and binds DvPrint to it. When the shared
        /// IsExport flag is set, it exports a PDF and mails it; otherwise the caption of btn_Print
        /// decides what happens. Preview captions open the viewer modally, and print captions send
        /// one collated copy of pages 1 to 9999 to the printer. The document and viewer form are
        /// closed and disposed at the end.
        /// </summary>
        public static void prnt(System.Data.DataView DvPrint, string BillPath,DevComponents.DotNetBar.ButtonX btn_Print,string MailTo)
        {
            ReportForm Rf = new ReportForm();
            ReportDocument Crd = new ReportDocument();


            string path2OfReport1 = Fenlevio.GlobalClass.ActualPathForReports(BillPath);
            // A missing or unreadable report file shows a message, disposes both objects and
            // returns before any data is bound.
            try { Crd.Load(path2OfReport1); }
            catch { MessageBox.Show("Check Report Path"); Crd.Dispose(); Rf.Dispose(); return; }

            Crd.SetDataSource(DvPrint);
            Rf.crystalReportViewer1.ReportSource = Crd;
            Rf.crystalReportViewer1.Refresh();
            if (IsExport)
            {
                try
                {
                    ExportOptions CrExportOptions;
                    DiskFileDestinationOptions CrDiskFileDestinationOptions = new DiskFileDestinationOptions();
                    PdfRtfWordFormatOptions CrReportFormatType = new PdfRtfWordFormatOptions();

                    // The PDF is named from the branch ID, '-', AttchFile and ".pdf", and saved in
                    // CsvFiles so the upload below can send it from there.
                    string DfName = GlobalBrID + "-" + AttchFile+".pdf", SaveToDiskFilename = GlobalClass.ActualPathForCsvFile(DfName);


                        CrDiskFileDestinationOptions.DiskFileName = SaveToDiskFilename;
                        CrExportOptions = Crd.ExportOptions;
                        CrExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
                        CrExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
                        CrExportOptions.DestinationOptions = CrDiskFileDestinationOptions;
                        CrExportOptions.FormatOptions = CrReportFormatType;
                        Crd.Export();

                    WebClient wed = new WebClient();
                    string FromMail = GlobalCompEmail, FromPass = GlobalCompAns, Tomail = MailTo, MailSub = PrintName + " Attachmet",
                            MailTxt = "Dowload Attachment", MailAttchName = DfName;
                    // An empty company address skips the mailing step, but the exported PDF stays
                    // on disk.
                    if (FromMail != "")
                    {
                        try
                        {
                            // Posts the PDF to the SendEmailParameter page under FenlevioPath,
                            // with sender, password, recipient, subject, text and attachment name
                            // escaped into the query string. A failed upload only shows a message,
                            // since the export has already happened.
                            wed.UploadFile(FenlevioPath + "/TextFiles/Tax/SendEmailParameter.aspx?FrmEmail=" + Uri.EscapeDataString(FromMail) + "&FrmPwd=" + Uri.EscapeDataString(FromPass) +
                                    "&ToEmail=" + Uri.EscapeDataString(Tomail) + "&Sub=" + Uri.EscapeDataString(MailSub) + "&Msg=" + Uri.EscapeDataString(MailTxt) + "&AtchFileName=" + Uri.EscapeDataString(MailAttchName), SaveToDiskFilename);
                        }
                        catch
                        {
                            MessageBox.Show("Check Internet", "Email Message");
                        }
                    }
                }
                catch (Exception ex )
                { MessageBox.Show(ex.ToString()); }
            }
            else if (btn_Print.Text == "Preview")
            {
                // The exact caption "Preview" also adds a Preview tab through a new MenuForm
                // instance before the viewer is shown.
                Fenlevio.LoginFrm.MenuForm tqbil = new Fenlevio.LoginFrm.MenuForm();
                tqbil.AddTabPage("Preview");
                Rf.ShowDialog();
                Crd.Refresh();
            }
            else if(btn_Print.Text =="P&review" || btn_Print.Text =="Group Sale Print Preview")
            {

                Rf.ShowDialog();
                Crd.Refresh();

            }
            else if (btn_Print.Text == "Barcode & Print" || btn_Print.Text == "Group Sale Print")
            {
                // PrintToPrinter(1, true, 1, 9999) prints one collated copy from page 1 to page
                // 9999, which covers every page of any shorter report.
                Crd.PrintToPrinter(1, true, 1, 9999);
            }
            else
            {
                Crd.PrintToPrinter(1, true, 1, 9999);
                // When OwnSmsLink is set, a thank-you text is composed from OwnSmsMessage and
                // GlobalCompname.
                if (OwnSmsLink == true)
                {
                  string SmsText = OwnSmsMessage + " Thank you visit again " + GlobalCompname;

                }
                
            }
            Crd.Close(); Crd.Dispose(); Rf.Dispose();
        }
        /// <summary>
        /// Records a use of a menu entry by incrementing menukey and storing LinkDispValue in
        /// menubar, for the row that matches branch, user, menu parent and menu text. The Comptype
        /// setting, which defaults to Retailer, picks the store: GarmentOnline uses SQLite and any
        /// other value uses SQL Server.
        /// </summary>
        public static void Qview(string MenuParent, string MenuText,string LinkDispValue)
        {
            string QryTxt = "update usrmenu set menukey=menukey+1,menubar=@menubar where brnid=@brnid and usrid=@usrid and menuparent=@menuparent and menutxt=@menutxt";
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
            {
                // The shared SQL Server connection is opened only when its state is Closed; a
                // connection that is already open is reused as it is.
                if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
                { GlobalClassSqlSev.Sqlcon.Open(); }
                SqlCommand cmd5 = new SqlCommand(QryTxt, GlobalClassSqlSev.Sqlcon);
                // The same SQL text and parameter names serve both providers, because the
                // parameters are added through IDbCommand.
                AddQviewParams(cmd5, MenuParent, MenuText, LinkDispValue);
                cmd5.ExecuteNonQuery();
            }
            else if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
            {
                SQLiteConnection Sqlcon = GlobalClassSqliteCon.SqliteConStr();

                SQLiteCommand cmd5 = new SQLiteCommand(QryTxt, Sqlcon);
                AddQviewParams(cmd5, MenuParent, MenuText, LinkDispValue);
                cmd5.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Adds the five parameters that the update statement names; the branch and user IDs are
        /// passed as strings.
        /// </summary>
        private static void AddQviewParams(IDbCommand cmd, string MenuParent, string MenuText, string LinkDispValue)
        {
            AddQviewParam(cmd, "@menubar", LinkDispValue);
            AddQviewParam(cmd, "@brnid", GlobalClass.GlobalBrID.ToString());
            AddQviewParam(cmd, "@usrid", GlobalClass.GlobalUserID.ToString());
            AddQviewParam(cmd, "@menuparent", MenuParent);
            AddQviewParam(cmd, "@menutxt", MenuText);
        }
        /// <summary>
        /// Creates a provider-specific parameter through the command and types it as a string. A
        /// null value is sent as an empty string, so no parameter is ever NULL.
        /// </summary>
        private static void AddQviewParam(IDbCommand cmd, string ParamName, string ParamValue)
        {
            IDbDataParameter prm = cmd.CreateParameter();
            prm.ParameterName = ParamName;
            prm.DbType = DbType.String;
            prm.Value = ParamValue ?? "";
            cmd.Parameters.Add(prm);
        }
        /// <summary>
        /// Runs when an edit ends. It reads the current cell's value, treating null as empty, and
        /// tints the cell at Rowindx, Clmindx green-yellow if the text differs from what
        /// EditBeginCellColor stored. The comparison is on ToString text, so 5 and "5" count as
        /// unchanged.
        /// </summary>
        public static void EditEndCellColor(DataGridView DgvName, int Rowindx, int Clmindx)
        {
            GlbAftCellVal = "";
            if (DgvName.CurrentCell.Value != null)
            {
                GlbAftCellVal = DgvName.CurrentCell.Value.ToString();
            }
            else { GlbAftCellVal = ""; }
            if (GlbBefCellVal != GlbAftCellVal)
            {
                DgvName.Rows[Rowindx].Cells[Clmindx].Style.BackColor = Color.GreenYellow;
            }
        }
        /// <summary>
        /// Runs when an edit begins and stores the current cell's text in GlbBefCellVal for
        /// EditEndCellColor. A negative index, as for header cells, skips the capture and leaves
        /// the previous value in place.
        /// </summary>
        public static void EditBeginCellColor(DataGridView DgvName, int Rowindx, int Clmindx)
        {
            if (Clmindx >= 0 && Rowindx >= 0)
            {
                GlbBefCellVal = "";
                if (DgvName.CurrentCell.Value == null)
                { GlbBefCellVal = ""; }
                else
                {
                    GlbBefCellVal = DgvName.CurrentCell.Value.ToString();
                }
            }

        }

        /// <summary>
        /// Shows report BillPath bound to DvPrint in a modal viewer titled with BillPath, then
        /// closes and disposes it. A load failure shows a message and returns.
        /// </summary>
        public static void PrintPreview(System.Data.DataView DvPrint, string BillPath)
        {

            ReportForm Rf = new ReportForm();
            ReportDocument Crd = new ReportDocument();


            string path2OfReport1 = Fenlevio.GlobalClass.ActualPathForReports(BillPath);
            try
            {
                Crd.Load(path2OfReport1);
            }
            catch
            {
                MessageBox.Show("Check Report");
                Crd.Dispose(); Rf.Dispose();
                return;
            }
            Crd.SetDataSource(DvPrint);
            Rf.Text = BillPath;
            Rf.crystalReportViewer1.ReportSource = Crd;
            Rf.crystalReportViewer1.Refresh();
            Rf.ShowDialog();
           Crd.Refresh();
           Crd.Close(); Crd.Dispose(); Rf.Dispose();


        }
        /// <summary>
        /// Works like the DataView overload but binds a DataTable as the report's data source.
        /// </summary>
        public static void PrintPreview(System.Data.DataTable DtPrint, string BillPath)
        {

            ReportForm Rf = new ReportForm();
            ReportDocument Crd = new ReportDocument();


            string path2OfReport1 = Fenlevio.GlobalClass.ActualPathForReports(BillPath);
            try
            {
                Crd.Load(path2OfReport1);
            }
            catch
            {
                MessageBox.Show("Check Report Path");
                Crd.Dispose(); Rf.Dispose();
                return;
            }
            Crd.SetDataSource(DtPrint);
            Rf.Text = BillPath;
            Rf.crystalReportViewer1.ReportSource = Crd;
            Rf.crystalReportViewer1.Refresh();
            Rf.ShowDialog();
            Crd.Refresh();
            Crd.Close(); Crd.Dispose(); Rf.Dispose();


        }

        /// <summary>
        /// Sends a mail request through the server. It writes
        /// "M~from~to~subject~text~attachment~name" to LocalFile in CsvFiles, compresses it and
        /// uploads the zip to the SendEmPurOrd page. It then downloads the reply zip named after
        /// the generated name and decompresses it. These steps run in order on the calling thread,
        /// and any network error reaches the caller.
        /// </summary>
        public static void MailSendS(string LocalFile,string ServerRtnFile,string EmailFrom,string EmailTo,string EmailSub,string EmailText,string AttchFileName)
        {
            string MACAddress = GetMACAddress();

            Random RandomNumber = new Random();
            int Rn = RandomNumber.Next();
            
            LocalFile = GlobalClass.ActualPathForCsvFile(LocalFile);
            ServerRtnFile = GlobalClass.ActualPathForCsvFile(GlobalBrID + ServerRtnFile + ".zip");

            // The generated name joins branch ID, machine abbreviation, CurrentDateTime and a
            // random number; the server's reply is fetched as that name plus ".txt.zip" from the
            // csv folder.
            string ServerSuccessFileName = GlobalBrID + GlobalMacAbr + CurrentDateTime() + Rn.ToString(), ServerSucZipFileName = ServerSuccessFileName + ".txt.zip";
            string wrtifile = "M~" + EmailFrom + "~" + EmailTo + "~" + EmailSub + "~" + EmailText + "~" + AttchFileName + "~" + ServerSuccessFileName;


            FileStream fwr = new FileStream(LocalFile, FileMode.Create, FileAccess.Write);
            StreamWriter wrt = new StreamWriter(fwr);
            wrt.WriteLine(wrtifile);
            wrt.Close();
            FileInfo fsLocal = new FileInfo(LocalFile);
            Compress(fsLocal);
            
            WebClient wbClient = new WebClient();
            // Compress must have written LocalFile plus ".zip", because that is the file uploaded
            // here.
            wbClient.UploadFile(FenlevioPath + "/TextFiles/Tax/SendEmPurOrd.aspx", LocalFile + ".zip");
            // The reply is saved as branch ID + ServerRtnFile + ".zip" in CsvFiles and then
            // unpacked by Decompress.
            wbClient.DownloadFile(FenlevioPath + "/csv/" + ServerSucZipFileName, ServerRtnFile);
            FileInfo fszip = new FileInfo(ServerRtnFile);
            Decompress(fszip);
        }

        /// <summary>
        /// Adds the nine string columns of a log row. Calling it twice on the same table throws,
        /// because column names must be unique.
        /// </summary>
        public static void LogTable(DataTable dtLog)
        {
            dtLog.Columns.Add("brnid", typeof(string));
            dtLog.Columns.Add("usrid", typeof(string));
            dtLog.Columns.Add("machid", typeof(string));
            dtLog.Columns.Add("vctype", typeof(string));
            dtLog.Columns.Add("frmName", typeof(string));
            dtLog.Columns.Add("LogRmk", typeof(string));
            dtLog.Columns.Add("LogDt", typeof(string));
            dtLog.Columns.Add("SysNo", typeof(string));
            dtLog.Columns.Add("SlNos", typeof(string));
        }
      
        /// <summary>
        /// Turns a day/month/year string into yyyy-MM-dd. It splits on '/' and space, pads day and
        /// month to two digits, and keeps the first ten characters. "5/3/yyyy 10:00" gives
        /// "yyyy-03-05"; input with fewer than three parts throws.
        /// </summary>
        public static string DMY_To_YMD(string ddmmyyyyDate)
        {
            string dtdt = ddmmyyyyDate;
            string dy, mo, yr;
            string[] ASD = dtdt.Split('/', ' ');
            if (ASD[0].Length == 1) { dy = "0" + ASD[0].ToString(); } else { dy = ASD[0].ToString(); }
            if (ASD[1].Length == 1) { mo = "0" + ASD[1].ToString(); } else { mo = ASD[1].ToString(); }
            yr = ASD[2].ToString();
            string FullDat = yr + "-" + mo + "-" + dy;
            FullDat = FullDat.Substring(0, 10);
            return FullDat;

        }
        /// <summary>
        /// Works like DMY_To_YMD for '-'-separated input; for example, "5-3-yyyy" gives
        /// "yyyy-03-05".
        /// </summary>
        public static string DMY_To_YMDHipen(string ddmmyyyyDate)
        {
            string dtdt = ddmmyyyyDate;
            string dy, mo, yr;
            string[] ASD = dtdt.Split('-', ' ');
            if (ASD[0].Length == 1) { dy = "0" + ASD[0].ToString(); } else { dy = ASD[0].ToString(); }
            if (ASD[1].Length == 1) { mo = "0" + ASD[1].ToString(); } else { mo = ASD[1].ToString(); }
            yr = ASD[2].ToString();
            string FullDat = yr + "-" + mo + "-" + dy;
            FullDat = FullDat.Substring(0, 10);
            return FullDat;

        }
        /// <summary>
        /// Formats a DateTime as yyyy-MM-dd HH:mm:ss. TimeOfDay prints "hh:mm:ss", followed by
        /// ".fffffff" when there are fractions of a second, and the cut to 19 characters drops that
        /// fraction.
        /// </summary>
        public static string MDYT_To_YMDT(DateTime ddmmyyyyDateTime)
        {
            DateTime dtdt = ddmmyyyyDateTime;
            string dy, mo;
            if (dtdt.Month.ToString().Length == 1) { mo = "0" + dtdt.Month.ToString(); } else { mo = dtdt.Month.ToString(); }
            if (dtdt.Day.ToString().Length == 1) { dy = "0" + dtdt.Day.ToString(); } else { dy = dtdt.Day.ToString(); }
            string yr = dtdt.Year.ToString();
            string tm = dtdt.TimeOfDay.ToString();
            string FullDat = yr + "-" + mo + "-" + dy + " " + tm;
            FullDat = FullDat.Substring(0, 19);
            return FullDat;

        }

        /// <summary>
        /// Returns the full English month name for 1 to 12; any other number gives an empty string.
        /// </summary>
        public static string MonthNameGet(int MonthNo)
        {
            string mth = "";
            if (MonthNo == 1) { mth = "January"; }
            else if (MonthNo == 2) { mth = "February"; }
            else if (MonthNo == 3) { mth =  "March"; }
            else if (MonthNo == 4) {mth =  "April"; }
            else if (MonthNo == 5){ mth =  "May"; }
            else if (MonthNo ==6) { mth =  "June"; }
            else if (MonthNo == 7) {mth =  "July"; }
            else if (MonthNo == 8) {mth =  "August"; }
            else if (MonthNo == 9) { mth = "September"; }
            else if (MonthNo == 10) { mth = "October"; }
            else if (MonthNo == 11) { mth = "November"; }
            else if (MonthNo == 12) { mth = "December"; }
            return mth;
        }


        /// <summary>
        /// Returns the month of the control's date as two digits followed by its year; March, for
        /// example, gives "03" followed by the year.
        /// </summary>
        public static string MonthAndYearGet(DevComponents.Editors.DateTimeAdv.DateTimeInput FromDateCtrlName)
        {
            string mth = "";
            if (FromDateCtrlName.Value.Month == 1) { mth = "01"; }
            else if (FromDateCtrlName.Value.Month == 2) { mth = "02"; }
            else if (FromDateCtrlName.Value.Month == 3) { mth = "03"; }
            else if (FromDateCtrlName.Value.Month == 4) { mth = "04"; }
            else if (FromDateCtrlName.Value.Month == 5) { mth = "05"; }
            else if (FromDateCtrlName.Value.Month == 6) { mth = "06"; }
            else if (FromDateCtrlName.Value.Month == 7) { mth = "07"; }
            else if (FromDateCtrlName.Value.Month == 8) { mth = "08"; }
            else if (FromDateCtrlName.Value.Month == 9) { mth = "09"; }
            else if (FromDateCtrlName.Value.Month == 10) { mth = "10"; }
            else if (FromDateCtrlName.Value.Month == 11) { mth = "11"; }
            else if (FromDateCtrlName.Value.Month == 12) { mth = "12"; }
            return mth + FromDateCtrlName.Value.Year;
        }
        /// <summary>
        /// Accepts any text that contains both '@' and '.', in any order. Otherwise it warns,
        /// focuses the control and returns false.
        /// </summary>
        public static bool ValidEmail(Control EmailControl)
        {
            if (EmailControl.Text.Contains("@") == false || EmailControl.Text.Contains(".") == false)
            {
                MessageBox.Show("Invalid Email Address", "Check Email");
                EmailControl.Focus();
                return false;
            }
            else { return true; }
        }
        /// <summary>
        /// The Down arrow in the search box moves focus into the grid when the grid has rows.
        /// </summary>
        public static void Find_TxtBox_KeyDown(object sender, KeyEventArgs e, TextBox FindTextBox, DataGridView DatagridviewName)
        {
            if (e.KeyCode == Keys.Down)
            {
                if (DatagridviewName.Rows.Count > 0)
                {
                    DatagridviewName.Focus();
                }
            }
        }
        /// <summary>
        /// Up on the first row, or Down on the last row, sends focus back to the search box, so the
        /// arrow keys move between box and grid.
        /// </summary>
        public static void Find_GridView_KeyDown(object sender, KeyEventArgs e, TextBox FindTextBox, DataGridView DatagridviewName)
        {
            if (DatagridviewName.Rows.Count > 0)
            {
                if (e.KeyCode == Keys.Up)
                {
                    if (DatagridviewName.CurrentRow.Index == 0)
                    { FindTextBox.Focus(); }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    if (DatagridviewName.CurrentRow.Index == DatagridviewName.Rows.Count - 1)
                    { FindTextBox.Focus(); }
                }
            }
        }
        public static void Find_TxtBox_Keypress(object sender, KeyPressEventArgs e, DataGridView DatagridviewName)
        {
            // Keys in the set [ ] ^ & ' * are swallowed. Enter moves focus to the grid when it has
            // rows.
            string specialChars = @"[]^&'*";
            if (specialChars.Contains(e.KeyChar.ToString()))
            {
                e.Handled = true;
            }
            else if (e.KeyChar == '\r')
            {
                if (DatagridviewName.Rows.Count > 0)
                {
                    DatagridviewName.Focus();
                }
            }

        }
        /// <summary>
        /// Turns month/day/year text into dd-MM-yyyy. The split is only on '/', so a trailing time
        /// stays with the year, and the ten-character cut drops it: "3/5/yyyy 10:00" gives
        /// "05-03-yyyy".
        /// </summary>
        public static string MDY_To_DMY(string mmddyyyyDate)
        {
            string dtdt = mmddyyyyDate;
            string dy, mo, yr;
            string[] ASD = dtdt.Split('/');
            if (ASD[0].Length == 1) { mo = "0" + ASD[0].ToString(); } else { mo = ASD[0].ToString(); }
            if (ASD[1].Length == 1) { dy = "0" + ASD[1].ToString(); } else { dy = ASD[1].ToString(); }
            yr = ASD[2].ToString();
            string FullDat = dy + "-" + mo + "-" + yr;
            FullDat = FullDat.Substring(0, 10);
            return FullDat;

        }
        /// <summary>
        /// Restores column widths saved by SetClmWidth. ReadFile loads the '~' file from the Images
        /// folder into ColumnName and Width columns, and each width is applied to the grid column
        /// of that name. A name that is missing from the grid makes the lookup fail.
        /// </summary>
        public static void GetClmWidth(DataGridView dgv, string FileName)
        {

            DataTable dw = new DataTable();
            string[] ReadStkPrdTbl = { "ColumnName", "Width" };
            dw = ReadFile(GlobalClass.ActualPathForImages(FileName), "~", ReadStkPrdTbl);

            for (int i = 0; i < dw.Rows.Count; i++)
            {
                dgv.Columns[dw.Rows[i].ItemArray[dw.Columns.IndexOf("ColumnName")].ToString()].Width = Convert.ToInt32(dw.Rows[i].ItemArray[dw.Columns.IndexOf("Width")]);

            }
        }

    /// <summary>
    /// Writes one "name~width" line per visible column into the Images folder, replacing any
    /// earlier file. Hidden columns are left out, so GetClmWidth leaves their widths unchanged.
    /// </summary>
    public static void SetClmWidth(DataGridView dgv, string FileName)
    {
        FileStream fwr = new FileStream(GlobalClass.ActualPathForImages(FileName), FileMode.Create, FileAccess.Write);
            StreamWriter wr = new StreamWriter(fwr);
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                if (dgv.Columns[i].Visible == true)
            {
                    string colName = dgv.Columns[i].Name.ToString();
                    int colWidth = Convert.ToInt32(dgv.Columns[i].Width.ToString());
                    wr.WriteLine(colName + "~" + colWidth);
                }
            }
            MessageBox.Show("Column Length Updated Sucessfully");
            wr.Close();
        }
        /// <summary>
        /// Adds 66 string columns for a purchase backup row, starting with M. If the table is later
        /// written by DtToBachUpTxtFile, this column order becomes the field order in each line.
        /// </summary>
        public static void BackUpPurchaseTable(DataTable TableU)
        {
            TableU.Columns.Add("M", typeof(string));
            TableU.Columns.Add("sys", typeof(string));
            TableU.Columns.Add("invno", typeof(string));
            TableU.Columns.Add("invform", typeof(string));
            TableU.Columns.Add("cacr", typeof(string));
            TableU.Columns.Add("vctype", typeof(string));
            TableU.Columns.Add("fn_sysid", typeof(string));
            TableU.Columns.Add("name", typeof(string));
            TableU.Columns.Add("addr1", typeof(string));
            TableU.Columns.Add("addr2", typeof(string));
            TableU.Columns.Add("town", typeof(string));
            TableU.Columns.Add("mobile", typeof(string));
            TableU.Columns.Add("tin", typeof(string));
            TableU.Columns.Add("licno", typeof(string));
            TableU.Columns.Add("invamt", typeof(string));
            TableU.Columns.Add("crid", typeof(string));
            TableU.Columns.Add("crnote", typeof(string));
            TableU.Columns.Add("cramt", typeof(string));
            TableU.Columns.Add("drid", typeof(string));
            TableU.Columns.Add("dramt", typeof(string));
            TableU.Columns.Add("acyear", typeof(string));
            TableU.Columns.Add("discper", typeof(string));
            TableU.Columns.Add("pydis", typeof(string));
            TableU.Columns.Add("site", typeof(string));
            TableU.Columns.Add("Usrid", typeof(string));
            TableU.Columns.Add("brnid", typeof(string));
            TableU.Columns.Add("rcvdt", typeof(string));
            TableU.Columns.Add("invdt", typeof(string));
            TableU.Columns.Add("unqbarcd", typeof(string));
            TableU.Columns.Add("taxdesc", typeof(string));
            TableU.Columns.Add("prdpack", typeof(string));
            TableU.Columns.Add("sysrec", typeof(string));
            TableU.Columns.Add("TxOnQty", typeof(string));
            TableU.Columns.Add("TxOnRt", typeof(string));
            TableU.Columns.Add("TxAftDis", typeof(string));
            TableU.Columns.Add("TxBfDis", typeof(string));
            TableU.Columns.Add("taxrt", typeof(string));
            TableU.Columns.Add("SlRtOn", typeof(string));
            TableU.Columns.Add("StkRtOn", typeof(string));
            TableU.Columns.Add("TrnRtOn", typeof(string));
            TableU.Columns.Add("Rt1RtOn", typeof(string));
            TableU.Columns.Add("Rt2RtOn", typeof(string));
            TableU.Columns.Add("Rt3RtOn", typeof(string));
            TableU.Columns.Add("SlRt", typeof(string));
            TableU.Columns.Add("StkRt", typeof(string));
            TableU.Columns.Add("TrnRt", typeof(string));
            TableU.Columns.Add("Rt1Rt", typeof(string));
            TableU.Columns.Add("Rt2Rt", typeof(string));
            TableU.Columns.Add("Rt3Rt", typeof(string));
            TableU.Columns.Add("UnitId", typeof(string));
            TableU.Columns.Add("expmnth", typeof(string));
            TableU.Columns.Add("IsSaleTx", typeof(string));
            TableU.Columns.Add("Spldisamt", typeof(string));
            TableU.Columns.Add("Match", typeof(string));
            TableU.Columns.Add("Mfg", typeof(string));
            TableU.Columns.Add("Vat", typeof(string));
            TableU.Columns.Add("AlwModify", typeof(string));
            TableU.Columns.Add("trnid", typeof(string));
            TableU.Columns.Add("WayBilNo", typeof(string));
            TableU.Columns.Add("LrNo", typeof(string));
            TableU.Columns.Add("TrnsName", typeof(string));
            TableU.Columns.Add("NoCase", typeof(string));
            TableU.Columns.Add("TransAmt", typeof(string));
            TableU.Columns.Add("TypeOfGoods", typeof(string));
            TableU.Columns.Add("LrDt", typeof(string));
            TableU.Columns.Add("Rate3", typeof(string));
        }

        /// <summary>
        /// Adds 60 string columns for a sale backup row, again starting with M; their order fixes
        /// the field positions when the rows are written out.
        /// </summary>
        public static void BackUpSaleTable(DataTable TableU)
        {
            TableU.Columns.Add("M", typeof(string));
            TableU.Columns.Add("sysno", typeof(string));
            TableU.Columns.Add("invno", typeof(string));
            TableU.Columns.Add("invform", typeof(string));
            TableU.Columns.Add("cacr", typeof(string));
            TableU.Columns.Add("vctype", typeof(string));
            TableU.Columns.Add("fn_sysid", typeof(string));
            TableU.Columns.Add("name", typeof(string));
            TableU.Columns.Add("addr1", typeof(string));
            TableU.Columns.Add("addr2", typeof(string));
            TableU.Columns.Add("town", typeof(string));
            TableU.Columns.Add("mobile", typeof(string));
            TableU.Columns.Add("tin", typeof(string));
            TableU.Columns.Add("licno", typeof(string));
            TableU.Columns.Add("invamt", typeof(string));
            TableU.Columns.Add("crid", typeof(string));
            TableU.Columns.Add("crnote", typeof(string));
            TableU.Columns.Add("cramt", typeof(string));
            TableU.Columns.Add("drid", typeof(string));
            TableU.Columns.Add("dramt", typeof(string));
            TableU.Columns.Add("acyear", typeof(string));
            TableU.Columns.Add("discper", typeof(string));
            TableU.Columns.Add("pydis", typeof(string));
            TableU.Columns.Add("site", typeof(string));
            TableU.Columns.Add("Usrid", typeof(string));
            TableU.Columns.Add("brnid", typeof(string));
            TableU.Columns.Add("duedt", typeof(string));
            TableU.Columns.Add("invdt", typeof(string));
            TableU.Columns.Add("unqbarcd", typeof(string));
            TableU.Columns.Add("taxdesc", typeof(string));
            TableU.Columns.Add("prdpack", typeof(string));
            TableU.Columns.Add("sysrec", typeof(string));
            TableU.Columns.Add("TxOnQty", typeof(string));
            TableU.Columns.Add("TxOnRt", typeof(string));
            TableU.Columns.Add("TxAftDis", typeof(string));
            TableU.Columns.Add("TxBfDis", typeof(string));
            TableU.Columns.Add("Sdamt", typeof(string));
            TableU.Columns.Add("TdAmt", typeof(string));
            TableU.Columns.Add("RateVar", typeof(string));
            TableU.Columns.Add("ActualRt", typeof(string));
            TableU.Columns.Add("ClStk", typeof(string));
            TableU.Columns.Add("TxRt", typeof(string));
            TableU.Columns.Add("RQ", typeof(string));
            TableU.Columns.Add("SDisc", typeof(string));
            TableU.Columns.Add("QtyBack", typeof(string));
            TableU.Columns.Add("FreeClone", typeof(string));
            TableU.Columns.Add("Batchid1", typeof(string));
            TableU.Columns.Add("slmid", typeof(string));
            TableU.Columns.Add("mfrid", typeof(string));
            TableU.Columns.Add("Box", typeof(string));
            TableU.Columns.Add("Case", typeof(string));
            TableU.Columns.Add("Loose", typeof(string));
            TableU.Columns.Add("Srv", typeof(string));
            TableU.Columns.Add("SlNo1", typeof(string));
            TableU.Columns.Add("size", typeof(string));
            TableU.Columns.Add("Sys", typeof(string));
            TableU.Columns.Add("LocSysprd", typeof(string));
            TableU.Columns.Add("LocBatchid", typeof(string));
            TableU.Columns.Add("expmnth", typeof(string));
            TableU.Columns.Add("RefNo", typeof(string));
        }

        /// <summary>
        /// Adds 29 string columns, starting with M, in the order the backup line fields take.
        /// </summary>
        public static void BackUpFintran(DataTable TableU)
        {
            TableU.Columns.Add("M", typeof(string));
            TableU.Columns.Add("sysno", typeof(string));
            TableU.Columns.Add("fdate", typeof(string));
            TableU.Columns.Add("vctype", typeof(string));
            TableU.Columns.Add("voucherNo", typeof(string));
            TableU.Columns.Add("sys", typeof(string));
            TableU.Columns.Add("stype", typeof(string));
            TableU.Columns.Add("bildt", typeof(string));
            TableU.Columns.Add("duedt", typeof(string));
            TableU.Columns.Add("fn_sysid", typeof(string));
            TableU.Columns.Add("remarks", typeof(string));
            TableU.Columns.Add("acyear", typeof(string));
            TableU.Columns.Add("brnid", typeof(string));
            TableU.Columns.Add("cacr", typeof(string));
            TableU.Columns.Add("cadr", typeof(string));
            TableU.Columns.Add("dramt", typeof(string));
            TableU.Columns.Add("cramt", typeof(string));
            TableU.Columns.Add("bankchar", typeof(string));
            TableU.Columns.Add("disamnt", typeof(string));
            TableU.Columns.Add("pydis", typeof(string));
            TableU.Columns.Add("duebal", typeof(string));
            TableU.Columns.Add("trnsysid", typeof(string));
            TableU.Columns.Add("usrid", typeof(string));
            TableU.Columns.Add("slmid", typeof(string));
            TableU.Columns.Add("usrdt", typeof(string));
            TableU.Columns.Add("ide", typeof(string));
            TableU.Columns.Add("aprv", typeof(string));
            TableU.Columns.Add("bankId", typeof(string));
            TableU.Columns.Add("compstate", typeof(string));
        }

        /// <summary>
        /// Adds 20 string columns, starting with M, in the order the backup line fields take.
        /// </summary>
        public static void BackUpFmtran(DataTable TableU)
        {
            TableU.Columns.Add("M", typeof(string));
            TableU.Columns.Add("fn_sysid", typeof(string));
            TableU.Columns.Add("acyear", typeof(string));
            TableU.Columns.Add("aOpbal", typeof(string));
            TableU.Columns.Add("aClbal", typeof(string));
            TableU.Columns.Add("Opbal", typeof(string));
            TableU.Columns.Add("Clbal", typeof(string));
            TableU.Columns.Add("intper", typeof(string));
            TableU.Columns.Add("intupto", typeof(string));
            TableU.Columns.Add("deper", typeof(string));
            TableU.Columns.Add("depamt", typeof(string));
            TableU.Columns.Add("active", typeof(string));
            TableU.Columns.Add("show", typeof(string));
            TableU.Columns.Add("opdate", typeof(string));
            TableU.Columns.Add("Updt", typeof(string));
            TableU.Columns.Add("Delflg", typeof(string));
            TableU.Columns.Add("bilctn", typeof(string));
            TableU.Columns.Add("bilcnt", typeof(string));
            TableU.Columns.Add("crlimit", typeof(string));
            TableU.Columns.Add("crdays", typeof(string));
        }

        /// <summary>
        /// Adds 46 string columns, starting with M, in the order the backup line fields take.
        /// </summary>
        public static void BackUpFmaster(DataTable TableU)
        {
            TableU.Columns.Add("M", typeof(string));
            TableU.Columns.Add("Fn_sysId", typeof(string));
            TableU.Columns.Add("fn_sysparent", typeof(string));
            TableU.Columns.Add("sysid", typeof(string));
            TableU.Columns.Add("fname", typeof(string));
            TableU.Columns.Add("acdesc", typeof(string));
            TableU.Columns.Add("add1", typeof(string));
            TableU.Columns.Add("add2", typeof(string));
            TableU.Columns.Add("town", typeof(string));
            TableU.Columns.Add("state", typeof(string));
            TableU.Columns.Add("district", typeof(string));
            TableU.Columns.Add("tin", typeof(string));
            TableU.Columns.Add("srin", typeof(string));
            TableU.Columns.Add("servicetax", typeof(string));
            TableU.Columns.Add("gst", typeof(string));
            TableU.Columns.Add("lic1", typeof(string));
            TableU.Columns.Add("lic2", typeof(string));
            TableU.Columns.Add("lic3", typeof(string));
            TableU.Columns.Add("lic4", typeof(string));
            TableU.Columns.Add("lic5", typeof(string));
            TableU.Columns.Add("PAN", typeof(string));
            TableU.Columns.Add("TDS", typeof(string));
            TableU.Columns.Add("email", typeof(string));
            TableU.Columns.Add("telno", typeof(string));
            TableU.Columns.Add("telno1", typeof(string));
            TableU.Columns.Add("telno2", typeof(string));
            TableU.Columns.Add("mobile", typeof(string));
            TableU.Columns.Add("mobile1", typeof(string));
            TableU.Columns.Add("contact", typeof(string));
            TableU.Columns.Add("discntper", typeof(string));
            TableU.Columns.Add("disc_cnd_per", typeof(string));
            TableU.Columns.Add("freight_per", typeof(string));
            TableU.Columns.Add("freight_case", typeof(string));
            TableU.Columns.Add("within_state", typeof(string));
            TableU.Columns.Add("alowcr", typeof(string));
            TableU.Columns.Add("autoint", typeof(string));
            TableU.Columns.Add("grpid", typeof(string));
            TableU.Columns.Add("showdue", typeof(string));
            TableU.Columns.Add("areaid", typeof(string));
            TableU.Columns.Add("qbillsid", typeof(string));
            TableU.Columns.Add("brnid", typeof(string));
            TableU.Columns.Add("usrid", typeof(string));
            TableU.Columns.Add("definedon", typeof(string));
            TableU.Columns.Add("sysdef", typeof(string));
            TableU.Columns.Add("Updt", typeof(string));
            TableU.Columns.Add("Delflg", typeof(string));
        }
              
    }
}
