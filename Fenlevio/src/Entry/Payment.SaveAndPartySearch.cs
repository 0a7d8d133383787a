/*
 * Records payment vouchers in the Fintran table and runs the party-name lookup that fills the
 * form. BtnSaveNew_Click checks the entry and then acts on flg. When flg is 1 it calls savedata,
 * which inserts a new voucher and writes the voucher counter back to sysinfo. When flg is 0 it
 * updates the existing row keyed by IdeGlobal. The party lookup works through the txtFname events,
 * which set Fn_sysidGlobal, the party id that both save paths bind. The grpid of the chosen
 * payment type decides whether the amount goes to dramt or to cadr, and panel visibility switches
 * the form between the entry view and the search grid view.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
namespace Fenlevio.Entry
{
    public partial class Payment : Form
    {
     

        //############ SAVE######################

        private void savedata()
        {
            String FName, remarks, billDt;
            Decimal Amount, Disc;
            int vchtype;

            FName = txtFname.Text.ToString();
            // The voucher type 19 is passed to GetBillNo and also used as @vchtype in the insert
            // and the sysinfo update, so all three refer to the same voucher type.
            vchtype = 19;
            // The date is rebuilt as unpadded month/day/year text, so day 5 of month 3 goes in as
            // "3/5/" plus the year. MDY_To_YMD converts it, and the single result is bound as
            // @billdt to fdate, bildt and duedt.
            billDt = GlobalClass.MDY_To_YMD(MskDate1.Value.Month.ToString() + "/" + MskDate1.Value.Day.ToString() + "/" + MskDate1.Value.Year.ToString());
            remarks = txtremarks.Text.Trim();
            Amount = Convert.ToDecimal(dblPayment.Value);
            Disc = Convert.ToDecimal(dbDisc.Value);

            string fSql = "";
     
        // Finds the selected payment type in BankDt by fn_sysid. VchrArry[0] is read below without
        // a length check, so the combo's selected value must match a BankDt row or an
        // IndexOutOfRangeException is thrown.
        DataRow[] VchrArry = BankDt.Select("fn_sysid = '" + cmbType.SelectedValue.ToString() + "'");

            // flg 1 allocates a new number and inserts a row. Any other value updates the existing
            // row identified by slidGlobal and the branch.
            if (this.flg == 1)
            {
                // GetBillNo puts the new system number into lblSysno and leaves a counter in
                // GlobalClass.GlbCnt. That counter is copied into vchcounter for the sysinfo
                // update below, and GlbCnt is then reset to 0.
                lblSysno.Text = GlobalClass.GetBillNo(19, this.flg, "PAYMENTENTRY");
                vchcounter = GlobalClass.GlbCnt.ToString();
                GlobalClass.GlbCnt = 0;
                
                // If the payment type's grpid is "1", the amount goes into dramt; otherwise it
                // goes into cadr. Both insert statements bind the same parameter set.
                if (VchrArry[0]["grpid"].ToString() == "1")
                {
                    fSql = "insert into Fintran (fn_sysid,Brnid,vctype,fdate,bildt,duedt,remarks,sys,voucherno,Acyear,Usrid,dramt ,disamnt,Bankid,slmid) values (@fn_sysid,@brnid,@vctype,@billdt,@billdt,@billdt,@remarks,@sys,@voucherno,@acyear,@usrid,@amount,@disc,@bankid,@slmid)";
                }
                else
                {
                    fSql = "insert into Fintran (fn_sysid,Brnid,vctype,fdate,bildt,duedt,remarks,sys,VoucherNo,Acyear,Usrid,cadr ,disamnt,Bankid,slmid) values (@fn_sysid,@brnid,@vctype,@billdt,@billdt,@billdt,@remarks,@sys,@voucherno,@acyear,@usrid,@amount,@disc,@bankid,@slmid)";
                }

                // ExecuteNonQuery does not open the connection, so GlobalClassSqlSev.Sqlcon must
                // already be open when savedata runs.
                SqlCommand cmd = new SqlCommand(fSql, GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@fn_sysid", DbValue(this.Fn_sysidGlobal));
                cmd.Parameters.AddWithValue("@brnid", DbValue(GlobalClass.GlobalBrID));
                cmd.Parameters.AddWithValue("@vctype", vchtype);
                cmd.Parameters.AddWithValue("@billdt", DbValue(billDt));
                cmd.Parameters.AddWithValue("@remarks", remarks);
                cmd.Parameters.AddWithValue("@sys", lblSysno.Text.Trim());
                cmd.Parameters.AddWithValue("@voucherno", txtVchNo.Text.Trim());
                cmd.Parameters.AddWithValue("@acyear", DbValue(GlobalClass.GlobalAcYear));
                cmd.Parameters.AddWithValue("@usrid", DbValue(GlobalClass.GlobalUserID));
                // In the insert, Amount and Disc are bound as decimal, while the update branch
                // below binds the same controls as double.
                cmd.Parameters.AddWithValue("@amount", Amount);
                cmd.Parameters.AddWithValue("@disc", Disc);
                cmd.Parameters.AddWithValue("@bankid", cmbType.SelectedValue.ToString());
                cmd.Parameters.AddWithValue("@slmid", DbValue(slmidGlobal));
                cmd.ExecuteNonQuery();
              
             

                // Writes vchcounter back to the sysinfo row matched by branch, accounting year,
                // voucher type and the same PAYMENTENTRY name that GetBillNo was called with.
                string SqlString5 = "update sysinfo set vchcounter=@vchcounter where brnid=@brnid and Vchtype=@vchtype and acyear=@acyear  and vchname='PAYMENTENTRY'";
                SqlCommand cmd2 = new SqlCommand(SqlString5);
                cmd2.Connection = GlobalClassSqlSev.Sqlcon;
                cmd2.Parameters.AddWithValue("@vchcounter", DbValue(vchcounter));
                cmd2.Parameters.AddWithValue("@brnid", DbValue(GlobalClass.GlobalBrID));
                // Here vchtype is bound as a string, whereas the insert binds it as an int.
                cmd2.Parameters.AddWithValue("@vchtype", vchtype.ToString());
                cmd2.Parameters.AddWithValue("@acyear", DbValue(GlobalClass.GlobalAcYear));
                cmd2.ExecuteNonQuery();

            }

            else
            {
                {
                    // The edit path uses the same grpid rule. For grpid "1" it writes dramt and
                    // zeroes cadr; for other groups it writes cadr and zeroes cramt. The row is
                    // matched on slid and branch.
                    if (VchrArry[0]["grpid"].ToString() == "1")
                { 

                     fSql = "update Fintran set  sys=@sys, slmid=@slmid,fn_sysid=@fn_sysid,fdate=@billdt,BilDt=@billdt,duedt=@billdt,remarks=@remarks, VoucherNo=@voucherno,disamnt=@disc,cadr=0,dramt=@amount,Bankid=@bankid where slid=@slid and brnid=@brnid";
                  
                }
                        
                    else
                    {
                    fSql = "update Fintran set sys=@sys,slmid=@slmid,fn_sysid=@fn_sysid,fdate=@billdt,BilDt=@billdt,duedt=@billdt,remarks=@remarks, VoucherNo=@voucherno,disamnt=@disc,cramt=0,cadr=@amount,Bankid=@bankid where slid=@slid and brnid=@brnid";
                    }
                    // The UPDATE runs as the adapter's select command through Fill. An UPDATE
                    // returns no result set, so dt gets no rows from it.
                    SqlDataAdapter ds = new SqlDataAdapter(fSql, GlobalClassSqlSev.Sqlcon);
                    ds.SelectCommand.Parameters.AddWithValue("@sys", lblSysno.Text.Trim());
                    ds.SelectCommand.Parameters.AddWithValue("@slmid", DbValue(slmidGlobal));
                    ds.SelectCommand.Parameters.AddWithValue("@fn_sysid", DbValue(this.Fn_sysidGlobal));
                    ds.SelectCommand.Parameters.AddWithValue("@billdt", DbValue(billDt));
                    ds.SelectCommand.Parameters.AddWithValue("@remarks", txtremarks.Text.Trim());
                    ds.SelectCommand.Parameters.AddWithValue("@voucherno", txtVchNo.Text.ToString());
                    ds.SelectCommand.Parameters.AddWithValue("@disc", Convert.ToDouble(dbDisc.Value));
                    ds.SelectCommand.Parameters.AddWithValue("@amount", Convert.ToDouble(dblPayment.Value));
                    ds.SelectCommand.Parameters.AddWithValue("@bankid", cmbType.SelectedValue.ToString());
                    ds.SelectCommand.Parameters.AddWithValue("@slid", DbValue(slidGlobal));
                    ds.SelectCommand.Parameters.AddWithValue("@brnid", DbValue(GlobalClass.GlobalBrID));
                    // Fill opens the connection itself if it is closed and restores the closed
                    // state afterwards, so this branch does not depend on Sqlcon being open.
                    ds.Fill(dt);
                }
            }
            // Runs after both branches: the next manual voucher number is worked out first, then
            // the details are reloaded and the entry fields cleared.
            ManualVchCounter();

            DisplyDetails();
            Clear();
        }

        /// <summary>
        /// SqlClient treats a parameter whose value is null as not supplied, and the command then
        /// fails. Nulls therefore become an empty string, which is sent as '' and not as SQL NULL.
        /// </summary>
        private static object DbValue(object value)
        {
            return value ?? "";
        }


        private void ManualVchCounter()
        {
            // GetVchoPrifix is given the typed voucher number and leaves a numeric part and a
            // prefix in GlobalClass.LocVchNo and LocVchNoPrifix, which are copied to the form's
            // fields.
            GlobalClass.GetVchoPrifix(txtVchNo.Text.Trim());

            LocVchNo = GlobalClass.LocVchNo; LocVchNoPrifix = GlobalClass.LocVchNoPrifix;
            if (LocVchNo != "")
            {
                // Increments the numeric part and puts the prefix back. For example, prefix "PV"
                // and number "41" give "PV42". Leading zeros are dropped, so "007" becomes "8",
                // and a non-numeric part throws FormatException. An empty number is left empty.
                LocVchNo = LocVchNoPrifix + Convert.ToInt32(Convert.ToInt32(LocVchNo) + 1).ToString();
            }

            // The shared GlobalClass fields are cleared once they have been copied, so they hold
            // nothing until GetVchoPrifix runs again.
            GlobalClass.LocVchNo = "";
            GlobalClass.LocVchNoPrifix = "";
        }


 
        /// <summary>
        /// These KeyPress handlers hand the event to GlobalClass.navi along with the next control
        /// in entry order: date, then payment type, then party name.
        /// </summary>
        private void MskDate1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbType);
        }

        private void cmbType_KeyPress(object sender, KeyPressEventArgs e)
        {

            GlobalClass.navi(e, txtFname);


        }

        //--------END CURSOR NAVIGATION
        //---------------------------------TxtDebtors---------------------
        private void txtFname_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every keystroke re-queries parties for the current year and branch. It keeps rows
            // with fmtran.active = 0 and leaves out the CASHINHAND sysid, then replaces
            // dtPaymentFname and dvPaymentFnameAll, which txtFname_Enter later reads.
            SqlDataAdapter dsd = new SqlDataAdapter("select distinct rtrim(fmaster.fname) fname,rtrim(fmaster.town) town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and fmtran.active=0 and acyear =@acyear and fmaster.Brnid=@brnid and sysid not in ('CASHINHAND') ", GlobalClassSqlSev.Sqlcon);
            dsd.SelectCommand.Parameters.AddWithValue("@acyear", DbValue(GlobalClass.GlobalAcYear));
            dsd.SelectCommand.Parameters.AddWithValue("@brnid", DbValue(GlobalClass.GlobalBrID));
           
            dtPaymentFname = new DataTable();
            dsd.Fill(dtPaymentFname);
            dvPaymentFnameAll = new DataView(dtPaymentFname);
           
            DgvParty.Visible = true;
           

            // '[', ']' and '%' are marked handled, so they never reach the box or the search text.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
            }
            else if (e.KeyChar != (char)13)
            {

                // The typed character is appended first. On backspace, that character and the one
                // before it are both cut off: "ab" plus backspace gives "ab\b" of length 3, then
                // Substring(0, 1) gives "a". On an empty string, Math.Max keeps the length at 0.
                gbstr = gbstr + e.KeyChar;
                if (e.KeyChar == (char)8)
                {
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                }


                // SearchText2's return value replaces gbstr. A non-empty GlobalClass.GId
                // afterwards becomes the selected party id.
                gbstr = GlobalClass.SearchText2(gbstr, dvPaymentFnameAll.ToTable(), "fname", "town", txtFname, DgvParty, e, "fn_sysid");

                if (GlobalClass.GId != "")
                {
                    this.Fn_sysidGlobal = GlobalClass.GId;
                }

                DgvPartyStyle();        
            }
             // On Enter with an empty box, the id comes from the grid's current row and focus
             // stays on the box. With text in the box, the list closes, focus moves to the voucher
             // number, the id is taken from the current row and the details are reloaded.
             if (e.KeyChar == (char)13)
            {
                if (txtFname.Text == "".Trim())
                {
                    this.Fn_sysidGlobal = DgvParty.Rows[DgvParty.CurrentRow.Index].Cells["fn_sysid"].Value.ToString();
                    txtFname.Focus();
                }
                else
                {
                    if (txtFname.Text != "".Trim())
                    {
                        DgvParty.Visible = false;
                        txtVchNo.Focus();
                        this.Fn_sysidGlobal = DgvParty.Rows[DgvParty.CurrentRow.Index].Cells["fn_sysid"].Value.ToString();
                    } DisplyDetails();
                 
                }
            }
        }
             
        private void ShowPrevBalance(string InvDt, string Fn_sysid)
        {
            // The id "0" skips the lookup entirely, leaving panelStatus unchanged.
            if (Fn_sysid != "0")
            {
                // With a four-digit GlobalAcYear, this yields year-04-01 as text, which is the
                // lower bound for the dr and cr sums.
                string TrStDt = GlobalClass.GlobalAcYear + "-04-01";
                DataTable dtTemp = new DataTable();
                // For one party in this branch and year, dr sums dramt + cadr and cr sums cramt +
                // cacr over rows dated from TrStDt through InvDt.
                SqlDataAdapter DS = new SqlDataAdapter("select fn_sysid, SUM(case when (fdate < @trstdt ) then (dramt+cadr)-(cacr+cramt) else 0 end ) trbal, SUM(case when (fdate between @trstdt and @invdt)  then dramt+cadr else 0 end) dr,SUM(case when (fdate between @trstdt and @invdt) then cramt+cacr else 0 end) cr from Fintran where brnid= @brnid and acyear = @acyear and fn_sysid=@fn_sysid group by fn_sysid", GlobalClassSqlSev.Sqlcon);
                DS.SelectCommand.Parameters.AddWithValue("@trstdt", TrStDt);
                DS.SelectCommand.Parameters.AddWithValue("@invdt", DbValue(InvDt));
                DS.SelectCommand.Parameters.AddWithValue("@brnid", DbValue(GlobalClass.GlobalBrID));
                DS.SelectCommand.Parameters.AddWithValue("@acyear", DbValue(GlobalClass.GlobalAcYear));
                DS.SelectCommand.Parameters.AddWithValue("@fn_sysid", DbValue(Fn_sysid));
                DS.Fill(dtTemp);
                if (dtTemp.Rows.Count > 0)
                {
                    // The previous balance is dr minus cr. For example, dr 5000 and cr 3200 give
                    // 1800 in the status text.
                    PrevBal = Convert.ToDecimal(Convert.ToDecimal(dtTemp.Rows[0]["dr"].ToString()) - Convert.ToDecimal(Convert.ToDecimal(dtTemp.Rows[0]["cr"].ToString())));

                    // A zero balance leaves whatever panelStatus already shows. Only a query with
                    // no rows clears it.
                    if (PrevBal != 0)
                    {
                        panelStatus.Text = "Previous Balance is Rs." + PrevBal + " as on date " + GlobalClass.DD_MM_YYYY(MskDate1);
                    }

                }
                else
                {
                    panelStatus.Text = "";

                }
            }
        }

        /// <summary>
        /// Arrow and page keys move the grid selection while focus stays in the text box. Up stops
        /// at 0 and Down stops at the last row; PageUp and PageDown jump 10 rows and are clamped to
        /// the same limits.
        /// </summary>
        private void txtFname_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up && DgvParty.Rows.Count > 0)
            {
                // Clamping to the row count first keeps an index left over from a longer list in
                // range. For example, SelRowIndex 12 with 5 rows becomes 5, then 4.
                SelRowIndex = Math.Min(SelRowIndex, DgvParty.Rows.Count);
                if (SelRowIndex != 0)
                {
                    SelRowIndex = SelRowIndex - 1;
                   
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvParty.Rows[SelRowIndex].Cells["fname"].Selected = true;
                // CurrentCell is set before Text. The TextChanged handler reads the town from
                // CurrentRow, so this order makes it show the town of the row just chosen.
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["fname"];
                txtFname.Text = DgvParty.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                GlobStr = "";
            }
            else if (SelRowIndex < DgvParty.Rows.Count && e.KeyCode == Keys.Down)
            {
                if (SelRowIndex != DgvParty.Rows.Count - 1)
                {
                    SelRowIndex = SelRowIndex + 1;
                    
                }
                else
                {
                    SelRowIndex = DgvParty.Rows.Count - 1;
                }

                DgvParty.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["fname"];
                txtFname.Text = DgvParty.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp && DgvParty.Rows.Count > 0)
            {
                // PageUp example: index 4 minus 10 gives -6, which is reset to 0.
                SelRowIndex = Math.Min(SelRowIndex - 10, DgvParty.Rows.Count - 1);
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
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown && DgvParty.Rows.Count > 0)
            {
                // PageDown example: index 15 with 20 rows gives 25, which is clamped to 19.
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= DgvParty.Rows.Count)
                {
                    SelRowIndex = DgvParty.Rows.Count - 1;
                }
                DgvParty.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["fname"];
                txtFname.Text = DgvParty.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                GlobStr = "";
            }
        }

        private void txtFname_Leave(object sender, EventArgs e)
        {
            // The list is kept visible when focus has moved into the grid itself, so a click on a
            // row still reaches DgvParty_MouseClick.
            if (!DgvParty.Focused)
                DgvParty.Visible = false;
        }

        private void txtFname_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter Name";
            PanelSalesMan.Visible = false;
         
            // Rebinds the grid from dtPaymentFname, so it uses the table loaded by the last
            // txtFname_KeyPress.
            fetchAllfnames(this.DgvParty);

            GlobStr = txtFname.Text.Trim();

            // When the box already holds a name, the grid's current cell moves to the row whose
            // fn_sysid equals Fn_sysidGlobal, so reopening the list points at the party already
            // chosen.
            if (txtFname.Text != "")
            {
                for (int i = 0; i < DgvParty.Rows.Count; i++)
                {
                    if (DgvParty.Rows[i].Cells["fn_sysid"].Value.ToString() == this.Fn_sysidGlobal.ToString())
                    {
                        DgvParty.CurrentCell = DgvParty.Rows[i].Cells["fname"];
                        break;

                    }
                }
            }
        }
        //-------------HELP Customer FETCH GATE IN GRID
        private void fetchAllfnames(DevComponents.DotNetBar.Controls.DataGridViewX DgvS)
        {

             DataTable dtgrid = new DataTable();
             // The branch id is concatenated unquoted into the RowFilter, so it is compared as a
             // number against the brnid column.
             dtgrid = new DataView(dtPaymentFname) { RowFilter = "brnid =" + GlobalClass.GlobalBrID}.ToTable();
            DgvS.DataSource = dtgrid;
            // The layout is applied only when rows exist. It hides fn_sysid, actype, groupname and
            // grpid but leaves brnid visible, matching DgvPartyStyle.
            if (DgvS.Rows.Count > 0)
            {
                DgvS.Visible = true;
                Font font = new Font("Arial", 9, FontStyle.Bold);
                DgvS.ColumnHeadersDefaultCellStyle.Font = font;
                DgvS.Columns["fname"].Width = 235;
                DgvS.Columns["town"].Width =180;
                DgvS.Columns["fn_sysid"].Visible = false;
                DgvS.Columns["actype"].Visible = false;
                DgvS.Columns["groupname"].Visible = false;
                DgvS.Columns["grpid"].Visible = false;

            }
        }

        private void txtFname_TextChanged(object sender, EventArgs e)
        {
            // An empty box resets the search text and the town label. Otherwise the label shows
            // the town of the grid's current row.
            if (txtFname.Text == "")
            {
                GlobStr = "";
                LblXAdd1.Text = "";
            }
            else
            {
               
                if (DgvParty.Rows.Count > 0)
                {
                    LblXAdd1.Text = DgvParty.CurrentRow.Cells["town"].Value.ToString();
                }
            }
         
        }
        /// <summary>
        /// Called after each search keystroke. It indexes columns by name, so the grid must already
        /// be bound to the party query's columns.
        /// </summary>
        private void DgvPartyStyle()
        {
            Font font = new Font("Arial", 9, FontStyle.Bold);
            DgvParty.ColumnHeadersDefaultCellStyle.Font = font;
            DgvParty.Columns["fname"].Width = 235;
            DgvParty.Columns["town"].Width = 180;
            DgvParty.Columns["fn_sysid"].Visible = false;
            DgvParty.Columns["actype"].Visible = false;
            DgvParty.Columns["groupname"].Visible = false;
            DgvParty.Columns["grpid"].Visible = false;

        }

               //-------------------------------TxtDebtors End------------------------------
        private void Payment_KeyDown(object sender, KeyEventArgs e)
        {

            // Escape hides the search grid panel, shows the entry panels and clears the form.
            // BtnVisible then sees panelDgv hidden and restores the entry buttons.
            if (e.KeyCode == Keys.Escape)
            {
                panelBtn.Visible = true;
                panelDgv.Visible = false;
                panelHead.Visible = true;
                panelTop.Visible = true;
                Clear();
                BtnVisible();

            }

           else if (e.KeyCode == Keys.F3)
            {
                txtSrchX.Focus();
            }

        }

        void DgvParty_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// In WinForms, MouseClick fires before MouseDoubleClick, so by the time this runs the name
        /// and id have already been copied and it only has to close the list.
        /// </summary>
        private void DgvParty_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DgvParty.Visible = false;
        }

        private void DgvParty_MouseClick(object sender, MouseEventArgs e)
        {
            // A single click copies the clicked row's name and id into the form.
            txtFname.Text = DgvParty.Rows[DgvParty.CurrentRow.Index].Cells["fname"].Value.ToString();
            this.Fn_sysidGlobal = DgvParty.Rows[DgvParty.CurrentRow.Index].Cells["fn_sysid"].Value.ToString();
        }

        private void Payment_Shown(object sender, EventArgs e)
        {
            MskDate1.Focus();
            // Places DgvParty relative to txtFname and PanelSalesMan relative to txtSaleMName
            // through CtrlSizeLocation.
            GlobalClass.CtrlSizeLocation(DgvParty, 376, 220, txtFname.Location.X, txtFname.Location.Y + 46);
            GlobalClass.CtrlSizeLocation(PanelSalesMan,370 , 132, txtSaleMName.Location.X+210, txtSaleMName.Location.Y+ 60);
            LblXAdd1.Text = "";
            
          
        }

        private void FindVisible()
        {
            // When the search grid panel is hidden, the header and top panels are shown. An open
            // party list is then closed, with focus returned to the name box.
            if (!panelDgv.Visible)
            {
                panelDgv.Visible = false;
                panelHead.Visible = true;
                panelTop.Visible = true;
            }

            if (DgvParty.Visible)
            {
                txtFname.Focus();
                DgvParty.Visible = false;
            }
        }

        private void dbDisc_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, dblPayment);
        }

        private void dblPayment_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, BtnSaveNew);
        }

        private void BtnSaveNew_Click(object sender, EventArgs e)
        {
            // The checks run in order: party name, then amount and discount both zero, then
            // payment type. A non-zero value in either amount field passes the second check.
            if (txtFname.Text == "")
            {
                MessageBox.Show("Enter Party Name");
                txtFname.Focus();
            }

            else if (Convert.ToDecimal(dbDisc.Value) == 0 && Convert.ToDecimal(dblPayment.Value) == 0)
            {
                MessageBox.Show("Enter Reciept Amount Or Payment Amount");
                dbDisc.Focus();
            }

            else if (cmbType.Text == "")
            {
                MessageBox.Show("Enter Payment Type");
                cmbType.Focus();
            }

            else
            {
                 string fSql = "";
                if (flg == 0)
                {
                    // IdeGlobal "0" means no voucher is loaded. Nothing is written in that case,
                    // but Clear still runs.
                    if (IdeGlobal != "0")
                    {
                        // The date is passed as year-month-day text, as in savedata. cheaqueDate2
                        // is built but not used.
                        String cheaqueDate = GlobalClass.MDY_To_YMD(MskDate1.Value.Month.ToString() + "/" + MskDate1.Value.Day.ToString() + "/" + MskDate1.Value.Year.ToString());
                        String cheaqueDate2 = MskDate1.Value.Day.ToString() + "/" + MskDate1.Value.Month.ToString() + "/" + MskDate1.Value.Year.ToString();

                        // Reloads this branch's payment accounts that are not deleted: CASHINHAND,
                        // BANK or grpid 1. If the selected type is not among them, the update is
                        // skipped without a message.
                        SqlDataAdapter dApo = new SqlDataAdapter(" select  fn_sysid,fname,grpid from fmaster where Brnid=@brnid and (Sysid ='CASHINHAND' or sysid = 'BANK'  or grpid = '1') and delflg=0  ", GlobalClassSqlSev.Sqlcon);
                        dApo.SelectCommand.Parameters.AddWithValue("@brnid", DbValue(GlobalClass.GlobalBrID));
                        DataTable dtApo = new DataTable();
                        dApo.Fill(dtApo);

                         DataRow[] VchrArry = dtApo.Select("fn_sysid = '" + cmbType.SelectedValue.ToString() + "'");
                         DataTable dtVchtype = new DataTable();

                         if (VchrArry.Length > 0)
                         {
                             string voucherNo;
                             // Same grpid rule as savedata. In this path, the non-"1" branch
                             // zeroes dramt as well as cramt, and rows are matched on ide rather
                             // than slid.
                             if (VchrArry[0]["grpid"].ToString() == "1")
                             {
                                fSql = "update Fintran set sys=@sys, slmid=@slmid,fn_sysid=@fn_sysid,BilDt=@billdt,Fdate=@billdt,dueDt=@billdt,remarks=@remarks, VoucherNo=@voucherno,disamnt=@disc,cadr=0,dramt=@amount,Bankid=@bankid where ide=@ide and brnid=@brnid";
                                voucherNo = txtVchNo.Text.Trim();
                             }
                             else
                             {
                                fSql = "update Fintran set  sys=@sys,slmid=@slmid,fn_sysid=@fn_sysid,BilDt=@billdt,Fdate=@billdt,dueDt=@billdt,remarks=@remarks, VoucherNo=@voucherno,disamnt=@disc,cramt=0,dramt=0,cadr=@amount,Bankid=@bankid where ide=@ide and  brnid=@brnid";
                                voucherNo = txtVchNo.Text.ToString();
                             }
                        
                       
                            SqlCommand cmd = new SqlCommand(fSql, GlobalClassSqlSev.Sqlcon);
                            cmd.Parameters.AddWithValue("@sys", lblSysno.Text.Trim());
                            cmd.Parameters.AddWithValue("@slmid", DbValue(slmidGlobal));
                            cmd.Parameters.AddWithValue("@fn_sysid", DbValue(this.Fn_sysidGlobal));
                            cmd.Parameters.AddWithValue("@billdt", cheaqueDate);
                            cmd.Parameters.AddWithValue("@remarks", txtremarks.Text.Trim());
                            cmd.Parameters.AddWithValue("@voucherno", voucherNo);
                            cmd.Parameters.AddWithValue("@disc", Convert.ToDouble(dbDisc.Value));
                            cmd.Parameters.AddWithValue("@amount", Convert.ToDouble(dblPayment.Value));
                            cmd.Parameters.AddWithValue("@bankid", cmbType.SelectedValue.ToString());
                            cmd.Parameters.AddWithValue("@ide", DbValue(IdeGlobal));
                            cmd.Parameters.AddWithValue("@brnid", DbValue(GlobalClass.GlobalBrID));
                            // Like the insert, this ExecuteNonQuery needs Sqlcon to be open
                            // already.
                            cmd.ExecuteNonQuery();
                         }
                    }


                    Clear();
                }

                else if (flg == 1)
                {
                    savedata();
                    MskDate1.Focus();
                }

                // After either path, the party id is refreshed from the grid's current row before
                // the details are reloaded.
                if (DgvParty.Rows.Count > 0)
                {
                    this.Fn_sysidGlobal = DgvParty.Rows[DgvParty.CurrentRow.Index].Cells["fn_sysid"].Value.ToString();
                }

                DisplyDetails();
            }
        }

        private void dblPayment_Leave(object sender, EventArgs e)
        {
            ChkAmtValue();
        }

        private void ChkAmtValue()
        {
            // Only a discount greater than the amount is rejected; equal values pass. This check
            // runs when the amount box loses focus, not from the save button.
            if (dbDisc.Value > dblPayment.Value)
            {
                MessageBox.Show("Discount Always Lessthan Amount Value", "Fenlevio");
                dblPayment.Focus();
            }
        }

        private void BtnFind_Click(object sender, EventArgs e)
        {

            FindData();
        }

        private void FindData()
        {
            // Runs the search on the trimmed search text before switching to the grid view.
            bool value = FindDataLocal(txtSrchX.Text.Trim());

            panelLegerDtls.Visible = false;

            panelDgv.Visible = true;
            panelTop.Visible = false;
            panelHead.Visible = false;
            panelBtn.Visible = true;

            dgvX1.Visible = true;
            dgvX1.BringToFront();
            // The grid panel fills the form and focus goes to the search box. BtnVisible then
            // switches the buttons to grid mode because panelDgv is now visible.
            panelDgv.Dock = System.Windows.Forms.DockStyle.Fill;
            txtSrchX.Focus();
            BtnVisible();
        }

        private void BtnVisible()
        {
            // The mode is read from panelDgv.Visible, so callers set panel visibility before
            // calling. Grid mode shows only Print and hides the name box; entry mode restores
            // Save, Cancel and Delete and clears the status text.
            if (panelDgv.Visible)
            {
                brnDelete.Visible = false;
                BtnSaveNew.Visible = false;
                BtnCancel.Visible = false;
                btnPrint.Visible = true;
                txtFname.Visible = false;
                StatusMsg();
            }
            else
            {
                BtnSaveNew.Visible = true;
                BtnCancel.Visible = true;
                btnPrint.Visible = false;
                brnDelete.Visible = true;
                txtFname.Visible = true;
                panelTop.Visible = true;
                panelStatus.Text = "";
            }
        }

        private void txtSrchX_ButtonCustom2Click(object sender, EventArgs e)
        {
            // Returns to the entry view. Date focus is set first, then txtSrchX, so focus ends on
            // the search box.
            panelTop.Visible = true;
            panelHead.Visible = true;
            panelDgv.Visible = false;
            panelDgv.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvX1.BringToFront();

            MskDate1.Focus();

            txtSrchX.Focus();

            BtnVisible();
        }

    }
}
