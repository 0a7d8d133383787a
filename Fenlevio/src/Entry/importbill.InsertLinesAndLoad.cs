/*
 * Turns the product grid's imported invoice lines into stock rows in the database, and prepares
 * the import form when it opens. For each grid row with a positive quantity plus free count, instD
 * either updates an existing invtran row or inserts a new one. A new row is linked to a batch
 * found by a stored-procedure lookup, or to a new batchinfo row inserted first. SuplName binds
 * supplier accounts to a combo box. importbill_Load sets up folders, grids, colours and lookup
 * tables, loads the default invoice file and then calls the form's own loaders. Every query runs
 * on the shared connection GlobalClassSqlSev.Sqlcon.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace Fenlevio.Entry
{
    public partial class importbill : Form
    {
        /// <summary>
        /// Walks dgvPrdFetch top to bottom and writes one invtran row per line that has stock. The
        /// invoice number from the selected dgvCust row, and sysnoGlobal, invdt and Fn_sysid,
        /// become command parameters shared by every line. VcType picks which insert is used: only
        /// 5 and 11 set an invtran insert. ExecuteScalar and ExecuteNonQuery need Sqlcon to be open
        /// already, unlike SqlDataAdapter.Fill, which opens and closes a closed connection itself.
        /// </summary>
        private void instD(int Brnid, string currDt, string invdt, string sysnoGlobal, string Fn_sysid, int VcType)
        {
            if (dgvPrdFetch.Rows.Count > 0)
            {
                // Line number written to invtran.slno; it counts only rows that get written, so
                // skipped rows leave no gaps.
                int slno = 0;
                // Read once from the current customer row, not per product row; it is used only by
                // the update path, as batchinfo.binvno.
                string invno = "";
                if (dgvCust.CurrentRow.Cells["invno"].Value != null)
                {
                    invno = dgvCust.CurrentRow.Cells["invno"].Value.ToString();
                }
                for (int i = 0; i < dgvPrdFetch.Rows.Count; i++)
                {
                    // spclAlert, remrk, srate and mtnexybch are never reassigned here, so the
                    // values they send to the stored procedure, size, remarks and sqper stay empty
                    // or zero.
                    string spclAlert = "";
                    string remrk = "";
                    int srate = 0;
                    string mthexybch = "";
                    string mtnexybch = "";
                    string mtncexybch = "";
                    if (dgvPrdFetch.Rows[i].Cells["expmnth"].Value != null)
                    {
                        mthexybch = dgvPrdFetch.Rows[i].Cells["expmnth"].Value.ToString();
                    }
                    if (dgvPrdFetch.Rows[i].Cells["clmhsn"].Value != null)
                    {
                        mtncexybch = dgvPrdFetch.Rows[i].Cells["clmhsn"].Value.ToString();
                    }

                    // A sysrec of "0", whether from an empty cell or a literal "0", marks the line
                    // as new and sends it down the insert path; any other value names an existing
                    // invtran row to update.
                    string sysrec = "0";
                    if (dgvPrdFetch.Rows[i].Cells["clmChlanSysrec"].Value != null && dgvPrdFetch.Rows[i].Cells["clmChlanSysrec"].Value.ToString() != "0")
                    {
                        sysrec = dgvPrdFetch.Rows[i].Cells["clmChlanSysrec"].Value.ToString();
                    }
                    // Used only by the update path, to find the batchinfo row whose purchase rate
                    // and invoice details are rewritten.
                    string batchid = "0";
                    if (dgvPrdFetch.Rows[i].Cells["clmBatchid"].Value != null && dgvPrdFetch.Rows[i].Cells["clmBatchid"].Value.ToString() != "0")
                    {
                        batchid = dgvPrdFetch.Rows[i].Cells["clmBatchid"].Value.ToString();
                    }
                    // Unlike most cells, InvNo and batch_no are read without a null check, so
                    // every row must carry both or ToString throws.
                    string invoice = dgvPrdFetch.Rows[i].Cells["InvNo"].Value.ToString();
                    string taxname = "othtax";
                    string batchno = dgvPrdFetch.Rows[i].Cells["batch_no"].Value.ToString();
                    string unitId = "0";
                    if (dgvPrdFetch.Rows[i].Cells["ClmUnit"].Value != null)
                    {
                        unitId = dgvPrdFetch.Rows[i].Cells["ClmUnit"].Value.ToString();
                    }
                    // Numeric cells fall back to zero when empty, but Convert throws on text that
                    // is not a number, which aborts the loop part way through.
                    decimal qytyamt = 0;
                    if (dgvPrdFetch.Rows[i].Cells["prdamt"].Value != null)
                    {
                        qytyamt = Convert.ToDecimal(dgvPrdFetch.Rows[i].Cells["prdamt"].Value);
                    }
                    int awc = 0;
                    if (dgvPrdFetch.Rows[i].Cells["stype"].Value != null)
                    {
                        awc = Convert.ToInt32(dgvPrdFetch.Rows[i].Cells["stype"].Value);
                    }

                    decimal prate = 0;
                    if (dgvPrdFetch.Rows[i].Cells["prate"].Value != null)
                    {
                        prate = Convert.ToDecimal(dgvPrdFetch.Rows[i].Cells["prate"].Value);
                    }

                    decimal mrp = 0;
                    if (dgvPrdFetch.Rows[i].Cells["mrp"].Value != null)
                    {
                        mrp = Convert.ToDecimal(dgvPrdFetch.Rows[i].Cells["mrp"].Value);
                    }
                    decimal Snr = 0;
                    decimal srat = 0;
                    if (dgvPrdFetch.Rows[i].Cells["rate"].Value != null)
                    {
                        srat = Convert.ToDecimal(dgvPrdFetch.Rows[i].Cells["rate"].Value);
                    }


                    // disamount, sqrat, rate1, rate2 and rate3 keep their zero start value, so the
                    // stkrate, trnrate and rate columns they feed are written as 0.
                    decimal disamount = 0;
                    decimal sqrat = 0;
                    decimal rate1 = 0;
                    decimal rate2 = 0;
                    decimal rate3 = 0;
                    decimal disratio = 0;
                    if (dgvPrdFetch.Rows[i].Cells["disrt"].Value != null)
                    {
                        disratio = Convert.ToDecimal(dgvPrdFetch.Rows[i].Cells["disrt"].Value);
                    }
                    decimal discount = 0;
                    if (dgvPrdFetch.Rows[i].Cells["disamnt"].Value != null)
                    {
                        discount = Convert.ToDecimal(dgvPrdFetch.Rows[i].Cells["disamnt"].Value);
                    }

                    decimal qty = 0;
                    if (dgvPrdFetch.Rows[i].Cells["qty"].Value != null)
                    {
                        qty = Convert.ToDecimal(dgvPrdFetch.Rows[i].Cells["qty"].Value);
                    }
                    decimal free = 0;
                    if (dgvPrdFetch.Rows[i].Cells["free"].Value != null)
                    {
                        free = Convert.ToDecimal(dgvPrdFetch.Rows[i].Cells["free"].Value);
                    }
                    decimal navrate = 0;
                    // Stored in the rq column; for example a purchase rate of 12.5 and quantity 4
                    // gives 50. Free units are not included.
                    navrate = prate * qty;

                    int taxid = 0;
                    if (dgvPrdFetch.Rows[i].Cells["clmptaxid"].Value != null)
                    {
                        taxid = Convert.ToInt32(dgvPrdFetch.Rows[i].Cells["clmptaxid"].Value);
                    }
                    decimal taxamt = 0;
                    if (dgvPrdFetch.Rows[i].Cells["vatamt"].Value != null)
                    {
                        taxamt = Convert.ToDecimal(dgvPrdFetch.Rows[i].Cells["vatamt"].Value);
                    }

                    int sysprd = 0;
                    if (dgvPrdFetch.Rows[i].Cells["clmsysprd"].Value != null)
                    {
                        sysprd = Convert.ToInt32(dgvPrdFetch.Rows[i].Cells["clmsysprd"].Value);
                    }

                    string stkgrpid = "0";
                    // Looks up the product's stock group. Only the ChkDuplBatchNoMrp branch uses
                    // it, and it stays "0" when the product is not found.
                    SqlDataAdapter da2 = new SqlDataAdapter("select stkgrpid from stockinfo where sysprd='" + sysprd + "'", GlobalClassSqlSev.Sqlcon);
                    DataTable dt2 = new DataTable();
                    da2.Fill(dt2);
                    if (dt2.Rows.Count > 0)
                    {
                        stkgrpid = dt2.Rows[0]["stkgrpid"].ToString();
                    }
                    decimal spldiscount = 0;
                    if (dgvPrdFetch.Rows[i].Cells["disrt"].Value != null)
                    {
                        spldiscount = Convert.ToDecimal(dgvPrdFetch.Rows[i].Cells["disrt"].Value);
                    }

                    // Example: rows with qty+free of 2, 0 and 3 get slno 1, nothing and 2, and the
                    // middle row is not written at all.
                    if ((qty + free) > 0)
                    {
                        slno++;
                    }


                    if ((qty + free) > 0)
                    {
                        if (slno > 0)
                        {
                            // One command serves both the batchinfo insert and the following
                            // invtran insert, so the parameters added here are shared by both
                            // statements.
                            SqlCommand sqlcmdInvtran = new SqlCommand();
                            sqlcmdInvtran.Connection = GlobalClassSqlSev.Sqlcon;
                            sqlcmdInvtran.Parameters.AddWithValue("@sysno", sysnoGlobal ?? "");
                            sqlcmdInvtran.Parameters.AddWithValue("@invdt", invdt ?? "");
                            sqlcmdInvtran.Parameters.AddWithValue("@invoice", invoice);
                            sqlcmdInvtran.Parameters.AddWithValue("@fnsysid", Fn_sysid ?? "");
                            sqlcmdInvtran.Parameters.AddWithValue("@invno", invno);
                            sqlcmdInvtran.Parameters.AddWithValue("@sysrec", sysrec);
                            sqlcmdInvtran.Parameters.AddWithValue("@batchid", batchid);
                            sqlcmdInvtran.Parameters.AddWithValue("@batchno", batchno);
                            sqlcmdInvtran.Parameters.AddWithValue("@expmnth", mthexybch);
                            sqlcmdInvtran.Parameters.AddWithValue("@hsncode", mtncexybch);
                            sqlcmdInvtran.Parameters.AddWithValue("@unitId", unitId);
                            DataTable dt = new DataTable();
                            // New line: find or create its batch before inserting the invtran row.
                            if (sysrec == "0")
                            {
                                // The global AlowFarma flag picks the duplicate check. Without it,
                                // batches are matched on rates, product, expiry and year. With it,
                                // they are matched on batch number, expiry, MRP, product, year and
                                // stock group.
                                if (!GlobalClass.AlowFarma)
                                {
                                    SqlDataAdapter da = new SqlDataAdapter("exec ChkDuplBatchNo " + GlobalClass.GlobalBrID + ",@batchno,'" + prate + "','" + srat + "','" + mrp + "','" + disamount + "','" + sysprd + "','" + spclAlert + "',@expmnth,'" + GlobalClass.GlobalAcYear + "','" + remrk + "'", GlobalClassSqlSev.Sqlcon);
                                    da.SelectCommand.Parameters.AddWithValue("@batchno", batchno);
                                    da.SelectCommand.Parameters.AddWithValue("@expmnth", mthexybch);
                                    da.Fill(dt);
                                }
                                else
                                {
                                    SqlDataAdapter da = new SqlDataAdapter("exec ChkDuplBatchNoMrp " + GlobalClass.GlobalBrID + ",@batchno,@expmnth,'" + mrp + "','"+sysprd+"','"+GlobalClass.GlobalAcYear+"','"+stkgrpid+"'", GlobalClassSqlSev.Sqlcon);
                                    da.SelectCommand.Parameters.AddWithValue("@batchno", batchno);
                                    da.SelectCommand.Parameters.AddWithValue("@expmnth", mthexybch);
                                    da.Fill(dt);
                                }
                                    // Holds the identity of a newly inserted batchinfo row; it is
                                    // only set when the lookup returned no batch.
                                    object batchSno = null;
                                    // A returned row means a matching batch exists; its first
                                    // column is taken as the batch id, so no new batchinfo row is
                                    // made.
                                    if (dt.Rows.Count > 0)
                                    {
                                        int batch = Convert.ToInt32(dt.Rows[0].ItemArray[0].ToString());
                                        object Ldp_Id = null;
                                        // VcType 5 and 11 write the same columns, except that 11
                                        // also stores the voucher's own sysno in chladjsysid.
                                        if (VcType == 5)
                                        {
                                            sqlcmdInvtran.CommandText = "insert into invtran(sysno,Batchid,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid," + taxname + ",Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,unitId,Spldisamt,chldt,usrdt,hsncode) values(@sysno," + batch + ",@batchno,'" + qty + "','" + free + "','" + srat + "','" + prate + "','" + disamount + "','" + sqrat + "','" + mrp + "','" + disratio + "','" + navrate + "','" + discount + "','" + qytyamt + "','" + awc + "','" + taxid + "',@fnsysid,'" + taxamt + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + slno + "',@expmnth,'" + mtnexybch + "','" + srate + "','" + rate1 + "','" + rate2 + "','" + rate3 + "',@unitId,'" + Snr + "',@invdt,getdate(),@hsncode);select scope_identity()";

                                        }
                                        else if (VcType == 11)
                                        {
                                    sqlcmdInvtran.CommandText = "insert into invtran(sysno,Batchid,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid," + taxname + ",Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,unitId,Spldisamt,chldt,usrdt,hsncode,chladjsysid) values(@sysno," + batch + ",@batchno,'" + qty + "','" + free + "','" + srat + "','" + prate + "','" + disamount + "','" + sqrat + "','" + mrp + "','" + disratio + "','" + navrate + "','" + discount + "','" + qytyamt + "','" + awc + "','" + taxid + "',@fnsysid,'" + taxamt + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + slno + "',@expmnth,'" + mtnexybch + "','" + srate + "','" + rate1 + "','" + rate2 + "','" + rate3 + "',@unitId,'" + Snr + "',@invdt,getdate(),@hsncode,@sysno);select scope_identity()";

                                        }
                                        // Runs the insert and reads back scope_identity(), the new
                                        // invtran key, into Ldp_Id.
                                        Ldp_Id = sqlcmdInvtran.ExecuteScalar();
                                    }
                                    else
                                    {
                                        // No matching batch, so a batchinfo row is inserted for
                                        // this product, branch and year, carrying this invoice's
                                        // sysno, date, number and account; scope_identity()
                                        // returns its new batchid.
                                        sqlcmdInvtran.CommandText = "insert into batchinfo(sysprd,brnid,acyear,batchno,prate,stkrate,transrate,mrp,retrate,size,rate1,rate2,rate3,usrdt,bsysno,binvdt,binvno,bfn_sysid,expmnth,hsncode) values(" + sysprd + "," + GlobalClass.GlobalBrID + "," + GlobalClass.GlobalAcYear + ",@batchno,'" + prate + "','" + disamount + "','" + sqrat + "','" + mrp + "','" + srat + "','" + spclAlert + "','" + rate1 + "','" + rate2 + "','" + rate3 + "', getdate(),@sysno,@invdt,@invoice,@fnsysid,@expmnth,@hsncode);select scope_identity()";
                                        // The new batch id is converted to int and written as the
                                        // invtran Batchid, so this insert must succeed before the
                                        // line can be recorded.
                                        batchSno = sqlcmdInvtran.ExecuteScalar();
                                        object Ldp_Id = null;
                                            if (VcType == 5)
                                            {
                                                // Same VcType choice as the existing-batch branch,
                                                // but linked to the batch just created.
                                                sqlcmdInvtran.CommandText = "insert into invtran(sysno,Batchid,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid," + taxname + ",Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,unitId,Spldisamt,chldt,usrdt,hsncode) values(@sysno," + Convert.ToInt32(batchSno.ToString()) + ",@batchno,'" + qty + "','" + free + "','" + srat + "','" + prate + "','" + disamount + "','" + sqrat + "','" + mrp + "','" + disratio + "','" + navrate + "','" + discount + "','" + qytyamt + "','" + awc + "','" + taxid + "',@fnsysid,'" + taxamt + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + slno + "',@expmnth,'" + mtnexybch + "','" + srate + "','" + rate1 + "','" + rate2 + "','" + rate3 + "',@unitId,'" + Snr + "',@invdt,getdate(),@hsncode);select scope_identity()";
                                            }
                                            else if (VcType == 11)
                                            {
                                            sqlcmdInvtran.CommandText = "insert into invtran(sysno,Batchid,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid," + taxname + ",Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,unitId,Spldisamt,chldt,usrdt,hsncode,chladjsysid) values(@sysno," + Convert.ToInt32(batchSno.ToString()) + ",@batchno,'" + qty + "','" + free + "','" + srat + "','" + prate + "','" + disamount + "','" + sqrat + "','" + mrp + "','" + disratio + "','" + navrate + "','" + discount + "','" + qytyamt + "','" + awc + "','" + taxid + "',@fnsysid,'" + taxamt + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + slno + "',@expmnth,'" + mtnexybch + "','" + srate + "','" + rate1 + "','" + rate2 + "','" + rate3 + "',@unitId,'" + Snr + "',@invdt,getdate(),@hsncode,@sysno);select scope_identity()";
                                            }
                                            Ldp_Id = sqlcmdInvtran.ExecuteScalar();
                                    }

                            }
                            else
                            {

                                // Existing line: it is changed only when a voucher sysno other
                                // than "0" was supplied; otherwise nothing is written for the row.
                                if (sysnoGlobal != "0")
                                {
                                    // Two statements in one call. The first rewrites the invtran
                                    // row found by sysrec with the grid's current rates, discount,
                                    // tax and serial number, and moves it to @sysno. The second
                                    // sets the batch's purchase rate and invoice number/date from
                                    // the selected customer row.
                                    sqlcmdInvtran.CommandText = "update invtran set sysno=@sysno,prate='" + prate + "',disper='" + disratio + "',rq='" + navrate + "',disamnt='" + discount + "',stype='" + awc + "',taxid='" + taxid + "',usrid='" + GlobalClass.GlobalUserID + "',slno='" + slno + "',expmnth=@expmnth,remarks='" + mtnexybch + "',sqper='" + srate + "',rate1='" + rate1 + "',rate2='" + rate2 + "',rate3='" + rate3 + "',unitId=@unitId,Spldisamt='" + Snr + "',chldt=@invdt,usrdt=getdate(),hsncode=@hsncode where sysrec = @sysrec;update batchinfo set prate='" + prate + "',binvno=@invno,binvdt=@invdt where batchid = @batchid;";
                                    sqlcmdInvtran.ExecuteNonQuery();
                                }

                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Binds the supplier combo to fmaster accounts in groups 17 and 18 for the current branch;
        /// it shows fname and returns fn_sysid as SelectedValue.
        /// </summary>
        private void SuplName()
        {
            SqlDataAdapter da = new SqlDataAdapter("select fn_sysid,fname from fmaster where grpid in (17,18) and brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
            DataTable dt = new DataTable();
            da.Fill(dt);
            cmbSuplName.DataSource = dt;
            cmbSuplName.DisplayMember = "fname";
            cmbSuplName.ValueMember = "fn_sysid";
        }

        /// <summary>
        /// Form setup; the later loaders are called only after the folders, grids, combos and
        /// tables they may rely on are ready.
        /// </summary>
        private void importbill_Load(object sender, EventArgs e)
        {
            panelChallan.Dock = DockStyle.Fill;
            // Creates the download folder tree if it is missing, so the default invoice file path
            // below points to a folder that exists.
            if (!Directory.Exists("C:\\galnovo"))
            {
                Directory.CreateDirectory("C:\\galnovo");
            }
            if (!Directory.Exists("C:\\galnovo\\download"))
            {
                Directory.CreateDirectory("C:\\galnovo\\download");
            }
            // Setting index 0 needs cmbInvFormat to have at least one item already, or it throws.
            cmbInvFormat.SelectedIndex = 0;
            // Fill adds the branch's manufacturer rows, sorted by name, to the existing
            // dtLoginCompMfg field instead of creating a new table.
            SqlDataAdapter da = new SqlDataAdapter("select MfgId,divId,BRNID,MfgName,CmpType,CompMess,BillDes,RICNT,TICNT,SICNT,RTCNT,shid,Show,disper from MfgMast where Brnid ='" + GlobalClass.GlobalBrID + "'  order by MfgName", GlobalClassSqlSev.Sqlcon);
            da.Fill(dtLoginCompMfg);
            // Sorting is turned off on the product and customer grids, and the product grid's
            // headers are hidden.
            GlobalClass.DgvClmSortDisable(dgvPrdFetch);
            GlobalClass.DgvClmSortDisable(dgvCust);
            dgvPrdFetch.ColumnHeadersVisible = false;


            // The four data grids share one background colour built from the same three stored R,
            // G and B settings; the third GetSetting argument is passed for each channel.
            dgvChallanInv.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvChallanDtls.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvPrdFetch.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvCust.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            // The product and supplier pick lists use pink for both the grid and cell background,
            // so they stand apart from the data grids.
            dgvprd.BackgroundColor = Color.Pink;
            dgvprd.DefaultCellStyle.BackColor = Color.Pink;
            dgvSelectSupl.BackgroundColor = Color.Pink;
            dgvSelectSupl.DefaultCellStyle.BackColor = Color.Pink;
            // Prefills the upload box only when the default invoice.csv is already in the download
            // folder.
            if (File.Exists("C:\\galnovo\\download\\invoice.csv"))
            {
                txtInvUpld.Text = "C:\\galnovo\\download\\invoice.csv";
            }
            else
            {
                txtInvUpld.Text = "";
            }

            // StkGrpId is aliased as taxid, so the tax combo's SelectedValue is a stock-group id
            // joined to its tax row through staxid, filtered by taxtype 2 and branch. The table is
            // kept in SalTxDt.
            SqlDataAdapter daTax = new SqlDataAdapter("select StkGrpId taxid,taxdesc from taxmast,StkGroup where taxmast.taxid=StkGroup.staxid and taxmast.taxtype=2 and taxmast.brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);

            SalTxDt = new DataTable();
            daTax.Fill(SalTxDt);
            CmbGrpName.DataSource = SalTxDt;
            CmbGrpName.DisplayMember = "taxdesc";
            CmbGrpName.ValueMember = "taxid";

            // Loads the default invoice file path whether or not the earlier File.Exists check
            // found it.
            LoadInvoiceFile(@"C:\Galnovo\Download\invoice.csv");

            // Called after dtLoginCompMfg has been filled above.
            LoginCompMfg();

            ShowEnteredBills();
          
        }

    }
}
