using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using MySql.Data.MySqlClient;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class UtilityInv : Form
    {
        private void insertToOrdtran(int rowindx)
        {
            int i = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColSlno"].Value != null)
            {
                i = Convert.ToInt32(DGVSaleInv.Rows[rowindx].Cells["ColSlno"].Value);
            }
            decimal num = 1m;
            if (DGVSaleInv.Rows[rowindx].Cells["ColUnit"].Value != null)
            {
                num = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColUnit"].Value);
            }
            string p = "0";
            string r = "0";
            string s = "0";
            string text = "0";
            int num2 = 0;
            // A batch id that is explicitly 0 stops the save with a message. A missing or empty
            // batch cell leaves num2 at 0 and continues.
            if (DGVSaleInv.Rows[rowindx].Cells["ColBatchid"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColBatchid"].Value.ToString() != "")
            {
                num2 = Convert.ToInt32(DGVSaleInv.Rows[rowindx].Cells["ColBatchid"].Value.ToString());
                if (num2 == 0)
                {
                    MessageBox.Show("Blank Batch Should Not Allowed.Check Row " + (rowindx + 1));
                    return;
                }
            }
            int num3 = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColSysprd"].Value != null)
            {
                num3 = Convert.ToInt32(DGVSaleInv.Rows[rowindx].Cells["ColSysprd"].Value.ToString());
            }
            string text2 = "";
            if (DGVSaleInv.Rows[rowindx].Cells["ColHsn"].Value != null)
            {
                text2 = DGVSaleInv.Rows[rowindx].Cells["ColHsn"].Value.ToString();
            }
            string text3 = "0";
            if (DGVSaleInv.Rows[rowindx].Cells["ColStkgrpid"].Value != null)
            {
                text3 = DGVSaleInv.Rows[rowindx].Cells["ColStkgrpid"].Value.ToString();
            }
            string text4 = "";
            if (DGVSaleInv.Rows[rowindx].Cells["ColType"].Value != null)
            {
                text4 = DGVSaleInv.Rows[rowindx].Cells["ColType"].Value.ToString();
            }
            string text5 = "";
            if (DGVSaleInv.Rows[rowindx].Cells["ColExDt"].Value != null)
            {
                text5 = DGVSaleInv.Rows[rowindx].Cells["ColExDt"].Value.ToString();
            }
            string text6 = "";
            if (DGVSaleInv.Rows[rowindx].Cells["ColPrdCode"].Value != null)
            {
                text6 = DGVSaleInv.Rows[rowindx].Cells["ColPrdCode"].Value.ToString();
            }
            decimal num4 = 0m;
            if (DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value != null)
            {
                num4 = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value);
            }
            decimal num5 = 0m;
            if (DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value != null)
            {
                num5 = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value);
            }
            int num6 = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value != null)
            {
                // When copying to a sale return the stype is forced to 8, whatever ColStype holds.
                // This happens only if ColStype is non-null.
                if (!CopyToSaleReturn)
                {
                    num6 = Convert.ToInt32(DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value);
                }
                else if (CopyToSaleReturn)
                {
                    num6 = 8;
                }
            }
            decimal num7 = 0m;
            if (DGVSaleInv.Rows[rowindx].Cells["ColMRP"].Value != null)
            {
                num7 = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColMRP"].Value);
            }
            decimal num8 = 0m;
            if (DGVSaleInv.Rows[rowindx].Cells["ColAmount"].Value != null)
            {
                // For a normal sale TaxCalculation runs first, so ColAmount is read after it has
                // been recalculated. A return copy reads the existing amount and negates it.
                if (!CopyToSaleReturn)
                {
                   
                    TaxCalculation(rowindx);
                    num8 = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColAmount"].Value);
                }
                else if (CopyToSaleReturn)
                {
                    // Return copies negate the amount, tax, discounts and ColRQ, so the stored
                    // values carry the opposite sign of the original sale.
                    num8 = 0m - Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColAmount"].Value);
                }
            }
            decimal num9 = 0m;
            if (DGVSaleInv.Rows[rowindx].Cells["ColTaxamt"].Value != null)
            {
                if (!CopyToSaleReturn)
                {
                    num9 = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColTaxamt"].Value);
                }
                else if (CopyToSaleReturn)
                {
                    num9 = 0m - Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColTaxamt"].Value);
                }
            }
            decimal num10 = 0m;
            if (DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value == null || DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value.ToString() == "")
            {
                num10 = 0m;
            }
            else
            {
                if (!CopyToSaleReturn)
                {
                    num10 = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value);
                }
                else if (CopyToSaleReturn)
                {
                    num10 = 0m - Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value);
                }
            }
            decimal num11 = 0m;
            if (DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"].Value == null)
            {
                num11 = 0m;
            }
            else
            {
                if (!CopyToSaleReturn)
                {
                    num11 = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"].Value);
                }
                else if (CopyToSaleReturn)
                {
                    num11 = 0m - Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"].Value);
                }
            }
            decimal num12 = 0m;
            if (DGVSaleInv.Rows[rowindx].Cells["ColSdamt"].Value == null)
            {
                num12 = 0m;
            }
            else
            {
                if (!CopyToSaleReturn)
                {
                    num12 = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColSdamt"].Value);
                }
                else if (CopyToSaleReturn)
                {
                    num12 = 0m - Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColSdamt"].Value);
                }
            }
            decimal num13 = 0m;
            if (DGVSaleInv.Rows[rowindx].Cells["ColTdAmt"].Value == null)
            {
                num13 = 0m;
            }
            else
            {
                if (!CopyToSaleReturn)
                {
                    num13 = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColTdAmt"].Value);
                }
                else if (CopyToSaleReturn)
                {
                    num13 = 0m - Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColTdAmt"].Value);
                }
            }
            decimal num14 = 0m;
            if (DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Value == null)
            {
                num14 = 0m;
            }
            else
            {
                // An empty ColSDisc leaves 0 for a normal sale. For a return copy the value is
                // converted without the empty check.
                if (!CopyToSaleReturn && DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Value.ToString() != "")
                {
                    num14 = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Value);
                }
                else if (CopyToSaleReturn)
                {
                    num14 = 0m - Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Value);
                }
            }
            decimal num15 = 0m;
            // Free quantity is never negated. It counts toward the keep-or-delete decision
            // together with quantity.
            if (DGVSaleInv.Rows[rowindx].Cells["ColFree"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColFree"].Value.ToString() != "")
            {
                num15 = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColFree"].Value);
            }
            string text7 = "";
            // Remarks are saved only when AllowSaleAddNote is on. Otherwise an empty string is
            // stored.
            if (GlobalClass.AllowSaleAddNote)
            {
                if (DGVSaleInv.Rows[rowindx].Cells["ColRemarks"].Value != null)
                {
                    text7 = DGVSaleInv.Rows[rowindx].Cells["ColRemarks"].Value.ToString();
                }
            }
            string text8 = "0";
            if (DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value.ToString() != "")
            {
                text8 = DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value.ToString();
            }
            int num16 = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["colSsysid"].Value != null && DGVSaleInv.Rows[rowindx].Cells["colSsysid"].Value.ToString() != "")
            {
                num16 = Convert.ToInt32(DGVSaleInv.Rows[rowindx].Cells["colSsysid"].Value);
            }
            decimal num17 = 0m;
            int num18 = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value != null)
            {
                num17 = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value);
            }
            if (DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value != null)
            {
                num18 = Convert.ToInt32(DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value);
            }
            // Coltaxid is converted without a null check. Convert.ToInt32 of null gives 0.
            int num19 = Convert.ToInt32(DGVSaleInv.Rows[rowindx].Cells["Coltaxid"].Value);
            decimal num20 = 0m;
            if (DGVSaleInv.Rows[rowindx].Cells["ColRQ"].Value != null)
            {
                if (!CopyToSaleReturn)
                {
                    num20 = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColRQ"].Value);
                }
                else if (CopyToSaleReturn)
                {
                    num20 = 0m - Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColRQ"].Value);
                }
            }
            int num21 = 1;
            // Combo index 0 selects inclusive pricing (1) and index 1 selects exclusive pricing
            // (2). Any other index keeps the default of 1.
            if (cmbsale.SelectedIndex == 0)
            {
                num21 = 1;
            }
            else if (cmbsale.SelectedIndex == 1)
            {
                num21 = 2;
            }
            decimal num22 = 0m;
            if (DGVSaleInv.Rows[rowindx].Cells["ColTxRt"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColTxRt"].Value.ToString() != "")
            {
                num22 = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColTxRt"].Value);
            }
            // A unit of 0 is forced to 1 because the unit is a divisor in the gross and
            // taxable-value formulas below.
            if (num == 0m)
            {
                num = 1m;
            }
            decimal d = 0m;
            decimal d2 = 0m;
            decimal num23 = 0m;
            decimal num24 = 0m;
            decimal num25 = 0m;
            decimal d3 = 0m;
            decimal d4 = 0m;
            decimal num26 = 0m;
            // Gross value is rate per unit times quantity. For example, rate 100 with unit 1 and
            // quantity 2 gives 200. This replaces whatever was read from ColRQ above.
            num20 = num4 / num * num5;
            if (num10 != 0m)
            {
                // The first discount is a percentage of the gross. For example, 10% of 200 gives a
                // discount of 20.
                d3 = num20 * (num10 / 100m);
            }
            // The second discount applies to the gross after the first discount. The third applies
            // to what is left after both. Each one cascades on the remainder, not on the original
            // gross.
            if (d4 != 0m)
            {
                d = (num20 - d3) * d4 / 100m;
            }
            if (num26 != 0m)
            {
                d2 = (num20 - d - d3) * num26 / 100m;
            }
            // The taxable value is the rate per unit times the quantity, as taxcal takes it (num20 is that already).
            num23 = num4 / num * num5;
            num23 -= d3 + d + d2;
            // ColTxRt holds one half of the tax, and doubling it gives the combined CGST+SGST
            // rate. For example, 9 becomes 18. Each half is then taken as combined/2 below.
            num22 *= 2m;
            // Mode 1 treats the rate as tax-inclusive: the tax is extracted from the value. For
            // example, with a value of 118 and a combined rate of 18, the base is 118*100/118 =
            // 100. Each half is then 100*0.18/2 = 9.
            if (num21 == 1)
            {
                if (num22 != 0m)
                {
                    num24 = num23 * 100m / (100m + num22) * (num22 / 100m) / 2m;
                }
            }
            else if (num21 == 2)
            {
                // Mode 2 adds tax on top of the value. For example, with a value of 180 and a
                // combined rate of 18, each half is 180*0.18/2 = 16.2.
                if (num22 != 0m)
                {
                    num24 = num23 * (num22 / 100m) / 2m;
                }
            }
            // Only in exclusive mode is tax added to the line amount (both halves, hence *2). In
            // inclusive mode the amount is the net after discounts, because the tax is already
            // inside it.
            if (num21 == 2)
            {
                num25 = num20 - (d3 + d + d2) + num24 * 2m;
            }
            else
            {
                num25 = num20 - (d3 + d + d2);
            }
            // Stype 8 and 11 lines write every computed figure to the grid negated, so these rows
            // show as negative values. All other stypes write them positive.
            if (num6 == 8 || num6 == 11)
            {
                DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"].Value = Convert.ToDouble(0m - d3);
                DGVSaleInv.Rows[rowindx].Cells["ColSdamt"].Value = Convert.ToDouble(0m - d);
                DGVSaleInv.Rows[rowindx].Cells["ColTdAmt"].Value = Convert.ToDouble(0m - d2);
                DGVSaleInv.Rows[rowindx].Cells["ColRQ"].Value = Convert.ToDouble(0m - num20);
                DGVSaleInv.Rows[rowindx].Cells["ColTaxamt"].Value = Convert.ToDouble(0m - num24);
                DGVSaleInv.Rows[rowindx].Cells["ColNetAmt"].Value = Convert.ToDouble(0m - (num20 - (d3 + d + d2)));
                DGVSaleInv.Rows[rowindx].Cells["ColAmount"].Value = Convert.ToDouble(0m - num25);
            }
            else
            {
                DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"].Value = Convert.ToDouble(d3);
                DGVSaleInv.Rows[rowindx].Cells["ColSdamt"].Value = Convert.ToDouble(d);
                DGVSaleInv.Rows[rowindx].Cells["ColTdAmt"].Value = Convert.ToDouble(d2);
                DGVSaleInv.Rows[rowindx].Cells["ColRQ"].Value = Convert.ToDouble(num20);
                DGVSaleInv.Rows[rowindx].Cells["ColTaxamt"].Value = Convert.ToDouble(num24);
                DGVSaleInv.Rows[rowindx].Cells["ColNetAmt"].Value = Convert.ToDouble(num20 - (d3 + d + d2));
                DGVSaleInv.Rows[rowindx].Cells["ColAmount"].Value = Convert.ToDouble(num25);
            }
            // CGST and SGST always receive the same half-tax value. In exclusive mode ColAmount is
            // rewritten here as text, including both halves, which replaces the value set just
            // above.
            if (num21 == 2)
            {
                DGVSaleInv.Rows[rowindx].Cells["ColCgst"].Value = num24.ToString();
                DGVSaleInv.Rows[rowindx].Cells["ColSgst"].Value = num24.ToString();
                DGVSaleInv.Rows[rowindx].Cells["ColAmount"].Value = (num20 - (d3 + d + d2) + num24 * 2m).ToString();
            }
            else if (num21 == 1)
            {
                DGVSaleInv.Rows[rowindx].Cells["ColCgst"].Value = num24.ToString();
                DGVSaleInv.Rows[rowindx].Cells["ColSgst"].Value = num24.ToString();
            }
            // The tax halves are read back from the grid, so the stored taxsuf and saltax match
            // what the row now displays. Note that the SGST column is named "ColSgst" and the CGST
            // column "Colcgst".
            decimal num27 = 0m;
            if (DGVSaleInv.Rows[rowindx].Cells["ColSgst"].Value != null)
            {
                num27 = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColSgst"].Value);
            }
            decimal num28 = 0m;
            if (DGVSaleInv.Rows[rowindx].Cells["Colcgst"].Value != null)
            {
                num28 = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["Colcgst"].Value);
            }
            // A row that already has a positive record id updates or deletes the stored line and
            // never reaches the insert paths below. The positive test reads the current row's
            // ColSysrec, while the null test and the statements use rowindx.
            if (DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value != null && Convert.ToInt32(DGVSaleInv.Rows[DGVSaleInv.CurrentRow.Index].Cells["ColSysrec"].Value) > 0)
            {
                // The line is kept only while quantity plus free quantity is above zero. When the
                // sum is exactly zero the record is deleted. When it is negative nothing is
                // written.
                if (num5 + num15 > 0m)
                {
                    // The quantity is stored through dbo.l2q with the unit and 3 as arguments.
                    // Text values go in as parameters, while the numeric values are placed
                    // directly into the statement text.
                    SqlCommand sqlCommand = new SqlCommand("Update ordertran set  stkgrpid=@stkgrpid, unitid='" + num + "',remarks=@remarks,rq='" + num20 + "',stype='" + num6 + "', batchno=@batchno,hsncode=@hsncode,qty= dbo.l2q(" + num5 + "," + num + ",3),retrate=" + num4 + ",mrp=" + num7 + ",disamnt =" + num11 + ",disper=" + num10 + ",amt=" + num8 + " ,batchid=" + num3 + ",taxid='" + num19 + "',fn_sysid='" + num16 + "',usrdt=getdate(),sqper='" + num14 + "',sqamt='" + num12 + "',spldisamt='" + num13 + "',taxsuf='" + num28 + "',saltax='" + num27 + "',RateVar='" + num18 + "',ActualRt='" + num17 + "',slmid=@slmid,expmnth=@expmnth,prdbarcd=@prdbarcd,moddt=getdate(),macaddr=@macaddr where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                    sqlCommand.Parameters.AddWithValue("@slmid", (object)slmidGlobal ?? string.Empty);
                    sqlCommand.Parameters.AddWithValue("@macaddr", (object)GlobalClass.MacAddrLocal ?? string.Empty);
                    sqlCommand.Parameters.AddWithValue("@stkgrpid", text3);
                    sqlCommand.Parameters.AddWithValue("@remarks", text7);
                    sqlCommand.Parameters.AddWithValue("@batchno", text4);
                    sqlCommand.Parameters.AddWithValue("@hsncode", text2);
                    sqlCommand.Parameters.AddWithValue("@expmnth", text5);
                    sqlCommand.Parameters.AddWithValue("@prdbarcd", text6);
                    sqlCommand.Parameters.AddWithValue("@sysrec", DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value.ToString());
                    // CommandTimeout is in seconds, so 6000 allows up to 100 minutes.
                    sqlCommand.CommandTimeout = 6000;
                    sqlCommand.ExecuteNonQuery();
                }
                else if (num5 + num15 == 0m)
                {
                    SqlCommand sqlCommand = new SqlCommand("delete ordertran where sysrec=@sysrec;", GlobalClassSqlSev.Sqlcon);
                    sqlCommand.Parameters.AddWithValue("@sysrec", DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value.ToString());
                    sqlCommand.CommandTimeout = 6000;
                    sqlCommand.ExecuteNonQuery();
                }
                // The existing-record path ends here, so an updated or deleted line is never
                // inserted again.
                return;
            }
            // The insert paths below run only when ColSysrec is null or empty. A value of "0"
            // still reaches them, because the check above needs a value above zero.
            if (DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value == null || DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value.ToString() == "")
            {
                
                string astrDt = GlobalClass.MM_DD_YYYY(txtInvDt);
                // Stype 1 is saved only when quantity plus free quantity is positive. A zero or
                // negative total writes nothing and the method returns.
                if (num6 == 1)
                {
                    string cmdText = "";
                    if (num5 + num15 > 0m)
                    {
                        // The serial number is the one-based grid position, which replaces any
                        // value read from ColSlno.
                        i = rowindx + 1;
                        if (DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value == null || DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value.ToString() == "" || DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value.ToString() == "0")
                        {
                            // The statement ends with SCOPE_IDENTITY, so ExecuteScalar returns the
                            // new record id. Storing that id in ColSysrec makes the next save of
                            // this row take the update path instead of inserting a duplicate.
                            cmdText = "insert into ordertran (stkgrpid,batchno,hsncode,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,chldt,chladjsysid,prdbarcd,moddt,macaddr,stkdis,shq,shf,taxsuf,saltax) values (@stkgrpid,@batchno,@hsncode,dbo.l2q(" + num5 + "," + num + ",3),'" + num4 + "'," + GlobalClass.GlobalUserID + "," + num7 + "," + num11 + "," + num8 + ",@sysno,'" + num6 + "'," + num19 + "," + i + "," + num3 + "," + num10 + "," + num15 + ",'" + num20 + "','" + num16 + "'," + GlobalClass.GlobalBrID + ",'" + num14 + "','" + num12 + "','" + num13 + "',getdate(),'" + num9 + "',@remarks,'" + num18 + "','" + num17 + "',@slmid,'" + num + "',@expmnth,@chldt,'" + text + "',@prdbarcd,getdate(),@macaddr,'" + p + "','" + r + "','" + s + "','" + num28 + "','" + num27 + "');select SCOPE_IDENTITY() as astId";
                            SqlCommand sqlCommand2 = new SqlCommand(cmdText, GlobalClassSqlSev.Sqlcon);
                            sqlCommand2.Parameters.AddWithValue("@sysno", (object)OrdIdGlobal ?? string.Empty);
                            sqlCommand2.Parameters.AddWithValue("@slmid", (object)slmidGlobal ?? string.Empty);
                            sqlCommand2.Parameters.AddWithValue("@chldt", (object)astrDt ?? string.Empty);
                            sqlCommand2.Parameters.AddWithValue("@macaddr", (object)GlobalClass.MacAddrLocal ?? string.Empty);
                            sqlCommand2.Parameters.AddWithValue("@stkgrpid", text3);
                            sqlCommand2.Parameters.AddWithValue("@batchno", text4);
                            sqlCommand2.Parameters.AddWithValue("@hsncode", text2);
                            sqlCommand2.Parameters.AddWithValue("@remarks", text7);
                            sqlCommand2.Parameters.AddWithValue("@expmnth", text5);
                            sqlCommand2.Parameters.AddWithValue("@prdbarcd", text6);
                            // The last statement text is kept in GlobalClass.GlobalQry. Parameter
                            // values are not part of it.
                            GlobalClass.GlobalQry = cmdText;
                            object obj = sqlCommand2.ExecuteScalar();
                            DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value = obj.ToString();
                        }
                        else
                        {
                            // This update is keyed on text8, the ColSysrec value captured earlier.
                            // Here that value is "0" whenever this branch runs.
                            cmdText = "update ordertran set stkgrpid=@stkgrpid,batchno=@batchno,hsncode=@hsncode,qty=dbo.l2q(" + num5 + "," + num + ",3),retrate='" + num4 + "',Usrid=" + GlobalClass.GlobalUserID + ",mrp=" + num7 + ",disamnt=" + num11 + ",amt=" + num8 + ",sysno=@sysno,stype='" + num6 + "',taxid=" + num19 + ",slno=" + i + ",batchid=" + num3 + ",disper=" + num10 + ",free=" + num15 + ",rq='" + num20 + "',fn_sysid='" + num16 + "',sqper='" + num14 + "',sqamt='" + num12 + "',spldisamt='" + num13 + "',usrdt=getdate(), taxsuf='" + num28 + "',saltax='" + num27 + "',remarks=@remarks,RateVar='" + num18 + "',ActualRt='" + num17 + "',slmid=@slmid,unitid='" + num + "',expmnth=@expmnth,chldt=@chldt,chladjsysid='" + text + "',prdbarcd=@prdbarcd,moddt=getdate(),macaddr=@macaddr,stkdis='" + p + "',shq='" + r + "',shf='" + s + "' where sysrec=@sysrec;";
                            SqlCommand sqlCommand2 = new SqlCommand(cmdText, GlobalClassSqlSev.Sqlcon);
                            sqlCommand2.Parameters.AddWithValue("@sysno", (object)OrdIdGlobal ?? string.Empty);
                            sqlCommand2.Parameters.AddWithValue("@slmid", (object)slmidGlobal ?? string.Empty);
                            sqlCommand2.Parameters.AddWithValue("@chldt", (object)astrDt ?? string.Empty);
                            sqlCommand2.Parameters.AddWithValue("@macaddr", (object)GlobalClass.MacAddrLocal ?? string.Empty);
                            sqlCommand2.Parameters.AddWithValue("@stkgrpid", text3);
                            sqlCommand2.Parameters.AddWithValue("@batchno", text4);
                            sqlCommand2.Parameters.AddWithValue("@hsncode", text2);
                            sqlCommand2.Parameters.AddWithValue("@remarks", text7);
                            sqlCommand2.Parameters.AddWithValue("@expmnth", text5);
                            sqlCommand2.Parameters.AddWithValue("@prdbarcd", text6);
                            sqlCommand2.Parameters.AddWithValue("@sysrec", text8);
                            GlobalClass.GlobalQry = cmdText;
                            sqlCommand2.ExecuteNonQuery();
                        }
                    }
                    return;
                }
                // Stype 8 lines are inserted without the positive-quantity check that stype 1
                // uses. Other stypes on a new row are not saved by this method.
                if (num6 == 8)
                {
                    i = rowindx + 1;
                    // This column list omits shq and shf, which the stype 1 insert includes. The
                    // new id is written back to ColSysrec the same way.
                    string cmdText = "insert into ordertran (stkgrpid,batchno,hsncode,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,chldt,chladjsysid,prdbarcd,moddt,macaddr,stkdis,taxsuf,saltax) values (@stkgrpid,@batchno,@hsncode,dbo.l2q(" + num5 + "," + num + ",3),'" + num4 + "'," + GlobalClass.GlobalUserID + "," + num7 + "," + num11 + "," + num8 + ",@sysno,'" + num6 + "'," + num19 + "," + i + "," + num3 + "," + num10 + "," + num15 + ",'" + num20 + "','" + num16 + "'," + GlobalClass.GlobalBrID + ",'" + num14 + "','" + num12 + "','" + num13 + "',getdate(),'" + num9 + "',@remarks,'" + num18 + "','" + num17 + "',@slmid,'" + num + "',@expmnth,@chldt,'" + text + "',@prdbarcd,getdate(),@macaddr,'" + p + "','" + num28 + "','" + num27 + "');select SCOPE_IDENTITY() as astId";
                    SqlCommand sqlCommand2 = new SqlCommand(cmdText, GlobalClassSqlSev.Sqlcon);
                    sqlCommand2.Parameters.AddWithValue("@sysno", (object)OrdIdGlobal ?? string.Empty);
                    sqlCommand2.Parameters.AddWithValue("@slmid", (object)slmidGlobal ?? string.Empty);
                    sqlCommand2.Parameters.AddWithValue("@chldt", (object)astrDt ?? string.Empty);
                    sqlCommand2.Parameters.AddWithValue("@macaddr", (object)GlobalClass.MacAddrLocal ?? string.Empty);
                    sqlCommand2.Parameters.AddWithValue("@stkgrpid", text3);
                    sqlCommand2.Parameters.AddWithValue("@batchno", text4);
                    sqlCommand2.Parameters.AddWithValue("@hsncode", text2);
                    sqlCommand2.Parameters.AddWithValue("@remarks", text7);
                    sqlCommand2.Parameters.AddWithValue("@expmnth", text5);
                    sqlCommand2.Parameters.AddWithValue("@prdbarcd", text6);
                    sqlCommand2.CommandTimeout = 6000;
                    DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value = sqlCommand2.ExecuteScalar().ToString();
                    
                }
            }
        }
    }
}
