/*
 * Works out the next bill number for this form, clears any pending invoice that already carries
 * that number, converts a purchase into a sale, and handles the purchase grid's keys, panels and
 * panel dragging. GetBillNo chooses a counter source from InvType and SaleTypeV: a sysinfo row,
 * the fmTran row for Fn_sysid, or the cached GlobalDataTable.BillCnterDt. It leaves vchcounter,
 * sysCnt, sysG and locIdeGlobal in form fields. btnCP2S_Click reads those same fields, so
 * GetBillNo has to run first. It sends sysG to PurToSales and then writes vchcounter or sysCnt
 * back to the counter store picked by the same InvType and SaleTypeV branches, so a number is
 * computed on one call and stored on a later one.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Web.Script.Serialization;
namespace Fenlevio.Entry
{
    public partial class PurchaseChallan : Form
    {
        #region "Custom Function"
        /// <summary>
        /// Returns the next bill number as the counter source's prefix followed by the counter
        /// zero-padded to six digits. It returns an empty string when no branch matches (for
        /// example InvType 2 with SaleTypeV 5) or when the counter query finds no row. As a side
        /// effect it sets vchcounter, and on the purchase path also sysCnt and sysG, for
        /// btnCP2S_Click to store later.
        /// </summary>
        public string GetBillNo(int InvType)
        {
            // fn_sysid used for Purchase
            // Sfn_sysid used for Sales
            // Sfn_sysid && Fn_sysid Used for Convert purchase to sales
            sysCnt = 0;
            vchcounter = "0";
            // Only the InvType 5 path uses this date string, both to pick the cached day counter
            // and to match invdt.
            string Date = GlobalClass.YYYY_MM_DD(txtCurDt);
            string str = "", str1 = "", xno = "", Abbr = "";
            DataTable dt = new DataTable();
            SqlDataAdapter dad;
            int count = 0;
            DataRow[] dr;
            #region "Duplicate Invoice No fetcher & SysInfo Counter Checker"

            #region "For Sales"
            // SaleTypeV 2 is tested before InvType, so a sale challan always uses the SALECHALLAN
            // counter. With InvType 4 this means the purchase branch below is never reached.
            if (SaleTypeV == 2)
            {
                str = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" +
                    GlobalClass.GlobalBrID +
                    "' and vchname='SALECHALLAN' and vchtype=2  and acyear='" +
                    GlobalClass.GlobalAcYear + "' ";

                // The query is left ending in "invno=" so the @invno parameter can be appended
                // once xno is known.
                str1 = "select * from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and status=0 and invno=";
            }
            else if (InvType == 2)
            {
                // An InvType 2 call with a SaleTypeV other than 1 or 16 leaves str empty. Neither
                // sysinfo query then runs, and the method can only return an empty number.
                if (SaleTypeV == 1)
                {
                    str = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" +
                   GlobalClass.GlobalBrID +
                   "' and vchname='RETAILINVCE' and vchtype=1 and acyear='" +
                   GlobalClass.GlobalAcYear + "' ";

                    str1 = "select * from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and status=0 and invno=";
                }

                else if (SaleTypeV == 16)
                {
                    str = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" +
                    GlobalClass.GlobalBrID +
                    "' and vchname='LC_RETAILINVCE' and vchtype=16 and acyear='" +
                    GlobalClass.GlobalAcYear + "' ";

                    str1 = "select * from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and status=0 and invno=";
                }


            }
            else if (InvType == 1)
            {
                if (SaleTypeV == 1)
                {
                    str = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" +
                    GlobalClass.GlobalBrID +
                    "' and vchname='TAX_INVOICE' and vchtype=1  and acyear='" +
                    GlobalClass.GlobalAcYear + "' ";

                    str1 = "select * from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and status=0 and invno=";
                }
                else if (SaleTypeV == 16)
                {
                    str = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" +
                  GlobalClass.GlobalBrID +
                  "' and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear='" +
                  GlobalClass.GlobalAcYear + "' ";

                    str1 = "select * from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and status=0 and invno=";
                }
            }
            else if (InvType == 3)
            {
                if (SaleTypeV == 3)
                {
                    str = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" +
                    GlobalClass.GlobalBrID +
                    "' and vchname='SALESRETURN' and vchtype="+SaleTypeV+"  and acyear='" +
                    GlobalClass.GlobalAcYear + "' ";

                    str1 = "select * from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and status=0 and invno=";
                }

            }
            // The else-if chain below hangs on this test, so the purchase (4) and daily (5)
            // branches run only when no sysinfo query was chosen above.
            if (str != "" && str1 != "")
            {
                dad = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
                dad.Fill(dt);
                if (dt.Rows.Count > 0)
                {

                    // A stored counter of 41 gives vchcounter "42". A stored "0" gives "1", the
                    // same as 0 + 1.
                    if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("vchcounter")].ToString() == "0")
                    {
                        vchcounter = "1";
                    }
                    else
                    {
                        count = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("vchcounter")].ToString()) + 1;
                        vchcounter = count.ToString();
                    }
                    // The number's letters come from Vchprefix immediately followed by MacAbr.
                    Abbr = dt.Rows[0].ItemArray[dt.Columns.IndexOf("Vchprefix")].ToString() + dt.Rows[0].ItemArray[dt.Columns.IndexOf("MacAbr")].ToString();
                    // Abbr becomes part of the format string, and Replace turns every space into
                    // '0', including any in Abbr. With Abbr "AB" and counter "42", "AB    42"
                    // becomes "AB000042". A counter longer than six digits is not padded or cut,
                    // so 1234567 gives "AB1234567".
                    xno = String.Format(Abbr + "{0,6}", vchcounter).Replace(' ', '0');
                }
                // This is appended even when sysinfo had no row, and the lookup then runs with an
                // empty invno.
                str1 += "@invno";
                dt = new DataTable();
                dad = new SqlDataAdapter(str1, GlobalClassSqlSev.Sqlcon);
                dad.SelectCommand.Parameters.AddWithValue("@invno", xno);
                dad.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    // A status-0 invoice already holding this number marks its locide for deletion
                    // further down.
                    locIdeGlobal = dt.Rows[0]["locide"].ToString();
                }
            }

            #endregion

            #region "For Purchase"
            else if (InvType == 4)
            {
                // Purchase numbers count per supplier: the counter is fmTran.bilcnt for Fn_sysid,
                // and only the global MacAbr forms the letters.
                str = @"select bilcnt as vchcounter,'"+GlobalClass.GlobalMacAbr +
                    "' as MacAbr,'' as Vchprefix"+ // Prefix is set to Blank coz we are taking MACABR as pur challan invoice no format
                     "  from fmTran where  fn_sysid='" +
                    Fn_sysid +
                    "' and acyear='" +
                    GlobalClass.GlobalAcYear + "' ";
                dad = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
                dad.Fill(dt);
                if (dt.Rows.Count > 0)
                {

                    if (dt.Rows[0]["vchcounter"].ToString() == "0")
                    {
                        vchcounter = "1";
                    }
                    else
                    {
                        count = Convert.ToInt32(dt.Rows[0]["vchcounter"].ToString()) + 1;
                        vchcounter = count.ToString();
                    }

                    Abbr = dt.Rows[0]["Vchprefix"].ToString() + dt.Rows[0]["MacAbr"].ToString();
                    xno = String.Format(Abbr + "{0,6}", vchcounter).Replace(' ', '0');

                    #region "Check Local Ideal in invMaster"
                    // This match also requires the same fn_sysid, so another supplier's invoice
                    // with an equal number is not picked up.
                    str = "select invno,locide from invmaster where  brnid='" +
                    GlobalClass.GlobalBrID + "' and status=0 and fn_sysid='" +
                    Fn_sysid + "' and invno=@invno";
                    dt = new DataTable();
                    dad = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
                    dad.SelectCommand.Parameters.AddWithValue("@invno", xno);
                    dad.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        locIdeGlobal = dt.Rows[0]["locide"].ToString();
                    }
                    #endregion

                    #region "Sales ID for Purchase txtSPartyName_Enter"
                    // This reads the next retail sale number for a later purchase-to-sale
                    // conversion. It sets sysCnt and sysG but leaves vchcounter holding the
                    // purchase count. No vchtype filter is applied, and only MacAbr forms the
                    // letters.
                    str = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" +
                     GlobalClass.GlobalBrID +
                     "' and vchname='RETAILINVCE' and acyear='" +
                     GlobalClass.GlobalAcYear + "' ";
                    dt = new DataTable();
                    dad = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
                    dad.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        // The same rule as the purchase counter: a stored 9 gives sysCnt 10, which
                        // is formatted as MacAbr plus "000010".
                        if (dt.Rows[0]["vchcounter"].ToString() == "0")
                        { sysCnt = 1; }
                        else { sysCnt = Convert.ToInt32(dt.Rows[0]["vchcounter"].ToString()) + 1; }

                        Abbr = dt.Rows[0]["MacAbr"].ToString();
                        sysG = String.Format(Abbr + "{0,6}", sysCnt).Replace(' ', '0');
                    }

                    #endregion

                }
            }
            #endregion

            #region "Retail & Sales Common"
            else if (InvType == 5)//Sales & retail Context use
            {
                try
                {
                    // The day counter comes from the in-memory BillCnterDt table, not from the
                    // database. If no row matches the date and SaleTypeV, dr[0] throws and the
                    // catch starts the day at "1". A non-numeric Counter does the same.
                    DataTable BillCntrTbl = GlobalDataTable.BillCnterDt;
                    dr = BillCntrTbl.Select(" date ='" + Date + "' and vctype=" + SaleTypeV + "");
                    count = Convert.ToInt32(dr[0]["Counter"].ToString()) + 1;
                    vchcounter = count.ToString();
                }
                catch { vchcounter = "1"; }

                // Daily numbers use the global MacAbr with no prefix, so counter 7 gives MacAbr
                // plus "000007".
                xno = String.Format(GlobalClass.GlobalMacAbr + "{0,6}", vchcounter).Replace(' ', '0');

                #region "Check Local Ideal in invMaster"
                // The match is limited to the same voucher type and invoice date, because the
                // numbers restart each day.
                str1 = "select * from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and status=0 and vctype=" + SaleTypeV + " and invdt ='" + Date + "' and brnid='" + GlobalClass.GlobalBrID + "' and invno=@invno";
                dt = new DataTable();
                dad = new SqlDataAdapter(str1, GlobalClassSqlSev.Sqlcon);
                dad.SelectCommand.Parameters.AddWithValue("@invno", xno);
                dad.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    locIdeGlobal = dt.Rows[0]["locide"].ToString();
                }
                #endregion
            }
            #endregion

            #endregion

            #region "Delte Purchase Challan old Data"
            // A matched pending invoice is removed before its number is reused. Its invmaster rows
            // are deleted, invtran rows pointing to it get sysno 0, and its invtaxinfo rows are
            // deleted. The purchase path (4) and the values "" and "0" skip this step. A
            // locIdeGlobal left over from an earlier call also reaches this check.
            if (locIdeGlobal != "" && locIdeGlobal != "0" && InvType != 4)
            {
                str = "delete from invmaster where brnid='" +
                    GlobalClass.GlobalBrID +
                    "' and locIde=@locide";
                dad = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
                dad.SelectCommand.Parameters.AddWithValue("@locide", locIdeGlobal);
                // Fill runs each statement through the adapter's select command. These statements
                // return no rows, so dt is only a placeholder.
                dad.Fill(dt);

                str = "update invtran set sysno=0 where brnid='" + GlobalClass.GlobalBrID + "' and sysno=@locide";
                dad = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
                dad.SelectCommand.Parameters.AddWithValue("@locide", locIdeGlobal);
                dad.Fill(dt);

                str = "delete from invtaxinfo where brnid='" +
                    GlobalClass.GlobalBrID + "' and sysno=@locide";
                dad = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
                dad.SelectCommand.Parameters.AddWithValue("@locide", locIdeGlobal);
                dad.Fill(dt);
            }
            #endregion

            // This can be an empty string; see the cases above.
            return xno;
        }
        #endregion

        #region "Control Events"
        /// <summary>
        /// Converts the selected purchase into a sale through the PurToSales procedure and then
        /// stores the counters that GetBillNo computed. The numbers sent (sysG) and stored
        /// (vchcounter, sysCnt) are whatever those fields hold when the button is clicked.
        /// </summary>
        private void btnCP2S_Click(object sender, EventArgs e)
        {
            // Sfn_sysid used for Sales
            // Sfn_sysid && Fn_sysid Used for Convert purchase to sales
            string Date = GlobalClass.YYYY_MM_DD(txtCurDt);
            if (txtSPartyName.Text == "")
            {
                // An empty party name stops the conversion, and the procedure and counters are
                // left untouched.
                MessageBox.Show("Party Name Not Blank", "Message"); txtSPartyName.Focus();
            }
            else
            {
                double DiscPer = dblP2SDisc.Value;
                // The Sysno in the invoice grid's current row identifies the purchase to convert
                // and is the first procedure argument.
                SysnoPurTransfer = DGV_Invoice.CurrentRow.Cells["Sysno"].Value.ToString();
                // The first FMastersale row for the chosen sales party supplies the tin value used
                // below.
                DataRow[] dr = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Sfn_sysid + "'");
                string tin = dr[0]["tin"].ToString();
                // A party without a tin is sent as type "2", and one with a tin as type "1".
                string INVTYPE_TYPE = dr[0]["tin"].ToString() == "" ? "2" : "1";
                string XYZ = FetchLBillNo(tin);
                // The combo index is shifted so that the first entry sends 1 and the second sends
                // 2.
                int OrderOn = cmbRateOn.SelectedIndex+1;//Order on is  for consider on beige rate purchase price or  selling price
                // String arguments have single quotes doubled before being placed in the literal.
                // The user id, OrderOn, DiscPer, INVTYPE_TYPE and Sfn_sysid are inserted as they
                // are. The argument order is the purchase number, the sales number sysG, the user,
                // the rate basis, the discount, the FetchLBillNo value, the invoice type and the
                // sales party.
                string s = "exec PurToSales '" + SysnoPurTransfer.Replace("'", "''") + "','" +     //Pur InvNo 
                   sysG.Replace("'", "''") + "','" +                                               //Sales invNo
                   GlobalClass.GlobalUserID + "','" +                           //UserID
                   OrderOn + "','" +                                            //OrderOn by Rate 
                   DiscPer + "','" +                                            //discount on invoice
                   XYZ.Replace("'", "''") + "','" +
                   INVTYPE_TYPE + "','" +                                       //INVTYPE_TYPE
                   Sfn_sysid + "'";
                DataTable dt= new DataTable();
                // The returned table is not used later in this handler.
                dt = GlobalClass.QueryToTxtFile(s, GlobalClass.fldsD, 0, dt);

                #region "Bill Counter Update"
                // If none of the branches below matches, s stays empty and no counter is written.
                s = "";
                // These branches follow GetBillNo's choice of counter: SaleTypeV 2 and 3 take
                // priority, and InvType picks among the retail and tax counters.
                if (InvType == 2 && SaleTypeV != 2)
                {
                    if (SaleTypeV == 1)
                    {
                        s = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" +
                            GlobalClass.GlobalBrID + "' and vchname='RETAILINVCE' and acyear='" +
                            GlobalClass.GlobalAcYear + "' ";
                    }
                    else if (SaleTypeV == 16)
                    {
                        s = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" +
                            GlobalClass.GlobalBrID + "' and vchname='LC_RETAILINVCE' and vchtype=16 and acyear='" +
                            GlobalClass.GlobalAcYear + "' ";
                    }
                }
                else if (SaleTypeV == 2)
                {
                    s = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" +
                        GlobalClass.GlobalBrID + "' and vchname='SALECHALLAN' and vchtype=2 and acyear='" +
                        GlobalClass.GlobalAcYear + "' ";
                }
                else if (SaleTypeV == 3)
                {
                    s = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" +
                        GlobalClass.GlobalBrID + "' and vchname='SALESRETURN' and vchtype=3 and acyear='" +
                        GlobalClass.GlobalAcYear + "' ";
                }
                else if (InvType == 1 || InvType == 3)
                {
                    if (SaleTypeV == 1)
                    {
                        s = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" +
                            GlobalClass.GlobalBrID + "' and vchname='TAX_INVOICE'  and acyear='" +
                            GlobalClass.GlobalAcYear + "' ";
                    }
                    else if (SaleTypeV == 16)
                    {
                        s = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" +
                            GlobalClass.GlobalBrID + "' and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear='" +
                            GlobalClass.GlobalAcYear + "' ";
                    }
                }
                else if (InvType == 4)
                {
                    // Two statements run in one batch. The retail sales counter is set to sysCnt
                    // for the sale just created, and the supplier's fmTran bilcnt is set to the
                    // purchase count vchcounter.
                    s = "update sysinfo set vchcounter='" + sysCnt + "' where brnid='" +
                        GlobalClass.GlobalBrID + "' and acyear='" +
                        GlobalClass.GlobalAcYear + "'  and vchname='RETAILINVCE';";
                    s = s + "update fmTran set bilcnt='" + vchcounter + "' where fn_sysid='" +
                        Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                }
                else if (InvType == 5)
                {
                    // GetBillNo yields "1" exactly when it found no cached day row or could not
                    // read its count. A new BillCounter row is then inserted in the database and
                    // added to the cached table, so the next GetBillNo reads it without a query.
                    if (vchcounter == "1")
                    {
                        s = "insert into BillCounter(brnid,Date,Counter,vctype)values('" +
                            GlobalClass.GlobalBrID + "','" + Date + "','" + vchcounter + "','" + SaleTypeV + "')";
                        DataRow newRow = GlobalDataTable.BillCnterDt.NewRow();
                        newRow["brnid"] = GlobalClass.GlobalBrID;
                        newRow["Date"] = Date;
                        newRow["Counter"] = vchcounter;
                        newRow["vctype"] = SaleTypeV;
                        GlobalDataTable.BillCnterDt.Rows.Add(newRow);
                    }
                    else
                    {
                        // The database row and the cached row are updated together so the
                        // in-memory counter stays in step with the table.
                        s = "update BillCounter set Counter='" + vchcounter + "' where date ='" + Date + "' and vctype=" + SaleTypeV + " and brnid='" + GlobalClass.GlobalBrID + "'";
                        DataRow[] cntRows = GlobalDataTable.BillCnterDt.Select("date ='" + Date + "' and vctype=" + SaleTypeV + " and brnid='" + GlobalClass.GlobalBrID + "'");
                        cntRows[0]["Counter"] = vchcounter.ToString();
                    }
                }
                if (s != "")
                {
                    // The whole counter batch runs in one transaction on the shared connection,
                    // and it is committed once ExecuteNonQuery returns.
                    SqlTransaction trans = GlobalClassSqlSev.Sqlcon.BeginTransaction();
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = GlobalClassSqlSev.Sqlcon;
                    cmd.Transaction = trans;
                    cmd.CommandText = s;
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                }
                #endregion

                // The conversion panel is hidden only on this path; the empty-party path leaves it
                // open.
                panelPur2Sale.Visible = false;
            }
        }
        private void PurchaseChallan_Resize(object sender, EventArgs e)
        {
            // The panel is positioned from the form size, for example Width 1000 and Height 800
            // give Location (350, 250).
            panelPur2Sale.Location = new Point((this.Width - 300) / 2, (this.Height - 300) / 2);
        }
        private void dblP2SDisc_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key presses in the discount box are passed to navi along with the convert button.
            GlobalClass.navi(e, btnCP2S);
        }
        private void cmbRateOn_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The rate-basis combo passes the discount box to navi, giving the order combo, then
            // discount, then button.
            GlobalClass.navi(e, dblP2SDisc);
        }
        /// <summary>
        /// Drives keyboard entry in the purchase grid, deciding when Enter adds a row, ends item
        /// entry or moves across the row. It also switches between the detail panel and the tax
        /// panel depending on the current column.
        /// </summary>
        private void DGV_Purchase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape stops the grid from offering a blank entry row.
                DGV_Purchase.AllowUserToAddRows = false;
            }
            // Enter on a row with no product ends item entry. It shows the tax grid, builds it
            // with addInvTax, and moves focus to the discount box. The return skips the panel
            // switching further down.
            if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value == null)
            {
                if (e.KeyCode == Keys.Return)
                {
                    panel_InTaxGrid.Visible = true;
                    panelDetails.Visible = false;
                    DGV_Detail.Visible = false;
                    addInvTax();
                    this.DGV_Purchase.AllowUserToAddRows = false;
                    this.txtDiscp.Focus();
                    return;
                }
            }
            else if (DGV_Purchase.Rows.Count > 0 && (DGV_Purchase.CurrentCell.OwningColumn == DGV_Purchase.Columns["ColumnTaxAmt"] || DGV_Purchase.CurrentCell.OwningColumn == DGV_Purchase.Columns["ColumnTotal"]))
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Convert.ToDecimal turns a null cell into 0, so blank quantity and free cells
                    // count as zero. A new row is added only from the last row, and only when it
                    // has some quantity or free amount.
                    if (DGV_Purchase.CurrentCell.RowIndex == DGV_Purchase.RowCount - 1 && (Convert.ToDecimal(DGV_Purchase.CurrentRow.Cells["ColumnQnty"].Value) != 0 || Convert.ToDecimal(DGV_Purchase.CurrentRow.Cells["ColumnFree"].Value) != 0))
                    {
                        DGV_Purchase.AllowUserToAddRows = true;
                        DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnPrdName"];
                        if (GlobalStypeString == "Purchase Return")//4
                        {
                            // After AllowUserToAddRows is enabled, the last row is the blank entry
                            // row. It is stamped with the stype code for the mode and coloured:
                            // "4" pink for return, "6" white for purchase, "9" light green for
                            // replacement.
                            DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColSType"].Value = "4";
                            DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                        }
                        else if (GlobalStypeString == "Purchase")//6
                        {
                            DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColSType"].Value = "6";
                            DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].DefaultCellStyle.BackColor = Color.White;
                        }
                        else if (GlobalStypeString == "Replacement")
                        {
                            DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColSType"].Value = "9";
                            DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].DefaultCellStyle.BackColor = Color.LightGreen;
                        }
                        // With unique purchase batches on and a non-zero sysnoGlobal, the new
                        // row's size column is filled with that value.
                        if (GlobalClass.UniquePurchaseBatch && sysnoGlobal.ToString() != "0")
                        {
                            DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnSize"].Value = sysnoGlobal.ToString();
                        }
                    }
                    else
                    {
                        // A row with no quantity or free amount, or one that is not the last row,
                        // sends the cursor back to the quantity cell.
                        DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
                    }
                }
            }
            else if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.CurrentCell.OwningColumn != DGV_Purchase.Columns["ColumnTaxAmt"] && hunx == true && DGV_Purchase.CurrentRow.Cells["ColumnPrdName"] != null)
            {
                if (e.KeyCode == Keys.Return)
                {
                    // SendKeys queues these keys until after the grid's own Enter handling has
                    // moved down a row. Up undoes that move and Right goes to the next column, so
                    // entry proceeds across the row. The last row does not move down, so only
                    // Right is sent there.
                    if (DGV_Purchase.CurrentCell.RowIndex < DGV_Purchase.RowCount - 1)
                    {
                        SendKeys.Send("{up}");
                    }
                    SendKeys.Send("{right}");
                }
            }

            // Columns up to ColumnFree show the product detail panel when DGV_Detail has rows, and
            // the tax grid otherwise.
            if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.CurrentCell.ColumnIndex <= DGV_Purchase.Columns["ColumnFree"].Index)
            {
                if (DGV_Detail.RowCount != 0)
                {
                    if (panelDetails.Visible == false)
                    {
                        PanelNoteLeft.Visible = false;
                        panel_InTaxGrid.Visible = false;
                        DGV_Detail.Visible = true;
                        panelDetails.Visible = true;
                    }
                }
                else
                {
                    if (panelDetails.Visible == true)
                    {
                        panel_InTaxGrid.Visible = true;
                        DGV_Detail.Visible = false;
                        panelDetails.Visible = false;
                    }
                }
            }
            else
            {
                // Any later column brings the tax grid back in place of the detail panel.
                if (panelDetails.Visible == true)
                {
                    panel_InTaxGrid.Visible = true;
                    panelDetails.Visible = false;
                }
            }

            if (e.KeyData == (Keys.S | Keys.Control))
            {
                MessageBox.Show("");
            }
        }
        private void DGV_InvTax_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a header rebalances a single tax row: its product value becomes the
            // total minus its tax.
            if (e.RowIndex == -1)//Double click on Column header
            {
                if (DGV_InvTax.Rows.Count == 1)
                {
                    // A total of 1180 and a tax value of 180 give a product value of 1000. An
                    // empty tax cell converts to 0, so the whole total is used.
                    double xt = txttot.Value;
                    xt -= Convert.ToDouble(DGV_InvTax.Rows[0].Cells["ColTaxVal"].Value);
                    DGV_InvTax.Rows[0].Cells["ColPrdVal"].Value = xt;
                }
            }
        }
        private void btnClmClose_Click(object sender, EventArgs e)
        {
            // The close button only hides the column panel.
            PanelChkLDgv.Visible = false;
        }
        private void panelClmSet_MouseDown(object sender, MouseEventArgs e)
        {
            // Screen coordinates are used because the panel moves under the mouse, and a
            // panel-relative position would shift as it moves.
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelClmSet_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                // The panel moves by the cursor's movement since the last event. A cursor going
                // from (500,300) to (510,295) moves it 10 right and 5 up. The new cursor position
                // is then saved as the next reference point.
                PanelChkLDgv.Location = new Point(PanelChkLDgv.Location.X - dragposition.X + Cursor.Position.X,
                    PanelChkLDgv.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        private void panelClmSet_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }
        private void DGV_Prd_KeyUp(object sender, KeyEventArgs e)
        {
            // Key-up events in the product grid are forwarded unchanged to PrdInfoShortcut.
            PrdInfoShortcut(sender, e);
        }


        #endregion
    }
}
