/*
 * Saves a purchase return by packing a header record and one record per entry of the field str
 * into tilde-separated strings, turning them into a DataTable through GlobalClass.ReadStringArray,
 * and walking the rows in order to write invmaster, invtaxinfo, batchinfo and invtran over the
 * shared connection. The header must come first, because the invmaster identity it yields is held
 * in sysno and bound by every later tax, batch and line statement. As lines are written, their ids
 * are collected back into str as "invtran id~batch id", replacing what str held on entry.
 * SetParameter lets one SqlCommand be reused across several statements per record without
 * repeating a parameter name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class PurRtnAllParty : Form
    {
        /// <summary>
        /// Takes the master column list and values (fields, data) plus voucher type, dates, invoice
        /// number and Fn_sysid; the line payload comes from the field str, read up to its first
        /// null. usrdt is replaced from the header's CurDt before use. Every path that finishes
        /// returns true, including the early return after the duplicate-bill prompt, so failures
        /// surface as exceptions rather than false.
        /// </summary>
        private bool NewPurchase(string fields, string data, int vctype, string rcvdt, string invdt, string usrdt, string invNo, string FnSysid, string lrdt)
        {
            string mac = GlobalClass.GlobalBrID + GlobalClass.GlobalMacAbr + GlobalClass.CurrentDateTime();
            string sysno1 = "";
            bool crreturn = false;
            // Fixed capacity of 9999 records: the header plus at most 9998 entries from str, or
            // the next index throws.
            string[] selectdata = new string[9999];
            int i = 0;

            int e = 0;

            string colhead;
            // Header record. Split on '~' it lines up with colname below: the two GlobalMacAbr
            // copies fill Sysno and BatchNo, the letters c to h fill MRP through Qnty, and usrdt
            // and lrdt share CurDt joined by '|', which is split again later. Its tag M routes it
            // to the invmaster insert.
            colhead = "M~" + fields + "~" + data + "~" + GlobalClass.GlobalMacAbr + "~" + GlobalClass.GlobalMacAbr + "~c~d~e~f~g~h~" +
                        GlobalClass.GlobalBrID + "~" + GlobalClass.GlobalAcYear + "~" + vctype + "~" + rcvdt + "~" + invdt + "~" + usrdt + 
                        "|" + lrdt + '~' + invNo + '~' + FnSysid + '~' + GlobalClass.GlobalFlgBill;
            selectdata[i] = (colhead);
            i = i + 1; //---------------(0)

            e = 0;
            // Stops at the first null, so any entries after a gap in str are not read.
            while (str[e] != null)
            {
                // Each str entry must supply the ten pieces from fields to Qnty separated by '~';
                // the rest repeats the header's branch, year, voucher type, dates, invoice and
                // flag, with no '|' part in CurDt.
                colhead = "MBI~" + str[e] + "~" + GlobalClass.GlobalBrID + "~" +
                                GlobalClass.GlobalAcYear + "~" + vctype + "~" + rcvdt + "~" + invdt + "~" + usrdt + '~' + invNo + '~' + FnSysid + '~' + GlobalClass.GlobalFlgBill;
                selectdata[i] = (colhead);

                e = e + 1;
                i = i + 1; //---------------(1)
            }


            // Names in the order ReadStringArray assigns the '~' pieces; adding a piece to either
            // record format needs a matching name here.
            string[] colname = { "M", "fields", "data", "Sysno", "BatchNo", "MRP", "PRate", "RetRate", "StkRate", "TrRate", "Qnty", "BranchId", "AcYear", "VcType", "RcvDt", "InvDt", "CurDt", "Invno", "fn_sysid", "GlobalFlgBill" };
            DataTable dt = GlobalClass.ReadStringArray(selectdata, "~", colname);
            string mrptxt = "0";
            string sysno = "0";
            string fc = "0";
            i = 0;
            // str is emptied here and refilled below with one "invtran id~batch id" entry per
            // written line, so the result is read from str after the call.
            str = new string[9999];
            SqlCommand cmd = new SqlCommand();
            if (dt != null && dt.Rows.Count > 0)
            {
                // ExecuteScalar and ExecuteNonQuery do not open the connection, so it must already
                // be open; the SqlDataAdapter fills below open and close it themselves when it is
                // closed.
                cmd.Connection = GlobalClassSqlSev.Sqlcon;
                if (dt.Rows != null && dt.Rows.Count > 0)
                {
                    // Starts as the header's Sysno piece (GlobalMacAbr) and is replaced by the new
                    // invmaster identity once the M record is inserted; later records bind it as
                    // @sysno.
                    sysno = dt.Rows[0]["Sysno"].ToString();
                    string acy = dt.Rows[0]["AcYear"].ToString();
                    // fc holds GlobalFlgBill as it was when this call started; "0" enables the
                    // duplicate-bill check below.
                    fc = dt.Rows[0]["GlobalFlgBill"].ToString();
                    invdt = dt.Rows[0]["InvDt"].ToString();

                    string[] dats = null;
                    string time = "";
                    // The header's CurDt holds usrdt|lrdt; the second half becomes @time, which
                    // the master insert writes into lrdt. Without a '|' the catch leaves time
                    // empty.
                    dats = dt.Rows[0]["CurDt"].ToString().Split('|');
                    try
                    {
                        usrdt = dats[0];
                        time = dats[1];
                    }
                    catch { }

                    string sys1 = "";
                    // Loops by grid row count but reads dt.Rows[k], so dt needs at least as many
                    // rows as the grid; grid row k supplies bill number and date for record k, the
                    // header pairing with grid row 0.
                    for (int k = 0; k < DGV_Purchase.Rows.Count; k++)
                    {
                        string billno1 = "";
                        if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.Rows[k].Cells["ColBillNo"].Value != null)
                        {
                            billno1 = GlobalClass.ReplaceText(DGV_Purchase.Rows[k].Cells["ColBillNo"].Value.ToString());
                        }

                        // Kept when the grid cell is empty; otherwise the day-month-year cell text
                        // is converted to year-month-day.
                        string billdt1 = "1900-01-01";
                        if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.Rows[k].Cells["ColBillDate"].Value != null)
                        {
                            billdt1 = GlobalClass.DMY_To_YMD(DGV_Purchase.Rows[k].Cells["ColBillDate"].Value.ToString());
                        }

                        // Cleared per record so no value from one record reaches the next; @billno
                        // and @invno are then there for every statement of this record.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@billno", billno1 ?? "");
                        cmd.Parameters.AddWithValue("@invno", invNo ?? "");

                        // M, MU, MTRO and MTRI are master records: all but MU insert a new
                        // invmaster row, MU updates one.
                        if (dt.Rows[k]["M"].ToString() == "M" || dt.Rows[k]["M"].ToString() == "MU" || dt.Rows[k]["M"].ToString() == "MTRO" || dt.Rows[k]["M"].ToString() == "MTRI")
                        {
                            fields = dt.Rows[k]["fields"].ToString();
                            data = dt.Rows[k]["data"].ToString();
                            string maca = GlobalClass.GlobalMacAbr;
                            int bcid = Convert.ToInt32(dt.Rows[k]["BranchId"].ToString());


                            int vc = Convert.ToInt32(dt.Rows[k]["VcType"].ToString());
                            // For MTRO and MTRI the voucher type comes from the Sysno column, and
                            // the MRP column sets mrptxt, which is appended to each batch id
                            // collected in sys1 from then on.
                            if (dt.Rows[k]["M"].ToString() == "MTRO" || dt.Rows[k]["M"].ToString() == "MTRI")
                            {
                                vc = Convert.ToInt32(dt.Rows[k]["Sysno"].ToString());
                                mrptxt = dt.Rows[k]["MRP"].ToString();
                            }

                            if (dt.Rows[k]["M"].ToString() == "M" || dt.Rows[k]["M"].ToString() == "MTRO" || dt.Rows[k]["M"].ToString() == "MTRI")
                            {
                                // Only the plain header is checked, and only while the bill flag
                                // was "0".
                                if (fc == "0" && dt.Rows[k]["M"].ToString() == "M")
                                {
                                    DataTable dt1 = new DataTable();
                                    // ChkDuplPurBill gets branch, invoice number, Fn_sysid,
                                    // invoice date and voucher type; any row back means a matching
                                    // bill, whose sysno and N columns are read.
                                    SqlDataAdapter da1 = new SqlDataAdapter("exec ChkDuplPurBill '" + bcid + "',@invno,@fnsysid,@invdt,'" + vc + "'", GlobalClassSqlSev.Sqlcon);
                                    da1.SelectCommand.Parameters.AddWithValue("@invno", invNo ?? "");
                                    da1.SelectCommand.Parameters.AddWithValue("@fnsysid", Convert.ToString(Fn_sysid) ?? "");
                                    da1.SelectCommand.Parameters.AddWithValue("@invdt", invdt ?? "");
                                    da1.Fill(dt1);
                                    if (dt1.Rows.Count > 0)
                                    {
                                        string msgdr;
                                        msgdr = "MLE~Duplicate Bill Found^" + dt1.Rows[0]["sysno"].ToString() + "^" + dt1.Rows[0]["N"].ToString();
                                        // Yes writes the found sysno into ColumnSysno of the first
                                        // N grid rows, so N must not exceed the grid row count,
                                        // then calls SaveUpdateData; No calls SaveData. Both run
                                        // with GlobalFlgBill at "1", which this method would read
                                        // as fc and so skip the check, then reset it to "0".
                                        // Cancel clears dtPurchase and the form.
                                        switch (MessageBox.Show("This Bill-No Alredy Exist. Do You Want to Update ?", "message", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                                        {
                                            case DialogResult.Yes:
                                                GlobalClass.GlobalFlgBill = "1";
                                                if (dt1.Rows[0]["N"].ToString() != "0")
                                                {
                                                    for (int D = 0; D < Convert.ToInt32(dt1.Rows[0]["N"].ToString()); D++)
                                                    {
                                                        DGV_Purchase.Rows[D].Cells["ColumnSysno"].Value = dt1.Rows[0]["sysno"].ToString();
                                                    }
                                                }
                                                SaveUpdateData(dt1.Rows[0]["sysno"].ToString());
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
                                        // Nothing is inserted by this call once a duplicate is
                                        // found, whichever button was pressed.
                                        return true;
                                    }
                                }
                                // Bill number for this voucher type, branch and year; it is the
                                // first value of the master insert, so fields must name its column
                                // first.
                                string sysinfo = GlobalClass.GetBillNoPur(vc, bcid, acy);

                                SetParameter(cmd, "@sysinfo", sysinfo ?? "");
                                SetParameter(cmd, "@rcvdt", rcvdt ?? "");
                                SetParameter(cmd, "@invdt", invdt ?? "");
                                SetParameter(cmd, "@time", time ?? "");
                                // fields and data are spliced in as text, so data must hold the
                                // values for the columns of fields after the first, in order. chdt
                                // repeats invdt, usrdt and orderdt take server time, lrdt gets
                                // time, and scope_identity returns the new master id.
                                cmd.CommandText = "insert into invmaster(" + fields + ",rcvdt,invdt,usrdt,chdt,lrdt,orderdt) values(@sysinfo," + data + ",@rcvdt,@invdt,getdate(),@invdt,@time,getdate());select scope_identity()";
                                object objBarc = cmd.ExecuteScalar();
                                sysno = objBarc.ToString();
                                sysnoGlobal = Convert.ToInt32(sysno);
                                this.sysnoGlobal1 = sysnoGlobal.ToString();
                                // Registers the new master id, its bill number and branch in the
                                // shared SysPurchaseDt table; sysno1 also keeps the bill number.
                                DataRow dr = GlobalDataTable.SysPurchaseDt.NewRow();
                                dr["sysno"] = sysnoGlobal.ToString();
                                dr["sys"] = sysno1 = sysinfo;
                                dr["brnid"] = GlobalClass.GlobalBrID.ToString();
                                GlobalDataTable.SysPurchaseDt.Rows.Add(dr);
                                txtSys.Text = sysinfo;

                                // Stores GlobalClass.vchcounter in the sysinfo row for this
                                // branch, voucher type, machine and year, only after the master
                                // insert has succeeded.
                                cmd.CommandText = "update sysinfo set vchcounter='" + GlobalClass.vchcounter + "' where brnid='" + bcid + "' and VchType='" + vc + "' and macabr='" + maca + "' and acyear='" + acy + "'";
                                cmd.ExecuteNonQuery();
                            }
                            else if (dt.Rows[k]["M"].ToString() == "MU")
                            {
                                // Update path: the master id comes from the record's Sysno column,
                                // and data goes straight after "set", so it must be a list of
                                // column=value assignments.
                                sysno = dt.Rows[k]["Sysno"].ToString();
                                SetParameter(cmd, "@rcvdt", rcvdt ?? "");
                                SetParameter(cmd, "@invdt", invdt ?? "");
                                SetParameter(cmd, "@sysno", sysno ?? "");
                                cmd.CommandText = "update invmaster set " + data + ",rcvdt=@rcvdt,invdt=@invdt,usrdt=getdate(),chdt=@invdt" + " where sysno=@sysno and brnid='" + bcid + "'";
                                cmd.ExecuteNonQuery();
                            }
                        }

                        if (dt.Rows[k]["M"].ToString() == "MT")
                        {
                            fields = dt.Rows[k]["fields"].ToString();
                            data = dt.Rows[k]["data"].ToString();
                            int bcid = Convert.ToInt32(dt.Rows[k]["BranchId"].ToString());
                            if (dt.Rows[k]["M"].ToString() == "MT")
                            {
                                SetParameter(cmd, "@sysno", sysno ?? "");
                                // Delete then insert replaces the tax rows of the current master,
                                // so a repeated MT record leaves one set; @sysno is the first
                                // value, so fields must name that column first.
                                cmd.CommandText = "delete from invtaxinfo where sysno=@sysno;insert into invtaxinfo(" + fields + ") values(@sysno," + data + ")";
                                cmd.ExecuteNonQuery();
                            }
                        }
                        if (dt.Rows[k]["M"].ToString() == "MBI" || dt.Rows[k]["M"].ToString() == "MBIU")
                        {
                            fields = (dt.Rows[k]["fields"].ToString());
                            data = (dt.Rows[k]["data"].ToString());
                            string batchno = dt.Rows[k]["BatchNo"].ToString();
                            // Added directly, once per record, after the clear at the top of the
                            // loop, so the name occurs only once.
                            cmd.Parameters.AddWithValue("@batchno", batchno);

                            decimal mrp = 0;
                            decimal pr = 0;
                            decimal ret = 0;
                            decimal stkrt = 0;
                            decimal TransRate = 0;
                            // A "0" or empty rate stays 0; any other text must parse as a decimal
                            // or Convert throws.
                            if (dt.Rows[k]["MRP"].ToString() != "0" && dt.Rows[k]["MRP"].ToString() != "")
                            {
                                mrp = Convert.ToDecimal(dt.Rows[k]["MRP"].ToString());
                            }
                            if (dt.Rows[k]["PRate"].ToString() != "0" && dt.Rows[k]["PRate"].ToString() != "")
                            {
                                pr = Convert.ToDecimal(dt.Rows[k]["PRate"].ToString());
                            }
                            if (dt.Rows[k]["RetRate"].ToString() != "0" && dt.Rows[k]["RetRate"].ToString() != "")
                            {
                                ret = Convert.ToDecimal(dt.Rows[k]["RetRate"].ToString());
                            }
                            if (dt.Rows[k]["StkRate"].ToString() != "0" && dt.Rows[k]["StkRate"].ToString() != "")
                            {
                                stkrt = Convert.ToDecimal(dt.Rows[k]["StkRate"].ToString());
                            }
                            string[] trrcte1 = null;
                            // TrRate packs values joined by ','. For "12.5,L,1,0,10,11,a,b,9":
                            // transfer rate 12.5, size L, pack 1, special discount 0, rates 10 and
                            // 11, and rate3 9 from the ninth piece. With six pieces rate3 stays
                            // "0"; fewer than six throws, and the third must parse as an int.
                            trrcte1 = dt.Rows[k]["TrRate"].ToString().Split(',');
                            string trrcte = trrcte1[0];
                            string size = trrcte1[1];
                            string foc = "";
                            string sqper = "";
                            int amtpack1 = Convert.ToInt32(trrcte1[2]);
                            string spldis = trrcte1[3];
                            string rt1 = trrcte1[4];
                            string rt2 = trrcte1[5];
                            string rt3 = "0";
                            try
                            {
                                rt3 = trrcte1[8];
                            }
                            catch { }
                            // exp stays empty and is what @exp carries into expmnth.
                            string exp = "";
                            if (trrcte != "0" && trrcte != "")
                            {
                                TransRate = Convert.ToDecimal(trrcte);
                            }

                            int bcid = Convert.ToInt32(dt.Rows[k]["BranchId"].ToString());
                            // SetParameter is needed because a line record can run two statements
                            // on this command with the same parameter names.
                            SetParameter(cmd, "@size", size ?? "");
                            SetParameter(cmd, "@spldis", spldis ?? "");
                            SetParameter(cmd, "@rt1", rt1 ?? "");
                            SetParameter(cmd, "@rt2", rt2 ?? "");
                            SetParameter(cmd, "@rt3", rt3 ?? "");
                            SetParameter(cmd, "@sysno", sysno ?? "");
                            SetParameter(cmd, "@invdt", invdt ?? "");
                            SetParameter(cmd, "@fnsysid", Convert.ToString(Fn_sysid) ?? "");
                            SetParameter(cmd, "@exp", exp ?? "");
                            SetParameter(cmd, "@billdt", billdt1 ?? "");
                            if (dt.Rows[k]["M"].ToString() == "MBI")
                            {
                                // For line records the Sysno column is the product id, stored as
                                // sysprd on a new batch.
                                int sysprd = Convert.ToInt32(dt.Rows[k]["Sysno"].ToString());

                                DataTable dt1 = new DataTable();
                                // Without AlowFarma an existing batch must match batch number,
                                // rates, MRP, product, size and year; with it only batch number,
                                // MRP, product and year. foc and sqper are passed empty on both
                                // paths.
                                if (!GlobalClass.AlowFarma)
                                {
                                    SqlDataAdapter da1 = new SqlDataAdapter("exec ChkDuplBatchNo " + bcid + ",@batchno,'" + pr + "','" + ret + "','" + mrp + "','" + stkrt + "','" + sysprd + "',@size,'" + foc + "','" + acy + "','" + sqper + "'", GlobalClassSqlSev.Sqlcon);
                                    da1.SelectCommand.Parameters.AddWithValue("@batchno", batchno);
                                    da1.SelectCommand.Parameters.AddWithValue("@size", size ?? "");
                                    da1.Fill(dt1);
                                }
                                else
                                {
                                    SqlDataAdapter da1 = new SqlDataAdapter("exec ChkDuplBatchNoMrp " + bcid + ",@batchno,'" + foc + "','" + mrp + "','" + sysprd + "','" + acy + "'", GlobalClassSqlSev.Sqlcon);
                                    da1.SelectCommand.Parameters.AddWithValue("@batchno", batchno);
                                    da1.Fill(dt1);
                                }

                                object objBarc1 = null;
                                // A match reuses the batch id from the first column of the first
                                // row; otherwise a new batchinfo row is inserted and its identity
                                // used.
                                if (dt1.Rows.Count > 0)
                                {
                                    int bats1 = Convert.ToInt32(dt1.Rows[0].ItemArray[0].ToString());

                                    object objBarc01 = null;

                                    // data must supply the values for the listed columns from
                                    // batchno to Spldisamt; chlno and chldt take the grid's bill
                                    // number and date.
                                    cmd.CommandText = "insert into invtran(sysno,Batchid,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,othtax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,unitId,Spldisamt,chlno,chldt,usrdt) values(" + sysno + "," + bats1 + "," + data + ",@billno,@billdt,getdate());select scope_identity()";
                                    objBarc01 = cmd.ExecuteScalar();
                                    // Records "new invtran id~batch id" for the caller, in record
                                    // order.
                                    str[i] = objBarc01.ToString() + '~' + bats1;
                                    i = i + 1;
                                    // sys1 gathers batch ids with the current mrptxt, joined by
                                    // '|': with mrptxt "0", ids 45, 46 and 45 give "45-0|46-0".
                                    // The repeat test is a substring check on the id text.
                                    if (sys1 == "")
                                    {
                                        sys1 = bats1.ToString() + '-' + mrptxt;
                                    }
                                    else
                                    {
                                        if (!sys1.Contains(bats1.ToString()))
                                        {
                                            sys1 = sys1 + '|' + bats1.ToString() + '-' + mrptxt;
                                        }
                                    }
                                }
                                else
                                {
                                    // New batch for this product and branch, with bsysno, binvdt,
                                    // binvno and bfn_sysid pointing back to this invoice.
                                    cmd.CommandText = "insert into batchinfo(sysprd,brnid,acyear,batchno,prate,stkrate,transrate,mrp,retrate,size,saldis,rate1,rate2,rate3,usrdt,bsysno,binvdt,binvno,bfn_sysid,expmnth) values(" + sysprd + "," + bcid + "," + acy + ",@batchno,'" + pr + "','" + stkrt + "','" + TransRate + "','" + mrp + "','" + ret + "',@size,@spldis,@rt1,@rt2,@rt3, getdate(),@sysno,@invdt,@invno,@fnsysid,@exp);select scope_identity()";
                                   
                                    objBarc1 = cmd.ExecuteScalar();

                                    object objBarc01 = null;

                                    // Same line insert as for a matched batch, using the identity
                                    // of the batch just created.
                                    cmd.CommandText = "insert into invtran(sysno,Batchid,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,othtax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,unitId,Spldisamt,chlno,chldt,usrdt) values(" + sysno + "," + Convert.ToInt32(objBarc1.ToString()) + "," + data + ",@billno,@billdt,getdate());select scope_identity()";
                                    objBarc01 = cmd.ExecuteScalar();
                                    str[i] = objBarc01.ToString() + '~' + objBarc1.ToString();
                                    i = i + 1;
                                    if (sys1 == "")
                                    {
                                        sys1 = objBarc1.ToString() + '-' + mrptxt;
                                    }
                                    else
                                    {
                                        if (!sys1.Contains(objBarc1.ToString()))
                                        {
                                            sys1 = sys1 + '|' + objBarc1.ToString() + '-' + mrptxt;
                                        }
                                    }
                                }
                            }
                            else if (dt.Rows[k]["M"].ToString() == "MBIU")
                            {
                                string[] grsqun = null;
                                // Here the current sysno value is read as "qunt,invti": qunt is
                                // matched against invtran.sysno and invti against sysrec, so it
                                // needs a comma or the index throws.
                                grsqun = sysno.Split(',');
                                string qunt = grsqun[0];
                                string invti = grsqun[1];
                                string[] sys = null;
                                // data holds three '|' pieces: the first is a SET fragment for
                                // invtran and the third the batch id; the fields column holds the
                                // product id bound as @grsdt.
                                sys = data.Split('|');
                                string sys1x = sys[0];
                                string sys2x = sys[1];
                                string sys3x = sys[2];
                                string grsdt = dt.Rows[k]["fields"].ToString();
                                SetParameter(cmd, "@invti", invti ?? "");
                                SetParameter(cmd, "@qunt", qunt ?? "");
                                SetParameter(cmd, "@batchid", sys3x ?? "");
                                SetParameter(cmd, "@grsdt", grsdt ?? "");
                                decimal qntya = Convert.ToDecimal(dt.Rows[k]["Qnty"].ToString());


                                // Zero quantity detaches the line by setting its sysno to 0
                                // instead of deleting it, and records "0~0".
                                if (qntya == 0)
                                {
                                    cmd.CommandText = "update invtran set sysno=0 where sysrec=@invti and sysno=@qunt and brnid='" + bcid + "'";
                                    cmd.ExecuteNonQuery();
                                    str[i] = "0~0";
                                    i = i + 1;
                                }
                                else
                                {
                                    DataTable dt1 = new DataTable();
                                    object objBarc1 = null;

                                    // Counts stype 6 lines on this batch in the branch; if no row
                                    // comes back, no line is written and nothing is recorded in
                                    // str.
                                    SqlDataAdapter da1 = new SqlDataAdapter("select sum(1) slx, Invtran.batchid from Invtran where brnid='" + bcid + "' and batchid =@batchid and stype = 6 group by batchid", GlobalClassSqlSev.Sqlcon);
                                    da1.SelectCommand.Parameters.AddWithValue("@batchid", sys3x ?? "");
                                    da1.Fill(dt1);
                                    if (dt1.Rows.Count > 0)
                                    {
                                        // With exactly one such line, the line and its batch are
                                        // updated in place; with more, a new batch and a new line
                                        // are inserted.
                                        if (dt1.Rows[0]["slx"].ToString() == "1")
                                        {
                                            cmd.CommandText = "update invtran set batchid=@batchid,batchno=@batchno," + sys1x + ",chldt=@invdt,usrdt=getdate() where sysrec=@invti and sysno=@qunt and brnid='" + bcid + "'";
                                            cmd.ExecuteNonQuery();

                                            cmd.CommandText = "update batchinfo set expmnth=@exp,BatchNo=@batchno,PRate='" + pr + "',RetRate='" + ret + "',MRP='" + mrp + "',StkRate='" + stkrt + "',Rate1=@rt1,Rate2=@rt2,Rate3=@rt3,sysprd=@grsdt,size=@size,saldis=@spldis, usrdt = getdate(),bsysno=@sysno,binvdt=@invdt,binvno=@invno,bfn_sysid=@fnsysid where  batchid=@batchid and brnid='" + bcid + "'";
                                            cmd.ExecuteNonQuery();

                                            str[i] = invti + '~' + sys3x;
                                            i = i + 1;
                                        }
                                        else
                                        {
                                            cmd.CommandText = "insert into batchinfo(sysprd,brnid,acyear,batchno,prate,stkrate,transrate,mrp,retrate,size,saldis,rate1,rate2,rate3,usrdt,bsysno,binvdt,binvno,bfn_sysid,expmnth) values(@grsdt," + bcid + "," + acy + ",@batchno,'" + pr + "','" + stkrt + "','" + TransRate + "','" + mrp + "','" + ret + "',@size,@spldis,@rt1,@rt2,@rt3, getdate(),@sysno,@invdt,@invno,@fnsysid,@exp);select scope_identity()";
                                            
                                            objBarc1 = cmd.ExecuteScalar();

                                            object objBarc01 = null;
                                            cmd.CommandText = "insert into invtran(sysno,Batchid," + fields + ",chldt,usrdt) values(" + sysno + "," + Convert.ToInt32(objBarc1.ToString()) + "," + data + ",@invdt,getdate());select scope_identity()";
                                            objBarc01 = cmd.ExecuteScalar();
                                            str[i] = objBarc01.ToString() + '~' + objBarc1.ToString();
                                            i = i + 1;
                                            if (sys1 == "")
                                            {
                                                sys1 = objBarc1.ToString() + '-' + mrptxt;
                                            }
                                            else
                                            {
                                                if (!sys1.Contains(objBarc1.ToString()))
                                                {
                                                    sys1 = sys1 + '|' + objBarc1.ToString() + '-' + mrptxt;
                                                }
                                            }
                                        }
                                    }
                                    // The batch id from data is added to sys1 after either branch,
                                    // so a replaced batch and its new one both appear.
                                    if (sys1 == "")
                                    {
                                        sys1 = sys3x.ToString() + '-' + mrptxt;
                                    }
                                    else
                                    {
                                        if (!sys1.Contains(sys3x.ToString()))
                                        {
                                            sys1 = sys1 + '|' + sys3x + '-' + mrptxt;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // After all records, GlobalClass refreshes line serial numbers and record info for
                // the master; sysno must parse as an int here, and these calls run only when dt
                // had rows.
                GlobalClass.UpdSlnoInvtran(Convert.ToInt32(sysno));
                GlobalClass.UpdInvrec(Convert.ToInt32(sysno));
            }
            crreturn = true;
            return crreturn;
        }

        /// <summary>
        /// Sets a named parameter's value, adding it on first use; calling AddWithValue again with
        /// the same name would put two parameters of that name on the command.
        /// </summary>
        private static void SetParameter(SqlCommand command, string name, object value)
        {
            if (command.Parameters.Contains(name))
            {
                command.Parameters[name].Value = value;
            }
            else
            {
                command.Parameters.AddWithValue(name, value);
            }
        }
    }
}
