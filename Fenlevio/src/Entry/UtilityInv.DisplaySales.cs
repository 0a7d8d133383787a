/*
 * Loads a saved sale order into the invoice form for display. The header comes from ordermast,
 * keyed by OrdIdGlobal, the current branch and the account year. The party is then looked up in
 * fmaster and the salesman is checked against the branch. The line items for the sysno passed in
 * come from ordertran joined with stock and group data, and go into DGVSaleInv with colour coding
 * and tax-master details. A tax summary then goes into DGV_InvTax. The method fills shared fields
 * (FMastersale, SalesMenDt, slmidGlobal, Fn_sysid, InvNo1) and reads dtTaxMst and
 * GlobalClass.SendSysprd, so dtTaxMst must already be loaded when it runs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class UtilityInv : Form
    {
        #region« DISPLAY SALES »
        /// <summary>
        /// locIde selects the ordertran line items. The header uses OrdIdGlobal and the tax summary
        /// uses locIdeGlobal, so all three sections show the same order only when the caller has
        /// set those fields to match.
        /// </summary>
        private void disp_Sales(string locIde)
        {
            flag = 1;
            string Ssql = ""; DataTable dt = new DataTable(), billTable, dv; SqlDataAdapter sda, DA; string invtype;
            // The CASE turns a null ordamt into 0, so invamt is always numeric. The columns mfrid,
            // crid, cramt, drid and dramt are the literal '0', so whatever is read from them below
            // is always zero. Both ref and invno are aliases of ordno.
            Ssql = "select addr1,addr2,ordno as ref,ordno invno,name,town,case when ordamt is null then 0 else ordamt end as invamt,cacr,Convert(nvarchar(10),orddt,103) as invdt,invform,ltincl,discper,tin,licno,transamt,tranname,fn_sysid,slm_id,'0' mfrid,'0' crid,'0' cramt,'0' drid,'0' dramt,rem,'' sys,invtype,vctype,mobile from ordermast where ordid=@ordid and brnid=@brnid and acyear=@acyear";
            sda = new SqlDataAdapter(Ssql, GlobalClassSqlSev.Sqlcon);
            sda.SelectCommand.Parameters.AddWithValue("@ordid", OrdIdGlobal + "");
            sda.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID + "");
            sda.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear + "");
            sda.Fill(dt);

            // When no header row matches, the header controls keep whatever they showed before,
            // but the line-item and tax grids below are still reloaded.
            if (dt.Rows.Count > 0)
            {
                #region Header
                // vctype 1 turns the invoice switch on and 2 turns it off. Any other value leaves
                // the switch as it was.
                if (dt.Rows[0]["vctype"].ToString() == "1")
                {
                    BtnSwitchInv.Value = true;
                }
                else if (dt.Rows[0]["vctype"].ToString() == "2")
                {
                    BtnSwitchInv.Value = false;
                }

                txtPatient.Text = dt.Rows[0]["addr1"].ToString();
                txtPatientTown.Text = dt.Rows[0]["addr2"].ToString();

                // The party must belong to this branch, have an fmtran row for the current account
                // year, and sit in group 14 or 18 of a groupinfo entry with actype 7. Parties
                // outside those groups are not found.
                Ssql = "select " +
                    "fmaster.fn_sysid," +
                    "fmaster.fname as " + "'Name'," +
                    "fmaster.town as " + "'Town'," +
                    "fmaster.add1 as " + "'Address1'," +
                    "fmaster.add2 as " + "'Address2'," +
                    "fmaster.pan as " + "'Pan'," +
                    "fmaster.Lic1," +
                    "fmaster.Lic2," +
                    "fmaster.Lic3," +
                    "fmaster.tin as " + "'Tin'," +
                    "fmaster.mobile as " + "'Mobile'," +
                    "fmaster.Srin," +
                    "fmaster.telno," +
                    "fmaster.email " +
                    "from fmaster,groupinfo,fmtran " +
                    "where fmaster.fn_sysid = fmtran.fn_sysid " +
                    "and fmtran.acyear = @acyear " +
                    "and fmaster.BrnId=groupinfo.brnid " +
                    "and fmaster.Brnid=@brnid " +
                    "and fmaster.grpid=groupinfo.grpid " +
                    "and groupinfo.actype=7 " +
                    "and groupinfo.grpid in (14,18) " +
                    "and fmaster.fn_sysid = @fn_sysid";

                sda = new SqlDataAdapter(Ssql, GlobalClassSqlSev.Sqlcon);
                sda.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear + "");
                sda.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID + "");
                // The party key comes from the order header row, so the lookup returns at most the
                // one party recorded on this order.
                sda.SelectCommand.Parameters.AddWithValue("@fn_sysid", dt.Rows[0]["fn_sysid"].ToString());
                FMastersale = new DataTable();
                sda.Fill(FMastersale);

                // If the party is not found, Fn_sysid, fn_sysid1, the party name, PartyTown and
                // mobile all keep their previous values.
                if (FMastersale.Rows.Count > 0)
                {
                    // Both party-id fields get the same number, taken from fmaster rather than
                    // from the order header.
                    Fn_sysid = fn_sysid1 = Convert.ToInt32(FMastersale.Rows[0]["fn_sysid"].ToString());
                    txtPartyName.Text = FMastersale.Rows[0]["Name"].ToString(); PartyTown = FMastersale.Rows[0]["Town"].ToString();
                    mobile = FMastersale.Rows[0]["Mobile"].ToString();
                }

                // The stored slm_id is kept only when the salesman exists in this branch;
                // otherwise it falls back to 0. SalesMenDt is cleared first, so Rows[0] belongs
                // to this order's salesman.
                slmidGlobal = Convert.ToInt32(dt.Rows[0]["slm_id"].ToString());
                Ssql = "select salesman ,salesmandetl, slmid,salemanparent,show,crlimit,SmanCode from salesMan where Brnid=@brnid and slmid = @slmid";
                sda = new SqlDataAdapter(Ssql, GlobalClassSqlSev.Sqlcon);
                sda.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID + "");
                sda.SelectCommand.Parameters.AddWithValue("@slmid", slmidGlobal.ToString());
                SalesMenDt.Clear();
                sda.Fill(SalesMenDt);
                if (SalesMenDt.Rows.Count > 0)
                {
                    slmidGlobal = Convert.ToInt32(SalesMenDt.Rows[0]["slmid"].ToString());
                }
                else
                {
                    slmidGlobal = 0;
                }
                // Because the query selects mfrid as the literal '0', mfridGlobal is always set to
                // "0" here.
                mfridGlobal = dt.Rows[0]["mfrid"].ToString();
                // A zero transport amount and any other amount both end up as the numeric value in
                // txtrt. The only difference is that zero is assigned directly.
                if (Convert.ToDouble(dt.Rows[0]["transamt"].ToString()) == 0)
                {
                    txtrt.Value = 0;
                }
                else
                {
                    txtrt.Value = Convert.ToDouble(dt.Rows[0]["transamt"].ToString());
                }
                invtype = dt.Rows[0]["invtype"].ToString();

                // The system-number label is made visible only for invoice type 4. For other types
                // its visibility is left unchanged.
                if (invtype == "4")
                {
                    lbl_Sysno.Visible = true;
                    lbl_Sysno.Text = dt.Rows[0]["Sys"].ToString();
                }
                txtRemark.Text = dt.Rows[0]["rem"].ToString();

                // The SQL formats orddt with style 103 (day/month/year). The parse must accept
                // that layout through GlobalClass.Formats, or it throws. InvNo1 and txtBillNo both
                // receive ordno, because invno is only an alias for it.
                txtInvDt.Value = DateTime.ParseExact(dt.Rows[0]["invdt"].ToString(), GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal); InvNo1 = txtBillNo.Text = dt.Rows[0]["invno"].ToString();
                // cacr is stored 1-based while combo indexes are 0-based. For example, cacr 2
                // selects index 1. A value of 0 gives -1, which clears the selection.
                cmbcrd.SelectedIndex = Convert.ToInt32(dt.Rows[0]["cacr"].ToString()) - 1;
                // ltincl uses the same 1-based mapping. For example, ltincl 1 selects the first
                // sale option at index 0.
                cmbsale.SelectedIndex = Convert.ToInt32(dt.Rows[0]["ltincl"].ToString()) - 1;
                txtDoctorName.Text = dt.Rows[0]["tranname"].ToString();
                txtRefNo.Text = dt.Rows[0]["ref"].ToString();
                txtPatient.Text = dt.Rows[0]["addr1"].ToString();
                txtMobno.Text = dt.Rows[0]["mobile"].ToString();
                txtdsc.Value = Convert.ToDouble(dt.Rows[0]["discper"].ToString());
                // cramt is the literal '0' in the header query, so the discount-amount box is
                // always reset to 0 when an order is displayed.
                txtDisAmt.Value = Convert.ToDouble(dt.Rows[0]["cramt"].ToString());
                // invamt comes from ordamt, with the CASE turning null into 0. An order with no
                // stored amount therefore shows a total of 0.
                txttot.Value = Convert.ToDouble(dt.Rows[0]["invamt"].ToString());
                DateTime EditPurDateTime = Convert.ToDateTime(GlobalClass.DMY_To_YMD(dt.Rows[0]["invdt"].ToString()));
                #endregion
            }

            billTable = new DataTable();

            // These are inner joins. stockinfo is matched by batchid = sysprd, and stkgroup by
            // both tax id and stock group, so a line with no match in either table is not shown.
            // Rows are ordered by slno, which sets the grid order.
            Ssql = "select ordertran.slno,ordertran.sysno,ordertran.size,ordertran.batchno,ordertran.hsncode,ordertran.batchid,ordertran.rq,dbo.q2l(ordertran.qty,ordertran.unitid,3) qty," +
                   "dbo.q2l(ordertran.free,ordertran.unitid,3) free ,ordertran.retrate,ordertran.mrp,ordertran.disper,ordertran.disamnt,ordertran.amt,ordertran.taxid,stockinfo.prdname," +
                   "ordertran.sysrec,stockinfo.prdpack,stockinfo.unqbarcd,stockinfo.sysprd,ordertran.fn_sysid,ordertran.stype,ordertran.taxsuf,ordertran.saltax,ordertran.othtax,ordertran.remarks,ordertran.RateVar,ordertran.ActualRt,ordertran.stkgrpid,stkgrpName,ordertran.sqper," +
                   "ordertran.sqamt,ordertran.spldisamt,ordertran.unitid as unitid,stockinfo.box,ordertran.expmnth from ordertran,stockinfo,stkgroup where Ordertran.sysno=@sysno and ordertran.brnid=@brnid" +
                   "  and  stockinfo.sysprd=ordertran.batchid and StkGroup.Staxid=Ordertran.taxid and stockinfo.stkgrpid = stkgroup.stkgrpid   order by Ordertran.slno";
            sda = new SqlDataAdapter(Ssql, GlobalClassSqlSev.Sqlcon);
            sda.SelectCommand.Parameters.AddWithValue("@sysno", locIde + "");
            sda.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID + "");
            billTable = new DataTable();
            sda.Fill(billTable);
            // The grid is emptied first, so the row added on each pass sits at index i and lines
            // up with billTable row i.
            DGVSaleInv.Rows.Clear();
            for (int i = 0; i < billTable.Rows.Count; i++)
            {
                DGVSaleInv.Rows.Add(1);
                // The serial number is written to two columns, and the batch id further down
                // likewise. One copy of each can change while the other keeps the loaded value.
                DGVSaleInv.Rows[i].Cells["ColSlno"].Value = billTable.Rows[i]["slno"].ToString();
                DGVSaleInv.Rows[i].Cells["ColSlNo1"].Value = billTable.Rows[i]["slno"].ToString();
                DGVSaleInv.Rows[i].Cells["ColSysno"].Value = billTable.Rows[i]["sysno"].ToString();
                DGVSaleInv.Rows[i].Cells["ColType"].Value = billTable.Rows[i]["batchno"].ToString();
                DGVSaleInv.Rows[i].Cells["ColHsn"].Value = billTable.Rows[i]["hsncode"].ToString();
                DGVSaleInv.Rows[i].Cells["ColSize"].Value = billTable.Rows[i]["size"].ToString();
                DGVSaleInv.Rows[i].Cells["ColSysprd"].Value = billTable.Rows[i]["sysprd"].ToString();

                DGVSaleInv.Rows[i].Cells["ColBatchid"].Value = billTable.Rows[i]["batchid"].ToString();
                DGVSaleInv.Rows[i].Cells["ColBatchid1"].Value = billTable.Rows[i]["batchid"].ToString();
                DGVSaleInv.Rows[i].Cells["ColUnit"].Value = billTable.Rows[i]["unitid"].ToString();
                DGVSaleInv.Rows[i].Cells["ColExDt"].Value = billTable.Rows[i]["expmnth"].ToString();
                DGVSaleInv.Rows[i].Cells["ColQnty"].Value = billTable.Rows[i]["qty"].ToString();
                // The integer part of the converted quantity is the case count. For example, qty
                // 5.25 gives ColCase 5.
                DGVSaleInv.Rows[i].Cells["ColCase"].Value = decimal.Truncate(Convert.ToDecimal(billTable.Rows[i]["qty"].ToString()));
                // The fractional part is scaled by GlobalClass.DecDvdr to give the loose count.
                // For example, qty 5.25 with a divider of 100 gives (5.25 - 5) * 100 = 25.
                DGVSaleInv.Rows[i].Cells["ColLoose"].Value = ((Convert.ToDecimal(billTable.Rows[i]["qty"].ToString())) - (decimal.Truncate(Convert.ToDecimal(billTable.Rows[i]["qty"].ToString())))) * (GlobalClass.DecDvdr);
                // The clone column holds the billed quantity plus the free quantity. For example,
                // qty 5.25 and free 1 give 6.25.
                DGVSaleInv.Rows[i].Cells["ColQntyClone"].Value = Convert.ToDouble(billTable.Rows[i]["qty"].ToString()) + Convert.ToDouble(billTable.Rows[i]["free"].ToString());

                DGVSaleInv.Rows[i].Cells["ColFree"].Value = billTable.Rows[i]["free"].ToString();
                DGVSaleInv.Rows[i].Cells["ColRate"].Value = billTable.Rows[i]["retrate"].ToString();
                DGVSaleInv.Rows[i].Cells["ColMRP"].Value = billTable.Rows[i]["mrp"].ToString();
                DGVSaleInv.Rows[i].Cells["ColDisc"].Value = billTable.Rows[i]["disper"].ToString();
                DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value = billTable.Rows[i]["disamnt"].ToString();
                DGVSaleInv.Rows[i].Cells["ColAmount"].Value = billTable.Rows[i]["amt"].ToString();
                DGVSaleInv.Rows[i].Cells["Coltaxid"].Value = billTable.Rows[i]["taxid"].ToString();
                DGVSaleInv.Rows[i].Cells["ColRQ"].Value = billTable.Rows[i]["rq"].ToString();
                // The net line discount adds three parts: the line discount, the sqamt amount and
                // the special discount. For example, 50 + 20 + 10 = 80.
                double NetRQDisc = Convert.ToDouble(billTable.Rows[i]["disamnt"].ToString()) + (Convert.ToDouble(billTable.Rows[i]["sqamt"].ToString())) + (Convert.ToDouble(billTable.Rows[i]["spldisamt"].ToString()));
                // The net amount is the rq value minus those discounts. For example, an rq of 1000
                // with 80 of discounts shows 920.
                DGVSaleInv.Rows[i].Cells["ColNetAmt"].Value = (Convert.ToDouble(billTable.Rows[i]["rq"].ToString()) - NetRQDisc);
                DGVSaleInv.Rows[i].Cells["ColPrdName"].Value = billTable.Rows[i]["prdname"].ToString();
                DGVSaleInv.Rows[i].Cells["ColSysrec"].Value = billTable.Rows[i]["sysrec"].ToString();
                DGVSaleInv.Rows[i].Cells["ColPacking"].Value = billTable.Rows[i]["PrdPack"].ToString();
                DGVSaleInv.Rows[i].Cells["ColPrdid"].Value = billTable.Rows[i]["sysprd"].ToString();
                DGVSaleInv.Rows[i].Cells["colSsysid"].Value = billTable.Rows[i]["fn_sysid"].ToString();
                DGVSaleInv.Rows[i].Cells["ColStype"].Value = billTable.Rows[i]["stype"].ToString();

                DGVSaleInv.Rows[i].Cells["ColStkgrpid"].Value = billTable.Rows[i]["stkgrpid"].ToString();
                DGVSaleInv.Rows[i].Cells["ColCgst"].Value = billTable.Rows[i]["taxsuf"].ToString();
                DGVSaleInv.Rows[i].Cells["ColSgst"].Value = billTable.Rows[i]["saltax"].ToString();
                DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value = billTable.Rows[i]["othtax"].ToString();

                DGVSaleInv.Rows[i].Cells["ColSDisc"].Value = billTable.Rows[i]["sqper"].ToString();
                DGVSaleInv.Rows[i].Cells["ColSdamt"].Value = billTable.Rows[i]["sqamt"].ToString();
                DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value = billTable.Rows[i]["spldisamt"].ToString();

                DGVSaleInv.Rows[i].Cells["ColBox"].Value = billTable.Rows[i]["box"].ToString();

                // Only the quantity cell of the line whose product matches GlobalClass.SendSysprd
                // is highlighted green. That global is cleared after the loop.
                if (billTable.Rows[i]["sysprd"].ToString() == GlobalClass.SendSysprd.ToString())
                {
                    DGVSaleInv.Rows[i].Cells["ColQnty"].Style.BackColor = Color.LightGreen;
                }
                // Sale type 8 paints the whole row pink and type 11 paints it light goldenrod.
                // Every other type is painted white.
                if (billTable.Rows[i]["stype"].ToString() == 8.ToString())
                {
                    DGVSaleInv.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                }
                else if (billTable.Rows[i]["stype"].ToString() == 11.ToString())
                {
                    DGVSaleInv.Rows[i].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                }
                else
                {
                    DGVSaleInv.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }

                DGVSaleInv.Rows[i].Cells["ColRateVar"].Value = billTable.Rows[i]["RateVar"].ToString();
                DGVSaleInv.Rows[i].Cells["ColActualRt"].Value = billTable.Rows[i]["ActualRt"].ToString();
                DGVSaleInv.Rows[i].Cells["ColTax"].Value = billTable.Rows[i]["stkgrpName"].ToString();

                // The rates and rate variant default to 0, so a zero or empty rate is treated as 0
                // in the comparison below.
                decimal iActualRt = 0, iRetRate = 0; int iRateVar = 0;
                if (Convert.ToDouble(billTable.Rows[i]["retrate"].ToString()) != 0)
                {
                    iRetRate = Convert.ToDecimal(billTable.Rows[i]["retrate"].ToString());
                }
                if (Convert.ToDouble(billTable.Rows[i]["ActualRt"].ToString()) != 0)
                {
                    iActualRt = Convert.ToDecimal(billTable.Rows[i]["ActualRt"].ToString());
                }
                // An empty RateVar leaves iRateVar at 0. That value matches no branch below, so
                // the rate cell keeps its default colour when the rates are equal.
                if (billTable.Rows[i]["RateVar"].ToString() != "")
                {
                    iRateVar = Convert.ToInt32(billTable.Rows[i]["RateVar"].ToString());
                }

                // When the retail rate equals the actual rate, the rate cell's colour follows the
                // rate variant. Variants 1 to 7 each have their own colour and any other variant
                // is left uncoloured. For example, 105 against 100 falls to the else branch
                // instead.
                if (iRetRate == iActualRt)
                {
                    if (iRateVar == 1)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightCoral;
                    }
                    else if (iRateVar == 2)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightCyan;
                    }
                    else if (iRateVar == 3)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightGoldenrodYellow;
                    }
                    else if (iRateVar == 4)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightGray;
                    }
                    else if (iRateVar == 5)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightGreen;
                    }
                    else if (iRateVar == 6)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightSalmon;
                    }
                    else if (iRateVar == 7)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightSkyBlue;
                    }
                }
                else
                {
                    // Any difference between the billed rate and the actual rate is marked steel
                    // blue, whatever the rate variant.
                    DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightSteelBlue;
                }
                // The tax details come from the in-memory dtTaxMst table, matched by the tax id
                // held as text. If no tax row matches, the four tax columns and ColTxBfDis stay
                // empty.
                DataRow[] txdr = dtTaxMst.Select("taxid = '" + DGVSaleInv.Rows[i].Cells["Coltaxid"].Value + "'");
                if (txdr.Length > 0)
                {
                    DGVSaleInv.Rows[i].Cells["ColTxRt"].Value = txdr[0]["taxrt"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value = txdr[0]["txonqty"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value = txdr[0]["txonrt"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColTxAftDis"].Value = txdr[0]["txaftdisc"].ToString();
                    // The before-discount flag is always the opposite of the after-discount flag.
                    // txaftdisc "1" gives "0", and any other value gives "1".
                    if (txdr[0]["txaftdisc"].ToString() == 1.ToString())
                    {
                        DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value = 0.ToString();
                    }
                    else
                    {
                        DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value = 1.ToString();
                    }
                }
                DGVSaleInv.Rows[i].Cells["ColRemarks"].Value = billTable.Rows[i]["remarks"].ToString();
            }
            // Resetting SendSysprd to "0" makes the green quantity highlight apply only to this
            // one load.
            GlobalClass.SendSysprd = "0";
            dv = new DataTable();
            // Each tax row is joined to taxmast to get its description, so a taxid missing from
            // taxmast is left out of the summary.
            Ssql = "select " +
                " invtaxinfo.taxid," +
                " invtaxinfo.prdvalue," +
                " invtaxinfo.taxamt," +
                " invtaxinfo.mrpamt," +
                " invtaxinfo.drnote," +
                  " invtaxinfo.crnote," +
                "taxmast.taxdesc as TaxType" +
                " from invtaxinfo," +
                " taxmast" +
                " where invtaxinfo.taxid=taxmast.taxid " +
                "and" +
                " invtaxinfo.sysno=@sysno" +
                " and invtaxinfo.brnid=@brnid";
            sda = new SqlDataAdapter(Ssql, GlobalClassSqlSev.Sqlcon);
            // The summary is keyed by locIdeGlobal, so the tax grid follows whatever that field
            // holds when this method runs.
            sda.SelectCommand.Parameters.AddWithValue("@sysno", locIdeGlobal + "");
            sda.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID + "");
            sda.Fill(dv);
            // The tax grid is cleared first, so the row added on each pass sits at index i and
            // matches dv row i.
            DGV_InvTax.Rows.Clear();
            for (int i = 0; i < dv.Rows.Count; i++)
            {
                DGV_InvTax.Rows.Add(1);
                DGV_InvTax.Rows[i].Cells["CTaxid"].Value = dv.Rows[i]["taxid"].ToString();
                DGV_InvTax.Rows[i].Cells["ColTaxType"].Value = dv.Rows[i]["TaxType"].ToString();
                DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value = dv.Rows[i]["prdvalue"].ToString();
                DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value = dv.Rows[i]["taxamt"].ToString();
                DGV_InvTax.Rows[i].Cells["ColMRP1"].Value = dv.Rows[i]["mrpamt"].ToString();
                DGV_InvTax.Rows[i].Cells["ColDrNote"].Value = dv.Rows[i]["drnote"].ToString();
                DGV_InvTax.Rows[i].Cells["ColCrNote"].Value = dv.Rows[i]["crnote"].ToString();
            }
        }
        #endregion
    }
}
