/*
 * Records cash receipts and payments for one branch and accounting year as fintran rows with
 * vctype 6, and lets the user find, open, edit and delete them. CashBook_Load looks up the
 * cash-in-hand ledger, loads the other ledgers into FnameAll, limits the date pickers to the
 * accounting year and ends with Clear, which puts the form into new-entry mode. The user picks a
 * party by typing in txtFname: each key goes through SearchText2, which filters the ledger list
 * into DgvParty and sets Fn_sysidGlobal. Save then inserts through savedata, or, when flg is 1,
 * updates the row named by IdeGlobal, and afterwards DisplyDetails shows that party's bill-to-bill
 * balances. Find, the grid double-click and the Top/Previous/Next/End buttons fill csDt and dv and
 * load a row back into the editors. Many handlers share the fields flg, addflg, FlgDis, IdeGlobal,
 * Fn_sysidGlobal, gbstr and CurRowsIndex, so the order in which they run matters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;

using System.Windows.Forms;
using System.Globalization;

using Fenlevio.Datasets;



using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Fenlevio.Entry
{
    public partial class CashBook : Form
    {

        #region Constructor

        /// <summary>
        /// The constructor only builds the controls; all data loading waits for the Load event,
        /// which CashBook_Load handles.
        /// </summary>
        public CashBook()
        {
            InitializeComponent();
        }

        #endregion

        #region Form Level Events

        /// <summary>
        /// Runs once when the form loads. It finds the cash-in-hand ledger, loads the party list,
        /// applies the configured panel and grid colours, sets the year bounds on the date pickers
        /// and finally calls Clear, so the first Save is an insert.
        /// </summary>
        private void CashBook_Load(object sender, EventArgs e)
        {
            // Joining fmaster to fmtran on fn_sysid limits the match to the CASHINHAND ledger that
            // has a row for the current accounting year and branch.
            SqlDataAdapter da = new SqlDataAdapter("select fmaster.fn_sysid from fmaster,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear=@acyear and fmaster.SYSID='CASHINHAND' AND fmaster.BRNID=@brnid", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            DataTable dt = new DataTable();
            da.Fill(dt);

            // If no such ledger exists, CashFnsysid keeps its initial value "0".
            if (dt.Rows.Count > 0)
            {
                CashFnsysid = dt.Rows[0]["fn_sysid"].ToString();
            }

            // Random.Next returns a non-negative int, so SessnId is some value from 0 to
            // Int32.MaxValue - 1.
            Random rnd = new Random();
            SessnId = rnd.Next();
            // SqlCommand.ExecuteNonQuery, used in savedata and brnDelete_Click, needs the shared
            // Sqlcon to be open. SqlDataAdapter.Fill, used by the queries, opens a closed
            // connection by itself.
            GlobalClassSqlSev.OpenSqlCon();

            // Each colour part comes from the settings store, with 139, 181 and 214 as defaults.
            // Convert.ToInt32 throws FormatException for a stored value that is not an integer,
            // and Color.FromArgb throws ArgumentException for one outside 0 to 255.
            DgvParty.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvXFind.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            // This list holds every ledger of the branch that has an fmtran row for the year,
            // except the CASHINHAND ledger, with DISTINCT removing duplicate joined rows. It keeps
            // brnid and grpid so the views built from it can filter on them.
            SqlDataAdapter dardw = new SqlDataAdapter("select distinct fmaster.fname,fmaster.town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid " +
                                                                      "from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid " +
                                                                      "and groupinfo.brnid = fmaster.brnid " +
                                                                      "and fmaster.fn_sysid = fmtran.fn_sysid " +
                                                                      "and acyear = @acyear " +
                                                                      " and fmaster.Brnid=@brnid " +
                                                                      "and sysid not in ('CASHINHAND') ", GlobalClassSqlSev.Sqlcon);
            dardw.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
            dardw.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            dardw.Fill(FnameAll);


            // The branch id is written straight into the filter text, so branch 3 gives "brnid=3".
            // The list is already limited to this branch by the query.
            dvCashFnameAll = new DataView(FnameAll);
            dvCashFnameAll.RowFilter = "brnid=" + GlobalClass.GlobalBrID;

            panelEx1.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            dgvX1.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvParty.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            GlobalClass.CtrlSizeLocation(DgvParty, 321, 220, 90, 45);
            // flg is set to 1 here, but the Clear call at the end of Load resets it to 0, so the
            // form still opens in insert mode.
            flg = 1;

            // ParseExact throws FormatException if GlobalFrmDt or GlobalToDt does not fit
            // GlobalClass.Formats. MinDate is set before MaxDate on each picker.
            MskDate1.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskDate1.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);

            // This assigns today's date after the bounds are set. For an earlier accounting year,
            // that year's last date is used instead, since today falls outside MaxDate.
            MskDate1.Value = (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow) ? DateTime.Now : MskDate1.MaxDate;
            // The To picker gets the same year bounds as the From picker. Clear and BtnFind_Click
            // then put values inside that range.
            MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            GlobalClass.Qview("2", "Cash Entry", "Cash Entry");
            // Clear runs here because FlgDis is still 0. It empties the editors, takes a new
            // system number and puts the stored next voucher number into txtVchNo.
            Clear();

        }
        /// <summary>
        /// Enables Find, Save and Cancel whenever the name box gets focus. Delete is not touched
        /// here.
        /// </summary>
        private void BtnEnlb()
        {
            BtnFind.Enabled = true;
            BtnSaveNew.Enabled = true;
            btnXCancel.Enabled = true;
        }
        /// <summary>
        /// Binds DgvParty to the branch ledger view sorted by name and hides the id and type
        /// columns. dgvX1_CellDoubleClick calls it before loading a row, so the name-matching loops
        /// that follow search this full list.
        /// </summary>
        private void DgvPartyDataSource()
        {
            dvCashFnameAll.Sort = "fname";
            DgvParty.DataSource = dvCashFnameAll;
            DgvParty.Columns["fn_sysid"].Visible = false;
            DgvParty.Columns["actype"].Visible = false;
            DgvParty.Columns["groupname"].Visible = false;
            DgvParty.Columns["fname"].Width = 250;
            DgvParty.Columns["town"].Width = 123;

        }
        /// <summary>
        /// Resets the form for a new entry. The whole body is skipped while FlgDis is 1, which
        /// CashBook_VisibleChanged sets after loading a row sent from another screen, so that row
        /// stays on screen. Save, Cancel and Delete set FlgDis to 0 before they call Clear, so
        /// their Clear always runs.
        /// </summary>
        private void Clear()
        {
            if (FlgDis != 1)
            {
                // New tables drop any rows kept from the last entry.
                dtCashBook = new DataTable();
                dtLCashBook = new DataTable();

                txtFname.Text = "";
                txtremarks.Text = "";
                txtVchNo.Text = "";
                dblPayment.Value = 0;
                dblReceipt.Value = 0;

                // This follows the same rule as MskDate1 in Load: in the current year both search
                // dates become today, and in an earlier year both become that year's last date.
                if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
                {
                    MskFDt.Value = DateTime.Now;
                    MskTDt.Value = DateTime.Now;
                }
                else
                {
                    MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                    MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                }

                MskDate1.Focus();
                slidGlobal = "";
                IdeGlobal = "0";
                Fn_sysidGlobal = "";
                gbstr = "";
                // GetBillNo is called with 6, the same number savedata stores as vctype. The label
                // text is written to the sys column on insert.
                lblSysno.Text = GlobalClass.GetBillNo(6);


                // LocVchNo starts from GlobalClass and, after each insert, holds the next voucher
                // number that savedata worked out. When it is empty the user types the number.
                if (LocVchNo != "")
                {
                    txtVchNo.Text = LocVchNo;
                }
                else
                {
                    txtVchNo.Text = "";
                }

                // flg 0 makes the next Save insert a new row rather than update IdeGlobal.
                flg = 0;

                // These lines restore the entry layout: the result list is hidden and the title
                // strip is shown.
                panel2.Visible = false;
                panel4.Visible = true;
                dgvX1.Visible = false;

                FlgDis = 0;

            }

        }
        /// <summary>
        /// Reads the CASHENTRY voucher counter for this branch and year into vchcounter. If sysinfo
        /// has no row, vchcounter keeps its previous value, which is an empty string on first use.
        /// </summary>
        private void GetVoucherCunter()
        {
            string stcnt = "select distinct VchCounter from sysinfo where  brnid=@brnid and vchname ='CASHENTRY' and acyear=@acyear";

            DataTable dtcnt = new DataTable();

            SqlDataAdapter dacnt = new SqlDataAdapter(stcnt, GlobalClassSqlSev.Sqlcon);
            dacnt.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            dacnt.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);

            dacnt.Fill(dtcnt);

            if (dtcnt.Rows.Count > 0)
            {
                vchcounter = dtcnt.Rows[0]["VchCounter"].ToString();

            }
        }
        /// <summary>
        /// Inserts a new cash row only while addflg is 1, which BtnSaveNew_Click sets just before
        /// the call. The steps run in order: read the counter, insert the fintran row, write back
        /// counter + 1, work out the next local voucher number, then set addflg to 0. The caller
        /// checks that 0 to know the insert finished.
        /// </summary>
        private void savedata()
        {
            if (addflg == 1)
            {

                //This Called To Get Vch NO Counter
                GetVoucherCunter();

                #region Save Into FinTran

                string nrrtn = txtFname.Text.ToString();
                // 6 is the vctype that every query on this form filters by, so rows saved here
                // show up in Find.
                int vctp = 6;

                string lcdate, gitdate, lrmk;
                decimal cdr, ndr;
                string slnogen;

                // The date is built as month/day/year and then converted by MDY_To_YMD. Month 3
                // and day 5 give a text that starts "3/5/", with no zero padding.
                lcdate = GlobalClass.MDY_To_YMD((MskDate1.Value.Month.ToString() + "/" +
                                                 MskDate1.Value.Day.ToString() + "/" +
                                                 MskDate1.Value.Year.ToString()));

                // The same conversion gives today's date. It is stored in usrdt, separate from the
                // entry date.
                gitdate = GlobalClass.MDY_To_YMD(DateTime.Now.Month.ToString() + "/" +
                                                 DateTime.Now.Day.ToString() + "/" +
                                                 DateTime.Now.Year.ToString());

                lrmk = txtremarks.Text.Trim();
                // The receipt amount goes to cacr and the payment amount goes to cadr. The update
                // in BtnSaveNew_Click and the aliases in the Find queries (cacr as Receipt, cadr
                // as Payment) use the same mapping.
                cdr = Convert.ToDecimal(dblReceipt.Value);
                ndr = Convert.ToDecimal(dblPayment.Value);
                slnogen = lblSysno.Text.ToString();

                // The one @fdate value fills fdate, BilDt and Duedt, so all three dates are the
                // same on a new row.
                string inscbstr = "insert into Fintran (fn_sysid,Brnid,vctype,fdate,BilDt,Duedt,remarks,VoucherNo,Acyear,Usrid,cadr,cacr,usrdt,sys) values (@fn_sysid,@brnid,@vctype,@fdate,@fdate,@fdate,@remarks,@voucherno,@acyear,@usrid,@cadr,@cacr,@usrdt,@sys)";

                SqlCommand scbcmd = new SqlCommand(inscbstr, GlobalClassSqlSev.Sqlcon);
                scbcmd.Parameters.AddWithValue("@fn_sysid", Fn_sysidGlobal);
                scbcmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                scbcmd.Parameters.AddWithValue("@vctype", vctp);
                scbcmd.Parameters.AddWithValue("@fdate", lcdate);
                scbcmd.Parameters.AddWithValue("@remarks", lrmk);
                scbcmd.Parameters.AddWithValue("@voucherno", txtVchNo.Text.Trim());
                scbcmd.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                scbcmd.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
                scbcmd.Parameters.AddWithValue("@cadr", ndr);
                scbcmd.Parameters.AddWithValue("@cacr", cdr);
                scbcmd.Parameters.AddWithValue("@usrdt", gitdate);
                scbcmd.Parameters.AddWithValue("@sys", slnogen);

                // Runs on the shared connection. If the insert throws, the exception leaves
                // savedata before the counter is updated and before addflg is reset.
                scbcmd.ExecuteNonQuery();


                #endregion Save Into FinTran

                #region Update Sysinfo

                DataTable dt = new DataTable();

                // Convert.ToInt32 throws FormatException if vchcounter is empty or not numeric.
                // Otherwise "41" becomes "42", which the next statement stores.
                vchcounter = Convert.ToString(Convert.ToInt32(vchcounter) + 1);

                // The UPDATE is run through SqlDataAdapter.Fill, which executes the command. There
                // is no result set, so dt stays empty.
                SqlDataAdapter da = new SqlDataAdapter("update sysinfo set vchcounter=@vchcounter where brnid=@brnid and VchName='CASHENTRY' and acyear=@acyear", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@vchcounter", vchcounter);
                da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);

                da.Fill(dt);
                #endregion Update Sysinfo

                // GetVchoPrifix is given the voucher number just saved and leaves its results in
                // GlobalClass.LocVchNo and GlobalClass.LocVchNoPrifix, which are copied into this
                // form's fields here.
                GlobalClass.GetVchoPrifix(txtVchNo.Text.Trim()); ;
                LocVchNo = GlobalClass.LocVchNo;
                LocVchNoPrifix = GlobalClass.LocVchNoPrifix;
                if (LocVchNo != "")
                {
                    // The numeric part is incremented and put after the prefix: prefix "CB" with
                    // "17" gives "CB18". Convert.ToInt32 drops leading zeros, so "007" gives "8".
                    // A non-numeric part makes it throw FormatException.
                    LocVchNo = LocVchNoPrifix + (Convert.ToInt32(Convert.ToInt32(LocVchNo) + 1)).ToString();
                }
                // The shared values are emptied after copying, so from here on only this form's
                // LocVchNo carries the next number.
                GlobalClass.LocVchNo = "";
                GlobalClass.LocVchNoPrifix = "";
                addflg = 0;
                GlobStr = "";
                // flg becomes 1, but BtnSaveNew_Click then calls Clear, which sets it back to 0
                // because FlgDis was set to 0 at the start of that click.
                flg = 1;


            }

        }
        #endregion Form Level Events

        #region User Created Functions
        #endregion User Created Functions

        #region Textbox's And Grid Events

        /// <summary>
        /// GlobalClass.navi receives the key and the next control in entry order. The chain is
        /// date, name, voucher number, remarks, receipt or payment, then Save.
        /// </summary>
        private void MskDate1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtFname);
        }

        private void txtremarks_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, dblReceipt);
            // Quote keys are discarded, so remarks typed here never contain a quote.
            if (e.KeyChar == '\'')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter in the party list closes it, moves on to the voucher number and takes the ledger
        /// id of the current row.
        /// </summary>
        private void DgvParty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                DgvParty.Visible = false;
                txtVchNo.Focus();
                if (DgvParty.Rows.Count > 0)
                {
                    Fn_sysidGlobal = DgvParty.CurrentRow.Cells["fn_sysid"].Value.ToString();
                }
            }
        }
        /// <summary>
        /// Every key pressed in the name box queries the ledger list again, this time only rows
        /// with fmtran.active=0 and with trimmed names and towns. It replaces FnameAll and
        /// dvCashFnameAll and shows DgvParty. Keys other than Enter are then added to gbstr and
        /// matched by SearchText2, and Enter chooses the ledger.
        /// </summary>
        private void txtFname_KeyPress(object sender, KeyPressEventArgs e)
        {

            #region 1
            SqlDataAdapter dardw = new SqlDataAdapter("select rtrim(fmaster.fname) fname,rtrim(fmaster.town) town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid " +
                                                                     "from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid " +
                                                                     "and groupinfo.brnid = fmaster.brnid " +
                                                                     "and fmaster.fn_sysid = fmtran.fn_sysid " +
                                                                     "and acyear = @acyear and fmtran.active=0 " +
                                                                     "and  fmaster.Brnid=@brnid " +
                                                                     "and sysid not in ('CASHINHAND') ", GlobalClassSqlSev.Sqlcon);
            dardw.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
            dardw.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            FnameAll = new DataTable();
            dardw.Fill(FnameAll);

            dvCashFnameAll = new DataView(FnameAll);

            // The list is shown on every key, including Enter. The Enter branch below hides it
            // again when the name box holds text.
            DgvParty.Visible = true;
            #endregion 1

            // '[', ']', '%' and the quote are special inside DataView filter text. They are
            // swallowed here so they never reach the filter text built in SearchText2.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%' || e.KeyChar == '\'')
            {
                e.Handled = true;
            }
            else
            {
                // Enter is never added to the search text.
                if (e.KeyChar != '\r')
                {
                    gbstr += e.KeyChar.ToString();
                    // The backspace character (8) was added above, so two characters are removed:
                    // "ABC" followed by backspace becomes "ABC\b" and then "AB". Math.Max keeps an
                    // empty string from giving a negative length.
                    if (e.KeyChar == 8)
                    {
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    }
                    // SearchText2 returns the search text it accepted and puts the first match's
                    // fn_sysid into GlobalClass.GId. GId is "" when nothing matched.
                    gbstr = SearchText2(gbstr, dvCashFnameAll.ToTable(), "fname", "town", txtFname, DgvParty, e, "fn_sysid");
                    // When nothing matched, Fn_sysidGlobal keeps the last chosen ledger.
                    if (GlobalClass.GId != "")
                    {
                        Fn_sysidGlobal = GlobalClass.GId;
                    }
                }
                // Enter chooses a ledger. With an empty name it takes the current list row and
                // keeps focus in the name box. Otherwise it closes the list, moves to the voucher
                // number, takes the current row's id and shows that party's open bills.
                if (e.KeyChar == '\r')
                {
                    if (txtFname.Text == "".Trim())
                    {
                        // This needs DgvParty to have a current row. With an empty list,
                        // CurrentRow is null.
                        Fn_sysidGlobal = DgvParty.Rows[DgvParty.CurrentRow.Index].Cells["fn_sysid"].Value.ToString();
                        txtFname.Focus();

                    }
                    else
                    {
                        if (txtFname.Text != "".Trim())
                        {
                            DgvParty.Visible = false;

                            txtVchNo.Focus();
                            Fn_sysidGlobal = DgvParty.Rows[DgvParty.CurrentRow.Index].Cells["fn_sysid"].Value.ToString();
                        }
                        // DisplyDetails runs on any Enter with a name, using the ledger id set
                        // just above.
                        DisplyDetails();
                    }
                }
            }



        }
        /// <summary>
        /// Shows the bill-to-bill balances of Fn_sysidGlobal as of MskDate1. The BillToBill table
        /// of the typed dataset is emptied, filled from stored procedure B2B_REP and, when it has
        /// rows, shown in dgvXFind sorted by Nodays, largest first. GrideStyle then formats the
        /// grid. With no rows the details panel keeps whatever visibility it had.
        /// </summary>
        public void DisplyDetails()
        {
            QblDs.Tables["BillToBill"].Rows.Clear();
            string lcdate, lcdateto, gidate;
            lcdate = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
            lcdateto = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
            // The as-on date comes from the entry date picker, formatted by
            // GlobalClass.YYYY_MM_DD. The From and To search dates are not passed to the
            // procedure.
            gidate = GlobalClass.YYYY_MM_DD(MskDate1);
            string strrst = "exec B2B_REP @brnid,@acyear,@fn_sysid,@asondate";
            DataTable dtcab = new DataTable();
            SqlDataAdapter darst = new SqlDataAdapter(strrst, GlobalClassSqlSev.Sqlcon);
            darst.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            darst.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
            darst.SelectCommand.Parameters.AddWithValue("@fn_sysid", Fn_sysidGlobal);
            darst.SelectCommand.Parameters.AddWithValue("@asondate", gidate);
            // Fill adds rows to an existing table. The Rows.Clear at the top makes sure the table
            // holds only this call's result.
            darst.Fill(QblDs.Tables["BillToBill"]);
            dtcab = QblDs.Tables["BillToBill"];
            if (QblDs.Tables["BillToBill"].Rows.Count > 0)
            {
                panelLegerDtls.Visible = true;

                DataView dtv = new DataView(QblDs.Tables["BillToBill"]);
                dtv.Sort = "Nodays desc";
                dgvXFind.DataSource = dtv;
            }
            GrideStyle();
        }
        private void GrideStyle()

        {

            if (dgvXFind.Rows.Count > 0 && dgvXFind.Columns.Contains("invamt"))
            {
                dgvXFind.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvXFind.Columns["invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvXFind.Columns["balamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvXFind.Columns["cumbal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvXFind.Columns["nodays"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvXFind.Columns["nodays"].Width = 120;
                dgvXFind.Columns["fdate"].Width = 120;
                dgvXFind.Columns["Invno"].Width = 150;
                dgvXFind.Columns["balamt"].Width = 150;
                dgvXFind.Columns["Invno"].HeaderText = "Invoice.No";
                dgvXFind.Columns["balamt"].HeaderText = "Ballance.Amount";
                dgvXFind.Columns["invamt"].HeaderText = "Invoice.Amount";
                dgvXFind.Columns["invamt"].Width = 150;
                dgvXFind.Columns["fn_sysid"].Visible = false;
                dgvXFind.Columns["Date"].Visible = false;
                dgvXFind.Columns["Slno"].Visible = false;
                dgvXFind.Columns["Invno"].Visible = true;
                dgvXFind.Columns["fname"].Visible = true;
                dgvXFind.Columns["pydis"].Visible = false;
                dgvXFind.Columns["fname"].Visible = false;
                dgvXFind.Columns["town"].Visible = false;
                dgvXFind.Columns["groupname"].Visible = false;
                dgvXFind.Columns["linename"].Visible = false;
                dgvXFind.Columns["telno"].Visible = false;
                dgvXFind.Columns["sysno"].Visible = false;
                dgvXFind.Columns["vctype"].Visible = false;
                dgvXFind.Columns["asondate"].Visible = false;
                dgvXFind.Columns["fdate"].Visible = true;

                dgvXFind.Columns["fdate"].HeaderText = "Date";
                // DisplayIndex values are applied one after another. nodays is first set to 8 and
                // at the end to 11, so it ends up after ColCumAmt at 10.
                dgvXFind.Columns["fdate"].DisplayIndex = 4;
                dgvXFind.Columns["nodays"].DisplayIndex = 8;
                dgvXFind.AllowUserToAddRows = false;
                dgvXFind.Columns["invamt"].Visible = false;
                dgvXFind.Columns["balamt"].Visible = false;
                dgvXFind.Columns["cumbal"].Visible = false;
                dgvXFind.Columns["ColInvamt"].DisplayIndex = 8;
                dgvXFind.Columns["ColBalamt"].DisplayIndex = 9;
                dgvXFind.Columns["ColCumAmt"].DisplayIndex = 10;
                dgvXFind.Columns["nodays"].DisplayIndex = 11;

                // Each row must have non-null cumbal, invamt and balamt, because Convert.ToDecimal
                // throws InvalidCastException for DBNull. decimal.ToString keeps the scale of the
                // stored value.
                for (int i = 0; i < dgvXFind.Rows.Count; i++)
                {
                    decimal cumbal = Convert.ToDecimal(dgvXFind.Rows[i].Cells["cumbal"].Value);
                    if (cumbal > 0)
                    {
                        dgvXFind.Rows[i].Cells["ColCumAmt"].Value = cumbal.ToString() + " DB";
                        dgvXFind.Rows[i].Cells["ColCumAmt"].Style.ForeColor = Color.Green;
                    }
                    else if (cumbal < 0)
                    {
                        cumbal = -(cumbal);
                        dgvXFind.Rows[i].Cells["ColCumAmt"].Value = cumbal.ToString() + " CR";
                        dgvXFind.Rows[i].Cells["ColCumAmt"].Style.ForeColor = Color.Red;
                    }
                    else
                        dgvXFind.Rows[i].Cells["ColCumAmt"].Value = "0.00";

                    decimal invbm = Convert.ToDecimal(dgvXFind.Rows[i].Cells["invamt"].Value);
                    if (invbm > 0)
                    {
                        dgvXFind.Rows[i].Cells["ColInvamt"].Value = invbm.ToString() + " DB";
                        dgvXFind.Rows[i].Cells["ColInvamt"].Style.ForeColor = Color.Green;
                    }
                    else if (invbm < 0)
                    {
                        invbm = -(invbm);
                        dgvXFind.Rows[i].Cells["ColInvamt"].Value = invbm.ToString() + " CR";
                        dgvXFind.Rows[i].Cells["ColInvamt"].Style.ForeColor = Color.Red;
                    }
                    else
                        dgvXFind.Rows[i].Cells["ColInvamt"].Value = "0.00";

                    decimal balbm = Convert.ToDecimal(dgvXFind.Rows[i].Cells["balamt"].Value);
                    if (balbm > 0)
                    {
                        dgvXFind.Rows[i].Cells["ColBalamt"].Value = balbm.ToString() + " DB";
                        dgvXFind.Rows[i].Cells["ColBalamt"].Style.ForeColor = Color.Green;
                    }
                    else if (balbm < 0)
                    {
                        balbm = -(balbm);
                        dgvXFind.Rows[i].Cells["ColBalamt"].Value = balbm.ToString() + " CR";
                        dgvXFind.Rows[i].Cells["ColBalamt"].Style.ForeColor = Color.Red;
                    }
                    else
                        dgvXFind.Rows[i].Cells["ColBalamt"].Value = "0.00";
                }
            }
        }

        /// <summary>
        /// Filters dtFetch on column F1 (and F2 after a comma) using the typed text gbstr. It binds
        /// the matches to DgvS, replaces the box text with the first match's F1 value and selects
        /// the part not yet typed, so the next key continues the match. It returns the accepted
        /// text: when nothing matches, the last character is dropped.
        /// </summary>
        private string SearchText2(string gbstr, DataTable dtFetch, string F1, string F2
            , DevComponents.DotNetBar.Controls.TextBoxX txtName, DevComponents.DotNetBar.Controls.DataGridViewX DgvS, KeyPressEventArgs e, string ID)
        {
            GlobalClass.GId = "";
            DataView dvw = new DataView(dtFetch);
            string str = "";


            // With a comma, the part before it matches F1 and the part after it matches F2.
            // "RAM,DEL" gives "fname like 'RAM%' and town like '%DEL%'".
            if (gbstr.IndexOf(",") != -1)
            {
                int ioftxt = 0;
                ioftxt = gbstr.IndexOf(",", ioftxt);
                string lockstr = "";
                string lokostr = "";
                lockstr = gbstr.Substring(0, ioftxt);
                lokostr = gbstr.Substring(ioftxt, gbstr.Length - ioftxt).Replace(",", "");
                // With a space before the comma, the first word is a prefix of F1, the rest up to
                // the comma must occur anywhere in F1, and the town becomes a prefix match. "RAM
                // KU,DEL" gives str " KU" and "fname like 'RAM%' and fname like '% KU%' and town
                // like 'DEL%'".
                if (lockstr.IndexOf(" ") != -1)
                {
                    int iofsty1 = 0;
                    iofsty1 = lockstr.IndexOf(" ", iofsty1);
                    str = gbstr.Substring(iofsty1, gbstr.IndexOf(",") - iofsty1);
                    dvw.RowFilter = F1 + " like '" + lockstr.Substring(0, iofsty1).Replace("'", "''") + "%' and " + F1 + " like '%" + str.Replace("'", "''") + "%' and " + F2 + " like '" + lokostr.Trim().Replace("'", "''") + "%'";
                }
                else
                {
                    dvw.RowFilter = F1 + " like '" + lockstr.Trim().Replace("'", "''") + "%' and " + F2 + " like '%" + lokostr.Trim().Replace("'", "''") + "%'";
                }

            }
            else
            {
                // Without a comma, a space splits the text into a prefix word and a remainder that
                // must appear anywhere in F1. "RAM KU" gives "fname like 'RAM%' and fname like '%
                // KU%'". The leading space in str is kept.
                if (gbstr.IndexOf(" ") != -1)
                {
                    int iofsty = 0;
                    iofsty = gbstr.IndexOf(" ", iofsty);

                    str = gbstr.Substring(iofsty, gbstr.Length - iofsty);
                    dvw.RowFilter = F1 + " like '" + gbstr.Substring(0, iofsty).Replace("'", "''") + "%' and " + F1 + " like '%" + str.Replace("'", "''") + "%'";
                }
                else
                {
                    // A plain word is a prefix match: "RA" gives "fname like 'RA%'". The selection
                    // lengths set just below are replaced further down whenever the box has text.
                    dvw.RowFilter = F1 + " like '" + gbstr.Trim().Replace("'", "''") + "%'";
                    if (gbstr.Length == 1)
                    {
                        txtName.SelectionLength = 0;
                    }
                    else
                    {
                        if (txtName.Text.Length > gbstr.Length)
                            txtName.SelectionLength = (txtName.Text.Length - gbstr.Length);
                        else
                            txtName.SelectionLength = gbstr.Length;
                    }
                }
            }


            // When nothing matches, the last typed character is dropped, so a key that leads to no
            // match has no effect on gbstr. Empty input stays empty.
            if (dvw.Count == 0)
            {
                gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
            }
            else
            {
                // Only a non-empty view is bound, so after a key with no match the list keeps
                // showing the previous matches.
                DgvS.DataSource = dvw;
                if (DgvS.Columns.Count > 0)
                {
                    DgvS.BringToFront();
                    // The box text becomes the first match's full name, and its id is published
                    // through GlobalClass.GId for txtFname_KeyPress.
                    txtName.Text = DgvS.Rows[0].Cells[F1].Value.ToString();
                    GlobalClass.GId = DgvS.Rows[0].Cells[ID].Value.ToString();
                }
                GlobalClass.SetRowIndex = 0;
            }
            // Marking the key handled stops the TextBox from inserting the character itself. The
            // box text is driven only by gbstr and the first match.
            e.Handled = true;
            // With a space search, the selection starts after the matched remainder: "RAM KU"
            // against "RAM KUMAR" finds " KU" at 3, so it starts at 6 and selects "MAR".
            if (str != "" && txtName.Text.Length > 0)
            {
                txtName.SelectionStart = txtName.Text.IndexOf(str, StringComparison.OrdinalIgnoreCase) + str.Length;
                txtName.SelectionLength = txtName.Text.Length - (txtName.Text.IndexOf(str, StringComparison.OrdinalIgnoreCase) + str.Length);
            }
            else
            {
                // For a plain prefix, typed "RA" against "RAMESH" gives SelectionStart 2 and
                // SelectionLength 4, which selects "MESH".
                if (txtName.Text.Length > 0)
                {
                    txtName.SelectionStart = gbstr.Length;
                    txtName.SelectionLength = txtName.Text.Length - gbstr.Length;
                }
            }
            return gbstr;


        }

        /// <summary>
        /// Binds DgvS to a copy of FnameAll limited to the branch and hides the id and type
        /// columns. FnameAll is whichever list was loaded last: the one from Load, or the
        /// active-only list that the last key in txtFname queried.
        /// </summary>
        private void fetchAllfnames(DevComponents.DotNetBar.Controls.DataGridViewX DgvS)
        {
            DataTable dt = new DataTable();
            dt = new DataView(FnameAll) { RowFilter = "brnid =" + GlobalClass.GlobalBrID }.ToTable();
            DgvS.DataSource = dt;
            if (DgvS.Rows.Count > 0)
            {
                DgvS.Visible = true;
                Font dgvfnt = new Font("Arial", 9, FontStyle.Bold);
                DgvS.ColumnHeadersDefaultCellStyle.Font = dgvfnt;
                DgvS.Columns["fname"].Width = 235;
                DgvS.Columns["town"].Width = 180;
                DgvS.Columns["fn_sysid"].Visible = false;
                DgvS.Columns["actype"].Visible = false;
                DgvS.Columns["groupname"].Visible = false;
                DgvS.Columns["grpid"].Visible = false;
            }
        }

        /// <summary>
        /// On entering the name box, the full list is shown and the edit buttons are enabled. The
        /// current text is kept in GlobStr, and the list row whose fn_sysid equals Fn_sysidGlobal
        /// becomes current, so the list opens on the party already chosen.
        /// </summary>
        private void txtFname_Enter(object sender, EventArgs e)
        {
            fetchAllfnames(DgvParty);
            BtnEnlb();
            GlobStr = txtFname.Text.Trim();
            if (txtFname.Text != "")
            {
                for (int i = 0; i < DgvParty.Rows.Count; i++)
                {
                    if (DgvParty.Rows[i].Cells["fn_sysid"].Value.ToString() == Fn_sysidGlobal.ToString())
                    {
                        DgvParty.CurrentCell = DgvParty.Rows[i].Cells["fname"];
                        break;
                    }
                }
            }

        }

        /// <summary>
        /// The list is hidden when the name box loses focus, unless DgvParty reports having focus
        /// at that moment.
        /// </summary>
        private void txtFname_Leave(object sender, EventArgs e)
        {
            if (DgvParty.Focused == false)
            {

                DgvParty.Visible = false;
            }
        }

        /// <summary>
        /// Up, Down, PageUp and PageDown in the name box move through DgvParty without leaving the
        /// box. Each move writes the row's name and id into the box and Fn_sysidGlobal and clears
        /// GlobStr. Nothing happens when the list is empty.
        /// </summary>
        private void txtFname_KeyDown(object sender, KeyEventArgs e)
        {

            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown) && DgvParty.Rows.Count == 0)
                return;
            if (e.KeyCode == Keys.Up)
            {
                // SelRowIndex is shared by all four keys and is clamped to 0 and Rows.Count - 1.
                // PageUp and PageDown move ten rows.
                if (SelRowIndex != 0)
                {
                    SelRowIndex -= 1;
                }
                else
                {
                    SelRowIndex = 0;
                }

                DgvParty.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["fname"];
                txtFname.Text = DgvParty.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                Fn_sysidGlobal = DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString();
                GlobStr = "";

            }
            else if ((SelRowIndex < DgvParty.Rows.Count) && (e.KeyCode == Keys.Down))
            {

                if (SelRowIndex != DgvParty.Rows.Count - 1)
                {
                    SelRowIndex += 1;
                }
                else
                {
                    SelRowIndex = DgvParty.Rows.Count - 1;
                }

                DgvParty.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["fname"];
                txtFname.Text = DgvParty.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                Fn_sysidGlobal = DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString();
                GlobStr = "";

            }
            else if (e.KeyCode == Keys.PageUp)
            {
                // For example, from row 4, PageUp gives -6, which is clamped to 0.
                SelRowIndex -= 10;

                if (SelRowIndex > 0)
                {
                }
                else
                {
                    SelRowIndex = 0;
                }

                DgvParty.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["fname"];
                txtFname.Text = DgvParty.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                Fn_sysidGlobal = DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString();
                GlobStr = "";

            }
            else if (e.KeyCode == Keys.PageDown)
            {
                // For example, in a 20-row list, row 15 plus 10 gives 25, which is clamped to row
                // 19.
                SelRowIndex += 10;
                if (SelRowIndex >= DgvParty.Rows.Count)
                {
                    SelRowIndex = DgvParty.Rows.Count - 1;
                }

                DgvParty.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["fname"];
                txtFname.Text = DgvParty.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                Fn_sysidGlobal = DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString();
                GlobStr = "";

            }
        }

        /// <summary>
        /// Enter closes the list. Any other key release, such as an arrow that has moved the
        /// current row, copies that row's name and id into the form.
        /// </summary>
        private void DgvParty_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                DgvParty.Visible = false;
            }
            else
            {
                if (DgvParty.Rows.Count > 0)
                {
                    txtFname.Text = DgvParty.Rows[DgvParty.CurrentRow.Index].Cells["fname"].Value.ToString();
                    Fn_sysidGlobal = DgvParty.CurrentRow.Cells["fn_sysid"].Value.ToString();
                }
            }
        }
        /// <summary>
        /// Key handling in the list is left to GlobalClass.EntKeyInDgvSameCell, with column 0.
        /// </summary>
        private void DgvParty_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.EntKeyInDgvSameCell(DgvParty, 0, e, sender);
        }

        /// <summary>
        /// A click copies the clicked row's name and id into the form without closing the list.
        /// </summary>
        private void DgvParty_MouseClick(object sender, MouseEventArgs e)
        {
            if (DgvParty.Rows.Count > 0)
            {
                txtFname.Text = DgvParty.Rows[DgvParty.CurrentRow.Index].Cells["fname"].Value.ToString();
                Fn_sysidGlobal = DgvParty.CurrentRow.Cells["fn_sysid"].Value.ToString();
            }
        }

        #endregion Textbox's And Grid Events

        /// <summary>
        /// Escape reaches the form first because KeyPreview is set. It returns from any view to the
        /// entry layout and calls Clear, which is skipped while FlgDis is 1.
        /// </summary>
        private void CashBook_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                panel1.Visible = true;
                panel2.Visible = false;
                dgvX1.Visible = false;
                panel4.Visible = true;
                panelEx1.Dock = DockStyle.Fill;
                DgvParty.Visible = false;
                dgvX1.BringToFront();
                txtSrchX.Focus();
                BtnVisible();
                Clear();
            }
        }

        /// <summary>
        /// A double-click chooses the row and closes the list.
        /// </summary>
        private void DgvParty_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DgvParty.Visible = false;
            if (DgvParty.Rows.Count > 0)
            {
                txtFname.Text = DgvParty.Rows[DgvParty.CurrentRow.Index].Cells["fname"].Value.ToString();
                Fn_sysidGlobal = DgvParty.CurrentRow.Cells["fn_sysid"].Value.ToString();
            }
        }

        /// <summary>
        /// An empty name clears GlobStr and the town label. Otherwise the label shows the town of
        /// the list's current row, when it has one.
        /// </summary>
        private void txtFname_TextChanged(object sender, EventArgs e)
        {
            if (txtFname.Text == "")
            {
                GlobStr = "";
                LblXAdd1.Text = "";
            }
            else
            {
                if (DgvParty.Rows.Count > 0 && DgvParty.CurrentRow.Cells["town"].Value != null)
                {
                    LblXAdd1.Text = DgvParty.CurrentRow.Cells["town"].Value.ToString();
                }
            }
        }

        /// <summary>
        /// Hides the bill details and sets the search range to the whole accounting year, with the
        /// To date capped at now. When the result list is not already shown, it loads it with
        /// FindDataLocal and switches to the list layout.
        /// </summary>
        private void BtnFind_Click(object sender, EventArgs e)
        {

            panelLegerDtls.Visible = false;
            MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            // For a year that ends after today, this brings the To date back to the current date
            // and time.
            if (MskTDt.Value > DateTime.Now)
            {
                MskTDt.Value = DateTime.Now;
            }

            if (dgvX1.Visible == false)
            {
                bool fndw = FindDataLocal(txtSrchX.Text.Trim());

                panel1.Visible = false;
                panel2.Visible = true;
                dgvX1.Visible = true;
                panel4.Visible = false;

                panel2.Dock = DockStyle.Fill;
                dgvX1.BringToFront();
                txtSrchX.Focus();
                BtnVisible();
            }
        }

        /// <summary>
        /// The edit buttons are hidden while the result list is shown, and the status bar shows its
        /// row count. Otherwise the buttons come back and the status is cleared.
        /// </summary>
        private void BtnVisible()
        {
            if (panel2.Visible == true)
            {
                BtnSaveNew.Visible = false;
                btnXCancel.Visible = false;
                BtnFind.Visible = false;
                brnDelete.Visible = false;
                panelStatus.Text = "Total Row(s) : " + dgvX1.Rows.Count.ToString();
            }
            else
            {
                BtnSaveNew.Visible = true;
                btnXCancel.Visible = true;
                BtnFind.Visible = true;
                brnDelete.Visible = true;
                panelStatus.Text = "";
            }
        }
        /// <summary>
        /// Loads cash rows (vctype 6) of the branch with bildt from MskFDt to MskTDt inclusive into
        /// csDt, newest first. It then binds a filtered view dv to dgvX1 and returns true only when
        /// the filter matches rows. dv is also the view that the navigation buttons and DataFetch
        /// step through.
        /// </summary>
        private bool FindDataLocal(string find)
        {
            string lcdate, ldcur;
            lcdate = GlobalClass.YYYY_MM_DD(MskFDt);
            ldcur = GlobalClass.YYYY_MM_DD(MskTDt);
            Boolean retstus = false;

            csDt = new DataTable();
            SqlDataAdapter da2;
            int rcou;

            // SystemNo, sysno, fn_sysid and ide come with each row so a found row can be reopened:
            // DataFetch reads them by these names.
            da2 = new SqlDataAdapter("select  Sys as SystemNo,convert(nvarchar(10),bildt,103) as Date,voucherno as 'VoucherNo', rtrim(fname) as Name ,rtrim(Town) Town,cacr as Receipt, cadr as Payment,Remarks,sysno,fintran.fn_sysid,ide " +
                                                " from fintran,fmaster where fintran.fn_sysid=fmaster.fn_sysid " +
                                                "and fintran.brnid=@brnid and fintran.vctype=6 " +
                                                "and bildt >= @fromdt" +
                                                " and  bildt <=@todt" +
                                                "  order by bildt desc ", GlobalClassSqlSev.Sqlcon);
            da2.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            da2.SelectCommand.Parameters.AddWithValue("@fromdt", lcdate);
            da2.SelectCommand.Parameters.AddWithValue("@todt", ldcur);
            da2.Fill(csDt);
            rcou = csDt.Rows.Count;

            // When BtnFind is in its Checked state, rows from a second query over the same range,
            // with dates in month/day/year text, are appended to csDt as well.
            if (BtnFind.Checked)
            {

                string lsdate, ledate;
                lsdate = MskFDt.Value.Month + "/" + MskFDt.Value.Day + "/" + MskFDt.Value.Year;
                ledate = MskTDt.Value.Month + "/" + MskTDt.Value.Day + "/" + MskTDt.Value.Year;
                DataTable dtsq = new DataTable();
                string nrtsq = "select convert(nvarchar(20),bildt,103) as Date,voucherno as 'VoucherNo',fname as Name ,Town,cacr as Receipt, cadr as Payment,Remarks,sysno,fintran.fn_sysid,ide,0 as slid " +
                    " from fintran,fmaster where fintran.fn_sysid=fmaster.fn_sysid " +
                    "and fintran.brnid=@brnid and fintran.vctype=6 " +
                    "and bildt between @fromdt and @todt  order by bildt desc";
                SqlDataAdapter dasq = new SqlDataAdapter(nrtsq, GlobalClassSqlSev.Sqlcon);
                dasq.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                dasq.SelectCommand.Parameters.AddWithValue("@fromdt", lsdate);
                dasq.SelectCommand.Parameters.AddWithValue("@todt", ledate);
                dasq.Fill(dtsq);


                for (int i = 0; i < dtsq.Rows.Count; i++)
                {
                    csDt.ImportRow(dtsq.Rows[i]);
                }
            }

            dv = new DataView(csDt);

            // The search text is put into the filter with each quote doubled. It matches the
            // start of name, voucher number or town.
            find = find.Replace("'", "''");
            dv.RowFilter = "Name like '" + find + "%' or VoucherNo like '" + find + "%' or Town like '" + find + "%'";

            dgvX1.DataSource = dv;
            if (dv.Count > 0)
            {
                // Columns are only set up when there are matches, because the named columns are
                // looked up on the bound grid.
                dgvX1.ColumnHeadersVisible = true;
                dgvX1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgvX1.Columns["Receipt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvX1.Columns["Payment"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvX1.Columns["sysno"].Visible = false;
                dgvX1.Columns["fn_sysid"].Visible = false;
                dgvX1.Columns["Ide"].Visible = false;
                panel2.Visible = true;
                panel4.Visible = true;
                dgvX1.Columns["Date"].Width = 70;
                dgvX1.Columns["VoucherNo"].Width = 80;
                dgvX1.Columns["Name"].Width = 200;
                dgvX1.Columns["Town"].Width = 120;
                dgvX1.Columns["Receipt"].Width = 70;
                dgvX1.Columns["Payment"].Width = 70;
                dgvX1.Columns["Remarks"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Font dgvfnt = new Font("Arial", 9, FontStyle.Bold);
                dgvX1.ColumnHeadersDefaultCellStyle.Font = dgvfnt;

                // IdeGlobal goes back to "0", so no row counts as open until one is chosen from
                // the list.
                IdeGlobal = "0";
                retstus = true;
            }
            return retstus;
        }
        /// <summary>
        /// Enter with a receipt amount goes to Save. With zero it goes to the payment field, so one
        /// of the two amounts gets filled.
        /// </summary>
        private void dblReceipt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (dblReceipt.Value > 0)
                {
                    GlobalClass.navi(e, BtnSaveNew);
                }
                else
                {
                    GlobalClass.navi(e, dblPayment);
                }


            }
        }
        /// <summary>
        /// Same as the receipt field: Enter with a payment goes to Save, and with zero it goes back
        /// to the receipt field.
        /// </summary>
        private void dblPayment_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {

                if (Convert.ToDecimal(dblPayment.Value) > 0)
                {
                    GlobalClass.navi(e, BtnSaveNew);
                }
                else
                {
                    GlobalClass.navi(e, dblReceipt);
                }

            }

        }

        /// <summary>
        /// Enter in the search filter moves From date, To date, selection box and then search text.
        /// </summary>
        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                MskTDt.Focus();
            }
        }
        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                CmbSelectX.Focus();
            }
        }

        private void CmbSelectX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtSrchX.Focus();
            }
        }
        /// <summary>
        /// A positive receipt sets the payment to zero, so a row never has both. Setting the
        /// payment to zero raises its ValueChanged, which does nothing for 0, so the two handlers
        /// do not loop.
        /// </summary>
        private void dblReceipt_ValueChanged(object sender, EventArgs e)
        {
            if (dblReceipt.Value > 0)
            {
                dblPayment.Value = 0;
            }

        }
        /// <summary>
        /// Same rule as the receipt handler, the other way round.
        /// </summary>
        private void dblPayment_ValueChanged(object sender, EventArgs e)
        {
            if (dblPayment.Value > 0)
            {
                dblReceipt.Value = 0;
            }
        }
        /// <summary>
        /// Puts focus on the date once the form is first shown and blanks the town label left by
        /// the designer.
        /// </summary>
        private void CashBook_Shown(object sender, EventArgs e)
        {
            MskDate1.Focus();
            LblXAdd1.Text = "";
        }
        /// <summary>
        /// The bill grid is unbound before the question, so it is empty even if the user answers
        /// No. On Yes, flg is set to 1, but Clear runs (FlgDis was just set to 0) and resets flg to
        /// 0.
        /// </summary>
        private void btnXCancel_Click(object sender, EventArgs e)
        {
            FlgDis = 0;
            dgvXFind.DataSource = null;
            if (MessageBox.Show(" Do You Want to cancel ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                flg = 1;
                Clear();
            }
        }

        /// <summary>
        /// Checks the input and then updates the open row (flg 1) or inserts a new one (flg 0). An
        /// empty name either just returns from the result list to the entry panels or asks for a
        /// name. Both amounts zero asks for an amount.
        /// </summary>
        private void BtnSaveNew_Click(object sender, EventArgs e)
        {
            FlgDis = 0;
            if (txtFname.Text == "")
            {
                if (dgvX1.Visible == true)
                {
                    panel2.Visible = false;
                    panel4.Visible = true;
                }
                else
                {
                    MessageBox.Show("Enter Cash Name");
                    txtFname.Focus();
                }

            }
            else if (Convert.ToDecimal(dblReceipt.Value) == 0 && Convert.ToDecimal(dblPayment.Value) == 0)
            {
                MessageBox.Show("Enter Reciept Amount Or Payment Amount");
                dblReceipt.Focus();
            }
            else
            {
                // An empty party list is bound to the branch ledger view before saving.
                if (DgvParty.Rows.Count == 0)
                {
                    DgvParty.DataSource = dvCashFnameAll;
                }

                #region newsavetran

                string lcdate, ldcur;

                lcdate = GlobalClass.MDY_To_YMD(MskDate1.Value.Month.ToString() + "/" +
                                                 MskDate1.Value.Day.ToString() + "/" +
                                                 MskDate1.Value.Year.ToString());
                // The due date is set to the entry date, the same rule the insert follows by
                // putting @fdate into Duedt.
                ldcur = lcdate;
                // flg 1 means an existing row is open and is updated by ide. flg 0 means a new
                // insert. flg is set to 1 by opening a row from the grid or with the navigation
                // buttons, by CashBook_VisibleChanged and after an insert. Clear sets it to 0.
                if (flg == 1)
                {
                    // The update finds the row by ide alone and changes the ledger, dates,
                    // remarks, voucher number and both amounts. vctype, the user and sys stay as
                    // they were. The UPDATE runs through Fill, as in savedata.
                    DataTable dt = new DataTable();
                    SqlDataAdapter da;

                    da = new SqlDataAdapter("update Fintran set fn_sysid=@fn_sysid,fdate=@fdate,BilDt=@fdate,duedt=@duedt,remarks=@remarks,VoucherNo=@voucherno,cadr=@cadr,cacr=@cacr where ide=@ide", GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@fn_sysid", Fn_sysidGlobal);
                    da.SelectCommand.Parameters.AddWithValue("@fdate", lcdate);
                    da.SelectCommand.Parameters.AddWithValue("@duedt", ldcur);
                    da.SelectCommand.Parameters.AddWithValue("@remarks", txtremarks.Text.Trim());
                    da.SelectCommand.Parameters.AddWithValue("@voucherno", txtVchNo.Text.ToString());
                    da.SelectCommand.Parameters.AddWithValue("@cadr", Convert.ToDouble(dblPayment.Value));
                    da.SelectCommand.Parameters.AddWithValue("@cacr", Convert.ToDouble(dblReceipt.Value));
                    da.SelectCommand.Parameters.AddWithValue("@ide", IdeGlobal);
                    da.Fill(dt);

                    // flg is cleared before DisplyDetails shows the updated balances of the same
                    // ledger, and Clear then prepares a new entry.
                    flg = 0;
                    DisplyDetails();
                    Clear();
                }
                else if (flg == 0)
                {
                    // addflg 1 lets savedata run. If it returns with addflg back at 0, the insert
                    // went through, and the balances are shown before the form is cleared.
                    addflg = 1;
                    savedata();
                    if (addflg == 0)
                    {
                        DisplyDetails();
                        Clear();
                    }

                    MskDate1.Focus();
                }

                #endregion newsavetran
            }
        }
        /// <summary>
        /// Switches from the result list back to the entry layout and clears the form, the same
        /// steps as Escape without resetting panelEx1's docking.
        /// </summary>
        private void Panel2VisibleFalse()
        {
            panel1.Visible = true;
            panel2.Visible = false;
            dgvX1.Visible = false;
            panel4.Visible = true;
            dgvX1.BringToFront();
            txtSrchX.Focus();
            BtnVisible();
            Clear();
        }
        /// <summary>
        /// Opens the row that was double-clicked in the result list. It rebinds the party list,
        /// returns to the entry layout, and copies the row's ide and fn_sysid into the form and
        /// into GlobalClass.banksysno and GlobalClass.DueBillPageSysId. It loads the fields by ide
        /// through dispCBook, or by slidGlobal when ide is "0". flg is set to 1 in every case,
        /// including a double-click on the header (RowIndex -1), so the next Save is an update.
        /// </summary>
        private void dgvX1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            DgvPartyDataSource();
            panelEx1.Dock = DockStyle.Fill;
            dgvX1.BringToFront();
            panel2.Visible = false;
            dgvX1.Visible = false;
            panel1.Visible = true;
            txtSrchX.Focus();
            BtnVisible();
            if (dgvX1.Rows.Count > 0 && e.RowIndex >= 0)
            {
                int Rowindex = e.RowIndex;
                IdeGlobal = dgvX1.Rows[Rowindex].Cells["Ide"].Value.ToString();
                Fn_sysidGlobal = dgvX1.Rows[Rowindex].Cells["fn_sysid"].Value.ToString();
                GlobalClass.banksysno = dgvX1.Rows[Rowindex].Cells["Ide"].Value.ToString();
                GlobalClass.DueBillPageSysId = dgvX1.Rows[Rowindex].Cells["fn_sysid"].Value.ToString();
                if (IdeGlobal == "0")
                {
                    DataTable dtFind = new DataTable();
                    // This lookup is by slid and uses slidGlobal, which Clear sets to "".
                    SqlDataAdapter daFind = new SqlDataAdapter("select convert(nvarchar(10),bildt,103) as Date,voucherno,fname as Name ,Town,cadr as Payment, cacr as Receipt,Remarks,sysno,slid,fintran.fn_sysid,sys " +
                                                                          " from fintran,fmaster where fintran.fn_sysid=fmaster.fn_sysid " +
                                                                          "and fintran.brnid=@brnid and fintran.vctype=6 " +
                                                                          "and fintran.slid =@slid  order by bildt and slid", GlobalClassSqlSev.Sqlcon);
                    daFind.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    daFind.SelectCommand.Parameters.AddWithValue("@slid", slidGlobal);
                    daFind.Fill(dtFind);
                    if (dtFind.Rows.Count > 0)
                    {
                        // SQL Server style 103 gives dd/mm/yyyy text, so GlobalClass.Formats must
                        // accept that layout or ParseExact throws FormatException.
                        MskDate1.Value = DateTime.ParseExact(dtFind.Rows[0].ItemArray[dtFind.Columns.IndexOf("Date")].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                        txtVchNo.Text = dtFind.Rows[0].ItemArray[dtFind.Columns.IndexOf("voucherno")].ToString();
                        lblSysno.Text = dtFind.Rows[0].ItemArray[dtFind.Columns.IndexOf("sys")].ToString();
                        txtFname.Text = dtFind.Rows[0].ItemArray[dtFind.Columns.IndexOf("Name")].ToString();
                        dblReceipt.Value = Convert.ToDouble(dtFind.Rows[0].ItemArray[dtFind.Columns.IndexOf("Receipt")]);
                        dblPayment.Value = Convert.ToDouble(dtFind.Rows[0].ItemArray[dtFind.Columns.IndexOf("Payment")]);
                        GlobalClass.DueBillPageBAmount = dtFind.Rows[0].ItemArray[dtFind.Columns.IndexOf("Payment")].ToString();
                        txtremarks.Text = dtFind.Rows[0].ItemArray[dtFind.Columns.IndexOf("Remarks")].ToString();
                        // The party list row with the same name becomes current, so the town label
                        // and later list moves start from this party.
                        for (int i = 0; i < DgvParty.Rows.Count; i++)
                        {
                            if (DgvParty.Rows[i].Cells["fname"].Value.ToString() == dtFind.Rows[0].ItemArray[dtFind.Columns.IndexOf("Name")].ToString())
                            {
                                DgvParty.CurrentCell = DgvParty.Rows[i].Cells["fname"];
                                break;
                            }
                        }
                    }
                }
                else
                {
                    dispCBook(GlobalClass.GlobalBrID, IdeGlobal);
                }
            }
            dgvX1.Visible = false;
            FindVisible();
            flg = 1;
        }
        /// <summary>
        /// Loads the cash row with the given ide into the editors and sets Fn_sysidGlobal to its
        /// ledger. The branch in the query comes from GlobalClass.GlobalBrID. With no matching row,
        /// nothing changes.
        /// </summary>
        public void dispCBook(int brnid, string Ide)
        {
            string strStFind = "select  Convert(nvarchar(10),bildt,103) as Date ,voucherno as 'VoucherNo',fname as Name ,Town,cadr as Payment, cacr as Receipt,Remarks,sysno,ide,fintran.fn_sysid,sys " +
                                                 " from fintran,fmaster where fintran.fn_sysid=fmaster.fn_sysid " +
                                                 "and fintran.brnid=@brnid and fintran.vctype=6 " +
                                                 "and fintran.ide =@ide  order by bildt";

            DataTable dtFind = new DataTable();

            SqlDataAdapter daStFind = new SqlDataAdapter(strStFind, GlobalClassSqlSev.Sqlcon);
            daStFind.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            daStFind.SelectCommand.Parameters.AddWithValue("@ide", Ide);
            daStFind.Fill(dtFind);
            if (dtFind.Rows.Count > 0)
            {

                MskDate1.Value = DateTime.ParseExact(dtFind.Rows[0].ItemArray[dtFind.Columns.IndexOf("Date")].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                txtVchNo.Text = dtFind.Rows[0].ItemArray[dtFind.Columns.IndexOf("VoucherNo")].ToString();
                txtFname.Text = dtFind.Rows[0].ItemArray[dtFind.Columns.IndexOf("Name")].ToString();
                dblReceipt.Value = Convert.ToDouble(dtFind.Rows[0].ItemArray[dtFind.Columns.IndexOf("Receipt")]);
                dblPayment.Value = Convert.ToDouble(dtFind.Rows[0].ItemArray[dtFind.Columns.IndexOf("Payment")]);
                lblSysno.Text = dtFind.Rows[0].ItemArray[dtFind.Columns.IndexOf("sys")].ToString();
                GlobalClass.DueBillPageBAmount = dtFind.Rows[0].ItemArray[dtFind.Columns.IndexOf("Payment")].ToString();
                // Remarks is read by position: Date 0, VoucherNo 1, Name 2, Town 3, Payment 4,
                // Receipt 5, Remarks 6. Reordering the select list would put another column here.
                txtremarks.Text = dtFind.Rows[0].ItemArray[6].ToString();
                for (int i = 0; i < DgvParty.Rows.Count; i++)
                {
                    if (DgvParty.Rows[i].Cells["fname"].Value.ToString() == dtFind.Rows[0].ItemArray[dtFind.Columns.IndexOf("Name")].ToString())
                    {
                        DgvParty.CurrentCell = DgvParty.Rows[i].Cells["fname"];
                        break;
                    }
                }

                // Setting the ledger id last means a following Save updates the row with this
                // party, whatever the party list selection was.
                Fn_sysidGlobal = dtFind.Rows[0].ItemArray[dtFind.Columns.IndexOf("fn_sysid")].ToString();
            }
        }
        /// <summary>
        /// After a row is loaded, this hides the result panel when its grid is hidden and closes
        /// the party list with focus left in the name box.
        /// </summary>
        private void FindVisible()
        {

            if (dgvX1.Visible == false)
            {

                panel2.Visible = false;
                panel4.Visible = true;
            }

            if (DgvParty.Visible == true)
            {
                txtFname.Focus();
                DgvParty.Visible = false;
            }

        }

        /// <summary>
        /// Deletes the open row after confirmation. Nothing happens while IdeGlobal is "0", which
        /// Clear and FindDataLocal set, so a row must be opened from the list, by navigation or
        /// from another screen first. Clear after the delete resets IdeGlobal, so a second click
        /// does nothing.
        /// </summary>
        private void brnDelete_Click(object sender, EventArgs e)
        {
            FlgDis = 0;
            if (slidGlobal == "" && IdeGlobal == "0")
            {
            }
            else if (IdeGlobal != "0")
            {
                if (MessageBox.Show(" Do You Want to Delete ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    // The delete is limited to this branch as well as to the ide.
                    string strUp = "delete from fintran where fintran.brnid=@brnid and fintran.ide =@ide";

                    SqlCommand cmd = new SqlCommand(strUp, GlobalClassSqlSev.Sqlcon);
                    cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    cmd.Parameters.AddWithValue("@ide", IdeGlobal.ToString());
                    cmd.ExecuteNonQuery();

                    Clear();
                }

            }
        }
        /// <summary>
        /// Key handling in the result grid is left to GlobalClass.Find_GridView_KeyDown, together
        /// with the search box.
        /// </summary>
        private void dgvX1_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_GridView_KeyDown(sender, e, txtSrchX, dgvX1);
        }
        /// <summary>
        /// Picks up a row that another screen passed through GlobalClass.SendIde. The row is loaded
        /// by ide and put in edit mode (flg 1), and the hand-off values are reset to 0 so it is
        /// loaded only once. FlgDis 1 makes the next Clear do nothing. When SendIde is 0, showing
        /// or hiding the form changes nothing.
        /// </summary>
        private void CashBook_VisibleChanged(object sender, EventArgs e)
        {
            if (GlobalClass.SendIde != 0)
            {
                IdeGlobal = GlobalClass.SendIde.ToString();
                dispCBook(GlobalClass.GlobalBrID, IdeGlobal);
                dgvX1.Visible = false;
                FindVisible();
                flg = 1;
                GlobalClass.SendIde = 0;
                GlobalClass.SendVcType = 0;
                FlgDis = 1;
            }
        }

        /// <summary>
        /// A right mouse press toggles BtnFind's Checked state, which decides whether FindDataLocal
        /// runs its second query.
        /// </summary>
        private void BtnFind_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (BtnFind.Checked == false)
                {

                    BtnFind.Checked = true;
                }
                else if (BtnFind.Checked == true)
                {
                    BtnFind.Checked = false;
                }
            }
        }
        /// <summary>
        /// Save looks checked while it has focus and unchecked once focus leaves.
        /// </summary>
        private void BtnSaveNew_Enter(object sender, EventArgs e)
        {
            BtnSaveNew.Checked = true;
        }
        private void BtnSaveNew_Leave(object sender, EventArgs e)
        {
            BtnSaveNew.Checked = false;
        }
        /// <summary>
        /// Entering a list cell shows that row's town under the name.
        /// </summary>
        private void DgvParty_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (DgvParty.Rows.Count > 0)
            {
                LblXAdd1.Text = DgvParty.CurrentRow.Cells["town"].Value.ToString();
            }
        }
        /// <summary>
        /// Next, End, Previous and Top first run the search with the current dates and text when dv
        /// has no rows, for example before any Find. They then move through dv by CurRowsIndex.
        /// </summary>
        private void btnnNext_Click(object sender, EventArgs e)
        {
            if (dv.Count == 0)
            {
                bool fndw = FindDataLocal(txtSrchX.Text.Trim());
            }
            RowNavigation(dv, "Next");
        }
        private void btnnEnd_Click(object sender, EventArgs e)
        {
            if (dv.Count == 0)
            {
                bool fndw = FindDataLocal(txtSrchX.Text.Trim());
            }
            RowNavigation(dv, "End");
        }
        private void btnnPrev_Click(object sender, EventArgs e)
        {
            if (dv.Count == 0)
            {
                bool fndw = FindDataLocal(txtSrchX.Text.Trim());
            }
            RowNavigation(dv, "Prev");
        }
        private void btnnTop_Click(object sender, EventArgs e)
        {
            if (dv.Count == 0)
            {
                bool fndw = FindDataLocal(txtSrchX.Text.Trim());
            }
            RowNavigation(dv, "Top");
        }


        /// <summary>
        /// Filters the rows of the last FindDataLocal call as the user types and binds the result
        /// to dgvX1. dv is not changed, so the navigation buttons still step through dv and not
        /// through this filtered view.
        /// </summary>
        private void txtSrchX_TextChanged(object sender, EventArgs e)
        {

            DataView dvsearchB = new DataView(csDt);
            // This filters the last fetched rows as the user types. Date, payment and receipt are
            // matched anywhere in their text, and the other columns only at the start. Quotes in
            // the text are doubled for the filter.
            string srch = txtSrchX.Text.Trim().Replace("'", "''");
            dvsearchB.RowFilter = " CONVERT (date,System.String) LIKE '%" + srch + "%' or Name like '" + srch + "%' or VoucherNo like '" + srch + "%' or Town like '" + srch + "%'   or Remarks like '" + srch + "%'  or CONVERT (payment,System.String) LIKE '%" + srch + "%'  or CONVERT (receipt,System.String) LIKE '%" + srch + "%'";
            dgvX1.DataSource = dvsearchB;
        }

        /// <summary>
        /// The X button on the search box returns to the entry layout without calling Clear, so
        /// whatever is in the editors stays.
        /// </summary>
        private void txtSrchX_ButtonCustom2Click(object sender, EventArgs e)
        {
            panel1.Visible = true;
            panel2.Visible = false;
            dgvX1.Visible = false;
            panel4.Visible = true;
            panelEx1.Dock = DockStyle.Fill;
            dgvX1.BringToFront();
            txtSrchX.Focus();
            BtnVisible();

        }

        /// <summary>
        /// Keys in the search box are handled by GlobalClass, which is also given dgvX1.
        /// </summary>
        private void txtSrchX_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_TxtBox_KeyDown(sender, e, txtSrchX, dgvX1);
        }

        private void txtSrchX_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.Find_TxtBox_Keypress(sender, e, dgvX1);
        }
        /// <summary>
        /// After each key the status bar shows how many rows the grid now holds.
        /// </summary>
        private void txtSrchX_KeyUp(object sender, KeyEventArgs e)
        {
            ((System.Windows.Forms.Control)panelStatus).Text = "Total Row(s) : " + dgvX1.Rows.Count.ToString();
        }

        /// <summary>
        /// Enter in the voucher number moves to the remarks.
        /// </summary>
        private void txtVchNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtremarks);
        }

        /// <summary>
        /// Counts all cash rows of the branch into dt2 each time this handler runs.
        /// </summary>
        private void cntxMenuSort1_VisibleChanged(object sender, EventArgs e)
        {
            DataTable dt2 = new DataTable();
            SqlDataAdapter da2 = new SqlDataAdapter("select  count(*) as TotalRows  from fintran,fmaster where fintran.fn_sysid=fmaster.fn_sysid and fintran.brnid=@brnid and fintran.vctype=6", GlobalClassSqlSev.Sqlcon);
            da2.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            da2.Fill(dt2);
        }

        /// <summary>
        /// Loads the row at Indx of dv into the form and sets flg to 1. lblSysno is written twice,
        /// so the SystemNo value is what stays.
        /// </summary>
        private void DataFetch(int Indx)
        {
            // flg 1 makes the next Save update the loaded row.
            flg = 1;
            // The ide and ledger id come from the view row, so Save and Delete act on the row
            // shown.
            IdeGlobal = dv[Indx]["ide"].ToString();
            Fn_sysidGlobal = dv[Indx]["fn_sysid"].ToString();
            // Date holds style-103 text (dd/mm/yyyy) from FindDataLocal and is parsed with
            // GlobalClass.Formats.
            MskDate1.Value = DateTime.ParseExact(dv[Indx]["Date"].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            txtFname.Text = dv[Indx]["Name"].ToString();
            txtVchNo.Text = dv[Indx]["VoucherNo"].ToString();
            // Receipt and Payment come from the cacr and cadr aliases, so they load into the
            // matching editors.
            dblReceipt.Value = Convert.ToDouble(dv[Indx]["Receipt"]);
            dblPayment.Value = Convert.ToDouble(dv[Indx]["Payment"]);
            lblSysno.Text = dv[Indx]["sysno"].ToString();
            GlobalClass.DueBillPageBAmount = dv[Indx]["Payment"].ToString();
            txtremarks.Text = dv[Indx]["Remarks"].ToString();
            lblSysno.Text = dv[Indx]["SystemNo"].ToString();
        }
        /// <summary>
        /// Makes the grid row at RowIndex current and focuses the grid. The index is shared with
        /// dv, so grid rows and view rows line up only while dgvX1 is bound to dv.
        /// </summary>
        private void GridNavigation(DataGridView GridViewName, int RowIndex)
        {
            if (GridViewName.Rows.Count > 0)
            {
                GridViewName.CurrentCell = GridViewName.Rows[RowIndex].Cells["Name"];
                GridViewName.Focus();
            }
        }
        /// <summary>
        /// Moves CurRowsIndex within dv and loads that row. Top gives 0 and End gives Count - 1.
        /// Next and Prev stop at the ends without reloading: with 5 rows, Next at index 4 does
        /// nothing, and Prev from 4 loads index 3. CurRowsIndex is not reset when dv is rebuilt, so
        /// Next continues from the old position.
        /// </summary>
        private void RowNavigation(DataView DataViewName, string ButtonName)
        {
            if (ButtonName == "Top")
            {
                if (DataViewName.Count > 0)
                {
                    CurRowsIndex = 0;
                    DataFetch(CurRowsIndex);
                    GridNavigation(dgvX1, CurRowsIndex);
                }

            }
            else if (ButtonName == "End")
            {
                if (DataViewName.Count > 0)
                {
                    CurRowsIndex = dv.Count - 1;
                    DataFetch(CurRowsIndex);
                    GridNavigation(dgvX1, CurRowsIndex);
                }
            }
            else if (ButtonName == "Next")
            {
                if (DataViewName.Count > 0)
                {
                    if (CurRowsIndex < dv.Count - 1)
                    {
                        CurRowsIndex = CurRowsIndex + 1;
                        DataFetch(CurRowsIndex);
                        GridNavigation(dgvX1, CurRowsIndex);
                    }
                }
            }
            else if (ButtonName == "Prev")
            {
                if (DataViewName.Count > 0)
                {
                    if (CurRowsIndex > 0)
                    {
                        CurRowsIndex = CurRowsIndex - 1;
                        DataFetch(CurRowsIndex);
                        GridNavigation(dgvX1, CurRowsIndex);
                    }
                }
            }

        }

        private void dgvXFind_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }


    }
}
