/*
 * Saves an imported bill in two stages: it records in the impdata table which supplier id belongs
 * to each ticked imported party name and pack, and which system product belongs to each imported
 * product line. It then writes one invmaster header for the current party row and passes the line
 * items to instD. Control runs top to bottom through checks that return early with a message box.
 * The impdata writes are sent row by row as each row is handled, so rows handled before such a
 * return have already been written. Party data comes from dgvCust; product lines and the bill
 * number, date and amount come from dgvPrdFetch. The new header's identity is kept in sysnoGlobal
 * for instD, and every command runs on the shared connection GlobalClassSqlSev.Sqlcon.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using DevComponents.DotNetBar.Controls;

#endregion

namespace Fenlevio.Entry
{
    public partial class importbill : Form
    {
        private void SaveData()
        {
            // Nothing is saved without product lines, because the bill number, date and amount are
            // all read later from the first row of dgvPrdFetch.
            if (this.dgvPrdFetch.Rows.Count == 0)
                return;

            // First pass: every ticked party row must have a supplier chosen, and each one is
            // upserted into impdata, keyed on the imported name and pack with the chosen supplier
            // id as the value.
            for (int k = 0; k < dgvCust.Rows.Count; k++)
            {

                if (dgvCust.Rows[k].Cells["ColChkBills"].Value != null)
                {
                    // Only a cell whose text is exactly "1" counts as ticked; any other value
                    // skips the row without a check or a write.
                    if (dgvCust.Rows[k].Cells["ColChkBills"].Value.ToString() == "1")
                    {
                        if (dgvCust.Rows[k].Cells["clmSuplName"].Value == null || dgvCust.Rows[k].Cells["clmSuplName"].Value.ToString() == "")
                        {
                            MessageBox.Show("Select Supplier Name", "Message");
                            dgvCust.CurrentCell = dgvCust.Rows[k].Cells["clmSuplName"];
                            dgvCust.Focus();
                            // Any ticked rows above this one have already been written to impdata
                            // when this return happens.
                            return;
                        }
                       
                        DataTable tbl2 = new DataTable();
                        // The lookup matches on the name and pack with "*" stripped, the same way
                        // the update and insert below store them.
                        SqlDataAdapter SqlDa2 = new SqlDataAdapter("select fn_sysid from impdata where  pname=@pname and ppack=@ppack", GlobalClassSqlSev.Sqlcon);
                        SqlDa2.SelectCommand.Parameters.AddWithValue("@pname", dgvCust.Rows[k].Cells["CompName"].Value.ToString().Replace("*", ""));
                        SqlDa2.SelectCommand.Parameters.AddWithValue("@ppack", dgvCust.Rows[k].Cells["CompTown"].Value.ToString().Replace("*", ""));
                        SqlDa2.Fill(tbl2);
                        // With one or more matches, every impdata row with this name and pack gets
                        // the new supplier id. Otherwise a new row is inserted that fills only
                        // these three columns.
                        if (tbl2.Rows.Count > 0)
                        {
                            SqlCommand cmd2 = new SqlCommand("update impdata  set fn_sysid=@fn_sysid  where  pname=@pname and ppack=@ppack", GlobalClassSqlSev.Sqlcon);
                            cmd2.Parameters.AddWithValue("@fn_sysid", dgvCust.Rows[k].Cells["clmSuplId"].Value.ToString());
                            cmd2.Parameters.AddWithValue("@pname", dgvCust.Rows[k].Cells["CompName"].Value.ToString().Replace("*", ""));
                            cmd2.Parameters.AddWithValue("@ppack", dgvCust.Rows[k].Cells["CompTown"].Value.ToString().Replace("*", ""));
                            cmd2.ExecuteNonQuery();
                        }
                        else
                        {
                            SqlCommand cmd2 = new SqlCommand("insert into impdata(fn_sysid,pname,ppack) values(@fn_sysid,@pname,@ppack)", GlobalClassSqlSev.Sqlcon);
                            cmd2.Parameters.AddWithValue("@fn_sysid", dgvCust.Rows[k].Cells["clmSuplId"].Value.ToString());
                            cmd2.Parameters.AddWithValue("@pname", dgvCust.Rows[k].Cells["CompName"].Value.ToString().Replace("*", ""));
                            cmd2.Parameters.AddWithValue("@ppack", dgvCust.Rows[k].Cells["CompTown"].Value.ToString().Replace("*", ""));
                            cmd2.ExecuteNonQuery();
                        }
                        
                    }
                }
            }
            // This check covers only the current dgvCust row, because the product mapping and the
            // header below use that row's supplier id and no other.
            if (dgvCust.Rows.Count > 0)
            {
                if (dgvCust.CurrentRow.Cells["clmSuplName"].Value == null || dgvCust.CurrentRow.Cells["clmSuplName"].Value.ToString() == "")
                {
                    MessageBox.Show("Select Party Name", "Message");
                    dgvprd.Focus();
                    dgvCust.CurrentCell = dgvCust.CurrentRow.Cells["clmSuplName"];
                    return;
                }
            }
            // Every product line must be matched before anything else is saved, but lines above an
            // unmatched one have already been written when the method returns.
            for (int i = 0; i < dgvPrdFetch.Rows.Count; i++)
            {
                if (dgvPrdFetch.Rows[i].Cells["clmprd"].Value == null || dgvPrdFetch.Rows[i].Cells["clmprd"].Value.ToString() == "")
                {
                    MessageBox.Show("Products matching not completed", "Message");
                    dgvPrdFetch.CurrentCell = dgvPrdFetch.Rows[i].Cells["clmprd"];
                    dgvPrdFetch.Focus();
                    return;
                }
                DataTable tbl2 = new DataTable();
                // Unlike the party lookup, this key includes fn_sysid, taken from the current
                // dgvCust row for every product line. The same imported name and pack can
                // therefore map to different products for different suppliers.
                SqlDataAdapter SqlDa2 = new SqlDataAdapter("select fn_sysid from impdata where  fn_sysid=@fn_sysid and pname=@pname and ppack=@ppack", GlobalClassSqlSev.Sqlcon);
                SqlDa2.SelectCommand.Parameters.AddWithValue("@fn_sysid", dgvCust.CurrentRow.Cells["clmSuplId"].Value.ToString());
                SqlDa2.SelectCommand.Parameters.AddWithValue("@pname", dgvPrdFetch.Rows[i].Cells["pname"].Value.ToString().Replace("*", ""));
                SqlDa2.SelectCommand.Parameters.AddWithValue("@ppack", dgvPrdFetch.Rows[i].Cells["ppack"].Value.ToString().Replace("*", ""));
                SqlDa2.Fill(tbl2);
                if (tbl2.Rows.Count > 0)
                {
                    SqlCommand cmd2 = new SqlCommand("update impdata  set sysprd=@sysprd  where fn_sysid=@fn_sysid and pname=@pname and ppack=@ppack", GlobalClassSqlSev.Sqlcon);
                    // The stored value comes from the clmSysPrd cell, not from the clmprd cell
                    // tested above.
                    cmd2.Parameters.AddWithValue("@sysprd", dgvPrdFetch.Rows[i].Cells["clmSysPrd"].Value.ToString());
                    cmd2.Parameters.AddWithValue("@fn_sysid", dgvCust.CurrentRow.Cells["clmSuplId"].Value.ToString());
                    cmd2.Parameters.AddWithValue("@pname", dgvPrdFetch.Rows[i].Cells["pname"].Value.ToString().Replace("*", ""));
                    cmd2.Parameters.AddWithValue("@ppack", dgvPrdFetch.Rows[i].Cells["ppack"].Value.ToString().Replace("*", ""));
                    cmd2.ExecuteNonQuery();
                }
                else
                {
                    SqlCommand cmd2 = new SqlCommand("insert into impdata(fn_sysid,sysprd,pname,ppack) values(@fn_sysid,@sysprd,@pname,@ppack)", GlobalClassSqlSev.Sqlcon);
                    cmd2.Parameters.AddWithValue("@fn_sysid", dgvCust.CurrentRow.Cells["clmSuplId"].Value.ToString());
                    cmd2.Parameters.AddWithValue("@sysprd", dgvPrdFetch.Rows[i].Cells["clmSysPrd"].Value.ToString());
                    cmd2.Parameters.AddWithValue("@pname", dgvPrdFetch.Rows[i].Cells["pname"].Value.ToString().Replace("*", ""));
                    cmd2.Parameters.AddWithValue("@ppack", dgvPrdFetch.Rows[i].Cells["ppack"].Value.ToString().Replace("*", ""));
                    cmd2.ExecuteNonQuery();
                }
            }
            DataTable dt = new DataTable();
            // When dgvCust has no rows, dt stays empty and this bill-number check counts as
            // passed.
            if (this.dgvCust.Rows.Count > 0)
            {
                SqlDataAdapter sda2 = new SqlDataAdapter("select fn_sysid from invmaster where brnid=@brnid and invno=@invno and fn_sysid=@fn_sysid ", GlobalClassSqlSev.Sqlcon);
                sda2.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                sda2.SelectCommand.Parameters.AddWithValue("@invno", this.dgvCust.CurrentRow.Cells["invno"].Value.ToString());
                sda2.SelectCommand.Parameters.AddWithValue("@fn_sysid", this.dgvCust.CurrentRow.Cells["clmSuplId"].Value.ToString());
                sda2.Fill(dt);
            }
            // A match only shows a message. The else branch is skipped, so no header or line items
            // are written and the grids are not cleared.
            if (dt.Rows.Count > 0)
            {
                MessageBox.Show("Billno already entered", "Message");
            }
            else
            {
                // The bill number, date and amount are taken from the first product row only. The
                // date text is reordered from day-month-year to year-month-day, the order used for
                // invdt in both queries below.
                string txtinvno = this.dgvPrdFetch.Rows[0].Cells["Invno"].Value.ToString().Trim();
                string txtinvdt = GlobalClass.DDMMYYYY2YYYYMMDD(this.dgvPrdFetch.Rows[0].Cells["invdt"].Value.ToString());
                string receiveDate = GlobalClass.MM_DD_YYYY(DateTime.Now);
                string currentDate = GlobalClass.MM_DD_YYYY(DateTime.Now);
                // These are defaults for a purchase header. voucherType is overwritten below with
                // 5 or 11, and the remaining values go into the insert unchanged.
                int voucherType = 5;
                int invoiceForm = 1;
                int cashCredit = 1;
                string godownId = "0";
                string txtFirName = "";
                decimal invoiceAmount = 0;
                // A null amount leaves 0; a value that is not numeric makes Convert.ToDecimal
                // throw before anything is inserted.
                if (this.dgvPrdFetch.Rows[0].Cells["invamt"].Value != null)
                {
                    invoiceAmount = Convert.ToDecimal(this.dgvPrdFetch.Rows[0].Cells["invamt"].Value);
                }
                int globalBrID = GlobalClass.GlobalBrID;
                string accountYear = GlobalClass.GlobalAcYear.ToString();
                double discountPercent = 0.0;
                string txtCrNote = "";
                string txtMobile = "";
                string txtPlace = "";
                string txtAdr1 = "";
                string txtAdr2 = "";
                string txFSSAI = "";
                string txLIC = "";
                string supplierId = "0";
                // Name, town, addresses, tin, licence and mobile are copied from fmaster into the
                // header. If the supplier id is not found there, they stay empty strings, and a
                // null supplier cell leaves supplierId as "0".
                if (this.dgvCust.CurrentRow.Cells["clmSuplId"].Value != null)
                {
                    supplierId = this.dgvCust.CurrentRow.Cells["clmSuplId"].Value.ToString();
                    DataTable table2 = new DataTable();
                    SqlDataAdapter SqlDa = new SqlDataAdapter("select fname,town,add1,add2,tin,lic1,mobile from fmaster where fn_sysid=@fn_sysid", GlobalClassSqlSev.Sqlcon);
                    SqlDa.SelectCommand.Parameters.AddWithValue("@fn_sysid", supplierId);
                    SqlDa.Fill(table2);

                    if (table2.Rows.Count > 0)
                    {
                        txtMobile = table2.Rows[0]["mobile"].ToString();
                        txtFirName = table2.Rows[0]["fname"].ToString().Trim();
                        txtPlace = table2.Rows[0]["town"].ToString().Trim();
                        txtAdr1 = table2.Rows[0]["add1"].ToString().Trim();
                        txtAdr2 = table2.Rows[0]["add2"].ToString().Trim();
                        txFSSAI = table2.Rows[0]["tin"].ToString().Trim();
                        txLIC = table2.Rows[0]["lic1"].ToString().Trim();
                    }
                }
                // The import supplies no transport, driver or LR details, so they are written as
                // zeros or empty strings, and the LR date is today.
                int transID = 0;
                int drvID = 0;
                string txRcvLocal = "0";
                string txtLRno = "";
                string txtWayBill = "";
                string txtDriverName = "";
                int caseCount = 0;
                double transportAmount = 0.0;
                string txtTransName = "";
                string txtLRdt = GlobalClass.MM_DD_YYYY(DateTime.Now);
                string insertSql = "";
                string sysID = "";
                // A ticked bill box with an empty chalan cell gives voucher type 5. A chalan box
                // holding "1" with an empty bill cell gives type 11. Both checks read only the
                // current dgvCust row.
                if (
                    (this.dgvCust.CurrentRow.Cells["ColChkBills"].Value != null)
                    && (this.dgvCust.CurrentRow.Cells["ColChkBills"].Value.ToString() == "1")
                    && (this.dgvCust.CurrentRow.Cells["ColChalanBills"].Value == null)
                    )
                {
                    voucherType = 5;
                    // GetBillNoPur supplies the sys value for this voucher type, branch and
                    // account year.
                    sysID = GlobalClass.GetBillNoPur(voucherType, globalBrID, accountYear);
                    // cramt and dramt are written as the literal '0', pydis and site as 0, and
                    // drnote as empty. usrdt, duedt and orderdt all take the invoice date. The
                    // trailing select scope_identity() returns the new identity to ExecuteScalar.
                    insertSql ="insert into invmaster(sys,invno,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,"
                         +"mobile,tin,licno,invamt,crid,crnote,cramt,drid,dramt,acyear,discper,pydis,site,Usrid,"
                         +"brnid,GodwnId,macabr,nocase,lrno,waybilno,tranid,tranname,transamt,drvname,rcvdt,invdt,"
                         +"usrdt,duedt,lrdt,drnote,orderdt) values(@sys"
                         +",@invno,@invform,@cacr,@vctype,@fn_sysid,@name,"
                         +"@addr1,@addr2,@town,@mobile,@tin,@licno,@invamt"
                         +",@crid,@crnote,'0',@drid,'0',@acyear,@discper,0,0,"
                         +"@Usrid,@brnid,@GodwnId,@macabr,"
                         +"@nocase,@lrno,@waybilno,@tranid,@tranname,@transamt,@drvname,@rcvdt,"
                         +"@invdt,@invdt,@invdt,@lrdt,'',@invdt);select scope_identity()";
                }
                else if (
                    (this.dgvCust.CurrentRow.Cells["ColChkBills"].Value == null)
                    && (this.dgvCust.CurrentRow.Cells["ColChalanBills"].Value != null)
                    && (this.dgvCust.CurrentRow.Cells["ColChalanBills"].Value.ToString() == "1")
                )
                {
                    voucherType = 11;
                    sysID = GlobalClass.GetBillNoPur(voucherType, globalBrID, accountYear);
                    // This is the same header as type 5, except that the column list has chdt in
                    // place of duedt, and chdt receives the invoice date.
                    insertSql = "insert into invmaster(sys,invno,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,"
                         +"tin,licno,invamt,crid,crnote,cramt,drid,dramt,acyear,discper,pydis,site,Usrid,brnid,GodwnId,macabr,"
                         +"nocase,lrno,waybilno,tranid,tranname,transamt,drvname,rcvdt,invdt,usrdt,chdt,lrdt,drnote,orderdt) values(";
                    insertSql = insertSql + "@sys,@invno,@invform,@cacr,@vctype,@fn_sysid,@name,@addr1,@addr2,@town,"
                        + "@mobile,@tin,@licno,@invamt,@crid,@crnote,'0',"
                        + "@drid,'0',@acyear,@discper,0,0,@Usrid,@brnid,@GodwnId,@macabr,@nocase,@lrno,@waybilno,@tranid,@tranname,"
                          + "@transamt,@drvname,@rcvdt,@invdt,@invdt,@invdt,@lrdt,'',@invdt);select scope_identity()";
                }
                // An empty query means neither combination matched, for example both boxes ticked
                // or both empty. No header is inserted, and no line items are saved.
                if (insertSql != "")
                {
                    // Second duplicate check. It matches only vctype 5 rows with the same branch,
                    // year, supplier, invoice date and number. On a hit, the method returns before
                    // any header is inserted.
                    string tbQry = "select invno from invmaster where vctype=5 and brnid=@brnid and acyear=@acyear and fn_sysid=@fn_sysid and invdt=@invdt and invno=@invno ";
                    SqlDataAdapter SqlDa3 = new SqlDataAdapter(tbQry, GlobalClassSqlSev.Sqlcon);
                    SqlDa3.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    SqlDa3.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                    SqlDa3.SelectCommand.Parameters.AddWithValue("@fn_sysid", supplierId);
                    SqlDa3.SelectCommand.Parameters.AddWithValue("@invdt", txtinvdt ?? "");
                    SqlDa3.SelectCommand.Parameters.AddWithValue("@invno", txtinvno);
                    DataTable table4 = new DataTable();
                    SqlDa3.Fill(table4);
                    // Only the query text is stored in GlobalClass.GlobalQry; the parameter values
                    // are not part of it.
                    GlobalClass.GlobalQry = SqlDa3.SelectCommand.CommandText;
                    if (table4.Rows.Count > 0)
                    {
                        string msg = "Invoice no " + txtinvno + " already exist";
                        MessageBox.Show(msg, "Message");
                        return;
                    }
                    SqlCommand cmd = new SqlCommand(insertSql, GlobalClassSqlSev.Sqlcon);
                    cmd.Parameters.AddWithValue("@sys", sysID ?? "");
                    cmd.Parameters.AddWithValue("@invno", txtinvno);
                    cmd.Parameters.AddWithValue("@invform", invoiceForm);
                    cmd.Parameters.AddWithValue("@cacr", cashCredit);
                    cmd.Parameters.AddWithValue("@vctype", voucherType);
                    cmd.Parameters.AddWithValue("@fn_sysid", supplierId);
                    cmd.Parameters.AddWithValue("@name", txtFirName);
                    cmd.Parameters.AddWithValue("@addr1", txtAdr1);
                    cmd.Parameters.AddWithValue("@addr2", txtAdr2);
                    cmd.Parameters.AddWithValue("@town", txtPlace);
                    cmd.Parameters.AddWithValue("@mobile", txtMobile);
                    cmd.Parameters.AddWithValue("@tin", txFSSAI);
                    cmd.Parameters.AddWithValue("@licno", txLIC);
                    cmd.Parameters.AddWithValue("@invamt", invoiceAmount);
                    cmd.Parameters.AddWithValue("@crid", transID);
                    cmd.Parameters.AddWithValue("@crnote", txtCrNote);
                    cmd.Parameters.AddWithValue("@drid", drvID);
                    cmd.Parameters.AddWithValue("@acyear", accountYear);
                    cmd.Parameters.AddWithValue("@discper", discountPercent);
                    cmd.Parameters.AddWithValue("@Usrid", Convert.ToString(GlobalClass.GlobalUserID) ?? "");
                    cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    cmd.Parameters.AddWithValue("@GodwnId", godownId);
                    cmd.Parameters.AddWithValue("@macabr", Convert.ToString(GlobalClass.GlobalMacAbr) ?? "");
                    cmd.Parameters.AddWithValue("@nocase", caseCount);
                    cmd.Parameters.AddWithValue("@lrno", txtLRno);
                    cmd.Parameters.AddWithValue("@waybilno", txtWayBill);
                    cmd.Parameters.AddWithValue("@tranid", txRcvLocal);
                    cmd.Parameters.AddWithValue("@tranname", txtTransName);
                    cmd.Parameters.AddWithValue("@transamt", transportAmount);
                    cmd.Parameters.AddWithValue("@drvname", txtDriverName);
                    cmd.Parameters.AddWithValue("@rcvdt", receiveDate ?? "");
                    cmd.Parameters.AddWithValue("@invdt", txtinvdt ?? "");
                    cmd.Parameters.AddWithValue("@lrdt", txtLRdt ?? "");
                    // ExecuteScalar returns the value from scope_identity(). For example, an
                    // identity of 1234 becomes the text "1234", is parsed as the int 1234 and is
                    // stored back as "1234" in sysnoGlobal.
                    object newHeaderId = cmd.ExecuteScalar();
                    string newHeaderIdText = newHeaderId.ToString();
                    this.sysnoGlobal = Convert.ToInt32(newHeaderIdText).ToString();
                }
                if (insertSql != "" && this.dgvPrdFetch.Rows.Count > 0)
                {
                    // Line items are saved only after a header was inserted. They use the header
                    // id just stored, plus the same branch, invoice date, supplier and voucher
                    // type as the header, with today's date as the second argument.
                    this.instD(globalBrID, currentDate, txtinvdt, this.sysnoGlobal, supplierId, voucherType);
                }
                // Both grids are unbound after the save attempt. This also happens when neither
                // checkbox combination matched and no header or line items were written.
                this.dgvCust.DataSource = null;
                this.dgvPrdFetch.DataSource = null;
            }
        }
    }
}
