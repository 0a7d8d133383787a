/*
 * Loads a saved sales invoice into the form and recalculates the money on one invoice line.
 * disp_SalesInv reads the header row from invmaster by system number, branch and year and fills
 * the header controls. It reads the party from fmaster, then reads the invtran lines joined to
 * batch, stock and tax-group data into DGVSaleInv, colouring rows and rate cells and copying tax
 * flags from dtTaxMst. UserSecurity reads the user's voucher and day limits from usrmenu and locks
 * or unlocks editing. taxcal derives discounts, tax and amount for one DGVSaleInv row and writes
 * them into that row's cells. It reads the ColTxRt cell that disp_SalesInv fills, and cmbsale,
 * whose index disp_SalesInv sets from ltincl.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using MySql.Data.MySqlClient;
using System.Data.OleDb;
using RtnPrice;
namespace Fenlevio.Entry
{
    public partial class DoctPres : Form
    {
        /// <summary>
        /// locIde is the invoice system number and keys both the header query and the line query.
        /// The method sets flag to 1 before anything else. It resets GlobalClass.SendSysprd to "0"
        /// at the end, so the quantity highlight for that product applies to one load only.
        /// </summary>
        private void disp_SalesInv(string locIde)
        {
            flag = 1;
            SqlDataAdapter cmd,cmd4; 
            String Qry = "";
            String PrdQry;
            int i;
            double d;
            DataRow[] dr;
            // SaleTypeV 31 reads the challan column under the alias invno, so the code below reads
            // "invno" the same way for both query forms.
            if (SaleTypeV == 31)
            {
                Qry = "select addr1,addr2,orderno as ref,challan as invno,name,town,case when invamt is null then 0 else invamt end as invamt,cacr,Convert(nvarchar(10),invdt,103) as invdt,invform,ltincl,discper,tin,licno,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,rem,Sys,invtype,vctype,mobile,lrno,formno,Document from invmaster  where sysno=@sysno and brnid=@brnid and acyear=@acyear";
            }
            else
            {
                Qry = "select addr1,addr2,orderno as ref,invno,name,town,case when invamt is null then 0 else invamt end as invamt,cacr,Convert(nvarchar(10),invdt,103) as invdt,invform,ltincl,discper,tin,licno,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,rem,Sys,invtype,vctype,mobile,lrno,formno,Document from invmaster where sysno=@sysno and brnid=@brnid and acyear=@acyear";
            }

            DataTable dtm = new DataTable();
            cmd4 = new SqlDataAdapter(Qry, GlobalClassSqlSev.Sqlcon);
            // A null locIde is sent as DBNull, and sysno = NULL matches no row in SQL, so the
            // header block below is skipped.
            cmd4.SelectCommand.Parameters.AddWithValue("@sysno", (object)locIde ?? DBNull.Value);
            cmd4.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
            cmd4.SelectCommand.Parameters.AddWithValue("@acyear", (object)GlobalClass.GlobalAcYear ?? DBNull.Value);
            cmd4.Fill(dtm);
            // GlobalClass.GlobalQry keeps the text of the last query run here; the line query
            // overwrites it further down.
            GlobalClass.GlobalQry = Qry;

            
            // Header controls change only when a header row is found. With none, they keep
            // whatever an earlier load left, while the line grid below is still cleared and
            // refilled.
            if (dtm.Rows.Count > 0)
            {
                // vctype "1" turns BtnSwitchInv on and "2" turns it off; any other value leaves
                // the switch as it was.
                if (dtm.Rows[0]["vctype"].ToString() == "1")
                {
                  BtnSwitchInv.Value=true;
                }
                else if(dtm.Rows[0]["vctype"].ToString()=="2")
                {
                    BtnSwitchInv.Value=false;
                    
                }
                if (dtm.Rows[0]["invform"].ToString() == "2")
                {
                    lblMsg.Text = "Inter State Invoice";
                }
                else
                {
                    lblMsg.Text = "";
                }
                txtPatient.Text = dtm.Rows[0]["addr1"].ToString();
                txtPatientTown.Text = dtm.Rows[0]["addr2"].ToString();
                // The party must be in group 14 or 18 with actype 7, in the current branch, and
                // have an fmtran row for the current year. fn_sysid comes from the header row.
                PrdQry = "select  fmaster.fn_sysid,fmaster.fname as 'Name',fmaster.town as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.Lic1,fmaster.Lic2,fmaster.Lic3,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) and fmaster.fn_sysid = @fnsysid";
                cmd = new SqlDataAdapter(PrdQry, GlobalClassSqlSev.Sqlcon);
                cmd.SelectCommand.Parameters.AddWithValue("@acyear", (object)GlobalClass.GlobalAcYear ?? DBNull.Value);
                cmd.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
                cmd.SelectCommand.Parameters.AddWithValue("@fnsysid", dtm.Rows[0]["fn_sysid"].ToString());
                FMastersale = new DataTable();
                cmd.Fill(FMastersale);
                // When the party is not found under those filters, Fn_sysid, fn_sysid1, the party
                // name, PartyTown and mobile keep their earlier values.
                if (FMastersale.Rows.Count > 0)
                {
                    Fn_sysid = fn_sysid1 = Convert.ToInt32(FMastersale.Rows[0]["fn_sysid"].ToString());
                    txtPartyName.Text = FMastersale.Rows[0]["Name"].ToString();
                    PartyTown = FMastersale.Rows[0]["Town"].ToString();
                    mobile = FMastersale.Rows[0]["Mobile"].ToString();
                }
                // mfridGlobal keeps the header's mfrid as text for use outside this method.
                mfridGlobal = dtm.Rows[0]["mfrid"].ToString();

                // A zero transamt is set to 0 and any other value is copied, so txrt ends up
                // holding the stored transport amount either way.
                if (Convert.ToDouble(dtm.Rows[0]["transamt"].ToString()) == 0)
                {
                    txtrt.Value = 0;
                }
                else
                {
                    txtrt.Value = Convert.ToDouble(dtm.Rows[0]["transamt"].ToString());
                }
                // invtype "4" shows the header's Sys value in lbl_Sysno; for other types the
                // label's visibility is left as it was.
                string inv = dtm.Rows[0]["invtype"].ToString();
                if (inv == "4")
                {
                    lbl_Sysno.Visible = true;
                    lbl_Sysno.Text = dtm.Rows[0]["Sys"].ToString();
                }
                txtRemark.Text = dtm.Rows[0]["rem"].ToString();
                txtRemark.Visible = true;
                // invdt comes from SQL style 103, which is dd/mm/yyyy, so GlobalClass.Formats must
                // accept that pattern for ParseExact to succeed.
                txtInvDt.Value = DateTime.ParseExact(dtm.Rows[0]["invdt"].ToString(), GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                txtBillNo.Text = InvNo1 = dtm.Rows[0]["invno"].ToString();
                // cacr is stored from 1 and the combo counts from 0: cacr 2 selects index 1.
                cmbcrd.SelectedIndex = Convert.ToInt32(dtm.Rows[0]["cacr"].ToString()) - 1;
                // ltincl 0 and ltincl 1 both select index 0, and ltincl 2 selects index 1. taxcal
                // tests this same cmbsale index when it backs tax out of the amount.
                if (dtm.Rows[0]["ltincl"].ToString() != "0")
                {
                    cmbsale.SelectedIndex = Convert.ToInt32(dtm.Rows[0]["ltincl"].ToString()) - 1;
                }
                else
                {
                    cmbsale.SelectedIndex = 0;
                }
                txtDoctorName.Text = dtm.Rows[0]["tranname"].ToString();
                txtRefNo.Text = dtm.Rows[0]["ref"].ToString();
                txtPatient.Text = dtm.Rows[0]["addr1"].ToString();
                txtMobno.Text = dtm.Rows[0]["mobile"].ToString().Trim();
                txtdsc.Value = Convert.ToDouble(dtm.Rows[0]["discper"].ToString());
                // The header's cramt is shown as the discount amount.
                txtDisAmt.Value = Convert.ToDouble(dtm.Rows[0]["cramt"].ToString());
                txttot.Value = Convert.ToDouble(dtm.Rows[0]["invamt"].ToString());
            }
            DataTable dtm1 = new DataTable();
            // In the 31 form, the line query returns chladjsysid under the alias sysno, so
            // ColSysno holds that id instead of invtran.sysno.
            if (SaleTypeV == 31)
            {
               // strip is the raw invtran.qty, while qty and free pass through dbo.q2l with the
               // line's unitid. TaxAmt sums saltax, taxsuf and othtax. Ordering by slno makes grid
               // row i follow serial order.
               Qry = "select invtran.stkgrpid,invtran.slno,invtran.chladjsysid as sysno,batchinfo.size,invtran.batchno,invtran.hsncode,invtran.batchid,invtran.rq,invtran.qty strip,dbo.q2l(invtran.qty,invtran.unitid,3) qty,dbo.q2l(invtran.free,invtran.unitid,3) free,invtran.retrate,invtran.mrp,invtran.disper,invtran.disamnt,invtran.amt,invtran.taxid,stockinfo.prdname,invtran.sysrec,stockinfo.prdpack,stockinfo.unqbarcd,stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.othtax,invtran.remarks,invtran.RateVar,invtran.ActualRt,stkgrpName,invtran.sqper,invtran.sqamt,invtran.spldisamt,invtran.unitid as unitid,stockinfo.box,invtran.expmnth,invtran.prdbarcd,batchinfo.stkrate prate,(invtran.saltax+invtran.taxsuf+invtran.othtax) TaxAmt from invtran, batchinfo,stockinfo,stkgroup where batchinfo.brnid=@brnid and invtran.sysno=@sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd  and  StkGroup.Staxid=Invtran.taxid  order by invtran.slno";
            }
            else
            {
                Qry = "select invtran.stkgrpid,invtran.slno,invtran.sysno,batchinfo.size,invtran.batchno,invtran.hsncode,invtran.batchid,invtran.rq,invtran.qty strip,dbo.q2l(invtran.qty,invtran.unitid,3) qty,dbo.q2l(invtran.free,invtran.unitid,3) free ,invtran.retrate,invtran.mrp,invtran.disper,invtran.disamnt,invtran.amt,invtran.taxid,stockinfo.prdname,invtran.sysrec,stockinfo.prdpack,stockinfo.unqbarcd,stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.othtax,invtran.remarks,invtran.RateVar,invtran.ActualRt,stkgrpName,invtran.sqper,invtran.sqamt,invtran.spldisamt,invtran.unitid as unitid,stockinfo.box,invtran.expmnth,invtran.prdbarcd,batchinfo.stkrate prate,(invtran.saltax+invtran.taxsuf+invtran.othtax) TaxAmt from invtran, batchinfo,stockinfo,stkgroup where batchinfo.brnid=@brnid and invtran.sysno=@sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd  and  StkGroup.Staxid=Invtran.taxid  order by invtran.slno";
            }
           
            GlobalClass.GlobalQry = Qry;
            cmd4 = new SqlDataAdapter(Qry, GlobalClassSqlSev.Sqlcon);
            // Lines are filtered only by sysno and the batch's branch; no year parameter is bound
            // here.
            cmd4.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
            cmd4.SelectCommand.Parameters.AddWithValue("@sysno", (object)locIde ?? DBNull.Value);
            dtm1 = new DataTable();
            cmd4.Fill(dtm1);
            // The grid is cleared first, so each Rows.Add(1) below appends the row that index i
            // then addresses.
            DGVSaleInv.Rows.Clear();
            for (i = 0; i < dtm1.Rows.Count; i++)
            {
                DGVSaleInv.Rows.Add(1);
                DGVSaleInv.Rows[i].Cells["ColStkgrpid"].Value = dtm1.Rows[i]["Stkgrpid"].ToString();
                DGVSaleInv.Rows[i].Cells["ColSlno"].Value = dtm1.Rows[i]["slno"].ToString();
                DGVSaleInv.Rows[i].Cells["ColSlNo1"].Value = dtm1.Rows[i]["slno"].ToString();
                DGVSaleInv.Rows[i].Cells["ColSysno"].Value = dtm1.Rows[i]["sysno"].ToString();
                DGVSaleInv.Rows[i].Cells["ColType"].Value = dtm1.Rows[i]["batchno"].ToString();
                DGVSaleInv.Rows[i].Cells["ColHsn"].Value = dtm1.Rows[i]["hsncode"].ToString();
                DGVSaleInv.Rows[i].Cells["ColSize"].Value = dtm1.Rows[i]["size"].ToString();
                DGVSaleInv.Rows[i].Cells["ColBatchid"].Value = dtm1.Rows[i]["batchid"].ToString();
                DGVSaleInv.Rows[i].Cells["ColBatchid1"].Value = dtm1.Rows[i]["batchid"].ToString();
                DGVSaleInv.Rows[i].Cells["ColUnit"].Value = dtm1.Rows[i]["unitid"].ToString();
                DGVSaleInv.Rows[i].Cells["ColExDt"].Value = dtm1.Rows[i]["expmnth"].ToString();
                DGVSaleInv.Rows[i].Cells["ColLoose"].Value = dtm1.Rows[i]["strip"].ToString();
                DGVSaleInv.Rows[i].Cells["ColQnty"].Value = dtm1.Rows[i]["qty"].ToString();
                // ColCase keeps only the whole part of the converted quantity: 2.5 gives 2.
                // ColQntyClone holds quantity plus free: 2.5 and 0.5 give 3.
                DGVSaleInv.Rows[i].Cells["ColCase"].Value = Decimal.Truncate(Convert.ToDecimal(dtm1.Rows[i]["qty"].ToString()));
                DGVSaleInv.Rows[i].Cells["ColQntyClone"].Value = Convert.ToDouble(dtm1.Rows[i]["qty"].ToString())+ Convert.ToDouble(dtm1.Rows[i]["free"].ToString());
                DGVSaleInv.Rows[i].Cells["ColFree"].Value = dtm1.Rows[i]["free"].ToString();
                DGVSaleInv.Rows[i].Cells["ColRate"].Value = dtm1.Rows[i]["retrate"].ToString();
                DGVSaleInv.Rows[i].Cells["ColMRP"].Value = dtm1.Rows[i]["mrp"].ToString();
                DGVSaleInv.Rows[i].Cells["ColDisc"].Value = dtm1.Rows[i]["disper"].ToString();
                DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value = dtm1.Rows[i]["disamnt"].ToString();
                DGVSaleInv.Rows[i].Cells["ColAmount"].Value = dtm1.Rows[i]["amt"].ToString();
                DGVSaleInv.Rows[i].Cells["Coltaxid"].Value = dtm1.Rows[i]["taxid"].ToString();
                DGVSaleInv.Rows[i].Cells["ColRQ"].Value = dtm1.Rows[i]["rq"].ToString();
                // The net is the line value rq less all three discount amounts: rq 100, disamnt
                // 10, sqamt 4.5 and spldisamt 0 give 85.5. taxcal writes ColNetAmt the same way,
                // as ColRQ less the three discounts.
                d = Convert.ToDouble(dtm1.Rows[i]["disamnt"].ToString()) + Convert.ToDouble(dtm1.Rows[i]["sqamt"].ToString()) + Convert.ToDouble(dtm1.Rows[i]["spldisamt"].ToString());
                DGVSaleInv.Rows[i].Cells["ColNetAmt"].Value = Convert.ToDouble(dtm1.Rows[i]["rq"].ToString()) - d;
                DGVSaleInv.Rows[i].Cells["ColPrdName"].Value = dtm1.Rows[i]["prdname"].ToString();
                DGVSaleInv.Rows[i].Cells["ColPacking"].Value = dtm1.Rows[i]["PrdPack"].ToString();
                DGVSaleInv.Rows[i].Cells["ColPrdCode"].Value = dtm1.Rows[i]["prdbarcd"].ToString();
                DGVSaleInv.Rows[i].Cells["ColPrdid"].Value = dtm1.Rows[i]["sysprd"].ToString();
                DGVSaleInv.Rows[i].Cells["colSsysid"].Value = dtm1.Rows[i]["fn_sysid"].ToString();
                DGVSaleInv.Rows[i].Cells["ColStype"].Value = dtm1.Rows[i]["stype"].ToString();
                DGVSaleInv.Rows[i].Cells["ColSDisc"].Value = dtm1.Rows[i]["sqper"].ToString();
                DGVSaleInv.Rows[i].Cells["ColSdamt"].Value = dtm1.Rows[i]["sqamt"].ToString();
                DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value = dtm1.Rows[i]["spldisamt"].ToString();
                DGVSaleInv.Rows[i].Cells["ColBox"].Value = dtm1.Rows[i]["box"].ToString();
                DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value = dtm1.Rows[i]["TaxAmt"].ToString();
                DGVSaleInv.Rows[i].Cells["ColSysprd"].Value = dtm1.Rows[i]["sysprd"].ToString();
                // The quantity cell of the product named in GlobalClass.SendSysprd is marked
                // green, and the end of this method clears that value.
                if (dtm1.Rows[i]["sysprd"].ToString() == GlobalClass.SendSysprd.ToString())
                {
                    DGVSaleInv.Rows[i].Cells["ColQnty"].Style.BackColor = Color.LightGreen;
                }
                // For stype 8 and 11 the purchase rate is shown negated and the row is tinted,
                // matching taxcal, which writes negated amounts for the same two stypes.
                if (dtm1.Rows[i]["stype"].ToString() == "8")
                {
                    DGVSaleInv.Rows[i].Cells["ColPrate"].Value = -Convert.ToDecimal(dtm1.Rows[i]["PRate"].ToString());
                    DGVSaleInv.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                }
                else if (dtm1.Rows[i]["stype"].ToString() == "11")
                {
                    DGVSaleInv.Rows[i].Cells["ColPrate"].Value = -Convert.ToDecimal(dtm1.Rows[i]["PRate"].ToString());
                    DGVSaleInv.Rows[i].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                }
                else
                {
                    DGVSaleInv.Rows[i].Cells["ColPrate"].Value = dtm1.Rows[i]["PRate"].ToString();
                    DGVSaleInv.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                DGVSaleInv.Rows[i].Cells["ColRateVar"].Value = dtm1.Rows[i]["RateVar"].ToString();
                DGVSaleInv.Rows[i].Cells["ColActualRt"].Value = dtm1.Rows[i]["ActualRt"].ToString();
                DGVSaleInv.Rows[i].Cells["ColTax"].Value = dtm1.Rows[i]["stkgrpName"].ToString();
                // rrate and rrate1 stay 0 when the stored rate is zero, and rrateVar stays 0 when
                // RateVar is empty.
                decimal rrate = 0, rrate1 = 0;
                int rrateVar =0;
                if (Convert.ToDouble(dtm1.Rows[i]["retrate"].ToString()) != 0)
                {
                      rrate1 = Convert.ToDecimal(dtm1.Rows[i]["retrate"].ToString());
                }
                if (Convert.ToDouble(dtm1.Rows[i]["ActualRt"].ToString()) != 0)
                {
                    rrate = Convert.ToDecimal(dtm1.Rows[i]["ActualRt"].ToString());
                }
                if (dtm1.Rows[i]["RateVar"].ToString() != "")
                {
                    rrateVar = Convert.ToInt32(dtm1.Rows[i]["RateVar"].ToString());
                }
                // When the retail rate equals ActualRt, RateVar 1 to 7 picks the rate cell colour
                // and any other RateVar leaves it unchanged. Retail 50, actual 50 and RateVar 2
                // give LightCyan; retail 48 against actual 50 gives LightSteelBlue.
                if (rrate1 == rrate)
                {
                    if (rrateVar == 1)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightCoral;
                    }
                    else if (rrateVar == 2)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightCyan;
                    }
                    else if (rrateVar == 3)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightGoldenrodYellow;
                    }
                    else if (rrateVar == 4)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightGray;
                    }
                    else if (rrateVar == 5)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightGreen;
                    }
                    else if (rrateVar == 6)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightSalmon;
                    }
                    else if (rrateVar == 7)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightSkyBlue;
                    }
                }
                else
                {
                    DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightSteelBlue;
                }       
             
                // dtTaxMst is searched by taxid as text. With no match, the tax columns stay
                // empty, and taxcal then reads a null ColTxRt and uses a rate of 0.
                dr = dtTaxMst.Select("taxid = '" + DGVSaleInv.Rows[i].Cells["Coltaxid"].Value + "'");
                if (dr.Length > 0)
                {
                    DGVSaleInv.Rows[i].Cells["ColTxRt"].Value = dr[0]["taxrt"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value = dr[0]["txonqty"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value = dr[0]["txonrt"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColTxAftDis"].Value = dr[0]["txaftdisc"].ToString();
                    // ColTxBfDis holds the reverse of txaftdisc: "1" becomes "0", and any other
                    // value becomes "1".
                    if (dr[0]["txaftdisc"].ToString() == "1")
                        DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value = "0";
                    else
                    {
                        DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value = "1";
                    }

                }


                // Remarks are set last for each row, after the tax lookup, whether or not a tax
                // row was found.
                DGVSaleInv.Rows[i].Cells["ColRemarks"].Value = dtm1.Rows[i]["remarks"].ToString();
            }
            GlobalClass.SendSysprd = "0";
        }

        /// <summary>
        /// Locks or unlocks editing of the open invoice. It compares the invoice's age in days and
        /// the serial number of the row selected in dgvsale with the limits stored for this user,
        /// branch and menu entry.
        /// </summary>
        private void UserSecurity(DateTime InvoiceDate,DateTime CurrentDate)
        {
            int VocNo=0, Days=0, dgrow = 0;
            // The adapter fills a local table, so row 0 always belongs to this query.
            DataTable dt = new DataTable();
            SqlDataAdapter cmd10 = new SqlDataAdapter("select novoch,nodays from usrmenu where usrid=@usrid and brnid = @brnid and menutxt ='Pharma Single Pos'  and menucmnd='PharmaSingleClick'", GlobalClassSqlSev.Sqlcon);
            cmd10.SelectCommand.Parameters.AddWithValue("@usrid", (object)GlobalClass.GlobalUserID ?? DBNull.Value);
            cmd10.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
            cmd10.Fill(dt);
            // With no usrmenu row, both limits stay 0, so the check below locks the form for any
            // invoice that is not dated after CurrentDate.
            if (dt.Rows.Count > 0)
            {
                VocNo = Convert.ToInt32(dt.Rows[0]["NoVoch"].ToString());
                Days = Convert.ToInt32(dt.Rows[0]["NoDays"].ToString());
            }

            DateTime date1 = InvoiceDate;
            DateTime date2 = CurrentDate;

            // ts.Days counts whole days and is negative when InvoiceDate is later than
            // CurrentDate.
            TimeSpan ts = date2.Subtract(date1);

            if (dgvsale.Rows.Count > 0)
            {
                // dgrow is taken from the current row of dgvsale, a different grid from
                // DGVSaleInv, and stays 0 when that grid is empty.
                dgrow =  Convert.ToInt32(dgvsale.CurrentRow.Cells["RowSlno"].Value); 
            }
            // Reaching either limit locks. With Days 3 and VocNo 10, an invoice 5 days old is
            // locked even with dgrow at 2. A pink print button marks the locked state and maroon
            // the unlocked one.
            if (ts.Days >= Days || dgrow >= VocNo)
            {
                btn_Print.ForeColor = Color.Pink;
                DGVSaleInv.Columns["ColQnty"].ReadOnly = true;
                DGVSaleInv.Columns["ColFree"].ReadOnly = true;
                panelTot.Enabled = false;
                panelInvMast.Enabled = false;
            }
            else
            {
                btn_Print.ForeColor = Color.Maroon;
                panelTot.Enabled = true;
                panelInvMast.Enabled = true;
                DGVSaleInv.Columns["ColQnty"].ReadOnly = false;
                DGVSaleInv.Columns["ColFree"].ReadOnly = false;
            }

        }
        /// <summary>
        /// Computes one row's discounts, tax and amount and writes them into row rowndx of
        /// DGVSaleInv. rate is divided by unit to give a price per quantity. DiscAmt is replaced
        /// when Pdisc is non-zero and used as passed when Pdisc is 0. Trate times qnty or totQnty
        /// is the base for tax, and ltIncl picks how tax is taken from it.
        /// </summary>
        private void taxcal(decimal qnty, decimal totQnty, decimal rate, decimal Trate, decimal DiscAmt,
            decimal Pdisc, decimal Sdisc, decimal Bdisc,
            decimal TxRt, int TxOQty, int TxORt, int TxBfDis, int ltIncl, int stype, int rowndx, decimal unit)
        {
            // A unit of 0 is taken as 1, because decimal division by zero throws.
            if (unit == 0)
            {
                unit = 1;
            }
            decimal TRtAmt = 0, SDiscAmt = 0, BDiscAmt = 0, Uamt = 0, TxAmt = 0, Amt = 0;

            // Rate 120, unit 10 and qnty 5 give 60.
            TRtAmt = rate / unit * qnty;

            //Calculate Product Disc
            if (Pdisc != 0 && Pdisc > 0)
            {
                // Pdisc 10 on 60 gives 6.
                DiscAmt = TRtAmt * Pdisc / 100;
            }
            // A negative product discount is not taken as an amount. It is added to the
            // second-tier percentage instead.
            if (Pdisc < 0)
            {
                Sdisc = Sdisc + Pdisc;
                DiscAmt = 0;
                
            }
            
            // The second discount applies to what remains after the product discount: Sdisc 5 on
            // 60 - 6 = 54 gives 2.7.
            if (Sdisc != 0)
            {
                SDiscAmt = ((TRtAmt - DiscAmt)) * Sdisc / 100;
            }

            ////////Calculate Bill Disc
            if (Bdisc != 0)
            {
                // The bill discount applies to what remains after both earlier discounts: Bdisc 2
                // on 51.3 gives 1.026.
                BDiscAmt = (TRtAmt - SDiscAmt - DiscAmt) * Bdisc / 100;
            }

            // TxOQty 1 taxes qnty alone; any other value taxes totQnty.
            if (TxOQty == 1)
            {
                TxAmt = Trate * qnty;

            }
            else
            {
                TxAmt = Trate * totQnty;
            }

            // TxBfDis 0 takes all three discount amounts off the taxable amount; any other value
            // taxes the amount before discount.
            if (TxBfDis == 0)
            {
                TxAmt = TxAmt - (DiscAmt + SDiscAmt + BDiscAmt);
            }



            if (ltIncl == 1)
            {
                if (TxRt != 0)
                {
                    // TxRt is the CGST half of the rate, so the amount holds twice it: one half's
                    // share is TxRt/(100+2*TxRt). For example, 112 at 12% (TxRt 6) gives 6.
                    Uamt = ((TxAmt / unit) * ((100 / ((100 + TxRt * 2) / TxRt)) / 100));
                }
            }
            else
            {
                // For any ltIncl other than 1, tax is a plain percentage of TxAmt per unit: TxAmt
                // 100, unit 1 and TxRt 6 give 6.
                if (TxRt != 0)
                {
                    Uamt = ((TxAmt / unit) * TxRt / 100);
                }
            }


            // Only ltIncl 2 adds Uamt to the net. In the other modes, Amt is the net after
            // discounts with no tax added.
            if (ltIncl == 2)
            {
                Amt = TRtAmt - (DiscAmt + SDiscAmt + BDiscAmt) + Uamt;
            }
            else
            {
                Amt = ((TRtAmt - (DiscAmt + SDiscAmt + BDiscAmt)));
            }
            // stype 8 and 11 store every amount negated; other stypes store them as computed.
            if (stype == 8 || stype == 11)
            {

                DGVSaleInv.Rows[rowndx].Cells["ColDiscAmt"].Value = Convert.ToDouble(0 - DiscAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColSdamt"].Value = Convert.ToDouble(0 - SDiscAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColTdAmt"].Value = Convert.ToDouble(0 - BDiscAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColRQ"].Value = Convert.ToDouble(0-TRtAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColTaxamt"].Value = Convert.ToDouble(0 - Uamt);
                DGVSaleInv.Rows[rowndx].Cells["ColNetAmt"].Value = Convert.ToDouble(0 -(TRtAmt - (DiscAmt + SDiscAmt + BDiscAmt)));
                DGVSaleInv.Rows[rowndx].Cells["ColAmount"].Value = Convert.ToDouble(0-Amt);
            }
            else
            {
                DGVSaleInv.Rows[rowndx].Cells["ColDiscAmt"].Value = Convert.ToDouble(DiscAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColSdamt"].Value = Convert.ToDouble(SDiscAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColTdAmt"].Value = Convert.ToDouble(BDiscAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColRQ"].Value = Convert.ToDouble(TRtAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColTaxamt"].Value = Convert.ToDouble(Uamt);
                DGVSaleInv.Rows[rowndx].Cells["ColNetAmt"].Value = Convert.ToDouble(TRtAmt - (DiscAmt + SDiscAmt + BDiscAmt));
                DGVSaleInv.Rows[rowndx].Cells["ColAmount"].Value = Convert.ToDouble(Amt);
            }
            // ltIncl 2 then computes each tax half from the net and overwrites ColAmount with the
            // net plus both halves: net 51.3 and TxRt 6 give 3.078 each and an amount of 57.456.
            if (ltIncl == 2)
            {
                decimal cgstamount;
                cgstamount = (TRtAmt - (DiscAmt + SDiscAmt + BDiscAmt)) * (TxRt / 100);
                this.DGVSaleInv.Rows[rowndx].Cells["ColCgst"].Value = cgstamount.ToString();
                this.DGVSaleInv.Rows[rowndx].Cells["ColSgst"].Value = cgstamount.ToString();
                this.DGVSaleInv.Rows[rowndx].Cells["ColAmount"].Value = ((TRtAmt - (DiscAmt + SDiscAmt + BDiscAmt)) + (cgstamount *2)).ToString();
            }

            decimal TVal = 0, tcalc = 0, Tvalue = 0;
            // A null ColTxRt, as left when no tax row matched, keeps TVal at 0, so the back-out
            // below gives tax of 0 and a base equal to the amount.
            if (DGVSaleInv.Rows[rowndx].Cells["ColTxRt"].Value != null)
            {
                TVal = Convert.ToDecimal(DGVSaleInv.Rows[rowndx].Cells["ColTxRt"].Value);

            }
            // For the first sale mode, ColAmount is treated as tax-inclusive and backed out at the
            // whole rate (twice the CGST half in ColTxRt). For example, 112 at 12% gives a base of
            // 100 and CGST and SGST of 6 each. This replaces the mode 2 values written above.
            if (cmbsale.SelectedIndex == 0)
            {
                 tcalc = Convert.ToDecimal(DGVSaleInv.Rows[rowndx].Cells["ColAmount"].Value) * 100 / (100 + TVal * 2);
                 Tvalue = tcalc * (TVal / 100);
                DGVSaleInv.Rows[rowndx].Cells["ColCgst"].Value =Tvalue.ToString();
                DGVSaleInv.Rows[rowndx].Cells["ColSgst"].Value =Tvalue.ToString();
            }
        }
    }
}
