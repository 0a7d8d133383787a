/*
 * Saves a purchase-return entry from the form's header controls and its DGV_Purchase grid to SQL
 * Server through the shared connection GlobalClassSqlSev.Sqlcon. SaveDataSinglePur writes one
 * invmaster header row with a parameterised insert, reads back its identity into sysnoGlobal and
 * sysnoGlobal1, and then hands the grid lines to instD. SaveData gathers the same header values
 * into the quoted string licn and then calls instD, and also instInvTax when the tax grid has
 * rows. UpdtD walks the grid rows, reading each cell with a default for empty cells, and resets
 * invtran.sysno for rows whose quantity plus free quantity is not positive. Each date is passed as
 * an unpadded month/day/year string, and SaveData and UpdtD both replace the shared str array.
 */
namespace Fenlevio.Entry
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.DotNetBar.Rendering;
    using DevComponents.Editors;
    using DevComponents.Editors.DateTimeAdv;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    public partial class PurchaseRtn : Form
    {

        /// <summary>
        /// Each row's cells are read into locals, and a null cell keeps the local's default. Rows
        /// with a positive quantity plus free quantity are counted in hh. Any other row has its
        /// invtran record updated straight away, one command per row. A cell holding text that will
        /// not parse as a number throws from Convert and stops the loop partway, after the earlier
        /// rows' updates have already run.
        /// </summary>
        private void UpdtD(int Sysno, string currDt, string invdt)
        {
            // Counts rows that still carry stock. It starts at zero on every call, because it is a
            // local.
            int hh = 0;
            if (this.DGV_Purchase.Rows.Count > 0)
            {
                // Replaces the form's shared str array with a fresh one of 9999 empty slots.
                // SaveData does the same, so entries from an earlier save are discarded.
                this.str = new string[0x270f];
                for (int i = 0; i < this.DGV_Purchase.Rows.Count; i++)
                {
                    string str = "";
                    string str2 = "";
                    string str3 = "";
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnSize"].Value != null)
                    {
                        // Both str and str2 start from the size cell. str2 is overwritten just
                        // below when the expiry cell has a value. For example, size "500g" with
                        // expiry "12/26" gives str2 "12/26", and size "500g" with no expiry leaves
                        // str2 as "500g".
                        str = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString());
                        str2 = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString());
                    }
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value != null)
                    {
                        str2 = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value.ToString());
                    }
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value != null)
                    {
                        str3 = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value.ToString());
                    }
                    int slno = 0;
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnNB"].Value != null)
                    {
                        // The value is converted through its string form, so text that is not a
                        // whole number raises FormatException rather than falling back to 0.
                        slno = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColumnNB"].Value.ToString());
                    }
                    string mk = "";
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnMark"].Value != null)
                    {
                        mk = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColumnMark"].Value.ToString());
                    }
                    // A null tax flag is written back into the grid as "0". Reading the rows
                    // therefore also changes the grid that later steps see.
                    if (this.DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value != null)
                    {
                        if (this.DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value.ToString() == 1.ToString())
                        {
                        }
                    }
                    else
                    {
                        this.DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value = 0.ToString();
                    }
                    // The bill number text box is the same for every row, so InvNo is identical
                    // across the loop.
                    string InvNo = "";
                    if (this.txtBillNo.Text != "")
                    {
                        InvNo = this.txtBillNo.Text;
                    }
                    string cid = "";
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnHsnCode"].Value != null)
                    {
                        cid = this.DGV_Purchase.Rows[i].Cells["ColumnHsnCode"].Value.ToString();
                    }
                    string typ = "";
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnType"].Value != null)
                    {
                        typ = this.DGV_Purchase.Rows[i].Cells["ColumnType"].Value.ToString();
                    }
                    // The unit cell is stored under BillNo and defaults to the string "0", not to
                    // an empty string.
                    string BillNo = "0";
                    if (this.DGV_Purchase.Rows[i].Cells["ColUnit"].Value != null)
                    {
                        BillNo = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColUnit"].Value.ToString());
                    }
                    decimal PRate = new decimal(0);
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value != null)
                    {
                        PRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value.ToString());
                    }
                    decimal MRP = new decimal(0);
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value != null)
                    {
                        MRP = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value.ToString());
                    }
                    decimal CRTRate = new decimal(0);
                    if (this.DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value != null)
                    {
                        CRTRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value.ToString());
                    }
                    // Convert.ToDecimal returns 0 for a null object, so an empty re-rate cell
                    // yields 0 here. The guarded line below then parses the string form again when
                    // a value is present.
                    decimal RsaleRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value);
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value != null)
                    {
                        RsaleRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value.ToString());
                    }
                    decimal StockRate = new decimal(0);
                    decimal StockRate1 = new decimal(0);
                    // A hidden stock-rate column with a zero value and a visible column with a
                    // zero value both fall back to PRate. For example, PRate 50 with a stock rate
                    // of 0 gives StockRate1 50 and StockRate 0, while a stock rate of 48 gives 48
                    // for both.
                    if (!this.DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Visible && (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) == 0.0))
                    {
                        StockRate1 = PRate;
                        StockRate = new decimal(0);
                    }
                    else if (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) != 0.0)
                    {
                        StockRate1 = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
                        StockRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
                    }
                    else
                    {
                        StockRate1 = PRate;
                        StockRate = new decimal(0);
                    }
                    decimal TRate = new decimal(0);
                    // Same three-way choice as the stock rate, with PRate as the fallback. For
                    // example, PRate 50 and a trade rate of 0 give TRate 50, and a trade rate of
                    // 52 gives 52.
                    if (!this.DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Visible && (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) == 0.0))
                    {
                        TRate = PRate;
                    }
                    else if (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) != 0.0)
                    {
                        TRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value);
                    }
                    else
                    {
                        TRate = PRate;
                    }
                    decimal Rate1 = new decimal(0);
                    // Rate1 falls back to the re-rate value RsaleRate rather than to the purchase
                    // rate. For example, RsaleRate 60 with Rate1 0 gives Rate1 60.
                    if (!this.DGV_Purchase.Rows[i].Cells["ColumnRate1"].Visible && (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) == 0.0))
                    {
                        Rate1 = RsaleRate;
                    }
                    else if (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) != 0.0)
                    {
                        Rate1 = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value);
                    }
                    else
                    {
                        Rate1 = RsaleRate;
                    }
                    decimal Rate2 = new decimal(0);
                    // Rate2 follows the same rule as Rate1, also falling back to RsaleRate.
                    if (!this.DGV_Purchase.Rows[i].Cells["ColumnRate2"].Visible && (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) == 0.0))
                    {
                        Rate2 = RsaleRate;
                    }
                    else if (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) != 0.0)
                    {
                        Rate2 = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value);
                    }
                    else
                    {
                        Rate2 = RsaleRate;
                    }
                    decimal Rate3 = new decimal(0);
                    // Rate3 has no fallback, so an empty or zero cell leaves it at 0.
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value != null)
                    {
                        Rate3 = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value);
                    }
                    int PSType = 0;
                    if (this.DGV_Purchase.Rows[i].Cells["ColSType"].Value != null)
                    {
                        PSType = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColSType"].Value);
                    }
                    decimal PrDisPer = new decimal(0);
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value != null)
                    {
                        PrDisPer = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value);
                    }
                    decimal PrDis = new decimal(0);
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value != null)
                    {
                        PrDis = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value);
                    }
                    decimal PQty = new decimal(0);
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null)
                    {
                        PQty = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
                    }
                    decimal PFree = new decimal(0);
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null)
                    {
                        PFree = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnFree"].Value);
                    }
                    decimal Tot = new decimal(0);
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value != null)
                    {
                        Tot = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                    }
                    decimal NetTot = new decimal(0);
                    // NetTot is the purchase rate times the billed quantity only, so free quantity
                    // and discounts are left out. For example, 50 × 4 = 200, even with 2 free
                    // units.
                    NetTot = PRate * PQty;
                    int TaxId = 0;
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value != null)
                    {
                        TaxId = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value);
                    }
                    decimal taxamt = new decimal(0);
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value != null)
                    {
                        taxamt = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value);
                    }
                    string BatchId = "";
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value != null)
                    {
                        BatchId = this.DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value.ToString();
                    }
                    string GodwnId = "0";
                    if (this.DGV_Purchase.Rows[i].Cells["ColGodwnId"].Value != null)
                    {
                        GodwnId = this.DGV_Purchase.Rows[i].Cells["ColGodwnId"].Value.ToString();
                    }
                    string nsysno = "0";
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value != null)
                    {
                        nsysno = this.DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value.ToString();
                    }
                    int Psysid = 0;
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value != null)
                    {
                        Psysid = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value);
                    }
                    int Id = 0;
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnId"].Value != null)
                    {
                        Id = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColumnId"].Value);
                    }
                    int ColPsys = 0;
                    if (this.DGV_Purchase.Rows[i].Cells["ColPSys"].Value != null)
                    {
                        ColPsys = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColPSys"].Value);
                    }
                    int ColSlNo = 0;
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value != null)
                    {
                        ColSlNo = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value);
                    }
                    decimal Disc = new decimal(0);
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value != null)
                    {
                        Disc = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value);
                    }
                    // Free units alone are enough to count a row. For example, quantity 0 with 2
                    // free counts the row, while quantity 0 with 0 free takes the update branch.
                    if ((PQty + PFree) > new decimal(0))
                    {
                        hh++;
                    }
                    else
                    {
                        // Sets sysno to 0 on the invtran row whose sysrec equals the row's
                        // ColumnId, or 0 when that cell is empty. The command runs at once on the
                        // shared connection, which must already be open, and it is not part of any
                        // transaction.
                        new SqlCommand("update invtran set sysno=0 where sysrec='" + Id + "'", GlobalClassSqlSev.Sqlcon).ExecuteNonQuery();
                    }
                    // A new view over the project settings table is built for every row. The
                    // filter that picks the active AllowExpiry setting is applied only when that
                    // table has rows.
                    DataView tempview = new DataView(GlobalDataTable.PrjSetDt);
                    if (GlobalDataTable.PrjSetDt.Rows.Count > 0)
                    {
                        tempview.RowFilter = "sname ='AllowExpiry' and active='1'";
                    }
                }
            }
        }

        /// <summary>
        /// Reads the header controls into locals and joins them into licn. It then stops new-row
        /// editing on the purchase grid and passes the branch id, the Dt_InputC date and the bill
        /// date to instD. Tax lines are saved through instInvTax only when DGV_InvTax has rows.
        /// </summary>
        private void SaveData()
        {
            // Resets the shared str array before instD runs, so that method starts from empty
            // slots.
            this.str = new string[0x270f];
            string tt = this.txtBillNo.Text.Trim();
            // The dates are built without zero padding. For example, month 3, day 7 and year y
            // give "3/7/y". Whatever reads these strings has to accept month-first order.
            string invdt = this.txtBillDt.Value.Month + "/" + this.txtBillDt.Value.Day + "/" + this.txtBillDt.Value.Year;
            string InvDt = this.txtReceDt.Value.Month + "/" + this.txtReceDt.Value.Day + "/" + this.txtReceDt.Value.Year;
            string DueDt = this.Dt_InputC.Value.Month + "/" + this.Dt_InputC.Value.Day + "/" + this.Dt_InputC.Value.Year;
            // SelectedIndex is -1 when nothing is chosen, so an empty selection becomes 0 and the
            // first item becomes 1.
            int SType = this.cmbSaletype.SelectedIndex + 1;
            int cr = this.cmbcrd.SelectedIndex + 1;
            string GodwnId = "0";
            try
            {
                // A null SelectedValue throws here and the exception is swallowed, so GodwnId
                // stays "0" when no godown is selected.
                GodwnId = this.cmbGodwn.SelectedValue.ToString();
            }
            catch
            { }
            string PrName = this.txtPartyName.Text.ToString();
            decimal NetAmt = Convert.ToDecimal(this.txttot.Value);
            int BrId = GlobalClass.GlobalBrID;
            int Acyear = GlobalClass.GlobalAcYear;
            double disp = this.txtDiscp.Value;
            string narn = this.txtNote.Text.Trim();
            int sysid = this.Fn_sysid;
            string invMob = this.mobile;
            string[] sadress = null;
            string addr1 = this.txtAddress.Text;
            char[] delimiter = new char[] { '/' };
            // Only the first two '/'-separated parts are used. For example, "Main Rd/Near
            // Park/Extra" gives addr "Main Rd" and addr2 "Near Park". Split on an empty string
            // still returns one empty element, so index 0 always exists.
            sadress = addr1.Split(delimiter);
            string addr = sadress[0];
            string addr2 = "";
            if (sadress.Length > 1)
            {
                addr2 = sadress[1];
            }
            string[] sTown = null;
            string town1 = this.txtTownCity.Text;
            char[] chArray2 = new char[] { '/' };
            sTown = town1.Split(chArray2);
            string town = sTown[0];
            string[] sLic = null;
            string lic1 = this.txtTinPanLi.Text;
            char[] chArray3 = new char[] { '/' };
            // The first slot becomes Tin and the third becomes Pan, and the second slot is
            // skipped. For example, "T1/L2/P3" gives Tin "T1" and Pan "P3", while "T1/L2" leaves
            // Pan empty.
            sLic = lic1.Split(chArray3);
            string Tin = sLic[0];
            string Pan = "";
            if (sLic.Length > 2)
            {
                Pan = sLic[2];
            }
            string licn = "";
            // A zero debit amount clears the debit note id and its text before drid is read below.
            // The order matters: reading drid first would keep a stale id.
            if (this.txtDrAmt.Value == 0.0)
            {
                this.GDrNoteId = 0;
                this.txtDrNote.Text = "";
            }
            // Same clearing for the credit note, which happens before crid is read.
            if (this.txtCrAmt.Value == 0.0)
            {
                this.GCrNoteId = 0;
                this.txtCrNote.Text = "";
            }
            int crid = this.GCrNoteId;
            int drid = this.GDrNoteId;
            string tid = "0";
            if (this.cmbTransAc.SelectedValue != null)
            {
                tid = this.cmbTransAc.SelectedValue.ToString();
            }
            string wbno = this.txtWayBilNo.Text.Trim();
            string lno = this.txtLrNo.Text.Trim();
            string tname = this.txtTrnsName.Text.Trim();
            int nocase = this.txtNoCase.Value;
            double tamt = this.txtTransAmt.Value;
            string totGoods = this.txtTypeOfGoods.Text.Trim();
            string LrDt = this.txtLrDt.Value.Month + "/" + this.txtLrDt.Value.Day + "/" + this.txtLrDt.Value.Year;
            // The transport account is read into tid above before its text is cleared here. When
            // the combo has no items, it is disabled instead.
            if (this.cmbTransAc.Items.Count > 0)
            {
                this.cmbTransAc.Enabled = true;
                this.cmbTransAc.Text = "";
            }
            else
            {
                this.cmbTransAc.Enabled = false;
            }
            // Every value is wrapped in single quotes and separated by commas, with two literal
            // zeros after the discount percentage. The order follows the invmaster columns from
            // invno to drvname used in SaveDataSinglePur, where pydis and site are also 0, 0.
            licn = string.Concat(new object[] { "'", tt, "','", SType, "','", cr, "','", this.VcType, "','", sysid, "','", PrName, "','", addr, "','", addr2, "','", town, "','", invMob, "','", Tin, "','", Pan, "','", NetAmt, "','", crid, "','", narn, "','", this.txtCrAmt.Value, "','", drid, "','", this.txtDrAmt.Value, "','", Acyear, "','", disp, "',0,0,'", GlobalClass.GlobalUserID, "','", GlobalClass.GlobalBrID, "','", GodwnId, "','", GlobalClass.GlobalMacAbr, "','", nocase, "','", lno, "','", wbno, "','", tid, "','", tname, "','", tamt, "','", totGoods, "'" });
            // Turning off AllowUserToAddRows removes the grid's blank new-entry row. Without this,
            // Rows.Count and the row loops in instD would include that empty row.
            this.DGV_Purchase.AllowUserToAddRows = false;
            if (this.DGV_Purchase.Rows.Count > 0)
            {
                // The second argument is DueDt, which is read from Dt_InputC, the same control
                // SaveDataSinglePur passes as DoDt.
                this.instD(BrId, DueDt, invdt);
            }
            if (this.DGV_InvTax.Rows.Count > 0)
            {
                this.instInvTax(BrId);
            }
        }

        /// <summary>
        /// Unlike SaveData, this method does not clear zero-amount credit or debit notes, and it
        /// splits the address only when the text contains '/'. It fetches the next sys number and
        /// shows it in txtSys, inserts the invmaster header with parameters, and keeps the new
        /// identity. It then sends the grid lines to instD.
        /// </summary>
        private void SaveDataSinglePur()
        {
            string tt = this.txtBillNo.Text.Trim();
            string invdt = this.txtBillDt.Value.Month + "/" + this.txtBillDt.Value.Day + "/" + this.txtBillDt.Value.Year;
            string DueDt = this.txtDueDt.Value.Month + "/" + this.txtDueDt.Value.Day + "/" + this.txtDueDt.Value.Year;
            string InvDt = this.txtReceDt.Value.Month + "/" + this.txtReceDt.Value.Day + "/" + this.txtReceDt.Value.Year;
            string DoDt = this.Dt_InputC.Value.Month + "/" + this.Dt_InputC.Value.Day + "/" + this.Dt_InputC.Value.Year;
            int SType = this.cmbSaletype.SelectedIndex + 1;
            int cr = this.cmbcrd.SelectedIndex + 1;
            string GodwnId = "0";
            try
            {
                GodwnId = this.cmbGodwn.SelectedValue.ToString();
            }
            catch
            { }
            string PrName = this.txtPartyName.Text.ToString();
            decimal NetAmt = Convert.ToDecimal(this.txttot.Value);
            int BrId = GlobalClass.GlobalBrID;
            int Acyear = GlobalClass.GlobalAcYear;
            double disp = this.txtDiscp.Value;
            string narn = this.txtNote.Text.Trim();
            int sysid = this.Fn_sysid;
            string invMob = this.mobile;
            string addr = "";
            string addr2 = "";
            string[] sadress = null;
            // An address without '/' leaves both addr and addr2 empty. With a '/', both parts are
            // trimmed, and any third part is ignored.
            if (this.txtAddress.Text.Contains("/"))
            {
                string addr0 = this.txtAddress.Text;
                char[] chArray1 = new char[] { '/' };
                sadress = addr0.Split(chArray1);
                addr = sadress[0].Trim();
                addr2 = sadress[1].Trim();
            }
            string[] town = null;
            string town1 = this.txtTownCity.Text;
            char[] chArray2 = new char[] { '/' };
            town = town1.Split(chArray2);
            string town2 = town[0].Trim();
            string[] tin1 = null;
            string Tin1 = this.txtTinPanLi.Text;
            char[] chArray3 = new char[] { '/' };
            tin1 = Tin1.Split(chArray3);
            string tin = tin1[0].Trim();
            // The third '/' part of the TIN text, trimmed, is what gets stored in the licno
            // column.
            string astt = "";
            if (tin1.Length > 2)
            {
                astt = tin1[2].Trim();
            }
            int crid = this.GCrNoteId;
            int drid = this.GDrNoteId;
            string tid = "0";
            if (this.cmbTransAc.SelectedValue != null)
            {
                tid = this.cmbTransAc.SelectedValue.ToString();
            }
            string wbno = this.txtWayBilNo.Text.Trim();
            string lno = this.txtLrNo.Text.Trim();
            string tname = this.txtTrnsName.Text.Trim();
            int nocase = this.txtNoCase.Value;
            double tamt = this.txtTransAmt.Value;
            string totGoods = this.txtTypeOfGoods.Text.Trim();
            string LrDt = this.txtLrDt.Value.Month + "/" + this.txtLrDt.Value.Day + "/" + this.txtLrDt.Value.Year;
            if (this.cmbTransAc.Items.Count > 0)
            {
                this.cmbTransAc.Enabled = true;
                this.cmbTransAc.Text = "";
            }
            else
            {
                this.cmbTransAc.Enabled = false;
            }
            // Gets the next purchase sys number for this voucher type, branch and year. It is
            // shown in txtSys and stored in the sys column.
            string pp = GlobalClass.GetBillNoPur(this.VcType, GlobalClass.GlobalBrID, GlobalClass.GlobalAcYear.ToString());
            this.txtSys.Text = pp;
            SqlCommand cmd = new SqlCommand
            {
                Connection = GlobalClassSqlSev.Sqlcon
            };
            // usrdt comes from getdate() on the server. The bill date fills invdt, duedt, orderdt
            // and formdt, while the txtDueDt value goes to chdt. drnote is written as an empty
            // string. scope_identity() returns the identity of the row this insert created, which
            // ExecuteScalar reads below.
            cmd.CommandText = "insert into invmaster(sys,invno,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,invamt,crid,crnote,cramt,drid,dramt,acyear,discper,pydis,site,Usrid,brnid,GodwnId,macabr,nocase,lrno,waybilno,tranid,tranname,transamt,drvname,rcvdt,invdt,duedt,usrdt,chdt,lrdt,drnote,orderdt,formdt) values(@sys,@invno,@invform,@cacr,@vctype,@fn_sysid,@name,@addr1,@addr2,@town,@mobile,@tin,@licno,@invamt,@crid,@crnote,@cramt,@drid,@dramt,@acyear,@discper,0,0,@usrid,@brnid,@godwnid,@macabr,@nocase,@lrno,@waybilno,@tranid,@tranname,@transamt,@drvname,@rcvdt,@invdt,getdate(),@invdt,@chdt,@lrdt,'',@invdt,@invdt);select scope_identity()";
            // The ?? "" sends an empty string in place of a null, so the parameter always carries
            // a value.
            cmd.Parameters.AddWithValue("@sys", (object)pp ?? "");
            cmd.Parameters.AddWithValue("@invno", tt);
            cmd.Parameters.AddWithValue("@invform", SType);
            cmd.Parameters.AddWithValue("@cacr", cr);
            cmd.Parameters.AddWithValue("@vctype", this.VcType);
            cmd.Parameters.AddWithValue("@fn_sysid", sysid);
            cmd.Parameters.AddWithValue("@name", PrName);
            cmd.Parameters.AddWithValue("@addr1", addr);
            cmd.Parameters.AddWithValue("@addr2", addr2);
            cmd.Parameters.AddWithValue("@town", town2);
            cmd.Parameters.AddWithValue("@mobile", (object)invMob ?? "");
            cmd.Parameters.AddWithValue("@tin", tin);
            cmd.Parameters.AddWithValue("@licno", astt);
            cmd.Parameters.AddWithValue("@invamt", NetAmt);
            cmd.Parameters.AddWithValue("@crid", crid);
            cmd.Parameters.AddWithValue("@crnote", narn);
            cmd.Parameters.AddWithValue("@cramt", this.txtCrAmt.Value);
            cmd.Parameters.AddWithValue("@drid", drid);
            cmd.Parameters.AddWithValue("@dramt", this.txtDrAmt.Value);
            cmd.Parameters.AddWithValue("@acyear", Acyear);
            cmd.Parameters.AddWithValue("@discper", disp);
            cmd.Parameters.AddWithValue("@usrid", (object)GlobalClass.GlobalUserID ?? "");
            cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            cmd.Parameters.AddWithValue("@godwnid", GodwnId);
            cmd.Parameters.AddWithValue("@macabr", (object)GlobalClass.GlobalMacAbr ?? "");
            cmd.Parameters.AddWithValue("@nocase", nocase);
            cmd.Parameters.AddWithValue("@lrno", lno);
            cmd.Parameters.AddWithValue("@waybilno", wbno);
            cmd.Parameters.AddWithValue("@tranid", tid);
            cmd.Parameters.AddWithValue("@tranname", tname);
            cmd.Parameters.AddWithValue("@transamt", tamt);
            // The type-of-goods text is stored in the drvname column.
            cmd.Parameters.AddWithValue("@drvname", totGoods);
            cmd.Parameters.AddWithValue("@rcvdt", InvDt);
            cmd.Parameters.AddWithValue("@invdt", invdt);
            cmd.Parameters.AddWithValue("@chdt", DueDt);
            cmd.Parameters.AddWithValue("@lrdt", LrDt);
            // ExecuteScalar returns the first column of the first row, which is the
            // scope_identity() value. A null result would make the ToString call below throw.
            object insertedSysno = cmd.ExecuteScalar();
            // The new header id is kept on the form both as an int and as a string, for the steps
            // that follow this insert.
            this.sysnoGlobal = Convert.ToInt32(insertedSysno.ToString());
            this.sysnoGlobal1 = this.sysnoGlobal.ToString();
            this.DGV_Purchase.AllowUserToAddRows = false;
            if (this.DGV_Purchase.Rows.Count > 0)
            {
                // The date passed on is DoDt from Dt_InputC, not the txtDueDt value that went into
                // chdt.
                this.instD(BrId, DoDt, invdt);
            }
        }
    }
}
