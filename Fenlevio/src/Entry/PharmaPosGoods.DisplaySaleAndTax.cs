using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using System.Net.NetworkInformation;
using System.IO;
using System.ComponentModel;

namespace Fenlevio.Entry
{
    public partial class PharmaPosGoods : Form
    {
        private void disp_Sales(string locIde)
        {
            dispData = true;
            flag = 1;
            String Qr = "";
            DataTable DtHdr = new DataTable();
            if (SaleTypeV == 31)
            {
                Qr = "select addr1,addr2,orderno as ref,challan as invno,name,town,case when invamt is null then 0 else invamt end as invamt,cacr,Convert(nvarchar(10),invdt,103) as invdt,invform,ltincl,discper,tin,licno,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,rem,Sys,invtype,vctype,mobile,lrno,formno,Document,doctid from invmaster  where sysno=@sysNo and brnid=@brnId and acyear=@acYear";
            }
            else
            {
                Qr = "select addr1,addr2,orderno as ref,invno,name,town,case when invamt is null then 0 else invamt end as invamt,cacr,Convert(nvarchar(10),invdt,103) as invdt,invform,ltincl,discper,tin,licno,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,rem,Sys,invtype,vctype,mobile,lrno,formno,Document,doctid from invmaster where sysno=@sysNo and brnid=@brnId and acyear=@acYear";
            }
            SqlDataAdapter DaHdr = new SqlDataAdapter(Qr, GlobalClassSqlSev.Sqlcon);
            DaHdr.SelectCommand.Parameters.AddWithValue("@sysNo", locIde ?? "");
            DaHdr.SelectCommand.Parameters.AddWithValue("@brnId", GlobalClass.GlobalBrID);
            DaHdr.SelectCommand.Parameters.AddWithValue("@acYear", GlobalClass.GlobalAcYear);
            DaHdr.Fill(DtHdr);
            GlobalClass.GlobalQry = Qr;
            if (DtHdr.Rows.Count > 0)
            {
                if (DtHdr.Rows[0]["vctype"].ToString() == "1")
                {
                    BtnSwitchInv.Value = true;
                }
                else if (DtHdr.Rows[0]["vctype"].ToString() == "2")
                {
                    BtnSwitchInv.Value = false;
                }
                if (DtHdr.Rows[0]["invform"].ToString() == "2")
                {
                    cmbstype.SelectedIndex = 1;
                    lblMsg.Text = "Inter State Invoice";
                }
                else
                {
                    cmbstype.SelectedIndex = 0;
                    lblMsg.Text = "";
                }

                DoctorId = DtHdr.Rows[0]["Doctid"].ToString();
                txtRegdNo.Text = DtHdr.Rows[0]["lrno"].ToString();
                txtRelationName.Text = DtHdr.Rows[0]["formno"].ToString();
                txtPatient.Text = DtHdr.Rows[0]["addr1"].ToString();
                txtPatientTown.Text = DtHdr.Rows[0]["addr2"].ToString();
                txt_TIN1.Text = DtHdr.Rows[0]["tin"].ToString();
                Fn_sysid = Convert.ToInt32(DtHdr.Rows[0]["fn_sysid"].ToString());
                mfridGlobal = DtHdr.Rows[0]["mfrid"].ToString();
                if (Convert.ToDouble(DtHdr.Rows[0]["transamt"].ToString()) == 0)
                {
                    txtrt.Value = 0;
                }
                else
                {
                    txtrt.Value = Convert.ToDouble(DtHdr.Rows[0]["transamt"].ToString());
                }

                string invType = DtHdr.Rows[0]["invtype"].ToString();
                if (invType == "4")
                {
                    lbl_Sysno.Visible = true;
                    lbl_Sysno.Text = DtHdr.Rows[0]["Sys"].ToString();
                }

                txtSalesMan.Text = DtHdr.Rows[0]["Document"].ToString();
                txtRemark.Text = DtHdr.Rows[0]["rem"].ToString();
                txtRemark.Visible = true;
                txtInvDt.Value = DateTime.ParseExact(DtHdr.Rows[0]["invdt"].ToString(), GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                InvNo1 = txtBillNo.Text = DtHdr.Rows[0]["invno"].ToString();
                InvnoGlobal = DtHdr.Rows[0]["invno"].ToString();
                cmbcrd.SelectedIndex = Convert.ToInt32(DtHdr.Rows[0]["cacr"].ToString()) - 1;

                if (DtHdr.Rows[0]["ltincl"].ToString() != "0")
                {
                    cmbsale.SelectedIndex = Convert.ToInt32(DtHdr.Rows[0]["ltincl"].ToString()) - 1;
                }
                else
                {
                    cmbsale.SelectedIndex = 0;
                }

                txtDoctorName.Text = DtHdr.Rows[0]["tranname"].ToString();
                txtRefNo.Text = DtHdr.Rows[0]["ref"].ToString();

                txtPatient.Text = DtHdr.Rows[0]["addr1"].ToString();
                txtMobno.Text = DtHdr.Rows[0]["mobile"].ToString().Trim();
                txtdsc.Value = Convert.ToDouble(DtHdr.Rows[0]["discper"].ToString());
                txtDisAmt.Value = Convert.ToDouble(DtHdr.Rows[0]["cramt"].ToString());
                txttot.Value = Convert.ToDouble(DtHdr.Rows[0]["invamt"].ToString());
                DateTime InvoiceDate = Convert.ToDateTime(GlobalClass.DMY_To_YMD(DtHdr.Rows[0]["invdt"].ToString()));
                UserSecurity(InvoiceDate, DateTime.Now);
            }

            DataTable DALoc = new DataTable();

            if (SaleTypeV == 31)
            {
                Qr = "select invtran.stkgrpid,invtran.slno,invtran.chladjsysid as sysno,batchinfo.size,invtran.batchno,invtran.hsncode,invtran.batchid,invtran.rq,invtran.qty strip,dbo.q2l(invtran.qty,invtran.unitid,3) qty,dbo.q2l(invtran.free,invtran.unitid,3) free,invtran.retrate,invtran.mrp,invtran.disper,invtran.disamnt,invtran.spldisamt,invtran.amt,invtran.taxid,stockinfo.prdname,invtran.sysrec,stockinfo.prdpack,stockinfo.Srack,stockinfo.unqbarcd,stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.othtax,invtran.remarks,invtran.RateVar,invtran.ActualRt,stkgrpName,invtran.sqper,invtran.sqamt,invtran.spldisamt,invtran.unitid as unitid,stockinfo.box,invtran.expmnth,invtran.prdbarcd,batchinfo.stkrate prate,(invtran.saltax+invtran.taxsuf+invtran.othtax) TaxAmt from invtran, batchinfo,stockinfo,stkgroup where batchinfo.brnid=@brnId and invtran.sysno=@sysNo and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd  and  StkGroup.Staxid=Invtran.taxid  order by invtran.slno";
            }
            else
            {
                Qr = "select invtran.stkgrpid,invtran.slno,invtran.sysno,batchinfo.size,invtran.batchno,invtran.hsncode,invtran.batchid,invtran.rq,invtran.qty strip,dbo.q2l(invtran.qty,invtran.unitid,3) qty,dbo.q2l(invtran.free,invtran.unitid,3) free ,invtran.retrate,invtran.mrp,invtran.disper,invtran.disamnt,invtran.spldisamt,invtran.amt,invtran.taxid,stockinfo.prdname,invtran.sysrec,stockinfo.prdpack,stockinfo.Srack,stockinfo.unqbarcd,stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.othtax,invtran.remarks,invtran.RateVar,invtran.ActualRt,stkgrpName,invtran.sqper,invtran.sqamt,invtran.spldisamt,invtran.unitid as unitid,stockinfo.box,invtran.expmnth,invtran.prdbarcd,batchinfo.stkrate prate,(invtran.saltax+invtran.taxsuf+invtran.othtax) TaxAmt from invtran left join batchinfo on batchinfo.batchid=invtran.batchid  left join stockinfo on stockinfo.sysprd=batchinfo.sysprd  left join stkgroup on StkGroup.Staxid=Invtran.taxid where invtran.sysno=@sysNo and stockinfo.sysprd is not null order by invtran.slno";
            }
            GlobalClass.GlobalQry = Qr;
            SqlDataAdapter DaLine = new SqlDataAdapter(Qr, GlobalClassSqlSev.Sqlcon);
            if (SaleTypeV == 31)
            {
                DaLine.SelectCommand.Parameters.AddWithValue("@brnId", GlobalClass.GlobalBrID);
            }
            DaLine.SelectCommand.Parameters.AddWithValue("@sysNo", locIde ?? "");
            DALoc = new DataTable();
            DaLine.Fill(DALoc);
            DGVSaleInv.Rows.Clear();
            for (int i = 0; i < DALoc.Rows.Count; i++)
            {
                DGVSaleInv.Rows.Add(1);
                DGVSaleInv.Rows[i].Cells["ColStkgrpid"].Value = DALoc.Rows[i]["Stkgrpid"].ToString();
                DGVSaleInv.Rows[i].Cells["ColSlno"].Value = DALoc.Rows[i]["slno"].ToString();
                DGVSaleInv.Rows[i].Cells["ColSlNo1"].Value = DALoc.Rows[i]["slno"].ToString();
                DGVSaleInv.Rows[i].Cells["ColSysno"].Value = DALoc.Rows[i]["sysno"].ToString();
                DGVSaleInv.Rows[i].Cells["ColType"].Value = DALoc.Rows[i]["batchno"].ToString();
                DGVSaleInv.Rows[i].Cells["ColHsn"].Value = DALoc.Rows[i]["hsncode"].ToString();
                DGVSaleInv.Rows[i].Cells["ColSize"].Value = DALoc.Rows[i]["size"].ToString();
                DGVSaleInv.Rows[i].Cells["ColBatchid"].Value = DALoc.Rows[i]["batchid"].ToString();
                DGVSaleInv.Rows[i].Cells["ColBatchid1"].Value = DALoc.Rows[i]["batchid"].ToString();
                DGVSaleInv.Rows[i].Cells["ColUnit"].Value = DALoc.Rows[i]["unitid"].ToString();
                DGVSaleInv.Rows[i].Cells["ColSRack"].Value = DALoc.Rows[i]["Srack"].ToString();
                DGVSaleInv.Rows[i].Cells["ColExDt"].Value = DALoc.Rows[i]["expmnth"].ToString();
                DGVSaleInv.Rows[i].Cells["ColLoose"].Value = DALoc.Rows[i]["strip"].ToString();
                DGVSaleInv.Rows[i].Cells["ColQnty"].Value = DALoc.Rows[i]["qty"].ToString();
                DGVSaleInv.Rows[i].Cells["ColCase"].Value = Decimal.Truncate(Convert.ToDecimal(DALoc.Rows[i]["qty"].ToString()));
                DGVSaleInv.Rows[i].Cells["ColQntyClone"].Value = Convert.ToDouble(DALoc.Rows[i]["qty"].ToString()) + Convert.ToDouble(DALoc.Rows[i]["free"].ToString());
                DGVSaleInv.Rows[i].Cells["ColFree"].Value = DALoc.Rows[i]["free"].ToString();
                DGVSaleInv.Rows[i].Cells["ColRate"].Value = DALoc.Rows[i]["retrate"].ToString();
                DGVSaleInv.Rows[i].Cells["ColMRP"].Value = DALoc.Rows[i]["mrp"].ToString();
                DGVSaleInv.Rows[i].Cells["ColDisc"].Value = DALoc.Rows[i]["disper"].ToString();
                if (Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDisc"].Value) >= 15)
                {
                    DGVSaleInv.Rows[i].Cells["ColDisc"].Style.BackColor = Color.Plum;
                }
                DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value = DALoc.Rows[i]["disamnt"].ToString();
                DGVSaleInv.Rows[i].Cells["ColSplDisAmt"].Value = DALoc.Rows[i]["SplDisAmt"].ToString();
                DGVSaleInv.Rows[i].Cells["ColAmount"].Value = DALoc.Rows[i]["amt"].ToString();
                DGVSaleInv.Rows[i].Cells["Coltaxid"].Value = DALoc.Rows[i]["taxid"].ToString();
                DGVSaleInv.Rows[i].Cells["ColRQ"].Value = DALoc.Rows[i]["rq"].ToString();
                double d = Convert.ToDouble(DALoc.Rows[i]["disamnt"].ToString()) + Convert.ToDouble(DALoc.Rows[i]["sqamt"].ToString()) + Convert.ToDouble(DALoc.Rows[i]["spldisamt"].ToString());
                DGVSaleInv.Rows[i].Cells["ColNetAmt"].Value = Convert.ToDouble(DALoc.Rows[i]["rq"].ToString()) - d;
                DGVSaleInv.Rows[i].Cells["ColPrdName"].Value = DALoc.Rows[i]["prdname"].ToString();
                DGVSaleInv.Rows[i].Cells["ColSysrec"].Value = DALoc.Rows[i]["sysrec"].ToString();
                DGVSaleInv.Rows[i].Cells["ColPacking"].Value = DALoc.Rows[i]["PrdPack"].ToString();
                DGVSaleInv.Rows[i].Cells["ColPrdCode"].Value = DALoc.Rows[i]["prdbarcd"].ToString();
                DGVSaleInv.Rows[i].Cells["ColPrdid"].Value = DALoc.Rows[i]["sysprd"].ToString();
                DGVSaleInv.Rows[i].Cells["colSsysid"].Value = DALoc.Rows[i]["fn_sysid"].ToString();
                DGVSaleInv.Rows[i].Cells["ColStype"].Value = DALoc.Rows[i]["stype"].ToString();
                DGVSaleInv.Rows[i].Cells["ColSDisc"].Value = DALoc.Rows[i]["sqper"].ToString();
                DGVSaleInv.Rows[i].Cells["ColSdamt"].Value = DALoc.Rows[i]["sqamt"].ToString();
                DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value = DALoc.Rows[i]["spldisamt"].ToString();
                DGVSaleInv.Rows[i].Cells["ColBox"].Value = DALoc.Rows[i]["box"].ToString();
                DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value = DALoc.Rows[i]["TaxAmt"].ToString();
                if (DALoc.Rows[i]["sysprd"].ToString() == GlobalClass.SendSysprd.ToString())
                {
                    DGVSaleInv.Rows[i].Cells["ColQnty"].Style.BackColor = Color.LightGreen;
                }
                if (DALoc.Rows[i]["stype"].ToString() == ((int)SaleType.SaleReturn).ToString())
                {
                    DGVSaleInv.Rows[i].Cells["ColPrate"].Value = -Convert.ToDecimal(DALoc.Rows[i]["PRate"].ToString());
                    DGVSaleInv.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                }
                else if (DALoc.Rows[i]["stype"].ToString() == ((int)SaleType.Quotation).ToString())
                {
                    DGVSaleInv.Rows[i].Cells["ColPrate"].Value = -Convert.ToDecimal(DALoc.Rows[i]["PRate"].ToString());
                    DGVSaleInv.Rows[i].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                }
                else
                {
                    DGVSaleInv.Rows[i].Cells["ColPrate"].Value = DALoc.Rows[i]["PRate"].ToString();
                    DGVSaleInv.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                DGVSaleInv.Rows[i].Cells["ColRateVar"].Value = DALoc.Rows[i]["RateVar"].ToString();
                DGVSaleInv.Rows[i].Cells["ColActualRt"].Value = DALoc.Rows[i]["ActualRt"].ToString();
                DGVSaleInv.Rows[i].Cells["ColTax"].Value = DALoc.Rows[i]["stkgrpName"].ToString();
                decimal ActualRt = Convert.ToDecimal(0);
                decimal RetRte = Convert.ToDecimal(0);
                int RateVar = Convert.ToInt32(0);
                if (Convert.ToDouble(DALoc.Rows[i]["retrate"].ToString()) != 0)
                {
                    RetRte = Convert.ToDecimal(DALoc.Rows[i]["retrate"].ToString());
                }
                if (Convert.ToDouble(DALoc.Rows[i]["ActualRt"].ToString()) != 0)
                {
                    ActualRt = Convert.ToDecimal(DALoc.Rows[i]["ActualRt"].ToString());
                }
                if (DALoc.Rows[i]["RateVar"].ToString() != "")
                {
                    RateVar = Convert.ToInt32(DALoc.Rows[i]["RateVar"].ToString());
                }
                if (RetRte == ActualRt)
                {
                    if (RateVar == 1)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightCoral;
                    }
                    else if (RateVar == 2)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightCyan;
                    }
                    else if (RateVar == 3)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightGoldenrodYellow;
                    }
                    else if (RateVar == 4)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightGray;
                    }
                    else if (RateVar == 5)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightGreen;
                    }
                    else if (RateVar == 6)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightSalmon;
                    }
                    else if (RateVar == 7)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightSkyBlue;
                    }
                }
                else
                {
                    DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightSteelBlue;
                }

                DataRow[] drs = GlobalDataTable.TaxDt.Select("taxid = '" + DGVSaleInv.Rows[i].Cells["Coltaxid"].Value + "'");
                if (drs.Length > 0)
                {
                    DGVSaleInv.Rows[i].Cells["ColTxRt"].Value = drs[0]["taxrt"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value = drs[0]["txonqty"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value = drs[0]["txonrt"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColTxAftDis"].Value = drs[0]["txaftdisc"].ToString();
                    if (drs[0]["txaftdisc"].ToString() == ((int)TaxType.TaxAfter).ToString())
                    {
                        DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value = ((int)TaxType.TaxBefore).ToString();
                    }
                    else
                    {
                        DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value = ((int)TaxType.TaxAfter).ToString();
                    }
                }
                DGVSaleInv.Rows[i].Cells["ColRemarks"].Value = DALoc.Rows[i]["remarks"].ToString();
                if (DGVSaleInv.Columns["ColMargin"].Visible)
                {
                    MarginAmount(i);
                }
            }
            GlobalClass.SendSysprd = "0";
            if (GlobalClass.AllowProductPhoto)
            {
                DispPrdImg(InvnoGlobal + "-" + GlobalClass.GlobalAcYear);
            }
            dispData = false;
        }

        #region :::::::: prdimg ::::::::::

        private void DispPrdImg(String EnterPrecName)
        {
            String Prdnme = EnterPrecName + ".jpg";
            if (System.IO.File.Exists(GlobalClass.ActualPathForPrdImgs(Prdnme)))
            {
                panelPhoto.Visible = true;
                pictureBox1.ImageLocation = GlobalClass.ActualPathForPrdImgs(Prdnme);
            }
            else
            {
                panelPhoto.Visible = false;
                pictureBox1.Image = null;
            }

        }
        #endregion

        private void UserSecurity(DateTime InvoiceDate, DateTime CurrentDate)
        {
            try
            {
                int locVno = 0, locDays = 0, LineSlno = 0;
                if (dtUsermenu.Rows.Count > 0)
                {
                    locVno = Convert.ToInt32(dtUsermenu.Rows[0]["NoVoch"].ToString());
                    locDays = Convert.ToInt32(dtUsermenu.Rows[0]["NoDays"].ToString());
                }

                DateTime OneDt = InvoiceDate;
                DateTime TwoDt = CurrentDate;
                TimeSpan ts = TwoDt.Subtract(OneDt);

                if (dgvsale.Rows.Count > 0 && dgvsale.CurrentRow != null)
                {
                    LineSlno = Convert.ToInt32(dgvsale.CurrentRow.Cells["RowSlno"].Value);
                }
                if (ts.Days >= locDays || LineSlno >= locVno)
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
                else if (dgvsale.Rows.Count > 0 && dgvsale.CurrentRow != null && dgvsale.CurrentRow.Cells["gstchkd"].Value != null && dgvsale.CurrentRow.Cells["gstchkd"].Value.ToString() == "1")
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
            catch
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

        }
        #region :::::::::::  taxcal  """

        private void taxcal(decimal qnty, decimal totQnty, decimal rate, decimal Trate, decimal DiscAmt, decimal Pdisc,
            decimal Sdisc,
            decimal Bdisc, decimal TxRt, int TxOQty, int TxORt, int TxBfDis, int ltIncl, int stype, int rowndx,
            decimal unit)
        {
            if (unit == 0)
            {
                unit = 1;
            }
            decimal price = 0;
            decimal SplDisAmt = 0;
            decimal BulkDiscAmt = 0;
            decimal taxAmount = 0;
            decimal ntamt = 0;
            price = (rate / unit) * qnty;
            BulkDiscAmt = price * (Convert.ToDecimal(txtdsc.Value) / 100);

            if (Pdisc != 0 && Pdisc > 0)
            {
                DiscAmt = ((price * Pdisc) / 100);
            }
            if (Pdisc < 0)
            {
                Sdisc = Sdisc + Pdisc;
                DiscAmt = 0;
            }


            if (Sdisc != 0)
            {
                SplDisAmt = ((price - DiscAmt) * Sdisc) / 100;
            }

            if (Bdisc != 0)
            {
                BulkDiscAmt = (((price - SplDisAmt - DiscAmt) * Bdisc) / 100);
            }

            if (TxOQty == 1)
            {
                taxAmount = price;
            }
            else
            {
                taxAmount = Trate * totQnty;
            }


            if (TxBfDis == 0)
            {
                taxAmount = taxAmount - (DiscAmt + SplDisAmt + BulkDiscAmt);
            }

            if (ltIncl == 1)
            {
                if (TxRt != 0)
                {
                    ntamt = ((((taxAmount) / unit) * (100 / ((100 + TxRt) / TxRt))) / 100);
                }
            }
            else if (ltIncl == 2)
            {
                if (TxRt != 0)
                {
                    ntamt = ((taxAmount * (TxRt * 2) / 100));
                }
            }

            decimal TotAmt;
            if (ltIncl == 2)
            {
                TotAmt = (price - (DiscAmt + SplDisAmt + BulkDiscAmt)) + ntamt;
            }
            else
            {
                TotAmt = (price - (DiscAmt + SplDisAmt + BulkDiscAmt));
            }

            if (stype == ((int)SaleType.SaleReturn) || stype == ((int)SaleType.Quotation))
            {
                DGVSaleInv.Rows[rowndx].Cells["ColDiscAmt"].Value = Convert.ToDouble(0 - DiscAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColSdamt"].Value = Convert.ToDouble(0 - SplDisAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColTdAmt"].Value = Convert.ToDouble(0 - BulkDiscAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColRQ"].Value = Convert.ToDouble(0 - price);
                DGVSaleInv.Rows[rowndx].Cells["ColNetAmt"].Value =
                    Convert.ToDouble(0 - (price - (DiscAmt + SplDisAmt + BulkDiscAmt)));
                DGVSaleInv.Rows[rowndx].Cells["ColAmount"].Value = Convert.ToDouble(0 - TotAmt);
            }
            else
            {
                DGVSaleInv.Rows[rowndx].Cells["ColDiscAmt"].Value = Convert.ToDouble(DiscAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColSdamt"].Value = Convert.ToDouble(SplDisAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColTdAmt"].Value = Convert.ToDouble(BulkDiscAmt);
                DGVSaleInv.Rows[rowndx].Cells["ColRQ"].Value = Convert.ToDouble(price);
                DGVSaleInv.Rows[rowndx].Cells["ColNetAmt"].Value =
                    Convert.ToDouble(price - (DiscAmt + SplDisAmt + BulkDiscAmt));
                DGVSaleInv.Rows[rowndx].Cells["ColAmount"].Value = Convert.ToDouble(TotAmt);
            }
        }

        #endregion
    }

}
