/*
 * Handles the salesman picker, receipt grid sorting, selection and printing, record navigation,
 * and export of branch receipts to a text file. The salesman panel works on the shared
 * GlobalDataTable.SalesMenDt table and the fields slmidGlobal, FlgSM and gbstr: Edit loads a row
 * into the panel, Save reloads the table and puts the chosen name into txtSalesMan, and Cancel
 * restores the grid. The receipt grid is bound to dvfilter, and CurRowIndex ties the grid,
 * datafetch and RowNavigation together. Upload runs ReceiptUpload on a worker thread while a modal
 * Progress dialog is shown, and closes that dialog through BeginInvoke.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Threading;
using Ionic.Zip;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.IO;

namespace Fenlevio.Entry
{
    public partial class Receipt : Form
    {
        #region Codes

        #region salesmanCode
        private void btnCancelSM_Click(object sender, EventArgs e)
        {
            // Rebinds the salesman grid to a fresh view of the shared table sorted by name, so
            // whatever was typed or edited in the panel is discarded.
            DataView salesmandv = new DataView(GlobalDataTable.SalesMenDt);
            salesmandv.Sort = "SalesMan";
            DgvSalesMan.DataSource = salesmandv;
            PanelSales.Visible = false;
            DgvSalesMan.Visible = true;
            btnNewSM.Text = "&New SMan";
            btnEditSM.Text = "&Edit";
            btnNewSM.Enabled = true;
            btnEditSM.Enabled = true;
            // ClearSalesMan also zeroes slmidGlobal and FlgSM, so the next Edit or Save starts
            // from no selected salesman.
            ClearSalesMan();
            txtSalesMan.Focus();
            PanelSalesMan.Visible = false;
        }
        private void ClearSalesMan()
        {
            txtSaleMName.Text = "";
            txtMessage.Text = "";
            // Zero means no salesman is selected; SaveSalesMan and the grid Enter handler test or
            // look up this value.
            slmidGlobal = 0;
            gbstr = "";
            FlgSM = 0;
        }
        private void SaveSalesMan(int index)
        {
            // An empty name stops the save here and returns focus to the name box; nothing is
            // reloaded.
            string salname = txtSaleMName.Text.ToString();
            if (salname == "")
            {
                MessageBox.Show("SalesMan Name Should Not Be Blank.");
                txtSaleMName.Focus();
            }
            else
            {
                string str = "";
                // FlgSM is 1 after Edit and 0 after ClearSalesMan, so it picks which text goes
                // into str.
                if (FlgSM == 1)
                {
                    str = "'" + salname + "','" + GlobalClass.GlobalBrID + "',1";
                }
                if (FlgSM == 0)
                {
                    str = "show='1'";
                }
                // A pending id in GlobalClass.GId is taken once and then cleared, so later saves
                // fall back to the current slmidGlobal.
                if (GlobalClass.GId != "")
                {
                    slmidGlobal = Convert.ToInt32(GlobalClass.GId);
                    GlobalClass.GId = "";
                }
                GlobalClass.DgvSMCustom(DgvSalesMan, false);
                // Reads this branch's salesmen into the shared SalesMenDt table, which the grids
                // and lookups in this file read from.
                SqlDataAdapter da = new SqlDataAdapter("select salesman ,salesmandetl, slmid,salemanparent,show,crlimit,SmanCode from salesMan where Brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                da.Fill(GlobalDataTable.SalesMenDt);

                // Finds the salesman by id so the name shown in txtSalesMan matches the table;
                // with no match, the box keeps its current text.
                DataRow[] dr = GlobalDataTable.SalesMenDt.Select("slmid = '" + slmidGlobal.ToString() + "'");
                if (dr.Length > 0)
                {
                    slmidGlobal = Convert.ToInt32(dr[0]["slmid"].ToString());
                    txtSalesMan.Text = dr[0]["SalesMan"].ToString();
                }
                txtSalesMan.SelectionStart = 0;
                txtSalesMan.SelectionLength = GlobStr.Length;
                PanelSalesMan.Visible = false;
                txtremarks.Focus();
                gbstr = "";
                SelRowIndex = 0;
            }
        }
        #region ButtonCode
        /// <summary>
        /// The button caption holds the mode: "&amp;Edit" opens the edit panel and "Save&amp;Exit"
        /// saves, so the caption must be reset on every exit path.
        /// </summary>
        private void btnEditSM_Click(object sender, EventArgs e)
        {
            if (btnEditSM.Text == "&Edit" && txtSalesMan.Text != "")
            {
                FlgSM = 1;
                // Loads the selected grid row by its slmid; dr[0] assumes that id is present in
                // SalesMenDt.
                if (DgvSalesMan.CurrentRow.Selected)
                {
                     index1 = DgvSalesMan.CurrentRow.Index;
                    slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[index1].Cells["slmid"].Value.ToString());
                    DataRow[] dr = GlobalDataTable.SalesMenDt.Select("slmid = '" + slmidGlobal + "'");
                    txtSaleMName.Text = dr[0]["salesman"].ToString();
                    txtMessage.Text = dr[0]["salesmandetl"].ToString();
                }
                PanelSales.Visible = true;
                PanelSalesMan.Visible = true;
                // Sizes PanelSalesMan and places it just below txtSalesMan, offset by its
                // location, so the panel opens next to the field it fills.
                GlobalClass.CtrlSizeLocation(PanelSalesMan, 322, 130, txtSalesMan.Location.X, txtSalesMan.Location.Y + 130);
                DgvSalesMan.Visible = false;
                PanelSales.Dock = DockStyle.Fill;
                PanelSales.BringToFront();
                btnEditSM.Text = "Save&Exit";
                btnNewSM.Enabled = false;
                txtSaleMName.Focus();
            }
            else
            {
                // index1 is the grid row saved when Edit opened the panel.
                SaveSalesMan(index1);
                btnEditSM.Text = "&Edit";
                PanelSales.Visible = false;
                PanelSalesMan.Visible = false;
                DgvSalesMan.Visible = false;
                btnNewSM.Enabled = true;
            }
        }
        #endregion

        #region BuildDataGrid
        private void DgvSalesMan_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Only a selected row is used; any exception in the lookup is swallowed by the
                // empty catch below, and the closing steps after it still run.
                if (DgvSalesMan.CurrentRow.Selected)
                {
                    int rowindex = e.RowIndex;
                    txtSalesMan.Text = DgvSalesMan.Rows[rowindex].Cells["salesman"].Value.ToString();
                    if (Convert.ToString(DgvSalesMan.Rows[rowindex].Cells["slmid"].Value.ToString()) != "")
                        slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[rowindex].Cells["slmid"].Value.ToString());
                    PanelSales.Visible = false;
                    PanelSalesMan.Visible = false;
                    // A non-empty name box means the id just read from the row is looked up again
                    // in SalesMenDt, so the text comes from the table and not the grid cell.
                    if (txtSalesMan.Text != "")
                    {
                        DataRow[] dr = GlobalDataTable.SalesMenDt.Select("slmid = '" + slmidGlobal.ToString() + "'");
                        slmidGlobal = Convert.ToInt32(dr[0]["slmid"].ToString());
                        txtSalesMan.Text = dr[0]["salesman"].ToString();
                    }
                    else
                    {
                        slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[rowindex].Cells["slmid"].Value.ToString());
                        txtSalesMan.Text = DgvSalesMan.Rows[rowindex].Cells["salesman"].Value.ToString();
                    }
                    txtSalesMan.SelectionStart = 0;
                    txtSalesMan.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                }
            }
            catch { }
            PanelSalesMan.Visible = false;
            txtremarks.Focus();
            gbstr = "";
            SelRowIndex = 0;
        }
        #endregion
        private void DgvSalesMan_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the salesman grid confirms a choice. An id already in slmidGlobal wins over
            // the highlighted row; only a zero id takes the current row.
            if (e.KeyChar == '\r')
            {
                try
                {
                    if (DgvSalesMan.CurrentRow.Selected)
                    {
                        int rowindex = DgvSalesMan.CurrentRow.Index;
                        if (slmidGlobal != 0)
                        {
                            DataRow[] dr = GlobalDataTable.SalesMenDt.Select("slmid = '" + slmidGlobal.ToString() + "'");
                            slmidGlobal = Convert.ToInt32(dr[0]["slmid"].ToString());
                            txtSalesMan.Text = dr[0]["salesman"].ToString();
                        }
                        else
                        {
                            slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[rowindex].Cells["slmid"].Value.ToString());
                            txtSalesMan.Text = DgvSalesMan.Rows[rowindex].Cells["salesman"].Value.ToString();
                        }
                        txtSalesMan.SelectionStart = 0;
                        txtSalesMan.SelectionLength = GlobStr.Length;
                        PanelSalesMan.Visible = false;
                        txtremarks.Focus();
                        gbstr = "";
                        SelRowIndex = 0;
                    }
                }
                catch { }
            }
        }
        #endregion
        private void txtSaleMName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The key is passed to GlobalClass.navi with txtMessage as the next control, chaining
            // name, message and New button.
            GlobalClass.navi(e, txtMessage);
        }

        private void txtMessage_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnNewSM);
        }
        /// <summary>
        /// DwAD remembers the direction: 0 means the next click sorts ascending, 1 means
        /// descending. Nothing happens on an empty grid.
        /// </summary>
        private void dateWiseSortToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DwAD == 0 && dgvRecept.Rows.Count > 0)
            {
                DwAD = 1;
                // The grid is unbound while the view's Sort changes and then rebound, and
                // FindGridStyle reapplies the column look afterwards.
                dgvRecept.DataSource = null;
                dvfilter.Sort = "Date asc";
                dgvRecept.DataSource = dvfilter;
                FindGridStyle();
            }
            else if (DwAD == 1 && dgvRecept.Rows.Count > 0)
            {
                DwAD = 0;
                dgvRecept.DataSource = null;
                dvfilter.Sort = "Date desc";
                dgvRecept.DataSource = dvfilter;
                FindGridStyle();
            }
        }

        /// <summary>
        /// With nothing checked, no filter is set and every row in dvfilter is printed. Example:
        /// checked rows with slid 5 and 7 and one with slid 0 and ide 12 give "slid in (5,7) or Ide
        /// in (12)".
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // GetCheckedIdLoc appends to these fields, so they must be emptied before each call.
            ChkIdsLoc = "";
            ChkIdsSrv = "";
            GetCheckedIdLoc();
            // ToTable copies the current filtered and sorted rows, so the print filter below does
            // not change the grid's view.
            DataView dvfprint = new DataView(dvfilter.ToTable());
            if (ChkIdsLoc != "" && ChkIdsSrv == "")
            {
                dvfprint.RowFilter = "slid in (" + ChkIdsLoc + ")";
            }
            else if (ChkIdsSrv != "" && ChkIdsLoc == "")
            {
                dvfprint.RowFilter = "ide in (" + ChkIdsSrv + ")";
            }
            else if (ChkIdsSrv != "" && ChkIdsLoc != "")
            {
                dvfprint.RowFilter = "slid in (" + ChkIdsLoc + ") or Ide in (" + ChkIdsSrv + ")";
            }
            GlobalClass.prnt(dvfprint, "ReceiptAmount.rpt",btnPrint,"");
        }
        /// <summary>
        /// Splits checked rows by slid: a non-zero slid goes to ChkIdsLoc, and a slid of "0" adds
        /// the row's ide to ChkIdsSrv. Only a ColSelect value of exactly "1" counts as checked,
        /// which is what dgvRecept_CellClick writes.
        /// </summary>
        private void GetCheckedIdLoc()
        {
            for (int i = 0; i < dgvRecept.Rows.Count; i++)
            {
                    if (dgvRecept.Rows[i].Cells["ColSelect"].Value != null && dgvRecept.Rows[i].Cells["ColSelect"].Value.ToString() == "1" && dgvRecept.Rows[i].Cells["slid"].Value.ToString() != "0")
                {
                    if (ChkIdsLoc == "")
                    {
                        ChkIdsLoc = dgvRecept.Rows[i].Cells["slid"].Value.ToString();
                    }
                    else
                    {
                        ChkIdsLoc = ChkIdsLoc + "," + dgvRecept.Rows[i].Cells["slid"].Value.ToString();
                    }
                }
                else if (dgvRecept.Rows[i].Cells["ColSelect"].Value != null && dgvRecept.Rows[i].Cells["ColSelect"].Value.ToString() == "1" && dgvRecept.Rows[i].Cells["slid"].Value.ToString() == "0")
                {
                    if (ChkIdsSrv == "")
                    {
                        ChkIdsSrv = dgvRecept.Rows[i].Cells["ide"].Value.ToString();
                    }
                    else
                    {
                        ChkIdsSrv = ChkIdsSrv + "," + dgvRecept.Rows[i].Cells["ide"].Value.ToString();
                    }
                }
            }
        }

        private void refreshDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clears both cached result sets so BtnFind_Click refills them from scratch and does
            // not add to old rows.
            QblDs.Tables["ReceiptFind"].Rows.Clear();
            SrvDt.Rows.Clear();
            panelDgv.Visible = false;
            BtnFind_Click(sender, e);
        }
        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, MskTDt);
        }

        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the to-date box reruns the search with SrvDt emptied first; the key is then
            // passed on to GlobalClass.navi as for any other key.
            if (e.KeyChar == '\r')
            {
                SrvDt.Rows.Clear();
                FindData();
            }
            GlobalClass.navi(e, CmbSelectX);
        }

        private void btnPrint_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-click flips the caption between "Print Preview" and "&Print"; btnPrint_Click
            // passes this button to GlobalClass.prnt.
            if (e.Button == MouseButtons.Right)
            {
                if (btnPrint.Text != "Print Preview")
                {
                    btnPrint.Text = "Print Preview";
                }
                else
                {
                    btnPrint.Text = "&Print";
                }
            }
        }

       

        /// <summary>
        /// The export runs on a separate thread while ShowDialog blocks here; the dialog's message
        /// loop lets the worker's BeginInvoke calls run on the UI thread.
        /// </summary>
        private void uploadDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do You Want To Upload Local Data", "Upload", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                prg1 = new Progress();
                Thread oThreadRcptUpload = new Thread(new ThreadStart(RunReceiptUpload));
                oThreadRcptUpload.Start();
                prg1.ShowDialog();
            }
        }
        private void ProgFrmClose()
        {
            prg1.Close();
        }
        /// <summary>
        /// Runs on the worker thread, so the error box and the dialog close are sent to the UI
        /// thread with BeginInvoke. The finally block closes the progress dialog whether or not the
        /// export throws.
        /// </summary>
        private void RunReceiptUpload()
        {
            try
            {
                ReceiptUpload();
            }
            catch (Exception ex)
            {
                BeginInvoke(new MethodInvoker(delegate { MessageBox.Show(ex.Message); }));
            }
            finally
            {
                BeginInvoke(new MethodInvoker(ProgFrmClose));
            }
        }
        /// <summary>
        /// Runs on a worker thread started by the upload menu item. It writes the voucher counters
        /// first and then every branch receipt (vctype 9). If any step throws, the writer is still
        /// closed but the file may be left incomplete.
        /// </summary>
        private void ReceiptUpload()
        {
            string[] BFWDLogTable = new string[99999];
            string LocalFileName = "LocUpRecepttxt";
            string SerFileName = "SrvUpRecept.txt";
            GlobalClass.DeleteBFW(LocalFileName, SerFileName);
            string HardID = GlobalClass.GetMACAddress(); ;
            string FFileYear = GlobalClass.GlobalAcYear.ToString();
            Random ran = new Random();
            int number = ran.Next();
            LocalFileName = GlobalClass.ActualPathForCsvFile(LocalFileName);
            // SerFileName gets the branch id in front and a ".zip" suffix before its path is
            // resolved.
            SerFileName = GlobalClass.ActualPathForCsvFile(GlobalClass.GlobalBrID + SerFileName + ".zip");

            // Batch tag made of branch id, machine abbreviation, current date-time and a random
            // number; it is written as the last field of every record so the records from one run
            // can be grouped.
            string SerFilefullPath = (GlobalClass.GlobalBrID + GlobalClass.GlobalMacAbr + GlobalClass.CurrentDateTime() + number.ToString());
            string FileNamZp = SerFilefullPath + ".txt.zip";
            // FileMode.Create overwrites any file already at that path, so each run starts a new
            // file.
            FileStream fs = new FileStream(LocalFileName, FileMode.Create, FileAccess.Write);
            StreamWriter writeOpSyn = new StreamWriter(fs);
            try
            {
            string spName = "VchCounter";
            string strsql = "select distinct VchCounter from sysinfo where  brnid=@brnid and Vchtype=@vchtype  and acyear=@acyear ";
            DataTable dtInfo = new DataTable();
            SqlDataAdapter daInfo = new SqlDataAdapter(strsql, GlobalClassSqlSev.Sqlcon);
            daInfo.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            daInfo.SelectCommand.Parameters.AddWithValue("@vchtype", InvType.ToString());
            daInfo.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
            daInfo.Fill(dtInfo);
            // Each distinct counter becomes a "MUSYS" record that holds the full UPDATE text. The
            // statement is only written to the file here, not run against the local database.
            for (int g = 0; g < dtInfo.Rows.Count; g++)
            {
                // Every value is passed through QuoteSqlText so an embedded apostrophe, as in
                // O'Neil, becomes O''Neil and stays inside its quoted literal.
                string strupd = "update sysinfo set VchCounter='" + QuoteSqlText(dtInfo.Rows[g].ItemArray[0].ToString().Trim()) + "' where brnid='" + QuoteSqlText(GlobalClass.GlobalBrID.ToString()) + "' and Vchtype='" + QuoteSqlText(InvType.ToString()) + "'  and acyear='" + QuoteSqlText(GlobalClass.GlobalAcYear.ToString()) + "' ";

                writeOpSyn.WriteLine("MUSYS~" + spName + "~" + strupd + "~" + GlobalClass.GlobalBrID.ToString() + "~" + HardID + "~" + SerFilefullPath);

            }
          
            DataTable dtFintran = new DataTable();
            // Joins each receipt to its fmaster row. Dates use SQL Server style 101 (mm/dd/yyyy),
            // and rows are ordered by slid, though slid itself is not written out.
            SqlDataAdapter daFintran = new SqlDataAdapter("select sysno,stype,fintran.vctype, convert(varchar(10),bildt,101) as bildt, fintran.fn_sysid,voucherno,Remarks,Fintran.acyear,fintran.Brnid,cadr, cacr ,Disamnt,fintran.usrid,fintran.slid,fintran.bankid,fintran.bankchar,fintran.compstate,convert(varchar(10),fintran.fdate,101) as fdate,convert(varchar(10),fintran.duedt,101) as duedt,cramt,dramt,sys,slmid from " + "fintran,fmaster where fintran.fn_sysid=fmaster.fn_sysid and fintran.brnid=@brnid and fintran.vctype=9  order by slid", GlobalClassSqlSev.Sqlcon);
            daFintran.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            daFintran.Fill(dtFintran);
            if (dtFintran.Rows.Count > 0)
            {
                for (int y = 0; y < dtFintran.Rows.Count; y++)
                {
                    // The column list and the value list below must keep the same order and count;
                    // both hold 22 fields, with fdate before bildt in each.
                    string Columns = "Sysno,Stype,vctype,fdate,bildt,Fn_Sysid,VoucherNo,Remarks,AcYear,Brnid,cadr,cacr,Disamnt,usrid,bankid,bankchar,compstate,duedt,cramt,dramt,sys,slmid";
                    // A DBNull field becomes an empty string through ToString, so null columns are
                    // written as '' literals.
                    string Values = "'" + QuoteSqlText(dtFintran.Rows[y].ItemArray[dtFintran.Columns.IndexOf("Sysno")].ToString()) + "','" +
                        QuoteSqlText(dtFintran.Rows[y].ItemArray[dtFintran.Columns.IndexOf("Stype")].ToString()) + "','" +
                        QuoteSqlText(dtFintran.Rows[y].ItemArray[dtFintran.Columns.IndexOf("Vctype")].ToString()) + "','" +
                        QuoteSqlText(dtFintran.Rows[y].ItemArray[dtFintran.Columns.IndexOf("fdate")].ToString()) + "','" +
                        QuoteSqlText(dtFintran.Rows[y].ItemArray[dtFintran.Columns.IndexOf("bildt")].ToString()) + "','" +
                        QuoteSqlText(dtFintran.Rows[y].ItemArray[dtFintran.Columns.IndexOf("Fn_Sysid")].ToString()) + "','" +
                        QuoteSqlText(dtFintran.Rows[y].ItemArray[dtFintran.Columns.IndexOf("VoucherNo")].ToString()) + "','" +
                        QuoteSqlText(dtFintran.Rows[y].ItemArray[dtFintran.Columns.IndexOf("Remarks")].ToString()) + "','" +
                        QuoteSqlText(dtFintran.Rows[y].ItemArray[dtFintran.Columns.IndexOf("AcYear")].ToString()) + "','" +
                         QuoteSqlText(dtFintran.Rows[y].ItemArray[dtFintran.Columns.IndexOf("brnid")].ToString()) + "','" +
                        QuoteSqlText(dtFintran.Rows[y].ItemArray[dtFintran.Columns.IndexOf("cadr")].ToString()) + "','" +
                        QuoteSqlText(dtFintran.Rows[y].ItemArray[dtFintran.Columns.IndexOf("cacr")].ToString()) + "','" +
                        QuoteSqlText(dtFintran.Rows[y].ItemArray[dtFintran.Columns.IndexOf("Disamnt")].ToString()) + "','" +
                        QuoteSqlText(dtFintran.Rows[y].ItemArray[dtFintran.Columns.IndexOf("UsrId")].ToString()) + "','" +
                        QuoteSqlText(dtFintran.Rows[y].ItemArray[dtFintran.Columns.IndexOf("bankid")].ToString()) + "','" +
                         QuoteSqlText(dtFintran.Rows[y].ItemArray[dtFintran.Columns.IndexOf("bankchar")].ToString()) + "','" +
                        QuoteSqlText(dtFintran.Rows[y].ItemArray[dtFintran.Columns.IndexOf("compstate")].ToString()) + "','" +
                        QuoteSqlText(dtFintran.Rows[y].ItemArray[dtFintran.Columns.IndexOf("duedt")].ToString()) + "','" +
                        QuoteSqlText(dtFintran.Rows[y].ItemArray[dtFintran.Columns.IndexOf("cramt")].ToString()) + "','" +
                        QuoteSqlText(dtFintran.Rows[y].ItemArray[dtFintran.Columns.IndexOf("dramt")].ToString()) + "','" +
                        QuoteSqlText(dtFintran.Rows[y].ItemArray[dtFintran.Columns.IndexOf("sys")].ToString()) + "','" +
                        QuoteSqlText(dtFintran.Rows[y].ItemArray[dtFintran.Columns.IndexOf("slmid")].ToString()) + "'";
                    // Record layout: "M", column list, value list, branch id, hardware id and
                    // batch tag, joined by '~'.
                    writeOpSyn.WriteLine("M~" + Columns + "~" + Values + "~" + GlobalClass.GlobalBrID.ToString() + "~" + HardID + "~" + SerFilefullPath);
                }
            }
            }
            finally
            {
                writeOpSyn.Close();
            }
        }
        /// <summary>
        /// Doubles each single quote for use inside a quoted SQL literal; a null argument throws
        /// NullReferenceException, and the callers here pass ToString results.
        /// </summary>
        private static string QuoteSqlText(string value)
        {
            return value.Replace("'", "''");
        }
        private void panelTop_MouseDown(object sender, MouseEventArgs e)
        {
            // Right-clicking the top panel enables Upload only when the branch has at least one
            // vctype 9 receipt whose sys is not null.
            if (e.Button == MouseButtons.Right)
            {
                DataTable dtdeleUpl = new DataTable();
                SqlDataAdapter sqldaUblDele = new SqlDataAdapter("select  vctype from fintran where brnid=@brnid and vctype=9 and sys is not null", GlobalClassSqlSev.Sqlcon);
                sqldaUblDele.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                sqldaUblDele.Fill(dtdeleUpl);
                if (dtdeleUpl.Rows.Count == 0)
                {
                    uploadDataToolStripMenuItem.Enabled = false;
                }
                else
                {
                    uploadDataToolStripMenuItem.Enabled = true;
                }
            }
        }

        
        #region Fun/Procedure

        //For Fetching Data
        public void datafetch(int Indx)
        {
            MskDate1.Value = DateTime.ParseExact(dvfilter[Indx]["Date"].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            lblSysno.Text = dvfilter[Indx]["sysno"].ToString();
            txtVchNo.Text = dvfilter[Indx]["voucherno"].ToString();            
            txtFname.Text = dvfilter[Indx]["Name"].ToString();            
            dbDisc.Value = Convert.ToDouble(dvfilter[Indx]["Discount"]);
            txtremarks.Text = dvfilter[Indx]["Remarks"].ToString();
            cmbType.SelectedValue = dvfilter[Indx]["bankid"].ToString();
            dblPayment.Value = Convert.ToDouble(dvfilter[Indx]["Amount"]);
            txtSalesMan.Text = dvfilter[Indx]["salesman"].ToString();
            Fn_sysidGlobal =dvfilter[Indx]["Fn_sysid"].ToString();
            // Ide and SystemNo come from grid row CurRowIndex, not from Indx, so callers set
            // CurRowIndex to the same index first; lblSysno ends up holding the grid value.
            IdeGlobal = dgvRecept.Rows[CurRowIndex].Cells["Ide"].Value.ToString();
            lblSysno.Text = dgvRecept.Rows[CurRowIndex].Cells["SystemNo"].Value.ToString();
            mobileG = dvfilter[Indx]["mobile"].ToString().Trim();
            // flg is reset to 0 before CheckRecept runs against dtLRecept for the newly loaded
            // receipt.
            flg = 0;
            CheckRecept(dtLRecept);
         
        }
        //For Refreshing Rows
        private void GridNavigation(DataGridView GridViewName, int RowIndex)
        {
            // A negative index does nothing. When the grid or top panel is visible, the current
            // cell goes to the "Name" column, otherwise to "fname"; RowIndex must be less than the
            // grid's row count.
            if (RowIndex >= 0)
            {
                if (dgvRecept.Visible || panelTop.Visible)
                {
                    if (GridViewName.Rows.Count > 0)
                    {
                        GridViewName.CurrentCell = GridViewName.Rows[RowIndex].Cells["Name"];
                        GridViewName.Focus();
                    }
                }
                else
                {
                    if (GridViewName.Rows.Count > 0)
                    {
                        GridViewName.CurrentCell = GridViewName.Rows[RowIndex].Cells["fname"];
                        GridViewName.Focus();
                    }
                }
            }
        }

        
        private void dgvRecept_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            panelDgv.Visible = false;
            panelTop.Visible = true;
            panelHead.Visible = true;
            panelDgv.Dock = DockStyle.Fill;
            dgvRecept.Visible = false;
            dgvRecept.BringToFront();
            dgvRecept.BringToFront();
            MskDate1.Focus();
            txtSrchX.Focus();
            BtnVisible();
            // A header double-click has RowIndex -1 and only switches the view without loading a
            // receipt.
            if (dgvRecept.Rows.Count > 0 && e.RowIndex >= 0)
            {
                CurRowIndex = e.RowIndex;
                datafetch(CurRowIndex);
            }
            dgvRecept.Visible = false;
            FindVisible();
            MskDate1.Focus();
            DgvParty.Visible = false;
           // Of the several Focus calls in this handler, this last one decides where focus ends
           // up.
           MskFDt.Focus();
        }
        private void dgvRecept_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            FindGridCellColour();
        } 
        private void dgvRecept_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            SetGridColour();
        }

        private void dgvRecept_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row (index -1) passes the whole ColSelect column to
            // GlobalClass.AllCheck.
            if (e.RowIndex == -1)
            {
                GlobalClass.AllCheck(dgvRecept, "ColSelect");
            }
            else if (dgvRecept.CurrentCell == dgvRecept.Rows[e.RowIndex].Cells["ColSelect"])
            {
                // The cell toggles between the strings "1" and "0"; an unset (null) cell counts as
                // "0" and becomes "1".
                if(dgvRecept.Rows[e.RowIndex].Cells["ColSelect"].Value==null)
                {
                    dgvRecept.Rows[e.RowIndex].Cells["ColSelect"].Value = "1";
                }
                else if (dgvRecept.Rows[e.RowIndex].Cells["ColSelect"].Value.ToString() == "0")
                {
                    dgvRecept.Rows[e.RowIndex].Cells["ColSelect"].Value = "1";
                }
                else
                {
                    dgvRecept.Rows[e.RowIndex].Cells["ColSelect"].Value = "0";
                }
            }
        }

        private void dgvRecept_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a click on the header just to the right of the Date column toggles the date
            // sort, using the same DwAD logic as the menu item.
            if (e.ColumnIndex == dgvRecept.Columns["Date"].Index + 1)
            {
                if (DwAD == 0 && dgvRecept.Rows.Count > 0)
                {
                    DwAD = 1;
                    dgvRecept.DataSource = null;
                    dvfilter.Sort = "Date asc";
                    dgvRecept.DataSource = dvfilter;
                    FindGridStyle();
                }
                else if (DwAD == 1 && dgvRecept.Rows.Count > 0)
                {
                    DwAD = 0;
                    dgvRecept.DataSource = null;
                    dvfilter.Sort = "Date desc";
                    dgvRecept.DataSource = dvfilter;
                    FindGridStyle();
                }
            }
        }
        private void txtSrchX_ButtonCustomClick(object sender, EventArgs e)
        {
            // SrvDt is emptied before FindData so the new search does not add to earlier results.
            SrvDt.Rows.Clear();
            FindData();
        }
        /// <summary>
        /// In the detail view, moves CurRowIndex within dvfilter, reloads the form and moves the
        /// grid cursor; otherwise it only moves CurRowIndex within dvLog. The empty check uses
        /// dataviewname, while the bounds come from dvfilter or dvLog.
        /// </summary>
        private void RowNavigation(DataView dataviewname, string ButtonName)
        {
            if (ButtonName == "End")
            {
                if (dataviewname.Count > 0)
                {
                    if (dgvRecept.Visible || panelTop.Visible)
                    {
                        CurRowIndex = dvfilter.Count - 1;
                        datafetch(CurRowIndex);
                        GridNavigation(dgvRecept, CurRowIndex);
                    }
                    else
                    {
                        CurRowIndex = dvLog.Count - 1;
                    }
                }
            }
            else if (ButtonName == "Top")
            {
                if (dataviewname.Count > 0)
                {
                    if (dgvRecept.Visible || panelTop.Visible)
                    {
                        CurRowIndex = 0;
                        datafetch(CurRowIndex);
                        GridNavigation(dgvRecept, CurRowIndex);
                    }
                    else
                    {
                        CurRowIndex = 0;
                    }
                }
            }
            else if (ButtonName == "Next")
            {
                if (dataviewname.Count > 0)
                {
                    if (dgvRecept.Visible || panelTop.Visible)
                    {
                        // Stops at the last row: with 10 rows and CurRowIndex 9, Next does
                        // nothing.
                        if (CurRowIndex < dvfilter.Count - 1)
                        {
                            CurRowIndex++; 
                            datafetch(CurRowIndex);
                            GridNavigation(dgvRecept, CurRowIndex);
                        }
                    }
                    else
                    {
                        if (CurRowIndex < dvLog.Count - 1)
                        {
                            CurRowIndex++;
                        }
                    }
                }
            }
            else if (ButtonName == "Prev")
            {
                if (dataviewname.Count > 0)
                {
                    if (dgvRecept.Visible || panelTop.Visible)
                    {
                        // Stops at the first row, so Prev at index 0 leaves the index and the form
                        // unchanged.
                        if (dvfilter.Count > 0 && CurRowIndex > 0)
                        {
                            CurRowIndex--;
                            datafetch(CurRowIndex);
                            GridNavigation(dgvRecept, CurRowIndex);
                        }
                    }
                    else
                    {
                        if (dvLog.Count > 0 && CurRowIndex > 0)
                        {
                            CurRowIndex--;
                        }
                    }
                }
            }
        }
        #endregion

        private void MskDate1_Enter(object sender, EventArgs e)
        {
            // Each Enter handler writes a short entry hint to the status panel for the field that
            // just received focus.
            panelStatus.Text = "Enter Date";
        }

        private void txtVchNo_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter vocher no";
        }

        private void txtremarks_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter remarks";
        }
        #endregion
    }
}
