/*
 * Builds the next bill number for the invoice kind given by InvType and the sale type in
 * SaleTypeV, reading the counter from sysinfo, fmTran or the cached BillCnterDt table, and removes
 * any open invoice that already holds that number. GetBillNo only reads counters and leaves the
 * next values in the shared fields vchcounter, sysCnt and sysG. btnCP2S_Click later passes sysG to
 * the PurToSales procedure and writes those values back, so a counter advances only after the
 * PurToSales call. The rest handles the return-items grid's Enter and Escape keys, which side
 * panel is shown, centring of the transfer panel and dragging of the column panel.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class RcmSalesRtn : Form
    {
        /// <summary>
        /// Turns any value into its string form for use as a command parameter value; nothing is
        /// escaped because the value travels as a parameter, not as SQL text.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value);
        }

        /// <summary>
        /// Doubles each single quote so the value can sit between single quotes inside SQL or
        /// DataTable filter text, as in the PurToSales call and the FMastersale lookup; it's
        /// becomes it''s.
        /// </summary>
        private static string SqlLiteral(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Works out the next number for the voucher kind picked by SaleTypeV and InvType and
        /// returns it formatted; nothing is written back to the counters here, that is left to
        /// btnCP2S_Click.
        /// </summary>
        public string GetBillNo(int InvType)
        {
            // Reset so a path that finds no counter row leaves vchcounter at "0" and sysCnt at 0
            // instead of a value from an earlier call.
            sysCnt = 0;
            vchcounter = 0.ToString();
            string yyymmdd = GlobalClass.YYYY_MM_DD(txtCurDt);
            string q = "", r = "", x = "", y = "";
            DataTable rs = new DataTable();
            int cr = 0;
            // SaleTypeV 2 is tested first, so a sale challan uses the SALECHALLAN counter whatever
            // InvType is; each branch below sets q and r together, and a combination none of them
            // covers leaves both empty.
            if (SaleTypeV == 2)
            {
                q = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='SALECHALLAN' and vchtype=2  and acyear=@acyear ";
                r = "select * from invmaster where  brnid=@brnid and status=0 and invno=";
            }
            else if (InvType == 2)
            {
                if (SaleTypeV == 1)
                {
                    q =
                        "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid" +
                        " and vchname='RETAILINVCE' and vchtype=1 and acyear=@acyear ";
                    r = "select * from invmaster where  brnid=@brnid" +
                        " and status=0 and invno=";
                }
                else if (SaleTypeV == 16)
                {
                    q =
                        "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid" +
                        " and vchname='LC_RETAILINVCE' and vchtype=16 and acyear=@acyear" +
                        " ";
                    r = "select * from invmaster where  brnid=@brnid" +
                        " and status=0 and invno=";
                }
            }
            else if (InvType == 1)
            {
                if (SaleTypeV == 1)
                {
                    q =
                        "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid" +
                        " and vchname='TAX_INVOICE' and vchtype=1  and acyear=@acyear ";
                    r = "select * from invmaster where  brnid=@brnid" +
                        " and status=0 and invno=";
                }
                else if (SaleTypeV == 16)
                {
                    q =
                        "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid" +
                        " and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear=@acyear" +
                        " ";
                    r = "select * from invmaster where  brnid=@brnid" +
                        " and status=0 and invno=";
                }
            }
            else if (InvType == 3)
            {
                if (SaleTypeV == 3)
                {
                    q =
                        "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid" +
                        " and vchname='SALESRETURN' and vchtype=3  and acyear=@acyear ";
                    r = "select * from invmaster where  brnid=@brnid" +
                        " and status=0 and invno=";
                }
            }
            // Only the sysinfo-based kinds reach this block; InvType 4 and 5 set no query above,
            // so they fall to their own branches below, and only when SaleTypeV is not 2.
            if (q != "" && r != "")
            {
                SqlDataAdapter da = new SqlDataAdapter(q, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", SqlText(GlobalClass.GlobalBrID));
                da.SelectCommand.Parameters.AddWithValue("@acyear", SqlText(GlobalClass.GlobalAcYear));

                da.Fill(rs);
                // If no sysinfo row matches, x stays empty, the lookup below runs with that value
                // and the method returns it.
                if (rs.Rows.Count > 0)
                {
                    // A stored counter of 0 gives 1 and any other value n gives n+1; a counter
                    // that is not an integer makes Convert.ToInt32 throw.
                    if (rs.Rows[0].ItemArray[rs.Columns.IndexOf("vchcounter")].ToString() == 0.ToString())
                    {
                        vchcounter = 1.ToString();
                    }
                    else
                    {
                        cr = Convert.ToInt32(rs.Rows[0].ItemArray[rs.Columns.IndexOf("vchcounter")].ToString()) + 1;
                        vchcounter = cr.ToString();
                    }
                    y = rs.Rows[0].ItemArray[rs.Columns.IndexOf("Vchprefix")] +
                        rs.Rows[0].ItemArray[rs.Columns.IndexOf("MacAbr")].ToString();
                    // The counter is right-aligned in six characters and every space then becomes
                    // '0': prefix "S" plus MacAbr "A" with counter 42 gives "SA" + "    42", i.e.
                    // "SA000042". Spaces inside the prefix are replaced too, and a seven-digit
                    // counter is not cut.
                    x = string.Format(y + "{0,6}", vchcounter).Replace(' ', '0');
                }
                // The invoice number is bound as @invno, which is why each r above ends in
                // "invno=".
                r = r + "@invno";
                rs = new DataTable();
                da = new SqlDataAdapter(r, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", SqlText(GlobalClass.GlobalBrID));
                da.SelectCommand.Parameters.AddWithValue("@invno", x);
                da.Fill(rs);
                // An open invmaster row (status 0) that already carries this number supplies its
                // locide, which the cleanup at the end of the method acts on.
                if (rs.Rows.Count > 0)
                {
                    locIdeGlobal = rs.Rows[0].ItemArray[rs.Columns.IndexOf("locide")].ToString();
                }
            }
            else if (InvType == 4)
            {
                // For InvType 4 the counter comes from fmTran.bilcnt for the current Fn_sysid and
                // year; the query returns the global MacAbr and an empty prefix as columns so the
                // same formatting as above applies.
                SqlDataAdapter da =
                    new SqlDataAdapter(
                        "select bilcnt as vchcounter,@macabr as MacAbr,'' as Vchprefix  from fmTran where  fn_sysid=@fnsysid" +
                        " and acyear=@acyear ", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@macabr", SqlText(GlobalClass.GlobalMacAbr));
                da.SelectCommand.Parameters.AddWithValue("@fnsysid", SqlText(Fn_sysid));
                da.SelectCommand.Parameters.AddWithValue("@acyear", SqlText(GlobalClass.GlobalAcYear));
                da.Fill(rs);
                if (rs.Rows.Count > 0)
                {
                    if (rs.Rows[0].ItemArray[rs.Columns.IndexOf("vchcounter")].ToString() == 0.ToString())
                    {
                        vchcounter = 1.ToString();
                    }
                    else
                    {
                        cr = Convert.ToInt32(rs.Rows[0].ItemArray[rs.Columns.IndexOf("vchcounter")].ToString()) + 1;
                        vchcounter = cr.ToString();
                    }
                    y = rs.Rows[0].ItemArray[rs.Columns.IndexOf("Vchprefix")] +
                        rs.Rows[0].ItemArray[rs.Columns.IndexOf("MacAbr")].ToString();
                    x = string.Format(y + "{0,6}", vchcounter).Replace(' ', '0');
                    // This lookup also matches fn_sysid, since this counter is kept per Fn_sysid.
                    r = "select invno,locide from invmaster where  brnid=@brnid" +
                        " and status=0 and fn_sysid=@fnsysid and invno=@invno";
                    rs = new DataTable();
                    da = new SqlDataAdapter(r, GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@brnid", SqlText(GlobalClass.GlobalBrID));
                    da.SelectCommand.Parameters.AddWithValue("@fnsysid", SqlText(Fn_sysid));
                    da.SelectCommand.Parameters.AddWithValue("@invno", x);

                    da.Fill(rs);
                    if (rs.Rows.Count > 0)
                    {
                        locIdeGlobal = rs.Rows[0].ItemArray[rs.Columns.IndexOf("locide")].ToString();
                    }
                    // A second counter: RETAILINVCE in sysinfo, read here without a vchtype
                    // filter, becomes sysCnt and the MacAbr-only number sysG, which btnCP2S_Click
                    // passes to PurToSales and stores back as @syscnt.
                    q = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid" +
                        " and vchname='RETAILINVCE' and acyear=@acyear ";

                    rs = new DataTable();
                    da = new SqlDataAdapter(q, GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@brnid", SqlText(GlobalClass.GlobalBrID));
                    da.SelectCommand.Parameters.AddWithValue("@acyear", SqlText(GlobalClass.GlobalAcYear));

                    da.Fill(rs);
                    if (rs.Rows.Count > 0)
                    {
                        if (rs.Rows[0].ItemArray[rs.Columns.IndexOf("vchcounter")].ToString() == 0.ToString())
                        {
                            sysCnt = 1;
                        }
                        else
                        {
                            sysCnt = Convert.ToInt32(rs.Rows[0].ItemArray[rs.Columns.IndexOf("vchcounter")].ToString())
                                + 1;
                        }
                        y = rs.Rows[0].ItemArray[rs.Columns.IndexOf("MacAbr")].ToString();
                        sysG = string.Format(y + "{0,6}", sysCnt).Replace(' ', '0');
                    }
                }
            }
            else if (InvType == 5)
            {
                try
                {
                    // InvType 5 numbers bills per day and voucher type from the cached BillCnterDt
                    // table rather than the database.
                    DataTable blcnter = GlobalDataTable.BillCnterDt;
                    // Matches the row for the yyyy-mm-dd text from txtCurDt and the current
                    // SaleTypeV; no match makes rt[0] throw.
                    DataRow[] rt = blcnter.Select(" date ='" + yyymmdd + "' and vctype=" + SaleTypeV);
                    cr = Convert.ToInt32(rt[0]["Counter"].ToString()) + 1;
                    vchcounter = cr.ToString();
                }
                catch
                {
                    // Any failure in the lines above, including a missing row for the day, starts
                    // the day's count at 1.
                    vchcounter = 1.ToString();
                }
                y = GlobalClass.GlobalMacAbr;

                x = string.Format(y + "{0,6}", vchcounter).Replace(' ', '0');
                // The lookup adds the invoice date and vctype because this count restarts each
                // day, so the same number recurs on other days.
                r = "select * from invmaster where  brnid=@brnid and status=0 and vctype=@vctype" +
                    " and invdt =@invdt and brnid=@brnid and invno=@invno";
                rs = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter(r, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", SqlText(GlobalClass.GlobalBrID));
                da.SelectCommand.Parameters.AddWithValue("@vctype", SaleTypeV);
                da.SelectCommand.Parameters.AddWithValue("@invdt", SqlText(yyymmdd));
                da.SelectCommand.Parameters.AddWithValue("@invno", x);

                da.Fill(rs);
                if (rs.Rows.Count > 0)
                {
                    locIdeGlobal = rs.Rows[0].ItemArray[rs.Columns.IndexOf("locide")].ToString();
                }
            }

            // Runs for every kind except InvType 4, whose locide is looked up but left alone; it
            // removes the open invoice that already holds number x together with its lines and tax
            // rows.
            if (locIdeGlobal != "" && locIdeGlobal != "0" && InvType != 4)
            {
                SqlDataAdapter da =
                    new SqlDataAdapter(
                        "delete from invmaster where brnid=@brnid and locIde=@locide", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", SqlText(GlobalClass.GlobalBrID));
                da.SelectCommand.Parameters.AddWithValue("@locide", SqlText(locIdeGlobal));

                // SqlDataAdapter.Fill is used only to run the statement; a DELETE returns no
                // result set, so rs is not changed.
                da.Fill(rs);
                // Order matters: qty and free are zeroed while the rows still carry sysno =
                // locide, and only then is sysno set to 0, after which those rows would no longer
                // match.
                da =
                    new SqlDataAdapter(
                        "update invtran set qty=0,free=0 where brnid=@brnid and sysno=@locide" +
                        ";update invtran set sysno=0 where brnid=@brnid and sysno=@locide", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", SqlText(GlobalClass.GlobalBrID));
                da.SelectCommand.Parameters.AddWithValue("@locide", SqlText(locIdeGlobal));
                da.Fill(rs);
                // The invoice's tax rows are deleted last, keyed by the same locide.
                da = new SqlDataAdapter("delete from invtaxinfo where brnid=@brnid and sysno=@locide", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", SqlText(GlobalClass.GlobalBrID));
                da.SelectCommand.Parameters.AddWithValue("@locide", SqlText(locIdeGlobal));
                da.Fill(rs);
            }

            // Returns the formatted number, or an empty string when no counter row was found for
            // the sysinfo or fmTran kinds.
            return x;
        }

        /// <summary>
        /// Converts the purchase selected in DGV_Invoice into a sale through PurToSales, then saves
        /// the counter; it stores vchcounter, sysCnt and sysG as the last GetBillNo call left them.
        /// </summary>
        private void btnCP2S_Click(object sender, EventArgs e)
        {
            string yyymmdd = GlobalClass.YYYY_MM_DD(txtCurDt);
            // An empty party name stops the transfer and returns focus to the field; nothing is
            // written.
            if (txtSPartyName.Text == "")
            {
                MessageBox.Show("Party Name Not Blank", "Message");
                txtSPartyName.Focus();
            }
            else
            {
                double disc = dblP2SDisc.Value;
                // Needs a selected row in DGV_Invoice; with none, CurrentRow is null and this line
                // throws.
                SysnoPurTransfer = DGV_Invoice.CurrentRow.Cells["Sysno"].Value.ToString();
                // The party is found in the cached FMastersale table by Sfn_sysid with quotes
                // doubled for the filter; no match makes rx[0] throw.
                DataRow[] rx = GlobalDataTable.FMastersale.Select("fn_sysid = '" + SqlLiteral(Sfn_sysid) + "'");
                string s = rx[0]["tin"].ToString();
                string st = "0";
                // An empty tin marks the party as st "2" and any tin as "1"; the tin goes to
                // FetchLBillNo and st to PurToSales.
                if (s == "")
                {
                    st = "2";
                }
                else
                {
                    st = "1";
                }
                string bilcnt = FetchLBillNo(s);
                // ext is the 1-based position of the rate choice: the first item in cmbRateOn
                // gives 1.
                int ext = cmbRateOn.SelectedIndex + 1;
                // Each argument is turned to text, has quotes doubled and is wrapped in quotes, so
                // numbers such as the discount also reach the procedure as quoted strings; sysG is
                // only built by GetBillNo's InvType 4 path.
                string str = "exec PurToSales '" + SqlLiteral(SysnoPurTransfer) + "','" + SqlLiteral(sysG) + "','" + SqlLiteral(GlobalClass.GlobalUserID) + "','" + SqlLiteral(ext) + "','" + SqlLiteral(disc) + "','" + SqlLiteral(bilcnt) + "','" + SqlLiteral(st) + "','" + SqlLiteral(Sfn_sysid) + "'";
                DataTable dt = new DataTable();
                dt = GlobalClass.QueryToTxtFile(str, GlobalClass.fldsD, 0, dt);
                // str is reused for the counter statement; it stays empty for combinations no
                // branch covers, and then no counter is saved.
                str = "";
                // A sale challan (SaleTypeV 2) stores the SALECHALLAN counter GetBillNo read for it,
                // whatever InvType is.
                if (InvType == 2)
                {
                    if (SaleTypeV == 1)
                    {
                        str =
                            "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid" +
                            " and vchname='RETAILINVCE' and acyear=@acyear";
                    }
                    else if (SaleTypeV == 16)
                    {
                        str =
                            "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid" +
                            " and vchname='LC_RETAILINVCE' and vchtype=16 and acyear=@acyear" +
                            " ";
                    }
                    else if (SaleTypeV == 2)
                    {
                        str =
                            "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid" +
                            " and vchname='SALECHALLAN' and vchtype=2 and acyear=@acyear ";
                    }
                }
                else if (SaleTypeV == 2)
                {
                    str =
                        "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid" +
                        " and vchname='SALECHALLAN' and vchtype=2 and acyear=@acyear ";
                }
                else if (SaleTypeV == 3)
                {
                    str =
                        "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid" +
                        " and vchname='SALESRETURN' and vchtype=3 and acyear=@acyear ";
                }
                else if ((InvType == 1) || (InvType == 3))
                {
                    // InvType 3 reaches this point only with a sale type other than 2 or 3, so it
                    // uses the tax-invoice counters.
                    if (SaleTypeV == 1)
                    {
                        str =
                            "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid" +
                            " and vchname='TAX_INVOICE'  and acyear=@acyear ";
                    }
                    else if (SaleTypeV == 16)
                    {
                        str =
                            "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid" +
                            " and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear=@acyear" +
                            " ";
                    }
                }
                else if (InvType == 4)
                {
                    // InvType 4 saves two counters in one batch: sysinfo RETAILINVCE gets sysCnt
                    // and fmTran.bilcnt for Fn_sysid gets vchcounter. str is empty here, so
                    // prepending it adds nothing.
                    str =
                        "update sysinfo set vchcounter=@syscnt where brnid=@brnid and acyear=@acyear  and vchname='RETAILINVCE';" +
                        str;
                    str = str + "update fmTran set bilcnt=@vchcounter where fn_sysid=@fnsysid and acyear=@acyear";
                }
                else if (InvType == 5)
                {
                    // A counter of "1" is taken as the first bill of the day for this type, so a
                    // BillCounter row is inserted; any higher value updates the existing row.
                    if (vchcounter == 1.ToString())
                    {
                        str = "insert into BillCounter(brnid,Date,Counter,vctype)values(@brnid,@date," +
    "@vchcounter,@vctype)";
                        // The same row goes into the cached BillCnterDt so the next GetBillNo call
                        // for this date and type finds it and continues from this counter.
                        DataRow dtr = GlobalDataTable.BillCnterDt.NewRow();
                        dtr["brnid"] = GlobalClass.GlobalBrID;
                        dtr["Date"] = yyymmdd;
                        dtr["Counter"] = vchcounter;
                        dtr["vctype"] = SaleTypeV;
                        GlobalDataTable.BillCnterDt.Rows.Add(dtr);
                    }
                    else
                    {
                        str = "update BillCounter set Counter=@vchcounter where date =@date" +
                              " and vctype=@vctype and brnid=@brnid";
                        DataTable blcnter = GlobalDataTable.BillCnterDt;
                        // The cached row is updated to match, keeping the in-memory count in step
                        // with the table; it relies on the row GetBillNo found still being there.
                        DataRow[] r = blcnter.Select("date ='" + yyymmdd + "' and vctype=" + SaleTypeV);
                        r[0]["Counter"] = vchcounter.ToString();
                    }
                }
                if (str != "")
                {
                    // Every statement in str, one or two, runs as a single command inside one
                    // transaction.
                    SqlTransaction transaction = GlobalClassSqlSev.Sqlcon.BeginTransaction();
                    SqlParameter SpaRSendLive = new SqlParameter();
                    SqlCommand smd = new SqlCommand();
                    smd.Connection = GlobalClassSqlSev.Sqlcon;
                    smd.Transaction = transaction;
                    smd.CommandText = str;
                    // All parameters are supplied whichever statement was chosen; a statement that
                    // does not reference one leaves it unused.
                    smd.Parameters.AddWithValue("@vchcounter", SqlText(vchcounter));
                    smd.Parameters.AddWithValue("@syscnt", SqlText(sysCnt));
                    smd.Parameters.AddWithValue("@brnid", SqlText(GlobalClass.GlobalBrID));
                    smd.Parameters.AddWithValue("@acyear", SqlText(GlobalClass.GlobalAcYear));
                    smd.Parameters.AddWithValue("@fnsysid", SqlText(Fn_sysid));
                    smd.Parameters.AddWithValue("@date", SqlText(yyymmdd));
                    smd.Parameters.AddWithValue("@vctype", SaleTypeV);
                    SpaRSendLive = smd.CreateParameter();
                    smd.Parameters.Add(SpaRSendLive);
                    smd.ExecuteNonQuery();
                    transaction.Commit();
                }
                // The transfer panel closes after the procedure has run and the counter is saved.
                panelPur2Sale.Visible = false;
            }
        }
        private void PurchaseReturn_Resize(object sender, EventArgs e)
        {
            // Offsets by half of 300 on each axis: a form 1000 wide and 700 high puts the panel at
            // (350, 200).
            panelPur2Sale.Location = new Point((Width - 300) / 2, (Height - 300) / 2);
        }
        private void dblP2SDisc_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Passes the key event to GlobalClass.navi with btnCP2S; cmbRateOn's handler below
            // passes dblP2SDisc, giving the order rate, discount, button.
            GlobalClass.navi(e, btnCP2S);
        }

        private void cmbRateOn_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, dblP2SDisc);
        }

        /// <summary>
        /// Handles Enter and Escape in the return-items grid, then chooses which side panel to show
        /// for the current column.
        /// </summary>
        private void DGV_Purchase_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape stops the grid offering a new blank row.
            if (e.KeyCode == Keys.Escape)
            {
                DGV_Purchase.AllowUserToAddRows = false;
            }
            // Enter on a row with no product name ends entry: tax figures are shown, the details
            // panel hidden and focus moved to the note; the return skips the panel choice at the
            // end.
            if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value == null)
            {
                if (e.KeyCode == Keys.Return)
                {
                    ShowGst();
                    panel_InTaxGrid.Visible = true;
                    panelDetails.Visible = false;
                    DGV_Detail.Visible = false;
                    DGV_Purchase.AllowUserToAddRows = false;
                    txtNote.Focus();
                    return;
                }
            }
            else
                if (DGV_Purchase.Rows.Count > 0 && (DGV_Purchase.CurrentCell.OwningColumn == DGV_Purchase.Columns["ColumnTaxAmt"] || DGV_Purchase.CurrentCell.OwningColumn == DGV_Purchase.Columns["ColumnTotal"]))
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        // On the last row with a non-zero qty or free, Enter in the tax amount or
                        // total column opens a new row; otherwise it sends the cursor back to the
                        // quantity cell. Convert.ToInt32 turns a null cell value into 0.
                        if (DGV_Purchase.CurrentCell.RowIndex == DGV_Purchase.RowCount - 1 && (Convert.ToInt32(DGV_Purchase.CurrentRow.Cells["ColumnQnty"].Value) != 0 || Convert.ToInt32(DGV_Purchase.CurrentRow.Cells["ColumnFree"].Value) != 0))
                        {
                            DGV_Purchase.AllowUserToAddRows = true;
                            // The current cell is set to the product column of the row just
                            // finished.
                            DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnPrdName"];
                            // The blank row at the bottom gets ColSType 8 and a violet tint for
                            // saleable returns, or 11 and pink for defective; any other
                            // GlobalStypeString leaves it untagged.
                            if (GlobalStypeString == "Saleable Returns")
                            {
                                DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColSType"].Value = 8.ToString();
                                DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(147, 140, 219);
                            }
                            else if (GlobalStypeString == "Defective Returns")
                            {
                                DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColSType"].Value = 11.ToString();
                                DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].DefaultCellStyle.BackColor = Color.LightPink;
                            }
                        }
                        else
                        {
                            DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
                        }
                    }
                }
                else if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.CurrentCell.OwningColumn != DGV_Purchase.Columns["ColumnTaxAmt"] && hunx && DGV_Purchase.CurrentRow.Cells["ColumnPrdName"] != null)
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        // The event is not marked handled, so the grid still moves down on Enter;
                        // Up cancels that, giving a net step one cell right on the same row. On
                        // the last row there is no row below, so only Right is sent.
                        if (DGV_Purchase.CurrentCell.RowIndex < DGV_Purchase.RowCount - 1)
                        {
                            SendKeys.Send("{up}");
                        }
                        SendKeys.Send("{right}");
                    }
                }
            // Columns up to and including ColumnFree show the details panel when DGV_Detail has
            // rows and the tax panel otherwise; later columns bring back the tax panel. Visibility
            // changes only when it differs.
            if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.CurrentCell.ColumnIndex <= DGV_Purchase.Columns["ColumnFree"].Index)
            {
                if (DGV_Detail.RowCount != 0)
                {
                    if (!panelDetails.Visible)
                    {
                        panel_InTaxGrid.Visible = false;
                        DGV_Detail.Visible = true;
                        panelDetails.Visible = true;
                    }
                }
                else
                {
                    if (panelDetails.Visible)
                    {
                        panel_InTaxGrid.Visible = true;
                        DGV_Detail.Visible = false;
                        panelDetails.Visible = false;
                    }
                }
            }
            else
            {
                if (panelDetails.Visible)
                {
                    panel_InTaxGrid.Visible = true;
                    panelDetails.Visible = false;
                }
            }
        }
        private void btnClmClose_Click(object sender, EventArgs e)
        {
            // Hides the column-settings panel.
            PanelChkLDgv.Visible = false;
        }
        private void panelClmSet_MouseDown(object sender, MouseEventArgs e)
        {
            // Positions are screen coordinates from Cursor.Position, taken when the button is
            // pressed.
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelClmSet_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                // Moves PanelChkLDgv by the pointer's travel since the last event: a panel at
                // (100, 50) with the cursor going from (400, 300) to (410, 295) ends at (110, 45).
                PanelChkLDgv.Location = new Point(PanelChkLDgv.Location.X - dragposition.X + Cursor.Position.X, PanelChkLDgv.Location.Y - dragposition.Y + Cursor.Position.Y);
                // Storing the new position makes each step relative to the previous event, not to
                // the press.
                dragposition = Cursor.Position;
            }
        }

        private void panelClmSet_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }
        private void DGV_Prd_KeyUp(object sender, KeyEventArgs e)
        {
            // Forwards key-up to PrdInfoShortcut with the same sender and arguments.
            PrdInfoShortcut(sender, e);
        }
    }
}
