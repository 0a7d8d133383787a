/*
 * Records receipt vouchers (voucher type 9) against a party account. The money is received into a
 * bank or cash account chosen in cmbType. Receipt_Load binds the party lookup, the date limits,
 * the themed colours and the bank/cash list, then Clear puts the form into new-entry mode (flg =
 * 1) with a fresh system number. savedata reads the shared fields Fn_sysidGlobal, IdeGlobal,
 * slmidGlobal, flg and vchcounter. It then either inserts a Fintran row and advances the sysinfo
 * and manual voucher counters, or rewrites the row whose ide is IdeGlobal. It ends by calling
 * Clear so the next entry starts fresh.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Fenlevio.Datasets;

#endregion

namespace Fenlevio.Entry
{
    public partial class Receipt : Form
    {
        private DataTable dtLocalInv = new DataTable();

        /// <summary>
        /// System number of the voucher being worked on; Clear empties it.
        /// </summary>
        private string SystemNoGlobal = "";
        private DataTable SrvDt = new DataTable();
        private QblDatasets QblDs = new QblDatasets();

        private string Fn_sysidGlobal = "";
        private DataTable dtRecept = new DataTable();
        private DataTable dtLRecept = new DataTable();
        private DataTable dtLog = new DataTable();

        /// <summary>
        /// Fintran ide of the row being edited; the value "0" or an empty string means none, and
        /// CheckRecept then falls back to slidGlobal.
        /// </summary>
        private string IdeGlobal = "0";
        private string gbstr = "";
        private string slidGlobal = "";
        /// <summary>
        /// Counter captured from GlobalClass.GlbCnt right after GetBillNo(9); savedata writes it
        /// into sysinfo.vchcounter for a new voucher.
        /// </summary>
        private string vchcounter = "";
        private int index1 = 0;
        /// <summary>
        /// Entry mode: 1 means a new voucher (set by Clear) and 0 means editing an existing one;
        /// savedata and CheckRecept branch on it, and savedata writes nothing to the database for
        /// any other value.
        /// </summary>
        private int flg = 0;
        private string GlobStr = "";
        private DataView dvReceptFnameAll = new DataView();
        private DataView dvfilter = new DataView();
        private DataView dvLog = new DataView();
        private DataTable dtbank = new DataTable();
        /// <summary>
        /// Party balance from the start of the account year to the chosen date, as debit minus
        /// credit, set by ShowPrevBalance.
        /// </summary>
        private decimal PrevBal =0;
        private string mobileG = "";
        private decimal CurBal = 0;
        private decimal TotAmtSum = 0;
        /// <summary>
        /// Voucher type used as Vchtype when savedata updates sysinfo; it matches the 9 passed to
        /// GetBillNo.
        /// </summary>
        private int InvType = 9;
        private string ChkIdsLoc = "";
        private string ChkIdsSrv = "";
        private int SelRowIndex = 0;
        private int DwAD = 0;
        private Progress prg1 = new Progress();
        private string EditCurBal = "0.00";
        /// <summary>
        /// Manual voucher number offered for the next entry. Clear copies it into txtVchNo, and
        /// ManualVchCounter advances it after each insert.
        /// </summary>
        private string LocVchNo =  GlobalClass.LocVchNo;
        private string LocVchNoPrifix = GlobalClass.LocVchNoPrifix;
        private int CurRowIndex = 0;
        private DataTable dtSalesMan = new DataTable();
        private int FlgSM = 0;
        /// <summary>
        /// Salesman id stored in slmid; Clear resets it to 0.
        /// </summary>
        private int slmidGlobal = 0;
        /// <summary>
        /// Party rows for the lookup grid; Receipt_Load fills it and wraps it in dvReceptFnameAll.
        /// </summary>
        private DataTable FnameAll = new DataTable();
       


        public Receipt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the form in this order: salesman visibility, connection, colours, party list,
        /// date limits, Clear, then the bank/cash combo.
        /// </summary>
        private void Receipt_Load(object sender, EventArgs e)
        {
            // The salesman label and text box are shown only when salesman information is enabled
            // globally.
            if (GlobalClass.AllowSmanInfo)
            {
                lblSman.Visible = true;
                txtSalesMan.Visible = true;
            }
            else
            {
                lblSman.Visible = false;
                txtSalesMan.Visible = false;
            }
            // The shared connection is opened first because every adapter and command in this form
            // runs on GlobalClassSqlSev.Sqlcon.
            GlobalClassSqlSev.OpenSqlCon();
            // Each themed control below reads the same three ColorR, ColorG and ColorB settings
            // from "section" to build its background colour.
            DgvSalesMan.BackgroundColor =
                Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                    Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                    Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvXFind.BackgroundColor =
                Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                    Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                    Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            PanelSales.Style.BackColor1.Color =
                Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                    Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                    Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            PanelSMButton.Style.BackColor1.Color =
                Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                    Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                    Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            // Fetches up to 20 distinct accounts of the current branch that have an fmtran row for
            // the current account year, joined to their group, with CASHINHAND excluded. These
            // rows are the candidates for the party lookup.
            SqlDataAdapter dadF =
                new
                    SqlDataAdapter(
                    "select distinct top 20 fmaster.fname,fmaster.town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear =" +
                    GlobalClass.GlobalAcYear + " and fmaster.Brnid='" + GlobalClass.GlobalBrID + "' and sysid not in ('CASHINHAND') ",
                    GlobalClassSqlSev.Sqlcon);
            dadF.Fill(FnameAll);

            dvReceptFnameAll = new DataView(FnameAll);
            // The view is restricted to the current branch by the brnid column.
            dvReceptFnameAll.RowFilter = "brnid=" + GlobalClass.GlobalBrID;
          
            CultureInfo dtm3 = new CultureInfo("en-GB");
            // The entry date and the from/to filter dates are bounded by the account-year start
            // and end dates, parsed with GlobalClass.Formats under the invariant culture.
            MskDate1.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture,System.Globalization.DateTimeStyles.AssumeLocal);
            MskDate1.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskDate1.Value = System.DateTime.Now;
            MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal); ;
            MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            PanelSalesMan.Style.BackColor1.Color =
                Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                    Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                    Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            panelRecept.Style.BackColor1.Color =
                Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                    Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                    Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            dgvRecept.BackgroundColor =
                Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                    Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                    Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            DgvParty.BackgroundColor =
                Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                    Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                    Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            // Clear runs before CmbTypeItems, so on first load cmbType has no items yet and its
            // index reset inside Clear is skipped.
            Clear();
            GlobalClass.Qview("2", "Receipt Entry", "Receipt Entry");

            // In the current account year the entry date defaults to today; in an earlier year it
            // defaults to that year's last date.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)  
            {
                MskDate1.Value = DateTime.Now;
            }
            else
            {
                MskDate1.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }
            // Binds the bank/cash accounts last; CompDefSetting runs inside it after the binding.
            CmbTypeItems();
        }


        /// <summary>
        /// Shows the party's running balance in panelStatus. Fn_sysid "0" (the value Clear sets)
        /// means no party is chosen, and then nothing happens.
        /// </summary>
        private void ShowPrevBalance(string InvDt, string Fn_sysid)
        {
            if (Fn_sysid != "0")
            {
                // The period starts on the first of April of the account year; dr and cr sum the
                // Fintran rows from that day to InvDt. The trbal column (rows before the period)
                // is not read here.
                string frmDt = GlobalClass.GlobalAcYear + "-04-01";
                DataTable dtTrialBalance = new DataTable();
                SqlDataAdapter dadTrialBalance =
                    new
                        SqlDataAdapter(
                        "select fn_sysid, " +
                        "SUM(case when (fdate < @frmdt ) then " +
                        "(dramt+cadr)-(cacr+cramt) else 0 end ) trbal, " +
                        "SUM(case when (fdate between @frmdt and @invdt)  then dramt+cadr " +
                        "else 0 end) dr," +
                        "SUM(case when (fdate between @frmdt and @invdt) " +
                        "then cramt+cacr else 0 end) cr " +
                        "from Fintran where brnid= " + GlobalClass.GlobalBrID + " " +
                        "and acyear = " + GlobalClass.GlobalAcYear +
                        " and fn_sysid=@fn_sysid group by fn_sysid",
                        GlobalClassSqlSev.Sqlcon);
                dadTrialBalance.SelectCommand.Parameters.AddWithValue("@frmdt", frmDt);
                dadTrialBalance.SelectCommand.Parameters.AddWithValue("@invdt", InvDt);
                dadTrialBalance.SelectCommand.Parameters.AddWithValue("@fn_sysid", Fn_sysid);

                dadTrialBalance.Fill(dtTrialBalance);
                // PrevBal is dr minus cr. For example, dr 5000 and cr 3200 give 1800, so the panel
                // shows "Previous Balance is Rs.1800 as on date …" with the date taken from
                // MskDate1, not from InvDt.
                if (dtTrialBalance.Rows.Count > 0)
                {
                    PrevBal =
                        Convert.ToDecimal(Convert.ToDecimal(dtTrialBalance.Rows[0]["dr"].ToString()) -
                                          Convert.ToDecimal(
                                              Convert.ToDecimal(dtTrialBalance.Rows[0]["cr"].ToString())));

                    // A zero balance leaves panelStatus as it was; only an empty result clears it.
                    if (PrevBal != 0)
                    {
                        panelStatus.Text = "Previous Balance is Rs." + PrevBal + " as on date " +
                                           GlobalClass.DD_MM_YYYY(MskDate1);
                    }
                }

                else
                {
                    panelStatus.Text = "";
                }
            }
        }

    

        /// <summary>
        /// Resets the form to new-entry mode. It is called at load and after every save.
        /// </summary>
        private void Clear()
        {
           
            // The filter dates return to the full account year.
            MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats,CultureInfo.InvariantCulture,DateTimeStyles.AssumeLocal);
            MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            CurBal = 0;
            // Both receipt tables are recreated and handed to GlobalClass.BackUpFintran before
            // CheckRecept fills them.
            dtRecept = new DataTable();
            dtLRecept = new DataTable();
            GlobalClass.BackUpFintran(dtRecept);
            GlobalClass.BackUpFintran(dtLRecept);
            dtLog = new DataTable();
            gbstr = "";
            slmidGlobal = 0;
            txtSalesMan.Text ="";
            txtremarks.Text = "";
            SystemNoGlobal = "";
            lblSysno.Text = "";
            txtVchNo.Text = "";
            dblPayment.Value =0d;
            dbDisc.Value = 0d;
            MskDate1.Focus();
            GlobStr = "";
            if (DgvParty.Rows.Count > 0)
            {
                DgvParty.CurrentCell = DgvParty.Rows[0].Cells["fname"];
            }
            txtFname.Text = "";
            DisplyDetails();
            // Resets the party to "0", which ShowPrevBalance treats as no party.
            Fn_sysidGlobal = "0";
            if (cmbType.Items.Count > 0)
            {
                cmbType.SelectedIndex = 0;
            }
            panelTop.Visible = true;
            panelHead.Visible = true;
            panelDgv.Visible = false;
            panelDgv.Dock = DockStyle.Fill;
            dgvRecept.Visible = false;
            // Marks the form as a new entry so the next savedata inserts.
            flg = 1;
            // GlbCnt is read straight after GetBillNo(9) and then zeroed, so vchcounter holds the
            // counter that belongs to this system number.
            lblSysno.Text = GlobalClass.GetBillNo(9);
            vchcounter = GlobalClass.GlbCnt.ToString();
            GlobalClass.GlbCnt = 0;
            GlobalClass.GId = "";
            mobileG = "";
            // Pre-fills the manual voucher number that ManualVchCounter prepared after the last
            // insert, or leaves the field blank.
            if (LocVchNo != "")
            {
                txtVchNo.Text = LocVchNo;
            }
            else
            {
                txtVchNo.Text = "";
            }
        }


        /// <summary>
        /// Copies the form values into one marker row of dtReceptU. Edit mode uses the row whose M
        /// is "MU", and new mode uses the row whose M is "M".
        /// </summary>
        private void CheckRecept(DataTable dtReceptU)
        {
            string fname = txtFname.Text.ToString();
            int type = 9;
            // The date is built unpadded as day/month/year; day 5 of month 3 becomes "5/3/"
            // followed by the year.
            string date = MskDate1.Value.Day.ToString() + "/" + MskDate1.Value.Month.ToString() + "/" +
                          MskDate1.Value.Year.ToString();
            string remarks = txtremarks.Text.Trim();
            decimal payment = Convert.ToDecimal(dblPayment.Value);
            decimal disc = Convert.ToDecimal(dbDisc.Value);
            DataRow[] foundRows;

            if (flg == 0)
            {
                try
                {
                    // If no row has the marker, foundRows[0] throws and the catch block adds a new
                    // marker row with the same values. Repeated calls therefore update one row
                    // rather than adding duplicates.
                    foundRows = dtReceptU.Select("M = 'MU'");

                    // The ide comes from IdeGlobal unless it is "0" or empty, in which case
                    // slidGlobal is used.
                    if (IdeGlobal != 0.ToString() && IdeGlobal != "")
                    {
                        foundRows[0]["ide"] = IdeGlobal;
                    }
                    else
                    {
                        foundRows[0]["ide"] = slidGlobal;
                    }

                    // Only the edit branch writes fn_sysid. In both branches the payment goes into
                    // cacr whatever the account group.
                    foundRows[0]["fn_sysid"] = Fn_sysidGlobal;
                    foundRows[0]["Brnid"] = GlobalClass.GlobalBrID.ToString();
                    foundRows[0]["vctype"] = type;
                    foundRows[0]["fdate"] = date;
                    foundRows[0]["bildt"] = date;
                    foundRows[0]["duedt"] = date;
                    foundRows[0]["remarks"] = remarks;
                    foundRows[0]["sys"] = lblSysno.Text.Trim();
                    foundRows[0]["VoucherNo"] = txtVchNo.Text.Trim();
                    foundRows[0]["Acyear"] = GlobalClass.GlobalAcYear.ToString();
                    foundRows[0]["Usrid"] = GlobalClass.GlobalUserID.ToString();
                    foundRows[0]["cacr"] = payment.ToString();
                    foundRows[0]["disamnt"] = disc.ToString();
                    // Requires a selection in cmbType; it reads SelectedValue without a null
                    // check.
                    foundRows[0]["Bankid"] = cmbType.SelectedValue.ToString();
                    foundRows[0]["slmid"] = slmidGlobal;
                }
                catch
                {
                    DataRow drowU = dtReceptU.NewRow();
                    drowU["M"] = "MU".Trim();
                    if (IdeGlobal != 0.ToString() && IdeGlobal != "")
                    {
                        drowU["ide"] = IdeGlobal;
                    }
                    else
                    {
                        drowU["ide"] = slidGlobal;
                    }

                    drowU["fn_sysid"] = Fn_sysidGlobal;
                    drowU["Brnid"] = GlobalClass.GlobalBrID.ToString();
                    drowU["vctype"] = type;
                    drowU["fdate"] = date;
                    drowU["bildt"] = date;
                    drowU["duedt"] = date;
                    drowU["remarks"] = remarks;
                    drowU["sys"] = lblSysno.Text.Trim();
                    drowU["VoucherNo"] = txtVchNo.Text.Trim();
                    drowU["Acyear"] = GlobalClass.GlobalAcYear.ToString();
                    drowU["Usrid"] = GlobalClass.GlobalUserID.ToString();
                    drowU["cacr"] = payment.ToString();
                    drowU["disamnt"] = disc.ToString();
                    drowU["Bankid"] = cmbType.SelectedValue.ToString();
                    drowU["slmid"] = slmidGlobal;
                    dtReceptU.Rows.Add(drowU);
                }
            }

            else
            {
                try
                {
                    // New-entry branch: the same fields as above, except fn_sysid.
                    foundRows = dtReceptU.Select("M = 'M'");
                    if (IdeGlobal != 0.ToString() && IdeGlobal != "")
                    {
                        foundRows[0]["ide"] = IdeGlobal;
                    }
                    else
                    {
                        foundRows[0]["ide"] = slidGlobal;
                    }

                    foundRows[0]["Brnid"] = GlobalClass.GlobalBrID.ToString();
                    foundRows[0]["vctype"] = type;
                    foundRows[0]["fdate"] = date;
                    foundRows[0]["bildt"] = date;
                    foundRows[0]["duedt"] = date;
                    foundRows[0]["remarks"] = remarks;
                    foundRows[0]["sys"] = lblSysno.Text.Trim();
                    foundRows[0]["VoucherNo"] = txtVchNo.Text.Trim();
                    foundRows[0]["Acyear"] = GlobalClass.GlobalAcYear.ToString();
                    foundRows[0]["Usrid"] = GlobalClass.GlobalUserID.ToString();
                    foundRows[0]["cacr"] = payment.ToString();
                    foundRows[0]["disamnt"] = disc.ToString();
                    foundRows[0]["Bankid"] = cmbType.SelectedValue.ToString();
                    foundRows[0]["slmid"] = slmidGlobal;
                }
                catch
                {
                    DataRow drowU = dtReceptU.NewRow();
                    drowU["M"] = "M".Trim();
                    if (IdeGlobal != 0.ToString() && IdeGlobal != "")
                    {
                        drowU["ide"] = IdeGlobal;
                    }
                    else
                    {
                        drowU["ide"] = slidGlobal;
                    }
                    drowU["Brnid"] = GlobalClass.GlobalBrID.ToString();
                    drowU["vctype"] = type;
                    drowU["fdate"] = date;
                    drowU["bildt"] = date;
                    drowU["duedt"] = date;
                    drowU["remarks"] = remarks;
                    drowU["sys"] = lblSysno.Text.Trim();
                    drowU["VoucherNo"] = txtVchNo.Text.Trim();
                    drowU["Acyear"] = GlobalClass.GlobalAcYear.ToString();
                    drowU["Usrid"] = GlobalClass.GlobalUserID.ToString();
                    drowU["cacr"] = payment.ToString();
                    drowU["disamnt"] = disc.ToString();
                    drowU["Bankid"] = cmbType.SelectedValue.ToString();
                    drowU["slmid"] = slmidGlobal;
                    dtReceptU.Rows.Add(drowU);
                }
            }
        }

        /// <summary>
        /// Loads the accounts that can receive the money: groups 1 and 5, or sysid CASHINHAND. Only
        /// accounts of the current branch with an fmTran row for the account year are included.
        /// </summary>
        private void CmbTypeItems()
        {
            dtbank = new DataTable();
            string selComm = "select fmaster.Fn_sysId, fmaster.fname," 
                + "fmaster.grpid from fmaster,fmTran where FMASTER.brnid = '" 
                + GlobalClass.GlobalBrID + "' and (grpid in (5,1) or sysid  = 'CASHINHAND') " + "and fmTran.fn_sysid = " 
                    + "fmaster.Fn_sysId and fmTran.acyear = '" + GlobalClass.GlobalAcYear + "'";
            SqlDataAdapter adapter = new SqlDataAdapter(selComm, GlobalClassSqlSev.Sqlcon);
            // dtbank keeps grpid so that savedata can later choose between the cramt and cacr
            // columns for the selected account.
            adapter.Fill(dtbank);
            DataRow[] drows = dtbank.Select("fname  = 'CASHINHAND'");
            // The combo shows fName and returns fn_sysid; CompDefSetting runs only after this
            // binding exists.
            cmbType.DataSource = dtbank;
            cmbType.DisplayMember = "fName";
            cmbType.ValueMember = "fn_sysid";
            CompDefSetting();
        }


        /// <summary>
        /// Writes the voucher to Fintran and resets the form. It needs a party in Fn_sysidGlobal
        /// and a cmbType selection that exists in dtbank.
        /// </summary>
        private void savedata()
        {
                string fname = txtFname.Text.ToString();
                int type = 9;
                // The date is built as month/day/year and converted by MDY_To_YMD; the result is
                // spliced into the SQL text.
                string date = GlobalClass.MDY_To_YMD(MskDate1.Value.Month.ToString() + "/" + MskDate1.Value.Day.ToString() 
                    + "/" + MskDate1.Value.Year.ToString());
                string remarks = txtremarks.Text.Trim();
                decimal payment = Convert.ToDecimal(dblPayment.Value);
                decimal disc = Convert.ToDecimal(dbDisc.Value);
                DataRow[] foundRows;

                // Finds the selected bank/cash account in dtbank, with quotes doubled for the
                // filter expression. An empty result makes the foundRows[0] reads below throw.
                foundRows = dtbank.Select("fn_sysid = '" + cmbType.SelectedValue.ToString().Replace("'", "''") + "'");

                if (flg == 1)
                {

                    // A new system number and counter are taken again at save time, replacing the
                    // ones Clear showed.
                    lblSysno.Text = GlobalClass.GetBillNo(9);
                    vchcounter = GlobalClass.GlbCnt.ToString();
                    GlobalClass.GlbCnt = 0;

                    // The group decides the column: for a group "1" account the payment goes into
                    // cramt, otherwise into cacr. For example, payment 1500 and discount 50 become
                    // cramt 1500 or cacr 1500, with disamnt 50 in both cases.
                    if (foundRows[0]["grpid"].ToString() == "1")
                    {
                        SqlCommand dadReceipt =
                            new
                                SqlCommand(
                                "insert into Fintran (fn_sysid,Brnid,vctype,fdate,bildt,duedt,remarks,sys,voucherno,Acyear,Usrid,cramt "
                                + ",disamnt,Bankid,slmid) " +
                                "values (@fn_sysid," + GlobalClass.GlobalBrID + "," + type + ",'" + date +
                                "','" + date + "','" + date + "',@remarks,@sys,@voucherno,'" +
                                GlobalClass.GlobalAcYear + "'," +
                                GlobalClass.GlobalUserID + "," + payment + "," + disc + ",@bankid,'"
                                + slmidGlobal + "')", GlobalClassSqlSev.Sqlcon);
                        dadReceipt.Parameters.AddWithValue("@fn_sysid", Fn_sysidGlobal);
                        dadReceipt.Parameters.AddWithValue("@remarks", remarks);
                        dadReceipt.Parameters.AddWithValue("@sys", lblSysno.Text.Trim());
                        dadReceipt.Parameters.AddWithValue("@voucherno", txtVchNo.Text.Trim());
                        dadReceipt.Parameters.AddWithValue("@bankid", cmbType.SelectedValue.ToString());
                        dadReceipt.ExecuteNonQuery();
                    }
                    else
                    {
                        SqlCommand dadReceipt =
                           new
                               SqlCommand(
                               "insert into Fintran (fn_sysid,Brnid,vctype,fdate,bildt,duedt,remarks,sys,VoucherNo,Acyear,Usrid," +
                               "cacr ,disamnt,Bankid,slmid) " +
                               "values (@fn_sysid," + GlobalClass.GlobalBrID + "," + type + ",'" + date +
                               "','" + date + "','" + date + "',@remarks,@sys,@voucherno,'" +
                               GlobalClass.GlobalAcYear + "'," +
                               GlobalClass.GlobalUserID + "," + payment + "," + disc + ",@bankid,'"
                               + slmidGlobal + "')", GlobalClassSqlSev.Sqlcon);
                        dadReceipt.Parameters.AddWithValue("@fn_sysid", Fn_sysidGlobal);
                        dadReceipt.Parameters.AddWithValue("@remarks", remarks);
                        dadReceipt.Parameters.AddWithValue("@sys", lblSysno.Text.Trim());
                        dadReceipt.Parameters.AddWithValue("@voucherno", txtVchNo.Text.Trim());
                        dadReceipt.Parameters.AddWithValue("@bankid", cmbType.SelectedValue.ToString());
                        dadReceipt.ExecuteNonQuery();
                    }
                  
                 // Stores the captured counter in sysinfo for this branch, voucher type and
                 // account year.
                 SqlCommand    dadInv =
                        new
                            SqlCommand(
                            "update sysinfo set vchcounter='" + vchcounter + "' where brnid=" +
                            GlobalClass.GlobalBrID + " and Vchtype='" + InvType + "' and acyear='" +
                            GlobalClass.GlobalAcYear + "'", GlobalClassSqlSev.Sqlcon);
                    dadInv.ExecuteNonQuery();
                    // Runs after the insert so the next manual voucher number is derived from the
                    // one just saved.
                    ManualVchCounter();
                }

                if (flg == 0)
                {
                    // The in-memory copy in dtRecept is refreshed before the database row is
                    // rewritten.
                    CheckRecept(dtRecept);
                  DataTable  dtUptd = new DataTable();
                  if (foundRows[0]["grpid"].ToString() == "1")
                  {
                     // The update runs through the adapter's SelectCommand via Fill, so it
                     // executes but returns no rows. The unused amount column is set to 0, so
                     // changing the bank/cash account's group moves the amount rather than
                     // duplicating it.
                     SqlDataAdapter
                         dadmop =
                             new
                                 SqlDataAdapter(
                                 "update Fintran set sys=@sys, slmid='" + slmidGlobal + "',fn_sysid=@fn_sysid" +
                                 ",fdate='" + date + "',BilDt='" + date + "',duedt='" + date +
                                 "',remarks=@remarks, VoucherNo=@voucherno,disamnt=" +
                                 Convert.ToDouble(dbDisc.Value) + ",cacr=0,cramt=" + Convert.ToDouble(dblPayment.Value) +
                                 ",Bankid=@bankid where ide=@ide",
                                 GlobalClassSqlSev.Sqlcon);
                      dadmop.SelectCommand.Parameters.AddWithValue("@sys", lblSysno.Text.Trim());
                      dadmop.SelectCommand.Parameters.AddWithValue("@fn_sysid", Fn_sysidGlobal);
                      dadmop.SelectCommand.Parameters.AddWithValue("@remarks", txtremarks.Text.Trim());
                      dadmop.SelectCommand.Parameters.AddWithValue("@voucherno", txtVchNo.Text.ToString());
                      dadmop.SelectCommand.Parameters.AddWithValue("@bankid", cmbType.SelectedValue.ToString());
                      dadmop.SelectCommand.Parameters.AddWithValue("@ide", IdeGlobal);

                      dadmop.Fill(dtUptd);

                  }
                  else
                  {
                      // Same update for accounts outside group 1: cramt is zeroed and the amount
                      // goes into cacr.
                      SqlDataAdapter
                          dadmop =
                              new
                                  SqlDataAdapter(
                                  "update Fintran set sys=@sys,slmid='" + slmidGlobal + "',fn_sysid=@fn_sysid" +
                                  ",fdate='" + date + "',BilDt='" + date + "',duedt='" + date +
                                  "',remarks=@remarks, VoucherNo=@voucherno,disamnt=" +
                                  Convert.ToDouble(dbDisc.Value) + ",cramt=0,cacr=" + Convert.ToDouble(dblPayment.Value) +
                                  ",Bankid=@bankid where ide=@ide",
                                  GlobalClassSqlSev.Sqlcon);
                      dadmop.SelectCommand.Parameters.AddWithValue("@sys", lblSysno.Text.Trim());
                      dadmop.SelectCommand.Parameters.AddWithValue("@fn_sysid", Fn_sysidGlobal);
                      dadmop.SelectCommand.Parameters.AddWithValue("@remarks", txtremarks.Text.Trim());
                      dadmop.SelectCommand.Parameters.AddWithValue("@voucherno", txtVchNo.Text.ToString());
                      dadmop.SelectCommand.Parameters.AddWithValue("@bankid", cmbType.SelectedValue.ToString());
                      dadmop.SelectCommand.Parameters.AddWithValue("@ide", IdeGlobal);

                      dadmop.Fill(dtUptd);
                  }

                }
                // Places the party grid 42 pixels below txtFname at 376 by 220.
                GlobalClass.CtrlSizeLocation(DgvParty, 376, 220, txtFname.Location.X, txtFname.Location.Y + 42);

                // SendSms runs before Clear, while the form still holds the saved values; Clear
                // then restores flg to 1 and fetches a fresh system number.
                lblSysno.Text = GlobalClass.GetBillNo(9);
                vchcounter = GlobalClass.GlbCnt.ToString();
                GlobalClass.GlbCnt = 0;
                SendSms();
                Clear();
            }
        
       

      
     

        /// <summary>
        /// The key press goes to GlobalClass.navi with cmbType as the target control, which starts
        /// the date, type, party chain.
        /// </summary>
        private void MskDate1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbType);
        }

        /// <summary>
        /// Prepares the next manual voucher number from the one just saved. GetVchoPrifix leaves
        /// its results in GlobalClass.LocVchNo and LocVchNoPrifix, which are read back here.
        /// </summary>
        private void ManualVchCounter()
        {
            GlobalClass.GetVchoPrifix(txtVchNo.Text.Trim());
            LocVchNo = GlobalClass.LocVchNo;
            LocVchNoPrifix = GlobalClass.LocVchNoPrifix;

            // The numeric part is incremented and the prefix kept, so "R" and "41" give "R42".
            // Leading zeros are lost ("007" gives "8"), and a part that is not a whole number
            // makes Convert.ToInt32 throw.
            if (LocVchNo != "")
            {
                LocVchNo = LocVchNoPrifix + (Convert.ToInt32(Convert.ToInt32(LocVchNo) + 1)).ToString();
            }
            // The global values are emptied after being copied, so a later call does not pick up
            // this voucher's prefix or number.
            GlobalClass.LocVchNo = "";
            GlobalClass.LocVchNoPrifix = "";
        }

      

        /// <summary>
        /// Passes cmbType key presses to GlobalClass.navi with txtFname as the target, the next
        /// step after the date field.
        /// </summary>
        private void cmbType_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtFname);
        }
    }
}
