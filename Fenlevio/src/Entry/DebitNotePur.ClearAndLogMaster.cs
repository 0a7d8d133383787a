/*
 * Resets a debit-note purchase entry form and records which header fields of a bill were edited.
 * `showPrdTablePur` lays out the product lookup grid, and `SchemClmHeaderText` renames
 * purchase-grid headers according to global settings. `Clear` reloads the branch's warehouses,
 * resets every input, and puts the bill and receipt dates inside the accounting year. It also
 * creates fresh `dtPurchase`, `dtLPurchase` and `dtLog` tables. `LogReportMaster` later reads
 * those tables, comparing rows marked 'MU' in `dtLPurchase` with those in `dtPurchase`, building
 * change text in `LogReport` and adding rows to `dtLog`. So `Clear` must run before
 * `LogReportMaster` on any new bill.
 */
using Microsoft.VisualBasic;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq.Expressions;
using System.Linq;
using System.Reflection.Emit;
using System.Data.OleDb;
using System.Web;
using CrystalDecisions.Shared;
using System.Data.Common;
using System.Net.NetworkInformation;
namespace Fenlevio.Entry
{
	public partial class DebitNotePur: Form
	{
        /// <summary>
        /// Formats the product lookup grid only when it has rows, so an empty result leaves the
        /// grid's visibility and layout as they were. Each column named here must exist in the
        /// bound source. A missing name yields no column, and setting a property on it then fails.
        /// Internal ids, rates and rate-basis columns are hidden, leaving code, name, packing, HSN
        /// and closing stock visible.
        /// </summary>
        private void showPrdTablePur()
        {
            if (DGV_Prd.Rows.Count > 0)
            {
                Font fontHeader = new Font("Arial", 9, FontStyle.Bold);
                DGV_Prd.ColumnHeadersDefaultCellStyle.Font = fontHeader;
                DGV_Prd.Visible = true;
                DGV_Prd.BringToFront();
                // A display index of 5 puts the HSN column sixth on screen, whatever its position
                // in the data source.
                DGV_Prd.Columns["HSNCode"].DisplayIndex = 5;
                DGV_Prd.Columns["HSNCode"].Width = 80;
                DGV_Prd.Columns["Packing"].Width = 55;
                DGV_Prd.Columns["PrdCode"].Width = 50;
                DGV_Prd.Columns["Product"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                DGV_Prd.Columns["stkgrpid"].Visible = false;
                DGV_Prd.Columns["sysprd"].Visible = false;
                DGV_Prd.Columns["brnid"].Visible = false;
                DGV_Prd.Columns["Pur Rate"].Visible = false;
                DGV_Prd.Columns["Sale Rate"].Visible = false;
                DGV_Prd.Columns["M R P"].Visible = false;
                DGV_Prd.Columns["Stock Rate"].Visible = false;
                DGV_Prd.Columns["Transfer Rate"].Visible = false;
                DGV_Prd.Columns["ptaxid"].Visible = false;
                DGV_Prd.Columns["taxdesc"].Visible = false;
                DGV_Prd.Columns["psysid"].Visible = false;
                DGV_Prd.Columns["Sale Discount"].Visible = false;
                DGV_Prd.Columns["SlRtOn"].Visible = false;
                DGV_Prd.Columns["StkRtOn"].Visible = false;
                DGV_Prd.Columns["TrnRtOn"].Visible = false;
                DGV_Prd.Columns["Rt1RtOn"].Visible = false;
                DGV_Prd.Columns["Rt2RtOn"].Visible = false;
                DGV_Prd.Columns["SlRt"].Visible = false;
                DGV_Prd.Columns["StkRt"].Visible = false;
                DGV_Prd.Columns["TrnRt"].Visible = false;
                DGV_Prd.Columns["Rt1Rt"].Visible = false;
                DGV_Prd.Columns["Rt2Rt"].Visible = false;
                DGV_Prd.Columns["Rate1"].Visible = false;
                DGV_Prd.Columns["Rate2"].Visible = false;
                DGV_Prd.Columns["purdis"].Visible = false;
                DGV_Prd.Columns["opstk"].Visible = false;
                DGV_Prd.Columns["clstk"].Visible = true;
                // The text after the decimal point comes from `GlobalClass.QntyDecPp`, so the
                // decimal part of the stock figures follows that setting.
                DGV_Prd.Columns["clstk"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                DGV_Prd.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Prd.Columns["clstk"].Width = 70;
                DGV_Prd.Columns["clstk"].HeaderText = "Stock";
                DGV_Prd.Columns["mfgname"].Visible = false;
                DGV_Prd.Columns["Rack"].Visible = false;
                DGV_Prd.Columns["Clfrstk"].Visible = false;
                // In this mode the unit column takes the place of the product code column.
                // Otherwise the code is shown and the unit is hidden.
                if (GlobalClass.AlowFarma)
                {
                    DGV_Prd.Columns["unitid"].Visible = true;
                    DGV_Prd.Columns["PrdCode"].Visible = false;
                    DGV_Prd.Columns["unitid"].HeaderText = "Unit";
                    DGV_Prd.Columns["unitid"].Width = 35;
                }
                else
                {
                    DGV_Prd.Columns["unitid"].Visible = false;
                    DGV_Prd.Columns["PrdCode"].Visible = true;
                    DGV_Prd.Columns["PrdCode"].Width = 50;
                }
            }
        }
		/// <summary>
		/// Only changes header captions, never cell values or column order. When neither flag is
		/// set, the headers keep their designer text, and nothing here sets them back after a flag
		/// is turned off.
		/// </summary>
		private void SchemClmHeaderText()
        {
            if (GlobalClass.PurchaseSchemDisc)
            {
                DGV_Purchase.Columns["ColumnDiscp"].HeaderText = "Sch Disc";
                DGV_Purchase.Columns["ColumnDiscAmt"].HeaderText = "Sch Amt";
            }
            if (GlobalClass.AlowFarma)
            {
                DGV_Purchase.Columns["ColumnType"].HeaderText = "Batch";
            }
        }
		/// <summary>
		/// Prepares the form for a new bill. The full reset runs only when `FlgDis` is not 1. The
		/// lines after that block (panels, adjustment, `PurRtnRowsFlg`, focus) run on every call.
		/// The block ends by setting `FlgDis` to 0, so the next call does the full reset again.
		/// </summary>
		public void Clear()
		{
			if (! (FlgDis == 1)) {
				DGV_InvTax.Rows.Clear();
				BtnSaveNew.Enabled = true;
				AllowModify = true;
                // `GlobalBrID` is inserted into an `IN (...)` list, so it must be one id or a
                // comma-separated list of ids. The rows are read through the SQL Server connection
                // in `GlobalClassSqlSev`.
                string qry = "SELECT GodwnId,GodwnName,usrid,brnid,usrdt,Delflg FROM Godown where Godown.Brnid in (" + GlobalClass.GlobalBrID + ")";
                DbDataAdapter adp = new SqlDataAdapter(qry, GlobalClassSqlSev.Sqlcon);
                // Fill appends to GoDownDt, so the table is emptied first to load the branch's
                // warehouses once.
                GoDownDt.Clear();
                adp.Fill(GoDownDt);
                // Binding through a view sorted on `GodwnName` lists warehouses alphabetically.
                // The combo therefore starts on the first name in that order, not the first row
                // read.
                DataView dv = new DataView(GoDownDt);
                dv.Sort = "GodwnName";
                cmbGodwn.DataSource = dv;
                cmbGodwn.ValueMember = "GodwnId";
                cmbGodwn.DisplayMember = "GodwnName";
                // With no warehouses loaded, `SelectedValue` is null and `ToString` throws. The
                // catch then sets the selected warehouse id to "0".
                try
                {

                    GodwnIdG = cmbGodwn.SelectedValue.ToString();
                }
                catch
                {
                    GodwnIdG = "0";
                }
				txtPrdSrchFGrid.Text = "";
                lblMsg.Visible = true;
                lblMsg.Text = "";
				gbstr = "";
				sysCnt = 0;
				locIdeGlobal = "";
                LogReport = "";
                dtPurchase = new DataTable();
                dtLPurchase = new DataTable();
				prevPrd = "";
                mfgidG = "0";
                mfgid = 0;
				rowindexMgfGrd = 0;
				flag = 3;
				// Both arrays are replaced with new 9999-slot arrays, dropping anything held for
				// the previous bill.
				str = new string[9999];
				str1 = new string[9999];
                txtWayBilNo.Text = "";
                txtLrNo.Text = "";
                txtTrnsName.Text = "";
                txtNoCase.Value = 0;
                txtTransAmt.Value = 0;
                txtTypeOfGoods.Text = "";
                txtLrDt.Value = DateTime.Now;
                // The transport account combo is enabled only when it has entries. Otherwise it is
                // disabled, so no transport account can be picked.
                if (cmbTransAc.Items.Count > 0)
                {
                    cmbTransAc.Enabled = true;
                    cmbTransAc.Text = "";
                }
                else
                {
                    cmbTransAc.Enabled = false;
                           
                }
				Fn_sysid = 0;
                txtNote.Text = "";
                txt_prdName.Text = "";
                txtAddress.Text = "";
                txtBillDt.Text = "";
                txtBillNo.Text = "";
                txtReceDt.Text = "";
                txtTinPanLi.Text = "";
                txtTownCity.Text = "";
                txtCrAmt.Value = 0;
                txtDrAmt.Value = 0;
                txttot.Value = 0;
                txtDisc.Value = 0;
                txtDiscp.Value = 0;
                // Index 0 needs at least one item in each combo. An empty list makes this
                // assignment throw `ArgumentOutOfRangeException`.
                cmbcrd.SelectedIndex = 0;
                cmbSaletype.SelectedIndex = 0;
                txtPartyName.Text = "";
                Dt_InputC.Value = DateTime.Now;
                txtPurAmt.Value = 0;
                DGV_Prd.DataSource = null;
                GlobalClass.TaxInfo();
                // In the current accounting year the bill date defaults to today. For an earlier
                // year it defaults to `GlobalToDt`, parsed with `GlobalClass.Formats`.
                if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
                {
                    txtBillDt.Value = DateTime.Now;

                }
                else
                {
                    txtBillDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                }
                // Receipt date setup. While today's year is at or after `GlobalAcYear`, the value
                // is today rebuilt through `d2ddDate`, limited to `MaxDate` (`GlobalToDt`).
                // Otherwise it is `GlobalToDt` itself. `MinDate` is set afterwards from
                // `GlobalFrmDt`. Any parse or range error is swallowed, and the picker keeps
                // whatever was set before the failure.
                try
                {
                    if (DateTime.Now.Year >= GlobalClass.GlobalAcYear)
                    {
                        string d = GlobalClass.d2ddDate(DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString());
                        txtReceDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                        DateTime recDt = DateTime.ParseExact(d, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                        // Setting a value beyond `MaxDate` would throw, so the date is capped
                        // first. For example, when today falls after `GlobalToDt`, the receipt
                        // date becomes `GlobalToDt`.
                        txtReceDt.Value = recDt > txtReceDt.MaxDate ? txtReceDt.MaxDate : recDt;
                    }
                    else
                    {
                        txtReceDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                        txtReceDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                    }
                    txtReceDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                }
                catch (Exception)
                {
                }
                txtCrNote.Text = "";
                txtDrNote.Text = "";
				txtPartyName.Focus();
				PanelPrd.Visible = false;
				// The header font is applied again on each reset, so grid headers always show bold
				// Arial 9 for a new bill.
				Font fontHeaderP = new Font("Arial", 9, FontStyle.Bold);
                DGV_Purchase.ColumnHeadersDefaultCellStyle.Font = fontHeaderP;
                DGV_Detail.DataSource = null;
                txtsubtotal.Value = 0;
                txttot.Value = 0;
				SelRowIndex = 0;
                GlobalClass.SetRowIndex = 0;
                panelTop.Enabled = true;
                DGV_Purchase.Enabled = true;
                DGV_Purchase.ReadOnly = false;
                BtnSaveNew.Visible = true;
                DGV_Purchase.Columns["ColumnPrdName"].ReadOnly = true;
				sysnoGlobal = 0;
				flg = 1;

                // `LogReportMaster` reads these two tables by column name (M, name, town, discper,
                // invno, cacr and others). Whatever layout this step gives them must include those
                // columns before rows are added.
                GlobalClass.BackUpPurchaseTable(dtPurchase);
                GlobalClass.BackUpPurchaseTable(dtLPurchase);
                // `dtLog` is recreated for each new bill, so log rows from an earlier bill are
                // dropped. `LogReportMaster` writes brnid, usrid, machid, vctype, frmName, LogRmk,
                // SysNo and LogDt into it.
                dtLog = new DataTable();
                GlobalClass.LogTable(dtLog);
                string BackUpDir = GlobalClass.ActualPathForBackUpFile("Pur".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim());
				DGV_Purchase.Rows.Clear();
				flag = 0;
				// Resetting `FlgDis` here means a later call to `Clear` runs this whole block
				// again unless `FlgDis` is set back to 1 first.
				FlgDis = 0;
				GlobalClass.GId = "";
                panelEx1.Enabled = true;
                btn_Print.ForeColor = Color.Black;
            }
            // These resets sit outside the `FlgDis` check, so they run even when the full reset
            // was skipped.
            panelStype.Visible = false;
            PanelSize.Visible = false;
            txtAdjustment.Value = 0;
            PurRtnRowsFlg = false;
            txtPartyName.Focus();
        }
        /// <summary>
        /// Lists the header changes between the loaded copy of a bill (`dtLPurchase`) and its
        /// edited copy (`dtPurchase`). Every local 'MU' row is paired with every updated 'MU' row,
        /// and each field is compared as text. `LogReport` is cleared once per call and then only
        /// grows across pairs, while `Log` is reset for each pair. So a pair with any difference
        /// adds a `dtLog` row whose `LogRmk` holds all text appended so far in this call. Each
        /// change ends with " ^ ".
        /// </summary>
        public void LogReportMaster()
        {
            string cdt;
            // Built from day, month and year with no zero padding. Day 5 of month 3 gives "5/3/"
            // followed by the year, and this text is stored as `LogDt`.
            cdt = System.DateTime.Now.Day.ToString() + "/" + System.DateTime.Now.Month.ToString() + "/" + System.DateTime.Now.Year.ToString();
            int Log = 0;
            LogReport = "";
            string mac;
            mac = GlobalClass.GetMACAddress();
            // Only `dtPurchase` is checked for rows. If either table has no 'MU' rows, the loops
            // do nothing and no log row is added.
            if (dtPurchase.Rows.Count > 0)
            {
                DataRow[] drArrUpdatedBillSeries, drArrLocalBillSeries;
                drArrUpdatedBillSeries = dtPurchase.Select("M = 'MU'");
                drArrLocalBillSeries = dtLPurchase.Select("M = 'MU'");
                foreach (DataRow drG in drArrLocalBillSeries)
                {
                    foreach (DataRow drS in drArrUpdatedBillSeries)
                    {
                        Log = 0;
                        // Values are compared by their text form, so any difference in formatting
                        // counts as a change. A party change is logged when either the name or the
                        // town differs, and the message gives both as "name,town".
                        if (drG["name"].ToString() != drS["name"].ToString() || drG["town"].ToString() != drS["town"].ToString())
                        {
                            LogReport = LogReport + "Party Changed.From :" + drG["name"] + "," + drG["town"] + "  To : " + drS["name"] + "," + drS["town"] + " ^ ";
                            Log = 1;
                        }
                        if (drG["discper"].ToString() != drS["discper"].ToString())
                        {
                            LogReport = LogReport + "Bill Discount Changed.From :" + drG["discper"] + " To :" + drS["discper"] + " ^ ";
                            Log = 1;
                        }
                        if (drG["invno"].ToString() != drS["invno"].ToString())
                        {
                            LogReport = LogReport + "Bill No Changed.From :" + drG["invno"] + "  To :" + drS["invno"] + " ^ ";
                            Log = 1;
                        }
                        // Codes 1, 2 and 3 map to Credit, Cash and Card. Any other code leaves
                        // that side blank. A change from 1 to 2 appends "Sale Type Changed.From
                        // :Credit  To :Cash ^ ".
                        if (drG["cacr"].ToString() != drS["cacr"].ToString())
                        {
                            string SaleTypeGBy = "";
                            string SaleTypeSBy = "";
                            if (drG["cacr"].ToString() == 1.ToString())
                            {
                                SaleTypeGBy = "Credit";
                            }
                            if (drG["cacr"].ToString() == 2.ToString())
                            {
                                SaleTypeGBy = "Cash";
                            }
                            if (drG["cacr"].ToString() == 3.ToString())
                            {
                                SaleTypeGBy = "Card";
                            }

                            if (drS["cacr"].ToString() == 1.ToString())
                            {
                                SaleTypeSBy = "Credit";
                            }
                            if (drS["cacr"].ToString() == 2.ToString())
                            {
                                SaleTypeSBy = "Cash";
                            }
                            if (drS["cacr"].ToString() == 3.ToString())
                            {
                                SaleTypeSBy = "Card";
                            }

                            LogReport = LogReport + "Sale Type Changed.From :" + SaleTypeGBy + "  To :" + SaleTypeSBy + " ^ ";
                            Log = 1;
                        }
                        if (drG["invamt"].ToString() != drS["invamt"].ToString())
                        {
                            LogReport = LogReport + "Bill Amount Changed.From :" + drG["invamt"] + " To :" + drS["invamt"] + " ^ ";
                            Log = 1;
                        }
                        if (drG["crnote"].ToString() != drS["crnote"].ToString())
                        {
                            LogReport = LogReport + "Remarks Note Changed.From :" + drG["crnote"] + " To :" + drS["crnote"] + " ^ ";
                            Log = 1;
                        }
                        if (drG["TrnsName"].ToString() != drS["TrnsName"].ToString())
                        {
                            LogReport = LogReport + "Transport Name Changed.From :" + drG["TrnsName"] + " To :" + drS["TrnsName"] + " ^ ";
                            Log = 1;
                        }
                        if (drG["TransAmt"].ToString() != drS["TransAmt"].ToString())
                        {
                            LogReport = LogReport + "Transport Amount Changed.From :" + drG["TransAmt"] + " To :" + drS["TransAmt"] + " ^ ";
                            Log = 1;
                        }
                        if (drG["TypeOfGoods"].ToString() != drS["TypeOfGoods"].ToString())
                        {
                            LogReport = LogReport + "TypeOfGoods Changed.From :" + drG["TypeOfGoods"] + " To :" + drS["TypeOfGoods"] + " ^ ";
                            Log = 1;
                        }
                        if (drG["NoCase"].ToString() != drS["NoCase"].ToString())
                        {
                            LogReport = LogReport + "NoCase Changed.From :" + drG["NoCase"] + " To :" + drS["NoCase"] + " ^ ";
                            Log = 1;
                        }
                        if (drG["WayBilNo"].ToString() != drS["WayBilNo"].ToString())
                        {
                            LogReport = LogReport + "WayBilNo Changed.From :" + drG["WayBilNo"] + " To :" + drS["WayBilNo"] + " ^ ";
                            Log = 1;
                        }
                        if (drG["LrNo"].ToString() != drS["LrNo"].ToString())
                        {
                            LogReport = LogReport + "LrNo Changed.From :" + drG["LrNo"] + " To :" + drS["LrNo"] + " ^ ";
                            Log = 1;
                        }
                        if (drG["LrDt"].ToString() != drS["LrDt"].ToString())
                        {
                            LogReport = LogReport + "LrDt Changed.From :" + drG["LrDt"] + " To :" + drS["LrDt"] + " ^ ";
                            Log = 1;
                        }
                        if (drG["cramt"].ToString() != drS["cramt"].ToString())
                        {
                            LogReport = LogReport + " Credit Note Amount Changed.From :" + drG["cramt"] + " To :" + drS["cramt"] + " ^ ";
                            Log = 1;
                        }
                        // `invform` codes 1 to 4 map to Normal, Against C form, Without C Form and
                        // F form, and unknown codes show as blank. The message uses the same "Sale
                        // Type Changed" wording as the `cacr` check.
                        if (drG["invform"].ToString() != drS["invform"].ToString())
                        {
                            string SaleTypeGBy = "";
                            string SaleTypeSBy = "";
                            if (drG["invform"].ToString() == 1.ToString())
                            {
                                SaleTypeGBy = "Normal";
                            }
                            if (drG["invform"].ToString() == 2.ToString())
                            {
                                SaleTypeGBy = "Against C form";
                            }
                            if (drG["invform"].ToString() == 3.ToString())
                            {
                                SaleTypeGBy = "Without C Form";
                            }
                            if (drG["invform"].ToString() == 4.ToString())
                            {
                                SaleTypeGBy = "F form";
                            }
                            if (drS["invform"].ToString() == 1.ToString())
                            {
                                SaleTypeSBy = "Normal";
                            }
                            if (drS["invform"].ToString() == 2.ToString())
                            {
                                SaleTypeSBy = "Against C form";
                            }
                            if (drS["invform"].ToString() == 3.ToString())
                            {
                                SaleTypeSBy = "Without C Form";
                            }
                            if (drS["invform"].ToString() == 4.ToString())
                            {
                                SaleTypeSBy = "F form";
                            }

                            LogReport = LogReport + "Sale Type Changed.From :" + SaleTypeGBy + " To :" + SaleTypeSBy + " ^ ";
                            Log = 1;
                        }
                        // One `dtLog` row is added per differing pair. It records the branch, user
                        // and machine id from `GetMACAddress`, the voucher type of the updated row
                        // and the form caption. `SysNo` is the bill number text from `txtBillNo`,
                        // not a value read from either table.
                        if (Log == 1)
                        {
                            DataRow dr = dtLog.NewRow();
                            dr["brnid"] = GlobalClass.GlobalBrID.ToString();
                            dr["usrid"] = GlobalClass.GlobalUserID.ToString();
                            dr["machid"] = mac;
                            dr["vctype"] = drS["vctype"].ToString();
                            dr["frmName"] = this.Text;
                            dr["LogRmk"] = LogReport;
                            dr["SysNo"] = txtBillNo.Text.Trim();
                            dr["LogDt"] = cdt;
                            dtLog.Rows.Add(dr);
                        }
                    }
                }
            }
        }

	}
	
}
