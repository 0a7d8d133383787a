/*
 * A Windows Forms screen for entering bank vouchers. Its header holds a date, a bank chosen in
 * cmbType, a cheque number and remarks, and its grid holds party lines with withdraw, deposit,
 * discount and bank-charge amounts. Load colours the panels, Clear resets every per-voucher field,
 * and CmbTypeItems binds the bank list. Typing in a name cell opens a prefix lookup panel (gbstr,
 * DgvFname, txtFname), and the chosen account goes into the row through GetFname, while the
 * KeyPress and CellEndEdit handlers step the cursor across the editable columns and TotDrCr keeps
 * the totals. Save inserts a new header and lines or updates a loaded voucher, depending on flg
 * and IdeGlobal. Find lists saved headers in dgvX1, a double-click loads one back into the grid,
 * and Upload sends fintran rows to the server page and then deletes the local ones.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using System.IO;
using System.Net;
using System.Web;
using System.Globalization;

namespace Fenlevio.Entry
{
    public partial class BankEntryGrid : Form
    {
        /// <summary>
        /// InitializeComponent creates every control and wires the handlers. The field initialisers
        /// below have already run by then, so bankDv and dvBankFnameAll exist before Load uses
        /// them.
        /// </summary>
        public BankEntryGrid()
        {
            InitializeComponent();
        }
        //VARIABLE DECLARATION
        private DataView bankDv = new DataView(GlobalDataTable.BankDt);
        /// <summary>
        /// Lookup view over the shared account table used by txtFname_KeyPress. Its RowFilter is
        /// replaced on each keystroke and DgvFname is bound to it, so the panel always shows the
        /// latest prefix match.
        /// </summary>
        private DataView dvBankFnameAll = new DataView(GlobalDataTable.FnameAll);//find
        /// <summary>
        /// UpdateSales writes str[i] for each grid row index i, so a grid must stay below 9999
        /// rows. Clear swaps in a new empty array rather than reusing the old one.
        /// </summary>
        string[] str = new string[9999];
        /// <summary>
        /// Save-mode switch read by btnsave_Click. Clear sets it to 1 (insert a new voucher), and
        /// dgvX1_CellDoubleClick sets it to 0 (a found voucher is loaded).
        /// </summary>
        int flg = 0;
        /// <summary>
        /// Text of GlobalClass.GlbCnt taken right after GetBillNo(8), with GlbCnt then zeroed. It
        /// is written into each line's sys column and into sysinfo.vchcounter.
        /// </summary>
        string vchcounter = "";
        /// <summary>
        /// Voucherno, ChequeNo and RemarkTop are copied from the double-clicked find row. SaveData
        /// declares its own local ChequeNo, so that method never reads this field.
        /// </summary>
        string Voucherno = "";
        string ChequeNo = "";
        string RemarkTop = "";
        /// <summary>
        /// slid of the found header row, set on double-click and reset to empty by Clear.
        /// </summary>
        string slidGlobal = "";
        /// <summary>
        /// "0" marks a voucher found by the local query, which selects 0 as ide. Any other value
        /// comes from a server row and is used as the sysno when fetching its lines. Save only
        /// updates when this is "0".
        /// </summary>
        string IdeGlobal = "0";
        /// <summary>
        /// Key of the loaded header. It takes the Sysno cell of the found row, or slid when Sysno
        /// is empty or "0". SaveUpdateData matches the header on slid and the lines on sysno with
        /// this value.
        /// </summary>
        string GlobalSysno = "0";
        /// <summary>
        /// fn_sysid of the lookup row currently highlighted. GetFname fetches the account by it, so
        /// it must match a row of GlobalDataTable.FnameAll.
        /// </summary>
        string GFn_SysId = "";
        /// <summary>
        /// Index of the highlighted row in DgvFname. The arrow and page keys keep it between 0 and
        /// the last row.
        /// </summary>
        int SelRowIndex2 = 0;
        /// <summary>
        /// Characters typed so far for the name lookup. It is trimmed back whenever a key would
        /// leave no match, so it always stays a matching prefix.
        /// </summary>
        string gbstr = "";
        /// <summary>
        /// Last sys number seen. GetVoucNo and the line loader set it, and txtRmk_KeyPress copies
        /// it into the new row's ColSys.
        /// </summary>
        int LsSys = 0;
        /// <summary>
        /// Header list filled by FindDataLocalMast or FindDataLocal and bound to dgvX1. BankDtDv
        /// wraps it so the search box can filter without requerying.
        /// </summary>
        DataTable BankDt = new DataTable();
        DataView BankDtDv = new DataView();
        /// <summary>
        /// Opens the shared SqlConnection first, because Clear and the later handlers run queries
        /// on GlobalClassSqlSev.Sqlcon.
        /// </summary>
        private void BankEntryGrid_Load(object sender, EventArgs e)
        {
            GlobalClassSqlSev.OpenSqlCon();

            DataView dvFinanceMaster = new DataView(GlobalDataTable.FnameAll);
            // Colour parts come from saved settings, with 139/181/214 used when a key is missing.
            // A non-numeric value makes Convert.ToInt32 throw, and a number outside 0–255 makes
            // Color.FromArgb throw, which stops Load.
            panelTop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                      Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvEntry.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                    Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvFname.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                    Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            panelTot.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                     Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            panelbutn.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                    Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            dgvX1.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                    Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            // Clear resets the voucher state before CmbTypeItems binds the bank list. The
            // cmbType_Enter handler opens the dropdown once focus arrives.
            Clear();
            CmbTypeItems();
        }
        private void CmbTypeItems()
        {
            // Hides the cash row so only bank accounts can be picked. ValueMember fn_sysid makes
            // SelectedValue the BankId that SaveData stores, and the lookups exclude that id from
            // party names.
            bankDv.RowFilter = "fname <>'CASH IN HAND'";
            cmbType.DataSource = bankDv;
            cmbType.DisplayMember = "fName";
            cmbType.ValueMember = "fn_sysid";
            // This checks the filtered view, so a table that holds only the cash row shows the
            // warning.
            if (bankDv.Count == 0)
            {
                MessageBox.Show("Banks not available");
            }
        }
        /// <summary>
        /// Puts the screen back to an empty new voucher and leaves entry mode visible with the find
        /// panel hidden. btnsave_Click and btncancel_Click both call it after finishing.
        /// </summary>
        public void Clear()
        {
            // Marks the next save as a fresh insert through SaveData.
            flg = 1;
            str = new string[9999];
            GFn_SysId = "";
            SelRowIndex2 = 0;
            gbstr = "";
            // A new system number is drawn, and GlbCnt is read and zeroed straight after, in the
            // same order SaveData uses, so vchcounter pairs with this bill number.
            LblSystemNo.Text = GlobalClass.GetBillNo(8);
            vchcounter = GlobalClass.GlbCnt.ToString();
            GlobalClass.GlbCnt = 0;
            DgvEntry.Rows.Clear();
            txtDrTot.Value = 0;
            txtCrdTot.Value = 0;
            txtChkNo.Text = "";
            txtRmk.Text = "";
            slidGlobal = "";
            IdeGlobal = "0";
            MskDate1.Value = DateTime.Now;
            // Rows.Clear runs a second time after the totals and text boxes are reset. The header
            // font and alignment are reapplied on every clear.
            DgvEntry.Rows.Clear();
            DgvEntry.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Font headerFont = new Font("Arial", 9, FontStyle.Bold);
            DgvEntry.ColumnHeadersDefaultCellStyle.Font = headerFont;
            MskDate1.Focus();
            btnUpld.Visible = false;
            btn_Print.Visible = true;
            btnsave.Visible = true;
            btncancel.Visible = true;
            btnFind.Visible = true;
            PanelFname.Visible = false;
            panelFind.Visible = false;
            panelbutn.Visible = true;
            panelEntGrd.Visible = true;
            panelTop2.Visible = true;

            // The find range defaults to the global period strings, parsed exactly with
            // GlobalClass.Formats in the invariant culture. A string that does not match the
            // format throws FormatException.
            MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture,
            System.Globalization.DateTimeStyles.AssumeLocal);
            MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture,
             System.Globalization.DateTimeStyles.AssumeLocal);
        }

        /// <summary>
        /// Checks run in order and stop at the first failure: a system number must exist, the
        /// deposit total must be non-zero, and both totals must be equal. For example, deposit 1500
        /// against withdraw 1400 stops at the third message. Both totals pass through decimal
        /// before comparing.
        /// </summary>
        private void btnsave_Click(object sender, EventArgs e)
        {

            if (LblSystemNo.Text == "")
            {
                MessageBox.Show("System No Not Generated", "Message");
            }
            else if (txtCrdTot.Value == 0)
            {
                MessageBox.Show("Amount Should Not Be Zero", "Message");
            }

            else if (Convert.ToDecimal(txtCrdTot.Value) != Convert.ToDecimal(txtDrTot.Value))
            {
                MessageBox.Show("Total creadit amount and total debit amount not match", "Message");
            }
            else
            {
                // flg 1 inserts. flg 0 with IdeGlobal "0" updates a locally found voucher. A
                // voucher loaded from server rows falls to the last branch, which only clears and
                // saves nothing.
                if (flg == 1)
                {
                    SaveData();
                    Clear();
                }
                else if (flg == 0 && IdeGlobal == "0")
                {
                    SaveUpdateData();
                    Clear();
                }
                else
                {
                    Clear();
                }
                MskDate1.Focus();
            }
        }

        /// <summary>
        /// Rewrites a loaded voucher. The header row (stype 1) gets the new cheque number, remarks,
        /// date and bank. Then each grid line is inserted, deleted or updated depending on its
        /// hidden slid and its amounts.
        /// </summary>
        private void SaveUpdateData()
        {
            string narn = "";
            string dat = GlobalClass.YYYY_MM_DD(MskDate1);
            string VouNum = "";
            int vcType = 8;
            SqlCommand cmd1 = new SqlCommand();
            // Turning off AllowUserToAddRows removes the blank new-row placeholder, so the loop
            // below counts only real lines.
            DgvEntry.AllowUserToAddRows = false;
            if (DgvEntry.Rows.Count > 0)
            {
                // The header is matched on slid equal to GlobalSysno, branch, vctype 8 and stype
                // 1. SelectedValue must be set, or ToString throws.
                cmd1 = new SqlCommand("update Fintran set  compstate=@compstate, remarks=@remarks,bildt='" + dat + "', bankid= '" + cmbType.SelectedValue.ToString() +
                 "' where slid='" + GlobalSysno + "' and brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + vcType + "' and stype=1 ",
                                GlobalClassSqlSev.Sqlcon);
                cmd1.Parameters.AddWithValue("@compstate", txtChkNo.Text.ToString());
                cmd1.Parameters.AddWithValue("@remarks", txtRmk.Text.ToString());
                cmd1.ExecuteNonQuery();
                for (int i = 0; i < DgvEntry.Rows.Count; i++)
                {
                    // Convert.ToInt32 and Convert.ToDecimal turn a null cell into 0 and parse
                    // string cells with the current culture. Amount cells filled from a loaded
                    // voucher hold strings, so they pass through here.
                    int Sys = Convert.ToInt32(DgvEntry.Rows[i].Cells["ColFnSysId"].Value);
                    narn = "";
                    VouNum = "";
                    if (DgvEntry.Rows[i].Cells["ColRmk"].Value != null)
                    {
                        narn = DgvEntry.Rows[i].Cells["ColRmk"].Value.ToString();
                    }
                    decimal dr = Convert.ToDecimal(DgvEntry.Rows[i].Cells["ColDebit"].Value);
                    decimal crd = Convert.ToDecimal(DgvEntry.Rows[i].Cells["ColCredit"].Value);
                    decimal Discount = Convert.ToDecimal(DgvEntry.Rows[i].Cells["ColDiscount"].Value);
                    decimal Bankchrg = Convert.ToDecimal(DgvEntry.Rows[i].Cells["ColBnkCharg"].Value);
                    if (DgvEntry.Rows[i].Cells["ColVchNo"].Value != null)
                    {
                        VouNum = DgvEntry.Rows[i].Cells["ColVchNo"].Value.ToString();
                    }
                    string slid = "";// gride slid
                    if (DgvEntry.Rows[i].Cells["ColSlid"].Value != null)
                    {
                        slid = DgvEntry.Rows[i].Cells["ColSlid"].Value.ToString();
                    }
                    // A line with no slid was added after the voucher was loaded, so it is
                    // inserted under the header's sysno. vchcounter holds whatever Clear last
                    // captured.
                    if (slid == "")
                    {
                        cmd1 = new SqlCommand("insert into Fintran (sysno,fn_sysid,Brnid,vctype,fdate,bildt,duedt,remarks,VoucherNo,"
                            + " Acyear,Usrid,cramt,dramt,sys,BankChar,disamnt) values ('" + GlobalSysno + "'," + Sys + "," + GlobalClass.GlobalBrID + "," + vcType + ",'"
                            + dat + "','" + dat + "','" + dat + "',@remarks,@voucherno," + GlobalClass.GlobalAcYear + ","
                            + GlobalClass.GlobalUserID + "," + crd + "," + dr + ",'" + vchcounter + "','" + Bankchrg + "','" + Discount + "')",
                            GlobalClassSqlSev.Sqlcon);
                        cmd1.Parameters.AddWithValue("@remarks", narn);
                        cmd1.Parameters.AddWithValue("@voucherno", VouNum);
                        cmd1.ExecuteNonQuery();
                    }
                    else
                    {
                        // Setting both amounts of an existing line to zero deletes that line
                        // instead of saving zero amounts.
                        if (dr == 0 && crd == 0)
                        {
                            cmd1 = new SqlCommand("delete from  Fintran where sysno='" + GlobalSysno + "' and brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + vcType + "' and slid='" + slid + "'", GlobalClassSqlSev.Sqlcon);
                            cmd1.ExecuteNonQuery();
                        }
                        else
                        {
                            // All other existing lines are overwritten in place, including the
                            // account id, so changing a row's party moves that line to the new
                            // account.
                            cmd1 = new SqlCommand("update Fintran set VoucherNo=@voucherno, fn_sysid='" + Sys + "',remarks=@remarks"
                                + ",cramt='" + crd + "',dramt='" + dr + "',BankChar='" + Bankchrg + "',disamnt='" + Discount + "' where sysno='" + GlobalSysno + "' and brnid='" + GlobalClass.GlobalBrID + "' and vctype='" + vcType + "' and slid='" + slid + "'", GlobalClassSqlSev.Sqlcon);
                            cmd1.Parameters.AddWithValue("@voucherno", VouNum);
                            cmd1.Parameters.AddWithValue("@remarks", narn);
                            cmd1.ExecuteNonQuery();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Falls back to the party list when the header remarks box is empty. For rows ABC/Pune and
        /// XYZ/Goa it returns "ABC-Pune, XYZ-Goa, " with the trailing separator kept. Every row
        /// needs name and address cells set, because ToString on a null cell throws.
        /// </summary>
        private string DefaultRemark()
        {
            if (txtRmk.Text == "" && DgvEntry.Rows.Count > 0)
            {
                string rem = "";
                for (int i = 0; i < DgvEntry.Rows.Count; i++)
                {
                    rem = rem + DgvEntry.Rows[i].Cells["ColPtyName"].Value.ToString() + "-"
                        + DgvEntry.Rows[i].Cells["ColAddr"].Value.ToString() + ", ";

                }
                return rem;
            }
            else
            {
                return txtRmk.Text.ToString();
            }
        }
        /// <summary>
        /// Writes one str entry per grid row into a local file and posts that file to the server's
        /// upload page. It then asks the server to delete a file named from the branch, machine
        /// abbreviation, current time and a random number.
        /// </summary>
        private void UpdateSales(string LocalFile, string ServerRtnFile)
        {
            string macadr = GlobalClass.GetMACAddress();
            Random rnd = new Random();
            int MyRandomNumber = rnd.Next();
            LocalFile = GlobalClass.ActualPathForCsvFile(LocalFile);
            ServerRtnFile = GlobalClass.ActualPathForCsvFile(ServerRtnFile);
            string RndFileName = GlobalClass.GlobalBrID + GlobalClass.GlobalMacAbr + GlobalClass.CurrentDateTime() + MyRandomNumber.ToString();
            string ClearRndFileName = RndFileName + ".txt.zip";

            // FileMode.Create truncates any existing file at the resolved path, so each upload
            // sends only this run's lines.
            FileStream fsLocalFile = new FileStream(LocalFile, FileMode.Create, FileAccess.Write);
            StreamWriter LocalFileWriter = new StreamWriter(fsLocalFile);
            for (int i = 0; i < DgvEntry.Rows.Count; i++)
            {
                string Dgvitems = str[i];
                LocalFileWriter.WriteLine(Dgvitems);
            }
            LocalFileWriter.Close();
            WebClient Client = new WebClient();
            Client.UploadFile(GlobalClass.FenlevioPath + "/TextFiles/Tax/UpldCBook.aspx", LocalFile);
            GlobalClass.DeleteSevRndFile(GlobalClass.FenlevioPath + "/TextFiles/Tax/DeleteRndFile.aspx?" + ClearRndFileName);
        }
        /// <summary>
        /// Saves a new voucher in two steps. First one header row is inserted and its identity is
        /// read back in the same batch. Then each grid line is inserted with that identity as
        /// sysno, and the BANKENTRY counter is stored. btnsave_Click's non-zero check means at
        /// least one line carries an amount.
        /// </summary>
        private void SaveData()
        {
            string narn = "";
            // The header's VoucherNo comes from a fresh GetBillNo(8) call here, not from
            // LblSystemNo, and vchcounter is recaptured from GlbCnt right after it.
            string vchnum = GlobalClass.GetBillNo(8);
            vchcounter = GlobalClass.GlbCnt.ToString();
            GlobalClass.GlbCnt = 0;
            string dat = GlobalClass.YYYY_MM_DD(MskDate1);
            string VouNum = "";
            int vcType = 8;
            DgvEntry.AllowUserToAddRows = false;
            string cmbremarks = DefaultRemark();
            string ChequeNo = txtChkNo.Text.Trim();
            string banknameidcmb = cmbType.SelectedValue.ToString(); //selected bank

            SqlCommand cmd1 = new SqlCommand();
            SqlDataAdapter da = new SqlDataAdapter();
            DataSet ds1 = new DataSet();
            // stype 1 marks the header, and the lines below leave it unset. The bank id goes in
            // BankId and the cheque number in CompState. The trailing select returns
            // scope_identity() as LastId.
            string query = "insert into Fintran (Brnid,BankId,vctype,stype,fdate,bildt,duedt,remarks,VoucherNo,Acyear,Usrid,sys,CompState) " +
                    "values ( '" + GlobalClass.GlobalBrID + "','" + banknameidcmb + "','" + vcType + "','1','" + dat + "','" + dat + "','" + dat + "',"
                    + "@remarks,'" + vchnum + "'," + GlobalClass.GlobalAcYear + "," + GlobalClass.GlobalUserID + ",'" + vchcounter + "',@compstate);"
                    + "select scope_identity() as LastId";
            da = new SqlDataAdapter(query, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@remarks", cmbremarks);
            da.SelectCommand.Parameters.AddWithValue("@compstate", ChequeNo);
            da.Fill(ds1);
            // LastId is found by column name in the first table that Fill returned, and its text
            // becomes the sysno of every line.
            string SaleNo = ds1.Tables[0].Rows[0].ItemArray[ds1.Tables[0].Columns.IndexOf("LastId")].ToString();
            if (DgvEntry.Rows.Count > 0)
            {
                for (int i = 0; i < DgvEntry.Rows.Count; i++)
                {
                    int Sys = Convert.ToInt32(DgvEntry.Rows[i].Cells["ColFnSysId"].Value);
                    narn = "";
                    VouNum = "";
                    if (DgvEntry.Rows[i].Cells["ColRmk"].Value != null)
                    {
                        narn = DgvEntry.Rows[i].Cells["ColRmk"].Value.ToString();
                    }
                    decimal dr = Convert.ToDecimal(DgvEntry.Rows[i].Cells["ColDebit"].Value);
                    decimal crd = Convert.ToDecimal(DgvEntry.Rows[i].Cells["ColCredit"].Value);
                    decimal Discount = Convert.ToDecimal(DgvEntry.Rows[i].Cells["ColDiscount"].Value);
                    decimal Bankchrg = Convert.ToDecimal(DgvEntry.Rows[i].Cells["ColBnkCharg"].Value);
                    if (DgvEntry.Rows[i].Cells["ColVchNo"].Value != null)
                    {
                        VouNum = DgvEntry.Rows[i].Cells["ColVchNo"].Value.ToString();
                    }

                    // Withdraw goes to dramt and deposit to cramt. Each row's discount and bank
                    // charge are stored with it.
                    cmd1 = new SqlCommand("insert into Fintran (sysno,fn_sysid,Brnid,vctype,fdate,bildt,duedt,remarks,VoucherNo,"
                        + " Acyear,Usrid,cramt,dramt,sys,BankChar,disamnt) values ('" + SaleNo + "'," + Sys + "," + GlobalClass.GlobalBrID + "," + vcType + ",'"
                        + dat + "','" + dat + "','" + dat + "',@remarks,@voucherno," + GlobalClass.GlobalAcYear + ","
                        + GlobalClass.GlobalUserID + "," + crd + "," + dr + ",'" + vchcounter + "','" + Bankchrg + "','" + Discount + "')",
                        GlobalClassSqlSev.Sqlcon);
                    cmd1.Parameters.AddWithValue("@remarks", narn);
                    cmd1.Parameters.AddWithValue("@voucherno", VouNum);
                    cmd1.ExecuteNonQuery();

                }
                // The BANKENTRY counter row for this branch and year takes the captured
                // vchcounter, so the next GetBillNo can continue from it.
                cmd1 = new SqlCommand("update sysinfo set vchcounter= '" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID
                    + "' and vchname='BANKENTRY' and acyear='" + GlobalClass.GlobalAcYear + "' ",
                    GlobalClassSqlSev.Sqlcon);
                cmd1.ExecuteNonQuery();
            }

        }
        private void BankEntryGrid_Shown(object sender, EventArgs e)
        {
            MskDate1.Focus();
        }
        /// <summary>
        /// Sending F4 opens the bank dropdown as soon as the combo gets focus.
        /// </summary>
        private void cmbType_Enter(object sender, EventArgs e)
        {
            SendKeys.Send("{F4}");
        }

        /// <summary>
        /// GlobalClass.navi gets the key and the next control in the entry order: date, bank,
        /// cheque number, remarks, then the grid through txtRmk_KeyPress.
        /// </summary>
        private void MskDate1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbType);
        }
        private void cmbType_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtChkNo);
        }
        /// <summary>
        /// Builds the next voucher number from the sysinfo row for this branch, voucher name and
        /// year. Sys is stepped once (0 becomes 1) and stored in LsSys, then padded to six
        /// characters. With MacAbr "A" and Sys 41 the result is "VA000042". With no sysinfo row it
        /// returns "" and LsSys stays as it was.
        /// </summary>
        public string GetVoucNo(int Sys, string vchname)
        {
            string VouNum = "";
            string prefix = "";
            DataTable dtcnt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and vchname=@vchname  and acyear='" + GlobalClass.GlobalAcYear + "' ", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@vchname", vchname ?? "");
            da.Fill(dtcnt);
            if (dtcnt.Rows.Count > 0)
            {
                if (Sys == 0)
                {
                    Sys = 1;
                    LsSys = Sys;
                }
                else
                {
                    Sys++; LsSys = Sys;
                }
                prefix = "V" + dtcnt.Rows[0].ItemArray[2].ToString();
                // "{0,6}" right-aligns the number in six characters, and Replace turns every space
                // in the whole string into '0', the prefix included.
                VouNum = (string.Format(prefix + "{0,6}", Sys)).Replace(' ', '0');
            }
            return VouNum;
        }
        /// <summary>
        /// Has two parts. Any key other than Enter in a name cell starts the prefix lookup and
        /// passes focus to txtFname. Enter closes the lookup and moves the cursor to the next
        /// editable cell, or ends line entry.
        /// </summary>
        private void DgvEntry_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)(Keys.Enter))
            {
                if (DgvEntry.CurrentCell == DgvEntry.CurrentRow.Cells["ColPtyName"])
                {
                    string bankidcmb = cmbType.SelectedValue.ToString();
                    // Backspace (char 8) is first appended and then removed together with the
                    // character before it, so "AB" followed by backspace leaves "A".
                    gbstr = gbstr + e.KeyChar.ToString();
                    if (e.KeyChar == (char)8)
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    DataView dvname = new DataView(GlobalDataTable.FnameAll);

                    // The prefix goes into the RowFilter escaped, so quotes and wildcards are
                    // searched as typed.
                    dvname.RowFilter = "fname like '" + GlobalClass.EscapeFilterValue(gbstr) + "%' and fn_sysid <> '" + bankidcmb + "'";
                    // When nothing matches, the last character is dropped again, so gbstr stays
                    // the longest prefix that still has a match.
                    if (dvname.Count == 0)
                    {
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                    }
                    if (dvname.Count > 0)
                    {
                        PanelFname.Visible = true;
                        DgvFname.Visible = true;
                        DgvFname.DataSource = dvname;
                        if (DgvFname.Rows.Count > 0)
                        {
                            // These column names come from GlobalDataTable.FnameAll. Only the name
                            // and town are shown, and the first match is preselected with its id
                            // stored in GFn_SysId.
                            DgvFname.Columns["town"].Visible = true;
                            DgvFname.Columns["fn_sysid"].Visible = false;
                            DgvFname.Columns["groupname"].Visible = false;
                            DgvFname.Columns["actype"].Visible = false;
                            DgvFname.Columns["town"].Width = 100;
                            DgvFname.Columns["fname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        }
                        SelRowIndex2 = 0;
                        txtFname.Text = DgvFname.Rows[0].Cells["fname"].Value.ToString();
                        GFn_SysId = DgvFname.Rows[0].Cells["fn_sysid"].Value.ToString();
                    }
                    // Selects the untyped tail of the suggested name, so the next keystroke in
                    // txtFname replaces it.
                    txtFname.SelectionStart = gbstr.Length;
                    txtFname.SelectionLength = txtFname.Text.Length - gbstr.Length;
                    this.txtFname.Focus();
                }
            }

            if (e.KeyChar == (char)(Keys.Enter))
            {
                PanelFname.Visible = false;
                DgvFname.Visible = false;
                if (DgvEntry.Rows.Count > 0)
                {
                    if (DgvEntry.CurrentCell.Selected)
                    {
                        // Enter on an empty name cell means line entry is finished. The
                        // placeholder row is dropped, totals are refreshed and focus moves to
                        // Save.
                        if (DgvEntry.CurrentCell == DgvEntry.CurrentRow.Cells["ColPtyName"] && DgvEntry.CurrentRow.Cells["ColPtyName"].Value == null)
                        {
                            DgvEntry.AllowUserToAddRows = false;
                            TotDrCr();
                            btnsave.Focus();
                            return;
                        }

                        DgvEntry.AllowUserToAddRows = false;
                        if (DgvEntry.Rows.Count > 0)
                        {
                            int rows = DgvEntry.Rows.Count;
                            int columns = DgvEntry.Columns.Count;
                            int columnindex = DgvEntry.CurrentCell.ColumnIndex;
                            int rowindex = DgvEntry.CurrentRow.Index;
                            if (columnindex < columns)
                            {

                                if (DgvEntry.CurrentCell == DgvEntry.CurrentRow.Cells["ColBnkCharg"])
                                {

                                    // Enabling AllowUserToAddRows appends the placeholder row, so
                                    // rowindex + 1 exists even when the current row was the last
                                    // one.
                                    DgvEntry.AllowUserToAddRows = true;
                                    DgvEntry.CurrentCell = DgvEntry.Rows[rowindex + 1].Cells["ColPtyName"];
                                    DgvEntry.Focus();
                                    TotDrCr();
                                    return;
                                }
                                // Steps past hidden or read-only cells. From ColPtyName (2) it
                                // skips read-only ColAddr (3) and lands on ColVchNo (4).
                                // ColBnkCharg is handled above, so the scan never reaches the
                                // hidden tail columns, where index + 1 would run past the last
                                // column.
                                while (DgvEntry.Rows[rowindex].Cells[columnindex + 1].Visible == false
                                    || DgvEntry.Rows[rowindex].Cells[columnindex + 1].ReadOnly == true
                                    )
                                {
                                    columnindex++;
                                }
                                DgvEntry.CurrentCell = DgvEntry.Rows[rowindex].Cells[columnindex + 1];

                            }
                        }

                    }

                }
                else
                {
                    // With no rows at all, Enter only refreshes totals and moves to Save.
                    TotDrCr();
                    btnsave.Focus();
                }
            }
        }
        /// <summary>
        /// Sums deposit and withdraw over all rows, with null cells counted as 0. Rows of 500 and
        /// 250 deposit against 750 withdraw give 750 and 750, which lets Save pass. An empty grid
        /// leaves the previous totals untouched.
        /// </summary>
        private void TotDrCr()
        {
            if (DgvEntry.Rows.Count > 0)
            {
                Double TotCr = 0;
                Double TotDr = 0;
                for (int i = 0; i < DgvEntry.Rows.Count; i++)
                {
                    TotCr = TotCr + Convert.ToDouble(DgvEntry.Rows[i].Cells["ColCredit"].Value);
                    TotDr = TotDr + Convert.ToDouble(DgvEntry.Rows[i].Cells["ColDebit"].Value);
                }
                txtCrdTot.Value = TotCr;
                txtDrTot.Value = TotDr;
            }
        }

        /// <summary>
        /// Arrow and page keys move the highlight in DgvFname and reset gbstr, so the next letter
        /// typed starts a new prefix. PageDown from row 20 of 25 goes to 30, which is clamped to
        /// 24. This runs on every KeyDown, before KeyPress.
        /// </summary>
        private void txtFname_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                gbstr = "";
                if (SelRowIndex2 != 0)
                {
                    SelRowIndex2 = SelRowIndex2 - 1;
                }
                else
                {
                    SelRowIndex2 = 0;
                }

            }
            if (e.KeyCode == Keys.Down)
            {
                gbstr = "";
                if (SelRowIndex2 != DgvFname.Rows.Count - 1)
                {
                    SelRowIndex2 = SelRowIndex2 + 1;
                }
                else
                {
                    SelRowIndex2 = DgvFname.Rows.Count - 1;
                }
            }
            if (e.KeyCode == Keys.PageUp)
            {
                gbstr = "";
                SelRowIndex2 = SelRowIndex2 - 10;
                if (SelRowIndex2 > 0)
                {

                }
                else
                {
                    SelRowIndex2 = 0;
                }
            }
            if (e.KeyCode == Keys.PageDown)
            {
                gbstr = "";
                SelRowIndex2 = SelRowIndex2 + 10;
                if (SelRowIndex2 >= DgvFname.Rows.Count)
                {
                    SelRowIndex2 = DgvFname.Rows.Count - 1;
                }
            }
            if (e.KeyCode == Keys.Enter)
            {
                // Enter on an empty name box ends line entry the same way the grid does.
                if (txtFname.Text.Trim() == "")
                {
                    btnsave.Focus();
                    DgvEntry.AllowUserToAddRows = false;
                    PanelFname.Visible = false;
                    DgvFname.Visible = false;
                    return;
                }
            }
            // Cells 0 and 2 are read by position, so the lookup grid's column order must keep
            // fname first and fn_sysid third.
            if (DgvFname.Rows.Count > 0)
            {
                DgvFname.Rows[SelRowIndex2].Cells[0].Selected = true;
                DgvFname.CurrentCell = DgvFname.Rows[SelRowIndex2].Cells[0];
                txtFname.Text = DgvFname.Rows[SelRowIndex2].Cells[0].Value.ToString();
                GFn_SysId = DgvFname.Rows[SelRowIndex2].Cells[2].Value.ToString();
            }
        }
        /// <summary>
        /// Does the same prefix search as the grid handler but against dvBankFnameAll. e.Handled
        /// stops the TextBox from inserting the key itself, because the text is rebuilt from the
        /// match. With gbstr "RA" and match "RAIL SUPPLY", characters 2–10 are selected. Enter
        /// hands the choice to GetFname.
        /// </summary>
        private void txtFname_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.RemvChar(txtFname);
            if (e.KeyChar != (char)(Keys.Enter))
            {
                string bankidcmb = cmbType.SelectedValue.ToString();
                gbstr = gbstr + e.KeyChar.ToString();
                if (e.KeyChar == (char)8)
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));

                dvBankFnameAll.RowFilter = "fname like '" + GlobalClass.EscapeFilterValue(gbstr) + "%' and fn_sysid <> '" + bankidcmb + "'";
                if (dvBankFnameAll.Count == 0)
                {
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                }
                if (dvBankFnameAll.Count > 0)
                {
                    DgvFname.DataSource = dvBankFnameAll;
                    if (DgvFname.Rows.Count > 0)
                    {
                        DgvFname.Columns["town"].Visible = true;
                        DgvFname.Columns["fn_sysid"].Visible = false;
                        DgvFname.Columns["groupname"].Visible = false;
                        DgvFname.Columns["actype"].Visible = false;
                        DgvFname.Columns["town"].Width = 80;
                        DgvFname.Columns["fname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    }
                    SelRowIndex2 = 0;
                    txtFname.Text = DgvFname.Rows[0].Cells["fname"].Value.ToString();
                    GFn_SysId = DgvFname.Rows[0].Cells["fn_sysid"].Value.ToString();
                }
                // The key is marked handled only for non-Enter keys, so Enter still reaches the
                // TextBox.
                e.Handled = true;
                txtFname.SelectionStart = gbstr.Length;
                txtFname.SelectionLength = txtFname.Text.Length - gbstr.Length;
            }

            if (e.KeyChar == (char)(Keys.Enter))
            {
                if (txtFname.Text.Trim() == "")
                {
                    btnsave.Focus();
                    DgvEntry.AllowUserToAddRows = false;
                    PanelFname.Visible = false;
                    DgvFname.Visible = false;
                }
                else
                {
                    // After a pick the prefix and highlight reset, and the whole name is selected
                    // so the next typing starts a new search.
                    gbstr = "";
                    SelRowIndex2 = 0;
                    GetFname();
                    txtFname.SelectionStart = 0;
                    txtFname.SelectionLength = txtFname.Text.Length;
                }
            }
        }
        /// <summary>
        /// Writes the looked-up account into the current grid row and moves the cursor to its
        /// voucher-number cell. If one side of the totals is ahead, the row is prefilled to balance
        /// them. With deposit 1000 and withdraw 400, ColDebit gets 600. GFn_SysId must match an
        /// account, because dr[0] throws when Select finds nothing.
        /// </summary>
        private void GetFname()
        {
            // An empty grid has no current row, so the placeholder is enabled and made current
            // before cells are written.
            if (DgvEntry.Rows.Count == 0)
            {
                DgvEntry.AllowUserToAddRows = true;
                DgvEntry.CurrentCell = DgvEntry.Rows[0].Cells["ColPtyName"];
            }
            if (txtFname.Text != "")
            {
                DataRow[] dr = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GFn_SysId + "'");
                DgvEntry.CurrentRow.Cells["ColFnSysId"].Value = dr[0]["fn_sysid"].ToString().Trim();
                DgvEntry.CurrentRow.Cells["ColAddr"].Value = dr[0]["town"].ToString().Trim();
                DgvEntry.CurrentRow.Cells["ColPtyName"].Value = dr[0]["fname"].ToString().Trim();
                DgvEntry.CurrentCell = DgvEntry.CurrentRow.Cells["ColVchno"];
                if ((txtCrdTot.Value != txtDrTot.Value))
                {
                    if (txtCrdTot.Value > txtDrTot.Value)
                    {
                        DgvEntry.CurrentRow.Cells["ColDebit"].Value = txtCrdTot.Value - txtDrTot.Value;
                    }
                    else if (txtCrdTot.Value < txtDrTot.Value)
                    {
                        DgvEntry.CurrentRow.Cells["ColCredit"].Value = txtDrTot.Value - txtCrdTot.Value;
                    }
                }
                TotDrCr();
                DgvEntry.Focus();
            }
            PanelFname.Visible = false;
        }
        /// <summary>
        /// Renumbers the SL column 1..n each time a row is entered, so deleted or inserted rows
        /// never leave gaps. Any exception is swallowed so renumbering never interrupts navigation.
        /// </summary>
        private void DgvEntry_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                for (int i = 0; i < DgvEntry.Rows.Count; i++)
                {
                    DgvEntry.Rows[i].Cells["ColSlno"].Value = (i + 1);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Resets the range to the global period with the end capped at now, then lists headers. It
        /// only does so while dgvX1 is hidden, so a second click while the list shows does nothing.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture,
            System.Globalization.DateTimeStyles.AssumeLocal);
            MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture,
            System.Globalization.DateTimeStyles.AssumeLocal);
            if (MskTDt.Value > DateTime.Now)
            {
                MskTDt.Value = DateTime.Now;
            }
            if (this.dgvX1.Visible == false)
            {
                // This local flg hides the field of the same name, so finding does not change the
                // save mode.
                bool flg = FindDataLocalMast();
                if (flg == false)
                {
                    return;
                }
                // FindDataLocalMast calls FindInvisible itself when rows exist, so FindVisible
                // must run after it to leave the find panel showing and filling the form.
                FindVisible();
                ChangeDgvx1RowsColor();
            }
        }
        /// <summary>
        /// Switches to find mode: the panel fills the form in front of the entry area, and Upload
        /// is the only button left visible.
        /// </summary>
        private void FindVisible()
        {
            panelFind.Visible = true;
            btnUpld.Visible = true;
            btncancel.Visible = false;
            btn_Print.Visible = false;
            btnsave.Visible = false;
            btnFind.Visible = false;
            btnDelete.Visible = false;
            panelFind.BringToFront();
            panelFind.Dock = DockStyle.Fill;
        }
        /// <summary>
        /// Leaves find mode by hiding the panel and Upload and bringing back Find, Save, Print and
        /// Cancel.
        /// </summary>
        private void FindInvisible()
        {
            btnFind.Visible = true;
            btnsave.Visible = true;
            btn_Print.Visible = true;
            btncancel.Visible = true;
            panelFind.Visible = false;
            btnUpld.Visible = false;
        }
        /// <summary>
        /// Rows with slid "0" come from the server query, which selects 0 as slid, and are shaded
        /// light sky blue. Local rows stay white.
        /// </summary>
        private void ChangeDgvx1RowsColor()
        {
            for (int i = 0; i < dgvX1.Rows.Count; i++)
            {
                if (dgvX1.Rows[i].Cells["slid"].Value.ToString() == "0")
                {
                    dgvX1.Rows[i].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                }
                else
                {
                    dgvX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }

            }
        }
        /// <summary>
        /// Lists the local header rows (vctype 8, stype 1) of this branch between the two dates,
        /// each with 0 as ide. When btnFind is checked by right-click, server rows are added with 0
        /// as slid. Returns true when dgvX1 ends up with rows.
        /// </summary>
        private bool FindDataLocalMast()
        {
            string fromdat = GlobalClass.YYYY_MM_DD(MskFDt);
            string todat = GlobalClass.YYYY_MM_DD(MskTDt);
            bool flg = false;
            BankDt = new DataTable();

            SqlDataAdapter da = new SqlDataAdapter("select sysno,convert(nvarchar(20),bildt,103) as Date,fmaster.fname as BankName,voucherno as 'VoucherNo',"
                       + "CompState as ChequeNo,Remarks,dramt as Debit ,cramt as Credit,0 as ide,slid from fintran,fmaster where "
                       + " fintran.brnid=" + GlobalClass.GlobalBrID + " and fmaster.fn_sysid = fintran.bankid and vctype=8 and fintran.stype=1 and bildt between '"
                       + fromdat + "' and '" + todat + "' order by bildt ", GlobalClassSqlSev.Sqlcon);

            da.Fill(BankDt);
            int adcount = BankDt.Rows.Count;
            if (btnFind.Checked == true)
            {
                // Server dates are built as month/day/year without leading zeros, unlike the
                // YYYY_MM_DD strings used locally.
                string fdate = MskFDt.Value.Month.ToString() + "/" +
                MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString(); string tdate = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString()
                 + "/" + MskTDt.Value.Year.ToString();

                // This local BankDt hides the field. The server rows land in it and are then
                // copied into this.BankDt, which is the table bound to dgvX1.
                DataTable BankDt = new DataTable();
                string qryFindData = "select  sysno,convert(nvarchar(20),bildt,103) as Date,fname as BankName ,voucherno as 'VoucherNo',"
                      + "CompState as ChequeNo,Remarks,dramt as Debit ,cramt as Credit,ide,0 as slid from fintran,fmaster where"
                    + " fmaster.fn_sysid = fintran.bankid and fintran.brnid=" + GlobalClass.GlobalBrID + " and fintran.vctype=8 and fintran.stype=1 and bildt between '"
                       + fdate + "' and '" + tdate + "' order by bildt desc";

                string[] columns = new string[] { "sysno", "Date", "BankName", "VoucherNo", "ChequeNo", "Remarks", "Debit", "Credit", "Ide", "slid" };
                BankDt = GlobalClass.FindDataServerF(qryFindData, columns, BankDt, 0);

                for (int i = 0; i < BankDt.Rows.Count; i++)
                {
                    // ImportRow copies values by matching column names into the field table's
                    // schema.
                    this.BankDt.ImportRow(BankDt.Rows[i]);
                }
            }
            dgvX1.DataSource = BankDt;
            BankDtDv = new DataView(BankDt);
            if (dgvX1.Rows.Count > 0)
            {
                flg = true;
            }
            if (BankDt.Rows.Count > 0)
            {
                dgvX1.Columns["Sysno"].Visible = false;
                dgvX1.Columns["Date"].Visible = true;
                dgvX1.Columns["VoucherNo"].Visible = true;
                dgvX1.Columns["ide"].Visible = false;
                dgvX1.Columns["slid"].Visible = false;

                dgvX1.Columns["Credit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvX1.Columns["Debit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvX1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgvX1.Columns["Debit"].Width = 75;
                dgvX1.Columns["Credit"].Width = 75;
                dgvX1.Columns["Remarks"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Font headerFont = new Font("Arial", 9, FontStyle.Bold);
                dgvX1.ColumnHeadersDefaultCellStyle.Font = headerFont;
                panelFind.Visible = true;
                dgvX1.Visible = true;
                FindInvisible();
            }
            else
            {
                panelFind.Visible = false;
            }
            return flg;
        }
        /// <summary>
        /// A second listing that joins lines to accounts through fn_sysid instead of bank id. It
        /// has no date range, shows a Name column 250 wide, and can also merge server rows when
        /// btnFind is checked.
        /// </summary>
        private bool FindDataLocal()
        {
            bool flg = false;
            BankDt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select strftime('%d/%m/%Y', bildt) as Date,compstate,fmaster.fname as 'Name'" +
               ",voucherno as 'VoucherNo',Remarks,dramt as Debit ,cramt as Credit,ide,slid from fintran,fmaster" +
               " where fintran.fn_sysid=fmaster.fn_sysid and fintran.brnid=" + GlobalClass.GlobalBrID + " and fintran.vctype=8 order by slid bildt  ", GlobalClassSqlSev.Sqlcon);
            da.Fill(BankDt);
            int adcount = BankDt.Rows.Count;
            if (btnFind.Checked == true)
            {
                DataTable dt = new DataTable();
                string qryFindData = "select convert(nvarchar(20),bildt,103) as Date,compstate as SystemNo,fmaster.fname as 'Name',voucherno as 'VoucherNo'"
                   + ",Remarks, dramt as Debit ,cramt as Credit,ide,0 as slid from fintran,fmaster" +
               " where fintran.fn_sysid=fmaster.fn_sysid and fintran.brnid=" + GlobalClass.GlobalBrID + " and fintran.vctype=8 order by bildt ";
                string[] columns = new string[] { "Date", "SystemNo", "Name", "VoucherNo", "Remarks", "Debit", "Credit", "ide", "slid" };
                dt = GlobalClass.FindDataServerF(qryFindData, columns, dt, 0);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    BankDt.ImportRow(dt.Rows[i]);
                }
            }
            dgvX1.DataSource = BankDt;
            BankDtDv = new DataView(BankDt);
            if (dgvX1.Rows.Count > 0)
            {
                flg = true;
            }
            if (BankDt.Rows.Count > 0)
            {
                dgvX1.Columns["Date"].Visible = true;
                dgvX1.Columns["CompState"].Visible = true;
                dgvX1.Columns["VoucherNo"].Visible = true;
                dgvX1.Columns["ide"].Visible = false;
                dgvX1.Columns["slid"].Visible = false;

                dgvX1.Columns["Credit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvX1.Columns["Debit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvX1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgvX1.Columns["Debit"].Width = 75;
                dgvX1.Columns["Credit"].Width = 75;
                dgvX1.Columns["Name"].Width = 250;
                dgvX1.Columns["Remarks"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Font headerFont = new Font("Arial", 9, FontStyle.Bold);
                dgvX1.ColumnHeadersDefaultCellStyle.Font = headerFont;
                panelFind.Visible = true;
                dgvX1.Visible = true;
                FindInvisible();
            }
            else
            {
                panelFind.Visible = false;
            }
            return flg;
        }

        /// <summary>
        /// Loads the double-clicked header back into the entry screen. Header fields and globals
        /// come from the find row, then the lines come either from the local table (IdeGlobal "0")
        /// or from the server by sysno equal to IdeGlobal. Finally find mode closes and flg 0 makes
        /// the next save an update. Any exception is shown in a message box.
        /// </summary>
        private void dgvX1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvX1.Rows.Count > 0)
                {
                    int i = e.RowIndex;

                    DgvEntry.Rows.Clear();
                    MskDate1.Value = DateTime.ParseExact(dgvX1.Rows[i].Cells["Date"].Value.ToString(), GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture,
                          System.Globalization.DateTimeStyles.AssumeLocal);
                    MskDate1.Value = DateTime.ParseExact(dgvX1.Rows[i].Cells["Date"].Value.ToString(), GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture,
                           System.Globalization.DateTimeStyles.AssumeLocal);

                    slidGlobal = dgvX1.Rows[i].Cells["slid"].Value.ToString();
                    IdeGlobal = dgvX1.Rows[i].Cells["ide"].Value.ToString();
                    Voucherno = dgvX1.Rows[i].Cells["VoucherNo"].Value.ToString();
                    ChequeNo = dgvX1.Rows[i].Cells["ChequeNo"].Value.ToString();
                    RemarkTop = dgvX1.Rows[i].Cells["Remarks"].Value.ToString();
                    // A row without a real Sysno falls back to its slid as the key for lines and
                    // updates.
                    if (dgvX1.Rows[i].Cells["Sysno"].Value.ToString() == "" || dgvX1.Rows[i].Cells["Sysno"].Value.ToString() == "0")
                    {
                        GlobalSysno = dgvX1.Rows[i].Cells["slid"].Value.ToString();
                    }
                    else
                    {
                        GlobalSysno = dgvX1.Rows[i].Cells["Sysno"].Value.ToString();
                    }

                    // The bank is matched by its displayed name, so cmbType picks the item whose
                    // fName equals BankName.
                    cmbType.Text = dgvX1.Rows[i].Cells["BankName"].Value.ToString();
                    LblSystemNo.Text = Voucherno;
                    txtChkNo.Text = dgvX1.Rows[i].Cells["ChequeNo"].Value.ToString();
                    txtRmk.Text = dgvX1.Rows[i].Cells["Remarks"].Value.ToString();

                    DataTable finddt = new DataTable();
                    SqlDataAdapter da;
                    if (IdeGlobal == "0")
                    {
                        // Local lines are the stype 0 rows sharing this header's sysno, ordered by
                        // slid so grid order follows insertion.
                        da = new SqlDataAdapter("select compstate,fn_sysid,bildt,remarks,VoucherNo,cramt,dramt,slid,Ide,sys,bankchar,disamnt from fintran where" +
                            " fintran.brnid=" + GlobalClass.GlobalBrID + " and fintran.vctype=8 and fintran.stype=0 and sysno='" +
                                                                                         GlobalSysno + "'   order by slid", GlobalClassSqlSev.Sqlcon);
                        da.Fill(finddt);
                    }
                    else
                    {
                        da = new SqlDataAdapter();
                        // Server lines come back with slid forced to '0' and ordered by Ide. Save
                        // never updates these, because IdeGlobal is not "0".
                        string qryFindData = "select  compstate,fn_sysid,Convert(nvarchar(10),bildt,103) as Date,remarks,VoucherNo,cramt,dramt,'0' as slid,Ide,sys,bankchar,disamnt from fintran where" +
                        " fintran.brnid=" + GlobalClass.GlobalBrID + " and fintran.vctype=8 and fintran.stype=0 and fintran.sysno ='" +
                        IdeGlobal + "' order by Ide";

                        string[] columns = new string[] { "compstate", "fn_sysid", "Date", "remarks", "VoucherNo", "cramt", "dramt", "slid", "Ide", "sys", "bankchar", "disamnt" };
                        finddt = GlobalClass.FindDataServerF(qryFindData, columns, finddt, 0);
                    }

                    if (finddt.Rows.Count > 0)
                    {
                        // Adds all rows at once after the grid was cleared, so row k lines up with
                        // table row k.
                        DgvEntry.Rows.Add(finddt.Rows.Count);
                        for (int k = 0; k < finddt.Rows.Count; k++)
                        {
                            DgvEntry.Rows[k].Cells["ColFnSysId"].Value = finddt.Rows[k].ItemArray[finddt.Columns.IndexOf("fn_sysid")].ToString();
                            DgvEntry.Rows[k].Cells["ColVchNo"].Value = finddt.Rows[k].ItemArray[finddt.Columns.IndexOf("VoucherNo")].ToString();
                            DgvEntry.Rows[k].Cells["ColRmk"].Value = finddt.Rows[k].ItemArray[finddt.Columns.IndexOf("remarks")].ToString();
                            DgvEntry.Rows[k].Cells["ColDebit"].Value = finddt.Rows[k].ItemArray[finddt.Columns.IndexOf("dramt")].ToString();
                            DgvEntry.Rows[k].Cells["ColCredit"].Value = finddt.Rows[k].ItemArray[finddt.Columns.IndexOf("cramt")].ToString();
                            DgvEntry.Rows[k].Cells["ColIde"].Value = finddt.Rows[k].ItemArray[finddt.Columns.IndexOf("Ide")].ToString();
                            DgvEntry.Rows[k].Cells["ColSlid"].Value = finddt.Rows[k].ItemArray[finddt.Columns.IndexOf("slid")].ToString();
                            DgvEntry.Rows[k].Cells["ColDiscount"].Value = finddt.Rows[k].ItemArray[finddt.Columns.IndexOf("disamnt")].ToString();
                            DgvEntry.Rows[k].Cells["ColBnkCharg"].Value = finddt.Rows[k].ItemArray[finddt.Columns.IndexOf("bankchar")].ToString();
                            DgvEntry.Rows[k].Cells["ColSlno"].Value = (k + 1).ToString();
                            DgvEntry.Rows[k].Cells["ColSys"].Value = finddt.Rows[k].ItemArray[finddt.Columns.IndexOf("sys")].ToString();

                            // After the loop LsSys holds the last line's sys, which
                            // txtRmk_KeyPress gives to the next added row.
                            LsSys = Convert.ToInt32(finddt.Rows[k].ItemArray[finddt.Columns.IndexOf("sys")].ToString());
                            // ItemArray[1] is fn_sysid in both query shapes. The account must
                            // exist in FnameAll, or dr1[0] throws and the message box appears.
                            DataRow[] dr1 = GlobalDataTable.FnameAll.Select("fn_sysid = '" + finddt.Rows[k].ItemArray[1].ToString() + "'");
                            DgvEntry.Rows[k].Cells["ColAddr"].Value = dr1[0]["town"].ToString();
                            DataGridViewTextBoxColumn cmb = new DataGridViewTextBoxColumn();
                            DgvEntry.Rows[k].Cells["ColPtyName"].Value = dr1[0]["fname"].ToString().Trim();
                        }
                        TotDrCr();
                    }
                }
                dgvX1.Visible = false;
                FindInvisible();
                flg = 0;

            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// A right-click toggles btnFind.Checked, which decides whether FindDataLocalMast also
        /// fetches server rows.
        /// </summary>
        private void btnFind_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (btnFind.Checked == false)
                {
                    btnFind.Checked = true;
                }
                else
                {
                    btnFind.Checked = false;
                }
            }
        }

        private void txtChkNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtRmk);
        }

        /// <summary>
        /// Enter in remarks opens line entry. Enabling AllowUserToAddRows adds the placeholder row,
        /// so Rows.Count - 1 is that row, and it gets LsSys and the cursor in its name cell.
        /// </summary>
        private void txtRmk_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(Keys.Enter))
            {
                DgvEntry.AllowUserToAddRows = true;
                DgvEntry.Enabled = true;
                DgvEntry.Focus();
                DgvEntry.Rows[DgvEntry.Rows.Count - 1].Cells["ColSys"].Value = LsSys.ToString();
                DgvEntry.CurrentCell = DgvEntry.Rows[DgvEntry.Rows.Count - 1].Cells["ColPtyName"];
            }
        }

        /// <summary>
        /// The X button on the search box leaves find mode.
        /// </summary>
        private void txtSrchX_ButtonCustom2Click(object sender, EventArgs e)
        {
            FindInvisible();
        }
        /// <summary>
        /// Totals only need refreshing when the edit ended in an amount column.
        /// </summary>
        private void CallTotalEndEdit()
        {
            if (DgvEntry.CurrentCell == DgvEntry.CurrentRow.Cells["ColDebit"] || DgvEntry.CurrentCell == DgvEntry.CurrentRow.Cells["ColCredit"])
                TotDrCr();
        }

        /// <summary>
        /// First refreshes totals. Then, if the name cell was edited by hand, it treats the text as
        /// an fn_sysid and fills address and id, returning without moving when no account matches.
        /// Last, it picks the next cell so each line carries only one side, a withdraw or a
        /// deposit.
        /// </summary>
        private void DgvEntry_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            CallTotalEndEdit();
            try
            {
                if (DgvEntry.CurrentCell == DgvEntry.CurrentRow.Cells["ColPtyName"])
                {
                    DataRow[] dr = GlobalDataTable.FnameAll.Select("fn_sysid = '" + DgvEntry.CurrentRow.Cells["ColPtyName"].Value.ToString() + "'");
                    DgvEntry.CurrentRow.Cells["ColAddr"].Value = dr[0]["town"].ToString();
                    DgvEntry.CurrentRow.Cells["ColFnSysId"].Value = dr[0]["fn_sysid"].ToString();
                }
            }

            catch
            {
                return;
            }
            if (DgvEntry.Rows.Count > 0)
            {

                DgvEntry.AllowUserToAddRows = false;
                if (DgvEntry.CurrentCell.Selected)
                {
                    int rows = DgvEntry.Rows.Count;
                    int columns = DgvEntry.Columns.Count;
                    int columnindex = DgvEntry.Columns[e.ColumnIndex].Index;
                    int rowindex = DgvEntry.Rows[e.RowIndex].Index;
                    if (columnindex < columns)
                    {
                        // While both amounts are empty, the cursor bounces between Withdraw and
                        // Deposit until one is filled.
                        if (DgvEntry.CurrentRow.Cells["ColDebit"].Value == null && DgvEntry.CurrentRow.Cells["ColCredit"].Value == null)
                        {
                            if (DgvEntry.CurrentCell == DgvEntry.CurrentRow.Cells["ColExtra"])
                            {
                                DgvEntry.CurrentCell = DgvEntry.Rows[rowindex].Cells["ColDebit"];
                                return;
                            }
                            else if (DgvEntry.CurrentCell == DgvEntry.CurrentRow.Cells["ColDebit"])
                            {

                                DgvEntry.CurrentCell = DgvEntry.Rows[rowindex].Cells[columnindex + 1];
                                DgvEntry.CurrentCell = DgvEntry.Rows[rowindex].Cells["ColCredit"];
                                return;
                            }
                            else if (DgvEntry.CurrentCell == DgvEntry.CurrentRow.Cells["ColCredit"])
                            {
                                DgvEntry.CurrentCell = DgvEntry.Rows[rowindex].Cells["ColDebit"];
                                return;
                            }
                        }
                        // A non-zero withdraw forces deposit to 0 and jumps to Disc. A positive
                        // deposit does the reverse. Editing Disc or Bank Charges skips both
                        // branches, so Disc moves on to Bank Charges.
                        if (DgvEntry.CurrentCell != DgvEntry.Rows[rowindex].Cells["ColDiscount"]
                        && DgvEntry.CurrentCell != DgvEntry.CurrentRow.Cells["ColBnkCharg"]
                        && DgvEntry.CurrentRow.Cells["ColDebit"].Value != null
                            && Convert.ToDecimal(DgvEntry.CurrentRow.Cells["ColDebit"].Value) != 0)
                        {
                            DgvEntry.Rows[rowindex].Cells["ColCredit"].Value = 0;
                            DgvEntry.CurrentCell = DgvEntry.Rows[rowindex].Cells["ColDiscount"];
                            return;
                        }
                        else if (DgvEntry.CurrentCell != DgvEntry.Rows[rowindex].Cells["ColDiscount"]
                        && DgvEntry.CurrentCell != DgvEntry.CurrentRow.Cells["ColBnkCharg"]
                        && DgvEntry.CurrentRow.Cells["ColCredit"].Value != null
                            && Convert.ToDecimal(DgvEntry.CurrentRow.Cells["ColCredit"].Value) > 0)
                        {
                            DgvEntry.CurrentCell = DgvEntry.Rows[rowindex].Cells["ColDiscount"];
                            DgvEntry.CurrentRow.Cells["ColDebit"].Value = 0;
                            return;
                        }
                        else if (DgvEntry.CurrentCell == DgvEntry.CurrentRow.Cells["ColBnkCharg"])
                        {
                            // Finishing Bank Charges adds the placeholder row and starts the next
                            // line at its name cell.
                            DgvEntry.AllowUserToAddRows = true;
                            DgvEntry.CurrentCell = DgvEntry.Rows[rowindex + 1].Cells["ColPtyName"];
                            DgvEntry.Focus();
                            TotDrCr();
                        }
                        else
                        {
                            // Any other column advances to the next visible, editable cell, using
                            // the same scan as the Enter handler.
                            while (DgvEntry.Rows[rowindex].Cells[columnindex + 1].Visible == false
                                || DgvEntry.Rows[rowindex].Cells[columnindex + 1].ReadOnly == true
                            )
                            {
                                columnindex++;
                            }
                            DgvEntry.CurrentCell = DgvEntry.Rows[rowindex].Cells[columnindex + 1];
                        }

                    }
                }
            }
        }

        private void txtSrchX_TextChanged(object sender, EventArgs e)
        {
            // The filter names the columns of the FindDataLocalMast table, with the amounts
            // converted to text for the match.
            string srch = GlobalClass.EscapeFilterValue(txtSrchX.Text.Trim());
            BankDtDv.RowFilter = "ChequeNo like '" + srch + "%' or VoucherNo like '" + srch + "%' or Convert(Credit, 'System.String') like '" +
                srch + "%' or Convert(Credit, 'System.String') like '" + srch +
                "%'or Convert(Debit, 'System.String') like '" + srch +
                "%' or  BankName like '" + srch +
                          "%' or  Remarks like '" + srch + "%'";
            dgvX1.DataSource = BankDtDv;
        }

        /// <summary>
        /// Cancel discards the current entry or loaded voucher by starting a fresh one.
        /// </summary>
        private void btncancel_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// KeyPreview is set on the form, so Escape leaves find mode whichever control has focus.
        /// </summary>
        private void BankEntryGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                FindInvisible();
            }
        }

        /// <summary>
        /// After confirmation, builds one header line per BANKENTRY counter row carrying an update
        /// statement for that counter. It writes all fintran rows, marked 'MB', to a text file
        /// under that header, posts the file to the server page, then deletes the local vctype 8
        /// rows of this branch.
        /// </summary>
        private void btnUpld_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do You Want To Upload Local Data", "Upload", MessageBoxButtons.YesNo,
              MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string name = "VchCounter";
                string qry = "select DISTINCT VchCounter from sysinfo where  brnid='" + GlobalClass.GlobalBrID +
                    "' and vchname ='BANKENTRY' and acyear='" + GlobalClass.GlobalAcYear + "'";

                DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter(qry, GlobalClassSqlSev.Sqlcon);
                da.Fill(dt);
                // Room for five counter rows. DISTINCT collapses duplicates, and a sixth distinct
                // value would overflow the array.
                string[] querytext = new string[5];
                for (int k = 0; k < dt.Rows.Count; k++)
                {
                    string qry1 = "update sysinfo set VchCounter='" + dt.Rows[k].ItemArray[dt.Columns.IndexOf("VchCounter")].ToString().Trim() +
                   "' where brnid='" + GlobalClass.GlobalBrID + "' and vchname ='BANKENTRY' and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    // Each header is a '~'-joined string: the MUSYS tag, the counter name, the
                    // update statement, then the column names in upload order.
                    querytext[k] = "MUSYS~" + name + "~" + qry1 + "~Vctype~BillDt~Fn_Sysid~VoucherNo~Remarks~AcYear~Branchid~Cadr~Cacr~DisAmnt~UsrId~Slid~RndNumber~BankId~BankChar~compstate~fdate~duedt~dramt~dramt~sys~slmid";
                }


                DataTable dt1 = new DataTable();
                // Dates are sent as mm/dd/yyyy text, and cadr and cacr are renamed Debit and
                // Amount for the server side.
                da = new SqlDataAdapter("select  'MB' as MB ,sysno,stype,fintran.vctype,convert(varchar(10),bildt,101) as Date," +
                      "fintran.fn_sysid,voucherno as 'Voucher No',Remarks,Fintran.acyear,fintran.Brnid,cadr as Debit, cacr as Amount,Disamnt as Discount,"
                      + "fintran.usrid,fintran.slid,'0' as RandomNo,fintran.Bankid,fintran.BankChar,fintran.compstate,"
                      + "convert(varchar(10),fintran.fdate,101) as fdate,convert(varchar(10),fintran.duedt,101) as duedt,cramt,dramt,sys,slmid  from fintran"
                    , GlobalClassSqlSev.Sqlcon);
                da.Fill(dt1);
                if (dt1.Rows.Count > 0)
                {
                    GlobalClass.DtToTxtFile1(dt1, "UpldBankEntryGrid.txt", querytext);
                }
                WebClient Client = new WebClient();
                Client.UploadFile(GlobalClass.FenlevioPath + "/TextFiles/Tax/UpldCBook.aspx", GlobalClass.ActualPathForCsvFile("UpldBankEntryGrid.txt"));
                DelLocalData();

            }
        }
        /// <summary>
        /// Runs the delete through an adapter Fill, which executes the statement and returns no
        /// rows. It removes both headers and lines of vctype 8 for this branch, then leaves find
        /// mode.
        /// </summary>
        private void DelLocalData()
        {
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("delete  from fintran where  fintran.brnid=" + GlobalClass.GlobalBrID + " and fintran.vctype=8", GlobalClassSqlSev.Sqlcon);
            da.Fill(dt);
            FindInvisible();
        }
    }
}
