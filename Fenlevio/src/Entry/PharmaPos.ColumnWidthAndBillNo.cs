/*
 * Applies the point-of-sale form's saved column and layout settings, builds the next bill number,
 * and checks a sale-grid row's batch expiry against the invoice date. SetClmWidth reads the
 * branch's configuration rows into configDtGlobal and uses them to set the grid columns, the
 * detail text boxes, the panel width, the row height and the fonts, then fills the settings
 * checklist from the same rows. FetchLBillNo loads the selected party into FMastersale and passes
 * control to GetBillNo, which reads the voucher counter and prefix from sysinfo and formats the
 * number. GetBillNo also leaves state behind in the fields vchcounter, sysCnt and InvnoGlobal.
 * CheckExpiry is independent of the rest and reads only the grid and the invoice date picker.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PharmaPos : Form
    {
        private void tSMI_Save_Click(object sender, EventArgs e)
        {
            clmSettingSave();
        }

        private void CustClmSetting_Click(object sender, EventArgs e)
        {
            flgConfig = 1;
            // The toggle tests chklPrdLis.Visible rather than the panel's own Visible, so which
            // branch runs depends on the checklist control's visibility.
            if (!chklPrdLis.Visible)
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
        /// Rebuilds configDtGlobal and the chklPrdLis items on each call, so repeated calls don't
        /// duplicate entries.
        /// </summary>
        private void SetClmWidth()
        {
            configDtGlobal = new DataTable();
            chklPrdLis.Items.Clear();
            // Only vctype '13' rows for the current branch are read, ordered by clmord, so
            // checklist order follows clmord.
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select Vctype, ColName,DisName,active,clmSize,clmord,clmlck from config where BrnId=@BrnId and vctype='13' order by clmord", GlobalClassSqlSev.Sqlcon);
            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
            sqlDataAdapter.Fill(configDtGlobal);
            for (int i = 0; i < configDtGlobal.Rows.Count; i++)
            {
                // The active flag is compared as text, so only a value whose string form is
                // exactly "1" counts as active.
                if (configDtGlobal.Rows[i]["active"].ToString() == 1.ToString())
                {
                    // A row with a ColName drives the DGVSaleInv column of that name; a row
                    // without one is a form setting matched by its DisName text.
                    if (configDtGlobal.Rows[i]["ColName"].ToString() != "")
                    {
                        DGVSaleInv.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = true;
                        // clmSize is converted through decimal first, so a stored value such as
                        // "120.00" becomes a width of 120.
                        DGVSaleInv.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Width = Convert.ToInt32(Convert.ToDecimal(configDtGlobal.Rows[i]["clmSize"].ToString()));
                    }
                    else if (configDtGlobal.Rows[i]["Disname"].ToString() == "Hide Patient Town")
                    {
                        txtPatientTown.Visible = false;
                    }
                    else if (configDtGlobal.Rows[i]["Disname"].ToString() == "Hide Mobile Number")
                    {
                        txtMobno.Visible = false;
                    }
                    else if (configDtGlobal.Rows[i]["Disname"].ToString() == "Hide Memb No")
                    {
                        txtRefNo.Visible = false;
                    }
                    else if (configDtGlobal.Rows[i]["Disname"].ToString() == "RightWidth")
                    {
                        nmWidth.Value = Convert.ToDecimal(configDtGlobal.Rows[i]["Clmsize"]);
                        // Only the width comes from the setting; the panel height is always set to
                        // 376.
                        PanelPrd.Size = new Size(Convert.ToInt32(configDtGlobal.Rows[i]["Clmsize"]), 376);
                        PosRightPanelWidth = Convert.ToInt32(nmWidth.Value);
                    }
                    else if (configDtGlobal.Rows[i]["Disname"].ToString() == "RowHight")
                    {
                        int rowHeight = Convert.ToInt32(configDtGlobal.Rows[i]["Clmsize"]);
                        nmRWidth.Value = Convert.ToDecimal(configDtGlobal.Rows[i]["Clmsize"]);
                        // Row heights go on each grid's RowTemplate, so they shape rows created
                        // after this point rather than rows already present.
                        DGVSaleInv.RowTemplate.Height = rowHeight;
                        DgvPrd.RowTemplate.Height = rowHeight;
                        DgvBatch.RowTemplate.Height = rowHeight;
                    }
                    else if (configDtGlobal.Rows[i]["Disname"].ToString() == "RowFont")
                    {
                        nmRFont.Value = Convert.ToDecimal(configDtGlobal.Rows[i]["Clmsize"]);
                        RowFont = Convert.ToInt32(nmRFont.Value);
                        // Header fonts are always Arial 11 bold; only the cell font size comes
                        // from the stored value.
                        Font headerFont = new Font("Arial", 11f, FontStyle.Bold);
                        DGVSaleInv.ColumnHeadersDefaultCellStyle.Font = headerFont;
                        DgvPrd.ColumnHeadersDefaultCellStyle.Font = headerFont;
                        DgvBatch.ColumnHeadersDefaultCellStyle.Font = headerFont;
                        // For DGVSaleInv the cell font goes on the row template, while DgvPrd and
                        // DgvBatch get it on their DefaultCellStyle.
                        Font cellFont = new Font("Arial", RowFont, FontStyle.Bold);
                        DGVSaleInv.RowTemplate.DefaultCellStyle.Font = cellFont;
                        DgvPrd.DefaultCellStyle.Font = cellFont;
                        DgvBatch.DefaultCellStyle.Font = cellFont;
                    }
                }
                else
                {
                    // An inactive row hides its grid column or shows its text box again.
                    // RightWidth, RowHight and RowFont have no inactive branch, so those settings
                    // keep their current values.
                    if (configDtGlobal.Rows[i]["ColName"].ToString() != "")
                    {
                        DGVSaleInv.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = false;
                    }
                    else if (configDtGlobal.Rows[i]["Disname"].ToString() == "Hide Patient Town")
                    {
                        txtPatientTown.Visible = true;
                    }
                    else if (configDtGlobal.Rows[i]["Disname"].ToString() == "Hide Mobile Number")
                    {
                        txtMobno.Visible = true;
                    }
                    else if (configDtGlobal.Rows[i]["Disname"].ToString() == "Hide Memb No")
                    {
                        txtRefNo.Visible = true;
                    }
                }
                // Only rows whose active text is "1" or "0" get a checklist item, checked or
                // unchecked to match.
                if (configDtGlobal.Rows[i]["active"].ToString() == 1.ToString())
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), isChecked: true);
                }
                else if (configDtGlobal.Rows[i]["active"].ToString() == 0.ToString())
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), isChecked: false);
                }
                // A fill weight above 65535 is replaced by the stored clmSize; smaller weights are
                // left as they are.
                if (configDtGlobal.Rows[i]["ColName"].ToString() != "" && DGVSaleInv.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].FillWeight > 65535f)
                {
                    DGVSaleInv.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].FillWeight = Convert.ToInt32(configDtGlobal.Rows[i]["clmSize"]);
                }
                if (configDtGlobal.Rows[i]["ColName"].ToString() != "")
                {
                    DGVSaleInv.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].HeaderText = configDtGlobal.Rows[i]["DisName"].ToString();
                }
            }
            // When expiry tracking is on, the ColType header is always shown as "Batch", whatever
            // DisName the config gave it.
            if (GlobalClass.AllowExpiry)
            {
                DGVSaleInv.Columns["ColType"].HeaderText = "Batch";
            }
        }

        /// <summary>
        /// Returns an empty string and shows a message unless flg is 1 and SaleTypeV is 1 or 2.
        /// </summary>
        public string FetchLBillNo()
        {
            string billNo = "";
            if (flg == 1)
            {
                if (Fn_sysid != 0)
                {
                    // Loads the chosen party's master details into FMastersale. The row must be in
                    // groups 14 or 18 with actype 7, in the current branch, and have an fmtran row
                    // for the current accounting year. A Fn_sysid of 0 skips this and keeps the
                    // previous FMastersale.
                    SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select fmaster.fn_sysid,fmaster.fname as 'Name',fmaster.town as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.Lic1,fmaster.Lic2,fmaster.Lic3,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @AcYear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@BrnId and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) and fmaster.fn_sysid = @FnSysId", GlobalClassSqlSev.Sqlcon);
                    sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@AcYear", GlobalClass.GlobalAcYear);
                    sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
                    sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@FnSysId", Fn_sysid);
                    FMastersale = new DataTable();
                    sqlDataAdapter.Fill(FMastersale);
                }
                if (SaleTypeV == 1)
                {
                    // Sale type 1 maps to the RETAILINVCE counter and type 2 to SALECHALLAN. The
                    // method returns here even when GetBillNo gives an empty string, so the "not
                    // generated" message below is not shown in that case.
                    billNo = GetBillNo(1);
                    // This sets the InvType field to 2 for both sale types. The parameter named
                    // InvType in GetBillNo is separate from this field.
                    InvType = 2;
                    return billNo;
                }
                if (SaleTypeV == 2)
                {
                    billNo = GetBillNo(2);
                    InvType = 2;
                    return billNo;
                }
            }
            if (billNo == "")
            {
                MessageBox.Show("Billno Not Generated", "Message");
                txtBillNo.Focus();
                return billNo = "";
            }
            return billNo;
        }

        /// <summary>
        /// Builds the next number for voucher type 31, 1 or 2 from that type's sysinfo row. Any
        /// other type returns an empty string and leaves vchcounter at "0". The counter is only
        /// read here and not written back.
        /// </summary>
        public string GetBillNo(int InvType)
        {
            // These fields are reset first so that a failed lookup leaves no counter from an
            // earlier call.
            sysCnt = 0;
            vchcounter = 0.ToString();
            string cmdText = "";
            string invQuery = "";
            string billNo = "";
            string prefix = "";
            DataTable dataTable = new DataTable();
            int counter = 0;
            switch (InvType)
            {
                case 31:
                    cmdText = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@BrnId and vchname='RETAILCHPOS' and vchtype=31  and acyear=@AcYear";
                    invQuery = "select * from invmaster where  brnid=@BrnId and invno=";
                    break;
                case 1:
                    cmdText = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@BrnId and vchname='RETAILINVCE' and vchtype=1 and acyear=@AcYear";
                    invQuery = "select * from invmaster where  brnid=@BrnId and invno=";
                    break;
                case 2:
                    cmdText = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@BrnId and vchname='SALECHALLAN' and vchtype=2 and acyear=@AcYear";
                    invQuery = "select * from invmaster where  brnid=@BrnId and invno=";
                    break;
            }
            if (cmdText != "" && invQuery != "")
            {
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(cmdText, GlobalClassSqlSev.Sqlcon);
                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@AcYear", GlobalClass.GlobalAcYear);
                sqlDataAdapter.Fill(dataTable);
                if (dataTable.Rows.Count > 0)
                {
                    // A stored counter of 0 starts numbering at 1; any other value is incremented
                    // by one.
                    if (dataTable.Rows[0]["vchcounter"].ToString() == 0.ToString())
                    {
                        vchcounter = 1.ToString();
                    }
                    else
                    {
                        counter = Convert.ToInt32(dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("vchcounter")].ToString()) + 1;
                        vchcounter = counter.ToString();
                    }
                    // The prefix is the voucher prefix followed by the machine abbreviation.
                    prefix = dataTable.Rows[0]["Vchprefix"].ToString() + dataTable.Rows[0]["MacAbr"].ToString();
                    // The counter is right-aligned in six characters and every space is then
                    // turned into '0'. For example, prefix "RI" + "A" with counter 42 gives "RIA
                    // 42", which becomes "RIA000042". A counter longer than six digits is kept in
                    // full. Because the prefix is part of the format string, any spaces in it also
                    // become zeros.
                    billNo = string.Format(prefix + "{0,6}", vchcounter).Replace(' ', '0');
                }
                // The existence check on invmaster runs even when no sysinfo row was found, in
                // which case it searches for an empty invno.
                invQuery = invQuery + "@InvNo";
                dataTable = new DataTable();
                sqlDataAdapter = new SqlDataAdapter(invQuery, GlobalClassSqlSev.Sqlcon);
                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@InvNo", billNo);
                sqlDataAdapter.Fill(dataTable);
                if (dataTable.Rows.Count > 0)
                {
                    // InvnoGlobal receives the number when that bill number already exists in
                    // invmaster. When no match is found, it keeps its previous value.
                    InvnoGlobal = dataTable.Rows[0]["invno"].ToString();
                }
            }
            return billNo;
        }

        /// <summary>
        /// Returns true when row indx has no expiry text. Returns false, after showing a message,
        /// when the expiry is unreadable, already past, or within three months of the invoice date.
        /// </summary>
        private bool CheckExpiry(int indx)
        {
            string expiry = "";
            if (DGVSaleInv.Rows[indx].Cells["ColExDt"].Value != null && DGVSaleInv.Rows[indx].Cells["ColExDt"].Value.ToString() != "")
            {
                expiry = DGVSaleInv.Rows[indx].Cells["ColExDt"].Value.ToString();
                string[] expiryParts = null;
                expiryParts = expiry.Split('/');
                string month = txtInvDt.Value.Month.ToString();
                string day = txtInvDt.Value.Day.ToString();
                // Days 29 to 31 are lowered to 28, so the comparison date is the 28th for
                // late-month invoices. Example: an invoice on 31/01/2024 is treated as 28/01/2024.
                if (day == "29" || day == "30" || day == "31")
                {
                    day = "28";
                }
                string year = txtInvDt.Value.Year.ToString();
                string cultureName = "en-GB";
                // en-GB culture makes every Convert.ToDateTime call here read its text as
                // day/month/year.
                CultureInfo cultureInfo = new CultureInfo(cultureName);
                DateTime expiryDate = DateTime.Now;
                if (month.Length == 1)
                {
                    month = "0" + month;
                }
                if (day.Length == 1)
                {
                    day = "0" + day;
                }
                string invDateText = day + "/" + month + "/" + year + "";
                DateTime invDate = Convert.ToDateTime(invDateText, cultureInfo);
                try
                {
                    // The expiry cell is read as "MM/YY". The day is taken from the invoice date
                    // and the century from the invoice year. Example: invoice 15/06/2024 and
                    // expiry "09/25" give 15/09/2025; a day past the expiry month's last day takes
                    // that last day. A value without a '/' throws here, and the catch reports it
                    // as an invalid expiry.
                    int lastDay = DateTime.DaysInMonth(Convert.ToInt32(year.Substring(0, 2) + expiryParts[1]), Convert.ToInt32(expiryParts[0]));
                    string expiryText = (Convert.ToInt32(day) > lastDay ? lastDay.ToString() : day) + "/" + expiryParts[0] + "/" + year.Substring(0, 2) + expiryParts[1] + "";
                    expiryDate = Convert.ToDateTime(expiryText, cultureInfo);
                }
                catch
                {
                    MessageBox.Show("Invalid Expiry", "Message");
                    return false;
                }
                // The three-month limit counts from the adjusted invoice day. For example,
                // 28/01/2024 gives a limit of 28/04/2024.
                DateTime shortExpiryLimit = Convert.ToDateTime("" + invDate.Day + "/" + invDate.Month + "/" + invDate.Year + "", cultureInfo).AddMonths(3);
                // Continuing that example, an expiry of "01/24" becomes 28/01/2024, which is not
                // after the invoice date, so the batch is reported as expired.
                if (expiryDate <= invDate)
                {
                    MessageBox.Show("Batch alredy Expired", "Message");
                    return false;
                }
                // An expiry on or before the limit is rejected. With a limit of 28/04/2024,
                // "04/24" becomes 28/04/2024 and is rejected as short-dated, while "05/24" becomes
                // 28/05/2024 and passes.
                if (Convert.ToDateTime("" + shortExpiryLimit.Day + "/" + shortExpiryLimit.Month + "/" + shortExpiryLimit.Year + "", cultureInfo) >= expiryDate)
                {
                    MessageBox.Show("Short Expired Batch", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }
            return true;
        }
    }
}
