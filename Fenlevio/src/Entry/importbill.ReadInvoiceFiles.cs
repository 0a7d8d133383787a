/*
 * Converts a supplier's invoice file into one standard comma-separated invoice at a fixed download
 * path, then loads that file and matches its product lines to stock items. The upload handler
 * picks a converter by the index of cmbInvFormat, and each converter overwrites the standard file
 * with a header and one line per source row. FetDataFromInvfile then binds the sales-tax groups,
 * passes the written file to LoadInvoiceFile and calls LoginCompMfg. Choosing an invoice in
 * dgvCust filters DvDtAll into dgvPrdFetch, fills derived discounts and runs PrdMatching. The save
 * button stores or updates a stock item, depending on flgPrd, and then searches stock by the typed
 * name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using System.Data.Odbc;

namespace Fenlevio.Entry
{
    public partial class importbill : Form
    {
        private DataTable dt = new DataTable();
        private DataTable dtUniqRecordsv = new DataTable();
        /// <summary>
        /// Replaced by Marg2Invoce with the result of its supplier-town lookup, so it holds
        /// whatever table was filled last.
        /// </summary>
        private DataTable dtUniqRecordsvs = new DataTable();
        /// <summary>
        /// Holds the product search results from btnSavePrd_Click, which fills this same table each
        /// time a search runs and shows it in dgvprd.
        /// </summary>
        private DataTable dst = new DataTable();
        /// <summary>
        /// Filled by FetDataFromInvfile and bound to CmbGrpName, so the combo lists whatever rows
        /// this table holds.
        /// </summary>
        private DataTable SalTxDt = new DataTable();

        private int SelRowIndex = 0;
        private int mfgid = 0;
        private int rowindexMgfGrd = 0;
        private int FlgMfg = 0;
        /// <summary>
        /// Chooses the branch in btnSavePrd_Click: 1 runs SaveDataStock, 0 runs SaveUpdateStock for
        /// sysprdGlobal, and any other value saves nothing.
        /// </summary>
        private int flgPrd = 0;
        private int sysprdGlobal = 0;

        private string gbstr = "";
        private string GlobStr = "";

        /// <summary>
        /// Header values from the invoice file read by Marg2Invoce, repeated on every line it
        /// writes; if the header can't be parsed, the defaults below are written instead.
        /// </summary>
        private string MrginvNo = "";
        private string MrgInvdt = "01-01-1900";
        private string MrgInvSuplTown = "";
        private string MrgInvamt = "0";

        private string sysnoGlobal = "0";
        private DataTable DtAll = new DataTable();
        /// <summary>
        /// Filtered by invoice number in dgvCust_CellClick and shown as dgvPrdFetch, so the product
        /// grid shows only one invoice's lines at a time.
        /// </summary>
        private DataView DvDtAll = new DataView();
        private DataTable dtLoginCompMfg = new DataTable();

        private int SetRowIndex = 0;
        private string AddItems = "Challan";
        private DataView DvAllChallan = new DataView();
        private string SelectSysno = "0";

        public importbill()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Writes a table with "Product Name", "Pack Size", "Manufacturer Name", "Mrp" and "Total
        /// Quantity" columns as the standard invoice, with invoice number 1, today's date, a zero
        /// amount, fixed supplier values and stype 6. Batch, expiry and all rates, discounts and
        /// taxes are left blank or zero, and no Hsncode column is written. An empty table writes
        /// nothing and leaves any earlier file as it was.
        /// </summary>
        private void OneMg2Invoce(DataTable dt1mg)
        {
            if (dt1mg.Rows.Count > 0)
            {
                // FileMode.Create truncates an existing file, so each conversion replaces the
                // previous standard invoice rather than adding to it.
                FileStream fs = new System.IO.FileStream("C:\\Galnovo\\Download\\invoice.csv", FileMode.Create, FileAccess.Write);
                StreamWriter wrs = new StreamWriter(fs);
                wrs.WriteLine("invno,invdt,invamt,compname,comptown,toid,pname,ppack,mfgname,batch_no,expmnth,mrp,prate,rate,qty,free,disrt,disamnt,vatamt,vatrt,vaton,prdamt,stype");
                for (int i = 0; i < dt1mg.Rows.Count; i++)
                {
                    string line = "1," + GlobalClass.Currentdate() + ",0,1MG,LOCAL," + GlobalClass.DbzId + "," + dt1mg.Rows[i]["Product Name"].ToString() + "," + dt1mg.Rows[i]["Pack Size"].ToString() + "," + dt1mg.Rows[i]["Manufacturer Name"].ToString() + ",,," + dt1mg.Rows[i]["Mrp"].ToString() + ",0,0," + dt1mg.Rows[i]["Total Quantity"].ToString() + ",0,0,0,0,0,0,0,6";
                    wrs.WriteLine(line);
                }
                wrs.Close();
            }
        }
        /// <summary>
        /// Maps the index-1 format's named columns onto the standard invoice, with a fixed supplier
        /// name and town and stype 6 on each line. An empty table writes nothing.
        /// </summary>
        private void Tormetix2Invoce(DataTable dtTormetix)
        {
            if (dtTormetix.Rows.Count > 0)
            {
                FileStream fs = new System.IO.FileStream("C:\\Galnovo\\Download\\invoice.csv", FileMode.Create, FileAccess.Write);
                StreamWriter wrs = new StreamWriter(fs);
                wrs.WriteLine("invno,invdt,invamt,compname,comptown,toid,pname,ppack,mfgname,batch_no,expmnth,mrp,prate,rate,qty,free,disrt,disamnt,vatamt,vatrt,vaton,prdamt,stype,Hsncode");
                for (int i = 0; i < dtTormetix.Rows.Count; i++)
                {
                    string expdt = dtTormetix.Rows[i]["EXPDT"].ToString();
                    // Only an expiry of exactly five characters is passed through; any other
                    // length, including a blank one, is written as an empty field.
                    if (expdt.Length != 5)
                    {
                        expdt = "";
                    }
                    decimal disamt = 0;
                    // The discount amount is rebuilt as srate × qty × dis / 100 and then rounded
                    // to two places; for example, srate 50, qty 10 and dis 5 give 25.00.
                    // Convert.ToDecimal throws on text that isn't a number, and that stops the
                    // whole conversion.
                    disamt = Convert.ToDecimal(dtTormetix.Rows[i]["srate"]) * Convert.ToDecimal(dtTormetix.Rows[i]["qty"]) * (Convert.ToDecimal(dtTormetix.Rows[i]["dis"]) / 100);
                    disamt = Math.Round(disamt, 2);
                    // Column order must match the header above: FTRATE goes to prate, srate to
                    // rate, the vat fields are zero, and the source amount becomes prdamt.
                    string line = dtTormetix.Rows[i]["bill no."].ToString() + ","
                    + dtTormetix.Rows[i]["date"].ToString() + ","
                    + dtTormetix.Rows[i]["inv.amt"].ToString() + ","
                    + "TORMETIX AGENCIES,"
                    + "BHUBANESWAR,"
                    + GlobalClass.DbzId + ","
                    + dtTormetix.Rows[i]["item name"].ToString() + ","
                    + dtTormetix.Rows[i]["pack"].ToString() + ","
                    + dtTormetix.Rows[i]["company"].ToString() + ","
                    + dtTormetix.Rows[i]["batch"].ToString() + ","
                    + expdt + ","
                    + dtTormetix.Rows[i]["mrp"].ToString() + ","
                    + dtTormetix.Rows[i]["FTRATE"].ToString() + ","
                    + dtTormetix.Rows[i]["srate"].ToString() + ","
                    + dtTormetix.Rows[i]["qty"].ToString() + ","
                    + dtTormetix.Rows[i]["f.qty"].ToString() + ","
                    + dtTormetix.Rows[i]["dis"].ToString() + ","
                    + disamt + ","
                    + "0,0,0,"
                    + dtTormetix.Rows[i]["amount"].ToString() + ",6,"
                    + dtTormetix.Rows[i]["HsnCode"].ToString();
                    wrs.WriteLine(line);
                }
                wrs.Close();
            }
        }
        /// <summary>
        /// Reads a file whose first line holds the invoice header and whose last line holds the
        /// total, rewrites the file, renames it to .csv, parses it and writes the standard invoice.
        /// Positional columns named ColumnN supply the product fields. An empty FileName, as from a
        /// cancelled dialog, does nothing.
        /// </summary>
        private void Marg2Invoce(string FileName)
        {
            DataTable dtInvNmr009 = new DataTable();
            if (FileName != "")
            {
                // The file is opened only to read its first line and is closed again before
                // File.WriteAllText rewrites it, because an open handle on the same file would
                // block that write.
                FileStream fs1 = new FileStream(FileName, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite);
                StreamReader r = new StreamReader(fs1);
                string firstLine = r.ReadLine();
                if (firstLine != "")
                {
                    // The third field is the invoice number and the fourth is the date; an
                    // eight-character date is split 2/2/4, so "12345678" becomes "12/34/5678", and
                    // any other length leaves MrgInvdt unchanged.
                    string[] records = firstLine.Split(',');
                    if (records.Length > 2)
                    {
                        MrginvNo = records[2].ToString();
                        if (records[3].ToString().Length == 8)
                        {
                            MrgInvdt = records[3].ToString().Substring(0, 2) + "/" + records[3].ToString().Substring(2, 2) + "/" + records[3].ToString().Substring(4, 4);
                        }
                    }
                }
                fs1.Close();
                string readText = File.ReadAllText(FileName);
               // Every occurrence of the header line's text in the file is replaced by a row of
               // empty fields, so the header values are not parsed as a product line.
               readText = readText.Replace(firstLine, ",,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,");
                File.WriteAllText(FileName, readText);

                //**** READ INVOICE TOTAL  AMOUNT ***
                string lastLine = "";
                // Reads to the end so that lastLine keeps only the final line; its second field
                // becomes MrgInvamt.
                using (StreamReader sr = new StreamReader(FileName))
                {
                    
                    while (!sr.EndOfStream)
                    {
                        lastLine = sr.ReadLine();
                    }
                    sr.Close();
                }
                if (lastLine != "")
                {
                    string[] lastRecords = lastLine.Split(',');
                    if (lastRecords.Length > 0)
                    {
                        MrgInvamt = lastRecords[1].ToString();
                    }
                }
                // Renames the file's extension to .csv, for example "bill.txt" to "bill.csv";
                // File.Move throws if a file with that name already exists.
                File.Move(FileName, Path.ChangeExtension(FileName, ".csv"));
                dtInvNmr009 = GlobalClass.CSVFileToDt(FileName);

                // Looks up the selected supplier's town, which goes into the comptown column of
                // every line; if no row matches, the previous MrgInvSuplTown is kept.
                SqlDataAdapter da = new SqlDataAdapter("select town from fmaster where fn_sysid=@sysid", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@sysid", Convert.ToString(cmbSuplName.SelectedValue));
                 dt = new DataTable();
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    MrgInvSuplTown = dt.Rows[0]["town"].ToString();
                }
                fs1 = new System.IO.FileStream("C:\\Galnovo\\Download\\invoice.csv", FileMode.Create, FileAccess.Write);
                StreamWriter wrs = new StreamWriter(fs1);
                wrs.WriteLine("invno,invdt,invamt,compname,comptown,toid,pname,ppack,mfgname,batch_no,expmnth,mrp,prate,rate,qty,free,disrt,disamnt,vatamt,vatrt,vaton,prdamt,stype,Hsncode");
                for (int i = 0; i < dtInvNmr009.Rows.Count; i++)
                {
                    string Batch_Exp = dtInvNmr009.Rows[i]["Column10"].ToString();
                    // An eight-character batch expiry that does not start with "00" keeps its
                    // third-fourth and seventh-eighth characters, so "ab12cd34" becomes "12/34";
                    // anything else becomes empty.
                    if (Batch_Exp.Length == 8 && Batch_Exp.Substring(0, 2) != "00")
                    {
                        Batch_Exp = Batch_Exp.Substring(2, 2) + "/" + Batch_Exp.Substring(6, 2);
                    }
                    else
                    {
                        Batch_Exp = "";
                    }
                    // Column17 fills both mrp and rate, Column15 fills prate, and the invoice
                    // total MrgInvamt is written as prdamt on every line; supplier name and town
                    // come from the combo and the lookup above.
                    string line = MrginvNo + "," + MrgInvdt + "," + MrgInvamt + "," + cmbSuplName.Text.ToString() + "," + MrgInvSuplTown + "," + GlobalClass.DbzId + "," + dtInvNmr009.Rows[i]["Column6"].ToString() + "," + dtInvNmr009.Rows[i]["Column7"].ToString() + "," + dtInvNmr009.Rows[i]["Column3"].ToString() + "," + dtInvNmr009.Rows[i]["Column9"].ToString() + "," + Batch_Exp + "," + dtInvNmr009.Rows[i]["Column17"].ToString() + "," + dtInvNmr009.Rows[i]["Column15"].ToString() + "," + dtInvNmr009.Rows[i]["Column17"].ToString() + "," + dtInvNmr009.Rows[i]["Column21"].ToString() + "," + dtInvNmr009.Rows[i]["Column22"].ToString() + "," + dtInvNmr009.Rows[i]["Column23"].ToString() + "," + dtInvNmr009.Rows[i]["Column24"].ToString() + ",0,0,0," + MrgInvamt + ",6," + dtInvNmr009.Rows[i]["Column39"].ToString();
                    wrs.WriteLine(line);                  
                }
                wrs.Close();
            }
        }
        /// <summary>
        /// Must run after a converter has written the standard file, because it loads that fixed
        /// path. The tax query keeps only tax type 2 for the current branch and aliases StkGrpId as
        /// taxid, so the combo's value is a stock group id.
        /// </summary>
        private void FetDataFromInvfile()
        {            
            SqlDataAdapter dcdt = new SqlDataAdapter("select StkGrpId taxid,taxdesc from taxmast,StkGroup where taxmast.taxid=StkGroup.staxid and taxmast.taxtype=2 and taxmast.brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            dcdt.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            // Fill adds to any rows SalTxDt already holds, so calling this again adds the groups
            // to the existing ones.
            dcdt.Fill(SalTxDt);
            CmbGrpName.DataSource = SalTxDt;
            CmbGrpName.DisplayMember = "taxdesc";
            CmbGrpName.ValueMember = "taxid";
            LoadInvoiceFile("C:\\Galnovo\\Download\\invoice.csv");
            LoginCompMfg();
        }
        /// <summary>
        /// Runs only while the standard invoice file is absent. It asks for a source file, converts
        /// it by the format index and then loads the result; the dialog result isn't checked, so a
        /// cancel gives an empty FileName.
        /// </summary>
        private void txtInvUpld_ButtonCustomClick(object sender, EventArgs e)
        {
            DataTable dtInv = new DataTable();
            OpenFileDialog ofDialog = new OpenFileDialog();


            ofDialog.InitialDirectory = "Download";

            ofDialog.Filter = "All files (*.*)|*.*|Csv files (*.csv)|*.csv|Excel files (*.xls)|*.xls|Text files (*.txt)|*.txt";
            ofDialog.FilterIndex = 2;
            ofDialog.RestoreDirectory = true;
            if (!File.Exists("C:\\\\Galnovo\\\\Download\\\\invoice.csv"))
            {
                ofDialog.ShowDialog();
                txtInvUpld.Text = ofDialog.FileName;
                // Index 2 reads and converts the file itself, so it skips the rename-and-parse
                // step that the other indexes use.
                if (cmbInvFormat.SelectedIndex == 2)
                {
                    Marg2Invoce(ofDialog.FileName);
                    FetDataFromInvfile();
                }
                else if (ofDialog.FileName != "")
                {
                    // Renames the chosen file to .csv and then parses it by the name the dialog
                    // returned.
                    File.Move(ofDialog.FileName, Path.ChangeExtension(ofDialog.FileName, ".csv"));
                    dtInv = GlobalClass.CSVFileToDt(ofDialog.FileName);
                }

                // Index 1 is the Tormetix format. Any other index only renames and parses the file,
                // without writing the standard invoice.
                if (cmbInvFormat.SelectedIndex == 1)
                {
                    // this is only for TORMETIX AGENCIES
                    Tormetix2Invoce(dtInv);
                    FetDataFromInvfile();
                }
            }
        }

        private void dgvCust_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The invoice number of the clicked customer row selects which loaded lines are shown.
            string Gotonsys = dgvCust.CurrentRow.Cells["Invno"].Value.ToString();

            DataTable dtAll = new DataTable();

            // The number is placed inside single quotes in the filter expression, so it is
            // compared as text against the invno column.
            DvDtAll.RowFilter = "invno ='" + Gotonsys + "'";

            dgvPrdFetch.DataSource = DvDtAll;
            // Column layout is applied only when the filter leaves at least one row; Hsncode is
            // hidden only if it exists, because one converter writes no Hsncode column.
            if (dgvPrdFetch.Rows.Count > 0)
            {
                dgvPrdFetch.Columns["Invno"].Visible = false;
                dgvPrdFetch.Columns["invdt"].Visible = false;
                dgvPrdFetch.Columns["invamt"].Visible = false;
                dgvPrdFetch.Columns["compname"].Visible = false;
                dgvPrdFetch.Columns["comptown"].Visible = false;
                dgvPrdFetch.Columns["toid"].Visible = false;
                dgvPrdFetch.Columns["pname"].HeaderText = "Supplier Products";
                dgvPrdFetch.Columns["pname"].Width = 150;
                dgvPrdFetch.Columns["ppack"].Width = 50;
                dgvPrdFetch.Columns["clmSlno"].Width = 40;
                dgvPrdFetch.Columns["ClmUnit"].Width = 30;
                dgvPrdFetch.Columns["ppack"].HeaderText = "Pack";
                dgvPrdFetch.Columns["mfgname"].Visible = false;
                dgvPrdFetch.Columns["batch_no"].Width = 80;
                dgvPrdFetch.Columns["batch_no"].HeaderText = "Batch";
                dgvPrdFetch.Columns["expmnth"].Width = 45;
                dgvPrdFetch.Columns["expmnth"].HeaderText = "Exp";

                dgvPrdFetch.Columns["Mrp"].HeaderText = "MRP";
                dgvPrdFetch.Columns["mrp"].Width = 55;
                dgvPrdFetch.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvPrdFetch.Columns["prate"].HeaderText = "PRate";
                dgvPrdFetch.Columns["prate"].Width = 55;
                dgvPrdFetch.Columns["prate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvPrdFetch.Columns["rate"].HeaderText = "Rate";
                dgvPrdFetch.Columns["rate"].Width = 55;
                dgvPrdFetch.Columns["rate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvPrdFetch.Columns["Qty"].HeaderText = "Qnty";
                dgvPrdFetch.Columns["Qty"].Width = 50;
                dgvPrdFetch.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvPrdFetch.Columns["free"].HeaderText = "Free";
                dgvPrdFetch.Columns["free"].Width = 40;
                dgvPrdFetch.Columns["free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvPrdFetch.Columns["Qty"].DefaultCellStyle.Format = "#########.";
                dgvPrdFetch.Columns["Free"].DefaultCellStyle.Format = "#########.";
                dgvPrdFetch.Columns["disrt"].HeaderText = "DisRt";
                dgvPrdFetch.Columns["disrt"].Width = 50;
                dgvPrdFetch.Columns["disrt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvPrdFetch.Columns["disamnt"].HeaderText = "DisAmt";
                dgvPrdFetch.Columns["disamnt"].Width = 50;
                dgvPrdFetch.Columns["disamnt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvPrdFetch.Columns["disamnt"].DefaultCellStyle.Format = "#########.00";
                dgvPrdFetch.Columns["vatamt"].Visible = false;
                dgvPrdFetch.Columns["vatrt"].Visible = false;
                dgvPrdFetch.Columns["vaton"].Visible = false;
                dgvPrdFetch.Columns["prdamt"].Visible = false;
                dgvPrdFetch.Columns["prdamt"].Visible = false;
                dgvPrdFetch.Columns["stype"].Visible = false;
                if (dgvPrdFetch.Columns.Contains("Hsncode"))
                {
                    dgvPrdFetch.Columns["Hsncode"].Visible = false;
                }
                dgvPrdFetch.ColumnHeadersVisible = true;
                // For each shown line: stype 1 becomes 6 and 8 becomes 4, a serial number is set
                // starting at 1, an unmatched product cell is tinted yellow, a non-zero free
                // quantity is tinted green, and a missing discount amount is derived.
                for (int i = 0; i < dgvPrdFetch.Rows.Count; i++)
                {
                    if (dgvPrdFetch.Rows[i].Cells["stype"].Value.ToString() == "1")
                    {
                        dgvPrdFetch.Rows[i].Cells["stype"].Value = "6";
                    }
                    else if (dgvPrdFetch.Rows[i].Cells["stype"].Value.ToString() == "8")
                    {
                        dgvPrdFetch.Rows[i].Cells["stype"].Value = "4";
                    }
                    dgvPrdFetch.Rows[i].Cells["clmSlno"].Value = i + 1;
                    if (dgvPrdFetch.Rows[i].Cells["clmprd"].Value == null)
                    {
                        dgvPrdFetch.Rows[i].Cells["clmprd"].Style.BackColor = Color.FromArgb(255, 255, 192);
                    }
                    else
                    {
                        dgvPrdFetch.Rows[i].Cells["clmprd"].Style.BackColor = Color.White;
                    }
                    if (dgvPrdFetch.Rows[i].Cells["Free"].Value != null && dgvPrdFetch.Rows[i].Cells["Free"].Value.ToString() != "0")
                    {
                        dgvPrdFetch.Rows[i].Cells["Free"].Style.BackColor = Color.LightGreen;
                    }
                    else
                    {
                        dgvPrdFetch.Rows[i].Cells["Free"].Style.BackColor = Color.White;
                    }
                    // A discount is computed only when disamnt is empty or "0.00" and a rate is
                    // given, and only for stype 6 or 4; for other types the cell stays as it is.
                    if ((dgvPrdFetch.Rows[i].Cells["disamnt"].Value == null || dgvPrdFetch.Rows[i].Cells["disamnt"].Value.ToString() == "0.00") && (dgvPrdFetch.Rows[i].Cells["disrt"].Value != null && dgvPrdFetch.Rows[i].Cells["disrt"].Value.ToString() != ""))
                    {
                        if (dgvPrdFetch.Rows[i].Cells["stype"].Value.ToString() == "6")
                        {
                            // rate × disrt × qty / 100; rate 20, disrt 10 and qty 5 give 10.
                            dgvPrdFetch.Rows[i].Cells["disamnt"].Value = Convert.ToDecimal(dgvPrdFetch.Rows[i].Cells["rate"].Value) * ((Convert.ToDecimal(dgvPrdFetch.Rows[i].Cells["disrt"].Value)) * (Convert.ToDecimal(dgvPrdFetch.Rows[i].Cells["qty"].Value)) / 100);

                        }
                        else if (dgvPrdFetch.Rows[i].Cells["stype"].Value.ToString() == "4")
                        {
                            // Same formula with qty negated, so the inputs above give -10.
                            dgvPrdFetch.Rows[i].Cells["disamnt"].Value = Convert.ToDecimal(dgvPrdFetch.Rows[i].Cells["rate"].Value) * ((Convert.ToDecimal(dgvPrdFetch.Rows[i].Cells["disrt"].Value)) * -(Convert.ToDecimal(dgvPrdFetch.Rows[i].Cells["qty"].Value)) / 100);

                        }

                    }

                }
                // Runs after the loop, so rows that PrdMatching matches are turned white again and
                // the yellow tint stays only on lines with no stock match.
                PrdMatching();
            }
        }
        /// <summary>
        /// For each grid line, finds the supplier's saved mapping in impdata by supplier id and by
        /// product name and pack with '*' removed. It then loads that product from stockinfo for
        /// the current branch and fills the HSN, name, pack, unit, id and purchase tax id cells.
        /// Only the first row of each query is used, and a line with no mapping or no stock row is
        /// left unchanged.
        /// </summary>
        private void PrdMatching()
        {
            for (int i = 0; i < dgvPrdFetch.Rows.Count; i++)
            {
                DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter();
                // With no supplier id on the current customer row, no lookup is made, dt stays
                // empty and the line is skipped.
                if (dgvCust.CurrentRow.Cells["clmSuplId"].Value != null)
                {
                    da = new SqlDataAdapter("select sysprd from impdata where fn_sysid=@sysid and pname=@pname and ppack=@ppack", GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@sysid", dgvCust.CurrentRow.Cells["clmSuplId"].Value.ToString());
                    da.SelectCommand.Parameters.AddWithValue("@pname", dgvPrdFetch.Rows[i].Cells["pname"].Value.ToString().Replace("*", ""));
                    da.SelectCommand.Parameters.AddWithValue("@ppack", dgvPrdFetch.Rows[i].Cells["ppack"].Value.ToString().Replace("*", ""));
                    da.Fill(dt);
                }
                if (dt.Rows.Count > 0)
                {
                    da = new SqlDataAdapter("select sysprd,prdname,prdpack,unitid,stkgrpid,hsncode from stockinfo where brnid=@brnid and sysprd=@sysprd", GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    da.SelectCommand.Parameters.AddWithValue("@sysprd", dt.Rows[0]["sysprd"].ToString());
                    DataTable dt1 = new DataTable();
                    da.Fill(dt1);
                    if (dt1.Rows.Count > 0)
                    {
                        dgvPrdFetch.Rows[i].Cells["clmhsn"].Value = dt1.Rows[0]["hsncode"].ToString();
                        dgvPrdFetch.Rows[i].Cells["clmprd"].Value = dt1.Rows[0]["prdname"].ToString();
                        dgvPrdFetch.Rows[i].Cells["Clmpack"].Value = dt1.Rows[0]["prdpack"].ToString();
                        dgvPrdFetch.Rows[i].Cells["ClmUnit"].Value = dt1.Rows[0]["unitid"].ToString();
                        dgvPrdFetch.Rows[i].Cells["clmSysPrd"].Value = dt1.Rows[0]["sysprd"].ToString();
                        dgvPrdFetch.Rows[i].Cells["clmprd"].Style.BackColor = Color.White;
                        DataTable dtT = new DataTable();
                        // The purchase tax id comes from the product's stock group;
                        // Convert.ToInt32 throws if the stored value isn't a whole number.
                        da = new SqlDataAdapter("select ptaxid from stkgroup, stockinfo where stockinfo.brnid=@brnid and sysprd=@sysprd and StkGroup.StkGrpId= stockInfo.stkgrpid", GlobalClassSqlSev.Sqlcon);
                        da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                        da.SelectCommand.Parameters.AddWithValue("@sysprd", dt1.Rows[0]["sysprd"].ToString());
                        da.Fill(dtT);
                        if (dtT.Rows.Count > 0)
                        {
                            int taxid = Convert.ToInt32(dtT.Rows[0]["ptaxid"].ToString());
                            dgvPrdFetch.Rows[i].Cells["clmPtaxid"].Value = taxid;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Rebinds CmbGrpName to all of the branch's stock groups, sorted by name; its value is
        /// StkGrpId, as with the tax-group binding in FetDataFromInvfile.
        /// </summary>
        private void AddGroups()
        {
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select StkGrpId,StkGrpName from stkgroup where brnid=@brnid order by StkGrpName", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            da.Fill(dt);
            DataView dv = new DataView(dt);
            dv.Sort = "StkGrpName";
            CmbGrpName.DataSource = dv;
            CmbGrpName.ValueMember = "StkGrpId";
            CmbGrpName.DisplayMember = "StkGrpName";

        }
        /// <summary>
        /// Requires a product name and an HSN code. It then saves a new stock item or updates
        /// sysprdGlobal according to flgPrd, and searches stockinfo for names containing the typed
        /// text.
        /// </summary>
        private void btnSavePrd_Click(object sender, EventArgs e)
        {
            if (txtPrd.Text.Trim() == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank", "Message");
                txtPrd.Focus();
            }
            else if (txtHSNCode.Text.Trim() == "")
            {
                MessageBox.Show("HSN Code Should Not Be Blank", "Message");
                txtHSNCode.Focus();
            }
            else
            {
                if (flgPrd == 1)
                {
                    SaveDataStock();
                    // A zero mfgid after SaveDataStock ends the handler before the search, with
                    // the stock panel still open.
                    if (mfgid == 0)
                    {
                        return;
                    }
                    Panel_StockInfo.Visible = false;
                    dgvPrdFetch.Focus();
                }
                else if (flgPrd == 0)
                {
                    SaveUpdateStock(sysprdGlobal);
                    Panel_StockInfo.Visible = false;
                    dgvPrdFetch.Focus();
                }
                

                // The typed name is passed as a parameter and wrapped in '%' in SQL, so it matches
                // anywhere in prdname; only products that have both a manufacturer and a stock
                // group are returned, because of the joins.
                string srch = "Select mfgmast.mfgname,stockinfo.srack,stkgroup.stkgrpname,prdname,prdpack,unitid,sysprd,stockinfo.stkgrpid,stockinfo.hsncode" +
                  "  from stockinfo,mfgmast,stkgroup where mfgmast.mfgid = stockinfo.mfgid and stkgroup.stkgrpid = stockinfo.stkgrpid and prdname like" +
                  " '%' + @prd + '%'";
                SqlDataAdapter da = new SqlDataAdapter(srch, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@prd", txtPrd.Text.Trim());
                da.Fill(dst);
                DataView dv = new DataView(dst);
                dgvprd.DataSource = dv;

                // The panel hidden after saving is shown again here, so it ends visible with the
                // search grid in front.
                Panel_StockInfo.Visible = true;
                dgvprd.Visible = true;
                dgvprd.BringToFront();
            }
        }
    }
}
