/*
 * Copies each line of the form's sales grid into a DataTable passed in by the caller, as rows
 * tagged MBI or MBIU. Control runs through three stages. It checks the gates on the current row
 * and flag, clears the old MBI and MBIU rows, then walks the grid by index. For each line it reads
 * every cell into a local with a default for null, applies fallbacks to the rates, and writes the
 * values as text into table columns whose names do not match the grid columns they hold. The
 * method reads form state (the grid, flag, txtBillNo and sysnoGlobal) but sets none of it, and any
 * failure is swallowed without a signal to the caller.
 */
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PharmaPosGoods : Form
    {
        /// <summary>
        /// Copies every line of DGVSaleInv into dtSaleU, one table row per grid line. Rows are
        /// matched by their M tag, their sysno and their 1-based position in the grid, which is
        /// stored in dramt. The line rows of an earlier call are removed first, so a line deleted
        /// or moved in the grid leaves no row behind. A match is overwritten in place and a miss is
        /// appended. Nothing happens while flag is 1. Any exception that escapes the per-line handlers stops the loop at that
        /// line. The lines already written stay in dtSaleU, and the caller is not told.
        /// </summary>
        private void CheckInvTran(DataTable dtSaleU)
        {
            // Everything below runs inside this try, whose catch is empty. These failures all end
            // here: a null CurrentRow, an unknown column name, a cell that Convert cannot turn
            // into a number, or an exception raised inside one of the insert handlers. The method
            // then returns normally. Whatever was removed or written before the failure stays that
            // way, so the table can hold only the lines before the failing one.
            try
            {
                // Only the grid's current row is tested, not each line. When the current row has
                // no product name, nothing is removed or written. When there is no current row,
                // the dereference throws and the outer catch ends the method. Either way the rows
                // from the previous call stay. A line other than the current one is still copied
                // below when its product name is null.
                if (DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value != null)
                {
                    // flag is form state that this method reads but never sets. While it is 1 the
                    // table is left as it is, old line rows included, so the table can lag behind
                    // the grid until a later call finds flag not equal to 1.
                    if (flag != 1)
                    {
                        // Select returns an array of the matches, so removing rows while looping
                        // over that array does not disturb the enumeration. Rows whose M is any
                        // other value, or null, are not matched and survive every call. Doing this
                        // before the loop lets the table follow the grid: rows for lines deleted
                        // since the last call are gone before the new rows are written.
                        foreach (DataRow oldLine in dtSaleU.Select("M = 'MBI' or M = 'MBIU'"))
                        {
                            dtSaleU.Rows.Remove(oldLine);
                        }
                        // Position counter for the grid line. It is incremented before use, so the
                        // first line is 1. It is the only per-line key besides sysno, so the rows
                        // of an earlier call, kept by position, were removed above.
                        int linePosition = 0;
                        // Rows.Count counts every row the grid holds. A row whose cells are all
                        // null still passes through the loop and gets an MBI row filled with empty
                        // strings and zeros.
                        if (DGVSaleInv.Rows.Count > 0)
                        {
                            int loopCount = 0;
                            // Lines are visited by index, so new table rows are appended in grid
                            // order.
                            for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
                            {
                                // Each text cell follows the same pattern. A null cell leaves the
                                // empty-string default; otherwise the cell's ToString result
                                // passes through GlobalClass.ReplaceText. A DBNull cell is not
                                // null, so it passes the check, and its ToString gives an empty
                                // string before ReplaceText.
                                string barcode = "";
                                if (DGVSaleInv.Rows[i].Cells["ColBox"].Value != null)
                                {
                                    barcode = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColBox"].Value.ToString());
                                }
                                // ColExDt is read twice. Here it goes through
                                // GlobalClass.ReplaceText into the expmnth column, and below it is
                                // read raw into duedt, so the two columns differ whenever
                                // ReplaceText changes the text.
                                string Expmnth = "";
                                if (DGVSaleInv.Rows[i].Cells["ColExDt"].Value != null)
                                {
                                    Expmnth = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColExDt"].Value.ToString());
                                }
                                // ColUnit is written to the acyear column.
                                string acyear = "";
                                if (DGVSaleInv.Rows[i].Cells["ColUnit"].Value != null)
                                {
                                    acyear = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColUnit"].Value.ToString());
                                }
                                // ColBox, ColCase and ColLoose fill the Box, Case and Loose
                                // columns.
                                string cases = "";
                                if (DGVSaleInv.Rows[i].Cells["ColCase"].Value != null)
                                {
                                    cases = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColCase"].Value.ToString());
                                }
                                string Loose = "";
                                if (DGVSaleInv.Rows[i].Cells["ColLoose"].Value != null)
                                {
                                    Loose = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColLoose"].Value.ToString());
                                }
                                string Size = "";
                                if (DGVSaleInv.Rows[i].Cells["ColSize"].Value != null)
                                {
                                    Size = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColSize"].Value.ToString());
                                }
                                // The product name, the cell tested on the current row above, is
                                // written to the brnid column.
                                string brnid = "";
                                if (DGVSaleInv.Rows[i].Cells["ColPrdName"].Value != null)
                                {
                                    brnid = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColPrdName"].Value.ToString());
                                }
                                // ColPacking fills prdpack, ColPrdCode fills unqbarcd and ColTax
                                // fills taxdesc.
                                string prdpack = "";
                                if (DGVSaleInv.Rows[i].Cells["ColPacking"].Value != null)
                                {
                                    prdpack = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColPacking"].Value.ToString());
                                }
                                string unqbarcd = "";
                                if (DGVSaleInv.Rows[i].Cells["ColPrdCode"].Value != null)
                                {
                                    unqbarcd = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColPrdCode"].Value.ToString());
                                }
                                string taxdesc = "";
                                if (DGVSaleInv.Rows[i].Cells["ColTax"].Value != null)
                                {
                                    taxdesc = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColTax"].Value.ToString());
                                }
                                // The same ColExDt cell, this time without ReplaceText, for the
                                // duedt column.
                                string duedt = "";
                                if (DGVSaleInv.Rows[i].Cells["ColExDt"].Value != null)
                                {
                                    duedt = DGVSaleInv.Rows[i].Cells["ColExDt"].Value.ToString();
                                }
                                // The bill number text is read again on every pass, so it holds
                                // the same value for every line.
                                string invno = "";
                                if (txtBillNo.Text != "")
                                {
                                    invno = txtBillNo.Text;
                                }
                                // ColType's text fills the invno column; it is trimmed only when
                                // written.
                                string invform = "";
                                if (DGVSaleInv.Rows[i].Cells["ColType"].Value != null)
                                {
                                    invform = DGVSaleInv.Rows[i].Cells["ColType"].Value.ToString();
                                }
                                decimal name = 0M;
                                if (!(!DGVSaleInv.Rows[i].Cells["ColPrate"].Visible && (Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColPrate"].Value) == 0)))
                                {
                                    if (Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColPrate"].Value) != 0)
                                    {
                                        name = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColPrate"].Value);
                                    }
                                    else
                                    {
                                        name = 0M;
                                    }
                                }
                                else
                                {
                                    name = 0M;
                                }
                                // Same rule as ColPrate with no fallback: a zero or null ColMRP
                                // gives 0. This value is written to the town column, while the
                                // local named town goes to the addr2 column.
                                decimal addr1 = 0M;
                                if (!(!DGVSaleInv.Rows[i].Cells["ColMRP"].Visible && (Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColMRP"].Value) == 0)))
                                {
                                    if (Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColMRP"].Value) != 0)
                                    {
                                        addr1 = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColMRP"].Value);
                                    }
                                    else
                                    {
                                        addr1 = 0M;
                                    }
                                }
                                else
                                {
                                    addr1 = 0M;
                                }
                                // ColRate follows the same rule, zero or null giving 0, and fills
                                // the fn_sysid column.
                                decimal fn_sysid = 0M;
                                if (!(!DGVSaleInv.Rows[i].Cells["ColRate"].Visible && (Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColRate"].Value) == 0)))
                                {
                                    if (Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColRate"].Value) != 0)
                                    {
                                        fn_sysid = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate"].Value);
                                    }
                                    else
                                    {
                                        fn_sysid = 0M;
                                    }
                                }
                                else
                                {
                                    fn_sysid = 0M;
                                }
                                // Unlike the three rates above, a zero or null ColStkRate falls
                                // back to the ColPrate value rather than to 0. Example: ColPrate
                                // 12.5 and ColStkRate 0 give addr2 = 12.5, which is written to the
                                // addr1 column; ColStkRate 11 gives 11. Every branch assigns
                                // addr2, which is why it needs no initial value.
                                decimal ELe = 0M;
                                decimal addr2;
                                if (!(!DGVSaleInv.Rows[i].Cells["ColStkRate"].Visible && (Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColStkRate"].Value) == 0)))
                                {
                                    if (Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColStkRate"].Value) != 0)
                                    {
                                        addr2 = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColStkRate"].Value);
                                        ELe = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColStkRate"].Value);
                                    }
                                    else
                                    {
                                        addr2 = name;
                                        ELe = 0M;
                                    }
                                }
                                else
                                {
                                    addr2 = name;
                                    ELe = 0M;
                                }
                                // ColTrnRate, ColRate1 and ColRate2 share the ColStkRate fallback:
                                // zero or null gives the ColPrate value. With ColPrate 12.5 and
                                // ColTrnRate 0, town is 12.5, and under a culture with a dot
                                // separator the addr2 column gets the text 12.5.
                                decimal town = 0M;
                                if (!(!DGVSaleInv.Rows[i].Cells["ColTrnRate"].Visible && (Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColTrnRate"].Value) == 0)))
                                {
                                    if (Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColTrnRate"].Value) != 0)
                                    {
                                        town = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTrnRate"].Value);
                                    }
                                    else
                                    {
                                        town = name;
                                    }
                                }
                                else
                                {
                                    town = name;
                                }
                                // ColRate1, held in the local mobile, is written to the invdt
                                // column.
                                decimal mobile = 0M;
                                if (!(!DGVSaleInv.Rows[i].Cells["ColRate1"].Visible && (Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColRate1"].Value) == 0)))
                                {
                                    if (Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColRate1"].Value) != 0)
                                    {
                                        mobile = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate1"].Value);
                                    }
                                    else
                                    {
                                        mobile = name;
                                    }
                                }
                                else
                                {
                                    mobile = name;
                                }
                                // ColRate2, held in tin, goes to the pydis column; the tin column
                                // receives ColRQ instead.
                                decimal tin = 0M;
                                if (!(!DGVSaleInv.Rows[i].Cells["ColRate2"].Visible && (Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColRate2"].Value) == 0)))
                                {
                                    if (Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColRate2"].Value) != 0)
                                    {
                                        tin = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate2"].Value);
                                    }
                                    else
                                    {
                                        tin = name;
                                    }
                                }
                                else
                                {
                                    tin = name;
                                }
                                // Convert.ToInt32 rounds a numeric cell to the nearest integer
                                // with ties to even, and text must parse as a whole number.
                                // Anything else throws to the outer catch. The value goes to the
                                // crid column.
                                int crid = 0;
                                if (DGVSaleInv.Rows[i].Cells["ColSType"].Value != null)
                                {
                                    crid = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColSType"].Value);
                                }
                                decimal userid = 0M;
                                // ColDisc is the only numeric cell also tested for empty text. A
                                // blank or DBNull discount reads as 0, while a blank in the
                                // numeric cells below throws. The value is written to both the
                                // mobile and the discper columns.
                                if (DGVSaleInv.Rows[i].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[i].Cells["ColDisc"].Value.ToString() != "")
                                {
                                    userid = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDisc"].Value);
                                }
                                // ColDiscAmt fills licno. In this group a null cell gives 0, while
                                // DBNull or empty text throws and stops the loop at this line.
                                decimal licno = 0M;
                                if (DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value != null)
                                {
                                    licno = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value);
                                }
                                // ColQnty goes to the invform column and ColFree, below, to cacr.
                                decimal tin1 = 0M;
                                if (DGVSaleInv.Rows[i].Cells["ColQnty"].Value != null)
                                {
                                    tin1 = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQnty"].Value);
                                }
                                // The clone quantity is converted from its ToString text, which
                                // Convert parses with the current culture. It fills QtyBack.
                                decimal invform1 = 0M;
                                if (DGVSaleInv.Rows[i].Cells["ColQntyClone"].Value != null)
                                {
                                    invform1 = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQntyClone"].Value.ToString());
                                }
                                decimal crid1 = 0M;
                                if (DGVSaleInv.Rows[i].Cells["ColFree"].Value != null)
                                {
                                    crid1 = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColFree"].Value);
                                }
                                decimal invamt = 0M;
                                if (DGVSaleInv.Rows[i].Cells["ColAmount"].Value != null)
                                {
                                    invamt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColAmount"].Value);
                                }
                                // ColRQ is written twice, to the tin column and to RQ.
                                decimal crnote = 0M;
                                if (DGVSaleInv.Rows[i].Cells["ColRQ"].Value != null)
                                {
                                    crnote = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRQ"].Value);
                                }
                                // Coltaxid goes to crnote, and colSsysid, read below, goes to
                                // cramt.
                                int cramt = 0;
                                if (DGVSaleInv.Rows[i].Cells["Coltaxid"].Value != null)
                                {
                                    cramt = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["Coltaxid"].Value);
                                }
                                // ColTaxamt fills drid.
                                decimal drid = 0M;
                                if (DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value != null)
                                {
                                    drid = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value);
                                }
                                // ColRemarks fills the site column. From here down, no value
                                // passes through ReplaceText.
                                string tacyear = "";
                                if (DGVSaleInv.Rows[i].Cells["ColRemarks"].Value != null)
                                {
                                    tacyear = DGVSaleInv.Rows[i].Cells["ColRemarks"].Value.ToString();
                                }
                                string acno = "";
                                if (DGVSaleInv.Rows[i].Cells["ColBatchid"].Value != null)
                                {
                                    acno = DGVSaleInv.Rows[i].Cells["ColBatchid"].Value.ToString();
                                }
                                // ColPrdid is written to the Usrid column.
                                int rowPrdId = 0;
                                if (DGVSaleInv.Rows[i].Cells["ColPrdid"].Value != null)
                                {
                                    rowPrdId = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColPrdid"].Value);
                                }
                                string sysrec = "";
                                if (DGVSaleInv.Rows[i].Cells["ColSysrec"].Value != null)
                                {
                                    sysrec = DGVSaleInv.Rows[i].Cells["ColSysrec"].Value.ToString();
                                }
                                int sysid = 0;
                                if (DGVSaleInv.Rows[i].Cells["colSsysid"].Value != null)
                                {
                                    sysid = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["colSsysid"].Value);
                                }
                                // sysno chooses the branch below. A sysno of only spaces is not
                                // empty, so it takes the MBIU path. It is stored trimmed to an
                                // empty string, while the filter still uses the untrimmed text.
                                string sysno = "";
                                if (DGVSaleInv.Rows[i].Cells["ColSysno"].Value != null)
                                {
                                    sysno = DGVSaleInv.Rows[i].Cells["ColSysno"].Value.ToString();
                                }
                                int rowSlno = 0;
                                if (DGVSaleInv.Rows[i].Cells["ColSlno"].Value != null)
                                {
                                    rowSlno = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColSlno"].Value);
                                }
                                string slno1 = "";
                                if (DGVSaleInv.Rows[i].Cells["ColSlNo1"].Value != null)
                                {
                                    slno1 = DGVSaleInv.Rows[i].Cells["ColSlNo1"].Value.ToString();
                                }
                                // The tax and amount text fields default to "0" when null, unlike
                                // the descriptive fields above, which default to "". RateVar and
                                // batchid1 keep "" as their default.
                                string TxOnQty = "0";
                                if (DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value != null)
                                {
                                    TxOnQty = DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value.ToString();
                                }
                                string TxOnRt = "0";
                                if (DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value != null)
                                {
                                    TxOnRt = DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value.ToString();
                                }
                                string TxAftDis = "0";
                                if (DGVSaleInv.Rows[i].Cells["ColTxAftDis"].Value != null)
                                {
                                    TxAftDis = DGVSaleInv.Rows[i].Cells["ColTxAftDis"].Value.ToString();
                                }
                                string TxBfDis = "0";
                                if (DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value != null)
                                {
                                    TxBfDis = DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value.ToString();
                                }
                                string Sdamt = "0";
                                if (DGVSaleInv.Rows[i].Cells["ColSdamt"].Value != null)
                                {
                                    Sdamt = DGVSaleInv.Rows[i].Cells["ColSdamt"].Value.ToString();
                                }
                                string TdAmt = "0";
                                if (DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value != null)
                                {
                                    TdAmt = DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value.ToString();
                                }
                                string RateVar = "";
                                if (DGVSaleInv.Rows[i].Cells["ColRateVar"].Value != null)
                                {
                                    RateVar = DGVSaleInv.Rows[i].Cells["ColRateVar"].Value.ToString();
                                }
                                string ActualRt = "0";
                                if (DGVSaleInv.Rows[i].Cells["ColActualRt"].Value != null)
                                {
                                    ActualRt = DGVSaleInv.Rows[i].Cells["ColActualRt"].Value.ToString();
                                }
                                string ClStk = "0";
                                if (DGVSaleInv.Rows[i].Cells["ColClStk"].Value != null)
                                {
                                    ClStk = DGVSaleInv.Rows[i].Cells["ColClStk"].Value.ToString();
                                }
                                string TxRt = "0";
                                if (DGVSaleInv.Rows[i].Cells["ColTxRt"].Value != null)
                                {
                                    TxRt = DGVSaleInv.Rows[i].Cells["ColTxRt"].Value.ToString();
                                }
                                string SDisc = "0";
                                if (DGVSaleInv.Rows[i].Cells["ColSDisc"].Value != null)
                                {
                                    SDisc = DGVSaleInv.Rows[i].Cells["ColSDisc"].Value.ToString();
                                }
                                string batchid1 = "";
                                if (DGVSaleInv.Rows[i].Cells["ColBatchid1"].Value != null)
                                {
                                    batchid1 = DGVSaleInv.Rows[i].Cells["ColBatchid1"].Value.ToString();
                                }
                                // The counter rises once for every grid row, whichever branch runs
                                // later, so it equals i + 1. Example: the third grid row gets
                                // position 3, and its table row gets dramt 3.
                                linePosition++;
                                DataRow[] selRows;
                                // Lines with a system number are tagged MBIU and lines without one
                                // MBI. Lookup includes the tag, so the two kinds never update each
                                // other's rows even at the same position. The linePosition > 0 test always
                                // holds after the increment above.
                                if ((sysno != "") && (linePosition > 0))
                                {
                                    // The update is tried first and the insert runs on failure.
                                    // With sysno S10 at position 3 the filter reads M = 'MBIU' and
                                    // sysno='S10' and dramt='3'. The rows of earlier calls were
                                    // removed at the top, and each position is used once per call,
                                    // so no row matches. Select then returns an empty array,
                                    // selRows[0] throws, and the catch adds the row. A sysno
                                    // containing a single quote breaks the filter syntax and also
                                    // lands in the catch.
                                    try
                                    {
                                        // Both branches run the same Select and the same
                                        // assignment, so sysnoGlobal does not change the outcome.
                                        if ((sysnoGlobal != 0.ToString()) && (sysnoGlobal != ""))
                                        {
                                            selRows = dtSaleU.Select("M = 'MBIU' and sysno='" + sysno + "' and dramt='" + linePosition + "' ");
                                            // This is the first access to selRows[0], and so the
                                            // point where an empty match throws.
                                            selRows[0]["sysno"] = sysno.Trim();
                                        }
                                        else
                                        {
                                            selRows = dtSaleU.Select("M = 'MBIU' and sysno='" + sysno + "' and dramt='" + linePosition + "' ");
                                            selRows[0]["sysno"] = sysno.Trim();
                                        }
                                        // This mapping is shared with both insert blocks:
                                        // ColBatchid to vctype, ColType to invno, ColQnty to
                                        // invform, ColFree to cacr, ColRate to fn_sysid and
                                        // ColPrate to name. Numbers are stored as text from
                                        // decimal.ToString, which keeps the cell's scale and uses
                                        // the current culture.
                                        selRows[0]["vctype"] = acno.Trim();
                                        selRows[0]["invno"] = invform.Trim();
                                        selRows[0]["invform"] = tin1.ToString().Trim();
                                        selRows[0]["cacr"] = crid1.ToString().Trim();
                                        selRows[0]["fn_sysid"] = fn_sysid.ToString().Trim();
                                        selRows[0]["name"] = name.ToString().Trim();
                                        // The three rate columns are crossed: addr1 gets the
                                        // ColStkRate result, addr2 the ColTrnRate result and town
                                        // the ColMRP value.
                                        selRows[0]["addr1"] = addr2.ToString().Trim();
                                        selRows[0]["addr2"] = town.ToString().Trim();
                                        selRows[0]["town"] = addr1.ToString().Trim();
                                        // mobile receives the ColDisc value and tin receives
                                        // ColRQ; both values are written again below, to discper
                                        // and RQ.
                                        selRows[0]["mobile"] = userid.ToString().Trim();
                                        selRows[0]["tin"] = crnote.ToString().Trim();
                                        selRows[0]["licno"] = licno.ToString().Trim();
                                        selRows[0]["invamt"] = invamt.ToString().Trim();
                                        selRows[0]["crid"] = crid.ToString().Trim();
                                        selRows[0]["crnote"] = cramt.ToString().Trim();
                                        selRows[0]["cramt"] = sysid.ToString().Trim();
                                        selRows[0]["drid"] = drid.ToString().Trim();
                                        selRows[0]["Usrid"] = rowPrdId.ToString().Trim();
                                        selRows[0]["brnid"] = brnid.Trim();
                                        // dramt is rewritten with the same counter.
                                        selRows[0]["dramt"] = linePosition.ToString().Trim();
                                        selRows[0]["acyear"] = acyear.Trim();
                                        selRows[0]["discper"] = userid.ToString().Trim();
                                        selRows[0]["duedt"] = duedt.ToString().Trim();
                                        // invdt and pydis carry ColRate1 and ColRate2, each with
                                        // its ColPrate fallback.
                                        selRows[0]["invdt"] = mobile.ToString().Trim();
                                        selRows[0]["pydis"] = tin.ToString().Trim();
                                        selRows[0]["unqbarcd"] = unqbarcd.Trim();
                                        selRows[0]["taxdesc"] = taxdesc.Trim();
                                        selRows[0]["prdpack"] = prdpack.Trim();
                                        selRows[0]["sysrec"] = sysrec.ToString().Trim();
                                        selRows[0]["TxOnQty"] = TxOnQty.Trim();
                                        selRows[0]["TxOnRt"] = TxOnRt.Trim();
                                        selRows[0]["TxAftDis"] = TxAftDis.Trim();
                                        selRows[0]["TxBfDis"] = TxBfDis.Trim();
                                        selRows[0]["Sdamt"] = Sdamt.Trim();
                                        selRows[0]["TdAmt"] = TdAmt.Trim();
                                        selRows[0]["RateVar"] = RateVar.Trim();
                                        selRows[0]["ActualRt"] = ActualRt.Trim();
                                        selRows[0]["ClStk"] = ClStk.Trim();
                                        selRows[0]["TxRt"] = TxRt.Trim();
                                        selRows[0]["RQ"] = crnote.ToString().Trim();
                                        selRows[0]["SDisc"] = SDisc.Trim();
                                        selRows[0]["QtyBack"] = invform1.ToString().Trim();
                                        selRows[0]["batchid1"] = batchid1.Trim();
                                        selRows[0]["Box"] = barcode.Trim();
                                        selRows[0]["Case"] = cases.Trim();
                                        selRows[0]["Loose"] = Loose.Trim();
                                        selRows[0]["site"] = tacyear.Trim();
                                        // SlNo1, Size and expmnth are the only columns assigned
                                        // without Trim.
                                        selRows[0]["SlNo1"] = slno1;
                                        selRows[0]["Size"] = Size;
                                        selRows[0]["expmnth"] = Expmnth;
                                    }
                                    catch
                                    {
                                        // The insert path is reached when no MBIU row exists yet
                                        // for this sysno and position, or when the update above
                                        // threw. The new row gets the same field mapping as the
                                        // update.
                                        DataRow row2 = dtSaleU.NewRow();
                                        // A column name missing from dtSaleU makes the indexer
                                        // throw inside this catch. No handler here catches it, so
                                        // it reaches the outer catch and stops the loop. The new
                                        // row is attached only at Rows.Add, so a half-filled row
                                        // is dropped rather than left in the table.
                                        row2["M"] = "MBIU";
                                        // Again both branches store the trimmed sysno.
                                        if ((sysnoGlobal != 0.ToString()) && (sysnoGlobal != ""))
                                        {
                                            row2["sysno"] = sysno.Trim();
                                        }
                                        else
                                        {
                                            row2["sysno"] = sysno.Trim();
                                        }
                                        row2["vctype"] = acno.Trim();
                                        row2["invno"] = invform.Trim();
                                        row2["invform"] = tin1.ToString().Trim();
                                        row2["cacr"] = crid1.ToString().Trim();
                                        row2["fn_sysid"] = fn_sysid.ToString().Trim();
                                        row2["name"] = name.ToString().Trim();
                                        row2["addr1"] = addr2.ToString().Trim();
                                        row2["addr2"] = town.ToString().Trim();
                                        row2["town"] = addr1.ToString().Trim();
                                        row2["mobile"] = userid.ToString().Trim();
                                        row2["tin"] = crnote.ToString().Trim();
                                        row2["licno"] = licno.ToString().Trim();
                                        row2["invamt"] = invamt.ToString().Trim();
                                        row2["crid"] = crid.ToString().Trim();
                                        row2["crnote"] = cramt.ToString().Trim();
                                        row2["cramt"] = sysid.ToString().Trim();
                                        row2["drid"] = drid.ToString().Trim();
                                        row2["Usrid"] = rowPrdId.ToString().Trim();
                                        row2["brnid"] = brnid.Trim();
                                        row2["dramt"] = linePosition.ToString().Trim();
                                        row2["acyear"] = acyear.Trim();
                                        row2["discper"] = userid.ToString().Trim();
                                        row2["duedt"] = duedt.ToString().Trim();
                                        row2["invdt"] = mobile.ToString().Trim();
                                        row2["pydis"] = tin.ToString().Trim();
                                        row2["unqbarcd"] = unqbarcd.Trim();
                                        row2["taxdesc"] = taxdesc.Trim();
                                        row2["prdpack"] = prdpack.Trim();
                                        row2["sysrec"] = sysrec.ToString().Trim();
                                        row2["TxOnQty"] = TxOnQty.Trim();
                                        row2["TxOnRt"] = TxOnRt.Trim();
                                        row2["TxAftDis"] = TxAftDis.Trim();
                                        row2["TxBfDis"] = TxBfDis.Trim();
                                        row2["Sdamt"] = Sdamt.Trim();
                                        row2["TdAmt"] = TdAmt.Trim();
                                        row2["RateVar"] = RateVar.Trim();
                                        row2["ActualRt"] = ActualRt.Trim();
                                        row2["ClStk"] = ClStk.Trim();
                                        row2["TxRt"] = TxRt.Trim();
                                        row2["RQ"] = crnote.ToString().Trim();
                                        row2["SDisc"] = SDisc.Trim();
                                        row2["QtyBack"] = invform1.ToString().Trim();
                                        row2["batchid1"] = batchid1.Trim();
                                        row2["Box"] = barcode.Trim();
                                        row2["Case"] = cases.Trim();
                                        row2["Loose"] = Loose.Trim();
                                        row2["site"] = tacyear.Trim();
                                        row2["SlNo1"] = slno1;
                                        row2["Size"] = Size;
                                        row2["expmnth"] = Expmnth;
                                        // Rows.Add appends, so the MBIU and MBI rows land in grid
                                        // order after any rows with other M values that survived
                                        // the removal.
                                        dtSaleU.Rows.Add(row2);
                                    }
                                }
                                else if ((sysno == "") && (linePosition > 0))
                                {
                                    // Lines without a system number. With sysno empty, the filter
                                    // for the fifth line reads M = 'MBI' and sysno='' and
                                    // dramt='5'. As above, no row matches, and the miss falls to
                                    // the catch.
                                    try
                                    {
                                        // Both branches are identical here too, so sysnoGlobal has
                                        // no effect.
                                        if ((sysnoGlobal != 0.ToString()) && (sysnoGlobal != ""))
                                        {
                                            selRows = dtSaleU.Select("M = 'MBI' and sysno='" + sysno + "' and dramt='" + linePosition + "' ");
                                            selRows[0]["sysno"] = sysno.Trim();
                                        }
                                        else
                                        {
                                            selRows = dtSaleU.Select("M = 'MBI' and sysno='" + sysno + "' and dramt='" + linePosition + "' ");
                                            selRows[0]["sysno"] = sysno.Trim();
                                        }
                                        // Same field mapping as the MBIU update.
                                        selRows[0]["vctype"] = acno.Trim();
                                        selRows[0]["invno"] = invform.Trim();
                                        selRows[0]["invform"] = tin1.ToString().Trim();
                                        selRows[0]["cacr"] = crid1.ToString().Trim();
                                        selRows[0]["fn_sysid"] = fn_sysid.ToString().Trim();
                                        selRows[0]["name"] = name.ToString().Trim();
                                        selRows[0]["addr1"] = addr2.ToString().Trim();
                                        selRows[0]["addr2"] = town.ToString().Trim();
                                        selRows[0]["town"] = addr1.ToString().Trim();
                                        selRows[0]["mobile"] = userid.ToString().Trim();
                                        selRows[0]["tin"] = crnote.ToString().Trim();
                                        selRows[0]["licno"] = licno.ToString().Trim();
                                        selRows[0]["invamt"] = invamt.ToString().Trim();
                                        selRows[0]["crid"] = crid.ToString().Trim();
                                        selRows[0]["crnote"] = cramt.ToString().Trim();
                                        selRows[0]["cramt"] = sysid.ToString().Trim();
                                        selRows[0]["drid"] = drid.ToString().Trim();
                                        selRows[0]["Usrid"] = rowPrdId.ToString().Trim();
                                        selRows[0]["brnid"] = brnid.Trim();
                                        selRows[0]["dramt"] = linePosition.ToString().Trim();
                                        selRows[0]["acyear"] = acyear.Trim();
                                        selRows[0]["discper"] = userid.ToString().Trim();
                                        selRows[0]["duedt"] = duedt.ToString().Trim();
                                        selRows[0]["invdt"] = mobile.ToString().Trim();
                                        selRows[0]["pydis"] = tin.ToString().Trim();
                                        selRows[0]["unqbarcd"] = unqbarcd.Trim();
                                        selRows[0]["taxdesc"] = taxdesc.Trim();
                                        selRows[0]["prdpack"] = prdpack.Trim();
                                        selRows[0]["sysrec"] = sysrec.ToString().Trim();
                                        selRows[0]["TxOnQty"] = TxOnQty.Trim();
                                        selRows[0]["TxOnRt"] = TxOnRt.Trim();
                                        selRows[0]["TxAftDis"] = TxAftDis.Trim();
                                        selRows[0]["TxBfDis"] = TxBfDis.Trim();
                                        selRows[0]["Sdamt"] = Sdamt.Trim();
                                        selRows[0]["TdAmt"] = TdAmt.Trim();
                                        selRows[0]["RateVar"] = RateVar.Trim();
                                        selRows[0]["ActualRt"] = ActualRt.Trim();
                                        selRows[0]["ClStk"] = ClStk.Trim();
                                        selRows[0]["TxRt"] = TxRt.Trim();
                                        selRows[0]["RQ"] = crnote.ToString().Trim();
                                        selRows[0]["SDisc"] = SDisc.Trim();
                                        selRows[0]["QtyBack"] = invform1.ToString().Trim();
                                        selRows[0]["batchid1"] = batchid1.Trim();
                                        selRows[0]["Box"] = barcode.Trim();
                                        selRows[0]["Case"] = cases.Trim();
                                        selRows[0]["Loose"] = Loose.Trim();
                                        selRows[0]["site"] = tacyear.Trim();
                                        selRows[0]["SlNo1"] = slno1;
                                        selRows[0]["Size"] = Size;
                                        selRows[0]["expmnth"] = Expmnth;
                                    }
                                    catch
                                    {
                                        // The insert for a line without a system number mirrors
                                        // the MBIU insert, apart from the tag and the sysno value.
                                        DataRow row1 = dtSaleU.NewRow();
                                        row1["M"] = "MBI";
                                        // sysno is set to "" directly, which matches the lookup
                                        // above.
                                        row1["sysno"] = "";
                                        row1["vctype"] = acno.Trim();
                                        row1["invno"] = invform.Trim();
                                        row1["invform"] = tin1.ToString().Trim();
                                        row1["cacr"] = crid1.ToString().Trim();
                                        row1["fn_sysid"] = fn_sysid.ToString().Trim();
                                        row1["name"] = name.ToString().Trim();
                                        row1["addr1"] = addr2.ToString().Trim();
                                        row1["addr2"] = town.ToString().Trim();
                                        row1["town"] = addr1.ToString().Trim();
                                        row1["mobile"] = userid.ToString().Trim();
                                        row1["tin"] = crnote.ToString().Trim();
                                        row1["licno"] = licno.ToString().Trim();
                                        row1["invamt"] = invamt.ToString().Trim();
                                        row1["crid"] = crid.ToString().Trim();
                                        row1["crnote"] = cramt.ToString().Trim();
                                        row1["cramt"] = sysid.ToString().Trim();
                                        row1["drid"] = drid.ToString().Trim();
                                        row1["Usrid"] = rowPrdId.ToString().Trim();
                                        row1["brnid"] = brnid.Trim();
                                        row1["dramt"] = linePosition.ToString().Trim();
                                        row1["acyear"] = acyear.Trim();
                                        row1["discper"] = userid.ToString().Trim();
                                        row1["duedt"] = duedt.ToString().Trim();
                                        row1["invdt"] = mobile.ToString().Trim();
                                        row1["pydis"] = tin.ToString().Trim();
                                        row1["unqbarcd"] = unqbarcd.Trim();
                                        row1["taxdesc"] = taxdesc.Trim();
                                        row1["prdpack"] = prdpack.Trim();
                                        row1["sysrec"] = sysrec.ToString().Trim();
                                        row1["TxOnQty"] = TxOnQty.Trim();
                                        row1["TxOnRt"] = TxOnRt.Trim();
                                        row1["TxAftDis"] = TxAftDis.Trim();
                                        row1["TxBfDis"] = TxBfDis.Trim();
                                        row1["Sdamt"] = Sdamt.Trim();
                                        row1["TdAmt"] = TdAmt.Trim();
                                        row1["RateVar"] = RateVar.Trim();
                                        row1["ActualRt"] = ActualRt.Trim();
                                        row1["ClStk"] = ClStk.Trim();
                                        row1["TxRt"] = TxRt.Trim();
                                        row1["RQ"] = crnote.ToString().Trim();
                                        row1["SDisc"] = SDisc.Trim();
                                        row1["QtyBack"] = invform1.ToString().Trim();
                                        row1["batchid1"] = batchid1.Trim();
                                        row1["Box"] = barcode.Trim();
                                        row1["Case"] = cases.Trim();
                                        row1["Loose"] = Loose.Trim();
                                        row1["site"] = tacyear.Trim();
                                        row1["SlNo1"] = slno1;
                                        row1["Size"] = Size;
                                        row1["expmnth"] = Expmnth;
                                        // Appended after the rows written for the earlier lines of
                                        // this call.
                                        dtSaleU.Rows.Add(row1);
                                    }
                                }
                                // Counts the lines handled. When no exception stops the loop, it
                                // ends equal to the number of grid rows.
                                loopCount++;
                            }
                        }
                    }
                }
            }
            catch
            { }
        }
    }
}
