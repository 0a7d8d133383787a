/*
 * Copies every row of the purchase grid DGV_Purchase into a staging DataTable supplied by the
 * caller, updating a matching staged row or appending a new one. CheckInvTran does nothing when
 * the form field flag is 1. Otherwise it reads each grid row's cells, turning null cells into
 * zero, empty or "0" defaults. It calls CalcStkRate for that row before reading the stock rate,
 * and derives fallback rates from the purchase rate. Rows with a nonzero ColumnId are keyed as
 * 'MBIU' by sys plus the row's running position; rows with ColumnId zero are keyed as 'MBI' by
 * position alone. When the lookup or update throws, the catch block appends a fresh row. The table
 * must already have every column written here, since values go into columns whose names differ
 * from the grid meaning.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Microsoft.Office.Interop.Excel;
using Application = Microsoft.Office.Interop.Excel.Application;
using DataTable = System.Data.DataTable;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using MySql.Data.MySqlClient;

namespace Fenlevio.Entry
{
    public partial class Purchase : Form
    {
        /// <summary>
        /// Fills or refreshes dtPurU from the grid, one staged row per grid row, matched by the
        /// 1-based position w that is written into the dramt column. Because matching relies on
        /// dramt, calling this again on the same table after rows are inserted or deleted in the
        /// grid can land a grid row's values on a different staged row than before. Conversions
        /// outside the try blocks, such as Convert.ToDecimal or Convert.ToInt32 on non-numeric
        /// text, throw out of the method and leave earlier rows already written.
        /// </summary>
        private void CheckInvTran(DataTable dtPurU)
        {
            // When flag equals 1 the whole method is skipped and dtPurU is left exactly as the
            // caller passed it.
            if (flag != 1)
            {
                // Running position of the grid row being processed. It is incremented before use,
                // so the first row gets 1, the second 2, and so on. It is stored in dramt and used
                // as the lookup key, which ties each staged row to a grid position rather than to
                // a product.
                Int32 w = 0;

                // An empty grid adds nothing and changes nothing in dtPurU.
                if (DGV_Purchase.Rows.Count > 0)
                {
                    Int32 i = 0;
                    for (Int32 r = 0; r < DGV_Purchase.Rows.Count; r++)
                    {
                        // Special discount amount. It stays 0 for a null cell and is later stored
                        // as a decimal rather than as a string, unlike most other numeric fields.
                        decimal Spldisamt = 0;
                        if (DGV_Purchase.Rows[r].Cells["ColSpldisamt"].Value != null)
                        {
                            Spldisamt = Convert.ToDecimal(DGV_Purchase.Rows[r].Cells["ColSpldisamt"].Value);
                        }

                        // Text cells read through GlobalClass.ReplaceText here and below (size,
                        // expiry, product name, pack, code, tax type, mark and the tax flag
                        // columns) differ from those copied raw, such as IsSaleTx, Match, Mfg,
                        // Vat, invno, vctype and sys, which skip that call.
                        string ACYear = "";
                        if (DGV_Purchase.Rows[r].Cells["ColumnSize"].Value != null)
                        {
                            ACYear = GlobalClass.ReplaceText(DGV_Purchase.Rows[r].Cells["ColumnSize"].Value.ToString());
                        }

                        string IsSaleTx = "";
                        if (DGV_Purchase.Rows[r].Cells["ColIsSaleTax"].Value != null)
                        {
                            IsSaleTx = DGV_Purchase.Rows[r].Cells["ColIsSaleTax"].Value.ToString();
                        }

                        string Match = "";
                        if (DGV_Purchase.Rows[r].Cells["ColMatch"].Value != null)
                        {
                            Match = DGV_Purchase.Rows[r].Cells["ColMatch"].Value.ToString();
                        }

                        string Mfg = "";
                        if (DGV_Purchase.Rows[r].Cells["ColMfg"].Value != null)
                        {
                            Mfg = DGV_Purchase.Rows[r].Cells["ColMfg"].Value.ToString();
                        }

                        string Vat = "";
                        if (DGV_Purchase.Rows[r].Cells["ColVat"].Value != null)
                        {
                            Vat = DGV_Purchase.Rows[r].Cells["ColVat"].Value.ToString();
                        }

                        string ACExdt = "";
                        if (DGV_Purchase.Rows[r].Cells["ColumnExDt"].Value != null)
                        {
                            ACExdt = GlobalClass.ReplaceText(DGV_Purchase.Rows[r].Cells["ColumnExDt"].Value.ToString());
                        }

                        string BRNID = "";
                        if (DGV_Purchase.Rows[r].Cells["ColumnPrdName"].Value != null)
                        {
                            BRNID = GlobalClass.ReplaceText(DGV_Purchase.Rows[r].Cells["ColumnPrdName"].Value.ToString());
                        }

                        string Prdpack = "";
                        if (DGV_Purchase.Rows[r].Cells["ColPrdPack"].Value != null)
                        {
                            Prdpack = GlobalClass.ReplaceText(DGV_Purchase.Rows[r].Cells["ColPrdPack"].Value.ToString());
                        }

                        string unqbarcd = "";
                        if (DGV_Purchase.Rows[r].Cells["ColumnPrdCode"].Value != null)
                        {
                            unqbarcd = GlobalClass.ReplaceText(DGV_Purchase.Rows[r].Cells["ColumnPrdCode"].Value.ToString());
                        }

                        string taxdesc = "";
                        if (DGV_Purchase.Rows[r].Cells["ColumnTaxType"].Value != null)
                        {
                            taxdesc = GlobalClass.ReplaceText(DGV_Purchase.Rows[r].Cells["ColumnTaxType"].Value.ToString());
                        }

                        // Parsed from the cell's text, so the text must be a plain integer such as
                        // "3". Text like "3.0" or "" makes Convert.ToInt32 throw before any table
                        // write for this row.
                        Int32 RcvDt = 0;
                        if (DGV_Purchase.Rows[r].Cells["ColumnNB"].Value != null)
                        {
                            RcvDt = Convert.ToInt32(DGV_Purchase.Rows[r].Cells["ColumnNB"].Value.ToString());
                        }

                        string DisCper = "";
                        if (DGV_Purchase.Rows[r].Cells["ColumnMark"].Value != null)
                        {
                            DisCper = GlobalClass.ReplaceText(DGV_Purchase.Rows[r].Cells["ColumnMark"].Value.ToString());
                        }

                        string cr = "";
                        if (txtBillNo.Text != "")
                        {
                            cr = txtBillNo.Text;
                        }

                        string invno = "";
                        if (DGV_Purchase.Rows[r].Cells["ColumnType"].Value != null)
                        {
                            invno = DGV_Purchase.Rows[r].Cells["ColumnType"].Value.ToString();
                        }

                        // Defaults to "0" rather than "" so a missing unit still writes a
                        // numeric-looking value into UnitId.
                        string UnitId = "0";
                        if (DGV_Purchase.Rows[r].Cells["ColUnit"].Value != null)
                        {
                            UnitId = DGV_Purchase.Rows[r].Cells["ColUnit"].Value.ToString();
                        }

                        decimal name = 0;
                        if ((DGV_Purchase.Rows[r].Cells["ColumnPRate"].Visible == false) && (Convert.ToDouble(DGV_Purchase.Rows[r].Cells["ColumnPRate"].Value) == 0))
                        {
                            name = 0;
                        }
                        else if (Convert.ToDouble(DGV_Purchase.Rows[r].Cells["ColumnPRate"].Value) != 0)
                        {
                            name = Convert.ToDecimal(DGV_Purchase.Rows[r].Cells["ColumnPRate"].Value);
                        }

                        // MRP, resolved the same way as the purchase rate: the cell value when
                        // nonzero, else 0. It is written to the town column.
                        decimal town = 0;
                        if ((DGV_Purchase.Rows[r].Cells["ColumnMRP"].Visible == false) && (Convert.ToDouble(DGV_Purchase.Rows[r].Cells["ColumnMRP"].Value) == 0))
                        {
                            town = 0;
                        }
                        else if (Convert.ToDouble(DGV_Purchase.Rows[r].Cells["ColumnMRP"].Value) != 0)
                        {
                            town = Convert.ToDecimal(DGV_Purchase.Rows[r].Cells["ColumnMRP"].Value);
                        }

                        // Declared without an initial value, so the explicit else is needed to
                        // give it a value on the visible-and-zero path before it is used.
                        decimal FNsysid;
                        if ((DGV_Purchase.Rows[r].Cells["ColumnReRate"].Visible == false) && (Convert.ToDouble(DGV_Purchase.Rows[r].Cells["ColumnReRate"].Value) == 0))
                        {
                            FNsysid = 0;
                        }
                        else if (Convert.ToDouble(DGV_Purchase.Rows[r].Cells["ColumnReRate"].Value) != 0)
                        {
                            FNsysid = Convert.ToDecimal(DGV_Purchase.Rows[r].Cells["ColumnReRate"].Value);
                        }
                        else
                        {
                            FNsysid = 0;
                        }

                        // Runs before ColumnStkRate is read, so whatever it writes into that row's
                        // stock-rate cell is the value addr1 picks up. Moving this call after the
                        // read would stage the older cell value.
                        CalcStkRate(r);

                        // Stock rate, taken as-is after CalcStkRate. It does not fall back to the
                        // purchase rate when zero, unlike the rates that follow.
                        decimal addr1 = 0;
                        if (DGV_Purchase.Rows[r].Cells["ColumnStkRate"].Value != null)
                        {
                            addr1 = Convert.ToDecimal(DGV_Purchase.Rows[r].Cells["ColumnStkRate"].Value);
                        }

                        // Falls back to the purchase rate whenever this rate is zero or null,
                        // whether the column is hidden or visible. For example, with TrRate 0 and
                        // PRate 40, addr2 = 40; with TrRate 45, addr2 = 45.
                        decimal addr2 = 0;
                        if ((DGV_Purchase.Rows[r].Cells["ColumnTrRate"].Visible == false) && (Convert.ToDouble(DGV_Purchase.Rows[r].Cells["ColumnTrRate"].Value) == 0))
                        {
                            addr2 = name;
                        }
                        else if (Convert.ToDouble(DGV_Purchase.Rows[r].Cells["ColumnTrRate"].Value) != 0)
                        {
                            addr2 = Convert.ToDecimal(DGV_Purchase.Rows[r].Cells["ColumnTrRate"].Value);
                        }
                        else
                        {
                            addr2 = name;
                        }

                        // Rate1, with the same fallback to the purchase rate when zero. It is
                        // written to the invdt column despite that column's name.
                        decimal InvDt = 0;
                        if ((DGV_Purchase.Rows[r].Cells["ColumnRate1"].Visible == false) && (Convert.ToDouble(DGV_Purchase.Rows[r].Cells["ColumnRate1"].Value) == 0))
                        {
                            InvDt = name;
                        }
                        else if (Convert.ToDouble(DGV_Purchase.Rows[r].Cells["ColumnRate1"].Value) != 0)
                        {
                            InvDt = Convert.ToDecimal(DGV_Purchase.Rows[r].Cells["ColumnRate1"].Value);
                        }
                        else
                        {
                            InvDt = name;
                        }

                        // Rate2, with the same purchase-rate fallback. It is written to the pydis
                        // column.
                        decimal pydis = 0;
                        if ((DGV_Purchase.Rows[r].Cells["ColumnRate2"].Visible == false) && (Convert.ToDouble(DGV_Purchase.Rows[r].Cells["ColumnRate2"].Value) == 0))
                        {
                            pydis = name;
                        }
                        else if (Convert.ToDouble(DGV_Purchase.Rows[r].Cells["ColumnRate2"].Value) != 0)
                        {
                            pydis = Convert.ToDecimal(DGV_Purchase.Rows[r].Cells["ColumnRate2"].Value);
                        }
                        else
                        {
                            pydis = name;
                        }

                        // Rate3, with the same purchase-rate fallback, written to the Rate3
                        // column.
                        decimal Rate3 = 0;
                        if ((DGV_Purchase.Rows[r].Cells["ColumnRate3"].Visible == false) && (Convert.ToDouble(DGV_Purchase.Rows[r].Cells["ColumnRate3"].Value) == 0))
                        {
                            Rate3 = name;
                        }
                        else if (Convert.ToDouble(DGV_Purchase.Rows[r].Cells["ColumnRate3"].Value) != 0)
                        {
                            Rate3 = Convert.ToDecimal(DGV_Purchase.Rows[r].Cells["ColumnRate3"].Value);
                        }
                        else
                        {
                            Rate3 = name;
                        }

                        Int32 crid = 0;
                        if (DGV_Purchase.Rows[r].Cells["ColSType"].Value != null)
                        {
                            crid = Convert.ToInt32(DGV_Purchase.Rows[r].Cells["ColSType"].Value);
                        }

                        // Discount percent cell. This local is written to the mobile column, not
                        // to cramt, which receives town1 instead.
                        decimal cramt = 0;
                        if (DGV_Purchase.Rows[r].Cells["ColumnDiscp"].Value != null)
                        {
                            cramt = Convert.ToDecimal(DGV_Purchase.Rows[r].Cells["ColumnDiscp"].Value);
                        }

                        // Discount amount, written to the licno column. The drid column receives
                        // the tax amount drid1 instead.
                        decimal drid = 0;
                        if (DGV_Purchase.Rows[r].Cells["ColumnDiscAmt"].Value != null)
                        {
                            drid = Convert.ToDecimal(DGV_Purchase.Rows[r].Cells["ColumnDiscAmt"].Value);
                        }

                        // Quantity, written to invform and used in tin. The free quantity read
                        // next is not part of tin.
                        decimal invform = 0;
                        if (DGV_Purchase.Rows[r].Cells["ColumnQnty"].Value != null)
                        {
                            invform = Convert.ToDecimal(DGV_Purchase.Rows[r].Cells["ColumnQnty"].Value);
                        }

                        decimal cacr = 0;
                        if (DGV_Purchase.Rows[r].Cells["ColumnFree"].Value != null)
                        {
                            cacr = Convert.ToDecimal(DGV_Purchase.Rows[r].Cells["ColumnFree"].Value);
                        }

                        decimal invamt = 0;
                        if (DGV_Purchase.Rows[r].Cells["ColumnTotal"].Value != null)
                        {
                            invamt = Convert.ToDecimal(DGV_Purchase.Rows[r].Cells["ColumnTotal"].Value);
                        }

                        // Purchase value before discounts and tax: purchase rate times paid
                        // quantity, with free quantity excluded. Decimal multiplication adds
                        // scales, so 12.5 × 4 gives 50.0, stored as the string "50.0"
                        // (culture-formatted, so a comma-decimal culture writes "50,0").
                        decimal tin = 0;
                        tin = name * invform;

                        Int32 crnote = 0;
                        if (DGV_Purchase.Rows[r].Cells["ColumnTaxid"].Value != null)
                        {
                            crnote = Convert.ToInt32(DGV_Purchase.Rows[r].Cells["ColumnTaxid"].Value);
                        }

                        decimal drid1 = 0;
                        if (DGV_Purchase.Rows[r].Cells["ColumnTaxAmt"].Value != null)
                        {
                            drid1 = Convert.ToDecimal(DGV_Purchase.Rows[r].Cells["ColumnTaxAmt"].Value);
                        }

                        string vctype = "";
                        if (DGV_Purchase.Rows[r].Cells["ColumnBatchId"].Value != null)
                        {
                            vctype = DGV_Purchase.Rows[r].Cells["ColumnBatchId"].Value.ToString();
                        }

                        Int32 Usrid = 0;
                        if (DGV_Purchase.Rows[r].Cells["ColumnSysprd"].Value != null)
                        {
                            Usrid = Convert.ToInt32(DGV_Purchase.Rows[r].Cells["ColumnSysprd"].Value);
                        }

                        // Row id from ColumnId. A nonzero value sends the row down the 'MBIU' path
                        // keyed by sys, and zero sends it down the 'MBI' path keyed by position
                        // only.
                        Int32 fn00 = 0;
                        if (DGV_Purchase.Rows[r].Cells["ColumnId"].Value != null)
                        {
                            fn00 = Convert.ToInt32(DGV_Purchase.Rows[r].Cells["ColumnId"].Value);
                        }

                        Int32 town1 = 0;
                        if (DGV_Purchase.Rows[r].Cells["ColPSys"].Value != null)
                        {
                            town1 = Convert.ToInt32(DGV_Purchase.Rows[r].Cells["ColPSys"].Value);
                        }

                        // Together with w, this forms the lookup key for 'MBIU' rows. It is
                        // written unchanged into sys when a new row is created.
                        string sys = "";
                        if (DGV_Purchase.Rows[r].Cells["ColumnSysno"].Value != null)
                        {
                            sys = DGV_Purchase.Rows[r].Cells["ColumnSysno"].Value.ToString();
                        }

                        Int32 SlNo = 0;
                        if (DGV_Purchase.Rows[r].Cells["ColumnSlNo"].Value != null)
                        {
                            SlNo = Convert.ToInt32(DGV_Purchase.Rows[r].Cells["ColumnSlNo"].Value);
                        }

                        decimal SDisc = 0;
                        if (DGV_Purchase.Rows[r].Cells["ColumnSDisc"].Value != null)
                        {
                            SDisc = Convert.ToDecimal(DGV_Purchase.Rows[r].Cells["ColumnSDisc"].Value);
                        }

                        string TxOnQty = "";
                        if (DGV_Purchase.Rows[r].Cells["ColTxOnQty"].Value != null)
                        {
                            TxOnQty = GlobalClass.ReplaceText(DGV_Purchase.Rows[r].Cells["ColTxOnQty"].Value.ToString());
                        }

                        string TxOnRt = "";
                        if (DGV_Purchase.Rows[r].Cells["ColTxOnRt"].Value != null)
                        {
                            TxOnRt = GlobalClass.ReplaceText(DGV_Purchase.Rows[r].Cells["ColTxOnRt"].Value.ToString());
                        }

                        string TxAftDis = "";
                        if (DGV_Purchase.Rows[r].Cells["ColTxAftDis"].Value != null)
                        {
                            TxAftDis = GlobalClass.ReplaceText(DGV_Purchase.Rows[r].Cells["ColTxAftDis"].Value.ToString());
                        }

                        string TxBfDis = "";
                        if (DGV_Purchase.Rows[r].Cells["ColTxBfDis"].Value != null)
                        {
                            TxBfDis = GlobalClass.ReplaceText(DGV_Purchase.Rows[r].Cells["ColTxBfDis"].Value.ToString());
                        }

                        string TaxRt = "";
                        if (DGV_Purchase.Rows[r].Cells["ColTxRt"].Value != null)
                        {
                            TaxRt = GlobalClass.ReplaceText(DGV_Purchase.Rows[r].Cells["ColTxRt"].Value.ToString());
                        }

                        // The rate-on and rate flag columns from here down default to "0" for null
                        // cells and are copied as text without ReplaceText.
                        string SlRtOn = "0";
                        if (DGV_Purchase.Rows[r].Cells["ColSlRtOn"].Value != null)
                        {
                            SlRtOn = DGV_Purchase.Rows[r].Cells["ColSlRtOn"].Value.ToString();
                        }

                        string StkRtOn = "0";
                        if (DGV_Purchase.Rows[r].Cells["ColStkRtOn"].Value != null)
                        {
                            StkRtOn = DGV_Purchase.Rows[r].Cells["ColStkRtOn"].Value.ToString();
                        }

                        string TrnRtOn = "0";
                        if (DGV_Purchase.Rows[r].Cells["ColTrnRtOn"].Value != null)
                        {
                            TrnRtOn = DGV_Purchase.Rows[r].Cells["ColTrnRtOn"].Value.ToString();
                        }

                        string Rt1RtOn = "0";
                        if (DGV_Purchase.Rows[r].Cells["ColRt1RtOn"].Value != null)
                        {
                            Rt1RtOn = DGV_Purchase.Rows[r].Cells["ColRt1RtOn"].Value.ToString();
                        }

                        string Rt2RtOn = "0";
                        if (DGV_Purchase.Rows[r].Cells["ColRt2RtOn"].Value != null)
                        {
                            Rt2RtOn = DGV_Purchase.Rows[r].Cells["ColRt2RtOn"].Value.ToString();
                        }

                        string Rt3RtOn = "0";
                        if (DGV_Purchase.Rows[r].Cells["ColRt3RtOn"].Value != null)
                        {
                            Rt3RtOn = DGV_Purchase.Rows[r].Cells["ColRt3RtOn"].Value.ToString();
                        }

                        string SlRt = "0";
                        if (DGV_Purchase.Rows[r].Cells["ColSlRt"].Value != null)
                        {
                            SlRt = DGV_Purchase.Rows[r].Cells["ColSlRt"].Value.ToString();
                        }

                        string StkRt = "0";
                        if (DGV_Purchase.Rows[r].Cells["ColStkRt"].Value != null)
                        {
                            StkRt = DGV_Purchase.Rows[r].Cells["ColStkRt"].Value.ToString();
                        }

                        string TrnRt = "0";
                        if (DGV_Purchase.Rows[r].Cells["ColTrnRt"].Value != null)
                        {
                            TrnRt = DGV_Purchase.Rows[r].Cells["ColTrnRt"].Value.ToString();
                        }

                        string Rt1Rt = "0";
                        if (DGV_Purchase.Rows[r].Cells["ColRt1Rt"].Value != null)
                        {
                            Rt1Rt = DGV_Purchase.Rows[r].Cells["ColRt1Rt"].Value.ToString();
                        }

                        string Rt2Rt = "0";
                        if (DGV_Purchase.Rows[r].Cells["ColRt2Rt"].Value != null)
                        {
                            Rt2Rt = DGV_Purchase.Rows[r].Cells["ColRt2Rt"].Value.ToString();
                        }

                        string Rt3Rt = "0";
                        if (DGV_Purchase.Rows[r].Cells["ColRt3Rt"].Value != null)
                        {
                            Rt3Rt = DGV_Purchase.Rows[r].Cells["ColRt3Rt"].Value.ToString();
                        }

                        // Incremented for every grid row before the branch test, so w > 0 holds on
                        // each pass and the branch depends on fn00 alone.
                        w++;
                        DataRow[] dr;

                        // Both branches write the same set of columns. They differ only in the M
                        // marker and in whether sys is part of the lookup key.
                        if (fn00.ToString() != "0" && w > 0)
                        {
                            try
                            {
                                // The filter compares dramt with the text of w in quotes, for
                                // example dramt='3', so a staged row matches only if its dramt
                                // holds exactly that string. When nothing matches, dr is empty and
                                // dr[0] throws, which sends control to the catch block that
                                // appends a new row. Only the first match is updated if several
                                // share the key.
                                dr = dtPurU.Select("M = 'MBIU' and " + "sys='" + sys + "' and " + "dramt='" + w + "' ");
                                // Several grid values land in columns whose names do not describe
                                // them: quantity goes to invform, free to cacr, ReRate to
                                // fn_sysid, PRate to name, StkRate to addr1, TrRate to addr2, MRP
                                // to town, Rate1 to invdt, Rate2 to pydis, Sysprd to Usrid and
                                // Taxid to crnote. Anyone reading dtPurU must use this same
                                // mapping.
                                dr[0]["vctype"] = vctype.Trim();
                                dr[0]["invno"] = invno.Trim();
                                dr[0]["invform"] = invform.ToString().Trim();
                                dr[0]["cacr"] = cacr.ToString().Trim();
                                dr[0]["fn_sysid"] = FNsysid.ToString().Trim();
                                dr[0]["name"] = name.ToString().Trim();
                                dr[0]["addr1"] = addr1.ToString().Trim();
                                dr[0]["addr2"] = addr2.ToString().Trim();
                                dr[0]["town"] = town.ToString().Trim();
                                dr[0]["mobile"] = cramt.ToString().Trim();
                                dr[0]["tin"] = tin.ToString().Trim();
                                dr[0]["licno"] = drid.ToString().Trim();
                                dr[0]["invamt"] = invamt.ToString().Trim();
                                dr[0]["crid"] = crid.ToString().Trim();
                                dr[0]["crnote"] = crnote.ToString().Trim();
                                // The cramt column receives ColPSys (town1), while the local named
                                // cramt went to mobile above.
                                dr[0]["cramt"] = town1.ToString().Trim();
                                // The drid column receives the tax amount (drid1). The local named
                                // drid, the discount amount, went to licno.
                                dr[0]["drid"] = drid1.ToString().Trim();
                                dr[0]["Usrid"] = Usrid.ToString().Trim();
                                dr[0]["brnid"] = BRNID.Trim();
                                // Rewrites the key with the same position, so the row still
                                // matches on the next call as long as the grid order is unchanged.
                                dr[0]["dramt"] = w.ToString().Trim();
                                dr[0]["acyear"] = ACYear.Trim();
                                dr[0]["discper"] = DisCper.Trim();
                                dr[0]["rcvdt"] = RcvDt.ToString().Trim();
                                dr[0]["invdt"] = InvDt.ToString().Trim();
                                dr[0]["pydis"] = pydis.ToString().Trim();
                                dr[0]["Rate3"] = Rate3.ToString().Trim();
                                dr[0]["unqbarcd"] = unqbarcd.Trim();
                                dr[0]["taxdesc"] = taxdesc.Trim();
                                dr[0]["prdpack"] = Prdpack.Trim();
                                // ColumnId is stored here as text. This is the value that chose
                                // the 'MBIU' path.
                                dr[0]["sysrec"] = fn00.ToString().Trim();
                                dr[0]["taxrt"] = TaxRt.Trim();
                                dr[0]["TxBfDis"] = TxBfDis.Trim();
                                dr[0]["TxAftDis"] = TxAftDis.Trim();
                                dr[0]["TxOnRt"] = TxOnRt.Trim();
                                dr[0]["TxOnQty"] = TxOnQty.Trim();
                                dr[0]["SlRtOn"] = SlRtOn.Trim();
                                dr[0]["StkRtOn"] = StkRtOn.Trim();
                                dr[0]["TrnRtOn"] = TrnRtOn.Trim();
                                dr[0]["Rt1RtOn"] = Rt1RtOn.Trim();
                                dr[0]["Rt2RtOn"] = Rt2RtOn.Trim();
                                dr[0]["Rt3RtOn"] = Rt3RtOn.Trim();
                                dr[0]["SlRt"] = SlRt.Trim();
                                dr[0]["StkRt"] = StkRt.Trim();
                                dr[0]["TrnRt"] = TrnRt.Trim();
                                dr[0]["Rt1Rt"] = Rt1Rt.Trim();
                                dr[0]["Rt2Rt"] = Rt2Rt.Trim();
                                dr[0]["Rt3Rt"] = Rt3Rt.Trim();
                                dr[0]["UnitId"] = UnitId.Trim();
                                dr[0]["expmnth"] = ACExdt.Trim();
                                // IsSaleTx, Mfg and Vat are stored without Trim, and Spldisamt is
                                // stored as a decimal, unlike the trimmed strings around them.
                                dr[0]["IsSaleTx"] = IsSaleTx;
                                dr[0]["Spldisamt"] = Spldisamt;
                                dr[0]["Match"] = Match.Trim();
                                dr[0]["Mfg"] = Mfg;
                                dr[0]["Vat"] = Vat;
                            }
                            catch
                            {
                                // Reached on any exception in the try block, most often because
                                // the Select found no row with this key. A new row is built with M
                                // and sys set so that the next call's Select can find it.
                                DataRow row;
                                row = dtPurU.NewRow();
                                // Marks the row as belonging to a grid line with a nonzero
                                // ColumnId. The update filter searches on this marker.
                                row["M"] = "MBIU";
                                row["sys"] = sys;
                                row["vctype"] = vctype.Trim();
                                row["invno"] = invno.Trim();
                                row["invform"] = invform.ToString().Trim();
                                row["cacr"] = cacr.ToString().Trim();
                                row["fn_sysid"] = FNsysid.ToString().Trim();
                                row["name"] = name.ToString().Trim();
                                row["addr1"] = addr1.ToString().Trim();
                                row["addr2"] = addr2.ToString().Trim();
                                row["town"] = town.ToString().Trim();
                                row["mobile"] = cramt.ToString().Trim();
                                row["tin"] = tin.ToString().Trim();
                                row["licno"] = drid.ToString().Trim();
                                row["invamt"] = invamt.ToString().Trim();
                                row["crid"] = crid.ToString().Trim();
                                row["crnote"] = crnote.ToString().Trim();
                                row["cramt"] = town1.ToString().Trim();
                                row["drid"] = drid1.ToString().Trim();
                                row["Usrid"] = Usrid.ToString().Trim();
                                row["brnid"] = BRNID.Trim();
                                // Stores the position that the next call's filter compares
                                // against, as a string such as "3".
                                row["dramt"] = w.ToString().Trim();
                                row["acyear"] = ACYear.Trim();
                                row["discper"] = DisCper.Trim();
                                row["rcvdt"] = RcvDt.ToString().Trim();
                                row["invdt"] = InvDt.ToString().Trim();
                                row["pydis"] = pydis.ToString().Trim();
                                row["Rate3"] = Rate3.ToString().Trim();
                                row["unqbarcd"] = unqbarcd.Trim();
                                row["taxdesc"] = taxdesc.Trim();
                                row["prdpack"] = Prdpack.Trim();
                                row["sysrec"] = fn00.ToString().Trim();
                                row["taxrt"] = TaxRt.Trim();
                                row["TxBfDis"] = TxBfDis.Trim();
                                row["TxAftDis"] = TxAftDis.Trim();
                                row["TxOnRt"] = TxOnRt.Trim();
                                row["TxOnQty"] = TxOnQty.Trim();
                                row["SlRtOn"] = SlRtOn.Trim();
                                row["StkRtOn"] = StkRtOn.Trim();
                                row["TrnRtOn"] = TrnRtOn.Trim();
                                row["Rt1RtOn"] = Rt1RtOn.Trim();
                                row["Rt2RtOn"] = Rt2RtOn.Trim();
                                row["Rt3RtOn"] = Rt3RtOn.Trim();
                                row["SlRt"] = SlRt.Trim();
                                row["StkRt"] = StkRt.Trim();
                                row["TrnRt"] = TrnRt.Trim();
                                row["Rt1Rt"] = Rt1Rt.Trim();
                                row["Rt2Rt"] = Rt2Rt.Trim();
                                row["Rt3Rt"] = Rt3Rt.Trim();
                                row["UnitId"] = UnitId.Trim();
                                row["expmnth"] = ACExdt.Trim();
                                row["IsSaleTx"] = IsSaleTx;
                                row["Spldisamt"] = Spldisamt;
                                row["Match"] = Match.Trim();
                                row["Mfg"] = Mfg;
                                row["Vat"] = Vat;
                                // NewRow only creates a detached row with the table's schema. It
                                // joins dtPurU and becomes visible to later Select calls only
                                // after Rows.Add.
                                dtPurU.Rows.Add(row);
                            }
                        }
                        else if (fn00.ToString() == "0" && w > 0)
                        {
                            // Grid rows with ColumnId zero use this path. Their staged rows are
                            // marked 'MBI' and matched by position alone.
                            try
                            {
                                // Matches on the marker and position only, with sys left out of
                                // the key. An 'MBI' row therefore updates whichever 'MBI' row
                                // holds this dramt, whatever its sys value. An empty result makes
                                // dr[0] throw and leads to the append below.
                                dr = dtPurU.Select("M = 'MBI' and " + "dramt='" + w + "'");
                                dr[0]["vctype"] = vctype.Trim();
                                dr[0]["invno"] = invno.Trim();
                                dr[0]["invform"] = invform.ToString().Trim();
                                dr[0]["cacr"] = cacr.ToString().Trim();
                                dr[0]["fn_sysid"] = FNsysid.ToString().Trim();
                                dr[0]["name"] = name.ToString().Trim();
                                dr[0]["addr1"] = addr1.ToString().Trim();
                                dr[0]["addr2"] = addr2.ToString().Trim();
                                dr[0]["town"] = town.ToString().Trim();
                                dr[0]["mobile"] = cramt.ToString().Trim();
                                dr[0]["tin"] = tin.ToString().Trim();
                                dr[0]["licno"] = drid.ToString().Trim();
                                dr[0]["invamt"] = invamt.ToString().Trim();
                                dr[0]["crid"] = crid.ToString().Trim();
                                dr[0]["crnote"] = crnote.ToString().Trim();
                                dr[0]["cramt"] = town1.ToString().Trim();
                                dr[0]["drid"] = drid1.ToString().Trim();
                                dr[0]["Usrid"] = Usrid.ToString().Trim();
                                dr[0]["brnid"] = BRNID.Trim();
                                dr[0]["dramt"] = w.ToString().Trim();
                                dr[0]["acyear"] = ACYear.Trim();
                                dr[0]["discper"] = DisCper.Trim();
                                dr[0]["rcvdt"] = RcvDt.ToString().Trim();
                                dr[0]["invdt"] = InvDt.ToString().Trim();
                                dr[0]["pydis"] = pydis.ToString().Trim();
                                dr[0]["Rate3"] = Rate3.ToString().Trim();
                                dr[0]["unqbarcd"] = unqbarcd.Trim();
                                dr[0]["taxdesc"] = taxdesc.Trim();
                                dr[0]["prdpack"] = Prdpack.Trim();
                                // For this path the stored sysrec is always "0", since fn00 was
                                // zero to reach here.
                                dr[0]["sysrec"] = fn00.ToString().Trim();
                                dr[0]["taxrt"] = TaxRt.Trim();
                                dr[0]["TxBfDis"] = TxBfDis.Trim();
                                dr[0]["TxAftDis"] = TxAftDis.Trim();
                                dr[0]["TxOnRt"] = TxOnRt.Trim();
                                dr[0]["TxOnQty"] = TxOnQty.Trim();
                                dr[0]["SlRtOn"] = SlRtOn.Trim();
                                dr[0]["StkRtOn"] = StkRtOn.Trim();
                                dr[0]["TrnRtOn"] = TrnRtOn.Trim();
                                dr[0]["Rt1RtOn"] = Rt1RtOn.Trim();
                                dr[0]["Rt2RtOn"] = Rt2RtOn.Trim();
                                dr[0]["Rt3RtOn"] = Rt3RtOn.Trim();
                                dr[0]["SlRt"] = SlRt.Trim();
                                dr[0]["StkRt"] = StkRt.Trim();
                                dr[0]["TrnRt"] = TrnRt.Trim();
                                dr[0]["Rt1Rt"] = Rt1Rt.Trim();
                                dr[0]["Rt2Rt"] = Rt2Rt.Trim();
                                dr[0]["Rt3Rt"] = Rt3Rt.Trim();
                                dr[0]["UnitId"] = UnitId.Trim();
                                dr[0]["expmnth"] = ACExdt.Trim();
                                dr[0]["IsSaleTx"] = IsSaleTx;
                                dr[0]["Spldisamt"] = Spldisamt;
                                dr[0]["Match"] = Match.Trim();
                                dr[0]["Mfg"] = Mfg;
                                dr[0]["Vat"] = Vat;
                            }
                            catch
                            {
                                // Appends a new 'MBI' row when the lookup or update failed.
                                // Otherwise it is the same as the 'MBIU' append.
                                DataRow row;
                                row = dtPurU.NewRow();
                                // Marker that the 'MBI' lookup filter searches for.
                                row["M"] = "MBI";
                                // The sys value is stored even though the 'MBI' filter does not
                                // use it.
                                row["sys"] = sys;
                                row["vctype"] = vctype.Trim();
                                row["invno"] = invno.Trim();
                                row["invform"] = invform.ToString().Trim();
                                row["cacr"] = cacr.ToString().Trim();
                                row["fn_sysid"] = FNsysid.ToString().Trim();
                                row["name"] = name.ToString().Trim();
                                row["addr1"] = addr1.ToString().Trim();
                                row["addr2"] = addr2.ToString().Trim();
                                row["town"] = town.ToString().Trim();
                                row["mobile"] = cramt.ToString().Trim();
                                row["tin"] = tin.ToString().Trim();
                                row["licno"] = drid.ToString().Trim();
                                row["invamt"] = invamt.ToString().Trim();
                                row["crid"] = crid.ToString().Trim();
                                row["crnote"] = crnote.ToString().Trim();
                                row["cramt"] = town1.ToString().Trim();
                                row["drid"] = drid1.ToString().Trim();
                                row["Usrid"] = Usrid.ToString().Trim();
                                row["brnid"] = BRNID.Trim();
                                row["dramt"] = w.ToString().Trim();
                                row["acyear"] = ACYear.Trim();
                                row["discper"] = DisCper.Trim();
                                row["rcvdt"] = RcvDt.ToString().Trim();
                                row["invdt"] = InvDt.ToString().Trim();
                                row["pydis"] = pydis.ToString().Trim();
                                row["Rate3"] = Rate3.ToString().Trim();
                                row["unqbarcd"] = unqbarcd.Trim();
                                row["taxdesc"] = taxdesc.Trim();
                                row["prdpack"] = Prdpack.Trim();
                                row["sysrec"] = fn00.ToString().Trim();
                                row["taxrt"] = TaxRt.Trim();
                                row["TxBfDis"] = TxBfDis.Trim();
                                row["TxAftDis"] = TxAftDis.Trim();
                                row["TxOnRt"] = TxOnRt.Trim();
                                row["TxOnQty"] = TxOnQty.Trim();
                                row["SlRtOn"] = SlRtOn.Trim();
                                row["StkRtOn"] = StkRtOn.Trim();
                                row["TrnRtOn"] = TrnRtOn.Trim();
                                row["Rt1RtOn"] = Rt1RtOn.Trim();
                                row["Rt2RtOn"] = Rt2RtOn.Trim();
                                row["Rt3RtOn"] = Rt3RtOn.Trim();
                                row["SlRt"] = SlRt.Trim();
                                row["StkRt"] = StkRt.Trim();
                                row["TrnRt"] = TrnRt.Trim();
                                row["Rt1Rt"] = Rt1Rt.Trim();
                                row["Rt2Rt"] = Rt2Rt.Trim();
                                row["Rt3Rt"] = Rt3Rt.Trim();
                                row["UnitId"] = UnitId.Trim();
                                row["expmnth"] = ACExdt.Trim();
                                row["IsSaleTx"] = IsSaleTx;
                                row["Spldisamt"] = Spldisamt;
                                row["Match"] = Match.Trim();
                                row["Mfg"] = Mfg;
                                row["Vat"] = Vat;
                                // Adding the row here lets a later call with the same position
                                // find and update it instead of appending a duplicate.
                                dtPurU.Rows.Add(row);
                            }
                        }
                        // Counts processed rows in step with r. Nothing in this method reads it.
                        i++;
                    }
                }
            }
        }
    }
}
