#pragma warning disable 1591

using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;

namespace Fenlevio.Entry
{
    public partial class DoctPres
    {
        private void GetDataFromBatchInfo(string batchid,int RwIndx)
        {
            SqlDataAdapter da = new SqlDataAdapter("select hsncode,Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,round(opstk,"+ GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid=@brnid and acyear=@acyear and batchid=@batchid order by batchid desc", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            da.SelectCommand.Parameters.AddWithValue("@batchid", Convert.ToString(batchid));
            BatchInfoDt = new DataTable();
            da.Fill(BatchInfoDt);
            if (BatchInfoDt.Rows.Count > 0)
            {
                if (BatchInfoDt.Rows[0]["hsncode"].ToString() != "")
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColHsn"].Value = BatchInfoDt.Rows[0]["hsncode"].ToString();
                }
                DGVSaleInv.Rows[RwIndx].Cells["ColStkRate"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColTrnRate"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColPrate"].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColRate1"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColRate2"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColType"].Value = BatchInfoDt.Rows[0]["batchno"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColMRP"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColSize"].Value = BatchInfoDt.Rows[0]["size"].ToString();
                if (BatchInfoDt.Rows[0]["ClStk"].ToString() == "")
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColClStk"].Value = "0";
                }
                else
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColClStk"].Value = BatchInfoDt.Rows[0]["ClStk"].ToString();
                }
                DGVSaleInv.Rows[RwIndx].Cells["ColExDt"].Value = BatchInfoDt.Rows[0]["expmnth"].ToString().Trim();
                if (GlobalClass.SALEON == "MRP")
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["MRP"].ToString()) == 0)
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["retrate"].ToString()) == 0)
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                            if (Convert.ToDouble(BatchInfoDt.Rows[0]["stkrate"]) == 0)
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                if (Convert.ToDouble(BatchInfoDt.Rows[0]["transrate"]) == 0)
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate1"]) == 0)
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate2"]) == 0)
                                        {
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
                else if (GlobalClass.SALEON == "Retail Rate")
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["retrate"].ToString()) == 0)
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["MRP"].ToString()) == 0)
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                            if (Convert.ToDouble(BatchInfoDt.Rows[0]["stkrate"]) == 0)
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                if (Convert.ToDouble(BatchInfoDt.Rows[0]["transrate"]) == 0)
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate1"]) == 0)
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate2"]) == 0)
                                        {
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (GlobalClass.SALEON == "Transfer Rate")
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["transrate"]) == 0)
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["retrate"].ToString()) == 0)
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                            if (Convert.ToDouble(BatchInfoDt.Rows[0]["MRP"].ToString()) == 0)
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                                if (Convert.ToDouble(BatchInfoDt.Rows[0]["stkrate"]) == 0)
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate1"]) == 0)
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate2"]) == 0)
                                        {
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (GlobalClass.SALEON == "Stock Rate")
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["stkrate"]) == 0)
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["retrate"].ToString()) == 0)
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                            if (Convert.ToDouble(BatchInfoDt.Rows[0]["MRP"].ToString()) == 0)
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                if (Convert.ToDouble(BatchInfoDt.Rows[0]["transrate"]) == 0)
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate1"]) == 0)
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate2"]) == 0)
                                        {
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (GlobalClass.SALEON == "Rate 1")
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate1"]) == 0)
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["retrate"].ToString()) == 0)
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                            if (Convert.ToDouble(BatchInfoDt.Rows[0]["MRP"].ToString()) == 0)
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                if (Convert.ToDouble(BatchInfoDt.Rows[0]["transrate"]) == 0)
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["stkrate"]) == 0)
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate2"]) == 0)
                                        {
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (GlobalClass.SALEON == "Rate 2")
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate2"]) == 0)
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["retrate"].ToString()) == 0)
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                            if (Convert.ToDouble(BatchInfoDt.Rows[0]["MRP"].ToString()) == 0)
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                if (Convert.ToDouble(BatchInfoDt.Rows[0]["transrate"]) == 0)
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["stkrate"]) == 0)
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate1"]) == 0)
                                        {
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                DGVSaleInv.Rows[RwIndx].Cells["ColBatchid"].Value = BatchInfoDt.Rows[0]["batchid"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColPrdCode"].Value = BatchInfoDt.Rows[0]["barcode"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColStype"].Value = StypeG.ToString();
                if (StypeG == 1)
                {
                    DGVSaleInv.Rows[RwIndx].DefaultCellStyle.BackColor = Color.White;
                }
                if (StypeG == 8)
                {
                    DGVSaleInv.Rows[RwIndx].DefaultCellStyle.BackColor = Color.Pink;
                }
                if (StypeG == 11)
                {
                    DGVSaleInv.Rows[RwIndx].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                }
                lblInvDiry.Text = lblInvDiry.Text + " : PRate. :-" + DGVSaleInv.Rows[RwIndx].Cells["ColPrate"].Value.ToString();
            }
        }

    }
}
