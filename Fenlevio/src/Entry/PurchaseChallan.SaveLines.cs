/*
 * Loads and saves the line rows of the purchase grid DGV_Purchase. GetTax refreshes one row's tax,
 * discount and total cells from the invtran record whose sysrec matches the row's ColumnId. UpdtD
 * walks every grid row, reads each cell into a typed local with a default for null cells, and
 * picks fallback rates when a rate cell is zero. SaveData and SaveDataSinglePur read header values
 * from the form controls, turn off the grid's blank entry row and pass the rows to instD.
 * SaveDataSinglePur first inserts an invmaster header row and keeps its new identity in
 * sysnoGlobal, while SaveData also passes DGV_InvTax rows to instInvTax.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;

using Excel = Microsoft.Office.Interop.Excel;

using DevComponents.DotNetBar.Controls;
using CrystalDecisions.Shared;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

using MySql.Data.MySqlClient;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class PurchaseChallan : Form
    {
        /// <summary>
        /// Rewrites the computed cells of the row at RwIndex from its invtran record. A row whose
        /// ColumnId is empty, or that has no matching record, is left unchanged. A non-positive
        /// quantity resets every computed cell to "0" instead of copying values.
        /// </summary>
        private void GetTax(int RwIndex)
        {
            // Both the null check and the empty-text check are needed, because a cell cleared by
            // the user can hold an empty string rather than null.
            if (DGV_Purchase.Rows[RwIndex].Cells["ColumnId"].Value != null && DGV_Purchase.Rows[RwIndex].Cells["ColumnId"].Value.ToString() != "")
            {
                string QnTyp = DGV_Purchase.Rows[RwIndex].Cells["ColumnId"].Value.ToString();

                // The key goes in as a parameter. Fill opens the shared connection
                // GlobalClassSqlSev.Sqlcon if it is closed and returns it to that state
                // afterwards.
                SqlDataAdapter sda1 = new SqlDataAdapter("select taxsuf,saltax,othtax,edcess, rq,disamnt,spldisamt from invtran where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                sda1.SelectCommand.Parameters.AddWithValue("@sysrec", QnTyp);
                DataTable dt1 = new DataTable();
                sda1.Fill(dt1);
                // Only the first matching row is read, so duplicate sysrec values would be ignored
                // after the first.
                if (dt1.Rows.Count > 0)
                {
                    // Convert.ToDecimal turns a null cell into 0, so an empty quantity takes the
                    // reset branch. Non-numeric text throws FormatException.
                    if (Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColumnQnty"].Value) > 0)
                    {
                        // Values are stored as text. The sums below read them back through
                        // Convert.ToDecimal, so they must stay numeric strings.
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnCgst"].Value = dt1.Rows[0]["taxsuf"].ToString();
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnSgst"].Value = dt1.Rows[0]["saltax"].ToString();
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnIgst"].Value = dt1.Rows[0]["othtax"].ToString();
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnCess"].Value = dt1.Rows[0]["edcess"].ToString();
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnDiscAmt"].Value = dt1.Rows[0]["disamnt"].ToString();
                        DGV_Purchase.Rows[RwIndex].Cells["ColSpldisamt"].Value = dt1.Rows[0]["spldisamt"].ToString();
                        // Tax amount is CGST plus SGST plus IGST, read back from the cells just
                        // set. Cess is not added. Example: 9 + 9 + 0 gives 18.
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnTaxAmt"].Value = Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColumnCgst"].Value) + Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColumnSgst"].Value) + Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColumnIgst"].Value);
                        // Total is the record's rq plus tax amount, minus both discounts. Example:
                        // rq 1000, tax 180, discount 50, special discount 20 gives 1000 + 180 - 70
                        // = 1110. The base comes from the record, not from quantity times rate.
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnTotal"].Value = Convert.ToDecimal(dt1.Rows[0]["rq"].ToString()) + Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColumnTaxAmt"].Value) -
                        (Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColumnDiscAmt"].Value) + Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColSpldisamt"].Value));

                    }
                    else
                    {
                        // Zeros are written as strings so later Convert.ToDecimal reads of these
                        // cells give 0 rather than failing.
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnCgst"].Value = "0";
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnSgst"].Value = "0";
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnIgst"].Value = "0";
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnCess"].Value = "0";
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnDiscAmt"].Value = "0";
                        DGV_Purchase.Rows[RwIndex].Cells["ColSpldisamt"].Value = "0";
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnTaxAmt"].Value = "0";
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnTotal"].Value = "0";

                    }
                }
            }
        }

        #region "Update Operation"
        /// <summary>
        /// Reads every row of DGV_Purchase into typed locals, using defaults where a cell is null,
        /// and resolves the rate fallbacks described below.
        /// </summary>
        private void UpdtD(int Sysno, string currDt, string invdt)
        {

            // Counts the rows whose quantity plus free quantity is positive.
            int dls = 0;
            if (DGV_Purchase.Rows.Count > 0)
            {
                // Replaces the class-level str buffer with a fresh array of 9999 null slots on
                // every call.
                str = new string[9999];
                for (int ir = 0; ir < DGV_Purchase.Rows.Count; ir++)
                {
                    string siz = "";
                    string scr = "";
                    string prdCode = "";
                    // scr first takes the size text but is overwritten below when an expiry date
                    // is present, so the expiry date wins.
                    if (DGV_Purchase.Rows[ir].Cells["ColumnSize"].Value != null)
                    {
                        siz = GlobalClass.ReplaceText(DGV_Purchase.Rows[ir].Cells["ColumnSize"].Value.ToString());
                        scr = GlobalClass.ReplaceText(DGV_Purchase.Rows[ir].Cells["ColumnSize"].Value.ToString());

                    }
                    if (DGV_Purchase.Rows[ir].Cells["ColumnExDt"].Value != null)
                    {
                        scr = GlobalClass.ReplaceText(DGV_Purchase.Rows[ir].Cells["ColumnExDt"].Value.ToString());
                    }
                    if (DGV_Purchase.Rows[ir].Cells["ColumnPrdCode"].Value != null)
                    {
                        prdCode = GlobalClass.ReplaceText(DGV_Purchase.Rows[ir].Cells["ColumnPrdCode"].Value.ToString());
                    }
                    int intrId = 0;
                    if (DGV_Purchase.Rows[ir].Cells["ColumnNB"].Value != null)
                    {
                        // Convert.ToInt32 on the cell's text throws for an empty or non-numeric
                        // string; only a null cell falls back to 0.
                        intrId = Convert.ToInt32(DGV_Purchase.Rows[ir].Cells["ColumnNB"].Value.ToString());
                    }
                    string pCata = "";
                    string remark = "";
                    if (DGV_Purchase.Rows[ir].Cells["ColumnMark"].Value != null)
                    {
                        remark = GlobalClass.ReplaceText(DGV_Purchase.Rows[ir].Cells["ColumnMark"].Value.ToString());
                    }
                    // pCata becomes "saltax" only when the flag text is exactly "1". A null flag
                    // is written back as "0", so afterwards every row carries an explicit flag.
                    if (DGV_Purchase.Rows[ir].Cells["ColIsSaleTax"].Value != null)
                    {
                        if (DGV_Purchase.Rows[ir].Cells["ColIsSaleTax"].Value.ToString() == 1.ToString())
                        {
                            pCata = "saltax";
                        }
                    }
                    else
                    {
                        DGV_Purchase.Rows[ir].Cells["ColIsSaleTax"].Value = 0.ToString();
                    }
                    string pagName = "";
                    // The bill number is the same for every row; it is only copied when the box is
                    // not empty.
                    if (txtBillNo.Text != "")
                    {
                        pagName = txtBillNo.Text;
                    }
                    string ssg = "";
                    if (DGV_Purchase.Rows[ir].Cells["ColumnType"].Value != null)
                    {
                        ssg = DGV_Purchase.Rows[ir].Cells["ColumnType"].Value.ToString();
                    }
                    // The unit defaults to the text "0" rather than an empty string.
                    string sprdunit = "0";
                    if (DGV_Purchase.Rows[ir].Cells["ColUnit"].Value != null)
                    {
                        sprdunit = GlobalClass.ReplaceText(DGV_Purchase.Rows[ir].Cells["ColUnit"].Value.ToString());
                    }

                    decimal pRate = 0;
                    if (DGV_Purchase.Rows[ir].Cells["ColumnPRate"].Value != null)
                    {
                        pRate = Convert.ToDecimal(DGV_Purchase.Rows[ir].Cells["ColumnPRate"].Value.ToString());
                    }
                    decimal mRp = 0;
                    if (DGV_Purchase.Rows[ir].Cells["ColumnMRP"].Value != null)
                    {
                        mRp = Convert.ToDecimal(DGV_Purchase.Rows[ir].Cells["ColumnMRP"].Value.ToString());
                    }

                    decimal spldisamt = 0;
                    if (DGV_Purchase.Rows[ir].Cells["ColSpldisamt"].Value != null)
                    {
                        spldisamt = Convert.ToDecimal(DGV_Purchase.Rows[ir].Cells["ColSpldisamt"].Value.ToString());
                    }
                    // Convert.ToDecimal on the object already gives 0 for null. The guarded
                    // re-read through the string form yields the same number for a numeric cell.
                    decimal srat = Convert.ToDecimal(DGV_Purchase.Rows[ir].Cells["ColumnReRate"].Value);
                    if (DGV_Purchase.Rows[ir].Cells["ColumnReRate"].Value != null)
                    {
                        srat = Convert.ToDecimal(DGV_Purchase.Rows[ir].Cells["ColumnReRate"].Value.ToString());
                    }

                    decimal prs4 = 0;
                    decimal prs5 = 0;
                    if (DGV_Purchase.Rows[ir].Cells["ColumnStkRate"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[ir].Cells["ColumnStkRate"].Value) == 0)
                    {
                        prs5 = pRate;
                        prs4 = 0;
                    }
                    else
                    {
                        if (Convert.ToDouble(DGV_Purchase.Rows[ir].Cells["ColumnStkRate"].Value) != 0)
                        {
                            prs5 = Convert.ToDecimal(DGV_Purchase.Rows[ir].Cells["ColumnStkRate"].Value);
                            prs4 = Convert.ToDecimal(DGV_Purchase.Rows[ir].Cells["ColumnStkRate"].Value);
                        }
                        else
                        {
                            prs5 = pRate;
                            prs4 = 0;
                        }
                    }
                    decimal prs8 = 0;
                    // Same rule for ColumnTrRate: a non-zero value is used, otherwise prs8 takes
                    // the purchase rate.
                    if (DGV_Purchase.Rows[ir].Cells["ColumnTrRate"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[ir].Cells["ColumnTrRate"].Value) == 0)
                    {
                        prs8 = pRate;
                    }
                    else
                    {
                        if (Convert.ToDouble(DGV_Purchase.Rows[ir].Cells["ColumnTrRate"].Value) != 0)
                        {
                            prs8 = Convert.ToDecimal(DGV_Purchase.Rows[ir].Cells["ColumnTrRate"].Value);
                        }
                        else
                        {
                            prs8 = pRate;
                        }
                    }


                    decimal rae1 = 0;
                    // rae1 takes a non-zero ColumnRate1, otherwise it falls back to srat from
                    // ColumnReRate. Example: ReRate 60 and Rate1 0 gives 60.
                    if (DGV_Purchase.Rows[ir].Cells["ColumnRate1"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[ir].Cells["ColumnRate1"].Value) == 0)
                    {
                        rae1 = srat;
                    }
                    else
                    {
                        if (Convert.ToDouble(DGV_Purchase.Rows[ir].Cells["ColumnRate1"].Value) != 0)
                        {
                            rae1 = Convert.ToDecimal(DGV_Purchase.Rows[ir].Cells["ColumnRate1"].Value);
                        }
                        else
                        {
                            rae1 = srat;
                        }
                    }

                    decimal rae4 = 0;
                    // Same fallback to srat, applied to ColumnRate2 for rae4.
                    if (DGV_Purchase.Rows[ir].Cells["ColumnRate2"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[ir].Cells["ColumnRate2"].Value) == 0)
                    {
                        rae4 = srat;
                    }
                    else
                    {
                        if (Convert.ToDouble(DGV_Purchase.Rows[ir].Cells["ColumnRate2"].Value) != 0)
                        {
                            rae4 = Convert.ToDecimal(DGV_Purchase.Rows[ir].Cells["ColumnRate2"].Value);
                        }
                        else
                        {
                            rae4 = srat;
                        }
                    }

                    decimal rae7 = 0;
                    // Unlike Rate1 and Rate2, Rate3 has no fallback and stays 0 when the cell is
                    // null.
                    if (DGV_Purchase.Rows[ir].Cells["ColumnRate3"].Value != null)
                    {
                        rae7 = Convert.ToDecimal(DGV_Purchase.Rows[ir].Cells["ColumnRate3"].Value);
                    }
                    int ssrte = 0;
                    if (DGV_Purchase.Rows[ir].Cells["ColSType"].Value != null)
                    {
                        ssrte = Convert.ToInt32(DGV_Purchase.Rows[ir].Cells["ColSType"].Value);
                    }
                    decimal sdisc = 0;
                    if (DGV_Purchase.Rows[ir].Cells["ColumnDiscp"].Value != null)
                    {
                        sdisc = Convert.ToDecimal(DGV_Purchase.Rows[ir].Cells["ColumnDiscp"].Value);
                    }
                    decimal iprsd = 0;
                    if (DGV_Purchase.Rows[ir].Cells["ColumnDiscAmt"].Value != null)
                    {
                        iprsd = Convert.ToDecimal(DGV_Purchase.Rows[ir].Cells["ColumnDiscAmt"].Value);
                    }

                    decimal siqn = 0;
                    if (DGV_Purchase.Rows[ir].Cells["ColumnQnty"].Value != null)
                    {
                        siqn = Convert.ToDecimal(DGV_Purchase.Rows[ir].Cells["ColumnQnty"].Value);
                    }
                    decimal sfre = 0;
                    if (DGV_Purchase.Rows[ir].Cells["ColumnFree"].Value != null)
                    {
                        sfre = Convert.ToDecimal(DGV_Purchase.Rows[ir].Cells["ColumnFree"].Value);
                    }

                    decimal sTot = 0;
                    if (DGV_Purchase.Rows[ir].Cells["ColumnTotal"].Value != null)
                    {
                        sTot = Convert.ToDecimal(DGV_Purchase.Rows[ir].Cells["ColumnTotal"].Value);
                    }
                    // The amount is purchase rate times billed quantity; free quantity is not
                    // included. Example: rate 50 and quantity 10 gives 500.
                    decimal prqement = 0;
                    prqement = pRate * siqn;
                    int taxid = 0;
                    if (DGV_Purchase.Rows[ir].Cells["ColumnTaxid"].Value != null)
                    {
                        taxid = Convert.ToInt32(DGV_Purchase.Rows[ir].Cells["ColumnTaxid"].Value);
                    }
                    decimal taxammt = 0;
                    if (DGV_Purchase.Rows[ir].Cells["ColumnTaxAmt"].Value != null)
                    {
                        taxammt = Convert.ToDecimal(DGV_Purchase.Rows[ir].Cells["ColumnTaxAmt"].Value);
                    }
                    string PrdBatId = "";
                    if (DGV_Purchase.Rows[ir].Cells["ColumnBatchId"].Value != null)
                    {
                        PrdBatId = DGV_Purchase.Rows[ir].Cells["ColumnBatchId"].Value.ToString();
                    }
                    string GodwnId = "0";
                    if (DGV_Purchase.Rows[ir].Cells["ColGodwnId"].Value != null)
                    {
                        GodwnId = DGV_Purchase.Rows[ir].Cells["ColGodwnId"].Value.ToString();
                    }

                    // The serial number defaults to the text "0", since it is kept as a string
                    // rather than parsed.
                    string prdSrno = "0";
                    if (DGV_Purchase.Rows[ir].Cells["ColumnSysno"].Value != null)
                    {
                        prdSrno = DGV_Purchase.Rows[ir].Cells["ColumnSysno"].Value.ToString();
                    }

                    int Sysprd = 0;
                    if (DGV_Purchase.Rows[ir].Cells["ColumnSysprd"].Value != null)
                    {
                        Sysprd = Convert.ToInt32(DGV_Purchase.Rows[ir].Cells["ColumnSysprd"].Value);
                    }
                    int psetId = 0;
                    if (DGV_Purchase.Rows[ir].Cells["ColumnId"].Value != null)
                    {
                        psetId = Convert.ToInt32(DGV_Purchase.Rows[ir].Cells["ColumnId"].Value);
                    }

                    int psys = 0;
                    if (DGV_Purchase.Rows[ir].Cells["ColPSys"].Value != null)
                    {
                        psys = Convert.ToInt32(DGV_Purchase.Rows[ir].Cells["ColPSys"].Value);
                    }
                    int ShortNo = 0;
                    if (DGV_Purchase.Rows[ir].Cells["ColumnSlNo"].Value != null)
                    {
                        ShortNo = Convert.ToInt32(DGV_Purchase.Rows[ir].Cells["ColumnSlNo"].Value);
                    }
                    decimal saleDisc = 0;
                    if (DGV_Purchase.Rows[ir].Cells["ColumnSDisc"].Value != null)
                    {
                        saleDisc = Convert.ToDecimal(DGV_Purchase.Rows[ir].Cells["ColumnSDisc"].Value);
                    }
                    // Rows with zero quantity and zero free quantity are not counted, but they are
                    // still read above.
                    if (siqn + sfre > 0)
                    {
                        dls = dls + 1;

                    }
                    // A view over the project settings table. The filter for the active
                    // AllowExpiry setting is applied only when that table has rows.
                    DataView dvSetting = new DataView(GlobalDataTable.PrjSetDt);
                    if (GlobalDataTable.PrjSetDt.Rows.Count > 0)
                    {
                        dvSetting.RowFilter = "sname ='AllowExpiry' and active='1'";
                    }
                }
            }
        }
        #endregion

        #region "Save Operation"
        /// <summary>
        /// Reads header values from the form, then hands grid rows to instD and tax rows to
        /// instInvTax. Each step runs only when its grid has rows.
        /// </summary>
        private void SaveData()
        {

            // Resets the shared str buffer before the rows are processed.
            str = new string[9999];

            string pAgSy = txtBillNo.Text.Trim();
            // Dates are built as month/day/year without zero padding. The fifth of March gives
            // "3/5/" followed by the year.
            string lnvd = txtBillDt.Value.Month.ToString() + "/" + txtBillDt.Value.Day.ToString() + "/" + txtBillDt.Value.Year.ToString();
            string rcvdt = txtReceDt.Value.Month.ToString() + "/" + txtReceDt.Value.Day.ToString() + "/" + txtReceDt.Value.Year.ToString();
            string duedt = Dt_InputC.Value.Month.ToString() + "/" + Dt_InputC.Value.Day.ToString() + "/" + Dt_InputC.Value.Year.ToString();

            // Combo positions are stored one-based, so the first item gives 1 and no selection
            // (-1) gives 0.
            int inForm = cmbSaletype.SelectedIndex + 1;
            int ccAr = cmbcrd.SelectedIndex + 1;
            string Godid = "0";

            if (cmbGodwn.SelectedValue != null)
            {
                Godid = cmbGodwn.SelectedValue.ToString();
            }

            string name = txtPartyName.Text.ToString();
            decimal psAmt = Convert.ToDecimal(txttot.Value);
            int bid = GlobalClass.GlobalBrID;
            int ayear = GlobalClass.GlobalAcYear;
            double discP = txtDiscp.Value;
            string DrNote = txtNote.Text.Trim();

            int sysno = Fn_sysid;
            string mobl = mobile;
            string[] sAdd = null;
            // Split returns at least one element even for empty text, so index 0 always exists.
            // Any part after the second is ignored.
            sAdd = txtAddress.Text.Split('/');
            string add1 = sAdd[0];
            string add2 = "";
            if (sAdd.Length > 1)
            {
                add2 = sAdd[1];
            }
            string[] stown = null;

            stown = txtTownCity.Text.Split('/');
            string town = stown[0];
            string[] stinph = null;
            // The TIN/PAN/licence box is split on '/'. Part 0 goes to lno and part 2 to gst, and
            // the middle part is not read. Example: "A/B/C" gives lno "A" and gst "C".
            stinph = txtTinPanLi.Text.Split('/');
            string lno = stinph[0];
            string gst = "";
            if (stinph.Length > 2)
            {
                gst = stinph[2];
            }
            string scr = "";
            // A zero debit amount clears the debit note id and text. This must happen before the
            // id is copied into drNOtId below, or a stale id would be captured.
            if (txtDrAmt.Value == 0)
            {
                GDrNoteId = 0;
                txtDrNote.Text = "";

            }
            // Same clearing for the credit note, before its id is copied into cardNo.
            if (txtCrAmt.Value == 0)
            {
                GCrNoteId = 0;
                txtCrNote.Text = "";
            }
            int cardNo = GCrNoteId;
            int drNOtId = GDrNoteId;
            string TranprtId = "0";
            // The transport id is read before the combo is cleared below, so the selection is
            // captured first.
            if (cmbTransAc.SelectedValue != null)
            {
                TranprtId = cmbTransAc.SelectedValue.ToString();
            }
            string PmtStatus = txtWayBilNo.Text.Trim();
            string PrdwNo = txtLrNo.Text.Trim();
            string drName = txtTrnsName.Text.Trim();
            int noOfCase = txtNoCase.Value;
            double transRate = txtTransAmt.Value;
            string tg = txtTypeOfGoods.Text.Trim();

            string lrDt = txtLrDt.Value.Month.ToString() + "/" + txtLrDt.Value.Day.ToString() + "/" + txtLrDt.Value.Year.ToString();
            // Resets the transport combo for the next entry: enabled and blanked when it has
            // items, disabled otherwise.
            if (cmbTransAc.Items.Count > 0)
            {
                cmbTransAc.Enabled = true;
                cmbTransAc.Text = "";
            }
            else
            {
                cmbTransAc.Enabled = false;
            }
            // Joins the header values into one comma-separated list, each value in single quotes,
            // in a fixed column order. The two bare zeros sit between the discount percent and the
            // user id.
            scr = scr + "'" + pAgSy + "','" + inForm + "','" + ccAr + "','" + VcType + "','" + sysno + "','" + name + "','" + add1 + "','" + add2 + "','" + town + "','" + mobl + "','" + lno + "','" + gst + "','" + psAmt + "','" + cardNo + "','" + DrNote + "','" + txtCrAmt.Value + "','" + drNOtId + "','" + txtDrAmt.Value + "','" + ayear + "','" + discP + "',0,0,'" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + Godid + "','" + GlobalClass.GlobalMacAbr + "','" + noOfCase + "','" + PrdwNo + "','" + PmtStatus + "','" + TranprtId + "','" + drName + "','" + transRate + "','" + tg + "'";

            // Removing the blank new-row placeholder keeps Rows.Count, and the rows instD walks,
            // to rows the user actually entered.
            DGV_Purchase.AllowUserToAddRows = false;

            if (DGV_Purchase.Rows.Count > 0)
            {
                // instD receives the branch id, the due date and the bill date, both dates as
                // month/day/year strings.
                instD(bid, duedt, lnvd);
            }
            if (DGV_InvTax.Rows.Count > 0)
            {
                instInvTax(bid);
            }
        }
        #endregion

        /// <summary>
        /// Inserts one invmaster header row built from the form, keeps its new identity, then
        /// passes the grid rows to instD. The invoice amount here comes from txtsubtotal rather
        /// than txttot.
        /// </summary>
        private void SaveDataSinglePur()
        {

            string pAgSy = txtBillNo.Text.Trim();
            string lnvd = txtBillDt.Value.Month.ToString() + "/" + txtBillDt.Value.Day.ToString() + "/" + txtBillDt.Value.Year.ToString();
            string rcvdt = txtReceDt.Value.Month.ToString() + "/" + txtReceDt.Value.Day.ToString() + "/" + txtReceDt.Value.Year.ToString();
            string duedt = Dt_InputC.Value.Month.ToString() + "/" + Dt_InputC.Value.Day.ToString() + "/" + Dt_InputC.Value.Year.ToString();

            int inForm = cmbSaletype.SelectedIndex + 1;
            int ccAr = cmbcrd.SelectedIndex + 1;
            string Godid = "0";

            if (cmbGodwn.SelectedValue != null)
            {
                Godid = cmbGodwn.SelectedValue.ToString();
            }

            string name = txtPartyName.Text.ToString();
            decimal psAmt = Convert.ToDecimal(txtsubtotal.Value);
            int bid = GlobalClass.GlobalBrID;
            int ayear = GlobalClass.GlobalAcYear;
            double discP = txtDiscp.Value;
            string DrNote = txtNote.Text.Trim();

            int sysno = Fn_sysid;
            string mobl = mobile;
            string add1 = "", add2 = "";
            string[] sAdd = null;
            // Without a '/' in the address, both parts stay empty. With one, Split yields at least
            // two elements, so index 1 exists. Both parts are trimmed.
            if (txtAddress.Text.Contains("/"))
            {
                sAdd = txtAddress.Text.Split('/');
                add1 = sAdd[0].Trim();
                add2 = sAdd[1].Trim();
            }

            string[] stown = null;

            // Only the text before the first '/' is kept as the town.
            stown = txtTownCity.Text.Split('/');
            string town = stown[0];
            string[] stinph = null;
            stinph = txtTinPanLi.Text.Split('/');

            string lno = stinph[0];
            string gst = "";
            if (stinph.Length > 2)
            {
                gst = stinph[2];
            }
            string scr = "";

            // Unlike SaveData, the note ids are taken as they are; zero amounts do not clear them
            // here.
            int cardNo = GCrNoteId;
            int drNOtId = GDrNoteId;
            string TranprtId = "0";
            if (cmbTransAc.SelectedValue != null)
            {
                TranprtId = cmbTransAc.SelectedValue.ToString();
            }
            string PmtStatus = txtWayBilNo.Text.Trim();
            string PrdwNo = txtLrNo.Text.Trim();
            string drName = txtTrnsName.Text.Trim();
            int noOfCase = txtNoCase.Value;
            double transRate = txtTransAmt.Value;
            string tg = txtTypeOfGoods.Text.Trim();

            string lrDt = txtLrDt.Value.Month.ToString() + "/" + txtLrDt.Value.Day.ToString() + "/" + txtLrDt.Value.Year.ToString();
            if (cmbTransAc.Items.Count > 0)
            {
                cmbTransAc.Enabled = true;
                cmbTransAc.Text = "";
            }
            else
            {
                cmbTransAc.Enabled = false;
            }
            // Gets a new purchase bill number for the voucher type, branch and accounting year. It
            // is shown in txtSys and stored as sys.
            string PBno = GlobalClass.GetBillNoPur(VcType, GlobalClass.GlobalBrID, GlobalClass.GlobalAcYear.ToString());

            txtSys.Text = PBno;
            // Columns and values pair in order. pydis and site are fixed at 0, usrdt is the
            // server's getdate(), chdt, duedt, orderdt and formdt reuse @invdt, and drnote is
            // empty. The trailing scope_identity returns the new row's identity.
            SqlCommand cmdInsert = new SqlCommand()
            {
                Connection = GlobalClassSqlSev.Sqlcon,
                CommandText = "insert into invmaster(sys,invno,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,invamt,crid,crnote,cramt,drid,dramt,acyear,discper,pydis,site,Usrid,brnid,GodwnId,macabr,nocase,lrno,waybilno,tranid,tranname,transamt,drvname,rcvdt,invdt,usrdt,chdt,lrdt,duedt,drnote,orderdt,formdt) values(@sys,@invno,@invform,@cacr,@vctype,@fn_sysid,@name,@addr1,@addr2,@town,@mobile,@tin,@licno,@invamt,@crid,@crnote,@cramt,@drid,@dramt,@acyear,@discper,0,0,@usrid,@brnid,@godwnid,@macabr,@nocase,@lrno,@waybilno,@tranid,@tranname,@transamt,@drvname,@rcvdt,@invdt,getdate(),@invdt,@lrdt,@invdt,'',@invdt,@invdt);select scope_identity()"
            };
            cmdInsert.Parameters.AddWithValue("@sys", PBno);
            cmdInsert.Parameters.AddWithValue("@invno", pAgSy);
            cmdInsert.Parameters.AddWithValue("@invform", inForm);
            cmdInsert.Parameters.AddWithValue("@cacr", ccAr);
            // Null-coalescing to an empty string makes the parameter carry a value; a null passed
            // to AddWithValue would leave it unsupplied.
            cmdInsert.Parameters.AddWithValue("@vctype", (object)VcType ?? "");
            cmdInsert.Parameters.AddWithValue("@fn_sysid", sysno);
            cmdInsert.Parameters.AddWithValue("@name", name);
            cmdInsert.Parameters.AddWithValue("@addr1", add1);
            cmdInsert.Parameters.AddWithValue("@addr2", add2);
            cmdInsert.Parameters.AddWithValue("@town", town);
            cmdInsert.Parameters.AddWithValue("@mobile", (object)mobl ?? "");
            cmdInsert.Parameters.AddWithValue("@tin", lno);
            cmdInsert.Parameters.AddWithValue("@licno", gst);
            cmdInsert.Parameters.AddWithValue("@invamt", psAmt);
            cmdInsert.Parameters.AddWithValue("@crid", cardNo);
            // @crnote is filled from txtNote, the same text held in DrNote.
            cmdInsert.Parameters.AddWithValue("@crnote", DrNote);
            cmdInsert.Parameters.AddWithValue("@cramt", txtCrAmt.Value);
            cmdInsert.Parameters.AddWithValue("@drid", drNOtId);
            cmdInsert.Parameters.AddWithValue("@dramt", txtDrAmt.Value);
            cmdInsert.Parameters.AddWithValue("@acyear", ayear);
            cmdInsert.Parameters.AddWithValue("@discper", discP);
            cmdInsert.Parameters.AddWithValue("@usrid", (object)GlobalClass.GlobalUserID ?? "");
            cmdInsert.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            cmdInsert.Parameters.AddWithValue("@godwnid", Godid);
            cmdInsert.Parameters.AddWithValue("@macabr", (object)GlobalClass.GlobalMacAbr ?? "");
            cmdInsert.Parameters.AddWithValue("@nocase", noOfCase);
            cmdInsert.Parameters.AddWithValue("@lrno", PrdwNo);
            cmdInsert.Parameters.AddWithValue("@waybilno", PmtStatus);
            cmdInsert.Parameters.AddWithValue("@tranid", TranprtId);
            cmdInsert.Parameters.AddWithValue("@tranname", drName);
            cmdInsert.Parameters.AddWithValue("@transamt", transRate);
            // @drvname receives the type-of-goods text.
            cmdInsert.Parameters.AddWithValue("@drvname", tg);
            // Dates go in as month/day/year strings, and SQL Server converts them to dates by the
            // session's date format.
            cmdInsert.Parameters.AddWithValue("@rcvdt", rcvdt);
            cmdInsert.Parameters.AddWithValue("@invdt", lnvd);
            cmdInsert.Parameters.AddWithValue("@lrdt", lrDt);
            // ExecuteScalar needs Sqlcon to be open already; unlike Fill, it does not open the
            // connection itself.
            object st = cmdInsert.ExecuteScalar();

            // scope_identity returns a numeric value, so it goes through text before becoming an
            // int. The id is kept both as a number and as a string in the two fields.
            sysnoGlobal = Convert.ToInt32(st.ToString());
            sysnoGlobal1 = sysnoGlobal.ToString();

            // Drops the blank entry row so only entered rows reach instD.
            DGV_Purchase.AllowUserToAddRows = false;
            if (DGV_Purchase.Rows.Count > 0)
            {
                // Called only when the grid has rows, after the header insert has set sysnoGlobal.
                instD(bid, duedt, lnvd);
            }
        }
    }
}
