/*
 * Saves the tax rows in the DGV_InvTax grid to invTaxInfo for one sysno and branch, using the
 * shared connection in GlobalClassSqlSev. When flg is non-zero or sysnoGlobal is "0", it deletes
 * the old rows and inserts each grid row inside one transaction. On any failure it rolls back and
 * rethrows. When flg is 0 and sysnoGlobal is anything else, nothing is written; each row is
 * instead encoded as a tilde-separated string in str1 at its row index.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using JioMoneyWinSDK;

namespace Fenlevio.Entry
{
    public partial class UtilityBills : System.Windows.Forms.Form
    {
        //Instert Invoice  Tax Info//30-06-2017//
        private void instInvTax(int Brnid, string locIde)
        {
            // The connection is opened only when closed and is not closed here, so it stays open
            // for later calls on the form.
            if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            SqlCommand Sqlcmd1 = new SqlCommand();
            Sqlcmd1.Connection = GlobalClassSqlSev.Sqlcon;
            // With an empty grid the method does nothing, so any existing invTaxInfo rows for this
            // sysno and branch are left untouched rather than cleared.
            if (this.DGV_InvTax.Rows.Count > 0)
            {
                // tran stays null on the string-building path, which is how the catch and the
                // commit tell whether there is a transaction to roll back or commit.
                SqlTransaction tran = null;
                try
                {
                // This condition is the exact complement of the flg == 0 && sysnoGlobal != "0"
                // branch below, so every path that inserts rows has first deleted the old ones
                // inside the open transaction.
                if (flg != 0 || sysnoGlobal == "0")
                {
                    tran = GlobalClassSqlSev.Sqlcon.BeginTransaction();
                    Sqlcmd1.Transaction = tran;
                    Sqlcmd1.CommandText = "delete from invTaxInfo where sysno=@sysno and brnid=@brnid";
                    Sqlcmd1.Parameters.Clear();
                    Sqlcmd1.Parameters.AddWithValue("@sysno", locIde ?? String.Empty);
                    Sqlcmd1.Parameters.AddWithValue("@brnid", Brnid);
                    Sqlcmd1.ExecuteNonQuery();
                }
                // The delete and the inserts run in one transaction, so a failure partway
                // rolls back and leaves the old tax rows in place.
                for (int i = 0; i < this.DGV_InvTax.Rows.Count; i++)
                {
                    int tax = 0;
                    decimal prdamt = 0, taxamt = 0, mrpamt = 0, crnote = 0, drnote = 0;
                    // Only a null cell falls back to zero; a value Convert cannot turn into a
                    // number throws, and the catch rolls back any open transaction.
                    if (this.DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value != null)
                    {
                        prdamt = Convert.ToDecimal(this.DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value);
                    }
                    if (this.DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value != null)
                    {
                        taxamt = Convert.ToDecimal(this.DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value);
                    }
                    if (this.DGV_InvTax.Rows[i].Cells["ColMRP1"].Value != null)
                    {
                        mrpamt = Convert.ToDecimal(this.DGV_InvTax.Rows[i].Cells["ColMRP1"].Value);
                    }
                    if (this.DGV_InvTax.Rows[i].Cells["CTaxid"].Value != null)
                    {
                        tax = Convert.ToInt32(this.DGV_InvTax.Rows[i].Cells["CTaxid"].Value);
                    }
                    if (this.DGV_InvTax.Rows[i].Cells["ColCrNote"].Value != null)
                    {
                        crnote = Convert.ToDecimal(this.DGV_InvTax.Rows[i].Cells["ColCrNote"].Value);
                    }
                    if (this.DGV_InvTax.Rows[i].Cells["ColDrNote"].Value != null)
                    {
                        drnote = Convert.ToDecimal(this.DGV_InvTax.Rows[i].Cells["ColDrNote"].Value);
                    }
                    // The flg 1 branch and the final else run the same insert; the else covers any
                    // other flg value, or flg 0 with sysnoGlobal "0".
                    if (flg == 1)
                    {
                        Sqlcmd1.CommandText = "insert into invTaxInfo(sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid) values (@sysno,@taxid,@prdvalue,@taxamt,@mrpamt,@drnote,@crnote,@brnid)";
                        Sqlcmd1.Parameters.Clear();
                        Sqlcmd1.Parameters.AddWithValue("@sysno", locIde ?? String.Empty);
                        Sqlcmd1.Parameters.AddWithValue("@taxid", tax);
                        Sqlcmd1.Parameters.AddWithValue("@prdvalue", prdamt);
                        Sqlcmd1.Parameters.AddWithValue("@taxamt", taxamt);
                        Sqlcmd1.Parameters.AddWithValue("@mrpamt", mrpamt);
                        Sqlcmd1.Parameters.AddWithValue("@drnote", drnote);
                        Sqlcmd1.Parameters.AddWithValue("@crnote", crnote);
                        Sqlcmd1.Parameters.AddWithValue("@brnid", Brnid);
                        Sqlcmd1.ExecuteNonQuery();
                    }
                    else if (flg == 0 && sysnoGlobal != "0")
                    {
                        string Attribute = "taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid";
                        // Example: tax 5, product value 100, tax amount 12, zero MRP and notes,
                        // and Brnid 2 give '5','100','12','0','0','0','2'.
                        string Att_val = "'" + tax + "','" + prdamt + "','" + taxamt + "','" + mrpamt + "','" + drnote + "','" + crnote + "','" + Brnid + "'";
                        // The entry joins Attribute, Att_val, then 0, the tax id, 0 and 0 with
                        // "~"; locIde is not part of it.
                        str1[i] = Attribute + "~" + Att_val + "~0~" + tax + "~0~0";//--To Be Insert Data---//
                    }
                    else
                    {
                        Sqlcmd1.CommandText = "insert into invTaxInfo(sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid) values (@sysno,@taxid,@prdvalue,@taxamt,@mrpamt,@drnote,@crnote,@brnid)";
                        Sqlcmd1.Parameters.Clear();
                        Sqlcmd1.Parameters.AddWithValue("@sysno", locIde ?? String.Empty);
                        Sqlcmd1.Parameters.AddWithValue("@taxid", tax);
                        Sqlcmd1.Parameters.AddWithValue("@prdvalue", prdamt);
                        Sqlcmd1.Parameters.AddWithValue("@taxamt", taxamt);
                        Sqlcmd1.Parameters.AddWithValue("@mrpamt", mrpamt);
                        Sqlcmd1.Parameters.AddWithValue("@drnote", drnote);
                        Sqlcmd1.Parameters.AddWithValue("@crnote", crnote);
                        Sqlcmd1.Parameters.AddWithValue("@brnid", Brnid);
                        Sqlcmd1.ExecuteNonQuery();
                    }
                }
                }
                catch
                {
                    // A rollback happens only when the delete path opened a transaction; the
                    // exception is rethrown either way, so the caller sees the failure.
                    if (tran != null) tran.Rollback();
                    throw;
                }
                // The commit runs only after every row has succeeded; on the string path there is
                // no transaction to commit.
                if (tran != null) tran.Commit();
            }
        }
    }
}
