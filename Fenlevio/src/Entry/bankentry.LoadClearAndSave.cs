/*
 * Records bank deposits and withdrawals as Fintran vouchers of type 8 against a chosen bank
 * account and party account. bankentry_Load opens the shared connection if it is closed, colours
 * the panels and loads the account lists. It bounds the date pickers to the accounting year and
 * then calls Clear, CmbTypeItems and LoadGstData in that order. Typing in txtFname searches the
 * accounts into DgvParty, sets Fn_sysidGlobal and, on Enter, calls DisplyDetails to show that
 * account's bill-to-bill rows. savedata checks the inputs and then inserts or updates the Fintran
 * row, choosing by addflg, and ends with Clear, which returns the form to add mode.
 */
namespace Fenlevio.Entry
{
    using Datasets;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    public partial class bankentry : Form
    {
        /// <summary>
        /// When 1, savedata inserts a new Fintran row. Any other value makes it update the row
        /// whose slid is slidGlobal. Clear sets it back to 1 after each save.
        /// </summary>
        private int addflg = 0;
        private DataTable BankDt = new DataTable();
        private int CurRowIndex = 0;
        private DataView dvbank = new DataView();
        private DataView bankDv = new DataView();
        /// <summary>
        /// While this is 1, Clear returns at once and leaves every field as it is. Clear sets it to
        /// 0 when it runs through.
        /// </summary>
        private int FlgDis = 0;
        /// <summary>
        /// Id of the party account picked in txtFname. savedata writes it unquoted into the insert,
        /// so it has to hold numeric text.
        /// </summary>
        private string Fn_sysidGlobal = "";
        private DataTable FnameAll = new DataTable();
        /// <summary>
        /// Search text built up key by key in txtFname_KeyPress. Clear empties it.
        /// </summary>
        private string gbstr = "";
        private string GlobStr = "";
        /// <summary>
        /// On insert it is written to trnsysid, and CheckBank prefers it as ide unless it is "0" or
        /// empty.
        /// </summary>
        private string IdeGlobal = "0";
        /// <summary>
        /// Picks the marker row in CheckBank: 1 uses the "MU" row, anything else the "M" row. Load
        /// sets 1, but the Clear that follows resets it to 0.
        /// </summary>
        private int flg = 0;
        private bool orderbyBilldt = false;
        private Progress prg1 = new Progress();
        private int SelRowIndex = 0;
        /// <summary>
        /// slid of the Fintran row being edited. The update path of savedata uses it as the key,
        /// and CheckBank falls back to it for ide.
        /// </summary>
        private string slidGlobal = "";
        /// <summary>
        /// Filled in Clear from GlobalClass.GlbCnt and written to sysinfo after an insert.
        /// </summary>
        private string vchcounter = "";
        private string LocVchNo = GlobalClass.LocVchNo;
        private string LocVchNoPrifix = GlobalClass.LocVchNoPrifix;
        /// <summary>
        /// Holds the BillToBill table that DisplyDetails clears and fills.
        /// </summary>
        private QblDatasets QblDs = new QblDatasets();
        private QblDatasets Qblds = new QblDatasets();
        private DataTable Bnkdt = new DataTable();
        private DataTable dtBank = new DataTable();
        private DataTable dtLBank = new DataTable();
        private DataTable dtLog = new DataTable();
        private DataView dvBankFnameAll = new DataView();

        public bankentry()
        {
            this.InitializeComponent();
        }

        private void bankentry_Load(object sender, EventArgs e)
        {
            // The SqlCommand calls in savedata run on GlobalClassSqlSev.Sqlcon without opening it,
            // so the connection is opened here when it is closed.
            if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.Sqlcon.Open();
            }
            GlobalClass.DgvClmSortDisable(dgvXFind);
            // Every panel and grid below gets the same colour, built from the ColorR, ColorG and
            // ColorB settings, with 139, 181 and 214 passed alongside each key.
            this.panelGstTop.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelFindTop.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelFormTop.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelGst.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            // This list includes the cash account. CmbTypeItems, called later in this method,
            // replaces BankDt and bankDv with a list that leaves cash out.
            SqlDataAdapter adapter = new SqlDataAdapter("select  fn_sysid,fname,grpid from fmaster where Brnid='" + GlobalClass.GlobalBrID + "' and (Sysid ='CASHINHAND' or sysid = 'BANK'  or grpid = '1') and delflg=0  ", GlobalClassSqlSev.Sqlcon);
            adapter.Fill(this.BankDt);
            this.bankDv = new DataView(this.BankDt);
            // Party accounts that have a fmtran row for the current accounting year, excluding the
            // cash system account. txtFname_KeyPress queries the table again on every key press.
            adapter = new SqlDataAdapter("select distinct fmaster.fname,fmaster.town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear =" + GlobalClass.GlobalAcYear + " and fmaster.Brnid='" + GlobalClass.GlobalBrID + "' and sysid not in ('CASHINHAND') ", GlobalClassSqlSev.Sqlcon);
            adapter.Fill(this.FnameAll);
            this.dvBankFnameAll = new DataView(this.FnameAll);
            this.dvBankFnameAll.RowFilter = "brnid=" + GlobalClass.GlobalBrID;
            this.panelEx1.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelBillToBillTop.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelBottom.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.DgvParty.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.dgvX1.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.dgvXFind.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.flg = 1;
            // The voucher date picker is limited to the accounting year range from GlobalFrmDt to
            // GlobalToDt. If today falls outside that range, the value is held to the nearest end
            // of it.
            this.MskDate1.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            this.MskDate1.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            this.MskDate1.Value = DateTime.Now < this.MskDate1.MinDate ? this.MskDate1.MinDate : (DateTime.Now > this.MskDate1.MaxDate ? this.MskDate1.MaxDate : DateTime.Now);
            this.MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            this.MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            this.MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            this.MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            this.MskDate1.Focus();
            GlobalClass.Qview("2", "Bank Entry", "Bank Entry");
            // Clear runs before CmbTypeItems has bound cmbType, and CmbTypeItems calls
            // CompDefSetting itself once the binding is done.
            this.Clear();
            this.CmbTypeItems();
            LoadGstData();
            return;
        }

        private void LoadGstData()
        {
            // Lists taxes of type 2 with a non-zero rate, sorted by description. HSN and the four
            // amount columns start as blank or '0' text placeholders that the grid can fill.
            SqlDataAdapter adapter = new SqlDataAdapter("select taxid,rtrim(taxdesc) taxdesc,'' HSN,'0' ActualAmt,'0' CGST,'0' SGST,'0' IGST,'0' CESS,taxrate from taxmast where taxtype=" + "2" + " and brnid='" + GlobalClass.GlobalBrID + "' and taxrate<>0 order by taxdesc", GlobalClassSqlSev.Sqlcon);
            DataTable dataTable = new DataTable();
            adapter.Fill(dataTable);
            dgvGst.DataSource = dataTable;
        }

        private void Clear()
        {
            // This guard lets a caller set FlgDis to 1 to keep the shown entry from being wiped.
            if (this.FlgDis == 1)
            {
                return;
            }
            // dtBank and dtLBank are rebuilt empty here and handed to GlobalClass.BackUpFintran at
            // the end, so every Clear starts from fresh tables.
            this.dtBank = new DataTable();
            this.dtLBank = new DataTable();
            // The find range is reset to the whole accounting year.
            this.MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            this.MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);

            txtGst.Text = "";

            // Places DgvParty at txtFname's X and 20 pixels below its Y, so the search grid opens
            // just under the name box.
            GlobalClass.CtrlSizeLocation(DgvParty, 0x141, 220
, txtFname.Location.X, txtFname.Location.Y + 20);
            this.txtremarks.Text = "";
            this.txtSrchX.Text = "";
            this.dblDeposite.Value = 0d;
            this.dblWithdraw.Value = 0d;
            this.dbBnkChrg.Value = 0d;
            this.MskDate1.Focus();
            // Takes a new system number for voucher type 8, which savedata stores in compstate.
            // vchcounter copies GlbCnt right after this call, and GlbCnt is then set to zero.
            this.lblSysno.Text = GlobalClass.GetBillNo(8);
            this.vchcounter = GlobalClass.GlbCnt.ToString();
            GlobalClass.GlbCnt = 0;
            // Points the party grid back at its first row, so the next search starts from the top.
            if (this.DgvParty.Rows.Count > 0)
            {
                DataGridViewCell cell2 = this.DgvParty.Rows[0].Cells["fname"];
                this.DgvParty.CurrentCell = cell2;
            }
            this.txtFname.Text = "";
            if (this.cmbType.Items.Count > 0)
            {
                this.CompDefSetting();
            }
            // Leaves the form in add mode with no loaded row: addflg 1, slidGlobal empty,
            // IdeGlobal "0".
            this.addflg = 1;
            this.flg = 0;
            this.slidGlobal = "";
            this.IdeGlobal = "0";
            this.gbstr = "";
            this.FlgDis = 0;
            GlobalClass.BackUpFintran(this.dtBank);
            GlobalClass.BackUpFintran(this.dtLBank);
            this.dtLog = new DataTable();
            GlobalClass.LogTable(this.dtLog);
        }

        /// <summary>
        /// Writes the on-screen entry into a single marker row of dtBankU, creating the row on the
        /// first call and overwriting it afterwards. An empty Select result makes rowArray[0]
        /// throw, and the catch then adds the row. Nothing happens when cmbType has no selected
        /// value.
        /// </summary>
        private void CheckBank(DataTable dtBankU)
        {
            if (this.cmbType.SelectedValue != null)
            {
                int bankAccountId = Convert.ToInt32(this.cmbType.SelectedValue.ToString());
                int vctype = 8;
                DataRow[] rowArray;
                // The date is built as month/day/year without zero padding and then converted by
                // MDY_To_YMD. For example, the third day of the third month gives "3/3/" followed
                // by the year.
                string bildt = GlobalClass.MDY_To_YMD(this.MskDate1.Value.Month.ToString() + "/" + this.MskDate1.Value.Day.ToString() + "/" + this.MskDate1.Value.Year.ToString());
                string duedt = bildt;
                string usrdt = GlobalClass.MDY_To_YMD(DateTime.Now.Month.ToString() + "/" + DateTime.Now.Day.ToString() + "/" + DateTime.Now.Year.ToString());
                string remarks = this.txtremarks.Text.Trim();
                decimal bankChar = Convert.ToDecimal(this.dbBnkChrg.Value);
                decimal cramt = Convert.ToDecimal(this.dblDeposite.Value);
                decimal dramt = Convert.ToDecimal(this.dblWithdraw.Value);
                // flg picks which marker the row carries, "MU" or "M". The two branches otherwise
                // write the same columns.
                if (this.flg == 1)
                {
                    try
                    {
                        rowArray = dtBankU.Select("M = 'MU'");
                        if ((this.IdeGlobal != "0") && (this.IdeGlobal != ""))
                        {
                            rowArray[0]["ide"] = this.IdeGlobal;
                        }
                        else
                        {
                            rowArray[0]["ide"] = this.slidGlobal;
                        }
                        // Deposit goes to cramt and withdrawal to dramt, as in savedata. bildt
                        // fills fdate, bildt and duedt alike.
                        rowArray[0]["fn_sysid"] = this.Fn_sysidGlobal;
                        rowArray[0]["Brnid"] = GlobalClass.GlobalBrID.ToString();
                        rowArray[0]["vctype"] = vctype;
                        rowArray[0]["fdate"] = bildt;
                        rowArray[0]["bildt"] = bildt;
                        rowArray[0]["duedt"] = bildt;
                        rowArray[0]["remarks"] = remarks;
                        rowArray[0]["VoucherNo"] = this.txtVchNo.Text.Trim();
                        rowArray[0]["Acyear"] = GlobalClass.GlobalAcYear.ToString();
                        rowArray[0]["Usrid"] = GlobalClass.GlobalUserID.ToString();
                        rowArray[0]["cramt"] = cramt.ToString();
                        rowArray[0]["dramt"] = dramt.ToString();
                        rowArray[0]["Bankid"] = bankAccountId;
                        rowArray[0]["BankChar"] = bankChar;
                    }
                    catch
                    {
                        // The MU marker is set here so the next Select("M = 'MU'") finds this row
                        // and updates it instead of adding a duplicate.
                        DataRow row2 = dtBankU.NewRow();
                        row2["M"] = "MU";
                        if ((this.IdeGlobal != "0") && (this.IdeGlobal != ""))
                        {
                            row2["ide"] = this.IdeGlobal;
                        }
                        else
                        {
                            row2["ide"] = this.slidGlobal;
                        }
                        row2["fn_sysid"] = this.Fn_sysidGlobal;
                        row2["Brnid"] = GlobalClass.GlobalBrID.ToString();
                        row2["vctype"] = vctype;
                        row2["fdate"] = bildt;
                        row2["bildt"] = bildt;
                        row2["duedt"] = bildt;
                        row2["remarks"] = remarks;
                        row2["VoucherNo"] = this.txtVchNo.Text.Trim();
                        row2["Acyear"] = GlobalClass.GlobalAcYear.ToString();
                        row2["Usrid"] = GlobalClass.GlobalUserID.ToString();
                        row2["cramt"] = cramt.ToString();
                        row2["dramt"] = dramt.ToString();
                        row2["Bankid"] = bankAccountId;
                        row2["BankChar"] = bankChar;
                        dtBankU.Rows.Add(row2);
                    }
                }
                else
                {
                    try
                    {
                        rowArray = dtBankU.Select("M = 'M'");
                        if ((this.IdeGlobal != "0") && (this.IdeGlobal != ""))
                        {
                            rowArray[0]["ide"] = this.IdeGlobal;
                        }
                        else
                        {
                            rowArray[0]["ide"] = this.slidGlobal;
                        }
                        rowArray[0]["fn_sysid"] = this.Fn_sysidGlobal;
                        rowArray[0]["Brnid"] = GlobalClass.GlobalBrID.ToString();
                        rowArray[0]["vctype"] = vctype;
                        rowArray[0]["fdate"] = bildt;
                        rowArray[0]["bildt"] = bildt;
                        rowArray[0]["duedt"] = bildt;
                        rowArray[0]["remarks"] = remarks;
                        rowArray[0]["VoucherNo"] = this.txtVchNo.Text.Trim();
                        rowArray[0]["Acyear"] = GlobalClass.GlobalAcYear.ToString();
                        rowArray[0]["Usrid"] = GlobalClass.GlobalUserID.ToString();
                        rowArray[0]["cramt"] = cramt.ToString();
                        rowArray[0]["dramt"] = dramt.ToString();
                        rowArray[0]["Bankid"] = bankAccountId;
                        rowArray[0]["BankChar"] = bankChar;
                    }
                    catch
                    {
                        DataRow row3 = dtBankU.NewRow();
                        row3["M"] = "M".Trim();
                        if ((this.IdeGlobal != "0") && (this.IdeGlobal != ""))
                        {
                            row3["ide"] = this.IdeGlobal;
                        }
                        else
                        {
                            row3["ide"] = this.slidGlobal;
                        }
                        row3["fn_sysid"] = this.Fn_sysidGlobal;
                        row3["Brnid"] = GlobalClass.GlobalBrID.ToString();
                        row3["vctype"] = vctype;
                        row3["fdate"] = bildt;
                        row3["bildt"] = bildt;
                        row3["duedt"] = bildt;
                        row3["remarks"] = remarks;
                        row3["VoucherNo"] = this.txtVchNo.Text.Trim();
                        row3["Acyear"] = GlobalClass.GlobalAcYear.ToString();
                        row3["Usrid"] = GlobalClass.GlobalUserID.ToString();
                        row3["cramt"] = cramt.ToString();
                        row3["dramt"] = dramt.ToString();
                        row3["Bankid"] = bankAccountId;
                        row3["BankChar"] = bankChar;
                        dtBankU.Rows.Add(row3);
                    }
                }
            }
        }


        /// <summary>
        /// Binds cmbType to the bank accounts of the branch (sysid BANK or grpid 1), showing fname
        /// and returning fn_sysid as the value. It then applies CompDefSetting.
        /// </summary>
        private void CmbTypeItems()
        {
            SqlDataAdapter adapter = new SqlDataAdapter("select  fn_sysid,fname,grpid from fmaster where Brnid='" + GlobalClass.GlobalBrID + "' and (sysid = 'BANK'  or grpid = '1') and delflg=0  ", GlobalClassSqlSev.Sqlcon);
            this.BankDt = new DataTable();
            adapter.Fill(this.BankDt);
            this.bankDv = new DataView(this.BankDt);
            // The query already leaves out the cash system account by sysid. This filter also
            // hides any row whose name is 'CASH IN HAND'.
            this.bankDv.RowFilter = "fname <>'CASH IN HAND'";
            this.cmbType.DataSource = this.bankDv;
            this.cmbType.DisplayMember = "fName";
            this.cmbType.ValueMember = "fn_sysid";
            // This warns when no banks exist but still binds the empty view. SelectedValue will
            // then be null, and savedata stops before saving.
            if (this.bankDv.Table.Rows.Count == 0)
            {
                MessageBox.Show("Banks not available");
            }
            CompDefSetting();
        }

        

        /// <summary>
        /// The checks run in order and stop at the first failure: account name, then at least one
        /// non-zero amount, then a selected bank. Each failure shows a message and moves focus to
        /// the field.
        /// </summary>
        private void savedata()
        {
            if (this.txtFname.Text == "")
            {
                MessageBox.Show("Select Account Name", "Message");
                this.txtFname.Focus();
            }
            else if ((Convert.ToDecimal(this.dblWithdraw.Value) == 0M) && (Convert.ToDecimal(this.dblDeposite.Value) == 0M))
            {
                MessageBox.Show("Enter Withdraw Amount Or Deposite Amount");
                this.dblWithdraw.Focus();
            }
            else if (this.cmbType.SelectedValue == null)
            {
                MessageBox.Show("Banks not available");
                this.cmbType.Focus();
            }
            else
            {
                string str6;
                string str7;
                string str2 = this.txtFname.Text.ToString();
                // The bank's fn_sysid from cmbType becomes BankId on the Fintran row.
                int num = Convert.ToInt32(this.cmbType.SelectedValue.ToString());
                int vctype = 8;
                
                string bildt = GlobalClass.MDY_To_YMD(this.MskDate1.Value.Month.ToString() + "/" + this.MskDate1.Value.Day.ToString() + "/" + this.MskDate1.Value.Year.ToString());
                string str4 = bildt;
                string str5 = GlobalClass.MDY_To_YMD(DateTime.Now.Month.ToString() + "/" + DateTime.Now.Day.ToString() + "/" + DateTime.Now.Year.ToString());
                string sysno = this.lblSysno.Text.ToString();
                string remarks = this.txtremarks.Text.Trim();
                decimal bankChar = Convert.ToDecimal(this.dbBnkChrg.Value);
                decimal cramt = Convert.ToDecimal(this.dblDeposite.Value);
                decimal dramt = Convert.ToDecimal(this.dblWithdraw.Value);
                if (this.addflg == 1)
                {
                     // On insert, compstate takes the system number shown in lblSysno and trnsysid
                     // takes IdeGlobal. Remarks and voucher number go in as parameters, and the
                     // other values are joined into the SQL text.
                     str6 = "insert into Fintran (fn_sysid,Brnid,vctype,fdate,bildt,duedt,remarks,VoucherNo,Acyear,Usrid,BankChar,cramt,dramt,BankId,usrdt,compstate,trnsysid) values (" + this.Fn_sysidGlobal + "," + GlobalClass.GlobalBrID + "," + vctype + ",'" + bildt + "','" + bildt + "','" + str4 + "',@remarks,@VoucherNo," + GlobalClass.GlobalAcYear + "," + GlobalClass.GlobalUserID + ", " + bankChar + " ," + cramt + "," + dramt + ",'" + num + "','" + str5 + "','" + sysno + "','" + this.IdeGlobal + "');select scope_identity();";
                    SqlCommand command = new SqlCommand
                    {
                        Connection = GlobalClassSqlSev.Sqlcon,
                        CommandText = str6
                    };
                    command.Parameters.AddWithValue("@remarks", remarks);
                    command.Parameters.AddWithValue("@VoucherNo", this.txtVchNo.Text.Trim());
                    // The batch ends with select scope_identity(), so the scalar is the identity
                    // of the row just inserted. Its text is then matched against trnsysid.
                    object obj1 = command.ExecuteScalar();
                    string str8 = obj1.ToString();
                    // The new remarks join name, address line and remarks with ", ". For example,
                    // "ABC", "Town" and an empty remarks box give "ABC, Town, ".
                    str7 = this.txtFname.Text.Trim() + ", " + this.LblXAdd1.Text.Trim() + ", " + this.txtremarks.Text.Trim();
                    // The update matches the bank's side of the entry, the row posted with the new
                    // row's identity in trnsysid, and renames it to the account.
                    string str9 = "update fintran set remarks=@remarks where trnsysid='" + str8 + "'";
                    SqlCommand command1 = new SqlCommand(str9, GlobalClassSqlSev.Sqlcon);
                    command1.Parameters.AddWithValue("@remarks", str7);
                    command1.ExecuteNonQuery();
                    // Writes the counter captured in Clear back to sysinfo for this branch, the
                    // BANKENTRY voucher and the current year. The update path leaves the counter
                    // alone.
                    string str10 = "update sysinfo set vchcounter='" + this.vchcounter + "' where brnid=" + GlobalClass.GlobalBrID + " and VchName='BANKENTRY' and acyear='" + GlobalClass.GlobalAcYear + "'";
                    SqlCommand command2 = new SqlCommand(str10, GlobalClassSqlSev.Sqlcon);
                    command2.ExecuteNonQuery();
                }
                else
                {
                    // Edit mode rewrites the row found by slidGlobal and the branch. compstate,
                    // trnsysid, usrdt and Usrid are not changed.
                    str6 = "update Fintran set fn_sysid='" + this.Fn_sysidGlobal + "',fdate='" + bildt + "',BilDt='" + bildt + "',duedt='" + bildt + "',remarks=@remarks,VoucherNo=@VoucherNo,BankChar =" + bankChar + ", dramt='" + dramt + "',cramt='" + cramt + "' , BankId = " + num + " where slid=" + this.slidGlobal + " and brnid='" + GlobalClass.GlobalBrID + "'";
                    SqlCommand command3 = new SqlCommand(str6, GlobalClassSqlSev.Sqlcon);
                    command3.Parameters.AddWithValue("@remarks", remarks);
                    command3.Parameters.AddWithValue("@VoucherNo", this.txtVchNo.Text.Trim());
                    command3.ExecuteNonQuery();
                }
                // Clear runs only after a save attempt has passed the checks, so a failed check
                // keeps what the user typed.
                this.Clear();
            }
        }

        private void MskDate1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys are passed to GlobalClass.navi along with the next control in the entry order:
            // date, then bank, then account.
            GlobalClass.navi(e, this.cmbType);
        }

        private void cmbType_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtFname);
        }

        private void txtFname_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Unlike the list in Load, this query keeps only accounts with fmtran.active=0 and
            // trims name and town. It runs on every key press.
            SqlDataAdapter adapter = new SqlDataAdapter("select distinct rtrim(fmaster.fname) fname,rtrim(fmaster.town) town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear =" + GlobalClass.GlobalAcYear + " and fmtran.active=0 and fmaster.Brnid='" + GlobalClass.GlobalBrID + "' and sysid not in ('CASHINHAND') ", GlobalClassSqlSev.Sqlcon);
            FnameAll = new DataTable();
            adapter.Fill(FnameAll);
            this.dvBankFnameAll = new DataView(this.FnameAll);
            this.DgvParty.Visible = true;
            // '[', ']' and '%' are dropped before they reach the search text.
            if ((((e.KeyChar == '[') || (e.KeyChar == ']')) || (e.KeyChar == '%')))
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar != '\r')
                {
                    // Backspace is first appended like any other key and then removed together
                    // with the character before it. For example, "AB" plus backspace becomes
                    // "AB\b", and Substring(0, 1) leaves "A". Math.Max keeps a lone backspace from
                    // going below zero.
                    this.gbstr = this.gbstr + e.KeyChar.ToString();
                    if (e.KeyChar == '\b')
                    {
                        this.gbstr = this.gbstr.Substring(0, Math.Max(this.gbstr.Length - 2, 0));
                    }
                    // SearchText2 returns the search text to keep and fills DgvParty. A non-empty
                    // GlobalClass.GId then replaces the chosen account id.
                    this.gbstr = GlobalClass.SearchText2(this.gbstr, dvBankFnameAll.ToTable(), "fname", "town", this.txtFname, this.DgvParty, e, "fn_sysid");
                    if (GlobalClass.GId != "")
                    {
                        this.Fn_sysidGlobal = GlobalClass.GId;
                    }
                }
                if (e.KeyChar == '\r')
                {
                    // With an empty box, Enter only takes the current grid row's id and keeps
                    // focus in the box. The id is taken only when DgvParty has a current row.
                    if (this.txtFname.Text == ("".Trim()))
                    {
                        if (this.DgvParty.CurrentRow != null)
                        {
                            this.Fn_sysidGlobal = this.DgvParty.Rows[DgvParty.CurrentRow.Index].Cells["fn_sysid"].Value.ToString();
                        }
                        this.txtFname.Focus();
                    }
                    else
                    {
                        // With a name in the box, Enter hides the grid, moves on to the voucher
                        // number and takes the account id from DgvParty's current row.
                        // DisplyDetails then loads that account's bills.
                        if (this.txtFname.Text != ("".Trim()))
                        {
                            this.DgvParty.Visible = false;

                            this.txtVchNo.Focus();
                            this.Fn_sysidGlobal = this.DgvParty.Rows[DgvParty.CurrentRow.Index].Cells["fn_sysid"].Value.ToString();

                        }
                        this.DisplyDetails();
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Runs the B2B_REP procedure for the branch, year, chosen account and voucher date through
        /// GlobalClass.FindDataServerF. The result goes into QblDs's BillToBill table, which is
        /// cleared first so that rows from the previous account are gone.
        /// </summary>
        public void DisplyDetails()
        {
            this.QblDs.Tables["BillToBill"].Rows.Clear();
            string frmdt = this.MskFDt.Value.Month.ToString() + "/" + this.MskFDt.Value.Day.ToString() + "/" + this.MskFDt.Value.Year.ToString();
            string todt = this.MskTDt.Value.Month.ToString() + "/" + this.MskTDt.Value.Day.ToString() + "/" + this.MskTDt.Value.Year.ToString();
            string bildt = GlobalClass.YYYY_MM_DD(this.MskDate1);
            string cmdTxt = "exec B2B_REP '" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalAcYear.ToString() + "' ,'" + this.Fn_sysidGlobal + "','" + bildt + "'";
            DataTable dt = new DataTable();
            dt = GlobalClass.FindDataServerF(cmdTxt, GlobalClass.fldsD, this.QblDs.Tables["BillToBill"], 1);
            // The panel is shown only when BillToBill received rows. The largest nodays values are
            // listed first. Nothing here hides the panel when there are no rows, and GrideStyle
            // runs either way.
            if (this.QblDs.Tables["BillToBill"].Rows.Count > 0)
            {
                this.panelLegerDtls.Visible = true;
                DataView dataView = new DataView(this.QblDs.Tables["BillToBill"]);
                dataView.Sort = "nodays desc";
                this.dgvXFind.DataSource = dataView;
            }
            GrideStyle();
        }
    }
}
