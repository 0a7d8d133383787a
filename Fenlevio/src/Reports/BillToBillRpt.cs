/*
 * Builds a bill-to-bill statement screen: it reads the branch's lines and a set of party records
 * from SQL Server, runs the b2brep stored procedure for the chosen line and group, stamps the
 * picked date on each result row and shows the rows in a Crystal Reports viewer. Load fills LineDt
 * and the party view, and Shown binds LineDt to the line grid and line combo. The Print button or
 * the date's custom button calls GetReport, which writes the checked lines to reptrn and then runs
 * Display followed by RptSaleDtlLoad. Preview in the floating party panel reruns the query and can
 * narrow it to the checked parties. RptSaleDtlLoad reads the shared dvB2B, so Display or
 * btnPreview_Click must run before it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
#region Usings
using System;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using System.Globalization;
using CrystalDecisions.CrystalReports.Engine;
using Excel = Microsoft.Office.Interop.Excel;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using System.Drawing.Printing;
using DevComponents.Editors;
namespace Fenlevio.Reports
{
#endregion

    public partial class BillToBillRpt : System.Windows.Forms.Form
    {

        #region Shared Variables

        #endregion


        #region Form Events
        public BillToBillRpt()
        {
            InitializeComponent();
        }

        private void BillToBillRpt_Load(object sender, EventArgs e)
        {
            // Opens the shared connection that every adapter and command below uses, including the
            // command run later in GetReport.
            GlobalClassSqlSev.OpenSqlCon();
            #region Line II
            LineDt = new DataTable();
            // Only lines of the current branch are read, with the branch id passed as a parameter.
            SqlDataAdapter sdaLine = new SqlDataAdapter("select lineid, lineparent,linename,brnid, show, Delflg  from lineinfo where Brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            sdaLine.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));

            sdaLine.Fill(LineDt);

            // The grid colour comes from stored settings, falling back to 139, 181, 214 when no
            // value is stored.
            dgvLine.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                 Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            #endregion
            #region Drvs
            SqlDataAdapter drvApt = new SqlDataAdapter("select fn_sysid,rtrim(fname) fname,rtrim(Town) Town from fmaster where grpid in (14,17,18)", GlobalClassSqlSev.Sqlcon);
            DataTable drv = new DataTable();
            drvApt.Fill(drv);
            dvparty = new DataView(drv);
            // The grid is bound and styled only when rows came back, because DgvPartyStyle looks
            // up columns by name.
            if (drv.Rows.Count > 0)
            {
                DGVParty.DataSource = dvparty;
                DgvPartyStyle();
            }
            #endregion
            #region Qview
            GlobalClass.Qview("4007", "Bill to Bill Statement", "Bill to Bill Statement");
            #endregion
            GlobalClass.CtrlSizeLocation(this.panelParty, 360, 380);
            clear();
        }
        /// <summary>
        /// Looks up the id of the line named 'local' for this branch into a local string that
        /// starts as "0".
        /// </summary>
        private void updateLocalId()
        {
            string LocalLineid = "0";
            SqlDataAdapter da = new SqlDataAdapter("select lineid from lineinfo where brnid=@brnid and linename='local'", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            DataTable dt = new DataTable();
            da.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                LocalLineid = dt.Rows[0]["lineid"].ToString();
            }
            
        }
        /// <summary>
        /// The row check matters: named columns exist only once the view has been bound with data.
        /// </summary>
        private void DgvPartyStyle()
        {
            if (DGVParty.Rows.Count > 0)
            {
                DGVParty.Columns["fn_sysid"].Visible = false;
                DGVParty.Columns["fname"].Width = 200;
                DGVParty.Columns["fname"].HeaderText = "Name";
                DGVParty.Columns["town"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
        }
        private void dgvLineStyle()
        {
            if (dgvLine.Rows.Count > 0)
            {
                dgvLine.Columns["lineid"].Visible = false;
                dgvLine.Columns["lineparent"].Visible = false;
                dgvLine.Columns["brnid"].Visible = false;
                dgvLine.Columns["show"].Visible = false;
                dgvLine.Columns["Delflg"].Visible = false;
                dgvLine.Columns["linename"].HeaderText = "Line.Name";
                dgvLine.Columns["linename"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvLine.Columns["linename"].ReadOnly = true;
            }
        }

        private void clear()
        {
            AddGroupNames();
            // The default date is the global to-date parsed with the shared format, and it is
            // pulled back to the current time if it lies in the future.
            MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            if (MskFDt.Value > DateTime.Now)
            {
                MskFDt.Value = DateTime.Now;
            }
        }
        /// <summary>
        /// Display runs on the calling thread, and closing the progress form is marshalled to the
        /// form's thread through Invoke.
        /// </summary>
        private void B2BDtls()
        {
            Display();
            this.Invoke(new MyDelegate(ProgFrmClose));
        }
      

        private void ProgFrmClose()
        {
            prg1.Close();
        }
        #endregion
        public void GetReport()
        {


            if (dgvLine.Rows.Count > 0)
            {

                // One batch first clears the type 1 rows in reptrn and then appends one insert per
                // checked line. For example, if rows 0 and 2 are checked, the batch holds the
                // delete followed by inserts using @sysid0 and @sysid2. Putting the row index in
                // each parameter name keeps the names unique. If nothing is checked, only the
                // delete runs.
                string qry = "delete from reptrn where type_id=1;";
                SqlCommand cmd = new SqlCommand();
                for (int j = 0; j < dgvLine.Rows.Count; j++)
                {
                    if (dgvLine.Rows[j].Cells["ColSelect"].Value != null)
                    {
                        // ColSelect stores "1" when ticked and "0" when cleared, per its TrueValue
                        // and FalseValue.
                        if (dgvLine.Rows[j].Cells["ColSelect"].Value.ToString() == "1")
                        {
                            qry = qry + "insert into reptrn(sysid,type_id)values(@sysid" + j + ",'1')";
                            cmd.Parameters.AddWithValue("@sysid" + j, dgvLine.Rows[j].Cells["lineid"].Value.ToString());
                        }
                    }

                }
                cmd.CommandText = qry;
                cmd.Connection = GlobalClassSqlSev.Sqlcon;
                // Runs on the connection opened in Load.
                cmd.ExecuteNonQuery();
            }
          
          
            Display();
            RptSaleDtlLoad();
          
        }

        #region Function
        public void Display()
        {

            // A blank line name stops the query and returns focus to the line combo, so dvB2B
            // keeps its previous view.
            if (CmbLineName.Text != "")
            {
                
                QblDs.Tables["BillToBill"].Rows.Clear();
                DataTable dt = new DataTable();
                // Single quotes in the two combo texts are doubled before they are spliced into
                // the exec string. The line name, group name, year and branch are all passed as
                // quoted strings.
                string GlobalQry = "exec b2brep '" + CmbLineName.Text.Replace("'", "''") + "','" + cmbGrpName.Text.Replace("'", "''") + "','" + GlobalClass.GlobalAcYear + "','" + GlobalClass.GlobalBrID + "'";
                GlobalClass.GlobalQry = GlobalQry; 
                // The returned table becomes the source of dvB2B, while the AsOnDate stamping
                // below is applied to the rows of the dataset's BillToBill table.
                dt = GlobalClass.FindDataServerF(GlobalQry, GlobalClass.fldsD, QblDs.Tables["BillToBill"], 1);

                foreach (DataRow dr in QblDs.Tables["BillToBill"].Rows)
                {
                    dr["AsOnDate"] = MskFDt.Value;
                }
                dvB2B = new DataView(dt);
                
            }
            else
            {
                MessageBox.Show("Line Name Should Not Be Blank.","Message");
                CmbLineName.Focus();
            }

            
           
        }
        /// <summary>
        /// Joins the SearchClm values of rows whose ColumnName cell holds "1" into a quoted,
        /// comma-separated list. For example, checked rows holding 5 and 9 give '5','9'.
        /// </summary>
        private string SelecIds(DataGridView dgv, string ColumnName, string SearchClm)
        {
            string str = "";
            foreach (DataGridViewRow r in dgv.Rows)
            {
                if (r.Cells[ColumnName].Value != null)
                {
                    if (r.Cells[ColumnName].Value.ToString() == "1")
                    {
                        if (str == "")
                        {
                            str = "'" + r.Cells[SearchClm].Value.ToString() + "'";
                        }
                        else
                        {
                            str = str + ",'" + r.Cells[SearchClm].Value.ToString() + "'";
                        }
                    }
                }
            }
            return str;
        }

        #endregion

        #region Controls Events
        private void BillToBillRpt_Shown(object sender, EventArgs e)
        {
            // Made visible before the menu adds it to a tab, the form is shown by Mono before its
            // Load has run; the Shown work then runs right after Load, as in Windows Forms.
            if (!IsHandleCreated)
            {
                Load += BillToBillRpt_Shown;
                return;
            }
            MskFDt.Focus();
            // The line grid and the combo share LineDt, but the combo goes through its own view
            // sorted by line name.
            dgvLine.DataSource = LineDt;
            dgvLineStyle();
                DataView dvline = new DataView(LineDt);
                dvline.Sort = "linename";
                CmbLineName.DataSource = dvline;
                CmbLineName.ValueMember = "lineid";
                CmbLineName.DisplayMember = "linename";
                // With more than one line, the second entry in sorted order is preselected.
                if (CmbLineName.Items.Count > 1)
                {
                    CmbLineName.SelectedIndex = 1;
                }
                
        }

        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            GetReport();
            
        }

        private void CmbLineName_Enter(object sender, EventArgs e)
        {
           
        }
        private void AddGroupNames()
        {
            // Only groups whose Actype is 7 are listed, sorted by name. The value 14 is then
            // selected by grpid, which leaves the selection unchanged if no such group exists.
            DataView DV = new DataView(GlobalDataTable.GroupDt);
            DV.RowFilter = "Actype = 7";
            DV.Sort = "groupname";
            cmbGrpName.DataSource = DV;
            cmbGrpName.ValueMember = "grpid";
            cmbGrpName.DisplayMember = "groupname";
            if (cmbGrpName.Items.Count > 0)
            {
                cmbGrpName.SelectedValue = 14;
            }
        }

        #endregion

        #region Crystal Report

        private void RptSaleDtlLoad()
        {
            if (CmbLineName.Text != "")
            {
                // The previous report document is detached from the viewer, then closed and
                // disposed, so repeated runs do not pile up open documents.
                ReportDocument previousReport = crystalReportViewer1.ReportSource as ReportDocument;
                if (previousReport != null)
                {
                    crystalReportViewer1.ReportSource = null;
                    previousReport.Close();
                    previousReport.Dispose();
                }
                ReportDocument crystalReport = new ReportDocument();
                string p = GlobalClass.ActualPathForReports("B2BRpt.rpt");
                crystalReport.Load(p);
                // The report binds to dvB2B as the view currently stands, so any party filter set
                // in preview carries into the report.
                crystalReport.SetDataSource(dvB2B);
                crystalReportViewer1.ReportSource = crystalReport;
                crystalReport.Refresh();
                // The bottom panel shows the resolved path of the report file.
                panelEnd.Text = p;
                // Closes the progress form through Invoke on the form's thread.
                this.Invoke(new MyDelegate(ProgFrmClose));
            }

              

        }
        #endregion

        /// <summary>
        /// A right click toggles the button caption between "Print Preview" and "&amp;Print"; a
        /// left click goes to the Click handler.
        /// </summary>
        private void btn_Print_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (btn_Print.Text != "Print Preview")
                {
                    btn_Print.Text = "Print Preview";
                }
                else
                {
                    btn_Print.Text = "&Print";
                }

            }
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            GetReport();
        }





        private void btnParty_Click(object sender, EventArgs e)
        {
            if (!panelParty.Visible)
            {
                panelParty.Visible = true;
            }
            else
            {
                panelParty.Visible = false;
            }
        }

        private void btnClose1_Click(object sender, EventArgs e)
        {
            panelParty.Visible = false;
        }

        /// <summary>
        /// KeyPreview is on, so Escape reaches this handler even while a child control has focus,
        /// and it hides the party panel if it is showing.
        /// </summary>
        private void BillToBillRpt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (panelParty.Visible == true)
                {
                    panelParty.Visible = false;
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Dragging uses screen coordinates, so the movement is measured correctly even while the
        /// header moves under the cursor.
        /// </summary>
        private void panelTop_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                // The panel moves by the cursor's change since the last event. For example, a
                // panel at (292,88) with the cursor going from (500,300) to (510,295) ends at
                // (302,83).
                panelParty.Location = new Point(panelParty.Location.X - dragposition.X +
                    Cursor.Position.X, panelParty.Location.Y - dragposition.Y +
                    Cursor.Position.Y);
                dragposition = Cursor.Position;

            }
        }

        private void panelTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void txtDgvSrch_TextChanged(object sender, EventArgs e)
        {
            // Matches rows whose name or town starts with the typed text, with single quotes
            // doubled. Typing AB gives fname like 'AB%' or town like 'AB%'. The box forces upper
            // case.
            dvparty.RowFilter = "fname like '" + txtDgvSrch.Text.Replace("'", "''") + "%' or town like '" + txtDgvSrch.Text.Replace("'", "''") + "%'";
            DGVParty.DataSource = dvparty;
        }

        /// <summary>
        /// The panel is set taller when selective suppliers is chosen and short when all suppliers
        /// is chosen, so the grid shows only for selection.
        /// </summary>
        private void radioSelectSupplier_CheckedChanged(object sender, EventArgs e)
        {
            if (radioSelectSupplier.Checked)
            {
                GlobalClass.CtrlSizeLocation(this.panelParty, 360, 400);
            }
            else
            {
                GlobalClass.CtrlSizeLocation(this.panelParty, 360, 80);
            }
        }

        /// <summary>
        /// Repeats Display's query and stamping without the blank-line check, then filters before
        /// loading the report.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            QblDs.Tables["BillToBill"].Rows.Clear();
            DataTable dt = new DataTable();
            string GlobalQry = "exec b2brep '" + CmbLineName.Text.Replace("'", "''") + "','" + cmbGrpName.Text.Replace("'", "''") + "','" + GlobalClass.GlobalAcYear + "','" + GlobalClass.GlobalBrID + "'";
            GlobalClass.GlobalQry = GlobalQry;
            dt = GlobalClass.FindDataServerF(GlobalQry, GlobalClass.fldsD, QblDs.Tables["BillToBill"], 1);

            foreach (DataRow dr in QblDs.Tables["BillToBill"].Rows)
            {
                dr["AsOnDate"] = MskFDt.Value;
            }
            dvB2B = new DataView(dt);
            if (radioSelectSupplier.Checked)
            {
                string dummyIds = "";
                // The checked fn_sysid values are gathered from the ColSelectP column. A nonempty
                // list narrows dvB2B through an in clause, and an empty one leaves every row.
                dummyIds = GlobalClass.GridCheckedValue(DGVParty, "ColSelectP", "fn_sysid");
                if (dummyIds != "")
                {
                    dvB2B.RowFilter = "fn_sysid in (" + dummyIds + ")";
                }
            }
            RptSaleDtlLoad();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            panelParty.Visible = false;
        }

     
        
          
        
    }
}
