/*
 * Saves changes to an existing POS sale. SaveUpdateData rewrites the invmaster header for the
 * invoice whose sysno is Locide. It then walks the sale grid and inserts, rewrites or zeroes each
 * invtran line, and runs GstSaleTaxUpdSingle. Finally it sends the SMS and either prints the bill
 * or clears the form. Header values come from form state set elsewhere, such as txtTotAmt, the
 * rounding difference that SchOnProduct leaves in GrdTot row 3, and the branch list strBrnids that
 * addInvTax fills. Every statement runs on the shared connection GlobalClassSqlSev.Sqlcon, which
 * is opened here only when it is closed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PhPosBarcode : Form
    {
        private void SaveUpdateData(String Locide)
        {
            SqlCommand cmd = new SqlCommand();
            int k = 0;

            // Grdnettot is parsed from the rounded total text that SchOnProduct writes, and it is
            // stored as invamt.
            decimal Grdnettot = Convert.ToDecimal(txtTotAmt.Text);

            double DiscAmt = txtDiscAmt.Value;
            // The bill-level discount amount is written twice in the header, as transamt and as
            // cramt, and is later passed to SbillPrint as text.
            double TotDiscAmt = DiscAmt;


            // Because k becomes 1 at the end of the body, the body runs at most once. It also runs
            // only when strBrnids has a non-null first entry, which addInvTax fills from the sale
            // rows. When that entry is null, no header or line is written, but the SMS and print
            // steps after the loop still run.
            while (k == 0 && k < strBrnids.Length && strBrnids[k] != null)
            {

                // Turning off the placeholder new row makes Rows.Count and the row loop below see
                // only real items.
                DGV_Sale.AllowUserToAddRows = false;
                if (DGV_Sale.Rows.Count == 0)
                {
                    // This return comes before any database write, and it also skips the SMS and
                    // print steps.
                    MessageBox.Show("POS has no items");
                    return;
                }

                int inctyp = 0;
                string Customername = txtPosCustName.Text.ToString();
                // The payment type becomes the numeric cacr and invtype values. For example,
                // "crdt" gives 1, and a value other than "ca", "crdt" or "cd" leaves 0.
                if (PmtTyp == "ca") inctyp = 2;
                else if (PmtTyp == "crdt") inctyp = 1;
                else if (PmtTyp == "cd") inctyp = 3;

                int invtype = inctyp;
                string licno1 = "";


                double Discper1 = txtDiscP.Value;
                string CrAcId = "";
                // The DISCOUNT ledger of this branch is looked up only when there is a bill
                // discount. With a zero discount, or with no such ledger, crid is written as an
                // empty string.
                if (DiscAmt != 0)
                {
                    DataRow[] dddd = GlobalDataTable.FnameAll.Select("fname = 'DISCOUNT' and brnid='" + BrnidG + "'");
                    if (dddd.Length > 0)
                    {
                        CrAcId = dddd[0]["fn_sysid"].ToString();
                    }
                }

                int acyear = GlobalClass.GlobalAcYear;
                // This yyyy-mm-dd date is used for formdt and duedt in the header, and for usrdt
                // and chldt on the lines.
                string VcDateStrD = GlobalClass.YYYY_MM_DD(txtCurDt);
                string ChDate = GlobalClass.d2ddDate(txtCurDt.Value.Day + "/" + txtCurDt.Value.Month + "/" + txtCurDt.Value.Year);
                string UserdateLocalFormat = VcDateStrD;
                string UserdateD = UserdateLocalFormat;
                string duedate = VcDateStrD;
                string qry = "";
                string TinNo = "";

                // The tin of the account Fn_sysid comes from the cached FMastersale table. With no
                // matching row TinNo stays empty, and it is used only for payment types other than
                // "cd".
                DataRow[] tin = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid + "'");
                if (tin.Length > 0)
                {
                    TinNo = tin[0]["tin"].ToString().Trim();
                }
                else
                {
                    TinNo = "";
                }

                DataSet ds = new DataSet();
                string invTin = "";
                string invLicno = "";
                // For a "cd" payment, tin comes from tinG and licno is licno1, which is empty
                // here. For other types, tin comes from the account master and licno from licnoG.
                if (inctyp == 3)
                {
                    invTin = AsText(tinG);
                    invLicno = licno1;
                    // rndof takes the rounding difference held in GrdTot row 3. For example, a
                    // total of 512.35 rounded to 512 leaves -0.35 there. Unlike the other branch,
                    // this statement does not touch transadv.
                    qry = "update invmaster set crnote='',formdt='" + VcDateStrD + "',  addr2=@addr2,mobile=@mobile,tin=@tin,licno=@licno,rem=@rem,duedt='" + duedate + "',ltincl=1,cacr='" + inctyp + "',invamt='" + Grdnettot + "',name=@name,town=@town,invtype='" + invtype + "',discper='" + Discper1 + "',transamt='" + TotDiscAmt + "',fn_sysid='" + Fn_sysid + "',slm_id='" + slmidGlobal + "',crid='" + CrAcId + "',cramt='" + TotDiscAmt + "',rndof='" + GrdTot.Rows[3].Cells["ColAmt"].Value + "',tendcash='" + TendCash + "',addr1=@addr1,tranname=@tranname,drvname='',doctid='" + DocidGlobal + "'  WHERE VCTYPE='" + SaleTypeV + "' AND sysno=@sysno";
                }
                else
                {
                    invTin = TinNo;
                    invLicno = AsText(licnoG);
                    // Same header update as above, with addr1 and tranname placed first and
                    // transadv reset to '0'.
                    qry = "update invmaster set  crnote='',formdt='" + VcDateStrD + "', addr1=@addr1,tranname=@tranname,addr2=@addr2,mobile=@mobile,tin=@tin,licno=@licno,rem=@rem,duedt='" + duedate + "',ltincl=1,cacr='" + inctyp + "',invamt='" + Grdnettot + "',name=@name,town=@town,invtype='" + invtype + "',discper='" + Discper1 + "',transamt='" + TotDiscAmt + "',fn_sysid='" + Fn_sysid + "',slm_id='" + slmidGlobal + "',crid='" + CrAcId + "',cramt='" + TotDiscAmt + "',rndof='" + GrdTot.Rows[3].Cells["ColAmt"].Value + "',tendcash='" + TendCash + "'" + ",drvname='',doctid='" + DocidGlobal + "',transadv='0' WHERE VCTYPE='" + SaleTypeV + "' AND sysno=@sysno";
                }


                // The connection state is compared by its name. The connection is opened only if
                // it is "Closed", and it is left open for the statements that follow.
                if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
                {
                    GlobalClassSqlSev.OpenSqlCon();
                }

                // Numbers, ids and dates are placed into the SQL text, while the free-text
                // customer fields and the sysno are bound as parameters.
                cmd = new SqlCommand(qry, GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@addr1", txtPosCustName.Text.Trim());
                cmd.Parameters.AddWithValue("@tranname", txtDoctorName.Text.Trim());
                cmd.Parameters.AddWithValue("@addr2", txtCustAddr.Text.Trim());
                // The customer name is written twice: trimmed as addr1 and untrimmed as name.
                cmd.Parameters.AddWithValue("@name", Customername);
                cmd.Parameters.AddWithValue("@mobile", AsText(mobileG));
                cmd.Parameters.AddWithValue("@tin", invTin);
                cmd.Parameters.AddWithValue("@licno", invLicno);
                cmd.Parameters.AddWithValue("@rem", AsText(ContNo));
                cmd.Parameters.AddWithValue("@town", AsText(townG));
                // The WHERE clause also requires VCTYPE to equal SaleTypeV. The affected row count
                // is not checked, so the line writes below run even when no header row matched.
                cmd.Parameters.AddWithValue("@sysno", AsText(Locide));
                cmd.ExecuteNonQuery();

                if (DGV_Sale.Rows.Count > 0)
                {
                    // i counts only the lines actually written with a positive quantity and
                    // becomes their slno. For example, grid rows with qty 2, 0 and 1 (all new) are
                    // saved as slno 1 and 2, and the zero row is skipped.
                    int i = 0;
                    for (int slno = 0; slno < DGV_Sale.Rows.Count; slno++)
                    {
                        int Batchid = 0;
                        // The same ColBatchid cell feeds two variables. Batchid is used by the
                        // insert and only needs a non-null cell. batid is used by the update and
                        // also needs the text to be non-empty.
                        if (DGV_Sale.Rows[slno].Cells["ColBatchid"].Value != null)
                        {
                            Batchid = Convert.ToInt32(DGV_Sale.Rows[slno].Cells["ColBatchid"].Value.ToString());
                        }

                        string batchno = "";
                        if (DGV_Sale.Rows[slno].Cells["ColType"].Value != null) { batchno = DGV_Sale.Rows[slno].Cells["ColType"].Value.ToString(); }

                        string size = "";
                        if (DGV_Sale.Rows[slno].Cells["ColSize"].Value != null) { size = DGV_Sale.Rows[slno].Cells["ColSize"].Value.ToString(); }

                        string hsncode = "";
                        if (DGV_Sale.Rows[slno].Cells["Colhsncode"].Value != null) { hsncode = DGV_Sale.Rows[slno].Cells["Colhsncode"].Value.ToString(); }

                        string expmnth = "";
                        if (DGV_Sale.Rows[slno].Cells["ColExDt"].Value != null) { expmnth = DGV_Sale.Rows[slno].Cells["ColExDt"].Value.ToString(); }

                        int sysrec_inv = 0;
                        // sysrec_inv is the invtran record key of a line that is already saved,
                        // and every update below targets it. An empty cell leaves 0.
                        if (DGV_Sale.Rows[slno].Cells["ColLocRec"].Value != null && DGV_Sale.Rows[slno].Cells["ColLocRec"].Value.ToString() != "") { sysrec_inv = Convert.ToInt32(DGV_Sale.Rows[slno].Cells["ColLocRec"].Value.ToString()); }

                        int batid = 0;
                        if (DGV_Sale.Rows[slno].Cells["ColBatchid"].Value != null && DGV_Sale.Rows[slno].Cells["ColBatchid"].Value.ToString() != "") { batid = Convert.ToInt32(DGV_Sale.Rows[slno].Cells["ColBatchid"].Value.ToString()); }

                        double uintid = 0;
                        if (DGV_Sale.Rows[slno].Cells["ColUnit"].Value != null && DGV_Sale.Rows[slno].Cells["ColUnit"].Value.ToString() != "") { uintid = Convert.ToDouble(DGV_Sale.Rows[slno].Cells["ColUnit"].Value); }

                        decimal retrate = 0;
                        if (DGV_Sale.Rows[slno].Cells["ColRate"].Value != null && DGV_Sale.Rows[slno].Cells["ColRate"].Value.ToString() != "") { retrate = Convert.ToDecimal(DGV_Sale.Rows[slno].Cells["ColRate"].Value); }

                        decimal qnty = 0;
                        if (DGV_Sale.Rows[slno].Cells["ColQnty"].Value != null && DGV_Sale.Rows[slno].Cells["ColQnty"].Value.ToString() != "") { qnty = Convert.ToDecimal(DGV_Sale.Rows[slno].Cells["ColQnty"].Value); }

                        int stype = 0;
                        if (DGV_Sale.Rows[slno].Cells["ColStype"].Value != null && DGV_Sale.Rows[slno].Cells["ColStype"].Value.ToString() != "") { stype = Convert.ToInt32(DGV_Sale.Rows[slno].Cells["ColStype"].Value); }

                        decimal Mrp = 0;
                        if (DGV_Sale.Rows[slno].Cells["ColMRP"].Value != null && DGV_Sale.Rows[slno].Cells["ColMRP"].Value.ToString() != "") { Mrp = Convert.ToDecimal(DGV_Sale.Rows[slno].Cells["ColMRP"].Value); }

                        decimal netamt = 0;
                        if (DGV_Sale.Rows[slno].Cells["ColAmount"].Value != null && DGV_Sale.Rows[slno].Cells["ColAmount"].Value.ToString() != "") { netamt = Convert.ToDecimal(DGV_Sale.Rows[slno].Cells["ColAmount"].Value); }

                        decimal taxamt = 0;
                        if (DGV_Sale.Rows[slno].Cells["ColTaxamt"].Value != null && DGV_Sale.Rows[slno].Cells["ColTaxamt"].Value.ToString() != "") { taxamt = Convert.ToDecimal(DGV_Sale.Rows[slno].Cells["ColTaxamt"].Value); }

                        // Each discount cell that is null or empty counts as 0, and any other
                        // value must parse as a decimal.
                        decimal Discper = 0;
                        if (DGV_Sale.Rows[slno].Cells["ColDisc"].Value == null || DGV_Sale.Rows[slno].Cells["ColDisc"].Value.ToString() == "") { Discper = 0; }
                        else { Discper = Convert.ToDecimal(DGV_Sale.Rows[slno].Cells["ColDisc"].Value); }

                        decimal Discamt = 0;
                        if (DGV_Sale.Rows[slno].Cells["ColDiscAmt"].Value == null || DGV_Sale.Rows[slno].Cells["ColDiscAmt"].Value.ToString() == "") { Discamt = 0; }
                        else { Discamt = Convert.ToDecimal(DGV_Sale.Rows[slno].Cells["ColDiscAmt"].Value); }

                        decimal SqAmt = 0;
                        if (DGV_Sale.Rows[slno].Cells["ColSdamt"].Value == null || DGV_Sale.Rows[slno].Cells["ColSdamt"].Value.ToString() == "") { SqAmt = 0; }
                        else { SqAmt = Convert.ToDecimal(DGV_Sale.Rows[slno].Cells["ColSdamt"].Value); }

                        decimal SpAmt = 0;
                        if (DGV_Sale.Rows[slno].Cells["ColTdAmt"].Value == null || DGV_Sale.Rows[slno].Cells["ColTdAmt"].Value.ToString() == "") { SpAmt = 0; }
                        else { SpAmt = Convert.ToDecimal(DGV_Sale.Rows[slno].Cells["ColTdAmt"].Value); }

                        decimal SqPer = 0;

                        if (DGV_Sale.Rows[slno].Cells["ColSDisc"].Value == null || DGV_Sale.Rows[slno].Cells["ColSDisc"].Value.ToString() == "") { SqPer = 0; }
                        else { SqPer = Convert.ToDecimal(DGV_Sale.Rows[slno].Cells["ColSDisc"].Value); }

                        decimal freeqty = 0;
                        if (DGV_Sale.Rows[slno].Cells["ColFree"].Value != null && DGV_Sale.Rows[slno].Cells["ColFree"].Value.ToString() != "") { freeqty = Convert.ToDecimal(DGV_Sale.Rows[slno].Cells["ColFree"].Value); }

                        int Salestp = 0;
                        if (DGV_Sale.Rows[slno].Cells["ColSlno"].Value != null && DGV_Sale.Rows[slno].Cells["ColSlno"].Value.ToString() != "") { Salestp = Convert.ToInt32(DGV_Sale.Rows[slno].Cells["ColSlno"].Value); }

                        // remark is never assigned a value here, so remarks is always written as
                        // an empty string.
                        string remark = "";

                        int intFn_SysidDt = 0;
                        if (DGV_Sale.Rows[slno].Cells["colSsysid"].Value != null && DGV_Sale.Rows[slno].Cells["colSsysid"].Value.ToString() != "") { intFn_SysidDt = Convert.ToInt32(DGV_Sale.Rows[slno].Cells["colSsysid"].Value); }

                        decimal actrate = 0;
                        int ratevar = 0;
                        if (DGV_Sale.Rows[slno].Cells["ColActualRt"].Value != null && DGV_Sale.Rows[slno].Cells["ColActualRt"].Value.ToString() != "") { actrate = Convert.ToDecimal(DGV_Sale.Rows[slno].Cells["ColActualRt"].Value); }
                        if (DGV_Sale.Rows[slno].Cells["ColRateVar"].Value != null && DGV_Sale.Rows[slno].Cells["ColRateVar"].Value.ToString() != "") { ratevar = Convert.ToInt32(DGV_Sale.Rows[slno].Cells["ColRateVar"].Value); }

                        string Slmid = "";
                        if (DGV_Sale.Rows[slno].Cells["ColSysPrd"].Value != null) { Slmid = DGV_Sale.Rows[slno].Cells["ColSysPrd"].Value.ToString(); }

                        string DgvSys = "";
                        if (DGV_Sale.Rows[slno].Cells["ColSysno"].Value != null) { DgvSys = DGV_Sale.Rows[slno].Cells["ColSysno"].Value.ToString(); }

                        string Prodid = "";
                        if (DGV_Sale.Rows[slno].Cells["ColPrd"].Value != null) { Prodid = DGV_Sale.Rows[slno].Cells["ColPrd"].Value.ToString(); }

                        string PosSlmId = "";
                        if (DGV_Sale.Rows[slno].Cells["ColSlmnId"].Value != null) { PosSlmId = DGV_Sale.Rows[slno].Cells["ColSlmnId"].Value.ToString(); }

                        int stkgrpid = 0;
                        if (DGV_Sale.Rows[slno].Cells["ColStkgrpid"].Value != null && DGV_Sale.Rows[slno].Cells["ColStkgrpid"].Value.ToString() != "")
                            stkgrpid = Convert.ToInt32(DGV_Sale.Rows[slno].Cells["ColStkgrpid"].Value);

                        string CHlno = "";
                        if (DGV_Sale.Rows[slno].Cells["ColMark"].Value != null) { CHlno = DGV_Sale.Rows[slno].Cells["ColMark"].Value.ToString(); }
                        // Convert.ToInt32 turns a null tax id cell into 0, while a non-null value
                        // must parse as an integer.
                        int taxid = Convert.ToInt32(DGV_Sale.Rows[slno].Cells["Coltaxid"].Value);

                        decimal rq = 0;
                        if (DGV_Sale.Rows[slno].Cells["ColRQ"].Value != null && DGV_Sale.Rows[slno].Cells["ColRQ"].Value.ToString() != "")
                        { rq = Convert.ToDecimal(DGV_Sale.Rows[slno].Cells["ColRQ"].Value); }

                        // An empty ColSysno marks a line that has not been saved yet, so it is
                        // inserted. A non-empty ColSysno marks a saved line, which is updated
                        // through its ColLocRec key.
                        if (DgvSys == "")
                        {
                            // A new line is inserted only when quantity plus free is above zero,
                            // so new rows with zero or negative totals are not saved.
                            if ((qnty + freeqty) > 0)
                            {
                                i++;
                                // PosQntyDecial decides how qty is written. When it is off, the
                                // quantity goes through dbo.l2q together with the unit id. When it
                                // is on, the grid quantity is stored as it is.
                                if (!GlobalClass.PosQntyDecial)
                                {
                                    // Here free is stored as entered and does not pass through
                                    // dbo.l2q. moddt comes from the server clock, and usrdt comes
                                    // from the bill date.
                                    qry = "insert into invtran (hsncode,batchno,size,expmnth,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,chlno,moddt,macaddr) values (@hsncode,@batchno,@size,@expmnth, dbo.l2q(" + qnty + ", " + uintid + " ,3) ,'" + retrate + "'," + GlobalClass.GlobalUserID + "," + Mrp + "," + Discamt + "," + netamt + ",@sysno,'" + stype + "'," + taxid + "," + i + "," + Batchid + "," + Discper + "," + freeqty + ",'" + rq + "','" + intFn_SysidDt + "'," + BrnidG + ",'" + SqPer + "','" + SqAmt + "','" + SpAmt + "','" + UserdateD + "','" + taxamt + "','" + remark + "','" + ratevar + "','" + actrate + "',@slmid,'" + uintid + "',@chlno,getdate(),'" + GlobalClass.MacAddrLocal + "')";
                                    cmd = new SqlCommand(qry, GlobalClassSqlSev.Sqlcon);
                                    cmd.Parameters.AddWithValue("@sysno", AsText(Locide));
                                    cmd.Parameters.AddWithValue("@hsncode", hsncode);
                                    cmd.Parameters.AddWithValue("@batchno", batchno);
                                    cmd.Parameters.AddWithValue("@size", size);
                                    cmd.Parameters.AddWithValue("@expmnth", expmnth);
                                    cmd.Parameters.AddWithValue("@slmid", PosSlmId);
                                    cmd.Parameters.AddWithValue("@chlno", CHlno);
                                    // GlobalClass.GlobalQry holds the text of the latest insert.
                                    GlobalClass.GlobalQry = qry;
                                    cmd.ExecuteNonQuery();
                                }
                                else
                                {
                                    // Same insert as above, except that qty is the grid quantity
                                    // itself.
                                    qry = "insert into invtran (hsncode,batchno,size,expmnth,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,chlno,moddt,macaddr) values (@hsncode,@batchno,@size,@expmnth, " + qnty + " ,'" + retrate + "'," + GlobalClass.GlobalUserID + "," + Mrp + "," + Discamt + "," + netamt + ",@sysno,'" + stype + "'," + taxid + "," + i + "," + Batchid + "," + Discper + "," + freeqty + ",'" + rq + "','" + intFn_SysidDt + "'," + BrnidG + ",'" + SqPer + "','" + SqAmt + "','" + SpAmt + "','" + UserdateD + "','" + taxamt + "','" + remark + "','" + ratevar + "','" + actrate + "',@slmid,'" + uintid + "',@chlno,getdate(),'" + GlobalClass.MacAddrLocal + "')";
                                    cmd = new SqlCommand(qry, GlobalClassSqlSev.Sqlcon);
                                    cmd.Parameters.AddWithValue("@sysno", AsText(Locide));
                                    cmd.Parameters.AddWithValue("@hsncode", hsncode);
                                    cmd.Parameters.AddWithValue("@batchno", batchno);
                                    cmd.Parameters.AddWithValue("@size", size);
                                    cmd.Parameters.AddWithValue("@expmnth", expmnth);
                                    cmd.Parameters.AddWithValue("@slmid", PosSlmId);
                                    cmd.Parameters.AddWithValue("@chlno", CHlno);
                                    GlobalClass.GlobalQry = qry;
                                    cmd.ExecuteNonQuery();
                                }

                            }
                        }
                        else
                        {
                            // A saved line whose quantity and free both total zero is zeroed
                            // rather than deleted: tqty keeps the old qty, qty and free become 0,
                            // and sysno 0 detaches it from the invoice. Both branches of the
                            // SaleTypeV test run the same pair of statements.
                            if ((qnty + freeqty) == 0)
                            {
                                if (SaleTypeV == 2)
                                {
                                    qry = "update  invtran set tqty=qty, qty=0,free=0 where sysrec='" + sysrec_inv + "';update  invtran set sysno=0 where sysrec='" + sysrec_inv + "'";
                                }
                                else
                                {
                                    qry = "update  invtran set tqty=qty,qty=0,free=0 where sysrec='" + sysrec_inv + "';update  invtran set sysno=0  where sysrec='" + sysrec_inv + "'";
                                }

                                cmd = new SqlCommand(qry, GlobalClassSqlSev.Sqlcon);
                                cmd.ExecuteNonQuery();
                            }
                            else if ((qnty + freeqty) > 0)
                            {
                                // A saved line with a positive total is renumbered by i along with
                                // the new lines. A line whose total is negative matches neither
                                // test, so its record is left unchanged.
                                i++;
                                if (!GlobalClass.PosQntyDecial)
                                {
                                    // In this variant qty, tqty and free all pass through dbo.l2q
                                    // with the unit id, and tqty is set equal to qty.
                                    qry = "Update invtran set hsncode=@hsncode, unitid='" + uintid + "',remarks='" + remark + "',rq='" + rq + "',stype='" + stype + "',slno='" + i + "', batchno=@batchno,qty= dbo.l2q(" + qnty + "," + uintid + ",3),tqty= dbo.l2q(" + qnty + "," + uintid + ",3),retrate=" + retrate + ",mrp=" + Mrp + ",disamnt =" + Discamt + ",disper=" + Discper + ",amt=" + netamt + " " + " ,batchid=" + batid + ",taxid='" + taxid + "',free= dbo.l2q(" + freeqty + "," + uintid + ",3),fn_sysid='" + intFn_SysidDt + "',chldt='" + VcDateStrD + "',usrdt='" + UserdateLocalFormat + "',sqper='" + SqPer + "',sqamt='" + SqAmt + "',spldisamt='" + SpAmt + "',othtax='" + taxamt + "',RateVar='" + ratevar + "',ActualRt='" + actrate + "',slmid=@slmid,chlno=@chlno,stkgrpid='" + stkgrpid + "',moddt=getdate(),macaddr='" + GlobalClass.MacAddrLocal + "' where  sysrec='" + sysrec_inv + "'";
                                }
                                else
                                {
                                    // Same update as above, with qty, tqty and free stored as
                                    // entered in the grid.
                                    qry = "Update invtran set hsncode=@hsncode,unitid='" + uintid + "',remarks='" + remark + "',rq='" + rq + "',stype='" + stype + "',slno='" + i + "', batchno=@batchno,qty='" + qnty + "',tqty='" + qnty + "',retrate=" + retrate + ",mrp=" + Mrp + ",disamnt =" + Discamt + ",disper=" + Discper + ",amt=" + netamt + " " + " ,batchid=" + batid + ",taxid='" + taxid + "',free='" + freeqty + "',fn_sysid='" + intFn_SysidDt + "',chldt='" + VcDateStrD + "',usrdt='" + UserdateLocalFormat + "',sqper='" + SqPer + "',sqamt='" + SqAmt + "',spldisamt='" + SpAmt + "',othtax='" + taxamt + "',RateVar='" + ratevar + "',ActualRt='" + actrate + "',slmid=@slmid,chlno=@chlno,stkgrpid='" + stkgrpid + "',moddt=getdate(),macaddr='" + GlobalClass.MacAddrLocal + "' where  sysrec='" + sysrec_inv + "'";
                                }

                                // This command is built from whichever update text was chosen.
                                // Only the four text fields are bound, because the record key is
                                // already part of the SQL text.
                                cmd = new SqlCommand(qry, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@hsncode", hsncode);
                                cmd.Parameters.AddWithValue("@batchno", batchno);
                                cmd.Parameters.AddWithValue("@slmid", PosSlmId);
                                cmd.Parameters.AddWithValue("@chlno", CHlno);
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }
                // After all lines are written, GstSaleTaxUpdSingle runs with
                // GlobalClass.GlobalBrID, 3 and sysnoGlobal. It receives sysnoGlobal, not the
                // Locide parameter.
                qry = "exec GstSaleTaxUpdSingle '" + GlobalClass.GlobalBrID + "',3,'" + sysnoGlobal + "'";
                cmd = new SqlCommand(qry, GlobalClassSqlSev.Sqlcon);
                cmd.ExecuteNonQuery();
                // Raising k to 1 ends the loop after a single pass.
                k++;
            }
            // The SMS step runs after the loop whether or not the body ran, but it never runs
            // after the empty-grid return.
            PosSmsSend();
            // The bill is printed when preview is switched on, or when panelMBT's second
            // background colour is not LightPink. Otherwise the form is cleared instead.
            if (GlobalClass.POSBillPreview || panelMBT.Style.BackColor2.Color != Color.LightPink)
            {
                // The discount amount is passed to SbillPrint as text, formatted from the double.
                SbillPrint(TotDiscAmt.ToString());
                // flEx is set to 1 before either print path runs.
                flEx = 1;
                // The MultiSaleBillPrint setting chooses between printing DvPrint through the
                // report named by PosBillFormatName with ".rpt" added, and the multi-bill routine.
                if (!GlobalClass.MultiSaleBillPrint)
                {
                    PrintF(DvPrint, GlobalClass.PosBillFormatName + ".rpt");
                }
                else if (GlobalClass.MultiSaleBillPrint)
                {
                    MultiSaleBillPrint();
                }
            }
            else { Clear(); }

        }

        /// <summary>
        /// Turns null into an empty string, and any other value into its ToString text, so that
        /// parameter values and strings built from form fields are never null.
        /// </summary>
        private static string AsText(object value)
        {
            return value == null ? "" : value.ToString();
        }
    }
}
