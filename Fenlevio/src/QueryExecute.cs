/*
 * Runs SQL text typed by the user and shows the returned rows in a grid. Enter runs the whole
 * query box against SQL Server or SQLite, chosen by the Comptype setting, while F5 runs only the
 * selected text against SQL Server. Load colours the panel and grid from stored RGB settings, and
 * Shown puts focus in the query box. Other helpers replace a table's rows from a tilde-separated
 * file, copy a DataTable into grid cells, and read the first line of a file. The query paths and
 * the table reload share the GlobalClassSqlSev.Sqlcon connection.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using System.Runtime.Remoting;
using System.IO;
using Excel = Microsoft.Office.Interop.Excel;
using System.Drawing;
using DevComponents.DotNetBar;
using Fenlevio;
namespace Fenlevio
{
    public class QueryExecute : Form
    {
        private DevComponents.DotNetBar.PanelEx pnlBgX;
        private System.Windows.Forms.DataGridView dgv1;
        private System.Windows.Forms.TextBox Txt_Query;
        private System.Windows.Forms.Panel panelBtn;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSev;
        /// <summary>
        /// Shows the count of rows returned by the last query that returned any.
        /// </summary>
        private DevComponents.DotNetBar.LabelX txt_msg;
        private System.ComponentModel.IContainer components = null;

        public QueryExecute()
        {
            InitializeComponent();
        }      
        /// <summary>
        /// Static, so one DataSet is shared by every instance of this form.
        /// </summary>
        static DataSet ds = new DataSet();
        private void QueryExecute_Load(object sender, EventArgs e)
        {
            // Each colour part must parse as an integer from 0 to 255, or FromArgb throws. The
            // defaults give 139, 181, 214.
            pnlBgX.Style.BackColor1.Color =System.Drawing.Color.FromArgb( Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            pnlBgX.Dock = DockStyle.Fill;
            // KeyPreview lets Escape close the form even while the query box has focus.
            this.KeyPreview = true;
            // Turning off the new-row line means the grid shows only the rows the query returned.
            dgv1.RowHeadersWidth = 20;
            dgv1.AllowUserToAddRows = false;
            dgv1.RowTemplate.Height = 18;
            dgv1.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgv1.BorderStyle = BorderStyle.None;
        }


        /// <summary>
        /// Reads the file into a table whose columns are the ten names in flds, deletes every row
        /// of TableName, then inserts the file rows. TableName is joined straight into both SQL
        /// statements.
        /// </summary>
        private void PrdPosCsvToTable(string CsvFile, string TableName)
        {
            DataSet TempDataset = new DataSet();
            DataTable dt = new DataTable();
            string flds = "retrate~prdname~saldis~batchno~barcode~batchid~sysprd~brnid~acyear~Id";
            // Splitting on '~' gives the ten column names, in the order of the select below.
            string[] values1 = flds.Split(Convert.ToChar("~"));
            SqlDataAdapter da = new SqlDataAdapter();
            // Fill runs the delete first, so the table is empty before the file rows go in. Every
            // row added below is new, so Update issues only inserts.
            dt = GlobalClass.ReadFile(GlobalClass.ActualPathForCsvFile(CsvFile), "~", values1);
            da = new SqlDataAdapter("delete from " + TableName, GlobalClassSqlSev.Sqlcon);
            da.Fill(TempDataset);
            TempDataset.Tables.Add(dt);
            // SqlCommandBuilder builds the insert from this select, so it must name the same ten
            // columns as flds.
            da = new SqlDataAdapter("select retrate,prdname,saldis,batchno,barcode,batchid,sysprd,brnid,acyear,Id from  " + TableName, GlobalClassSqlSev.Sqlcon);
            SqlCommandBuilder cb = new SqlCommandBuilder(da);
            // CommandTimeout is in seconds: 6000 is 100 minutes.
            da.SelectCommand.CommandTimeout = 6000;
            da.Update(TempDataset.Tables[0]);
        }



        private void Txt_Query_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs the whole trimmed text, while F5 runs only the selected text.
            if (e.KeyChar == (char)13)
            {
                string strSqlData = Txt_Query.Text.Trim();
                try
                {
                    DataTable ItmDt = new DataTable();
                    ItmDt.Rows.Clear();
                    // Only a Comptype of "GarmentOnline" goes to SQLite. Any other value,
                    // including the default "Retailer", goes to SQL Server.
                    if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")

                    {
                        SqlDataAdapter myDataAdapter = new SqlDataAdapter(strSqlData, GlobalClassSqlSev.Sqlcon);
                        myDataAdapter.SelectCommand.CommandTimeout = 6000;
                        // A statement that returns no result set still runs here, but it adds no
                        // rows, so the count message stays unchanged.
                        myDataAdapter.Fill(ItmDt);
                    }
                    else if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
                    {
                        Finisar.SQLite.SQLiteConnection sqlcon = GlobalClassSqliteCon.SqliteConStr();
                        Finisar.SQLite.SQLiteDataAdapter myDataAdapter = new Finisar.SQLite.SQLiteDataAdapter(strSqlData, sqlcon);
                        myDataAdapter.SelectCommand.CommandTimeout = 6000;
                        myDataAdapter.Fill(ItmDt);
                    }

                    // The grid is rebound even for an empty result. The row count text changes
                    // only when rows come back, so a zero-row result leaves the previous message.
                    dgv1.DataSource = ItmDt;

                    if (ItmDt.Rows.Count > 0)
                    {
                        // For example, 25 returned rows shows "25 Row(s) Affected."
                        txt_msg.Text = ItmDt.Rows.Count.ToString() + " Row(s) Affected.";
                    }
                }
                catch (Exception ex)
                {
                    // ex.ToString includes the exception type, message and stack trace. The grid
                    // and message keep their earlier contents.
                    MessageBox.Show(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Rows before StartingRowIndex are added but hidden and left blank, so grid row k still
        /// matches dt row k. An empty table leaves the grid untouched.
        /// </summary>
        private void DtToDgv(DataTable dt, System.Windows.Forms.DataGridView DatagridviewName, int StartingRowIndex)
        {
            if (dt.Rows.Count > 0)
            {
                #region AddingDataTable
                // Rows are cleared before columns, and each column takes the DataTable column name
                // as both its name and its header.
                DatagridviewName.Rows.Clear();
                DatagridviewName.Columns.Clear();
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    DatagridviewName.Columns.Add(dt.Columns[i].ToString(), dt.Columns[i].ToString());
                }
                // Adds dt.Rows.Count empty rows in one call. For example, with 5 rows and
                // StartingRowIndex 2, rows 0 and 1 are hidden and rows 2 to 4 are filled.
                DatagridviewName.Rows.Add(dt.Rows.Count);
                for (int j = 0; j < StartingRowIndex; j++)
                {
                    DatagridviewName.Rows[j].Visible = false;
                }
                for (int k = StartingRowIndex; k < dt.Rows.Count; k++)
                {
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        // Every value is stored as its string form, so DBNull becomes an empty
                        // string.
                        DatagridviewName.Rows[k].Cells[i].Value = dt.Rows[k].ItemArray[i].ToString();
                    }
                }
                #endregion
            }
        }
        /// <summary>
        /// Reads NumberOfLines lines but returns only the first. NumberOfLines must be at least 1,
        /// or the index throws.
        /// </summary>
        private string ReadLineFrmTextFile(string FileName, int NumberOfLines)
        {
            // The name goes through ActualPathForCsvFile before opening. ReadLine returns null
            // past the end of the file, so an empty file makes the ToString call below throw.
            System.IO.TextReader tr = new StreamReader(GlobalClass.ActualPathForCsvFile(FileName));
            string[] arrText = new string[NumberOfLines];
            for (int i = 0; i < NumberOfLines; i++)
            {
                arrText[i] = tr.ReadLine();
            }
            // Closing before the return releases the file handle. An exception thrown while
            // reading skips this line.
            tr.Close();
            return arrText[0].ToString();
        }

        private void Txt_Query_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                try
                {
                    // With nothing selected this is an empty string. The adapter refuses an empty
                    // command, and the catch below shows that error.
                    string strSqlData = Txt_Query.SelectedText.Trim();
                    DataTable ItmDt = new DataTable();
                    SqlDataAdapter myDataAdapter = new SqlDataAdapter(strSqlData, GlobalClassSqlSev.Sqlcon);
                    myDataAdapter.SelectCommand.CommandTimeout = 6000;
                    myDataAdapter.Fill(ItmDt);
                    // This path always uses SQL Server whatever Comptype says. It rebinds the grid
                    // only when rows come back, so an empty result keeps the last grid.
                    if (ItmDt.Rows.Count > 0)
                    {
                        dgv1.DataSource = ItmDt;
                        txt_msg.Text = ItmDt.Rows.Count.ToString() + " Row(s) Affected.";
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Because KeyPreview is set in Load, this runs before the focused control sees the key.
        /// </summary>
        private void QueryExecute_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void QueryExecute_Shown(object sender, EventArgs e)
        {
            // Focus is set here rather than in Load because the control can take focus only once
            // the form is on screen.
            Txt_Query.Focus();
        }

        private void panelBtn_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking the bottom panel loads the shared GlobalQry text into the query box.
            Txt_Query.Text = GlobalClass.GlobalQry;
        }

        /// <summary>
        /// Disposes the designer component container, if one was created, and then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docking is handled in reverse order of adding. The query box takes 164 pixels at the top
        /// and the button panel takes 27 at the bottom. The grid, added first, fills the space left
        /// between them. The key, mouse, Load and Shown handlers are also wired up here.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBgX = new DevComponents.DotNetBar.PanelEx();
            this.dgv1 = new System.Windows.Forms.DataGridView();
            this.Txt_Query = new System.Windows.Forms.TextBox();
            this.panelBtn = new System.Windows.Forms.Panel();
            this.txt_msg = new DevComponents.DotNetBar.LabelX();
            this.chkSev = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.pnlBgX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            this.panelBtn.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBgX
            // 
            this.pnlBgX.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlBgX.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlBgX.Controls.Add(this.dgv1);
            this.pnlBgX.Controls.Add(this.Txt_Query);
            this.pnlBgX.Controls.Add(this.panelBtn);
            this.pnlBgX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBgX.Location = new System.Drawing.Point(0, 0);
            this.pnlBgX.Name = "pnlBgX";
            this.pnlBgX.Size = new System.Drawing.Size(876, 562);
            this.pnlBgX.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlBgX.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlBgX.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlBgX.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlBgX.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlBgX.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlBgX.Style.GradientAngle = 90;
            this.pnlBgX.TabIndex = 18;
            // 
            // dgv1
            // 
            this.dgv1.AllowUserToResizeRows = false;
            this.dgv1.BackgroundColor = System.Drawing.Color.Gray;
            this.dgv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv1.Location = new System.Drawing.Point(0, 164);
            this.dgv1.Name = "dgv1";
            this.dgv1.ReadOnly = true;
            this.dgv1.Size = new System.Drawing.Size(876, 371);
            this.dgv1.TabIndex = 19;
            // 
            // Txt_Query
            // 
            this.Txt_Query.Dock = System.Windows.Forms.DockStyle.Top;
            this.Txt_Query.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_Query.Location = new System.Drawing.Point(0, 0);
            this.Txt_Query.Multiline = true;
            this.Txt_Query.Name = "Txt_Query";
            this.Txt_Query.Size = new System.Drawing.Size(876, 164);
            this.Txt_Query.TabIndex = 18;
            this.Txt_Query.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Query_KeyDown);
            this.Txt_Query.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_Query_KeyPress);
            // 
            // panelBtn
            // 
            this.panelBtn.Controls.Add(this.txt_msg);
            this.panelBtn.Controls.Add(this.chkSev);
            this.panelBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBtn.Location = new System.Drawing.Point(0, 535);
            this.panelBtn.Name = "panelBtn";
            this.panelBtn.Size = new System.Drawing.Size(876, 27);
            this.panelBtn.TabIndex = 22;
            this.panelBtn.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panelBtn_MouseDoubleClick);
            // 
            // txt_msg
            // 
            this.txt_msg.BackgroundStyle.Class = "";
            this.txt_msg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_msg.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt_msg.Location = new System.Drawing.Point(0, 0);
            this.txt_msg.Name = "txt_msg";
            this.txt_msg.Size = new System.Drawing.Size(245, 27);
            this.txt_msg.TabIndex = 28;
            // 
            // chkSev
            // 
            this.chkSev.BackgroundStyle.Class = "";
            this.chkSev.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSev.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkSev.Location = new System.Drawing.Point(758, 0);
            this.chkSev.Name = "chkSev";
            this.chkSev.Size = new System.Drawing.Size(118, 27);
            this.chkSev.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSev.TabIndex = 26;
            this.chkSev.Text = "Local Server Data";
            // 
            // QueryExecute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(876, 562);
            this.Controls.Add(this.pnlBgX);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "QueryExecute";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QueryExecute";
            this.Load += new System.EventHandler(this.QueryExecute_Load);
            this.Shown += new System.EventHandler(this.QueryExecute_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.QueryExecute_KeyDown);
            this.pnlBgX.ResumeLayout(false);
            this.pnlBgX.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            this.panelBtn.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
