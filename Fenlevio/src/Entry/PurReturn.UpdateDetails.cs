using System;
using System.Data.SqlClient;

namespace Fenlevio.Entry
{
    partial class PurReturn
    {
        private void UpdtD(int Sysno, string currDt, string invdt)
        {
            int srlnoo = 0;
            if (DGV_Purchase.Rows.Count > 0)
            {
                for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
                {
                    string batchEx = "";
                    if (DGV_Purchase.Rows[i].Cells["ColumnSize"].Value != null)
                    {
                        batchEx = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString());
                    }
                    int squantity = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnNB"].Value != null)
                    {
                        squantity = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnNB"].Value.ToString());
                    }
                    string remarks = "";
                    if (DGV_Purchase.Rows[i].Cells["ColumnMark"].Value != null)
                    {
                        remarks = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnMark"].Value.ToString());
                    }
                    string billno = "";
                    if (txtBillNo.Text != "")
                    {
                        billno = txtBillNo.Text;
                    }
                    string batchno = "";
                    if (DGV_Purchase.Rows[i].Cells["ColumnType"].Value != null)
                    {
                        batchno = DGV_Purchase.Rows[i].Cells["ColumnType"].Value.ToString();
                    }
                    decimal prate = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnPRate"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value) == 0)
                    {
                        prate = 0;
                    }
                    else if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value) != 0)
                    {
                        prate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value);
                    }

                    decimal mrp = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnMRP"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value) == 0)
                    {
                        mrp = 0;
                    }
                    else if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value) != 0)
                    {
                        mrp = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value);
                    }
                    decimal rerate = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnReRate"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value) == 0)
                    {
                        rerate = 0;
                    }
                    else if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value) != 0)
                    {
                        rerate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value);
                    }
                    decimal srate = 0;
                    decimal strate = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) == 0)
                    {
                        strate = prate;
                        srate = 0;
                    }
                    else if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) != 0)
                    {
                        strate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
                        srate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
                    }
                    else
                    {
                        strate = prate;
                        srate = 0;
                    }
                    decimal trate = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) == 0)
                    {
                        trate = prate;
                    }
                    else if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) != 0)
                    {
                        trate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value);
                    }
                    else
                    {
                        trate = prate;
                    }
                    decimal rate1 = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnRate1"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) == 0)
                    {
                        rate1 = rerate;
                    }
                    else if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) != 0)
                    {
                        rate1 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value);
                    }
                    else
                    {
                        rate1 = rerate;
                    }

                    decimal rate2 = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnRate2"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) == 0)
                    {
                        rate2 = rerate;
                    }
                    else if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) != 0)
                    {
                        rate2 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value);
                    }
                    else
                    {
                        rate2 = rerate;
                    }
                    int stype = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColSType"].Value != null)
                    {
                        stype = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColSType"].Value);
                    }
                    decimal discP = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value != null)
                    {
                        discP = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value);
                    }
                    decimal discA = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value != null)
                    {
                        discA = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value);
                    }
                    decimal qty = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null)
                    {
                        qty = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
                    }
                    decimal free = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null)
                    {
                        free = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnFree"].Value);
                    }
                    decimal amt = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value != null)
                    {
                        amt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                    }
                    decimal rq = 0;
                    rq = prate * qty;
                    int taxId = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value != null)
                    {
                        taxId = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value);
                    }
                    decimal taxAmt = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value != null)
                    {
                        taxAmt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value);
                    }
                    string batchid = "";
                    if (DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value != null)
                    {
                        batchid = DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value.ToString();
                    }
                    int sysprd = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value != null)
                    {
                        sysprd = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value);
                    }
                    int recsys = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnId"].Value != null)
                    {
                        recsys = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnId"].Value);
                    }
                    int psys = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColPSys"].Value != null)
                    {
                        psys = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColPSys"].Value);
                    }
                    int slno = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value != null)
                    {
                        slno = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value);
                    }
                    decimal spl = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value != null)
                    {
                        spl = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value);
                    }
                    if (qty + free > 0)
                    {
                        srlnoo++;
                    }

                    if (DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value != null)
                    {
                        if (qty != 0)
                        {
                            string colVal;
                            colVal = "update invtran set stype=@stype,slno=@slno,qty=@qty,free=@free,retrate=@retrate,prate=@prate,stkrate=@stkrate,trnrate=@trnrate,mrp=@mrp,disper=@disper,rq=@rq,disamnt=@disamnt,amt=@amt,taxid=@taxid,fn_sysid=@fn_sysid,othtax=@othtax,expmnth=@expmnth,remarks=@remarks,sqper=@sqper,rate1=@rate1,rate2=@rate2 where brnid=@brnid and sysrec=@sysrec";

                            SqlCommand cmdins = new SqlCommand(colVal, GlobalClassSqlSev.Sqlcon);
                            cmdins.Parameters.AddWithValue("@stype", stype);
                            cmdins.Parameters.AddWithValue("@slno", srlnoo);
                            cmdins.Parameters.AddWithValue("@qty", qty);
                            cmdins.Parameters.AddWithValue("@free", free);
                            cmdins.Parameters.AddWithValue("@retrate", rerate);
                            cmdins.Parameters.AddWithValue("@prate", prate);
                            cmdins.Parameters.AddWithValue("@stkrate", strate);
                            cmdins.Parameters.AddWithValue("@trnrate", trate);
                            cmdins.Parameters.AddWithValue("@mrp", mrp);
                            cmdins.Parameters.AddWithValue("@disper", discP);
                            cmdins.Parameters.AddWithValue("@rq", rq);
                            cmdins.Parameters.AddWithValue("@disamnt", discA);
                            cmdins.Parameters.AddWithValue("@amt", amt);
                            cmdins.Parameters.AddWithValue("@taxid", taxId);
                            cmdins.Parameters.AddWithValue("@fn_sysid", psys);
                            cmdins.Parameters.AddWithValue("@othtax", taxAmt);
                            cmdins.Parameters.AddWithValue("@expmnth", batchEx);
                            cmdins.Parameters.AddWithValue("@remarks", remarks);
                            cmdins.Parameters.AddWithValue("@sqper", squantity);
                            cmdins.Parameters.AddWithValue("@rate1", rate1);
                            cmdins.Parameters.AddWithValue("@rate2", rate2);
                            cmdins.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                            cmdins.Parameters.AddWithValue("@sysrec", recsys);
                            cmdins.ExecuteNonQuery();
                        }
                        else
                        {
                            SqlCommand cmdins = new SqlCommand("update invtran set sysno=0 where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                            cmdins.Parameters.AddWithValue("@sysrec", recsys);
                            cmdins.ExecuteNonQuery();
                        }
                    }
                    if (DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value == null)
                    {
                        string fields = "sysno" + "," + "batchno" + "," + "qty" + "," + "free" + "," + "retrate" + "," + "prate" + "," + "stkrate" + "," + "trnrate" + "," + "mrp" + "," + "disper" + "," + "rq" + "," + "disamnt" + "," + "amt" + "," + "stype" + "," + "taxid" + "," + "fn_sysid" + "," + "othtax" + "," + "Usrid" + "," + "brnid" + "," + "slno" + "," + "expmnth" + "," + "remarks" + "," + "sqper" + "," + "rate1" + "," + "rate2";

                        string val = "@sysno,@batchno,@qty,@free,@retrate,@prate,@stkrate,@trnrate,@mrp,@disper,@rq,@disamnt,@amt,@stype,@taxid,@fn_sysid,@othtax,@usrid,@brnid,@slno,@expmnth,@remarks,@sqper,@rate1,@rate2";
                        SqlCommand cmdins = new SqlCommand("insert into invtran(" + fields + ") values (" + val + ")", GlobalClassSqlSev.Sqlcon);
                        cmdins.Parameters.AddWithValue("@sysno", sysnoGlobal);
                        cmdins.Parameters.AddWithValue("@batchno", batchno);
                        cmdins.Parameters.AddWithValue("@qty", qty);
                        cmdins.Parameters.AddWithValue("@free", free);
                        cmdins.Parameters.AddWithValue("@retrate", rerate);
                        cmdins.Parameters.AddWithValue("@prate", prate);
                        cmdins.Parameters.AddWithValue("@stkrate", strate);
                        cmdins.Parameters.AddWithValue("@trnrate", trate);
                        cmdins.Parameters.AddWithValue("@mrp", mrp);
                        cmdins.Parameters.AddWithValue("@disper", discP);
                        cmdins.Parameters.AddWithValue("@rq", rq);
                        cmdins.Parameters.AddWithValue("@disamnt", discA);
                        cmdins.Parameters.AddWithValue("@amt", amt);
                        cmdins.Parameters.AddWithValue("@stype", stype);
                        cmdins.Parameters.AddWithValue("@taxid", taxId);
                        cmdins.Parameters.AddWithValue("@fn_sysid", psys);
                        cmdins.Parameters.AddWithValue("@othtax", taxAmt);
                        cmdins.Parameters.AddWithValue("@usrid", Convert.ToString(GlobalClass.GlobalUserID));
                        cmdins.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                        cmdins.Parameters.AddWithValue("@slno", srlnoo);
                        cmdins.Parameters.AddWithValue("@expmnth", batchEx);
                        cmdins.Parameters.AddWithValue("@remarks", remarks);
                        cmdins.Parameters.AddWithValue("@sqper", squantity);
                        cmdins.Parameters.AddWithValue("@rate1", rate1);
                        cmdins.Parameters.AddWithValue("@rate2", rate2);
                        cmdins.ExecuteNonQuery();
                    }
                }
            }
        }
    }
}
