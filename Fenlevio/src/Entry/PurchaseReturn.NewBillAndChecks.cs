/*
 * Saves a purchase bill to SQL Server in one pass. It packs one tilde-delimited header record and
 * one record per pending item entry in the form's str array into a list, turns that list into a
 * DataTable with GlobalClass.ReadStringArray, then walks the rows in order and chooses the work by
 * each row's kind column. Header rows insert or update invmaster, and new bills first get a
 * duplicate-bill-number prompt that can hand off to SaveUpdateData or SaveData and return early.
 * Item rows write invtran lines and create or update batchinfo rows. The identity produced by the
 * header insert is kept in sqlSysno, sysnoGlobal and GlobalDataTable.SysPurchaseDt, and every
 * later item row uses it, so the header record must be processed first.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Fenlevio.Reports;
using DevComponents.AdvTree;
using DevComponents.Editors;
using CrystalDecisions.CrystalReports.Engine;
using Excel = Microsoft.Office.Interop.Excel;

namespace Fenlevio.Entry
{
    public partial class PurchaseReturn : Form
    {
        /// <summary>
        /// Builds the bill's records from the arguments and from str, then writes them. fields and
        /// data are SQL column and value fragments that are spliced into the statements, so their
        /// column order must match the fixed column lists below. Returns true when it finishes
        /// without an exception, including when the duplicate-bill prompt takes over. Exceptions
        /// from conversion or SQL calls propagate to the caller, and anything already written stays
        /// written, because no transaction object is used.
        /// </summary>
        private bool NewPurchase(string fields, string data,  int vctype,string rcvdt,string invdt,string usrdt,string invNo,string FnSysid,string lrdt)
        {
            string mac = GlobalClass.GlobalBrID + GlobalClass.GlobalMacAbr + GlobalClass.CurrentDateTime();
            string sys = "";
            bool result = false;

            // Fixed buffer of record strings. Slot 0 holds the header, so at most 9998 item
            // records fit. ReadStringArray receives the whole array, including its unused null
            // slots.
            string[] arrayPur = new string[9999];
            int ArrayCounter = 0;

            // Header record, whose 20 tilde-separated parts line up with fields1. GlobalMacAbr
            // fills the Sysno and BatchNo slots, and the letters c to h fill MRP through Qnty. The
            // CurDt slot carries usrdt and lrdt joined by "|". For example, usrdt "A" and lrdt "B"
            // give "A|B", which is split apart again further down. fields and data must not
            // contain "~", or every later column would shift.
            string s = "M~" + fields + "~" + data + "~" + GlobalClass.GlobalMacAbr + "~" + GlobalClass.GlobalMacAbr + "~c~d~e~f~g~h~" + GlobalClass.GlobalBrID.ToString() + "~" + GlobalClass.GlobalAcYear + "~" + vctype + "~" + rcvdt + "~" + invdt + "~" + usrdt + "|" + lrdt + "~" + invNo + "~" + FnSysid + "~" + GlobalClass.GlobalFlgBill;
            arrayPur[ArrayCounter] = s;
            ArrayCounter += 1;

            // Reads pending item entries from the front of str and stops at the first null slot,
            // so str must be filled without gaps. Each entry must itself hold 10 tilde-separated
            // parts, from fields through Qnty, for its record to line up with fields1.
            for (int i = 0; str[i] != null; i++)
            {
                // Item record, marked "MBI" so the loop below inserts it as a new line. The nine
                // trailing parts repeat the header's branch, year, voucher type, dates, invoice
                // number, fn id and bill flag. This usrdt carries no "|" part, because only row
                // 0's CurDt is split.
                var st = "MBI~" + str[i] + "~" + GlobalClass.GlobalBrID.ToString() + "~" + GlobalClass.GlobalAcYear + "~" + vctype + "~" + rcvdt + "~" + invdt + "~" + usrdt + "~" + invNo + "~" + FnSysid + "~" + GlobalClass.GlobalFlgBill;
                arrayPur[ArrayCounter] = st;
                ArrayCounter += 1;

            }


            // Column names for the parsed table, in the same order as the parts of each record
            // string. Column "M" holds the record kind ("M", "MU", "MTRO", "MTRI", "MT", "MBI" or
            // "MBIU") that the loop dispatches on.
            string[] fields1 = { "M", "fields", "data", "Sysno", "BatchNo", "MRP", "PRate", "RetRate", "StkRate", "TrRate", "Qnty", "BranchId", "AcYear", "VcType", "RcvDt", "InvDt", "CurDt", "Invno", "fn_sysid", "GlobalFlgBill" };
            DataTable Dannoo = GlobalClass.ReadStringArray(arrayPur, "~", fields1);


            string invno = "0";
            string sqlSysno = "0";
            ArrayCounter = 0;
            // str is replaced with an empty buffer once its entries are copied. From here on it
            // collects one "invtranId~batchId" pair per item line written, in the order the lines
            // are processed, and ArrayCounter indexes that new buffer.
            str = new string[9999];

            // A single command object is reused for every statement. Each step clears its
            // parameters before setting new SQL text, so no parameter from an earlier statement
            // carries over.
            SqlCommand comm = new SqlCommand();
            if (Dannoo != null && Dannoo.Rows.Count > 0)
            {
                comm.Connection = GlobalClassSqlSev.Sqlcon;

                if (Dannoo.Rows != null && Dannoo.Rows.Count > 0)
                {

                    // Starts as row 0's Sysno column, which for the header built above is
                    // GlobalMacAbr. A header insert then replaces it with the new invmaster
                    // identity, and "MU" rows reset it from their own column. Later "MT" and "MBI"
                    // rows write against whatever value it holds.
                    sqlSysno = Dannoo.Rows[0]["Sysno"].ToString();
                    string acyear = Dannoo.Rows[0]["AcYear"].ToString();
                    string globalflgbill = Dannoo.Rows[0]["GlobalFlgBill"].ToString();


                    // invdt is overwritten with the header row's InvDt column. That column is the
                    // invdt argument itself, round-tripped through the record string.
                    invdt = Dannoo.Rows[0]["InvDt"].ToString();
                    string[] invdtx = null;
                    string mnskey = "";
                    // Splits the CurDt column back into user date and a second value (mnskey),
                    // which is later stored in invmaster.lrdt. With "A|B", usrdt becomes "A" and
                    // mnskey becomes "B". If there is no "|", mnskey stays "" and that empty
                    // string is written to lrdt.
                    invdtx = Dannoo.Rows[0]["CurDt"].ToString().Split('|');
                    if (invdtx.Length > 1)
                    {
                        usrdt = invdtx[0];
                        mnskey = invdtx[1];
                    }

                    // Accumulates "batchId-invno" pairs joined by "|", adding a batch only when
                    // its id text is not already in the string. For example, batch 12 then batch
                    // 120 with invno "0" gives "12-0|120-0".
                    string ctno = "";
                    for (int i = 0; i < Dannoo.Rows.Count; i++)
                    {
                        // Bill number for this record comes from the grid row with the same index
                        // i as the record. Record 0, the header, therefore pairs with grid row 0.
                        // The value stays "" when the cell is empty.
                        string bbbill = "";
                        if (DGV_Purchase.Rows.Count > 0)
                        {
                            if (DGV_Purchase.Rows[i].Cells["ColBillNo"].Value != null)
                            {
                                bbbill = DGV_Purchase.Rows[i].Cells["ColBillNo"].Value.ToString();
                            }
                        }

                        // Default date used when the grid cell is empty. Otherwise the cell text
                        // is converted by GlobalClass.DDMMYYYY2YYYYMMDD before it is sent as
                        // @chldt for existing-batch lines.
                        string brecdt = "01/01/1900";
                        if (DGV_Purchase.Rows.Count > 0)
                        {
                            if (DGV_Purchase.Rows[i].Cells["ColBillDate"].Value != null)
                            {
                                brecdt = GlobalClass.DDMMYYYY2YYYYMMDD(DGV_Purchase.Rows[i].Cells["ColBillDate"].Value.ToString());
                            }
                        }

                        // Header kinds. "M" inserts a new invmaster row, "MU" updates one, and
                        // "MTRO" or "MTRI" take the insert path with the values remapped just
                        // below.
                        if (Dannoo.Rows[i]["M"].ToString() == "M" || Dannoo.Rows[i]["M"].ToString() == "MU" || Dannoo.Rows[i]["M"].ToString() == "MTRO" || Dannoo.Rows[i]["M"].ToString() == "MTRI")
                        {
                            fields = Dannoo.Rows[i]["fields"].ToString();
                            data = Dannoo.Rows[i]["data"].ToString();
                            string Globalmacabr = GlobalClass.GlobalMacAbr;
                            int brid = Convert.ToInt32(Dannoo.Rows[i]["BranchId"].ToString());
                            int vctypeID = Convert.ToInt32(Dannoo.Rows[i]["VcType"].ToString());
                            // For "MTRO" and "MTRI" records, the Sysno column supplies the voucher
                            // type, and the MRP column supplies the invoice number that is later
                            // appended to each ctno pair.
                            if (Dannoo.Rows[i]["M"].ToString() == "MTRO" || Dannoo.Rows[i]["M"].ToString() == "MTRI")
                            {
                                vctypeID = Convert.ToInt32(Dannoo.Rows[i]["Sysno"].ToString());
                                invno = Dannoo.Rows[i]["MRP"].ToString();
                            }


                            if (Dannoo.Rows[i]["M"].ToString() == "M" || Dannoo.Rows[i]["M"].ToString() == "MTRO" || Dannoo.Rows[i]["M"].ToString() == "MTRI")
                            {
                                // The duplicate-bill check runs only for a plain "M" header whose
                                // recorded GlobalFlgBill is "0". Because the flag is set to "1"
                                // around the nested saves below, any record built while it is "1"
                                // passes straight to the insert.
                                if (globalflgbill == "0" && Dannoo.Rows[i]["M"].ToString() == "M")
                                {

                                    #region ChkDuplBillNo
                                    DataTable dt = new DataTable();
                                    // Looks up an existing purchase with the same branch, invoice
                                    // number, fn id, invoice date and voucher type. The fn id sent
                                    // is the form's Fn_sysid field. The first result row supplies
                                    // the existing bill's sysno and a count N.
                                    SqlDataAdapter ad = new SqlDataAdapter("exec ChkDuplPurBill @brid,@invno,@fnsysid,@invdt,@vctype", GlobalClassSqlSev.Sqlcon);
                                    ad.SelectCommand.Parameters.AddWithValue("@brid", brid);
                                    ad.SelectCommand.Parameters.AddWithValue("@invno", invNo ?? "");
                                    ad.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid);
                                    ad.SelectCommand.Parameters.AddWithValue("@invdt", invdt);
                                    ad.SelectCommand.Parameters.AddWithValue("@vctype", vctypeID);
                                    ad.Fill(dt);
                                    if (dt.Rows.Count > 0)
                                    {
                                        string addmns = "MLE~Duplicate Bill Found" + "^" + dt.Rows[0]["sysno"].ToString() + "^" + dt.Rows[0]["N"].ToString();
                                        // Yes: stamps the existing sysno into the ColumnSysno cell
                                        // of the first N grid rows, then saves through
                                        // SaveUpdateData with that sysno. No: saves through
                                        // SaveData as a separate bill. Cancel: empties dtPurchase
                                        // and clears the form. For Yes and No, GlobalFlgBill is
                                        // held at "1" only while the nested save runs and is then
                                        // put back to "0".
                                        switch (MessageBox.Show("This Bill-No Alredy Exist. Do You Want to Update ?", "message", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                                        {
                                            case DialogResult.Yes:
                                                GlobalClass.GlobalFlgBill = "1";
                                                // N arrives as text. Zero skips the stamping loop,
                                                // and for example N = 3 stamps grid rows 0, 1 and 2.
                                                if (dt.Rows[0]["N"].ToString() != 0.ToString())
                                                {
                                                    for (int bi = 0; bi < Convert.ToInt32(dt.Rows[0]["N"].ToString()); bi++)
                                                    {
                                                        DGV_Purchase.Rows[bi].Cells["ColumnSysno"].Value = dt.Rows[0]["sysno"].ToString();
                                                    }
                                                }

                                                SaveUpdateData(dt.Rows[0]["sysno"].ToString());
                                                GlobalClass.GlobalFlgBill = "0";
                                                break;
                                            case DialogResult.No:
                                                GlobalClass.GlobalFlgBill = "1";

                                                SaveData();

                                                GlobalClass.GlobalFlgBill = "0";

                                                break;
                                            case DialogResult.Cancel:
                                                GlobalClass.GlobalFlgBill = "0";
                                                dtPurchase.Rows.Clear();
                                                Clear();
                                                break;
                                        }
                                        
                                        // Whichever button is pressed, the method returns here
                                        // before any invmaster, invtran or batchinfo row of this
                                        // call is written. The true result therefore does not tell
                                        // a saved bill from a cancelled one.
                                        return true;
                                    }
                                    
                                    #endregion
                                }

                                // Display bill number for this voucher type, branch and year. It
                                // is stored as invmaster.sys, echoed into txtSys and recorded in
                                // SysPurchaseDt.
                                string BillForm = GlobalClass.GetBillNoPur(vctypeID,brid,acyear);

                                comm.Parameters.Clear();
                                // data is spliced in as the value list for columns invno through
                                // drvname, in that order, between @sys and @rcvdt. chdt also
                                // receives the invoice date, usrdt receives the server's current
                                // time, and lrdt receives mnskey. The appended select returns the
                                // new row's identity through ExecuteScalar.
                                comm.CommandText = "insert into invmaster(sys,invno,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,invamt,crid,crnote,cramt,drid,dramt,acyear,discper,pydis,site,Usrid,brnid,GodwnId,macabr,nocase,lrno,waybilno,tranid,tranname,transamt,drvname,rcvdt,invdt,usrdt,chdt,lrdt) values(@sys," + data + ",@rcvdt,@invdt,getdate(),@invdt,@lrdt);select scope_identity()";
                                comm.Parameters.AddWithValue("@sys", BillForm ?? "");
                                comm.Parameters.AddWithValue("@rcvdt", rcvdt ?? "");
                                comm.Parameters.AddWithValue("@invdt", invdt);
                                comm.Parameters.AddWithValue("@lrdt", mnskey);

                                object d = comm.ExecuteScalar();

                                // The identity becomes the invoice sysno that every following item
                                // row in this loop writes into invtran.sysno and batchinfo.bsysno.
                                // It is also copied to the form fields sysnoGlobal and
                                // sysnoGlobal1.
                                sqlSysno = d.ToString();

                                sysnoGlobal = Convert.ToInt32(sqlSysno);
                                sysnoGlobal1 = sysnoGlobal.ToString();

                                // Registers the new bill's sysno, bill number and branch in the
                                // shared SysPurchaseDt table. The branch is taken from
                                // GlobalClass.GlobalBrID rather than from the record.
                                DataRow row = GlobalDataTable.SysPurchaseDt.NewRow();
                                row["sysno"] = sysnoGlobal.ToString();
                                row["sys"] = sys = BillForm;
                                row["brnid"] = GlobalClass.GlobalBrID.ToString();
                                
                                GlobalDataTable.SysPurchaseDt.Rows.Add(row);
                                txtSys.Text = BillForm;

                                comm.Parameters.Clear();
                                // Stores the voucher counter for this branch, voucher type and
                                // year. The value written is GlobalClass.vchcounter as it stands
                                // after GetBillNoPur, and an empty string is sent when it is null.
                                comm.CommandText = "update sysinfo set vchcounter=@vchcounter where brnid=@brnid and VchType=@vchtype and acyear=@acyear";
                                comm.Parameters.AddWithValue("@vchcounter", (object)GlobalClass.vchcounter ?? "");
                                comm.Parameters.AddWithValue("@brnid", brid);
                                comm.Parameters.AddWithValue("@vchtype", vctypeID);
                                comm.Parameters.AddWithValue("@acyear", acyear);
                                comm.ExecuteNonQuery();

                            }
                            else if (Dannoo.Rows[i]["M"].ToString() == "MU")
                            {
                                sqlSysno = Dannoo.Rows[i]["Sysno"].ToString();
                                comm.Parameters.Clear();
                                // Update form of the header. Here data must be a "column=value"
                                // list rather than a value list. The row is matched on the
                                // record's own sysno and branch, and usrdt is reset to the server
                                // time.
                                comm.CommandText = "update invmaster set " + data + ",rcvdt=@rcvdt,invdt=@invdt,usrdt=getdate(),chdt=@invdt where sysno=@sysno and brnid=@brnid";
                                comm.Parameters.AddWithValue("@rcvdt", rcvdt ?? "");
                                comm.Parameters.AddWithValue("@invdt", invdt);
                                comm.Parameters.AddWithValue("@sysno", sqlSysno);
                                comm.Parameters.AddWithValue("@brnid", brid);
                                comm.ExecuteNonQuery();

                            }

                        }

                        if (Dannoo.Rows[i]["M"].ToString() == "MT")
                        {
                            fields = Dannoo.Rows[i]["fields"].ToString();
                            data = Dannoo.Rows[i]["data"].ToString();
                            int brid = Convert.ToInt32(Dannoo.Rows[i]["BranchId"].ToString());

                            if (Dannoo.Rows[i]["M"].ToString() == "MT")
                            {
                                comm.Parameters.Clear();
                                // Replaces the tax rows of the current invoice: it deletes every
                                // invtaxinfo row for sqlSysno and then inserts one. The value list
                                // starts with @sysno, so fields must name the sysno column first.
                                // The row is written against whatever header sysno was set earlier
                                // in the loop.
                                comm.CommandText = "delete from invtaxinfo where sysno=@sysno;insert into invtaxinfo(" + fields + ") values(@sysno," + data + ")";
                                comm.Parameters.AddWithValue("@sysno", sqlSysno);
                                comm.ExecuteNonQuery();

                            }

                        }

                        // Item kinds. "MBI" adds a new invtran line, reusing or creating a batch.
                        // "MBIU" changes an existing line.
                        if (Dannoo.Rows[i]["M"].ToString() == "MBI" || Dannoo.Rows[i]["M"].ToString() == "MBIU")
                        {
                            fields = Dannoo.Rows[i]["fields"].ToString();
                            data = Dannoo.Rows[i]["data"].ToString();
                            string BatchNo = Dannoo.Rows[i]["BatchNo"].ToString();
                            decimal MRP = 0;
                            decimal Prate = 0;
                            decimal retrate = 0;
                            decimal strate = 0;
                            decimal trrate = 0;
                            // Each rate column stays 0 when its text is "0" or empty, and is
                            // otherwise parsed with Convert.ToDecimal. Non-numeric text throws
                            // there, and text such as "0.00" parses to 0.
                            if (Dannoo.Rows[i]["MRP"].ToString() != 0.ToString() && Dannoo.Rows[i]["MRP"].ToString() != "")
                            {
                                MRP = Convert.ToDecimal(Dannoo.Rows[i]["MRP"].ToString());
                            }
                            if (Dannoo.Rows[i]["PRate"].ToString() != 0.ToString() && Dannoo.Rows[i]["PRate"].ToString() != "")
                            {
                                Prate = Convert.ToDecimal(Dannoo.Rows[i]["PRate"].ToString());
                            }
                            if (Dannoo.Rows[i]["RetRate"].ToString() != 0.ToString() && Dannoo.Rows[i]["RetRate"].ToString() != "")
                            {
                                retrate = Convert.ToDecimal(Dannoo.Rows[i]["RetRate"].ToString());
                            }
                            if (Dannoo.Rows[i]["StkRate"].ToString() != 0.ToString() && Dannoo.Rows[i]["StkRate"].ToString() != "")
                            {
                                strate = Convert.ToDecimal(Dannoo.Rows[i]["StkRate"].ToString());
                            }
                            string[] A = null;
                            // The TrRate column packs comma-separated sub-values. Part 0 is the
                            // transport rate, 1 is saputay, 2 is Slno, 3 is saldis, and 4 and 5
                            // are Rate1 and Rate2. At least six parts are required, or the
                            // indexing throws. For example, "1.5,10,3,0,20,22" gives trans "1.5",
                            // saputay "10", Slno 3 and Rate3 "0".
                            A = Dannoo.Rows[i]["TrRate"].ToString().Split(',');
                            string trans = A[0];
                            string saputay = A[1];
                            string freee = "";
                            string disc = "";
                            int Slno = Convert.ToInt32(A[2]);
                            string saldis = A[3];
                            string Rate1 = A[4];
                            string Rate2 = A[5];
                            string Rate3 = "0";
                            // Part 8 is optional. When there are fewer than nine parts, the caught
                            // IndexOutOfRangeException leaves Rate3 at "0".
                            try
                            {
                                Rate3 = A[8];
                            }
                            catch { }

                            string expmnth = "";
                            // The transport rate follows the same rule as the other rates: "0" or
                            // empty keeps trrate at 0.
                            if (trans != 0.ToString() && trans != "")
                            {
                                trrate = Convert.ToDecimal(trans);
                            }
                            int brid = Convert.ToInt32(Dannoo.Rows[i]["BranchId"].ToString());
                            object Batchid = null;
                            object maxsysrec1 = null;

                            if (Dannoo.Rows[i]["M"].ToString() == "MBI")
                            {
                                

                                int stkgrpID = Convert.ToInt32(Dannoo.Rows[i]["stkgrpid"].ToString());
                                int prdct = Convert.ToInt32(Dannoo.Rows[i]["Sysno"].ToString());
                                DataTable dt = new DataTable();
                                // Chooses the batch-matching rule. When AlowFarma is false,
                                // ChkDuplBatchNo compares batch number, every rate, product, size,
                                // year and the current sysnoGlobal. When it is true,
                                // ChkDuplBatchNoMrp compares only batch number, MRP, product, year
                                // and stock group. In both cases the first column of the first
                                // result row is taken as the existing batch id.
                                if (!GlobalClass.AlowFarma)
                                {
                                    #region check duplicate bath no
                                    SqlDataAdapter ds = new SqlDataAdapter("exec ChkDuplBatchNo @brid,@batchno,@prate,@retrate,@mrp,@strate,@prdct,@size,@free,@acyear,@disc,@fnsysid,@sysno", GlobalClassSqlSev.Sqlcon);
                                    ds.SelectCommand.Parameters.AddWithValue("@brid", brid);
                                    ds.SelectCommand.Parameters.AddWithValue("@batchno", BatchNo);
                                    ds.SelectCommand.Parameters.AddWithValue("@prate", Prate);
                                    ds.SelectCommand.Parameters.AddWithValue("@retrate", retrate);
                                    ds.SelectCommand.Parameters.AddWithValue("@mrp", MRP);
                                    ds.SelectCommand.Parameters.AddWithValue("@strate", strate);
                                    ds.SelectCommand.Parameters.AddWithValue("@prdct", prdct);
                                    ds.SelectCommand.Parameters.AddWithValue("@size", saputay);
                                    ds.SelectCommand.Parameters.AddWithValue("@free", freee);
                                    ds.SelectCommand.Parameters.AddWithValue("@acyear", acyear);
                                    ds.SelectCommand.Parameters.AddWithValue("@disc", disc);
                                    ds.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid);
                                    ds.SelectCommand.Parameters.AddWithValue("@sysno", sysnoGlobal);
                                    ds.Fill(dt);
                                    #endregion
                                }
                                else
                                {
                                    #region check duplicate bath no
                                    SqlDataAdapter ds = new SqlDataAdapter("exec ChkDuplBatchNoMrp @brid,@batchno,@free,@mrp,@prdct,@acyear,@stkgrpid", GlobalClassSqlSev.Sqlcon);
                                    ds.SelectCommand.Parameters.AddWithValue("@brid", brid);
                                    ds.SelectCommand.Parameters.AddWithValue("@batchno", BatchNo);
                                    ds.SelectCommand.Parameters.AddWithValue("@free", freee);
                                    ds.SelectCommand.Parameters.AddWithValue("@mrp", MRP);
                                    ds.SelectCommand.Parameters.AddWithValue("@prdct", prdct);
                                    ds.SelectCommand.Parameters.AddWithValue("@acyear", acyear);
                                    ds.SelectCommand.Parameters.AddWithValue("@stkgrpid", stkgrpID);
                                    ds.Fill(dt);
                                    #endregion
                                }

                                Batchid = null;
                                // A matching batch is reused, so only an invtran line is added.
                                // With no match, a batchinfo row is created first and its identity
                                // becomes the line's Batchid.
                                if (dt.Rows.Count > 0)
                                {
                                    int sysprd = Convert.ToInt32(dt.Rows[0].ItemArray[0].ToString());

                                    maxsysrec1 = null;
                                    comm.Parameters.Clear();
                                    // data supplies the values for columns batchno through
                                    // Spldisamt. chlno and chldt come from the grid's bill number
                                    // and date. The six trailing columns get fixed '0' values and
                                    // an empty hsncode, and the new sysrec comes back through
                                    // scope_identity.
                                    comm.CommandText = "insert into invtran(sysno,Batchid,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,othtax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,unitId,Spldisamt,chlno,chldt,usrdt,stkdis,shq,shf,rtntx,rtntype,hsncode) values(@sysno,@batchid," + data + ",@chlno,@chldt,getdate(),'0','0','0','0','0','');select scope_identity()";
                                    comm.Parameters.AddWithValue("@sysno", sqlSysno);
                                    comm.Parameters.AddWithValue("@batchid", sysprd);
                                    comm.Parameters.AddWithValue("@chlno", bbbill);
                                    comm.Parameters.AddWithValue("@chldt", brecdt);
                                    maxsysrec1 = comm.ExecuteScalar();
                                    
                                    // The new invtran id is written into the ColumnId cell of
                                    // whichever grid row is current, not into row i.
                                    DGV_Purchase.Rows[DGV_Purchase.CurrentRow.Index].Cells["ColumnId"].Value = Convert.ToInt32(maxsysrec1).ToString();
                                   
                                        // Result entry for this line: the new invtran id and the
                                        // reused batch id, joined by "~".
                                        str[ArrayCounter] = maxsysrec1.ToString() + "~" + sysprd;
                                        ArrayCounter++;

                                    if (ctno == "")
                                    {
                                        ctno = sysprd.ToString() + "-" + invno;
                                    }
                                    else
                                    {

                                        if (!ctno.Contains(sysprd.ToString()))
                                        {
                                            ctno = ctno + "|" + sysprd + "-" + invno;
                                        }
                                    }

                                }
                                else
                                {
                                    comm.Parameters.Clear();
                                    // New batch row carrying the parsed rates, the TrRate
                                    // sub-values and the invoice's sysno, date, number and fn id.
                                    // expmnth is always sent as "". Its identity is returned as
                                    // Batchid.
                                    comm.CommandText = "insert into batchinfo(sysprd,brnid,acyear,batchno,prate,stkrate,transrate,mrp,retrate,size,saldis,rate1,rate2,rate3,usrdt,bsysno,binvdt,binvno,bfn_sysid,expmnth) values(@sysprd,@brnid,@acyear,@batchno,@prate,@stkrate,@transrate,@mrp,@retrate,@size,@saldis,@rate1,@rate2,@rate3, getdate(),@bsysno,@binvdt,@binvno,@bfnsysid,@expmnth);select scope_identity()";
                                    comm.Parameters.AddWithValue("@sysprd", prdct);
                                    comm.Parameters.AddWithValue("@brnid", brid);
                                    comm.Parameters.AddWithValue("@acyear", acyear);
                                    comm.Parameters.AddWithValue("@batchno", BatchNo);
                                    comm.Parameters.AddWithValue("@prate", Prate);
                                    comm.Parameters.AddWithValue("@stkrate", strate);
                                    comm.Parameters.AddWithValue("@transrate", trrate);
                                    comm.Parameters.AddWithValue("@mrp", MRP);
                                    comm.Parameters.AddWithValue("@retrate", retrate);
                                    comm.Parameters.AddWithValue("@size", saputay);
                                    comm.Parameters.AddWithValue("@saldis", saldis);
                                    comm.Parameters.AddWithValue("@rate1", Rate1);
                                    comm.Parameters.AddWithValue("@rate2", Rate2);
                                    comm.Parameters.AddWithValue("@rate3", Rate3);
                                    comm.Parameters.AddWithValue("@bsysno", sqlSysno);
                                    comm.Parameters.AddWithValue("@binvdt", invdt);
                                    comm.Parameters.AddWithValue("@binvno", invNo ?? "");
                                    comm.Parameters.AddWithValue("@bfnsysid", Fn_sysid);
                                    comm.Parameters.AddWithValue("@expmnth", expmnth);
                                    Batchid = comm.ExecuteScalar();

                                    maxsysrec1 = null;
                                    comm.Parameters.Clear();
                                    // Same line insert as for a reused batch, except that chlno is
                                    // not set and chldt takes the invoice date instead of the
                                    // grid's bill date.
                                    comm.CommandText = "insert into invtran(sysno,Batchid,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,othtax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,unitId,Spldisamt,chldt,usrdt,stkdis,shq,shf,rtntx,rtntype,hsncode) values(@sysno,@batchid," + data + ",@chldt,getdate(),'0','0','0','0','0','');select scope_identity()";
                                    comm.Parameters.AddWithValue("@sysno", sqlSysno);
                                    comm.Parameters.AddWithValue("@batchid", Convert.ToInt32(Batchid.ToString()));
                                    comm.Parameters.AddWithValue("@chldt", invdt);
                                    maxsysrec1 = comm.ExecuteScalar();
                                    
                                    DGV_Purchase.Rows[DGV_Purchase.CurrentRow.Index].Cells["ColumnId"].Value = Convert.ToInt32(maxsysrec1).ToString();
                                   
                                    // Result entry pairing the new invtran id with the newly
                                    // created batch id.
                                    str[ArrayCounter] = maxsysrec1.ToString() + "~" + Batchid.ToString();
                                    ArrayCounter++;
                                    if (ctno == "")
                                    {
                                        ctno = Batchid.ToString() + "-" + invno;
                                    }
                                    else
                                    {
                                        if (!ctno.Contains(Batchid.ToString()))
                                        {
                                            ctno = ctno + "|" + Batchid + "-" + invno;
                                        }
                                    }
                                }
                            }

                            else if (Dannoo.Rows[i]["M"].ToString() == "MBIU")
                            {
                                #region Update Existing batch no

                                string[] sysx = null;
                                // sqlSysno is split at a comma. The first part is used as the
                                // invtran sysno and the second as the sysrec that identifies the
                                // line. Without a comma, reading part 1 throws.
                                sysx = sqlSysno.Split(',');
                                string batchtran = sysx[0];
                                string sysupd = sysx[1];

                                string[] sysx1 = null;
                                // data is split at "|". Part 0 is the "column=value" list for
                                // invtran, part 1 is read into stype1, and part 2 is the batch id
                                // of the line being changed.
                                sysx1 = data.Split('|');
                                string tranfields = sysx1[0];
                                string stype1 = sysx1[1];
                                string batchid = sysx1[2];

                                string fiedsnew = Dannoo.Rows[i]["fields"].ToString();
                                decimal qtyy = Convert.ToDecimal(Dannoo.Rows[i]["Qnty"].ToString());
                                // A quantity of 0 removes the line from the bill: qty and free are
                                // zeroed, then its sysno is set to 0. The result entry records
                                // "0~0" for it.
                                if (qtyy == 0)
                                {
                                    comm.Parameters.Clear();
                                    comm.CommandText = "update invtran set qty=0,free=0 where sysrec=@sysrec and sysno=@sysno and brnid=@brnid;update invtran set sysno=0 where sysrec=@sysrec and sysno=@sysno and brnid=@brnid";
                                    comm.Parameters.AddWithValue("@sysrec", sysupd);
                                    comm.Parameters.AddWithValue("@sysno", batchtran);
                                    comm.Parameters.AddWithValue("@brnid", brid);
                                    comm.ExecuteNonQuery();
                                    
                                    str[ArrayCounter] = "0" + "~" + 0;
                                    ArrayCounter++;
                                }
                                else
                                {
                                    DataTable dt = new DataTable();
                                    Batchid = null;
                                    // Counts the stype 6 invtran lines in this branch that use the
                                    // line's batch. The count decides whether that batch can be
                                    // edited in place.
                                    SqlDataAdapter da = new SqlDataAdapter("select sum(1) slx, Invtran.batchid from Invtran where brnid=@brnid and batchid =@batchid and stype = 6 group by batchid", GlobalClassSqlSev.Sqlcon);
                                    da.SelectCommand.Parameters.AddWithValue("@brnid", brid);
                                    da.SelectCommand.Parameters.AddWithValue("@batchid", batchid);
                                    da.Fill(dt);
                                    if (dt.Rows.Count > 0)
                                    {
                                        // With exactly one such line ("1"), the batch belongs to
                                        // this line alone, so both the invtran line and its
                                        // batchinfo row are updated in place. The result entry
                                        // keeps the existing sysrec and batch id.
                                        if (dt.Rows[0]["slx"].ToString() == "1")
                                        {
                                            comm.Parameters.Clear();
                                            comm.CommandText = "update invtran set batchid=@batchid,batchno=@batchno," + tranfields + ",chlno=@chlno,chldt=@chldt,usrdt=getdate() where sysrec=@sysrec and sysno=@sysno and brnid=@brnid";
                                            comm.Parameters.AddWithValue("@batchid", batchid);
                                            comm.Parameters.AddWithValue("@batchno", BatchNo);
                                            comm.Parameters.AddWithValue("@chlno", bbbill);
                                            comm.Parameters.AddWithValue("@chldt", brecdt);
                                            comm.Parameters.AddWithValue("@sysrec", sysupd);
                                            comm.Parameters.AddWithValue("@sysno", batchtran);
                                            comm.Parameters.AddWithValue("@brnid", brid);
                                            comm.ExecuteNonQuery();

                                            comm.Parameters.Clear();
                                            // Rewrites every batch attribute from this record.
                                            // @sysprd takes the record's fields column, and the
                                            // batch row is matched on batch id and branch.
                                            comm.CommandText = "update batchinfo set expmnth=@expmnth,BatchNo=@batchno,PRate=@prate,RetRate=@retrate,MRP=@mrp,StkRate=@stkrate,Rate1=@rate1,Rate2=@rate2,Rate3=@rate3,sysprd=@sysprd,size=@size,saldis=@saldis, usrdt = getdate(),bsysno=@bsysno,binvdt=@binvdt,binvno=@binvno,bfn_sysid=@bfnsysid where  batchid=@batchid and brnid=@brnid";
                                            comm.Parameters.AddWithValue("@expmnth", expmnth);
                                            comm.Parameters.AddWithValue("@batchno", BatchNo);
                                            comm.Parameters.AddWithValue("@prate", Prate);
                                            comm.Parameters.AddWithValue("@retrate", retrate);
                                            comm.Parameters.AddWithValue("@mrp", MRP);
                                            comm.Parameters.AddWithValue("@stkrate", strate);
                                            comm.Parameters.AddWithValue("@rate1", Rate1);
                                            comm.Parameters.AddWithValue("@rate2", Rate2);
                                            comm.Parameters.AddWithValue("@rate3", Rate3);
                                            comm.Parameters.AddWithValue("@sysprd", fiedsnew);
                                            comm.Parameters.AddWithValue("@size", saputay);
                                            comm.Parameters.AddWithValue("@saldis", saldis);
                                            comm.Parameters.AddWithValue("@bsysno", sqlSysno);
                                            comm.Parameters.AddWithValue("@binvdt", invdt);
                                            comm.Parameters.AddWithValue("@binvno", invNo ?? "");
                                            comm.Parameters.AddWithValue("@bfnsysid", Fn_sysid);
                                            comm.Parameters.AddWithValue("@batchid", batchid);
                                            comm.Parameters.AddWithValue("@brnid", brid);
                                            comm.ExecuteNonQuery();
                                            str[ArrayCounter] = sysupd + "~" + batchid;
                                            ArrayCounter++;
                                        }
                                        else
                                        {
                                            // When several lines share the batch, a new batchinfo
                                            // row and a new invtran line are added instead. The
                                            // other lines' batch values are left as they were.
                                            // When no stype 6 line is found, neither branch writes
                                            // anything.
                                            comm.Parameters.Clear();
                                            comm.CommandText = "insert into batchinfo(sysprd,brnid,acyear,batchno,prate,stkrate,transrate,mrp,retrate,size,saldis,rate1,rate2,rate3,usrdt,bsysno,binvdt,binvno,bfn_sysid,expmnth) values(@sysprd,@brnid,@acyear,@batchno,@prate,@stkrate,@transrate,@mrp,@retrate,@size,@saldis,@rate1,@rate2,@rate3, getdate(),@bsysno,@binvdt,@binvno,@bfnsysid,@expmnth);select scope_identity()";
                                            comm.Parameters.AddWithValue("@sysprd", fiedsnew);
                                            comm.Parameters.AddWithValue("@brnid", brid);
                                            comm.Parameters.AddWithValue("@acyear", acyear);
                                            comm.Parameters.AddWithValue("@batchno", BatchNo);
                                            comm.Parameters.AddWithValue("@prate", Prate);
                                            comm.Parameters.AddWithValue("@stkrate", strate);
                                            comm.Parameters.AddWithValue("@transrate", trrate);
                                            comm.Parameters.AddWithValue("@mrp", MRP);
                                            comm.Parameters.AddWithValue("@retrate", retrate);
                                            comm.Parameters.AddWithValue("@size", saputay);
                                            comm.Parameters.AddWithValue("@saldis", saldis);
                                            comm.Parameters.AddWithValue("@rate1", Rate1);
                                            comm.Parameters.AddWithValue("@rate2", Rate2);
                                            comm.Parameters.AddWithValue("@rate3", Rate3);
                                            comm.Parameters.AddWithValue("@bsysno", sqlSysno);
                                            comm.Parameters.AddWithValue("@binvdt", invdt);
                                            comm.Parameters.AddWithValue("@binvno", invNo ?? "");
                                            comm.Parameters.AddWithValue("@bfnsysid", Fn_sysid);
                                            comm.Parameters.AddWithValue("@expmnth", expmnth);
                                            Batchid = comm.ExecuteScalar();


                                            maxsysrec1 = null;
                                            comm.Parameters.Clear();
                                            // Here both the column list and the value list are
                                            // spliced in from fields and data, so they must match
                                            // each other in count and order.
                                            comm.CommandText = "insert into invtran(sysno,Batchid," + fields + ",chldt,usrdt,stkdis,shq,shf,rtntx,rtntype,hsncode) values(@sysno,@batchid," + data + ",@chldt,getdate(),'0','0','0','0','0','');select scope_identity()";
                                            comm.Parameters.AddWithValue("@sysno", sqlSysno);
                                            comm.Parameters.AddWithValue("@batchid", Convert.ToInt32(Batchid.ToString()));
                                            comm.Parameters.AddWithValue("@chldt", invdt);
                                            maxsysrec1 = comm.ExecuteScalar();
                                            
                                            DGV_Purchase.Rows[DGV_Purchase.CurrentRow.Index].Cells["ColumnId"].Value = Convert.ToInt32(maxsysrec1).ToString();
                                           
                                            str[ArrayCounter] = maxsysrec1.ToString() + "~" + Batchid.ToString();
                                            ArrayCounter++;
                                            if (ctno == "")
                                            {
                                                ctno = Batchid.ToString() + "-" + invno;
                                            }
                                            else
                                            {
                                                if (!ctno.Contains(Batchid.ToString()))
                                                {
                                                    ctno = ctno + "|" + Batchid + "-" + invno;
                                                }
                                            }
                                        }
                                    }
                                    // After the count check, the line's original batch id is also
                                    // added to ctno, using the same not-already-present rule as
                                    // above.
                                    if (ctno == "")
                                    {
                                        ctno = batchid.ToString() + "-" + invno;
                                    }
                                    else
                                    {
                                        if (!ctno.Contains(batchid.ToString()))
                                        {
                                            ctno = ctno + "|" + batchid + "-" + invno;
                                        }
                                    }
                                }
                                #endregion
                            }
                        }

                    }

                }

                // Once all records are processed, the invoice identified by the final sqlSysno is
                // passed to GlobalClass.UpdSlnoInvtran and then to GlobalClass.UpdInvrec.
                // Convert.ToInt32 throws if sqlSysno is not a plain integer at this point.
                GlobalClass.UpdSlnoInvtran(Convert.ToInt32(sqlSysno));
                GlobalClass.UpdInvrec(Convert.ToInt32(sqlSysno));

            }

            // Reached only when the loop and the follow-up calls complete without an exception.
            result = true;

            return result;
        }
    }
}
