/*
 * Generates the next order, invoice or sales-return number for the order form and writes the
 * form's tax breakdown to the database. FetchLBillNo is the entry point: from flg, its flag
 * argument, SaleTypeV and GlobalClass.GlobalSbType it calls GetBillNoOrder or one GetBillNo kind,
 * and records that kind in InvType. Every number is a prefix followed by a counter one past the
 * stored value, zero-padded to six digits. The stored counter is never written here. The
 * generators share the vchcounter field and store the locide of any unsaved record that already
 * holds the number in locIdeGlobal, and two paths delete rows for an unsaved record. instInvTax
 * copies the DGV_InvTax grid into invTaxInfo, or into str1 entries when flg is 0 and sysnoGlobal
 * is not "0".
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;

namespace Fenlevio.Entry
{
    public partial class OrderAdv : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns the next number for invoice kind InvType (1, 2 and 3 use sysinfo rows, 4 uses
        /// fmTran, 5 uses an in-memory daily counter table), or "" when no counter row is found or
        /// the kind is none of these. Besides the return value it sets vchcounter, and it may set
        /// locIdeGlobal, sysCnt and sysG and delete rows of an unsaved invoice.
        /// </summary>
        public string GetBillNo(int InvType)
        {
           
            // Reset so a stale counter from an earlier call is not reused when the branches below
            // find no counter row.
            vchcounter = "0";
            
            // RptDt is the date from txtCurDt as produced by GlobalClass.YYYY_MM_DD. Only the
            // InvType 5 branch uses it, as the date key for both the counter table and the
            // invmaster lookup.
            string RptDt = GlobalClass.YYYY_MM_DD(txtCurDt);

            // Sets MskTDt to tomorrow. A day/month/year string is built from DateTime.Now plus one
            // day, passed through GlobalClass.d2ddDate and parsed against GlobalClass.Formats in
            // the invariant culture.
            this.MskTDt.Value = DateTime.ParseExact(GlobalClass.d2ddDate((Convert.ToString(DateTime.Now.AddDays(1).Day)) + "/" + (Convert.ToString(DateTime.Now.AddDays(1).Month)) + "/" + (Convert.ToString(DateTime.Now.AddDays(1).Year))), GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            string TrDt =GlobalClass.YYYY_MM_DD(MskTDt); 
            string vchsql = "";
            string vchsqlb = "";
            string CheckInvno = "";
            string InvNo = "";
            DataTable dt = new DataTable();

            int VchCnt = 0;
            string Dt = this.txtInvDt.Text;


            // Kinds 1, 2 and 3 run the same steps and differ only in the sysinfo vchname and
            // vchtype they read: read the counter row, build the number, then look for an unsaved
            // invmaster row that already carries it.
            if (InvType == 2)
            {
                if (this.SaleTypeV == 1)
                {
                    // The retail invoice counter row (vchname RETAILINVCE, vchtype 1) for the
                    // current branch and accounting year. The second query is left incomplete so
                    // the invoice number parameter can be appended below.
                    vchsql = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='RETAILINVCE' and vchtype=1 and acyear=@acyear ";
                    vchsqlb = "select * from invmaster where  brnid=@brnid and status=0 and invno=";
                }
                // Only the first returned row is used. If no row matches, InvNo stays "" and
                // FetchLBillNo reports that no bill number was generated.
                SqlDataAdapter da = new SqlDataAdapter(vchsql, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    // A stored counter of "0" means no number has been issued yet, so numbering
                    // starts at 1 rather than going through Convert.
                    if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("vchcounter")].ToString() == "0")
                    {
                        vchcounter = "1";
                    }
                    else
                    {
                        // Otherwise the next number is the stored counter plus one, for example 41
                        // becomes 42. A value that is not numeric makes Convert.ToInt32 throw out
                        // of this method.
                        VchCnt = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("vchcounter")].ToString()) + 1;
                        vchcounter = VchCnt.ToString();
                    }
                    // The prefix is Vchprefix followed by MacAbr, both taken from the same sysinfo
                    // row.
                    CheckInvno = dt.Rows[0].ItemArray[dt.Columns.IndexOf("Vchprefix")].ToString() + dt.Rows[0].ItemArray[dt.Columns.IndexOf("MacAbr")].ToString();
                    // "{0,6}" right-aligns the counter in six characters, and every space is then
                    // turned into '0'. For example, prefix "INV" with MacAbr "M1" and counter "42"
                    // gives "INVM1    42", which becomes "INVM1000042". Counters with more than
                    // six digits are not padded, and any space inside the prefix also becomes '0'.
                    InvNo = string.Format(CheckInvno + "{0,6}", vchcounter).Replace(' ', '0');
                }
                // Completes the "invno=" query text with a parameter name, so the number is passed
                // as a value and not spliced into the SQL.
                vchsqlb = vchsqlb + "@invno";
                dt = new DataTable();

                da = new SqlDataAdapter(vchsqlb, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                da.SelectCommand.Parameters.AddWithValue("@invno", InvNo);
                da.Fill(dt);

                // A match means an unsaved (status 0) invoice already holds this number. Its
                // locide is kept in locIdeGlobal for later use by the form.
                if (dt.Rows.Count > 0)
                {
                    this.locIdeGlobal = dt.Rows[0].ItemArray[dt.Columns.IndexOf("locide")].ToString();

                }
            }
            else if (InvType == 1)
            {
                if (this.SaleTypeV == 1)
                {
                    // Same steps as the retail branch, but reading the TAX_INVOICE counter row
                    // with vchtype 1.
                    vchsql = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='TAX_INVOICE' and vchtype=1  and acyear=@acyear ";
                    vchsqlb = "select * from invmaster where  brnid=@brnid and status=0 and invno=";
                }
                SqlDataAdapter da = new SqlDataAdapter(vchsql, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("vchcounter")].ToString() == "0")
                    {
                        vchcounter = "1";
                    }
                    else
                    {
                        VchCnt = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("vchcounter")].ToString()) + 1;
                        vchcounter = VchCnt.ToString();
                    }
                 
                    CheckInvno = dt.Rows[0].ItemArray[dt.Columns.IndexOf("Vchprefix")].ToString() + dt.Rows[0].ItemArray[dt.Columns.IndexOf("MacAbr")].ToString();
                    InvNo = string.Format(CheckInvno + "{0,6}", vchcounter).Replace(' ', '0');
                }
                vchsqlb = vchsqlb + "@invno";
                dt = new DataTable();

                da = new SqlDataAdapter(vchsqlb, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                da.SelectCommand.Parameters.AddWithValue("@invno", InvNo);
                da.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    this.locIdeGlobal = dt.Rows[0].ItemArray[dt.Columns.IndexOf("locide")].ToString();
                }
            }
            else if (InvType == 3)
            {
                // The sales-return branch reads the SALESRETURN counter row with vchtype 3.
                if (this.SaleTypeV == 3)
                {
                    vchsql = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='SALESRETURN' and vchtype=3  and acyear=@acyear ";
                    vchsqlb = "select * from invmaster where  brnid=@brnid and status=0 and invno=";
                }
                SqlDataAdapter da = new SqlDataAdapter(vchsql, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("vchcounter")].ToString() == "0")
                    {
                        vchcounter = "1";
                    }
                    else
                    {
                        VchCnt = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("vchcounter")].ToString()) + 1;
                        vchcounter = VchCnt.ToString();
                    }
                    CheckInvno = dt.Rows[0].ItemArray[dt.Columns.IndexOf("Vchprefix")].ToString() + dt.Rows[0].ItemArray[dt.Columns.IndexOf("MacAbr")].ToString();
                    InvNo = string.Format(CheckInvno + "{0,6}", vchcounter).Replace(' ', '0');
                }
                vchsqlb = vchsqlb + "@invno";
                dt = new DataTable();

                da = new SqlDataAdapter(vchsqlb, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                da.SelectCommand.Parameters.AddWithValue("@invno", InvNo);
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    this.locIdeGlobal = dt.Rows[0].ItemArray[dt.Columns.IndexOf("locide")].ToString();
                }
            }
            else if (InvType == 4)
            {
                // Kind 4 takes its counter (bilcnt) from the fmTran row for Fn_sysid and the
                // accounting year, not from sysinfo. Every later step of this branch runs only
                // when that row exists, so with no row it returns "".
                vchsql = "select bilcnt from fmTran where  fn_sysid=@fnsysid and acyear=@acyear ";
                SqlDataAdapter da = new SqlDataAdapter(vchsql, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid);
                da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("bilcnt")].ToString() == "0")
                    {
                        vchcounter = "1";
                    }
                    else
                    {
                        VchCnt = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("bilcnt")].ToString()) + 1;
                        vchcounter = VchCnt.ToString();
                    }
                    // The prefix here is the global MacAbr alone, with no Vchprefix. For example,
                    // MacAbr "M1" with bilcnt 9 gives "M1000010".
                    CheckInvno = GlobalClass.GlobalMacAbr;
                    InvNo = string.Format(CheckInvno + "{0,6}", vchcounter).Replace(' ', '0');
                    // The unsaved-invoice lookup is narrowed to the same Fn_sysid as the counter,
                    // so equal numbers under another fmTran row do not match.
                    vchsqlb = "select invno,locide from invmaster where  brnid=@brnid and status=0 and fn_sysid=@fnsysid and invno=@invno";
                    dt = new DataTable();

                    da = new SqlDataAdapter(vchsqlb, GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    da.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid);
                    da.SelectCommand.Parameters.AddWithValue("@invno", InvNo);
                    da.Fill(dt);

                    if (dt.Rows.Count > 0)
                    {
                        this.locIdeGlobal = dt.Rows[0].ItemArray[dt.Columns.IndexOf("locide")].ToString();

                    }
                    // A second number is worked out from the RETAILINVCE sysinfo row, read without
                    // a vchtype filter. It goes into sysCnt and sysG and does not affect the
                    // returned InvNo.
                    vchsql = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='RETAILINVCE' and acyear=@acyear ";
                    dt = new DataTable();
                    da = new SqlDataAdapter(vchsql, GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                       
                        // The same "0" means start at 1 rule as the counters above, but the result
                        // is stored as an int in sysCnt.
                        if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("vchcounter")].ToString() == "0")
                        {
                            this.sysCnt = 1;
                        }
                        else
                        {
                            this.sysCnt = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("vchcounter")].ToString()) + 1;
                        }
                        CheckInvno = dt.Rows[0].ItemArray[dt.Columns.IndexOf("MacAbr")].ToString();
                        // sysG is MacAbr plus sysCnt padded to six digits, for example "M1" and 7
                        // give "M1000007".
                        this.sysG = string.Format(CheckInvno + "{0,6}", this.sysCnt).Replace(' ', '0');
                    }
             
                }
            }
            else if (InvType == 5)
            {
                // Kind 5 numbers restart each day. GlobalDataTable.BillCnterDt is searched for the
                // row with date RptDt and vctype SaleTypeV, and its Counter plus one is used. If
                // no row matches, dr[0] throws, and so does any conversion failure, and the catch
                // below then starts the day at "1".
                try
                {

                    DataTable rw = GlobalDataTable.BillCnterDt;
                    // The filter is a DataTable.Select expression, so RptDt must be in the same
                    // text form as the table's date column for a row to match.
                    DataRow[] dr = rw.Select(" date ='" + RptDt + "' and vctype=" + SaleTypeV);
                    VchCnt = Convert.ToInt32(dr[0]["Counter"].ToString())+ 1;
                    vchcounter = VchCnt.ToString();
                }
                catch { vchcounter = "1"; }
                // Like kind 4, the prefix is only the global MacAbr.
                CheckInvno = GlobalClass.GlobalMacAbr;
                InvNo = string.Format(CheckInvno + "{0,6}", vchcounter).Replace(' ', '0');



                // The unsaved-invoice lookup also requires the same vctype and invoice date,
                // because under daily numbering the same number recurs on other days.
                vchsqlb = "select * from invmaster where  brnid=@brnid and status=0 and vctype=@vctype and invdt =@invdt and brnid=@brnid and invno=@invno";
                dt = new DataTable();

                SqlDataAdapter da = new SqlDataAdapter(vchsqlb, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                da.SelectCommand.Parameters.AddWithValue("@vctype", SaleTypeV);
                da.SelectCommand.Parameters.AddWithValue("@invdt", RptDt);
                da.SelectCommand.Parameters.AddWithValue("@invno", InvNo);
                da.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    this.locIdeGlobal = dt.Rows[0].ItemArray[dt.Columns.IndexOf("locide")].ToString();

                }

            }


            // When locIdeGlobalSale holds a real id (not "" and not "0"), the unsaved invoice with
            // that locIde is removed together with its dependent data. This runs after every kind,
            // including when no number was built. & evaluates both comparisons.
            if (this.locIdeGlobalSale != "" & this.locIdeGlobalSale != "0")
            {
                vchsqlb = "delete from invmaster where brnid=@brnid and status=0 and locIde=@locide";
                SqlDataAdapter da = new SqlDataAdapter(vchsqlb, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                da.SelectCommand.Parameters.AddWithValue("@locide", this.locIdeGlobalSale);
                // Fill is used here only to execute the DELETE. No rows come back into dt.
                da.Fill(dt);



                // Line rows pointing at the removed invoice are detached by resetting sysno to 0,
                // not deleted.
                vchsqlb = "update invtran set sysno=0 where brnid=@brnid and sysno=@locide";
                da = new SqlDataAdapter(vchsqlb, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                da.SelectCommand.Parameters.AddWithValue("@locide", this.locIdeGlobalSale);
                da.Fill(dt);

                // The tax breakdown rows of the removed invoice are deleted. The three statements
                // are separate commands with no transaction around them, so a failure partway
                // leaves the earlier ones applied.
                vchsqlb = "delete from invtaxinfo where brnid=@brnid and sysno=@locide";
                da = new SqlDataAdapter(vchsqlb, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                da.SelectCommand.Parameters.AddWithValue("@locide", this.locIdeGlobalSale);
                da.Fill(dt);
            }
            // Returns "" when no counter row was found or InvType matched no branch. FetchLBillNo
            // treats "" as failure.
            return InvNo;

        }

        /// <summary>
        /// Chooses and generates the number for the current entry. Numbers are produced only when
        /// flg is 1: flag 1 asks for an order number and flag 2 for an invoice number. tin picks
        /// the invoice kind when GlobalSbType is 3. An empty result shows a message and moves focus
        /// to txtbill.
        /// </summary>
        public string FetchLBillNo(int flag, string tin)
        {
           
            string vchNO = "";
            // & is the non-short-circuit AND on bool, so both sides are evaluated, which is
            // harmless here because neither has side effects.
            if (this.flg == 1 & flag == 1)
            {
               
                vchNO = this.GetBillNoOrder();
            }
            if (this.flg == 1 & flag == 2)
            {
                // A SaleTypeV of 3 takes precedence over GlobalSbType and returns at once, so an
                // empty sales-return number skips the "Billno Not Generated" message below.
                if (this.SaleTypeV == 3)
                {
                    vchNO = this.GetBillNo(3);
                    this.InvType = 3;
                    return vchNO;
                }
                else if (GlobalClass.GlobalSbType == 2)
                {
                    vchNO = this.GetBillNo(2);
                    this.InvType = 2;
                }
                else if (GlobalClass.GlobalSbType == 1)
                {
                    vchNO = this.GetBillNo(1);
                    this.InvType = 1;
                }
                else if (GlobalClass.GlobalSbType == 3)
                {
                    // With mixed bill types (GlobalSbType 3), a non-empty tin selects a tax
                    // invoice (kind 1); an empty tin selects a retail invoice (kind 2).
                    if (tin != "")
                    {
                        vchNO = this.GetBillNo(1);
                        this.InvType = 1;
                    }
                    else
                    {
                        vchNO = this.GetBillNo(2);
                        this.InvType = 2;
                    }
                }
                else if (GlobalClass.GlobalSbType == 4)
                {
                    vchNO = this.GetBillNo(4);
                    this.InvType = 4;
                }
                else if (GlobalClass.GlobalSbType == 5)
                {
                    vchNO = this.GetBillNo(5);
                    this.InvType = 5;
                }
            }
            // Reached with "" when flg is not 1, when flag is neither 1 nor 2, when GlobalSbType
            // matches none of the kinds, or when the generator found no counter row.
            if (vchNO == "")
            {
                MessageBox.Show("Billno Not Generated", "Message");
                this.txtbill.Focus();
                vchNO = "";
                return vchNO;
            }
            else
            {
                return vchNO;
            }
        }
        /// <summary>
        /// Builds the next order number from the ORDER counter row in sysinfo, using the same
        /// prefix and six-digit padding as the invoice numbers. It then checks OrderMast for an
        /// order that already uses the number, and may delete that order and its lines.
        /// </summary>
        public string GetBillNoOrder()
        {
            string vchsql = "";
            string vchsqlb = "";
            string CheckInvno = "";
            string InvNo = "";
            DataTable dt = new DataTable();
            int VchCnt = 0;

            vchsql = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='ORDER' and acyear=@acyear ";
            vchsqlb = "select * from OrderMast where  brnid=@brnid and OrdNo=";

            SqlDataAdapter da = new SqlDataAdapter(vchsql, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
            da.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                // An empty counter is treated like "0" here, so a blank vchcounter starts at 1
                // instead of failing in Convert.ToInt32.
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("vchcounter")].ToString() == "0" || dt.Rows[0].ItemArray[dt.Columns.IndexOf("vchcounter")].ToString() == "")
                {
                    vchcounter = "1";
                }
               else
                {
                    VchCnt = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("vchcounter")].ToString()) + 1;
                    vchcounter = VchCnt.ToString();
                }
                CheckInvno = dt.Rows[0].ItemArray[dt.Columns.IndexOf("Vchprefix")].ToString() + dt.Rows[0].ItemArray[dt.Columns.IndexOf("MacAbr")].ToString();
                // For example, Vchprefix "ORD" with MacAbr "M1" and a stored counter of 99 gives
                // "ORDM1000100".
                InvNo = string.Format(CheckInvno + "{0,6}", vchcounter).Replace(' ', '0');
            }
            vchsqlb = vchsqlb + "@ordno";
            dt = new DataTable();

            da = new SqlDataAdapter(vchsqlb, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            da.SelectCommand.Parameters.AddWithValue("@ordno", InvNo);
            da.Fill(dt);

            // Unlike the invoice lookups there is no status filter, so any order with this number
            // sets locIdeGlobal.
            if (dt.Rows.Count > 0)
            {
                this.locIdeGlobal = dt.Rows[0].ItemArray[dt.Columns.IndexOf("locide")].ToString();
            }

            // An order already holding the number is deleted with its OrderTran lines only if it
            // has a real locIde and btnOrder2Sale is hidden. While that button is visible, the
            // order is kept.
            if (dt.Rows.Count > 0 & this.locIdeGlobal != "" & this.locIdeGlobal != "0" & !this.btnOrder2Sale.Visible)
            {
                vchsqlb = "delete from OrderMast where brnid=@brnid and locIde=@locide";
                SqlDataAdapter da1 = new SqlDataAdapter(vchsqlb, GlobalClassSqlSev.Sqlcon);
                da1.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                da1.SelectCommand.Parameters.AddWithValue("@locide", this.locIdeGlobal);
                // As above, Fill only executes the DELETE. The two deletes are separate commands
                // with no transaction.
                da1.Fill(dt);

                vchsqlb = "delete from OrderTran where brnid=@brnid and sysno=@locide";
                da1 = new SqlDataAdapter(vchsqlb, GlobalClassSqlSev.Sqlcon);
                da1.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                da1.SelectCommand.Parameters.AddWithValue("@locide", this.locIdeGlobal);
                da1.Fill(dt);
            }

            return InvNo;

        }
        /// <summary>
        /// Writes the tax breakdown shown in DGV_InvTax for the record identified by locIde in
        /// branch Brnid. It uses the shared connection and opens it first if it is closed.
        /// </summary>
        private void instInvTax(int Brnid, string locIde)
        {
          
            SqlCommand cmd = new SqlCommand();
            if(GlobalClassSqlSev.Sqlcon.State== ConnectionState.Closed)
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
   
            int i, n = 0;
            n = this.DGV_InvTax.Rows.Count;
            // With an empty grid nothing happens at all: no transaction is started, and no
            // existing rows are deleted.
            if (this.DGV_InvTax.Rows.Count > 0)
            {
                int count = 0;
                int val1 = 0;
                decimal val2 = 0, val3 = 0, val4 = 0, val5 = 0, val6 = 0;
                SqlTransaction tran = null;
                try
                {
                // When flg is 0 and sysnoGlobal is not "0", the database is not touched. No
                // transaction starts and the old rows are not deleted, because that case only
                // fills str1 in the loop below.
                if (flg == 0 & this.sysnoGlobal != "0")
                {
                }
                else
                {
                    // Existing rows are removed first, so saving twice does not duplicate the
                    // breakdown. The delete and the inserts run in one transaction, so a failure
                    // partway rolls back and leaves the old rows in place.
                    tran = GlobalClassSqlSev.Sqlcon.BeginTransaction();
                    // The command must be enlisted in the transaction. Otherwise, while a
                    // transaction is open on the connection, SqlCommand.ExecuteNonQuery throws.
                    cmd.Transaction = tran;
                    cmd.CommandText = "delete from invTaxInfo where sysno=@sysno and brnid=@brnid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sysno", locIde);
                    cmd.Parameters.AddWithValue("@brnid", Brnid);
                    cmd.ExecuteNonQuery();
                }

                // Each grid row becomes one invTaxInfo row. A cell whose Value is null is written
                // as 0; the values are reset at the top of every pass so a null cell never carries
                // over the previous row's value.
                for (i = 0; i < this.DGV_InvTax.Rows.Count; i++)
                {
                    string valSql;
                    string colVal;
                    string sql;
                    val1 = 0;
                    val2 = 0;
                    val3 = 0;
                    val4 = 0;
                    val5 = 0;
                    val6 = 0;
                    if (DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value != null)
                    {
                        val2 = Convert.ToDecimal(this.DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value);
                    }
                    if (DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value != null)
                    {
                        val3 = Convert.ToDecimal(this.DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value);
                    }
                    if (DGV_InvTax.Rows[i].Cells["ColMRP1"].Value != null)
                    {
                        val4 = Convert.ToDecimal(this.DGV_InvTax.Rows[i].Cells["ColMRP1"].Value);
                    }
                    if (DGV_InvTax.Rows[i].Cells["CTaxid"].Value != null)
                    {
                        val1 = Convert.ToInt32(this.DGV_InvTax.Rows[i].Cells["CTaxid"].Value);
                    }
                    if (DGV_InvTax.Rows[i].Cells["ColCrNote"].Value != null)
                    {
                        val5 = Convert.ToDecimal(this.DGV_InvTax.Rows[i].Cells["ColCrNote"].Value);
                    }
                    if (DGV_InvTax.Rows[i].Cells["ColDrNote"].Value != null)
                    {
                        val6 = Convert.ToDecimal(this.DGV_InvTax.Rows[i].Cells["ColDrNote"].Value);
                    }
                    // The flg 1 case and the final else run identical inserts. Both take part in
                    // the transaction started above.
                    if (this.flg == 1)
                    {
                        cmd.CommandText = "insert into invTaxInfo(sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid) values (@sysno,@taxid,@prdvalue,@taxamt,@mrpamt,@drnote,@crnote,@brnid)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sysno", locIde);
                        cmd.Parameters.AddWithValue("@taxid", val1);
                        cmd.Parameters.AddWithValue("@prdvalue", val2);
                        cmd.Parameters.AddWithValue("@taxamt", val3);
                        cmd.Parameters.AddWithValue("@mrpamt", val4);
                        cmd.Parameters.AddWithValue("@drnote", val6);
                        cmd.Parameters.AddWithValue("@crnote", val5);
                        cmd.Parameters.AddWithValue("@brnid", Brnid);
                        cmd.ExecuteNonQuery();

                    }
                    else if (flg == 0 & this.sysnoGlobal != "0")
                    {
                        // In the flg 0 case each row is stored as text in str1, starting at index
                        // 0 on every call: the column list, "~", the quoted values in the same
                        // column order (drnote before crnote), then "~0~", the tax id and "~0~0".
                        // For example, tax id 5, value 100, tax 12, MRP 0, notes 0 and branch 2
                        // give
                        // "taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid~'5','100','12','0','0','0','2'~0~5~0~0".
                        // str1 must have room for every grid row.
                        colVal = "taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid";
                        valSql = "'" + val1 + "','" + val2 + "','" + val3 + "','" + val4 + "','" + val6 + "','" + val5 + "','" + Brnid + "'";
                        sql = colVal + "~" + valSql + "~0~" + val1 + "~0~0";
                        str1[count] = sql;
                        count++;
                    }
                    else
                    {
                        cmd.CommandText = "insert into invTaxInfo(sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid) values (@sysno,@taxid,@prdvalue,@taxamt,@mrpamt,@drnote,@crnote,@brnid)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sysno", locIde);
                        cmd.Parameters.AddWithValue("@taxid", val1);
                        cmd.Parameters.AddWithValue("@prdvalue", val2);
                        cmd.Parameters.AddWithValue("@taxamt", val3);
                        cmd.Parameters.AddWithValue("@mrpamt", val4);
                        cmd.Parameters.AddWithValue("@drnote", val6);
                        cmd.Parameters.AddWithValue("@crnote", val5);
                        cmd.Parameters.AddWithValue("@brnid", Brnid);
                        cmd.ExecuteNonQuery();

                    }
                }
                }
                catch
                {
                    // On any failure the delete and the inserts made so far are rolled back when a
                    // transaction was opened, and the exception is rethrown to the caller.
                    if (tran != null) tran.Rollback();
                    throw;
                }
                // The commit happens only after every row was processed. In the str1 case tran
                // stays null and there is nothing to commit.
                if (tran != null) tran.Commit();
            }
        }
    }
}
