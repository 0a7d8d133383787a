/*
 * Builds and saves an order for the party chosen in CmbFName from the rows of the order grid
 * DgvOrd, recomputing and colouring the ClmLiq column as order quantities are edited. Save goes
 * through SaveOrderData to one of two writers. Each writer first stores the screen's settings in
 * the branch config row and takes the next number from GetBillNoOrder. It then inserts one
 * OrderMast header, bumps the sysinfo PORORDER counter and adds one OrderTran line per row that
 * has a quantity or free quantity. The manufacturer list dgvMfg keeps the ChkFlg column of dtmfg
 * in step with clicks, and its search box filters dvmfg by name prefix. All database work runs on
 * the shared GlobalClassSqlSev.Sqlcon connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

namespace Fenlevio.Entry
{
    // Handlers and helpers that the designer and methods of this screen name but no piece holds.
    // The order grid, saving and default-setting members follow the same members of OrderGen (the
    // party-wise screen this one extends); the manufacturer list handlers follow ProductsSale.
    public partial class OrderGenComp
    {
        private void cmbOrd_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbOrd.SelectedIndex == 0)
            {
            }
            else if (this.cmbOrd.SelectedIndex == 1)
            {
                System.Data.SqlClient.SqlDataAdapter da = new SqlDataAdapter();

            }
        }
        private void chkOrd_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOrd.Checked == true)
            {
                // Ticked, only rows with an order quantity above zero stay in dv; unticked, every
                // row whose ordqty is zero or more is shown again.
                this.dv.RowFilter = string.Format("ordqty > 0 ");

            }
            else
            {
                this.dv.RowFilter = string.Format("ordqty >= 0 ");

            }
            // The count is read after the filter changes, so where DgvOrd shows dv it matches the
            // rows left visible.
            this.panelStatus.Text = "Total Row(s) : " + this.DgvOrd.Rows.Count.ToString();
        }
        private void DgvOrd_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only an edit in the ClmOq column recomputes ClmLiq; edits to any other cell, ClmOf
            // included, leave it as it was.
            if (DgvOrd.CurrentCell.ColumnIndex == this.DgvOrd.Columns["ClmOq"].Index)
            {
                // Convert.ToInt32 turns a null cell into 0 but throws on DBNull or on text that is
                // not a whole number.
                ordq = Convert.ToInt32(DgvOrd.CurrentRow.Cells["ClmOq"].Value);
                ordfr = Convert.ToInt32(DgvOrd.CurrentRow.Cells["ClmOf"].Value);
                clstk = Convert.ToInt32(DgvOrd.CurrentRow.Cells["Clmclosing"].Value);
                avgsale = Convert.ToDouble(DgvOrd.CurrentRow.Cells["ClmAvgsal"].Value);

                // sum is ordered plus free plus closing stock, and ClmLiq expresses it as a
                // multiple of ClmAvgsal. A negative sum or average sale matches none of the
                // branches below and leaves ClmLiq unchanged.
                sum = ordq + ordfr + clstk;
                if (avgsale > 0 && sum == 0)
                {
                    liq = 0;
                    this.DgvOrd.CurrentRow.Cells["ClmLiq"].Value = liq;
                }
                else if (avgsale == 0 && sum == 0)
                {
                    liq = 0;
                    this.DgvOrd.CurrentRow.Cells["ClmLiq"].Value = liq;
                }
                else if (avgsale == 0 && sum > 0)
                {
                    // With no average sale but stock present the ratio has no finite value, so the
                    // 9999 ceiling is written instead.
                    liq = 9999;
                    this.DgvOrd.CurrentRow.Cells["ClmLiq"].Value = liq;
                }
                else if (avgsale > 0 && sum > 0)
                {
                    // Example: ordered 20, free 5, closing 15 and average sale 4 give 40 / 4 = 10.
                    // avgsale is a double, so the division is not truncated.
                    liq = (ordq + ordfr + clstk) / avgsale;
                    this.DgvOrd.CurrentRow.Cells["ClmLiq"].Value = liq;
                    if (liq > 9999)
                    {
                        liq = 9999;
                        this.DgvOrd.CurrentRow.Cells["ClmLiq"].Value = liq;
                    }
                    else
                    {
                        // Here the colour depends on the order quantity alone against twice the
                        // Days value: with Days 30 the limit is 60, so ordering 61 turns ClmLiq
                        // PaleVioletRed. The other branches keep the old colour, and RowPostPaint
                        // applies its own rule on the next paint.
                        if (ordq > 2 * txtDays.Value)
                        {
                            this.DgvOrd.CurrentRow.Cells["ClmLiq"].Value = liq;
                            this.DgvOrd.CurrentRow.Cells["ClmLiq"].Style.BackColor = Color.PaleVioletRed;
                        }
                        else
                        {
                            this.DgvOrd.CurrentRow.Cells["ClmLiq"].Value = liq;
                            this.DgvOrd.CurrentRow.Cells["ClmLiq"].Style.BackColor = Color.White;
                        }

                    }
                }
            }
        }
        private void DgvOrd_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {

            // Runs after each row is drawn and reapplies the highlight from the current cell
            // values, so rows filled without an edit are coloured too.
            object Obj1 = DgvOrd.Rows[e.RowIndex].Cells["ClmLiq"].Value;
            object Obj2 = DgvOrd.Rows[e.RowIndex].Cells["ClmOq"].Value;

            // Rows where either cell holds DBNull keep whatever colour they had; a plain null
            // passes this check and converts to 0.
            if (Obj1 != System.DBNull.Value && Obj2 != System.DBNull.Value)
            {
                double liq1 = Convert.ToDouble(DgvOrd.Rows[e.RowIndex].Cells["ClmLiq"].Value);
                double ordq1 = Convert.ToDouble(DgvOrd.Rows[e.RowIndex].Cells["ClmOq"].Value);
                days = 2 * txtDays.Value;
                // Unlike the edit handler, either ClmLiq or the order quantity above twice Days
                // marks the cell. With Days 30, a ClmLiq of 75 with quantity 10 still goes red.
                if (liq1 > days || ordq1 > days)
                {
                    DgvOrd.Rows[e.RowIndex].Cells["ClmLiq"].Style.BackColor = Color.PaleVioletRed;
                }
                else
                {
                    DgvOrd.Rows[e.RowIndex].Cells["ClmLiq"].Style.BackColor = Color.White;
                }
            }
        }
        /// <summary>
        /// Writes the screen's current settings over the branch's PurOrdGenDfltSet config row,
        /// which SaveDefaultSetting creates when missing. If that row does not exist, the update
        /// changes nothing.
        /// </summary>
        private void UpdateDefaultSetting()
        {
            string strday = "30";
            string strmonth = "3";
            string strformula = "1";
            string strschsetting = "0";
            string strflk = "0";
            string strreqsetting = "0";
            // The starting values above are always replaced by the box texts, so an empty box
            // stores an empty string rather than 30 or 3.
            strday = txtDays.Text.Trim();
            strmonth = txtMonth.Text.Trim();
            strformula = txtFrml.Text.Trim();
            if (chkSch.Checked)
            {
                strschsetting = "1";
            }
            else
            {
                strschsetting = "0";
            }
            if (chkRnd.Checked)
            {
                strflk = "1";
            }
            else
            {
                strflk = "0";
            }
            if (chkOrd.Checked)
            {
                strreqsetting = "1";
            }
            else
            {
                strreqsetting = "0";
            }




            // disname holds Days, active Months and clmsize Formula. clmord, clmlck and invids
            // hold the Min Scheme, Rnd and OrdQty ticks as 1 or 0. The connection is used as it
            // stands, without the open check SaveDefaultSetting makes.
            SqlCommand DefaultCmd = new SqlCommand("update config set disname=@disname,active=@active,clmsize=@clmsize,clmord=@clmord,clmlck=@clmlck,invids=@invids where colname='PurOrdGenDfltSet' and vctype=102 and brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
            DefaultCmd.Parameters.AddWithValue("@disname", strday);
            DefaultCmd.Parameters.AddWithValue("@active", strmonth);
            DefaultCmd.Parameters.AddWithValue("@clmsize", strformula);
            DefaultCmd.Parameters.AddWithValue("@clmord", strschsetting);
            DefaultCmd.Parameters.AddWithValue("@clmlck", strflk);
            DefaultCmd.Parameters.AddWithValue("@invids", strreqsetting);
            DefaultCmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Saves from the order data behind the grid: it keeps the rows of dv with an order or free
        /// quantity, then writes one OrderMast header and one OrderTran line per kept row. No
        /// transaction is opened here, so a failure partway leaves the header, the counter change
        /// and earlier lines in place.
        /// </summary>
        private void SaveOrderDataOrdQnty()
        {
            string strfm1 = GlobalClass.YYYY_MM_DD(MskFDt);
            string strTogen = DateTime.Now.Date.ToString("yyyy-MM-dd");
            // Settings are stored first, so they are kept even when no row qualifies and nothing
            // else is written.
            UpdateDefaultSetting();
            // The number is read before the counter update below. With vchcounter 41 this yields
            // the prefix plus 000042, the update then sets the counter to 42, and the next call
            // gives 000043.
            string ordnumber = GetBillNoOrder();
            string strFrmDt1 = GlobalClass.YYYY_MM_DD(MskFDt);

            string strToDt1 = GlobalClass.YYYY_MM_DD(MskFDt);
            int vctyp = 1;

            string mfgname = "";
            string twn = "";
            string add1 = "";
            string add2 = "";

            DataTable dtgen = new DataTable();
            // Name, town and both address lines are copied from fmaster into the header; if no
            // party matches they stay empty strings.
            SqlDataAdapter dagen1 = new SqlDataAdapter("select fname,town,add1,add2 from fmaster where fn_sysid=@fnsysid", GlobalClassSqlSev.Sqlcon);
            dagen1.SelectCommand.Parameters.AddWithValue("@fnsysid", Convert.ToString(CmbFName.SelectedValue));
            dagen1.Fill(dtgen);

            if (dtgen.Rows.Count > 0)
            {
                mfgname = dtgen.Rows[0]["fname"].ToString();
                twn = dtgen.Rows[0]["town"].ToString();
                add1 = dtgen.Rows[0]["add1"].ToString();
                add2 = dtgen.Rows[0]["add2"].ToString();
            }
            Decimal DisPer = 0;
            Int32 BrId = GlobalClass.GlobalBrID;
            Int32 Acyear = GlobalClass.GlobalAcYear;
            double vctype = 0;
            string DocNo = "0";
            int fn_sysid = Convert.ToInt32(CmbFName.SelectedValue);

            string strSql1 = "";
            string strSql = "";
            string strgen = "";
            string strloop = "";


            SqlCommand mycmdupdlg = new SqlCommand();
            mycmdupdlg.Connection = GlobalClassSqlSev.Sqlcon;

            DataSet dtds = new DataSet();
            if (DgvOrd.Rows.Count > 0)
            {
                // This filter stays on dv after saving. It also admits rows that have only a free
                // quantity, unlike the ordqty > 0 filter the OrdQty tick sets.
                dv.RowFilter = string.Format("ordqty > 0 or ordfree > 0 ");
                DataTable dtpur = dv.ToTable();

                if (dtpur.Rows.Count > 0)
                {
                    // The four party fields go in as parameters. mobile, tin and licno get empty
                    // strings, because strSql1, strSql (read before this assignment replaces it)
                    // and strgen are still empty. The trailing select scope_identity() returns the
                    // new header's identity.
                    strSql = "insert into OrderMast (name,town,addr1,addr2,mobile,tin,licno,ltincl,cacr,OrdNo,OrdDt,ordamt,Doc,discper,fn_sysid,slm_id,acyear,Usrid,brnid,usrdt,vctype,ordtype) values (@name,@town,@addr1,@addr2" +
                    ",'" + strSql1 + "','" + strSql + "','" + strgen.Trim() + "','1','" + vctyp +
                    "','" + ordnumber + "',getdate(),'" + DisPer + "','" + DocNo + "','" + vctype + "','" + fn_sysid + "','" + GlobalClass.UserID + "','" + GlobalClass.GlobalAcYear + "'," + GlobalClass.GlobalUserID + "," + GlobalClass.GlobalBrID + ",getdate(),'5','5');select scope_identity()";
                    SqlCommand cmdOrdMast = new SqlCommand(strSql, GlobalClassSqlSev.Sqlcon);
                    cmdOrdMast.Parameters.AddWithValue("@name", mfgname.Trim());
                    cmdOrdMast.Parameters.AddWithValue("@town", twn.Trim());
                    cmdOrdMast.Parameters.AddWithValue("@addr1", add1.Trim());
                    cmdOrdMast.Parameters.AddWithValue("@addr2", add2.Trim());
                    object val = cmdOrdMast.ExecuteScalar();

                    // OrdIdGlobal ties every OrderTran line written below to this header.
                    OrdIdGlobal = val.ToString();

                    strgen = "update sysinfo set vchcounter=vchcounter+1 where  brnid='" + GlobalClass.GlobalBrID + "' and vchname=\'PORORDER\'" + "  and acyear='" + GlobalClass.GlobalAcYear + "'";
                    mycmdupdlg.CommandText = strgen;
                    mycmdupdlg.ExecuteNonQuery();

                    int slno = 0;
                    decimal mrp = 0, retrate = 0;

                    for (int i = 0; i <= dtpur.Rows.Count - 1; i++)
                    {
                        mrp = 0;
                        // A DBNull cell becomes an empty string after ToString(), which
                        // Convert.ToDecimal rejects with a FormatException.
                        if (dtpur.Rows[i]["stkrate"].ToString() != null)
                        {
                            mrp = Convert.ToDecimal(dtpur.Rows[i]["stkrate"].ToString());
                        }
                        retrate = 0;
                        Decimal frate = 0;
                        if (dtpur.Rows[i]["stkrate"].ToString() != null)
                        {
                            frate = Convert.ToDecimal(dtpur.Rows[i]["stkrate"].ToString());
                        }
                        Decimal qty = 0;
                        if (dtpur.Rows[i]["ordqty"].ToString() != null)
                        {
                            qty = Convert.ToDecimal(dtpur.Rows[i]["ordqty"].ToString());
                        }
                        Decimal free = 0;
                        if (dtpur.Rows[i]["ordfree"].ToString() != null)
                        {
                            free = Convert.ToDecimal(dtpur.Rows[i]["ordfree"].ToString());
                        }

                        Decimal amt = 0;

                         amt = mrp * qty;
                        int sysprd = 0;
                        if (dtpur.Rows[i]["Sysprd"].ToString() != null)
                        {
                            sysprd = Convert.ToInt32(dtpur.Rows[i]["Sysprd"].ToString());
                        }
                        string POSysrec = "0";
                        string unitid = "1";
                        // slno counts only written lines, so line numbers run 1, 2, 3 without
                        // gaps.
                        if (qty + free > 0)
                        {
                            slno = slno + 1;

                            if (mrp > 0 || qty > 0)
                            {
                                amt = frate * qty;
                            }

                            // The retrate column receives the stock rate, while the mrp column
                            // receives retrate, which is 0 on this path. remarks is empty, unitid
                            // 1 and POSysrec 0.
                            strSql = "insert into OrderTran (sysprd,qty,retrate,Usrid,mrp,OrdId,slno,free,brnid,usrdt,remarks,unitid,POSysrec) values ('" + sysprd +
                            "','" + qty + "','" + frate + "'," + GlobalClass.GlobalUserID + "," + retrate + ",'" + OrdIdGlobal + "'" +
                            "," + slno + "," + free + "," + GlobalClass.GlobalBrID + ",getdate(),'','" + unitid + "','" + POSysrec + "')";
                            strgen = strSql;
                            mycmdupdlg.CommandText = strgen;
                            mycmdupdlg.ExecuteNonQuery();
                        }
                    }


                }
            }
            // Unbinding the grid clears it after a save, so the saved rows no longer show.
            DgvOrd.DataSource = null;
        }
        /// <summary>
        /// Saves what the user typed: every grid row with a P.Qty or P.Free above zero becomes an
        /// OrderTran line priced at ClmRate. The header is inserted and the counter bumped whenever
        /// the grid has rows, even if no row ends up with a quantity.
        /// </summary>
        private void SaveOrderDataPrintQnty()
        {
            string strfm1 = GlobalClass.YYYY_MM_DD(MskFDt);
            string strTogen = DateTime.Now.Date.ToString("yyyy-MM-dd");
            UpdateDefaultSetting();
            string ordnumber = GetBillNoOrder();
            string strFrmDt1 = GlobalClass.YYYY_MM_DD(MskFDt);

            string strToDt1 = GlobalClass.YYYY_MM_DD(MskFDt);
            int vctyp = 1;

            string mfgname = "";
            string twn = "";
            string add1 = "";
            string add2 = "";

            DataTable dtgen = new DataTable();
            SqlDataAdapter dagen1 = new SqlDataAdapter("select fname,town,add1,add2 from fmaster where fn_sysid=@fnsysid", GlobalClassSqlSev.Sqlcon);
            dagen1.SelectCommand.Parameters.AddWithValue("@fnsysid", Convert.ToString(CmbFName.SelectedValue));
            dagen1.Fill(dtgen);

            if (dtgen.Rows.Count > 0)
            {
                mfgname = dtgen.Rows[0]["fname"].ToString();
                twn = dtgen.Rows[0]["town"].ToString();
                add1 = dtgen.Rows[0]["add1"].ToString();
                add2 = dtgen.Rows[0]["add2"].ToString();
            }
            Decimal DisPer = 0;
            Int32 BrId = GlobalClass.GlobalBrID;
            Int32 Acyear = GlobalClass.GlobalAcYear;
            double vctype = 0;
            string DocNo = "0";
            int fn_sysid = Convert.ToInt32(CmbFName.SelectedValue);

            string strSql1 = "";
            string strSql = "";
            string strgen = "";
            string strloop = "";


            SqlCommand mycmdupdlg = new SqlCommand();
            mycmdupdlg.Connection = GlobalClassSqlSev.Sqlcon;

            DataSet dtds = new DataSet();

            if (DgvOrd.Rows.Count > 0)
            {
                strSql = "insert into OrderMast (name,town,addr1,addr2,mobile,tin,licno,ltincl,cacr,OrdNo,OrdDt,ordamt,Doc,discper,fn_sysid,slm_id,acyear,Usrid,brnid,usrdt,vctype,ordtype) values (@name,@town,@addr1,@addr2" +
                ",'" + strSql1 + "','" + strSql + "','" + strgen.Trim() + "','1','" + vctyp +
                "','" + ordnumber + "',getdate(),'" + DisPer + "','" + DocNo + "','" + vctype + "','" + fn_sysid + "','" + GlobalClass.UserID + "','" + GlobalClass.GlobalAcYear + "'," + GlobalClass.GlobalUserID + "," + GlobalClass.GlobalBrID + ",getdate(),'5','5');select scope_identity()";
                SqlCommand cmdOrdMast = new SqlCommand(strSql, GlobalClassSqlSev.Sqlcon);
                cmdOrdMast.Parameters.AddWithValue("@name", mfgname.Trim());
                cmdOrdMast.Parameters.AddWithValue("@town", twn.Trim());
                cmdOrdMast.Parameters.AddWithValue("@addr1", add1.Trim());
                cmdOrdMast.Parameters.AddWithValue("@addr2", add2.Trim());
                object val = cmdOrdMast.ExecuteScalar();

                OrdIdGlobal = val.ToString();
                strgen = "update sysinfo set vchcounter=vchcounter+1 where  brnid='" + GlobalClass.GlobalBrID + "' and vchname=\'PORORDER\'" + "  and acyear='" + GlobalClass.GlobalAcYear + "'";
                mycmdupdlg.CommandText = strgen;
                mycmdupdlg.ExecuteNonQuery();




            int slno = 0;
            decimal mrp = 0;

            for (int i = 0; i <= DgvOrd.Rows.Count - 1; i++)
            {
                mrp = 0;
                // A null cell counts as 0. A DBNull cell passes the null check and gives an empty
                // string, which Convert.ToDecimal rejects.
                if (DgvOrd.Rows[i].Cells["ClmRate"].Value != null)
                {
                    mrp = Convert.ToDecimal(DgvOrd.Rows[i].Cells["ClmRate"].Value.ToString());
                }
                Decimal frate = 0;
                if (DgvOrd.Rows[i].Cells["ClmRate"].Value != null)
                {
                     frate = Convert.ToDecimal(DgvOrd.Rows[i].Cells["ClmRate"].Value.ToString());
                }
                Decimal qty = 0;
                if (DgvOrd.Rows[i].Cells["ColPrintQnty"].Value != null)
                {
                    qty = Convert.ToDecimal(DgvOrd.Rows[i].Cells["ColPrintQnty"].Value.ToString());
                }
                Decimal free = 0;
                if (DgvOrd.Rows[i].Cells["ColPrintFree"].Value != null)
                {
                    free = Convert.ToDecimal(DgvOrd.Rows[i].Cells["ColPrintFree"].Value.ToString());
                }


                Decimal amt = 0;

                amt = mrp * qty;
                int sysprd = 0;
                if (DgvOrd.Rows[i].Cells["Clmsysprd"].Value != null)
                {
                    sysprd = Convert.ToInt32(DgvOrd.Rows[i].Cells["Clmsysprd"].Value);
                }
                string POSysrec = "0";
                string unitid = "1";
                // Rows left at zero, such as ones the user did not fill in, are skipped without
                // using up a line number.
                if (qty + free > 0)
                {
                    slno = slno + 1;

                    if (mrp > 0 || qty > 0)
                    {
                        amt = frate * qty;
                    }

                    // On this path both the retrate and the mrp columns receive ClmRate.
                    strSql = "insert into OrderTran (sysprd,qty,retrate,Usrid,mrp,OrdId,slno,free,brnid,usrdt,remarks,unitid,POSysrec) values ('" + sysprd +
                    "','" + qty + "','" + frate + "'," + GlobalClass.GlobalUserID + "," + frate + ",'" + OrdIdGlobal + "'" +
                    "," + slno + "," + free + "," + GlobalClass.GlobalBrID + ",getdate(),'','" + unitid +"','" + POSysrec + "')";
                    strgen = strSql;
                    mycmdupdlg.CommandText = strgen;
                    mycmdupdlg.ExecuteNonQuery();
                }

            }
            }


            DgvOrd.DataSource = null;
        }
        /// <summary>
        /// Builds the next order number without changing the counter; the save methods increment
        /// vchcounter after inserting the header. Returns an empty string when the branch has no
        /// PORORDER row for the year.
        /// </summary>
        public string GetBillNoOrder()
        {
            string strBillsql;
            string strBillsqldummer;
            string strmaxbilno = "";
            string macabr;
            string strcashid = "0";
            DataTable dtmaxbillno = new DataTable();
            Int32 maxbilnocounter = 0;

            strBillsql = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='PORORDER' and acyear='" + GlobalClass.GlobalAcYear + "'";
            strBillsqldummer = "select * from OrderMast where  brnid=\'" + GlobalClass.GlobalBrID + "' and OrdNo=";
            SqlDataAdapter da = new SqlDataAdapter(strBillsql, GlobalClassSqlSev.Sqlcon);
            da.Fill(dtmaxbillno);
            if (dtmaxbillno.Rows.Count > 0)
            {
                // A counter of 0, or an empty or DBNull value, starts numbering at 1.
                if (dtmaxbillno.Rows[0]["vchcounter"].ToString() == 0.ToString() || dtmaxbillno.Rows[0]["vchcounter"].ToString() == "")
                {
                    strcashid = 1.ToString();
                }
                else
                {
                    maxbilnocounter = Convert.ToInt32(dtmaxbillno.Rows[0]["vchcounter"].ToString()) + 1;
                    strcashid = maxbilnocounter.ToString();
                }
                macabr = dtmaxbillno.Rows[0]["Vchprefix"].ToString();
                // {0,6} right-aligns the number in six characters, and the spaces then become
                // zeros: prefix PO with number 42 gives PO000042. Spaces inside the prefix also
                // turn into zeros. A number longer than six digits is kept whole.
                strmaxbilno = String.Format(macabr + "{0,6}", strcashid).Replace(' ', '0');
            }
            return strmaxbilno;
        }
        private void dgvMfg_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == dgvMfg.Columns["ColChk"].Index)//header clicked
            {
                CheckAllMfg();
            }
        }
        /// <summary>
        /// Sets every manufacturer tick from the state of the first row: if that row is unticked
        /// (null or 0), all rows become 1, otherwise all become 0.
        /// </summary>
        private void CheckAllMfg()
        {
            int b = 0;
            if (dgvMfg.Rows.Count > 0)
            {
                if (dgvMfg.Rows[0].Cells["ColChk"].Value == null)
                {
                    b = 1;
                }
                else if (dgvMfg.Rows[0].Cells["ColChk"].Value.ToString() == 0.ToString())
                {
                    b = 1;
                }
                else
                {
                    b = 0;
                }
                // i is a class field, not a local. Grid row i and dtmfg row i are taken to be the
                // same manufacturer, which holds only while the grid shows dtmfg unfiltered and in
                // its own order.
                for (i = 0; i < dgvMfg.Rows.Count; i++)
                {
                    dgvMfg.Rows[i].Cells["ColChk"].Value = b.ToString();
                    dgvMfg.Rows[i].Cells["ChkFlg"].Value = b.ToString();
                    dtmfg.Rows[i]["ChkFlg"] = b.ToString();
                }

            }
        }
        /// <summary>
        /// A click on the tick column marks the manufacturer's dtmfg row 1, and a click on any
        /// other column of the row marks it 0. The flag is set, not toggled, and only the first row
        /// with that name changes.
        /// </summary>
        private void dgvMfg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvMfg.Rows.Count > 0)
            {
                DataRow[] dr1;
                int j;
                if (dgvMfg.CurrentCell.ColumnIndex == dgvMfg.Columns["ColChk"].Index)
                {
                    dr1 = dtmfg.Select(" Mfgname in('" + dgvMfg.CurrentRow.Cells["Mfgname"].Value + "')");
                    if (dr1.Length > 0)
                    {
                        j = dtmfg.Rows.IndexOf(dr1[0]);
                        dtmfg.Rows[j]["chkflg"] = "1";
                    }
                    panelStatus.Text = "Total Number of row(s) : " + DgvOrd.Rows.Count.ToString();
                }
                else
                {
                    dr1 = dtmfg.Select("Mfgname ='" + dgvMfg.CurrentRow.Cells["Mfgname"].Value + "'");
                    if (dr1.Length > 0)
                    {
                        j = dtmfg.Rows.IndexOf(dr1[0]);
                        dtmfg.Rows[j]["chkflg"] = "0";
                    }
                    panelStatus.Text = "Total Number of row(s) : " + DgvOrd.Rows.Count.ToString();
                }

            }
            // dvmfg is replaced by a fresh view of dtmfg without the search filter; dgvMfg stays
            // bound to the old view until txtMfgSrch_TextChanged binds the new one.
            dvmfg = new DataView(dtmfg);
        }
        private void txtMfgSrch_TextChanged(object sender, EventArgs e)
        {

            // Brackets around [, ], * and % make DataView LIKE treat them as plain characters, and
            // the trailing % matches by prefix: typing A*B filters on Mfgname like 'A[*]B%'.
            dvmfg.RowFilter = "Mfgname like '" + System.Text.RegularExpressions.Regex.Replace(txtMfgSrch.Text, @"[\[\]*%]", "[$0]") + "%'";
            dgvMfg.DataSource = dvmfg;

        }
        /// <summary>
        /// Saves the generated order the way the Save button chooses: from the O.Qty and O.Free
        /// data when the OrdQty box is ticked, from the typed P.Qty and P.Free cells otherwise.
        /// </summary>
        private void SaveOrderData()
        {
            if (chkOrd.Checked == true)
            {
                SaveOrderDataOrdQnty();
            }
            else
            {
                SaveOrderDataPrintQnty();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveOrderData();
        }

        /// <summary>
        /// Makes sure the branch has its default-setting row (config PurOrdGenDfltSet, vctype 102)
        /// that UpdateDefaultSetting rewrites after each Generate, adding it with the screen's
        /// starting values (30 days, 3 months, formula 1, the three boxes off) when it is missing,
        /// then shows the stored values in the Days, Months and Formula boxes and the Min Scheme,
        /// Rnd and OrdQty ticks. The columns are those UpdateDefaultSetting writes.
        /// </summary>
        private void SaveDefaultSetting()
        {
            // The connection is opened only when closed; the config query and the insert below
            // need it open.
            if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed) GlobalClassSqlSev.OpenSqlCon();
            SqlDataAdapter DefaultDa = new SqlDataAdapter("select disname,active,clmsize,clmord,clmlck,invids from config where colname='PurOrdGenDfltSet' and vctype=102 and brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            DefaultDa.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            DataTable DefaultDt = new DataTable();
            DefaultDa.Fill(DefaultDt);
            if (DefaultDt.Rows.Count == 0)
            {
                SqlCommand DefaultCmd = new SqlCommand("insert into config(colname,vctype,brnid,disname,active,clmsize,clmord,clmlck,invids) values('PurOrdGenDfltSet',102,@brnid,@disname,@active,@clmsize,@clmord,@clmlck,@invids)", GlobalClassSqlSev.Sqlcon);
                DefaultCmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                DefaultCmd.Parameters.AddWithValue("@disname", "30");
                DefaultCmd.Parameters.AddWithValue("@active", "3");
                DefaultCmd.Parameters.AddWithValue("@clmsize", "1");
                DefaultCmd.Parameters.AddWithValue("@clmord", "0");
                DefaultCmd.Parameters.AddWithValue("@clmlck", "0");
                DefaultCmd.Parameters.AddWithValue("@invids", "0");
                DefaultCmd.ExecuteNonQuery();
                // Filling the same empty table again loads the row just inserted, so the boxes
                // below show the starting values.
                DefaultDa.Fill(DefaultDt);
            }
            if (DefaultDt.Rows.Count > 0)
            {
                DataRow dr = DefaultDt.Rows[0];
                double val;
                // Text that does not parse as a number leaves the box as it was; each tick is on
                // only for the exact text 1.
                if (double.TryParse(dr["disname"].ToString(), out val)) txtDays.Value = val;
                if (double.TryParse(dr["active"].ToString(), out val)) txtMonth.Value = val;
                if (double.TryParse(dr["clmsize"].ToString(), out val)) txtFrml.Value = val;
                chkSch.Checked = Convert.ToString(dr["clmord"]) == "1";
                chkRnd.Checked = Convert.ToString(dr["clmlck"]) == "1";
                chkOrd.Checked = Convert.ToString(dr["invids"]) == "1";
            }
        }
    }
}
