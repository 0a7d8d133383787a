/*
 * Part of a point-of-sale form. It lays out a ledger grid, works out running balances and debit
 * and credit totals, and loads a chosen customer's details into shared fields. It also builds the
 * next collection voucher number, saves POS feature switches to the config table, and filters a
 * scheme list. TotalAmt expects the grid already shaped by GrideStyleLedger, because it writes
 * into the hidden Balance column and the formatted ClmBalance column. The settings panel opens
 * only once the shared counter flgcnt reaches 2, through label clicks. Saving or cancelling sets
 * flgcnt back to 0.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
namespace Fenlevio.Entry
{
    public partial class PhPos : Form
    {
        #region Grid Style
        private void GrideStyleLedger()
        {
            // Nothing changes on an empty grid. Each column named below must exist, because the
            // Columns indexer returns null for an unknown name and the next member access would
            // throw.
            if (dgvDetailsLedger.Rows.Count > 0)
            {
                // The raw numeric Balance is hidden and the text ClmBalance column, with its DB or
                // CR suffix filled by TotalAmt, is shown in its place.
                panelEx7.Visible = true; panelCl.Visible = true;
                dgvDetailsLedger.Columns["Balance"].Visible = false;
                dgvDetailsLedger.Columns["ClmBalance"].DisplayIndex = 12;

                dgvDetailsLedger.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;                
                dgvDetailsLedger.Columns["Debit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvDetailsLedger.Columns["Credit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvDetailsLedger.Columns["Balance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvDetailsLedger.Columns["Date"].Width = 80;
                dgvDetailsLedger.Columns["Voucher No"].Width = 80;
                dgvDetailsLedger.Columns["Addr1"].HeaderText = "Name"; dgvDetailsLedger.Columns["Addr1"].Visible = false;
                dgvDetailsLedger.Columns["Voucher No"].HeaderText = "Voucher";
                dgvDetailsLedger.Columns["Town"].DisplayIndex = 3;
                dgvDetailsLedger.Columns["Debit"].Width = 80;
                dgvDetailsLedger.Columns["Credit"].Width = 80;
                dgvDetailsLedger.Columns["Balance"].Width = 90;
                dgvDetailsLedger.Columns["Stype"].Width = 150;
                dgvDetailsLedger.Columns["fn_sysid"].Visible = false;
                dgvDetailsLedger.Columns["Vctype"].Visible = false;
                dgvDetailsLedger.Columns["Stype"].Visible = true; dgvDetailsLedger.Columns["Stype"].Width = 80;
                dgvDetailsLedger.Columns["Debit"].Width = 60;
                dgvDetailsLedger.Columns["Credit"].Width = 60;
                dgvDetailsLedger.Columns["Sys"].Visible = false;
                dgvDetailsLedger.Columns["Town"].Visible = true; 
                dgvDetailsLedger.Columns["OBal"].Visible = false;
                dgvDetailsLedger.Columns["CBal"].Visible = false;
                dgvDetailsLedger.Columns["ide"].Visible = false;
                dgvDetailsLedger.Columns["trnsysid"].Visible = false;// trnsysid
                dgvDetailsLedger.Columns["Name"].Visible = false; dgvDetailsLedger.Columns["Town"].Visible = false; 
                dgvDetailsLedger.Columns["Date"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvDetailsLedger.Columns["Voucher No"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvDetailsLedger.Columns["Name"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvDetailsLedger.Columns["Remarks"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvDetailsLedger.Columns["Vctype"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvDetailsLedger.Columns["Debit"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvDetailsLedger.Columns["Credit"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvDetailsLedger.Columns["Balance"].SortMode = DataGridViewColumnSortMode.NotSortable;

                dgvDetailsLedger.Columns["Date"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                dgvDetailsLedger.Columns["Voucher No"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                dgvDetailsLedger.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                // Remarks takes whatever width the fixed-size columns leave.
                dgvDetailsLedger.Columns["Remarks"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvDetailsLedger.Columns["Vctype"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvDetailsLedger.Columns["Debit"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                dgvDetailsLedger.Columns["Credit"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                dgvDetailsLedger.Columns["Balance"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;

                dgvDetailsLedger.AllowUserToAddRows = false;
                dgvDetailsLedger.Columns["Remarks"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                // CompName, CompTown, FromDate and ToDate are hidden together, and only when the
                // source data includes CompName.
                if(dgvDetailsLedger.Columns.Contains("CompName"))
                {
                    dgvDetailsLedger.Columns["CompName"].Visible = false; dgvDetailsLedger.Columns["CompTown"].Visible = false;
                    dgvDetailsLedger.Columns["FromDate"].Visible = false; dgvDetailsLedger.Columns["ToDate"].Visible = false;
                }
           }
        }
        #endregion
        #region TOTAL
        private void TotalAmt()
        {
            // The totals are cleared first because the loop adds into them. Running this twice
            // would otherwise double the figures.
            dblDebTot.Value = 0; dblCrdTot.Value = 0;
            double dr = 0, cr = 0, Bal = 0;
            if (dgvDetailsLedger.Rows.Count > 0)
            {
                // The first row's OBal is the opening balance, and an empty cell counts as 0.
                if (dgvDetailsLedger.Rows[0].Cells["OBal"].Value.ToString() != "")
                {
                    Bal = Convert.ToDouble(dgvDetailsLedger.Rows[0].Cells["OBal"].Value);
                }
                dblOp1.Value = Bal;

                for (int i = 0; i < dgvDetailsLedger.Rows.Count; i++)
                {
                    dr = 0; cr = 0;
                    // The grid can hold several accounts one after another. When fn_sysid differs
                    // from the previous row, the running balance restarts from that row's OBal, or
                    // from 0 if it is empty. The debit and credit totals still add up across every
                    // account.
                    if (i > 0)
                    {
                        if (dgvDetailsLedger.Rows[i].Cells["OBal"].Value != null)

                            if (dgvDetailsLedger.Rows[i].Cells["fn_sysid"].Value.ToString() != dgvDetailsLedger.Rows[i - 1].Cells["fn_sysid"].Value.ToString())
                            {
                                Bal = dgvDetailsLedger.Rows[i].Cells["OBal"].Value.ToString() != "" ? Convert.ToDouble(dgvDetailsLedger.Rows[i].Cells["OBal"].Value) : 0;
                            }
                      
                    }

                    string sys = dgvDetailsLedger.Rows[i].Cells["fn_sysid"].Value.ToString();
                    if (dgvDetailsLedger.Rows[i].Cells["Debit"].Value.ToString() != "")
                    {
                        dr = Convert.ToDouble(dgvDetailsLedger.Rows[i].Cells["Debit"].Value);
                    }
                    if (dgvDetailsLedger.Rows[i].Cells["Credit"].Value.ToString() != "")
                    {
                        cr = Convert.ToDouble(dgvDetailsLedger.Rows[i].Cells["Credit"].Value);
                    }
                    // Example: with OBal 100, a row with Debit 50 gives 150, shown as "150.00 DB"
                    // in green. A following row with Credit 200 gives -50, shown as "50.00 CR" in
                    // red.
                    Bal = Bal + dr - cr;
                    if (i == 0)
                    {
                       // For the first row only, the balance is also written into the dataset
                       // table CbookDt. The row is found by fn_sysid, with single quotes doubled
                       // so the filter literal stays valid. Because i is 0 here, rows[i] is the
                       // first matching row.
                       DataRow[] rows = QblDs.Tables["CbookDt"].Select("fn_sysid = '" + sys.Replace("'", "''") + "'");
                       rows[i]["Balance"] = Bal;
                        dgvDetailsLedger.Rows[i].Cells["Balance"].Value = Bal;
                    }
                    else
                    {
                        dgvDetailsLedger.Rows[i].Cells["Balance"].Value = Bal;
                    }
                    dblDebTot.Value += dr; dblCrdTot.Value += cr;

                    // The value just stored is read back as decimal, so the sign decides the
                    // suffix and the colour.
                    decimal tmpBal = Convert.ToDecimal(dgvDetailsLedger.Rows[i].Cells["Balance"].Value);
                    if (tmpBal > 0)
                    {
                        dgvDetailsLedger.Rows[i].Cells["ClmBalance"].Value = string.Format("{0:0.00}", tmpBal) + " " + "DB";
                        dgvDetailsLedger.Rows[i].Cells["ClmBalance"].Style.ForeColor = Color.Green;
                    }
                    else if (tmpBal < 0)
                    {
                        tmpBal = tmpBal * -1;
                        dgvDetailsLedger.Rows[i].Cells["ClmBalance"].Value = string.Format("{0:0.00}", tmpBal) + " " + "CR";
                        dgvDetailsLedger.Rows[i].Cells["ClmBalance"].Style.ForeColor = Color.Red;
                    }
                    else
                    {
                        // A zero balance shows "0.00" with no suffix and keeps whatever colour the
                        // cell already has.
                        dgvDetailsLedger.Rows[i].Cells["ClmBalance"].Value = string.Format("{0:0.00}", "0.00");
                    }
                }
            }
            // The closing figure comes from the last row's running balance. With several accounts,
            // that is the last account's balance only. A positive value goes to dbCl1. A negative
            // value goes to dbCl2 as its magnitude. Zero, or an empty grid, leaves both at 0.
            if (Bal > 0)
            {
                dbCl1.Value = Bal;
                dbCl2.Value = 0;
            }
            else
            {
                dbCl2.Value = 0 - Bal;
                dbCl1.Value = 0;
            }
        }
        #endregion
        #region customerfind_method
        private void Customergrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter on a non-empty grid selects a customer.
            if (Customergrd.Rows.Count > 0)
                if (e.KeyChar == '\r')
                {
                    int i;
                    i = this.Customergrd.CurrentRow.Index;
                    // When txtParty has text, the party is reloaded from the database by the
                    // current Fn_sysid, not by the grid row. The query keeps only parties in
                    // groupinfo groups 14 or 18 with actype 7 for this branch, and needs an fmtran
                    // row for the accounting year.
                    if (txtParty.Text != "")
                    {
                        SqlDataAdapter sda1 = new SqlDataAdapter("select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmtran.clbal from fmaster,groupinfo,fmtran where fmaster.fn_sysid = @fnsysid and fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18)", GlobalClassSqlSev.Sqlcon);
                        sda1.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid.ToString());
                        sda1.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                        sda1.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                        DataTable dt1 = new DataTable();
                        sda1.Fill(dt1);
                        if (dt1.Rows.Count > 0)
                        {
                            Fn_sysid = Convert.ToInt32(dt1.Rows[0]["fn_sysid"].ToString());
                        }
                        // The fields below read the first returned row.
                        Pname=dt1.Rows[0]["Name"].ToString();
                        addr1G=dt1.Rows[0]["Address1"].ToString();
                        if (txtBillingName.Visible == false)
                        {
                            addr2G = dt1.Rows[0]["Address2"].ToString();
                        }
                        else
                        {
                            addr2G = txtCustAddr.Text.Trim();
                        }
                        townG= dt1.Rows[0]["Town"].ToString();
                        mobileG=dt1.Rows[0]["Mobile"].ToString();
                        tinG=dt1.Rows[0]["Tin"].ToString();
                        licnoG=dt1.Rows[0]["Lic"].ToString();
                        txtPosCustName.Text = dt1.Rows[0]["Name"].ToString();
                        if (dgvfindinv.Rows.Count > 0)
                        {
                            txtCustAddr.Text = dgvfindinv.CurrentRow.Cells["Addr2"].Value.ToString();
                        }
                        txtParty.Text = "";
                    }
                    else
                    {
                        // Otherwise the party comes from the highlighted grid row. Fn_sysid is set
                        // before DispPartyClosingBal runs, so that call sees the newly chosen
                        // party.
                        Fn_sysid = Convert.ToInt32(Customergrd.Rows[i].Cells["fn_sysid"].Value.ToString());
                        Pname = Customergrd.Rows[i].Cells["Name"].Value.ToString();
                        addr1G = Customergrd.Rows[i].Cells["Address1"].Value.ToString();
                        DispPartyClosingBal();
                        if (txtBillingName.Visible == false)
                        {
                            addr2G = Customergrd.Rows[i].Cells["Address2"].Value.ToString();
                        }
                        else
                        {
                            addr2G = txtCustAddr.Text.Trim();
                        }
                        townG = Customergrd.Rows[i].Cells["Town"].Value.ToString();
                        mobileG = Customergrd.Rows[i].Cells["Mobile"].Value.ToString();
                        tinG = Customergrd.Rows[i].Cells["Tin"].Value.ToString();
                        licnoG = Customergrd.Rows[i].Cells["Lic"].Value.ToString();
                    }
                    txtParty.SelectionStart = 0;
                    // The selection length comes from GlobStr, not from txtParty's own text.
                    txtParty.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    // Focus moves on to the billing name when that box is shown. Otherwise the
                    // flow goes on to ShowRecAmt.
                    if (txtBillingName.Visible)
                    {
                        txtBillingName.Focus();
                    }
                    else
                    {
                        ShowRecAmt();
                    }
                }
        }
        #endregion        
        #region BillNo
        private string GetBillNo1(int InvType)
        {
            // InvType plays no part in the result.
            string BillNo = "", Qbl;
            System.Data.DataTable dts1 = new System.Data.DataTable();
            SqlDataAdapter sda1;
            int num1 = 0;
            // Reads the COLLECTION voucher counter, prefix and MacAbr for branch BrnidG and the
            // current accounting year.
            sda1 = new SqlDataAdapter("select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='COLLECTION'  and acyear=@acyear", GlobalClassSqlSev.Sqlcon);
            sda1.SelectCommand.Parameters.AddWithValue("@brnid", BrnidG.ToString());
            sda1.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            sda1.Fill(dts1);
            if (dts1.Rows.Count > 0)
            {
                // The next number is the stored counter plus one, with 0 giving 1. The value is
                // kept in vchcounter1, and no database update happens here.
                if (dts1.Rows[0].ItemArray[dts1.Columns.IndexOf("vchcounter")].ToString() == "0")
                {
                    vchcounter1 = "1";
                }
                else
                {
                    num1 = Convert.ToInt32(dts1.Rows[0].ItemArray[dts1.Columns.IndexOf("vchcounter")].ToString());
                    num1 = num1 + 1;
                    vchcounter1 = num1.ToString();
                }
                Qbl = dts1.Rows[0].ItemArray[dts1.Columns.IndexOf("Vchprefix")].ToString() + dts1.Rows[0].ItemArray[dts1.Columns.IndexOf("MacAbr")].ToString();
                // The counter is right-aligned in six places, and every space is then replaced by
                // '0'. Example: prefix "CL", MacAbr "A" and counter 41 give "CLA000042". Any space
                // inside the prefix also becomes '0', and a counter longer than six digits is not
                // cut. When no sysinfo row matches, the result is "".
                BillNo = (string.Format(Qbl + "{0,6}", vchcounter1)).Replace(' ', '0');
            }
            return BillNo;
        }
        #endregion
        private void lblBalance_MouseUp(object sender, MouseEventArgs e)
        {
            // Only right-button releases count toward opening the settings panel.
            if (e.Button == MouseButtons.Right)
            {
                flgcnt++;
            }
        }

        private void lbl_Due_DoubleClick(object sender, EventArgs e)
        {
            // The panel opens only when the count reaches exactly 2. That can be two double-clicks
            // here, or one right-click on the balance label followed by a double-click here. Above
            // 2 it stays shut until save or cancel resets the count.
            flgcnt++;
            if (flgcnt == 2)
            {
                panelCntrl.Visible = true;
            }

        }

        private void btnCntrlSave_Click(object sender, EventArgs e)
        {
            // A batch of config updates is built, one statement per switch. Each sets active to 1
            // or 0 for ColName under vctype '1'. The matching controls are shown or hidden at the
            // same time.
            string Qry="";
            if (ChkSlman.Checked)
            {
                Qry = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='1' and ColName='PosSman';";
                DGV_Sale.Columns["ColSMan"].Visible = true;
            }
            else
            {
                Qry = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='1' and ColName='PosSman';";
                DGV_Sale.Columns["ColSMan"].Visible = false;
            }

            if (chkMark.Checked)
            {
                txtMrk.Visible = true;
                Qry += "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='1' and ColName='PosMark';";
                DGV_Sale.Columns["ColMark"].Visible = true;
            }
            else
            {
                txtMrk.Visible = false;
                Qry += "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='1' and ColName='PosMark';";
                DGV_Sale.Columns["ColMark"].Visible = false;
            }

            if (chkCsh2Crd.Checked)
            {
                Qry += "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='1' and ColName='PosC2cd';";
            }
            else
            {
                Qry += "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='1' and ColName='PosC2cd';";
            }

            if (chkCrdt.Checked)
            {
                // Even with credit enabled, the credit button stays hidden when the multi-company
                // setting is "1".
                if (GlobalClass.GetSetting("CompSet", "ActiveMultiCompany", "0") == "1")
                {
                    BtnCrdt.Visible = false;
                }
                else
                {
                    BtnCrdt.Visible = true;
                }
                
                Qry += "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='1' and ColName='PosCredit';";
            }
            else
            {
                BtnCrdt.Visible = false;
                Qry += "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='1' and ColName='PosCredit';";
            }      
          
            if (chkPament.Checked)
            {
                Qry += "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='1' and ColName='PosPament';";
            }
            else
            {
                Qry += "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='1' and ColName='PosPament';";
            }

            if (chkContact.Checked)
            {
                // showContact holds the contact switch as 1 or 0 for other code in the form.
                showContact = 1;
                Qry += "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='1' and ColName='PosContact';";
            }
            else
            {
                showContact = 0;
                Qry += "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='1' and ColName='PosContact';";
            }

            if (chkScheme.Checked)
            {
                btnScheme.Visible = true;
                Qry += "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='1' and ColName='PosScheme';";
            }
            else
            {
                btnScheme.Visible = false;
                Qry += "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='1' and ColName='PosScheme';";
            }
            if (chkItemDisc.Checked)
            {
                btnItmDisc.Visible = true;
                Qry += "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='1' and ColName='PosItemDisc';";
            }
            else
            {
                btnItmDisc.Visible = false;
                Qry += "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='1' and ColName='PosItemDisc';";
            }
            if (chkF6Disc.Checked)
            {
                btnDisc.Visible = true;
                Qry += "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='1' and ColName='PosF6Disc';";
            }
            else
            {
                btnDisc.Visible = false;
                Qry += "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='1' and ColName='PosF6Disc';";
            }
            
            // Every statement shares the single @brnid parameter. ExecuteNonQuery needs the shared
            // connection to be open already.
            SqlCommand sccmd = new SqlCommand(Qry, GlobalClassSqlSev.Sqlcon); sccmd.Parameters.AddWithValue("@brnid", BrnidG.ToString()); sccmd.ExecuteNonQuery();
            panelCntrl.Visible = false;
            txtBarcdPrd.Focus();
            // The counter goes back to 0 so the panel needs the click sequence again.
            flgcnt=0;
        }

        private void itemgrd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (itemgrd.CurrentRow == null)
            {
                return;
            }
            // The first column decides whether the grid is listing by product name or by barcode.
            // That decides which value goes back into the search box.
            if (itemgrd.Columns[0].Name == "prdname")
            {
                {
                    // On CellClick Set txtBarcode with item name
                    itemgrd.CurrentRow.Cells["prdname"].Selected = true;
                    txtBarcdPrd.Text = itemgrd.CurrentRow.Cells["prdname"].Value.ToString();
                }
            }
            else
            {
                {
                    itemgrd.CurrentRow.Cells["barcode"].Selected = true;
                    txtBarcdPrd.Text = itemgrd.CurrentRow.Cells["barcode"].Value.ToString();
                }
            }
            if (itemgrd.Rows.Count > 0)
            {
                // RowIndex and SysprdGlobal record the clicked product for other handlers in the
                // form.
                RowIndex = this.itemgrd.CurrentRow.Index;
            }
            SysprdGlobal = itemgrd.CurrentRow.Cells["sysprd"].Value.ToString();
            txtBarcdPrd.Focus();
        }

        private void DGV_Batch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Copies both product name and batch number, then focus moves to the batch box.
            txtBarcdPrd.Text = DGV_Batch.CurrentRow.Cells["prdname"].Value.ToString();
            txtBatch.Text = DGV_Batch.CurrentRow.Cells["batchno"].Value.ToString();
            txtBatch.Focus();
        }

        private void BtnCntrlCncl_Click(object sender, EventArgs e)
        {
            // Closes without saving anything, and the click counter starts over.
            panelCntrl.Visible = false;
            flgcnt=0;
        }

        #region FIND_OPEN
        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            string[] rowSchm = new string[] { "SchId", "prdmkid", "SchName", "SON", "Scheme On", "FDate", "TDate", "Sale Rate", "Schper", "Schamt", "Schqty", "QtyFrm", "QtyTo" };
            // A new view over dtScheme is built on every keystroke, so the filter always starts
            // from the full scheme table.
            DataView dv = new DataView(dtScheme);
            string findText = GlobalClass.EscapeFilterValue(txtFind.Text.Trim());
            // Prefix match on any of the three text columns. "Scheme On" needs brackets because of
            // its space. Example: typing "ab" keeps rows where SchName, SON or Scheme On starts
            // with "ab".
            dv.RowFilter = "SchName like '" + findText + "%' or SON like '" + findText + "%' or [Scheme On] like '" + findText + "%'";
            DGV_scheme.DataSource = dv;
        }
        #endregion
        #region TEXTBOX KEYPRESS AND GRIDVIEW KEYDWN FIND
        private void txtfind_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key handling for the scheme search is passed to shared helpers, together with the
            // grid to act on.
            GlobalClass.Find_TxtBox_Keypress(sender, e, DGV_scheme);
        }
        #endregion
        #region TEXTBOX KEYPRESS AND GRIDVIEW KEYDWN FIND
        private void txtfind_KeyDown(object sender, KeyEventArgs e)
        {
            // This helper receives both the search box and the scheme grid, so it can act on
            // either.
            GlobalClass.Find_TxtBox_KeyDown(sender, e, txtFind, DGV_scheme);
        }
        #endregion
        #region GRIDVIEW KEYDWN FIND
        private void DGV_scheme_KeyDown(object sender, KeyEventArgs e)
        {
            // The grid's key handler receives the same pair, which links the grid back to the
            // search box.
            GlobalClass.Find_GridView_KeyDown(sender, e, txtFind, DGV_scheme);
        }
        #endregion
    }
}
