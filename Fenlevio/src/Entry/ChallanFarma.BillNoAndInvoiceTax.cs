/*
 * Generates the next bill number for the challan form and stores invoice tax rows. GetBillNo picks
 * a counter query and an invoice-lookup query from InvType and SaleTypeV. It adds one to the
 * stored counter, zero-pads it behind a prefix, and notes in form fields (vchcounter, InvnoGlobal,
 * locIdeGlobal, sysG) whether that number already exists; it may then delete an invoice keyed by
 * locIdeGlobal. CreateAdapter binds its arguments by position as @p0, @p1, … on the shared
 * GlobalClassSqlSev.Sqlcon connection and backs every query in GetBillNo. instInvTax either
 * rewrites invTaxInfo rows from DGV_InvTax inside one transaction, loading each insert through
 * SetInvTaxInsert, or, when flg is 0 and sysnoGlobal is not "0", packs each grid row into str1
 * instead.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;

#endregion

namespace Fenlevio.Entry
{
    public partial class ChallanFarma : Form
    {
        #region Bill No

        /// <summary>
        /// Returns the proposed bill number, or "" when no branch matches the InvType/SaleTypeV
        /// pair (for example InvType 3 with SaleTypeV 1). It also leaves side results in
        /// vchcounter, InvnoGlobal, sysCnt, sysG and lbl_Sysno.
        /// </summary>
        public string GetBillNo(int InvType)
        {
           
            // Counters are reset first, so a branch that finds no counter row leaves vchcounter at
            // "0" and sysCnt at 0.
            sysCnt = 0;
            vchcounter = "0";
            string BillNo = "";
           
            string S = GlobalClass.YYYY_MM_DD(txtCurDt);
            
            // Builds tomorrow's date as day/month/year without zero padding (day 5, month 3 gives
            // "5/3/…"), then parses it through GlobalClass.d2ddDate and GlobalClass.Formats into
            // MskTDt.
            string CurDt = DateTime.Now.AddDays(1).Day + "/" + DateTime.Now.AddDays(1).Month + "/" + DateTime.Now.AddDays(1).Year;
            MskTDt.Value = DateTime.ParseExact(GlobalClass.d2ddDate(CurDt), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            string TD = GlobalClass.YYYY_MM_DD(MskTDt);
            string s = "";
            string S1 = "";
            DataTable dt = new DataTable();
            int cnt = 0;
                
            string BDt = txtInvDt.Text;
            // SaleTypeV 2 and 15 are tested before InvType, so they win whatever InvType is
            // passed. Each remaining branch sets s to a counter query and S1 to an invmaster
            // lookup whose invno parameter is appended later.
            if (SaleTypeV == 2)
            {
                s = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@p0 and vchname='SALECHALLAN' and vchtype=2  and acyear=@p1 ";
                S1 = "select * from invmaster where  brnid=@p0 and invno=";
            }
            else if (SaleTypeV == 15)
            {
                // The manufacturer's TICNT and shid are aliased to vchcounter and Vchprefix so
                // that the shared block below reads this row like a sysinfo row. @p2 is bound from
                // mfridGlobal.
                s = "select TICNT as vchcounter,shid as Vchprefix,'' as MacAbr  from MfgMast where  brnid=@p0 and MfgId=@p2";
                S1 = "select * from invmaster where  brnid=@p0 and mfrid=@p2 and invno=";
            }
            else if ((InvType == 2) || ((InvType == 4) && (Fn_sysid == 0)))
            {
                if (SaleTypeV == 1)
                {
                    s = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@p0 and vchname='RETAILINVCE' and vchtype=1 and acyear=@p1 ";
                    S1 = "select * from invmaster where  brnid=@p0 and invno=";
                }
                else if (SaleTypeV == 16)
                {
                    s = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@p0 and vchname='LC_RETAILINVCE' and vchtype=16 and acyear=@p1 ";
                    S1 = "select * from invmaster where  brnid=@p0 and invno=";
                }
            }
            else if (InvType == 1)
            {
                if (SaleTypeV == 1)
                {
                    s = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@p0 and vchname='TAX_INVOICE' and vchtype=1  and acyear=@p1 ";
                    S1 = "select * from invmaster where  brnid=@p0 and invno=";
                }
                else if (SaleTypeV == 16)
                {
                    s = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@p0 and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear=@p1 ";
                    S1 = "select * from invmaster where  brnid=@p0 and invno=";
                }
            }
            else if (InvType == 3)
            {
                if (SaleTypeV == 3)
                {
                    s = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@p0 and vchname='SALESRETURN' and vchtype=3  and acyear=@p1 ";
                    S1 = "select * from invmaster where  brnid=@p0 and invno=";
                }
            }
            else if ((InvType == 4) && (Fn_sysid != 0))
            {
                DataTable dtstk1 = new DataTable();
                // Parameters are positional: @p0 is GlobalMacAbr, @p1 Fn_sysid and @p2 the account
                // year. Vchprefix is selected as an empty string, so this bill number has no
                // prefix.
                SqlDataAdapter da1 = CreateAdapter("select bilcnt as vchcounter,@p0 as MacAbr,'' as Vchprefix  from fmTran where  fn_sysid=@p1 and acyear=@p2 ", GlobalClass.GlobalMacAbr, Fn_sysid, GlobalClass.GlobalAcYear);
                da1.Fill(dtstk1);
                if (dtstk1.Rows.Count > 0)
                {
                    // A stored counter of 0 gives 1, otherwise counter plus one. A value that is
                    // not numeric makes Convert.ToInt32 throw a FormatException out of GetBillNo.
                    if (dtstk1.Rows[0].ItemArray[dtstk1.Columns.IndexOf("vchcounter")].ToString() == 0.ToString())
                    {
                        vchcounter = "1";
                    }
                    else
                    {
                        int cnt1 = Convert.ToInt32(dtstk1.Rows[0].ItemArray[dtstk1.Columns.IndexOf("vchcounter")].ToString()) + 1;
                        vchcounter = cnt1.ToString();
                    }
                    s = dtstk1.Rows[0].ItemArray[dtstk1.Columns.IndexOf("Vchprefix")].ToString();
                    // "{0,6}" right-aligns the counter in six characters and Replace turns every
                    // space into '0', including any spaces in the prefix: "CH" with counter 42
                    // gives "CH000042", and an empty prefix gives "000042".
                    BillNo = string.Format(s + "{0,6}", vchcounter).Replace(' ', '0');
                   
                    // If this bill number already exists for the same Fn_sysid, its invno and
                    // locide are kept in InvnoGlobal and locIdeGlobal.
                    S1 = "select invno,locide from invmaster where  brnid=@p0 and fn_sysid=@p1 and invno=@p2";
                    dt = new DataTable();
                    da1 = CreateAdapter(S1, GlobalClass.GlobalBrID, Fn_sysid, BillNo);
                    da1.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        InvnoGlobal = dt.Rows[0]["invno"].ToString();
                        locIdeGlobal = dt.Rows[0]["locide"].ToString();
                    }
                    // A second number, the next RETAILINVCE counter padded behind MacAbr, is shown
                    // in lbl_Sysno. It uses sysCnt and sysG, not vchcounter.
                    s = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@p0 and vchname='RETAILINVCE' and acyear=@p1";
                    dt = new DataTable();
                    da1 = CreateAdapter(s, GlobalClass.GlobalBrID, GlobalClass.GlobalAcYear);
                    da1.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        if (dt.Rows[0]["vchcounter"].ToString() == 0.ToString())
                            sysCnt = 1;
                        else
                            sysCnt = Convert.ToInt32(dt.Rows[0]["vchcounter"].ToString()) + 1;
                        s = dt.Rows[0]["MacAbr"].ToString();

                        sysG = string.Format(s + "{0,6}", sysCnt).Replace(' ', '0');

                        lbl_Sysno.Text = sysG;
                        lbl_Sysno.Visible = true;
                    }
                    
                    
                }
                // Clearing s and S1 makes the shared counter block below skip this branch, because
                // its BillNo is already built.
                s = "";
                S1 = "";
               
              
            }
            else if (InvType == 5)
            {
                try
                {
                    DataTable Rs = new DataTable();
                    Rs = GlobalDataTable.BillCnterDt;
                    // Reads the cached counter table in memory instead of the database, matching
                    // the date in S and the sale type. When no row matches, vchcounter keeps the
                    // "0" set at the top.
                    System.Data.DataRow[] dr = Rs.Select(" date ='" + S + "' and vctype=" + SaleTypeV);
                    if (dr.Length > 0)
                    {
                        cnt = Convert.ToInt32(dr[0]["Counter"].ToString()) + 1;
                        vchcounter = cnt.ToString();
                    }
                }
                catch
                {
                    // Any exception from the select or the conversion restarts the count at 1.
                    vchcounter = "1";
                }

                s = GlobalClass.GlobalMacAbr;

                // The prefix here is GlobalMacAbr, and the lookup below also matches vctype and
                // invoice date S, so a number is only reported as existing for the same day and
                // sale type.
                BillNo = string.Format(s + "{0,6}", vchcounter).Replace(' ', '0');
                S1 = "select * from invmaster where  brnid=@p0 and vctype=@p1 and invdt =@p2 and brnid=@p0 and invno=@p3";
                dt = new DataTable();
                SqlDataAdapter da1 = CreateAdapter(S1, GlobalClass.GlobalBrID, SaleTypeV, S, BillNo);
                da1.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    InvnoGlobal = dt.Rows[0]["invno"].ToString();
                }
                               
                s = "";
                S1 = "";
            }
            // Runs only for the branches that set both queries. All three values are bound even
            // though most counter queries use only @p0 and @p1.
            if (s != "" && S1 != "")
            {
                SqlDataAdapter da1 = CreateAdapter(s, GlobalClass.GlobalBrID, GlobalClass.GlobalAcYear, mfridGlobal);
                da1.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    // Same rule as the fmTran counter above: 0 becomes 1, any other value is
                    // incremented. If no sysinfo row exists, BillNo stays "".
                    if (dt.Rows[0]["vchcounter"].ToString() == 0.ToString())
                    {
                        vchcounter = "1";
                    }
                    else
                    {
                        int cnt1 = Convert.ToInt32(dt.Rows[0]["vchcounter"].ToString()) + 1;
                        vchcounter = cnt1.ToString();
                    }
                    s = dt.Rows[0]["Vchprefix"].ToString();
                    BillNo = string.Format(s + "{0,6}", vchcounter).Replace(' ', '0');

                }
                // S1 ends in "invno=", so appending "@p3" completes it. BillNo is the fourth bound
                // value, after the branch, year and manufacturer values.
                S1 = S1 + "@p3";
                dt = new DataTable();
                da1 = CreateAdapter(S1, GlobalClass.GlobalBrID, GlobalClass.GlobalAcYear, mfridGlobal, BillNo);
                da1.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    InvnoGlobal = dt.Rows[0]["invno"].ToString();
                }
            }

            // locIdeGlobal is only assigned in this method inside the InvType 4 branch, which this
            // guard excludes, so here it holds a value set before the call.
            if ((locIdeGlobal != "") && (locIdeGlobal != "0") && (InvType != 4))
            {
                SqlDataAdapter da1 = CreateAdapter("delete from invmaster where brnid=@p0 and locIde=@p1", GlobalClass.GlobalBrID, locIdeGlobal);
                // Fill is used to run the delete and update statements, and the results are put
                // into dt. The order of the three statements removes the invoice header, detaches
                // its transaction lines and drops its tax rows.
                da1.Fill(dt);

                da1 = CreateAdapter("update invtran set sysno=0 where brnid=@p0 and sysno=@p1", GlobalClass.GlobalBrID, locIdeGlobal);
                da1.Fill(dt);

                da1 = CreateAdapter("delete from invtaxinfo where brnid=@p0 and sysno=@p1", GlobalClass.GlobalBrID, locIdeGlobal);
                da1.Fill(dt);
            }
            return BillNo;
        }

        private static SqlDataAdapter CreateAdapter(string query, params object[] values)
        {
            SqlDataAdapter adapter = new SqlDataAdapter(query, GlobalClassSqlSev.Sqlcon);
            for (int n = 0; n < values.Length; n++)
            {
                adapter.SelectCommand.Parameters.AddWithValue("@p" + n, values[n] ?? string.Empty);
            }
            return adapter;
        }

        /// <summary>
        /// Writes every DGV_InvTax row for locIde. It does nothing when the grid has no rows. It
        /// opens the shared connection first because BeginTransaction needs it open.
        /// </summary>
        private void instInvTax(Int32 Brnid, string locIde)
        {
            if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            SqlCommand Com = new SqlCommand();
            Com.Connection = GlobalClassSqlSev.Sqlcon;
            int i;
            int rl = DGV_InvTax.Rows.Count;
            if (DGV_InvTax.Rows.Count > 0)
            {
                int q = 0;
                int TaxId;
                decimal PrdVal, TaxAmt, MRPAmt, DrNote, CrNote;
                string key, value;
                SqlTransaction tran = null;
                try
                {
                // With flg 0 and a nonzero sysnoGlobal there is no transaction and no delete; rows
                // are only packed into str1 below, so tran stays null and nothing is committed.
                if (flg == 0 && sysnoGlobal != 0.ToString())
                {
                }
                else
                {
                    // Deleting the existing rows inside the same transaction as the inserts means
                    // a failed insert rolls back the delete too.
                    tran = GlobalClassSqlSev.Sqlcon.BeginTransaction();
                    Com.Transaction = tran;
                    Com.CommandText = "delete from invTaxInfo where sysno=@sysno and brnid=@brnid";
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@sysno", (object)locIde ?? string.Empty);
                    Com.Parameters.AddWithValue("@brnid", Brnid);
                    Com.ExecuteNonQuery();
                }

                for (i = 0; i < DGV_InvTax.Rows.Count; i++)
                {
                    TaxId = 0;
                    PrdVal = 0;
                    TaxAmt = 0;
                    MRPAmt = 0;
                    DrNote = 0;
                    CrNote = 0;
                    // A null cell counts as 0; any other value must convert to a number or the
                    // catch rolls back and rethrows.
                    if (DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value != null)
                    {
                        PrdVal = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value);
                    }
                    if (DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value != null)
                    {
                        TaxAmt = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value);
                    }
                    if (DGV_InvTax.Rows[i].Cells["ColMRP1"].Value != null)
                    {
                        MRPAmt = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColMRP1"].Value);
                    }
                    if (DGV_InvTax.Rows[i].Cells["CTaxid"].Value != null)
                    {
                        TaxId = Convert.ToInt32(DGV_InvTax.Rows[i].Cells["CTaxid"].Value);
                    }
                    if (DGV_InvTax.Rows[i].Cells["ColCrNote"].Value != null)
                    {
                        CrNote = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColCrNote"].Value);
                    }
                    if (DGV_InvTax.Rows[i].Cells["ColDrNote"].Value != null)
                    {
                        DrNote = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColDrNote"].Value);
                    }
                    if (flg == 1)
                    {
                        // Each row is a separate insert on the same command, in the delete's
                        // transaction, so a failure rolls back and leaves the old rows.
                        SetInvTaxInsert(Com, locIde, TaxId, PrdVal, TaxAmt, MRPAmt, DrNote, CrNote, Brnid);
                        Com.ExecuteNonQuery();
                    }
                    else if (flg == 0 && sysnoGlobal != 0.ToString())
                    {
                        // Each str1 entry is the column list, "~", the quoted values, and then
                        // "~0~TaxId~0~0". For example TaxId 3, PrdVal 100, TaxAmt 5, Brnid 1 and
                        // all others 0 give "taxid,…,brnid~'3','100','5','0','0','0','1'~0~3~0~0".
                        // str1 must hold at least as many slots as the grid has rows.
                        key = "taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid";
                        value = "'" + TaxId + "','" + PrdVal + "','" + TaxAmt + "','" + MRPAmt + "','" + DrNote + "','" + CrNote + "','" + Brnid + "'";
                        str1[q] = key + "~" + value + "~0~" + TaxId + "~0~0";
                        q = q + 1;
                    }
                    else
                    {
                        SetInvTaxInsert(Com, locIde, TaxId, PrdVal, TaxAmt, MRPAmt, DrNote, CrNote, Brnid);
                        Com.ExecuteNonQuery();
                    }
                }
                }
                catch
                {
                    // Only the transaction path can roll back, and the exception is rethrown to
                    // the caller either way.
                    if (tran != null) tran.Rollback();
                    throw;
                }
                // Commits once after all rows have been inserted, so the delete and all inserts
                // are saved together.
                if (tran != null) tran.Commit();
            }
        }

        /// <summary>
        /// Loads the insert for one tax row into a shared command. It sets the text and parameters
        /// but does not run the statement; the caller does that.
        /// </summary>
        private static void SetInvTaxInsert(SqlCommand Com, string locIde, int TaxId, decimal PrdVal, decimal TaxAmt, decimal MRPAmt, decimal DrNote, decimal CrNote, int Brnid)
        {
            Com.CommandText = "insert into invTaxInfo(sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid) values (@sysno,@taxid,@prdvalue,@taxamt,@mrpamt,@drnote,@crnote,@brnid)";
            // Clearing first is needed because the command is reused for every row after the
            // delete, and stale parameters would otherwise stay bound. A null locIde is stored as
            // an empty string.
            Com.Parameters.Clear();
            Com.Parameters.AddWithValue("@sysno", (object)locIde ?? string.Empty);
            Com.Parameters.AddWithValue("@taxid", TaxId);
            Com.Parameters.AddWithValue("@prdvalue", PrdVal);
            Com.Parameters.AddWithValue("@taxamt", TaxAmt);
            Com.Parameters.AddWithValue("@mrpamt", MRPAmt);
            Com.Parameters.AddWithValue("@drnote", DrNote);
            Com.Parameters.AddWithValue("@crnote", CrNote);
            Com.Parameters.AddWithValue("@brnid", Brnid);
        }

        #endregion
    }
}
