/*
 * Backs the receipt entry form with display, search, delete and salesman-picking logic. A receipt
 * chosen elsewhere arrives through GlobalClass.SendIde: the form loads it into the entry fields
 * and sets flg to 1. The grids are coloured and totalled from their cell values. The Find text box
 * filters dgvRecept or the log view. A ledger lookup runs the B2B_REP procedure and then restyles
 * dgvXFind. The salesman text box, list grid and new-salesman panel share gbstr, GlobStr,
 * SelRowIndex and slmidGlobal, so these handlers must keep those fields consistent with each
 * other.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;


using CrystalDecisions.Shared;
using DevComponents.DotNetBar;



namespace Fenlevio.Entry
{
    public partial class Receipt : Form
    {

        /// <summary>
        /// Column headers are hidden when the grid has no rows. Each row of type "CARD A\C" gets a
        /// salmon Type cell. ColSelect copies the row's selection state as "1" or "0", so code that
        /// reads ColSelect depends on this running after the selection changes.
        /// </summary>
        private void FindGridCellColour()
        {
            if (dgvRecept.Rows.Count > 0)
            {
                dgvRecept.ColumnHeadersVisible = true;
            }
            else
            {
                dgvRecept.ColumnHeadersVisible = false;
            }
            for (int i = 0; i < dgvRecept.Rows.Count; i++)
            {
                // Value.ToString() needs a non-null Type value in every row, or this line throws.
                if (dgvRecept.Rows[i].Cells["Type"].Value.ToString() == "CARD A\\C")
                {
                    dgvRecept.Rows[i].Cells["Type"].Style.BackColor = Color.Salmon;
                }

                if (dgvRecept.Rows[i].Selected)
                {
                    dgvRecept.Rows[i].Cells["ColSelect"].Value = "1";
                }
                else
                {
                    dgvRecept.Rows[i].Cells["ColSelect"].Value = "0";
                }
            }
        }

        /// <summary>
        /// Fills the entry fields from the first row of GetList when it has any rows. Every field
        /// is read by column name through IndexOf, so the column names must match those listed in
        /// strFlds. The method always ends in modify mode.
        /// </summary>
        public void dispReceipt(int brnid,string IdeGlobal)
        {


            // Style 103 formats bildt as dd/mm/yyyy, the text that the ParseExact call below reads
            // back with GlobalClass.Formats.
            string strQry = "select  Convert(nvarchar(10),bildt,103) as Date,voucherno as 'VoucherNo',fname as Name ,Town,Disamnt as Discount, cramt as Payment,Remarks,sysno,ide,fintran.fn_sysid,cacr,bankid,Sys,slmid from fintran,fmaster where fintran.fn_sysid=fmaster.fn_sysid and fintran.brnid="+GlobalClass.GlobalBrID+" and fintran.vctype=9 and fintran.ide ="+IdeGlobal+"  order by bildt";
            
            string[] strFlds = { "Date", "VoucherNo", "Name", "Town", "Discount", "Payment", "Remarks", "sysno", "ide", "fn_sysid", "cacr", "bankid", "Sys", "slmid" };

            DataTable GetList = new DataTable();
            DataRow[] dr2;
            if (GetList.Rows.Count > 0)
            {
                // Finds the bank or cash account named by bankid. If that account is missing, dr2
                // is empty and dr2[0] throws.
                dr2 = GlobalDataTable.BankDt.Select("fn_sysid = '" + GetList.Rows[0].ItemArray[GetList.Columns.IndexOf("bankid")].ToString() + "'");
                // When the account's grpid is "1" the amount comes from the Payment column, and
                // otherwise from cacr.
                if (dr2[0]["grpid"].ToString() == "1")
                {
                    dblPayment.Value = Convert.ToDouble(GetList.Rows[0].ItemArray[GetList.Columns.IndexOf("Payment")]);
                }
                else
                {
                    dblPayment.Value = Convert.ToDouble(GetList.Rows[0].ItemArray[GetList.Columns.IndexOf("cacr")]);
                }

                MskDate1.Value = DateTime.ParseExact(GetList.Rows[0].ItemArray[GetList.Columns.IndexOf("Date")].ToString(), GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);

                txtVchNo.Text = GetList.Rows[0].ItemArray[GetList.Columns.IndexOf("VoucherNo")].ToString();
                txtFname.Text = GetList.Rows[0].ItemArray[GetList.Columns.IndexOf("Name")].ToString();
                
                dbDisc.Value = Convert.ToDouble(GetList.Rows[0].ItemArray[GetList.Columns.IndexOf("Discount")]);
                txtremarks.Text = GetList.Rows[0].ItemArray[GetList.Columns.IndexOf("Remarks")].ToString();
                cmbType.SelectedValue = GetList.Rows[0].ItemArray[GetList.Columns.IndexOf("bankid")].ToString();
                lblSysno.Text = GetList.Rows[0].ItemArray[GetList.Columns.IndexOf("Sys")].ToString();
                //Salesman
                try
                {
                    slmidGlobal = Convert.ToInt32(GetList.Rows[0].ItemArray[GetList.Columns.IndexOf("slmid")].ToString());
                    DataRow[] dr3 = GlobalDataTable.SalesMenDt.Select("slmid = '" + slmidGlobal + "'");//filter the table 
                    slmidGlobal = Convert.ToInt32(dr3[0]["slmid"].ToString());
                    txtSalesMan.Text = dr3[0]["salesman"].ToString();
                }
                catch
                {
                    slmidGlobal = 0;
                    txtSalesMan.Text = "";
                }

                // Moves DgvParty's current cell to the row whose fn_sysid equals the value
                // Fn_sysidGlobal holds at this point, which is before the assignment just after
                // the loop. It stops at the first match.
                for (int i = 0; i < DgvParty.Rows.Count; i++)
                {
                    if (DgvParty.Rows[i].Cells["fn_sysid"].Value.ToString() == Fn_sysidGlobal.ToString())
                    {
                        DgvParty.CurrentCell = DgvParty.Rows[i].Cells["fname"];
                        break;
                    }
                }

                Fn_sysidGlobal = GetList.Rows[0].ItemArray[GetList.Columns.IndexOf("fn_sysid")].ToString();

            }
            flg = 1; //flg=1 mod

        }

        /// <summary>
        /// F4 opens the combo's drop-down list, so entering the field shows the freshly loaded
        /// items at once.
        /// </summary>
        private void cmbType_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Select";
            CmbTypeItems();
            SendKeys.Send("{F4}");

        }

        /// <summary>
        /// Passes the keystroke to GlobalClass.navi, with dbDisc as the control given to it.
        /// </summary>
        private void txtremarks_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, dbDisc);
        }

        /// <summary>
        /// Unbinding dgvXFind clears any ledger rows left by DisplyDetails, which Clear() does not
        /// reset here.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Clear();
            dgvXFind.DataSource = null;
            
            
        }

        /// <summary>
        /// Acts only on a loaded receipt (IdeGlobal other than "0") and only after the user
        /// confirms. It removes every fintran row with this branch and ide, whatever their vctype.
        /// ExecuteNonQuery needs the shared connection to be open.
        /// </summary>
        private void brnDelete_Click(object sender, EventArgs e)
        {
                if (IdeGlobal != "0")
                {
                    if (MessageBox.Show(" Do You Want to Delete ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        SqlCommand cmd = new SqlCommand("delete from fintran where fintran.brnid=@brnid and fintran.ide =@ide", GlobalClassSqlSev.Sqlcon);
                        cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                        cmd.Parameters.AddWithValue("@ide", IdeGlobal ?? "");
                        cmd.ExecuteNonQuery();
                        Clear();
                    }
                }  
           
        }


        /// <summary>
        /// Shows the town of the party row that has just become current.
        /// </summary>
        private void DgvParty_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (DgvParty.Rows.Count > 0)
            {
                LblXAdd1.Text = DgvParty.CurrentRow.Cells["town"].Value.ToString();
            }
        }

        /// <summary>
        /// Removes every fintran row of voucher type 9 for the current branch. The adapter's Fill
        /// runs the statement and leaves dt1 empty.
        /// </summary>
        private void DelLocalData()
        {
            DataTable dt1 = new DataTable();
            SqlDataAdapter dcmd1 = new SqlDataAdapter("delete  from fintran where  fintran.brnid=" + GlobalClass.GlobalBrID + " and fintran.vctype=9", GlobalClassSqlSev.Sqlcon);
            dcmd1.Fill(dt1);
          
        }

        /// <summary>
        /// Brings back the entry panels and hides the grid panel.
        /// </summary>
        private void HideFindPanel()
        {
            panelTop.Visible = true;
            panelHead.Visible = true;
            panelBtn.Visible = true;
            panelDgv.Visible = false;
        }

        /// <summary>
        /// Recomputes TotAmtSum from the Amount column; the Find search later shows this total in
        /// the status bar. Rows whose Amount is null or DBNull are left out of the sum and painted
        /// light sky blue. For example, amounts 100, DBNull and 50.5 give a total of 150.5 and one
        /// blue row.
        /// </summary>
        private void SetGridColour()
        {
            TotAmtSum = 0;
            // The upload menu item is disabled on every recolour pass.
            uploadDataToolStripMenuItem.Enabled = false;
            for (int i = 0; i < dgvRecept.Rows.Count; i++)
            {
                if (dgvRecept.Rows[i].Cells["Amount"].Value != null && dgvRecept.Rows[i].Cells["Amount"].Value != DBNull.Value)
                {
                    TotAmtSum += Convert.ToDecimal(dgvRecept.Rows[i].Cells["Amount"].Value);
                }
                else
                {
                    dgvRecept.Rows[i].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                }
            }
           
        }

        /// <summary>
        /// Every term uses the same trimmed text with its single quotes doubled, so a name like
        /// O'Neil stays a valid filter literal. Date, Discount and Amount match the text anywhere
        /// in the value. Name, SystemNo, VoucherNo, Town, SalesMan and Remarks match it only at the
        /// start.
        /// </summary>
        private void txtSrchX_TextChanged(object sender, EventArgs e)
        {
            if (dgvRecept.Visible)
            {
                dvfilter.RowFilter = "CONVERT (date,System.String) LIKE '%" + txtSrchX.Text.Trim().Replace("'", "''") + "%' or Name like '" + txtSrchX.Text.Trim().Replace("'", "''") + "%'  or SystemNo like '" + txtSrchX.Text.Trim().Replace("'", "''") + "%' or VoucherNo like '" + txtSrchX.Text.Trim().Replace("'", "''") + "%' or Town like '" + txtSrchX.Text.Trim().Replace("'", "''") + "%'  or SalesMan like '" + txtSrchX.Text.Trim().Replace("'", "''") + "%'  or Remarks like '" + txtSrchX.Text.Trim().Replace("'", "''") + "%'  or CONVERT (Discount,System.String) LIKE '%" + txtSrchX.Text.Trim().Replace("'", "''") + "%'  or CONVERT (Amount,System.String) LIKE '%" + txtSrchX.Text.Trim().Replace("'", "''") + "%'";
                dgvRecept.DataSource = dvfilter;
                // The total shown is TotAmtSum as last computed by SetGridColour; this filter does
                // not recompute it.
                panelStatus.Text = "Total Row(s) : " + dgvRecept.Rows.Count.ToString() + ", Total Amount : " + TotAmtSum;
            }
            else
            {
                // When the receipt grid is hidden, the same box filters the log view by the start
                // of fname.
                dvLog.RowFilter = " fname like '" + txtSrchX.Text.Trim().Replace("'", "''") + "%'  ";
            }

        }

        private void txtSrchX_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvRecept.Visible)
            {
                GlobalClass.Find_TxtBox_KeyDown(sender, e, txtSrchX, dgvRecept);
            }
         
        }

        private void txtSrchX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgvRecept.Visible)
            {
                GlobalClass.Find_TxtBox_Keypress(sender, e, dgvRecept);
            }
          
        }

        /// <summary>
        /// Runs only when another screen has placed a nonzero ide in GlobalClass.SendIde.
        /// </summary>
        private void Receipt_VisibleChanged(object sender, EventArgs e)
        {
            if (GlobalClass.SendIde.ToString() != "" && GlobalClass.SendIde.ToString() != "0" )
            {
                IdeGlobal = GlobalClass.SendIde.ToString();
                dispReceipt(GlobalClass.GlobalBrID, IdeGlobal);
                
                dgvRecept.Visible = false;
                FindVisible();
                flg = 1;
                // Resetting the Send* globals makes the condition above false, so later visibility
                // changes do not load the same receipt again.
                GlobalClass.SendTrnSysId = "";
                GlobalClass.SendVcType = 0;
                GlobalClass.SendIde = 0;
            }
        }

        /// <summary>
        /// A right click toggles BtnFind.Checked.
        /// </summary>
        private void BtnFind_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (BtnFind.Checked == false)
                {
                    BtnFind.Checked = true;
                }
                else
                {
                    BtnFind.Checked = false;
                }
            }
        }

      
        /// <summary>
        /// Enter moves on to the salesman box when it is shown, and skips to remarks otherwise.
        /// </summary>
        private void txtVchNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (txtSalesMan.Visible == true)
                {
                    txtSalesMan.Focus();
                }
                else
                {
                    txtremarks.Focus();
                }
            }
        }

        private void cmbSlMan_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Opens the salesman list under the text box. The list is narrowed to names starting with
        /// the current text, or shows all names sorted when the box is empty. The quote doubling
        /// keeps the filter valid for names containing quotes. SelRowIndex restarts at 0, so the
        /// arrow keys begin from the top row.
        /// </summary>
        private void txtSalesMan_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Select salesman name";
            DataView mdv4 = new DataView(GlobalDataTable.SalesMenDt);

            if (txtSalesMan.Text != "")//if textbox is not empty
            {
                gbstr = txtSalesMan.Text.Trim();
                mdv4.RowFilter = "salesman like '" + gbstr.Replace("'", "''") + "%'";

            }
            else
            {
                mdv4.Sort = "salesman";
                gbstr = "";
            }
            DgvSalesMan.DataSource = mdv4;

            PanelSales.Visible = false;
            PanelSalesMan.Visible = true;
            GlobalClass.CtrlSizeLocation(PanelSalesMan, 322, 130, txtSalesMan.Location.X, txtSalesMan.Location.Y + 130);
            DgvSalesMan.Visible = true;
            btnNewSM.Text = "&New SMan";
            btnEditSM.Text = "&Edit";
            btnNewSM.Enabled = true;
            btnEditSM.Enabled = true;
            SelRowIndex = 0;
            GlobalClass.DgvSMCustom(DgvSalesMan, false);

        }

        /// <summary>
        /// Reloads the BillToBill table for the current party as of the entry date by running the
        /// B2B_REP procedure. When it returns rows they are shown sorted by Nodays, largest first.
        /// When it returns nothing, the party's closing balance for the year from fmTran is shown
        /// instead. GrideStyle runs last; it only changes the grid when the invamt column is
        /// present, so it leaves the single clbal column as it is.
        /// </summary>
        public void DisplyDetails()
        {
            QblDs.Tables["BillToBill"].Rows.Clear();

            string start = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();

            string end = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();

            string asondate = GlobalClass.YYYY_MM_DD(MskDate1);
            string strQry;


            // The party id has its single quotes doubled because it is placed inside the quoted
            // exec text.
            strQry = "exec B2B_REP '" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalAcYear + "' ,'" + (Fn_sysidGlobal ?? "").Replace("'", "''") + "','" + asondate + "'";

            DataTable GetList = new DataTable();
            GetList = GlobalClass.FindDataServerF(strQry, GlobalClass.fldsD, QblDs.Tables["BillToBill"], 1);
            if (QblDs.Tables["BillToBill"].Rows.Count > 0)
            {
                panelLegerDtls.Visible = true;
                DataView mdv1 = new DataView(QblDs.Tables["BillToBill"]);
                mdv1.Sort = "Nodays desc";
                dgvXFind.DataSource = mdv1;
            }
            else
            {
                SqlDataAdapter am = new SqlDataAdapter("select clbal from fmTran where acyear=@acyear and fn_sysid=@fn_sysid", GlobalClassSqlSev.Sqlcon);
                am.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
                am.SelectCommand.Parameters.AddWithValue("@fn_sysid", Fn_sysidGlobal ?? "");
                DataTable bm = new DataTable();
                am.Fill(bm);
                dgvXFind.DataSource = bm;
                if (dgvXFind.Rows.Count > 0)
                {
                    dgvXFind.Columns["clbal"].HeaderText = "Closing.Balance";
                }
            }
            GrideStyle();
        }
        /// <summary>
        /// Restyles dgvXFind only when it has rows and an invamt column. The raw invamt, balamt and
        /// cumbal columns are hidden. Signed text is written to ColInvamt, ColBalamt and ColCumAmt,
        /// so those unbound columns must exist in the grid.
        /// </summary>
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

                // Each amount is shown as its absolute value with a side marker. Positive values
                // get " DB" in green, negative values get " CR" in red and zero shows "0.00". For
                // example, cumbal -250.5 shows "250.5 CR" in red.
                for (int i = 0; i < dgvXFind.Rows.Count; i++)
                {

                    decimal cumbal = Convert.ToDecimal(dgvXFind.Rows[i].Cells["cumbal"].Value);
                    if (cumbal > 0)
                    {
                        dgvXFind.Rows[i].Cells["ColCumAmt"].Value = cumbal + " DB";
                        dgvXFind.Rows[i].Cells["ColCumAmt"].Style.ForeColor = Color.Green;

                    }
                    else if (cumbal < 0)
                    {
                        cumbal = -cumbal;
                        dgvXFind.Rows[i].Cells["ColCumAmt"].Value = cumbal + " CR";
                        dgvXFind.Rows[i].Cells["ColCumAmt"].Style.ForeColor = Color.Red;
                    }
                    else
                    {
                        dgvXFind.Rows[i].Cells["ColCumAmt"].Value = "0.00";
                    }

                    decimal invAmt = Convert.ToDecimal(dgvXFind.Rows[i].Cells["invamt"].Value);
                    if (invAmt > 0)
                    {
                        dgvXFind.Rows[i].Cells["ColInvamt"].Value = invAmt + " DB";
                        dgvXFind.Rows[i].Cells["ColInvamt"].Style.ForeColor = Color.Green;
                    }
                    else if (invAmt < 0)
                    {
                        invAmt = -invAmt;
                        dgvXFind.Rows[i].Cells["ColInvamt"].Value = invAmt + " CR";
                        dgvXFind.Rows[i].Cells["ColInvamt"].Style.ForeColor = Color.Red;
                    }
                    else
                    {
                        dgvXFind.Rows[i].Cells["ColInvamt"].Value = "0.00";

                    }
                    decimal balAmt = Convert.ToDecimal(dgvXFind.Rows[i].Cells["balamt"].Value);
                    if (balAmt > 0)
                    {
                        dgvXFind.Rows[i].Cells["ColBalamt"].Value = balAmt + " DB";
                        dgvXFind.Rows[i].Cells["ColBalamt"].Style.ForeColor = Color.Green;
                    }
                    else if (balAmt < 0)
                    {
                        balAmt = -balAmt;
                        dgvXFind.Rows[i].Cells["ColBalamt"].Value = balAmt + " CR";
                        dgvXFind.Rows[i].Cells["ColBalamt"].Style.ForeColor = Color.Red;
                    }
                    else
                    {
                        dgvXFind.Rows[i].Cells["ColBalamt"].Value = "0.00";

                    }



                }
            }
        }

        /// <summary>
        /// Moves SelRowIndex through the salesman list. Up and Down move one row and PageUp and
        /// PageDown move ten, clamped to 0 and Rows.Count - 1. For example, from row 3 in a 20-row
        /// list, PageUp gives 0 and PageDown gives 13. Each move selects the row, copies its name
        /// into the box and sets slmidGlobal when slmid is not empty. An empty list returns early,
        /// so the index is never used against zero rows.
        /// </summary>
        private void txtSalesMan_KeyDown(object sender, KeyEventArgs e)
        {
            if (DgvSalesMan.Rows.Count == 0)
            {
                return;
            }

            if (e.KeyCode == Keys.Up)//key up
            {
                if (SelRowIndex != 0)
                {
                    SelRowIndex = SelRowIndex - 1;
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Selected = true;
                DgvSalesMan.CurrentCell = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"];
                txtSalesMan.Text = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                if (DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString() != "")
                {
                    slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString());

                }

                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)//key down
            {
                if (SelRowIndex != DgvSalesMan.Rows.Count - 1)
                {
                    SelRowIndex = SelRowIndex + 1;
                }
                else
                {
                    SelRowIndex = DgvSalesMan.Rows.Count - 1;
                }
                DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Selected = true;
                DgvSalesMan.CurrentCell = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"];
                txtSalesMan.Text = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                if (DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString() != "")
                {
                    slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString());

                }
                GlobStr = "";


            }
            else if (e.KeyCode == Keys.PageUp)//key Page up
            {
                SelRowIndex = SelRowIndex - 10;
                if (SelRowIndex > 0)
                {
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Selected = true;
                DgvSalesMan.CurrentCell = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"];
                txtSalesMan.Text = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                if (DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString() != "")
                {
                    slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString());

                }
                GlobStr = "";

            }
            else if (e.KeyCode == Keys.PageDown)//key page down
            {
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= DgvSalesMan.Rows.Count)
                {
                    SelRowIndex = DgvSalesMan.Rows.Count - 1;
                }
                DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Selected = true;
                DgvSalesMan.CurrentCell = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"];
                txtSalesMan.Text = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                if (DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString() != "")
                {
                    slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString());

                }
                GlobStr = "";

            }
        }

        /// <summary>
        /// The characters [ ] and % are discarded because they are pattern characters in a DataView
        /// LIKE filter.
        /// </summary>
        private void txtSalesMan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == '[') || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;//consider that keypress handled if[]% key pressed
            }
            else
            {
                if (e.KeyChar != '\r')
                {
                    gbstr += e.KeyChar.ToString();
                    // The backspace character has already been appended, so cutting two characters
                    // removes it together with the previous one. For example, "abc" plus backspace
                    // is 4 characters and becomes "ab". An empty buffer stays empty because of
                    // Math.Max.
                    if (e.KeyChar == 8)
                    {
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    }
                    // gbstr takes the value returned by SearchText1. Whenever GlobalClass.GId is
                    // not empty afterwards, it becomes the chosen salesman id.
                    gbstr = GlobalClass.SearchText1(gbstr, GlobalDataTable.SalesMenDt, "salesman", txtSalesMan, DgvSalesMan, e, "slmid");

                    if (GlobalClass.GId != "")
                    {
                        slmidGlobal = Convert.ToInt32(GlobalClass.GId);

                    }

                }
                // Enter closes the list. With a name present it hands the key to
                // DgvSalesMan_KeyPress to confirm the choice, and otherwise it moves focus to
                // remarks. Either way the search buffer is reset.
                if (e.KeyChar == '\r')
                {
                    PanelSalesMan.Visible = false;
                    if (txtSalesMan.Text != "")
                    {
                        DgvSalesMan_KeyPress(sender, e);
                    }
                    else
                    {
                        txtremarks.Focus();
                    }
                    gbstr = "";
                }
            }

        }

        /// <summary>
        /// Clearing the box also clears both search buffers and hides the list, so the next typed
        /// text starts a fresh search.
        /// </summary>
        private void txtSalesMan_TextChanged(object sender, EventArgs e)
        {
            if (txtSalesMan.Text == "")
            {
                GlobStr = "";
                gbstr = "";
                PanelSalesMan.Visible = false;
            }
          
        }

        

        /// <summary>
        /// The button text selects the mode. "&amp;New SMan" opens a blank salesman form filling
        /// the panel and relabels the button "Save&amp;Exit", and the Edit button is disabled while
        /// the form is open. Any other text saves with SaveSalesMan(0), restores the label, resets
        /// FlgSM and hides the salesman panels.
        /// </summary>
        private void btnNewSM_Click(object sender, EventArgs e)
        {
            if (btnNewSM.Text == "&New SMan")
            {
                PanelSales.Visible = true;
                PanelSalesMan.Visible = true;
                GlobalClass.CtrlSizeLocation(PanelSalesMan, 322, 130, txtSalesMan.Location.X, txtSalesMan.Location.Y + 130);
                DgvSalesMan.Visible = false;
                PanelSales.Dock = DockStyle.Fill;
                PanelSales.BringToFront();
                btnNewSM.Text = "Save&Exit";
                ClearSalesMan();
                btnEditSM.Enabled = false;

                txtSaleMName.Focus();
            }
            else
            {
                SaveSalesMan(0);


                btnNewSM.Text = "&New SMan";
                FlgSM = 0;
                PanelSales.Visible = false;
                PanelSalesMan.Visible = false;
                DgvSalesMan.Visible = false;
                btnEditSM.Enabled = true;

            }
        }

       

       



    }

}
