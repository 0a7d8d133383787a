/*
 * Drives the sale list grid and the print button of the pharmacy point-of-sale form. showDgvSale
 * sets which columns of a loaded sale list are visible, and their order, headers and widths, from
 * the sale type, the invoice type and global settings. The print handler either saves the current
 * bill and prints it or, when the find panel is open, saves and then prints every ticked bill in
 * the list. TransferToSalesRtn copies a ticked invoice as a negated sales-return invoice and then
 * calls UpdateBillCounter. UpdateBillCounter saves the form's vchcounter into the counter store
 * chosen by InvType and SaleTypeV.
 */
#pragma warning disable CS0162
#pragma warning disable CS1592
#pragma warning disable CS1591
#pragma warning disable CS1570
#pragma warning disable CS1587
#pragma warning disable CS1584
using System;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;

using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class PharmaPosGoods : Form
    {
        #region Method

        /// <summary>
        /// Only changes how the grid looks, never its data. It needs every named column to exist
        /// except BillDtMDY, which is checked first. Some columns are set more than once: addr1
        /// gets header "Patient" and later "Name", and transamt may be hidden by the AlowFarma
        /// check and is hidden again later. In each case the last assignment is the one that shows.
        /// </summary>
        private void showDgvSale(DataGridViewX dgvsale, int SaleTypeV, int InvType)
        {
            dgvsale.Columns["gstchkd"].Visible = false;
            dgvsale.Columns["prntype"].Visible = false;
            dgvsale.Columns["RowSlno"].Visible = false;

            dgvsale.Columns["orderno"].DisplayIndex = 8;
            dgvsale.Columns["ColImgPrec"].DisplayIndex = 38;
            int town = dgvsale.Columns["addr1"].DisplayIndex;

            dgvsale.Columns["orderno"].HeaderText = "FamilyId";

            // Sale types 1 and 2 show BillNo. Any other type hides ChlNo and shows invno under the
            // header "BillNo", so the list has one bill-number column either way.
            if (SaleTypeV == 1 || SaleTypeV == 2)
            {
                dgvsale.Columns["BillNo"].Visible = true;
                dgvsale.Columns["BillNo"].Width = 90;

            }
            else
            {
                dgvsale.Columns["ChlNo"].Visible = false;// because both bill no and chln no populated in sales whit billno only needed
                
                dgvsale.Columns["ChlNo"].Width = 5;
                dgvsale.Columns["invno"].Visible = true;
                dgvsale.Columns["invno"].HeaderText = "BillNo";
                dgvsale.Columns["invno"].Width = 90;
            }
            // This hide runs only for sale types 1 and 2 when AlowFarma is set, but the
            // unconditional hide of transamt further down covers every case anyway.
            if ((SaleTypeV == 1 || SaleTypeV == 2) && GlobalClass.AlowFarma)
            {
                dgvsale.Columns["transamt"].Visible = false;//invamt-discount
            }
            // With DisplayRegdNoInPharmaPos set, lrno and FormNo are reused to show a registration
            // number and a relation. Otherwise both stay hidden.
            if (GlobalClass.DisplayRegdNoInPharmaPos )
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
            // The Document column is shown only when a salesman name is compulsory, and it is
            // given the header "SalesMan" further down.
            if (GlobalClass.CompulsorySalesManName)
            {
                dgvsale.Columns["Document"].Visible = true;
            }
            else
            {
                dgvsale.Columns["Document"].Visible = false;
            }

            dgvsale.Columns["mobile"].Visible = false;
            // Setting DisplayIndex moves the other columns along. Time is also given index 7
            // later, so the final order depends on the order of these assignments, and moving them
            // can change the layout.
            dgvsale.Columns["Fname"].DisplayIndex = 7;
            dgvsale.Columns["Fname"].HeaderText = "AccountName";
            dgvsale.Columns["Fname"].Visible = false;
            dgvsale.Columns["fn_sysid1"].Visible = false;

            dgvsale.Columns["Doctid"].Visible = false;

            dgvsale.Columns["Document"].HeaderText = "SalesMan";


            dgvsale.Columns["Name"].HeaderText = "AccountName";
            dgvsale.Columns["Name"].Visible = false;

            dgvsale.Columns["addr1"].HeaderText = "Patient";
            dgvsale.Columns["addr1"].DisplayIndex = 8;

            dgvsale.Columns["Town"].Visible = true;
            dgvsale.Columns["Town"].DisplayIndex = 10;


            // Sys is shown only for pharmacy invoices (InvType 4) that are not sale challans
            // (SaleTypeV 2). For example, InvType 4 with SaleTypeV 1 shows it, and InvType 4 with
            // SaleTypeV 2 hides it.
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
            dgvsale.Columns["addr1"].HeaderText = "Name";
            dgvsale.Columns["addr2"].Visible = false;



            dgvsale.Columns["addr2"].DisplayIndex = 12;
            dgvsale.Columns["addr2"].Width = 70;
            dgvsale.Columns["tranname"].Visible = false;
            dgvsale.Columns["fn_sysid"].Visible = false;
            dgvsale.Columns["slm_id"].Visible = false;
            dgvsale.Columns["mfrid"].Visible = false;
            dgvsale.Columns["crid"].Visible = false;
            dgvsale.Columns["cramt"].Visible = false;
            dgvsale.Columns["drid"].Visible = false;
            dgvsale.Columns["dramt"].Visible = false;
            // BillDtMDY is the only column whose presence is checked, so a result set without it
            // does not throw here.
            if (dgvsale.Columns.Contains("BillDtMDY"))
            {
                dgvsale.Columns["BillDtMDY"].Visible = false;
            }

            dgvsale.Columns["invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvsale.Columns["cacr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvsale.Columns["invamt"].HeaderText = "Amount";
            dgvsale.Columns["cacr"].HeaderText = "Sale Type";
            dgvsale.Columns["cacr"].Visible = false;
            dgvsale.Columns["invdt"].HeaderText = "Date";
            dgvsale.Columns["discper"].Visible = false;

            dgvsale.Columns["Fname"].Width = 100;
            dgvsale.Columns["Doctor"].Width = 150;
            dgvsale.Columns["Time"].DisplayIndex = 7;
            dgvsale.Columns["cacr"].Width = 70;

            dgvsale.Columns["invdt"].Width = 75;
            dgvsale.Columns["invdt"].DisplayIndex = 5;
            dgvsale.Columns["Time"].Width = 65;
            dgvsale.Columns["invamt"].MinimumWidth = 100;

            dgvsale.Columns["Sys"].Width = 65;
            dgvsale.Columns["Town"].Width = 100;
            dgvsale.Columns["addr1"].MinimumWidth = 150;
            // addr1 fills the leftover grid width but never shrinks below 150 pixels.
            dgvsale.Columns["addr1"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvsale.Columns["Rem"].Width = 70;


            dgvsale.Columns["Mobile"].Width = 80;
            dgvsale.Columns["Rem"].HeaderText = "Remarks";

            System.Drawing.Font aFont = new System.Drawing.Font("Arial", 9, FontStyle.Bold);
            dgvsale.ColumnHeadersDefaultCellStyle.Font = aFont;

            // The count is read after the layout is set and covers every row now in the grid.
            panelBtn.Text = "Total Row(s) : " + dgvsale.Rows.Count.ToString();
        }

        /// <summary>
        /// Prints each ticked row with a non-empty sysno, one report per row, in grid order. The
        /// report file name is PosBillFormatName plus ".rpt". A row is ticked when its ColSelect
        /// value reads "1", so a null or "0" checkbox value is skipped.
        /// </summary>
        private void CheckedBillPrint()
        {
            string sysno = "";

            for (int i = 0; i < dgvsale.Rows.Count; i++)
            {
                // The null check on ColSelect comes first, so the ToString calls after it do not
                // run on an unset checkbox. The sysno check still calls ToString on the sysno cell
                // itself.
                if (dgvsale.Rows[i].Cells["ColSelect"].Value != null && dgvsale.Rows[i].Cells["ColSelect"].Value.ToString() == 1.ToString() && dgvsale.Rows[i].Cells["sysno"].Value.ToString() != "")
                {
                    sysno = dgvsale.Rows[i].Cells["sysno"].Value.ToString();

                    int fn_sysid = 0;
                    if (dgvsale.Rows[i].Cells["fn_sysid"].Value != null)
                    {
                        fn_sysid = dgvsale.Rows[i].Cells["fn_sysid"].Value.ToString() != ""
                        ? Convert.ToInt32(dgvsale.Rows[i].Cells["fn_sysid"].Value.ToString()) : 0;
                    }
                    // sysno is passed as the key of the bill to print. The fn_sysid worked out
                    // above does not take part in this call.
                    SalePrintMax(GlobalClass.PosBillFormatName + ".rpt", sysno);
                }
            }
        }

        /// <summary>
        /// Convert.ToString turns a null value into an empty string, so every parameter built
        /// through this helper is sent as text and SQL Server converts it to the column type.
        /// </summary>
        private static string SqlParamText(object value)
        {
            return Convert.ToString(value);
        }

        /// <summary>
        /// Acts on the first ticked row only. The return after its confirmation ends the loop
        /// whether the user answers Yes or No, so later ticked rows are never looked at.
        /// </summary>
        private void TransferToSalesRtn()
        {
            for (int i = 0; i < dgvsale.Rows.Count; i++)
            {
                if (dgvsale.Rows[i].Cells["ColSelect"].Value != null && dgvsale.Rows[i].Cells["ColSelect"].Value.ToString() == "1")
                {
                    if (MessageBox.Show("Do you want to transfer\nInvoice no - "
                    + dgvsale.Rows[i].Cells["invno"].Value.ToString() + " to sales return", "Message",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        string remall = "Sales return againest " + dgvsale.Rows[i].Cells["invno"].Value.ToString();
                        DataTable dt = new DataTable();
                        // locide identifies the source invoice. It is used as the invmaster key
                        // and also as the sysno to match in invtran.
                        string isso = dgvsale.Rows[i].Cells["locide"].Value.ToString();
                        // remall is overwritten with vchcounter, so the "Sales return againest"
                        // text built above is not what gets stored in rem.
                        remall = vchcounter;
                        // The new bill number is fetched before the insert. UpdateBillCounter runs
                        // only after both inserts, so the counter moves on only when the copy has
                        // run.
                        string BillNo = GetBillNo(InvType);

                        string strPartyName = txtPartyName.Text.Trim();
                        remall = vchcounter;
                        // The copy runs only when the row's Sysno cell is empty. Otherwise the Yes
                        // answer does nothing further.
                        if (dgvsale.Rows[i].Cells["Sysno"].Value.ToString() == "")
                        {
                            string today = GlobalClass.YYYY_MM_DD(DateTime.Now);
                            // Copies the source header into a new invmaster row with today's date
                            // in every date field, the new bill number, the current session, user
                            // and machine, and a negated invamt. For example, an invoice of 250
                            // becomes one of -250. Name is filled from addr1, and status is reset
                            // to '0'.
                            SqlDataAdapter da = new SqlDataAdapter("insert into invmaster(sessnid,drvname,sysno,sys,invno,rcvdt,invdt,duedt,invform,invtype,cacr,ltincl,vctype,challan,chdt,"+
                            "chlntrnsf,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,saletax,invamt,tendcash,retnamt,rndof,nocase,crid,crnote,cramt,drid,dramt,drnote,orderno,"+
                            "orderdt,freight,tranid,transamt,transadv,waybilno,tranname,lrno,lrdt,vehno,drvlicno,slm_id,acyear,discper,site,document,pydis,formno,"+
                            "formdt,usrid,brnid,usrdt,rem,aprv,macabr,delflg,mfrid,godwnid,status) select @sessnid Sessnid, drvname,sysno,sys,@invno as invno,"+
                             "@today as rcvdt,@today as invdt,@today"
                             + " as duedt,invform,invtype,cacr,ltincl,vctype,challan,@today as chdt,chlntrnsf,fn_sysid,addr1,addr1,addr2,"+
                             "town,mobile,tin,licno,saletax,-invamt as invamt,tendcash,retnamt,rndof,nocase,crid,crnote,cramt,drid,dramt,drnote,orderno,@today" 
                             + " as orderdt,freight,tranid,transamt,transadv,waybilno,tranname,lrno,@today as  lrdt,vehno,drvlicno,slm_id,acyear,"+
                             "discper,site,document,pydis,formno,formdt,@usrid as usrid,brnid, getdate() as  usrdt,@rem as rem,aprv,@macabr" 
                             + " as macabr,delflg,mfrid,godwnid,'0' as  status from invmaster where brnid=@brnid and locide=@locide", GlobalClassSqlSev.Sqlcon);
                            da.SelectCommand.Parameters.AddWithValue("@sessnid", SqlParamText(SessnId));
                            da.SelectCommand.Parameters.AddWithValue("@invno", SqlParamText(BillNo));
                            da.SelectCommand.Parameters.AddWithValue("@today", SqlParamText(today));
                            da.SelectCommand.Parameters.AddWithValue("@usrid", SqlParamText(GlobalClass.GlobalUserID));
                            da.SelectCommand.Parameters.AddWithValue("@rem", SqlParamText(remall));
                            da.SelectCommand.Parameters.AddWithValue("@macabr", SqlParamText(GlobalClass.GlobalMacAbr));
                            da.SelectCommand.Parameters.AddWithValue("@brnid", SqlParamText(GlobalClass.GlobalBrID));
                            da.SelectCommand.Parameters.AddWithValue("@locide", SqlParamText(isso));
                            // An INSERT returns no result set, so this Fill adds nothing to dt.
                            // That is why the identity value read next ends up in dt.Rows[0].
                            da.Fill(dt);

                            // @@IDENTITY is read through a second adapter on the same shared
                            // connection. It gives the last identity value made on that
                            // connection, which is taken as the new header's sysno.
                            da = new SqlDataAdapter("select @@IDENTITY as LastId", GlobalClassSqlSev.Sqlcon);
                            da.Fill(dt);

                            string lastid = dt.Rows[0]["LastId"].ToString();

                            // Copies every line item of the source invoice under the new header's
                            // sysno. Each amt is negated and stype is set to '8', so the lines
                            // offset the original sale in the same way as the header total.
                            da = new SqlDataAdapter("insert into invtran(sysrec,sysno,slno,batchid,batchno,expmnth,mrp,stkrate,trnrate,retrate,rate1,rate2,rate3,unitid,tqty,qty,free,exdty,edcess,saltax,"+
                                                    "taxsuf,othtax,entrytax,rq,disper,disamnt,sqper,sqamt,spldisamt,amt,taxid,stype,chlno,chldt,chladjsysid,remarks,fn_sysid,txbfdis,slmid,ratevar,actualrt,usrid,"+
                                                    "usrdt,brnid,godwnid,sessnid,moddt,macaddr) select sysrec,@lastid as  sysno,slno,batchid,batchno,expmnth,mrp,stkrate,trnrate,retrate,rate1,rate2,rate3,unitid,tqty,qty,free,exdty,edcess,"+
                                                    "saltax,taxsuf,othtax,entrytax,rq,disper,disamnt,sqper,sqamt,spldisamt,-amt as amt,taxid,'8' as stype,chlno,chldt,chladjsysid,remarks,fn_sysid,txbfdis,slmid,ratevar,actualrt,@usrid" 
                                                    + " as usrid,getdate() as usrdt,brnid,godwnid,sessnid,moddt,macaddr from invtran where brnid=@brnid and  sysno=@sysno", GlobalClassSqlSev.Sqlcon);
                            da.SelectCommand.Parameters.AddWithValue("@lastid", SqlParamText(lastid));
                            da.SelectCommand.Parameters.AddWithValue("@usrid", SqlParamText(GlobalClass.GlobalUserID));
                            da.SelectCommand.Parameters.AddWithValue("@brnid", SqlParamText(GlobalClass.GlobalBrID));
                            da.SelectCommand.Parameters.AddWithValue("@sysno", SqlParamText(isso));
                            da.Fill(dt);

                            // Saves vchcounter using the same InvType and SaleTypeV branches as
                            // any other save.
                            UpdateBillCounter();
                            MessageBox.Show("Generated invoice no - " + BillNo, "Message");
                            // Both the cached server table and the SalesFind table are cleared
                            // before FindSalesData reloads, so the new return shows up in place of
                            // the stale list.
                            dtSrvInv.Rows.Clear();
                            QblDs.Tables["SalesFind"].Rows.Clear();
                            this.FindSalesData();
                        }
                    }
                    return;
                }
            }
        }


        /// <summary>
        /// Picks one SQL text from InvType and SaleTypeV and runs it on the shared connection. The
        /// order of branches matters: InvType 2 is checked first, so sale types 2, 15 and 3 reach
        /// their own counters only when InvType is not 2. If no branch matches, or InvType is 2
        /// with a sale type other than 1 or 16, cmdt stays empty and nothing is written.
        /// </summary>
        private void UpdateBillCounter()
        {
            SqlCommand sc = new SqlCommand();
            sc.Connection = GlobalClassSqlSev.Sqlcon;
            string dt = GlobalClass.YYYY_MM_DD(DateTime.Now);
            string cmdt = "";
            if (InvType == 2)// if gst sale
            {
                if (SaleTypeV == 1)
                {
                    cmdt = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='RETAILINVCE' and acyear=@acyear and macabr=@macabr";
                }
                else if (SaleTypeV == 16)
                {
                    cmdt = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='LC_RETAILINVCE' and vchtype=16 and acyear=@acyear and macabr=@macabr";
                }
            }
            else if (SaleTypeV == 2)//if sale chln
            {
                cmdt = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='SALECHALLAN' and vchtype=2 and acyear=@acyear and macabr=@macabr";
            }
            else if (SaleTypeV == 15)
            {
                // Sale type 15 keeps its counter per manufacturer in MfgMast.RICNT, keyed by
                // mfridGlobal, and not in sysinfo.
                cmdt = "update MfgMast set RICNT=@vchcounter where  brnid=@brnid and MfgId=@mfrid";
            }
            else if (SaleTypeV == 3)//sale rtn
            {
                cmdt = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='SALESRETURN' and vchtype=3 and acyear=@acyear and macabr=@macabr";
            }
            else if (InvType == 1 || InvType == 3)//if sale chln no gst sale bill
            {
                if (SaleTypeV == 1)// if sales bill
                {
                    cmdt = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='TAX_INVOICE'  and acyear=@acyear and macabr=@macabr ";
                }
                else if (SaleTypeV == 16)// if Landcash sales bill
                {
                    cmdt = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear=@acyear and macabr=@macabr";
                }
            }
            else if (InvType == 4)// if pharama bill
            {
                // Two statements run in one command. The shared RETAILINVCE row gets sysCnt, while
                // the party's fmTran row, keyed by Fn_sysid, gets its own bill count from
                // vchcounter.
                cmdt = "update sysinfo set vchcounter=@syscnt where brnid=@brnid and acyear=@acyear and macabr=@macabr and vchname='RETAILINVCE';"
                         + "update fmTran set bilcnt=@vchcounter where fn_sysid=@fnsysid and acyear=@acyear";
            }
            else if (InvType == 5)
            {
                // The InvType 5 counters restart each day. A counter of "1" means the first bill
                // of the day, so a new BillCounter row is inserted and mirrored in the BillCnterDt
                // cache. Any other value updates the row for today and this sale type.
                if (vchcounter == 1.ToString())
                {
                    cmdt = "insert into BillCounter(brnid,Date,Counter,vctype)values(@brnid,@date,@vchcounter,@vctype)";
                    DataRow dr = GlobalDataTable.BillCnterDt.NewRow();
                    dr["brnid"] = GlobalClass.GlobalBrID;
                    dr["Date"] = dt;
                    dr["Counter"] = vchcounter;
                    dr["vctype"] = SaleTypeV;
                    GlobalDataTable.BillCnterDt.Rows.Add(dr);
                }
                else
                {
                    cmdt = "update BillCounter set Counter=@vchcounter where date =@date and vctype=@vctype and brnid=@brnid";
                    // The cache lookup builds a filter string from today's date and SaleTypeV, and
                    // it writes through dr[0], so a row for today must already be cached.
                    DataRow[] dr = GlobalDataTable.BillCnterDt.Select("date ='" + dt + "' and vctype=" + SaleTypeV + "");
                    dr[0]["Counter"] = vchcounter.ToString();
                }
            }
            // Every parameter is added whatever statement was chosen. Each statement uses only the
            // ones it names.
            if (cmdt != "")
            {
                sc.CommandText = cmdt;
                sc.Parameters.AddWithValue("@vchcounter", SqlParamText(vchcounter));
                sc.Parameters.AddWithValue("@brnid", SqlParamText(GlobalClass.GlobalBrID));
                sc.Parameters.AddWithValue("@acyear", SqlParamText(GlobalClass.GlobalAcYear));
                sc.Parameters.AddWithValue("@macabr", SqlParamText(GlobalClass.GlobalMacAbr));
                sc.Parameters.AddWithValue("@mfrid", SqlParamText(mfridGlobal));
                sc.Parameters.AddWithValue("@syscnt", SqlParamText(sysCnt));
                sc.Parameters.AddWithValue("@fnsysid", SqlParamText(Fn_sysid));
                sc.Parameters.AddWithValue("@date", SqlParamText(dt));
                sc.Parameters.AddWithValue("@vctype", SaleTypeV);
                sc.ExecuteNonQuery();
            }
        }


        #endregion
        

        #region Fn_Events

        private void btn_Print_Click(object sender, EventArgs e)
        {
            // A credit sale cannot be printed until a party has been picked, which is when
            // Fn_sysid is non-zero. Focus goes back to the party box.
            if (cmbcrd.SelectedItem.ToString() == "Credit" && Fn_sysid == 0)
            {
                MessageBox.Show("Party Name Not Selected.", "Message");
                txtPartyName.Focus();
            }
            else
            {
               
                if (GlobalClass.PreviousBalanceShow)
                {
                    // The previous balance is worked out before saving, from fn_sysid1, the bill
                    // total and the invoice date.
                    PartyPrevBal = GlobalClass.PreviousBalance(fn_sysid1, Convert.ToDecimal(txttot.Value), GlobalClass.YYYY_MM_DD(txtInvDt));
                }
                // With the find panel open, the current bill is saved and then every ticked bill
                // in the list is printed. This path does not run the blank party-name check or
                // callBfrSave.
                if (PanelFind.Visible)
                {
                    SaveUpdateData(sysnoGlobal);
                    CheckedBillPrint();

                }
                else
                {
                    if (cmbcrd.SelectedItem.ToString() == "Credit")
                    {
                        // A credit bill also needs a non-blank party name. Returning here skips
                        // the save and also the Clear at the end, so the entered bill stays on the
                        // form.
                        if (txtPartyName.Text == "")
                        {
                            MessageBox.Show("Party Name Should Not Be Blank", "Message");
                            txtPartyName.Focus();
                            return;
                        }

                    }
                    // The steps run in this order: the pre-save step, then the save, then the bill
                    // print, then the SMS, so the print and the SMS come after the save.
                    callBfrSave();
                    SaveUpdateData(sysnoGlobal);
                    DisplayBillPrint();
                    PosSmsSend();
                }
                // Resets the form after either path, but not after the early return for a blank
                // party name.
                Clear(true);
            }
        }

        #endregion
    }
}
