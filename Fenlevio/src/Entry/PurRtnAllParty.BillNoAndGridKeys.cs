/*
 * Builds the next bill number for the current sale type and party, and turns the selected purchase
 * into a sale through the PurToSales procedure. GetBillNo reads a counter from sysinfo, fmTran or
 * the cached BillCnterDt table, adds one, and pads it to six digits behind a prefix. It leaves its
 * results in the form fields vchcounter, sysCnt, sysG and locIdeGlobal. btnCP2S_Click writes those
 * same fields back as the new counter values, so its counter update follows whatever GetBillNo
 * last stored. The other handlers drive Enter-key navigation in the purchase grid, switch between
 * the detail and tax panels, and drag the column-settings panel.
 */
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.Data;
using System.Data.SqlClient;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;


namespace Fenlevio.Entry
{
    public partial class PurRtnAllParty : Form
    {

        #region Function
        /// <summary>
        /// Creates a select adapter on the shared connection and always binds the same eight
        /// parameters, whatever the query text uses. Null strings are bound as "" so AddWithValue
        /// always gets a value. GetBillNo calls it for every query, including its delete and update
        /// statements.
        /// </summary>
        private SqlDataAdapter BillAdapter(string qry, string invNo, string invDt)
        {
            SqlDataAdapter DbSa = new SqlDataAdapter(qry, GlobalClassSqlSev.Sqlcon);
            SqlParameterCollection prms = DbSa.SelectCommand.Parameters;
            prms.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? "");
            prms.AddWithValue("@acyear", (object)GlobalClass.GlobalAcYear ?? "");
            prms.AddWithValue("@macabr", (object)GlobalClass.GlobalMacAbr ?? "");
            prms.AddWithValue("@fnsysid", Fn_sysid);
            prms.AddWithValue("@vctype", SaleTypeV);
            prms.AddWithValue("@invno", (object)invNo ?? "");
            prms.AddWithValue("@locide", (object)locIdeGlobal ?? "");
            prms.AddWithValue("@invdt", (object)invDt ?? "");
            return DbSa;
        }

        /// <summary>
        /// Wraps the value's string form in single quotes and doubles any quote inside it, so
        /// O'Neil becomes 'O''Neil'. A null value gives '' because Convert.ToString returns "" for
        /// null.
        /// </summary>
        private static string SqlQuoted(object value)
        {
            return "'" + Convert.ToString(value).Replace("'", "''") + "'";
        }

        /// <summary>
        /// Returns the next bill number for InvType and SaleTypeV, or "" when no branch matches or
        /// no counter row is found. It also sets vchcounter, sysCnt, sysG and locIdeGlobal, and
        /// removes any status-0 invoice that already uses that number.
        /// </summary>
        public string GetBillNo(int InvType )
        {
            // Resets the counters so that a branch that finds no row leaves vchcounter at "0" and
            // sysCnt at 0, not at values from an earlier call.
            sysCnt = 0;
            vchcounter = "0";
            // Datet is the date from txtCurDt. It is bound as @invdt and also used in the
            // BillCnterDt filter for InvType 5.
            string Datet = GlobalClass.YYYY_MM_DD(txtCurDt);
            string Qry1 = "",Qry2 = "";
            string abr = "", abrEdit = "";
            DataTable Retdt1 = new DataTable();
            int cnt1 = 0;
            DataRow[] DRW = null;
            SqlDataAdapter DbSa;

            string newBillNO = "";

            // SaleTypeV 2 is tested before InvType, so the SALECHALLAN series is used whatever
            // InvType is.
            if (SaleTypeV == 2)
            {
                Qry1 = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='SALECHALLAN' and vchtype=2  and acyear=@acyear ";
                Qry2 = "select * from invmaster where  brnid=@brnid and status=0 and invno=";
            }
            else if (InvType == 2)  //Retail
            {
                if (SaleTypeV == 1)
                {
                    Qry1 = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='RETAILINVCE' and vchtype=1 and acyear=@acyear ";
                    Qry2 = "select * from invmaster where  brnid=@brnid and status=0 and invno=";
                }
                else if (SaleTypeV == 16)
                {
                    Qry1 = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='LC_RETAILINVCE' and vchtype=16 and acyear=@acyear ";
                    Qry2 = "select * from invmaster where  brnid=@brnid and status=0 and invno=";
                }
            }
            else if (InvType == 1)  // Tax  
            {
                if (SaleTypeV == 1)
                {
                    Qry1 = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='TAX_INVOICE' and vchtype=1  and acyear=@acyear ";
                    Qry2 = "select * from invmaster where  brnid=@brnid and status=0 and invno=";
                }
                else if (SaleTypeV == 16)
                {
                    Qry1 = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear=@acyear ";
                    Qry2 = "select * from invmaster where  brnid=@brnid and status=0 and invno=";
                }
            }
            else if (InvType == 3)  //Sale Return
            {
                if (SaleTypeV == 3)
                {
                    Qry1 = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='SALESRETURN' and vchtype=3  and acyear=@acyear ";
                    Qry2 = "select * from invmaster where  brnid=@brnid and status=0 and invno=";
                }
            }
            // Only the InvType and SaleTypeV pairs above set both queries. A pair such as InvType
            // 1 with SaleTypeV 3 sets neither query and is not InvType 4 or 5, so it returns "".
            if (Qry1 != "" && Qry2 != "")
            {
                DbSa = BillAdapter(Qry1, newBillNO, Datet); DbSa.Fill(Retdt1);

                if ((Retdt1.Rows.Count) > 0)
                {
                    // A counter of "0" gives 1, and any other value gives counter+1, so 41 becomes
                    // 42. A counter that is not a number throws FormatException.
                    if (Retdt1.Rows[0].ItemArray[Retdt1.Columns.IndexOf("vchcounter")].ToString() == "0")
                    {
                        vchcounter = "1";
                    }
                    else
                    {
                        cnt1 = Convert.ToInt32(Retdt1.Rows[0].ItemArray[Retdt1.Columns.IndexOf("vchcounter")].ToString()) + 1;
                        vchcounter = cnt1.ToString();
                    }

                    abrEdit = Retdt1.Rows[0].ItemArray[Retdt1.Columns.IndexOf("Vchprefix")].ToString() + Retdt1.Rows[0].ItemArray[Retdt1.Columns.IndexOf("MacAbr")].ToString();
                    // With prefix "S", MacAbr "A" and counter 42, the format "SA{0,6}" yields "SA
                    // 42", and replacing spaces gives "SA000042". Any space in the prefix is also
                    // turned into 0. Counters longer than six digits are not cut.
                    newBillNO = string.Format(abrEdit + "{0,6}", vchcounter).Replace(' ', '0');
                }
                // The invoice lookup uses the number just built. If sysinfo had no row, newBillNO
                // is still "" and the query searches for invno ''.
                Qry2 = Qry2 + "@invno";
                Retdt1 = new DataTable();
                DbSa = BillAdapter(Qry2, newBillNO, Datet); DbSa.Fill(Retdt1);
                if ((Retdt1.Rows.Count) > 0)
                {
                    // Records the locide of a status-0 invoice already holding this number so the
                    // block at the end can remove it.
                    locIdeGlobal = Retdt1.Rows[0].ItemArray[Retdt1.Columns.IndexOf("locide")].ToString();
                }
            }

            else if (InvType == 4)  //Sale BillBook
            {
                 // The bill-book counter is kept per party (Fn_sysid) in fmTran. MacAbr comes from
                 // the bound @macabr and the prefix is empty, so the number is MacAbr followed by
                 // six digits.
                 Qry1 = "select bilcnt as vchcounter,@macabr as MacAbr,'' as Vchprefix  from fmTran where  fn_sysid=@fnsysid and acyear=@acyear ";
                 
                DbSa = BillAdapter(Qry1, newBillNO, Datet); DbSa.Fill(Retdt1);
                
                if ((Retdt1.Rows.Count) > 0)
                {
                    if (Retdt1.Rows[0].ItemArray[Retdt1.Columns.IndexOf("vchcounter")].ToString() == "0")
                    {
                        vchcounter = "1";
                    }
                    else
                    {
                        cnt1 = Convert.ToInt32(Retdt1.Rows[0].ItemArray[Retdt1.Columns.IndexOf("vchcounter")].ToString()) + 1;
                        vchcounter = cnt1.ToString();
                    }

                    abrEdit = Retdt1.Rows[0].ItemArray[Retdt1.Columns.IndexOf("Vchprefix")].ToString() + Retdt1.Rows[0].ItemArray[Retdt1.Columns.IndexOf("MacAbr")].ToString(); 
                    newBillNO = string.Format(abrEdit + "{0,6}", vchcounter).Replace(' ', '0');

                    //get Locide from invmaster
                    Qry2 = "select invno,locide from invmaster where  brnid=@brnid and status=0 and fn_sysid=@fnsysid and invno=@invno"; 
                    Retdt1 = new DataTable();
                    // Looks up an invoice for this party and number. locIdeGlobal is recorded, but
                    // for InvType 4 the clean-up block at the end is skipped.
                    DbSa = BillAdapter(Qry2, newBillNO, Datet); DbSa.Fill(Retdt1);
                    if ((Retdt1.Rows.Count) > 0)
                    {
                        locIdeGlobal = Retdt1.Rows[0].ItemArray[Retdt1.Columns.IndexOf("locide")].ToString();
                    }

                    //sysno
                    Qry1 = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='RETAILINVCE' and acyear=@acyear ";
                    Retdt1 = new DataTable();
                    // Reads a second, system number from the RETAILINVCE series, with no vchtype
                    // filter. btnCP2S_Click passes it on as sysG and writes it back through
                    // @syscnt.
                    DbSa = BillAdapter(Qry1, newBillNO, Datet); DbSa.Fill(Retdt1);
                    if ((Retdt1.Rows.Count) > 0)
                    {
                        if (Retdt1.Rows[0].ItemArray[Retdt1.Columns.IndexOf("vchcounter")].ToString() == "0")
                        {
                            sysCnt = 1;
                        }
                        else
                        {
                            sysCnt = Convert.ToInt32(Retdt1.Rows[0].ItemArray[Retdt1.Columns.IndexOf("vchcounter")].ToString()) + 1;
                        }

                        abrEdit = Retdt1.Rows[0].ItemArray[Retdt1.Columns.IndexOf("MacAbr")].ToString();
                        // sysG uses MacAbr alone, with no prefix. For example, MacAbr "A" with
                        // sysCnt 7 gives "A000007".
                        sysG = string.Format(abrEdit + "{0,6}", sysCnt).Replace(' ', '0');
                    }
                }              

            }

            else if (InvType == 5)  // For Syno
            {
                // The InvType 5 counter is per day and per SaleTypeV and is read from the cached
                // BillCnterDt table. Any failure, such as no row for today (DRW[0] out of range)
                // or an unreadable counter, falls back to 1. btnCP2S_Click treats "1" as the sign
                // to insert a new BillCounter row.
                try
                {
                    DataTable dtbillCntr = GlobalDataTable.BillCnterDt;
                    DRW = dtbillCntr.Select(" date ='" + Datet + "' and vctype=" + SaleTypeV + "");
                    cnt1 = Convert.ToInt32(DRW[0]["Counter"].ToString()) + 1;
                    vchcounter = cnt1.ToString();
                }
                catch
                {
                    vchcounter = "1";
                }
                abr = GlobalClass.GlobalMacAbr;
                // Here the prefix is GlobalMacAbr alone. A counter of 8 with MacAbr "A" gives
                // "A000008".
                newBillNO = string.Format(abr + "{0,6}", vchcounter).Replace(' ', '0');

                Qry2 = "select * from invmaster where  brnid=@brnid and status=0 and vctype=@vctype"
                        + " and invdt =@invdt and brnid=@brnid and invno=@invno";

                Retdt1 = new DataTable();
                DbSa = BillAdapter(Qry2, newBillNO, Datet); DbSa.Fill(Retdt1);
                if ((Retdt1.Rows.Count) > 0)
                {
                    locIdeGlobal = Retdt1.Rows[0].ItemArray[Retdt1.Columns.IndexOf("locide")].ToString();
                }
            }

            // chk damy value
            if (locIdeGlobal != "" && locIdeGlobal!="0" && InvType !=4) 
            {
                //Delete From Invmaster
                Qry2 = "delete from invmaster where brnid=@brnid and locIde=@locide";
                // Fill runs these non-select statements and adds no rows. They remove the invoice
                // header, reset invtran.sysno to 0 and remove the tax rows, all matched on
                // @locide. locIdeGlobal is a field and is not reset in this method, so the check
                // sees the last value assigned to it.
                DbSa = BillAdapter(Qry2, newBillNO, Datet); DbSa.Fill(Retdt1);
                //Update Invtran
                Qry2 = "update invtran set sysno=0 where brnid=@brnid and sysno=@locide";
                DbSa = BillAdapter(Qry2, newBillNO, Datet); DbSa.Fill(Retdt1);
                //Delete invTaxInfo
                Qry2 = "delete from invtaxinfo where brnid=@brnid and sysno=@locide";
                DbSa = BillAdapter(Qry2, newBillNO, Datet); DbSa.Fill(Retdt1);
               
            }

            return newBillNO;
        }
        #endregion

       
        #region Button Event
        
        /// <summary>
        /// Checks that a party is chosen, then runs PurToSales for the selected invoice row. It
        /// then advances the counter that matches the form's InvType and SaleTypeV in one
        /// transaction and hides the transfer panel.
        /// </summary>
        private void btnCP2S_Click(object sender, EventArgs e)
        {
            string CurrDate = GlobalClass.YYYY_MM_DD(txtCurDt);
            if (txtSPartyName.Text == "")
            {
                MessageBox.Show("Party Name Not Blank", "Message");
                txtSPartyName.Focus();
            }
            else
            {
                double Disc = dblP2SDisc.Value;
                // Throws if DGV_Invoice has no current row or its Sysno cell is null.
                SysnoPurTransfer = DGV_Invoice.CurrentRow.Cells["Sysno"].Value.ToString();
                // Finds the selected party in FMastersale by Sfn_sysid. If there is no match,
                // Rw[0] throws IndexOutOfRangeException.
                DataRow[] Rw = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Sfn_sysid + "'");
                string spTinno = Rw[0]["tin"].ToString();
                string RetType = "0";

                // An empty tin gives RetType "2" and a filled one gives "1". These are the same
                // codes as InvType 2 (retail) and 1 (tax) in GetBillNo.
                if (spTinno == "")
                {
                    RetType = "2";
                }
                else
                {
                    RetType = "1";
                }
                string NewTempBillNo = FetchLBillNo(spTinno);
                // Turns the combo's zero-based index into a one-based code, so the first entry
                // sends 1.
                int RateonV = cmbRateOn.SelectedIndex + 1;
                
                // PurToSales is sent as literal SQL text, so every argument goes through SqlQuoted
                // for quoting.
                string qry = "exec PurToSales " + SqlQuoted(SysnoPurTransfer) + "," + SqlQuoted(sysG) + "," + SqlQuoted(GlobalClass.GlobalUserID) + "," + SqlQuoted(RateonV) + "," + SqlQuoted(Disc) + "," + SqlQuoted(NewTempBillNo) + "," + SqlQuoted(RetType) + "," + SqlQuoted(Sfn_sysid);
                // qry is cleared so that, if no branch below matches, the transaction block is
                // skipped.
                DataTable Dt = new DataTable(); Dt = GlobalClass.QueryToTxtFile(qry, GlobalClass.fldsD, 0, Dt); qry = "";

                // InvType here is the form field, not GetBillNo's parameter. Its branch order
                // gives the same precedence as GetBillNo, with SaleTypeV 2 always selecting
                // SALECHALLAN.
                if (InvType == 2 && SaleTypeV != 2)
                {
                    if (SaleTypeV == 1)
                    {
                        qry = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='RETAILINVCE' and acyear=@acyear ";
                    }
                    else if (SaleTypeV == 16)
                    {
                        qry = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='LC_RETAILINVCE' and vchtype=16 and acyear=@acyear ";
                    }
                }
                else if (SaleTypeV == 2)
                {
                    qry = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='SALECHALLAN' and vchtype=2 and acyear=@acyear ";
                }
                else
                if (SaleTypeV == 3 && InvType == 3)
                {
                    qry = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='SALESRETURN' and vchtype=3 and acyear=@acyear ";
                }
                else
                if (InvType == 1)
                {
                    if (SaleTypeV == 1)
                    {
                        qry = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='TAX_INVOICE'  and acyear=@acyear ";
                    }
                    else if (SaleTypeV == 16)
                    {
                        qry = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear=@acyear ";
                    }
                }
                else if (InvType == 4)
                {
                    // Both statements run as one batch in the transaction below. The system number
                    // goes to RETAILINVCE and the bill-book counter goes to the party's fmTran
                    // row.
                    qry = "update sysinfo set vchcounter=@syscnt where brnid=@brnid and acyear=@acyear  and vchname='RETAILINVCE';";

                    qry = qry + "update fmTran set bilcnt=@vchcounter where fn_sysid=@fnsysid and acyear=@acyear";
                }
                else if (InvType == 5)
                {
                    // "1" means GetBillNo found no row for today in BillCnterDt, so a row is
                    // inserted and also added to the cache. Otherwise the database row and the
                    // cached row both get the new value. For example, a cached 7 became 8 in
                    // GetBillNo, so 8 is written to both, and the next call reads 8 without
                    // reloading.
                    if (vchcounter == "1")
                    {
                        qry = "insert into BillCounter(brnid,Date,Counter,vctype)values(@brnid,@date,@vchcounter,@vctype)";
                        DataRow dtRow = GlobalDataTable.BillCnterDt.NewRow();
                        dtRow["brnid"] = GlobalClass.GlobalBrID; dtRow["Date"] = CurrDate;
                        dtRow["Counter"] = vchcounter; dtRow["vctype"] = SaleTypeV;
                        GlobalDataTable.BillCnterDt.Rows.Add(dtRow);
                    }
                    else
                    {
                        qry = "update BillCounter set Counter=@vchcounter where date =@date and vctype=@vctype and brnid=@brnid";
                        DataTable dtbillCntr = GlobalDataTable.BillCnterDt;
                        DataRow[] DRW = dtbillCntr.Select("date ='" + CurrDate + "' and vctype=" + SaleTypeV + "");
                        DRW[0]["Counter"] = vchcounter.ToString();
                    }
                }

                if (qry != "")
                {
                    SqlTransaction dbTrans; SqlCommand sqlComm;
                    // The shared connection must already be open. All seven parameters are added
                    // whichever statement runs. If ExecuteNonQuery throws, Commit is never reached
                    // and the exception leaves this handler.
                    dbTrans = GlobalClassSqlSev.Sqlcon.BeginTransaction();
                    sqlComm = new SqlCommand();
                    sqlComm.Connection = GlobalClassSqlSev.Sqlcon;
                    sqlComm.Transaction = dbTrans;
                    sqlComm.CommandText = qry;
                    sqlComm.Parameters.AddWithValue("@vchcounter", (object)vchcounter ?? "");
                    sqlComm.Parameters.AddWithValue("@syscnt", sysCnt);
                    sqlComm.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? "");
                    sqlComm.Parameters.AddWithValue("@acyear", (object)GlobalClass.GlobalAcYear ?? "");
                    sqlComm.Parameters.AddWithValue("@fnsysid", Fn_sysid);
                    sqlComm.Parameters.AddWithValue("@date", (object)CurrDate ?? "");
                    sqlComm.Parameters.AddWithValue("@vctype", SaleTypeV);
                    sqlComm.ExecuteNonQuery();
                    dbTrans.Commit();
                }

                panelPur2Sale.Visible = false;
            }

        }
        #endregion


        #region Event
        private void PurchaseReturn_Resize(object sender, EventArgs e)
        {
            // Centres the transfer panel for a size of about 300 pixels. A 1000×700 form puts it
            // at (350, 200).
            panelPur2Sale.Location = new Point((this.Width - 300) / 2, (this.Height - 300) / 2);
        }
        private void dblP2SDisc_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnCP2S);
        }
        private void cmbRateOn_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, dblP2SDisc);
        }

        /// <summary>
        /// Handles Enter and Escape in the purchase grid and keeps the detail or tax panel in step
        /// with the current column.
        /// </summary>
        private void DGV_Purchase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DGV_Purchase.AllowUserToAddRows = false;
            }
            // Enter on a row with no product name ends entry. It shows the tax grid, stops adding
            // rows and moves focus to the note box.
            if ((DGV_Purchase.Rows.Count > 0) && (DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value == null))
            {
                if (e.KeyCode == Keys.Return)
                {
                    panel_InTaxGrid.Visible = true; panelDetails.Visible = false; DGV_Detail.Visible = false;
                    DGV_Purchase.AllowUserToAddRows = false;
                    txtNote.Focus();
                    return;
                }
            }
            else if ((DGV_Purchase.Rows.Count > 0) && ((DGV_Purchase.CurrentCell.OwningColumn == DGV_Purchase.Columns["ColumnTaxAmt"]) || (DGV_Purchase.CurrentCell.OwningColumn == DGV_Purchase.Columns["ColumnTotal"])))
            {
                if (e.KeyCode == Keys.Return)
                {

                    // On the last row, a non-zero quantity or free count opens a new row.
                    // Otherwise Enter goes back to the quantity column. Convert.ToInt32 counts a
                    // null cell as 0.
                    if ((DGV_Purchase.CurrentCell.RowIndex == DGV_Purchase.RowCount - 1) && ((Convert.ToInt32(DGV_Purchase.CurrentRow.Cells["ColumnQnty"].Value) != 0) || (Convert.ToInt32(DGV_Purchase.CurrentRow.Cells["ColumnFree"].Value) != 0)))
                    {

                        DGV_Purchase.AllowUserToAddRows = true;
                        // PurRtnRow tags (and recalculates) the current row: the new row, not the line just
                        // ended, whose amounts its save read back and the bill total holds.
                        DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnPrdName"];
                        notlastColumn = true;
                        PurRtnRow();
                    }
                    else
                    {
                        DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
                        notlastColumn = true;
                    }

                }
            }
            else if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.CurrentCell.OwningColumn != DGV_Purchase.Columns["ColumnTaxAmt"] && hunx && (DGV_Purchase.CurrentRow.Cells["ColumnPrdName"]) != null)
            {
                // For other columns, Enter moves one cell right. The grid's own Enter handling
                // moves down a row, so when the row is not the last, a queued Up key brings focus
                // back first.
                if (e.KeyCode == Keys.Return)
                {
                    if (DGV_Purchase.CurrentCell.RowIndex < DGV_Purchase.RowCount - 1)
                    {
                        SendKeys.Send("{up}");
                    }
                    SendKeys.Send("{right}");

                }
            }

            // Columns up to ColumnFree show the detail panel when DGV_Detail has rows, and the tax
            // grid when it does not. Later columns always go back to the tax grid.
            if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.CurrentCell.ColumnIndex <= DGV_Purchase.Columns["ColumnFree"].Index)
            {
                if (DGV_Detail.RowCount != 0)
                {
                    if (panelDetails.Visible == false)
                    {
                        PanelNoteLeft.Visible = false; panel_InTaxGrid.Visible = false; DGV_Detail.Visible = true; panelDetails.Visible = true;
                    }
                }
                else
                {
                    if (panelDetails.Visible)
                    {
                        panel_InTaxGrid.Visible = true; DGV_Detail.Visible = false; panelDetails.Visible = false;
                    }
                }
            }
            else
            {
                if (panelDetails.Visible)
                {
                    panel_InTaxGrid.Visible = true; panelDetails.Visible = false;
                }
            }
        }




        private void btnClmClose_Click(object sender, EventArgs e)
        {
            PanelChkLDgv.Visible = false;
        }

        private void panelClmSet_MouseDown(object sender, MouseEventArgs e)
        {
            // Stores the screen cursor position. Each move then shifts the panel by the cursor's
            // change.
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelClmSet_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                // A panel at (100, 80) with the cursor going from (500, 400) to (510, 395) moves
                // to (110, 75).
                PanelChkLDgv.Location = new Point((PanelChkLDgv.Location.X - dragposition.X) + Cursor.Position.X, (PanelChkLDgv.Location.Y - dragposition.Y) + Cursor.Position.Y);
                // Saving the new position makes the next move use only the change since this
                // event, not the change since the press.
                dragposition = Cursor.Position;
            }
        }

        private void panelClmSet_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void DGV_Prd_KeyUp(object sender, KeyEventArgs e)
        {
            PrdInfoShortcut(sender, e);
        }
        #endregion



    }
}
