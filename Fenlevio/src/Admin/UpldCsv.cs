/*
 * Admin form for uploading up to seven CSV files to a server page. Each row pairs a read-only
 * caption box, whose browse button picks a file, with a read-only box holding that file's full
 * path. UpldCsv_Load fills every path box with a default, and each browse handler overwrites one
 * of them. btnUpld_Click reads the path boxes in a fixed order and posts each file that exists,
 * adding to a progress bar as it goes. The path boxes are the only state shared between the browse
 * handlers and the upload.
 */
using System;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.IO;

namespace Fenlevio.Admin
{
    public partial class UpldCsv : Form
    {
        /// <summary>
        /// Creates the form; InitializeComponent builds the controls and attaches every handler
        /// below, so it must run before any control is read.
        /// </summary>
        public UpldCsv()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Attached to the browse-button event of txtLnAdr; its body is empty, so that event has no
        /// effect.
        /// </summary>
        private void txtLinesAdr_ButtonCustomClick(Object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens a file dialog for the first row and writes the chosen path into txtLnAdr, which
        /// btnUpld_Click later reads.
        /// </summary>
        private void txtLines_ButtonCustomClick(Object sender, EventArgs e)
        {
            OpenFileDialog loadFileDialog = new OpenFileDialog();
            loadFileDialog.InitialDirectory = "c:\\";
            // The first pair's pattern is *.txt and the second's is *.csv; FilterIndex counts from
            // 1, so 2 opens the dialog on the *.csv filter.
            loadFileDialog.Filter = "txt files (*.csv)|*.txt|All files (*.csv)|*.csv";
            loadFileDialog.FilterIndex = 2;
            // RestoreDirectory puts the process's current directory back after the dialog closes,
            // so picking a file leaves relative paths elsewhere unchanged.
            loadFileDialog.RestoreDirectory = true;

            // Cancel or close returns something other than OK, and the path box keeps its previous
            // text.
            if (loadFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string filename = System.IO.Path.GetFileName(loadFileDialog.FileName);
                    string path = System.IO.Path.GetDirectoryName(loadFileDialog.FileName);
                    // Rebuilds the full path from directory and name: C:\data\line.csv splits into
                    // C:\data and line.csv and joins back to C:\data\line.csv.
                    txtLnAdr.Text = path.ToString() + "\\" + filename.ToString();
                }
                catch (Exception arg)
                {
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + arg.Message);
                }
            }
            // The dialog is created for each click and released here, once it has closed.
            loadFileDialog.Dispose();
        }

        /// <summary>
        /// Attached to txtLines.TextChanged; its body is empty, so typing or setting text has no
        /// further effect.
        /// </summary>
        private void txtLines_TextChanged(Object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same flow as the first row's handler, but writes the chosen path into txtFmstAdr, the
        /// fifth file uploaded.
        /// </summary>
        private void txtFmast_ButtonCustomClick(Object sender, EventArgs e)
        {
            OpenFileDialog loadFileDialog = new OpenFileDialog();
            loadFileDialog.InitialDirectory = "c:\\";
            loadFileDialog.Filter = "txt files (*.csv)|*.txt|All files (*.csv)|*.csv";
            loadFileDialog.FilterIndex = 2;
            loadFileDialog.RestoreDirectory = true;

            if (loadFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string filename = System.IO.Path.GetFileName(loadFileDialog.FileName);
                    string path = System.IO.Path.GetDirectoryName(loadFileDialog.FileName);
                    txtFmstAdr.Text = path.ToString() + "\\" + filename.ToString();
                }
                catch (Exception arg)
                {
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + arg.Message);
                }
            }
            loadFileDialog.Dispose();
        }

        /// <summary>
        /// Same flow, writing the path into txtMfgAdr, the second file uploaded.
        /// </summary>
        private void txtMfgMast_ButtonCustomClick(Object sender, EventArgs e)
        {
            OpenFileDialog loadFileDialog = new OpenFileDialog();
            loadFileDialog.InitialDirectory = "c:\\";
            loadFileDialog.Filter = "txt files (*.csv)|*.txt|All files (*.csv)|*.csv";
            loadFileDialog.FilterIndex = 2;
            loadFileDialog.RestoreDirectory = true;

            if (loadFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string filename = System.IO.Path.GetFileName(loadFileDialog.FileName);
                    string path = System.IO.Path.GetDirectoryName(loadFileDialog.FileName);
                    txtMfgAdr.Text = path.ToString() + "\\" + filename.ToString();
                }
                catch (Exception arg)
                {
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + arg.Message);
                }
            }
            loadFileDialog.Dispose();
        }

        /// <summary>
        /// Same flow, writing the path into txtStkAdr, the sixth file uploaded.
        /// </summary>
        private void txtStkMast_ButtonCustomClick(Object sender, EventArgs e)
        {
            OpenFileDialog loadFileDialog = new OpenFileDialog();
            loadFileDialog.InitialDirectory = "c:\\";
            loadFileDialog.Filter = "txt files (*.csv)|*.txt|All files (*.csv)|*.csv";
            loadFileDialog.FilterIndex = 2;
            loadFileDialog.RestoreDirectory = true;

            if (loadFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string filename = System.IO.Path.GetFileName(loadFileDialog.FileName);
                    string path = System.IO.Path.GetDirectoryName(loadFileDialog.FileName);
                    txtStkAdr.Text = path.ToString() + "\\" + filename.ToString();
                }
                catch (Exception arg)
                {
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + arg.Message);
                }
            }
            loadFileDialog.Dispose();
        }

        /// <summary>
        /// Same flow, writing into txtBhAdr, the same box that txtBthMast_ButtonCustomClick fills.
        /// </summary>
        private void InvMast_ButtonCustomClick(Object sender, EventArgs e)
        {
            OpenFileDialog loadFileDialog = new OpenFileDialog();
            loadFileDialog.InitialDirectory = "c:\\";
            loadFileDialog.Filter = "txt files (*.csv)|*.txt|All files (*.csv)|*.csv";
            loadFileDialog.FilterIndex = 2;
            loadFileDialog.RestoreDirectory = true;

            if (loadFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string filename = System.IO.Path.GetFileName(loadFileDialog.FileName);
                    string path = System.IO.Path.GetDirectoryName(loadFileDialog.FileName);
                    txtBhAdr.Text = path.ToString() + "\\" + filename.ToString();
                }
                catch (Exception arg)
                {
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + arg.Message);
                }
            }
            loadFileDialog.Dispose();
        }

        /// <summary>
        /// Sends the files named in the seven path boxes, one after another on the UI thread, in
        /// this order: line, mfg, tax, group, accounts, stock, batch. Each block runs only when its
        /// box is non-empty and the file exists. A missing file is skipped without a message.
        /// </summary>
        private void btnUpld_Click(Object sender, EventArgs e)
        {
            // Text is checked before trimming. A box holding only spaces passes this test, becomes
            // "" after Trim, fails File.Exists and is skipped.
            if (txtLnAdr.Text != "")
            {
                var loadLinefile = txtLnAdr.Text.Trim();
                // A fresh WebClient is made for each file, and nothing is shared between the seven
                // uploads.
                WebClient client = new WebClient();
                if (System.IO.File.Exists(loadLinefile))
                {
                    // UploadFile sends the local file to the server page and blocks until the
                    // response arrives. The query carries the branch id from GlobalClass plus a
                    // server-side file name and tblname that differ per file. If it throws, the
                    // exception leaves this handler, so later files are not sent and the reset at
                    // the end does not run.
                    client.UploadFile(GlobalClass.QbillsPath + "/TextFiles/Tax/CsvUpload.aspx?Brnid=" + GlobalClass.GlobalBrID + "&filename=~\\App_Data\\MyDocuments\\line.csv&tblname=syncline", loadLinefile);
                    // Only the first block shows the bar, so if the line file is skipped, the
                    // later increments run while the bar stays hidden.
                    pbar.Visible = true;
                    // Each block passes a larger step (15, 30, 45 … 100) to Increment, which adds
                    // to the current value; after the line and mfg uploads the value is 15 + 30 =
                    // 45.
                    pbar.Increment(15);
                }
            }

            if (txtMfgAdr.Text != "")
            {
                var loadMfgfile = txtMfgAdr.Text.Trim();
                WebClient clientMfg = new WebClient();
                if (System.IO.File.Exists(loadMfgfile))
                {
                    // Second upload, same page and branch id, with the mfg file name and table
                    // value.
                    clientMfg.UploadFile(GlobalClass.QbillsPath + "/TextFiles/Tax/CsvUpload.aspx?Brnid=" + GlobalClass.GlobalBrID + "&filename=~\\App_Data\\MyDocuments\\mfg.csv&tblname=syncmfg", loadMfgfile);
                    pbar.Increment(30);
                }
            }

            if (txtTaxAdr.Text != "")
            {
                var loadTaxfile = txtTaxAdr.Text.Trim();
                WebClient clientTax = new WebClient();
                if (System.IO.File.Exists(loadTaxfile))
                {
                    // Third upload, for the tax file.
                    clientTax.UploadFile(GlobalClass.QbillsPath + "/TextFiles/Tax/CsvUpload.aspx?Brnid=" + GlobalClass.GlobalBrID + "&filename=~\\App_Data\\MyDocuments\\tax.csv&tblname=synctax", loadTaxfile);
                    pbar.Increment(45);
                }
            }

            if (txtGrpAdr.Text != "")
            {
                var loadGrpfile = txtGrpAdr.Text.Trim();
                WebClient clientGrp = new WebClient();
                if (System.IO.File.Exists(loadGrpfile))
                {
                    // Fourth upload, for the stock group file.
                    clientGrp.UploadFile(GlobalClass.QbillsPath + "/TextFiles/Tax/CsvUpload.aspx?Brnid=" + GlobalClass.GlobalBrID + "&filename=~\\App_Data\\MyDocuments\\stkgrp.csv&tblname=syncgrp", loadGrpfile);
                    pbar.Increment(60);
                }
            }

            if (txtFmstAdr.Text != "")
            {
                var loadFmstfile = txtFmstAdr.Text.Trim();
                WebClient clientFmst = new WebClient();
                if (System.IO.File.Exists(loadFmstfile))
                {
                    // Fifth upload, for the accounts path in txtFmstAdr.
                    clientFmst.UploadFile(GlobalClass.QbillsPath + "/TextFiles/Tax/CsvUpload.aspx?Brnid=" + GlobalClass.GlobalBrID + "&filename=~\\App_Data\\MyDocuments\\drm.csv&tblname=syncfmst", loadFmstfile);
                    pbar.Increment(75);
                }
            }

            if (txtStkAdr.Text != "")
            {
                var loadStkfile = txtStkAdr.Text.Trim();
                WebClient clientStk = new WebClient();
                if (System.IO.File.Exists(loadStkfile))
                {
                    // Sixth upload, for the stock file.
                    clientStk.UploadFile(GlobalClass.QbillsPath + "/TextFiles/Tax/CsvUpload.aspx?Brnid=" + GlobalClass.GlobalBrID + "&filename=~\\App_Data\\MyDocuments\\stk.csv&tblname=syncstk", loadStkfile);
                    pbar.Increment(90);
                }
            }

            if (txtBhAdr.Text != "")
            {
                var loadBhfile = txtBhAdr.Text.Trim();
                WebClient clientBh = new WebClient();
                if (System.IO.File.Exists(loadBhfile))
                {
                    // Seventh and last upload, for the batch file in txtBhAdr.
                    clientBh.UploadFile(GlobalClass.QbillsPath + "/TextFiles/Tax/CsvUpload.aspx?Brnid=" + GlobalClass.GlobalBrID + "&filename=~\\App_Data\\MyDocuments\\batmst.csv&tblname=syncbat", loadBhfile);
                    pbar.Increment(100);
                }
            }

            // Shown even when every block was skipped, so it does not confirm that any file was
            // sent.
            MessageBox.Show("uploaded");

            // Resets the bar to its minimum and hides it, so the next click starts from zero.
            pbar.Value = pbar.Minimum;
            pbar.Visible = false;
        }

        private void txtStkGrp_ButtonCustomClick(Object sender, EventArgs e)
        {
            OpenFileDialog loadFileDialog = new OpenFileDialog();
            loadFileDialog.InitialDirectory = "c:\\";
            // Unlike the first four browse handlers, both filter pairs here use *.csv, so index 2
            // and index 1 show the same files.
            loadFileDialog.Filter = "txt files (*.csv)|*.csv|All files (*.csv)|*.csv";
            loadFileDialog.FilterIndex = 2;
            loadFileDialog.RestoreDirectory = true;

            if (loadFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string filename = System.IO.Path.GetFileName(loadFileDialog.FileName);
                    string path = System.IO.Path.GetDirectoryName(loadFileDialog.FileName);
                    // Writes the chosen path into txtGrpAdr, the fourth file uploaded.
                    txtGrpAdr.Text = path.ToString() + "\\" + filename.ToString();
                }
                catch (Exception arg)
                {
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + arg.Message);
                }
            }
            loadFileDialog.Dispose();
        }

        private void txtTax_ButtonCustomClick(Object sender, EventArgs e)
        {
            OpenFileDialog loadFileDialog = new OpenFileDialog();
            loadFileDialog.InitialDirectory = "c:\\";
            loadFileDialog.Filter = "txt files (*.csv)|*.csv|All files (*.csv)|*.csv";
            loadFileDialog.FilterIndex = 2;
            loadFileDialog.RestoreDirectory = true;

            if (loadFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string filename = System.IO.Path.GetFileName(loadFileDialog.FileName);
                    string path = System.IO.Path.GetDirectoryName(loadFileDialog.FileName);
                    // Writes the chosen path into txtTaxAdr, the third file uploaded.
                    txtTaxAdr.Text = path.ToString() + "\\" + filename.ToString();
                }
                catch (Exception arg)
                {
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + arg.Message);
                }
            }
            loadFileDialog.Dispose();
        }

        private void txtBthMast_ButtonCustomClick(Object sender, EventArgs e)
        {
            OpenFileDialog loadFileDialog = new OpenFileDialog();
            loadFileDialog.InitialDirectory = "c:\\";
            loadFileDialog.Filter = "txt files (*.csv)|*.csv|All files (*.csv)|*.csv";
            loadFileDialog.FilterIndex = 2;
            loadFileDialog.RestoreDirectory = true;

            if (loadFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string filename = System.IO.Path.GetFileName(loadFileDialog.FileName);
                    string path = System.IO.Path.GetDirectoryName(loadFileDialog.FileName);
                    // Writes the chosen path into txtBhAdr, the last file uploaded.
                    txtBhAdr.Text = path.ToString() + "\\" + filename.ToString();
                }
                catch (Exception arg)
                {
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + arg.Message);
                }
            }
            loadFileDialog.Dispose();
        }

        /// <summary>
        /// Fills all seven path boxes with fixed default paths when the form loads, so Upload can
        /// run without any browsing. Any file later picked through a browse button replaces the
        /// matching default.
        /// </summary>
        private void UpldCsv_Load(Object sender, EventArgs e)
        {
            txtLnAdr.Text = "D:\\Qbills2005\\Qbills\\Qbills\\CsvFiles\\line.csv";
            txtMfgAdr.Text = "D:\\Qbills2005\\Qbills\\Qbills\\CsvFiles\\MFG.csv";
            txtTaxAdr.Text = "D:\\Qbills2005\\Qbills\\Qbills\\CsvFiles\\tax.csv";
            txtGrpAdr.Text = "D:\\Qbills2005\\Qbills\\Qbills\\CsvFiles\\stkgrp.csv";
            txtFmstAdr.Text = "D:\\Qbills2005\\Qbills\\Qbills\\CsvFiles\\drm.csv";
            txtStkAdr.Text = "D:\\Qbills2005\\Qbills\\Qbills\\CsvFiles\\stk.csv";
            txtBhAdr.Text = "D:\\Qbills2005\\Qbills\\Qbills\\CsvFiles\\batmst.csv";
        }

        /// <summary>
        /// Attached to txtMfgMast.TextChanged; its body is empty, so the event has no effect.
        /// </summary>
        private void txtMfgMast_TextChanged(Object sender, EventArgs e)
        {
        }
    }
}
