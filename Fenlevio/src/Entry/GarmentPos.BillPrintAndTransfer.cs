/*
 * Prints or converts the sales that are ticked in the dgvsale grid, and writes the bill counter
 * back to the database. The print button calls DisplayBillPrint while panelTop is shown, and
 * otherwise calls CheckedBillPrint. CheckedBillPrint gathers the ticked rows into comma-separated
 * key lists and passes them, with a layout path taken from PrjSetDt, to SalePrintMax.
 * TransferToSalesRtn copies the first ticked invoice and its lines into a new invoice with negated
 * amounts, then calls UpdateBillCounter, which stores vchcounter in the table chosen by InvType
 * and SaleTypeV. A row counts as ticked when its ColSelect cell reads "1".
 */
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class GarmentPos : Form
    {
        /// <summary>
        /// Builds two comma-separated key lists from the ticked rows. For example, ticked rows with
        /// LocIde 0 and sysno 12, LocIde 0 and sysno 15, and LocIde 40 give sysno1 "12,15" and
        /// Loc_id "40". Both lists go to a single SalePrintMax call, so a mixed selection prints
        /// together.
        /// </summary>
        private void CheckedBillPrint()
        {
            string Loc_id = "";
            string sysno1 = "";

            int fn_sysid = 0;

            for (int i = 0; i < dgvsale.Rows.Count; i++)
            {
                // A LocIde of "0" means the row is keyed by its sysno instead; ticked rows of this
                // kind with an empty sysno are skipped.
                if (dgvsale.Rows[i].Cells["LocIde"].Value.ToString() == "0")
                {
                    if (dgvsale.Rows[i].Cells["ColSelect"].Value != null &&
                        dgvsale.Rows[i].Cells["ColSelect"].Value.ToString() == 1.ToString() &&
                        dgvsale.Rows[i].Cells["sysno"].Value.ToString() != "")
                    {
                        if (sysno1 == "")
                        {
                            sysno1 = dgvsale.Rows[i].Cells["sysno"].Value.ToString();
                        }
                        else
                        {
                            sysno1 = sysno1 + "," + dgvsale.Rows[i].Cells["sysno"].Value.ToString();
                        }


                        // fn_sysid is reset for each qualifying row. A missing or empty cell
                        // leaves it at 0, and non-numeric text makes Convert.ToInt32 throw.
                        fn_sysid = 0;
                        if (dgvsale.Rows[i].Cells["fn_sysid"].Value != null)
                        {
                            if (dgvsale.Rows[i].Cells["fn_sysid"].Value.ToString() != "")
                            {
                                fn_sysid = Convert.ToInt32(dgvsale.Rows[i].Cells["fn_sysid"].Value.ToString());
                            }
                        }
                    }
                }
                else
                {
                    // Any other LocIde value is itself the key; ticked rows with an empty LocIde
                    // add nothing.
                    if (dgvsale.Rows[i].Cells["ColSelect"].Value != null &&
                        dgvsale.Rows[i].Cells["ColSelect"].Value.ToString() == 1.ToString() &&
                        dgvsale.Rows[i].Cells["LocIde"].Value.ToString() != "")
                    {
                        if (Loc_id == "")
                        {
                            Loc_id = dgvsale.Rows[i].Cells["LocIde"].Value.ToString();

                        }
                        else
                        {
                            Loc_id = Loc_id + "," + dgvsale.Rows[i].Cells["LocIde"].Value.ToString();
                        }
                        fn_sysid = 0;
                        if (dgvsale.Rows[i].Cells["fn_sysid"].Value != null)
                        { 
                            if (dgvsale.Rows[i].Cells["fn_sysid"].Value.ToString() != "")
                            {
                                fn_sysid = Convert.ToInt32(dgvsale.Rows[i].Cells["fn_sysid"].Value.ToString());
                            }
                        }
                        DataRow[] rtnrec = GlobalDataTable.FMastersale.Select("fn_sysid = '" + fn_sysid + "'");
                    }


                }
            }


            DataRow[] dr1;
            if (Loc_id != "" || sysno1 != "")
            {
                dr1 = null; int cnt = 0;
                // Rows of PrjSetDt whose slno equals SaleTypeV are counted in table order. The row
                // used is the one whose position matches the CompSet setting named SetBilIModPos2
                // plus the sale type, which defaults to "1". For example, SaleTypeV 2 with the
                // setting "2" prints through the paths of the second slno='2' row. If the setting
                // is larger than the row count, nothing prints and no message appears.
                dr1 = GlobalDataTable.PrjSetDt.Select(" slno='" + SaleTypeV + "'");
                foreach (DataRow dr in dr1)
                {
                    cnt++;
                    if (cnt.ToString() == GlobalClass.GetSetting("CompSet", "SetBilIModPos2" + SaleTypeV.ToString(), "1"))
                    {
                        SalePrintMax(dr["paths"].ToString().Trim(), Loc_id, sysno1);

                     // Returning here keeps the sale-type-1 fallback below from also printing.
                     return;
                    }
                }

                // The method borrows sale type 1's layouts, chosen by SetBilIModPos21 in the same
                // way, only when sale types 15 or 16 have no layout rows at all. If rows exist but
                // none matches the setting, the fallback is skipped.
                if (cnt == 0 && (SaleTypeV == 16 || SaleTypeV == 15))
                {
                    dr1 = GlobalDataTable.PrjSetDt.Select("slno='1'");
                    foreach (DataRow dr in dr1)
                    {
                        cnt++;
                        if (cnt.ToString() == GlobalClass.GetSetting("CompSet", "SetBilIModPos21", "1"))
                        {
                            SalePrintMax(dr["paths"].ToString().Trim(), Loc_id, sysno1);

                            return;
                        }
                    }

                }


                
            }
            else
            {
                // Reached only when neither list received a key.
                MessageBox.Show("Select Any One", "Message");
            }
        }

        /// <summary>
        /// Handles only the first ticked row. The break after the confirmation runs whether the
        /// user answers Yes or No, so later ticked rows are ignored, and answering No ends the
        /// whole transfer.
        /// </summary>
        private void TransferToSalesRtn()
        {
        


                for (int i = 0; i < dgvsale.Rows.Count; i++)
                {
                    if (dgvsale.Rows[i].Cells["ColSelect"].Value != null &&
                        dgvsale.Rows[i].Cells["ColSelect"].Value.ToString() == "1")
                    {
                        if (MessageBox.Show("Do you want to transfer\nInvoice no - " + dgvsale.Rows[i].Cells["invno"].Value.ToString() + " to sales return", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {

                            string rem = "Sales return againest " + dgvsale.Rows[i].Cells["invno"].Value.ToString();


                            DataTable dtinsert = new DataTable();
                            // The grid's locide value is the key both for the invmaster row and
                            // for the sysno of the invtran lines copied below.
                            string sysno = dgvsale.Rows[i].Cells["locide"].Value.ToString();

                            rem = vchcounter;

                            // The new invoice number is fetched for the current InvType before
                            // anything is written.
                            string invno = GetBillNo(InvType);


                            rem = vchcounter;
                            // Rows are transferred only when they have no Sysno value. For other
                            // rows nothing is written, yet the loop still stops at this row.
                            if (dgvsale.Rows[i].Cells["Sysno"].Value.ToString() == "")
                            {

                                SqlDataAdapter adapter;
                                string today = GlobalClass.YYYY_MM_DD(DateTime.Now);
                                // Copies each invmaster row that matches the branch and locide.
                                // The copy gets the new number, today's date as its receipt,
                                // invoice, due, order and lorry-receipt dates, the current user
                                // and machine, status '0', and a negated invamt, so it offsets the
                                // original sale.
                                string SQlLoad = " insert into invmaster(sysno,sys,invno,rcvdt,invdt,duedt,invform,invtype,cacr,ltincl,vctype,challan,chdt,chlntrnsf,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,saletax,invamt,tendcash,retnamt,rndof,nocase,crid,crnote,cramt,drid,dramt,drnote,orderno,orderdt,freight,tranid,transamt,transadv,waybilno,tranname,lrno,lrdt,vehno  ,drvlicno,slm_id,acyear,discper,site,document,pydis,formno,formdt,usrid,brnid,usrdt,rem,aprv,macabr,delflg,mfrid,godwnid,status) select  sysno,sys,@invno as invno,@today as rcvdt,@today as invdt,@today as duedt,invform,invtype,cacr,ltincl,vctype,challan,chdt,chlntrnsf,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,saletax,-invamt as invamt,tendcash,retnamt,rndof,nocase,crid,crnote,cramt,drid,dramt,drnote,orderno,@today as orderdt,freight,tranid,transamt,transadv,waybilno,tranname,lrno,@today as  lrdt,vehno,drvlicno,slm_id,acyear,discper,site,document,pydis,formno,formdt,@usrid as usrid,brnid, @today as  usrdt,@rem as rem,aprv,@macabr as macabr,delflg,mfrid,godwnid,'0' as  status from invmaster where brnid=@brnid and locide=@locide";
                                adapter = new SqlDataAdapter(SQlLoad, GlobalClassSqlSev.Sqlcon);
                                adapter.SelectCommand.Parameters.AddWithValue("@invno", Convert.ToString(invno));
                                adapter.SelectCommand.Parameters.AddWithValue("@today", Convert.ToString(today));
                                adapter.SelectCommand.Parameters.AddWithValue("@usrid", Convert.ToString(GlobalClass.GlobalUserID));
                                adapter.SelectCommand.Parameters.AddWithValue("@rem", Convert.ToString(rem));
                                adapter.SelectCommand.Parameters.AddWithValue("@macabr", Convert.ToString(GlobalClass.GlobalMacAbr));
                                adapter.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                                adapter.SelectCommand.Parameters.AddWithValue("@locide", Convert.ToString(sysno));

                                // Fill runs the INSERT. Because an INSERT returns no result set,
                                // dtinsert stays empty, so the next Fill puts LastId in row 0.
                                adapter.Fill(dtinsert);


                                // @@IDENTITY returns the last identity value created on this
                                // connection, which here is the new invmaster row. It becomes the
                                // sysno of the copied lines.
                                adapter = new SqlDataAdapter("select @@IDENTITY as LastId", GlobalClassSqlSev.Sqlcon);

                                adapter.Fill(dtinsert);
                                string lastId = dtinsert.Rows[0].ItemArray[dtinsert.Columns.IndexOf("LastId")].ToString();

                                // Copies every invtran line of the original under the new sysno,
                                // with a negated amt, stype '8', and the current user and date.
                                // Quantities, rates and the other fields are copied unchanged.
                                adapter = new SqlDataAdapter("insert into invtran(sysrec,sysno,slno,batchid,batchno,expmnth,mrp,stkrate,trnrate,retrate,rate1,rate2,rate3,unitid,tqty,qty,free,exdty,edcess,saltax,taxsuf,othtax,entrytax,rq,disper,disamnt,sqper,sqamt,spldisamt,amt,taxid,stype,chlno,chldt,chladjsysid,remarks,fn_sysid,txbfdis,slmid,ratevar,actualrt,usrid,usrdt,updt,brnid,godwnid) select sysrec,@lastid as  sysno,slno,batchid,batchno,expmnth,mrp,stkrate,trnrate,retrate,rate1,rate2,rate3,unitid,tqty,qty,free,exdty,edcess,saltax,taxsuf,othtax,entrytax,rq,disper,disamnt,sqper,sqamt,spldisamt,-amt as amt,taxid,'8' as stype,chlno,chldt,chladjsysid,remarks,fn_sysid,txbfdis,slmid,ratevar,actualrt,@usrid as usrid,@today as usrdt,@today as updt,brnid,godwnid from invtran where brnid=@brnid and  sysno=@sysno", GlobalClassSqlSev.Sqlcon);
                                adapter.SelectCommand.Parameters.AddWithValue("@lastid", Convert.ToString(lastId));
                                adapter.SelectCommand.Parameters.AddWithValue("@usrid", Convert.ToString(GlobalClass.GlobalUserID));
                                adapter.SelectCommand.Parameters.AddWithValue("@today", Convert.ToString(today));
                                adapter.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                                adapter.SelectCommand.Parameters.AddWithValue("@sysno", Convert.ToString(sysno));

                                adapter.Fill(dtinsert);


                                // The two inserts and the counter update are separate commands, so
                                // an exception in a later one leaves the earlier rows already
                                // written.
                                UpdateBillCounter();
                                MessageBox.Show("Generated invoice no - " + invno, "Message");
                                // Clearing the cached results and reloading makes the new return
                                // appear in the grid.
                                dtSrvInv.Rows.Clear();
                                QblDs.Tables["SalesFind"].Rows.Clear();
                                FindSalesData();
                                
                            }
                           

                        }
                        break;
                    }
                }
            
        }

        /// <summary>
        /// Picks one counter query, tested in branch order. InvType 2 is checked first; after it,
        /// SaleTypeV 2, 15 and 3 win regardless of InvType, and only then InvType 1, 3, 4 and 5 are
        /// tested. For example, InvType 1 with SaleTypeV 2 updates SALECHALLAN, while InvType 2
        /// with SaleTypeV 2 matches no inner case and writes nothing.
        /// </summary>
        private void UpdateBillCounter()
        {
            SqlCommand Sqlcmd = new SqlCommand();
            Sqlcmd.Connection = GlobalClassSqlSev.Sqlcon;
            string yyyymmdd = GlobalClass.YYYY_MM_DD(DateTime.Now);
            string qrycount = "";

            if (InvType == 2)
            {
                if (SaleTypeV == 1)
                {
                    qrycount = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='RETAILINVCE' and acyear=@acyear ";

                }
                else if (SaleTypeV == 16)
                {

                    qrycount = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='LC_RETAILINVCE' and vchtype=16 and acyear=@acyear ";

                }
            }
          
            
            else if (SaleTypeV == 2)
            {

                qrycount = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='SALECHALLAN' and vchtype=2 and acyear=@acyear ";

            }
            else if (SaleTypeV == 15)
            {
                // Sale type 15 keeps its counter per manufacturer in MfgMast, keyed by
                // mfridGlobal, instead of in sysinfo.
                qrycount = "update MfgMast set RICNT=@vchcounter where  brnid=@brnid and MfgId=@mfrid";
            }
            else if (SaleTypeV == 3)
            {

                qrycount = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='SALESRETURN' and vchtype=3 and acyear=@acyear ";

            }
            else if (InvType == 1 || InvType == 3)
            {
                if (SaleTypeV == 1)
                {
                    qrycount = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='TAX_INVOICE'  and acyear=@acyear  ";

                }
                else if (SaleTypeV == 16)
                {

                    qrycount = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear=@acyear ";

                }
            }
           
            else if (InvType == 4)
            {
               
             
                // Two statements run as one batch: sysinfo's RETAILINVCE row receives sysCnt, and
                // the fmTran row for Fn_sysid receives vchcounter as its bilcnt.
                qrycount = "update sysinfo set vchcounter=@syscnt where brnid=@brnid and acyear=@acyear  and vchname='RETAILINVCE';";
               
                qrycount = qrycount + "update fmTran set bilcnt=@vchcounter where fn_sysid=@fn_sysid and acyear=@acyear";
            }
           
            else if (InvType == 5)
            {
                // InvType 5 counts bills per day and sale type. A counter of "1" marks the day's
                // first bill, so a new BillCounter row is inserted and mirrored in the cached
                // BillCnterDt; later bills update that row.
                if (vchcounter == 1.ToString())
                {
                    qrycount = "insert into BillCounter(brnid,Date,Counter,vctype)values(@brnid,@date,@vchcounter,@vctype)";
                    DataRow dr;
                    dr = GlobalDataTable.BillCnterDt.NewRow();
                    dr["brnid"] = GlobalClass.GlobalBrID;
                    dr["Date"] = yyyymmdd;
                    dr["Counter"] = vchcounter;
                    dr["vctype"] = SaleTypeV;
                    GlobalDataTable.BillCnterDt.Rows.Add(dr);
                }

                else
                {
                    qrycount = "update BillCounter set Counter=@vchcounter where date =@date and vctype=@vctype and brnid=@brnid";
                    // The cached table must already hold today's row for SaleTypeV; with no match,
                    // rplisrec[0] throws before the database is updated.
                    DataRow[] rplisrec = GlobalDataTable.BillCnterDt.Select("date ='" + yyyymmdd + "' and vctype=" + SaleTypeV + "");
                    rplisrec[0]["Counter"] = vchcounter.ToString();
                }


            }
            if (qrycount != "")
            {
                Sqlcmd.CommandText = qrycount;
                // Every parameter is added whatever the chosen query is, so one block serves all
                // the branches; the chosen text ignores the parameters it does not name.
                Sqlcmd.Parameters.AddWithValue("@vchcounter", Convert.ToString(vchcounter));
                Sqlcmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                Sqlcmd.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                Sqlcmd.Parameters.AddWithValue("@mfrid", Convert.ToString(mfridGlobal));
                Sqlcmd.Parameters.AddWithValue("@syscnt", sysCnt);
                Sqlcmd.Parameters.AddWithValue("@fn_sysid", Fn_sysid);
                Sqlcmd.Parameters.AddWithValue("@date", Convert.ToString(yyyymmdd));
                Sqlcmd.Parameters.AddWithValue("@vctype", SaleTypeV);
                // ExecuteNonQuery does not open the connection itself, so the shared Sqlcon must
                // already be open.
                Sqlcmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Sends the print to DisplayBillPrint while panelTop is visible, and otherwise to
        /// CheckedBillPrint for the rows ticked in the grid.
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            if (panelTop.Visible)
            {
                DisplayBillPrint();
            }
            else if (!panelTop.Visible)
            {
                CheckedBillPrint();
            }
        }

    }
}
