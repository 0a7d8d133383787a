/*
 * Loads a saved sales invoice into the form and recomputes the amounts and tax of its lines.
 * disp_SalesInv reads the invoice header by system number, branch and accounting year, then looks
 * up the party. It then fills DGVSaleInv row by row from the detail lines, colouring rows and rate
 * cells and copying tax settings from dtTaxMst. UserSecurity locks or unlocks editing from the
 * user's day and voucher limits. taxcal recomputes one grid row's discounts, tax and amounts and
 * writes them into the same cells disp_SalesInv fills, with the same sign rule for stype 8 and 11.
 */
using JioMoneyWinSDK;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class UtilityInv
    {
        /// <summary>
        /// Fills the form from the invoice whose sysno is locIde. The header fills controls only
        /// when a row is found. The grid is cleared and refilled from the detail query either way,
        /// so an unknown locIde leaves an empty grid and keeps the header values already on screen.
        /// </summary>
        private void disp_SalesInv(string locIde)
        {
            flag = 1;

            string presOrder = "";

            DataTable FMaster = new DataTable();
            // When SaleTypeV is 31 the query returns the challan column under the name invno, so
            // the code below reads invno the same way for both queries; that column is the only
            // difference between them.
            if (SaleTypeV == 31)
            {
                presOrder = "select addr1,addr2,orderno as ref,challan as invno,name,town,case when invamt is null then 0 else invamt end as invamt,cacr,Convert(nvarchar(10),invdt,103) as invdt,invform,ltincl,discper,tin,licno,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,rem,Sys,invtype,vctype,mobile,lrno,formno,Document from invmaster  where sysno=@sysno and brnid=@brnid and acyear=@acyear";
            }
            else
                presOrder = "select addr1,addr2,orderno as ref,invno,name,town,case when invamt is null then 0 else invamt end as invamt,cacr,Convert(nvarchar(10),invdt,103) as invdt,invform,ltincl,discper,tin,licno,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,rem,Sys,invtype,vctype,mobile,lrno,formno,Document from invmaster where sysno=@sysno and brnid=@brnid and acyear=@acyear";

            SqlDataAdapter adap = new SqlDataAdapter(presOrder, GlobalClassSqlSev.Sqlcon);
            // A null key is sent to SQL as DBNull, so it matches no row rather than leaving the
            // parameter without a value.
            adap.SelectCommand.Parameters.AddWithValue("@sysno", (object)locIde ?? DBNull.Value);
            adap.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
            adap.SelectCommand.Parameters.AddWithValue("@acyear", (object)GlobalClass.GlobalAcYear ?? DBNull.Value);

            adap.Fill(FMaster);

            // GlobalClass.GlobalQry holds the text of the last query run here; the detail query
            // overwrites it further down.
            GlobalClass.GlobalQry = presOrder;
            if (FMaster.Rows.Count > 0)
            {
                // vctype "1" switches BtnSwitchInv on and "2" switches it off; any other value
                // leaves the switch as it was.
                if (FMaster.Rows[0]["vctype"].ToString() == "1")
                {
                    BtnSwitchInv.Value = true;
                }
                else if (FMaster.Rows[0]["vctype"].ToString() == "2")
                {
                    BtnSwitchInv.Value = false;
                }
                // Only invform "2" shows the label; any other value clears it.
                if (FMaster.Rows[0]["invform"].ToString() == "2")
                {
                    lblMsg.Text = "Inter State Invoice";
                }
                else
                {
                    lblMsg.Text = "";
                }
                // addr1 and addr2 go to the patient fields; addr1 is written again further down
                // with the same value.
                txtPatient.Text = FMaster.Rows[0]["addr1"].ToString();
                txtPatientTown.Text = FMaster.Rows[0]["addr2"].ToString();

                // Looks up the party by the header's fn_sysid. The lookup is limited to the
                // current branch, to parties with an fmtran row for the current year, and to
                // groups 14 and 18 with actype 7.
                string pr = "select " +
                     " fmaster.fn_sysid,fmaster.fname as 'Name',fmaster.town as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.Lic1,fmaster.Lic2,fmaster.Lic3,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email " +
                     "from fmaster,groupinfo,fmtran where " +
                     "fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18)" +
                     " and fmaster.fn_sysid = @fnsysid";

                SqlDataAdapter adapParty = new SqlDataAdapter(pr, GlobalClassSqlSev.Sqlcon);
                adapParty.SelectCommand.Parameters.AddWithValue("@acyear", (object)GlobalClass.GlobalAcYear ?? DBNull.Value);
                adapParty.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
                adapParty.SelectCommand.Parameters.AddWithValue("@fnsysid", FMaster.Rows[0]["fn_sysid"].ToString());


                FMastersale = new DataTable();

                adapParty.Fill(FMastersale);

                // If the party is not found, Fn_sysid, fn_sysid1, the party name, PartyTown and
                // mobile keep their earlier values.
                if (FMastersale.Rows.Count > 0)
                {
                    Fn_sysid = Convert.ToInt32(FMastersale.Rows[0]["fn_sysid"].ToString());
                    fn_sysid1 = Fn_sysid;
                    txtPartyName.Text = FMastersale.Rows[0]["Name"].ToString();
                    PartyTown = FMastersale.Rows[0]["Town"].ToString();
                    mobile = FMastersale.Rows[0]["Mobile"].ToString();

                }
                mfridGlobal = FMaster.Rows[0]["mfrid"].ToString();
                if (Convert.ToDouble(FMaster.Rows[0]["transamt"].ToString()) == 0)
                { txtrt.Value = 0; }
                else
                {
                    txtrt.Value = Convert.ToDouble(FMaster.Rows[0]["transamt"].ToString());
                }
                String invType = FMaster.Rows[0]["invtype"].ToString();
                // Only invtype "4" shows lbl_Sysno; other types leave its visibility as it was.
                if (invType == "4")
                {
                    lbl_Sysno.Visible = true;
                    lbl_Sysno.Text = FMaster.Rows[0]["Sys"].ToString();
                }
                txtRemark.Text = FMaster.Rows[0]["rem"].ToString();
                txtRemark.Visible = true;

                // invdt comes back as SQL style 103 text (dd/mm/yyyy), so GlobalClass.Formats must
                // accept that pattern or ParseExact throws FormatException.
                txtInvDt.Value = DateTime.ParseExact(FMaster.Rows[0]["invdt"].ToString(), GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal); ;
                InvNo1 = txtBillNo.Text = FMaster.Rows[0]["invno"].ToString();
                // cacr is stored 1-based: cacr 1 selects item 0 and cacr 2 selects item 1. A cacr
                // of 0 would give index -1, which clears the selection.
                cmbcrd.SelectedIndex = Convert.ToInt32(FMaster.Rows[0]["cacr"].ToString()) - 1;


                // ltincl is 1-based like cacr, with 0 also mapped to the first item: ltincl 0 or 1
                // gives index 0, and ltincl 2 gives index 1.
                if (FMaster.Rows[0]["ltincl"].ToString() != "0")
                {
                    cmbsale.SelectedIndex = Convert.ToInt32(FMaster.Rows[0]["ltincl"].ToString()) - 1;
                }
                else
                {
                    cmbsale.SelectedIndex = 0;
                }

                txtDoctorName.Text = FMaster.Rows[0]["tranname"].ToString();
                txtRefNo.Text = FMaster.Rows[0]["ref"].ToString();
                txtPatient.Text = FMaster.Rows[0]["addr1"].ToString();
                txtMobno.Text = FMaster.Rows[0]["mobile"].ToString().Trim();

                // A null invamt was already turned into 0 by the query. discper and cramt have no
                // such guard and must hold numbers.
                txtdsc.Value = Convert.ToDouble(FMaster.Rows[0]["discper"].ToString());
                txtDisAmt.Value = Convert.ToDouble(FMaster.Rows[0]["cramt"].ToString());
                txttot.Value = Convert.ToDouble(FMaster.Rows[0]["invamt"].ToString());
            }
            DataTable Disp_invtran = new DataTable();

            // Under SaleTypeV 31 the detail query returns chladjsysid as sysno, so ColSysno shows
            // that column. Both queries inner-join batchinfo, stockinfo and stkgroup, so a line
            // without a matching batch, product or tax group is not returned. Lines come back
            // ordered by slno.
            if (SaleTypeV == 31)
            {
                presOrder = "select invtran.stkgrpid,invtran.slno,invtran.chladjsysid as sysno,batchinfo.size,invtran.batchno,invtran.hsncode,invtran.batchid,invtran.rq,invtran.qty strip,dbo.q2l(invtran.qty,invtran.unitid,3) qty,dbo.q2l(invtran.free,invtran.unitid,3) free,invtran.retrate,invtran.mrp,invtran.disper,invtran.disamnt,invtran.amt,invtran.taxid,stockinfo.prdname,invtran.sysrec,stockinfo.prdpack,stockinfo.unqbarcd,stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.othtax,invtran.remarks,invtran.RateVar,invtran.ActualRt,stkgrpName,invtran.sqper,invtran.sqamt,invtran.spldisamt,invtran.unitid as unitid,stockinfo.box,invtran.expmnth,invtran.prdbarcd,batchinfo.stkrate prate,(invtran.saltax+invtran.taxsuf+invtran.othtax) TaxAmt from invtran, batchinfo,stockinfo,stkgroup where " +
                           " batchinfo.brnid=@brnid and invtran.sysno=@sysno" +
                           " and " +
                           " batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd " +
                           " and  StkGroup.Staxid=Invtran.taxid " +
                           " order by invtran.slno";
            }
            else
                presOrder = "select invtran.stkgrpid,invtran.slno,invtran.sysno,batchinfo.size,invtran.batchno,invtran.hsncode,invtran.batchid,invtran.rq,invtran.qty strip,dbo.q2l(invtran.qty,invtran.unitid,3) qty,dbo.q2l(invtran.free,invtran.unitid,3) free ,invtran.retrate,invtran.mrp,invtran.disper,invtran.disamnt,invtran.amt,invtran.taxid,stockinfo.prdname,invtran.sysrec,stockinfo.prdpack,stockinfo.unqbarcd,stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.othtax,invtran.remarks,invtran.RateVar,invtran.ActualRt,stkgrpName,invtran.sqper,invtran.sqamt,invtran.spldisamt,invtran.unitid as unitid,stockinfo.box,invtran.expmnth,invtran.prdbarcd,batchinfo.stkrate prate,(invtran.saltax+invtran.taxsuf+invtran.othtax) TaxAmt from invtran, batchinfo,stockinfo,stkgroup where batchinfo.brnid=@brnid and invtran.sysno=@sysno" +
                             " and " +
                             " batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd " +
                             " and  StkGroup.Staxid=Invtran.taxid " +
                             " order by invtran.slno";

            GlobalClass.GlobalQry = presOrder;

            SqlDataAdapter adap1 = new SqlDataAdapter(presOrder, GlobalClassSqlSev.Sqlcon);
            adap1.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
            adap1.SelectCommand.Parameters.AddWithValue("@sysno", (object)locIde ?? DBNull.Value);
            Disp_invtran = new DataTable();

            adap1.Fill(Disp_invtran);
            // The grid is emptied before refilling, and rows are added one at a time so that grid
            // row y always lines up with detail row y.
            DGVSaleInv.Rows.Clear();
            for (int y = 0; y < Disp_invtran.Rows.Count; y++)
            {
                DGVSaleInv.Rows.Add(1);
                DGVSaleInv.Rows[y].Cells["ColStkgrpid"].Value = Disp_invtran.Rows[y]["Stkgrpid"].ToString();
                DGVSaleInv.Rows[y].Cells["ColSlno"].Value = Disp_invtran.Rows[y]["slno"].ToString();
                DGVSaleInv.Rows[y].Cells["ColSlNo1"].Value = Disp_invtran.Rows[y]["slno"].ToString();
                DGVSaleInv.Rows[y].Cells["ColSysno"].Value = Disp_invtran.Rows[y]["sysno"].ToString();
                DGVSaleInv.Rows[y].Cells["ColType"].Value = Disp_invtran.Rows[y]["batchno"].ToString();
                DGVSaleInv.Rows[y].Cells["ColHsn"].Value = Disp_invtran.Rows[y]["hsncode"].ToString();
                DGVSaleInv.Rows[y].Cells["ColSize"].Value = Disp_invtran.Rows[y]["size"].ToString();
                DGVSaleInv.Rows[y].Cells["ColBatchid"].Value = Disp_invtran.Rows[y]["batchid"].ToString();
                DGVSaleInv.Rows[y].Cells["ColBatchid1"].Value = Disp_invtran.Rows[y]["batchid"].ToString();
                DGVSaleInv.Rows[y].Cells["ColUnit"].Value = Disp_invtran.Rows[y]["unitid"].ToString();
                DGVSaleInv.Rows[y].Cells["ColExDt"].Value = Disp_invtran.Rows[y]["expmnth"].ToString();
                // ColLoose takes the raw quantity returned as strip, while ColQnty takes the value
                // returned by dbo.q2l.
                DGVSaleInv.Rows[y].Cells["ColLoose"].Value = Disp_invtran.Rows[y]["strip"].ToString();
                DGVSaleInv.Rows[y].Cells["ColQnty"].Value = Disp_invtran.Rows[y]["qty"].ToString();

                // ColCase keeps only the whole part of the q2l quantity, and ColQntyClone adds the
                // free quantity. For example, a qty of 3.5 with 1 free gives ColCase 3 and
                // ColQntyClone 4.5.
                DGVSaleInv.Rows[y].Cells["ColCase"].Value = decimal.Truncate(Convert.ToDecimal(Disp_invtran.Rows[y]["qty"].ToString()));
                DGVSaleInv.Rows[y].Cells["ColQntyClone"].Value = Convert.ToDouble(Disp_invtran.Rows[y]["qty"].ToString()) + Convert.ToDouble(Disp_invtran.Rows[y]["free"].ToString());
                DGVSaleInv.Rows[y].Cells["ColFree"].Value = Disp_invtran.Rows[y]["free"].ToString();
                DGVSaleInv.Rows[y].Cells["ColRate"].Value = Disp_invtran.Rows[y]["retrate"].ToString();
                DGVSaleInv.Rows[y].Cells["ColMRP"].Value = Disp_invtran.Rows[y]["mrp"].ToString();
                DGVSaleInv.Rows[y].Cells["ColDisc"].Value = Disp_invtran.Rows[y]["disper"].ToString();
                DGVSaleInv.Rows[y].Cells["ColDiscAmt"].Value = Disp_invtran.Rows[y]["disamnt"].ToString();
                DGVSaleInv.Rows[y].Cells["ColAmount"].Value = Disp_invtran.Rows[y]["amt"].ToString();
                DGVSaleInv.Rows[y].Cells["Coltaxid"].Value = Disp_invtran.Rows[y]["taxid"].ToString();
                DGVSaleInv.Rows[y].Cells["ColRQ"].Value = Disp_invtran.Rows[y]["rq"].ToString();

                // ColNetAmt is the line gross (rq) less all three discounts, the same figure
                // taxcal writes. For example, rq 50, disamnt 5, sqamt 0.9 and spldisamt 0.441 give
                // 43.659.
                double ppp = (Convert.ToDouble(Disp_invtran.Rows[y]["disamnt"].ToString()) + Convert.ToDouble(Disp_invtran.Rows[y]["sqamt"].ToString()) + Convert.ToDouble(Disp_invtran.Rows[y]["spldisamt"].ToString()));
                DGVSaleInv.Rows[y].Cells["ColNetAmt"].Value = (Convert.ToDouble(Disp_invtran.Rows[y]["rq"].ToString()) - ppp);

                DGVSaleInv.Rows[y].Cells["ColPrdName"].Value = Disp_invtran.Rows[y]["prdname"].ToString();
                DGVSaleInv.Rows[y].Cells["ColPacking"].Value = Disp_invtran.Rows[y]["PrdPack"].ToString();
                DGVSaleInv.Rows[y].Cells["ColPrdCode"].Value = Disp_invtran.Rows[y]["prdbarcd"].ToString();
                DGVSaleInv.Rows[y].Cells["ColPrdid"].Value = Disp_invtran.Rows[y]["sysprd"].ToString();
                DGVSaleInv.Rows[y].Cells["colSsysid"].Value = Disp_invtran.Rows[y]["fn_sysid"].ToString();
                DGVSaleInv.Rows[y].Cells["ColStype"].Value = Disp_invtran.Rows[y]["stype"].ToString();
                DGVSaleInv.Rows[y].Cells["ColSDisc"].Value = Disp_invtran.Rows[y]["sqper"].ToString();
                DGVSaleInv.Rows[y].Cells["ColSdamt"].Value = Disp_invtran.Rows[y]["sqamt"].ToString();
                DGVSaleInv.Rows[y].Cells["ColTdAmt"].Value = Disp_invtran.Rows[y]["spldisamt"].ToString();
                DGVSaleInv.Rows[y].Cells["ColBox"].Value = Disp_invtran.Rows[y]["box"].ToString();
                DGVSaleInv.Rows[y].Cells["ColTaxamt"].Value = Disp_invtran.Rows[y]["TaxAmt"].ToString();
                DGVSaleInv.Rows[y].Cells["ColSysprd"].Value = Disp_invtran.Rows[y]["sysprd"].ToString();
                // The line whose sysprd equals GlobalClass.SendSysprd gets a green quantity cell.
                // SendSysprd is reset to "0" after the loop, so the mark applies to this load
                // only.
                if (Disp_invtran.Rows[y]["sysprd"].ToString() == GlobalClass.SendSysprd.ToString()) { DGVSaleInv.Rows[y].Cells["ColQnty"].Style.BackColor = System.Drawing.Color.LightGreen; }
                // stype 8 and 11 show the purchase rate negated and tint the whole row pink or
                // light goldenrod. Every other stype sets the row back to white, so no colour
                // carries over from an earlier load.
                if (Disp_invtran.Rows[y]["stype"].ToString() == "8") { DGVSaleInv.Rows[y].Cells["ColPrate"].Value = -Convert.ToDecimal(Disp_invtran.Rows[y]["PRate"].ToString()); DGVSaleInv.Rows[y].DefaultCellStyle.BackColor = System.Drawing.Color.Pink; }
                else
                    if (Disp_invtran.Rows[y]["stype"].ToString() == "11") { DGVSaleInv.Rows[y].Cells["ColPrate"].Value = -Convert.ToDecimal(Disp_invtran.Rows[y]["PRate"].ToString()); DGVSaleInv.Rows[y].DefaultCellStyle.BackColor = System.Drawing.Color.LightGoldenrodYellow; }
                else
                { DGVSaleInv.Rows[y].Cells["ColPrate"].Value = Disp_invtran.Rows[y]["PRate"].ToString(); DGVSaleInv.Rows[y].DefaultCellStyle.BackColor = System.Drawing.Color.White; }


                DGVSaleInv.Rows[y].Cells["ColRateVar"].Value = Disp_invtran.Rows[y]["RateVar"].ToString();
                DGVSaleInv.Rows[y].Cells["ColActualRt"].Value = Disp_invtran.Rows[y]["ActualRt"].ToString();
                DGVSaleInv.Rows[y].Cells["ColTax"].Value = Disp_invtran.Rows[y]["stkgrpName"].ToString();

                // rateint and actualrt stay 0 when the columns are 0, so two zero rates count as
                // equal. An empty RateVar, which is also what a null gives, leaves Varcolour at 0.
                decimal actualrt = 0;
                decimal rateint = 0;
                int Varcolour = 0;
                if (Convert.ToDouble(Disp_invtran.Rows[y]["retrate"].ToString()) != 0)
                {
                    rateint = Convert.ToDecimal(Disp_invtran.Rows[y]["retrate"].ToString());
                }
                if (Convert.ToDouble(Disp_invtran.Rows[y]["ActualRt"].ToString()) != 0)
                {
                    actualrt = Convert.ToDecimal(Disp_invtran.Rows[y]["ActualRt"].ToString());
                }
                if (Disp_invtran.Rows[y]["RateVar"].ToString() != "")
                {
                    Varcolour = Convert.ToInt32(Disp_invtran.Rows[y]["RateVar"].ToString());
                }

                // When the sale rate matches ActualRt, RateVar 1 to 7 picks the rate cell colour
                // and any other RateVar leaves it unstyled. A differing rate always gives light
                // steel blue. For example, retrate 12.5, ActualRt 12.5 and RateVar 3 give light
                // goldenrod yellow.
                if (rateint == actualrt)
                {
                    if (Varcolour == 1)
                    {
                        DGVSaleInv.Rows[y].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightCoral;
                    }
                    else if (Varcolour == 2)
                    {
                        DGVSaleInv.Rows[y].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightCyan;
                    }
                    else if (Varcolour == 3)
                    {
                        DGVSaleInv.Rows[y].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightGoldenrodYellow;
                    }
                    else if (Varcolour == 4)
                    {
                        DGVSaleInv.Rows[y].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightGray;
                    }
                    else if (Varcolour == 5)
                    {
                        DGVSaleInv.Rows[y].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightGreen;
                    }
                    else if (Varcolour == 6)
                    {
                        DGVSaleInv.Rows[y].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightSalmon;
                    }
                    else if (Varcolour == 7)
                    {
                        DGVSaleInv.Rows[y].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightSkyBlue;
                    }
                }
                else
                {
                    DGVSaleInv.Rows[y].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightSteelBlue;
                }

                DataRow[] TAX;
                // Finds the line's tax settings by taxid. Only the first match is used, and when
                // none matches the tax cells stay empty.
                TAX = dtTaxMst.Select("taxid = '" + DGVSaleInv.Rows[y].Cells["Coltaxid"].Value + "'");
                if (TAX.Length > 0)
                {
                    DGVSaleInv.Rows[y].Cells["ColTxRt"].Value = TAX[0]["taxrt"].ToString();
                    DGVSaleInv.Rows[y].Cells["ColTxOnQty"].Value = TAX[0]["txonqty"].ToString();
                    DGVSaleInv.Rows[y].Cells["ColTxOnRt"].Value = TAX[0]["txonrt"].ToString();
                    DGVSaleInv.Rows[y].Cells["ColTxAftDis"].Value = TAX[0]["txaftdisc"].ToString();
                    // ColTxBfDis holds the inverse of txaftdisc: "1" gives "0" and any other value
                    // gives "1". In taxcal, a TxBfDis of 0 is the case that takes the discounts
                    // off the tax base.
                    if (TAX[0]["txaftdisc"].ToString() == "1")
                    {
                        DGVSaleInv.Rows[y].Cells["ColTxBfDis"].Value = "0";
                    }
                    else
                    {
                        DGVSaleInv.Rows[y].Cells["ColTxBfDis"].Value = "1";
                    }
                }
                DGVSaleInv.Rows[y].Cells["ColRemarks"].Value = Disp_invtran.Rows[y]["remarks"].ToString();
            }
            GlobalClass.SendSysprd = "0";
        }

        /// <summary>
        /// Locks editing when the invoice is too old or the current row number is too high for this
        /// user. The limits come from the user's usrmenu row for this menu entry. Without that row
        /// both limits are 0, so any invoice not dated after CurrentDate is locked.
        /// </summary>
        private void UserSecurity(DateTime InvoiceDate, DateTime CurrentDate)
        {

            int VochSecurity = 0;
            int DaysSecurity = 0;
            int flValue = 0;

            // The rows are filled into a local table, so row 0 always belongs to this query.
            DataTable dtSecurity = new DataTable();
            SqlDataAdapter daSec = new SqlDataAdapter("select novoch,nodays from usrmenu where usrid=@usrid and brnid = @brnid and menutxt ='Pharma Single Pos'  and menucmnd='PharmaSingleClick'", GlobalClassSqlSev.Sqlcon);
            daSec.SelectCommand.Parameters.AddWithValue("@usrid", (object)GlobalClass.GlobalUserID ?? DBNull.Value);
            daSec.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? DBNull.Value);

            daSec.Fill(dtSecurity);

            if (dtSecurity.Rows.Count > 0)
            {
                VochSecurity = Convert.ToInt32(dtSecurity.Rows[0]["NoVoch"].ToString());
                DaysSecurity = Convert.ToInt32(dtSecurity.Rows[0]["NoDays"].ToString());
            }

            DateTime sDate = InvoiceDate;
            DateTime eDate = CurrentDate;

            // Only whole days count: an invoice 2 days and 23 hours old gives t.Days 2. A future
            // InvoiceDate gives a negative value, which is below any limit of 0 or more.
            TimeSpan t = eDate.Subtract(sDate);

            // flValue is the RowSlno of dgvsale's current row, and stays 0 when dgvsale has no
            // rows.
            if (dgvsale.Rows.Count > 0)
            {
                flValue = Convert.ToInt32(dgvsale.CurrentRow.Cells["RowSlno"].Value);
            }

            // Either limit is enough to lock. An invoice 3 days old with NoDays 5, NoVoch 10 and
            // RowSlno 4 stays editable, while RowSlno 10 locks it. Only the locking branch changes
            // btn_Print, turning its text pink.
            if ((t.Days >= DaysSecurity) || (flValue >= VochSecurity))
            {
                btn_Print.ForeColor = System.Drawing.Color.Pink;
                DGVSaleInv.Columns["ColQnty"].ReadOnly = true;
                DGVSaleInv.Columns["ColFree"].ReadOnly = true;
                panelTot.Enabled = false;
                panelInvMast.Enabled = false;
            }
            else
            {
                panelTot.Enabled = true;
                panelInvMast.Enabled = true;
                DGVSaleInv.Columns["ColQnty"].ReadOnly = false;
                DGVSaleInv.Columns["ColFree"].ReadOnly = false;
            }

        }

        #region taxcalculation
        /// <summary>
        /// Recomputes one line's amounts and writes them into row rowndx of DGVSaleInv. The gross
        /// is the rate per unit times qnty, and three discounts are taken in turn, each on what
        /// remains after the ones before. For example, rate 100, unit 10 and qnty 5 give cal 50.
        /// Pdisc 10 gives DiscAmt 5, Sdisc 2 gives sdAmt 0.9 on 45, and Bdisc 1 gives tdAmt 0.441
        /// on 44.1.
        /// </summary>
        private void taxcal(decimal qnty, decimal totQnty, decimal rate, decimal Trate, decimal DiscAmt, decimal Pdisc, decimal Sdisc, decimal Bdisc, decimal TxRt, int TxOQty, int TxORt, int TxBfDis, int ltIncl, int stype, int rowndx, decimal unit)
        {
            // A unit of 0 is treated as 1, so the per-unit divisions never divide by zero.
            if (unit == 0)
            { unit = 1; }
            decimal cal = 0;
            decimal sdAmt = 0;
            decimal tdAmt = 0;
            decimal tax = 0;
            decimal taxAmt = 0;
            decimal net = 0;
            cal = rate / unit * qnty;

            // A positive Pdisc replaces the DiscAmt passed in. A Pdisc of 0 keeps the caller's
            // DiscAmt as a fixed amount.
            if ((Pdisc != 0) && (Pdisc > 0))
            {
                DiscAmt = cal * Pdisc / 100;
            }
            // A negative Pdisc is folded into Sdisc, and the first discount is dropped to zero.
            // Bdisc is applied on its own below.
            if (Pdisc < 0)
            {
                Sdisc = Sdisc + Pdisc;
                DiscAmt = 0;
            }
            if (Sdisc != 0)
            {
                sdAmt = (cal - DiscAmt) * Sdisc / 100;
            }
            if (Bdisc != 0)
            { tdAmt = (cal - sdAmt - DiscAmt) * Bdisc / 100; }

            // The tax base uses Trate rather than rate: TxOQty 1 takes it on qnty, and anything
            // else on totQnty. With TxBfDis 0 all three discounts come off the base. Continuing
            // the example with Trate 100 and TxOQty 1, the base is 50 - 6.341 = 43.659.
            if (TxOQty == 1)
            {
                tax = Trate / unit * qnty;
            }
            else
            {
                tax = Trate / unit * totQnty;
            }
            if (TxBfDis == 0)
            {
                tax = tax - (DiscAmt + sdAmt + tdAmt);
            }
            // TxRt is doubled and each computed half is divided by 2, so taxAmt is one of two
            // equal halves at TxRt percent each, twice TxRt in total. With TxRt 6 and a base of
            // 43.659, ltIncl 2 adds tax: 43.659 × 0.12 / 2 = 2.61954. ltIncl 1 takes it out of an
            // inclusive price: 43.659 × 100 / 112 × 0.06 = 2.338875. Any other ltIncl leaves
            // taxAmt at 0.
            TxRt = TxRt * 2;
            if (ltIncl == 1)
            {
                if (TxRt != 0)
                {
                    taxAmt = ((tax * 100) / (100 + TxRt)) * (TxRt / 100) / 2;
                }
            }
            else
                if (ltIncl == 2)
            {
                if (TxRt != 0)
                {
                    taxAmt = tax * (TxRt / 100) / 2;
                }
            }
            // Only ltIncl 2 adds both tax halves to net: 43.659 + 2 × 2.61954 = 48.89808. With any
            // other ltIncl, net is the discounted amount alone, as the tax is inside the price or
            // not charged.
            if (ltIncl == 2)
            {
                net = (cal - (DiscAmt + sdAmt + tdAmt)) + (taxAmt * 2);
            }
            else
            {
                net = (cal - (DiscAmt + sdAmt + tdAmt));
            }
            // stype 8 and 11 store every amount negated, matching the negated purchase rate
            // disp_SalesInv shows for these lines. ColNetAmt is always the discounted amount
            // before tax, while ColAmount is net.
            if (stype == 8 || stype == 11)
            {
                DGVSaleInv.Rows[rowndx].Cells["ColDiscAmt"].Value = Convert.ToDouble(0 - DiscAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColSdamt"].Value = Convert.ToDouble(0 - sdAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColTdAmt"].Value = Convert.ToDouble(0 - tdAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColRQ"].Value = Convert.ToDouble(0 - cal);
                DGVSaleInv.Rows[rowndx].Cells["ColTaxamt"].Value = Convert.ToDouble(0 - taxAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColNetAmt"].Value = Convert.ToDouble(0 - (cal - (DiscAmt + sdAmt + tdAmt)));
                DGVSaleInv.Rows[rowndx].Cells["ColAmount"].Value = Convert.ToDouble(0 - net);
            }

            else
            {
                DGVSaleInv.Rows[rowndx].Cells["ColDiscAmt"].Value = Convert.ToDouble(DiscAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColSdamt"].Value = Convert.ToDouble(sdAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColTdAmt"].Value = Convert.ToDouble(tdAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColRQ"].Value = Convert.ToDouble(cal);
                DGVSaleInv.Rows[rowndx].Cells["ColTaxamt"].Value = Convert.ToDouble(taxAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColNetAmt"].Value = Convert.ToDouble(cal - (DiscAmt + sdAmt + tdAmt));
                DGVSaleInv.Rows[rowndx].Cells["ColAmount"].Value = Convert.ToDouble(net);

            }

            // Both tax cells get the same taxAmt, one half each. For ltIncl 2, ColAmount is set to
            // the discounted amount plus both halves, as text. Any ltIncl other than 1 or 2 leaves
            // ColCgst and ColSgst untouched.
            if (ltIncl == 2)
            {

                DGVSaleInv.Rows[rowindx].Cells["ColCgst"].Value = taxAmt.ToString();
                DGVSaleInv.Rows[rowindx].Cells["ColSgst"].Value = taxAmt.ToString();
                DGVSaleInv.Rows[rowindx].Cells["ColAmount"].Value = ((cal - (DiscAmt + sdAmt + tdAmt)) + (taxAmt * 2)).ToString();
            }
            else if (ltIncl == 1)
            {
                DGVSaleInv.Rows[rowindx].Cells["ColCgst"].Value = taxAmt.ToString();
                DGVSaleInv.Rows[rowindx].Cells["ColSgst"].Value = taxAmt.ToString();
            }

        }
        #endregion
    }
}
