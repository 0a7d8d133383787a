/*
 * Holds application-wide settings and session values as static fields, and provides helper methods
 * that forms call directly. The helpers choose the sale batch ordering, stamp company details onto
 * report rows, export a Crystal report to PDF and show a masked input dialog. Others look up a
 * party's previous balance, join checked grid values, copy column config from SQL Server into
 * local SQLite, activate AMC and back up the local database. The rest check connectivity, validate
 * expiry, date and GSTIN text, and call an SMS link. Most helpers read shared statics such as
 * GlobalBrID, GlobalAcYear, Brnids, CompanyName and CompanyTown, so those must be set before the
 * helpers run. Database work goes through connections held by GlobalClassSqlSev and
 * GlobalClassSqliteCon, and many failures are reported through message boxes rather than
 * exceptions.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using System.Net;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using System.ServiceProcess;
using Fenlevio.Datasets;
using System.Globalization;
using MySql.Data.MySqlClient;
using Finisar.SQLite;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Fenlevio
{
    static partial class GlobalClass
    {
        #region Global Variable
        public static int PurchaseRightPanelWidth;
        public static int DeleteLogReportMonth;
        public static int PurchaseRtnRightPanelWidth;
        public static int PosRightPanelWidth;
        public static int MaxRwFind;
        public static int TaxesOn;
        public static int vchcounter;
        public static int SmsBal = 0;
        public static int FileUploadTime;

        public static string PleaseTimeWait;
        public static string PosBillFormatName;
        public static string WebSearch;
        public static string CommonLocalSaleBillFormatName;
        public static string CommonSaleBillFormatName;
        public static string ChallanToSaleRpt;

        public static int RptFrmSrv;
        public static string DbChangeName;
        public static string OnlineChatDbzId;

        public static string BrnIdTx = "";
        public static string BrnIdBar = null;
        public static string GlobalQry = "";


        public static string LocVchNo = "";
        public static string LocVchNoPrifix = "";
        public static int flgTax;

        public static int DecimalPlace;
        public static int SalesQntyDecial;
        public static int PosQntyDecimalPlaceDisp;


        public static decimal DecDvdr;


        public static int CompId = 0;
        public static int Brid = 0;
        public static int UserID = 0;
        public static int GlobalFlag = 0;
        public static int Globalxyz = 0;
        public static int GlobalGodwnId = 0;
        public static int SendAppVal = -1;
        public static string CurenPageName = null;
        public static int BarCodeMrpDecimal = 0;
        public static int BarCodeRetRateDecimal = 0;
        public static int SendOrdVal = -1;
        public static int ActiveBarcd = 0;
        public static int StockAdj = 0;
        public static int Stockinfo = 0;
        public static int Pmaster = 0;
        public static int Compinfo = 0;
        public static int dgv2ri = 0;
        public static int dgv2ci = 0;
        public static int AppActive;
        public static string SmsLastText = "";
        public static int NoVoucher = 0;
        public static int GlobalAcYear = 0;
        public static int GlobalAcYearNow = 0;
        public static int FlagExitComp = 0;
        public static int prbrid = 0;
        public static int SaleType = 0;
        public static int RptFormat = 0;
        #region Theme
        public static int SetRowIndex = 0;
        #endregion
        public static int ChkAdm;
        public static int GlobalCompID = 0;
        /// <summary>
        /// Set by AmcActivation from the amcyr column of the matched company row.
        /// </summary>
        public static int AmcAcYear = 0;
        public static int AmcTimer;
        public static int GlobalBrID = 0;
        public static int GlobalUserID = 0;
        public static int GlobalSbType = 0;
        public static int SendIde = 0;
        public static int SendVcType = 0;
       
        public static int onstock = 0;
        public static int GlbCnt;
        public static int NoOfSaleBillPrint = 0;
        public static int ReminderDays = 0;
        public static int ExpiryAlertMonth = 0;
        public static string SenderId;
       

        public static int SchemeType;
        public static decimal SalesMaxDiscount;
        public static decimal CreditSalesMaxDiscount;
        public static decimal SchemeSalesValue;
        public static decimal SchemeSalesDiscPer;
        public static decimal HomeDeliverySchemeValue;
        public static decimal HomeDeliverySchemeDiscPer;
       

        public static string OwnSmsMessage;
        public static string OwnSmsLinkType;
        public static string OwnSmsLink1;
        public static string OwnSmsLink2;
        public static string OwnSmsLink3;
        public static string SmsLinkUrl;

        public static string GlobalCompType;
        public static string GlobalDbzCompid;
        public static string GlobalCompid;
        public static string GlobalCompname;
        public static string GlobalComptown;
        public static string GlobalAdd1;
        public static string GlobalAdd2;
        public static string GlobalTypeOfComp;
        public static string GlobalMobile;
        public static string GlobalDrgbzrid;
        public static string SendSysprd;
        /// <summary>
        /// Inserted as raw text into the IN list of DwnConfigSqliteWithVctype, so it must already
        /// be a comma-separated list of branch ids.
        /// </summary>
        public static string Brnids;
        public static string brnidG;
        public static string DefaultMac = null;
        public static string PrintName = null;

        public static string AttchFile = "";
        public static string ShortFormat = "dd/MM/yyyy";
        public static string QbillsPath;
        public static string SupportsPath;
        /// <summary>
        /// Holds the last ORDER BY fragment chosen by SetSaleBatchOrdering; it is only current
        /// after that method has run.
        /// </summary>
        public static string batchOrderSale;
        public static string GlbAftCellVal = "";
        public static string GlbBefCellVal = "";
        public static string AllFixedSmsNo = ",";
        public static string MacAddrLocal;

        public static string GlobalUserName;
        public static string RowFilterRange;
        public static string AllBrnchIds = null;
        public static string GlobalUserType = "";

        /// <summary>
        /// Compared against a fixed string in AmcActivation and passed as the drgbzrid filter of
        /// the AMC lookup.
        /// </summary>
        public static String DbzId;
        public static string GlobalCompEmail;
        public static string GlobalCompTin;
        public static string GlobalCompDlno;
        public static string GlobalCompAns;

        public static string GPartyName = null;
        public static string GPartyTown = null;
        public static string GPartyEmail = null;

        public static string DueBillPageSysId = null;
        public static string banksysno = null;
        public static string DueBillPageBAmount = null;

        public static string TabPageName = "";

        public static string QntyDecP = "";
        public static string CompNmDec = "";
        public static string QntyDecPp = "";

        public static string GlobalMBrnid;

        public static string[] Formats = new string[7];
        public static string[] fldsD = { "MRP", "RealClsstk", "RetRate", "VatPer", "CessPer", "Prate", "SRate" };
        public static string[] QueryS;
        /// <summary>
        /// Copied into every row by AddCompNameTownDataviewd and used as the comptown filter in
        /// AmcActivation.
        /// </summary>
        public static string CompanyTown;

        public static string GlobalLanMachid;
        public static string GId;

        public static string POSON;
        public static string SALEON;

        public static string CompPrintAddr;
        public static string SalesPosFixedDiscValue;
        public static string CompPhNo;
        public static string CompMobNo;
        public static string CompTin;
        public static string CompFax;
        /// <summary>
        /// Copied into every row by AddCompNameTownDataviewd and used as the compname filter in
        /// AmcActivation.
        /// </summary>
        public static string CompanyName;
        public static string GlobalTodayDt;
        public static string GlobalFrmDt;
        public static string GlobalToDt;
        public static string useridf = "";
        public static string DefaultBarID;
        public static string SecondSaleBillName;
        public static string ActiveBillIds;
        public static string GlobalFlgBill = "";
        public static string SendTrnSysId;
        public static Fenlevio.Datasets.QblDatasets QblDs;
        public static string GlobalSqlCon;
        public static string GlobalMacAbr = null;
        public static string GlobalMacName = null;
        public static string GstLoginId;

        public static DataTable DtPrdCategory;

        public static DataTable PrjSetDt = null;
        public static DataTable UserDt = null;

        public static DataTable dtKotData;
       
        public static DataTable dtEwaybill;

        #region Global Boolean
        public static bool ShowPosTotSaleAmt = false;
        public static bool DisableSaleTypeInSales = false;
        public static bool SmsLinkMobileNoFirst = false;
        public static bool AllowGST = false;
        public static bool DeleteLogReport;
        public static bool AllowSalesMaxDiscount = false;
        public static bool FindPurchseEnable = false;
        #endregion


        #region Theme
        private static PictureBox title;
        private static Label minimise;
        private static Label maximise;
        private static Label close;
        private static Button CloseBtn;
        private static Point startPoint;
        #endregion
        public static bool AllowCreditSalesMaxDiscount = false;
        public static bool PurValueShow = false;
        public static bool QuickLogin = false;
        public static bool PosBillingName = false;
        public static bool UniquePurchaseBatch;
        public static bool DisplayScheameName;
        public static bool DisplayRegdNoInPharmaPos;
        public static bool AllowSchemeDiscFirst;
        public static bool ReminderAutoShow;
        public static bool CompulsoryCreditPartyMobile;
        public static bool CompulsorySalesManName;
        public static bool QuickPartySelect;
        public static bool ShowProductCode;
        public static bool AutoInvoiceJwl;
        public static bool LooseSaleAlert;
        public static bool PreviousBalanceShow;
        public static bool FixedNoSms;
        public static bool QuickPrdSrchPos;
        public static bool HidePartyinfo;
        public static bool DeleteSales;
        public static bool LocalSalesInLoose;
        public static bool OfflinePurchase;
        public static bool MultiSaleBillPrint;
        public static bool ShowHidenShortExpInPos;
        public static bool SaveDefaultLogin;
        public static bool ShowLedgerWithDebitCredit;
        public static bool ShowAllInvoiceInPos;
        public static bool RemoveRoundoffSaleInvamt;
        public static bool ShowH1ProductsColor;
        public static bool LockPreviousDateBill;
        public static bool ShowSizeInPos;
        /// <summary>
        /// The three SaleOrderBy flags are read by SetSaleBatchOrdering in the order closing stock,
        /// MRP, expiry date, and the first true one decides.
        /// </summary>
        public static bool SaleOrderByClstk;
        public static bool SaleOrderByExpDateAsc;
        public static bool SaleOrderByMrpAsc;
        public static bool AutoShortExpDisplay;
        public static bool AllowPosSyncData;
        public static bool AutoFillPosQnty;
        public static bool ShowChalanInPos;
        public static bool AlowFarma;
        public static bool OwnSmsLink;
        public static bool PurchasePrdCodeSearch;
        public static bool RightClickPosSaleAmt;
        public static bool PurPrdCodeScan;
        public static bool PurchQntyDecial;
        public static bool PosQntyDecial;
        public static bool EachScanEachRow;
        public static bool AutoPrintPos;
        public static bool ShowMrpPrdSrchInPos;
        public static bool AutoBackupDaily;
        public static bool AutoScheme;
        public static bool AllowExpiry;
        public static bool BackupLocalDb;
        /// <summary>
        /// Changed only by the fallback branch of IsConnected; a direct successful request leaves
        /// it as it was.
        /// </summary>
        public static bool IsOnline;

        public static bool flgBar;
        public static bool AddItemKOT;
        public static bool GlobalSrvSaleInv;
        public static bool SecondSaleBillPrint;
        public static bool ChallanToSale;
        public static bool UpdUsrPrdCode;
        public static bool ShowPosNextBatch;
        public static bool AllowPosMembership;
        public static bool LoginReportView;
        public static bool DeleteSrvCsvFile;
        public static bool KeepRecords;
        public static bool ShowDoctorName;
        public static bool AddNewAcYear;
        public static bool DisplayPRateInSales;
        public static bool RefreshClick;
        public static bool ActiveMultiCompany;
        public static bool AllowSrvWithMaster;
        public static bool ShowKot;
        public static bool ShowMrpOnPos;
        public static bool ActiveGodown;
        public static bool Qnty2AddRow;
        public static bool AllowProductPhoto;
        public static bool GarmentPos;
        public static bool AutoUploadSalesInNewDate;
        public static bool SalesPosFixedDisc;
        public static bool FormulaSaleRateRoundOff;
        public static bool ShowBatchesPurchase;
        public static bool ShowBatchesPurchaseReturn;
        public static bool LockStockAdjust;
        public static bool ShowBatches;
        public static bool AllowNegStk;
        public static bool AllowMultiRate;
        public static bool ShowLblBill;
        public static bool FromSrv;
        public static bool TG;
        public static bool PurRtnB;
        public static bool IsExport;
        public static bool LanActive;
        public static bool AllowDefaultMac;
        public static bool AllowPos;
        public static bool AllowSaleAddNote;
        public static bool QuickBarcodeScan;
        public static bool AllowPurchase2Sale;
        public static bool PurchaseSchemDisc;
        public static bool POSBillPreview;
        public static bool AllowSmanInfo;
        public static bool ActiveJioMoney;
        public static bool MultiTab;
        public static bool ShowSaleInv;
        /// <summary>
        /// AmcActivation sets this to true at the start of every call, before any lookup and
        /// whatever the outcome.
        /// </summary>
        public static bool GoToDrugsbazaar;
        public static bool ExpiryAlert;
        public static bool SingleBatchPurchase;
        public static bool AutoSavePos;
        public static bool FreeGoodsIssue;
        public static bool AutoCalcPrateSRate;
        public static bool SchemeSales;
        public static bool HomeDeliveryScheme;
        public static bool ShowMarginWithoutDisc;
        public static bool Timer1Enable;
        public static bool GarmentSetup;

        #endregion

        private static int srchRow;
        private static int srchClm;
        private static bool DateWiseSoftFlg;

        /// <summary>
        /// IsConnected's fallback uses this connection and opens it when it is closed; if it is
        /// null at that point, the exception is caught there and reported as offline.
        /// </summary>
        public static MySqlConnection conMySql;
        /// <summary>
        /// Set by IsConnected's fallback to a base path built from the first IpAdd value in the
        /// setip table.
        /// </summary>
        public static string DrugsbazaarPath;
        public static string CheckClientServer;

        static SqlConnection con;
        public static SqlConnection SqlconDbz;

        /// <summary>
        /// Stores the chosen fragment in batchOrderSale and also returns it. Example: with
        /// SaleOrderByMrpAsc and SaleOrderByExpDateAsc both true, the MRP check comes first and the
        /// result is "mrp".
        /// </summary>
        public static string SetSaleBatchOrdering()
        {
            if (SaleOrderByClstk)
            {
                batchOrderSale = "clstk desc";
            }
            else if (SaleOrderByMrpAsc)
            {
                // With no direction given, SQL sorts ascending, so "mrp" and "expdt" put the
                // lowest MRP or earliest expiry first.
                batchOrderSale = "mrp";
            }
            else if (SaleOrderByExpDateAsc)
            {
                batchOrderSale = "expdt";
            }
            else
            {
                batchOrderSale = "clstk desc";
            }
            return batchOrderSale;
        }

        /// <summary>
        /// Changes DvName.Table itself rather than a copy, so the caller's table gains the columns
        /// and values, and the same view object is returned for binding to a report.
        /// </summary>
        public static DataView AddCompNameTownDataviewd(DataView DvName, string FromDate, string ToDate)
        {
            // The check looks only at CompName, so a second call on the same table skips adding
            // all four columns and just overwrites the values. An empty table gets no new columns,
            // and the loop below then does nothing.
            if (DvName.Table.Rows.Count > 0 && !DvName.Table.Columns.Contains("CompName"))
            {
                DvName.Table.Columns.Add("CompName", typeof(string));
                DvName.Table.Columns.Add("CompTown", typeof(string));
                DvName.Table.Columns.Add("FromDate", typeof(string));
                DvName.Table.Columns.Add("ToDate", typeof(string));
            }
            // Walks the table's rows, not the view's, so rows hidden by the view's filter are
            // stamped too.
            foreach (DataRow dr in DvName.Table.Rows)
            {
                dr["CompName"] = CompanyName;
                dr["CompTown"] = CompanyTown;
                dr["FromDate"] = FromDate;
                dr["ToDate"] = ToDate;
            }
            return DvName;
        }

        /// <summary>
        /// Loads the named report through ActualPathForReports, binds DvPrint as its data source
        /// and writes a PDF to PdfFileName. Only the export step is inside the try, so an error
        /// from Load or SetDataSource reaches the caller.
        /// </summary>
        public static void CrptFileToPdf(DataView DvPrint, string CrystalRptFileName, string PdfFileName)
        {
            Fenlevio.Reports.ReportForm rptForm = new Fenlevio.Reports.ReportForm();
            ReportDocument rptDoc = new ReportDocument();
            rptDoc.Load(ActualPathForReports(CrystalRptFileName));
            rptDoc.SetDataSource(DvPrint);
            // The report is also attached to the viewer of a ReportForm that is never shown here;
            // that form is disposed at the end.
            rptForm.crystalReportViewer1.ReportSource = rptDoc;
            rptForm.crystalReportViewer1.Refresh();
            // The empty catch swallows export errors, so a failed export raises nothing and the
            // caller can only tell by checking whether the PDF exists.
            try
            {
                ExportOptions exportOpts;
                DiskFileDestinationOptions diskOpts = new DiskFileDestinationOptions();
                PdfRtfWordFormatOptions pdfOpts = new PdfRtfWordFormatOptions();
                diskOpts.DiskFileName = PdfFileName;
                exportOpts = rptDoc.ExportOptions;
                exportOpts.ExportDestinationType = ExportDestinationType.DiskFile;
                exportOpts.ExportFormatType = ExportFormatType.PortableDocFormat;
                exportOpts.DestinationOptions = diskOpts;
                exportOpts.FormatOptions = pdfOpts;
                rptDoc.Export();
            }
            catch
            {
            }
            // These cleanup calls run after both success and a swallowed export error, because the
            // catch does not rethrow.
            rptDoc.Close();
            rptDoc.Dispose();
            rptForm.Dispose();
        }

        /// <summary>
        /// Builds a modal dialog with a label, a masked text box and OK and Cancel buttons, shows
        /// it, and copies the box's text back into value. The returned DialogResult tells the
        /// caller which button closed it.
        /// </summary>
        public static DialogResult InputBox(string title, string promptText, ref string value)
        {
            Form form = new Form();
            Label label = new Label();
            TextBox textBox = new TextBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            form.Text = title;
            label.Text = promptText;
            // The incoming value pre-fills the box, and every character is displayed as an
            // asterisk.
            textBox.Text = value;
            textBox.PasswordChar = '*';

            buttonOk.Text = "OK";
            buttonCancel.Text = "Cancel";
            // Giving each button a DialogResult makes a click close the modal form and become the
            // return value of ShowDialog.
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            label.SetBounds(9, 20, 372, 13);
            textBox.SetBounds(12, 41, 372, 20);
            buttonOk.SetBounds(228, 72, 75, 23);
            buttonCancel.SetBounds(309, 72, 75, 23);

            label.AutoSize = true;
            textBox.Anchor = textBox.Anchor | AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            form.ClientSize = new Size(396, 107);
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
            // The width grows to fit the auto-sized label but never drops below 300. Example: a
            // label whose right edge is at 250 gives 300, and one at 420 gives 430.
            form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            // Enter triggers OK and Escape triggers Cancel.
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;

            DialogResult dialogResult = form.ShowDialog();
            // value is overwritten even when the user cancels, so callers must check the returned
            // result before using it.
            value = textBox.Text;
            form.Dispose();
            return dialogResult;
        }

        /// <summary>
        /// Runs the stored procedure b2b_rep for the current branch, accounting year, party and
        /// bill date, takes cumbal from the last returned row and subtracts the current bill.
        /// Example: a last cumbal of 1500.00 and a bill of 400.00 give 1100.00.
        /// </summary>
        public static decimal PreviousBalance(int SendFn_sysid, decimal CurrentBillAmt, string CurrentBillDate)
        {
            decimal PrvBal = 0;
            // A sysid of zero skips the query and returns 0. An empty result set also returns 0.
            if (SendFn_sysid != 0)
            {
                // SqlDataAdapter.Fill opens Sqlcon itself when it is closed and closes it again
                // afterwards. When the connection is already open, it is left open.
                SqlDataAdapter da = new SqlDataAdapter("exec b2b_rep @brnid, @acyear, @sysid, @billdate", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalBrID.ToString());
                da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalAcYear.ToString());
                da.SelectCommand.Parameters.AddWithValue("@sysid", SendFn_sysid.ToString());
                da.SelectCommand.Parameters.AddWithValue("@billdate", CurrentBillDate ?? "");
                DataTable dt = new DataTable();
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    // Depends on the procedure's row order, treating the final row as the closing
                    // running balance. A null cumbal turns into an empty string, and
                    // Convert.ToDecimal then throws.
                    PrvBal = Convert.ToDecimal(dt.Rows[dt.Rows.Count - 1]["cumbal"].ToString());
                    PrvBal = PrvBal - CurrentBillAmt;
                }
            }
            return PrvBal;
        }

        /// <summary>
        /// Joins the ValueClmName cells of the checked rows with commas and no spaces, in grid
        /// order. Example: check values 1, 0, 1 and values 7, 8, 9 give "7,9"; no checked rows give
        /// an empty string.
        /// </summary>
        public static string GridCheckedValue(DataGridView SelectDgvName, string CheckClmName, string ValueClmName)
        {
            string CheckedValues = "";
            for (int i = 0; i < SelectDgvName.Rows.Count; i++)
            {
                // Only a cell whose value prints exactly as "1" counts. A cell holding the boolean
                // true prints as "True" and is not counted, and null cells are skipped.
                if (SelectDgvName.Rows[i].Cells[CheckClmName].Value != null && SelectDgvName.Rows[i].Cells[CheckClmName].Value.ToString() == "1")
                {
                    if (CheckedValues == "")
                    {
                        // A checked row must have a non-null value cell. The values are joined as
                        // they are, without quoting or escaping.
                        CheckedValues = SelectDgvName.Rows[i].Cells[ValueClmName].Value.ToString();
                    }
                    else
                    {
                        CheckedValues = CheckedValues + "," + SelectDgvName.Rows[i].Cells[ValueClmName].Value.ToString();
                    }
                }
            }
            return CheckedValues;
        }

        /// <summary>
        /// Replaces the whole local SQLite Config table with the server's Config rows for one
        /// vctype across the branches listed in Brnids.
        /// </summary>
        public static void DwnConfigSqliteWithVctype(string SelectVctype)
        {
            SQLiteConnection Con = GlobalClassSqliteCon.SqliteConStr();
            // Opens the SQLite connection only when it is closed, and leaves it open afterwards.
            if (Con.State.ToString() == "Closed")
            {
                Con.Open();
            }
            // Only vctype is a bound parameter. Brnids is pasted into the IN list as text, such as
            // "1,3".
            string qry = "select vctype, colname, disname, active, brnid, clmsize, clmord, clmlck  from Config where brnid in (" + Brnids + ") and vctype=@vctype";
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(qry, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@vctype", SelectVctype ?? "");
            da.Fill(dt);
            // When the server returns no rows, the local table is left untouched, so an empty
            // result never clears the local config.
            if (dt.Rows.Count > 0)
            {
                SQLiteTransaction trans = Con.BeginTransaction();
                SQLiteParameter param;
                SQLiteCommand cmd = new SQLiteCommand();
                cmd.Connection = Con;
                // Deletes every local row, not just those of the requested vctype, so afterwards
                // the table holds only this vctype's rows.
                cmd.CommandText = "delete from config";
                param = cmd.CreateParameter();
                cmd.Parameters.Add(param);
                cmd.ExecuteNonQuery();
                string[] configColumns = { "vctype", "colname", "disname", "active", "brnid", "clmsize", "clmord", "clmlck" };
                cmd.CommandText = "Insert into Config (vctype, colname, disname, active, brnid, clmsize, clmord, clmlck) values(?, ?, ?, ?, ?, ?, ?, ?)";
                // For each row the parameters are cleared and added again in configColumns order,
                // matching the eight positional placeholders. Every value is sent as a string.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    cmd.Parameters.Clear();
                    foreach (string column in configColumns)
                    {
                        AddSqliteParam(cmd, dt.Rows[i][column].ToString());
                    }
                    cmd.ExecuteNonQuery();
                }
                // The delete and the inserts are committed together here.
                trans.Commit();
            }
        }

        /// <summary>
        /// Adds one unnamed positional parameter, so calls must come in the same order as the ?
        /// placeholders in the command text.
        /// </summary>
        private static void AddSqliteParam(SQLiteCommand cmd, string value)
        {
            SQLiteParameter param = cmd.CreateParameter();
            param.Value = value;
            cmd.Parameters.Add(param);
        }

        /// <summary>
        /// Looks up the AMC year on SqlconTalsano by company name, town and DbzId. It stores the
        /// year in AmcAcYear and writes it to the current branch's company row, in SQL Server or in
        /// SQLite depending on the Comptype setting. It then tells the user whether the year
        /// matches the current accounting year.
        /// </summary>
        public static void  AmcActivation()
        {
            GoToDrugsbazaar = true;
            // Calls OpenSqlCon before any query when SqlconTalsano is closed;
            // SqlCommand.ExecuteNonQuery below needs an open Sqlcon, unlike the adapter.
            if (GlobalClassSqlSev.SqlconTalsano.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            if (DbzId != "000000000000")
            {
                DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter("select amcyr from company where compname=@compname and comptown=@comptown and drgbzrid=@drgbzrid", GlobalClassSqlSev.SqlconTalsano);
                da.SelectCommand.Parameters.AddWithValue("@compname", GlobalClass.CompanyName ?? "");
                da.SelectCommand.Parameters.AddWithValue("@comptown", GlobalClass.CompanyTown ?? "");
                da.SelectCommand.Parameters.AddWithValue("@drgbzrid", DbzId ?? "");
                da.Fill(dt);
                // Zero rows means there is no AMC record for this name, town and id. The user is
                // told it is not activated, and the account details dialog opens.
                if (dt.Rows.Count > 0)
                {
                    // Any company type other than GarmentOnline writes the year to the SQL Server
                    // company table. GarmentOnline writes it to the local SQLite company table
                    // instead.
                    if (GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
                    {
                        SqlCommand com1 = new SqlCommand("update company set amcacyear=@amcyr where brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                        com1.Parameters.AddWithValue("@amcyr", dt.Rows[0]["amcyr"].ToString());
                        com1.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                        com1.ExecuteNonQuery();
                        // Convert.ToInt32 throws if amcyr is empty or not a whole number, and by
                        // then the update above has already run.
                        AmcAcYear = Convert.ToInt32(dt.Rows[0]["amcyr"].ToString());
                        // In this branch only a matching year produces a message; a different year
                        // updates the stored value silently.
                        if (AmcAcYear == GlobalAcYear)
                        {
                            MessageBox.Show("AMC activated sucesscully \nFor accounting year : " + dt.Rows[0]["amcyr"].ToString(), "Message");
                            if (GlobalAcYear != Convert.ToInt32(dt.Rows[0]["amcyr"]))
                            {
                                Fenlevio.Admin.AccountDtls acd = new Fenlevio.Admin.AccountDtls();
                                acd.ShowDialog();
                            }
                        }
                    }
                    else
                    {
                        SQLiteConnection Con = GlobalClassSqliteCon.SqliteConStr();
                        SQLiteCommand Cmd = new SQLiteCommand("update company set amcacyear=? where brnid=?", Con);
                        AddSqliteParam(Cmd, dt.Rows[0]["amcyr"].ToString());
                        AddSqliteParam(Cmd, GlobalClass.GlobalBrID.ToString());
                        Cmd.ExecuteNonQuery();
                        AmcAcYear = Convert.ToInt32(dt.Rows[0]["amcyr"].ToString());
                        // Compared as strings here, so amcyr must have exactly the text of
                        // GlobalAcYear, with no padding or decimal part.
                        if (dt.Rows[0]["amcyr"].ToString() == GlobalAcYear.ToString())
                        {
                            MessageBox.Show("AMC activated sucesscully \nFor accounting year : " + dt.Rows[0]["amcyr"].ToString(), "Message");
                        }
                        else
                        {
                            // A different year is reported, and then the account details dialog
                            // opens.
                            MessageBox.Show("AMC not activated for current accounting year : " + GlobalClass.GlobalAcYear.ToString());
                            if (GlobalAcYear != Convert.ToInt32(dt.Rows[0]["amcyr"]))
                            {
                                Fenlevio.Admin.AccountDtls acd = new Fenlevio.Admin.AccountDtls();
                                acd.ShowDialog();
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Not activated", "Message");
                    Fenlevio.Admin.AccountDtls acd = new Fenlevio.Admin.AccountDtls();
                    acd.ShowDialog();
                }
            }
            else
            {
                // Reached when DbzId equals the fixed string tested above. Nothing is looked up or
                // updated.
                MessageBox.Show("Update Your DrugsbazaarID in Company Informations", "Message");
            }
        }

        /// <summary>
        /// Copies the working database into a new backup folder named by CurrentBackupDateTime,
        /// passes the copy to Compress, and then deletes the uncompressed copy.
        /// </summary>
        public static void BackupDbBeforeUpload()
        {
            DirectoryInfo dii = new DirectoryInfo(ActualPathForBackUpFile(""));
            // With the default setting the database is Fenlevio.qb in the application folder.
            // Otherwise the setting holds a full path, and an empty one skips the backup.
            if (GetSetting("CompSet", "WorkingPath", "Qbills.qb") == "Qbills.qb")
            {
                string bckname = CurrentBackupDateTime();
                Directory.CreateDirectory(ActualPathForBackUpFile(bckname));
                // The copy is always named Qbills, with no extension, inside the new folder,
                // whatever the source file is called. File.Copy does not overwrite, so it throws
                // if that file already exists.
                File.Copy(ActualPathForApp("Fenlevio.qb"), ActualPathForBackUpFile(bckname + @"\Qbills"));
                FileInfo fin = new FileInfo(ActualPathForBackUpFile(bckname + @"\Qbills"));
                Compress(fin);
                File.Delete(ActualPathForBackUpFile(bckname + @"\Qbills"));
            }
            else
            {
                // The same setting is read again and used as the full source path for the copy.
                string workingdb = GetSetting("CompSet", "WorkingPath", "Qbills.qb");
                if (workingdb != "")
                {
                    string bckname = CurrentBackupDateTime();
                    Directory.CreateDirectory(ActualPathForBackUpFile(bckname));
                    File.Copy(workingdb, ActualPathForBackUpFile(bckname + @"\Qbills"));
                    FileInfo fin = new FileInfo(ActualPathForBackUpFile(bckname + @"\Qbills"));
                    Compress(fin);
                    File.Delete(ActualPathForBackUpFile(bckname + @"\Qbills"));
                }
            }
        }

        /// <summary>
        /// Returns true when a request to WebURL gets any response. Otherwise it falls back to
        /// reading a server address from the MySQL setip table and counts the user as online if a
        /// row is found.
        /// </summary>
        public static bool IsConnected(string WebURL)
        {
            // A malformed URL makes new Uri throw before the try, so that error reaches the caller
            // instead of the fallback.
            var uri = new Uri(WebURL);
            WebRequest webRequest;
            webRequest = WebRequest.Create(uri);
            try
            {
                // GetResponse throws for HTTP error statuses as well as network failures, so a 404
                // also goes to the fallback.
                WebResponse response = webRequest.GetResponse();
                response.Close();
                webRequest = null;
                return true;
            }
            catch
            {
                try
                {

                    // conMySql is opened here when needed and is left open after the query.
                    if (conMySql.State.ToString() == "Closed")
                    {
                        conMySql.Open();
                    }
                    DataTable dtIP = new DataTable();
                    MySqlDataAdapter mySqlDa = new MySqlDataAdapter("select IpAdd from setip", conMySql);
                    mySqlDa.Fill(dtIP);
                    if (dtIP.Rows.Count > 0)
                    {
                        string ip1 = "http://" + dtIP.Rows[0]["IpAdd"].ToString() + @"/dbz";
                        GlobalClass.DrugsbazaarPath = ip1;
                        GlobalClass.IsOnline = true;
                        return true;
                    }
                    else
                    {
                        webRequest = null;
                        GlobalClass.IsOnline = false;
                        return false;
                    }
                }
                catch
                {
                    // Any failure in the fallback, including a null or unreachable conMySql, is
                    // reported as offline.
                    webRequest = null;
                    GlobalClass.IsOnline = false;
                    return false;
                }
            }
        }

        /// <summary>
        /// Checks an expiry typed as month/two-digit year in a grid cell. Returns true when the
        /// cell is an empty string or the expiry is more than three months past the first of the
        /// current month. Other cases show a message and return false; only the invalid and expired
        /// cases clear the cell.
        /// </summary>
        public static bool CheckExpiry(DataGridView Dgv, int RowIndx, int ClmIndx)
        {
            string EyDate = "";
            // Only text longer than four characters is parsed; a null cell or one to four
            // characters falls to the invalid branch below.
            if (Dgv.Rows[RowIndx].Cells[ClmIndx].Value != null && Dgv.Rows[RowIndx].Cells[ClmIndx].Value.ToString().Length > 4)
            {
                EyDate = Dgv.Rows[RowIndx].Cells[ClmIndx].Value.ToString();
                string[] SplitMnthYr = null;
                // Only the first two parts of the split are used, as month and year, and any
                // further parts are ignored.
                SplitMnthYr = EyDate.Split('/');

                string mnth = DateTime.Now.Month.ToString();
                string dt = "01";
                string year = DateTime.Now.Year.ToString();
                string Fromat = "en-GB";
                CultureInfo dtFmt = new CultureInfo(Fromat);
                DateTime dtExpDate = DateTime.Now;

                if (mnth.Length == 1)
                {
                    mnth = "0" + mnth;
                }
                if (SplitMnthYr.Length < 2)
                {
                    MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Dgv.CurrentRow.Cells[ClmIndx].Value = "";
                    return false;
                }

                // CurrentDate is the first of the current month, parsed in en-GB day/month/year
                // order.
                DateTime CurrentDate = Convert.ToDateTime(dt + "/" + mnth + "/" + year, dtFmt);
                // Builds day 01, the entered month, and a four-digit year made from the current
                // year's first two digits followed by the entered year. Example: month 7 and year
                // 31, with the current year in the 2000s, become 01/7/2031.
                string TakendDt = dt + "/" + SplitMnthYr[0] + "/" + year.Substring(0, 2) + SplitMnthYr[1];
                try
                {
                    // A month or year that cannot form a date, such as month 13, is caught and
                    // treated as invalid.
                    dtExpDate = Convert.ToDateTime(TakendDt, dtFmt);
                }
                catch
                {
                    MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Dgv.CurrentRow.Cells[ClmIndx].Value = "";
                    return false;
                }
                // The short-expiry limit is three months after the first of the current month.
                DateTime CurrentDateThreeMonthPlus = Convert.ToDateTime(CurrentDate.Day + "/" + CurrentDate.Month + "/" + CurrentDate.Year, dtFmt).AddMonths(3);
                // An expiry month that is the same as or before the current month counts as
                // expired, and the cell is cleared.
                if (dtExpDate <= CurrentDate)
                {
                    MessageBox.Show("Batch alredy Expired", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Dgv.CurrentRow.Cells[ClmIndx].Value = "";
                    return false;
                }

                // The limit is inclusive and only a warning is shown: the cell keeps its value but
                // false is returned. Example: in month 5 the limit is the first of month 8, so an
                // entry for month 8 warns and month 9 passes.
                if (Convert.ToDateTime(CurrentDateThreeMonthPlus.Day + "/" + CurrentDateThreeMonthPlus.Month + "/" + CurrentDateThreeMonthPlus.Year, dtFmt) >= dtExpDate)
                {
                    MessageBox.Show("Short Expired Batch", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                // An empty-string cell means no expiry and is accepted.
                if (Dgv.Rows[RowIndx].Cells[ClmIndx].Value != null && Dgv.Rows[RowIndx].Cells[ClmIndx].Value.ToString() == "")
                {
                    Dgv.CurrentRow.Cells[ClmIndx].Value = "";
                    return true;
                }
                else 
                {
                    MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Dgv.CurrentRow.Cells[ClmIndx].Value = "";
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Accepts text only in the exact forms dd/MM/yyyy or yyyy-MM-dd, parsed with the invariant
        /// culture. Null, whitespace and any other layout return false.
        /// </summary>
        public static bool IsDate(String tempDate)
        {
            DateTime fromDateValue;
            // dd and MM need two digits, so a single-digit day or month is rejected.
            var formats = new[] { "dd/MM/yyyy", "yyyy-MM-dd" };
            if (DateTime.TryParseExact(tempDate, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out fromDateValue))
            {
                // Valid date
                return true;

            }
            else
            {
                return false;
            }
        }

   
        /// <summary>
        /// Shows a warning when the text has no match for the GSTIN pattern. It returns nothing, so
        /// callers learn the result only through the message box.
        /// </summary>
        public static void CheckValidGstin(string gstinWOCheckDigit)
        {
            // The pattern spans 15 characters: 2 digits, 5 letters, 4 digits, a letter, a digit
            // from 1 to 9 or a letter, a Z, and one letter or digit. IgnoreCase makes every letter
            // class accept either case, including the Z position. A null argument makes
            // Regex.IsMatch throw.
            bool isValidGstin = Regex.IsMatch(gstinWOCheckDigit, "[0-9]{2}[a-zA-Z]{5}[0-9]{4}[a-zA-Z]{1}[1-9A-Za-z]{1}[Z]{1}[0-9a-zA-Z]{1}", RegexOptions.IgnoreCase);
            if(isValidGstin==false)
            {
                MessageBox.Show("Invalid Gstin : "+gstinWOCheckDigit, "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
           
        }
     
        /// <summary>
        /// The parameter hides the static SmsLinkUrl field, so the value passed in is the one
        /// requested. Success is silent and the response text is read but not used. Any failure,
        /// including a malformed URL or an HTTP error status, shows an SMS failure message.
        /// </summary>
        public static void OwnLinkHtmlPageRead(string SmsLinkUrl)
        {
            try
            {
                WebRequest request = WebRequest.Create(SmsLinkUrl);

                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                Stream stream = response.GetResponseStream();

                StreamReader sr = new StreamReader(stream);

                string content = sr.ReadToEnd();
                response.Close();
                stream.Close();
                sr.Close();
            }
            catch 
            {
                MessageBox.Show("Sms Sending Failed", "Message");
            }
        }
    }
}
