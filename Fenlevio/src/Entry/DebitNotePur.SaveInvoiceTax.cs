/*
 * Saves an edited debit note. SaveUpdateData reads the header fields from the form, rewrites the
 * invmaster row keyed by sysnoGlobal and calls TotalSave. It then replaces the invtaxinfo rows for
 * the same sysno, either through instInvTax or through a plain delete. Every command runs on the
 * shared GlobalClassSqlSev.Sqlcon connection and filters on sysnoGlobal, so that field must
 * identify the record being edited before the save starts.
 */
namespace Fenlevio.Entry
{
    using DevComponents.DotNetBar;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class DebitNotePur : Form
    {
        /// <summary>
        /// Runs three steps in order: the header update, TotalSave, then the tax-row replacement.
        /// </summary>
        private void SaveUpdateData(string locide)
        {
            string sys = this.txtSys.Text.Trim();
            string invDt = GlobalClass.YYYY_MM_DD(this.txtBillDt);
            string chDt = GlobalClass.YYYY_MM_DD(this.txtReceDt);
            string userDt = GlobalClass.YYYY_MM_DD(this.Dt_InputC);
            // Both combo indexes are shifted to 1-based codes: the first item gives 1, and an
            // empty selection (-1) gives 0.
            int invform = this.cmbSaletype.SelectedIndex + 1;
            int cacr = this.cmbcrd.SelectedIndex + 1;
            string name = this.txtPartyName.Text.ToString().Trim();
            decimal invamt = Convert.ToDecimal(this.txttot.Value);
            int brnid = GlobalClass.GlobalBrID;
            int acyear = GlobalClass.GlobalAcYear;
            double discper = this.txtDiscp.Value;
            string crnote = this.txtNote.Text.Trim();
            int custid = this.Fn_sysid;
            string mobile = this.mobile;
            string[] AddressBreak = null;
            // The address text box holds two parts split on '/'. For example, "12 Main Rd/Near
            // Park" gives addr1 "12 Main Rd" and addr2 "Near Park", and any third part is dropped.
            // Split always returns at least one element, so an empty box gives addr1 "" and addr2
            // "".
            AddressBreak = this.txtAddress.Text.Split(new char[] { '/' });
            string[] strArray2 = null;
            // Only the first '/'-separated part of the town field is stored, and it is trimmed.
            strArray2 = this.txtTownCity.Text.Split(new char[] { '/' });
            string[] strArray3 = null;
            // Of the '/'-separated parts, index 0 becomes tin and index 2 becomes licno, and index
            // 1 is not written. For example, "AB/CD/EF" stores tin "AB" and licno "EF". Unlike
            // town, these values are not trimmed.
            strArray3 = this.txtTinPanLi.Text.Split(new char[] { '/' });
            int crid = GCrNoteId;
            int drid = GDrNoteId;
            double puramt = this.txtPurAmt.Value;
            // invno is written with the same value as sys. chdt takes the bill date (@invdt),
            // while rcvdt takes the received date from txtReceDt.
            string str5 = "update invmaster set vctype=@vctype,sys=@sys, invno=@sys,invform=@invform,cacr=@cacr,fn_sysid=@fn_sysid,name=@name,addr1=@addr1,addr2=@addr2,town=@town,mobile=@mobile,tin=@tin,licno=@licno,invamt=@invamt,crid=@crid,crnote=@crnote,cramt=@cramt,drid=@drid,dramt=@dramt,acyear=@acyear,discper=@discper,invdt=@invdt,usrdt=@usrdt,chdt=@invdt,rcvdt=@rcvdt,puramt=@puramt where sysno=@sysno";
            SqlCommand updateCmd = new SqlCommand(str5, GlobalClassSqlSev.Sqlcon);
            updateCmd.Parameters.AddWithValue("@vctype", VcType);
            updateCmd.Parameters.AddWithValue("@sys", sys);
            updateCmd.Parameters.AddWithValue("@invform", invform);
            updateCmd.Parameters.AddWithValue("@cacr", cacr);
            updateCmd.Parameters.AddWithValue("@fn_sysid", custid);
            updateCmd.Parameters.AddWithValue("@name", name);
            // The length checks keep addr2 empty when the address has no '/'.
            updateCmd.Parameters.AddWithValue("@addr1", (AddressBreak.Length > 0) ? AddressBreak[0].Trim() : "");
            updateCmd.Parameters.AddWithValue("@addr2", (AddressBreak.Length > 1) ? AddressBreak[1].Trim() : "");
            updateCmd.Parameters.AddWithValue("@town", strArray2[0].Trim());
            updateCmd.Parameters.AddWithValue("@mobile", mobile ?? "");
            updateCmd.Parameters.AddWithValue("@tin", strArray3[0]);
            updateCmd.Parameters.AddWithValue("@licno", (strArray3.Length > 2) ? strArray3[2] : "");
            updateCmd.Parameters.AddWithValue("@invamt", invamt);
            updateCmd.Parameters.AddWithValue("@crid", crid);
            updateCmd.Parameters.AddWithValue("@crnote", crnote);
            updateCmd.Parameters.AddWithValue("@cramt", this.txtCrAmt.Value);
            updateCmd.Parameters.AddWithValue("@drid", drid);
            updateCmd.Parameters.AddWithValue("@dramt", this.txtDrAmt.Value);
            updateCmd.Parameters.AddWithValue("@acyear", acyear);
            updateCmd.Parameters.AddWithValue("@discper", discper);
            updateCmd.Parameters.AddWithValue("@invdt", invDt);
            updateCmd.Parameters.AddWithValue("@usrdt", userDt);
            updateCmd.Parameters.AddWithValue("@rcvdt", chDt);
            updateCmd.Parameters.AddWithValue("@puramt", puramt);
            // Only the row whose sysno equals sysnoGlobal is changed. If no row matches, nothing
            // is updated and no error is raised.
            updateCmd.Parameters.AddWithValue("@sysno", this.sysnoGlobal);
            DataTable table = new DataTable();
            // SqlDataAdapter.Fill executes the UPDATE. Fill opens Sqlcon itself if it is closed
            // and then returns it to its previous state.
            new SqlDataAdapter(updateCmd).Fill(table);
            // Turning off AllowUserToAddRows removes the grid's blank new-entry row, so it no
            // longer appears in DGV_Purchase.Rows when TotalSave runs.
            this.DGV_Purchase.AllowUserToAddRows = false;
            this.TotalSave();
            // With no tax rows the old invtaxinfo rows are deleted here, because the delete
            // inside instInvTax only runs when there are rows.
            if (this.DGV_InvTax.Rows.Count > 0)
            {
                this.instInvTax(brnid);
            }
            else
            {
                // ExecuteNonQuery, unlike Fill, needs Sqlcon to be open already.
                SqlCommand deleteTaxCmd = new SqlCommand("delete from invtaxinfo where sysno=@sysno", GlobalClassSqlSev.Sqlcon);
                deleteTaxCmd.Parameters.AddWithValue("@sysno", this.sysnoGlobal);
                deleteTaxCmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Rebuilds the invtaxinfo rows for sysnoGlobal from DGV_InvTax, one inserted row per grid
        /// row, tagged with the branch id the caller passes.
        /// </summary>
        private void instInvTax(int Brnid)
        {
            // Repeats the caller's check, so calling this directly with an empty grid leaves the
            // old tax rows untouched.
            if (this.DGV_InvTax.Rows.Count > 0)
            {
                // Deleting before inserting makes a save replace the tax rows instead of adding to
                // them. Saving the same note twice therefore does not duplicate rows.
                string query = "delete from invtaxinfo where sysno=@sysno";
                SqlCommand deleteCmd = new SqlCommand(query, GlobalClassSqlSev.Sqlcon);
                deleteCmd.Parameters.AddWithValue("@sysno", this.sysnoGlobal);
                deleteCmd.ExecuteNonQuery();
                // When the invoice total is zero, the old rows are still deleted but none are
                // inserted, which leaves the note with no tax rows.
                if (this.txttot.Value != 0.0)
                {
                    int count = this.DGV_InvTax.Rows.Count;
                    for (int i = 0; i < this.DGV_InvTax.Rows.Count; i++)
                    {
                        // Each amount starts at zero, so a blank optional cell is stored as 0.
                        int taxid = 0;
                        decimal prdval = 0M;
                        decimal taxamt = 0M;
                        decimal distAmt = 0M;
                        decimal mrpAmt = 0M;
                        decimal crnote = 0M;
                        decimal drnote = 0M;
                        decimal cgst = 0M;
                        decimal sgst = 0M;
                        decimal igst = 0M;
                        decimal cess = 0M;
                        // Unlike the other cells, ColPrdVal has no empty check. Convert.ToDecimal
                        // turns a null value into 0 but throws FormatException on an empty string.
                        prdval = Convert.ToDecimal(this.DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value);
                        // The same test is used for every optional cell: null or "" keeps the zero
                        // default, and any other text must parse as a number. Non-numeric text
                        // throws partway through the loop, after the rows before it have already
                        // been inserted.
                        if ((this.DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value != null) && (this.DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value.ToString() != ""))
                        {
                            taxamt = Convert.ToDecimal(this.DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value);
                        }
                        if ((this.DGV_InvTax.Rows[i].Cells["ColCgst"].Value != null) && (this.DGV_InvTax.Rows[i].Cells["ColCgst"].Value.ToString() != ""))
                        {
                            cgst = Convert.ToDecimal(this.DGV_InvTax.Rows[i].Cells["ColCgst"].Value);
                        }
                        if ((this.DGV_InvTax.Rows[i].Cells["ColSgst"].Value != null) && (this.DGV_InvTax.Rows[i].Cells["ColSgst"].Value.ToString() != ""))
                        {
                            sgst = Convert.ToDecimal(this.DGV_InvTax.Rows[i].Cells["ColSgst"].Value);
                        }
                        if ((this.DGV_InvTax.Rows[i].Cells["ColIgst"].Value != null) && (this.DGV_InvTax.Rows[i].Cells["ColIgst"].Value.ToString() != ""))
                        {
                            igst = Convert.ToDecimal(this.DGV_InvTax.Rows[i].Cells["ColIgst"].Value);
                        }
                        if ((this.DGV_InvTax.Rows[i].Cells["ColCess"].Value != null) && (this.DGV_InvTax.Rows[i].Cells["ColCess"].Value.ToString() != ""))
                        {
                            cess = Convert.ToDecimal(this.DGV_InvTax.Rows[i].Cells["ColCess"].Value);
                        }
                        if ((this.DGV_InvTax.Rows[i].Cells["ColDiscAmt"].Value != null) && (this.DGV_InvTax.Rows[i].Cells["ColDiscAmt"].Value.ToString() != ""))
                        {
                            distAmt = Convert.ToDecimal(this.DGV_InvTax.Rows[i].Cells["ColDiscAmt"].Value);
                        }
                        // CTaxid is parsed as an integer, so a decimal value such as "5.0" throws
                        // instead of rounding.
                        if ((this.DGV_InvTax.Rows[i].Cells["CTaxid"].Value != null) && (this.DGV_InvTax.Rows[i].Cells["CTaxid"].Value.ToString() != ""))
                        {
                            taxid = Convert.ToInt32(this.DGV_InvTax.Rows[i].Cells["CTaxid"].Value);
                        }
                        if ((this.DGV_InvTax.Rows[i].Cells["ColCrNote"].Value != null) && (this.DGV_InvTax.Rows[i].Cells["ColCrNote"].Value.ToString() != ""))
                        {
                            crnote = Convert.ToDecimal(this.DGV_InvTax.Rows[i].Cells["ColCrNote"].Value);
                        }
                        if ((this.DGV_InvTax.Rows[i].Cells["ColDrNote"].Value != null) && (this.DGV_InvTax.Rows[i].Cells["ColDrNote"].Value.ToString() != ""))
                        {
                            drnote = Convert.ToDecimal(this.DGV_InvTax.Rows[i].Cells["ColDrNote"].Value);
                        }
                        // The insert lists its columns explicitly, so it does not depend on the
                        // table's column order.
                        string str2 = "insert into invtaxinfo(sysno,taxid,prdvalue,taxamt,cgst,sgst,igst,cess,mrpamt,drnote,crnote,brnid)values(@sysno,@taxid,@prdvalue,@taxamt,@cgst,@sgst,@igst,@cess,@mrpamt,@drnote,@crnote,@brnid)";
                        SqlCommand insertCmd = new SqlCommand(str2, GlobalClassSqlSev.Sqlcon);
                        insertCmd.Parameters.AddWithValue("@sysno", this.sysnoGlobal);
                        insertCmd.Parameters.AddWithValue("@taxid", taxid);
                        insertCmd.Parameters.AddWithValue("@prdvalue", prdval);
                        insertCmd.Parameters.AddWithValue("@taxamt", taxamt);
                        insertCmd.Parameters.AddWithValue("@cgst", cgst);
                        insertCmd.Parameters.AddWithValue("@sgst", sgst);
                        insertCmd.Parameters.AddWithValue("@igst", igst);
                        insertCmd.Parameters.AddWithValue("@cess", cess);
                        // The mrpamt column receives the discount amount read from ColDiscAmt.
                        insertCmd.Parameters.AddWithValue("@mrpamt", distAmt);
                        insertCmd.Parameters.AddWithValue("@drnote", drnote);
                        insertCmd.Parameters.AddWithValue("@crnote", crnote);
                        // Every inserted row carries the same branch id, which SaveUpdateData
                        // passes in from GlobalClass.GlobalBrID.
                        insertCmd.Parameters.AddWithValue("@brnid", Brnid);
                        insertCmd.ExecuteNonQuery();
                    }
                }
            }
        }
    }
}
