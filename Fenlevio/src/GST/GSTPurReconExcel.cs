/*
 * Imports purchase invoice rows from a chosen Excel workbook into the recongst table, then reports
 * them against purchase bills held in invmaster. The Browse button on txtBrowFile passes the file
 * to SelectExcelFile. That method opens the file in Excel, clears the recongst rows for the month
 * named on the first sheet and inserts each line of the second sheet. The Show Report button on
 * txtToDt reads recongst back for the current branch and the chosen dates, joined to invmaster,
 * into DGV_Recon. Both steps run commands on GlobalClassSqlSev.Sqlcon, after the Load handler has
 * called GlobalClassSqlSev.OpenSqlCon.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data;
using System.IO;
using System.Data.SqlClient;
using System.Linq;
using Fenlevio.Datasets;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Web.Script.Serialization;
namespace Fenlevio.GST
{
    public partial class GSTPurReconExcel : Form
    {
        QblDatasets DravariaDs = new QblDatasets();
        Datasets.Inventory IntryDs = new Datasets.Inventory();
        Progress prg1 = new Progress();
        /// <summary>
        /// Holds the view over the last report table bound to DGV_Recon; each Show Report click
        /// replaces it.
        /// </summary>
        DataView dv;
        /// <summary>
        /// The Excel objects are static, so every open instance of this form shares them, and each
        /// import overwrites the ones set by the previous import.
        /// </summary>
        private static Microsoft.Office.Interop.Excel.Worksheet mWSheetHome;
        private static Microsoft.Office.Interop.Excel.Workbook mWorkBook;
        private static Microsoft.Office.Interop.Excel.Sheets mWorkSheets;
        private static Microsoft.Office.Interop.Excel.Worksheet mWSheet1;
        private static Microsoft.Office.Interop.Excel.Worksheet mWSheetMain;
        private static Microsoft.Office.Interop.Excel.Application oXL;
        private ToolStripMenuItem grandTotalToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem allDataToolStripMenuItem1;
        private ToolStripMenuItem summaryReportToolStripMenuItem;
        private PanelEx panelStatusBar;
        private PanelEx panelful;
        private PanelEx panelTop;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtToDt;
        private LabelX labelX1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtFrmDt;
        private LabelX labelX3;
        private TextBoxX txtBrowFile;
        private DataGridViewX DGV_Recon;
        /// <summary>
        /// Construction only builds the controls; InitializeComponent also wires the Load, Browse
        /// and Show Report handlers below.
        /// </summary>
        public GSTPurReconExcel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on Load. Each panel colour comes from the ColorR, ColorG and ColorB settings,
        /// defaulting to 139, 181 and 214; a stored value that is not a whole number from 0 to 255
        /// makes Convert.ToInt32 or Color.FromArgb throw and stops the load.
        /// </summary>
        private void PurPayBill_Load(object sender, EventArgs e)
        {
            panelful.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelStatusBar.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            // Called before any command on GlobalClassSqlSev.Sqlcon runs, which covers the
            // import's delete and inserts and the report's select.
            GlobalClassSqlSev.OpenSqlCon();
            DateTime payDate = new DateTime(DateTime.Now.Year, 4, 1);
            // A financial year is taken to run from 1 April to 31 March. Once 31 March of the
            // current year has passed and the account year is another year, the range spans that
            // whole year. Otherwise it runs from the first of the current month to today.
            if (GlobalClass.GlobalAcYear != DateTime.Now.Year && DateTime.Now > new DateTime(DateTime.Now.Year, 3, 31))
            {
                // Example: with account year 2024 and today 15 June 2025, the range is 01/04/2024
                // to 31/03/2025. The test compares against midnight at the start of 31 March, so
                // any time on 31 March already counts as past.
                txtFrmDt.Value = new DateTime(GlobalClass.GlobalAcYear, 4, 1);
                txtToDt.Value = new DateTime(DateTime.Now.Year, 3, 31);
            }
            else
            {

                // Example: on 10 February 2025 the date test fails, so the range is 01/02/2025 to
                // 10/02/2025 whatever the account year; the same happens all year when the account
                // year equals the current year.
                txtFrmDt.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                txtToDt.Value = DateTime.Now;
            }
           
        }

        private void txtBrowFile_ButtonCustomClick(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.InitialDirectory = "c:\\";
            // FilterIndex is 1-based, so 2 picks the second description and pattern pair, the one
            // limited to *.xlsx.
            openFileDialog1.Filter = "All files (*.xlsx)|*.*|Excel files (*.xlsx)|*.xlsx";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string fName = System.IO.Path.GetFileName(openFileDialog1.FileName);
                    string fPath = System.IO.Path.GetDirectoryName(openFileDialog1.FileName);

                    // Rebuilds the same full path from the directory and the name; the text box is
                    // read-only, so this dialog is the only way a path gets into it.
                    txtBrowFile.Text = fPath.ToString() + "\\" + fName.ToString();
                    // Any exception thrown during the import, whether from Excel, SQL Server or
                    // the cell parsing, lands in the catch below; rows inserted before the failure
                    // stay in recongst.
                    SelectExcelFile(txtBrowFile.Text.Trim());
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                }
            }


        }

        private void SelectExcelFile(string FilePath)
        {
            // A path that does not exist returns without a message and without touching recongst.
            if (System.IO.File.Exists(FilePath))
            {
                string m_FilePath = FilePath;
                //open excel application
                oXL = new Microsoft.Office.Interop.Excel.ApplicationClass();

                // Excel is shown to the user and its alert dialogs are turned off, so prompts do
                // not block the automation calls.
                oXL.Visible = true;
                oXL.DisplayAlerts = false;

                // Opens the workbook for writing (ReadOnly is false) with link updating off
                // (UpdateLinks 0).
                mWorkBook = oXL.Workbooks.Open(m_FilePath, 0, false, 5, "", "", false, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "", true, false, 0, true, false, false);

                mWorkSheets = mWorkBook.Worksheets;

                // Excel sheet indexes are 1-based: sheet 3 receives the company TIN in row 15,
                // column 10 (J15), sheet 2 holds the invoice lines and sheet 1 holds the period.
                mWSheet1 = (Microsoft.Office.Interop.Excel.Worksheet)mWorkSheets.get_Item(3);
                mWSheetHome = (Microsoft.Office.Interop.Excel.Worksheet)mWorkSheets.get_Item(2);
                mWSheet1.Cells[15, 10] = GlobalClass.GlobalCompTin;

                mWSheetMain = (Microsoft.Office.Interop.Excel.Worksheet)mWorkSheets.get_Item(1);
                // Cell E2 on the first sheet carries the return period. Its first two characters
                // are used as the month and the next four as its calendar year, so E2 must hold at
                // least six characters.
                string UpGST = ((object)mWSheetMain.get_Range("E2", Type.Missing).get_Value(Type.Missing)).ToString().Substring(0, 2);
                string UpAcYear = ((object)mWSheetMain.get_Range("E2", Type.Missing).get_Value(Type.Missing)).ToString().Substring(2, 4);
                mWSheetHome = (Microsoft.Office.Interop.Excel.Worksheet)mWorkSheets.get_Item(2);
                SqlDataAdapter apt1 = new SqlDataAdapter();
                // The delete runs before the row loop, so loading the same month again replaces
                // its rows instead of adding to them.
                SqlCommand cmd1 = new SqlCommand("delete from recongst where month(UpinvDt)=@UpMonth and acyear=@UpAcYear", GlobalClassSqlSev.Sqlcon);
                // The month as a number, as month() gives it (its text matched no row, and a second load doubled the month's rows).
                cmd1.Parameters.AddWithValue("@UpMonth", Convert.ToInt32(UpGST));
                // The account year the insert below stores (E2's year is the next one for January to March, whose second load doubled).
                cmd1.Parameters.AddWithValue("@UpAcYear", GlobalClass.GlobalAcYear);
                cmd1.ExecuteNonQuery();
                int Cnt = 0;
                // Reads data from row 7 up to row 999. Cnt counts rows with an empty column A
                // since the last insert, and a skipped Total row does not reset it. Example: A is
                // empty at rows 40 and 41, row 42 is a Total row, then A is empty at rows 43 to
                // 45; Cnt reaches 5 at row 45 and the loop ends.
                for (int i = 7; i < 1000; i++)
                {
                    if (((object)mWSheetHome.get_Range("A" + i, Type.Missing).get_Value(Type.Missing)) != (null))
                    {
                        // Once column A has a value, every cell from A to O must also hold one; an
                        // empty cell reads as null, its ToString call throws, and the import ends
                        // at that row.
                        string upgstin = ((object)mWSheetHome.get_Range("A" + i, Type.Missing).get_Value(Type.Missing)).ToString();
                        string upsuplname = ((object)mWSheetHome.get_Range("B" + i, Type.Missing).get_Value(Type.Missing)).ToString();
                        string upsuplinvno = ((object)mWSheetHome.get_Range("C" + i, Type.Missing).get_Value(Type.Missing)).ToString();
                        string Upinvtype = ((object)mWSheetHome.get_Range("D" + i, Type.Missing).get_Value(Type.Missing)).ToString();
                        // The date cell's text goes through GlobalClass.DMY_To_YMDHipen before it
                        // is stored in UpinvDt.
                        string UpinvDt = GlobalClass.DMY_To_YMDHipen(((object)mWSheetHome.get_Range("E" + i, Type.Missing).get_Value(Type.Missing)).ToString());
                        string UpinvAmt = ((object)mWSheetHome.get_Range("F" + i, Type.Missing).get_Value(Type.Missing)).ToString();
                        string upPlaceSupl = ((object)mWSheetHome.get_Range("G" + i, Type.Missing).get_Value(Type.Missing)).ToString();
                        string RevCharg = ((object)mWSheetHome.get_Range("H" + i, Type.Missing).get_Value(Type.Missing)).ToString();
                        string upTaxRate = ((object)mWSheetHome.get_Range("I" + i, Type.Missing).get_Value(Type.Missing)).ToString();
                        string upTaxable = ((object)mWSheetHome.get_Range("J" + i, Type.Missing).get_Value(Type.Missing)).ToString();
                        string upIgst = ((object)mWSheetHome.get_Range("K" + i, Type.Missing).get_Value(Type.Missing)).ToString();
                        string upcgst = ((object)mWSheetHome.get_Range("L" + i, Type.Missing).get_Value(Type.Missing)).ToString();
                        string upsgst = ((object)mWSheetHome.get_Range("M" + i, Type.Missing).get_Value(Type.Missing)).ToString();
                        string upcess = ((object)mWSheetHome.get_Range("N" + i, Type.Missing).get_Value(Type.Missing)).ToString();
                        string status = ((object)mWSheetHome.get_Range("O" + i, Type.Missing).get_Value(Type.Missing)).ToString();
                        // Rows whose invoice number is empty, or contains the case-sensitive text
                        // Total, are skipped without an insert.
                        if (upsuplinvno.Contains("Total") || upsuplinvno == "")
                        { }
                        else
                        {
                            // Every sheet value is passed as a string parameter; brnid and acyear
                            // come from GlobalClass, not from the sheet.
                            cmd1 = new SqlCommand("insert into recongst(brnid,acyear,upgstin,upsuplname,upsuplinvno,Upinvtype,UpinvDt,UpinvAmt,upPlaceSupl,RevCharg,upTaxRate,upTaxable,upIgst,upcgst,upsgst,upcess,status)" +
                                "values(@brnid,@acyear,@upgstin,@upsuplname,@upsuplinvno,@Upinvtype,@UpinvDt,@UpinvAmt,@upPlaceSupl,@RevCharg,@upTaxRate,@upTaxable,@upIgst,@upcgst,@upsgst,@upcess,@status)", GlobalClassSqlSev.Sqlcon);
                            cmd1.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                            cmd1.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                            cmd1.Parameters.AddWithValue("@upgstin", upgstin);
                            cmd1.Parameters.AddWithValue("@upsuplname", upsuplname);
                            cmd1.Parameters.AddWithValue("@upsuplinvno", upsuplinvno);
                            cmd1.Parameters.AddWithValue("@Upinvtype", Upinvtype);
                            cmd1.Parameters.AddWithValue("@UpinvDt", UpinvDt);
                            cmd1.Parameters.AddWithValue("@UpinvAmt", UpinvAmt);
                            cmd1.Parameters.AddWithValue("@upPlaceSupl", upPlaceSupl);
                            cmd1.Parameters.AddWithValue("@RevCharg", RevCharg);
                            cmd1.Parameters.AddWithValue("@upTaxRate", upTaxRate);
                            cmd1.Parameters.AddWithValue("@upTaxable", upTaxable);
                            cmd1.Parameters.AddWithValue("@upIgst", upIgst);
                            cmd1.Parameters.AddWithValue("@upcgst", upcgst);
                            cmd1.Parameters.AddWithValue("@upsgst", upsgst);
                            cmd1.Parameters.AddWithValue("@upcess", upcess);
                            cmd1.Parameters.AddWithValue("@status", status);
                            cmd1.ExecuteNonQuery();
                            // A successful insert resets the empty-row count.
                            Cnt = 0;
                        }
                    }
                    else
                    {
                        Cnt++;
                    }
                    if (Cnt == 5)
                    {
                        Cnt = 0;
                        break;
                    }

                }

            }

        }

        /// <summary>
        /// Show Report: the lines of the loaded file dated in the range, each with the purchase bill saved under the
        /// same supplier GSTIN and bill number (its amount), and whether the books hold it.
        /// </summary>
        private void txtToDt_ButtonCustom2Click(object sender, EventArgs e)
        {
            // The left join keeps every recongst row in the range even when no invmaster row
            // matches, and a recongst row that matches several invmaster rows appears once per
            // match. Only invmaster.invno is right-trimmed, so trailing spaces in the stored Excel
            // invoice number prevent a match. Style 103 formats the date as dd/mm/yyyy.
            string qry = "select recongst.upgstin as Gstin,recongst.upsuplname as Supplier,recongst.upsuplinvno as InvNo,Convert(nvarchar(10),recongst.UpinvDt,103) as InvDate,recongst.upTaxable as Taxable,recongst.upIgst as IGST,recongst.upcgst as CGST,recongst.upsgst as SGST,recongst.upcess as Cess,recongst.UpinvAmt as InvAmt,"
                + "invmaster.invamt as BookAmt,case when invmaster.sysno is null then 'Not in books' when invmaster.invamt=recongst.UpinvAmt then 'Matched' else 'Amount differs' end as Books "
                + "from recongst left join invmaster on invmaster.vctype=5 and invmaster.tin=recongst.upgstin and rtrim(invmaster.invno)=recongst.upsuplinvno "
                + "where recongst.brnid=@brnid and recongst.UpinvDt>=@fdt and recongst.UpinvDt<=@tdt order by recongst.UpinvDt,recongst.upsuplinvno";
            SqlDataAdapter da = new SqlDataAdapter(qry, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            // Both ends of the range are inclusive and are sent as text built by
            // GlobalClass.YYYY_MM_DD from the two pickers.
            da.SelectCommand.Parameters.AddWithValue("@fdt", GlobalClass.YYYY_MM_DD(txtFrmDt));
            da.SelectCommand.Parameters.AddWithValue("@tdt", GlobalClass.YYYY_MM_DD(txtToDt));
            DataTable dt = new DataTable();
            da.Fill(dt);
            dv = new DataView(dt);
            // Each click binds a new table, replacing whatever the grid showed before.
            DGV_Recon.DataSource = dv;
        }

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            // contextMenuStrip1 was created on the components container, so it is disposed here
            // along with the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The left-docked controls in panelTop lay out in reverse of the order they are added.
        /// From the left they read: From Date label, from picker, To label, then the to picker with
        /// its Show Report button, as their Location values show. txtBrowFile docks at the right
        /// edge.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.allDataToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.summaryReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grandTotalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelStatusBar = new DevComponents.DotNetBar.PanelEx();
            this.panelful = new DevComponents.DotNetBar.PanelEx();
            this.panelTop = new DevComponents.DotNetBar.PanelEx();
            this.txtBrowFile = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.DGV_Recon = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txtToDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtFrmDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.contextMenuStrip1.SuspendLayout();
            this.panelful.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrmDt)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.allDataToolStripMenuItem1,
            this.summaryReportToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new System.Drawing.Size(139, 48);
            // 
            // allDataToolStripMenuItem1
            // 
            this.allDataToolStripMenuItem1.Name = "allDataToolStripMenuItem1";
            this.allDataToolStripMenuItem1.Size = new System.Drawing.Size(138, 22);
            this.allDataToolStripMenuItem1.Text = "Detail Report";
            // 
            // summaryReportToolStripMenuItem
            // 
            this.summaryReportToolStripMenuItem.Name = "summaryReportToolStripMenuItem";
            this.summaryReportToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.summaryReportToolStripMenuItem.Text = "Summary Report";
            // 
            // grandTotalToolStripMenuItem
            // 
            this.grandTotalToolStripMenuItem.Name = "grandTotalToolStripMenuItem";
            this.grandTotalToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.grandTotalToolStripMenuItem.Text = "Grand Total";
            // 
            // panelStatusBar
            // 
            this.panelStatusBar.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelStatusBar.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelStatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStatusBar.Location = new System.Drawing.Point(0, 407);
            this.panelStatusBar.Name = "panelStatusBar";
            this.panelStatusBar.Size = new System.Drawing.Size(913, 20);
            this.panelStatusBar.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelStatusBar.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelStatusBar.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelStatusBar.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelStatusBar.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelStatusBar.Style.GradientAngle = 90;
            this.panelStatusBar.TabIndex = 6;
            // 
            // panelful
            // 
            this.panelful.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelful.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelful.Controls.Add(this.DGV_Recon);
            this.panelful.Controls.Add(this.panelTop);
            this.panelful.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelful.Location = new System.Drawing.Point(0, 0);
            this.panelful.Name = "panelful";
            this.panelful.Size = new System.Drawing.Size(913, 407);
            this.panelful.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelful.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelful.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelful.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelful.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelful.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelful.Style.GradientAngle = 90;
            this.panelful.TabIndex = 7;
            // 
            // DGV_Recon
            // 
            this.DGV_Recon.AllowUserToAddRows = false;
            this.DGV_Recon.AllowUserToDeleteRows = false;
            this.DGV_Recon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Recon.Name = "DGV_Recon";
            this.DGV_Recon.ReadOnly = true;
            this.DGV_Recon.RowHeadersVisible = false;
            this.DGV_Recon.TabIndex = 6;
            // 
            // panelTop
            // 
            this.panelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTop.Controls.Add(this.txtBrowFile);
            this.panelTop.Controls.Add(this.txtToDt);
            this.panelTop.Controls.Add(this.labelX1);
            this.panelTop.Controls.Add(this.txtFrmDt);
            this.panelTop.Controls.Add(this.labelX3);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(913, 20);
            this.panelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTop.Style.GradientAngle = 90;
            this.panelTop.TabIndex = 5;
            // 
            // txtBrowFile
            // 
            this.txtBrowFile.Border.Class = "TextBoxBorder";
            this.txtBrowFile.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBrowFile.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtBrowFile.ButtonCustom.Text = ".Browes.";
            this.txtBrowFile.ButtonCustom.Visible = true;
            this.txtBrowFile.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtBrowFile.ButtonCustom2.Text = "X";
            this.txtBrowFile.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtBrowFile.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtBrowFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txtBrowFile.Location = new System.Drawing.Point(622, 0);
            this.txtBrowFile.Name = "txtBrowFile";
            this.txtBrowFile.ReadOnly = true;
            this.txtBrowFile.Size = new System.Drawing.Size(291, 23);
            this.txtBrowFile.TabIndex = 10033;
            this.txtBrowFile.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtBrowFile.WatermarkText = "Choose GSTR 2 Excel File";
            this.txtBrowFile.ButtonCustomClick += new System.EventHandler(this.txtBrowFile_ButtonCustomClick);
            // 
            // txtToDt
            // 
            this.txtToDt.AllowDrop = true;
            this.txtToDt.AntiAlias = true;
            this.txtToDt.AutoAdvance = true;
            this.txtToDt.AutoOffFreeTextEntry = true;
            this.txtToDt.AutoSelectDate = true;
            this.txtToDt.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtToDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtToDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtToDt.ButtonCustom2.Text = "Show Report";
            this.txtToDt.ButtonCustom2.Visible = true;
            this.txtToDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtToDt.ButtonDropDown.Visible = true;
            this.txtToDt.CustomFormat = "dd/MM/yyyy";
            this.txtToDt.DisabledBackColor = System.Drawing.Color.White;
            this.txtToDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtToDt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.txtToDt.Format = DevComponents.Editors.eDateTimePickerFormat.ShortDate;
            this.txtToDt.Location = new System.Drawing.Point(179, 0);
            // 
            // 
            // 
            this.txtToDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtToDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtToDt.MonthCalendar.BackgroundStyle.Class = "";
            this.txtToDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtToDt.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.txtToDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtToDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtToDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtToDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtToDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtToDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtToDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtToDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtToDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtToDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtToDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtToDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtToDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtToDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtToDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtToDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtToDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtToDt.MonthCalendar.TodayButtonVisible = true;
            this.txtToDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtToDt.Name = "txtToDt";
            this.txtToDt.Size = new System.Drawing.Size(155, 21);
            this.txtToDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtToDt.TabIndex = 61;
            this.txtToDt.ButtonCustom2Click += new System.EventHandler(this.txtToDt_ButtonCustom2Click);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Location = new System.Drawing.Point(151, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(28, 20);
            this.labelX1.TabIndex = 64;
            this.labelX1.Text = "To";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txtFrmDt
            // 
            this.txtFrmDt.AllowDrop = true;
            this.txtFrmDt.AntiAlias = true;
            this.txtFrmDt.AutoAdvance = true;
            this.txtFrmDt.AutoOffFreeTextEntry = true;
            this.txtFrmDt.AutoSelectDate = true;
            this.txtFrmDt.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtFrmDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtFrmDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFrmDt.ButtonCustom2.Text = "Show";
            this.txtFrmDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtFrmDt.ButtonDropDown.Visible = true;
            this.txtFrmDt.CustomFormat = "dd/MM/yyyy";
            this.txtFrmDt.DisabledBackColor = System.Drawing.Color.White;
            this.txtFrmDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtFrmDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFrmDt.Format = DevComponents.Editors.eDateTimePickerFormat.ShortDate;
            this.txtFrmDt.Location = new System.Drawing.Point(74, 0);
            // 
            // 
            // 
            this.txtFrmDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtFrmDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtFrmDt.MonthCalendar.BackgroundStyle.Class = "";
            this.txtFrmDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFrmDt.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.txtFrmDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtFrmDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtFrmDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtFrmDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtFrmDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtFrmDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtFrmDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtFrmDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtFrmDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtFrmDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtFrmDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtFrmDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtFrmDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtFrmDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtFrmDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtFrmDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtFrmDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFrmDt.MonthCalendar.TodayButtonVisible = true;
            this.txtFrmDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtFrmDt.Name = "txtFrmDt";
            this.txtFrmDt.Size = new System.Drawing.Size(77, 21);
            this.txtFrmDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtFrmDt.TabIndex = 10032;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX3.Location = new System.Drawing.Point(0, 0);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(74, 20);
            this.labelX3.TabIndex = 62;
            this.labelX3.Text = "From Date :";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // GSTPurReconExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(913, 427);
            this.Controls.Add(this.panelful);
            this.Controls.Add(this.panelStatusBar);
            this.KeyPreview = true;
            this.Name = "GSTPurReconExcel";
            this.Text = "Purchase Reconciliation";
            this.Load += new System.EventHandler(this.PurPayBill_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panelful.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtToDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrmDt)).EndInit();
            this.ResumeLayout(false);

        }


        delegate void MyDelegate();
        #endregion
    }
}
