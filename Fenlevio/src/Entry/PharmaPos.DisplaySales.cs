/*
 * Loads a saved sales invoice, identified by its system number, into the point-of-sale form and
 * then decides whether it may be edited. disp_Sales first reads the header row from invmaster into
 * the header controls and looks up the party in fmaster. It then reads the invoice lines from
 * invtran, joined with batch, stock and tax-group data, into DGVSaleInv one row at a time,
 * colouring cells by discount, line type and rate category. UserSecurity runs only after a header
 * row is found; it locks or unlocks the form using the invoice's age, the selected row of dgvsale
 * and the user's menu limits. Both methods share form state such as flag, FMastersale, Fn_sysid
 * and the lock controls, plus GlobalClass.GlobalQry and GlobalClass.SendSysprd, which is read
 * during the line loop and reset to "0" at the end.
 */
using System.Windows;

using Ionic.Zip;
using Microsoft.Office.Interop;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Net.Mail;
using System.Data.OleDb;
using System.Globalization;

using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;
using System.Net.Sockets;
using CrystalDecisions.CrystalReports.Engine;
using System.ServiceProcess;
using DevComponents.DotNetBar.Controls;
namespace Fenlevio.Entry
{
    public partial class PharmaPos : Form
    {
        /// <summary>
        /// Fills the form from invoice locIde in two passes, header then lines, each with its own
        /// query chosen by SaleTypeV. The line grid loads even when no header row is found.
        /// </summary>
        private void disp_Sales(string locIde)
        {
            flag = 1;
            string GlobalQry = "";
            System.Data.DataTable Dt1 = new System.Data.DataTable();
           
            SqlDataAdapter sda, sda1;

           
                // For sale type 31 the displayed invoice number comes from the challan column. It
                // is aliased as invno, so the code below reads the same column name for both
                // types.
                if (SaleTypeV == 31)
                {
                    GlobalQry = "select addr1,addr2,orderno as ref,challan as invno,name,town," +
                    "case when invamt is null then 0 else invamt end as invamt,cacr,Convert(nvarchar(10),invdt,103) as invdt,invform,ltincl,discper,tin,licno,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,rem,Sys,invtype,vctype,mobile,lrno,formno,Document,doctid " +
                    "from invmaster " +
                    " where sysno=@sysno and brnid=@brnid and acyear=@acyear";
                }
                else
                {
                    GlobalQry = "select addr1,addr2,orderno as ref,invno,name,town," +
                    "case when invamt is null then 0 else invamt end as invamt,cacr,Convert(nvarchar(10),invdt,103) as invdt,invform,ltincl,discper,tin,licno,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,rem,Sys,invtype,vctype,mobile,lrno,formno,Document,doctid " +
                    "from invmaster " +
                    " where sysno=@sysno and brnid=@brnid and acyear=@acyear";
                }
                sda1 = new SqlDataAdapter(GlobalQry,GlobalClassSqlSev.Sqlcon);
                // A null locIde is sent as an empty string so the parameter always carries a
                // value. The branch and accounting-year parameters restrict the match to the
                // current branch and year.
                sda1.SelectCommand.Parameters.AddWithValue("@sysno", locIde ?? "");
                sda1.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                sda1.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                sda1.Fill(Dt1);
                // GlobalClass.GlobalQry keeps the text of the most recent query run here; it is
                // overwritten again by the lines query.
                GlobalClass.GlobalQry = GlobalQry;
                // Everything in this block needs a header row. With none, the header controls keep
                // whatever they showed before and UserSecurity is not called.
                if (Dt1.Rows.Count > 0)
                {

                    // vctype "1" switches BtnSwitchInv on and "2" switches it off. Any other value
                    // leaves the switch as it was.
                    if (Dt1.Rows[0]["vctype"].ToString() == "1")
                    {
                        BtnSwitchInv.Value = true;
                    }
                    else if (Dt1.Rows[0]["vctype"].ToString() == "2")
                    {
                        BtnSwitchInv.Value = false;

                    }

                    // invform "2" selects the second sale-type entry and shows the inter-state
                    // message; every other value selects the first entry and clears the message.
                    if (Dt1.Rows[0]["invform"].ToString() == "2")
                    {
                        cmbstype.SelectedIndex = 1;
                        lblMsg.Text = "Inter State Invoice";
                    }
                    else
                    {
                        cmbstype.SelectedIndex = 0;
                        lblMsg.Text = "";
                    }
                    DoctorId = Dt1.Rows[0]["Doctid"].ToString();


                    txtRegdNo.Text = Dt1.Rows[0]["lrno"].ToString();
                    txtRelationName.Text = Dt1.Rows[0]["formno"].ToString();

                    txtPatient.Text = Dt1.Rows[0]["addr1"].ToString();
                    txtPatientTown.Text = Dt1.Rows[0]["addr2"].ToString();
                    txt_TIN1.Text = Dt1.Rows[0]["tin"].ToString();

                    // Looks up the invoice's party by fn_sysid. Only a party in the same branch,
                    // with an fmtran row for the current accounting year and a group with actype 7
                    // and grpid 14 or 18, can match.
                    GlobalQry = "select  fmaster.fn_sysid,fmaster.fname as 'Name',fmaster.town as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.Lic1,fmaster.Lic2,fmaster.Lic3,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) and fmaster.fn_sysid = @fnsysid";

                    sda = new SqlDataAdapter(GlobalQry, GlobalClassSqlSev.Sqlcon);
                    sda.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                    sda.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    sda.SelectCommand.Parameters.AddWithValue("@fnsysid", Dt1.Rows[0]["fn_sysid"].ToString());
                    FMastersale = new DataTable();
                    sda.Fill(FMastersale);
                    // If no party matches, Fn_sysid, fn_sysid1, txtPartyName, PartyTown and mobile
                    // keep their earlier values.
                    if (FMastersale.Rows.Count > 0)
                    {
                        // Both party id fields receive the same integer.
                        Fn_sysid = fn_sysid1 = Convert.ToInt32(FMastersale.Rows[0]["fn_sysid"].ToString());
                        txtPartyName.Text = FMastersale.Rows[0]["Name"].ToString();
                        PartyTown = FMastersale.Rows[0]["Town"].ToString();
                        mobile = FMastersale.Rows[0]["Mobile"].ToString();
                    }
                    mfridGlobal = Dt1.Rows[0]["mfrid"].ToString();
                    if (Convert.ToDouble(Dt1.Rows[0]["transamt"].ToString()) == 0)
                    {
                        txtrt.Value = 0;
                    }
                    else
                    {
                        txtrt.Value = Convert.ToDouble(Dt1.Rows[0]["transamt"].ToString());
                    }
                    // Only invtype "4" shows the Sys value; for other types this code does not
                    // change the label's visibility.
                    string invtype = Dt1.Rows[0]["invtype"].ToString();
                    if (invtype == "4")
                    {
                        lbl_Sysno.Visible = true;
                        lbl_Sysno.Text = Dt1.Rows[0]["Sys"].ToString();
                    }
                    // The Document column goes into txtSalesMan. Further down, tranname fills
                    // txtDoctorName.
                    txtSalesMan.Text = Dt1.Rows[0]["Document"].ToString();
                    txtRemark.Text = Dt1.Rows[0]["rem"].ToString();
                    txtRemark.Visible = true;

                   

                    // The query formatted invdt with SQL Server style 103 (dd/mm/yyyy), so the
                    // text is parsed with GlobalClass.Formats under the invariant culture.
                    txtInvDt.Value = DateTime.ParseExact(Dt1.Rows[0]["invdt"].ToString(), GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                    InvNo1 = txtBillNo.Text = Dt1.Rows[0]["invno"].ToString();
                    // cacr is stored from 1 while the combo index starts at 0, so a cacr of 2
                    // selects index 1.
                    cmbcrd.SelectedIndex = (Convert.ToInt32(Dt1.Rows[0]["cacr"].ToString()) - 1);
                    // ltincl 0 is treated the same as 1 and selects index 0; a value of 3 selects
                    // index 2.
                    if (Dt1.Rows[0]["ltincl"].ToString() != "0")
                    {
                        cmbsale.SelectedIndex = (Convert.ToInt32(Dt1.Rows[0]["ltincl"].ToString()) - 1);
                    }
                    else
                    {
                        cmbsale.SelectedIndex = 0;
                    }
                    txtDoctorName.Text = Dt1.Rows[0]["tranname"].ToString();
                    txtRefNo.Text = Dt1.Rows[0]["ref"].ToString();
                    txtPatient.Text = Dt1.Rows[0]["addr1"].ToString();
                    txtMobno.Text = Dt1.Rows[0]["mobile"].ToString().Trim();
                    txtdsc.Value = Convert.ToDouble(Dt1.Rows[0]["discper"].ToString());
                    txtDisAmt.Value = Convert.ToDouble(Dt1.Rows[0]["cramt"].ToString());
                    txttot.Value = Convert.ToDouble(Dt1.Rows[0]["invamt"].ToString());
                    // The same dd/mm/yyyy text is turned into a DateTime through
                    // GlobalClass.DMY_To_YMD. It is then compared with the current time to decide
                    // whether the invoice stays editable.
                    DateTime CurrInvDate = Convert.ToDateTime(GlobalClass.DMY_To_YMD(Dt1.Rows[0]["invdt"].ToString()));
                    UserSecurity(CurrInvDate, DateTime.Now);
                   
                }


                System.Data.DataTable Dt2 = new System.Data.DataTable();
                // Type 31 reads the sysno column from chladjsysid and uses inner joins with a
                // branch filter on batchinfo. The other query uses left joins, has no branch
                // filter and keeps only lines whose batch leads to a stock product. Both sort by
                // slno, so grid rows follow the line serial order.
                if (SaleTypeV == 31)
                {
                    // The raw quantity comes back as strip. qty and free are passed through
                    // dbo.q2l with the line's unitid, and TaxAmt is the sum of saltax, taxsuf and
                    // othtax.
                    GlobalQry = "select invtran.stkgrpid,invtran.slno,invtran.chladjsysid as sysno,batchinfo.size,invtran.batchno,invtran.hsncode,invtran.batchid,invtran.rq,invtran.qty strip,dbo.q2l(invtran.qty,invtran.unitid,3) qty,dbo.q2l(invtran.free,invtran.unitid,3) free," +
                    "invtran.retrate,invtran.mrp,invtran.disper,invtran.disamnt,invtran.spldisamt," +
                    "invtran.amt,invtran.taxid,stockinfo.prdname,invtran.sysrec,stockinfo.prdpack,stockinfo.Srack,stockinfo.unqbarcd,stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.othtax,invtran.remarks,invtran.RateVar,invtran.ActualRt,stkgrpName,invtran.sqper,invtran.sqamt,invtran.spldisamt,invtran.unitid as unitid,stockinfo.box,invtran.expmnth,invtran.prdbarcd,batchinfo.stkrate prate,(invtran.saltax+invtran.taxsuf+invtran.othtax) TaxAmt from invtran, batchinfo,stockinfo,stkgroup where batchinfo.brnid=@brnid and invtran.sysno=@sysno and " +
                    "batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd  and " +
                    "StkGroup.Staxid=Invtran.taxid " +
                    "order by invtran.slno";

                }
                else
                {
                    GlobalQry = "select invtran.stkgrpid,invtran.slno,invtran.sysno,batchinfo.size,invtran.batchno,invtran.hsncode,invtran.batchid,invtran.rq,invtran.qty strip,dbo.q2l(invtran.qty,invtran.unitid,3) qty,dbo.q2l(invtran.free,invtran.unitid,3) free ," +
                    "invtran.retrate,invtran.mrp,invtran.disper,invtran.disamnt,invtran.spldisamt," +
                    "invtran.amt,invtran.taxid,stockinfo.prdname,invtran.sysrec,stockinfo.prdpack,stockinfo.Srack,stockinfo.unqbarcd,stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.othtax,invtran.remarks,invtran.RateVar,invtran.ActualRt,stkgrpName,invtran.sqper,invtran.sqamt,invtran.spldisamt,invtran.unitid as unitid,stockinfo.box,invtran.expmnth,invtran.prdbarcd,batchinfo.stkrate prate,(invtran.saltax+invtran.taxsuf+invtran.othtax) TaxAmt from invtran left join batchinfo on batchinfo.batchid=invtran.batchid " +
                    " left join stockinfo on stockinfo.sysprd=batchinfo.sysprd " +
                    " left join stkgroup on StkGroup.Staxid=Invtran.taxid " +
                    " where invtran.sysno=@sysno and stockinfo.sysprd is not null order by invtran.slno";
                }
                GlobalClass.GlobalQry = GlobalQry;
                sda = new SqlDataAdapter(GlobalQry, GlobalClassSqlSev.Sqlcon);
                sda.SelectCommand.Parameters.AddWithValue("@sysno", locIde ?? "");
                // Only the type 31 query refers to @brnid, so only that query gets the parameter.
                if (SaleTypeV == 31)
                {
                    sda.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                }
                Dt2 = new System.Data.DataTable();
                sda.Fill(Dt2);

                // Clearing the grid first lets grid row i match Dt2 row i, because each pass adds
                // exactly one row at the end.
                DGVSaleInv.Rows.Clear();
                for (int i = 0; i < Dt2.Rows.Count; i++)
                {
                    DGVSaleInv.Rows.Add(1);
                    DGVSaleInv.Rows[i].Cells["ColStkgrpid"].Value = Dt2.Rows[i]["Stkgrpid"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColSlno"].Value = Dt2.Rows[i]["slno"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColSlNo1"].Value = Dt2.Rows[i]["slno"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColSysno"].Value = Dt2.Rows[i]["sysno"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColType"].Value = Dt2.Rows[i]["batchno"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColHsn"].Value = Dt2.Rows[i]["hsncode"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColSize"].Value = Dt2.Rows[i]["size"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColBatchid"].Value = Dt2.Rows[i]["batchid"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColBatchid1"].Value = Dt2.Rows[i]["batchid"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColUnit"].Value = Dt2.Rows[i]["unitid"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColSRack"].Value = Dt2.Rows[i]["Srack"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColExDt"].Value = Dt2.Rows[i]["expmnth"].ToString();

                    // ColLoose holds the unconverted quantity, and ColQnty holds the value
                    // returned by dbo.q2l.
                    DGVSaleInv.Rows[i].Cells["ColLoose"].Value = Dt2.Rows[i]["strip"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColQnty"].Value = Dt2.Rows[i]["qty"].ToString();
                    // ColCase keeps only the whole part of qty; 2.5 becomes 2.
                    DGVSaleInv.Rows[i].Cells["ColCase"].Value = Decimal.Truncate(Convert.ToDecimal(Dt2.Rows[i]["qty"].ToString()));
                    // ColQntyClone is quantity plus free; qty 2.5 and free 0.5 give 3.
                    DGVSaleInv.Rows[i].Cells["ColQntyClone"].Value = (Convert.ToDouble(Dt2.Rows[i]["qty"].ToString()) + Convert.ToDouble(Dt2.Rows[i]["free"].ToString()));
                    DGVSaleInv.Rows[i].Cells["ColFree"].Value = Dt2.Rows[i]["free"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColRate"].Value = Dt2.Rows[i]["retrate"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColMRP"].Value = Dt2.Rows[i]["mrp"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColDisc"].Value = Dt2.Rows[i]["disper"].ToString();
                    // The discount is read back from the cell just set. A rate of 15 percent or
                    // more turns the cell plum.
                    if (Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDisc"].Value) >= new decimal(15))
                    {
                        DGVSaleInv.Rows[i].Cells["ColDisc"].Style.BackColor = Color.Plum;
                    }
                    DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value = Dt2.Rows[i]["disamnt"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColSplDisAmt"].Value = Dt2.Rows[i]["SplDisAmt"].ToString();

                    DGVSaleInv.Rows[i].Cells["ColAmount"].Value = Dt2.Rows[i]["amt"].ToString();
                    DGVSaleInv.Rows[i].Cells["Coltaxid"].Value = Dt2.Rows[i]["taxid"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColRQ"].Value = Dt2.Rows[i]["rq"].ToString();
                    // TDisc adds the three discount amounts, and the net amount is rq minus that
                    // total. For example, rq 100 with disamnt 5, sqamt 2 and spldisamt 1 gives 92.
                    double TDisc = (Convert.ToDouble(Dt2.Rows[i]["disamnt"].ToString()) + Convert.ToDouble(Dt2.Rows[i]["sqamt"].ToString()) + Convert.ToDouble(Dt2.Rows[i]["spldisamt"].ToString()));
                    DGVSaleInv.Rows[i].Cells["ColNetAmt"].Value = (Convert.ToDouble(Dt2.Rows[i]["rq"].ToString()) - TDisc);
                    DGVSaleInv.Rows[i].Cells["ColPrdName"].Value = Dt2.Rows[i]["prdname"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColSysrec"].Value = Dt2.Rows[i]["sysrec"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColPacking"].Value = Dt2.Rows[i]["PrdPack"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColPrdCode"].Value = Dt2.Rows[i]["prdbarcd"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColPrdid"].Value = Dt2.Rows[i]["sysprd"].ToString();
                    DGVSaleInv.Rows[i].Cells["colSsysid"].Value = Dt2.Rows[i]["fn_sysid"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColStype"].Value = Dt2.Rows[i]["stype"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColSDisc"].Value = Dt2.Rows[i]["sqper"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColSdamt"].Value = Dt2.Rows[i]["sqamt"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value = Dt2.Rows[i]["spldisamt"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColBox"].Value = Dt2.Rows[i]["box"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value = Dt2.Rows[i]["TaxAmt"].ToString();
                    // A line whose product equals GlobalClass.SendSysprd gets a green quantity
                    // cell. SendSysprd is reset to "0" after the loop, so the highlight applies
                    // only to this load.
                    if (Dt2.Rows[i]["sysprd"].ToString() == GlobalClass.SendSysprd.ToString())
                    {
                        DGVSaleInv.Rows[i].Cells["ColQnty"].Style.BackColor = Color.LightGreen;
                    }

                    // Lines with stype 8 or 11 show the purchase rate negated and get a pink or
                    // light yellow row; for example, a PRate of 40 shows as -40. All other lines
                    // show the rate as stored on a white row.
                    if (Dt2.Rows[i]["stype"].ToString() == 8.ToString())
                    {
                        DGVSaleInv.Rows[i].Cells["ColPrate"].Value = -Convert.ToDecimal(Dt2.Rows[i]["PRate"].ToString());
                        DGVSaleInv.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    }
                    else if (Dt2.Rows[i]["stype"].ToString() == 11.ToString())
                    {
                        DGVSaleInv.Rows[i].Cells["ColPrate"].Value = -Convert.ToDecimal(Dt2.Rows[i]["PRate"].ToString());
                        DGVSaleInv.Rows[i].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                    }
                    else
                    {
                        DGVSaleInv.Rows[i].Cells["ColPrate"].Value = Dt2.Rows[i]["PRate"].ToString();
                        DGVSaleInv.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }

                    DGVSaleInv.Rows[i].Cells["ColRateVar"].Value = Dt2.Rows[i]["RateVar"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColActualRt"].Value = Dt2.Rows[i]["ActualRt"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColTax"].Value = Dt2.Rows[i]["stkgrpName"].ToString();

                    // Chooses the rate cell colour. Zero rates stay 0, and an empty RateVar counts
                    // as category 0.
                    decimal Attrate, ActualRate;
                    int Category;
                    Attrate = 0;
                    Category = 0;
                    ActualRate = 0;
                    if (Convert.ToDouble(Dt2.Rows[i]["retrate"].ToString()) != 0)
                    {
                        Attrate = Convert.ToDecimal(Dt2.Rows[i]["retrate"].ToString());
                    }
                    if (Convert.ToDouble(Dt2.Rows[i]["ActualRt"].ToString()) != 0)
                    {
                        ActualRate = Convert.ToDecimal(Dt2.Rows[i]["ActualRt"].ToString());
                    }
                    if (Dt2.Rows[i]["RateVar"].ToString() != "")
                    {
                        Category = Convert.ToInt32(Dt2.Rows[i]["RateVar"].ToString());
                    }
                    // When retrate equals ActualRt, categories 1 to 7 each pick a colour, and any
                    // other category leaves the cell colour unchanged. When the two differ, for
                    // example retrate 50 and ActualRt 48, the cell turns light steel blue whatever
                    // the category.
                    if (Attrate == ActualRate)
                    {
                        if (Category == 1)
                        {
                            DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightCoral;
                        }
                        else if (Category == 2)
                        {
                            DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightCyan;
                        }
                        else if (Category == 3)
                        {
                            DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightGoldenrodYellow;
                        }
                        else if (Category == 4)
                        {
                            DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightGray;
                        }
                        else if (Category == 5)
                        {
                            DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightGreen;
                        }
                        else if (Category == 6)
                        {
                            DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightSalmon;
                        }
                        else if (Category == 7)
                        {
                            DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightSkyBlue;
                        }
                    }
                    else
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightSteelBlue;
                    }

                    // Finds the line's tax code in the cached GlobalDataTable.TaxDt, with the
                    // taxid quoted as text in the filter. If there is no match, the tax columns
                    // stay empty.
                    DataRow[] dr = GlobalDataTable.TaxDt.Select("taxid = '" + DGVSaleInv.Rows[i].Cells["Coltaxid"].Value + "'");
                    if (dr.Length > 0)
                    {
                        DGVSaleInv.Rows[i].Cells["ColTxRt"].Value = dr[0]["taxrt"].ToString();
                        DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value = dr[0]["txonqty"].ToString();
                        DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value = dr[0]["txonrt"].ToString();
                        DGVSaleInv.Rows[i].Cells["ColTxAftDis"].Value = dr[0]["txaftdisc"].ToString();
                        // ColTxBfDis is the reverse of txaftdisc: "1" stores "0", and any other
                        // value stores "1".
                        if (dr[0]["txaftdisc"].ToString() == 1.ToString())
                        {
                            DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value = 0.ToString();
                        }
                        else
                        {
                            DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value = 1.ToString();
                        }
                    }
                    DGVSaleInv.Rows[i].Cells["ColRemarks"].Value = Dt2.Rows[i]["remarks"].ToString();
                    // MarginAmount runs for row i only while the margin column is visible, and
                    // only after every cell of that row has been filled.
                    if (DGVSaleInv.Columns["ColMargin"].Visible)
                    {
                        MarginAmount(i);
                    }
                }
                // Clears the product highlight key so a later load does not mark the same product
                // again.
                GlobalClass.SendSysprd = "0";
            
        }

        /// <summary>
        /// Locks or unlocks editing of the loaded invoice. The age and voucher limits come from the
        /// user's menu rights, and the GST filing flag comes from the selected row in dgvsale. A
        /// rights value that is not a number locks the invoice.
        /// </summary>
        private void UserSecurity(DateTime InvoiceDate,DateTime CurrentDate)
        {

            try
            {

                // The limits start at 0 and stay 0 when dtUsermenu has no rows. In that case an
                // invoice dated today gives 0 >= 0 and is locked.
                int noDays = 0, noVchs = 0, SlNo = 0;
                if (dtUsermenu.Rows.Count > 0)
                {
                    noVchs = Convert.ToInt32(dtUsermenu.Rows[0]["NoVoch"].ToString());
                    noDays = Convert.ToInt32(dtUsermenu.Rows[0]["NoDays"].ToString());
                }

                DateTime InvDt = InvoiceDate;
                DateTime CurrDt = CurrentDate;
                // CurrentDate carries the time of day, while InvoiceDate comes from a date alone,
                // and TimeSpan.Days counts whole days only. For example, an invoice from three
                // days ago checked at 10:00 gives Days = 3, which locks it when noDays is 3.
                TimeSpan time = CurrDt.Subtract(InvDt);


                // CurrentRow can be null even when rows exist; the serial number then stays 0.
                if (dgvsale.Rows.Count > 0 && dgvsale.CurrentRow != null)
                {
                    // RowSlno is read from the current row of dgvsale, not from DGVSaleInv. With
                    // noVchs 5, a SlNo of 5 locks the invoice.
                    SlNo = System.Convert.ToInt32(dgvsale.CurrentRow.Cells["RowSlno"].Value);
                }
                // Either limit is enough to lock. The GST check below runs only when neither limit
                // is reached.
                if (time.Days >= noDays || SlNo >= noVchs)
                {
                    btn_Print.ForeColor = Color.PaleVioletRed;

                    DGVSaleInv.Columns["ColQnty"].ReadOnly = true;
                    DGVSaleInv.Columns["ColFree"].ReadOnly = true;
                    btnsave.Enabled = false;
                    panelTot.Enabled = false;
                    panelInvMast.Enabled = false;
                    lblInvDiry.Text = "Invoice Locked";
                    lblInvDiry.Enabled = false;
                }
                else
                {
                    // A gstchkd value of "1" on the selected row applies the same lock with its
                    // own message. A null cell or any other value falls through to unlocking.
                    if (dgvsale.Rows.Count>0 && dgvsale.CurrentRow != null && dgvsale.CurrentRow.Cells["gstchkd"].Value != null && dgvsale.CurrentRow.Cells["gstchkd"].Value.ToString() == "1")
                    {
                        btn_Print.ForeColor = Color.PaleVioletRed;

                        DGVSaleInv.Columns["ColQnty"].ReadOnly = true;
                        DGVSaleInv.Columns["ColFree"].ReadOnly = true;
                        btnsave.Enabled = false;
                        panelTot.Enabled = false;
                        panelInvMast.Enabled = false;
                        lblInvDiry.Text = "GST-1 Data Locked";
                        lblInvDiry.Enabled = false;
                    }
                    else
                    {
                        // The unlock branch reverses every setting made by the lock branches, so
                        // reloading an editable invoice restores the form after a locked one.
                        btn_Print.ForeColor = Color.Maroon;
                        btnsave.Enabled = true;
                        panelTot.Enabled = true;
                        panelInvMast.Enabled = true;
                        DGVSaleInv.Columns["ColQnty"].ReadOnly = false;
                        DGVSaleInv.Columns["ColFree"].ReadOnly = false;
                        lblInvDiry.Text = "";
                        lblInvDiry.Enabled = true;
                    }
                }
            }
            catch
            {
                // Any exception raised in the try block ends here and applies the full lock with
                // the "Invoice Locked" text.
                btn_Print.ForeColor = Color.PaleVioletRed;
                DGVSaleInv.Columns["ColQnty"].ReadOnly = true;
                DGVSaleInv.Columns["ColFree"].ReadOnly = true;
                btnsave.Enabled = false;
                panelTot.Enabled = false;
                panelInvMast.Enabled = false;
                lblInvDiry.Text = "Invoice Locked";
                lblInvDiry.Enabled = false;
            }
        }


    }
}
