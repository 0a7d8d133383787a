/*
 * Drives the bank entry form's record navigation, field prompts, search triggers, date-sorted
 * reloading, cheque printing and GST grid keys. The navigation buttons first rebuild dvbank
 * through FindDataLocal when it is empty. RowNavigation then moves CurRowIndex and passes that
 * same index to DataFetch and to GridNavigation on dgvX1, so the form fields and the grid
 * selection stay on one row, and DisplyDetails runs last. The sort menu refills the shared Bnkdt
 * table, rebinds dvbank and reverses the order on each click. The default bank index is stored by
 * toolSaveBank_Click and read back by CompDefSetting.
 */
using Fenlevio.Entry;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data;
using MySql.Data.MySqlClient;
using Excel = Microsoft.Office.Interop.Excel;
using Ionic.Zip;

namespace Fenlevio.Entry
{
    partial class bankentry
    {
        #region Navigation Section
        /// <summary>
        /// Moves CurRowIndex inside the view's bounds, and nothing happens on an empty view or an
        /// unknown button name. With 5 rows, End sets the index to 4, Next from 4 stays at 4, and
        /// Prev from 0 stays at 0. The grid moved is always dgvX1, whatever view is passed in.
        /// </summary>
        private void RowNavigation(DataView dataviewName, string ButtonName)
        {
            if (ButtonName == "End")
            {
                if (dataviewName.Count > 0)
                {
                    CurRowIndex = dataviewName.Count - 1;
                    DataFetch(CurRowIndex);
                    GridNavigation(dgvX1, CurRowIndex);
                }
            }
            else if (ButtonName == "Top")
            {
                if (dataviewName.Count > 0)
                {
                    CurRowIndex = 0;
                    DataFetch(CurRowIndex);
                    GridNavigation(dgvX1, CurRowIndex);
                }
            }
            else if (ButtonName == "Next")
            {
                if (dataviewName.Count > 0)
                {
                    if (CurRowIndex < dataviewName.Count - 1)//to avoid index out of range
                    {
                        CurRowIndex = CurRowIndex + 1;
                        DataFetch(CurRowIndex);
                        GridNavigation(dgvX1, CurRowIndex);
                    }
                }
            }
            else if (ButtonName == "Prev")
            {
                if (dataviewName.Count > 0)
                {
                    if ((dataviewName.Count) > 0 & CurRowIndex > 0)
                    {
                        CurRowIndex = CurRowIndex - 1;
                        DataFetch(CurRowIndex);
                        GridNavigation(dgvX1, CurRowIndex);
                    }
                }
            }
        }
        /// <summary>
        /// Each of the four navigation handlers runs the search from txtSrchX first when dvbank has
        /// no rows, so navigating from an empty state loads the date-range list before moving.
        /// </summary>
        private void btnnEnd_Click(object sender, EventArgs e)
        {
            if (dvbank.Count == 0)
                FindDataLocal(txtSrchX.Text.Trim());
            RowNavigation(dvbank, "End");
            // DisplyDetails runs even when RowNavigation left the index unchanged.
            DisplyDetails();
        }
        
        private void btnnNext_Click(object sender, EventArgs e)
        {
            if (dvbank.Count == 0)
                FindDataLocal(txtSrchX.Text.Trim());
            RowNavigation(dvbank, "Next");
            DisplyDetails();
        }

        private void btnnPrev_Click(object sender, EventArgs e)
        {
            if (dvbank.Count == 0)
                FindDataLocal(txtSrchX.Text.Trim());
            RowNavigation(dvbank, "Prev");
            DisplyDetails();
        }

        private void btnnTop_Click(object sender, EventArgs e)
        {
            if (dvbank.Count == 0)
                FindDataLocal(txtSrchX.Text.Trim());
            RowNavigation(dvbank, "Top");
            DisplyDetails();

        }

        #endregion

        #region Other Event

        /// <summary>
        /// These Enter handlers only put a prompt for the focused field into panelStatus.
        /// </summary>
        private void MskDate1_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter Date";
        }

        private void DgvParty_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter Voucher No";
        }

        private void dbBnkChrg_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter Bank Charge";
        }

        private void txtremarks_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter Remarks";
        }

        private void dblWithdraw_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter Withdraw Amount";
        }

        private void dblDeposite_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter Deposite Amount";
        }
        #endregion

        #region Find function
        /// <summary>
        /// Clearing the rows of the old Bnkdt empties any view still bound to it before find builds
        /// a new table.
        /// </summary>
        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                Bnkdt.Rows.Clear();
                find();
            }
        }
        /// <summary>
        /// A border style change on the search box also starts a new search.
        /// </summary>
        private void txtSrchX_BorderStyleChanged(object sender, EventArgs e)
        {
            Bnkdt.Rows.Clear();
            find();
        }


        #endregion

        #region Grid Event
        /// <summary>
        /// Enter loads the current grid row into the entry fields by its grid index and switches
        /// from the list panel to the details panel. BtnVisible then shows the entry buttons again
        /// because panel4 is hidden.
        /// </summary>
        private void dgvX1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && dgvX1.CurrentRow != null)
            {
                DataFetch(dgvX1.CurrentRow.Index);
                panel4.Visible = false;
                panelDetails.Visible = true;
                BtnVisible();
            }
        }

        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key presses in the From date are handed to GlobalClass.navi, with the To date as the
            // other control.
            GlobalClass.navi(e, MskTDt);
        }

        #endregion

        #region Function
        #endregion

        #region Save Function
        private void dateWiseSortToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Bnkdt.Rows.Clear();
            // orderbyBilldt flips on each click: when it is false the list is sorted by ascending
            // bill date and the flag becomes true, and the next click sorts descending and sets it
            // back.
            if (!orderbyBilldt)
            {
                // Unlike FindDataLocal, this query has no date range and no text filter, so every
                // vctype 8 row with trnsysid 0 for the branch and year is loaded. Style 103
                // formats bildt as dd/mm/yyyy text.
                SqlDataAdapter sda = new SqlDataAdapter("select compstate, convert(nvarchar(10), bildt,103) as Date,voucherno as 'VoucherNo',rtrim(fname) as Name ," +
                                                        "rtrim(Town) Town,cramt as Deposite,dramt as Withdraw,Remarks,sysno,fintran.fn_sysid,ide,slmid,trnsysid from fintran,fmaster where " +
                                                        "fintran.fn_sysid=fmaster.fn_sysid and fintran.brnid=@brnid and acyear=@acyear and " +
                                                        "fintran.vctype=8  and trnsysid = 0 order by bildt ", GlobalClassSqlSev.Sqlcon);
                // A null branch or year is sent as an empty string.
                sda.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? string.Empty);
                sda.SelectCommand.Parameters.AddWithValue("@acyear", (object)GlobalClass.GlobalAcYear ?? string.Empty);
                sda.Fill(Bnkdt);
                orderbyBilldt = true;
            }
            else
            {
                SqlDataAdapter sda = new SqlDataAdapter("select compstate, convert(nvarchar(10), bildt,103) as Date,voucherno as 'VoucherNo',rtrim(fname) as Name ," +
                                                        "rtrim(Town) Town,cramt as Deposite,dramt as Withdraw,Remarks,sysno,fintran.fn_sysid,ide,slmid,trnsysid from fintran,fmaster where " +
                                                        "fintran.fn_sysid=fmaster.fn_sysid and fintran.brnid=@brnid and acyear=@acyear and " +
                                                        "fintran.vctype=8  and trnsysid = 0 order by bildt desc ", GlobalClassSqlSev.Sqlcon);
                sda.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? string.Empty);
                sda.SelectCommand.Parameters.AddWithValue("@acyear", (object)GlobalClass.GlobalAcYear ?? string.Empty);
                sda.Fill(Bnkdt);
                orderbyBilldt = false;
            }

            // The new view has no RowFilter, so any earlier search text no longer limits the grid.
            dvbank = new DataView(Bnkdt);
            this.dgvX1.DataSource = dvbank;
            if (dvbank.Count > 0)
            {
                this.dgvX1.Columns["CompState"].HeaderText = "SystemNo";
                // The label comes from the first row of the table, which after sorting is the
                // earliest or latest bill date.
                lblSysno.Text = dvbank.Table.Rows[0]["compstate"].ToString();
                this.dgvX1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                this.dgvX1.Columns["Deposite"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvX1.Columns["Withdraw"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // Key columns stay in the view but are hidden from the grid.
                this.dgvX1.Columns["sysno"].Visible = false;
                this.dgvX1.Columns["fn_sysid"].Visible = false;
                this.dgvX1.Columns["Ide"].Visible = false;
                this.dgvX1.Columns["slmid"].Visible = false;
                this.dgvX1.Columns["trnsysid"].Visible = false;

                this.dgvX1.Columns["Date"].Width = 70;
                this.dgvX1.Columns["VoucherNo"].Width = 80;
                this.dgvX1.Columns["Name"].Width = 200;
                this.dgvX1.Columns["Town"].Width = 120;
                this.dgvX1.Columns["Deposite"].Width = 70;
                this.dgvX1.Columns["Withdraw"].Width = 70;
                this.dgvX1.Columns["Remarks"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                
                Font style = new Font("Arial", 9, FontStyle.Bold);
                this.dgvX1.ColumnHeadersDefaultCellStyle.Font = style;
            }
        }

        private void toolSaveBank_Click(object sender, EventArgs e)
        {
            // The selected bank is stored as its list index in text form, so the saved choice
            // depends on cmbType keeping the same item order.
            GlobalClass.SaveSetting("CompSet", "DefaultBankName", Convert.ToInt32(cmbType.SelectedIndex).ToString());
        }
        #endregion
        #region Report Function
        #endregion

        private void CompDefSetting()
        {
            if (cmbType.Items.Count == 1)
                cmbType.SelectedIndex = 0;
            else
            {
                // A single bank is always selected. Otherwise the stored index, defaulting to "0",
                // is applied only if it lies below the item count. For example, a stored 3 with
                // three items is ignored and the selection is left unchanged.
                if (Convert.ToInt32(GlobalClass.GetSetting("CompSet", "DefaultBankName", "0")) < cmbType.Items.Count)
                    cmbType.SelectedIndex = Convert.ToInt32(GlobalClass.GetSetting("CompSet", "DefaultBankName", "0"));
            }
        }
        private void MskFDt_ButtonCustom2Click(object sender, EventArgs e)
        {
            find();
        }
        private void MskTDt_ButtonCustom2Click(object sender, EventArgs e)
        {
            find();
        }
        #region Grid Event
        private void dgvX1_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
          
        }

        /// <summary>
        /// The row count label is rewritten on every cell format, so it follows filtering and
        /// reloads.
        /// </summary>
        private void dgvX1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            panelBottom.Text = "Total Row(s) " + dgvX1.Rows.Count;
        }
        #endregion

        private void MskTDt_ButtonClearClick(object sender, CancelEventArgs e)
        {

        }

        private void btnChkPrint_Click(object sender, EventArgs e)
        {
            DataTable tbSave = new DataTable();
            // Loads the cheque data for the entry in IdeGlobal, taking only rows with a nonzero
            // bankid. ChkAmt adds withdrawal and deposit, and the date comes from fdate as
            // dd/mm/yyyy.
            SqlDataAdapter sda = new SqlDataAdapter("select convert(nvarchar(10),fdate,103) chkDate,fintran.dramt+fintran.cramt as ChkAmt,fmaster.fname ChkName from fintran,fmaster where " +
                                                    "fintran.fn_sysid=fmaster.fn_sysid and fintran.brnid=@brnid and fintran.vctype=8 and fintran.ide=@ide and bankid <> 0", GlobalClassSqlSev.Sqlcon);
            sda.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? string.Empty);
            sda.SelectCommand.Parameters.AddWithValue("@ide", IdeGlobal ?? string.Empty);
            sda.Fill(tbSave);
            DataView dvs = new DataView(tbSave);
            // The rows are shown through the CheckPrint.rpt report preview.
            GlobalClass.PrintPreview(dvs, "CheckPrint.rpt");
        }
        private void panel4_VisibleChanged(object sender, EventArgs e)
        {

        }

        private void dgvGst_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // SendKeys goes to the focused control, so these keys act on dgvGst only while it has
            // focus. Except on the last row, Up is sent before Right, which offsets a downward
            // move from the key that ended the edit and leaves the cursor one column over.
            if (dgvGst.Rows.Count > 0 && dgvGst.CurrentCell.RowIndex < dgvGst.RowCount - 1)
                SendKeys.Send("{up}");
            SendKeys.Send("{right}");

        }

        private void txtGst_Leave(object sender, EventArgs e)
        {
            // The GSTIN check runs on the trimmed text each time the box loses focus.
            GlobalClass.CheckValidGstin(txtGst.Text.Trim());
        }

        private delegate void MyDelegate();
    }
}
