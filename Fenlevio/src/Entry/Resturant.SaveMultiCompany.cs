/*
 * Saves a point-of-sale bill as one invoice per branch. It walks the branch ids in strBrnids and,
 * for each one, fetches a bill number and inserts an invmaster header, reading back the new
 * identity into sysnoGlobal. It then inserts invtran rows for that branch's grid lines and
 * rewrites the header with the branch's rounded total, round-off and tax. Form fields such as
 * BrnidG, InvNo, SendBillNo, sysnoGlobal and TendCash carry values between these steps and into
 * instInvTax and SbillPrint. One command object and the shared connection serve every statement.
 * After the last branch, the whole bill is printed once.
 */
using System;
using System.Data;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class Resturant : Form
    {
        /// <summary>
        /// Expects strBrnids to hold branch ids as text, with a null entry after the last one, and
        /// SendBillNo to be empty if this save should start a new first-bill number.
        /// </summary>
        private void SaveDataWithMultiComp()
        {
            // This one command is reused for the counter update, the line inserts and the header
            // update, so its parameters are cleared before each reuse. The connection is opened
            // only when it is closed.
            SqlCommand cmdSQL = new SqlCommand();
            cmdSQL.Connection = GlobalClassSqlSev.Sqlcon;
            if (GlobalClassSqlSev.Sqlcon.State == System.Data.ConnectionState.Closed)
            {
                GlobalClassSqlSev.OpenSqlCon();
            }

            // A credit sale with a zero receipt amount is rejected here, before anything is
            // written for any branch.
            if (PmtTyp == "crdt" && System.Convert.ToDecimal(txtReceiveAmt.Value) == 0)
            {
                MessageBox.Show("Enter Reciept Amount ");
                txtReceiveAmt.Focus();
                return;
            }

            // The index i walks strBrnids until the first null entry. decInvAmt is the whole bill
            // total and goes into every branch header at insert time; the update after the line
            // loop replaces it with that branch's own sum.
            int i = 0;
            decimal decInvAmt = System.Convert.ToDecimal(txtTotAmt.Text);
            while (strBrnids[i] != null)
            {
                decimal decsale = 0;
                decimal decTaxAmt = 0;
                decimal rounded = 0;
                // BrnidG is set first because the DISCOUNT lookup, the insert, the counter update,
                // the line filter and instInvTax all use the current branch.
                BrnidG = System.Convert.ToInt32(strBrnids[i]);
                InvNo = FetchLBillNo();
                // An empty bill number ends the whole save. Headers and lines already written for
                // earlier branches are not undone by this method.
                if (InvNo == "")
                {
                    txtBarcdPrd.Focus();
                    MessageBox.Show("Bill number not generated");
                    return;
                }
                // SendBillNo is set only while empty, so the first branch's bill number is kept
                // and written as vehno into every later branch header.
                if (SendBillNo == "")
                {
                    SendBillNo = InvNo;
                }

                // Turning off AllowUserToAddRows removes the grid's blank new-row placeholder, so
                // Rows.Count counts only real item rows.
                DGV_Sale.AllowUserToAddRows = false;
                if (DGV_Sale.Rows.Count == 0)
                {
                    MessageBox.Show("POS has no items");
                    return;
                }
                int drnote = 0;
                string cardno = txtCardNo.Text.Trim();
                string party = txtParty.Text.ToString();

                // Payment type picks the header kind. "ca" gives 2, "crdt" gives 1 and "cd" gives
                // 3. That value chooses one of the three insert statements below and is written as
                // cacr and, through drn, as invtype.
                if (PmtTyp == "ca")
                    drnote = 2;
                else if (PmtTyp == "crdt")
                    drnote = 1;
                else if (PmtTyp == "cd")
                    drnote = 3;
                int drn = drnote;

                double disper = txtDiscP.Value;
                double disamt = txtDiscAmt.Value;
                double dramt = disamt;
                string fn_disc_sys = "";

                // A discount account is looked up only when there is a bill-level discount amount.
                // It is the first FnameAll row named DISCOUNT for this branch. If none is found,
                // fn_disc_sys stays empty and goes into crid that way.
                if (disamt != 0)
                {
                    DataRow[] rows = GlobalDataTable.FnameAll.Select("fname = 'DISCOUNT' and brnid='" + BrnidG + "'");
                    if (rows.Length > 0)
                    {
                        fn_disc_sys = rows[0]["fn_sysid"].ToString();
                    }
                }

                int act_yr = GlobalClass.GlobalAcYear;
                // curr_dt is the bill date text used for invdt, duedt, rcvdt and usrdt in the
                // header, and for usrdt in each line.
                string curr_dt = GlobalClass.YYYY_MM_DD(txtCurDt);
                string inv_dt = GlobalClass.d2ddDate(txtCurDt.Value.Day + "/" + txtCurDt.Value.Month + "/" + txtCurDt.Value.Year);

                string duedt;
                string rcvdt;
                // The due date and the receive date are both set to the bill date.
                rcvdt = curr_dt;
                duedt = rcvdt;

                string strSql = "";
                DataSet ds = new DataSet();
                // Tendered cash comes from lblDue, and a value above 100000 is stored as 0. When
                // the label is empty, TendCash keeps whatever value it already held.
                if (lblDue.Text != "")
                {
                    if (System.Convert.ToDecimal(lblDue.Text) > 100000)
                    {
                        TendCash = 0;
                    }
                    else
                        TendCash = System.Convert.ToDecimal(lblDue.Text);
                }
                // The credit header is the only one that also writes fn_sysid from Fn_sysid. All
                // three headers store the bill discount in transamt and cramt, write 0 to drid and
                // dramt, and end with SCOPE_IDENTITY so the new header id comes back in the same
                // batch.
                if (drnote == 1)
                {
                    strSql = "insert into invmaster (addr1,addr2,mobile,tin,licno,rem,duedt,invno,invdt,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,vehno,drnote,name,town,invtype,discper,acyear,brnid,transamt,rcvdt,usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,rndof,tendcash) values (" +
                    "@addr1,@addr2,@mobile,@tin,@licno,@rem,'" + duedt + "',@invno,'" +
                    curr_dt + "','1','1','" + drnote + "','" + decInvAmt + "'," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@tranname,@vehno,'',@name,@town," + drn + ",'" + disper + "','" + act_yr + "'," + BrnidG + ",'" + disamt + "','" + curr_dt + "','" + rcvdt + "',@fn_sysid,@slm_id,@crid,'" + disamt + "','0','0',@rndof,'" + TendCash + "');select SCOPE_IDENTITY()  as LastId";
                }
                // The cash header and the card header below use the same column list and differ
                // only in the drnote value written to cacr.
                if (drnote == 2)
                {
                    strSql = "insert into invmaster (addr1,addr2,mobile,tin,licno,rem,duedt,invno,invdt,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,vehno,drnote,name,invtype,acyear,brnid,town,discper,transamt,rcvdt,usrdt,slm_id,crid,cramt,drid,dramt,rndof,tendcash) values (" +
                    "@addr1,@addr2,@mobile,@tin,@licno,@rem,'" + duedt + "',@invno,'" + curr_dt + "','1',1,'" + drnote + "'," + decInvAmt + "," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@tranname,@vehno,'',@name," +
                    drn + ",'" + act_yr + "'," + BrnidG + ",@town,'" + disper + "','" + disamt + "','" + curr_dt + "','" + rcvdt + "',@slm_id,@crid,'" + disamt + "','0','0',@rndof,'" + TendCash + "');select SCOPE_IDENTITY() as LastId";
                }
                if (drnote == 3)
                {
                    strSql = "insert into invmaster (addr1,addr2,mobile,tin,licno,rem,duedt,invno,invdt,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,vehno,drnote,name,invtype,acyear,brnid,town,discper,transamt,rcvdt,usrdt,slm_id,crid,cramt,drid,dramt,rndof,tendcash) values (" +
                    "@addr1,@addr2,@mobile,@tin,@licno,@rem,'" + duedt + "',@invno,'" + curr_dt + "','1',1,'" + drnote + "'," + decInvAmt + "," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@tranname,@vehno,'',@name," +
                    drn + ",'" + act_yr + "'," + BrnidG + ",@town,'" + disper + "','" + disamt + "','" + curr_dt + "','" + rcvdt + "',@slm_id,@crid,'" + disamt + "','0','0',@rndof,'" + TendCash + "');select SCOPE_IDENTITY() as LastId";
                }
                // The insert runs through a data adapter so that Fill returns the LastId row
                // produced by the trailing SELECT. The @fn_sysid parameter is added for every
                // payment type, even though only the credit statement refers to it.
                da = new SqlDataAdapter(strSql, GlobalClassSqlSev.Sqlcon);
                if (strSql != "")
                {
                    da.SelectCommand.Parameters.AddWithValue("@addr1", txtPosCustName.Text.Trim());
                    da.SelectCommand.Parameters.AddWithValue("@addr2", addr2G ?? "");
                    da.SelectCommand.Parameters.AddWithValue("@mobile", mobileG ?? "");
                    da.SelectCommand.Parameters.AddWithValue("@tin", tinG ?? "");
                    // For a card sale, licno holds the card number typed on the form; for other
                    // types it holds licnoG.
                    da.SelectCommand.Parameters.AddWithValue("@licno", drnote == 3 ? cardno : (licnoG ?? ""));
                    da.SelectCommand.Parameters.AddWithValue("@rem", ContNo ?? "");
                    da.SelectCommand.Parameters.AddWithValue("@tranname", txtDoctorName.Text.Trim());
                    da.SelectCommand.Parameters.AddWithValue("@name", party ?? "");
                    da.SelectCommand.Parameters.AddWithValue("@town", townG ?? "");
                    da.SelectCommand.Parameters.AddWithValue("@invno", InvNo ?? "");
                    da.SelectCommand.Parameters.AddWithValue("@vehno", SendBillNo ?? "");
                    da.SelectCommand.Parameters.AddWithValue("@fn_sysid", System.Convert.ToString((object)Fn_sysid));
                    da.SelectCommand.Parameters.AddWithValue("@slm_id", System.Convert.ToString((object)slmidGlobal));
                    da.SelectCommand.Parameters.AddWithValue("@crid", fn_disc_sys ?? "");
                    // The round-off stored at insert comes from the fourth row of the GrdTot
                    // summary grid. The header update after the line loop replaces it with this
                    // branch's own round-off.
                    da.SelectCommand.Parameters.AddWithValue("@rndof", System.Convert.ToString(GrdTot.Rows[3].Cells["ColAmt"].Value));
                }
                da.Fill(ds);

                // When InvType is 2, the RETAILINVCE counter row for this branch and account year
                // is set to the current vchcounter value.
                if (InvType == 2)
                {
                    strSql = "update sysinfo set vchcounter=@vchcounter where  brnid='" + BrnidG + "' and vchname='RETAILINVCE' and acyear='" + GlobalClass.GlobalAcYear + "'";
                    cmdSQL.CommandText = strSql;
                    cmdSQL.Parameters.Clear();
                    cmdSQL.Parameters.AddWithValue("@vchcounter", System.Convert.ToString((object)vchcounter));
                    cmdSQL.ExecuteNonQuery();
                }

                QblDs.Tables["POS1"].Rows.Clear();
                // sysnoGlobal holds the new header's identity. It becomes @sysno for this branch's
                // lines and the header update, and it is passed to instInvTax.
                sysnoGlobal = ds.Tables[0].Rows[0]["LastId"].ToString();

                if (DGV_Sale.Rows.Count > 0)
                {
                    int slno = 0;

                    // Every grid row is scanned, but only rows whose ColBrnId equals the current
                    // branch are saved here. Rows of other branches are saved on their own pass of
                    // the outer loop.
                    for (int j = 0; j < DGV_Sale.Rows.Count; j++)
                    {
                        string brhId = "";
                        if (DGV_Sale.Rows[j].Cells["ColBrnId"].Value != null)
                            brhId = DGV_Sale.Rows[j].Cells["ColBrnId"].Value.ToString();
                        if (brhId == BrnidG.ToString())
                        {
                            string stype = "";
                            if (DGV_Sale.Rows[j].Cells["ColType"].Value != null)
                                stype = DGV_Sale.Rows[j].Cells["ColType"].Value.ToString();
                            string expmnth = "";
                            if (DGV_Sale.Rows[j].Cells["ColExDt"].Value != null)
                                expmnth = DGV_Sale.Rows[j].Cells["ColExDt"].Value.ToString();
                            // Each cell that is null falls back to 0 or an empty string. Non-null
                            // cells are converted directly to the column's number type.
                            int bathid = 0;
                            if (DGV_Sale.Rows[j].Cells["ColBatchid"].Value != null)
                                bathid = System.Convert.ToInt32(DGV_Sale.Rows[j].Cells["ColBatchid"].Value.ToString());
                            decimal unit = 0;
                            if (DGV_Sale.Rows[j].Cells["ColUnit"].Value != null)
                                unit = System.Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColUnit"].Value);
                            decimal rate = 0;
                            if (DGV_Sale.Rows[j].Cells["ColRate"].Value != null)
                                rate = System.Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColRate"].Value);
                            decimal qty = 0;
                            if (DGV_Sale.Rows[j].Cells["ColQnty"].Value != null)
                                qty = System.Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColQnty"].Value);
                            int sms_type = 0;
                            if (DGV_Sale.Rows[j].Cells["ColStype"].Value != null)
                                sms_type = System.Convert.ToInt32(DGV_Sale.Rows[j].Cells["ColStype"].Value);
                            decimal mrp = 0;
                            if (DGV_Sale.Rows[j].Cells["ColMRP"].Value != null)
                                mrp = System.Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColMRP"].Value);
                            decimal tdamount = 0;
                            if (DGV_Sale.Rows[j].Cells["ColAmount"].Value != null)
                                tdamount = System.Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColAmount"].Value);
                            decimal taxAmt = 0;
                            if (DGV_Sale.Rows[j].Cells["ColTaxamt"].Value != null)
                                taxAmt = System.Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColTaxamt"].Value);
                            decimal disc = 0;
                            if (DGV_Sale.Rows[j].Cells["ColDisc"].Value == null)
                                disc = 0;
                            else
                                disc = System.Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColDisc"].Value);
                            decimal discamt = 0;
                            if (DGV_Sale.Rows[j].Cells["ColDiscAmt"].Value == null)
                                discamt = 0;
                            else
                                discamt = System.Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColDiscAmt"].Value);
                            decimal saledisamt = 0;
                            if (DGV_Sale.Rows[j].Cells["ColSdamt"].Value == null)
                                saledisamt = 0;
                            else
                                saledisamt = System.Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColSdamt"].Value);
                            decimal tdDisc = 0;
                            if (DGV_Sale.Rows[j].Cells["ColTdAmt"].Value == null)
                                tdDisc = 0;
                            else
                                tdDisc = System.Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColTdAmt"].Value);
                            decimal sdisc = 0;
                            if (DGV_Sale.Rows[j].Cells["ColSDisc"].Value == null)
                                sdisc = 0;
                            else
                                sdisc = System.Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColSDisc"].Value);

                            decimal freeitems = 0;
                            if (DGV_Sale.Rows[j].Cells["ColFree"].Value != null)
                                freeitems = System.Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColFree"].Value);

                            int slNoItInGrd = 0;
                            if (DGV_Sale.Rows[j].Cells["ColSlno"].Value != null)
                                slNoItInGrd = System.Convert.ToInt32(DGV_Sale.Rows[j].Cells["ColSlno"].Value);
                            // typeXI is always empty and is bound to the remarks column. The
                            // ColMark text goes to chlno, and ColType goes to batchno.
                            string typeXI = "";
                            int stockId = 0;
                            if (DGV_Sale.Rows[j].Cells["colSsysid"].Value != null)
                                stockId = System.Convert.ToInt32(DGV_Sale.Rows[j].Cells["colSsysid"].Value);
                            decimal acrate = 0;
                            int ratevar = 0;
                            if (DGV_Sale.Rows[j].Cells["ColActualRt"].Value != null)
                                acrate = System.Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColActualRt"].Value);
                            if (DGV_Sale.Rows[j].Cells["ColRateVar"].Value != null)
                                ratevar = System.Convert.ToInt32(DGV_Sale.Rows[j].Cells["ColRateVar"].Value);
                            string Itemid = "";
                            if (DGV_Sale.Rows[j].Cells["ColSysPrd"].Value != null)
                                Itemid = DGV_Sale.Rows[j].Cells["ColSysPrd"].Value.ToString();
                            string Slc = "";
                            if (DGV_Sale.Rows[j].Cells["ColSlmnId"].Value != null)
                                Slc = DGV_Sale.Rows[j].Cells["ColSlmnId"].Value.ToString();
                            string remarks = "";
                            if (DGV_Sale.Rows[j].Cells["ColMark"].Value != null)
                                remarks = DGV_Sale.Rows[j].Cells["ColMark"].Value.ToString();
                            string pName = "";
                            if (DGV_Sale.Rows[j].Cells["ColPrd"].Value != null)
                                pName = DGV_Sale.Rows[j].Cells["ColPrd"].Value.ToString();
                            // Coltaxid is converted without a null check; Convert.ToInt32 turns a
                            // null value into 0.
                            int staxId = System.Convert.ToInt32(DGV_Sale.Rows[j].Cells["Coltaxid"].Value);
                            decimal srqty = 0;
                            if (DGV_Sale.Rows[j].Cells["ColRQ"].Value != null)
                                srqty = System.Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColRQ"].Value);

                            // Rows whose quantity plus free items is not above zero are skipped
                            // entirely: they get no serial number and add nothing to the totals.
                            // slno counts only saved rows, starting from 1 in each branch.
                            if (qty + freeitems > 0)
                            {
                                slno = slno + 1;
                                // A row is inserted only when ColSysno is empty. Rows that already
                                // carry a sysno are not inserted again, but still count toward the
                                // branch total and tax below. The stored quantity is passed
                                // through dbo.l2q with the row's unit.
                                if (DGV_Sale.Rows[j].Cells["ColSysno"].Value == null || DGV_Sale.Rows[j].Cells["ColSysno"].Value.ToString() == "")
                                {
                                    strSql = "insert into invtran (batchno,expmnth,qty ,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,chlno) values (" +
                                    "@batchno,@expmnth, dbo.l2q(" + qty + ", " + unit + " ,3) ,'" + rate + "'," + GlobalClass.GlobalUserID +
                                    "," + mrp + "," + discamt + "," + tdamount + ",@sysno,'" + sms_type + "'," + staxId + "," + slno + "," + bathid + "," + disc + "," + freeitems + ",'" +
                                    srqty + "','" + stockId + "'," + BrnidG + ",'" + sdisc + "','" + saledisamt + "','" + tdDisc + "','" + rcvdt + "','" + taxAmt + "',@remarks,'" + ratevar + "','" + acrate + "',@slmid,'" + unit + "',@chlno)";
                                    cmdSQL.CommandText = strSql;
                                    cmdSQL.Parameters.Clear();
                                    cmdSQL.Parameters.AddWithValue("@batchno", stype);
                                    cmdSQL.Parameters.AddWithValue("@expmnth", expmnth);
                                    cmdSQL.Parameters.AddWithValue("@remarks", typeXI);
                                    cmdSQL.Parameters.AddWithValue("@slmid", Slc);
                                    cmdSQL.Parameters.AddWithValue("@chlno", remarks);
                                    cmdSQL.Parameters.AddWithValue("@sysno", sysnoGlobal ?? "");
                                    cmdSQL.ExecuteNonQuery();
                                }

                                // decsale sums ColAmount and decTaxAmt sums ColTaxamt over the
                                // counted rows of this branch.
                                decsale += System.Convert.ToDecimal(tdamount);
                                decTaxAmt = decTaxAmt + taxAmt;
                                // The bill discount is taken off only once. After the first
                                // subtraction txtDiscAmt is reset to 0, so later rows do not
                                // subtract it again, and later branches read 0 into disamt. For
                                // example, rows of 120.40 and 80.00 with a discount of 10 give
                                // 190.40.
                                if (txtDiscAmt.Value > 0)
                                {
                                    decsale -= System.Convert.ToDecimal(disamt);
                                    txtDiscAmt.Value = 0;
                                }
                            }
                        }
                    }
                    // Round-off is the sum minus the sum rounded to whole units. 190.40 becomes
                    // 190 with round-off 0.40, and 190.60 becomes 191 with -0.40. decimal.Round
                    // rounds halves to even, so 190.50 gives 190 and 191.50 gives 192.
                    rounded = decsale - System.Convert.ToDecimal(decimal.Round(decsale, 0));
                    decsale = System.Convert.ToDecimal(decimal.Round(decsale, 0));
                    // The header is rewritten with the branch's own rounded amount, round-off and
                    // tax total. Mobile, customer name and doctor name are refreshed from the same
                    // sources the insert used.
                    strSql = "Update invmaster set mobile=@mobile, invamt='" + decsale + "',rndof='" + rounded + "',saletax='" + decTaxAmt + "',addr1=@addr1,tranname=@tranname where sysno=@sysno";

                    cmdSQL.CommandText = strSql;
                    cmdSQL.Parameters.Clear();
                    cmdSQL.Parameters.AddWithValue("@mobile", mobileG ?? "");
                    cmdSQL.Parameters.AddWithValue("@addr1", txtPosCustName.Text.Trim());
                    cmdSQL.Parameters.AddWithValue("@tranname", txtDoctorName.Text.Trim());
                    cmdSQL.Parameters.AddWithValue("@sysno", sysnoGlobal ?? "");
                    cmdSQL.ExecuteNonQuery();
                }

                // Tax summary rows are written by instInvTax for this branch and header, but only
                // when the tax grid has rows.
                if (DGV_InvTax.Rows.Count > 0)
                {
                    instInvTax(BrnidG, sysnoGlobal);
                }

                // A credit sale with a zero receipt amount is stopped before any branch is saved,
                // so this check does not stop a save part way through.
                if (PmtTyp == "crdt")
                {
                    if (System.Convert.ToDecimal(txtReceiveAmt.Value) == 0)
                    {
                        MessageBox.Show("Enter Reciept Amount ");
                        txtReceiveAmt.Focus();
                        return;
                    }
                    // For a credit sale the receipt panel is opened after each branch is saved.
                    expandablePanel1.Expanded = true;
                }

                // SbillPrint is called once per branch with the bill discount read at the start of
                // this pass. After the first branch has a counted row, that discount is 0.
                SbillPrint(dramt.ToString());
                i = i + 1;
            }
            // flEx is set only after every branch has been saved; an early return leaves it
            // unchanged.
            flEx = 1;

            try
            {
                // The combined report is printed once, after the loop. Any exception from printing
                // is shown in a message box and not rethrown, and the saved data stays in place.
                PrintF(DvPrint, "SalesPOS.rpt");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Pos 2 " + ex.ToString());
            }
        }
    }
}
