/*
 * Copies the lines of the goods-issue grid DGV_GodsIss into the shared DataTable dtPurU, one row
 * per grid line. A line's M column is "MBIU" when it has an issue id and "MBI" when it does not.
 * CheckInvTran first removes the line rows left by an earlier call. It then walks the grid in
 * order and reads every cell into a local, using a default when the cell is null. Zero rates fall
 * back to the purchase rate, and the values are written into dtPurU columns whose names mostly
 * differ from the grid columns. Rows of dtPurU with any other M value are left as they are,
 * nothing runs when the form's flag field is 1, and errors reach the user only as a message box.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class GoodsIssue : Form
    {
        /// <summary>
        /// Copies every line of the issue grid into dtPurU before saving. A line that has an issue
        /// id in ColumnIssId becomes an "MBIU" row. A line without one becomes an "MBI" row. A row
        /// already in dtPurU for the same key is overwritten in place; otherwise a new row is
        /// appended. The line rows of an earlier call are removed first, so a line deleted or
        /// moved in the grid leaves no row behind. The whole body is wrapped in a
        /// catch that shows the error. If any cell conversion throws, for example non-numeric text
        /// in a rate or quantity cell, the remaining grid lines are not copied and a message is
        /// shown.
        /// </summary>
        private void CheckInvTran(DataTable dtPurU)
        {
            // Any exception from here on, including every cell conversion, jumps to the message
            // box at the end. The caller gets no signal, and dtPurU keeps whatever rows were
            // already removed or added before the failure.
            try
            {
                // When flag is 1, the method leaves dtPurU untouched, so line rows from an earlier
                // call stay as they were and no grid line is copied.
                if (this.flag != 1)
                {
                    // Select returns a separate array, so rows can be removed while iterating it;
                    // iterating dtPurU.Rows itself would break the enumeration. Rows with any
                    // other M value are kept.
                    foreach (DataRow oldLine in dtPurU.Select("M = 'MBI' or M = 'MBIU'"))
                    {
                        // Remove detaches the row at once instead of marking it Deleted, so dtPurU
                        // keeps no record that the row ever existed.
                        dtPurU.Rows.Remove(oldLine);
                    }
                    // lineNo is the key that matches a grid line to its row in dtPurU. It counts
                    // 1, 2, 3 in grid order for every row, including rows whose cells are all
                    // empty. Inserting, deleting or reordering grid lines shifts these keys, so
                    // the rows of an earlier call, kept by position, were removed above.
                    int lineNo = 0;
                    // With an empty grid the call ends here, and dtPurU holds no MBI or MBIU rows
                    // at all, because the removal above has already run.
                    if (this.DGV_GodsIss.Rows.Count > 0)
                    {
                        // Each pass reads one grid line fully into locals and writes to dtPurU
                        // only after that. A conversion failure while reading the cells of line i
                        // therefore adds nothing for that line, and the outer catch ends the loop.
                        for (int i = 0; i < this.DGV_GodsIss.Rows.Count; i++)
                        {
                            // Only a null cell keeps the zero default. Any other value, including
                            // text or DBNull, goes through Convert.ToDecimal and throws if it
                            // cannot be converted, which stops the whole copy.
                            decimal splDisAmt = new decimal(0);
                            if (this.DGV_GodsIss.Rows[i].Cells["ColSpldisamt"].Value != null)
                            {
                                splDisAmt = Convert.ToDecimal(this.DGV_GodsIss.Rows[i].Cells["ColSpldisamt"].Value);
                            }
                            // Null text cells become an empty string. Values passed through
                            // GlobalClass.ReplaceText are stored in dtPurU in the form that call
                            // returns, and then trimmed.
                            string size = "";
                            if (this.DGV_GodsIss.Rows[i].Cells["ColumnSize"].Value != null)
                            {
                                size = GlobalClass.ReplaceText(this.DGV_GodsIss.Rows[i].Cells["ColumnSize"].Value.ToString());
                            }
                            // ColIsSaleTax is copied as plain ToString text without ReplaceText,
                            // and it is later written to IsSaleTx without Trim.
                            string isSaleTax = "";
                            if (this.DGV_GodsIss.Rows[i].Cells["ColIsSaleTax"].Value != null)
                            {
                                isSaleTax = this.DGV_GodsIss.Rows[i].Cells["ColIsSaleTax"].Value.ToString();
                            }
                            // Despite the local name, this holds the ColMatch text and is written
                            // to the Match column, not to the licno column.
                            string licno = "";
                            if (this.DGV_GodsIss.Rows[i].Cells["ColMatch"].Value != null)
                            {
                                licno = this.DGV_GodsIss.Rows[i].Cells["ColMatch"].Value.ToString();
                            }
                            // Despite the local name, this holds the ColMfg text, which goes
                            // untrimmed into the Mfg column.
                            string invdt = "";
                            if (this.DGV_GodsIss.Rows[i].Cells["ColMfg"].Value != null)
                            {
                                invdt = this.DGV_GodsIss.Rows[i].Cells["ColMfg"].Value.ToString();
                            }
                            // Despite the local name, this holds the ColVat text, which goes
                            // untrimmed into the Vat column.
                            string licdt = "";
                            if (this.DGV_GodsIss.Rows[i].Cells["ColVat"].Value != null)
                            {
                                licdt = this.DGV_GodsIss.Rows[i].Cells["ColVat"].Value.ToString();
                            }
                            // The ColumnExDt text is stored trimmed in the expmnth column.
                            string expmnth = "";
                            if (this.DGV_GodsIss.Rows[i].Cells["ColumnExDt"].Value != null)
                            {
                                expmnth = GlobalClass.ReplaceText(this.DGV_GodsIss.Rows[i].Cells["ColumnExDt"].Value.ToString());
                            }
                            // The product name from ColumnPrdName ends up in the brnid column, not
                            // in name; the name column receives the purchase rate.
                            string name = "";
                            if (this.DGV_GodsIss.Rows[i].Cells["ColumnPrdName"].Value != null)
                            {
                                name = GlobalClass.ReplaceText(this.DGV_GodsIss.Rows[i].Cells["ColumnPrdName"].Value.ToString());
                            }
                            string prdpack = "";
                            if (this.DGV_GodsIss.Rows[i].Cells["ColPrdPack"].Value != null)
                            {
                                prdpack = GlobalClass.ReplaceText(this.DGV_GodsIss.Rows[i].Cells["ColPrdPack"].Value.ToString());
                            }
                            // The ColumnPrdCode text goes to unqbarcd, and prdpack and taxdesc go
                            // to columns of the same names.
                            string unqbarcd = "";
                            if (this.DGV_GodsIss.Rows[i].Cells["ColumnPrdCode"].Value != null)
                            {
                                unqbarcd = GlobalClass.ReplaceText(this.DGV_GodsIss.Rows[i].Cells["ColumnPrdCode"].Value.ToString());
                            }
                            string taxdesc = "";
                            if (this.DGV_GodsIss.Rows[i].Cells["ColumnTaxType"].Value != null)
                            {
                                taxdesc = GlobalClass.ReplaceText(this.DGV_GodsIss.Rows[i].Cells["ColumnTaxType"].Value.ToString());
                            }
                            // rcvdt parses the ColumnNB text with Convert.ToInt32, so an empty
                            // string or a value such as "2.5" throws and ends the copy of all
                            // remaining lines.
                            int rcvdt = 0;
                            if (this.DGV_GodsIss.Rows[i].Cells["ColumnNB"].Value != null)
                            {
                                rcvdt = Convert.ToInt32(this.DGV_GodsIss.Rows[i].Cells["ColumnNB"].Value.ToString());
                            }
                            // The ColumnMark text is stored in discper.
                            string discper = "";
                            if (this.DGV_GodsIss.Rows[i].Cells["ColumnMark"].Value != null)
                            {
                                discper = GlobalClass.ReplaceText(this.DGV_GodsIss.Rows[i].Cells["ColumnMark"].Value.ToString());
                            }
                            string invno = "";
                            if (this.txtIssueNo.Text != "")
                            {
                                invno = this.txtIssueNo.Text;
                            }
                            // fn_sysid holds the ColumnType text, and it is this value, not the
                            // issue number box, that is written to the invno column.
                            string fn_sysid = "";
                            if (this.DGV_GodsIss.Rows[i].Cells["ColumnType"].Value != null)
                            {
                                fn_sysid = this.DGV_GodsIss.Rows[i].Cells["ColumnType"].Value.ToString();
                            }
                            // UnitId defaults to the text "0" rather than an empty string when the
                            // cell is null. The ten rate-on and rate settings near the end of the
                            // loop follow the same rule.
                            string unitId = "0";
                            if (this.DGV_GodsIss.Rows[i].Cells["ColUnit"].Value != null)
                            {
                                unitId = this.DGV_GodsIss.Rows[i].Cells["ColUnit"].Value.ToString();
                            }
                            decimal cacr = new decimal(0);
                            // Cell Visible is true only when both the cell's row and its column
                            // are visible. The value is converted twice, to double for the test
                            // and to decimal for the result, so text that fails either conversion
                            // throws.
                            if (!this.DGV_GodsIss.Rows[i].Cells["ColumnPRate"].Visible && (Convert.ToDouble(this.DGV_GodsIss.Rows[i].Cells["ColumnPRate"].Value) == 0.0))
                            {
                                cacr = new decimal(0);
                            }
                            else if (Convert.ToDouble(this.DGV_GodsIss.Rows[i].Cells["ColumnPRate"].Value) != 0.0)
                            {
                                cacr = Convert.ToDecimal(this.DGV_GodsIss.Rows[i].Cells["ColumnPRate"].Value);
                            }
                            // The MRP follows the same rule as the purchase rate: a null or zero
                            // cell stays 0, and it has no fallback.
                            decimal mrp = new decimal(0);
                            if (!this.DGV_GodsIss.Rows[i].Cells["ColumnMRP"].Visible && (Convert.ToDouble(this.DGV_GodsIss.Rows[i].Cells["ColumnMRP"].Value) == 0.0))
                            {
                                mrp = new decimal(0);
                            }
                            else if (Convert.ToDouble(this.DGV_GodsIss.Rows[i].Cells["ColumnMRP"].Value) != 0.0)
                            {
                                mrp = Convert.ToDecimal(this.DGV_GodsIss.Rows[i].Cells["ColumnMRP"].Value);
                            }
                            // The re-rate from ColumnReRate also keeps 0 when empty. It is stored
                            // in the fn_sysid column.
                            decimal reRate = new decimal(0);
                            if (!this.DGV_GodsIss.Rows[i].Cells["ColumnReRate"].Visible && (Convert.ToDouble(this.DGV_GodsIss.Rows[i].Cells["ColumnReRate"].Value) == 0.0))
                            {
                                reRate = new decimal(0);
                            }
                            else if (Convert.ToDouble(this.DGV_GodsIss.Rows[i].Cells["ColumnReRate"].Value) != 0.0)
                            {
                                reRate = Convert.ToDecimal(this.DGV_GodsIss.Rows[i].Cells["ColumnReRate"].Value);
                            }
                            // The stock rate falls back to the purchase rate. A null or zero
                            // ColumnStkRate gives stockRate = cacr, visible or not, with
                            // enteredStockRate 0. A nonzero cell sets both to that value. With a
                            // purchase rate of 12.5 and an empty stock rate cell, stockRate is
                            // 12.5.
                            decimal enteredStockRate = new decimal(0);
                            decimal stockRate = new decimal(0);
                            if (!this.DGV_GodsIss.Rows[i].Cells["ColumnStkRate"].Visible && (Convert.ToDouble(this.DGV_GodsIss.Rows[i].Cells["ColumnStkRate"].Value) == 0.0))
                            {
                                stockRate = cacr;
                                enteredStockRate = new decimal(0);
                            }
                            else if (Convert.ToDouble(this.DGV_GodsIss.Rows[i].Cells["ColumnStkRate"].Value) != 0.0)
                            {
                                stockRate = Convert.ToDecimal(this.DGV_GodsIss.Rows[i].Cells["ColumnStkRate"].Value);
                                enteredStockRate = Convert.ToDecimal(this.DGV_GodsIss.Rows[i].Cells["ColumnStkRate"].Value);
                            }
                            else
                            {
                                stockRate = cacr;
                                enteredStockRate = new decimal(0);
                            }
                            // cramt, rate1 and acyear repeat the fallback to cacr for
                            // ColumnTrRate, ColumnRate1 and ColumnRate2. The purchase rate must
                            // therefore be read before them; reading them earlier would make every
                            // fallback 0. cramt is written to addr2.
                            decimal cramt = new decimal(0);
                            if (!this.DGV_GodsIss.Rows[i].Cells["ColumnTrRate"].Visible && (Convert.ToDouble(this.DGV_GodsIss.Rows[i].Cells["ColumnTrRate"].Value) == 0.0))
                            {
                                cramt = cacr;
                            }
                            else if (Convert.ToDouble(this.DGV_GodsIss.Rows[i].Cells["ColumnTrRate"].Value) != 0.0)
                            {
                                cramt = Convert.ToDecimal(this.DGV_GodsIss.Rows[i].Cells["ColumnTrRate"].Value);
                            }
                            else
                            {
                                cramt = cacr;
                            }
                            // rate1 from ColumnRate1 is written to the invdt column, so that
                            // column holds a rate, not a date.
                            decimal rate1 = new decimal(0);
                            if (!this.DGV_GodsIss.Rows[i].Cells["ColumnRate1"].Visible && (Convert.ToDouble(this.DGV_GodsIss.Rows[i].Cells["ColumnRate1"].Value) == 0.0))
                            {
                                rate1 = cacr;
                            }
                            else if (Convert.ToDouble(this.DGV_GodsIss.Rows[i].Cells["ColumnRate1"].Value) != 0.0)
                            {
                                rate1 = Convert.ToDecimal(this.DGV_GodsIss.Rows[i].Cells["ColumnRate1"].Value);
                            }
                            else
                            {
                                rate1 = cacr;
                            }
                            // Despite its name, acyear holds the ColumnRate2 rate and is written
                            // to the pydis column. The acyear column receives the size text
                            // instead.
                            decimal acyear = new decimal(0);
                            if (!this.DGV_GodsIss.Rows[i].Cells["ColumnRate2"].Visible && (Convert.ToDouble(this.DGV_GodsIss.Rows[i].Cells["ColumnRate2"].Value) == 0.0))
                            {
                                acyear = cacr;
                            }
                            else if (Convert.ToDouble(this.DGV_GodsIss.Rows[i].Cells["ColumnRate2"].Value) != 0.0)
                            {
                                acyear = Convert.ToDecimal(this.DGV_GodsIss.Rows[i].Cells["ColumnRate2"].Value);
                            }
                            else
                            {
                                acyear = cacr;
                            }
                            // ColSType is converted with Convert.ToInt32 on the cell object. A
                            // double such as 2.5 is rounded to even (2), while text that is not a
                            // whole number throws. The result goes to crid.
                            int invform = 0;
                            if (this.DGV_GodsIss.Rows[i].Cells["ColSType"].Value != null)
                            {
                                invform = Convert.ToInt32(this.DGV_GodsIss.Rows[i].Cells["ColSType"].Value);
                            }
                            // invamt holds ColumnDiscp and is stored in the mobile column. The
                            // invamt column gets the line total instead.
                            decimal invamt = new decimal(0);
                            if (this.DGV_GodsIss.Rows[i].Cells["ColumnDiscp"].Value != null)
                            {
                                invamt = Convert.ToDecimal(this.DGV_GodsIss.Rows[i].Cells["ColumnDiscp"].Value);
                            }
                            // fn_sysid2 holds the ColumnDiscAmt amount and is stored in the licno
                            // column.
                            decimal fn_sysid2 = new decimal(0);
                            if (this.DGV_GodsIss.Rows[i].Cells["ColumnDiscAmt"].Value != null)
                            {
                                fn_sysid2 = Convert.ToDecimal(this.DGV_GodsIss.Rows[i].Cells["ColumnDiscAmt"].Value);
                            }
                            // invamt2 is the quantity from ColumnQnty. It is stored in the invform
                            // column and is the multiplier for the amount computed below.
                            decimal invamt2 = new decimal(0);
                            if (this.DGV_GodsIss.Rows[i].Cells["ColumnQnty"].Value != null)
                            {
                                invamt2 = Convert.ToDecimal(this.DGV_GodsIss.Rows[i].Cells["ColumnQnty"].Value);
                            }
                            // cacr2 holds the free quantity from ColumnFree. It is stored in the
                            // cacr column and takes no part in the amount below.
                            decimal cacr2 = new decimal(0);
                            if (this.DGV_GodsIss.Rows[i].Cells["ColumnFree"].Value != null)
                            {
                                cacr2 = Convert.ToDecimal(this.DGV_GodsIss.Rows[i].Cells["ColumnFree"].Value);
                            }
                            // total is copied as the grid shows it and is not recomputed here, so
                            // it need not match the amount derived from rate and quantity.
                            decimal total = new decimal(0);
                            if (this.DGV_GodsIss.Rows[i].Cells["ColumnTotal"].Value != null)
                            {
                                total = Convert.ToDecimal(this.DGV_GodsIss.Rows[i].Cells["ColumnTotal"].Value);
                            }
                            decimal crdays = new decimal(0);
                            // The amount is the purchase rate times the quantity, without free
                            // quantity, discount or tax. For example, cacr 12.5 and quantity 4
                            // give 50.0, which is written to the tin column. A zero or empty
                            // purchase rate gives 0 whatever the quantity.
                            crdays =cacr * invamt2;
                            int crnote = 0;
                            // The tax id from ColumnTaxid goes to crnote, and the tax amount from
                            // ColumnTaxAmt, read next, goes to drid.
                            if (this.DGV_GodsIss.Rows[i].Cells["ColumnTaxid"].Value != null)
                            {
                                crnote = Convert.ToInt32(this.DGV_GodsIss.Rows[i].Cells["ColumnTaxid"].Value);
                            }
                            decimal drid = new decimal(0);
                            if (this.DGV_GodsIss.Rows[i].Cells["ColumnTaxAmt"].Value != null)
                            {
                                drid = Convert.ToDecimal(this.DGV_GodsIss.Rows[i].Cells["ColumnTaxAmt"].Value);
                            }
                            // The batch id text from ColumnBatchId is stored trimmed in vctype.
                            string vctype = "";
                            if (this.DGV_GodsIss.Rows[i].Cells["ColumnBatchId"].Value != null)
                            {
                                vctype = this.DGV_GodsIss.Rows[i].Cells["ColumnBatchId"].Value.ToString();
                            }
                            // ColumnSysprd goes to Usrid and ColumnId to sysrec, both as integer
                            // text.
                            int usrid = 0;
                            if (this.DGV_GodsIss.Rows[i].Cells["ColumnSysprd"].Value != null)
                            {
                                usrid = Convert.ToInt32(this.DGV_GodsIss.Rows[i].Cells["ColumnSysprd"].Value);
                            }
                            int sysrec = 0;
                            if (this.DGV_GodsIss.Rows[i].Cells["ColumnId"].Value != null)
                            {
                                sysrec = Convert.ToInt32(this.DGV_GodsIss.Rows[i].Cells["ColumnId"].Value);
                            }
                            // cramt2 holds ColPSys and fills the cramt column. The local named
                            // cramt, the transfer rate, goes to addr2 instead.
                            int cramt2 = 0;
                            if (this.DGV_GodsIss.Rows[i].Cells["ColPSys"].Value != null)
                            {
                                cramt2 = Convert.ToInt32(this.DGV_GodsIss.Rows[i].Cells["ColPSys"].Value);
                            }
                            // The issue id decides the branch below: empty gives an MBI row, and
                            // anything else gives MBIU. A cell holding only spaces is not empty
                            // here, so it takes the MBIU path with that text as sys.
                            string sys = "";
                            if (this.DGV_GodsIss.Rows[i].Cells["ColumnIssId"].Value != null)
                            {
                                sys = this.DGV_GodsIss.Rows[i].Cells["ColumnIssId"].Value.ToString();
                            }
                            int dramt = 0;
                            if (this.DGV_GodsIss.Rows[i].Cells["ColumnSlNo"].Value != null)
                            {
                                dramt = Convert.ToInt32(this.DGV_GodsIss.Rows[i].Cells["ColumnSlNo"].Value);
                            }
                            decimal spldisamt = new decimal(0);
                            if (this.DGV_GodsIss.Rows[i].Cells["ColumnSDisc"].Value != null)
                            {
                                spldisamt = Convert.ToDecimal(this.DGV_GodsIss.Rows[i].Cells["ColumnSDisc"].Value);
                            }
                            // taxamt holds the ColTxOnQty text, which goes to the TxOnQty column.
                            // The tax flags that follow go to TxOnRt, TxAftDis, TxBfDis and taxrt.
                            string taxamt = "";
                            if (this.DGV_GodsIss.Rows[i].Cells["ColTxOnQty"].Value != null)
                            {
                                taxamt = GlobalClass.ReplaceText(this.DGV_GodsIss.Rows[i].Cells["ColTxOnQty"].Value.ToString());
                            }
                            string txonrt = "";
                            if (this.DGV_GodsIss.Rows[i].Cells["ColTxOnRt"].Value != null)
                            {
                                txonrt = GlobalClass.ReplaceText(this.DGV_GodsIss.Rows[i].Cells["ColTxOnRt"].Value.ToString());
                            }
                            string txaftdis = "";
                            if (this.DGV_GodsIss.Rows[i].Cells["ColTxAftDis"].Value != null)
                            {
                                txaftdis = GlobalClass.ReplaceText(this.DGV_GodsIss.Rows[i].Cells["ColTxAftDis"].Value.ToString());
                            }
                            string txbfdis = "";
                            if (this.DGV_GodsIss.Rows[i].Cells["ColTxBfDis"].Value != null)
                            {
                                txbfdis = GlobalClass.ReplaceText(this.DGV_GodsIss.Rows[i].Cells["ColTxBfDis"].Value.ToString());
                            }
                            string taxrt = "";
                            if (this.DGV_GodsIss.Rows[i].Cells["ColTxRt"].Value != null)
                            {
                                taxrt = GlobalClass.ReplaceText(this.DGV_GodsIss.Rows[i].Cells["ColTxRt"].Value.ToString());
                            }
                            // These ten rate-on and rate cells default to "0" and are copied raw,
                            // without ReplaceText, into columns of the same names; they are
                            // trimmed only on write.
                            string slrtOn = "0";
                            if (this.DGV_GodsIss.Rows[i].Cells["ColSlRtOn"].Value != null)
                            {
                                slrtOn = this.DGV_GodsIss.Rows[i].Cells["ColSlRtOn"].Value.ToString();
                            }
                            string stkrtOn = "0";
                            if (this.DGV_GodsIss.Rows[i].Cells["ColStkRtOn"].Value != null)
                            {
                                stkrtOn = this.DGV_GodsIss.Rows[i].Cells["ColStkRtOn"].Value.ToString();
                            }
                            string trnrtOn = "0";
                            if (this.DGV_GodsIss.Rows[i].Cells["ColTrnRtOn"].Value != null)
                            {
                                trnrtOn = this.DGV_GodsIss.Rows[i].Cells["ColTrnRtOn"].Value.ToString();
                            }
                            string rt1rtOn = "0";
                            if (this.DGV_GodsIss.Rows[i].Cells["ColRt1RtOn"].Value != null)
                            {
                                rt1rtOn = this.DGV_GodsIss.Rows[i].Cells["ColRt1RtOn"].Value.ToString();
                            }
                            string rt2rtOn = "0";
                            if (this.DGV_GodsIss.Rows[i].Cells["ColRt2RtOn"].Value != null)
                            {
                                rt2rtOn = this.DGV_GodsIss.Rows[i].Cells["ColRt2RtOn"].Value.ToString();
                            }
                            string slrt = "0";
                            if (this.DGV_GodsIss.Rows[i].Cells["ColSlRt"].Value != null)
                            {
                                slrt = this.DGV_GodsIss.Rows[i].Cells["ColSlRt"].Value.ToString();
                            }
                            string stkrt = "0";
                            if (this.DGV_GodsIss.Rows[i].Cells["ColStkRt"].Value != null)
                            {
                                stkrt = this.DGV_GodsIss.Rows[i].Cells["ColStkRt"].Value.ToString();
                            }
                            string trnrt = "0";
                            if (this.DGV_GodsIss.Rows[i].Cells["ColTrnRt"].Value != null)
                            {
                                trnrt = this.DGV_GodsIss.Rows[i].Cells["ColTrnRt"].Value.ToString();
                            }
                            string rt1rt = "0";
                            if (this.DGV_GodsIss.Rows[i].Cells["ColRt1Rt"].Value != null)
                            {
                                rt1rt = this.DGV_GodsIss.Rows[i].Cells["ColRt1Rt"].Value.ToString();
                            }
                            string rt2rt = "0";
                            if (this.DGV_GodsIss.Rows[i].Cells["ColRt2Rt"].Value != null)
                            {
                                rt2rt = this.DGV_GodsIss.Rows[i].Cells["ColRt2Rt"].Value.ToString();
                            }
                            // The increment comes before any branch and no line is skipped, so
                            // lineNo always equals i + 1 at this point.
                            lineNo++;
                            // Lines with an issue id are keyed on both sys and position, so two
                            // grid lines that share an id still map to separate rows.
                            if ((sys != "") && (lineNo > 0))
                            {
                                try
                                {
                                    // Single quotes in sys are doubled so the id can sit inside
                                    // the quoted filter literal, and dramt is compared with lineNo
                                    // written as a quoted value. When nothing matches, the array
                                    // is empty, indexing element 0 throws, and the catch below
                                    // appends a new row instead.
                                    DataRow[] mbiuRows = dtPurU.Select("M = 'MBIU' and sys='" + sys.Replace("'", "''") + "' and dramt='" + lineNo + "' ");
                                    // Only the first match is changed. Its M and sys values and
                                    // its place in dtPurU stay as they were.
                                    mbiuRows[0]["vctype"] = vctype.Trim();
                                    mbiuRows[0]["invno"] = fn_sysid.Trim();
                                    // The quantity goes into invform and the free quantity into
                                    // cacr. The re-rate goes into fn_sysid, the purchase rate into
                                    // name, the stock rate into addr1, the transfer rate into
                                    // addr2 and the MRP into town.
                                    mbiuRows[0]["invform"] = invamt2.ToString().Trim();
                                    mbiuRows[0]["cacr"] = cacr2.ToString().Trim();
                                    mbiuRows[0]["fn_sysid"] = reRate.ToString().Trim();
                                    mbiuRows[0]["name"] = cacr.ToString().Trim();
                                    mbiuRows[0]["addr1"] = stockRate.ToString().Trim();
                                    mbiuRows[0]["addr2"] = cramt.ToString().Trim();
                                    mbiuRows[0]["town"] = mrp.ToString().Trim();
                                    mbiuRows[0]["mobile"] = invamt.ToString().Trim();
                                    mbiuRows[0]["tin"] = crdays.ToString().Trim();
                                    mbiuRows[0]["licno"] = fn_sysid2.ToString().Trim();
                                    // Numbers are stored as their ToString text, which follows the
                                    // current culture, so 12.5 may appear as "12.5" or "12,5"
                                    // depending on the machine's settings.
                                    mbiuRows[0]["invamt"] = total.ToString().Trim();
                                    mbiuRows[0]["crid"] = invform.ToString().Trim();
                                    mbiuRows[0]["crnote"] = crnote.ToString().Trim();
                                    mbiuRows[0]["cramt"] = cramt2.ToString().Trim();
                                    mbiuRows[0]["drid"] = drid.ToString().Trim();
                                    mbiuRows[0]["Usrid"] = usrid.ToString().Trim();
                                    mbiuRows[0]["brnid"] = name.Trim();
                                    // dramt is written with lineNo, the same value the filter
                                    // used, so the row can still be found by position within this
                                    // call.
                                    mbiuRows[0]["dramt"] = lineNo.ToString().Trim();
                                    mbiuRows[0]["acyear"] = size.Trim();
                                    mbiuRows[0]["discper"] = discper.Trim();
                                    mbiuRows[0]["rcvdt"] = rcvdt.ToString().Trim();
                                    mbiuRows[0]["invdt"] = rate1.ToString().Trim();
                                    mbiuRows[0]["pydis"] = acyear.ToString().Trim();
                                    mbiuRows[0]["unqbarcd"] = unqbarcd.Trim();
                                    mbiuRows[0]["taxdesc"] = taxdesc.Trim();
                                    mbiuRows[0]["prdpack"] = prdpack.Trim();
                                    mbiuRows[0]["sysrec"] = sysrec.ToString().Trim();
                                    mbiuRows[0]["taxrt"] = taxrt.Trim();
                                    mbiuRows[0]["TxBfDis"] = txbfdis.Trim();
                                    mbiuRows[0]["TxAftDis"] = txaftdis.Trim();
                                    mbiuRows[0]["TxOnRt"] = txonrt.Trim();
                                    mbiuRows[0]["TxOnQty"] = taxamt.Trim();
                                    mbiuRows[0]["SlRtOn"] = slrtOn.Trim();
                                    mbiuRows[0]["StkRtOn"] = stkrtOn.Trim();
                                    mbiuRows[0]["TrnRtOn"] = trnrtOn.Trim();
                                    mbiuRows[0]["Rt1RtOn"] = rt1rtOn.Trim();
                                    mbiuRows[0]["Rt2RtOn"] = rt2rtOn.Trim();
                                    mbiuRows[0]["SlRt"] = slrt.Trim();
                                    mbiuRows[0]["StkRt"] = stkrt.Trim();
                                    mbiuRows[0]["TrnRt"] = trnrt.Trim();
                                    mbiuRows[0]["Rt1Rt"] = rt1rt.Trim();
                                    mbiuRows[0]["Rt2Rt"] = rt2rt.Trim();
                                    mbiuRows[0]["UnitId"] = unitId.Trim();
                                    mbiuRows[0]["expmnth"] = expmnth.Trim();
                                    // IsSaleTx, Mfg and Vat take the text untrimmed. Spldisamt
                                    // takes the decimal value itself rather than its text.
                                    mbiuRows[0]["IsSaleTx"] = isSaleTax;
                                    mbiuRows[0]["Spldisamt"] = splDisAmt;
                                    mbiuRows[0]["Match"] = licno.Trim();
                                    mbiuRows[0]["Mfg"] = invdt;
                                    mbiuRows[0]["Vat"] = licdt;
                                }
                                catch
                                {
                                    // This runs when no row matched, or when any assignment above
                                    // threw. It builds a fresh row and, unlike the update path,
                                    // also sets M and sys, using the same column mapping.
                                    DataRow row = dtPurU.NewRow();
                                    row["M"] = "MBIU";
                                    // sys is stored exactly as read, untrimmed, which is the same
                                    // text the filter above compares against.
                                    row["sys"] = sys;
                                    row["vctype"] = vctype.Trim();
                                    row["invno"] = fn_sysid.Trim();
                                    row["invform"] = invamt2.ToString().Trim();
                                    row["cacr"] = cacr2.ToString().Trim();
                                    row["fn_sysid"] = reRate.ToString().Trim();
                                    row["name"] = cacr.ToString().Trim();
                                    row["addr1"] = stockRate.ToString().Trim();
                                    row["addr2"] = cramt.ToString().Trim();
                                    row["town"] = mrp.ToString().Trim();
                                    row["mobile"] = invamt.ToString().Trim();
                                    row["tin"] = crdays.ToString().Trim();
                                    row["licno"] = fn_sysid2.ToString().Trim();
                                    row["invamt"] = total.ToString().Trim();
                                    row["crid"] = invform.ToString().Trim();
                                    row["crnote"] = crnote.ToString().Trim();
                                    row["cramt"] = cramt2.ToString().Trim();
                                    row["drid"] = drid.ToString().Trim();
                                    row["Usrid"] = usrid.ToString().Trim();
                                    row["brnid"] = name.Trim();
                                    row["dramt"] = lineNo.ToString().Trim();
                                    row["acyear"] = size.Trim();
                                    row["discper"] = discper.Trim();
                                    row["rcvdt"] = rcvdt.ToString().Trim();
                                    row["invdt"] = rate1.ToString().Trim();
                                    row["pydis"] = acyear.ToString().Trim();
                                    row["unqbarcd"] = unqbarcd.Trim();
                                    row["taxdesc"] = taxdesc.Trim();
                                    row["prdpack"] = prdpack.Trim();
                                    row["sysrec"] = sysrec.ToString().Trim();
                                    row["taxrt"] = taxrt.Trim();
                                    row["TxBfDis"] = txbfdis.Trim();
                                    row["TxAftDis"] = txaftdis.Trim();
                                    row["TxOnRt"] = txonrt.Trim();
                                    row["TxOnQty"] = taxamt.Trim();
                                    row["SlRtOn"] = slrtOn.Trim();
                                    row["StkRtOn"] = stkrtOn.Trim();
                                    row["TrnRtOn"] = trnrtOn.Trim();
                                    row["Rt1RtOn"] = rt1rtOn.Trim();
                                    row["Rt2RtOn"] = rt2rtOn.Trim();
                                    row["SlRt"] = slrt.Trim();
                                    row["StkRt"] = stkrt.Trim();
                                    row["TrnRt"] = trnrt.Trim();
                                    row["Rt1Rt"] = rt1rt.Trim();
                                    row["Rt2Rt"] = rt2rt.Trim();
                                    row["UnitId"] = unitId.Trim();
                                    row["expmnth"] = expmnth.Trim();
                                    row["IsSaleTx"] = isSaleTax;
                                    row["Spldisamt"] = splDisAmt;
                                    row["Match"] = licno.Trim();
                                    row["Mfg"] = invdt;
                                    row["Vat"] = licdt;
                                    // Rows.Add appends at the end of dtPurU, after any rows it
                                    // already held. An exception here, such as a constraint
                                    // violation, escapes to the outer catch and stops the copy.
                                    dtPurU.Rows.Add(row);
                                }
                            }
                            else
                            {
                                DataRow[] mbiRows;
                                DataRow row2;
                                // lineNo is at least 1 here, so this test reduces to the issue id
                                // being empty, which is the only way into the else of the outer
                                // test.
                                if ((sys == "") && (lineNo > 0))
                                {
                                    try
                                    {
                                        // Lines without an issue id are matched on position alone
                                        // among the "MBI" rows of this call.
                                        mbiRows = dtPurU.Select("M = 'MBI' and dramt='" + lineNo + "'");
                                        // The column mapping is the same as in the MBIU update.
                                        // Because this filter has no sys term, any MBI row at this
                                        // position is reused.
                                        mbiRows[0]["vctype"] = vctype.Trim();
                                        mbiRows[0]["invno"] = fn_sysid.Trim();
                                        mbiRows[0]["invform"] = invamt2.ToString().Trim();
                                        mbiRows[0]["cacr"] = cacr2.ToString().Trim();
                                        mbiRows[0]["fn_sysid"] = reRate.ToString().Trim();
                                        mbiRows[0]["name"] = cacr.ToString().Trim();
                                        mbiRows[0]["addr1"] = stockRate.ToString().Trim();
                                        mbiRows[0]["addr2"] = cramt.ToString().Trim();
                                        mbiRows[0]["town"] = mrp.ToString().Trim();
                                        mbiRows[0]["mobile"] = invamt.ToString().Trim();
                                        mbiRows[0]["tin"] = crdays.ToString().Trim();
                                        mbiRows[0]["licno"] = fn_sysid2.ToString().Trim();
                                        mbiRows[0]["invamt"] = total.ToString().Trim();
                                        mbiRows[0]["crid"] = invform.ToString().Trim();
                                        mbiRows[0]["crnote"] = crnote.ToString().Trim();
                                        mbiRows[0]["cramt"] = cramt2.ToString().Trim();
                                        mbiRows[0]["drid"] = drid.ToString().Trim();
                                        mbiRows[0]["Usrid"] = usrid.ToString().Trim();
                                        mbiRows[0]["brnid"] = name.Trim();
                                        mbiRows[0]["dramt"] = lineNo.ToString().Trim();
                                        mbiRows[0]["acyear"] = size.Trim();
                                        mbiRows[0]["discper"] = discper.Trim();
                                        mbiRows[0]["rcvdt"] = rcvdt.ToString().Trim();
                                        mbiRows[0]["invdt"] = rate1.ToString().Trim();
                                        mbiRows[0]["pydis"] = acyear.ToString().Trim();
                                        mbiRows[0]["unqbarcd"] = unqbarcd.Trim();
                                        mbiRows[0]["taxdesc"] = taxdesc.Trim();
                                        mbiRows[0]["prdpack"] = prdpack.Trim();
                                        mbiRows[0]["sysrec"] = sysrec.ToString().Trim();
                                        mbiRows[0]["taxrt"] = taxrt.Trim();
                                        mbiRows[0]["TxBfDis"] = txbfdis.Trim();
                                        mbiRows[0]["TxAftDis"] = txaftdis.Trim();
                                        mbiRows[0]["TxOnRt"] = txonrt.Trim();
                                        mbiRows[0]["TxOnQty"] = taxamt.Trim();
                                        mbiRows[0]["SlRtOn"] = slrtOn.Trim();
                                        mbiRows[0]["StkRtOn"] = stkrtOn.Trim();
                                        mbiRows[0]["TrnRtOn"] = trnrtOn.Trim();
                                        mbiRows[0]["Rt1RtOn"] = rt1rtOn.Trim();
                                        mbiRows[0]["Rt2RtOn"] = rt2rtOn.Trim();
                                        mbiRows[0]["SlRt"] = slrt.Trim();
                                        mbiRows[0]["StkRt"] = stkrt.Trim();
                                        mbiRows[0]["TrnRt"] = trnrt.Trim();
                                        mbiRows[0]["Rt1Rt"] = rt1rt.Trim();
                                        mbiRows[0]["Rt2Rt"] = rt2rt.Trim();
                                        mbiRows[0]["UnitId"] = unitId.Trim();
                                        mbiRows[0]["expmnth"] = expmnth.Trim();
                                        mbiRows[0]["IsSaleTx"] = isSaleTax;
                                        mbiRows[0]["Spldisamt"] = splDisAmt;
                                        mbiRows[0]["Match"] = licno.Trim();
                                        mbiRows[0]["Mfg"] = invdt;
                                        mbiRows[0]["Vat"] = licdt;
                                    }
                                    catch
                                    {
                                        // A new MBI row gets sys as the empty string rather than
                                        // DBNull, so filters such as sys='' match it.
                                        row2 = dtPurU.NewRow();
                                        row2["M"] = "MBI";
                                        row2["sys"] = sys;
                                        row2["vctype"] = vctype.Trim();
                                        row2["invno"] = fn_sysid.Trim();
                                        row2["invform"] = invamt2.ToString().Trim();
                                        row2["cacr"] = cacr2.ToString().Trim();
                                        row2["fn_sysid"] = reRate.ToString().Trim();
                                        row2["name"] = cacr.ToString().Trim();
                                        row2["addr1"] = stockRate.ToString().Trim();
                                        row2["addr2"] = cramt.ToString().Trim();
                                        row2["town"] = mrp.ToString().Trim();
                                        row2["mobile"] = invamt.ToString().Trim();
                                        row2["tin"] = crdays.ToString().Trim();
                                        row2["licno"] = fn_sysid2.ToString().Trim();
                                        row2["invamt"] = total.ToString().Trim();
                                        row2["crid"] = invform.ToString().Trim();
                                        row2["crnote"] = crnote.ToString().Trim();
                                        row2["cramt"] = cramt2.ToString().Trim();
                                        row2["drid"] = drid.ToString().Trim();
                                        row2["Usrid"] = usrid.ToString().Trim();
                                        row2["brnid"] = name.Trim();
                                        row2["dramt"] = lineNo.ToString().Trim();
                                        row2["acyear"] = size.Trim();
                                        row2["discper"] = discper.Trim();
                                        row2["rcvdt"] = rcvdt.ToString().Trim();
                                        row2["invdt"] = rate1.ToString().Trim();
                                        row2["pydis"] = acyear.ToString().Trim();
                                        row2["unqbarcd"] = unqbarcd.Trim();
                                        row2["taxdesc"] = taxdesc.Trim();
                                        row2["prdpack"] = prdpack.Trim();
                                        row2["sysrec"] = sysrec.ToString().Trim();
                                        row2["taxrt"] = taxrt.Trim();
                                        row2["TxBfDis"] = txbfdis.Trim();
                                        row2["TxAftDis"] = txaftdis.Trim();
                                        row2["TxOnRt"] = txonrt.Trim();
                                        row2["TxOnQty"] = taxamt.Trim();
                                        row2["SlRtOn"] = slrtOn.Trim();
                                        row2["StkRtOn"] = stkrtOn.Trim();
                                        row2["TrnRtOn"] = trnrtOn.Trim();
                                        row2["Rt1RtOn"] = rt1rtOn.Trim();
                                        row2["Rt2RtOn"] = rt2rtOn.Trim();
                                        row2["SlRt"] = slrt.Trim();
                                        row2["StkRt"] = stkrt.Trim();
                                        row2["TrnRt"] = trnrt.Trim();
                                        row2["Rt1Rt"] = rt1rt.Trim();
                                        row2["Rt2Rt"] = rt2rt.Trim();
                                        row2["UnitId"] = unitId.Trim();
                                        row2["expmnth"] = expmnth.Trim();
                                        row2["IsSaleTx"] = isSaleTax;
                                        row2["Spldisamt"] = splDisAmt;
                                        row2["Match"] = licno.Trim();
                                        row2["Mfg"] = invdt;
                                        row2["Vat"] = licdt;
                                        // Rows are appended in grid order, so MBI and MBIU rows
                                        // end up interleaved in dtPurU just as their lines sit in
                                        // the grid.
                                        dtPurU.Rows.Add(row2);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is shown, with the form's title as caption. The
                // method then returns normally, so the caller goes on with a dtPurU that may hold
                // only the lines copied before the failure.
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
