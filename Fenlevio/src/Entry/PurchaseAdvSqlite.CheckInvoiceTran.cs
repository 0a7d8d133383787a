/*
 * Copies the lines of the DGV_Purchase grid into the caller's DataTable dtPurU as detail rows
 * whose M column is 'MBIU' or 'MBI'. CheckInvTran reads each grid row's cells into locals, turning
 * an empty cell into "", "0" or 0 and letting most zero rate cells fall back to the purchase rate.
 * It then writes those locals to a dtPurU row under fixed column names, several of which differ
 * from the grid column the value came from. A row with a value in ColumnSysno is stored as 'MBIU'
 * with that value in sys; a row without one is stored as 'MBI'. Both kinds carry the row's 1-based
 * position in dramt, and a row is looked up by these keys and overwritten, or added when the
 * lookup fails.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
namespace Fenlevio.Entry
{
    public partial class PurchaseAdvSqlite : Form
    {
        //------------------Common-------------------------
        private void CheckInvTran(DataTable dtPurU)
        {
            //---------------------------
            try
            {
                // Runs only when flag is not 1. The detail rows of an earlier call are removed
                // first, so a line deleted or moved in the grid leaves no row behind. For each grid
                // row, this updates or adds one detail row in dtPurU, keyed by the row's 1-based
                // position. Any exception anywhere in the loop is swallowed by the outer catch. The
                // rest of the rows are then skipped, and rows already written to dtPurU stay as
                // they are.
                if (flag != 1)
                {
                    // dtPurU.Select returns its own DataRow array, so removing rows while walking
                    // that array does not disturb the loop. Walking dtPurU.Rows directly while
                    // removing from it would throw InvalidOperationException, because the
                    // collection would change under its enumerator. The filter matches both detail
                    // kinds and leaves rows with any other M value in the table.
                    foreach (DataRow oldLine in dtPurU.Select("M = 'MBI' or M = 'MBIU'"))
                    {
                        // Rows.Remove takes the row out of the table at once instead of marking it
                        // Deleted, so no later Select in this method can match it again.
                        dtPurU.Rows.Remove(oldLine);
                    }
                    //******** Detail Save
                    if (DGV_Purchase.Rows.Count > 0)
                    {
                        // l is raised by one before each grid row is stored. It starts at 0 and
                        // rises for every row, skipped or not, so it equals j + 1 and never
                        // repeats within one call. The first grid row gets key 1, the second key
                        // 2, and so on.
                        int l = 0;
                        // Rows.Count counts every row the grid holds. When the grid allows adding
                        // rows, this includes the blank entry at the bottom. Its null cells fall
                        // to the defaults below, so it is stored like any other line.
                        for (int j = 0; j < DGV_Purchase.Rows.Count; j++)
                        {
                            //-------------------------------------------
                            decimal DiscnS = 0;
                            // A null cell leaves DiscnS at 0. A value that is not a number makes
                            // Convert.ToDecimal throw, and the outer catch then ends the whole
                            // pass. Unlike the other amounts, DiscnS is later written to Spldisamt
                            // as a decimal, not as a formatted string.
                            if (DGV_Purchase.Rows[j].Cells["ColSpldisamt"].Value != null)
                                DiscnS = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColSpldisamt"].Value);

                            //-------------------------------------------
                            string acyear1;
                            // The ColumnSize text passes through GlobalClass.ReplaceText and is
                            // stored in the acyear column. An empty cell gives an empty string,
                            // not "0".
                            if (DGV_Purchase.Rows[j].Cells["ColumnSize"].Value != null)
                            {
                                acyear1 = GlobalClass.ReplaceText(DGV_Purchase.Rows[j].Cells["ColumnSize"].Value.ToString());
                            }
                            else
                                acyear1 = "";

                            //--------------------------------------------------
                            string ColIsSaleTax;
                            // ColIsSaleTax, ColMatch, ColMfg and ColVat are read with plain
                            // ToString, without GlobalClass.ReplaceText, and default to an empty
                            // string. Of the four, only Match is trimmed when written, so spaces
                            // around the other three reach dtPurU unchanged.
                            if (DGV_Purchase.Rows[j].Cells["ColIsSaleTax"].Value != null)
                                ColIsSaleTax = DGV_Purchase.Rows[j].Cells["ColIsSaleTax"].Value.ToString();
                            else
                                ColIsSaleTax = "";

                            //--------------------------------------------------
                            string ColMatch;
                            if (DGV_Purchase.Rows[j].Cells["ColMatch"].Value != null)
                                ColMatch = DGV_Purchase.Rows[j].Cells["ColMatch"].Value.ToString();
                            else
                                ColMatch = "";

                            //--------------------------------------------------
                            string ColMfg;
                            if (DGV_Purchase.Rows[j].Cells["ColMfg"].Value != null)
                                ColMfg = DGV_Purchase.Rows[j].Cells["ColMfg"].Value.ToString();
                            else
                                ColMfg = "";

                            //--------------------------------------------------
                            string ColVat;
                            if (DGV_Purchase.Rows[j].Cells["ColVat"].Value != null)
                                ColVat = DGV_Purchase.Rows[j].Cells["ColVat"].Value.ToString();
                            else
                                ColVat = "";

                            //-----------
                            string expmnth;
                            // The ColumnExDt text is kept as a string after
                            // GlobalClass.ReplaceText; no date parsing happens here. It is stored
                            // in the expmnth column.
                            if (DGV_Purchase.Rows[j].Cells["ColumnExDt"].Value != null)
                            {
                                expmnth = GlobalClass.ReplaceText(DGV_Purchase.Rows[j].Cells["ColumnExDt"].Value.ToString());
                            }
                            else
                                expmnth = "";

                            //----------------------
                            string branchid;
                            // branchid holds the ColumnPrdName cell after GlobalClass.ReplaceText,
                            // and it is written to the brnid column.
                            if (DGV_Purchase.Rows[j].Cells["ColumnPrdName"].Value != null)
                            {
                                branchid = GlobalClass.ReplaceText(DGV_Purchase.Rows[j].Cells["ColumnPrdName"].Value.ToString());
                            }
                            else
                                branchid = "";

                            //----------------------
                            string prdpac;
                            // The ColPrdPack text becomes prdpac and is stored in the prdpack
                            // column.
                            if (DGV_Purchase.Rows[j].Cells["ColPrdPack"].Value != null)
                            {
                                prdpac = GlobalClass.ReplaceText(DGV_Purchase.Rows[j].Cells["ColPrdPack"].Value.ToString());
                            }
                            else
                                prdpac = "";
                            //----------------------
                            string unqbar;
                            // The ColumnPrdCode text becomes unqbar and is stored in the unqbarcd
                            // column.
                            if (DGV_Purchase.Rows[j].Cells["ColumnPrdCode"].Value != null)
                            {
                                unqbar = GlobalClass.ReplaceText(DGV_Purchase.Rows[j].Cells["ColumnPrdCode"].Value.ToString());
                            }
                            else
                                unqbar = "";

                            //----------------------
                            string taxdesc;
                            // The ColumnTaxType text becomes taxdesc and is stored in the taxdesc
                            // column of the same name.
                            if (DGV_Purchase.Rows[j].Cells["ColumnTaxType"].Value != null)
                            {
                                taxdesc = GlobalClass.ReplaceText(DGV_Purchase.Rows[j].Cells["ColumnTaxType"].Value.ToString());
                            }
                            else
                                taxdesc = "";

                            //----------------------
                            int invdt;
                            // The cell is turned to text first and then parsed with
                            // Convert.ToInt32(string). A value such as "5" gives 5, but "5.0" or
                            // an empty string throws FormatException, and the outer catch then
                            // stops the pass. The number ends up in the rcvdt column, not in
                            // invdt.
                            if (DGV_Purchase.Rows[j].Cells["ColumnNB"].Value != null)
                            {
                                invdt = Convert.ToInt32(DGV_Purchase.Rows[j].Cells["ColumnNB"].Value.ToString());
                            }
                            else
                                invdt = 0;

                            //----------
                            string discper;
                            // The ColumnMark text, after GlobalClass.ReplaceText, becomes discper
                            // and is stored in the discper column.
                            if (DGV_Purchase.Rows[j].Cells["ColumnMark"].Value != null)
                            {
                                discper = GlobalClass.ReplaceText(DGV_Purchase.Rows[j].Cells["ColumnMark"].Value.ToString());
                            }
                            else
                                discper = "";

                            //----------
                            string crnote;
                            if (txtBillNo.Text != "")
                            {
                                crnote = txtBillNo.Text;
                            }
                            else
                                crnote = "";

                            //-------------
                            string invno;
                            // The ColumnType text is taken as it is, without
                            // GlobalClass.ReplaceText, and stored in the invno column after Trim.
                            if (DGV_Purchase.Rows[j].Cells["ColumnType"].Value != null)
                            {
                                invno = DGV_Purchase.Rows[j].Cells["ColumnType"].Value.ToString();
                            }
                            else
                                invno = "";

                            //------------
                            string UnId;
                            // Unlike most text cells, an empty unit cell defaults to "0" rather
                            // than "". The value is written to UnitId as text and is not checked
                            // to be a number.
                            if (DGV_Purchase.Rows[j].Cells["ColUnit"].Value != null)
                            {
                                UnId = DGV_Purchase.Rows[j].Cells["ColUnit"].Value.ToString();
                            }
                            else
                                UnId = "0";

                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            decimal name;
                            if (DGV_Purchase.Rows[j].Cells["ColumnPRate"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[j].Cells["ColumnPRate"].Value) == 0)
                            {
                                name = 0;
                            }
                            else if (Convert.ToDouble(DGV_Purchase.Rows[j].Cells["ColumnPRate"].Value) != 0)
                            {
                                name = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnPRate"].Value);
                            }
                            else
                                name = 0;

                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            decimal addr2;
                            // The same rule as for the purchase rate applies: a nonzero ColumnMRP
                            // value is kept, and anything else gives 0. The result goes to the
                            // town column, not to addr2.
                            if (DGV_Purchase.Rows[j].Cells["ColumnMRP"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[j].Cells["ColumnMRP"].Value) == 0)
                            {
                                addr2 = 0;
                            }
                            else if (Convert.ToDouble(DGV_Purchase.Rows[j].Cells["ColumnMRP"].Value) != 0)
                            {
                                addr2 = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnMRP"].Value);
                            }
                            else
                                addr2 = 0;

                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            decimal town;
                            // The same rule applies: a nonzero ColumnReRate value is kept and a
                            // zero gives 0. The result is written to the fn_sysid column.
                            if (DGV_Purchase.Rows[j].Cells["ColumnReRate"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[j].Cells["ColumnReRate"].Value) == 0)
                            {
                                town = 0;
                            }
                            else if (Convert.ToDouble(DGV_Purchase.Rows[j].Cells["ColumnReRate"].Value) != 0)
                            {
                                town = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnReRate"].Value);
                            }
                            else
                                town = 0;

                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            decimal addr1;
                            decimal fn_sysid;
                            // A zero or empty ColumnStkRate falls back to the purchase rate in
                            // name, whether the column is visible or not. For example, with PRate
                            // 12.50 and StkRate 0, addr1 is 12.50; with StkRate 13.00, it is
                            // 13.00. addr1 is what reaches the addr1 column.
                            if (DGV_Purchase.Rows[j].Cells["ColumnStkRate"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[j].Cells["ColumnStkRate"].Value) == 0)
                            {
                                addr1 = name;
                                fn_sysid = 0;
                            }
                            else if (Convert.ToDouble(DGV_Purchase.Rows[j].Cells["ColumnStkRate"].Value) != 0)
                            {
                                addr1 = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnStkRate"].Value);
                                fn_sysid = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnStkRate"].Value);
                            }
                            else
                            {
                                addr1 = name;
                                fn_sysid = 0;
                            }

                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            decimal addr2_a;
                            // ColumnTrRate follows the stock-rate rule: a nonzero value is kept,
                            // and zero or empty falls back to name. The result is written to the
                            // addr2 column.
                            if (DGV_Purchase.Rows[j].Cells["ColumnTrRate"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[j].Cells["ColumnTrRate"].Value) == 0)
                            {
                                addr2_a = name;
                            }
                            else if (Convert.ToDouble(DGV_Purchase.Rows[j].Cells["ColumnTrRate"].Value) != 0)
                            {
                                addr2_a = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnTrRate"].Value);
                            }
                            else
                                addr2_a = name;

                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            decimal invdt_a;
                            // A zero ColumnRate1 falls back to name. The result is written to the
                            // invdt column, while the ColumnNB number goes to rcvdt.
                            if (DGV_Purchase.Rows[j].Cells["ColumnRate1"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[j].Cells["ColumnRate1"].Value) == 0)
                            {
                                invdt_a = name;
                            }
                            else if (Convert.ToDouble(DGV_Purchase.Rows[j].Cells["ColumnRate1"].Value) != 0)
                            {
                                invdt_a = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnRate1"].Value);
                            }
                            else
                                invdt_a = name;

                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            decimal pydis;
                            // A zero ColumnRate2 falls back to name, so with PRate 12.50 and Rate2
                            // 0, pydis is 12.50. It is stored in the pydis column.
                            if (DGV_Purchase.Rows[j].Cells["ColumnRate2"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[j].Cells["ColumnRate2"].Value) == 0)
                            {
                                pydis = name;
                            }
                            else if (Convert.ToDouble(DGV_Purchase.Rows[j].Cells["ColumnRate2"].Value) != 0)
                            {
                                pydis = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnRate2"].Value);
                            }
                            else
                                pydis = name;

                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            decimal Rate3;
                            // A zero ColumnRate3 falls back to name, in the same way as Rate1 and
                            // Rate2, and is stored in the Rate3 column.
                            if (DGV_Purchase.Rows[j].Cells["ColumnRate3"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[j].Cells["ColumnRate3"].Value) == 0)
                            {
                                Rate3 = name;
                            }
                            else if (Convert.ToDouble(DGV_Purchase.Rows[j].Cells["ColumnRate3"].Value) != 0)
                            {
                                Rate3 = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnRate3"].Value);
                            }
                            else
                                Rate3 = name;

                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            int crid;
                            // Convert.ToInt32 on the cell object gives 0 for null as well. A
                            // string cell must hold a whole number, or it throws and the outer
                            // catch ends the pass.
                            if (DGV_Purchase.Rows[j].Cells["ColSType"].Value != null)
                            {
                                crid = Convert.ToInt32(DGV_Purchase.Rows[j].Cells["ColSType"].Value);
                            }
                            else
                                crid = 0;

                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            decimal mobile;
                            // The ColumnDiscp value becomes mobile and is written to the mobile
                            // column as formatted decimal text.
                            if (DGV_Purchase.Rows[j].Cells["ColumnDiscp"].Value != null)
                            {
                                mobile = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnDiscp"].Value);
                            }
                            else
                                mobile = 0;

                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            decimal licno;
                            // The ColumnDiscAmt value is taken as shown in the grid and is not
                            // recomputed from the percentage. It is stored in licno.
                            if (DGV_Purchase.Rows[j].Cells["ColumnDiscAmt"].Value != null)
                            {
                                licno = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnDiscAmt"].Value);
                            }
                            else
                                licno = 0;

                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            decimal invform;
                            // The quantity in invform feeds tin below and is also stored in the
                            // invform column.
                            if (DGV_Purchase.Rows[j].Cells["ColumnQnty"].Value != null)
                            {
                                invform = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnQnty"].Value);
                            }
                            else
                                invform = 0;

                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            decimal cacr;
                            // The ColumnFree quantity is stored in cacr. It is not added into tin.
                            if (DGV_Purchase.Rows[j].Cells["ColumnFree"].Value != null)
                            {
                                cacr = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnFree"].Value);
                            }
                            else
                                cacr = 0;

                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            decimal invamt;
                            // The line total is copied from the grid as it stands, so invamt and
                            // tin can differ when a discount, tax or free quantity applies.
                            if (DGV_Purchase.Rows[j].Cells["ColumnTotal"].Value != null)
                            {
                                invamt = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnTotal"].Value);
                            }
                            else
                                invamt = 0;

                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            decimal tin;
                            // tin is the purchase rate times the paid quantity, with no discount,
                            // tax or free quantity. For example, 12.50m × 4m gives 50.00m, which
                            // is stored as "50.00". When the purchase rate fell to 0 above, tin is
                            // 0 whatever the quantity.
                            tin = name * invform;

                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            int drid;
                            // The tax id is written to the crnote column, not to drid.
                            if (DGV_Purchase.Rows[j].Cells["ColumnTaxid"].Value != null)
                            {
                                drid = Convert.ToInt32(DGV_Purchase.Rows[j].Cells["ColumnTaxid"].Value);
                            }
                            else
                                drid = 0;

                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            decimal cramt;
                            // The tax amount is written to the drid column, not to cramt.
                            if (DGV_Purchase.Rows[j].Cells["ColumnTaxAmt"].Value != null)
                            {
                                cramt = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnTaxAmt"].Value);
                            }
                            else
                                cramt = 0;

                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            string vctype;
                            // The ColumnBatchId text is taken without GlobalClass.ReplaceText and
                            // stored in vctype.
                            if (DGV_Purchase.Rows[j].Cells["ColumnBatchId"].Value != null)
                            {
                                vctype = DGV_Purchase.Rows[j].Cells["ColumnBatchId"].Value.ToString();
                            }
                            else
                                vctype = "";

                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            int Brn;
                            // The ColumnSysprd number is written to the Usrid column.
                            if (DGV_Purchase.Rows[j].Cells["ColumnSysprd"].Value != null)
                            {
                                Brn = Convert.ToInt32(DGV_Purchase.Rows[j].Cells["ColumnSysprd"].Value);
                            }
                            else
                                Brn = 0;

                            //--------- id

                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            int SysRecNo;
                            // The ColumnId number goes to the sysrec column. An empty cell gives
                            // 0, so a line with no id is stored with sysrec "0".
                            if (DGV_Purchase.Rows[j].Cells["ColumnId"].Value != null)
                            {
                                SysRecNo = Convert.ToInt32(DGV_Purchase.Rows[j].Cells["ColumnId"].Value);
                            }
                            else
                                SysRecNo = 0;



                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            int PSys;
                            // The ColPSys number is written to the cramt column.
                            if (DGV_Purchase.Rows[j].Cells["ColPSys"].Value != null)
                            {
                                PSys = Convert.ToInt32(DGV_Purchase.Rows[j].Cells["ColPSys"].Value);
                            }
                            else
                                PSys = 0;

                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            string Psysno;
                            // Psysno decides which branch stores the row. Any non-empty text, even
                            // a single space, sends it to the 'MBIU' branch with that text as its
                            // sys key. Only a null cell or an empty string gives 'MBI'. The value
                            // is not trimmed before it goes into the filter or into sys.
                            if (DGV_Purchase.Rows[j].Cells["ColumnSysno"].Value != null)
                            {
                                Psysno = DGV_Purchase.Rows[j].Cells["ColumnSysno"].Value.ToString();
                            }
                            else
                                Psysno = "";

                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            int SlNo;
                            if (DGV_Purchase.Rows[j].Cells["ColumnSlNo"].Value != null)
                            {
                                SlNo = Convert.ToInt32(DGV_Purchase.Rows[j].Cells["ColumnSlNo"].Value);
                            }
                            else
                                SlNo = 0;




                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            decimal Sdisc;
                            if (DGV_Purchase.Rows[j].Cells["ColumnSDisc"].Value != null)
                            {
                                Sdisc = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnSDisc"].Value);
                            }
                            else
                                Sdisc = 0;



                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            string TxOnQty;
                            // The five tax flags TxOnQty, TxOnRt, TxAftDis, TxBfDis and TxRt pass
                            // through GlobalClass.ReplaceText and default to an empty string.
                            if (DGV_Purchase.Rows[j].Cells["ColTxOnQty"].Value != null)
                            {
                                TxOnQty = GlobalClass.ReplaceText(DGV_Purchase.Rows[j].Cells["ColTxOnQty"].Value.ToString());
                            }
                            else
                                TxOnQty = "";


                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            string TxOnRt;
                            if (DGV_Purchase.Rows[j].Cells["ColTxOnRt"].Value != null)
                            {
                                TxOnRt = GlobalClass.ReplaceText(DGV_Purchase.Rows[j].Cells["ColTxOnRt"].Value.ToString());
                            }
                            else
                                TxOnRt = "";
                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            string TxAftDis;
                            if (DGV_Purchase.Rows[j].Cells["ColTxAftDis"].Value != null)
                            {
                                TxAftDis = GlobalClass.ReplaceText(DGV_Purchase.Rows[j].Cells["ColTxAftDis"].Value.ToString());
                            }
                            else
                                TxAftDis = "";

                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            string TxBfDis;
                            if (DGV_Purchase.Rows[j].Cells["ColTxBfDis"].Value != null)
                            {
                                TxBfDis = GlobalClass.ReplaceText(DGV_Purchase.Rows[j].Cells["ColTxBfDis"].Value.ToString());
                            }
                            else
                                TxBfDis = "";
                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            string TxRt;
                            // TxRt is stored in the taxrt column; the other four tax flags keep
                            // their own names.
                            if (DGV_Purchase.Rows[j].Cells["ColTxRt"].Value != null)
                            {
                                TxRt = GlobalClass.ReplaceText(DGV_Purchase.Rows[j].Cells["ColTxRt"].Value.ToString());
                            }
                            else
                                TxRt = "";

                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            string SlRtOn;
                            // The six "RtOn" values are raw cell text, without
                            // GlobalClass.ReplaceText. An empty cell defaults to "0", not "".
                            if (DGV_Purchase.Rows[j].Cells["ColSlRtOn"].Value != null)
                            {
                                SlRtOn = DGV_Purchase.Rows[j].Cells["ColSlRtOn"].Value.ToString();
                            }
                            else
                                SlRtOn = "0";

                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            string StkRtOn;
                            if (DGV_Purchase.Rows[j].Cells["ColStkRtOn"].Value != null)
                            {
                                StkRtOn = DGV_Purchase.Rows[j].Cells["ColStkRtOn"].Value.ToString();
                            }
                            else
                                StkRtOn = "0";

                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            string TrnRtOn;
                            if (DGV_Purchase.Rows[j].Cells["ColTrnRtOn"].Value != null)
                            {
                                TrnRtOn = DGV_Purchase.Rows[j].Cells["ColTrnRtOn"].Value.ToString();
                            }
                            else
                                TrnRtOn = "0";
                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            string Rt1RtOn;
                            if (DGV_Purchase.Rows[j].Cells["ColRt1RtOn"].Value != null)
                            {
                                Rt1RtOn = DGV_Purchase.Rows[j].Cells["ColRt1RtOn"].Value.ToString();
                            }
                            else
                                Rt1RtOn = "0";

                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            string Rt2RtOn;
                            if (DGV_Purchase.Rows[j].Cells["ColRt2RtOn"].Value != null)
                            {
                                Rt2RtOn = DGV_Purchase.Rows[j].Cells["ColRt2RtOn"].Value.ToString();
                            }
                            else
                                Rt2RtOn = "0";

                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            string Rt3RtOn;
                            if (DGV_Purchase.Rows[j].Cells["ColRt3RtOn"].Value != null)
                            {
                                Rt3RtOn = DGV_Purchase.Rows[j].Cells["ColRt3RtOn"].Value.ToString();
                            }
                            else
                                Rt3RtOn = "0";


                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            string SlRt;
                            // The six "Rt" values also default to "0" and are stored as text
                            // without checking that they are numbers. They are kept apart from the
                            // decimal rates read above.
                            if (DGV_Purchase.Rows[j].Cells["ColSlRt"].Value != null)
                            {
                                SlRt = DGV_Purchase.Rows[j].Cells["ColSlRt"].Value.ToString();
                            }
                            else
                                SlRt = "0";

                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            string StkRt;
                            if (DGV_Purchase.Rows[j].Cells["ColStkRt"].Value != null)
                            {
                                StkRt = DGV_Purchase.Rows[j].Cells["ColStkRt"].Value.ToString();
                            }
                            else
                                StkRt = "0";

                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            string TrnRt;
                            if (DGV_Purchase.Rows[j].Cells["ColTrnRt"].Value != null)
                            {
                                TrnRt = DGV_Purchase.Rows[j].Cells["ColTrnRt"].Value.ToString();
                            }
                            else
                                TrnRt = "0";

                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            string Rt1Rt;
                            if (DGV_Purchase.Rows[j].Cells["ColRt1Rt"].Value != null)
                            {
                                Rt1Rt = DGV_Purchase.Rows[j].Cells["ColRt1Rt"].Value.ToString();
                            }
                            else
                                Rt1Rt = "0";

                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            string Rt2Rt;
                            if (DGV_Purchase.Rows[j].Cells["ColRt2Rt"].Value != null)
                            {
                                Rt2Rt = DGV_Purchase.Rows[j].Cells["ColRt2Rt"].Value.ToString();
                            }
                            else
                                Rt2Rt = "0";

                            //>>>>>>>>>>>>>>>>>>>>>>>>>><
                            string Rt3Rt;
                            if (DGV_Purchase.Rows[j].Cells["ColRt3Rt"].Value != null)
                            {
                                Rt3Rt = DGV_Purchase.Rows[j].Cells["ColRt3Rt"].Value.ToString();
                            }
                            else
                                Rt3Rt = "0";

                            //----------------------------------- vochtype 
                            l = l + 1;
                            DataRow[] foundRows2;
                            // l has already been raised, so it is at least 1 here. The choice
                            // between the two branches rests on Psysno alone.
                            if (Psysno != "" && l > 0)
                            {
                                try
                                {

                                    // Psysno and l are placed into the filter text; l gives dramt
                                    // = '1' for the first grid row. When Select returns no row,
                                    // indexing [0] throws IndexOutOfRangeException, and the catch
                                    // below adds a new row instead.
                                    foundRows2 = dtPurU.Select("M = 'MBIU' and sys='" + Psysno + "' and dramt='" + l + "' ");
                                    // The catch takes any exception, not just an empty lookup. If
                                    // one assignment here throws part way, the fields already set
                                    // on the found row stay changed, and the catch still adds a
                                    // further row.
                                    foundRows2[0]["vctype"] = vctype.Trim();
                                    foundRows2[0]["invno"] = invno.Trim();
                                    // Convert.ToDecimal(...).ToString() formats with the current
                                    // culture and keeps the decimal's scale: 4m becomes "4" and
                                    // 12.50m becomes "12.50".
                                    foundRows2[0]["invform"] = Convert.ToDecimal(invform).ToString().Trim();
                                    foundRows2[0]["cacr"] = Convert.ToDecimal(cacr).ToString().Trim();
                                    // The fn_sysid column gets the ColumnReRate value held in the
                                    // local town. It does not get the stock-rate value.
                                    foundRows2[0]["fn_sysid"] = Convert.ToDecimal(town).ToString().Trim();
                                    foundRows2[0]["name"] = Convert.ToDecimal(name).ToString().Trim();
                                    foundRows2[0]["addr1"] = Convert.ToDecimal(addr1).ToString().Trim();
                                    foundRows2[0]["addr2"] = Convert.ToDecimal(addr2_a).ToString().Trim();
                                    // The town column gets the ColumnMRP value held in addr2.
                                    foundRows2[0]["town"] = Convert.ToDecimal(addr2).ToString().Trim();
                                    foundRows2[0]["mobile"] = Convert.ToDecimal(mobile).ToString().Trim();
                                    foundRows2[0]["tin"] = Convert.ToDecimal(tin).ToString().Trim();
                                    foundRows2[0]["licno"] = Convert.ToDecimal(licno).ToString().Trim();
                                    foundRows2[0]["invamt"] = Convert.ToDecimal(invamt).ToString().Trim();
                                    // crid is written as decimal text, so an int 3 becomes "3".
                                    foundRows2[0]["crid"] = Convert.ToDecimal(crid).ToString().Trim();
                                    // crnote, cramt, drid and Usrid receive the tax id, ColPSys,
                                    // the tax amount and ColumnSysprd, in that order.
                                    foundRows2[0]["crnote"] = Convert.ToDecimal(drid).ToString().Trim();
                                    foundRows2[0]["cramt"] = Convert.ToDecimal(PSys).ToString().Trim();
                                    foundRows2[0]["drid"] = Convert.ToDecimal(cramt).ToString().Trim();
                                    foundRows2[0]["Usrid"] = Convert.ToDecimal(Brn).ToString().Trim();
                                    foundRows2[0]["brnid"] = branchid.Trim();
                                    // dramt is written back with the same position used in the
                                    // filter, which keeps the row findable by its key.
                                    foundRows2[0]["dramt"] = Convert.ToDecimal(l).ToString().Trim();
                                    foundRows2[0]["acyear"] = acyear1.Trim();
                                    foundRows2[0]["discper"] = discper.Trim();
                                    // rcvdt gets the ColumnNB integer, and invdt gets the Rate1
                                    // value with its fallback to the purchase rate.
                                    foundRows2[0]["rcvdt"] = Convert.ToDecimal(invdt).ToString().Trim();
                                    foundRows2[0]["invdt"] = Convert.ToDecimal(invdt_a).ToString().Trim();
                                    foundRows2[0]["pydis"] = Convert.ToDecimal(pydis).ToString().Trim();
                                    foundRows2[0]["Rate3"] = Convert.ToDecimal(Rate3).ToString().Trim();
                                    foundRows2[0]["unqbarcd"] = unqbar.Trim();
                                    foundRows2[0]["taxdesc"] = taxdesc.Trim();
                                    foundRows2[0]["prdpack"] = prdpac.Trim();
                                    foundRows2[0]["sysrec"] = Convert.ToDecimal(SysRecNo).ToString().Trim();
                                    // taxrt receives the TxRt text read from ColTxRt.
                                    foundRows2[0]["taxrt"] = TxRt.Trim();
                                    foundRows2[0]["TxBfDis"] = TxBfDis.Trim();
                                    foundRows2[0]["TxAftDis"] = TxAftDis.Trim();
                                    foundRows2[0]["TxOnRt"] = TxOnRt.Trim();
                                    foundRows2[0]["TxOnQty"] = TxOnQty.Trim();
                                    foundRows2[0]["SlRtOn"] = SlRtOn.Trim();
                                    foundRows2[0]["StkRtOn"] = StkRtOn.Trim();
                                    foundRows2[0]["TrnRtOn"] = TrnRtOn.Trim();
                                    foundRows2[0]["Rt1RtOn"] = Rt1RtOn.Trim();
                                    foundRows2[0]["Rt2RtOn"] = Rt2RtOn.Trim();
                                    foundRows2[0]["Rt3RtOn"] = Rt3RtOn.Trim();
                                    foundRows2[0]["SlRt"] = SlRt.Trim();
                                    foundRows2[0]["StkRt"] = StkRt.Trim();
                                    foundRows2[0]["TrnRt"] = TrnRt.Trim();
                                    foundRows2[0]["Rt1Rt"] = Rt1Rt.Trim();
                                    foundRows2[0]["Rt2Rt"] = Rt2Rt.Trim();
                                    foundRows2[0]["Rt3Rt"] = Rt3Rt.Trim();
                                    foundRows2[0]["UnitId"] = UnId.Trim();
                                    foundRows2[0]["expmnth"] = expmnth.Trim();
                                    // IsSaleTx, Mfg and Vat are written untrimmed, and Spldisamt
                                    // gets the decimal itself rather than a string.
                                    foundRows2[0]["IsSaleTx"] = ColIsSaleTax;
                                    foundRows2[0]["Spldisamt"] = DiscnS;
                                    foundRows2[0]["Match"] = ColMatch.Trim();
                                    foundRows2[0]["Mfg"] = ColMfg;
                                    foundRows2[0]["Vat"] = ColVat;
                                }
                                catch
                                {
                                    //addrow
                                    DataRow dr = dtPurU.NewRow();
                                    // A new row carries its keys M, sys and dramt, as the
                                    // Select filter above expects.
                                    dr["M"] = "MBIU";
                                    // sys holds the same untrimmed ColumnSysno text that the
                                    // lookup filter compares against.
                                    dr["sys"] = Psysno;
                                    dr["vctype"] = vctype.Trim();
                                    dr["invno"] = invno.Trim();
                                    dr["invform"] = Convert.ToDecimal(invform).ToString().Trim();
                                    dr["cacr"] = Convert.ToDecimal(cacr).ToString().Trim();
                                    dr["fn_sysid"] = Convert.ToDecimal(town).ToString().Trim();
                                    dr["name"] = Convert.ToDecimal(name).ToString().Trim();
                                    dr["addr1"] = Convert.ToDecimal(addr1).ToString().Trim();
                                    dr["addr2"] = Convert.ToDecimal(addr2_a).ToString().Trim();
                                    dr["town"] = Convert.ToDecimal(addr2).ToString().Trim();
                                    dr["mobile"] = Convert.ToDecimal(mobile).ToString().Trim();
                                    dr["tin"] = Convert.ToDecimal(tin).ToString().Trim();
                                    dr["licno"] = Convert.ToDecimal(licno).ToString().Trim();
                                    dr["invamt"] = Convert.ToDecimal(invamt).ToString().Trim();
                                    dr["crid"] = Convert.ToDecimal(crid).ToString().Trim();
                                    dr["crnote"] = Convert.ToDecimal(drid).ToString().Trim();
                                    dr["cramt"] = Convert.ToDecimal(PSys).ToString().Trim();
                                    dr["drid"] = Convert.ToDecimal(cramt).ToString().Trim();
                                    dr["Usrid"] = Convert.ToDecimal(Brn).ToString().Trim();
                                    dr["brnid"] = branchid.Trim();
                                    dr["dramt"] = Convert.ToDecimal(l).ToString().Trim();
                                    dr["acyear"] = acyear1.Trim();
                                    dr["discper"] = discper.Trim();
                                    dr["rcvdt"] = Convert.ToDecimal(invdt).ToString().Trim();
                                    dr["invdt"] = Convert.ToDecimal(invdt_a).ToString().Trim();
                                    dr["pydis"] = Convert.ToDecimal(pydis).ToString().Trim();
                                    dr["Rate3"] = Convert.ToDecimal(Rate3).ToString().Trim();
                                    dr["unqbarcd"] = unqbar.Trim();
                                    dr["taxdesc"] = taxdesc.Trim();
                                    dr["prdpack"] = prdpac.Trim();
                                    dr["sysrec"] = Convert.ToDecimal(SysRecNo).ToString().Trim();
                                    dr["taxrt"] = TxRt.Trim();
                                    dr["TxBfDis"] = TxBfDis.Trim();
                                    dr["TxAftDis"] = TxAftDis.Trim();
                                    dr["TxOnRt"] = TxOnRt.Trim();
                                    dr["TxOnQty"] = TxOnQty.Trim();
                                    dr["SlRtOn"] = SlRtOn.Trim();
                                    dr["StkRtOn"] = StkRtOn.Trim();
                                    dr["TrnRtOn"] = TrnRtOn.Trim();
                                    dr["Rt1RtOn"] = Rt1RtOn.Trim();
                                    dr["Rt2RtOn"] = Rt2RtOn.Trim();
                                    dr["Rt3RtOn"] = Rt3RtOn.Trim();
                                    dr["SlRt"] = SlRt.Trim();
                                    dr["StkRt"] = StkRt.Trim();
                                    dr["TrnRt"] = TrnRt.Trim();
                                    dr["Rt1Rt"] = Rt1Rt.Trim();
                                    dr["Rt2Rt"] = Rt2Rt.Trim();
                                    dr["Rt3Rt"] = Rt3Rt.Trim();
                                    dr["UnitId"] = UnId.Trim();
                                    dr["expmnth"] = expmnth.Trim();
                                    dr["IsSaleTx"] = ColIsSaleTax;
                                    dr["Spldisamt"] = DiscnS;
                                    dr["Match"] = ColMatch.Trim();
                                    dr["Mfg"] = ColMfg;
                                    dr["Vat"] = ColVat;
                                    // The row goes to the end of dtPurU, so new detail rows follow
                                    // grid order. An exception here or in the assignments above is
                                    // not caught by this catch; it reaches the outer catch and
                                    // ends the pass.
                                    dtPurU.Rows.Add(dr);
                                }
                            }
                            else if (Psysno == "" && l > 0)
                            {
                                // This branch handles lines without a ColumnSysno value. It writes
                                // the same fields, in the same column mapping, as the 'MBIU'
                                // branch.
                                try
                                {
                                    // The lookup uses M and position only, with no sys term, so an
                                    // 'MBI' row is found by its place in the grid alone. An empty
                                    // result makes indexing [0] throw, and the catch adds the row.
                                    foundRows2 = dtPurU.Select("M = 'MBI' and dramt='" + l + "'");
                                    foundRows2[0]["vctype"] = vctype.Trim();
                                    foundRows2[0]["invno"] = invno.Trim();
                                    foundRows2[0]["invform"] = Convert.ToDecimal(invform).ToString().Trim();
                                    foundRows2[0]["cacr"] = Convert.ToDecimal(cacr).ToString().Trim();
                                    foundRows2[0]["fn_sysid"] = Convert.ToDecimal(town).ToString().Trim();
                                    foundRows2[0]["name"] = Convert.ToDecimal(name).ToString().Trim();
                                    foundRows2[0]["addr1"] = Convert.ToDecimal(addr1).ToString().Trim();
                                    foundRows2[0]["addr2"] = Convert.ToDecimal(addr2_a).ToString().Trim();
                                    foundRows2[0]["town"] = Convert.ToDecimal(addr2).ToString().Trim();
                                    foundRows2[0]["mobile"] = Convert.ToDecimal(mobile).ToString().Trim();
                                    foundRows2[0]["tin"] = Convert.ToDecimal(tin).ToString().Trim();
                                    foundRows2[0]["licno"] = Convert.ToDecimal(licno).ToString().Trim();
                                    foundRows2[0]["invamt"] = Convert.ToDecimal(invamt).ToString().Trim();
                                    foundRows2[0]["crid"] = Convert.ToDecimal(crid).ToString().Trim();
                                    foundRows2[0]["crnote"] = Convert.ToDecimal(drid).ToString().Trim();
                                    foundRows2[0]["cramt"] = Convert.ToDecimal(PSys).ToString().Trim();
                                    foundRows2[0]["drid"] = Convert.ToDecimal(cramt).ToString().Trim();
                                    foundRows2[0]["Usrid"] = Convert.ToDecimal(Brn).ToString().Trim();
                                    foundRows2[0]["brnid"] = branchid.Trim();
                                    foundRows2[0]["dramt"] = Convert.ToDecimal(l).ToString().Trim();
                                    foundRows2[0]["acyear"] = acyear1.Trim();
                                    foundRows2[0]["discper"] = discper.Trim();
                                    foundRows2[0]["rcvdt"] = Convert.ToDecimal(invdt).ToString().Trim();
                                    foundRows2[0]["invdt"] = Convert.ToDecimal(invdt_a).ToString().Trim();
                                    foundRows2[0]["pydis"] = Convert.ToDecimal(pydis).ToString().Trim();
                                    foundRows2[0]["Rate3"] = Convert.ToDecimal(Rate3).ToString().Trim();
                                    foundRows2[0]["unqbarcd"] = unqbar.Trim();
                                    foundRows2[0]["taxdesc"] = taxdesc.Trim();
                                    foundRows2[0]["prdpack"] = prdpac.Trim();
                                    foundRows2[0]["sysrec"] = Convert.ToDecimal(SysRecNo).ToString().Trim();
                                    foundRows2[0]["taxrt"] = TxRt.Trim();
                                    foundRows2[0]["TxBfDis"] = TxBfDis.Trim();
                                    foundRows2[0]["TxAftDis"] = TxAftDis.Trim();
                                    foundRows2[0]["TxOnRt"] = TxOnRt.Trim();
                                    foundRows2[0]["TxOnQty"] = TxOnQty.Trim();
                                    foundRows2[0]["SlRtOn"] = SlRtOn.Trim();
                                    foundRows2[0]["StkRtOn"] = StkRtOn.Trim();
                                    foundRows2[0]["TrnRtOn"] = TrnRtOn.Trim();
                                    foundRows2[0]["Rt1RtOn"] = Rt1RtOn.Trim();
                                    foundRows2[0]["Rt2RtOn"] = Rt2RtOn.Trim();
                                    foundRows2[0]["Rt3RtOn"] = Rt3RtOn.Trim();
                                    foundRows2[0]["SlRt"] = SlRt.Trim();
                                    foundRows2[0]["StkRt"] = StkRt.Trim();
                                    foundRows2[0]["TrnRt"] = TrnRt.Trim();
                                    foundRows2[0]["Rt1Rt"] = Rt1Rt.Trim();
                                    foundRows2[0]["Rt2Rt"] = Rt2Rt.Trim();
                                    // This block writes the Rt3Rt value too, so an 'MBI' row
                                    // takes the grid value, as a new row does.
                                    foundRows2[0]["Rt3Rt"] = Rt3Rt.Trim();
                                    foundRows2[0]["UnitId"] = UnId.Trim();
                                    foundRows2[0]["expmnth"] = expmnth.Trim();
                                    foundRows2[0]["IsSaleTx"] = ColIsSaleTax;
                                    foundRows2[0]["Spldisamt"] = DiscnS;
                                    foundRows2[0]["Match"] = ColMatch.Trim();
                                    foundRows2[0]["Mfg"] = ColMfg;
                                    foundRows2[0]["Vat"] = ColVat;
                                }
                                catch
                                {
                                    //addrow
                                    DataRow dr = dtPurU.NewRow();
                                    // M is set to 'MBI', which is what the removal filter and the
                                    // lookup above match on.
                                    dr["M"] = "MBI";
                                    // In this branch Psysno is the empty string, so every 'MBI'
                                    // row is stored with an empty sys.
                                    dr["sys"] = Psysno;
                                    dr["vctype"] = vctype.Trim();
                                    dr["invno"] = invno.Trim();
                                    dr["invform"] = Convert.ToDecimal(invform).ToString().Trim();
                                    dr["cacr"] = Convert.ToDecimal(cacr).ToString().Trim();
                                    dr["fn_sysid"] = Convert.ToDecimal(town).ToString().Trim();
                                    dr["name"] = Convert.ToDecimal(name).ToString().Trim();
                                    dr["addr1"] = Convert.ToDecimal(addr1).ToString().Trim();
                                    dr["addr2"] = Convert.ToDecimal(addr2_a).ToString().Trim();
                                    dr["town"] = Convert.ToDecimal(addr2).ToString().Trim();
                                    dr["mobile"] = Convert.ToDecimal(mobile).ToString().Trim();
                                    dr["tin"] = Convert.ToDecimal(tin).ToString().Trim();
                                    dr["licno"] = Convert.ToDecimal(licno).ToString().Trim();
                                    dr["invamt"] = Convert.ToDecimal(invamt).ToString().Trim();
                                    dr["crid"] = Convert.ToDecimal(crid).ToString().Trim();
                                    dr["crnote"] = Convert.ToDecimal(drid).ToString().Trim();
                                    dr["cramt"] = Convert.ToDecimal(PSys).ToString().Trim();
                                    dr["drid"] = Convert.ToDecimal(cramt).ToString().Trim();
                                    dr["Usrid"] = Convert.ToDecimal(Brn).ToString().Trim();
                                    dr["brnid"] = branchid.Trim();
                                    dr["dramt"] = Convert.ToDecimal(l).ToString().Trim();
                                    dr["acyear"] = acyear1.Trim();
                                    dr["discper"] = discper.Trim();
                                    dr["rcvdt"] = Convert.ToDecimal(invdt).ToString().Trim();
                                    dr["invdt"] = Convert.ToDecimal(invdt_a).ToString().Trim();
                                    dr["pydis"] = Convert.ToDecimal(pydis).ToString().Trim();
                                    dr["Rate3"] = Convert.ToDecimal(Rate3).ToString().Trim();
                                    dr["unqbarcd"] = unqbar.Trim();
                                    dr["taxdesc"] = taxdesc.Trim();
                                    dr["prdpack"] = prdpac.Trim();
                                    dr["sysrec"] = Convert.ToDecimal(SysRecNo).ToString().Trim();
                                    dr["taxrt"] = TxRt.Trim();
                                    dr["TxBfDis"] = TxBfDis.Trim();
                                    dr["TxAftDis"] = TxAftDis.Trim();
                                    dr["TxOnRt"] = TxOnRt.Trim();
                                    dr["TxOnQty"] = TxOnQty.Trim();
                                    dr["SlRtOn"] = SlRtOn.Trim();
                                    dr["StkRtOn"] = StkRtOn.Trim();
                                    dr["TrnRtOn"] = TrnRtOn.Trim();
                                    dr["Rt1RtOn"] = Rt1RtOn.Trim();
                                    dr["Rt2RtOn"] = Rt2RtOn.Trim();
                                    dr["Rt3RtOn"] = Rt3RtOn.Trim();
                                    dr["SlRt"] = SlRt.Trim();
                                    dr["StkRt"] = StkRt.Trim();
                                    dr["TrnRt"] = TrnRt.Trim();
                                    dr["Rt1Rt"] = Rt1Rt.Trim();
                                    dr["Rt2Rt"] = Rt2Rt.Trim();
                                    dr["Rt3Rt"] = Rt3Rt.Trim();
                                    dr["UnitId"] = UnId.Trim();
                                    dr["expmnth"] = expmnth.Trim();
                                    dr["IsSaleTx"] = ColIsSaleTax;
                                    dr["Spldisamt"] = DiscnS;
                                    dr["Match"] = ColMatch.Trim();
                                    dr["Mfg"] = ColMfg;
                                    dr["Vat"] = ColVat;
                                    // The new 'MBI' row goes to the end of dtPurU. Like the 'MBIU'
                                    // add, any exception while building it escapes to the outer
                                    // catch and stops the remaining grid rows.
                                    dtPurU.Rows.Add(dr);
                                }
                            }
                        }

                    }
                }
            }
            catch
            {

            }
        }
    }
}
