/*
 * Copies each line of the DGVSaleInv grid into the DataTable passed to CheckInvTran, so that every
 * grid row has a matching table row. The method does nothing when the form's flag field is 1.
 * Otherwise it reads every cell of a grid row into locals, using a default when a cell is null,
 * and works out several rate values that fall back to the ColPrate value. It then looks for the
 * table row whose M, sysno and dramt columns match the grid row, updates that row if it is found
 * and appends a new one if it is not. Rows with a ColSysno value are tagged MBIU and rows without
 * one are tagged MBI, and dramt holds the grid row's 1-based position, which is how a later call
 * finds the same row again.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;
using System.Net.NetworkInformation;
namespace Fenlevio.Entry
{
    public partial class ChallanFarma : Form
    {
        /// <summary>
        /// Updates dtSaleU in place and returns nothing, so the caller keeps working with the same
        /// table. dtSaleU must already have every column written below, including M, sysno and
        /// dramt, which the filter uses. Assigning to a missing column throws. In the update path
        /// that exception is caught and leads to an insert, and in the insert path it is not
        /// caught. Grid rows are visited from top to bottom, so the table row a grid row matches
        /// depends on its current position.
        /// </summary>
        private void CheckInvTran(DataTable dtSaleU)
        {
            // When flag equals 1 the whole method is skipped and dtSaleU is left untouched.
            if (flag != 1)
            {
                // Counts the grid rows processed so far. After its increment below it equals i +
                // 1, the 1-based position that is written to the dramt column and matched against
                // it.
                int RecNoX = 0;
                // An empty grid leaves dtSaleU unchanged. Table rows are never removed here, even
                // when the grid now has fewer lines than the table, so stale rows at higher
                // positions stay in dtSaleU.
                if (DGVSaleInv.Rows.Count > 0)
                {
                    int k = 0;
                    // Each pass reads one grid row completely before touching dtSaleU. A
                    // conversion error in any cell therefore stops the method before that row is
                    // written, while rows earlier in the grid keep the updates already made to the
                    // table.
                    for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
                    {
                        // Text cells default to an empty string when the value is null, and a
                        // DBNull value also becomes an empty string through ToString. These first
                        // nine text values (box, unit, case, loose, size, product name, packing,
                        // code and tax) go through GlobalClass.ReplaceText. The remaining text
                        // cells further down are used as their plain ToString.
                        string strBox = "";
                        if ((DGVSaleInv.Rows[i].Cells["ColBox"].Value) != null)
                        {
                            strBox = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColBox"].Value.ToString());
                        }
                        // The unit text is stored in the acyear column, and the case and loose
                        // values below go to the Case and Loose columns.
                        string strUnit = "";
                        if ((DGVSaleInv.Rows[i].Cells["ColUnit"].Value) != null)
                        {
                            strUnit = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColUnit"].Value.ToString());
                        }
                        string strCase = "";
                        if ((DGVSaleInv.Rows[i].Cells["ColCase"].Value) != null)
                        {
                            strCase = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColCase"].Value.ToString());
                        }
                        string strLoose = "";
                        if ((DGVSaleInv.Rows[i].Cells["ColLoose"].Value) != null)
                        {
                            strLoose = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColLoose"].Value.ToString());
                        }
                        string strSize = "";
                        if ((DGVSaleInv.Rows[i].Cells["ColSize"].Value) != null)
                        {
                            strSize = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColSize"].Value.ToString());
                        }
                        // The product name goes to brnid, the packing to prdpack, the code to
                        // unqbarcd and the tax text to taxdesc.
                        string strPrdName = "";
                        if ((DGVSaleInv.Rows[i].Cells["ColPrdName"].Value) != null)
                        {
                            strPrdName = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColPrdName"].Value.ToString());
                        }
                        string strPack = "";
                        if ((DGVSaleInv.Rows[i].Cells["ColPacking"].Value) != null)
                        {
                            strPack = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColPacking"].Value.ToString());
                        }
                        string strCode = "";
                        if ((DGVSaleInv.Rows[i].Cells["ColPrdCode"].Value) != null)
                        {
                            strCode = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColPrdCode"].Value.ToString());
                        }
                        string strTax = "";
                        if ((DGVSaleInv.Rows[i].Cells["ColTax"].Value) != null)
                        {
                            strTax = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColTax"].Value.ToString());
                        }
                        // ColExDt is not passed through ReplaceText. Whatever object the cell
                        // holds is turned into text by its own ToString, so a DateTime value is
                        // written in the current culture's date format.
                        string strTime = "";
                        if ((DGVSaleInv.Rows[i].Cells["ColExDt"].Value) != null)
                        {
                            strTime = (DGVSaleInv.Rows[i].Cells["ColExDt"].Value.ToString());
                        }
                        string strInv = "";
                        if ((txtbill.Text) != "")
                        {
                            strInv = (txtbill.Text);
                        }
                        // ColType is stored in the invno column of dtSaleU.
                        string Lbltype = "";
                        if ((DGVSaleInv.Rows[i].Cells["ColType"].Value) != null)
                        {
                            Lbltype = (DGVSaleInv.Rows[i].Cells["ColType"].Value.ToString());
                        }
                        Decimal Lblcreditsys = 0;
                        if (DGVSaleInv.Rows[i].Cells["ColPrate"].Visible == false && Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColPrate"].Value) == 0)
                        {
                            Lblcreditsys = 0;
                        }
                        else if (Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColPrate"].Value) != 0)
                        {
                            Lblcreditsys = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColPrate"].Value);
                        }
                        // ColMRP follows the same three-way rule and ends up in the town column.
                        // Its value does not depend on ColPrate.
                        Decimal LblcreditAc = 0;
                        if (DGVSaleInv.Rows[i].Cells["ColMRP"].Visible == false && Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColMRP"].Value) == 0)
                        {
                            LblcreditAc = 0;
                        }
                        else if (Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColMRP"].Value) != 0)
                        {
                            LblcreditAc = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColMRP"].Value);
                        }
                        Decimal lblDebitAc = 0;
                        if (DGVSaleInv.Rows[i].Cells["ColRate"].Visible == false && Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColRate"].Value) == 0)
                        {
                            lblDebitAc = 0;
                        }
                        else if (Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColRate"].Value) != 0)
                        {
                            lblDebitAc = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate"].Value);
                        }

                        // Unlike the three rates above, ColStkRate and the rates after it fall
                        // back to Lblcreditsys instead of 0 when they are zero. lblOppSide is
                        // written to addr1. Example: ColPrate 12.5 with ColStkRate 0 gives addr1
                        // 12.5, and ColStkRate 10 gives addr1 10.
                        Decimal lblSameSide = 0;
                        Decimal lblOppSide = 0;
                        if (DGVSaleInv.Rows[i].Cells["ColStkRate"].Visible == false && Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColStkRate"].Value) == 0)
                        {
                            lblOppSide = Lblcreditsys; lblSameSide = 0;
                        }
                        else if (Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColStkRate"].Value) != 0)
                        {
                            lblOppSide = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColStkRate"].Value); lblSameSide = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColStkRate"].Value);
                        }
                        else
                        {
                            lblOppSide = Lblcreditsys; lblSameSide = 0;
                        }

                        // ColTrnRate uses the same fallback to Lblcreditsys and is written to
                        // addr2. With ColPrate 12.5 and an empty ColTrnRate, addr2 receives 12.5.
                        Decimal lbldebiopsd = 0;
                        if (DGVSaleInv.Rows[i].Cells["ColTrnRate"].Visible == false && Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColTrnRate"].Value) == 0)
                        {
                            lbldebiopsd = Lblcreditsys;
                        }
                        else if (Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColTrnRate"].Value) != 0)
                        {
                            lbldebiopsd = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTrnRate"].Value);
                        }
                        else
                        {
                            lbldebiopsd = Lblcreditsys;
                        }

                        // ColRate1 and ColRate2 repeat the fallback to Lblcreditsys and are
                        // written to invdt and pydis respectively.
                        Decimal lblOppSide1 = 0;
                        if (DGVSaleInv.Rows[i].Cells["ColRate1"].Visible == false && Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColRate1"].Value) == 0)
                        {
                            lblOppSide1 = Lblcreditsys;
                        }
                        else if (Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColRate1"].Value) != 0)
                        {
                            lblOppSide1 = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate1"].Value);
                        }
                        else
                        {
                            lblOppSide1 = Lblcreditsys;
                        }

                        // Hidden-and-zero and visible-and-zero give the same result here, so only
                        // a nonzero ColRate2 changes what pydis receives.
                        Decimal lblOppSide2 = 0;
                        if (DGVSaleInv.Rows[i].Cells["ColRate2"].Visible == false && Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColRate2"].Value) == 0)
                        {
                            lblOppSide2 = Lblcreditsys;
                        }
                        else if (Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColRate2"].Value) != 0)
                        {
                            lblOppSide2 = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate2"].Value);
                        }
                        else
                        {
                            lblOppSide2 = Lblcreditsys;
                        }
                        // Integer cells default to 0 when null. Convert.ToInt32 throws on text
                        // that is not a whole number, such as "2.5". A fractional numeric value is
                        // rounded to the nearest even integer, so 2.5 becomes 2. The result goes
                        // to crid.
                        int strtype = 0;
                        if ((DGVSaleInv.Rows[i].Cells["ColSType"].Value) != null)
                        {
                            strtype = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColSType"].Value);
                        }

                        // ColDisc is the only numeric cell that also treats an empty string as
                        // missing. For the other numeric cells an empty-string value reaches
                        // Convert.ToDecimal and throws FormatException. The discount percent is
                        // written to both mobile and discper.
                        Decimal StrPDis = 0;
                        if ((DGVSaleInv.Rows[i].Cells["ColDisc"].Value) != null && DGVSaleInv.Rows[i].Cells["ColDisc"].Value.ToString() != "")
                        {
                            StrPDis = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDisc"].Value);
                        }
                        // Decimal cells default to 0 when null. Their later ToString output keeps
                        // the scale of the parsed value, so a cell holding the text 5.00 is stored
                        // as 5.00, not 5, and uses the current culture's decimal separator. The
                        // discount amount goes to licno.
                        Decimal StrDAmt = 0;
                        if ((DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value) != null)
                        {
                            StrDAmt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value);
                        }
                        Decimal StrQnty = 0;
                        if ((DGVSaleInv.Rows[i].Cells["ColQnty"].Value) != null)
                        {
                            StrQnty = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQnty"].Value);
                        }
                        // ColQntyClone is parsed from its text form using the current culture's
                        // number format and is stored in the QtyBack column.
                        Decimal StrVqty = 0;
                        if ((DGVSaleInv.Rows[i].Cells["ColQntyClone"].Value) != null)
                        {
                            StrVqty = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQntyClone"].Value.ToString());
                        }
                        // The free quantity goes to cacr, and the quantity above goes to invform.
                        Decimal StrFree = 0;
                        if ((DGVSaleInv.Rows[i].Cells["ColFree"].Value) != null)
                        {
                            StrFree = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColFree"].Value);
                        }
                        // ColAmount goes to invamt.
                        Decimal StrAmount = 0;
                        if ((DGVSaleInv.Rows[i].Cells["ColAmount"].Value) != null)
                        {
                            StrAmount = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColAmount"].Value);
                        }
                        // ColRQ is written twice, to tin and to RQ, so both columns always carry
                        // the same value.
                        Decimal StrNet = 0;
                        if ((DGVSaleInv.Rows[i].Cells["ColRQ"].Value) != null)
                        {
                            StrNet = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRQ"].Value);
                        }
                        // Coltaxid is stored in crnote, and the tax amount read next is stored in
                        // drid.
                        int stax = 0;
                        if ((DGVSaleInv.Rows[i].Cells["Coltaxid"].Value) != null)
                        {
                            stax = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["Coltaxid"].Value);
                        }
                        Decimal striDis = 0;
                        if ((DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value) != null)
                        {
                            striDis = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value);
                        }
                        // Remarks, the batch ids and the system fields below are taken without
                        // ReplaceText. The remarks end up in the site column.
                        string strRemarks = "";
                        if ((DGVSaleInv.Rows[i].Cells["ColRemarks"].Value) != null)
                        {
                            strRemarks = (DGVSaleInv.Rows[i].Cells["ColRemarks"].Value.ToString());
                        }
                        string strBatchId = "";
                        if ((DGVSaleInv.Rows[i].Cells["ColBatchid"].Value) != null)
                        {
                            strBatchId = (DGVSaleInv.Rows[i].Cells["ColBatchid"].Value.ToString());
                        }
                        string strLocBatchid = "";
                        if ((DGVSaleInv.Rows[i].Cells["ColLocBatchid"].Value) != null)
                        {
                            strLocBatchid = (DGVSaleInv.Rows[i].Cells["ColLocBatchid"].Value.ToString());
                        }
                        // ColPrdid goes to Usrid.
                        int strUsrId = 0;
                        if ((DGVSaleInv.Rows[i].Cells["ColPrdid"].Value) != null)
                        {
                            strUsrId = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColPrdid"].Value);
                        }
                        // ColSysrec goes to sysrec unchanged apart from trimming.
                        string ssysrec = "";
                        if ((DGVSaleInv.Rows[i].Cells["ColSysrec"].Value) != null)
                        {
                            ssysrec = (DGVSaleInv.Rows[i].Cells["ColSysrec"].Value.ToString());
                        }
                        // colSsysid goes to cramt.
                        int ssysid = 0;
                        if ((DGVSaleInv.Rows[i].Cells["colSsysid"].Value) != null)
                        {
                            ssysid = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["colSsysid"].Value);
                        }
                        // ColSysno decides the tag and the key. It is used untrimmed in the
                        // filter, and only the stored value is trimmed.
                        string ssysno = "";
                        if ((DGVSaleInv.Rows[i].Cells["ColSysno"].Value) != null)
                        {
                            ssysno = (DGVSaleInv.Rows[i].Cells["ColSysno"].Value.ToString());
                        }
                        int slno = 0;
                        if ((DGVSaleInv.Rows[i].Cells["ColSlno"].Value) != null)
                        {
                            slno = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColSlno"].Value);
                        }
                        // ColSlNo1 and ColSize are written without Trim, unlike most values, so
                        // any surrounding spaces are kept in SlNo1 and size.
                        string slno1 = "";
                        if ((DGVSaleInv.Rows[i].Cells["ColSlNo1"].Value) != null)
                        {
                            slno1 = (DGVSaleInv.Rows[i].Cells["ColSlNo1"].Value.ToString());
                        }
                        // These tax and discount cells stay in text form and default to "0"
                        // instead of an empty string, so a missing value is stored as 0.
                        string cellTxOnQty = "0";
                        if ((DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value) != null)
                        {
                            cellTxOnQty = (DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value.ToString());
                        }
                        string cellTxonRt = "0";
                        if ((DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value) != null)
                        {
                            cellTxonRt = (DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value.ToString());
                        }
                        string cellTxonAfdis = "0";
                        if ((DGVSaleInv.Rows[i].Cells["ColTxAftDis"].Value) != null)
                        {
                            cellTxonAfdis = (DGVSaleInv.Rows[i].Cells["ColTxAftDis"].Value.ToString());
                        }
                        string cellTxonBfdis = "0";
                        if ((DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value) != null)
                        {
                            cellTxonBfdis = (DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value.ToString());
                        }
                        string cellSdAmt = "0";
                        if ((DGVSaleInv.Rows[i].Cells["ColSdamt"].Value) != null)
                        {
                            cellSdAmt = (DGVSaleInv.Rows[i].Cells["ColSdamt"].Value.ToString());
                        }
                        string cellTdAmt = "0";
                        if ((DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value) != null)
                        {
                            cellTdAmt = (DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value.ToString());
                        }
                        // ColRateVar is the exception in this group and defaults to an empty
                        // string.
                        string cellRateVar = "";
                        if ((DGVSaleInv.Rows[i].Cells["ColRateVar"].Value) != null)
                        {
                            cellRateVar = (DGVSaleInv.Rows[i].Cells["ColRateVar"].Value.ToString());
                        }
                        string cellActualRt = "0";
                        if ((DGVSaleInv.Rows[i].Cells["ColActualRt"].Value) != null)
                        {
                            cellActualRt = (DGVSaleInv.Rows[i].Cells["ColActualRt"].Value.ToString());
                        }
                        string cellClStk = "0";
                        if ((DGVSaleInv.Rows[i].Cells["ColClStk"].Value) != null)
                        {
                            cellClStk = (DGVSaleInv.Rows[i].Cells["ColClStk"].Value.ToString());
                        }
                        string cellTxRt = "0";
                        if ((DGVSaleInv.Rows[i].Cells["ColTxRt"].Value) != null)
                        {
                            cellTxRt = (DGVSaleInv.Rows[i].Cells["ColTxRt"].Value.ToString());
                        }
                        string cellSDisc = "0";
                        if ((DGVSaleInv.Rows[i].Cells["ColSDisc"].Value) != null)
                        {
                            cellSDisc = (DGVSaleInv.Rows[i].Cells["ColSDisc"].Value.ToString());
                        }

                        // ColBatchid1 goes to batchid1, while ColBatchid goes to vctype and
                        // ColLocBatchid to LocBatchid.
                        string cellbatchid = "";
                        if ((DGVSaleInv.Rows[i].Cells["ColBatchid1"].Value) != null)
                        {
                            cellbatchid = (DGVSaleInv.Rows[i].Cells["ColBatchid1"].Value.ToString());
                        }
                        // After this increment RecNoX equals the row's 1-based position: the first
                        // grid row gets 1 and the third gets 3. From here on the value is at least
                        // 1, so the RecNoX > 0 tests below never decide the branch. Only ssysno
                        // does.
                        RecNoX++;

                        // Rows with a ColSysno value are kept under M = MBIU and keyed by both
                        // sysno and position. For example, a grid row at position 2 with sysno
                        // S100 matches only the table row whose M is MBIU, sysno is S100 and dramt
                        // is 2.
                        if (ssysno != "" && RecNoX > 0)
                        {
                            // This try/catch performs the update-or-insert. Select returns an
                            // empty array when nothing matches, foundRow[0] then throws
                            // IndexOutOfRangeException, and the catch appends a new row. Any other
                            // exception raised inside the try, such as a filter that fails to
                            // parse, also lands in the catch and leads to an append. Only the
                            // first matching row is updated, and further matches are left as they
                            // are.
                            try
                            {
                                DataRow[] foundRow;
                                // Both arms of this sysnoGlobal test run the same Select and the
                                // same assignment, so the result does not depend on sysnoGlobal.
                                if (sysnoGlobal != (0.ToString()) && sysnoGlobal != "")
                                {
                                    // The sysno and position values are concatenated into the
                                    // filter text. dramt must hold the position exactly as written
                                    // further down for a later call to find this row again.
                                    foundRow = dtSaleU.Select("M = 'MBIU' and sysno='" + ssysno + "' and dramt='" + RecNoX + "' ");
                                    foundRow[0]["sysno"] = ssysno.Trim();
                                }
                                else
                                {
                                    foundRow = dtSaleU.Select("M = 'MBIU' and sysno='" + ssysno + "' and dramt='" + RecNoX + "' ");
                                    foundRow[0]["sysno"] = ssysno.Trim();
                                }

                                // From here every column is overwritten with the current grid
                                // values, so the matched row mirrors the grid row after this call.
                                // The same column-to-cell mapping is repeated in the update and
                                // insert blocks of both paths, and all four must be changed
                                // together.
                                foundRow[0]["vctype"] = strBatchId.Trim();
                                foundRow[0]["invno"] = Lbltype.Trim();
                                foundRow[0]["invform"] = StrQnty.ToString().Trim();
                                foundRow[0]["cacr"] = StrFree.ToString().Trim();
                                // The three base rates are stored as ColRate in fn_sysid, ColPrate
                                // in name and ColMRP in town.
                                foundRow[0]["fn_sysid"] = lblDebitAc.ToString().Trim();
                                foundRow[0]["name"] = Lblcreditsys.ToString().Trim();
                                foundRow[0]["addr1"] = lblOppSide.ToString().Trim();
                                foundRow[0]["addr2"] = lbldebiopsd.ToString().Trim();
                                foundRow[0]["town"] = LblcreditAc.ToString().Trim();
                                foundRow[0]["mobile"] = StrPDis.ToString().Trim();
                                foundRow[0]["tin"] = StrNet.ToString().Trim();
                                foundRow[0]["licno"] = StrDAmt.ToString().Trim();
                                // Numeric values are written as text produced by ToString, not as
                                // numbers.
                                foundRow[0]["invamt"] = StrAmount.ToString().Trim();
                                foundRow[0]["crid"] = strtype.ToString().Trim();
                                foundRow[0]["crnote"] = stax.ToString().Trim();

                                foundRow[0]["cramt"] = ssysid.ToString().Trim();
                                foundRow[0]["drid"] = striDis.ToString().Trim();
                                foundRow[0]["Usrid"] = strUsrId.ToString().Trim();
                                foundRow[0]["brnid"] = strPrdName.Trim();
                                // dramt is rewritten with the position even though it was part of
                                // the match, which keeps the key the next call will look for.
                                foundRow[0]["dramt"] = RecNoX.ToString().Trim();
                                foundRow[0]["acyear"] = strUnit.Trim();
                                foundRow[0]["discper"] = StrPDis.ToString().Trim();
                                // duedt receives the ColExDt text as read from the cell.
                                foundRow[0]["duedt"] = strTime.ToString().Trim();
                                foundRow[0]["invdt"] = lblOppSide1.ToString().Trim();
                                foundRow[0]["pydis"] = lblOppSide2.ToString().Trim();
                                foundRow[0]["unqbarcd"] = strCode.Trim();
                                foundRow[0]["taxdesc"] = strTax.Trim();
                                foundRow[0]["prdpack"] = strPack.Trim();
                                foundRow[0]["sysrec"] = ssysrec.ToString().Trim();
                                foundRow[0]["TxOnQty"] = cellTxOnQty.Trim();
                                foundRow[0]["TxOnRt"] = cellTxonRt.Trim();
                                foundRow[0]["TxAftDis"] = cellTxonAfdis.Trim();
                                foundRow[0]["TxBfDis"] = cellTxonBfdis.Trim();
                                foundRow[0]["Sdamt"] = cellSdAmt.Trim();
                                foundRow[0]["TdAmt"] = cellTdAmt.Trim();
                                foundRow[0]["RateVar"] = cellRateVar.Trim();
                                foundRow[0]["ActualRt"] = cellActualRt.Trim();
                                foundRow[0]["ClStk"] = cellClStk.Trim();
                                foundRow[0]["TxRt"] = cellTxRt.Trim();
                                foundRow[0]["RQ"] = StrNet.ToString().Trim();
                                foundRow[0]["SDisc"] = cellSDisc.Trim();
                                // QtyBack receives the ColQntyClone value, kept separately from
                                // the ColQnty value in invform.
                                foundRow[0]["QtyBack"] = StrVqty.ToString().Trim();
                                foundRow[0]["batchid1"] = cellbatchid.Trim();
                                foundRow[0]["Box"] = strBox.Trim();
                                foundRow[0]["Case"] = strCase.Trim();
                                foundRow[0]["Loose"] = strLoose.Trim();
                                foundRow[0]["site"] = strRemarks.Trim();
                                foundRow[0]["SlNo1"] = slno1;
                                foundRow[0]["size"] = strSize;
                                // LocSysprd is always set to an empty string, on both update and
                                // insert.
                                foundRow[0]["LocSysprd"] = "";
                                foundRow[0]["LocBatchid"] = strLocBatchid;
                            }
                            catch
                            {
                                DataRow foundRow;
                                // NewRow takes its schema from dtSaleU. The row is not in the
                                // table until Rows.Add at the end of this block, so an exception
                                // before that leaves no partial row behind and propagates to the
                                // caller.
                                foundRow = dtSaleU.NewRow();
                                // M is set only on insert. On update it already equals MBIU
                                // because the filter required it.
                                foundRow["M"] = "MBIU";
                                // As in the update path, both arms store the same trimmed sysno.
                                if (sysnoGlobal != (0.ToString()) && sysnoGlobal != "")
                                {
                                    foundRow["sysno"] = ssysno.Trim();
                                }
                                else
                                {
                                    foundRow["sysno"] = ssysno.Trim();
                                }

                                // The columns below copy the same grid values as the update block
                                // above.
                                foundRow["vctype"] = strBatchId.Trim();
                                foundRow["invno"] = Lbltype.Trim();
                                foundRow["invform"] = StrQnty.ToString().Trim();
                                foundRow["cacr"] = StrFree.ToString().Trim();
                                foundRow["fn_sysid"] = lblDebitAc.ToString().Trim();
                                foundRow["name"] = Lblcreditsys.ToString().Trim();
                                foundRow["addr1"] = lblOppSide.ToString().Trim();
                                foundRow["addr2"] = lbldebiopsd.ToString().Trim();
                                foundRow["town"] = LblcreditAc.ToString().Trim();
                                foundRow["mobile"] = StrPDis.ToString().Trim();
                                foundRow["tin"] = StrNet.ToString().Trim();
                                foundRow["licno"] = StrDAmt.ToString().Trim();
                                foundRow["invamt"] = StrAmount.ToString().Trim();
                                foundRow["crid"] = strtype.ToString().Trim();
                                foundRow["crnote"] = stax.ToString().Trim();

                                foundRow["cramt"] = ssysid.ToString().Trim();
                                foundRow["drid"] = striDis.ToString().Trim();
                                foundRow["Usrid"] = strUsrId.ToString().Trim();
                                foundRow["brnid"] = strPrdName.Trim();
                                // Stores the position that the filter in the try block looks for
                                // on the next call.
                                foundRow["dramt"] = RecNoX.ToString().Trim();
                                foundRow["acyear"] = strUnit.Trim();
                                foundRow["discper"] = StrPDis.ToString().Trim();
                                foundRow["duedt"] = strTime.ToString().Trim();
                                foundRow["invdt"] = lblOppSide1.ToString().Trim();
                                foundRow["pydis"] = lblOppSide2.ToString().Trim();
                                foundRow["unqbarcd"] = strCode.Trim();
                                foundRow["taxdesc"] = strTax.Trim();
                                foundRow["prdpack"] = strPack.Trim();
                                foundRow["sysrec"] = ssysrec.ToString().Trim();
                                foundRow["TxOnQty"] = cellTxOnQty.Trim();
                                foundRow["TxOnRt"] = cellTxonRt.Trim();
                                foundRow["TxAftDis"] = cellTxonAfdis.Trim();
                                foundRow["TxBfDis"] = cellTxonBfdis.Trim();
                                foundRow["Sdamt"] = cellSdAmt.Trim();
                                foundRow["TdAmt"] = cellTdAmt.Trim();
                                foundRow["RateVar"] = cellRateVar.Trim();
                                foundRow["ActualRt"] = cellActualRt.Trim();
                                foundRow["ClStk"] = cellClStk.Trim();
                                foundRow["TxRt"] = cellTxRt.Trim();
                                foundRow["RQ"] = StrNet.ToString().Trim();
                                foundRow["SDisc"] = cellSDisc.Trim();
                                foundRow["QtyBack"] = StrVqty.ToString().Trim();
                                foundRow["batchid1"] = cellbatchid.Trim();
                                foundRow["Box"] = strBox.Trim();
                                foundRow["Case"] = strCase.Trim();
                                foundRow["Loose"] = strLoose.Trim();
                                foundRow["site"] = strRemarks.Trim();
                                foundRow["SlNo1"] = slno1;
                                foundRow["size"] = strSize;
                                foundRow["LocSysprd"] = "";
                                foundRow["LocBatchid"] = strLocBatchid;
                                // Appending makes the row visible to later Select calls in this
                                // loop. Later grid rows have a different position in dramt, so
                                // none of them matches it.
                                dtSaleU.Rows.Add(foundRow);
                            }
                        }
                        else if (ssysno == "" && RecNoX > 0)
                        {
                            // Rows without ColSysno go under M = MBI and are matched by position
                            // alone, because the sysno part of the filter compares with an empty
                            // string. For example, the fourth grid row updates the MBI row whose
                            // dramt is 4 and whose sysno is empty. A table row whose sysno is
                            // DBNull does not match, so a second row is appended for that
                            // position.
                            try
                            {
                                DataRow[] foundRow;
                                if (sysnoGlobal != (0.ToString()) && sysnoGlobal != "")
                                {
                                    // As in the MBIU path, the sysnoGlobal test does not change
                                    // what is selected or stored.
                                    foundRow = dtSaleU.Select("M = 'MBI' and sysno='" + ssysno + "' and dramt='" + RecNoX + "' ");
                                    foundRow[0]["sysno"] = ssysno.Trim();
                                }
                                else
                                {
                                    foundRow = dtSaleU.Select("M = 'MBI' and sysno='" + ssysno + "' and dramt='" + RecNoX + "' ");
                                    foundRow[0]["sysno"] = ssysno.Trim();
                                }

                                // Same mapping as the MBIU update, so keep the four copies in
                                // step.
                                foundRow[0]["vctype"] = strBatchId.Trim();
                                foundRow[0]["invno"] = Lbltype.Trim();
                                foundRow[0]["invform"] = StrQnty.ToString().Trim();
                                foundRow[0]["cacr"] = StrFree.ToString().Trim();
                                foundRow[0]["fn_sysid"] = lblDebitAc.ToString().Trim();
                                foundRow[0]["name"] = Lblcreditsys.ToString().Trim();
                                foundRow[0]["addr1"] = lblOppSide.ToString().Trim();
                                foundRow[0]["addr2"] = lbldebiopsd.ToString().Trim();
                                foundRow[0]["town"] = LblcreditAc.ToString().Trim();
                                foundRow[0]["mobile"] = StrPDis.ToString().Trim();
                                foundRow[0]["tin"] = StrNet.ToString().Trim();
                                foundRow[0]["licno"] = StrDAmt.ToString().Trim();
                                foundRow[0]["invamt"] = StrAmount.ToString().Trim();
                                foundRow[0]["crid"] = strtype.ToString().Trim();
                                foundRow[0]["crnote"] = stax.ToString().Trim();

                                foundRow[0]["cramt"] = ssysid.ToString().Trim();
                                foundRow[0]["drid"] = striDis.ToString().Trim();
                                foundRow[0]["Usrid"] = strUsrId.ToString().Trim();
                                foundRow[0]["brnid"] = strPrdName.Trim();
                                // Writes the position back, keeping the lookup key unchanged for
                                // the next call.
                                foundRow[0]["dramt"] = RecNoX.ToString().Trim();
                                foundRow[0]["acyear"] = strUnit.Trim();
                                foundRow[0]["discper"] = StrPDis.ToString().Trim();
                                foundRow[0]["duedt"] = strTime.ToString().Trim();
                                foundRow[0]["invdt"] = lblOppSide1.ToString().Trim();
                                foundRow[0]["pydis"] = lblOppSide2.ToString().Trim();
                                foundRow[0]["unqbarcd"] = strCode.Trim();
                                foundRow[0]["taxdesc"] = strTax.Trim();
                                foundRow[0]["prdpack"] = strPack.Trim();
                                foundRow[0]["sysrec"] = ssysrec.ToString().Trim();
                                foundRow[0]["TxOnQty"] = cellTxOnQty.Trim();
                                foundRow[0]["TxOnRt"] = cellTxonRt.Trim();
                                foundRow[0]["TxAftDis"] = cellTxonAfdis.Trim();
                                foundRow[0]["TxBfDis"] = cellTxonBfdis.Trim();
                                foundRow[0]["Sdamt"] = cellSdAmt.Trim();
                                foundRow[0]["TdAmt"] = cellTdAmt.Trim();
                                foundRow[0]["RateVar"] = cellRateVar.Trim();
                                foundRow[0]["ActualRt"] = cellActualRt.Trim();
                                foundRow[0]["ClStk"] = cellClStk.Trim();
                                foundRow[0]["TxRt"] = cellTxRt.Trim();
                                foundRow[0]["RQ"] = StrNet.ToString().Trim();
                                foundRow[0]["SDisc"] = cellSDisc.Trim();
                                foundRow[0]["QtyBack"] = StrVqty.ToString().Trim();
                                foundRow[0]["batchid1"] = cellbatchid.Trim();
                                foundRow[0]["Box"] = strBox.Trim();
                                foundRow[0]["Case"] = strCase.Trim();
                                foundRow[0]["Loose"] = strLoose.Trim();
                                foundRow[0]["site"] = strRemarks.Trim();
                                foundRow[0]["SlNo1"] = slno1;
                                foundRow[0]["size"] = strSize;
                                foundRow[0]["LocSysprd"] = "";
                                foundRow[0]["LocBatchid"] = strLocBatchid;
                            }
                            catch
                            {
                                // This is the insert path for MBI rows, reached when no MBI row
                                // exists at this position or when the try block failed for any
                                // other reason.
                                DataRow foundRow;
                                foundRow = dtSaleU.NewRow();
                                foundRow["M"] = "MBI";
                                // sysno is stored as an empty string instead of DBNull, so the
                                // filter above finds this row on the next call.
                                foundRow["sysno"] = "";
                                foundRow["vctype"] = strBatchId.Trim();
                                foundRow["invno"] = Lbltype.Trim();
                                foundRow["invform"] = StrQnty.ToString().Trim();
                                foundRow["cacr"] = StrFree.ToString().Trim();
                                foundRow["fn_sysid"] = lblDebitAc.ToString().Trim();
                                foundRow["name"] = Lblcreditsys.ToString().Trim();
                                foundRow["addr1"] = lblOppSide.ToString().Trim();
                                foundRow["addr2"] = lbldebiopsd.ToString().Trim();
                                foundRow["town"] = LblcreditAc.ToString().Trim();
                                foundRow["mobile"] = StrPDis.ToString().Trim();
                                foundRow["tin"] = StrNet.ToString().Trim();
                                foundRow["licno"] = StrDAmt.ToString().Trim();
                                foundRow["invamt"] = StrAmount.ToString().Trim();


                                foundRow["crid"] = strtype.ToString().Trim();
                                foundRow["crnote"] = stax.ToString().Trim();

                                foundRow["cramt"] = ssysid.ToString().Trim();
                                foundRow["drid"] = striDis.ToString().Trim();
                                foundRow["Usrid"] = strUsrId.ToString().Trim();
                                foundRow["brnid"] = strPrdName.Trim();
                                // This is the position key used by the next lookup.
                                foundRow["dramt"] = RecNoX.ToString().Trim();
                                foundRow["acyear"] = strUnit.Trim();
                                foundRow["discper"] = StrPDis.ToString().Trim();
                                foundRow["duedt"] = strTime.ToString().Trim();
                                foundRow["invdt"] = lblOppSide1.ToString().Trim();
                                foundRow["pydis"] = lblOppSide2.ToString().Trim();
                                foundRow["unqbarcd"] = strCode.Trim();
                                foundRow["taxdesc"] = strTax.Trim();
                                foundRow["prdpack"] = strPack.Trim();
                                foundRow["sysrec"] = ssysrec.ToString().Trim();
                                foundRow["TxOnQty"] = cellTxOnQty.Trim();
                                foundRow["TxOnRt"] = cellTxonRt.Trim();
                                foundRow["TxAftDis"] = cellTxonAfdis.Trim();
                                foundRow["TxBfDis"] = cellTxonBfdis.Trim();
                                foundRow["Sdamt"] = cellSdAmt.Trim();
                                foundRow["TdAmt"] = cellTdAmt.Trim();
                                foundRow["RateVar"] = cellRateVar.Trim();
                                foundRow["ActualRt"] = cellActualRt.Trim();
                                foundRow["ClStk"] = cellClStk.Trim();
                                foundRow["TxRt"] = cellTxRt.Trim();
                                foundRow["RQ"] = StrNet.ToString().Trim();
                                foundRow["SDisc"] = cellSDisc.Trim();
                                foundRow["QtyBack"] = StrVqty.ToString().Trim();
                                foundRow["batchid1"] = cellbatchid.Trim();
                                foundRow["Box"] = strBox.Trim();
                                foundRow["Case"] = strCase.Trim();
                                foundRow["Loose"] = strLoose.Trim();
                                foundRow["site"] = strRemarks.Trim();
                                foundRow["SlNo1"] = slno1;
                                foundRow["size"] = strSize;
                                foundRow["LocSysprd"] = "";
                                foundRow["LocBatchid"] = strLocBatchid;

                                // The row is added only after every column is set, so a failure
                                // above leaves dtSaleU without a half-filled row.
                                dtSaleU.Rows.Add(foundRow);
                            }
                        }
                        k++;
                    }
                }
            }
        }        
    }
}
