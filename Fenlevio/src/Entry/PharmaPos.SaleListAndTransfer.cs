/*
 * Formats and acts on the POS sales-search grid. showDgvSale hides, relabels, sizes and orders the
 * columns of a sales list. CheckedBillPrint prints every ticked row, and TransferToSalesRtn copies
 * the first ticked invoice into a negated sales-return invoice. UpdateBillCounter writes the
 * current vchcounter back to whichever counter table matches InvType and SaleTypeV.
 * btn_Print_Click chains the save, counter, print and clear steps for both the search panel and
 * the normal entry screen.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using System.Drawing;

namespace Fenlevio.Entry
{
    public partial class PharmaPos : Form
    {
        /// <summary>
        /// Only layout changes here; the grid's data is left untouched. Every column name used
        /// below must exist in the grid's source, except BillDtMDY, which is checked with Contains
        /// first. Otherwise the indexer yields null and setting a property on it throws. When
        /// SaleTypeV is 1 or 2 the BillNo column is shown. For any other type, ChlNo is squeezed
        /// and hidden, and invno is captioned "BillNo" in its place.
        /// </summary>
        private void showDgvSale(DevComponents.DotNetBar.Controls.DataGridViewX dgvsale, Int32 SaleTypeV, Int32 InvType)
        {

            dgvsale.Columns["gstchkd"].Visible = false;
            dgvsale.Columns["prntype"].Visible = false;
            dgvsale.Columns["orderno"].Visible = false;
            dgvsale.Columns["RowSlno"].Visible = false;

            if (SaleTypeV == 1 || SaleTypeV == 2)
            {
                dgvsale.Columns["BillNo"].Visible = true;
                dgvsale.Columns["BillNo"].Width = 90;
            }
            else
            {
                dgvsale.Columns["ChlNo"].Visible = false;
                dgvsale.Columns["ChlNo"].Width = 5;
                dgvsale.Columns["invno"].Visible = true;
                dgvsale.Columns["invno"].HeaderText = "BillNo";
                dgvsale.Columns["invno"].Width = 90;
            }

            // The transamt column is also hidden unconditionally further down, so that later
            // assignment decides its final visibility.
            if ((SaleTypeV == 1 || SaleTypeV == 2) && GlobalClass.AlowFarma == true)
            {
                dgvsale.Columns["transamt"].Visible = false;
            }
            // The lrno and FormNo columns are reused under the captions RegdNo and Relation only
            // when the global flag asks for them.
            if (GlobalClass.DisplayRegdNoInPharmaPos == true)
            {
                dgvsale.Columns["lrno"].Visible = true;
                dgvsale.Columns["FormNo"].Visible = true;
                dgvsale.Columns["lrno"].HeaderText = "RegdNo";
                dgvsale.Columns["FormNo"].HeaderText = "Relation";
            }
            else
            {
                dgvsale.Columns["lrno"].Visible = false;
                dgvsale.Columns["FormNo"].Visible = false;
            }
            // The Document column is captioned "SalesMan" below, so it appears only when a
            // salesman name is compulsory.
            if (GlobalClass.CompulsorySalesManName == true)
            {
                dgvsale.Columns["Document"].Visible = true;
            }
            else
            {
                dgvsale.Columns["Document"].Visible = false;
            }

            // DisplayIndex changes shift the positions of the other columns. The order of these
            // assignments therefore affects the final layout; Fname and Time both ask for position
            // 7.
            dgvsale.Columns["Fname"].DisplayIndex = 7;
            dgvsale.Columns["Fname"].Width = 100;
            dgvsale.Columns["Fname"].HeaderText = "AccountName";
            dgvsale.Columns["fn_sysid1"].Visible = false;
            dgvsale.Columns["Doctid"].Visible = false;
            dgvsale.Columns["Document"].HeaderText = "SalesMan";
            dgvsale.Columns["Name"].HeaderText = "AccountName";
            dgvsale.Columns["Name"].Visible = false;
            dgvsale.Columns["addr1"].HeaderText = "Patient";
            dgvsale.Columns["addr1"].DisplayIndex = 8;
            dgvsale.Columns["orderno"].HeaderText = "Ref-No";
            dgvsale.Columns["Town"].Visible = true;
            dgvsale.Columns["Town"].DisplayIndex = 10;
            dgvsale.Columns["orderno"].DisplayIndex = 9;



            // The Sys column is shown only for InvType 4, and even then not when SaleTypeV is 2.
            if (InvType == 4 && SaleTypeV != 2)
            {
                dgvsale.Columns["Sys"].Visible = true;
            }
            else
            {
                dgvsale.Columns["Sys"].Visible = false;
            }
            dgvsale.Columns["transamt"].Visible = false;
            dgvsale.Columns["invform"].Visible = false;
            dgvsale.Columns["ltincl"].Visible = false;
            dgvsale.Columns["sysno"].Visible = false;
            dgvsale.Columns["drnote"].Visible = false;
            dgvsale.Columns["invdt1"].Visible = false;
            dgvsale.Columns["cacr1"].Visible = false;
            dgvsale.Columns["tin"].Visible = false;
            dgvsale.Columns["licno"].Visible = false;
            dgvsale.Columns["addr1"].Visible = true;
            dgvsale.Columns["addr2"].HeaderText = "Address";
            dgvsale.Columns["addr2"].Visible = false;
            dgvsale.Columns["addr2"].DisplayIndex = 12;
            dgvsale.Columns["addr2"].Width = 70;
            dgvsale.Columns["orderno"].Visible = false;
            dgvsale.Columns["tranname"].Visible = false;
            dgvsale.Columns["fn_sysid"].Visible = false;
            dgvsale.Columns["slm_id"].Visible = false;
            dgvsale.Columns["mfrid"].Visible = false;
            dgvsale.Columns["crid"].Visible = false;
            dgvsale.Columns["cramt"].Visible = false;
            dgvsale.Columns["drid"].Visible = false;
            dgvsale.Columns["dramt"].Visible = false;
            // This is the one column treated as optional, so grids filled without it still pass
            // through.
            if (dgvsale.Columns.Contains("BillDtMDY"))
                dgvsale.Columns["BillDtMDY"].Visible = false;
            dgvsale.Columns["invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvsale.Columns["cacr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvsale.Columns["invamt"].HeaderText = "Amount";
            dgvsale.Columns["cacr"].HeaderText = "Sale Type";
            dgvsale.Columns["invdt"].HeaderText = "Date";
            dgvsale.Columns["discper"].HeaderText = "Disc%";

            dgvsale.Columns["discper"].Width = 50;
            dgvsale.Columns["discper"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvsale.Columns["discper"].DisplayIndex = 13;

            dgvsale.Columns["Time"].DisplayIndex = 7;
            dgvsale.Columns["cacr"].Width = 70;
            dgvsale.Columns["invdt"].Width = 75;
            dgvsale.Columns["Time"].Width = 65;
            dgvsale.Columns["invamt"].MinimumWidth = 75;
            // invamt and addr1 both use Fill mode. They share the width left over after the
            // fixed-width columns, and the MinimumWidth values stop them from collapsing.
            dgvsale.Columns["invamt"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvsale.Columns["Sys"].Width = 65;
            dgvsale.Columns["Town"].Width = 50;
            dgvsale.Columns["Name"].Width = 100;

            dgvsale.Columns["addr1"].MinimumWidth = 100;
            
            dgvsale.Columns["addr1"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvsale.Columns["Rem"].Width = 70;
            dgvsale.Columns["Mobile"].Width = 80;
            dgvsale.Columns["Rem"].HeaderText = "Remarks";
            Font sizeCHT = new Font("Arial", 9, FontStyle.Bold);
            dgvsale.ColumnHeadersDefaultCellStyle.Font = sizeCHT;

            // The row count is taken after formatting, straight from the grid's Rows collection.
            panelBtn.Text = "Total Row(s) : " + dgvsale.Rows.Count.ToString();


        }
        /// <summary>
        /// Walks the form's dgvsale grid and sends each qualifying row to SalePrintMax, using the
        /// report file named by PosBillFormatName plus ".rpt". A row qualifies only when its
        /// ColSelect cell text is exactly "1" and its sysno text is non-empty. Rows are printed one
        /// at a time in grid order.
        /// </summary>
        void CheckedBillPrint()
        {
            string salesinv = "";
            for (int i = 0; i < dgvsale.Rows.Count; i++)
            {
                if (dgvsale.Rows[i].Cells["ColSelect"].Value != null && dgvsale.Rows[i].Cells["ColSelect"].Value.ToString() == 1.ToString() && dgvsale.Rows[i].Cells["sysno"].Value.ToString() != "")
                {
                    salesinv = dgvsale.Rows[i].Cells["sysno"].Value.ToString();
                    Int32 fn_sysid = 0;
                    if (dgvsale.Rows[i].Cells["fn_sysid"].Value != null)
                    {
                        if (dgvsale.Rows[i].Cells["fn_sysid"].Value.ToString() != "")
                        {
                            // The fn_sysid value parsed here is not passed to SalePrintMax; the
                            // print call receives only the report name and the sysno.
                            fn_sysid = Convert.ToInt32(dgvsale.Rows[i].Cells["fn_sysid"].Value.ToString());
                        }
                    }
                    
                    SalePrintMax(GlobalClass.PosBillFormatName + ".rpt", salesinv);
                }
            }
        }

        /// <summary>
        /// Turns every query parameter into text: null becomes "" and anything else uses its
        /// ToString. For example, a branch id of 5 is sent as "5". SQL Server must therefore
        /// convert the text when it compares it with numeric columns.
        /// </summary>
        private static object SqlValue(object value)
        {
            return value == null ? "" : value.ToString();
        }

        /// <summary>
        /// Acts on the first row whose ColSelect text is "1". The break after the confirmation ends
        /// the loop whether the user answers Yes or No, so at most one invoice is handled per call.
        /// The copy runs only when that row's Sysno text is empty. It looks up the original header
        /// by the row's locide value.
        /// </summary>
        void TransferToSalesRtn()
        {
            for (int i = 0; i < dgvsale.Rows.Count; i++)
            {
                if (dgvsale.Rows[i].Cells["ColSelect"].Value != null && dgvsale.Rows[i].Cells["ColSelect"].Value.ToString() == "1")
                {
                    if (MessageBox.Show("Do you want to transfer\nInvoice no - " + dgvsale.Rows[i].Cells["invno"].Value.ToString() + " to sales return", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        string ehmusitepechahun = "Sales return againest " + dgvsale.Rows[i].Cells["invno"].Value.ToString();

                        DataTable dt = new DataTable();

                        // The locide cell identifies the source invoice. It matches
                        // invmaster.locide for the header and invtran.sysno for the line items.
                        String locid = dgvsale.Rows[i].Cells["locide"].Value.ToString();
                        // The remark text built above is replaced with vchcounter before being
                        // sent as @rem.
                        ehmusitepechahun = vchcounter;
                        // The bill number returned here becomes the new invno and is echoed in the
                        // confirmation message once the copy succeeds.
                        String OldBillNo = GetBillNo(InvType);
                        string Name = txtPartyName.Text.Trim();
                        ehmusitepechahun = vchcounter;
                        if (dgvsale.Rows[i].Cells["Sysno"].Value.ToString() == "")
                        {
                            SqlDataAdapter da = new SqlDataAdapter();
                             // The insert runs through an adapter's Fill. It copies the original
                             // header with the new invno, today's date in every date field, the
                             // negated invamt and status '0'. In the select list addr1 appears
                             // twice, so the new row's name column receives the addr1 value.
                             da = new SqlDataAdapter("insert into invmaster(sessnid,drvname,sysno,sys,invno,rcvdt,invdt,duedt,invform,invtype,cacr,ltincl,vctype,challan,chdt,chlntrnsf,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,saletax,invamt,tendcash,retnamt,rndof,nocase,crid,crnote,cramt,drid,dramt,drnote,orderno,orderdt,freight,tranid,transamt,transadv,waybilno,tranname,lrno,lrdt,vehno,drvlicno,slm_id,acyear,discper,site,document,pydis,formno,formdt,usrid,brnid,usrdt,rem,aprv,macabr,delflg,mfrid,godwnid,status) " +
                                                    "select @sessnid Sessnid, " +
                                                    "drvname,sysno,sys,@invno as invno,@today as rcvdt,@today as invdt,@today as " +
                                                    "duedt,invform,invtype,cacr,ltincl,vctype,challan,@today as " +
                                                    "chdt,chlntrnsf,fn_sysid,addr1,addr1,addr2,town,mobile,tin,licno,saletax,-invamt as invamt,tendcash,retnamt,rndof,nocase,crid,crnote,cramt,drid,dramt,drnote,orderno,@today as " +
                                                    "orderdt,freight,tranid,transamt,transadv,waybilno,tranname,lrno,@today as " +
                                                    "lrdt,vehno,drvlicno,slm_id,acyear,discper,site,document,pydis,formno,formdt,@usrid as usrid,brnid, getdate() as " +
                                                    "usrdt,@rem as rem,aprv,@macabr as macabr,delflg,mfrid,godwnid,'0' as " +
                                                    "status from invmaster where brnid=@brnid and locide=@locide", GlobalClassSqlSev.Sqlcon);
                            da.SelectCommand.Parameters.AddWithValue("@sessnid", SqlValue(SessnId));
                            da.SelectCommand.Parameters.AddWithValue("@invno", SqlValue(OldBillNo));
                            da.SelectCommand.Parameters.AddWithValue("@today", SqlValue(GlobalClass.YYYY_MM_DD(System.DateTime.Now)));
                            da.SelectCommand.Parameters.AddWithValue("@usrid", SqlValue(GlobalClass.GlobalUserID));
                            da.SelectCommand.Parameters.AddWithValue("@rem", SqlValue(ehmusitepechahun));
                            da.SelectCommand.Parameters.AddWithValue("@macabr", SqlValue(GlobalClass.GlobalMacAbr));
                            da.SelectCommand.Parameters.AddWithValue("@brnid", SqlValue(GlobalClass.GlobalBrID));
                            da.SelectCommand.Parameters.AddWithValue("@locide", SqlValue(locid));

                            // An INSERT returns no result set, so this Fill adds no columns or
                            // rows to dt. That leaves row 0 free for the identity value read next.
                            da.Fill(dt);
                     
                            // @@IDENTITY returns the last identity value generated on this
                            // connection in any scope. The value read here serves as the sysno
                            // that links the copied line items to the new header.
                            da = new SqlDataAdapter("select @@IDENTITY as LastId", GlobalClassSqlSev.Sqlcon);
                            da.Fill(dt);
                            String id = dt.Rows[0]["LastId"].ToString();
                            
                            // Copies every invtran line whose sysno equals the source locide onto
                            // the new header. Each copy gets the negated amt, stype '8', the
                            // current user and the server time.
                            da = new SqlDataAdapter(     "insert into invtran(sysrec,sysno,slno,batchid,batchno,expmnth,mrp,stkrate,trnrate,retrate,rate1,rate2,rate3,unitid,tqty,qty,free,exdty,edcess,saltax,taxsuf,othtax,entrytax,rq,disper,disamnt,sqper,sqamt,spldisamt,amt,taxid,stype,chlno,chldt,chladjsysid,remarks,fn_sysid,txbfdis,slmid,ratevar,actualrt,usrid,usrdt,brnid,godwnid,sessnid,moddt,macaddr) " +
                            "select sysrec,@sysno as  sysno,slno,batchid,batchno,expmnth,mrp,stkrate,trnrate,retrate,rate1,rate2,rate3,unitid,tqty,qty,free,exdty,edcess,saltax,taxsuf,othtax,entrytax,rq,disper,disamnt,sqper,sqamt,spldisamt,-amt as amt,taxid,'8' as stype,chlno,chldt,chladjsysid,remarks,fn_sysid,txbfdis,slmid,ratevar,actualrt,@usrid as usrid,getdate() as usrdt,brnid,godwnid,sessnid,moddt,macaddr " +
                            "from invtran where brnid=@brnid and  sysno=@locide", GlobalClassSqlSev.Sqlcon);
                            da.SelectCommand.Parameters.AddWithValue("@sysno", SqlValue(id));
                            da.SelectCommand.Parameters.AddWithValue("@usrid", SqlValue(GlobalClass.GlobalUserID));
                            da.SelectCommand.Parameters.AddWithValue("@brnid", SqlValue(GlobalClass.GlobalBrID));
                            da.SelectCommand.Parameters.AddWithValue("@locide", SqlValue(locid));
                            da.Fill(dt);

                            // The counter is saved only after both inserts have run, so a failure
                            // in either insert leaves the stored counter unchanged.
                            UpdateBillCounter();
                            MessageBox.Show("Generated invoice no - " + OldBillNo, "Message");
                            // Both the service-invoice rows and the cached SalesFind table are
                            // emptied before FindSalesData reloads them. This way the new return
                            // appears without stale duplicates.
                            this.dtSrvInv.Rows.Clear();
                            QblDs.Tables["SalesFind"].Rows.Clear();
                            FindSalesData();
                        }

                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Picks one SQL statement from InvType first and SaleTypeV second, then runs it with the
        /// current vchcounter. Branch order matters. With InvType 2, only SaleTypeV 1 or 16 set a
        /// query, so InvType 2 with SaleTypeV 2 or 3 updates nothing. The SALECHALLAN, MfgMast and
        /// SALESRETURN branches apply only when InvType is not 2.
        /// </summary>
        void UpdateBillCounter()
        {
            SqlCommand sqlcmd = new SqlCommand();
            sqlcmd.Connection = GlobalClassSqlSev.Sqlcon;
            // This yyyy-mm-dd text of today is the key for the per-day counters of InvType 5.
            string sys = GlobalClass.YYYY_MM_DD(System.DateTime.Now);
            string UpQry = "";
            if (InvType == 2)
            {
                if (SaleTypeV == 1)
                {
                    UpQry = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='RETAILINVCE' and acyear=@acyear and macabr=@macabr";
                }
                else if (SaleTypeV == 16)
                {
                    UpQry = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='LC_RETAILINVCE' and vchtype=16 and acyear=@acyear and macabr=@macabr";
                }
            }
            else if (SaleTypeV == 2)
            {

                UpQry = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='SALECHALLAN' and vchtype=2 and acyear=@acyear and macabr=@macabr";

            }
            else if (SaleTypeV == 15)
            {
                // SaleTypeV 15 keeps its counter on the manufacturer row identified by mfridGlobal
                // rather than in sysinfo.
                UpQry = "update MfgMast set RICNT=@vchcounter where  brnid=@brnid and MfgId=@mfrid";
            }
            else if (SaleTypeV == 3)
            {
                UpQry = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='SALESRETURN' and vchtype=3 and acyear=@acyear and macabr=@macabr";
              
            }
            else if (InvType == 1 || InvType == 3)
            {
                if (SaleTypeV == 1)
                {
                    UpQry = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='TAX_INVOICE' " +
                    " and acyear=@acyear and macabr=@macabr ";
                }
                else if (SaleTypeV == 16)
                {
                    UpQry = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear=@acyear and macabr=@macabr";
                }
            }
            else if (InvType == 4)
            {
                // Two statements go in one command. The sysinfo RETAILINVCE counter takes sysCnt,
                // and the fmTran bilcnt row for Fn_sysid takes vchcounter.
                UpQry = "update sysinfo set vchcounter=@syscnt where brnid=@brnid and acyear=@acyear and macabr=@macabr and " +
                "vchname='RETAILINVCE';";
             
                UpQry = UpQry + "update fmTran set bilcnt=@vchcounter where fn_sysid=@fnsysid and acyear=@acyear";
            }
            else if (InvType == 5)
            {
                // A counter text of exactly "1" marks the first bill of the day for this
                // SaleTypeV. It inserts a BillCounter row and mirrors it into the cached
                // BillCnterDt table.
                if (vchcounter == 1.ToString())
                {
                    UpQry = "insert into BillCounter(brnid,Date,Counter,vctype)values(@brnid,@date,@vchcounter,@vctype)";

                    DataRow dr = GlobalDataTable.BillCnterDt.NewRow();

                    dr["brnid"] = GlobalClass.GlobalBrID;
                    dr["Date"] = sys;
                    dr["Counter"] = vchcounter;
                    dr["vctype"] = SaleTypeV;

                    GlobalDataTable.BillCnterDt.Rows.Add(dr);


                }
                else
                {
                    // Later bills update the stored row and the cached one. The cache must already
                    // hold a row for today's date and this SaleTypeV, or drw[0] throws.
                    UpQry = "update BillCounter set Counter=@vchcounter where brnid=@brnid and date =@date and vctype=@vctype";


                    // The filter text is built from the yyyy-mm-dd string and the numeric
                    // SaleTypeV. For example, it yields date ='2024-01-31' and vctype=1 for type
                    // 1.
                    DataRow[] drw = GlobalDataTable.BillCnterDt.Select("date ='" + sys + "' and vctype=" + SaleTypeV + "");
                    drw[0]["Counter"] = vchcounter.ToString();
                }

            }
            // An empty query means no branch matched, and nothing is written.
            if (UpQry != "")
            {
                sqlcmd.CommandText = UpQry;
                // Every parameter is added whatever the chosen query is. Each statement refers
                // only to the names it needs, and the rest are sent unused.
                sqlcmd.Parameters.AddWithValue("@vchcounter", SqlValue(vchcounter));
                sqlcmd.Parameters.AddWithValue("@brnid", SqlValue(GlobalClass.GlobalBrID));
                sqlcmd.Parameters.AddWithValue("@acyear", SqlValue(GlobalClass.GlobalAcYear));
                sqlcmd.Parameters.AddWithValue("@macabr", SqlValue(GlobalClass.GlobalMacAbr));
                sqlcmd.Parameters.AddWithValue("@mfrid", SqlValue(mfridGlobal));
                sqlcmd.Parameters.AddWithValue("@syscnt", SqlValue(sysCnt));
                sqlcmd.Parameters.AddWithValue("@fnsysid", SqlValue(Fn_sysid));
                sqlcmd.Parameters.AddWithValue("@date", SqlValue(sys));
                // @vctype is the only parameter passed as the raw integer instead of through
                // SqlValue.
                sqlcmd.Parameters.AddWithValue("@vctype", SaleTypeV);
                sqlcmd.ExecuteNonQuery();
            }

        }

        /// <summary>
        /// A credit sale with Fn_sysid 0 stops at the first message, and nothing is saved or
        /// cleared. Otherwise the previous balance is refreshed when enabled, using fn_sysid1 and
        /// the bill total. The flow then splits on whether the search panel is visible.
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {

            if (cmbcrd.SelectedItem.ToString() == "Credit" && Fn_sysid == 0)
            {
                MessageBox.Show("Party Name Not Selected.", "Message");
                txtPartyName.Focus();
            }
            else
            {
                if (GlobalClass.PreviousBalanceShow == true)
                {
                    PartyPrevBal = GlobalClass.PreviousBalance(fn_sysid1, Convert.ToDecimal(txttot.Value), GlobalClass.YYYY_MM_DD(txtInvDt));
                }
                // With the search panel open, the current record is saved under sysnoGlobal and
                // then every ticked row in the list is printed.
                if (PanelFind.Visible == true)
                {
                    SaveUpdateData(sysnoGlobal);
                    CheckedBillPrint();
                }
                else
                {
                    // PrintSave is set before saving, so later steps can tell this save came from
                    // the print button.
                    PrintSave = true;
                    if (cmbcrd.SelectedItem.ToString() == "Credit")
                    {
                        // On the entry screen, a credit sale also needs party-name text. Returning
                        // here skips the save and the Clear call, so the entry stays on screen for
                        // correction.
                        if (txtPartyName.Text == "")
                        {
                            MessageBox.Show("Party Name Should Not Be Blank", "Message");
                            txtPartyName.Focus();
                            return;
                        }
                    }

                    // The order is callBfrSave, then save, then print the bill, then send the SMS.
                    // Printing therefore happens only after SaveUpdateData has run.
                    callBfrSave();
                    SaveUpdateData(sysnoGlobal);
                    DisplayBillPrint();

                    PosSmsSend();
                }

                // Both paths that get past the checks end by clearing the form with Clear(true).
                Clear(true);
            }
        }
    }
}
