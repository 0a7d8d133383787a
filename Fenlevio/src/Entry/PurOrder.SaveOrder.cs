/*
 * Saves a purchase order from the PurOrder form to SQL Server through the shared connection
 * GlobalClassSqlSev.Sqlcon, which neither method opens, so it must already be open. SaveData
 * inserts a new OrderMast header and keeps its identity in OrdIdGlobal. It then writes the branch
 * and year counter to sysinfo and adds one OrderTran row per grid line that has a quantity or free
 * amount, numbering them from 1. SaveUpdateOrder instead rewrites the header whose id is already
 * in OrdIdGlobal and reconciles the grid against OrderTran using the ColOrdId and ColumnSlNo
 * cells: new lines are inserted, kept lines are renumbered and updated, and emptied lines are
 * deleted. Both read the header fields from the form controls and finish by calling Clear.
 */
using System;
using System.Windows.Forms;
using System.Media;
using System.Linq;
using System.IO;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;
using System.Data;

namespace Fenlevio.Entry
{
    public partial class PurOrder : Form
    {
        /// <summary>
        /// Inserts the header first because its identity becomes the OrdId of every OrderTran row
        /// written below, so the line inserts cannot run until OrdIdGlobal holds it. The bill
        /// number in txtBillNo is replaced with the one from FetchLBillNo before anything else is
        /// read.
        /// </summary>
        private void SaveData()
        {
            txtBillNo.Text = FetchLBillNo();
            string strBillNo = txtBillNo.Text.Trim();
            // Dates are passed as strings formatted by GlobalClass.YYYY_MM_DD. The order date
            // comes from txtBillDt and the usrdt column from Dt_InputC.
            string strBillDate = GlobalClass.YYYY_MM_DD(txtBillDt);
            string invrdt = GlobalClass.YYYY_MM_DD(Dt_InputC);
            string strReceDt = GlobalClass.YYYY_MM_DD(txtReceDt);
            // The currency code is the combo position plus one: the first entry gives 1, the third
            // gives 3, and no selection (index -1) gives 0.
            int intCurrCode = cmbcrd.SelectedIndex + 1;
            string strPartyName = txtPartyName.Text.ToString();
            decimal decNetAmount = Convert.ToDecimal(txttot.Value);
            int intbrnid = GlobalClass.GlobalBrID;
            int intacyear = GlobalClass.GlobalAcYear;
            double rdn = 0;
            string remarks = txtNote.Text.Trim();
            int tbid = Fn_sysid;
            // strmob is trimmed when it is bound to the insert, so the mobile field must be set
            // before saving or Trim throws.
            string strmob = mobile;
            string[] txtadd = null;
            // The address is split on '/'. For "Shop 4/Main Road", addr1 is "Shop 4" and addr2 is
            // "Main Road"; an address without '/' (no supplier picked) gives an empty addr2.
            txtadd = (txtAddress.Text + "/").Split('/');
            var v1 = txtadd[0];
            var v2 = txtadd[1];
            string[] txttown = null;
            // Split always returns at least one element, so the town is everything before the
            // first '/', or the whole text when there is none.
            txttown = txtTownCity.Text.Split('/');
            var v3 = txttown[0];
            string[] txtline = null;
            // For "T1/P1/L1", tin is "T1", licno is "L1", and the middle part is not stored; missing
            // parts are empty.
            txtline = (txtTinPanLi.Text + "//").Split('/');
            var v4 = txtline[0];
            var v5 = txtline[2];
            string strsq = "";
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            DataSet ds = new DataSet();
            // Literal columns: slm_id and toid are stored as '0', and vctype and ordtype as '5'.
            // The trailing select scope_identity() returns the identity generated by this insert,
            // which ExecuteScalar reads as the first column of the first row.
            SqlCommand insertCmd = new SqlCommand("insert into OrderMast (name,town,addr1,addr2,mobile,tin,licno,ltincl,cacr,OrdNo,OrdDt,ordamt,Doc,discper,fn_sysid,slm_id,acyear,Usrid,brnid,usrdt,vctype,ordtype,toid) values (@name,@town,@addr1,@addr2,@mobile,@tin,@licno,@ltincl,@cacr,@ordno,@orddt,@ordamt,@doc,@discper,@fnsysid,'0',@acyear,@usrid,@brnid,@usrdt,'5','5','0');select scope_identity()", GlobalClassSqlSev.Sqlcon);
            insertCmd.Parameters.AddWithValue("@name", strPartyName.Trim());
            insertCmd.Parameters.AddWithValue("@town", v3.Trim());
            insertCmd.Parameters.AddWithValue("@addr1", v1.Trim());
            insertCmd.Parameters.AddWithValue("@addr2", v2.Trim());
            insertCmd.Parameters.AddWithValue("@mobile", strmob.Trim());
            insertCmd.Parameters.AddWithValue("@tin", v4.Trim());
            insertCmd.Parameters.AddWithValue("@licno", v5.Trim());
            insertCmd.Parameters.AddWithValue("@ltincl", ltInclG);
            insertCmd.Parameters.AddWithValue("@cacr", intCurrCode);
            insertCmd.Parameters.AddWithValue("@ordno", strBillNo);
            insertCmd.Parameters.AddWithValue("@orddt", strBillDate);
            insertCmd.Parameters.AddWithValue("@ordamt", decNetAmount);
            insertCmd.Parameters.AddWithValue("@doc", remarks);
            insertCmd.Parameters.AddWithValue("@discper", rdn);
            insertCmd.Parameters.AddWithValue("@fnsysid", Fn_sysid);
            insertCmd.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
            insertCmd.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
            insertCmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            insertCmd.Parameters.AddWithValue("@usrdt", invrdt);
            // scope_identity comes back as a decimal, so ToString gives its digits, for example
            // 57, and OrdIdGlobal holds the id as text from here on.
            OrdIdGlobal = (insertCmd.ExecuteScalar()).ToString();
            // Writes the field vchcounter as the PORORDER voucher counter for the current branch
            // and accounting year. When the field is null, an empty string is sent instead.
            strsq = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='PORORDER'  and acyear=@acyear ";
            cmd.CommandText = strsq;
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@vchcounter", (object)vchcounter ?? "");
            cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            cmd.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
            cmd.ExecuteNonQuery();

            #region Saving to PurOrderTran

            // With an empty grid only the header and the counter are written.
            if (DGV_PurOrd.Rows.Count > 0)
            {
                int intCounter = 0;

                // Each grid row is read cell by cell. A null cell keeps the default set just
                // before it, while a cell holding a non-numeric value makes Convert throw and ends
                // the save at that row.
                for (int i = 0; i < DGV_PurOrd.Rows.Count; i++)
                {
                    string packing = "";
                    if (DGV_PurOrd.Rows[i].Cells["ColumnSize"].Value != null)
                    {
                        packing = GlobalClass.ReplaceText(DGV_PurOrd.Rows[i].Cells["ColumnSize"].Value.ToString());
                    }

                    int nb = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColumnNB"].Value != null)
                    {
                        // The cell goes through ToString before Convert.ToInt32, so it must hold
                        // whole-number text; a value such as 2.5 throws FormatException.
                        nb = Convert.ToInt32(DGV_PurOrd.Rows[i].Cells["ColumnNB"].Value.ToString());
                    }

                    string pdesc = "";
                    if (DGV_PurOrd.Rows[i].Cells["ColumnMark"].Value != null)
                    {
                        pdesc = GlobalClass.ReplaceText(DGV_PurOrd.Rows[i].Cells["ColumnMark"].Value.ToString());
                    }

                    string billno = "";
                    if (txtBillNo.Text != "")
                    {
                        billno = txtBillNo.Text;
                    }

                    string type = "";
                    if (DGV_PurOrd.Rows[i].Cells["ColumnType"].Value != null)
                    {
                        type = GlobalClass.ReplaceText(DGV_PurOrd.Rows[i].Cells["ColumnType"].Value.ToString());
                    }
                     
                    int attrID = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColSType"].Value != null)
                    {
                        attrID = Convert.ToInt32(DGV_PurOrd.Rows[i].Cells["ColSType"].Value);
                    }
                    decimal prate = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColumnPRate"].Value != null)
                    {
                        prate = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnPRate"].Value);
                    }
                    decimal rtnrate = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColumnMRP"].Value != null)
                    {
                        rtnrate = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnMRP"].Value);
                    }
                    decimal retrate = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColumnReRate"].Value != null)
                    {
                        retrate = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnReRate"].Value);
                    }
                    decimal stockrate = 0;
                    decimal Stkrate = 0;
                    // With no stock rate the value falls back to prate. The transfer rate does the
                    // same below, and Rate1 and Rate2 fall back to retrate.
                    if (DGV_PurOrd.Rows[i].Cells["ColumnStkRate"].Value != null)
                    {
                        Stkrate = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnStkRate"].Value);
                        stockrate = Stkrate;
                    }
                    else
                    {
                        Stkrate = prate;
                    }
                    decimal trrate = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColumnTrRate"].Value != null)
                    {
                        trrate = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnTrRate"].Value);
                    }
                    else
                    {
                        trrate = prate;
                    }
                    decimal Rate1 = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColumnRate1"].Value != null)
                    {
                        Rate1 = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnRate1"].Value);
                    }
                    else
                    {
                        Rate1 = retrate;
                    }
                    decimal Rate2 = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColumnRate2"].Value != null)
                    {
                        Rate2 = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnRate2"].Value);
                    }
                    else
                    {
                        Rate2 = retrate;
                    }

                    decimal disper = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColumnDiscp"].Value != null)
                    {
                        disper = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnDiscp"].Value);
                    }
                    decimal disamt = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColumnDiscAmt"].Value != null)
                    {
                        disamt = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnDiscAmt"].Value);
                    }
                    decimal qnty = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColumnQnty"].Value != null)
                    {
                        qnty = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnQnty"].Value);
                    }
                    decimal free = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColumnFree"].Value != null)
                    {
                        free = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnFree"].Value);
                    }
                    decimal Taxamt = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColumnTotal"].Value != null)
                    {
                        Taxamt = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnTotal"].Value);
                    }
                    decimal Planamt = 0;
                    Planamt = (prate * qnty);
                    int taxid = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColumnTaxid"].Value != null)
                    {
                        taxid = Convert.ToInt32(DGV_PurOrd.Rows[i].Cells["ColumnTaxid"].Value);
                    }
                    decimal taxamt = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColumnTaxAmt"].Value != null)
                    {
                        taxamt = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnTaxAmt"].Value);
                    }
                    decimal tdamt = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColTdAmt"].Value != null)
                    {
                        tdamt = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColTdAmt"].Value);
                    }
                    int refrecno = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColPSys"].Value != null)
                    {
                        refrecno = Convert.ToInt32(DGV_PurOrd.Rows[i].Cells["ColPSys"].Value);
                    }
                    string batchid = "";
                    if (DGV_PurOrd.Rows[i].Cells["ColumnBatchId"].Value != null)
                    {
                        batchid = DGV_PurOrd.Rows[i].Cells["ColumnBatchId"].Value.ToString();
                    }
                    int sysprd = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColumnSysprd"].Value != null)
                    {
                        sysprd = Convert.ToInt32(DGV_PurOrd.Rows[i].Cells["ColumnSysprd"].Value);
                    }
                    decimal rate1 = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColumnSDisc"].Value != null)
                    {
                        rate1 = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnSDisc"].Value);
                    }
                    string Posysrec = "0";
                    if (DGV_PurOrd.Rows[i].Cells["ColPOSysrec"].Value != null)
                    {
                        Posysrec = DGV_PurOrd.Rows[i].Cells["ColPOSysrec"].Value.ToString();
                    }
                    string unitid = "0";
                    if (DGV_PurOrd.Rows[i].Cells["ColUnitId"].Value != null)
                    {
                        unitid = DGV_PurOrd.Rows[i].Cells["ColUnitId"].Value.ToString();
                    }
                    // Only rows whose quantity plus free is above zero are stored, and intCounter
                    // advances only for them, so slno stays gapless. If grid rows 1 and 3 qualify
                    // and row 2 is 0 + 0, they are saved with slno 1 and 2.
                    if (qnty + free > 0)
                    {
                        intCounter = intCounter + 1;

                        if (prate > 0 || qnty > 0)
                        {
                            Planamt = retrate * qnty;
                        }

                        // sysno and remarks are written as empty strings. retrate comes from
                        // ColumnReRate and mrp from ColumnMRP, and usrdt repeats the header's
                        // Dt_InputC date.
                        strsq = "insert into OrderTran (sysprd,sysno,slno,brnid,qty,free,retrate,Usrid,mrp,OrdId,usrdt,remarks,unitid,POSysrec) values (@sysprd,'',@slno,@brnid,@qty,@free,@retrate,@usrid,@mrp,@ordid,@usrdt,'',@unitid,@posysrec)";
                        cmd.CommandText = strsq;
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sysprd", sysprd);
                        cmd.Parameters.AddWithValue("@slno", intCounter);
                        cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        cmd.Parameters.AddWithValue("@qty", qnty);
                        cmd.Parameters.AddWithValue("@free", free);
                        cmd.Parameters.AddWithValue("@retrate", retrate);
                        cmd.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
                        cmd.Parameters.AddWithValue("@mrp", rtnrate);
                        // Links the line to the header inserted above through the id read back
                        // from scope_identity.
                        cmd.Parameters.AddWithValue("@ordid", (object)OrdIdGlobal ?? "");
                        cmd.Parameters.AddWithValue("@usrdt", invrdt);
                        cmd.Parameters.AddWithValue("@unitid", unitid);
                        cmd.Parameters.AddWithValue("@posysrec", Posysrec);
                        cmd.ExecuteNonQuery();
                    }
                }
            }

            #endregion

            // Keeps the id of the order just saved in OrdIdGlobal1 as well, before Clear is
            // called.
            OrdIdGlobal1 = OrdIdGlobal;
            // Removes the per-branch, per-year text file whose name joins PurOrder, the branch id,
            // the accounting year and .txt; for example, branch 2 and year 5 give PurOrder25.txt.
            // ActualPathForBackUpFile resolves the name to a full path, and File.Delete does
            // nothing when the file is absent.
            File.Delete(GlobalClass.ActualPathForBackUpFile(("PurOrder".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim())));
            // Runs only after the header, the counter and every qualifying line have been written.
            Clear();
        }
        /// <summary>
        /// Rewrites the order whose id is in OrdIdGlobal. It keeps the bill number already in
        /// txtBillNo, does not touch sysinfo, and leaves OrdDt, usrdt, acyear, brnid and Usrid on
        /// the header as they were inserted.
        /// </summary>
        private void SaveUpdateOrder()
        {
            string strBillNo = txtBillNo.Text.Trim();
            string strBillDate = GlobalClass.YYYY_MM_DD(txtBillDt);
            string invrdt = GlobalClass.YYYY_MM_DD(Dt_InputC);
            string strReceDt = GlobalClass.YYYY_MM_DD(txtReceDt);
            int intCurrCode = cmbcrd.SelectedIndex + 1;
            string strPartyName = txtPartyName.Text.ToString();
            decimal decNetAmount = Convert.ToDecimal(txttot.Value);
            int intbrnid = GlobalClass.GlobalBrID;
            int intacyear = GlobalClass.GlobalAcYear;
            double rdn = 0;
            string remarks = txtNote.Text.Trim();
            int tbid = Fn_sysid;
            string strmob = mobile;
            string[] txtadd = null;
            // These splits are not padded, so the address must contain at least one '/' and
            // txtTinPanLi at least two, or the indexes below throw IndexOutOfRangeException.
            // Unlike the insert path, the parts are stored untrimmed; for "T1/P1/L1", tin is T1
            // and licno is L1.
            txtadd = txtAddress.Text.Split('/');
            var v1 = txtadd[0];
            var v2 = txtadd[1];
            string[] txttown = null;
            txttown = txtTownCity.Text.Split('/');
            var v3 = txttown[0];
            string[] txtline = null;
            txtline = txtTinPanLi.Text.Split('/');
            var v4 = txtline[0];
            var v5 = txtline[2];

            #region Update Master

            // Only the listed columns change, and only in the row whose OrdId matches; a null
            // OrdIdGlobal or mobile is sent as an empty string. The same command object is reused
            // for the line statements below, with its parameters cleared before each one.
            SqlCommand cmd = new SqlCommand("Update OrderMast set town=@town,OrdNo=@ordno , Doc=@doc,addr1=@addr1,addr2=@addr2,mobile=@mobile,tin=@tin,licno=@licno,ltincl=@ltincl,cacr=@cacr,name=@name,ordamt=@ordamt,discper=@discper,fn_sysid=@fnsysid,slm_id='0' where OrdId=@ordid", GlobalClassSqlSev.Sqlcon);
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            cmd.Parameters.AddWithValue("@town", v3);
            cmd.Parameters.AddWithValue("@ordno", strBillNo);
            cmd.Parameters.AddWithValue("@doc", remarks.Trim());
            cmd.Parameters.AddWithValue("@addr1", v1);
            cmd.Parameters.AddWithValue("@addr2", v2);
            cmd.Parameters.AddWithValue("@mobile", (object)mobile ?? "");
            cmd.Parameters.AddWithValue("@tin", v4);
            cmd.Parameters.AddWithValue("@licno", v5);
            cmd.Parameters.AddWithValue("@ltincl", ltInclG);
            cmd.Parameters.AddWithValue("@cacr", intCurrCode);
            cmd.Parameters.AddWithValue("@name", strPartyName);
            cmd.Parameters.AddWithValue("@ordamt", decNetAmount);
            cmd.Parameters.AddWithValue("@discper", rdn);
            cmd.Parameters.AddWithValue("@fnsysid", tbid);
            cmd.Parameters.AddWithValue("@ordid", (object)OrdIdGlobal ?? "");
            cmd.ExecuteNonQuery();


            #region Update PortOrderD_Grid

            // Turning off the new-row placeholder removes the blank last row, so Rows.Count and
            // the loop below see only rows the user filled in.
            DGV_PurOrd.AllowUserToAddRows = false;
            if (DGV_PurOrd.Rows.Count > 0)
            {
                int intCounter = 0;

                // intCounter counts the lines kept so far, starting at 0, and gives each stored
                // line its new slno.
                for (int i = 0; i < DGV_PurOrd.Rows.Count; i++)
                {
                    string packing = "";
                    if (DGV_PurOrd.Rows[i].Cells["ColumnSize"].Value != null)
                    {
                        packing = GlobalClass.ReplaceText(DGV_PurOrd.Rows[i].Cells["ColumnSize"].Value.ToString());
                    }
                    int nb = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColumnNB"].Value != null)
                    {
                        nb = Convert.ToInt32(DGV_PurOrd.Rows[i].Cells["ColumnNB"].Value.ToString());
                    }
                    string pdesc = "";
                    if (DGV_PurOrd.Rows[i].Cells["ColumnMark"].Value != null)
                    {
                        pdesc = GlobalClass.ReplaceText(DGV_PurOrd.Rows[i].Cells["ColumnMark"].Value.ToString());
                    }
                    string billno = "";
                    if (txtBillNo.Text != "")
                    {
                        billno = txtBillNo.Text;
                    }
                    string type = "";
                    if (DGV_PurOrd.Rows[i].Cells["ColumnType"].Value != null)
                    {
                        type = GlobalClass.ReplaceText(DGV_PurOrd.Rows[i].Cells["ColumnType"].Value.ToString());
                    }
                    decimal rtnrate = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColumnMRP"].Value != null)
                    {
                        rtnrate = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnMRP"].Value);
                    }
                    decimal retrate = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColumnReRate"].Value != null)
                    {
                        retrate = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnReRate"].Value);
                    }
                    decimal qnty = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColumnQnty"].Value != null)
                    {
                        qnty = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnQnty"].Value);
                    }
                    decimal free = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColumnFree"].Value != null)
                    {
                        free = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnFree"].Value);
                    }

                    // ColumnSysprd is stored as sysprd. ColumnSlNo holds the slno the line had
                    // when the order was loaded, and it is the key used to find the existing
                    // OrderTran row.
                    int subrecpt = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColumnSysprd"].Value != null)
                    {
                        subrecpt = Convert.ToInt32(DGV_PurOrd.Rows[i].Cells["ColumnSysprd"].Value);
                    }
                    int slno = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColumnSlNo"].Value != null)
                    {
                        slno = Convert.ToInt32(DGV_PurOrd.Rows[i].Cells["ColumnSlNo"].Value);
                    }
                    string Posysrec = "0";
                    if (DGV_PurOrd.Rows[i].Cells["ColPOSysrec"].Value != null)
                    {
                        Posysrec = DGV_PurOrd.Rows[i].Cells["ColPOSysrec"].Value.ToString();
                    }
                    string unitid = "0";
                    if (DGV_PurOrd.Rows[i].Cells["ColUnitId"].Value != null)
                    {
                        unitid = DGV_PurOrd.Rows[i].Cells["ColUnitId"].Value.ToString();
                    }
                    decimal Planamt = 0;
                    // A row with no ColOrdId value has not been saved yet, so it can only be
                    // inserted. A row with one already exists in OrderTran and is updated or
                    // deleted.
                    if (DGV_PurOrd.Rows[i].Cells["ColOrdId"].Value == null || DGV_PurOrd.Rows[i].Cells["ColOrdId"].Value.ToString() == "")
                    {
                        // As in SaveData, a new line is stored only when quantity plus free is
                        // above zero, and it takes the next slno from intCounter.
                        if (qnty + free > 0)
                        {
                            intCounter = intCounter + 1;

                            if (retrate > 0 || qntyG > 0)
                            {
                                Planamt = retrate * qntyG;
                            }
                            // Here usrdt is set by the server with getdate() rather than taken
                            // from Dt_InputC.
                            cmd.CommandText = "insert into OrderTran (retrate,Usrid,mrp,OrdId,slno,sysprd,Qty,free,brnid,usrdt,remarks,unitid,POSysrec) values (@retrate,@usrid,@mrp,@ordid,@slno,@sysprd,@qty,@free,@brnid,getdate(),'',@unitid,@posysrec)";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@retrate", retrate);
                            cmd.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
                            cmd.Parameters.AddWithValue("@mrp", rtnrate);
                            cmd.Parameters.AddWithValue("@ordid", (object)OrdIdGlobal ?? "");
                            cmd.Parameters.AddWithValue("@slno", intCounter);
                            cmd.Parameters.AddWithValue("@sysprd", subrecpt);
                            cmd.Parameters.AddWithValue("@qty", qnty);
                            cmd.Parameters.AddWithValue("@free", free);
                            cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                            cmd.Parameters.AddWithValue("@unitid", unitid);
                            cmd.Parameters.AddWithValue("@posysrec", Posysrec);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        // An existing line with 0 quantity and 0 free is deleted by its old slno,
                        // and intCounter does not advance, so the lines after it move up one
                        // number. A line whose quantity plus free is below zero matches neither
                        // branch and is left unchanged.
                        if (qnty + free == 0)
                        {
                            cmd.CommandText = "delete from OrderTran where slno=@slno and OrdId=@ordid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@slno", slno);
                            cmd.Parameters.AddWithValue("@ordid", (object)OrdIdGlobal ?? "");
                            cmd.ExecuteNonQuery();
                        }
                        else if (qnty + free > 0)
                        {
                            intCounter = intCounter + 1;


                            if (retrate > 0 || qnty > 0)
                            {
                                Planamt = retrate * qnty;
                            }
                            // Only the unit, slno, quantity, rates and free amount change. sysprd,
                            // POSysrec and usrdt keep the values written when the line was
                            // inserted.
                            cmd.CommandText = "Update OrderTran set UnitId=@unitid,slno=@newslno,Qty=@qty,retrate=@retrate,mrp=@mrp,free=@free where slno=@slno and OrdId=@ordid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@unitid", unitid);
                            cmd.Parameters.AddWithValue("@newslno", intCounter);
                            cmd.Parameters.AddWithValue("@qty", qnty);
                            cmd.Parameters.AddWithValue("@retrate", retrate);
                            cmd.Parameters.AddWithValue("@mrp", rtnrate);
                            cmd.Parameters.AddWithValue("@free", free);
                            cmd.Parameters.AddWithValue("@slno", slno);
                            cmd.Parameters.AddWithValue("@ordid", (object)OrdIdGlobal ?? "");
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
            }

            #endregion

            #endregion

            // Reached only after the header update and every line statement have run; an exception
            // above skips it.
            Clear();
        }
    }
}
