/*
 * Runs the point-of-sale form's startup and its invoice search, plus small handlers for keys,
 * toggles, saved settings and restoring invoice lines from CSV. PharmaPos_Load fills the branch
 * tax table, applies the colour and date settings held in GlobalClass, and leaves the entry grid
 * focused. btnFindInv_Click calls FindSalesDataInv, which calls DisplayInv to query the invoices
 * of the chosen date range and sale type into dtfind, and then swaps the entry panels for the find
 * panel. The shared SQL connection GlobalClassSqlSev.Sqlcon and the GlobalClass statics such as
 * POSON, GlobalBrID and GlobalAcYear act as state shared between these handlers and the rest of
 * the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;


namespace Fenlevio.Entry
{
	public partial class UtilityInv : Form
	{
        /// <summary>
        /// Sets up the form each time it loads, so the order matters: date pickers get their
        /// Min/Max from the account year before their Value is set, and the grids are styled before
        /// Clear and SetClmWidth run.
        /// </summary>
        private void PharmaPos_Load(object sender, EventArgs e)
        {
            
            // SelectedIndex 0 picks the first sale-type entry; an empty combo would throw
            // ArgumentOutOfRangeException here.
            cmbsale.SelectedIndex = 0;

            // Tax Table
            dtTaxMst.Rows.Clear();
            // Inner join of taxmast and taxinfo on taxid, limited to the logged-in branch, so a
            // tax id with no taxinfo row is left out of dtTaxMst.
            SqlDataAdapter da8 = new SqlDataAdapter("select taxmast.taxid,taxmast.taxdesc,taxmast.taxtype,taxinfo.taxrt,taxmast.taxrate,taxinfo.txonrt,taxinfo.txonqty,taxinfo.txsysid,taxinfo.txaftdisc,taxmast.brnid from taxmast,taxinfo where taxmast.taxid=taxinfo.taxid and taxmast.Brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            da8.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            da8.Fill(dtTaxMst);

            // Shows the current sale basis without changing it; RetRateChange flips the same value
            // and repeats this styling.
            if (GlobalClass.POSON == "MRP")
            {
                tolstripSalesOnRetRate.Text = "Sales On " + GlobalClass.POSON.ToString();
                tolstripSalesOnRetRate.ForeColor = Color.Black;
                DGVSaleInv.Columns["ColAmount"].DefaultCellStyle.BackColor = Color.White;
            }
            else
            {
               tolstripSalesOnRetRate.Text = "Sales On " + GlobalClass.POSON.ToString();
               tolstripSalesOnRetRate.ForeColor = Color.Orange;
               DGVSaleInv.Columns["ColAmount"].DefaultCellStyle.BackColor = Color.Orange;
            }

            this.PanelPrd.Size = new System.Drawing.Size(GlobalClass.PosRightPanelWidth, 376);
            txtBillFormatName.Text = GlobalClass.PosBillFormatName;

            // Each colour is read from the "section" settings with string defaults, giving (139,
            // 181, 214) when nothing is stored; a non-numeric setting makes Convert.ToInt32 throw
            // FormatException, and a value outside 0–255 makes FromArgb throw ArgumentException.
            this.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGVSaleInv.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvsale.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvParty.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvPrd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvBatch.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            lblRack.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            lblMfg.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            lblStock.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            txtPrdRemrk.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            lblTaxP.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            labelX13.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            GlobalClass.DgvClmSortDisable(DGVSaleInv);

            // DateTimePicker rejects a Value outside MinDate..MaxDate, so the account year bounds
            // from GlobalFrmDt and GlobalToDt must be in place before the Value assignments below.
            MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            OrderTypeV = 1;

            panelTot.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelBtn.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelBillnoDt.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelInvMast.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PaneOldInv.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelStkDetail.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));


            txtPatient.Height = 30;
            txtPartyName.Height = 30;

            MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);

            MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);

            // Inside the current account year the range starts at today; for any other year it
            // defaults to that year's last day, which lies inside the bounds just set.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                MskFDt.Value = DateTime.Now;
            }
            else
            {
                MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }
            // Same choice for the end date, so the default search range is a single day: today, or
            // the year's last day.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                MskTDt.Value = DateTime.Now;
            }
            else
            {
                MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }

            ColUnit.DisplayFormat = "########";
            ColFree.DisplayFormat = "########";
            ColQnty.DisplayFormat = "########";


            // Appends the user name to the caption on every load, for example "Sales-admin".
            this.Text = this.Text + "-" + GlobalClass.GlobalUserName;
            // One bold Arial 11 font object is shared by the headers and cells of all three grids.
            Font lbl = new Font("Arial", 11, FontStyle.Bold);
            DgvPrd.ColumnHeadersDefaultCellStyle.Font = lbl;
            DgvBatch.ColumnHeadersDefaultCellStyle.Font = lbl;
            DgvBatch.DefaultCellStyle.Font = lbl;
            DgvPrd.DefaultCellStyle.Font = lbl;
            DGVSaleInv.DefaultCellStyle.Font = lbl;

            // lblInvDiry is shown only while GlobalClass.DisplayPRateInSales is true.
            if (!GlobalClass.DisplayPRateInSales)
            {
                lblInvDiry.Visible = false;
            }
            else
            {
                lblInvDiry.Visible = true;
            }

            PartyPanelDisp();
            PanelFind.Visible = false;
            // The invoice date picker is kept within the same account year bounds as the search
            // dates.
            txtInvDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            txtInvDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);

            // The product name column cannot be typed over in the entry grid.
            DGVSaleInv.Columns["ColPrdName"].ReadOnly = true;

            cmStype.Items["SaleToolStripMenuItem"].Visible = true;

            if (GlobalClass.GlobalUserType == 1.ToString())
            {
                cmStype.Items["CustClmSetting"].Enabled = true;
            }
            else
            {
                cmStype.Items["CustClmSetting"].Enabled = true;
            }
            // Focus goes to txtProduct first, but the DGVSaleInv.Focus call at the end of the
            // method decides where focus finally rests.
            txtProduct.Focus();
            Clear(false);
            SetClmWidth();
            flgConfig = 0;

            DGVSaleInv.Focus();
        }

        /// <summary>
        /// Each KeyPress handler passes the key to LockCharacter and then to navi with the next
        /// field, chaining txtUnit to txtBox to txtSRack, and numPRate to numSaleRate to numMrp to
        /// numTrRate to numStkRate to numOpStk.
        /// </summary>
        private void txtUnit_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtBox);
        }

        private void txtBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtSRack);
        }

        private void numPRate_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, numSaleRate);
        }

        private void numSaleRate_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, numMrp);
        }

        private void numMrp_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, numTrRate);
        }

        private void numTrRate_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, numStkRate);
        }

        private void numStkRate_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, numOpStk);
        }

        /// <summary>
        /// Makes Enter move across the entry grid instead of down, except in the ColTaxamt column.
        /// </summary>
        private void DGVSaleInv_KeyDown(object sender, KeyEventArgs e)
        {
            if (DGVSaleInv.Rows.Count > 0)
            {
                if (DGVSaleInv.CurrentCell.OwningColumn != DGVSaleInv.Columns["ColTaxamt"])
                {
                    if (DGVSaleInv.CurrentRow.Cells["ColPrdName"] != null)
                    {
                        if (e.KeyCode == Keys.Return)
                        {
                            // On any row but the last, the grid moves down on Enter, so a queued
                            // Up undoes that before Right moves one cell across; the last row has
                            // no row below, so only Right is sent.
                            if (DGVSaleInv.CurrentCell.RowIndex < DGVSaleInv.RowCount - 1)
                            {
                                SendKeys.Send("{up}");
                            }
                            SendKeys.Send("{right}");
                        }
                    }
                }
            }
        }

        private void panelTotAmt_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clicking the bill number label shows or hides the bill format name box.
        /// </summary>
        private void lblBillNo_Click(object sender, EventArgs e)
        {

            if (!txtBillFormatName.Visible)
            {
                txtBillFormatName.Visible = true;
            }
            else
            {
                txtBillFormatName.Visible = false;
            }

        }

        /// <summary>
        /// Saves the trimmed bill format name to the prjset row named PosBillFormatName for this
        /// branch and mirrors it in GlobalClass; a blank box is neither saved nor copied.
        /// </summary>
        private void txtBillFormatName_Leave(object sender, EventArgs e)
        {
            if (txtBillFormatName.Text.Trim() != "")
            {
                SqlCommand cmd1 = new SqlCommand("update prjset set paths=@paths where brnid=@brnid and sname= 'PosBillFormatName'", GlobalClassSqlSev.Sqlcon);
                cmd1.Parameters.AddWithValue("@paths", txtBillFormatName.Text.Trim());
                cmd1.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                // ExecuteNonQuery, unlike SqlDataAdapter.Fill, does not open a closed connection,
                // so Sqlcon must already be open when focus leaves the box.
                cmd1.ExecuteNonQuery();
                GlobalClass.PosBillFormatName = txtBillFormatName.Text.Trim();
            }
        }

        private void tolstripSalesOnRetRate_Click(object sender, EventArgs e)
        {
            RetRateChange();
        }

        /// <summary>
        /// Toggles the sale basis: "MRP" becomes "Retail Rate" with orange styling, and any other
        /// value becomes "MRP" with black text and a white amount column.
        /// </summary>
        private void RetRateChange()
        {
            if (GlobalClass.POSON == "MRP")
            {
                GlobalClass.POSON = "Retail Rate";
                tolstripSalesOnRetRate.Text = "Sales On " + GlobalClass.POSON.ToString();
                tolstripSalesOnRetRate.ForeColor = Color.Orange;
                DGVSaleInv.Columns["ColAmount"].DefaultCellStyle.BackColor = Color.Orange;
            }
            else
            {
                GlobalClass.POSON = "MRP";
                tolstripSalesOnRetRate.Text = "Sales On " + GlobalClass.POSON.ToString();
                tolstripSalesOnRetRate.ForeColor = Color.Black;
                DGVSaleInv.Columns["ColAmount"].DefaultCellStyle.BackColor = Color.White;
            }
        }

        /// <summary>
        /// F6 sends focus to the discount box wherever the key is released on the form.
        /// </summary>
        private void PharmaPos_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F6)
            {
                txtdsc.Focus();
            }
        }

        /// <summary>
        /// A right click flips the button caption between "All Clear" and "&amp;Clear"; the &amp;
        /// makes C the Alt-key mnemonic, and a left click does nothing here.
        /// </summary>
        private void btnClear_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (btnClear.Text != "All Clear")
                {
                    btnClear.Text = "All Clear";
                }
                else
                {
                    btnClear.Text = "&Clear";
                }
            }
            
        }

        /// <summary>
        /// Enter-style navigation from the bill number goes on to the invoice date.
        /// </summary>
        private void txtBillNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtInvDt);
        }

        /// <summary>
        /// Cells edited in the ColType and ColPacking columns are typed in upper case through the
        /// grid's TextBox editing control.
        /// </summary>
        private void DGVSaleInv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (DGVSaleInv.CurrentCell.ColumnIndex == DGVSaleInv.Columns["ColType"].Index || DGVSaleInv.CurrentCell.ColumnIndex == DGVSaleInv.Columns["ColPacking"].Index)
            {
                TextBox tb = e.Control as TextBox;
                tb.CharacterCasing = CharacterCasing.Upper;
            }
        }

        /// <summary>
        /// Rebuilds the entry grid from a CSV file picked by the user.
        /// </summary>
        private void restoreFileToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DataTable dt2 = new DataTable();
            OpenFileDialog theDialog = new OpenFileDialog();
            theDialog.InitialDirectory = GlobalClass.ActualPathForCsvFile("");
            theDialog.Filter = "All files (*.*)|*.*|Csv files (*.csv)|*.csv";
            // FilterIndex is 1-based, so 2 preselects the "Csv files" filter.
            theDialog.FilterIndex = 2;
            theDialog.RestoreDirectory = true;
            theDialog.ShowDialog();
            
            // A cancelled dialog leaves FileName empty, so nothing changes.
            if (theDialog.FileName != "")
            {
                DataTable dt5 = new DataTable();

                // Names of the CSV columns to read, handed to GlobalClass.CsvFileToDataTable.
                string[] columnsToRead = { "ColAlDis", "ColTxOnQty", "ColTxOnRt", "ColTxAftDis", "ColTxBfDis", "Coltaxid", "ColBatchid", "ColPrdid", "ColStype", "ColSlno", "ColPrdName", "ColPacking", "ColUnit", "ColPrdCode", "ColBox", "ColType", "ColHsn", "ColExDt", "ColSize", "ColMRP", "ColRate", "ColCase", "ColLoose", "ColQnty", "ColFree", "ColDisc", "ColSDisc", "ColDiscAmt", "ColTax", "ColNetAmt", "ColTaxamt", "ColCgst", "ColSgst", "ColAmount", "ColSdamt", "ColTdAmt", "ColSysno", "ColSysrec", "colSsysid", "ColRateVar", "ColActualRt", "ColClStk", "ColTxRt", "ColRQ", "ColPrate", "ColStkRate", "ColTrnRate", "ColRate1", "ColRate2", "ColQntyClone", "ColBatchid1", "ColRemarks", "ColSlNo1","ColLocRec","ColLocSysprd","ColLocBatchid" };
                dt5 = GlobalClass.CsvFileToDataTable(theDialog.FileName, columnsToRead);
                
                // The grid is cleared only when the file produced at least one row, so an empty
                // file keeps the current lines.
                if (dt5.Rows.Count>0)
                {
                    DGVSaleInv.Rows.Clear();
                    for (int i = 0; i < dt5.Rows.Count; i++)
                    {
                        DGVSaleInv.Rows.Add(1);
                        // Values are copied by position, not by name: column j of dt5 goes into
                        // cell j of the grid row, so the grid's column order has to line up with
                        // dt5's.
                        for (int j = 0; j < dt5.Columns.Count; j++)
                        {
                            if (dt5.Rows[i][j].ToString() == "ColFree")
                            {
                                DGVSaleInv.Rows[i].Cells[j].Value = 0;
                            }
                            else
                            {
                                DGVSaleInv.Rows[i].Cells[j].Value = dt5.Rows[i][j].ToString();
                            }
                        }
                    }

                    // Turning off the new-row line leaves only the restored rows in the grid.
                    DGVSaleInv.AllowUserToAddRows = false;
                }
               
            }
        }

        private void dgvsale_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void DgvPrd_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void DGVSaleInv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void restoreFileToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the invoice finder and tries to reselect the row at CurRowIndex, which is skipped
        /// when the result has fewer rows.
        /// </summary>
        private void btnFindInv_Click(object sender, EventArgs e)
        {
            FindInv = true;
           
            // dtSrvInv is emptied before each search.
            dtSrvInv.Rows.Clear();
            FindSalesDataInv();
            MskFDt.Focus();

            if (dgvsale.Rows.Count>0)
            {
                if (CurRowIndex < dgvsale.Rows.Count)
                {
                    dgvsale.CurrentCell = dgvsale.Rows[CurRowIndex].Cells["Billno"];
                }
            }
        }

        /// <summary>
        /// Runs the search, then switches the form from entry to find mode by hiding the product,
        /// party, top and invoice panels and docking PanelFind to fill the form.
        /// </summary>
        private void FindSalesDataInv()
        {

            // The running total is reset to zero, passed into FindGridRowColour at the end and
            // replaced by what that call returns.
            TotAmtSum = 0;
            if (dtSales.Rows.Count > 0)
            {
                dtSales.Rows.Clear();
            }
            // DisplayInv returns true only when the search found rows, and headers are shown only
            // in that case.
            Boolean fnc = DisplayInv(txtfind.Text.Trim());

            if (fnc)
            {
                dgvsale.ColumnHeadersVisible = true;
            }
            else
            {
                dgvsale.ColumnHeadersVisible = false;
            }

            PanelPrd.Visible = false;
            PanelParty.Visible = false;
            // Entry lines are dropped when the finder opens.
            DGVSaleInv.Rows.Clear();

            panelTop.Visible = false;
            panelInvMast.Visible = false;
            PanelFind.Dock = DockStyle.Fill;
            PanelFind.Visible = true;
            dgvsale.Visible = true;
            DGVSaleInv.Enabled = true;
            PanelStkDtlB.Visible = true;
            txtfind.Focus();
            flag = 0;

            BtnVisible();

            TotAmtSum = GlobalClass.FindGridRowColour(dgvsale, TotAmtSum, SaleTypeV);

            lblInvDiry.Text = "";

        }

        /// <summary>
        /// Loads invoices for the branch, account year, MskFDt..MskTDt date range and sale type
        /// SaleTypeV into dtfind, binds them to dgvsale through dvFind, and returns whether any row
        /// came back.
        /// </summary>
        private Boolean DisplayInv(string find)
        {
            // The DataSource is unbound first; DataGridView does not allow Rows.Clear while it is
            // bound.
            dgvsale.DataSource = null;
            dgvsale.Rows.Clear();
            // The pickers are turned into date strings by GlobalClass.YYYY_MM_DD and passed as
            // parameters, with an empty string if either comes back null.
            string fdt = GlobalClass.YYYY_MM_DD(MskFDt);
            string tdt = GlobalClass.YYYY_MM_DD(MskTDt);
            Boolean flg = false;
            // RowSlno numbers the rows 1 upward from the highest sysno; dates use style 103
            // (dd/mm/yyyy), Time takes the last 7 characters of style 100 (such as "10:05AM"),
            // cacr 1, 2 and 3 show as Credit, Cash and Card and other codes as NULL, rows whose
            // waybilno is 'SALES' are left out, and the left join adds Fname only where fmaster
            // has a matching fn_sysid.
            string query = "select * from (select invmaster.gstchkd,row_number() over (order by sysno desc) as RowSlno, invmaster.Sys, invno as BillNo,Prntype,convert(nvarchar(10), invdt,103) as invdt,LTRIM(RIGHT(CONVERT(VARCHAR(20), Invmaster.usrdt, 100), 7)) as Time,convert(nvarchar(10),chdt,103) as invdt1,Name,addr1,Town,Mobile,tranname as 'Doctor',orderno,round(invamt,2) as invamt,case when cacr=3 then 'Card' when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as cacr,invform,ltincl,sysno,drnote,discper,cacr as cacr1,tin,licno,addr2,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,lrno,formno,Document,invmaster.Rem from  invmaster where brnid=@brnid and acyear=@acyear and invdt >= @fdt and invdt <=@tdt and vctype=@vctype and waybilno <> 'SALES') x   left join  (select fn_sysid,rtrim(fname) Fname from fmaster where brnid=@brnid) y on y.fn_sysid =  x.fn_sysid order by x.sysno desc ";


            SqlDataAdapter da = new SqlDataAdapter();
            if (query != "")
            {
                da = new SqlDataAdapter(query, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                da.SelectCommand.Parameters.AddWithValue("@fdt", fdt ?? "");
                da.SelectCommand.Parameters.AddWithValue("@tdt", tdt ?? "");
                da.SelectCommand.Parameters.AddWithValue("@vctype", SaleTypeV);
                // Both result tables are emptied so that Fill does not add to earlier results.
                QblDs.Tables["SalesFind"].Rows.Clear();
                dtfind.Rows.Clear();
                da.Fill(dtfind);
            }

            dvFind = new DataView(dtfind);
            dgvsale.DataSource = dvFind;

            // The invdt column of dtfind goes through GlobalClass.DmyToMdyFldInDt after binding;
            // dvFind reads the same table, so the grid shows whatever that call changes.
            GlobalClass.DmyToMdyFldInDt("invdt", dtfind);

            // The grid is styled by showDgvSale only when the view has rows.
            if (dvFind.Count > 0)
            {
                showDgvSale(dgvsale, SaleTypeV, InvType);
                flg = true;
            }
            BtnVisible();
            return flg;
        }

        private void panelClmnSet_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the grid column settings through clmSettingSave.
        /// </summary>
        private void btnClmSetSave_Click(object sender, EventArgs e)
        {
            clmSettingSave();
        }
	}
}
