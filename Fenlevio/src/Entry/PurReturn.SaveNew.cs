/*
 * Saves a purchase return. SaveData builds the invmaster header from the form controls and inserts
 * it. It then updates the PURCHRETURN counter in sysinfo and inserts one invtran row for each line
 * of DGV_Purchase that has a positive quantity. All three steps run in one SqlTransaction on the
 * shared GlobalClassSqlSev.Sqlcon connection, which must already be open. The identity returned by
 * the header insert is kept in sysnoGlobal and links every detail row to its header. instD and
 * instInvTax read the same purchase grid and the DGV_InvTax grid without touching the database;
 * they pack each qualifying row into a '~'-separated string and store it in the str and str1
 * arrays.
 */
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;


namespace Fenlevio.Entry
{
    public partial class PurReturn : Form
    {
        /// <summary>
        /// Every value for the header comes from form controls and form fields, and the header
        /// command is fully built before the transaction starts. The transaction commits only after
        /// the header, the counter and all detail rows succeed; otherwise it rolls back and the
        /// exception reaches the caller.
        /// </summary>
        private void SaveData()
        {
            //---------------INVOICE DATA ------------            
            string billno = txtBillNo.Text.Trim();
            // The bill date comes from txtBillDt and the receive date is the moment of saving.
            // Dt_InputC feeds both usrdt and chdt on the header and usrdt on each detail row.
            string dt0 = GlobalClass.YYYY_MM_DD(txtBillDt);
            string crdt = GlobalClass.YYYY_MM_DD(System.DateTime.Now);
            string dt00 = GlobalClass.YYYY_MM_DD(Dt_InputC);
            // SelectedIndex is zero-based, so adding 1 stores the first entry as 1. With nothing
            // selected, SelectedIndex is -1 and 0 is stored.
            int salety = cmbSaletype.SelectedIndex + 1;
            int crdty = cmbcrd.SelectedIndex + 1;
            string name0 = txtPartyName.Text.ToString();
            decimal total0 = Convert.ToDecimal(txttot.Value);
            int brno = GlobalClass.GlobalBrID;
            int Ayear = GlobalClass.GlobalAcYear;
            double billdis = txtDiscp.Value;
            string note0 = txtNote.Text.Trim();
            int Fn_sys = Fn_sysid;
            string Tinfno = mobile;
            // The address box holds both lines separated by '/'. For "A/B/C", addr1 is "A" and
            // addr2 is "B", and "C" is not stored. With no slash, addr2 is empty.
            string[] lstadres = txtAddress.Text.Split('/');
            string add1 = lstadres[0];
            string add2 = lstadres.Length > 1 ? lstadres[1] : "";
            // Only the text before the first '/' is stored as the town.
            string[] lstTractType = txtTownCity.Text.Split('/');
            string TownName = lstTractType[0];


            // The pieces of txtTinPanLi are mapped by position. For "X/Y/Z", Mob is "X" and goes
            // to @tin, Tin is "Z" and goes to @licno, and "Y" is not stored. With fewer than three
            // pieces, @licno is empty.
            string[] MobTinNo = txtTinPanLi.Text.Split('/');
            string Mob = MobTinNo[0];
            string Tin = MobTinNo.Length > 2 ? MobTinNo[2] : "";
           
            // The credit and debit note ids come from the form fields GCrNoteId and GDrNoteId and
            // are stored beside the amounts in txtCrAmt and txtDrAmt.
            int jFundCrNote = GCrNoteId;
            int jFundDrNote = GDrNoteId;
            // The value from GetBillNo(4) becomes @sys. GlbCnt is read right after that call and
            // then reset to 0, so int4 holds whatever GlbCnt held at this point, and that is what
            // is written to sysinfo.
            string invno0 = GlobalClass.GetBillNo(4);
            string int4 = GlobalClass.GlbCnt.ToString();
            GlobalClass.GlbCnt = 0;
            DataSet dsdata0;
            dsdata0 = new DataSet();

            // pydis and site are fixed at 0. The trailing select scope_identity() returns the
            // identity created by this insert in the same batch, and ExecuteScalar reads it.
            string cmdStr0 = "Insert into invmaster(sys,invno,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,invamt,crid,crnote,cramt,drid,dramt,acyear,discper,pydis,site,Usrid,brnid,rcvdt,invdt,usrdt,chdt) values " +
                  "(@sys,@invno,@invform,@cacr,@vctype,@fn_sysid,@name,@addr1,@addr2,@town,@mobile,@tin,@licno,@invamt,@crid,@crnote," +
                  "@cramt,@drid,@dramt,@acyear,@discper,0,0,@Usrid,@brnid,@rcvdt,@invdt,@usrdt,@chdt);select scope_identity()";
            // The command is bound to the shared connection now but gets its transaction only
            // inside the try block, once the transaction exists.
            SqlCommand sqlCommand0 = new SqlCommand(cmdStr0, GlobalClassSqlSev.Sqlcon);
            // Nullable values are coalesced to "" because a SqlParameter whose Value is null
            // counts as not supplied and makes the insert fail. The (object) casts let ?? combine
            // a non-string value with "".
            sqlCommand0.Parameters.AddWithValue("@sys", invno0 ?? "");
            sqlCommand0.Parameters.AddWithValue("@invno", billno);
            sqlCommand0.Parameters.AddWithValue("@invform", salety);
            sqlCommand0.Parameters.AddWithValue("@cacr", crdty);
            sqlCommand0.Parameters.AddWithValue("@vctype", (object)VcType ?? "");
            sqlCommand0.Parameters.AddWithValue("@fn_sysid", Fn_sys);
            sqlCommand0.Parameters.AddWithValue("@name", name0);
            sqlCommand0.Parameters.AddWithValue("@addr1", add1);
            sqlCommand0.Parameters.AddWithValue("@addr2", add2);
            sqlCommand0.Parameters.AddWithValue("@town", TownName);
            sqlCommand0.Parameters.AddWithValue("@mobile", Tinfno ?? "");
            sqlCommand0.Parameters.AddWithValue("@tin", Mob);
            sqlCommand0.Parameters.AddWithValue("@licno", Tin);
            sqlCommand0.Parameters.AddWithValue("@invamt", total0);
            sqlCommand0.Parameters.AddWithValue("@crid", jFundCrNote);
            sqlCommand0.Parameters.AddWithValue("@crnote", note0);
            sqlCommand0.Parameters.AddWithValue("@cramt", txtCrAmt.Value);
            sqlCommand0.Parameters.AddWithValue("@drid", jFundDrNote);
            sqlCommand0.Parameters.AddWithValue("@dramt", txtDrAmt.Value);
            sqlCommand0.Parameters.AddWithValue("@acyear", Ayear);
            sqlCommand0.Parameters.AddWithValue("@discper", billdis);
            sqlCommand0.Parameters.AddWithValue("@Usrid", (object)GlobalClass.GlobalUserID ?? "");
            sqlCommand0.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            sqlCommand0.Parameters.AddWithValue("@rcvdt", crdt ?? "");
            sqlCommand0.Parameters.AddWithValue("@invdt", dt0 ?? "");
            sqlCommand0.Parameters.AddWithValue("@usrdt", dt00 ?? "");
            sqlCommand0.Parameters.AddWithValue("@chdt", dt00 ?? "");
            // The transaction starts only after all header parameters are set. SqlClient rejects
            // commands on a connection with a pending local transaction unless the command carries
            // that transaction, so each command below is given tran.
            SqlTransaction tran = GlobalClassSqlSev.Sqlcon.BeginTransaction();
            try
            {
            sqlCommand0.Transaction = tran;
            // scope_identity comes back as a numeric value. It is converted through its text to an
            // int, and that int is the @sysno of every invtran row written below.
            object o1 = sqlCommand0.ExecuteScalar();
            sysnoGlobal = Convert.ToInt32(o1.ToString());
            // The counter row is chosen by branch, voucher name PURCHRETURN and accounting year,
            // and vchcounter is set to the int4 captured above. It runs inside the same
            // transaction, so a later failure also undoes it.
            string cmdStr00 = "update sysinfo set vchcounter='" + int4 + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='PURCHRETURN' and acyear='" + GlobalClass.GlobalAcYear + "' ";
            SqlCommand sqlCommand00 = new SqlCommand(cmdStr00, GlobalClassSqlSev.Sqlcon);
            sqlCommand00.Transaction = tran;

            sqlCommand00.ExecuteNonQuery();
            // bcount is the serial number written as @slno. It counts every row with quantity plus
            // free above 0, including rows that are not inserted. For rows with quantity 2,
            // quantity 0 with free 1, and quantity 3, bcount reaches 1, 2 and 3, and only the
            // first and third rows are written, with slno 1 and 3.
            int bcount = 0;
            // A row whose cells are all empty gets quantity 0 and produces no insert.
            for (int i3 = 0; i3 < DGV_Purchase.Rows.Count; i3++)
            {
                string size0 = "";
                if (DGV_Purchase.Rows[i3].Cells["ColumnSize"].Value != null)
                {
                    // Text cells go through GlobalClass.ReplaceText before being stored; numeric
                    // cells are converted directly.
                    size0 = GlobalClass.ReplaceText(DGV_Purchase.Rows[i3].Cells["ColumnSize"].Value.ToString());
                }
                int juntno = 0;
                if (DGV_Purchase.Rows[i3].Cells["ColumnNB"].Value != null)
                {
                    // ColumnNB must hold whole-number text. Anything else throws here, and because
                    // this is inside the try block the header and counter updates are rolled back.
                    juntno = Convert.ToInt32(DGV_Purchase.Rows[i3].Cells["ColumnNB"].Value.ToString());
                }
                string remak = "";
                if (DGV_Purchase.Rows[i3].Cells["ColumnMark"].Value != null)
                {
                    remak = GlobalClass.ReplaceText(DGV_Purchase.Rows[i3].Cells["ColumnMark"].Value.ToString());
                }

                string invno = "";
                if (txtBillNo.Text != "")
                {
                    invno = txtBillNo.Text;
                }

                string Expmth = "";
                if (DGV_Purchase.Rows[i3].Cells["ColumnType"].Value != null)
                {
                    Expmth = GlobalClass.ReplaceText(DGV_Purchase.Rows[i3].Cells["ColumnType"].Value.ToString());
                }
                // The unit defaults to the text "0", not to an empty string, when the cell is
                // empty.
                String Unit0 = "0";
                if (DGV_Purchase.Rows[i3].Cells["ColUnit"].Value != null)
                {
                    Unit0 = GlobalClass.ReplaceText(DGV_Purchase.Rows[i3].Cells["ColUnit"].Value.ToString());
                }

                int Stype = 0;
                if (DGV_Purchase.Rows[i3].Cells["ColSType"].Value != null)
                {
                    Stype = Convert.ToInt32(DGV_Purchase.Rows[i3].Cells["ColSType"].Value);
                }

                decimal prate = 0;
                if (DGV_Purchase.Rows[i3].Cells["ColumnPRate"].Value != null)
                {
                    prate = Convert.ToDecimal(DGV_Purchase.Rows[i3].Cells["ColumnPRate"].Value);
                }
                decimal mrp = 0;
                if (DGV_Purchase.Rows[i3].Cells["ColumnMRP"].Value != null)
                {
                    mrp = Convert.ToDecimal(DGV_Purchase.Rows[i3].Cells["ColumnMRP"].Value);
                }
                decimal rate = 0;
                if (DGV_Purchase.Rows[i3].Cells["ColumnReRate"].Value != null)
                {
                    rate = Convert.ToDecimal(DGV_Purchase.Rows[i3].Cells["ColumnReRate"].Value);
                }
                // An empty stock rate falls back to the purchase rate, and stockrate then stays 0.
                // With a purchase rate of 100 and no stock rate, @stkrate is 100.
                decimal stockrate = 0;
                decimal srate = 0;
                if (DGV_Purchase.Rows[i3].Cells["ColumnStkRate"].Value != null)
                {
                    srate = Convert.ToDecimal(DGV_Purchase.Rows[i3].Cells["ColumnStkRate"].Value);
                    stockrate = srate;
                }
                else
                {
                    srate = prate;
                }

                // An empty transfer rate also falls back to the purchase rate.
                decimal trnrate = 0;
                if (DGV_Purchase.Rows[i3].Cells["ColumnTrRate"].Value != null)
                {
                    trnrate = Convert.ToDecimal(DGV_Purchase.Rows[i3].Cells["ColumnTrRate"].Value);
                }
                else
                {
                    trnrate = prate;
                }


                // Rate1 and Rate2 fall back to the retail rate, not the purchase rate. With a
                // retail rate of 120 and Rate1 empty, @rate1 is 120.
                decimal rate1 = 0;
                if (DGV_Purchase.Rows[i3].Cells["ColumnRate1"].Value != null)
                {
                    rate1 = Convert.ToDecimal(DGV_Purchase.Rows[i3].Cells["ColumnRate1"].Value);
                }
                else
                {
                    rate1 = rate;
                }


                decimal rate2 = 0;
                if (DGV_Purchase.Rows[i3].Cells["ColumnRate2"].Value != null)
                {
                    rate2 = Convert.ToDecimal(DGV_Purchase.Rows[i3].Cells["ColumnRate2"].Value);
                }
                else
                {
                    rate2 = rate;
                }

                decimal disp = 0;
                if (DGV_Purchase.Rows[i3].Cells["ColumnDiscp"].Value != null)
                {
                    disp = Convert.ToDecimal(DGV_Purchase.Rows[i3].Cells["ColumnDiscp"].Value);
                }
                decimal disamt = 0;
                if (DGV_Purchase.Rows[i3].Cells["ColumnDiscAmt"].Value != null)
                {
                    disamt = Convert.ToDecimal(DGV_Purchase.Rows[i3].Cells["ColumnDiscAmt"].Value);
                }
                decimal qnt = 0;
                if (DGV_Purchase.Rows[i3].Cells["ColumnQnty"].Value != null)
                {
                    qnt = Convert.ToDecimal(DGV_Purchase.Rows[i3].Cells["ColumnQnty"].Value);
                }
                decimal free = 0;
                if (DGV_Purchase.Rows[i3].Cells["ColumnFree"].Value != null)
                {
                    free = Convert.ToDecimal(DGV_Purchase.Rows[i3].Cells["ColumnFree"].Value);
                }
                decimal amt = 0;
                if (DGV_Purchase.Rows[i3].Cells["ColumnTotal"].Value != null)
                {
                    amt = Convert.ToDecimal(DGV_Purchase.Rows[i3].Cells["ColumnTotal"].Value);
                }

                // The gross value sent as @rq is purchase rate times quantity, before discount and
                // tax. For 100 × 3, it is 300. Free quantity is not included.
                decimal gross = new decimal(0);
                gross = prate * qnt;
                int taxid = 0;
                if (DGV_Purchase.Rows[i3].Cells["ColumnTaxid"].Value != null)
                {
                    taxid = Convert.ToInt32(DGV_Purchase.Rows[i3].Cells["ColumnTaxid"].Value);
                }
                decimal taxamt = 0;
                if (DGV_Purchase.Rows[i3].Cells["ColumnTaxAmt"].Value != null)
                {
                    taxamt = Convert.ToDecimal(DGV_Purchase.Rows[i3].Cells["ColumnTaxAmt"].Value);
                }
                int psys = 0;
                if (DGV_Purchase.Rows[i3].Cells["ColPSys"].Value != null)
                {
                    psys = Convert.ToInt32(DGV_Purchase.Rows[i3].Cells["ColPSys"].Value);
                }
                string Batchid = "";
                if (DGV_Purchase.Rows[i3].Cells["ColumnBatchId"].Value != null)

                {
                    Batchid = DGV_Purchase.Rows[i3].Cells["ColumnBatchId"].Value.ToString();
                }

                int Sysrd = 0;

                if (DGV_Purchase.Rows[i3].Cells["ColumnSysprd"].Value != null)
                {
                    Sysrd = Convert.ToInt32(DGV_Purchase.Rows[i3].Cells["ColumnSysprd"].Value);
                }

                decimal disc1 = 0;

                if (DGV_Purchase.Rows[i3].Cells["ColumnSDisc"].Value != null)
                {
                    disc1 = Convert.ToDecimal(DGV_Purchase.Rows[i3].Cells["ColumnSDisc"].Value);
                }

                // Free-only rows still advance the serial number here, even though the check below
                // skips them.
                if (qnt + free > 0)
                {
                    bcount++;
                }
                // Only rows with a positive quantity are written to invtran. A row with free goods
                // alone is counted but not saved.
                if (qnt > 0)//whole
                {
                    if (bcount > 0)
                    {
                        string cmdStr4 = "Insert into invtran(sysno,BatchId,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,saltax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,unitId,chldt,usrdt) values " +
                              "(@sysno,@BatchId,@batchno,@qty,@free,@retrate,@prate,@stkrate,@trnrate,@mrp,@disper,@rq,@disamnt,@amt,@stype,@taxid,@fn_sysid,@saltax,@Usrid,@brnid,@slno,@expmnth,@remarks,@sqper,@rate1,@rate2,@unitId,@chldt,@usrdt)";
                        SqlCommand sqlCommand4 = new SqlCommand(cmdStr4, GlobalClassSqlSev.Sqlcon);
                        sqlCommand4.Transaction = tran;
                        // sysnoGlobal ties this row to the header inserted above in the same
                        // transaction.
                        sqlCommand4.Parameters.AddWithValue("@sysno", sysnoGlobal);
                        sqlCommand4.Parameters.AddWithValue("@BatchId", Batchid);
                        sqlCommand4.Parameters.AddWithValue("@batchno", Expmth ?? "");
                        sqlCommand4.Parameters.AddWithValue("@qty", qnt);
                        sqlCommand4.Parameters.AddWithValue("@free", free);
                        sqlCommand4.Parameters.AddWithValue("@retrate", rate);
                        sqlCommand4.Parameters.AddWithValue("@prate", prate);
                        sqlCommand4.Parameters.AddWithValue("@stkrate", srate);
                        sqlCommand4.Parameters.AddWithValue("@trnrate", trnrate);
                        sqlCommand4.Parameters.AddWithValue("@mrp", mrp);
                        sqlCommand4.Parameters.AddWithValue("@disper", disp);
                        sqlCommand4.Parameters.AddWithValue("@rq", gross);
                        sqlCommand4.Parameters.AddWithValue("@disamnt", disamt);
                        sqlCommand4.Parameters.AddWithValue("@amt", amt);
                        sqlCommand4.Parameters.AddWithValue("@stype", Stype);
                        sqlCommand4.Parameters.AddWithValue("@taxid", taxid);
                        // The detail's fn_sysid takes the row's ColPSys value, while the header's
                        // fn_sysid comes from Fn_sysid.
                        sqlCommand4.Parameters.AddWithValue("@fn_sysid", psys);
                        sqlCommand4.Parameters.AddWithValue("@saltax", taxamt);
                        sqlCommand4.Parameters.AddWithValue("@Usrid", (object)GlobalClass.GlobalUserID ?? "");
                        sqlCommand4.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        sqlCommand4.Parameters.AddWithValue("@slno", bcount);
                        // Values are stored by position, so the size text goes to expmnth,
                        // ColumnType goes to batchno, and ColumnNB goes to sqper.
                        sqlCommand4.Parameters.AddWithValue("@expmnth", size0 ?? "");
                        sqlCommand4.Parameters.AddWithValue("@remarks", remak ?? "");
                        sqlCommand4.Parameters.AddWithValue("@sqper", juntno);
                        sqlCommand4.Parameters.AddWithValue("@rate1", rate1);
                        sqlCommand4.Parameters.AddWithValue("@rate2", rate2);
                        sqlCommand4.Parameters.AddWithValue("@unitId", Unit0 ?? "");
                        // The detail's chldt takes the bill date, and usrdt takes Dt_InputC, the
                        // same as the header.
                        sqlCommand4.Parameters.AddWithValue("@chldt", dt0 ?? "");
                        sqlCommand4.Parameters.AddWithValue("@usrdt", dt00 ?? "");
                        sqlCommand4.ExecuteNonQuery();
                    }
                }
            }
            // The commit happens only after every detail row has been inserted.
            tran.Commit();
            }
            catch
            {
                // The rollback undoes the header, the counter update and any detail rows already
                // inserted. throw then passes the original exception on with its stack trace.
                tran.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Packs each purchase row with a positive quantity into one string in str, starting at
        /// index 0. The columns, empty-cell defaults and bcount serial numbers are the same as in
        /// SaveData, so str must have at least as many slots as there are qualifying rows.
        /// </summary>
        private void instD(int Brnid, string currDt, string invdt)
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                //'--------------DETAIL DATA -----------------
                int cou = 0;
                // cou indexes str and grows only when an entry is stored, so str stays contiguous
                // even though bcount skips numbers. In the three-row example, str[0] carries slno
                // 1 and str[1] carries slno 3.
                int bcount = 0;
                for (int i1 = 0; i1 < DGV_Purchase.Rows.Count; i1++)//detail table
                {
                    string size = "";
                    if (DGV_Purchase.Rows[i1].Cells["ColumnSize"].Value != null)
                    {
                        size = GlobalClass.ReplaceText(DGV_Purchase.Rows[i1].Cells["ColumnSize"].Value.ToString());
                    }
                    int junt = 0;
                    if (DGV_Purchase.Rows[i1].Cells["ColumnNB"].Value != null)
                    {
                        junt = Convert.ToInt32(DGV_Purchase.Rows[i1].Cells["ColumnNB"].Value.ToString());
                    }
                    string remak = "";
                    if (DGV_Purchase.Rows[i1].Cells["ColumnMark"].Value != null)
                    {
                        remak = GlobalClass.ReplaceText(DGV_Purchase.Rows[i1].Cells["ColumnMark"].Value.ToString());
                    }

                    string invno = "";
                    if (txtBillNo.Text != "")
                    {
                        invno = txtBillNo.Text;
                    }

                    String Unit0 = "0";
                    if (DGV_Purchase.Rows[i1].Cells["ColUnit"].Value != null)
                    {
                        Unit0 = GlobalClass.ReplaceText(DGV_Purchase.Rows[i1].Cells["ColUnit"].Value.ToString());
                    }

                    string Expmth = "";
                    if (DGV_Purchase.Rows[i1].Cells["ColumnType"].Value != null)
                    {
                        Expmth = GlobalClass.ReplaceText(DGV_Purchase.Rows[i1].Cells["ColumnType"].Value.ToString());
                    }
                    int Stype = 0;
                    if (DGV_Purchase.Rows[i1].Cells["ColSType"].Value != null)
                    {
                        Stype = Convert.ToInt32(DGV_Purchase.Rows[i1].Cells["ColSType"].Value);
                    }
                    decimal prate = 0;
                    if (DGV_Purchase.Rows[i1].Cells["ColumnPRate"].Value != null)
                    {
                        prate = Convert.ToDecimal(DGV_Purchase.Rows[i1].Cells["ColumnPRate"].Value);
                    }
                    decimal mrp = 0;
                    if (DGV_Purchase.Rows[i1].Cells["ColumnMRP"].Value != null)
                    {
                        mrp = Convert.ToDecimal(DGV_Purchase.Rows[i1].Cells["ColumnMRP"].Value);
                    }
                    decimal rate = 0;
                    if (DGV_Purchase.Rows[i1].Cells["ColumnReRate"].Value != null)
                    {
                        rate = Convert.ToDecimal(DGV_Purchase.Rows[i1].Cells["ColumnReRate"].Value);
                    }
                    decimal stockrate = 0;

                    decimal srate = 0;
                    if (DGV_Purchase.Rows[i1].Cells["ColumnStkRate"].Value != null)
                    {
                        srate = Convert.ToDecimal(DGV_Purchase.Rows[i1].Cells["ColumnStkRate"].Value);
                        stockrate = srate;
                    }
                    else
                    {
                        srate = prate;
                    }

                    decimal trnrate = 0;
                    if (DGV_Purchase.Rows[i1].Cells["ColumnTrRate"].Value != null)
                    {
                        trnrate = Convert.ToDecimal(DGV_Purchase.Rows[i1].Cells["ColumnTrRate"].Value);
                    }
                    else
                    {
                        trnrate = prate;
                    }

                    decimal rate1 = 0;
                    if (DGV_Purchase.Rows[i1].Cells["ColumnRate1"].Value != null)
                    {
                        rate1 = Convert.ToDecimal(DGV_Purchase.Rows[i1].Cells["ColumnRate1"].Value);
                    }
                    else
                    {
                        rate1 = rate ;
                    }

                    decimal rate2 = 0;
                    if (DGV_Purchase.Rows[i1].Cells["ColumnRate2"].Value != null)
                    {
                        rate2 = Convert.ToDecimal(DGV_Purchase.Rows[i1].Cells["ColumnRate2"].Value);
                    }
                    else
                    {
                        rate2 = rate;
                    }


                    decimal disp = 0;
                    if (DGV_Purchase.Rows[i1].Cells["ColumnDiscp"].Value != null)
                    {
                        disp = Convert.ToDecimal(DGV_Purchase.Rows[i1].Cells["ColumnDiscp"].Value);
                    }
                    decimal disamt = 0;
                    if (DGV_Purchase.Rows[i1].Cells["ColumnDiscAmt"].Value != null)
                    {
                        disamt = Convert.ToDecimal(DGV_Purchase.Rows[i1].Cells["ColumnDiscAmt"].Value);
                    }
                    decimal qnt = 0;
                    if (DGV_Purchase.Rows[i1].Cells["ColumnQnty"].Value != null)
                    {
                        qnt = Convert.ToDecimal(DGV_Purchase.Rows[i1].Cells["ColumnQnty"].Value);
                    }
                    decimal free = 0;
                    if (DGV_Purchase.Rows[i1].Cells["ColumnFree"].Value != null)
                    {
                        free = Convert.ToDecimal(DGV_Purchase.Rows[i1].Cells["ColumnFree"].Value);
                    }
                    decimal amt = 0;
                    if (DGV_Purchase.Rows[i1].Cells["ColumnTotal"].Value != null)
                    {
                        amt = Convert.ToDecimal(DGV_Purchase.Rows[i1].Cells["ColumnTotal"].Value);
                    }

                    decimal gross = new decimal(0);
                    gross = prate * qnt;
                    int taxid = 0;
                    if (DGV_Purchase.Rows[i1].Cells["ColumnTaxid"].Value != null)
                    {
                        taxid = Convert.ToInt32(DGV_Purchase.Rows[i1].Cells["ColumnTaxid"].Value);
                    }
                    decimal taxamt = 0;
                    if (DGV_Purchase.Rows[i1].Cells["ColumnTaxAmt"].Value != null)
                    {
                        taxamt = Convert.ToDecimal(DGV_Purchase.Rows[i1].Cells["ColumnTaxAmt"].Value);
                    }
                    int psys = 0;
                    if (DGV_Purchase.Rows[i1].Cells["ColPSys"].Value != null)
                    {
                        psys = Convert.ToInt32(DGV_Purchase.Rows[i1].Cells["ColPSys"].Value);
                    }
                    string Batchid = "";
                    if (DGV_Purchase.Rows[i1].Cells["ColumnBatchId"].Value != null)
                    {
                        Batchid = DGV_Purchase.Rows[i1].Cells["ColumnBatchId"].Value.ToString();
                    }

                    int Sysrd = 0;
                    if (DGV_Purchase.Rows[i1].Cells["ColumnSysprd"].Value != null)
                    {
                        Sysrd = Convert.ToInt32(DGV_Purchase.Rows[i1].Cells["ColumnSysprd"].Value);
                    }

                    decimal disc1 = 0;
                    if (DGV_Purchase.Rows[i1].Cells["ColumnSDisc"].Value != null)
                    {
                        disc1 = Convert.ToDecimal(DGV_Purchase.Rows[i1].Cells["ColumnSDisc"].Value);
                    }

                    if (qnt + free > 0)
                    {
                        bcount++;
                    }
                    if (qnt > 0)//whole
                    {
                        if (bcount > 0)
                        {
                            // This column list is the first '~' field of each entry, and its order
                            // matches the values built in dtq.
                            string cmdStr4 = "batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,saltax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,unitId";
                            // Each value is wrapped in single quotes and joined with commas, in
                            // the column-list order. Numbers are turned into text through their
                            // default ToString.
                            string dtq = "'" + Expmth + "','" + qnt + "','" + free + "','" + rate + "','" + prate + "','" + srate + "','" + trnrate + "','" + mrp + "','" + disp
                                + "','" + gross + "','" + disamt + "','" + amt + "','" + Stype + "','" + taxid + "','" + psys + "','" + taxamt
                                  + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + bcount + "','" + size + "','" + remak + "','" + junt + "','" + rate1 + "','" + rate2 + "','" + Unit0 + "'";
                            // Split on '~', an entry has ten fields: the columns, the values,
                            // Sysrd, Expmth, mrp, prate, rate, stockrate, a comma list of trnrate,
                            // size, junt, disc1, rate1 and rate2, and finally qnt. Unlike srate in
                            // the values, stockrate here is 0 when the stock-rate cell is empty.
                            str[cou] = cmdStr4 + "~" + dtq + "~" + Sysrd + "~" + Expmth + "~" + mrp + "~" + prate + "~" + rate + "~" + stockrate + "~" + trnrate + "," + size + "," + junt + "," + disc1 + "," + rate1 + "," + rate2 + "~" + qnt;
                            cou++;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Packs every DGV_InvTax row into str1, with no filter, so str1 needs a slot for each tax
        /// row. Empty cells count as 0.
        /// </summary>
        private void instInvTax(int Brnid)
        {
            int cou;
            int taxcount = DGV_InvTax.Rows.Count;
            if (DGV_InvTax.Rows.Count > 0)
            {
                // bb1 indexes str1 from 0. Every row is stored, so it stays equal to cou.
                int bb1 = 0;
                //----------- INVTAX ---------------
                for (cou = 0; cou < DGV_InvTax.Rows.Count; cou++)//detail table
                {
                    int taxid0 = 0;
                    decimal prdval = 0;
                    decimal taxval = 0;
                    decimal mrp = 0;
                    decimal carnot = 0;
                    decimal darnot = 0;
                    if (DGV_InvTax.Rows[cou].Cells["ColPrdVal"].Value != null)
                    {
                        prdval = Convert.ToDecimal(DGV_InvTax.Rows[cou].Cells["ColPrdVal"].Value);
                    }
                    if (DGV_InvTax.Rows[cou].Cells["ColTaxVal"].Value != null)
                    {
                        taxval = Convert.ToDecimal(DGV_InvTax.Rows[cou].Cells["ColTaxVal"].Value);
                    }
                    if (DGV_InvTax.Rows[cou].Cells["ColMRP"].Value != null)
                    {
                        mrp = Convert.ToDecimal(DGV_InvTax.Rows[cou].Cells["ColMRP"].Value);
                    }
                    if (DGV_InvTax.Rows[cou].Cells["CTaxid"].Value != null)
                    {
                        taxid0 = Convert.ToInt32(DGV_InvTax.Rows[cou].Cells["CTaxid"].Value);
                    }
                    // ColCrNote feeds carnot and ColDrNote feeds darnot. They are placed below in
                    // drnote-then-crnote order.
                    if (DGV_InvTax.Rows[cou].Cells["ColCrNote"].Value != null)
                    {
                        carnot = Convert.ToDecimal(DGV_InvTax.Rows[cou].Cells["ColCrNote"].Value);
                    }
                    if (DGV_InvTax.Rows[cou].Cells["ColDrNote"].Value != null)
                    {
                        darnot = Convert.ToDecimal(DGV_InvTax.Rows[cou].Cells["ColDrNote"].Value);
                    }

                    // The values in dtq run taxid, product value, tax value, MRP, debit note,
                    // credit note and branch, with the branch taken from the Brnid argument.
                    string cmdStr4 = "sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid";
                    string dtq = "'" + taxid0 + "','" + prdval + "','" + taxval + "','" + mrp + "','" + darnot + "','" + carnot + "','" + Brnid + "'";

                    // The literal zeros pad the entry to ten '~' fields, the same count as an
                    // instD entry, with taxid0 in the fourth position.
                    str1[bb1] = cmdStr4 + "~" + dtq + "~0~" + taxid0 + "~0~0~0~0~0~0";
                    bb1++;
                }
            }
        }
    }
}
