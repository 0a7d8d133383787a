/*
 * Saves, lists and prints labour bills for the entry form. Saved bills are invmaster rows with
 * vctype 23, and their lines are invtran rows with stype 23, which the print queries label 'Labour
 * Bill'. SaveUpdateData writes the form's header fields and grid lines over an existing bill. fill
 * loads the list of bills into dgvLabourDtl and colours the rows that came from the date-range
 * search. btn_Print_Click validates the form, saves through a path chosen by flg and sysnoGlobal,
 * and loads the bill into dsbill's salebill table. It picks that load query from the colour of the
 * selected list row, then binds the table to LabourBill.rpt in a modal viewer. Every statement
 * runs on the shared GlobalClassSqlSev.Sqlcon connection.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Globalization;
using CrystalDecisions;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using Fenlevio.Reports;

namespace Fenlevio.Entry
{
    public partial class LabourBill : Form
    {     
        /// <summary>
        /// Rewrites a saved bill from the form. It runs one UPDATE of the invmaster header for bill
        /// number InvnoGlobal with vctype 23, then one pass over dgvLabour that updates, detaches
        /// or inserts invtran lines. Lines belong to the bill through invtran.sysno, which holds
        /// the bill number, and the invno-based print queries join on the same link.
        /// </summary>
        private void SaveUpdateData(string Sysno)
        {
            string billnames = txtbill.Text.ToString();
            string notes = txtnote.Text.ToString();
            string date_put;
            // Builds unpadded month/day/year text from the job date picker (month 3, day 7 gives
            // "3/7/…") and passes it through GlobalClass.MDY_To_YMD; the result is written to the
            // header's chdt.
            date_put = txtJobDt.Value.Month.ToString() + "/" + txtJobDt.Value.Day.ToString() + "/" + txtJobDt.Value.Year.ToString();
            date_put = GlobalClass.MDY_To_YMD(date_put);

            string date_put2;
            // Same conversion for the invoice date, which is written as chldt on every line that
            // is updated or inserted.
            date_put2 = txtInvDate.Value.Month.ToString() + "/" + txtInvDate.Value.Day.ToString() + "/" + txtInvDate.Value.Year.ToString();
            date_put2 = GlobalClass.MDY_To_YMD(date_put2);
         
            string dtt;
            // Today's date in the same form; dt2 carries it into usrdt on the header and into
            // usrdt and updt on the lines.
            dtt = System.DateTime.Now.Month.ToString() + "/" + System.DateTime.Now.Day.ToString() + "/" + System.DateTime.Now.Year.ToString();
            dtt = GlobalClass.MDY_To_YMD(dtt);
            string dt2, dt3;
            dt3 = date_put2;
            dt2 = dtt;
            decimal dv;
            double dsc;
            dsc = Convert.ToDouble((txtdsc).Value);
            int cr, bl;
            bl = cmbcrd.SelectedIndex + 1;
            // cacr stores the combo position plus one, so position 0 saves 1 and position 1 saves
            // 2; fill later shows 1 as 'credit' and 2 as 'cash'.
            cr = cmbcrd.SelectedIndex + 1;
            int fnid;
            fnid = Fn_sysid;
            decimal sub;
            sub = Convert.ToDecimal(txtsubtotal.Text.ToString());
            string traname;
            traname = txttras.Text.ToString();
            string nam;
            nam = txtPartyName.Text.ToString();
            string tw;
            tw = (txttown).Text.ToString();
            dv = Convert.ToDecimal((txttot).Value);
            string cash;
            cash = (txtcash).Text.ToString();
            int yr;
            yr = GlobalClass.GlobalAcYear;
            string panpart1 = "";
            string panpart2 = "";
            string panpart3 = "";
            string addrr1 = "";
            string addrr2 = "";
            // A null InvnoGlobal becomes an empty string, so every @invno and @sysno parameter
            // below receives a string and never null.
            string invno = InvnoGlobal ?? "";
            // At combo position 0, the TIN and licence number come from one '/'-separated box and
            // both address lines from another.
            if (cmbcrd.SelectedIndex == 0)
            {

                if (txtpan.Text != "")
                {
                    // Needs at least three '/'-separated parts, e.g. "A/B/C" gives tin "A" and
                    // licno "B". Fewer parts make the array indexing throw
                    // IndexOutOfRangeException.
                    string[] splitpan = (txtpan).Text.Split('/');

                    panpart1 = splitpan[0];
                    panpart3 = splitpan[2];
                    panpart2 = splitpan[1];

                }
                if (txtadd.Text != "")
                {
                    // Needs at least two parts: "X/Y" puts X in addr1 and Y in addr2, and a text
                    // without '/' throws on splitadd[1].
                    string[] splitadd = (txtadd).Text.Split('/');
                    addrr1 = splitadd[0];
                    addrr2 = splitadd[1];
                }
            }
            else if (cmbcrd.SelectedIndex == 1)
            {
                panpart1 = txt_TIN1.Text.Trim();
                panpart2 = txt_Lic1.Text.Trim();
                addrr1 = txtadd.Text.Trim();
            }

            // Only positions 0 and 1 update the header. With no selection (index -1, so cacr would
            // be 0) or any other position, the header is left as it is and only the lines below
            // are written.
            if (cmbcrd.SelectedIndex == 0)
            {
                // Unlike the position-1 statement, this one also rewrites fn_sysid from Fn_sysid;
                // the print queries use that column to join the bill to fmaster.
                string Query = "Update invmaster set cacr=@cacr,"
                         + "tranname=@tranname,town =@town,name=@name,"
                         + "invamt=@invamt,discper=@discper,"
                          + "tin=@tin,"
                          + "licno=@licno,"
                          + "addr1=@addr1"
                          + ",addr2=@addr2,"
                         + "usrdt=@usrdt"
                         + ",chdt=@chdt,fn_sysid=@fnid"
                         + " where invno=@invno and vctype=23";


                SqlCommand sq1 = new SqlCommand(Query, GlobalClassSqlSev.Sqlcon);
                sq1.Connection = GlobalClassSqlSev.Sqlcon;
                sq1.Parameters.AddWithValue("@cacr", cr);
                sq1.Parameters.AddWithValue("@tranname", traname);
                sq1.Parameters.AddWithValue("@town", tw);
                sq1.Parameters.AddWithValue("@name", nam);
                sq1.Parameters.AddWithValue("@invamt", dv);
                sq1.Parameters.AddWithValue("@discper", dsc);
                sq1.Parameters.AddWithValue("@tin", panpart1);
                sq1.Parameters.AddWithValue("@licno", panpart2);
                sq1.Parameters.AddWithValue("@addr1", addrr1);
                sq1.Parameters.AddWithValue("@addr2", addrr2);
                sq1.Parameters.AddWithValue("@usrdt", dt2);
                sq1.Parameters.AddWithValue("@chdt", date_put);
                sq1.Parameters.AddWithValue("@fnid", fnid);
                sq1.Parameters.AddWithValue("@invno", invno);
                sq1.ExecuteNonQuery();
            }
            if (cmbcrd.SelectedIndex == 1)
            {
                // Same header update without fn_sysid, so the bill keeps its existing fmaster
                // link.
                string Query = "Update invmaster set cacr=@cacr,"
                         + "invamt=@invamt,"
                         + "tranname=@tranname,town =@town,name=@name,"
                         + "discper=@discper,"
                         + "tin=@tin,"
                         + "licno=@licno,"
                         + "addr1=@addr1"
                         + ",addr2=@addr2,"
                         + "usrdt=@usrdt"
                         + ",chdt=@chdt"
                         + " where invno=@invno and vctype=23";


                SqlCommand sq1 = new SqlCommand(Query, GlobalClassSqlSev.Sqlcon);
                sq1.Connection = GlobalClassSqlSev.Sqlcon;
                sq1.Parameters.AddWithValue("@cacr", cr);
                sq1.Parameters.AddWithValue("@invamt", dv);
                sq1.Parameters.AddWithValue("@tranname", traname);
                sq1.Parameters.AddWithValue("@town", tw);
                sq1.Parameters.AddWithValue("@name", nam);
                sq1.Parameters.AddWithValue("@discper", dsc);
                sq1.Parameters.AddWithValue("@tin", panpart1);
                sq1.Parameters.AddWithValue("@licno", panpart2);
                sq1.Parameters.AddWithValue("@addr1", addrr1);
                sq1.Parameters.AddWithValue("@addr2", addrr2);
                sq1.Parameters.AddWithValue("@usrdt", dt2);
                sq1.Parameters.AddWithValue("@chdt", date_put);
                sq1.Parameters.AddWithValue("@invno", invno);
                sq1.ExecuteNonQuery();
            }

            // With the placeholder new row switched off, Rows.Count and the loop cover only real
            // rows, and the user can no longer add rows to the grid afterwards.
            dgvLabour.AllowUserToAddRows = false;
            //-------------------update in line entries---------------- 
            if (dgvLabour.Rows.Count > 0)
            {
                // t counts the rows with a quantity above zero seen so far and becomes the new
                // serial number. For quantities 2, 0, 5: row one gets slno 1, row two is dropped,
                // and row three gets slno 2, so kept lines stay numbered without gaps.
                int t = 0;
                for (int i = 0; i < dgvLabour.Rows.Count; i++)
                {

                    // Empty cells read as zero or an empty string; a cell holding non-numeric text
                    // makes Convert throw and stops the save part way through the lines.
                    decimal rate1 = new decimal(0);
                    if (dgvLabour.Rows[i].Cells["ColRate"].Value != null)
                    {
                        rate1 = Convert.ToDecimal(dgvLabour.Rows[i].Cells["ColRate"].Value);
                    }
                    decimal qnty = new decimal(0);
                    if (dgvLabour.Rows[i].Cells["ColQnty"].Value != null)
                    {
                        qnty = Convert.ToDecimal(dgvLabour.Rows[i].Cells["ColQnty"].Value);
                    }
                    decimal amt = new decimal(0);
                    if (dgvLabour.Rows[i].Cells["ColAmount"].Value != null)
                    {
                        amt = Convert.ToDecimal(dgvLabour.Rows[i].Cells["ColAmount"].Value);
                    }
                    string parti = "";
                    if (dgvLabour.Rows[i].Cells["ColParticulars"].Value != null)
                    {
                        parti = dgvLabour.Rows[i].Cells["ColParticulars"].Value.ToString();
                    }
                    int slno = 0;
                    if (dgvLabour.Rows[i].Cells["ColSlno"].Value != null)
                    {
                        slno = Convert.ToInt32(dgvLabour.Rows[i].Cells["ColSlno"].Value);
                    }
                    // t is raised before it is used, so the first kept line is numbered 1.
                    if (qnty > 0)
                    {
                        t++;
                    }

                    // rq is quantity times rate and is worked out here, apart from ColAmount, e.g.
                    // qty 3 at rate 50 gives rq 150 while amt stays whatever the grid column
                    // holds.
                    decimal rt = qnty * rate1;
                    // A filled ColSysno marks a line loaded from the database; it is found by its
                    // old serial number (ColSlno) together with the bill number.
                    if (dgvLabour.Rows[i].Cells["ColSysno"].Value != null)
                    {
                        // A saved line whose quantity is now zero is not deleted. Its sysno is set
                        // to 0, so it no longer joins to this bill in any print query.
                        if (qnty == 0)
                        {
                            String Query1 = "update invtran set sysno=0 where slno=@slno and sysno=@sysno ";
                            SqlCommand sq = new SqlCommand(Query1, GlobalClassSqlSev.Sqlcon);
                            sq.Connection = GlobalClassSqlSev.Sqlcon;
                            sq.Parameters.AddWithValue("@slno", slno);
                            sq.Parameters.AddWithValue("@sysno", invno);
                            sq.ExecuteNonQuery();
                        }
                        else
                        {
                            //line update

                            String Query = "Update invtran set remarks=@remarks,slno=@newslno,qty=@qty,retrate=@retrate,amt=@amt ,rq=@rq,chldt=@chldt,"
                               + "usrdt=@usrdt"
                               + ",updt=@updt"
                               + " where slno=@slno and sysno=@sysno ";

                            SqlCommand sq = new SqlCommand(Query, GlobalClassSqlSev.Sqlcon);
                            sq.Connection = GlobalClassSqlSev.Sqlcon;
                            sq.Parameters.AddWithValue("@remarks", parti);
                            // The SET writes the renumbered t while the WHERE still matches the
                            // old slno read from the grid.
                            sq.Parameters.AddWithValue("@newslno", t);
                            sq.Parameters.AddWithValue("@qty", qnty);
                            sq.Parameters.AddWithValue("@retrate", rate1);
                            sq.Parameters.AddWithValue("@amt", amt);
                            sq.Parameters.AddWithValue("@rq", rt);
                            sq.Parameters.AddWithValue("@chldt", date_put2);
                            sq.Parameters.AddWithValue("@usrdt", dt2);
                            sq.Parameters.AddWithValue("@updt", dt2);
                            sq.Parameters.AddWithValue("@slno", slno);
                            sq.Parameters.AddWithValue("@sysno", invno);
                            sq.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        // New rows with zero quantity are skipped, so blank rows add nothing to
                        // invtran.
                        if (qnty > 0)
                        {
                            // The user id and branch id are concatenated into the statement text,
                            // and the line type is the literal '23'.
                            string qrr1 = "insert into invtran (qty,retrate,Usrid,amt,sysno,slno,rq,brnid,chldt,usrdt,updt,remarks,stype) values (@qty,@retrate,"
                                                             + GlobalClass.GlobalUserID + ","
                                                             + "@amt,@sysno,@slno,@rq,"
                                                             + GlobalClass.GlobalBrID + ","
                                                             + "@chldt,@usrdt,@updt,@remarks,"
                                                             + "'23'"
                                                             + ")";
                            SqlCommand sq = new SqlCommand(qrr1, GlobalClassSqlSev.Sqlcon);
                            sq.Connection = GlobalClassSqlSev.Sqlcon;
                            sq.Parameters.AddWithValue("@qty", qnty);
                            sq.Parameters.AddWithValue("@retrate", rate1);
                            sq.Parameters.AddWithValue("@amt", amt);
                            sq.Parameters.AddWithValue("@sysno", invno);
                            // New lines take the running number t, so they follow on from the kept
                            // saved lines.
                            sq.Parameters.AddWithValue("@slno", t);
                            sq.Parameters.AddWithValue("@rq", rt);
                            sq.Parameters.AddWithValue("@chldt", date_put2);
                            sq.Parameters.AddWithValue("@usrdt", dt2);
                            sq.Parameters.AddWithValue("@updt", dt2);
                            sq.Parameters.AddWithValue("@remarks", parti);
                            sq.ExecuteNonQuery();
                        }
                    }
                }
            }
        }
       
        /// <summary>
        /// Rebuilds csDt, binds it to dgvLabourDtl and returns true when the grid ends up with at
        /// least one row. The search range comes from the MskFDt and MskTDt pickers, so callers set
        /// those before calling.
        /// </summary>
        private bool fill(string FrmDt, string ToDt)
        {
            csDt = new DataTable();
            bool fl = false;
            SqlDataAdapter adp = new SqlDataAdapter();
            // Base list: every vctype 23 bill of the current branch with status 0, newest sysno
            // first. cacr 1 and 2 become 'credit' and 'cash' with the raw code kept as cacr1, and
            // style 103 renders the dates as dd/mm/yyyy.
            adp = new SqlDataAdapter("select invno,name,town,round(invamt,2) as invamt, case when cacr=1 then 'credit' when cacr=2 then 'cash' end as cacr,Convert(nvarchar(10),invdt,103) as invdt,invform,ltincl,sysno,drnote,discper,cacr as cacr1,tin,licno,addr1,addr2,transamt,tranname,Convert(nvarchar(10),chdt,103) as chdt from invmaster where  vctype=23 and brnid='" + GlobalClass.GlobalBrID + "' and status=0 order by sysno desc", GlobalClassSqlSev.Sqlcon);

            DataColumn[] key = new DataColumn[1];
            csDt.Clear();
            adp.Fill(csDt);

            // n marks where the base rows end, so the rows appended by the search can be told
            // apart below.
            int n = csDt.Rows.Count;

            // When the Find toggle is checked, the bills whose invdt falls between the pickers are
            // appended, whatever their status; a null amount is shown as 0.
            if (btnFind.Checked)
            {
                DataTable FindTabl = new DataTable();

                // Both picker dates are written as unpadded month/day/year text and placed as
                // quoted literals in the BETWEEN clause.
                string Fdt1 = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
                string Fdt2 = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
                string by = "select invno,name,town,case when invamt is null then 0 else invamt end as invamt, case when cacr=1 then 'credit' when cacr=2 then 'cash' end as cacr ,convert(nvarchar(20),invdt,103) as invdt,invform,ltincl,sysno,drnote,discper,cacr as cacr1,tin,licno,addr1,addr2,transamt,tranname,convert(nvarchar(20),chdt,103) as chdt from invmaster where invdt between '" + Fdt1 + "' and '" + Fdt2 + "' and brnid='" + GlobalClass.GlobalBrID + "' and vctype=23 order by sysno desc";

                // The field names handed to GlobalClass.FindDataServerF follow the column order of
                // the search query.
                string[] flds = { "invno", "name", "town", "invamt", "cacr", "invdt", "invform", "ltincl", "sysno", "drnote", "discper", "cacr1", "tin", "licno", "addr1", "addr2", "transamt", "tranname", "chdt" };
                FindTabl = GlobalClass.FindDataServerF(by, flds, FindTabl, 0);

                for (int i = 0; i < FindTabl.Rows.Count; i++)
                {
                    // ImportRow copies each found row to the end of csDt, after the n base rows.
                    csDt.ImportRow(FindTabl.Rows[i]);
                }
            }
            dgvLabourDtl.DataSource = csDt;
            // Rows from index n on are the search results. Their LightSkyBlue colour is what
            // btn_Print_Click checks to load a bill by sysno instead of by bill number; with 40
            // base rows and 3 found rows, rows 40 to 42 are coloured.
            for (int i = n; i < dgvLabourDtl.Rows.Count; i++)
            {
                fl = true;
                dgvLabourDtl.Rows[i].DefaultCellStyle.BackColor = Color.LightSkyBlue;
            }

            // Any row at all, from the base list or the search, counts as success.
            if (dgvLabourDtl.Rows.Count > 0)
            {
                fl = true;
            }
            // These names must match the query aliases, because Columns[name] for a missing column
            // returns null and the next member access throws. invno and sysno must also stay first
            // and ninth in both selects, since printing reads cells 0 and 8.
            dgvLabourDtl.Columns["invno"].Width = 100;
            dgvLabourDtl.Columns["invno"].FillWeight = 101;
            dgvLabourDtl.Columns["name"].Width = 322;
            dgvLabourDtl.Columns["name"].FillWeight = 320;
            dgvLabourDtl.Columns["town"].Width = 151;
            dgvLabourDtl.Columns["town"].FillWeight = 150;
            dgvLabourDtl.Columns["invamt"].Width = 100;
            dgvLabourDtl.Columns["invamt"].FillWeight = 100;
            dgvLabourDtl.Columns["cacr"].Width = 100;
            dgvLabourDtl.Columns["cacr"].FillWeight = 100;
            dgvLabourDtl.Columns["cacr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvLabourDtl.Columns["invamt"].HeaderText = "Amount";
            dgvLabourDtl.Columns["invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvLabourDtl.Columns["invno"].HeaderText = "Bill no";
            dgvLabourDtl.Columns["invno"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvLabourDtl.Columns["name"].HeaderText = "Name";
            dgvLabourDtl.Columns["town"].HeaderText = "Town";
            dgvLabourDtl.Columns["cacr"].HeaderText = "Sale Type";
            dgvLabourDtl.Columns["invdt"].HeaderText = "Date";
            dgvLabourDtl.Columns["invdt"].Width = 80;
            dgvLabourDtl.Columns["invdt"].FillWeight = 81;
            // The hidden columns stay in the bound table, so their values are still there for code
            // that reads the selected row.
            dgvLabourDtl.Columns["invform"].Visible = false;
            dgvLabourDtl.Columns["ltincl"].Visible = false;
            dgvLabourDtl.Columns["sysno"].Visible = false;
            dgvLabourDtl.Columns["drnote"].Visible = false;
            dgvLabourDtl.Columns["discper"].Visible = false;
            dgvLabourDtl.Columns["cacr1"].Visible = false;
            dgvLabourDtl.Columns["tin"].Visible = false;
            dgvLabourDtl.Columns["licno"].Visible = false;
            dgvLabourDtl.Columns["addr1"].Visible = false;
            dgvLabourDtl.Columns["addr2"].Visible = false;
            dgvLabourDtl.Columns["transamt"].Visible = false;
            dgvLabourDtl.Columns["tranname"].Visible = false;
            dgvLabourDtl.Columns["chdt"].Visible = false;
            return fl;
        }
        /// <summary>
        /// Sets the pickers to the range parsed from GlobalFrmDt and GlobalToDt (ParseExact throws
        /// FormatException if either does not match GlobalClass.Formats), caps the end date at now,
        /// and then calls fill, which reads the pickers. This order matters.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            DateTime date1 = DateTime.ParseExact(GlobalClass.GlobalFrmDt,
                                            GlobalClass.Formats,
                                            CultureInfo.InvariantCulture
                                            , DateTimeStyles.AssumeLocal);
            MskFDt.Value = date1;
            DateTime date2 = DateTime.ParseExact(GlobalClass.GlobalToDt,
                                           GlobalClass.Formats,
                                           CultureInfo.InvariantCulture
                                           , DateTimeStyles.AssumeLocal);
            MskTDt.Value = date2;
            if (MskTDt.Value > DateTime.Now)
            {
                MskTDt.Value = DateTime.Now;
            }
            string Fdt1 = MskFDt.Value.Day.ToString() + "-" + MskFDt.Value.Month.ToString() + "-" + MskFDt.Value.Year.ToString();
            string Fdt2 = MskTDt.Value.Day.ToString() + "-" + MskTDt.Value.Month.ToString() + "-" + MskTDt.Value.Year.ToString();

            bool x = fill(Fdt1, Fdt2);
            // Switches to the find panel only when fill found rows; otherwise the form stays as it
            // was and no message is shown.
            if (x == true)
            {
                PanelParty.Visible = false;
                // Clearing the line grid drops any lines of the bill being edited that were not
                // yet saved.
                dgvLabour.Rows.Clear();
                panelgrid.Visible = false;
                paneltop.Visible = false;
                panelend.Visible = false;
                PanelFind.Dock = DockStyle.Fill;
                PanelFind.Visible = true;
                txtfind.Focus();
                // The pickers go back to today after the list is loaded; the rows already in the
                // grid are not affected.
                MskFDt.Value = DateTime.Now;
                MskTDt.Value = DateTime.Now;
            }
        }

        /// <summary>
        /// Asks for confirmation: Yes runs Clear, No returns focus to the sale-type combo and
        /// leaves the form untouched.
        /// </summary>
        private void btncancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(" Do You Want to cancel ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Clear();
            }
            else
            {
                cmbcrd.Focus();
            }
        }

        /// <summary>
        /// Validates, saves, loads the bill into dsbill's salebill table and shows it in
        /// LabourBill.rpt. Printing goes ahead after every save path, including the paths that save
        /// nothing.
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            // Stops only when both the party name and the cash name are blank; the party box gets
            // focus only when the combo shows "Credit".
            if (txtPartyName.Text == "" && txtcash.Text.Trim() == "")
            {
                MessageBox.Show("Party Name Should Not Be Blank"); if (cmbcrd.Text.Trim() == "Credit") { txtPartyName.Focus(); }
            }
            else if (txtbill.Text.Trim() == "")
            {
                MessageBox.Show("Bill number not generated"); 
            }
            else
            {

                // With flg 1, only a sysnoGlobal of "0" leads to SaveData, and any other sysno
                // saves nothing. With flg 0, a non-"0" sysno goes to SaveUpDataSe (Convert.ToInt32
                // throws if it is not numeric) and "0" goes to SaveUpdateData. Any other flg value
                // saves nothing.
                if (flg == 1)
                {
                    if (sysnoGlobal != (0).ToString())
                    {

                    }
                    else
                        SaveData();
                }
                if (flg == 0)
                {
                    if (sysnoGlobal != (0).ToString())
                    {
                        SaveUpDataSe(Convert.ToInt32(sysnoGlobal));
                    }
                    else
                        SaveUpdateData(InvnoGlobal);
                }

				#region Print
				// When the find list has rows and a sysno is set, the bill is taken from the
				// list's current row; otherwise it comes from the form's own state.
				if (dgvLabourDtl.Rows.Count > 0 && sysnoGlobal != "0")
				{
                    
					// Needs a current row in dgvLabourDtl. Cells 0 and 8 are invno and sysno
					// because of fill's column order, and the two globals keep these values after
					// printing.
					InvnoGlobal = dgvLabourDtl.CurrentRow.Cells[0].Value.ToString();
					sysnoGlobal = dgvLabourDtl.CurrentRow.Cells[8].Value.ToString();

					// A coloured row came from the date search, so the bill is loaded by sysno,
					// without the status filter.
					if (dgvLabourDtl.CurrentRow.DefaultCellStyle.BackColor == Color.LightSkyBlue)
					{
						// salebill is emptied first so rows from an earlier bill do not reach the
						// report.
						dsbill.Tables["salebill"].Rows.Clear();

						// Joins invtran to invmaster on sysno, with sysnoGlobal quoted into the
						// text. The quoted names such as 'prdname' and 'taxhdr' are literal
						// values, not columns, and fill the report fields of those names.
						string instr = "select invno, cacr as salecash, challan, name,addr1,addr2,fmaster.town," +
							   " fmaster.tin,licno,case when invamt is null then 0 else invamt end as invamt,rndof,nocase,cramt,dramt,drnote,orderno,transamt," +
							   " transadv,waybilno, tranname,lrno, pydis,slno,'prdname' as prdname,'prdpack' as prdpack,'unqbarcd' as unqbarcd,'batchno' as batchno," +
							   " invtran.expmnth, invtran.mrp,invtran.retrate, invtran.stkrate,qty,free,invtran.exdty,saltax,taxsuf,rq,disper,disamnt,sqper,sqamt,spldisamt,amt," +
							   " case when stype =23 then 'Labour Bill' when stype =8 then 'Sales Returns' end as 'sale_type'," +
							   "'taxhdr' as taxhdr,invmaster.discper,othtax as 'taxrate',cast(convert(nvarchar(10),invdt,103) AS varchar(20)) as invdt,remarks,'0.00' as taxrt,invmaster.ltincl,invtran.prate," +
							   "cast(convert(nvarchar(10),invmaster.chdt,103) AS varchar(20)) as chdt,fmaster.srin  from invmaster,invtran,fmaster where invmaster.fn_sysid=fmaster.fn_sysid and invmaster.sysno = '" + sysnoGlobal +
							   "'  and invtran.sysno = invmaster.sysno and invmaster.brnid=" + GlobalClass.GlobalBrID + " order by slno";



						DataTable dtw = new DataTable();

						// The rows go into salebill through GlobalClass.FindDataServerF with the
						// fldsD field list; salebill is the table the report is bound to.
						dtw = GlobalClass.FindDataServerF(instr, GlobalClass.fldsD, dsbill.Tables["salebill"], 1);
					}
					else
					{
                        dsbill.Tables["salebill"].Rows.Clear();

						SqlDataAdapter adp = new SqlDataAdapter();
						// The bill-number path joins the lines through invtran.sysno =
						// invmaster.invno, the same link SaveUpdateData writes, and returns only
						// status 0 bills.
						string instr = "select invno, cacr as salecash, challan, name,addr1,addr2,fmaster.town," +
						   " fmaster.tin,licno,invamt,rndof,nocase,cramt,dramt,drnote,orderno,transamt,transadv,waybilno," +
						   " tranname,lrno, pydis,slno,'prdname' as prdname,'prdpack' as prdpack,'unqbarcd' as unqbarcd,'batchno' as batchno," +
						   " invtran.expmnth, invtran.mrp,invtran.retrate, invtran.stkrate,qty,free,invtran.exdty,saltax,taxsuf,rq,disper,disamnt,sqper,sqamt,spldisamt,amt," +
						   " case when stype =23 then 'Labour Bill' when stype =8 then 'Sales Returns' end as 'sale_type'," +
						   "'taxhdr' as taxhdr,invmaster.discper,othtax as 'taxrate',Convert(nvarchar(10),invdt,103) as invdt,remarks,'0.00' as taxrt,invmaster.ltincl,invtran.prate" +
						",Convert(nvarchar(10),invmaster.chdt,103) as chdt,fmaster.srin from invmaster,invtran,fmaster where invmaster.fn_sysid=fmaster.fn_sysid and invmaster.invno = @invno" +
						   "  and invtran.sysno = invmaster.invno and invmaster.brnid=" + GlobalClass.GlobalBrID + " and status=0 order by slno";
                        
						adp = new SqlDataAdapter(instr, GlobalClassSqlSev.Sqlcon);
						adp.SelectCommand.Parameters.AddWithValue("@invno", InvnoGlobal ?? "");
						adp.Fill(dsbill.Tables["salebill"]);
					}
				}
				else
				{
					// With no list row to use, a set sysno still selects the sysno-based load.
					if (sysnoGlobal != (0).ToString())
					{
						dsbill.Tables["salebill"].Rows.Clear();

						string instr = "select invno, cacr as salecash, challan, name,addr1,addr2,fmaster.town," +
						   " fmaster.tin,licno,case when invamt is null then 0 else invamt end as invamt,rndof,nocase,cramt,dramt,drnote,orderno,transamt," +
						   " transadv,waybilno, tranname,lrno, pydis,slno,'prdname' as prdname,'prdpack' as prdpack,'unqbarcd' as unqbarcd,'batchno' as batchno," +
						   " invtran.expmnth, invtran.mrp,invtran.retrate, invtran.stkrate,qty,free,invtran.exdty,saltax,taxsuf,rq,disper,disamnt,sqper,sqamt,spldisamt,amt," +
						   " case when stype =23 then 'Labour Bill' when stype =8 then 'Sales Returns' end as 'sale_type'," +
						   "'taxhdr' as taxhdr,invmaster.discper,othtax as 'taxrate',cast(convert(nvarchar(10),invdt,103) AS varchar(20)) as invdt,remarks,'0.00' as taxrt,invmaster.ltincl,invtran.prate," +
						   "cast(convert(nvarchar(10),invmaster.chdt,103) AS varchar(20)) as chdt,fmaster.srin  from invmaster,invtran,fmaster where invmaster.fn_sysid=fmaster.fn_sysid and invmaster.sysno = '" + sysnoGlobal +
						   "'  and invtran.sysno = invmaster.sysno and invmaster.brnid=" + GlobalClass.GlobalBrID + "  order by slno";



						DataTable dtw = new DataTable();

						dtw = GlobalClass.FindDataServerF(instr, GlobalClass.fldsD, dsbill.Tables["salebill"], 1);
                       
					}
					else
					{
						dsbill.Tables["salebill"].Rows.Clear();
						// Otherwise the bill number in txtbill is used, and InvnoGlobal is set to
						// it as well.
						InvnoGlobal = txtbill.Text;
						SqlDataAdapter adp = new SqlDataAdapter();
						string instr = "select invno, cacr as salecash, challan, name,addr1,addr2,fmaster.town," +
						   " fmaster.tin,licno,invamt,rndof,nocase,cramt,dramt,drnote,orderno,transamt,transadv,waybilno," +
						   " tranname,lrno, pydis,slno,'prdname' as prdname,'prdpack' as prdpack,'unqbarcd' as unqbarcd,'batchno' as batchno," +
						   " invtran.expmnth, invtran.mrp,invtran.retrate, invtran.stkrate,qty,free,invtran.exdty,saltax,taxsuf,rq,disper,disamnt,sqper,sqamt,spldisamt,amt," +
						   " case when stype =23 then 'Labour Bill' when stype =8 then 'Sales Returns' end as 'sale_type'," +
						   "'taxhdr' as taxhdr,invmaster.discper,othtax as 'taxrate',Convert(nvarchar(10),invdt,103) as invdt,remarks,'0.00' as taxrt,invmaster.ltincl,invtran.prate" +
						",Convert(nvarchar(10),invmaster.chdt,103) as chdt,fmaster.srin from invmaster,invtran,fmaster where invmaster.fn_sysid=fmaster.fn_sysid and invmaster.invno = @invno" +
						   "  and invtran.sysno = invmaster.invno and invmaster.brnid=" + GlobalClass.GlobalBrID + " and status=0 order by slno";
                        
						adp = new SqlDataAdapter(instr, GlobalClassSqlSev.Sqlcon);
						adp.SelectCommand.Parameters.AddWithValue("@invno", InvnoGlobal ?? "");
						adp.Fill(dsbill.Tables["salebill"]);
					}
				}


				ReportForm menu = new ReportForm();
				ReportDocument cryRpt = new ReportDocument();

				// The report file path is resolved by GlobalClass.ActualPathForReports.
				string refer = GlobalClass.ActualPathForReports("LabourBill.rpt");
               
				cryRpt.Load(refer);

				// The data source is set after salebill is filled, so the report reads the rows
				// loaded above.
				cryRpt.SetDataSource(dsbill.Tables["salebill"]);

				menu.crystalReportViewer1.ReportSource = cryRpt;
				menu.crystalReportViewer1.Refresh();

				// The report must hold text objects with these exact names; if one is missing or
				// is not a TextObject, the 'as' cast gives null and the matching assignment below
				// throws NullReferenceException.
				TextObject txtCmpName = cryRpt.ReportDefinition.ReportObjects["txtCmpName"] as TextObject;
				TextObject txtCmpTown = cryRpt.ReportDefinition.ReportObjects["txtCmpTown"] as TextObject;
				TextObject txtCmpAdd = cryRpt.ReportDefinition.ReportObjects["txtCmpAddr"] as TextObject;
				TextObject txtCmpTin = cryRpt.ReportDefinition.ReportObjects["txtTin"] as TextObject;
				TextObject txtCmpFax = cryRpt.ReportDefinition.ReportObjects["txtFax"] as TextObject;
				// Company name and town come from columns 0 and 4 of the first row of
				// GlobalDataTable.compdt, so that table needs at least one row.
				txtCmpName.Text = GlobalDataTable.compdt.Rows[0].ItemArray[0].ToString();
				txtCmpTown.Text = GlobalDataTable.compdt.Rows[0].ItemArray[4].ToString();
				txtCmpAdd.Text = GlobalClass.CompPrintAddr;
				txtCmpTin.Text = "TIN-" + GlobalClass.CompTin;
				txtCmpFax.Text = "FAX:" + GlobalClass.CompFax;

				if (btn_Print.Text == "Print Preview")
				{
					menu.ShowDialog();
					cryRpt.Refresh();
				}
				else
				{
					menu.ShowDialog();
					cryRpt.Refresh();
				}
				// Runs once the modal viewer has been closed, and releases the report document and
				// the viewer form.
				cryRpt.Close();
				cryRpt.Dispose();
				menu.Dispose();
				#endregion
            }
        }

        /// <summary>
        /// Puts focus on the sale-type combo when the form is first shown.
        /// </summary>
        private void LabourBill_Shown(object sender, EventArgs e)
        {
            cmbcrd.Focus();
        }
    }

}
