/*
 * Copies the sale-invoice grid DGVSaleInv into the DataTable passed in, one table row per grid
 * row, updating a matching row or appending a new one. Each grid row's cells are read into locals,
 * with missing cells becoming empty strings, zeros or "0", and several rates falling back to the
 * purchase rate when their own cell is zero. A grid row is matched by the marker in column M
 * ('MBIU' when ColSysno has text, 'MBI' when it doesn't), by sysno, and by a running serial kept
 * in column dramt. Nothing runs unless the current grid row has a product name and the form field
 * flag is not 1. An exception outside the per-row lookup ends the whole pass without any message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using DevComponents.DotNetBar;
using System.Data.SqlTypes;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class DoctPres : Form
    {
        /// <summary>
        /// Merges the grid into dtSaleU in place and returns nothing. Rows already present under
        /// the same M, sysno and serial are overwritten field by field, and the rest are appended.
        /// A second call with an unchanged grid therefore finds and overwrites the rows the first
        /// call appended instead of adding them again. Rows in dtSaleU whose serial no longer
        /// exists in the grid are not removed here.
        /// </summary>
        private void CheckInvTran(DataTable dtSaleU)
        {
            // Anything thrown outside the inner lookup blocks lands in the empty catch at the end.
            // That includes a null current row, cell text that won't convert to a number, or a
            // cell name the grid doesn't have. Grid rows handled before the failure keep their
            // changes in dtSaleU, and the later rows are skipped.
            try
            {
                // Only the current row's product name is checked. Other grid rows are processed
                // even if their own ColPrdName is empty, and they get prdname "". If no row is
                // current, CurrentRow is null, so this line throws and the outer catch returns
                // before anything is written.
                if (DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value != null)
                {

                    // When flag equals 1, the method leaves dtSaleU untouched.
                    if (flag != 1)
                    {
                        // slno is the serial used as the dramt key. It is incremented once per
                        // grid row, just before the lookup, so grid row i is always matched
                        // against dramt i + 1. For example, the third grid row (i = 2) uses serial
                        // 3. Deleting or reordering grid rows therefore changes which dtSaleU row
                        // each grid row updates.
                        int slno = 0;
                        // With an empty grid the loop never runs and dtSaleU keeps its current
                        // rows.
                        if (DGVSaleInv.Rows.Count > 0)
                        {


                            // distrec goes up by one at the end of every pass, so after the loop
                            // it equals the number of grid rows visited.
                            int distrec = 0;
                            // Every grid row is visited in display order, not only the current
                            // one. There is no early exit, so the only way the loop stops before
                            // the end is an exception reaching the outer catch.
                            for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
                            {

                                // Text cells from ColBox through ColTax are passed through
                                // GlobalClass.ReplaceText before storage. ColExDt is read both
                                // ways: once through ReplaceText and once as plain text. ColType,
                                // ColRemarks, ColBatchid, ColSysno and the tax and rate flag cells
                                // are taken with a plain ToString. In every case a null cell
                                // leaves the empty-string default.
                                string box = "";
                                if (DGVSaleInv.Rows[i].Cells["ColBox"].Value != null)
                                {
                                    box = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColBox"].Value.ToString());
                                }

                                // exdt and exmnth both come from ColExDt. exdt is the ReplaceText
                                // form and is written untrimmed to column expmnth. exmnth is the
                                // raw text and is written trimmed to column duedt. The two columns
                                // differ whenever ReplaceText alters the value.
                                string exdt = "";
                                if (DGVSaleInv.Rows[i].Cells["ColExDt"].Value != null)
                                {
                                    exdt = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColExDt"].Value.ToString());
                                }

                                // unit is written to column acyear.
                                string unit = "";
                                if (DGVSaleInv.Rows[i].Cells["ColUnit"].Value != null)
                                {
                                    unit = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColUnit"].Value.ToString());
                                }



                                string Cases = "";
                                if (DGVSaleInv.Rows[i].Cells["ColCase"].Value != null)
                                {
                                    Cases = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColCase"].Value.ToString());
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

                                // prdname ends up in column brnid.
                                string prdname = "";
                                if (DGVSaleInv.Rows[i].Cells["ColPrdName"].Value != null)
                                {
                                    prdname = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColPrdName"].Value.ToString());
                                }

                                // prdpack keeps its own column name, prdpack, in dtSaleU.
                                string prdpack = "";
                                if (DGVSaleInv.Rows[i].Cells["ColPacking"].Value != null)
                                {
                                    prdpack = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColPacking"].Value.ToString());
                                }




                                // prdcode is stored in column unqbarcd.
                                string prdcode = "";
                                if (DGVSaleInv.Rows[i].Cells["ColPrdCode"].Value != null)
                                {
                                    prdcode = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColPrdCode"].Value.ToString());
                                }



                                // taxdesc comes from ColTax and is written to column taxdesc.
                                string taxdesc = "";

                                if (DGVSaleInv.Rows[i].Cells["ColTax"].Value != null)
                                {
                                    taxdesc = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColTax"].Value.ToString());
                                }

                                string exmnth = "";
                                if (DGVSaleInv.Rows[i].Cells["ColExDt"].Value != null)
                                {
                                    exmnth = DGVSaleInv.Rows[i].Cells["ColExDt"].Value.ToString();
                                }

                                string invno = "";
                                if (txtBillNo.Text != "")
                                {
                                    invno = txtBillNo.Text;
                                }


                                // invform holds the ColType text and is written to column invno.
                                // The similarly named invform1 holds the quantity and goes to
                                // column invform.
                                string invform = "";

                                if (DGVSaleInv.Rows[i].Cells["ColType"].Value != null)
                                {
                                    invform = DGVSaleInv.Rows[i].Cells["ColType"].Value.ToString();
                                }

                                decimal name = 0;



                                // For a zero or null cell, both branches leave name at 0, so
                                // visibility of ColPrate doesn't change the outcome here. The same
                                // holds for ColMRP and ColRate below.
                                if (!DGVSaleInv.Rows[i].Cells["ColPrate"].Visible && Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColPrate"].Value) == 0)
                                {
                                    name = 0;
                                }
                                else
                                {
                                    if (!(Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColPrate"].Value) == 0))
                                        name = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColPrate"].Value);
                                }







                                // addr2 is the ColMRP value, or 0 when the cell is null or zero.
                                // It is written to column town, not to addr2.
                                decimal addr2 = 0;



                                if (!DGVSaleInv.Rows[i].Cells["ColMRP"].Visible && Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColMRP"].Value) == 0)
                                {
                                    addr2 = 0;
                                }
                                else
                                {
                                    if (!(Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColMRP"].Value) == 0))
                                        addr2 = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColMRP"].Value);
                                }




                                // cacr is the ColRate value under the same zero rule. It is
                                // written to column fn_sysid; column cacr instead takes the free
                                // quantity held in cacr1.
                                decimal cacr = 0;



                                if (!DGVSaleInv.Rows[i].Cells["ColRate"].Visible && Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColRate"].Value) == 0)
                                {
                                    cacr = 0;
                                }
                                else
                                {
                                    if (!(Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColRate"].Value) == 0))
                                        cacr = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate"].Value);
                                }





                                // ColStkRate feeds two locals. When it is nonzero, both addr1 and
                                // fn_sysid take it. When it is null or zero, addr1 falls back to
                                // the purchase rate in name and fn_sysid stays 0. Example:
                                // ColPrate 12.50 with ColStkRate 0 gives addr1 = 12.50 and
                                // fn_sysid = 0, while ColStkRate 11.00 gives both 11.00. Column
                                // addr1 receives addr1, and column fn_sysid is filled from cacr.
                                decimal fn_sysid = 0;
                                decimal addr1 = 0;

                                if (!DGVSaleInv.Rows[i].Cells["ColStkRate"].Visible && Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColStkRate"].Value) == 0)
                                {
                                    addr1 = name;
                                    fn_sysid = 0;
                                }
                                else
                                {
                                    if (!(Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColStkRate"].Value) == 0))
                                    {
                                        addr1 = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColStkRate"].Value);
                                        fn_sysid = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColStkRate"].Value);
                                    }
                                    else
                                    {
                                        addr1 = name;
                                        fn_sysid = 0;
                                    }
                                }







                                // addr2new takes ColTrnRate, or the purchase rate in name when
                                // that cell is null or zero, whether or not the column is visible.
                                // Example: ColPrate 12.50 with ColTrnRate 0 gives 12.50, while
                                // ColTrnRate 13.00 gives 13.00. It is written to column addr2.
                                decimal addr2new = 0;

                                if (!DGVSaleInv.Rows[i].Cells["ColTrnRate"].Visible && Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColTrnRate"].Value) == 0)
                                {
                                    addr2new = name;
                                }
                                else
                                {
                                    if (!(Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColTrnRate"].Value) == 0))
                                        addr2new = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTrnRate"].Value);
                                    else
                                        addr2new = name;
                                }




                                // invdt is a decimal rate from ColRate1, or name when the cell is
                                // null or zero. It is written to column invdt.
                                decimal invdt = 0;


                                if (!DGVSaleInv.Rows[i].Cells["ColRate1"].Visible && Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColRate1"].Value) == 0)
                                {
                                    invdt = name;
                                }
                                else
                                {
                                    if (!(Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColRate1"].Value) == 0))
                                        invdt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate1"].Value);
                                    else
                                        invdt = name;
                                }


                                // pydis follows the same rule with ColRate2: a nonzero cell wins,
                                // otherwise the purchase rate in name. It is written to column
                                // pydis.
                                decimal pydis = 0;


                                if (!DGVSaleInv.Rows[i].Cells["ColRate2"].Visible && Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColRate2"].Value) == 0)
                                {
                                    pydis = name;
                                }
                                else
                                {
                                    if (!(Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColRate2"].Value) == 0))
                                        pydis = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate2"].Value);
                                    else
                                        pydis = name;
                                }





                                // crid comes from ColSType through Convert.ToInt32. Cell text that
                                // isn't an integer throws and ends the pass. It is written to
                                // column crid.
                                int crid = 0;

                                if (DGVSaleInv.Rows[i].Cells["ColSType"].Value != null)
                                {
                                    crid = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColSType"].Value);
                                }



                                // ColDisc is the only numeric cell here that is also checked for
                                // an empty string, so a blank discount stays 0. For the other
                                // numeric cells below, an empty-string value passes the null
                                // check, and Convert.ToDecimal then throws a FormatException that
                                // ends the pass. The discount is written to both mobile and
                                // discper.
                                decimal discper = 0;



                                if (DGVSaleInv.Rows[i].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[i].Cells["ColDisc"].Value.ToString() != "")
                                {
                                    discper = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDisc"].Value);
                                }



                                // licno comes from ColDiscAmt and is written to column licno.
                                decimal licno = 0;


                                if (DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value != null)
                                {
                                    licno = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value);
                                }



                                // invform1 holds the quantity from ColQnty and goes to column
                                // invform.
                                decimal invform1 = 0;



                                if (DGVSaleInv.Rows[i].Cells["ColQnty"].Value != null)
                                {
                                    invform1 = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQnty"].Value);
                                }

                                // qtyback is parsed from the text of ColQntyClone and stored in
                                // column QtyBack.
                                decimal qtyback = 0;



                                if (DGVSaleInv.Rows[i].Cells["ColQntyClone"].Value != null)
                                {
                                    qtyback = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQntyClone"].Value.ToString());
                                }


                                // cacr1 holds the free quantity from ColFree and is written to
                                // column cacr.
                                decimal cacr1 = 0;

                                if (DGVSaleInv.Rows[i].Cells["ColFree"].Value != null)
                                {
                                    cacr1 = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColFree"].Value);
                                }

                                // invamt is the line amount from ColAmount and is written to
                                // column invamt.
                                decimal invamt = 0;

                                if (DGVSaleInv.Rows[i].Cells["ColAmount"].Value != null)
                                {

                                    invamt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColAmount"].Value);
                                }



                                // town is the ColRQ value and is written to two columns, tin and
                                // RQ.
                                decimal town = 0;

                                if (DGVSaleInv.Rows[i].Cells["ColRQ"].Value != null)
                                {
                                    town = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRQ"].Value);
                                }




                                // crnote comes from Coltaxid as an integer and is written to
                                // column crnote.
                                int crnote = 0;

                                if (DGVSaleInv.Rows[i].Cells["Coltaxid"].Value != null)
                                {
                                    crnote = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["Coltaxid"].Value);
                                }



                                // drid is the ColTaxamt value and goes to column drid.
                                decimal drid = 0;

                                if (DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value != null)
                                {
                                    drid = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value);
                                }



                                // site carries the ColRemarks text without ReplaceText and is
                                // trimmed when written.
                                string site = "";

                                if (DGVSaleInv.Rows[i].Cells["ColRemarks"].Value != null)
                                {
                                    site = DGVSaleInv.Rows[i].Cells["ColRemarks"].Value.ToString();
                                }
                                // vctype is the ColBatchid text and is written to column vctype.
                                // ColBatchid1 is read separately into vctype1 below.
                                string vctype = "";

                                if (DGVSaleInv.Rows[i].Cells["ColBatchid"].Value != null)
                                {
                                    vctype = DGVSaleInv.Rows[i].Cells["ColBatchid"].Value.ToString();
                                }


                                // Usrid takes the ColPrdid value as an integer and is written to
                                // column Usrid.
                                int Usrid = 0;


                                if (DGVSaleInv.Rows[i].Cells["ColPrdid"].Value != null)
                                {
                                    Usrid = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColPrdid"].Value);
                                }


                                // sysrec is the ColSysrec text and is written to column sysrec.
                                string sysrec = "";


                                if (DGVSaleInv.Rows[i].Cells["ColSysrec"].Value != null)
                                {
                                    sysrec = DGVSaleInv.Rows[i].Cells["ColSysrec"].Value.ToString();
                                }



                                // cramt is read as an integer from colSsysid and stored in column
                                // cramt.
                                int cramt = 0;


                                if (DGVSaleInv.Rows[i].Cells["colSsysid"].Value != null)
                                {
                                    cramt = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["colSsysid"].Value);
                                }



                                // sysno decides the marker. A non-empty ColSysno selects the
                                // 'MBIU' branch and an empty one selects 'MBI'. It is also part of
                                // the lookup filter, so rows are matched only within the same
                                // sysno.
                                string sysno = "";

                                if (DGVSaleInv.Rows[i].Cells["ColSysno"].Value != null)
                                {
                                    sysno = DGVSaleInv.Rows[i].Cells["ColSysno"].Value.ToString();
                                }

                                // SlNo1 holds ColSlno as an integer, while the table's SlNo1
                                // column is filled from the separate ColSlNo1 text read just
                                // below.
                                int SlNo1 = 0;

                                if (DGVSaleInv.Rows[i].Cells["ColSlno"].Value != null)
                                {
                                    SlNo1 = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColSlno"].Value);
                                }


                                // SlNo1TX is stored untrimmed, exactly as the ColSlNo1 cell's
                                // text.
                                string SlNo1TX = "";

                                if (DGVSaleInv.Rows[i].Cells["ColSlNo1"].Value != null)
                                {
                                    SlNo1TX = DGVSaleInv.Rows[i].Cells["ColSlNo1"].Value.ToString();
                                }


                                // The tax and rate flag cells from ColTxOnQty through ColSDisc
                                // default to the text "0" when null, except ColRateVar, which
                                // defaults to "". They are copied as text without numeric
                                // conversion, so a non-numeric value doesn't throw here.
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


                                // vctype1 takes the ColBatchid1 text and goes to column batchid1.
                                string vctype1 = "";

                                if (DGVSaleInv.Rows[i].Cells["ColBatchid1"].Value != null)
                                {
                                    vctype1 = DGVSaleInv.Rows[i].Cells["ColBatchid1"].Value.ToString();
                                }

                                // Because slno starts at 0 and is incremented here, it is at least
                                // 1 from now on, so only sysno decides which branch below runs.
                                slno = slno + 1;
                                if (sysno != "" && slno > 0)
                                {

                                    // The try works as lookup-or-insert. If Select finds no row,
                                    // drw[0] throws IndexOutOfRangeException and the catch builds
                                    // a new row instead. Any other exception raised inside this
                                    // block also moves control to the catch.
                                    try
                                    {
                                        DataRow[] drw;
                                        // Whichever way OrdIdGlobal compares, both branches run
                                        // the same filter and write sysno back trimmed, so
                                        // OrdIdGlobal doesn't change the result.
                                        if (OrdIdGlobal != (0).ToString() && OrdIdGlobal != "")
                                        {

                                            // dramt is compared with the serial as quoted text,
                                            // e.g. dramt='3' for the third grid row. When several
                                            // rows share M, sysno and serial, only the first one
                                            // returned is updated. M isn't rewritten because the
                                            // filter already fixed it.
                                            drw = dtSaleU.Select("M = 'MBIU' and sysno='" + sysno + "' and dramt='" + slno + "' ");
                                            drw[0]["sysno"] = sysno.Trim();
                                        }
                                        else
                                        {
                                            drw = dtSaleU.Select("M = 'MBIU' and sysno='" + sysno + "' and dramt='" + slno + "' ");
                                            drw[0]["sysno"] = sysno.Trim();
                                        }





                                        // Several locals land in differently named columns:
                                        // invform to invno, invform1 to invform, cacr1 to cacr,
                                        // cacr to fn_sysid, addr2new to addr2, addr2 to town, and
                                        // town to tin. Every value is written as a trimmed string,
                                        // with decimals keeping the scale they were converted
                                        // with, e.g. 12.50 is written as "12.50".
                                        drw[0]["vctype"] = vctype.Trim();
                                        drw[0]["invno"] = invform.Trim();
                                        drw[0]["invform"] = invform1.ToString().Trim();
                                        drw[0]["cacr"] = cacr1.ToString().Trim();

                                        drw[0]["fn_sysid"] = cacr.ToString().Trim();
                                        drw[0]["name"] = name.ToString().Trim();
                                        drw[0]["addr1"] = addr1.ToString().Trim();
                                        drw[0]["addr2"] = addr2new.ToString().Trim();
                                        drw[0]["town"] = addr2.ToString().Trim();
                                        // The discount percent is written twice, to mobile and to
                                        // discper.
                                        drw[0]["mobile"] = discper.ToString().Trim();
                                        drw[0]["tin"] = town.ToString().Trim();
                                        drw[0]["licno"] = licno.ToString().Trim();
                                        drw[0]["invamt"] = invamt.ToString().Trim();
                                        drw[0]["crid"] = crid.ToString().Trim();
                                        drw[0]["crnote"] = crnote.ToString().Trim();
                                        drw[0]["cramt"] = cramt.ToString().Trim();
                                        drw[0]["drid"] = drid.ToString().Trim();
                                        drw[0]["Usrid"] = Usrid.ToString().Trim();
                                        drw[0]["brnid"] = prdname.Trim();
                                        // dramt is written back with the same serial it was
                                        // matched on, so a later call still finds this row for the
                                        // same grid position.
                                        drw[0]["dramt"] = slno.ToString().Trim();
                                        drw[0]["acyear"] = unit.Trim();
                                        drw[0]["discper"] = discper.ToString().Trim();
                                        // duedt gets the raw ColExDt text, while expmnth below
                                        // gets the ReplaceText form.
                                        drw[0]["duedt"] = exmnth.ToString().Trim();
                                        drw[0]["invdt"] = invdt.ToString().Trim();
                                        drw[0]["pydis"] = pydis.ToString().Trim();
                                        drw[0]["unqbarcd"] = prdcode.Trim();
                                        drw[0]["taxdesc"] = taxdesc.Trim();
                                        drw[0]["prdpack"] = prdpack.Trim();
                                        drw[0]["sysrec"] = sysrec.ToString().Trim();
                                        drw[0]["TxOnQty"] = TxOnQty.Trim();
                                        drw[0]["TxOnRt"] = TxOnRt.Trim();
                                        drw[0]["TxAftDis"] = TxAftDis.Trim();
                                        drw[0]["TxBfDis"] = TxBfDis.Trim();
                                        drw[0]["Sdamt"] = Sdamt.Trim();
                                        drw[0]["TdAmt"] = TdAmt.Trim();
                                        drw[0]["RateVar"] = RateVar.Trim();
                                        drw[0]["ActualRt"] = ActualRt.Trim();
                                        drw[0]["ClStk"] = ClStk.Trim();
                                        drw[0]["TxRt"] = TxRt.Trim();
                                        // RQ repeats the ColRQ value already stored in tin.
                                        drw[0]["RQ"] = town.ToString().Trim();
                                        drw[0]["SDisc"] = SDisc.Trim();
                                        drw[0]["QtyBack"] = qtyback.ToString().Trim();
                                        drw[0]["batchid1"] = vctype1.Trim();
                                        drw[0]["Box"] = box.Trim();
                                        drw[0]["Case"] = Cases.Trim();
                                        drw[0]["Loose"] = Loose.Trim();
                                        drw[0]["site"] = site.Trim();
                                        // SlNo1, size and expmnth are written without Trim, unlike
                                        // the other fields.
                                        drw[0]["SlNo1"] = SlNo1TX;
                                        drw[0]["size"] = Size;
                                        drw[0]["expmnth"] = exdt;


                                    }
                                    catch
                                    {
                                        // Insert path for 'MBIU'. The new row takes dtSaleU's
                                        // columns, and M is set explicitly so that the next call's
                                        // filter can find it. An exception thrown while filling it
                                        // goes to the outer catch and ends the pass.
                                        DataRow drw = dtSaleU.NewRow();
                                        drw["M"] = "MBIU";
                                        // Both branches store the same trimmed sysno, so
                                        // OrdIdGlobal has no effect on the inserted row.
                                        if (OrdIdGlobal != (0).ToString() && OrdIdGlobal != "")
                                        {
                                            drw["sysno"] = sysno.Trim();
                                        }
                                        else
                                        {
                                            drw["sysno"] = sysno.Trim();
                                        }





                                        drw["vctype"] = vctype.Trim();
                                        // The inserted row gets the same column mapping as the
                                        // update above, e.g. the ColType text in invno and the
                                        // quantity in invform.
                                        drw["invno"] = invform.Trim();
                                        drw["invform"] = invform1.ToString().Trim();
                                        drw["cacr"] = cacr1.ToString().Trim();
                                        drw["fn_sysid"] = cacr.ToString().Trim();
                                        drw["name"] = name.ToString().Trim();
                                        drw["addr1"] = addr1.ToString().Trim();
                                        drw["addr2"] = addr2new.ToString().Trim();
                                        drw["town"] = addr2.ToString().Trim();
                                        drw["mobile"] = discper.ToString().Trim();
                                        drw["tin"] = town.ToString().Trim();
                                        drw["licno"] = licno.ToString().Trim();
                                        drw["invamt"] = invamt.ToString().Trim();
                                        drw["crid"] = crid.ToString().Trim();
                                        drw["crnote"] = crnote.ToString().Trim();
                                        drw["cramt"] = cramt.ToString().Trim();
                                        drw["drid"] = drid.ToString().Trim();
                                        drw["Usrid"] = Usrid.ToString().Trim();
                                        drw["brnid"] = prdname.Trim();
                                        // The new row's dramt is the current serial, e.g. "3" for
                                        // the third grid row, which is the key the next call will
                                        // search for.
                                        drw["dramt"] = slno.ToString().Trim();
                                        drw["acyear"] = unit.Trim();
                                        drw["discper"] = discper.ToString().Trim();
                                        drw["duedt"] = exmnth.ToString().Trim();
                                        drw["invdt"] = invdt.ToString().Trim();
                                        drw["pydis"] = pydis.ToString().Trim();
                                        drw["unqbarcd"] = prdcode.Trim();
                                        drw["taxdesc"] = taxdesc.Trim();
                                        drw["prdpack"] = prdpack.Trim();
                                        drw["sysrec"] = sysrec.ToString().Trim();
                                        drw["TxOnQty"] = TxOnQty.Trim();
                                        drw["TxOnRt"] = TxOnRt.Trim();
                                        drw["TxAftDis"] = TxAftDis.Trim();
                                        drw["TxBfDis"] = TxBfDis.Trim();
                                        drw["Sdamt"] = Sdamt.Trim();
                                        drw["TdAmt"] = TdAmt.Trim();
                                        drw["RateVar"] = RateVar.Trim();
                                        drw["ActualRt"] = ActualRt.Trim();
                                        drw["ClStk"] = ClStk.Trim();
                                        drw["TxRt"] = TxRt.Trim();
                                        drw["RQ"] = town.ToString().Trim();
                                        drw["SDisc"] = SDisc.Trim();
                                        drw["QtyBack"] = qtyback.ToString().Trim();
                                        drw["batchid1"] = vctype1.Trim();
                                        drw["Box"] = box.Trim();
                                        drw["Case"] = Cases.Trim();
                                        drw["Loose"] = Loose.Trim();
                                        drw["site"] = site.Trim();
                                        drw["SlNo1"] = SlNo1TX;
                                        drw["size"] = Size;
                                        drw["expmnth"] = exdt;
                                        // The row becomes part of dtSaleU only here. If Rows.Add
                                        // throws, for instance on a constraint of dtSaleU, the
                                        // exception leaves this catch and reaches the outer one.
                                        dtSaleU.Rows.Add(drw);


                                    }
                                }
                                else if (sysno == "" && slno > 0)
                                {

                                    // This uses the same lookup-or-insert pattern as the 'MBIU'
                                    // branch. No matching row, or any other exception in the
                                    // block, sends control to the catch, which appends a new row.
                                    try
                                    {
                                        DataRow[] drw;
                                        if (OrdIdGlobal != (0).ToString() && OrdIdGlobal != "")
                                        {

                                            // With sysno empty, the filter reads sysno='', so it
                                            // matches only rows whose sysno is the empty string.
                                            // The sysno written back is still "".
                                            drw = dtSaleU.Select("M = 'MBI' and sysno='" + sysno + "' and dramt='" + slno + "' ");
                                            drw[0]["sysno"] = sysno.Trim();
                                        }
                                        else
                                        {
                                            drw = dtSaleU.Select("M = 'MBI' and sysno='" + sysno + "' and dramt='" + slno + "' ");
                                            drw[0]["sysno"] = sysno.Trim();
                                        }





                                        // Fields are overwritten with the same column mapping as
                                        // in the 'MBIU' branch.
                                        drw[0]["vctype"] = vctype.Trim();
                                        drw[0]["invno"] = invform.Trim();
                                        drw[0]["invform"] = invform1.ToString().Trim();
                                        drw[0]["cacr"] = cacr1.ToString().Trim();
                                        drw[0]["fn_sysid"] = cacr.ToString().Trim();
                                        drw[0]["name"] = name.ToString().Trim();
                                        drw[0]["addr1"] = addr1.ToString().Trim();
                                        drw[0]["addr2"] = addr2new.ToString().Trim();
                                        drw[0]["town"] = addr2.ToString().Trim();
                                        drw[0]["mobile"] = discper.ToString().Trim();
                                        drw[0]["tin"] = town.ToString().Trim();
                                        drw[0]["licno"] = licno.ToString().Trim();
                                        drw[0]["invamt"] = invamt.ToString().Trim();
                                        drw[0]["crid"] = crid.ToString().Trim();
                                        drw[0]["crnote"] = crnote.ToString().Trim();
                                        drw[0]["cramt"] = cramt.ToString().Trim();
                                        drw[0]["drid"] = drid.ToString().Trim();
                                        drw[0]["Usrid"] = Usrid.ToString().Trim();
                                        drw[0]["brnid"] = prdname.Trim();
                                        // The serial is written back as text, keeping the row
                                        // findable by the same grid position on the next call.
                                        drw[0]["dramt"] = slno.ToString().Trim();
                                        drw[0]["acyear"] = unit.Trim();
                                        drw[0]["discper"] = discper.ToString().Trim();
                                        drw[0]["duedt"] = exmnth.ToString().Trim();
                                        drw[0]["invdt"] = invdt.ToString().Trim();
                                        drw[0]["pydis"] = pydis.ToString().Trim();
                                        drw[0]["unqbarcd"] = prdcode.Trim();
                                        drw[0]["taxdesc"] = taxdesc.Trim();
                                        drw[0]["prdpack"] = prdpack.Trim();
                                        drw[0]["sysrec"] = sysrec.ToString().Trim();
                                        drw[0]["TxOnQty"] = TxOnQty.Trim();
                                        drw[0]["TxOnRt"] = TxOnRt.Trim();
                                        drw[0]["TxAftDis"] = TxAftDis.Trim();
                                        drw[0]["TxBfDis"] = TxBfDis.Trim();
                                        drw[0]["Sdamt"] = Sdamt.Trim();
                                        drw[0]["TdAmt"] = TdAmt.Trim();
                                        drw[0]["RateVar"] = RateVar.Trim();
                                        drw[0]["ActualRt"] = ActualRt.Trim();
                                        drw[0]["ClStk"] = ClStk.Trim();
                                        drw[0]["TxRt"] = TxRt.Trim();
                                        drw[0]["RQ"] = town.ToString().Trim();
                                        drw[0]["SDisc"] = SDisc.Trim();
                                        drw[0]["QtyBack"] = qtyback.ToString().Trim();
                                        drw[0]["batchid1"] = vctype1.Trim();
                                        drw[0]["Box"] = box.Trim();
                                        drw[0]["Case"] = Cases.Trim();
                                        drw[0]["Loose"] = Loose.Trim();
                                        drw[0]["site"] = site.Trim();
                                        drw[0]["SlNo1"] = SlNo1TX;
                                        drw[0]["size"] = Size;
                                        drw[0]["expmnth"] = exdt;

                                    }
                                    catch
                                    {
                                        // Insert path for 'MBI'. sysno is set to the literal "",
                                        // which equals sysno here because this branch runs only
                                        // when it is empty.
                                        DataRow drw = dtSaleU.NewRow();
                                        drw["M"] = "MBI";
                                        drw["sysno"] = "";





                                        drw["vctype"] = vctype.Trim();
                                        drw["invno"] = invform.Trim();
                                        drw["invform"] = invform1.ToString().Trim();
                                        drw["cacr"] = cacr1.ToString().Trim();
                                        drw["fn_sysid"] = cacr.ToString().Trim();
                                        drw["name"] = name.ToString().Trim();
                                        drw["addr1"] = addr1.ToString().Trim();
                                        drw["addr2"] = addr2new.ToString().Trim();
                                        drw["town"] = addr2.ToString().Trim();
                                        drw["mobile"] = discper.ToString().Trim();
                                        drw["tin"] = town.ToString().Trim();
                                        drw["licno"] = licno.ToString().Trim();
                                        drw["invamt"] = invamt.ToString().Trim();
                                        drw["crid"] = crid.ToString().Trim();
                                        drw["crnote"] = crnote.ToString().Trim();
                                        drw["cramt"] = cramt.ToString().Trim();
                                        drw["drid"] = drid.ToString().Trim();
                                        drw["Usrid"] = Usrid.ToString().Trim();
                                        drw["brnid"] = prdname.Trim();
                                        // The new row's dramt holds the serial, e.g. "1" for the
                                        // first grid row, and the next call's filter searches on
                                        // it.
                                        drw["dramt"] = slno.ToString().Trim();
                                        drw["acyear"] = unit.Trim();
                                        drw["discper"] = discper.ToString().Trim();
                                        drw["duedt"] = exmnth.ToString().Trim();
                                        drw["invdt"] = invdt.ToString().Trim();
                                        drw["pydis"] = pydis.ToString().Trim();
                                        drw["unqbarcd"] = prdcode.Trim();
                                        drw["taxdesc"] = taxdesc.Trim();
                                        drw["prdpack"] = prdpack.Trim();
                                        drw["sysrec"] = sysrec.ToString().Trim();
                                        drw["TxOnQty"] = TxOnQty.Trim();
                                        drw["TxOnRt"] = TxOnRt.Trim();
                                        drw["TxAftDis"] = TxAftDis.Trim();
                                        drw["TxBfDis"] = TxBfDis.Trim();
                                        drw["Sdamt"] = Sdamt.Trim();
                                        drw["TdAmt"] = TdAmt.Trim();
                                        drw["RateVar"] = RateVar.Trim();
                                        drw["ActualRt"] = ActualRt.Trim();
                                        drw["ClStk"] = ClStk.Trim();
                                        drw["TxRt"] = TxRt.Trim();
                                        drw["RQ"] = town.ToString().Trim();
                                        drw["SDisc"] = SDisc.Trim();
                                        drw["QtyBack"] = qtyback.ToString().Trim();
                                        drw["batchid1"] = vctype1.Trim();
                                        drw["Box"] = box.Trim();
                                        drw["Case"] = Cases.Trim();
                                        drw["Loose"] = Loose.Trim();
                                        drw["site"] = site.Trim();
                                        drw["SlNo1"] = SlNo1TX;
                                        drw["size"] = Size;
                                        drw["expmnth"] = exdt;
                                        // The 'MBI' row is appended here. Any exception from
                                        // Rows.Add reaches the outer catch and stops the remaining
                                        // grid rows.
                                        dtSaleU.Rows.Add(drw);


                                    }
                                }
                                // This runs for every grid row, whichever branch handled it.
                                distrec = distrec + 1;

                            }



                        }
                    }
                }
            }
            catch { }
        }
    }
}
