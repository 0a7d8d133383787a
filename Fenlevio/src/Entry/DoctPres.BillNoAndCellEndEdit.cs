/*
 * Handles bill numbering, batch-expiry checks, editing of the item grid and column layout for the
 * form. FetchLBillNo hands off to GetBillNo. GetBillNo reads the branch's DOCTPRESC voucher
 * counter from sysinfo, builds the next number from it and its prefix, and leaves the new counter
 * in the vchcounter field. DGVSaleInv_CellEndEdit runs after each cell edit in the item grid.
 * Depending on the edited column it opens the product panel, recolours rate cells, records the
 * batch id, zeroes discount amounts or moves the cursor, working through the shared rowindx,
 * colindx, FlgEdit and SetEnter fields. SetClmWidth applies per-branch settings from the config
 * table to the three grids and the column checklist, and the menu handlers show or hide that
 * checklist's panel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.IO.Ports;
using System.Data.SqlClient;

using System.Data.Odbc;
using System.Drawing.Printing;
using DevComponents.DotNetBar.Controls;
using System.ServiceProcess;

namespace Fenlevio.Entry
{
    public partial class DoctPres : Form
    {
        /// <summary>
        /// Returns a bill number only when flg is 1; any other flg value shows a message and
        /// returns an empty string. On the flg 1 path, when Fn_sysid is non-zero, the FMastersale
        /// field is first reloaded with that party's master row. The row is taken for the current
        /// branch and accounting year, limited to groups 14 and 18 of account type 7. The field
        /// InvType is then set to 2.
        /// </summary>
        public string FetchLBillNo()
        {

            string lblNo = "";
            if (flg == 1)
            {
                #region lblNo
                string GstIno = "";
                if (Fn_sysid != 0)
                {
                    // All filter values go in as parameters; branch and year are passed as text.
                    SqlDataAdapter da = new SqlDataAdapter("select fmaster.fn_sysid,fmaster.fname as 'Name',fmaster.town as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.Lic1,fmaster.Lic2,fmaster.Lic3,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @AcYear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@BrnId and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) and fmaster.fn_sysid = @FnSysid", GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@AcYear", Convert.ToString(GlobalClass.GlobalAcYear));
                    da.SelectCommand.Parameters.AddWithValue("@BrnId", Convert.ToString(GlobalClass.GlobalBrID));
                    da.SelectCommand.Parameters.AddWithValue("@FnSysid", Fn_sysid);
                    FMastersale = new DataTable();
                    da.Fill(FMastersale);
                    if (FMastersale.Rows.Count > 0)
                    {
                        GstIno = FMastersale.Rows[0]["Tin"].ToString();
                    }
                }
                // Type 2 is the only type GetBillNo builds a query for; any other type would yield
                // an empty string.
                lblNo = GetBillNo(2);
                InvType = 2;
                return lblNo;
                #endregion lblNo
            }
            else
            {
                // lblNo has not been assigned on this path, so the message always shows and an
                // empty string is returned.
                if (lblNo == "")
                {
                    MessageBox.Show("Billno Not Generated", "Message");
                    txtBillNo.Focus();
                    return lblNo = "";
                }
                else
                {
                    return lblNo;
                }
            }
        }
        /// <summary>
        /// Builds the next voucher number from the branch's sysinfo row; this method writes nothing
        /// back to sysinfo. The incremented counter is also left as text in the vchcounter field.
        /// sysCnt and vchcounter are reset first, so when InvType is not 2 or no row matches the
        /// branch and year, the result is an empty string and vchcounter stays "0". The InvType
        /// parameter hides the field of the same name.
        /// </summary>
        public string GetBillNo(int InvType)
        {
            sysCnt = 0;
            vchcounter = 0.ToString();
            string fsfyear = GlobalClass.YYYY_MM_DD(txtCurDt);
            string fefyear = (DateTime.Now.AddDays(1).Day) + "/" + (DateTime.Now.AddDays(1).Month) + "/" + (DateTime.Now.AddDays(1).Year) + "";
            string fromd = GlobalClass.YYYY_MM_DD(MskTDt);
            string sql = "", sql1 = "", final = "", tnt = "";
            DataTable dt = new DataTable();
            int vchcnt = 0;
            String vchdt = txtInvDt.Text;
            if (InvType == 2)
            {
                sql = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@BrnId and vchname='DOCTPRESC' and vchtype=2 and acyear=@AcYear";

            }
            if (sql != "")
            {

                SqlDataAdapter da = new SqlDataAdapter(sql, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@BrnId", Convert.ToString(GlobalClass.GlobalBrID));
                da.SelectCommand.Parameters.AddWithValue("@AcYear", Convert.ToString(GlobalClass.GlobalAcYear));
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    // A stored counter of 0 starts numbering at 1; otherwise the stored value plus
                    // one is used, so 42 gives 43.
                    if (dt.Rows[0]["vchcounter"].ToString() == (0.ToString()))
                        vchcounter = 1.ToString();
                    else
                    {
                        vchcnt = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("vchcounter")].ToString()) + 1;
                        vchcounter = vchcnt.ToString();
                    }
                    sql1 = dt.Rows[0]["Vchprefix"].ToString() + dt.Rows[0]["MacAbr"].ToString();
                    // {0,6} right-aligns the counter in at least six characters with leading
                    // spaces, and Replace then turns every space, including any in the prefix,
                    // into a zero. For example, Vchprefix "DP" plus MacAbr "A" with counter 43
                    // gives "DPA000043". A counter longer than six digits is kept whole, not cut.
                    tnt = string.Format(sql1 + "{0,6}", vchcounter).Replace(' ', '0');


                }
            }
            return tnt;
        }
        /// <summary>
        /// Checks the ColExDt text of row indx against the invoice date in txtInvDt. It returns
        /// true when the cell is null or the batch expires more than three months after the invoice
        /// date. It shows a message and returns false when the text can't be read, the batch has
        /// already expired or it expires within those three months. Dates are built and parsed with
        /// the en-GB culture, so strings are read as day/month/year.
        /// </summary>
        private bool CheckExpiry(int indx)
        {
            string ExDt = "";
            if (DGVSaleInv.Rows[indx].Cells["ColExDt"].Value != null)
            {
                ExDt = DGVSaleInv.Rows[indx].Cells["ColExDt"].Value.ToString();
                string[] res = null;
                res = ExDt.Split('/');
                #region Invoice Date
                string InvMonth = txtInvDt.Value.Month.ToString();
                string InvDay = txtInvDt.Value.Day.ToString();
                string InvYear = txtInvDt.Value.Year.ToString();

                string foo = "en-GB";

                System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo(foo);
                DateTime Edate = System.DateTime.Now;

                #region Sep Date Format
                // Day and month are padded to two digits before the date string is built and
                // parsed back with en-GB, giving the invoice date itself.
                if (InvMonth.Length == 1)
                {
                    InvMonth = "0" + InvMonth;
                }
                if (InvDay.Length == 1)
                {
                    InvDay = "0" + InvDay;
                }
                #endregion Sep Date Format

                string idate = InvDay + "/" + InvMonth + "/" + InvYear;
                DateTime I_date = Convert.ToDateTime(InvDay + "/" + InvMonth + "/" + InvYear, ci);
                #endregion Invoice Date
                #region Expire Date
                try
                {
                    // The expiry cell is read as month/two-digit-year: res[0] is the month and
                    // res[1] is appended to the first two digits of the invoice year, so "08/27"
                    // with a 2025 invoice becomes 2027. The invoice day is reused as the day, or
                    // the last day of an expiry month shorter than that day.
                    DateTime expMonth = Convert.ToDateTime("01/" + res[0] + "/" + InvYear.Substring(0, 2) + res[1], ci);
                    // Clamping to the month length keeps a 31st invoice day valid for a 30-day or
                    // February expiry month.
                    Edate = expMonth.AddDays(Math.Min(txtInvDt.Value.Day, DateTime.DaysInMonth(expMonth.Year, expMonth.Month)) - 1);
                }
                catch
                {
                    MessageBox.Show("Invalid Expiry", "Message");
                    return false;
                }
                // Three months after the invoice date; AddMonths clamps to the month end, so an
                // invoice dated 31/01/2025 gives 30/04/2025.
                DateTime Sdate = Convert.ToDateTime(I_date.Day + "/" + I_date.Month + "/" + I_date.Year, ci).AddMonths(3);
                #endregion Expire Date
                // An expiry on or before the invoice day counts as already expired.
                if (Edate <= I_date)
                {
                    MessageBox.Show("Batch alredy Expired", "Message");
                    return false;
                }
                // For an invoice of 15/01/2025, expiry "03/25" gives Edate 15/03/2025, which is on
                // or before the limit 15/04/2025, so the batch is short-dated; "05/25" gives
                // 15/05/2025 and passes.
                if (Convert.ToDateTime(Sdate.Day + "/" + Sdate.Month + "/" + Sdate.Year, ci) >= Edate)
                {
                    MessageBox.Show("Short Expired Batch", "Message");
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Runs after each edit in DGVSaleInv. Each block compares DGVSaleInv.CurrentCell with a
        /// named cell of the edited row, so a block that moves CurrentCell changes which later
        /// blocks match. rowindx and colindx carry the target position down to the final assignment
        /// of CurrentCell. AllowUserToAddRows is switched off first and turned back on only where a
        /// new row is wanted.
        /// </summary>
        private void DGVSaleInv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

            // Row index -1 is the column header row.
            if (e.RowIndex != -1)
            {

                if (DGVSaleInv.Rows.Count > 0)
                {
                    if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColExDt"])
                    {
                        // Expiry text is validated through GlobalClass.CheckExpiry, given the
                        // grid, the row and the expiry column index.
                        GlobalClass.CheckExpiry(DGVSaleInv, e.RowIndex, DGVSaleInv.Columns["ColExDt"].Index);
                    }

                    #region CellEndEdit
                    DGVSaleInv.AllowUserToAddRows = false;

                    rowindx = e.RowIndex;
                    colindx = e.ColumnIndex;

                    #region ColAmount End
                    if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColAmount"])
                    {

                        // With no quantity yet, the cursor goes back to the quantity column.
                        // Because CurrentCell is now the quantity cell, the colour block below
                        // runs for this same edit. Because colindx now points at quantity, the
                        // row-adding step can match too.
                        if (DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value == null)
                        {
                            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                            colindx = DGVSaleInv.Columns["ColQnty"].Index;
                        }

                        if (DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value != null)
                        {
                            // With quantity and product both present, the product panel is shown
                            // and the item grid disabled, with gbstr, SelRowIndex and the remarks
                            // cleared; new rows are allowed again.
                            if (DGVSaleInv.Rows[rowindx].Cells["ColPrdName"].Value != null)
                            {
                                DGVSaleInv.AllowUserToAddRows = true;
                                gbstr = "";
                                SelRowIndex = 0;
                                txtRemks.Text = "";
                                PanelPrd.Visible = true;
                                DgvPrd.Visible = true;
                                DGVSaleInv.Focus();
                                DGVSaleInv.Enabled = false;
                                PanelStkDtlB.Visible = false;
                            }
                        }
                    }
                    #endregion ColAmount End

                    #region Rate Color
                    if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColAmount"])
                    {
                        if (DGVSaleInv.Rows[rowindx].Cells["ColPrdName"].Value != null)
                        {
                            txtRemks.Text = "";
                            DGVSaleInv.Focus();
                            // colindx now points at the product column, so the amount branch of
                            // the navigation below no longer matches and the cursor lands on this
                            // row's product column.
                            colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                        }
                    }
                    else if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColLoose"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColCase"])
                    {
                        // Editing the loose or case count passes the row to CalcQnty.
                        CalcQnty(rowindx);
                    }



                    if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColQnty"])
                    {
                        // ColAmount is shown white when GlobalClass.POSON is "MRP" and orange for
                        // any other value.
                        if (GlobalClass.POSON == "MRP")
                        {
                            DGVSaleInv.Rows[rowindx].Cells["ColAmount"].Style.BackColor = Color.White;
                        }
                        else
                        {
                            DGVSaleInv.Rows[rowindx].Cells["ColAmount"].Style.BackColor = Color.Orange;
                        }

                        decimal orgRate = 0;
                        decimal newRate = 0;
                        int modRateClr = 0;
                        // A missing, empty or zero rate or actual rate counts as 0, so a row with
                        // neither value still compares as equal.
                        if (DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value.ToString() != "" && Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value) != 0)
                        {
                            newRate = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value);
                        }
                        if (DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value.ToString() != "" && Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value) != 0 && DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value.ToString() != "")
                        {
                            orgRate = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value);
                        }
                        if (DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value.ToString() != "")
                        {
                            modRateClr = Convert.ToInt32(DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value);
                        }

                        // When the rate equals the actual rate, ColRateVar picks the colour, with
                        // each of codes 1 to 7 mapped to one colour. Any other code, including an
                        // empty cell read as 0, leaves the colour as it was. A rate that differs
                        // from the actual rate is marked LightSteelBlue.
                        if (newRate == orgRate)
                        {
                            if (modRateClr == 1)
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightCoral;
                            }
                            else if (modRateClr == 2)
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightCyan;
                            }
                            else if (modRateClr == 3)
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightGoldenrodYellow;
                            }
                            else if (modRateClr == 4)
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightGray;
                            }
                            else if (modRateClr == 5)
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightGreen;
                            }
                            else if (modRateClr == 6)
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightSalmon;
                            }
                            else if (modRateClr == 7)
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightSkyBlue;
                            }
                        }
                        else
                        {
                            DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightSteelBlue;
                        }


                    }
                    #endregion Rate Color


                    #region Batch id Assign
                    decimal Qnty1 = 0;
                    decimal Free1 = 0;
                    decimal Unit1 = 1;

                    // After the free quantity, quantity or product cell is edited, the row's batch
                    // id is copied into batchidGlobal. A null cell clears it, while an empty
                    // string leaves the previous value in place.
                    if (
                        DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"] ||
                        DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"] ||
                        DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdName"]
                        )
                    {
                        if (DGVSaleInv.Rows[e.RowIndex].Cells["ColUnit"].Value != null)
                        {
                            Unit1 = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColUnit"].Value);
                        }
                        if (DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value != null)
                        {
                            Qnty1 = Convert.ToDecimal(Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value));
                        }
                        if (DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"].Value != null)
                        {
                            if (DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"].Value.ToString() != "")
                            {
                                Free1 = Convert.ToDecimal(Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"].Value));
                            }
                        }

                        if (DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value == null)
                        {
                            batchidGlobal = "";
                        }
                        else
                        {
                            if (DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value != null)
                            {
                                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString() != "")
                                {
                                    batchidGlobal = DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString();
                                }
                            }
                        }
                    }
                    #endregion Batch id Assign

                    #region Col Disc

                    double tmpDisc = 0;
                    // A discount that is missing, empty or zero also sets ColDiscAmt to 0.
                    if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColDisc"])
                    {
                        if (DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value.ToString() != "" && Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value) != 0)
                        {
                            tmpDisc = Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value);
                        }
                        if (tmpDisc == 0)
                        {
                            DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"].Value = 0;
                        }
                    }
                    #endregion Col Disc

                    #region AddingRow
                    // With GlobalClass.Qnty2AddRow and SetEnter both on, finishing the quantity
                    // jumps to the product column of the next row and skips the navigation below.
                    // On the last row, AllowUserToAddRows is turned on first so that row rowindx +
                    // 1 exists.
                    if (GlobalClass.Qnty2AddRow == true && SetEnter == true)
                    {
                        if (DGVSaleInv.Columns["ColQnty"].Index == colindx)
                        {
                            if (DGVSaleInv.CurrentCell.RowIndex == (DGVSaleInv.Rows.Count - 1))
                            {
                                DGVSaleInv.AllowUserToAddRows = true;
                            }
                            rowindx = rowindx + 1;
                            colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                            return;
                        }
                    }
                    #endregion AddingRow
                    #region CurrentCell
                    // After the amount, the cursor goes to the product column of the next row; on
                    // the last row, when row adding is off, it stays on the same row.
                    if (DGVSaleInv.Columns["ColAmount"].Index == colindx)
                    {
                        if (rowindx < DGVSaleInv.Rows.Count - 1)
                            rowindx = rowindx + 1;
                        colindx = DGVSaleInv.Columns["ColPrdName"].Index;

                    }
                    else
                    {
                        // A positive discount moves on to ColSDisc when that column is visible,
                        // otherwise to the amount; a zero discount leaves colindx on the edited
                        // column. A discount amount or second discount goes to the amount.
                        if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColDisc"])
                        {
                            if (DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value.ToString() != "" && Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value) > 0)
                            {
                                if (DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Visible == true)
                                {
                                    colindx = DGVSaleInv.Columns["ColSDisc"].Index;
                                }
                                else
                                {
                                    colindx = DGVSaleInv.Columns["ColAmount"].Index;
                                }
                            }
                        }
                        else if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColSDisc"])
                        {
                            colindx = DGVSaleInv.Columns["ColAmount"].Index;
                        }
                    }
                    // Every path that did not return ends here; when colindx is still the edited
                    // column, the cursor stays where it was.
                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];

                    // Runs only while FlgEdit is 0 and SetEnter is on, and sets FlgEdit to 1, so
                    // later end-edits skip it until FlgEdit returns to 0. From the edited column
                    // it steps over hidden columns, stopping at the amount column. On the last row
                    // it then moves to the following column, and any failure to set that cell is
                    // ignored.
                    if (FlgEdit == 0)
                    {
                        if (SetEnter == true)
                        {
                            FlgEdit = 1;
                            CIndex = e.ColumnIndex;
                            RIndex = e.RowIndex;
                            while (DGVSaleInv.Columns[CIndex + 1].Visible == false)
                            {
                                if (CIndex >= DGVSaleInv.Columns["ColAmount"].Index)
                                    break;

                                CIndex = CIndex + 1;
                            }
                            if (RIndex == DGVSaleInv.Rows.Count - 1)
                            {
                                try
                                {
                                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[RIndex].Cells[CIndex + 1];
                                }
                                catch
                                {

                                }
                            }
                        }
                    }
                    #endregion CurrentCell

                }
            }
            #endregion CellEndEdit

        }



        /// <summary>
        /// Sets flgConfig to 1 and toggles the column-settings panel: the panel opens when
        /// chklPrdLis is not visible and closes otherwise.
        /// </summary>
        private void CustClmSetting_Click(object sender, EventArgs e)
        {
            flgConfig = 1;
            if (chklPrdLis.Visible == false)
            {
                PanelChkLDgv.Visible = true;
                PanelChkLDgv.BringToFront();
            }
            else
            {
                PanelChkLDgv.Visible = false;
            }
        }
        private void cancelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PanelChkLDgv.Visible = false;
        }
        /// <summary>
        /// Applies the branch's config rows with vctype 18, in clmord order, to DGVSaleInv. Rows
        /// whose ColName is not a grid column are skipped entirely. An active value of 1 shows the
        /// column at width clmSize, and any other value hides it. Each applied row also sets the
        /// header text to DisName and may add an entry to chklPrdLis.
        /// </summary>
        private void SetClmWidth()
        {
            configDtGlobal = new DataTable();
            chklPrdLis.Items.Clear();
            SqlDataAdapter da = new SqlDataAdapter("select Vctype, ColName,DisName,active,clmSize,clmord,clmlck from config where BrnId=@BrnId and vctype='18' order by clmord", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@BrnId", Convert.ToString(GlobalClass.GlobalBrID));
            da.Fill(configDtGlobal);
            for (int i = 0; i < configDtGlobal.Rows.Count; i++)
            {
                if (DGVSaleInv.Columns.Contains(configDtGlobal.Rows[i]["ColName"].ToString()))
                {
                    if (configDtGlobal.Rows[i]["active"].ToString() == 1.ToString())
                    {
                        DGVSaleInv.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = true;
                        // clmSize goes through decimal, so text such as "80.00" also converts;
                        // Convert.ToInt32 then rounds halves to even.
                        DGVSaleInv.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Width = Convert.ToInt32(Convert.ToDecimal(configDtGlobal.Rows[i]["clmSize"].ToString()));
                        // Three DisName values carry form settings in clmSize instead of a plain
                        // width, and they apply only when their row is active. RightWidth sets the
                        // product panel width (height fixed at 376) and PosRightPanelWidth,
                        // RowHight sets the row height of all three grids, and RowFont sets the
                        // cell font size.
                        if (configDtGlobal.Rows[i]["Disname"].ToString() == "RightWidth")
                        {
                            nmWidth.Value = Convert.ToDecimal(configDtGlobal.Rows[i]["Clmsize"]);
                            PanelPrd.Size = new System.Drawing.Size(Convert.ToInt32(configDtGlobal.Rows[i]["Clmsize"]), 376);
                            PosRightPanelWidth = Convert.ToInt32(nmWidth.Value);
                        }
                        else if (configDtGlobal.Rows[i]["Disname"].ToString() == "RowHight")
                        {
                            int NwHt = Convert.ToInt32(configDtGlobal.Rows[i]["Clmsize"]);
                            nmRWidth.Value = Convert.ToDecimal(configDtGlobal.Rows[i]["Clmsize"]);
                            // A RowTemplate height applies to rows created after this call.
                            DGVSaleInv.RowTemplate.Height = NwHt;
                            DgvPrd.RowTemplate.Height = NwHt;
                            DgvBatch.RowTemplate.Height = NwHt;
                        }
                        else if (configDtGlobal.Rows[i]["Disname"].ToString() == "RowFont")
                        {
                            nmRFont.Value = Convert.ToDecimal(configDtGlobal.Rows[i]["Clmsize"]);
                            RowFont = Convert.ToInt32(nmRFont.Value);
                            // Headers stay at Arial 11 bold; only cell text takes the configured
                            // size.
                            System.Drawing.Font style = new System.Drawing.Font("Arial", 11, FontStyle.Bold);
                            DGVSaleInv.ColumnHeadersDefaultCellStyle.Font = style;
                            DgvPrd.ColumnHeadersDefaultCellStyle.Font = style;
                            DgvBatch.ColumnHeadersDefaultCellStyle.Font = style;
                            System.Drawing.Font style1 = new System.Drawing.Font("Arial", RowFont, FontStyle.Bold);
                            DGVSaleInv.RowTemplate.DefaultCellStyle.Font = style1;
                            DgvPrd.DefaultCellStyle.Font = style1;
                            DgvBatch.DefaultCellStyle.Font = style1;
                        }
                    }
                    else
                    {
                        DGVSaleInv.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = false;
                    }
                    // Only unlocked rows (clmlck 0) enter the checklist, checked when active is 1;
                    // locked rows, and active values other than 0 and 1, are left out.
                    if (configDtGlobal.Rows[i]["active"].ToString() == 1.ToString() && configDtGlobal.Rows[i]["clmlck"].ToString() == 0.ToString())
                    {
                        chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), true);
                    }
                    else if ((configDtGlobal.Rows[i]["active"].ToString() == 0.ToString()) && (configDtGlobal.Rows[i]["clmlck"].ToString() == 0.ToString()))
                    {
                        chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), false);
                    }
                    // A fill weight above 65535 is replaced with the clmSize value.
                    if (DGVSaleInv.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].FillWeight > 65535)
                    {
                        DGVSaleInv.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].FillWeight = Convert.ToInt32(configDtGlobal.Rows[i]["clmSize"]);
                    }
                    DGVSaleInv.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].HeaderText = configDtGlobal.Rows[i]["DisName"].ToString();
                }
            }
            // Runs after the loop, so it overrides the DisName header already given to ColType.
            if (GlobalClass.AllowExpiry == true)
            {
                DGVSaleInv.Columns["ColType"].HeaderText = "Batch";
            }
        }
    }
}
