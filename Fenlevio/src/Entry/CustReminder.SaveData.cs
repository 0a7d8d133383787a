/*
 * Saves a reminder order from the form into the database. SaveData creates a new order: it inserts
 * the OrderMast header, reads its identity back into OrdIdGlobal and bumps the REMINDER voucher
 * counter in one batch, then inserts one OrderTran line per grid row whose quantity plus free is
 * above zero. SaveUpdateOrder rewrites the header of the order whose id is already in OrdIdGlobal
 * and reconciles the grid against OrderTran. Rows with no ColumnId are inserted, existing rows
 * with zero quantity and free are deleted, and other existing rows are updated. Both methods run
 * every statement on GlobalClassSqlSev.Sqlcon, which must already be open, and both end by calling
 * Clear().
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Fenlevio.Entry
{
    public partial class CustReminder : Form
    {       
        /// <summary>
        /// Creates a new order. The header is written first because its identity becomes the sysno
        /// of every line row written after it. No transaction wraps these statements, so each one
        /// commits as it runs. An exception on a later line leaves the header, the counter
        /// increment and any earlier lines in place.
        /// </summary>
        void SaveData()
        {
            // The bill number is fetched again and written into the text box before anything is
            // read. The OrdNo stored is therefore the fetched value, not whatever the box held
            // when the user pressed save.
            txtBillNo.Text = FetchLBillNo();

            string BillNo = txtBillNo.Text.Trim();
            // vdt becomes the header OrdDt, and ddt becomes usrdt on the header and on every line
            // row.
            string vdt = GlobalClass.YYYY_MM_DD(txtBillDt);
            string ddt = GlobalClass.YYYY_MM_DD(Dt_InputC);
            string lrdt = GlobalClass.YYYY_MM_DD(txtReceDt);
            // The combo position is stored as cacr, offset by one: the first entry stores 1 and
            // the second stores 2. With nothing selected, SelectedIndex is -1, so 0 is stored.
            int cid = cmbcrd.SelectedIndex + 1;
            string ptname = txtPartyName.Text.ToString();
            // The header amount is taken from the total control as shown. It is not summed from
            // the grid lines.
            decimal nrAmt = Convert.ToDecimal(txttot.Value);
            int brid = GlobalClass.GlobalBrID;
            int ayear = GlobalClass.GlobalAcYear;
            double ldval = 0.0;
            string Remarks = txtNote.Text.Trim();
            int fn_sysid = Fn_sysid;
            string mobileNo = mobile;
            // The address box is split on '/': the first segment is addr1, the second is addr2,
            // and any further segments are dropped. For example, "12 Main St/Near Park/Rear" gives
            // addr1 "12 Main St" and addr2 "Near Park". Split returns at least one element for any
            // non-null string, so empty text gives an empty addr1.
            string[] myaddress = null; myaddress = (txtAddress.Text).Split('/');


            string TxtPicAdress1 = "", TxtPicAdress2 = "";

            if (myaddress.Length > 0)
                TxtPicAdress1 = myaddress[0];
            if (myaddress.Length > 1)
                TxtPicAdress2 = myaddress[1];
            // Only the first '/' segment of the town box is kept.
            string[] mytown = null; mytown = (txtTownCity.Text).Split('/');
            string TxtPicTown = "";

            if (mytown.Length > 0)
                TxtPicTown = mytown[0];
            // The tax box uses '/' positions: segment 0 goes to tin and segment 2 goes to licno,
            // while segment 1 is not stored. For example, "A/B/C" gives tin "A" and licno "C".
            // With fewer than three segments, licno is empty.
            string[] mytinno = null; mytinno = (txtTinPanLi.Text).Split('/');
            string TxtPicTin = "";

            if (mytinno.Length > 0)
                TxtPicTin = mytinno[0];

            string TxtPicPan = "";
            if (mytinno.Length > 2)
                TxtPicPan = mytinno[2];
          
            string sqlcmd1 = "";
          
            // This single command object is reused for every line insert, and its parameters are
            // cleared before each one.
            SqlCommand sqlcmd = new SqlCommand();
            sqlcmd.Connection = GlobalClassSqlSev.Sqlcon;
            
            DataSet DS = new DataSet();
         
            object colval;
            // One batch inserts the header with the fixed literals slm_id '0', vctype '6', ordtype
            // '5' and toid '0', selects the new identity, and then adds one to vchcounter on the
            // sysinfo REMINDER row for this branch and year. ExecuteScalar returns the first
            // column of the first result, which is the identity, and the update still runs as part
            // of the batch.
            SqlCommand sh1 = new SqlCommand("insert into OrderMast (name,town,addr1,addr2,mobile,tin,licno,ltincl,cacr,OrdNo,OrdDt,ordamt,Doc,discper,fn_sysid,slm_id,acyear,Usrid,brnid,usrdt,vctype,ordtype,toid) values (@name,@town,@addr1,@addr2,@mobile,@tin,@licno,@ltincl,@cacr,@OrdNo,@OrdDt,@ordamt,@Doc,@discper,@fn_sysid,'0',@acyear,@Usrid,@brnid,@usrdt,'6','5','0');select scope_identity();update sysinfo set vchcounter=vchcounter+1 where  brnid=@brnid and vchname='REMINDER'  and acyear=@acyear;", GlobalClassSqlSev.Sqlcon);
            sh1.Parameters.AddWithValue("@name", ptname.Trim());
            sh1.Parameters.AddWithValue("@town", TxtPicTown.Trim());
            sh1.Parameters.AddWithValue("@addr1", TxtPicAdress1.Trim());
            sh1.Parameters.AddWithValue("@addr2", TxtPicAdress2.Trim());
            // Trim is called on mobile directly, so mobile must be non-null here. SaveUpdateOrder
            // sends an empty string in its place instead.
            sh1.Parameters.AddWithValue("@mobile", mobile.Trim());
            sh1.Parameters.AddWithValue("@tin", TxtPicTin.Trim());
            sh1.Parameters.AddWithValue("@licno", TxtPicPan.Trim());
            sh1.Parameters.AddWithValue("@ltincl", ltInclG);
            sh1.Parameters.AddWithValue("@cacr", cid);
            sh1.Parameters.AddWithValue("@OrdNo", BillNo);
            sh1.Parameters.AddWithValue("@OrdDt", vdt);
            sh1.Parameters.AddWithValue("@ordamt", nrAmt);
            sh1.Parameters.AddWithValue("@Doc", Remarks);
            // discper is always stored as 0 here, because ldval is never changed.
            sh1.Parameters.AddWithValue("@discper", ldval);
            sh1.Parameters.AddWithValue("@fn_sysid", Fn_sysid);
            sh1.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
            sh1.Parameters.AddWithValue("@Usrid", GlobalClass.GlobalUserID);
            sh1.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            sh1.Parameters.AddWithValue("@usrdt", ddt);
            // scope_identity comes back as a numeric value. Its string form is kept in OrdIdGlobal
            // and passed as sysno for each line below.
            colval  = sh1.ExecuteScalar();
            OrdIdGlobal = colval.ToString();
            if (DGV_PurOrd.Rows.Count > 0)
            {
                // SlNo counts only the rows actually saved, so skipped rows leave no gaps. Rows
                // with quantity plus free of 3, 0 and 2 are stored with slno 1 and 2.
                int SlNo = 0;
                for (int j = 0; j < DGV_PurOrd.Rows.Count; j++)
                {
                    string Psize = "";
                    // Each cell is read only when its value is non-null, and otherwise keeps the
                    // default set just above. A non-numeric value in a numeric column makes
                    // Convert throw and stops the save partway.
                    if (DGV_PurOrd.Rows[j].Cells["ColumnSize"].Value != null)
                    { Psize = GlobalClass.ReplaceText(DGV_PurOrd.Rows[j].Cells["ColumnSize"].Value.ToString()); }
                    int nb = 0;
                    if (DGV_PurOrd.Rows[j].Cells["ColumnNB"].Value != null)
                    { nb = Convert.ToInt32(DGV_PurOrd.Rows[j].Cells["ColumnNB"].Value.ToString()); }
                    string Pmark = "";
                    if (DGV_PurOrd.Rows[j].Cells["ColumnMark"].Value != null)
                    { Pmark = GlobalClass.ReplaceText(DGV_PurOrd.Rows[j].Cells["ColumnMark"].Value.ToString()); }

                    string BillNoStr = "";
                    if (txtBillNo.Text != "")
                    {

                        BillNoStr = txtBillNo.Text;
                    }
                    string Pdesp = "";
                    if (DGV_PurOrd.Rows[j].Cells["ColumnType"].Value != null)
                    { Pdesp = GlobalClass.ReplaceText(DGV_PurOrd.Rows[j].Cells["ColumnType"].Value.ToString()); }

                    int PColstype = 0;
                    if (DGV_PurOrd.Rows[j].Cells["ColSType"].Value != null)
                    { PColstype = Convert.ToInt32(DGV_PurOrd.Rows[j].Cells["ColSType"].Value); }
                    decimal MrkRate = 0;
                    if (DGV_PurOrd.Rows[j].Cells["ColumnPRate"].Value != null)
                    { MrkRate = Convert.ToDecimal(DGV_PurOrd.Rows[j].Cells["ColumnPRate"].Value); }

                    decimal Pmrp = 0;
                    if (DGV_PurOrd.Rows[j].Cells["ColumnMRP"].Value != null)
                    { Pmrp = Convert.ToDecimal(DGV_PurOrd.Rows[j].Cells["ColumnMRP"].Value); }
                    decimal Retrate = 0;
                    if (DGV_PurOrd.Rows[j].Cells["ColumnReRate"].Value != null)
                    { Retrate = Convert.ToDecimal(DGV_PurOrd.Rows[j].Cells["ColumnReRate"].Value); }

                    decimal StkRate = 0;
                    decimal stkr = 0;
                    // When the stock rate cell is empty, stkr falls back to the marked rate while
                    // StkRate stays 0.
                    if (DGV_PurOrd.Rows[j].Cells["ColumnStkRate"].Value != null)
                    {
                        stkr = Convert.ToDecimal(DGV_PurOrd.Rows[j].Cells["ColumnStkRate"].Value);
                        StkRate = stkr;
                    }
                    else
                    { stkr = MrkRate; }

                    // The transfer rate falls back to the marked rate. Rate1 and Rate2 below fall
                    // back to the retail rate instead.
                    decimal TrRate = 0;
                    if (DGV_PurOrd.Rows[j].Cells["ColumnTrRate"].Value != null)
                    { TrRate = Convert.ToDecimal(DGV_PurOrd.Rows[j].Cells["ColumnTrRate"].Value); }
                    else
                    { TrRate = MrkRate; }

                    decimal Rate1 = 0;
                    if (DGV_PurOrd.Rows[j].Cells["ColumnRate1"].Value != null)
                    { Rate1 = Convert.ToDecimal(DGV_PurOrd.Rows[j].Cells["ColumnRate1"].Value); }
                    else
                    { Rate1 = Retrate; }

                    decimal Rate2 = 0;
                    if (DGV_PurOrd.Rows[j].Cells["ColumnRate2"].Value != null)
                    { Rate2 = Convert.ToDecimal(DGV_PurOrd.Rows[j].Cells["ColumnRate2"].Value); }
                    else
                    { Rate2 = Retrate; }

                    decimal Disc = 0;
                    if (DGV_PurOrd.Rows[j].Cells["ColumnDiscp"].Value != null)
                    { Disc = Convert.ToDecimal(DGV_PurOrd.Rows[j].Cells["ColumnDiscp"].Value); }


                    decimal Rperc = 0;
                    if (DGV_PurOrd.Rows[j].Cells["ColumnDiscAmt"].Value != null)
                    { Rperc = Convert.ToDecimal(DGV_PurOrd.Rows[j].Cells["ColumnDiscAmt"].Value); }

                    decimal ColQty = 0;
                    if (DGV_PurOrd.Rows[j].Cells["ColumnQnty"].Value != null)
                    { ColQty = Convert.ToDecimal(DGV_PurOrd.Rows[j].Cells["ColumnQnty"].Value); }

                    decimal ColFree = 0;
                    if (DGV_PurOrd.Rows[j].Cells["ColumnFree"].Value != null)
                    { ColFree = Convert.ToDecimal(DGV_PurOrd.Rows[j].Cells["ColumnFree"].Value); }

                    decimal Pcolamt = 0;
                    if (DGV_PurOrd.Rows[j].Cells["ColumnTotal"].Value != null)
                    { Pcolamt = Convert.ToDecimal(DGV_PurOrd.Rows[j].Cells["ColumnTotal"].Value); }

                    decimal Pamt = 0;
                    // Pamt starts as marked rate times quantity and may be recomputed below. The
                    // amt column written for the line comes from ColumnTotal, not from Pamt.
                    Pamt = (MrkRate * ColQty);

                    int PsTaxid = 0;
                    if (DGV_PurOrd.Rows[j].Cells["ColumnTaxid"].Value != null)
                    { PsTaxid = Convert.ToInt32(DGV_PurOrd.Rows[j].Cells["ColumnTaxid"].Value); }



                    decimal PTpAmt = 0;
                    if (DGV_PurOrd.Rows[j].Cells["ColumnTaxAmt"].Value != null)
                    { PTpAmt = Convert.ToDecimal(DGV_PurOrd.Rows[j].Cells["ColumnTaxAmt"].Value); }

                    decimal PTdAmt = 0;
                    if (DGV_PurOrd.Rows[j].Cells["ColTdAmt"].Value != null)
                    { PTdAmt = Convert.ToDecimal(DGV_PurOrd.Rows[j].Cells["ColTdAmt"].Value); }

                    int skl = 0;
                    if (DGV_PurOrd.Rows[j].Cells["ColPSys"].Value != null)
                    { skl = Convert.ToInt32(DGV_PurOrd.Rows[j].Cells["ColPSys"].Value); }

                    string batchid = "";
                    if (DGV_PurOrd.Rows[j].Cells["ColumnBatchId"].Value != null)
                    {
                        batchid = (DGV_PurOrd.Rows[j].Cells["ColumnBatchId"].Value.ToString());
                    }

                    int skunit = 0;
                    if (DGV_PurOrd.Rows[j].Cells["ColumnSysprd"].Value != null)
                    { skunit = Convert.ToInt32(DGV_PurOrd.Rows[j].Cells["ColumnSysprd"].Value); }

                    decimal sDisc = 0;
                    if (DGV_PurOrd.Rows[j].Cells["ColumnSDisc"].Value != null)
                    { sDisc = Convert.ToDecimal(DGV_PurOrd.Rows[j].Cells["ColumnSDisc"].Value); }
                    string PosSysrec = "0";
                    if (DGV_PurOrd.Rows[j].Cells["ColPOSysrec"].Value != null)
                    { PosSysrec = (DGV_PurOrd.Rows[j].Cells["ColPOSysrec"].Value.ToString()); }
                    string PrUnitId = "0";
                    if (DGV_PurOrd.Rows[j].Cells["ColUnitId"].Value != null)
                    { PrUnitId = (DGV_PurOrd.Rows[j].Cells["ColUnitId"].Value.ToString()); }
                    


                    // Rows whose quantity plus free is zero or less are skipped entirely and use
                    // up no serial number. A row with quantity 0 and free 2 is still saved.
                    if (ColQty + ColFree > 0)
                    {
                        SlNo = SlNo + 1;
                        // The amount is recomputed from the retail rate. For example, a retail
                        // rate of 10 and a quantity of 3 give 30.
                        if (MrkRate > 0 || ColQty > 0)
                        {
                            Pamt = Retrate * ColQty;

                        }

                        // locsys comes from ColumnSysprd, stype from ColSType, amt from
                        // ColumnTotal, and usrdt from the Dt_InputC date. Remarks is always stored
                        // as an empty literal.
                        sqlcmd1 = "insert into OrderTran (locsys,sysno,slno,batchid,brnid,qty,free,retrate,Usrid,mrp,usrdt,remarks,unitid,amt,taxid,stype) values (@locsys,@sysno,@slno,@batchid,@brnid,@qty,@free,@retrate,@Usrid,@mrp,@usrdt,'',@unitid,@amt,@taxid,@stype)";

                        sqlcmd.CommandText = sqlcmd1;
                        sqlcmd.Parameters.Clear();
                        sqlcmd.Parameters.AddWithValue("@locsys", skunit);
                        // The identity string from the header insert ties each line to its
                        // OrderMast row.
                        sqlcmd.Parameters.AddWithValue("@sysno", OrdIdGlobal);
                        sqlcmd.Parameters.AddWithValue("@slno", SlNo);
                        sqlcmd.Parameters.AddWithValue("@batchid", batchid);
                        sqlcmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        sqlcmd.Parameters.AddWithValue("@qty", ColQty);
                        sqlcmd.Parameters.AddWithValue("@free", ColFree);
                        sqlcmd.Parameters.AddWithValue("@retrate", Retrate);
                        sqlcmd.Parameters.AddWithValue("@Usrid", GlobalClass.GlobalUserID);
                        sqlcmd.Parameters.AddWithValue("@mrp", Pmrp);
                        sqlcmd.Parameters.AddWithValue("@usrdt", ddt);
                        sqlcmd.Parameters.AddWithValue("@unitid", PrUnitId);
                        sqlcmd.Parameters.AddWithValue("@amt", Pcolamt);
                        sqlcmd.Parameters.AddWithValue("@taxid", PsTaxid);
                        sqlcmd.Parameters.AddWithValue("@stype", PColstype);
                        sqlcmd.ExecuteNonQuery();
                    }
                }
            }
            // The new order id is copied into OrdIdGlobal1 after every line is written and before
            // Clear() runs.
            OrdIdGlobal1 = OrdIdGlobal;
            Clear();
        }

        /// <summary>
        /// Updates the order whose id is in OrdIdGlobal. Unlike SaveData, it keeps the bill number
        /// already in the box instead of fetching a new one.
        /// </summary>
        void SaveUpdateOrder()
        {
            string BillNo = txtBillNo.Text.Trim();
            string vdt = GlobalClass.YYYY_MM_DD(txtBillDt);
            string ddt = GlobalClass.YYYY_MM_DD(Dt_InputC);
            string lrdt = GlobalClass.YYYY_MM_DD(txtReceDt);
            // The same combo offset applies here: the first entry is 1, and no selection gives 0.
            int cid = cmbcrd.SelectedIndex + 1;
            string ptname = txtPartyName.Text.ToString();
            decimal nrAmt = Convert.ToDecimal(txttot.Value);
            int brid = GlobalClass.GlobalBrID;
            int ayear = GlobalClass.GlobalAcYear;
            double ldval = 0.0;
            string Remarks = txtNote.Text.Trim();
            int fn_sysid = Fn_sysid;
            string mobileNo = mobile;
            string[] myaddress = null; myaddress = (txtAddress.Text).Split('/');


            string TxtPicAdress1 = "", TxtPicAdress2 = "";

            if (myaddress.Length > 0)
                TxtPicAdress1 = myaddress[0];
            if (myaddress.Length > 1)
                TxtPicAdress2 = myaddress[1];
            string[] mytown = null; mytown = (txtTownCity.Text).Split('/');
            string TxtPicTown = "";

            if (mytown.Length > 0)
                TxtPicTown = mytown[0];
            // stypeG is set to 1 on the form's state. The insert below writes stype as the literal
            // '1' rather than reading this field.
            stypeG = 1;
            string[] mytinno = null; mytinno = (txtTinPanLi.Text).Split('/');
            string TxtPicTin = "";

            if (mytinno.Length > 0)
                TxtPicTin = mytinno[0];

            string TxtPicPan = "";
            if (mytinno.Length > 2)
                TxtPicPan = mytinno[2];
            // Only the listed header columns change. OrdDt, usrdt, acyear, brnid, Usrid and the
            // type literals keep the values written when the order was created. Apart from Doc,
            // values are not trimmed here, unlike in the insert.
            string sqlcmd1 = "Update OrderMast set town=@town,OrdNo=@OrdNo , Doc=@Doc,addr1=@addr1,addr2=@addr2,mobile=@mobile,tin=@tin,licno=@licno,ltincl=@ltincl,cacr=@cacr,name=@name,ordamt=@ordamt,discper=@discper,fn_sysid=@fn_sysid,slm_id='0' where OrdId=@OrdId";
           
            SqlCommand sqlcmd = new SqlCommand(sqlcmd1,GlobalClassSqlSev.Sqlcon);
            sqlcmd.Connection = GlobalClassSqlSev.Sqlcon;
            sqlcmd.Parameters.AddWithValue("@town", TxtPicTown);
            sqlcmd.Parameters.AddWithValue("@OrdNo", BillNo);
            sqlcmd.Parameters.AddWithValue("@Doc", Remarks.Trim());
            sqlcmd.Parameters.AddWithValue("@addr1", TxtPicAdress1);
            sqlcmd.Parameters.AddWithValue("@addr2", TxtPicAdress2);
            // A null mobile is sent as an empty string. AddWithValue with a plain null would leave
            // the parameter unsent and make the command fail.
            sqlcmd.Parameters.AddWithValue("@mobile", (object)mobile ?? "");
            sqlcmd.Parameters.AddWithValue("@tin", TxtPicTin);
            sqlcmd.Parameters.AddWithValue("@licno", TxtPicPan);
            sqlcmd.Parameters.AddWithValue("@ltincl", ltInclG);
            sqlcmd.Parameters.AddWithValue("@cacr", cid);
            sqlcmd.Parameters.AddWithValue("@name", ptname);
            sqlcmd.Parameters.AddWithValue("@ordamt", nrAmt);
            sqlcmd.Parameters.AddWithValue("@discper", ldval);
            sqlcmd.Parameters.AddWithValue("@fn_sysid", fn_sysid);
            // A null OrdIdGlobal is likewise sent as an empty string, not left as a missing
            // parameter.
            sqlcmd.Parameters.AddWithValue("@OrdId", (object)OrdIdGlobal ?? "");
            sqlcmd.ExecuteNonQuery();
           
            // Turning off user row entry removes the grid's blank new-row placeholder, so the loop
            // sees only real rows. The setting stays off after this method returns.
            DGV_PurOrd.AllowUserToAddRows = false;
            if (DGV_PurOrd.Rows.Count > 0)
            {
                // NoOfProd renumbers slno across inserted and updated rows together. Deleted and
                // skipped rows take no number.
                int NoOfProd = 0;
                for (int j = 0; j < DGV_PurOrd.Rows.Count; j++)
                {
                    string Psize = "";
                    if (DGV_PurOrd.Rows[j].Cells["ColumnSize"].Value != null)
                    { Psize = GlobalClass.ReplaceText(DGV_PurOrd.Rows[j].Cells["ColumnSize"].Value.ToString()); }
                    int nb = 0;
                    if (DGV_PurOrd.Rows[j].Cells["ColumnNB"].Value != null)
                    { nb = Convert.ToInt32(DGV_PurOrd.Rows[j].Cells["ColumnNB"].Value.ToString()); }
                    string Pmark = "";
                    if (DGV_PurOrd.Rows[j].Cells["ColumnMark"].Value != null)
                    { Pmark = GlobalClass.ReplaceText(DGV_PurOrd.Rows[j].Cells["ColumnMark"].Value.ToString()); }

                    string BillNoStr = "";
                    if (txtBillNo.Text != "")
                    {
                        BillNoStr = txtBillNo.Text;
                    }
                    string Pdesp = "";
                    if (DGV_PurOrd.Rows[j].Cells["ColumnType"].Value != null)
                    { Pdesp = GlobalClass.ReplaceText(DGV_PurOrd.Rows[j].Cells["ColumnType"].Value.ToString()); }
                    int PsTaxid = 0;
                    if (DGV_PurOrd.Rows[j].Cells["ColumnTaxid"].Value != null)
                    { PsTaxid = Convert.ToInt32(DGV_PurOrd.Rows[j].Cells["ColumnTaxid"].Value); }

                    int PsStkGrpid = 0;
                    if (DGV_PurOrd.Rows[j].Cells["ColumnStkgrpid"].Value != null)
                    { PsStkGrpid = Convert.ToInt32(DGV_PurOrd.Rows[j].Cells["ColumnStkgrpid"].Value); }




                    decimal Pmrp = 0;
                    if (DGV_PurOrd.Rows[j].Cells["ColumnMRP"].Value != null)
                    { Pmrp = Convert.ToDecimal(DGV_PurOrd.Rows[j].Cells["ColumnMRP"].Value); }
                    decimal Retrate = 0;
                    if (DGV_PurOrd.Rows[j].Cells["ColumnReRate"].Value != null)
                    { Retrate = Convert.ToDecimal(DGV_PurOrd.Rows[j].Cells["ColumnReRate"].Value); }

                    decimal ColQty = 0;
                    if (DGV_PurOrd.Rows[j].Cells["ColumnQnty"].Value != null)
                    { ColQty = Convert.ToDecimal(DGV_PurOrd.Rows[j].Cells["ColumnQnty"].Value); }

                    decimal ColFree = 0;
                    if (DGV_PurOrd.Rows[j].Cells["ColumnFree"].Value != null)
                    { ColFree = Convert.ToDecimal(DGV_PurOrd.Rows[j].Cells["ColumnFree"].Value); }

                    int skl = 0;
                    if (DGV_PurOrd.Rows[j].Cells["ColumnSysprd"].Value != null)
                    { skl = Convert.ToInt32(DGV_PurOrd.Rows[j].Cells["ColumnSysprd"].Value); }
                    string batchid = "";
                    if (DGV_PurOrd.Rows[j].Cells["ColumnBatchId"].Value != null)
                    { batchid = DGV_PurOrd.Rows[j].Cells["ColumnBatchId"].Value.ToString(); }


                    // The serial number the row had when loaded is used below as part of the match
                    // in the update.
                    int PSlNo = 0;
                    if (DGV_PurOrd.Rows[j].Cells["ColumnSlNo"].Value != null)
                    { PSlNo = Convert.ToInt32(DGV_PurOrd.Rows[j].Cells["ColumnSlNo"].Value); }
                    string PosSysrec = "0";
                    if (DGV_PurOrd.Rows[j].Cells["ColPOSysrec"].Value != null)
                    { PosSysrec = (DGV_PurOrd.Rows[j].Cells["ColPOSysrec"].Value.ToString()); }
                    string PrUnitId = "0";
                    if (DGV_PurOrd.Rows[j].Cells["ColUnitId"].Value != null)
                    { PrUnitId = (DGV_PurOrd.Rows[j].Cells["ColUnitId"].Value.ToString()); }

                    decimal Pamt = 0;


                    string ColId = "0";
                    if (DGV_PurOrd.Rows[j].Cells["ColumnId"].Value != null)
                    { ColId = (DGV_PurOrd.Rows[j].Cells["ColumnId"].Value.ToString()); }


                    decimal Pcolamt = 0;
                    if (DGV_PurOrd.Rows[j].Cells["ColumnTotal"].Value != null)
                    { Pcolamt = Convert.ToDecimal(DGV_PurOrd.Rows[j].Cells["ColumnTotal"].Value); }


                    // A row is treated as new when its ColumnId is empty or "0". Any other value
                    // is taken as the sysrec of an existing OrderTran row.
                    if (DGV_PurOrd.Rows[j].Cells["ColumnId"].Value == null || DGV_PurOrd.Rows[j].Cells["ColumnId"].Value.ToString() == "0")
                    {
                        // New rows with quantity plus free of zero or less are not inserted and
                        // take no serial number.
                        if (ColQty + ColFree > 0)
                        {
                            NoOfProd = NoOfProd + 1;
                            // This amount uses the qntyG field rather than the row's own quantity.
                            // It is not sent to the database, where amt again comes from
                            // ColumnTotal.
                            if (Retrate > 0 || qntyG > 0)
                            {
                                Pamt = Retrate * qntyG;
                            }

                            // Compared with the insert in SaveData, usrdt is the server time from
                            // getdate(), stype is the literal '1', and stkgrpid is also stored.
                            // The trailing select returns the new sysrec as astId.
                            sqlcmd1 = "insert into OrderTran (retrate,Usrid,mrp,sysno,slno,locsys,Qty,free,brnid,usrdt,remarks,unitid,batchid,stype,stkgrpid,taxid,amt) values (@retrate,@Usrid,@mrp,@sysno,@slno,@locsys,@Qty,@free,@brnid,getdate(),'',@unitid,@batchid,'1',@stkgrpid,@taxid,@amt);" + ";select SCOPE_IDENTITY() as astId";
                            sqlcmd.CommandText = sqlcmd1;
                            sqlcmd.Parameters.Clear();
                            sqlcmd.Parameters.AddWithValue("@retrate", Retrate);
                            sqlcmd.Parameters.AddWithValue("@Usrid", GlobalClass.GlobalUserID);
                            sqlcmd.Parameters.AddWithValue("@mrp", Pmrp);
                            sqlcmd.Parameters.AddWithValue("@sysno", (object)OrdIdGlobal ?? "");
                            sqlcmd.Parameters.AddWithValue("@slno", NoOfProd);
                            sqlcmd.Parameters.AddWithValue("@locsys", skl);
                            sqlcmd.Parameters.AddWithValue("@Qty", ColQty);
                            sqlcmd.Parameters.AddWithValue("@free", ColFree);
                            sqlcmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                            sqlcmd.Parameters.AddWithValue("@unitid", PrUnitId);
                            sqlcmd.Parameters.AddWithValue("@batchid", batchid);
                            sqlcmd.Parameters.AddWithValue("@stkgrpid", PsStkGrpid);
                            sqlcmd.Parameters.AddWithValue("@taxid", PsTaxid);
                            sqlcmd.Parameters.AddWithValue("@amt", Pcolamt);
                            object colval1 = sqlcmd.ExecuteScalar();
                            // The new sysrec is written back into ColumnId. If the grid is saved
                            // again, this row then takes the update or delete path instead of
                            // being inserted a second time.
                            DGV_PurOrd.Rows[j].Cells["ColumnId"].Value = colval1.ToString();
                        }
                       
                    }
                    else
                    {
                        // An existing row brought down to zero quantity and free is deleted by its
                        // sysrec. A negative total matches neither branch, so that row is left
                        // unchanged in the database.
                        if (ColQty + ColFree == 0)
                        {
                            sqlcmd1 = "delete from OrderTran where sysrec=@sysrec";
                            sqlcmd.CommandText = sqlcmd1;
                            sqlcmd.Parameters.Clear();
                            sqlcmd.Parameters.AddWithValue("@sysrec", ColId);
                            sqlcmd.ExecuteNonQuery();
                        }

                        else if (ColQty + ColFree > 0)
                        {
                            NoOfProd = NoOfProd + 1;
                            if (Retrate > 0 || ColQty > 0)
                            {
                                Pamt = Retrate * ColQty;

                            }

                            // The update matches on both sysrec and the loaded slno, then writes
                            // the new serial number. For example, with loaded rows 1, 2 and 3
                            // where row 2 is zeroed, row 2 is deleted and row 3 is matched on slno
                            // 3 and stored as slno 2. If the grid's ColumnSlNo differs from the
                            // stored slno, no row is updated.
                            sqlcmd1 = "Update OrderTran set UnitId=@UnitId,slno=@slno,Qty=@Qty,retrate=@retrate,mrp=@mrp,free=@free,amt=@amt where slno=@oldslno and sysrec=@sysrec";
                            sqlcmd.CommandText = sqlcmd1;
                            sqlcmd.Parameters.Clear();
                            sqlcmd.Parameters.AddWithValue("@UnitId", PrUnitId);
                            sqlcmd.Parameters.AddWithValue("@slno", NoOfProd);
                            sqlcmd.Parameters.AddWithValue("@Qty", ColQty);
                            sqlcmd.Parameters.AddWithValue("@retrate", Retrate);
                            sqlcmd.Parameters.AddWithValue("@mrp", Pmrp);
                            sqlcmd.Parameters.AddWithValue("@free", ColFree);
                            sqlcmd.Parameters.AddWithValue("@amt", Pcolamt);
                            sqlcmd.Parameters.AddWithValue("@oldslno", PSlNo);
                            sqlcmd.Parameters.AddWithValue("@sysrec", ColId);
                            sqlcmd.ExecuteNonQuery();
                        }

                    }

                }
            }

            // Clear() runs only after the header and every grid row have been written. An
            // exception earlier in the method skips it.
            Clear();
        }

    }
}
