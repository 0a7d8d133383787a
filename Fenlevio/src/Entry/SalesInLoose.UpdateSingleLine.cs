/*
 * Saves the single grid row at rowindx into invtran. Every cell of that row is read into a local,
 * with null cells turned into defaults and amounts negated when the row's stype is "8". Then one
 * path is chosen. A row with a positive ColSysrec is updated in place after a check against batch
 * closing stock. A row with no sysrec is inserted, with a stock check for stype 1 and none for
 * stype 8 or 11. New rows get their identity written back to ColSysrec, so the next call updates
 * them instead of inserting again. GetTax for the row runs last.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Microsoft.Office;

namespace Fenlevio.Entry
{
     public partial class SalesInLoose : Form
     {
        /// <summary>
        /// Uses the form fields rowindx, StypeG, sysnoGlobal and slmidGlobal. Because StypeG is a
        /// form field, an empty ColStype cell leaves the value from an earlier row in effect. When
        /// stock runs short, this method also rewrites grid cells: quantity, free, RQ and sysrec.
        /// </summary>
        private void UpdateInvtranSingleRow()
        {
            // e holds the 1-based line number that stype 8 and 11 inserts store as slno.
            int e = 0;
            decimal unitid = 0;
            if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColUnit"].Value != null)
            {
                unitid = Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColUnit"].Value);
            }
            // A missing or zero unit defaults to 1. unitid divides the rate whenever rq is
            // recomputed, so 0 would throw DivideByZeroException.
            if (unitid == 0)
            {
                unitid = 1;
            }
            int BatchID = 0;
            // A null batch cell leaves BatchID at 0 and the save continues. An explicit 0 stops
            // the save with a message naming the 1-based row, before any SQL or GetTax runs.
            if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColBatchid"].Value != null)
            {
                BatchID =
                    Convert.ToInt32(
                        ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColBatchid"].Value.ToString().Trim());
                if (BatchID == 0)
                {
                    MessageBox.Show("Blank Batch Should Not Allowed.Check Row " + (rowindx + 1));
                    return;
                }
            }
            // Text cells are trimmed and become "" when null. The bill number in ChaNo is kept
            // untrimmed.
            string batno = "";
            if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColType"].Value != null)
            {
                batno = ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColType"].Value.ToString().Trim();
            }

            string hsn = "";
            if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["Colhsncode"].Value != null)
            {
                hsn = ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["Colhsncode"].Value.ToString().Trim();
            }
            string prdcode = "";
            if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColPrdCode"].Value != null)
            {
                prdcode =
                    ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColPrdCode"].Value.ToString().Trim();
            }
            string stkgrp = "";
            if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColStkgrpid"].Value != null)
            {
                stkgrp =
                    ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColStkgrpid"].Value.ToString().Trim();
            }
            string ChaNo = "";
            if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColBillNo"].Value != null)
            {
                ChaNo = ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColBillNo"].Value.ToString();
            }
            // Without a bill date, the challan date saved is "01/01/1900". A present value is
            // passed through GlobalClass.DDMMYYYY2YYYYMMDD first.
            string Chalndt = "01/01/1900";
            if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColBillDate"].Value != null)
            {
                Chalndt =
                    GlobalClass.DDMMYYYY2YYYYMMDD(
                        ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColBillDate"].Value.ToString());
            }
            string expmonth = "";
            if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColExDt"].Value != null)
            {
                expmonth = ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColExDt"].Value.ToString().Trim();
            }

            // Rate, quantity, purchase rate, stock rate and MRP each become 0 when the cell is
            // null or empty.
            decimal retail = 0;
            if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColRate"].Value != null && ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColRate"].Value.ToString() != "")
            {
                retail = Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColRate"].Value);
            }
            decimal qnty = 0;
            if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColQnty"].Value != null && ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColQnty"].Value.ToString() != "")
            {
                qnty = Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColQnty"].Value);
            }
            // StypeG changes only when the cell has text, and Convert.ToInt32 throws on
            // non-numeric text.
            if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColStype"].Value != null && ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColStype"].Value.ToString() != "")
            {
                StypeG = Convert.ToInt32(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColStype"].Value);
            }
            decimal prate = 0;
            if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["Colprate"].Value != null && ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["Colprate"].Value.ToString() != "")
            {
                prate = Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["Colprate"].Value);
            }
            decimal StkRate = 0;
            if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColStkRate"].Value != null && ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColStkRate"].Value.ToString() != "")
            {
                StkRate = Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColStkRate"].Value);
            }
            decimal mrp = 0;
            if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColMRP"].Value != null && ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColMRP"].Value.ToString() != "")
            {
                mrp = Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColMRP"].Value);
            }
            // Amounts follow the line type. Stype "1" keeps the cell value, "8" stores it negated,
            // and any other type, such as "11", leaves 0. With ColAmount 250 and stype "8", nAmt
            // is -250. Tax, discount, Sd, Td and special discount amounts below follow the same
            // rule.
            decimal nAmt = 0;
            if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColAmount"].Value != null)
            {
                if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColStype"].Value != null && ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColStype"].Value.ToString() == "1")
                {
                    nAmt = Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColAmount"].Value);
                }
                else if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColStype"].Value != null && ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColStype"].Value.ToString() == "8")
                {
                    nAmt = 0 - Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColAmount"].Value);
                }
            }
            decimal _SaleTax = 0;
            if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColTaxamt"].Value != null)
            {
                if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColStype"].Value != null && ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColStype"].Value.ToString() == "1")
                {
                    _SaleTax = Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColTaxamt"].Value);
                }
                else if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColStype"].Value != null && ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColStype"].Value.ToString() == "8")
                {
                    _SaleTax = 0 - Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColTaxamt"].Value);
                }
            }
            // Percentages (_DisPer here and _sDis below) are never negated. A null or empty
            // discount cell gives 0.
            decimal _DisPer = 0;
            if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColDisc"].Value == null || ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColDisc"].Value.ToString() == "")
            {
                _DisPer = 0;
            }
            else if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColDisc"].Value.ToString() != "")
            {
                _DisPer = Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColDisc"].Value);
            }

            decimal _disAmt = 0;
            if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColDiscAmt"].Value == null)
            {
                _disAmt = 0;
            }
            else
            {
                if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColStype"].Value != null && ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColStype"].Value.ToString() == "1")
                {
                    _disAmt = Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColDiscAmt"].Value);
                }
                else if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColStype"].Value != null && ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColStype"].Value.ToString() == "8")
                {
                    _disAmt = 0 - Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColDiscAmt"].Value);
                }
            }

            decimal SdAmt = 0;
            if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColSdamt"].Value == null)
            {
                SdAmt = 0;
            }
            else
            {
                if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColStype"].Value != null && ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColStype"].Value.ToString() == "1")
                {
                    SdAmt = Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColSdamt"].Value);
                }
                else if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColStype"].Value != null && ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColStype"].Value.ToString() == "8")
                {
                    SdAmt = 0 - Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColSdamt"].Value);
                }
            }


            // _disAmt1 comes from ColTdAmt and is what the inserts and the short-stock update
            // store as spldisamt.
            decimal _disAmt1 = 0;
            if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColTdAmt"].Value == null)
            {
                _disAmt1 = 0;
            }
            else
            {
                if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColStype"].Value != null && ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColStype"].Value.ToString() == "1")
                {
                    _disAmt1 = Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColTdAmt"].Value);
                }
                else if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColStype"].Value != null && ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColStype"].Value.ToString() == "8")
                {
                    _disAmt1 = 0 - Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColTdAmt"].Value);
                }
            }


            // nSplDisAmt comes from ColSplDisAmt and is stored as spldisamt only by the update
            // that has enough stock.
            decimal nSplDisAmt = 0;
            if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColSplDisAmt"].Value == null)
            {
                nSplDisAmt = 0;
            }
            else
            {
                if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColStype"].Value != null && ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColStype"].Value.ToString() == "1")
                {
                    nSplDisAmt = Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColSplDisAmt"].Value);
                }
                else if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColStype"].Value != null && ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColStype"].Value.ToString() == "8")
                {
                    nSplDisAmt = 0 - Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColSplDisAmt"].Value);
                }
            }

            decimal _sDis = 0;
            if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColSDisc"].Value == null)
            {
                _sDis = 0;
            }
            else
            {
                _sDis = Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColSDisc"].Value);
            }
            // A null free cell gives 0. Free quantity is added to quantity in the update path's
            // stock comparison.
            decimal _fQty = 0;
            if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColFree"].Value != null)
            {
                _fQty = Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColFree"].Value);
            }
            // The serial number from ColSlno is used by the stype 1 insert. Stype 8 and 11 inserts
            // use e instead.
            int _sNo = 0;
            if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColSlno"].Value != null)
            {
                _sNo = Convert.ToInt32(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColSlno"].Value);
            }
            string remarks = "";
            if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColRemarks"].Value != null)
            {
                remarks = ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColRemarks"].Value.ToString().Trim();
            }
            // fn_sysid here is the row's own party id from colSsysid, separate from the form's
            // Fn_sysid.
            int fn_sysid = 0;
            if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["colSsysid"].Value != null)
            {
                fn_sysid = Convert.ToInt32(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["colSsysid"].Value);
            }
            decimal actualrt = 0;
            int RVar = 0;
            if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColActualRt"].Value != null)
            {
                actualrt = Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColActualRt"].Value);
            }
            // A null actual-rate cell gives 0, and so does a null rate-variation cell.
            if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColRateVar"].Value != null)
            {
                RVar = Convert.ToInt32(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColRateVar"].Value);
            }

            // A null tax cell gives 0, because Convert.ToInt32(null) returns 0.
            int taxid = Convert.ToInt32(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["Coltaxid"].Value);
            // Without scheme discount first, ColRQ is taken as it is, negated for stype "8". With
            // scheme discount first, the special discount is subtracted before the sign is
            // applied. ColRQ 500 with ColSplDisAmt 20 gives 480, or -480 for stype "8". A null
            // special discount cell converts to 0. Any other stype leaves rq at 0.
            decimal rq = 0;
            if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColRQ"].Value != null)
            {
                if (GlobalClass.AllowSchemeDiscFirst == false)
                {
                    if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["Colstype"].Value != null && ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["Colstype"].Value.ToString() == "1")
                    {
                        rq = Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColRQ"].Value);
                    }
                    else if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["Colstype"].Value != null && ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["Colstype"].Value.ToString() == "8")
                    {
                        rq = 0 - Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColRQ"].Value);
                    }

                }
                else if (GlobalClass.AllowSchemeDiscFirst == true)
                {
                    if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["Colstype"].Value != null && ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["Colstype"].Value.ToString() == "1")
                    {
                        rq = Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColRQ"].Value) - Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColSplDisAmt"].Value);
                    }
                    else if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["Colstype"].Value != null && ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["Colstype"].Value.ToString() == "8")
                    {
                        rq = 0 - (Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColRQ"].Value) - Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColSplDisAmt"].Value));
                    }

                }
            }
            // A line with a positive sysrec is updated in place. An empty sysrec takes the insert
            // path below. Any other value, such as "0", writes nothing and goes straight to
            // GetTax.
            if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColSysrec"].Value != null && Convert.ToInt32(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColSysrec"].Value) > 0)
            {
                // The batch's closing stock is read through dbo.q2l with the row's unit and the
                // length of QntyDecPp, then compared with qnty + _fQty. When batchinfo has no row
                // for BatchID, nothing is saved.
                SqlDataAdapter bq = new SqlDataAdapter("select dbo.q2l(clstk," + unitid + "," + GlobalClass.QntyDecPp.Length +
                                                       ")  clstk from batchinfo where batchid = '" + BatchID + "'", GlobalClassSqlSev.Sqlcon);
                DataTable cq = new DataTable();
                bq.Fill(cq);
                if (cq.Rows.Count > 0)
                {
                    // A negative total of quantity and free matches neither branch and leaves the
                    // stored line unchanged.
                    if (qnty + _fQty > 0)
                    {
                        decimal clstock = 0;
                        if (cq.Rows[0]["clstk"].ToString() != "")
                        {
                            clstock = Convert.ToDecimal(cq.Rows[0]["clstk"].ToString().Trim());
                        }
                        // An empty clstk reads as 0. With enough stock, every column is rewritten
                        // from the cells. qty and free go through dbo.l2q with the same unit and
                        // decimal length, and usrdt takes the server time.
                        if (clstock >= (qnty + _fQty))
                        {
                            // Numbers and ids are placed directly into the text. Only stock group,
                            // HSN, remarks, batch number, expiry and challan fields are passed as
                            // parameters.
                            SqlCommand dq =
                                new SqlCommand(
                                    "Update invtran set  stkgrpid=@stkgrp,hsncode=@hsn, unitid='" + unitid + "',remarks=@remarks,rq='" + rq + "',stype='" + StypeG + "', batchno=@batno,qty= dbo.l2q(" + qnty + "," + unitid + "," + GlobalClass.QntyDecPp.Length + "),free= dbo.l2q(" + _fQty + "," + unitid + "," + GlobalClass.QntyDecPp.Length + "),retrate=" + retail + ",mrp=" + mrp + ",disamnt =" + _disAmt + ",disper=" + _DisPer + ",amt=" + nAmt + " ,batchid=" + BatchID + ",taxid='" + taxid + "',fn_sysid='" + fn_sysid + "',usrdt=getdate(),sqper='" + _sDis + "',sqamt='" + SdAmt + "',spldisamt='" + nSplDisAmt + "',saltax='" + _SaleTax + "',RateVar='" + RVar + "',ActualRt='" + actualrt + "',slmid='" + slmidGlobal + "',expmnth=@expmnth,chlno=@chlno,chldt=@chldt where sysrec='" + ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColSysrec"].Value + "'",
                                    GlobalClassSqlSev.Sqlcon);
                            dq.Parameters.AddWithValue("@stkgrp", stkgrp);
                            dq.Parameters.AddWithValue("@hsn", hsn);
                            dq.Parameters.AddWithValue("@remarks", remarks);
                            dq.Parameters.AddWithValue("@batno", batno);
                            dq.Parameters.AddWithValue("@expmnth", expmonth);
                            dq.Parameters.AddWithValue("@chlno", ChaNo);
                            dq.Parameters.AddWithValue("@chldt", Chalndt);
                            dq.ExecuteNonQuery();
                        }
                        else
                        {
                            // Short stock with a quantity entry keeps the entered qty and free and
                            // recomputes rq as rate / unit × qty. When ColRQ is set, rq is then
                            // replaced by the signed ColRQ value. The result is written back to
                            // ColRQ. Example: rate 120, unit 12 and qty 30 give 300 before ColRQ
                            // is applied.
                            if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColQnty"].Value != null && ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColQnty"].Value.ToString() != "0" && ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColQnty"].Value.ToString() != "")
                            {
                                qnty = Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColQnty"].Value);
                                _fQty = Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColFree"].Value);
                                rq = Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColRate"].Value) / unitid * Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColQnty"].Value);
                                if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColRQ"].Value != null)
                                {
                                    if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["Colstype"].Value != null && ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["Colstype"].Value.ToString() == "1")
                                    {
                                        rq = Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColRQ"].Value);
                                    }
                                    else if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["Colstype"].Value != null && ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["Colstype"].Value.ToString() == "8")
                                    {
                                        rq = 0 - Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColRQ"].Value);
                                    }

                                }
                                ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColRQ"].Value = rq.ToString();
                            }
                            else if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColFree"].Value != null && ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColFree"].Value.ToString() != "0")
                            {
                                // For a free-only row, free is capped at the closing stock when
                                // negative stock is barred, and quantity is set to 0. With closing
                                // stock 5 and free 8, free becomes 5.
                                if (GlobalClass.AllowNegStk == false)
                                {
                                    ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColFree"].Value =
                                        clstock.ToString();
                                }
                                _fQty = Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColFree"].Value);
                                ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColQnty"].Value = 0.ToString();
                                qnty = 0;
                            }
                            else
                            {
                                ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColQnty"].Value =
                                    clstock.ToString();
                                // In the remaining case, quantity takes the closing stock and free
                                // is reset to 0.
                                qnty = Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColQnty"].Value);
                                ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColFree"].Value = 0.ToString();
                                _fQty = 0;
                            }
                            // Runs the same full update as the enough-stock case, using the
                            // adjusted quantities. The grid already shows the changed cells.
                            SqlCommand dq =
                                new SqlCommand(
                                    "Update invtran set stkgrpid=@stkgrp,hsncode=@hsn, unitid='" + unitid + "',remarks=@remarks,rq='" + rq + "',stype='" + StypeG + "', batchno=@batno,qty=dbo.l2q(" + qnty + "," + unitid + "," + GlobalClass.QntyDecPp.Length + "),free= dbo.l2q(" + _fQty + "," + unitid + "," + GlobalClass.QntyDecPp.Length + "),retrate=" + retail + ",mrp=" + mrp + ",disamnt =" + _disAmt + ",disper=" + _DisPer + ",amt=" + nAmt + " ,batchid=" + BatchID + ",taxid='" + taxid + "',fn_sysid='" + fn_sysid + "',usrdt=getdate(),sqper='" + _sDis + "',sqamt='" + SdAmt + "',spldisamt='" + _disAmt1 + "',saltax='" + _SaleTax + "',RateVar='" + RVar + "',ActualRt='" + actualrt + "',slmid='" + slmidGlobal + "',expmnth=@expmnth,chlno=@chlno,chldt=@chldt where sysrec='" + ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColSysrec"].Value + "'",
                                    GlobalClassSqlSev.Sqlcon);
                            dq.Parameters.AddWithValue("@stkgrp", stkgrp);
                            dq.Parameters.AddWithValue("@hsn", hsn);
                            dq.Parameters.AddWithValue("@remarks", remarks);
                            dq.Parameters.AddWithValue("@batno", batno);
                            dq.Parameters.AddWithValue("@expmnth", expmonth);
                            dq.Parameters.AddWithValue("@chlno", ChaNo);
                            dq.Parameters.AddWithValue("@chldt", Chalndt);
                            dq.ExecuteNonQuery();
                        }
                    }
                    else if (qnty + _fQty == 0)
                    {
                        // When quantity and free are both zero, only stock group, HSN, the zero
                        // qty and free, rq and the challan fields are written. Prices, amounts and
                        // tax stay as stored.
                        SqlCommand dq =
                            new SqlCommand(
                                "Update invtran set stkgrpid=@stkgrp,hsncode=@hsn,qty=dbo.l2q(" + qnty + "," + unitid + "," + GlobalClass.QntyDecPp.Length + "),free=dbo.l2q(" + _fQty + "," + unitid + "," + GlobalClass.QntyDecPp.Length +
                                ")" + ",rq='" + rq + "',chlno=@chlno,chldt=@chldt where sysrec='" + ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColSysrec"].Value + "'",
                                GlobalClassSqlSev.Sqlcon);
                        dq.Parameters.AddWithValue("@stkgrp", stkgrp);
                        dq.Parameters.AddWithValue("@hsn", hsn);
                        dq.Parameters.AddWithValue("@chlno", ChaNo);
                        dq.Parameters.AddWithValue("@chldt", Chalndt);
                        dq.ExecuteNonQuery();
                    }
                }
            }
            else if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColSysrec"].Value == null || ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColSysrec"].Value.ToString() == "")
            {
                // A new stype 1 line needs a batch row and a positive qty + free. Otherwise
                // nothing is inserted and ColSysrec stays empty.
                if (StypeG == 1)
                {
                    SqlDataAdapter bq = new SqlDataAdapter("select dbo.q2l(clstk," + unitid + "," + GlobalClass.QntyDecPp.Length +
                                                       ")  clstk from batchinfo where batchid = '" + BatchID + "'", GlobalClassSqlSev.Sqlcon);
                    DataTable cq = new DataTable();
                    bq.Fill(cq);
                    if (cq.Rows.Count > 0)
                    {
                        if (qnty + _fQty > 0)
                        {
                            // qnty is read again from the cell before rq is recomputed from it.
                            qnty = Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColQnty"].Value);
                            // rq is rate / unit × qty, minus the special discount when scheme
                            // discount comes first, and it is shown in ColRQ. Example: rate 120,
                            // unit 12 and qty 30 give 300, and a special discount of 15 leaves
                            // 285.
                            if (GlobalClass.AllowSchemeDiscFirst == true)
                            {
                                rq = Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColRate"].Value) / unitid * Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColQnty"].Value);
                                if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColSplDisAmt"].Value != null && ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColSplDisAmt"].Value.ToString() != "")
                                {
                                    rq = rq - Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColSplDisAmt"].Value);
                                }
                                ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColRQ"].Value = rq.ToString();
                            }
                            else
                            {
                                rq = Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColRate"].Value) / unitid * Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColQnty"].Value);
                                ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColRQ"].Value = rq.ToString();
                            }
                            // clstk is converted here without the empty-text check used in the
                            // update path.
                            decimal clstock = Convert.ToDecimal(cq.Rows[0]["clstk"]);

                            // A bill without a header yet ("0") calls InvMastSysnoGenerate before
                            // its first line is inserted, because every insert stores sysnoGlobal
                            // as the line's sysno.
                            if (sysnoGlobal == "0")
                            {
                                InvMastSysnoGenerate();
                            }
                            // Only qnty is compared with closing stock here, not qty plus free as
                            // in the update path.
                            if (clstock >= qnty)
                            {
                                // The insert ends with SELECT SCOPE_IDENTITY(), so ExecuteScalar
                                // returns the new sysrec, which is stored in ColSysrec; the next
                                // save of this row then takes the update path. qty and free pass
                                // through dbo.l2q with a fixed 3 as the last argument, godwnid is
                                // saved as an empty string, and prdbarcd takes the product code.
                                SqlCommand dq =
                                    new SqlCommand(
                                        "insert into invtran (hsncode,batchno,qty,retrate,Usrid,prate,stkrate,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,saltax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,godwnid,prdbarcd,stkgrpid) values (@hsn,@batno,dbo.l2q(" + qnty + "," + unitid + ",3),'" + retail + "'," + GlobalClass.GlobalUserID +
                                        ",'" + prate + "','" + StkRate + "'," + mrp + "," + _disAmt + "," + nAmt + ",'" + sysnoGlobal + "','" + StypeG + "'," + taxid + "," + _sNo + "," + BatchID + "," + _DisPer + ",dbo.l2q(" + _fQty + "," + unitid + ",3),'" + rq + "','" + fn_sysid + "'," + GlobalClass.GlobalBrID + ",'" + _sDis + "','" + SdAmt + "','" + _disAmt1 + "',getdate(),'" + _SaleTax + "',@remarks,'" + RVar + "','" + actualrt + "','" + slmidGlobal + "','" + unitid +
                                        "',@expmnth,'',@prdbarcd,@stkgrp);select SCOPE_IDENTITY() as astId", GlobalClassSqlSev.Sqlcon);
                                dq.Parameters.AddWithValue("@hsn", hsn);
                                dq.Parameters.AddWithValue("@batno", batno);
                                dq.Parameters.AddWithValue("@remarks", remarks);
                                dq.Parameters.AddWithValue("@expmnth", expmonth);
                                dq.Parameters.AddWithValue("@prdbarcd", prdcode);
                                dq.Parameters.AddWithValue("@stkgrp", stkgrp);
                                ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColSysrec"].Value = dq.ExecuteScalar().ToString();
                            }
                            else
                            {
                                // Short stock on a new line with a quantity entry: when negative
                                // stock is barred, the quantity is cut to the closing stock and rq
                                // is recomputed from it. With 4 in stock and 10 entered, the cell
                                // shows 4 and rq is rate / unit × 4.
                                if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColQnty"].Value != null)
                                {
                                    if (GlobalClass.AllowNegStk == false)
                                    {
                                        ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColQnty"].Value = clstock.ToString();
                                    }

                                    qnty = Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColQnty"].Value);
                                    rq = Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColRate"].Value) / unitid * Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColQnty"].Value);
                                    ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColRQ"].Value = rq.ToString();
                                }
                                else if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColFree"].Value != null)
                                {
                                    ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColFree"].Value = clstock.ToString();
                                    // A free-only entry has free set to the closing stock,
                                    // whatever the negative-stock setting.
                                    _fQty = Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColFree"].Value);

                                }
                                else
                                {
                                    ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColQnty"].Value = clstock.ToString();
                                    // When neither cell is set, quantity becomes the closing stock
                                    // and rq follows from it.
                                    qnty = Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColQnty"].Value);
                                    rq = Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColRate"].Value) / unitid * Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColQnty"].Value);
                                    ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColRQ"].Value = rq.ToString();
                                }
                                // With negative stock barred, the saved qty is the closing stock
                                // value itself, using the configured decimal length. Otherwise the
                                // entered quantity is saved in full.
                                if (GlobalClass.AllowNegStk == false)
                                {
                                    // This insert, like the others, writes the returned identity
                                    // into ColSysrec.
                                    SqlCommand dq =
                                        new SqlCommand(
                                            "insert into invtran (hsncode,batchno,qty,retrate,Usrid,prate,stkrate,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,saltax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,godwnid,prdbarcd,stkgrpid) values (@hsn,@batno,dbo.l2q(" + clstock + "," + unitid + "," + GlobalClass.QntyDecPp.Length + "),'" + retail + "'," + GlobalClass.GlobalUserID +
                                            ",'" + prate + "','" + StkRate + "'," + mrp + "," + _disAmt + "," + nAmt + ",'" + sysnoGlobal + "','" + StypeG + "'," + taxid + "," + _sNo + "," + BatchID + "," + _DisPer + ",dbo.l2q(" + _fQty + "," + unitid + "," + GlobalClass.QntyDecPp.Length + "),'" + rq + "','" + fn_sysid + "'," + GlobalClass.GlobalBrID + ",'" + _sDis + "','" + SdAmt + "','" + _disAmt1 + "',getdate(),'" + _SaleTax + "',@remarks,'" + RVar + "','" + actualrt + "','" + slmidGlobal + "','" + unitid +
                                            "',@expmnth,'',@prdbarcd,@stkgrp);select SCOPE_IDENTITY() as astId", GlobalClassSqlSev.Sqlcon);
                                    dq.Parameters.AddWithValue("@hsn", hsn);
                                    dq.Parameters.AddWithValue("@batno", batno);
                                    dq.Parameters.AddWithValue("@remarks", remarks);
                                    dq.Parameters.AddWithValue("@expmnth", expmonth);
                                    dq.Parameters.AddWithValue("@prdbarcd", prdcode);
                                    dq.Parameters.AddWithValue("@stkgrp", stkgrp);
                                    ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColSysrec"].Value = dq.ExecuteScalar().ToString();
                                }
                                else
                                {
                                    SqlCommand dq =
                                        new SqlCommand(
                                            "insert into invtran (hsncode,batchno,qty,retrate,Usrid,prate,stkrate,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,saltax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,godwnid,prdbarcd,stkgrpid) values (@hsn,@batno,dbo.l2q(" + qnty + "," + unitid + ",3),'" + retail + "'," + GlobalClass.GlobalUserID +
                                            ",'" + prate + "','" + StkRate + "'," + mrp + "," + _disAmt + "," + nAmt + ",'" + sysnoGlobal + "','" + StypeG + "'," + taxid + "," + _sNo + "," + BatchID + "," + _DisPer + ",dbo.l2q(" + _fQty + "," + unitid + ",3),'" + rq + "','" + fn_sysid + "'," + GlobalClass.GlobalBrID + ",'" + _sDis + "','" + SdAmt + "','" + _disAmt1 + "',getdate(),'" + _SaleTax + "',@remarks,'" + RVar + "','" + actualrt + "','" + slmidGlobal + "','" + unitid +
                                            "',@expmnth,'',@prdbarcd,@stkgrp);select SCOPE_IDENTITY() as astId", GlobalClassSqlSev.Sqlcon);
                                    dq.Parameters.AddWithValue("@hsn", hsn);
                                    dq.Parameters.AddWithValue("@batno", batno);
                                    dq.Parameters.AddWithValue("@remarks", remarks);
                                    dq.Parameters.AddWithValue("@expmnth", expmonth);
                                    dq.Parameters.AddWithValue("@prdbarcd", prdcode);
                                    dq.Parameters.AddWithValue("@stkgrp", stkgrp);
                                    ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColSysrec"].Value = dq.ExecuteScalar().ToString();
                                }

                            }

                        }
                    }
                }
                else if (StypeG == 8 || StypeG==11)
                {
                    // Stype 8 and 11 lines skip the stock check. They take their slno from their
                    // grid position (rowindx + 1) rather than from ColSlno.
                    e = this.rowindx + 1;

                    // As with stype 1, a header is created first when sysnoGlobal is "0", even if
                    // no line ends up being inserted.
                    if (sysnoGlobal == "0")
                    {
                        InvMastSysnoGenerate();
                    }

                    string strsql = "";

                    // Only rows with a non-zero quantity are inserted. Free-only rows of these
                    // types write nothing and keep an empty ColSysrec.
                    if (qnty != 0)
                    {
                        qnty = Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColQnty"].Value);
                        if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["Colstype"].Value != null && ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["Colstype"].Value.ToString() == "1")
                        {
                            rq = Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColRate"].Value) / unitid * Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColQnty"].Value);
                        }
                        else if (((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["Colstype"].Value != null && ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["Colstype"].Value.ToString() == "8")
                        {
                            // For stype "8" the product is negated: rate 50, unit 1 and qty 2 give
                            // -100. "11" and any other text give +100.
                            rq = 0 - Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColRate"].Value) / unitid * Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColQnty"].Value);
                        }
                        else
                        {
                            rq = Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColRate"].Value) / unitid * Convert.ToDecimal(((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColQnty"].Value);
                        }
                        ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColRQ"].Value = rq.ToString();
                        // Unlike the stype 1 insert, this one stores the challan number and date
                        // and omits prate, stkrate, godwnid and prdbarcd. qty and free use the
                        // configured decimal length.
                        string fpp = "insert into invtran (hsncode,batchno,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,saltax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,stkgrpid,chlno,chldt) values (@hsn,@batno,dbo.l2q(" + qnty + "," + unitid + "," + GlobalClass.QntyDecPp.Length + "),'" + retail + "'," + GlobalClass.GlobalUserID +
                                    "," + mrp + "," + _disAmt + "," + nAmt + ",'" + sysnoGlobal + "','" + StypeG + "'," + taxid + "," + e + "," + BatchID + "," + _DisPer + ",dbo.l2q(" + _fQty + "," + unitid + "," + GlobalClass.QntyDecPp.Length + "),'" + rq + "','" + fn_sysid + "'," + GlobalClass.GlobalBrID + ",'" + _sDis + "','" + SdAmt + "','" + _disAmt1 + "',getdate(),'" + _SaleTax + "',@remarks,'" + RVar + "','" + actualrt + "','" + slmidGlobal + "','" + unitid +
                                    "',@expmnth,@stkgrp,@chlno,@chldt);select SCOPE_IDENTITY() as astId";
                        strsql = fpp;
                    }

                    // An empty strsql (zero quantity) skips the command entirely.
                    if (strsql != "")
                    {
                        // The returned identity goes into ColSysrec, as with the other inserts.
                        SqlCommand _EvSource = new SqlCommand(strsql, GlobalClassSqlSev.Sqlcon);
                        _EvSource.Parameters.AddWithValue("@hsn", hsn);
                        _EvSource.Parameters.AddWithValue("@batno", batno);
                        _EvSource.Parameters.AddWithValue("@remarks", remarks);
                        _EvSource.Parameters.AddWithValue("@expmnth", expmonth);
                        _EvSource.Parameters.AddWithValue("@stkgrp", stkgrp);
                        _EvSource.Parameters.AddWithValue("@chlno", ChaNo);
                        _EvSource.Parameters.AddWithValue("@chldt", Chalndt);
                        ((DataGridView)(this.DGVSaleInv)).Rows[this.rowindx].Cells["ColSysrec"].Value =
                            _EvSource.ExecuteScalar().ToString();
                    }
                }
            }
            // GetTax runs on every path except the zero-batch return, including rows where nothing
            // was written.
            GetTax(this.rowindx);
        }
     }
}
