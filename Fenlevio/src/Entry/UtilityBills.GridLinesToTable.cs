/*
 * Copies the bill lines shown in the DGVSaleInv grid of the UtilityBills form into a DataTable
 * owned by the caller, as rows whose values are all text. CheckInvTran is the only method. It
 * reads form state (the flag field, sysnoGlobal and the grid itself), clears the line rows already
 * in the table, then walks the grid from top to bottom. For each line it first gathers every cell
 * into a local, applying defaults and fallbacks, and only then writes those locals into table
 * columns whose names do not follow the grid's column names. Rows with an M tag other than the two
 * line tags are never touched.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
namespace Fenlevio.Entry
{
    public partial class UtilityBills : Form
    {
        /// <summary>
        /// Copies every line of DGVSaleInv into dtSaleU so the bill can be saved. A grid line that
        /// has a ColSysno value goes to a row tagged M = 'MBIU'. A line without one goes to a row
        /// tagged M = 'MBI'. The line rows of an earlier call are removed first, so a line deleted
        /// or moved in the grid leaves no row behind. A row is then found by its tag, its sysno and
        /// its 1-based position in the grid, which is stored in "dramt". If a row matches, its
        /// fields are overwritten in place. Otherwise a new row is appended. When flag is 1 the
        /// method does nothing.
        /// </summary>
        private void CheckInvTran(DataTable dtSaleU)
        {
            // The choice rests on the form's own flag field, not on anything in dtSaleU, so the
            // same table can be left as it is or rebuilt depending on form state alone.
            if (flag != 1)
            {
                // Select returns a separate array of rows, so removing each one from Rows inside
                // this loop does not disturb the iteration. Rows tagged with any other M value
                // stay in the table with their order unchanged.
                foreach (DataRow oldLine in dtSaleU.Select("M = 'MBI' or M = 'MBIU'"))
                {
                    // DataRowCollection.Remove takes the row out of the table outright instead of
                    // marking it Deleted, so a row removed here leaves no pending deletion for
                    // later change tracking to see.
                    dtSaleU.Rows.Remove(oldLine);
                }
                // rowind is the 1-based position of the grid line being copied. It goes up once
                // per grid row, before the lookup, so the first line is 1 and the fifth is 5.
                // It is part of the match key, so the rows of an earlier call, kept by position,
                // were removed above.
                int rowind = 0;
                // With an empty grid the table ends up with no line rows at all, because the
                // removal above has already run.
                if (this.DGVSaleInv.Rows.Count > 0)
                {
                    int i = 0;
                    // Every grid row reaches one of the two branches below, because rowind is
                    // always positive there. No line is skipped, not even one whose cells are all
                    // empty.
                    for (int row = 0; row < this.DGVSaleInv.Rows.Count; row++)
                    {
                        // The nine text cells read from here through ColTax are trimmed and then
                        // passed through GlobalClass.ReplaceText. The text cells read later
                        // (ColExDt, ColType, ColRemarks, the batch, sysno and serial cells, and
                        // the tax flag cells) are only trimmed.
                        string boxcol = "";
                        if (DGVSaleInv.Rows[row].Cells["ColBox"].Value != null)
                        {
                            boxcol = GlobalClass.ReplaceText(DGVSaleInv.Rows[row].Cells["ColBox"].Value.ToString().Trim());
                        }

                        // The ColUnit text ends up in the table's acyear column, not a unit
                        // column.
                        string finyrcol = "";
                        if (DGVSaleInv.Rows[row].Cells["ColUnit"].Value != null)
                        {
                            finyrcol = GlobalClass.ReplaceText(DGVSaleInv.Rows[row].Cells["ColUnit"].Value.ToString().Trim());
                        }

                        string casecol = "";
                        if (DGVSaleInv.Rows[row].Cells["ColCase"].Value != null)
                        {
                            casecol = GlobalClass.ReplaceText(DGVSaleInv.Rows[row].Cells["ColCase"].Value.ToString().Trim());

                        }

                        string loosecol = "";
                        if (DGVSaleInv.Rows[row].Cells["ColLoose"].Value != null)
                        {
                            loosecol = GlobalClass.ReplaceText(DGVSaleInv.Rows[row].Cells["ColLoose"].Value.ToString().Trim());

                        }
                        string sizecol = "";
                        if (DGVSaleInv.Rows[row].Cells["ColSize"].Value != null)
                        {
                            sizecol = GlobalClass.ReplaceText(DGVSaleInv.Rows[row].Cells["ColSize"].Value.ToString().Trim());

                        }
                        // The product name cell is stored in the table's brnid column.
                        string brncol = "";
                        if (DGVSaleInv.Rows[row].Cells["ColPrdName"].Value != null)
                        {
                            brncol = GlobalClass.ReplaceText(DGVSaleInv.Rows[row].Cells["ColPrdName"].Value.ToString().Trim());

                        }
                        string packcol = "";
                        if (DGVSaleInv.Rows[row].Cells["ColPacking"].Value != null)
                        {
                            packcol = GlobalClass.ReplaceText(DGVSaleInv.Rows[row].Cells["ColPacking"].Value.ToString().Trim());

                        }
                        // The product code cell is stored in unqbarcd, and the ColTax text below
                        // is stored in taxdesc.
                        string prdidcol = "";
                        if (DGVSaleInv.Rows[row].Cells["ColPrdCode"].Value != null)
                        {
                            prdidcol = GlobalClass.ReplaceText(DGVSaleInv.Rows[row].Cells["ColPrdCode"].Value.ToString().Trim());

                        }
                        string taxcol = "";
                        if (DGVSaleInv.Rows[row].Cells["ColTax"].Value != null)
                        {
                            taxcol = GlobalClass.ReplaceText(DGVSaleInv.Rows[row].Cells["ColTax"].Value.ToString().Trim());

                        }
                        // The cell is stored as its ToString text. If it holds a DateTime, the
                        // text follows the current culture's date format rather than a fixed one.
                        string duedatecol = "";
                        if (DGVSaleInv.Rows[row].Cells["ColExDt"].Value != null)
                        {
                            duedatecol = DGVSaleInv.Rows[row].Cells["ColExDt"].Value.ToString().Trim();

                        }
                        string billcol = "";
                        if (txtbill.Text != "")
                        {
                            billcol = txtbill.Text;

                        }
                        string brnorcol = "";
                        // The ColType text is stored in the invno column.
                        if (DGVSaleInv.Rows[row].Cells["ColType"].Value != null)
                        {
                            brnorcol = DGVSaleInv.Rows[row].Cells["ColType"].Value.ToString().Trim();

                        }
                        // acntnocol holds the ColPrate value. It must be set before the stock,
                        // transfer, Rate1 and Rate2 blocks below, because they fall back to it. It
                        // ends up as the cell's value when that is non-zero and as 0 otherwise.
                        // For example, 12.5 gives 12.5, and 0 or null gives 0. It is stored in the
                        // name column.
                        decimal acntnocol = 0;
                        if (DGVSaleInv.Rows[row].Cells["ColPrate"].Visible == false && Convert.ToDouble(DGVSaleInv.Rows[row].Cells["ColPrate"].Value) == 0)
                        {
                            acntnocol = 0;
                        }
                        else
                        {
                            if (DGVSaleInv.Rows[row].Cells["ColPrate"].Value != null && DGVSaleInv.Rows[row].Cells["ColPrate"].Value.ToString() != "" && Convert.ToDouble(DGVSaleInv.Rows[row].Cells["ColPrate"].Value) != 0)
                            {
                                acntnocol = Convert.ToDecimal(DGVSaleInv.Rows[row].Cells["ColPrate"].Value);
                            }
                        }
                        decimal brnidcol = 0;
                        // ColMRP follows the same hidden-or-zero rule as ColPrate and is stored in
                        // the town column. Nothing else falls back to it.
                        if (DGVSaleInv.Rows[row].Cells["ColMRP"].Visible == false && Convert.ToDouble(DGVSaleInv.Rows[row].Cells["ColMRP"].Value) == 0)
                        {
                            brnidcol = 0;
                        }
                        else
                        {
                            if (DGVSaleInv.Rows[row].Cells["ColMRP"].Value != null && DGVSaleInv.Rows[row].Cells["ColMRP"].Value.ToString() != "" && Convert.ToDouble(DGVSaleInv.Rows[row].Cells["ColMRP"].Value) != 0)
                            {
                                brnidcol = Convert.ToDecimal(DGVSaleInv.Rows[row].Cells["ColMRP"].Value);
                            }
                        }
                        decimal brncol1 = 0;
                        // ColRate follows the same rule and is stored in fn_sysid.
                        if (DGVSaleInv.Rows[row].Cells["ColRate"].Visible == false && Convert.ToDouble(DGVSaleInv.Rows[row].Cells["ColRate"].Value) == 0)
                        {
                            brncol1 = 0;
                        }
                        else
                        {
                            if (DGVSaleInv.Rows[row].Cells["ColRate"].Value != null && DGVSaleInv.Rows[row].Cells["ColRate"].Value.ToString() != "" && Convert.ToDouble(DGVSaleInv.Rows[row].Cells["ColRate"].Value) != 0)
                            {
                                brncol1 = Convert.ToDecimal(DGVSaleInv.Rows[row].Cells["ColRate"].Value);
                            }
                        }
                        decimal brncol2 = 0;
                        // stockrtcol1 takes ColStkRate when that is non-zero and otherwise falls
                        // back to the ColPrate value. For example, ColPrate 12.5 with ColStkRate 0
                        // or null stores 12.5 in addr1, while ColStkRate 13 stores 13.
                        decimal stockrtcol1 = 0;
                        if (DGVSaleInv.Rows[row].Cells["ColStkRate"].Visible == false && Convert.ToDouble(DGVSaleInv.Rows[row].Cells["ColStkRate"].Value) == 0)
                        {
                            stockrtcol1 = acntnocol;
                            brncol2 = 0;
                        }
                        else
                        {
                            // Unlike ColPrate, this branch has no null or empty check before
                            // converting. A null value converts to 0 and takes the fallback, but
                            // empty text throws FormatException whether or not the cell is
                            // visible. The same holds for ColTrnRate, ColRate1 and ColRate2 below.
                            if (Convert.ToDouble(DGVSaleInv.Rows[row].Cells["ColStkRate"].Value) != 0)
                            {
                                stockrtcol1 = Convert.ToDecimal(DGVSaleInv.Rows[row].Cells["ColStkRate"].Value);
                                brncol2 = Convert.ToDecimal(DGVSaleInv.Rows[row].Cells["ColStkRate"].Value);
                            }
                            else
                            {
                                stockrtcol1 = acntnocol;
                                brncol2 = 0;
                            }
                        }
                        // stockrtcol reads ColTrnRate with the same fallback to the ColPrate value
                        // and is stored in addr2. For example, ColTrnRate 0 with ColPrate 12.5
                        // stores 12.5.
                        decimal stockrtcol = 0;
                        if (DGVSaleInv.Rows[row].Cells["ColTrnRate"].Visible == false && Convert.ToDouble(DGVSaleInv.Rows[row].Cells["ColTrnRate"].Value) == 0)
                        {
                            stockrtcol = acntnocol;
                        }
                        else
                        {
                            if (Convert.ToDouble(DGVSaleInv.Rows[row].Cells["ColTrnRate"].Value) != 0)
                            {
                                stockrtcol = Convert.ToDecimal(DGVSaleInv.Rows[row].Cells["ColTrnRate"].Value);
                            }
                            else
                            {
                                stockrtcol = acntnocol;
                            }
                        }
                        // rate1col and rate2col read ColRate1 and ColRate2 with the same fallback
                        // to the ColPrate value. They are stored in invdt and pydis, so those
                        // columns hold rates, not a date or a discount.
                        decimal rate1col = 0;
                        if (DGVSaleInv.Rows[row].Cells["ColRate1"].Visible == false && Convert.ToDouble(DGVSaleInv.Rows[row].Cells["ColRate1"].Value) == 0)
                        {
                            rate1col = acntnocol;
                        }
                        else
                        {
                            if (Convert.ToDouble(DGVSaleInv.Rows[row].Cells["ColRate1"].Value) != 0)
                            {
                                rate1col = Convert.ToDecimal(DGVSaleInv.Rows[row].Cells["ColRate1"].Value);
                            }
                            else
                            {
                                rate1col = acntnocol;
                            }
                        }
                        decimal rate2col = 0;
                        if (DGVSaleInv.Rows[row].Cells["ColRate2"].Visible == false && Convert.ToDouble(DGVSaleInv.Rows[row].Cells["ColRate2"].Value) == 0)
                        {
                            rate2col = acntnocol;
                        }
                        else
                        {
                            if (Convert.ToDouble(DGVSaleInv.Rows[row].Cells["ColRate2"].Value) != 0)
                            {
                                rate2col = Convert.ToDecimal(DGVSaleInv.Rows[row].Cells["ColRate2"].Value);
                            }
                            else
                            {
                                rate2col = acntnocol;
                            }
                        }
                        int srtidcol = 0;
                        // Null and empty text are screened out here, but any other value must
                        // convert to an integer. Text such as "1.5" makes Convert.ToInt32 throw
                        // FormatException.
                        if (DGVSaleInv.Rows[row].Cells["ColSType"].Value != null && DGVSaleInv.Rows[row].Cells["ColSType"].Value.ToString() != "")
                        {
                            srtidcol = Convert.ToInt32(DGVSaleInv.Rows[row].Cells["ColSType"].Value);

                        }
                        decimal discpercol = 0;
                        // The discount percentage is written to two columns, mobile and discper,
                        // with the same value.
                        if (DGVSaleInv.Rows[row].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[row].Cells["ColDisc"].Value.ToString() != "")
                        {
                            discpercol = Convert.ToDecimal(DGVSaleInv.Rows[row].Cells["ColDisc"].Value);

                        }
                        decimal discamtcol = 0;
                        if (DGVSaleInv.Rows[row].Cells["ColDiscAmt"].Value != null && DGVSaleInv.Rows[row].Cells["ColDiscAmt"].Value.ToString() != "")
                        {
                            discamtcol = Convert.ToDecimal(DGVSaleInv.Rows[row].Cells["ColDiscAmt"].Value);

                        }
                        decimal qntycol = 0;
                        // The quantity goes to invform, and the clone quantity read next goes to
                        // QtyBack.
                        if (DGVSaleInv.Rows[row].Cells["ColQnty"].Value != null && DGVSaleInv.Rows[row].Cells["ColQnty"].Value.ToString() != "")
                        {
                            qntycol = Convert.ToDecimal(DGVSaleInv.Rows[row].Cells["ColQnty"].Value);

                        }
                        decimal qntyclone = 0;
                        if (DGVSaleInv.Rows[row].Cells["ColQntyClone"].Value != null && DGVSaleInv.Rows[row].Cells["ColQntyClone"].Value.ToString() != "")
                        {
                            qntyclone = Convert.ToDecimal(DGVSaleInv.Rows[row].Cells["ColQntyClone"].Value.ToString().Trim());

                        }
                        // This cell is checked only for null. Its text is converted to decimal, so
                        // an empty string here throws FormatException. The same applies to
                        // ColAmount, ColRQ, ColTaxamt and the integer cells below, which
                        // are also checked only for null.
                        decimal free1col = 0;
                        if (DGVSaleInv.Rows[row].Cells["ColFreeClone"].Value != null)
                        {
                            free1col = Convert.ToDecimal(DGVSaleInv.Rows[row].Cells["ColFreeClone"].Value.ToString().Trim());
                        }
                        decimal freecol = 0;
                        // The free quantity goes to cacr, and the clone read above goes to
                        // FreeClone.
                        if (DGVSaleInv.Rows[row].Cells["ColFree"].Value != null && DGVSaleInv.Rows[row].Cells["ColFree"].Value.ToString() != "")
                        {
                            freecol = Convert.ToDecimal(DGVSaleInv.Rows[row].Cells["ColFree"].Value);

                        }
                        decimal amtcol = 0;
                        if (DGVSaleInv.Rows[row].Cells["ColAmount"].Value != null)
                        {
                            amtcol = Convert.ToDecimal(DGVSaleInv.Rows[row].Cells["ColAmount"].Value);

                        }
                        decimal rqcol = 0;
                        // The ColRQ value is written to two columns, tin and RQ.
                        if (DGVSaleInv.Rows[row].Cells["ColRQ"].Value != null)
                        {
                            rqcol = Convert.ToDecimal(DGVSaleInv.Rows[row].Cells["ColRQ"].Value);
                        }
                        int taxidcol = 0;
                        // The tax id goes to crnote and the tax amount read next goes to drid,
                        // both as text.
                        if (DGVSaleInv.Rows[row].Cells["Coltaxid"].Value != null)
                        {
                            taxidcol = Convert.ToInt32(DGVSaleInv.Rows[row].Cells["Coltaxid"].Value);

                        }
                        decimal taxamtcol = 0;
                        if (DGVSaleInv.Rows[row].Cells["ColTaxamt"].Value != null)
                        {
                            taxamtcol = Convert.ToDecimal(DGVSaleInv.Rows[row].Cells["ColTaxamt"].Value);

                        }
                        string remarkscol = "";
                        if (DGVSaleInv.Rows[row].Cells["ColRemarks"].Value != null)
                        {
                            remarkscol = DGVSaleInv.Rows[row].Cells["ColRemarks"].Value.ToString().Trim();

                        }
                        string batchidcol = "";
                        if (DGVSaleInv.Rows[row].Cells["ColBatchid"].Value != null)
                        {
                            batchidcol = DGVSaleInv.Rows[row].Cells["ColBatchid"].Value.ToString().Trim();

                        }
                        string loccol = "";
                        if (DGVSaleInv.Rows[row].Cells["ColLocBatchid"].Value != null)
                        {
                            loccol = DGVSaleInv.Rows[row].Cells["ColLocBatchid"].Value.ToString().Trim();

                        }
                        int usridcol = 0;
                        // The ColPrdid value is stored in the Usrid column, and the colSsysid
                        // value read next is stored in cramt.
                        if (DGVSaleInv.Rows[row].Cells["ColPrdid"].Value != null)
                        {
                            usridcol = Convert.ToInt32(DGVSaleInv.Rows[row].Cells["ColPrdid"].Value);

                        }
                        string sysreccol = "";
                        if (DGVSaleInv.Rows[row].Cells["ColSysrec"].Value != null)
                        {
                            sysreccol = DGVSaleInv.Rows[row].Cells["ColSysrec"].Value.ToString().Trim();

                        }
                        int crsysidcol = 0;
                        if (DGVSaleInv.Rows[row].Cells["colSsysid"].Value != null)
                        {
                            crsysidcol = Convert.ToInt32(DGVSaleInv.Rows[row].Cells["colSsysid"].Value);

                        }
                        string sysnocol = "";
                        // This value selects the tag further down. The text is trimmed first, so a
                        // cell holding only spaces counts as having no sysno and gives an MBI row.
                        if (DGVSaleInv.Rows[row].Cells["ColSysno"].Value != null)
                        {
                            sysnocol = DGVSaleInv.Rows[row].Cells["ColSysno"].Value.ToString().Trim();

                        }
                        int slnocol = 0;
                        if (DGVSaleInv.Rows[row].Cells["ColSlno"].Value != null)
                        {
                            slnocol = Convert.ToInt32(DGVSaleInv.Rows[row].Cells["ColSlno"].Value);

                        }
                        string slno1col = "";
                        if (DGVSaleInv.Rows[row].Cells["ColSlNo1"].Value != null)
                        {
                            slno1col = DGVSaleInv.Rows[row].Cells["ColSlNo1"].Value.ToString().Trim();

                        }
                        // These text cells default to "0" when the cell is null, while RateVar
                        // below defaults to an empty string. A cell that holds empty text keeps
                        // the empty text, not the default.
                        string TxOnQty = "0";
                        if (DGVSaleInv.Rows[row].Cells["ColTxOnQty"].Value != null)
                        {
                            TxOnQty = DGVSaleInv.Rows[row].Cells["ColTxOnQty"].Value.ToString().Trim();

                        }
                        string TxOnRt = "0";
                        if (DGVSaleInv.Rows[row].Cells["ColTxOnRt"].Value != null)
                        {
                            TxOnRt = DGVSaleInv.Rows[row].Cells["ColTxOnRt"].Value.ToString().Trim();

                        }
                        string TxAftDis = "0";
                        if (DGVSaleInv.Rows[row].Cells["ColTxAftDis"].Value != null)
                        {
                            TxAftDis = DGVSaleInv.Rows[row].Cells["ColTxAftDis"].Value.ToString().Trim();

                        }

                        string TxBfDis = "0";
                        if (DGVSaleInv.Rows[row].Cells["ColTxBfDis"].Value != null)
                        {
                            TxBfDis = DGVSaleInv.Rows[row].Cells["ColTxBfDis"].Value.ToString().Trim();

                        }
                        string Sdamt = "0";
                        if (DGVSaleInv.Rows[row].Cells["ColSdamt"].Value != null)
                        {
                            Sdamt = DGVSaleInv.Rows[row].Cells["ColSdamt"].Value.ToString().Trim();

                        }
                        string TdAmt = "0";
                        if (DGVSaleInv.Rows[row].Cells["ColTdAmt"].Value != null)
                        {
                            TdAmt = DGVSaleInv.Rows[row].Cells["ColTdAmt"].Value.ToString().Trim();

                        }
                        string RateVar = "";
                        if (DGVSaleInv.Rows[row].Cells["ColRateVar"].Value != null)
                        {
                            RateVar = DGVSaleInv.Rows[row].Cells["ColRateVar"].Value.ToString().Trim();

                        }
                        string ActualRt = "0";
                        if (DGVSaleInv.Rows[row].Cells["ColActualRt"].Value != null)
                        {
                            ActualRt = DGVSaleInv.Rows[row].Cells["ColActualRt"].Value.ToString().Trim();

                        }
                        string ClStk = "0";
                        if (DGVSaleInv.Rows[row].Cells["ColClStk"].Value != null)
                        {
                            ClStk = DGVSaleInv.Rows[row].Cells["ColClStk"].Value.ToString().Trim();

                        }

                        string TxRt = "0";
                        if (DGVSaleInv.Rows[row].Cells["ColTxRt"].Value != null)
                        {
                            TxRt = DGVSaleInv.Rows[row].Cells["ColTxRt"].Value.ToString().Trim();

                        }
                        string SDisc = "0";
                        if (DGVSaleInv.Rows[row].Cells["ColSDisc"].Value != null)
                        {
                            SDisc = DGVSaleInv.Rows[row].Cells["ColSDisc"].Value.ToString().Trim();

                        }
                        string batchidac1col = "";
                        if (DGVSaleInv.Rows[row].Cells["ColBatchid1"].Value != null)
                        {
                            batchidac1col = DGVSaleInv.Rows[row].Cells["ColBatchid1"].Value.ToString().Trim();

                        }
                        // The counter moves on for every grid row, with or without a sysno, so MBI
                        // and MBIU rows share one sequence. For example, lines with a sysno, none
                        // and a sysno get dramt 1, 2 and 3 with tags MBIU, MBI and MBIU.
                        rowind = rowind + 1;
                        // rowind is at least 1 after the increment above, so the choice between
                        // the two branches depends only on whether sysnocol is empty.
                        if (sysnocol != "" && rowind > 0)
                        {
                            DataRow[] dr;
                            // Both sides of the sysnoGlobal test run the same Select and the same
                            // assignment, so the lookup depends only on the tag, sysnocol and
                            // rowind.
                            if (sysnoGlobal != "0" && sysnoGlobal != "")
                            {
                                // dramt is compared against the text of rowind, which matches how
                                // it is written with ToString in both the update and the insert
                                // paths.
                                dr = dtSaleU.Select("M = 'MBIU' and sysno='" + sysnocol + "' and dramt='" + rowind + "' ");

                                if (dr.Length > 0)
                                {
                                    dr[0]["sysno"] = (sysnocol).Trim();
                                }
                            }
                            else
                            {
                                dr = dtSaleU.Select("M = 'MBIU' and sysno='" + sysnocol + "' and dramt='" + rowind + "' ");

                                if (dr.Length > 0)
                                {
                                    dr[0]["sysno"] = (sysnocol).Trim();
                                }
                            }




                            // This path writes the same columns from the same locals as the insert
                            // path below and as both MBI paths. A change to the column mapping has
                            // to be made in all four places to keep the rows alike.
                            if (dr.Length > 0)
                            {
                                dr[0]["vctype"] = (batchidcol).Trim();
                                dr[0]["invno"] = (brnorcol).Trim();
                                dr[0]["invform"] = (qntycol).ToString().Trim();
                                dr[0]["cacr"] = (freecol).ToString().Trim();
                                dr[0]["fn_sysid"] = (brncol1).ToString().Trim();
                                dr[0]["name"] = (acntnocol).ToString().Trim();
                                dr[0]["addr1"] = (stockrtcol1).ToString().Trim();
                                dr[0]["addr2"] = (stockrtcol).ToString().Trim();
                                dr[0]["town"] = (brnidcol).ToString().Trim();
                                dr[0]["mobile"] = (discpercol).ToString().Trim();
                                dr[0]["tin"] = (rqcol).ToString().Trim();
                                dr[0]["licno"] = (discamtcol).ToString().Trim();
                                dr[0]["invamt"] = (amtcol).ToString().Trim();
                                dr[0]["crid"] = (srtidcol).ToString().Trim();
                                dr[0]["crnote"] = (taxidcol).ToString().Trim();
                                dr[0]["cramt"] = (crsysidcol).ToString().Trim();
                                dr[0]["drid"] = (taxamtcol).ToString().Trim();
                                dr[0]["Usrid"] = (usridcol).ToString().Trim();
                                dr[0]["brnid"] = (brncol).Trim();
                                // The position is rewritten with the current rowind, so the row
                                // keeps the key it was found by.
                                dr[0]["dramt"] = (rowind).ToString().Trim();
                                dr[0]["acyear"] = (finyrcol).Trim();
                                dr[0]["discper"] = (discpercol).ToString().Trim();
                                dr[0]["duedt"] = (duedatecol).ToString().Trim();
                                dr[0]["invdt"] = (rate1col).ToString().Trim();
                                dr[0]["pydis"] = (rate2col).ToString().Trim();
                                dr[0]["unqbarcd"] = (prdidcol).Trim();
                                dr[0]["taxdesc"] = ( taxcol).Trim();
                                dr[0]["prdpack"] = (packcol).Trim();
                                dr[0]["sysrec"] = (sysreccol).ToString().Trim();
                                dr[0]["TxOnQty"] = (TxOnQty).Trim();
                                dr[0]["TxOnRt"] = (TxOnRt).Trim();
                                dr[0]["TxAftDis"] = (TxAftDis).Trim();
                                dr[0]["TxBfDis"] = (TxBfDis).Trim();
                                dr[0]["Sdamt"] = (Sdamt).Trim();
                                dr[0]["TdAmt"] = (TdAmt).Trim();
                                dr[0]["RateVar"] = (RateVar).Trim();
                                dr[0]["ActualRt"] = (ActualRt).Trim();
                                dr[0]["ClStk"] = (ClStk).Trim();
                                dr[0]["TxRt"] = (TxRt).Trim();
                                dr[0]["RQ"] = (rqcol).ToString().Trim();
                                dr[0]["SDisc"] = (SDisc).Trim();
                                dr[0]["QtyBack"] = (qntyclone).ToString().Trim();
                                dr[0]["FreeClone"] = (free1col).ToString().Trim();
                                dr[0]["batchid1"] = (batchidac1col).Trim();
                                dr[0]["Box"] = (boxcol).Trim();
                                dr[0]["Case"] = (casecol).Trim();
                                dr[0]["Loose"] = (loosecol).Trim();
                                dr[0]["site"] = (remarkscol).Trim();
                                dr[0]["SlNo1"] = (slno1col);
                                dr[0]["size"] = (sizecol);
                                dr[0]["LocSysprd"] = "";
                                dr[0]["LocBatchid"] = loccol;
                            }
                            else
                            {
                                // NewRow creates a detached row with the table's schema and
                                // defaults. It joins dtSaleU only at Rows.Add below, so a column
                                // name missing from the table throws ArgumentException before
                                // anything is added.
                                DataRow row1 = dtSaleU.NewRow();
                                row1["M"] = "MBIU";

                                // Both sides of this test store the same trimmed sysnocol.
                                if (sysnoGlobal != "0" && sysnoGlobal != "")
                                {
                                    row1["sysno"] = (sysnocol).Trim();
                                }
                                else
                                {
                                    row1["sysno"] = (sysnocol).Trim();
                                }


                                // dtSaleU's column names do not follow the grid. vctype gets the
                                // batch id, invno the type, invform the quantity, cacr the free
                                // quantity, fn_sysid ColRate, name ColPrate, addr1 and addr2 the
                                // stock and transfer rates, town the MRP, and licno the discount
                                // amount.
                                row1["vctype"] = (batchidcol).Trim();
                                row1["invno"] = (brnorcol).Trim();
                                // Decimals are written with ToString, which uses the current
                                // culture. Under a culture with a comma decimal separator, 12.5 is
                                // stored as "12,5".
                                row1["invform"] = (qntycol).ToString().Trim();
                                row1["cacr"] = (freecol).ToString().Trim();
                                row1["fn_sysid"] = (brncol1).ToString().Trim();
                                row1["name"] = (acntnocol).ToString().Trim();
                                row1["addr1"] = (stockrtcol1).ToString().Trim();
                                row1["addr2"] = (stockrtcol).ToString().Trim();
                                row1["town"] = (brnidcol).ToString().Trim();
                                row1["mobile"] = (discpercol).ToString().Trim();
                                row1["tin"] = (rqcol).ToString().Trim();
                                row1["licno"] = (discamtcol).ToString().Trim();
                                row1["invamt"] = (amtcol).ToString().Trim();
                                // crid gets ColSType, crnote the tax id, cramt the colSsysid
                                // value, drid the tax amount and Usrid ColPrdid, all converted to
                                // text.
                                row1["crid"] = (srtidcol).ToString().Trim();
                                row1["crnote"] = (taxidcol).ToString().Trim();
                                row1["cramt"] = (crsysidcol).ToString().Trim();
                                row1["drid"] = (taxamtcol).ToString().Trim();
                                row1["Usrid"] = (usridcol).ToString().Trim();
                                row1["brnid"] = (brncol).Trim();
                                // The line's position in the grid is stored with it.
                                row1["dramt"] = (rowind).ToString().Trim();
                                row1["acyear"] = (finyrcol).Trim();
                                row1["discper"] = (discpercol).ToString().Trim();
                                row1["duedt"] = (duedatecol).ToString().Trim();
                                row1["invdt"] = (rate1col).ToString().Trim();
                                row1["pydis"] = (rate2col).ToString().Trim();
                                row1["unqbarcd"] = (prdidcol).Trim();
                                row1["taxdesc"] = ( taxcol).Trim();
                                row1["prdpack"] = (packcol).Trim();
                                row1["sysrec"] = (sysreccol).ToString().Trim();
                                // The tax flags, tax rate, rate variance, actual rate and closing
                                // stock are copied as the text read from the grid, with their "0"
                                // or empty defaults.
                                row1["TxOnQty"] = (TxOnQty).Trim();
                                row1["TxOnRt"] = (TxOnRt).Trim();
                                row1["TxAftDis"] = (TxAftDis).Trim();
                                row1["TxBfDis"] = (TxBfDis).Trim();
                                row1["Sdamt"] = (Sdamt).Trim();
                                row1["TdAmt"] = (TdAmt).Trim();
                                row1["RateVar"] = (RateVar).Trim();
                                row1["ActualRt"] = (ActualRt).Trim();
                                row1["ClStk"] = (ClStk).Trim();
                                row1["TxRt"] = (TxRt).Trim();
                                row1["RQ"] = (rqcol).ToString().Trim();
                                row1["SDisc"] = (SDisc).Trim();
                                // QtyBack and FreeClone hold the two clone cells, and RQ repeats
                                // the value already written to tin.
                                row1["QtyBack"] = (qntyclone).ToString().Trim();
                                row1["FreeClone"] = (free1col).ToString().Trim();
                                row1["batchid1"] = (batchidac1col).Trim();
                                row1["Box"] = (boxcol).Trim();
                                row1["Case"] = (casecol).Trim();
                                row1["Loose"] = (loosecol).Trim();
                                // site holds the remarks text. SlNo1 and size get no extra Trim
                                // here because both locals were trimmed when read, and sizecol
                                // also went through ReplaceText.
                                row1["site"] = (remarkscol).Trim();
                                row1["SlNo1"] = (slno1col);
                                row1["size"] = (sizecol);
                                // LocSysprd is always set to an empty string for a grid line,
                                // while LocBatchid takes the ColLocBatchid text.
                                row1["LocSysprd"] = "";
                                row1["LocBatchid"] = loccol;
                                // Rows.Add appends at the end, so line rows follow grid order
                                // after any rows with other tags that survived the removal.
                                dtSaleU.Rows.Add(row1);
                            }

                        }
                        else if (sysnocol == "" && rowind > 0)
                        {
                            DataRow[] dr;
                            if (sysnoGlobal != "0" && sysnoGlobal != "")
                            {
                                // For a line without a sysno the filter is sysno='' together with
                                // the MBI tag and the position, so the position alone tells such
                                // lines apart.
                                dr = dtSaleU.Select("M = 'MBI' and sysno='" + sysnocol + "' and dramt='" + rowind + "' ");

                                if (dr.Length > 0)
                                {
                                    dr[0]["sysno"] = (sysnocol).Trim();
                                }
                            }
                            else
                            {
                                dr = dtSaleU.Select("M = 'MBI' and sysno='" + sysnocol + "' and dramt='" + rowind + "' ");

                                if (dr.Length > 0)
                                {
                                    dr[0]["sysno"] = (sysnocol).Trim();
                                }
                            }




                            // The field mapping here is the same as in the MBIU paths, column for
                            // column.
                            if (dr.Length > 0)
                            {
                                dr[0]["vctype"] = (batchidcol).Trim();
                                dr[0]["invno"] = (brnorcol).Trim();
                                dr[0]["invform"] = (qntycol).ToString().Trim();
                                dr[0]["cacr"] = (freecol).ToString().Trim();
                                dr[0]["fn_sysid"] = (brncol1).ToString().Trim();
                                dr[0]["name"] = (acntnocol).ToString().Trim();
                                dr[0]["addr1"] = (stockrtcol1).ToString().Trim();
                                dr[0]["addr2"] = (stockrtcol).ToString().Trim();
                                dr[0]["town"] = (brnidcol).ToString().Trim();
                                dr[0]["mobile"] = (discpercol).ToString().Trim();
                                dr[0]["tin"] = (rqcol).ToString().Trim();
                                dr[0]["licno"] = (discamtcol).ToString().Trim();
                                dr[0]["invamt"] = (amtcol).ToString().Trim();
                                dr[0]["crid"] = (srtidcol).ToString().Trim();
                                dr[0]["crnote"] = (taxidcol).ToString().Trim();
                                dr[0]["cramt"] = (crsysidcol).ToString().Trim();
                                dr[0]["drid"] = (taxamtcol).ToString().Trim();
                                dr[0]["Usrid"] = (usridcol).ToString().Trim();
                                dr[0]["brnid"] = (brncol).Trim();
                                dr[0]["dramt"] = (rowind).ToString().Trim();
                                dr[0]["acyear"] = (finyrcol).Trim();
                                dr[0]["discper"] = (discpercol).ToString().Trim();
                                dr[0]["duedt"] = (duedatecol).ToString().Trim();
                                dr[0]["invdt"] = (rate1col).ToString().Trim();
                                dr[0]["pydis"] = (rate2col).ToString().Trim();
                                dr[0]["unqbarcd"] = (prdidcol).Trim();
                                dr[0]["taxdesc"] = (taxcol).Trim();
                                dr[0]["prdpack"] = (packcol).Trim();
                                dr[0]["sysrec"] = (sysreccol).ToString().Trim();
                                dr[0]["TxOnQty"] = (TxOnQty).Trim();
                                dr[0]["TxOnRt"] = (TxOnRt).Trim();
                                dr[0]["TxAftDis"] = (TxAftDis).Trim();
                                dr[0]["TxBfDis"] = (TxBfDis).Trim();
                                dr[0]["Sdamt"] = (Sdamt).Trim();
                                dr[0]["TdAmt"] = (TdAmt).Trim();
                                dr[0]["RateVar"] = (RateVar).Trim();
                                dr[0]["ActualRt"] = (ActualRt).Trim();
                                dr[0]["ClStk"] = (ClStk).Trim();
                                dr[0]["TxRt"] = (TxRt).Trim();
                                dr[0]["RQ"] = (rqcol).ToString().Trim();
                                dr[0]["SDisc"] = (SDisc).Trim();
                                dr[0]["QtyBack"] = (qntyclone).ToString().Trim();
                                dr[0]["FreeClone"] = (free1col).ToString().Trim();
                                dr[0]["batchid1"] = (batchidac1col).Trim();
                                dr[0]["Box"] = (boxcol).Trim();
                                dr[0]["Case"] = (casecol).Trim();
                                dr[0]["Loose"] = (loosecol).Trim();
                                dr[0]["site"] = (remarkscol).Trim();
                                dr[0]["SlNo1"] = (slno1col);
                                dr[0]["size"] = (sizecol);
                                dr[0]["LocSysprd"] = "";
                                dr[0]["LocBatchid"] = loccol;
                            }
                            else
                            {
                                // Insert path for a line without a sysno. sysno is stored as an
                                // empty string, as the 'MBI' lookup by position expects.
                                DataRow row1 = dtSaleU.NewRow();
                                row1["M"] = "MBI";

                                // sysnocol is empty in this branch, so this stores the same value
                                // a trimmed sysnocol would.
                                row1["sysno"] = "";

                                row1["vctype"] = (batchidcol).Trim();
                                row1["invno"] = (brnorcol).Trim();
                                row1["invform"] = (qntycol).ToString().Trim();
                                row1["cacr"] = (freecol).ToString().Trim();
                                row1["fn_sysid"] = (brncol1).ToString().Trim();
                                row1["name"] = (acntnocol).ToString().Trim();
                                row1["addr1"] = (stockrtcol1).ToString().Trim();
                                row1["addr2"] = (stockrtcol).ToString().Trim();
                                row1["town"] = (brnidcol).ToString().Trim();
                                row1["mobile"] = (discpercol).ToString().Trim();
                                row1["tin"] = (rqcol).ToString().Trim();
                                row1["licno"] = (discamtcol).ToString().Trim();
                                row1["invamt"] = (amtcol).ToString().Trim();
                                row1["crid"] = (srtidcol).ToString().Trim();
                                row1["crnote"] = (taxidcol).ToString().Trim();
                                row1["cramt"] = (crsysidcol).ToString().Trim();
                                row1["drid"] = (taxamtcol).ToString().Trim();
                                row1["Usrid"] = (usridcol).ToString().Trim();
                                row1["brnid"] = (brncol).Trim();
                                // The same shared position sequence is used here as for MBIU rows,
                                // so dramt values stay distinct across both tags.
                                row1["dramt"] = (rowind).ToString().Trim();
                                row1["acyear"] = (finyrcol).Trim();
                                row1["discper"] = (discpercol).ToString().Trim();
                                row1["duedt"] = (duedatecol).ToString().Trim();
                                row1["invdt"] = (rate1col).ToString().Trim();
                                row1["pydis"] = (rate2col).ToString().Trim();
                                row1["unqbarcd"] = (prdidcol).Trim();
                                row1["taxdesc"] = ( taxcol).Trim();
                                row1["prdpack"] = (packcol).Trim();
                                row1["sysrec"] = (sysreccol).ToString().Trim();
                                row1["TxOnQty"] = (TxOnQty).Trim();
                                row1["TxOnRt"] = (TxOnRt).Trim();
                                row1["TxAftDis"] = (TxAftDis).Trim();
                                row1["TxBfDis"] = (TxBfDis).Trim();
                                row1["Sdamt"] = (Sdamt).Trim();
                                row1["TdAmt"] = (TdAmt).Trim();
                                row1["RateVar"] = (RateVar).Trim();
                                row1["ActualRt"] = (ActualRt).Trim();
                                row1["ClStk"] = (ClStk).Trim();
                                row1["TxRt"] = (TxRt).Trim();
                                row1["RQ"] = (rqcol).ToString().Trim();
                                row1["SDisc"] = (SDisc).Trim();
                                row1["QtyBack"] = (qntyclone).ToString().Trim();
                                row1["FreeClone"] = (free1col).ToString().Trim();
                                row1["batchid1"] = (batchidac1col).Trim();
                                row1["Box"] = (boxcol).Trim();
                                row1["Case"] = (casecol).Trim();
                                row1["Loose"] = (loosecol).Trim();
                                row1["site"] = (remarkscol).Trim();
                                row1["SlNo1"] = (slno1col);
                                row1["size"] = (sizecol);
                                row1["LocSysprd"] = "";
                                row1["LocBatchid"] = loccol;
                                // The MBI row is appended in grid order just like MBIU rows, so
                                // rows of the two tags interleave by position within the table.
                                dtSaleU.Rows.Add(row1);
                            }


                        }
                        i = i + 1;
                    }
                }
            }
        }
    }
}
