/*
 * Lets the user pick local CSV and zip files, post each chosen CSV to a server page under a fixed
 * table name, compress or decompress a file, save a few company settings, and choose a party from
 * an in-memory list before running server-generated SQL. The file pickers only write paths into
 * text boxes, and btnUpload_Click, btnzip_Click and btnUnzip_Click read those boxes later. Party
 * choice is shared through the fields gbstr, GlobStr, SelRowIndex and Fn_sysid, which the key,
 * text and grid handlers update in turn and btnUpdateBillOrd_Click uses. Both update buttons first
 * ask a stored procedure for a Query column, then run that text on the shared SQL Server
 * connection.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using Fenlevio.LoginFrm;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data.SQLite;
using System.ServiceProcess;
using System.Drawing.Printing;
using System.Net;
using System.Net.Sockets;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.Controls;
using Application = Microsoft.Office.Interop.Excel.Application;
using DataTable = System.Data.DataTable;

using MessageBox = System.Windows.Forms.MessageBox;

namespace Fenlevio.LoginFrm
{
    public partial class MenuSetup : Form
    {
        private void txtLines_ButtonCustomClick(object sender, EventArgs e)
        {
            // A new dialog is built on every click, so no earlier choice or folder is kept between
            // clicks.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = @"c:\";
            openFileDialog1.Filter = "txt files (*.csv)|*.txt|All files (*.csv)|*.csv";
            // FilterIndex is 1-based, so 2 selects the second pair and the dialog opens showing
            // only *.csv files.
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    //save the file path name ex. "c:\test\test.txt"
                    //in case you want to use it somewhere else
                    string fileName = Path.GetFileName(openFileDialog1.FileName);
                    string dir = Path.GetDirectoryName(openFileDialog1.FileName);
                    // Rebuilds the full path from its directory and file name and stores it in
                    // txtLnAdr, which btnUpload_Click sends as line.csv to the syncline table.
                    txtLnAdr.Text = dir.ToString() + "\\" + fileName.ToString();
                }
                catch (Exception ex)
                {
                    // Reached only if splitting the chosen path throws; the text box then keeps
                    // whatever it held before.
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                }
            }
        }
        /// <summary>
        /// Same picker as txtLines_ButtonCustomClick, but fills txtMfgAdr, which is uploaded as
        /// mfg.csv to syncmfg.
        /// </summary>
        private void txtMfgMast_ButtonCustomClick(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = @"c:\";
            openFileDialog1.Filter = "txt files (*.csv)|*.txt|All files (*.csv)|*.csv";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    //save the file path name ex. "c:\test\test.txt"
                    //in case you want to use it somewhere else
                    string fileName = Path.GetFileName(openFileDialog1.FileName);
                    string dir = Path.GetDirectoryName(openFileDialog1.FileName);
                    // Stored path is read later, trimmed, by btnUpload_Click.
                    txtMfgAdr.Text = dir.ToString() + "\\" + fileName.ToString();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                }
            }
        }
        /// <summary>
        /// Picker for the tax file; here both filter entries match *.csv, so either index shows CSV
        /// files only.
        /// </summary>
        private void txtTax_ButtonCustomClick(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = @"c:\";
            openFileDialog1.Filter = "txt files (*.csv)|*.csv|All files (*.csv)|*.csv";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    //save the file path name ex. "c:\test\test.txt"
                    //in case you want to use it somewhere else
                    string fileName = Path.GetFileName(openFileDialog1.FileName);
                    string dir = Path.GetDirectoryName(openFileDialog1.FileName);
                    // Stored path is uploaded as tax.csv to the synctax table.
                    txtTaxAdr.Text = dir.ToString() + "\\" + fileName.ToString();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                }
            }

        }
        /// <summary>
        /// Picker for the stock-group file, with the same *.csv-only filter as the tax picker.
        /// </summary>
        private void txtStkGrp_ButtonCustomClick(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = @"c:\";
            openFileDialog1.Filter = "txt files (*.csv)|*.csv|All files (*.csv)|*.csv";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    //save the file path name ex. "c:\test\test.txt"
                    //in case you want to use it somewhere else
                    string fileName = Path.GetFileName(openFileDialog1.FileName);
                    string dir = Path.GetDirectoryName(openFileDialog1.FileName);
                    // Stored path is uploaded as stkgrp.csv to the syncgrp table.
                    txtGrpAdr.Text = dir.ToString() + "\\" + fileName.ToString();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                }
            }

        }
        /// <summary>
        /// Picker whose result goes to txtFmstAdr, uploaded as drm.csv to the syncfmst table.
        /// </summary>
        private void txtFmast_ButtonCustomClick(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = @"c:\";
            openFileDialog1.Filter = "txt files (*.csv)|*.txt|All files (*.csv)|*.csv";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    //save the file path name ex. "c:\test\test.txt"
                    //in case you want to use it somewhere else
                    string fileName = Path.GetFileName(openFileDialog1.FileName);
                    string dir = Path.GetDirectoryName(openFileDialog1.FileName);
                    txtFmstAdr.Text = dir.ToString() + "\\" + fileName.ToString();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                }
            }
        }
        /// <summary>
        /// Picker whose result goes to txtStkAdr, uploaded as stk.csv to the syncstk table.
        /// </summary>
        private void txtStkMast_ButtonCustomClick(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = @"c:\";
            openFileDialog1.Filter = "txt files (*.csv)|*.txt|All files (*.csv)|*.csv";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    //save the file path name ex. "c:\test\test.txt"
                    //in case you want to use it somewhere else
                    string fileName = Path.GetFileName(openFileDialog1.FileName);
                    string dir = Path.GetDirectoryName(openFileDialog1.FileName);
                    txtStkAdr.Text = dir.ToString() + "\\" + fileName.ToString();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                }
            }
        }
        /// <summary>
        /// Picker whose result goes to txtBhAdr, uploaded as batmst.csv to the syncbat table.
        /// </summary>
        private void txtBthMast_ButtonCustomClick(object sender, EventArgs e)
        {

            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = @"c:\";
            openFileDialog1.Filter = "txt files (*.csv)|*.csv|All files (*.csv)|*.csv";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    //save the file path name ex. "c:\test\test.txt"
                    //in case you want to use it somewhere else
                    string fileName = Path.GetFileName(openFileDialog1.FileName);
                    string dir = Path.GetDirectoryName(openFileDialog1.FileName);
                    txtBhAdr.Text = dir.ToString() + "\\" + fileName.ToString();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                }
            }
        }
        /// <summary>
        /// Posts each chosen CSV, in a fixed order of seven boxes, to the CsvUpload page at
        /// GlobalClass.QbillsPath. The query string carries the branch id, a server-side file name
        /// and a target table. Each UploadFile call blocks until the server answers. If one fails,
        /// WebClient throws, the rest are skipped and the closing message is not shown.
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            string vFileName;
            System.Net.WebClient Client;
            // The emptiness test uses the untrimmed text, so a box holding only spaces passes here
            // but then fails File.Exists on the trimmed, empty name and is skipped.
            if (txtLnAdr.Text != "")
            {
                vFileName = txtLnAdr.Text.Trim();
                Client = new System.Net.WebClient();
                // A path that no longer exists is skipped silently, with no message for that box.
                if (File.Exists(vFileName))
                {
                    // Example: a chosen C:\data\lines.csv is sent with filename
                    // ~\App_Data\MyDocuments\line.csv and tblname=syncline, so the server name
                    // does not depend on the local file name.
                    Client.UploadFile(GlobalClass.QbillsPath + "/TextFiles/Tax/CsvUpload.aspx?Brnid=" + GlobalClass.GlobalBrID + "" + "&filename=~\\App_Data\\MyDocuments\\line.csv" + "&tblname=syncline", vFileName);

                }
            }
            // The same pattern repeats for each box; only the source text box, server file name
            // and table name change.
            if (txtMfgAdr.Text != "")
            {
                vFileName = txtMfgAdr.Text.Trim();
                Client = new System.Net.WebClient();
                if (File.Exists(vFileName))
                {
                    Client.UploadFile(GlobalClass.QbillsPath + "/TextFiles/Tax/CsvUpload.aspx?Brnid=" + GlobalClass.GlobalBrID + "" + "&filename=~\\App_Data\\MyDocuments\\mfg.csv" + "&tblname=syncmfg", vFileName);

                }
            }
            if (txtTaxAdr.Text != "")
            {
                vFileName = txtTaxAdr.Text.Trim();
                Client = new System.Net.WebClient();
                if (File.Exists(vFileName))
                {
                    Client.UploadFile(GlobalClass.QbillsPath + "/TextFiles/Tax/CsvUpload.aspx?Brnid=" + GlobalClass.GlobalBrID + "" + "&filename=~\\App_Data\\MyDocuments\\tax.csv" + "&tblname=synctax", vFileName);
                }
            }
            if (txtGrpAdr.Text != "")
            {
                vFileName = txtGrpAdr.Text.Trim();
                Client = new System.Net.WebClient();
                if (File.Exists(vFileName))
                {
                    Client.UploadFile(GlobalClass.QbillsPath + "/TextFiles/Tax/CsvUpload.aspx?Brnid=" + GlobalClass.GlobalBrID + "" + "&filename=~\\App_Data\\MyDocuments\\stkgrp.csv" + "&tblname=syncgrp", vFileName);
                }
            }
            if (txtFmstAdr.Text != "")
            {
                vFileName = txtFmstAdr.Text.Trim();
                Client = new System.Net.WebClient();
                if (File.Exists(vFileName))
                {
                    Client.UploadFile(GlobalClass.QbillsPath + "/TextFiles/Tax/CsvUpload.aspx?Brnid=" + GlobalClass.GlobalBrID + "" + "&filename=~\\App_Data\\MyDocuments\\drm.csv" + "&tblname=syncfmst", vFileName);
                }
            }
            if (txtStkAdr.Text != "")
            {
                vFileName = txtStkAdr.Text.Trim();
                Client = new System.Net.WebClient();
                if (File.Exists(vFileName))
                {
                    Client.UploadFile(GlobalClass.QbillsPath + "/TextFiles/Tax/CsvUpload.aspx?Brnid=" + GlobalClass.GlobalBrID + "" + "&filename=~\\App_Data\\MyDocuments\\stk.csv" + "&tblname=syncstk", vFileName);
                }
            }
            // Last box in the sequence: batch data goes to batmst.csv and the syncbat table.
            if (txtBhAdr.Text != "")
            {
                vFileName = txtBhAdr.Text.Trim();
                Client = new System.Net.WebClient();
                if (File.Exists(vFileName))
                {
                    Client.UploadFile(GlobalClass.QbillsPath + "/TextFiles/Tax/CsvUpload.aspx?Brnid=" + GlobalClass.GlobalBrID + "" + "&filename=~\\App_Data\\MyDocuments\\batmst.csv" + "&tblname=syncbat", vFileName);
                }
            }
            // Shown whenever every upload step finishes without throwing, even when all boxes were
            // empty and nothing was sent.
            MessageBox.Show("uploaded");
        }
        /// <summary>
        /// Picker for the file to compress or decompress; both filter entries match every file, so
        /// any file type can be chosen.
        /// </summary>
        private void txtZipFilePath_ButtonCustomClick(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = @"c:\";
            openFileDialog1.Filter = "All files (*.*)|*.*|Zip files (*.*)|*.*";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    //save the file path name ex. "c:\test\test.txt"
                    //in case you want to use it somewhere else
                    string fileName = Path.GetFileName(openFileDialog1.FileName);
                    string dir = Path.GetDirectoryName(openFileDialog1.FileName);
                    // Stored path is read by both btnUnzip_Click and btnzip_Click.
                    txtZipFilePath.Text = dir.ToString() + "\\" + fileName.ToString();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                }
            }
        }
        /// <summary>
        /// Passes the chosen file to GlobalClass.Decompress only when it exists; if it does not,
        /// the click does nothing and shows no message.
        /// </summary>
        private void btnUnzip_Click(object sender, EventArgs e)
        {
            if (File.Exists(txtZipFilePath.Text.Trim()))
            {
                FileInfo zipFil = new FileInfo(txtZipFilePath.Text.Trim());
                GlobalClass.Decompress(zipFil);
            }
        }
        /// <summary>
        /// Saves the cash-party choice as a number: list index 1 stores "2", and any other index,
        /// including -1 for no selection, stores "1".
        /// </summary>
        private void cmbCashParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing is saved while shownFlg is false, so index changes made at that time do not
            // overwrite the stored setting.
            if (shownFlg)
            {
                if (cmbCashParty.SelectedIndex == 1)
                {
                    GlobalClass.SaveSetting("CompSet", "CashParty", "2");
                }
                else
                {
                    GlobalClass.SaveSetting("CompSet", "CashParty", "1");
                }
            }
        }
        /// <summary>
        /// Passes the chosen file to GlobalClass.Compress only when it exists; it reads the same
        /// text box as btnUnzip_Click.
        /// </summary>
        private void btnzip_Click(object sender, EventArgs e)
        {
            if (File.Exists(txtZipFilePath.Text.Trim()))
            {
                FileInfo zipFil = new FileInfo(txtZipFilePath.Text.Trim());
                GlobalClass.Compress(zipFil);

            }
        }
        /// <summary>
        /// Makes the Colsname cell of a row editable only when the double-clicked cell is that
        /// cell; a double-click elsewhere in the row locks it again.
        /// </summary>
        private void DGVSaleBillD_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header row, which has no Colsname cell to change.
            if (e.RowIndex != -1)
            {
                if (DGVSaleBillD.CurrentCell == DGVSaleBillD.Rows[e.RowIndex].Cells["Colsname"])
                {
                    DGVSaleBillD.Rows[e.RowIndex].Cells["Colsname"].ReadOnly = false;
                }
                else
                {
                    DGVSaleBillD.Rows[e.RowIndex].Cells["Colsname"].ReadOnly = true;
                }
            }
        }
        /// <summary>
        /// Saves the report-server choice as Y or N, sets the matching GlobalClass.RptFrmSrv flag
        /// to 1 or 0, then hides the check box again until toolStripMenuItem2 shows it.
        /// </summary>
        private void chkRptSrv_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRptSrv.Checked)
            {
                GlobalClass.SaveSetting("CompSet", "AllowRptSrv", "Y");
                GlobalClass.RptFrmSrv = 1;
                chkRptSrv.Visible = false;
            }
            else if (!chkRptSrv.Checked)
            {
                GlobalClass.SaveSetting("CompSet", "AllowRptSrv", "N");
                GlobalClass.RptFrmSrv = 0;
                chkRptSrv.Visible = false;
            }
        }
        /// <summary>
        /// Only way shown here to make chkRptSrv visible again after either branch of
        /// chkRptSrv_CheckedChanged hides it.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            chkRptSrv.Visible = true;
        }
        private void chkRptSrv_Click(object sender, EventArgs e)
        {
            // Hands the check box to GlobalClass.CheckCheck on every click; the saving itself
            // happens in chkRptSrv_CheckedChanged.
            GlobalClass.CheckCheck(chkRptSrv);

        }
        /// <summary>
        /// Opens the party list when the name box gets focus, bound to a fresh DataView over
        /// GlobalDataTable.FMastersale.
        /// </summary>
        private void txtPartyName_Enter(object sender, EventArgs e)
        {
            DataView dv = new DataView(GlobalDataTable.FMastersale);
            try
            {
                if (txtPartyName.Text != "")
                {
                    gbstr = txtPartyName.Text.Trim();
                    // Single quotes are doubled so the filter stays a valid string literal: typing
                    // O'Ne gives Name like 'O''Ne%', matching names that start with O'Ne.
                    dv.RowFilter = "Name like '" + gbstr.Replace("'", "''") + "%'";
                }
                else
                {
                    // With no text there is no filter, and the full list is sorted by name; the
                    // filtered branch sets no sort.
                    dv.Sort = "Name";
                }
                DgvParty.DataSource = dv;
                PanelParty.Visible = true;
                PanelParty.BringToFront();
                DgvParty.Visible = true;
                // Any exception while building or showing the list is swallowed, so entering the
                // box never shows an error.
                GlobalClass.DgvPartyCustom(DgvParty);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Moves the highlighted party row with arrow and page keys and copies that row's name,
        /// town and id straight into the form on each move.
        /// </summary>
        private void txtPartyName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                // Up stops at the first row instead of wrapping; the branch does not check for an
                // empty grid the way Down does.
                if (SelRowIndex != 0)
                {
                    SelRowIndex--;
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                lblTown.Text = DgvParty.Rows[SelRowIndex].Cells["Town"].Value.ToString();
                // An empty id cell leaves Fn_sysid with the value of the last row that had one.
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                // Clearing GlobStr after each move means a later selection in the grid selects no
                // characters of the name.
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                // With no rows there is nothing to select, so the key is ignored.
                if (DgvParty.Rows.Count == 0)
                {
                    return;
                }
                // Down stops on the last row instead of wrapping.
                if (SelRowIndex != DgvParty.Rows.Count - 1)
                {
                    SelRowIndex++;
                }
                else
                {
                    SelRowIndex = DgvParty.Rows.Count - 1;
                }
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                lblTown.Text = DgvParty.Rows[SelRowIndex].Cells["Town"].Value.ToString();
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                // Moves up ten rows and clamps at the top: from row 4 the index becomes -6 and is
                // then set to 0.
                SelRowIndex = SelRowIndex - 10;
                if (SelRowIndex > 0)
                {
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                lblTown.Text = DgvParty.Rows[SelRowIndex].Cells["Town"].Value.ToString();
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                if (DgvParty.Rows.Count == 0)
                {
                    return;
                }
                // Moves down ten rows and clamps at the bottom: with 25 rows, row 20 becomes 30
                // and is then set to 24.
                SelRowIndex = SelRowIndex + 10;

                if (SelRowIndex >= DgvParty.Rows.Count)
                {
                    SelRowIndex = DgvParty.Rows.Count - 1;
                }
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                lblTown.Text = DgvParty.Rows[SelRowIndex].Cells["Town"].Value.ToString();
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.F4)
            {
                PanelParty.Visible = true;
                PanelParty.BringToFront();
            }
        }
        /// <summary>
        /// Builds the typed search text in gbstr one key at a time and hands it to
        /// GlobalClass.SearchText2, which returns the new search text and may set GlobalClass.GId.
        /// </summary>
        private void txtPartyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.fetchfname();
            PanelParty.Visible = true;
            PanelParty.BringToFront();

            // [, ] and % have special meaning in DataView LIKE patterns, so these keys are dropped
            // before they reach the text box or the search text.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar != (char)13)
                {
                    // The key is appended first, even a backspace, and the backspace case below
                    // then removes two characters.
                    gbstr += e.KeyChar.ToString();

                    if (e.KeyChar == 8)
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    gbstr = GlobalClass.SearchText2(gbstr, GlobalDataTable.FMastersale, "Name", "town", txtPartyName, DgvParty, e, "fn_sysid");

                    // An empty GId means no match was reported, so Fn_sysid keeps its previous
                    // value.
                    if (GlobalClass.GId != "")
                    {
                        Fn_sysid = Convert.ToInt32(GlobalClass.GId);
                    }

                }
                // Enter confirms through the grid's own Enter handler, then clears the search text
                // and hides the list.
                if (e.KeyChar == (char)13)
                {
                    DgvParty_KeyPress(sender, e);
                    gbstr = "";
                    PanelParty.Visible = false;
                }
            }
        }
        /// <summary>
        /// Emptying the name box resets both search strings and hides the list, so the next typing
        /// starts a new search.
        /// </summary>
        private void txtPartyName_TextChanged(object sender, EventArgs e)
        {
            if (txtPartyName.Text == "")
            {
                GlobStr = "";
                gbstr = "";
                PanelParty.Visible = false;
            }
        }
        /// <summary>
        /// Confirms the double-clicked party row and then moves focus to the update button.
        /// </summary>
        private void DgvParty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            {
                try
                {

                    // Acts only when the grid's current row is selected; otherwise just the reset
                    // and focus steps after the try block run.
                    if (DgvParty.CurrentRow.Selected)
                    {
                        int Cells = e.RowIndex;
                        // Name and id are first copied from the clicked row, so the name test
                        // below normally sees the new name.
                        txtPartyName.Text = DgvParty.Rows[Cells].Cells["Name"].Value.ToString();
                        if (DgvParty.Rows[Cells].Cells["fn_sysid"].Value.ToString() != "")
                        {
                            Fn_sysid = Convert.ToInt32(DgvParty.Rows[Cells].Cells["fn_sysid"].Value.ToString());
                        }
                        PanelParty.Visible = false;
                        if (txtPartyName.Text != "")
                        {
                            // The id is looked up again in FMastersale to fill name and town from
                            // the master table. If no row matches, indexing row[0] throws and the
                            // empty catch ends the step quietly.
                            DataRow[] row = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid.ToString() + "'");
                            Fn_sysid = Convert.ToInt32(row[0]["fn_sysid"].ToString());
                            txtPartyName.Text = row[0]["Name"].ToString();
                            lblTown.Text = row[0]["Town"].ToString();
                        }
                        else
                        {
                            Fn_sysid = Convert.ToInt32(DgvParty.Rows[Cells].Cells["fn_sysid"].Value.ToString());
                            txtPartyName.Text = DgvParty.Rows[Cells].Cells["Name"].Value.ToString();
                            lblTown.Text = DgvParty.Rows[Cells].Cells["Town"].Value.ToString();
                        }
                        txtPartyName.SelectionStart = 0;
                        // Selects as many leading characters as GlobStr holds; after any keyboard
                        // move GlobStr is empty, so nothing is selected.
                        txtPartyName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                    }
                }
                catch
                {
                }
                // Runs whether or not a row was confirmed, so the next typing starts a new search.
                gbstr = "";
                btnUpdateBillOrd.Focus();

            }
        }

        /// <summary>
        /// Confirms a party on Enter. An id already held in Fn_sysid takes precedence over the
        /// current grid row, and a row is read from the grid only when no id is set.
        /// </summary>
        private void DgvParty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                try
                {
                    if (DgvParty.CurrentRow.Selected)
                    {
                        int Cells = DgvParty.CurrentRow.Index;
                        PanelParty.Visible = false;
                        // Fn_sysid is 0 after btnCanPWBO_Click, so the current row is used then.
                        // Otherwise the id set by earlier arrow keys or search is looked up in
                        // FMastersale.
                        if (Fn_sysid != 0)
                        {
                            DataRow[] row = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid.ToString() + "'");
                            Fn_sysid = Convert.ToInt32(row[0]["fn_sysid"].ToString());
                            txtPartyName.Text = row[0]["Name"].ToString();
                            lblTown.Text = row[0]["Town"].ToString();
                        }
                        else
                        {
                            Fn_sysid = Convert.ToInt32(DgvParty.Rows[Cells].Cells["fn_sysid"].Value.ToString());
                            txtPartyName.Text = DgvParty.Rows[Cells].Cells["Name"].Value.ToString();
                            lblTown.Text = DgvParty.Rows[Cells].Cells["Town"].Value.ToString();
                        }
                        txtPartyName.SelectionStart = 0;
                        txtPartyName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        // GlobalClass.navi receives the key event and the update button; any
                        // exception in this block is swallowed by the empty catch.
                        GlobalClass.navi(e, btnUpdateBillOrd);


                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Needs a chosen party and a Yes answer. It then asks ParyBillNoGen for the SQL to run and
        /// runs the returned text for branch, machine, year and the chosen Fn_sysid.
        /// </summary>
        private void btnUpdateBillOrd_Click(object sender, EventArgs e)
        {
            if (txtPartyName.Text == "")
            {
                MessageBox.Show("Select Party Name", "Message");
                txtPartyName.Focus();
            }
            else
            {

                if (MessageBox.Show(" Do You Want to Update ?", "message",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DataTable bt = new DataTable();
                    // The result table is read only through its Query column, which holds the
                    // command text to run.
                    string[] field = { "Query" };
                    string strQry = "exec ParyBillNoGen '" + GlobalClass.GlobalBrID + "'"
                                    + ",'" + GlobalClass.GlobalMacAbr + "'"
                                    + ",'" + GlobalClass.GlobalAcYear + "'"
                                    + ",'" + Fn_sysid + "'";

                    bt = GlobalClass.FindDataServerF(strQry, field, bt, 0);

                    // With no rows returned, nothing is run and no message is shown.
                    if (bt.Rows.Count > 0)
                    {
                        // The shared connection is opened only if it is closed, and it is left
                        // open afterwards for the other handlers that use it.
                        if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
                        {
                            GlobalClassSqlSev.OpenSqlCon();
                        }
                        // Only the first row's Query value is run; any further rows are ignored.
                        strQry = bt.Rows[0].ItemArray[bt.Columns.IndexOf("Query")].ToString();
                        SqlCommand cmd = new SqlCommand();
                        cmd.Connection = GlobalClassSqlSev.Sqlcon;
                        cmd.CommandText = strQry;
                        cmd.ExecuteNonQuery();
                    }
                }

            }
        }
        /// <summary>
        /// Clears the party choice; resetting Fn_sysid to 0 makes the next Enter in the grid take
        /// the current grid row.
        /// </summary>
        private void btnCanPWBO_Click(object sender, EventArgs e)
        {
            PanelParty.Visible = false;
            txtPartyName.Text = "";
            lblTown.Text = "";
            Fn_sysid = 0;
        }

        /// <summary>
        /// Asks ProGenerateOrderSys, for branch, year and the typed prefix, for the SQL that
        /// renumbers order sys values, then runs the first returned Query text after a Yes answer.
        /// </summary>
        private void btnOrdSys_Click(object sender, EventArgs e)
        {

            // The prompt shows the trimmed prefix as typed; only the copy placed in the query has
            // its quotes doubled.
            if (MessageBox.Show(" Do you want to generate continuous sys\n By assigning the given sys prefix  '" + txtSysPrefix.Text.Trim() + "' ?", "message",
            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DataTable bt = new DataTable();
                string[] field = { "Query" };
                string strQry = "exec ProGenerateOrderSys '" + GlobalClass.GlobalBrID + "'"
                                + ",'" + GlobalClass.GlobalAcYear + "'"
                                + ",'" + txtSysPrefix.Text.Trim().Replace("'", "''") + "'";

                bt = GlobalClass.FindDataServerF(strQry, field, bt, 0);

                if (bt.Rows.Count > 0)
                {
                    if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
                    {
                        GlobalClassSqlSev.OpenSqlCon();
                    }
                    // Same run-the-returned-query steps as btnUpdateBillOrd_Click, on the same
                    // shared connection.
                    strQry = bt.Rows[0].ItemArray[bt.Columns.IndexOf("Query")].ToString();
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = GlobalClassSqlSev.Sqlcon;
                    cmd.CommandText = strQry;
                    cmd.ExecuteNonQuery();
                }
            }

        }
        /// <summary>
        /// Keeps panelTopRight visible exactly while PanelBillSetup is visible.
        /// </summary>
        private void PanelBillSetup_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelBillSetup.Visible)
            {
                panelTopRight.Visible = true;

            }
            else
            {

                panelTopRight.Visible = false;
            }
        }
        /// <summary>
        /// Replaces every prjset row with the lines of PrjSet.txt inside one transaction, then
        /// reloads the bill setup view through btnBillSetup_Click.
        /// </summary>
        private void applyDefaultSetttingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // BeginTransaction needs the shared connection to be open already; nothing here opens
            // it.
            System.Data.SqlClient.SqlTransaction trans = GlobalClassSqlSev.Sqlcon.BeginTransaction();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            cmd.Transaction = trans;
            String LineItem = null;
            TextReader SettingReader = null;
            try
            {
                // If the file is missing, the empty transaction is still committed and prjset is
                // left unchanged.
                if (File.Exists(GlobalClass.ActualPathForImages("PrjSet.txt")))
                {
                    SettingReader = new StreamReader(GlobalClass.ActualPathForImages("PrjSet.txt"));
                    if (SettingReader != null)
                    {
                        // The delete and every insert share the transaction, so a failure part way
                        // through restores the old rows instead of leaving the table half-filled.
                        cmd.CommandText = @"delete from prjset";
                        cmd.ExecuteNonQuery();

                        do
                        {
                            LineItem = SettingReader.ReadLine();
                            if (LineItem != null)
                            {
                                cmd.CommandText = @"insert into prjset (slno,brnid,sname,paths,active)values('" + LineItem +"')";
                                cmd.ExecuteNonQuery();
                            }
                        }
                        while (LineItem != null);                                        
                    }
                }
                trans.Commit();
            }
            catch
            {
                // The rollback undoes the delete and any inserts already made. Rethrowing means
                // btnBillSetup_Click is not reached after a failure.
                trans.Rollback();
                throw;
            }
            finally
            {
                // The reader is closed on both the success and the failure path.
                if (SettingReader != null)
                {
                    SettingReader.Close();
                }
            }
            btnBillSetup_Click(sender, e);
        }
        /// <summary>
        /// Shows ExPandPanelMenu whenever the user box gets focus; nothing shown here hides it
        /// again.
        /// </summary>
        private void comUsrs_Enter(object sender, EventArgs e)
        {
            ExPandPanelMenu.Visible = true;

        }
        /// <summary>
        /// Runs GlobalClass.search with the search box over DGVSaleBillD only when Enter is
        /// pressed; other keys are typed normally.
        /// </summary>
        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                GlobalClass.search(txtSearch, DGVSaleBillD);
            }

        }

    }
}
