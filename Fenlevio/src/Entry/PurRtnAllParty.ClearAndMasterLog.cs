/*
 * Resets a purchase-return entry form and records what changed when a loaded bill is edited. Clear
 * reloads the warehouse list for the current branch and resets fields, grids, counters and date
 * limits. It also creates fresh dtPurchase, dtLPurchase and dtLog tables through GlobalClass
 * helpers. LogReportMaster later pairs every row marked 'MU' in dtLPurchase with every such row in
 * dtPurchase and adds a dtLog row for each pair whose fields differ. dtLog must already exist with
 * its columns, as Clear leaves it, before LogReportMaster runs.
 */
using System;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;

using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace Fenlevio.Entry
{
    public partial class PurRtnAllParty : System.Windows.Forms.Form
    {
        #region  User Defined

        /// <summary>
        /// Most of the reset sits inside the FlgDis guard; the panels, adjustment and flags after
        /// that block are reset on every call. For example, with FlgDis equal to 1 only those
        /// trailing steps run and every field keeps its value.
        /// </summary>
        public void Clear()
        {
            // When FlgDis is 1 the whole block is skipped, and FlgDis is set back to 0 only at the
            // end of this block.
            if (FlgDis != 1)
            {
                BtnSaveNew.Enabled = true;
                AllowModify = true;
                // The branch id is put straight into the IN list, so GlobalBrID may hold one id or
                // a comma-separated list. GoDownDt is emptied before Fill so that calling Clear
                // more than once does not repeat warehouses in the list.
                SqlDataAdapter sda3 = new SqlDataAdapter("SELECT GodwnId,GodwnName,usrid,brnid,usrdt,Delflg FROM Godown where Godown.Brnid in (" + GlobalClass.GlobalBrID + ")", GlobalClassSqlSev.Sqlcon);
                GoDownDt.Clear();
                sda3.Fill(GoDownDt);
                // Sorting through a DataView orders the combo by warehouse name without reordering
                // GoDownDt itself.
                DataView dv3 = new DataView(GoDownDt);
                dv3.Sort = "GodwnName";
                cmbGodwn.DataSource = dv3;
                cmbGodwn.ValueMember = "GodwnId";
                cmbGodwn.DisplayMember = "GodwnName";
                // When the query returns no warehouses, SelectedValue is null and ToString throws,
                // so the catch falls back to "0".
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
                // The new system number comes from GlobalClass.GetBillNo called with 10.
                txtSys.Text = GlobalClass.GetBillNo(10);
                gbstr = "";
                sysCnt = 0;
                locIdeGlobal = "";
                LogReport = "";
                // Both tables are replaced with empty ones here and are given their columns later
                // by BackUpPurchaseTable.
                dtPurchase = new DataTable();
                dtLPurchase = new DataTable();
                prevPrd = "";
                mfgidG = "0";
                mfgid = 0;
                rowindexMgfGrd = 0;
                // flag holds 3 while the rest of the reset runs and is set to 0 only near the end
                // of this block.
                flag = 3;
                // Replaces both arrays with new ones of 9999 null entries instead of clearing the
                // old ones.
                str = new string[9999];
                str1 = new string[9999];
                txtWayBilNo.Text = "";
                txtLrNo.Text = "";
                txtTrnsName.Text = "";
                txtNoCase.Value = 0;
                txtTransAmt.Value = 0;
                txtTypeOfGoods.Text = "";
                txtLrDt.Value = DateTime.Now;
                // The transport account combo is enabled only when it has items to choose from.
                if (cmbTransAc.Items.Count > 0)
                {
                    cmbTransAc.Enabled = true;
                    cmbTransAc.Text = "";
                }
                else { cmbTransAc.Enabled = false; }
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
                // Index 1 needs at least two items in cmbcrd; with fewer, setting SelectedIndex
                // throws ArgumentOutOfRangeException.
                cmbcrd.SelectedIndex = 1;
                cmbSaletype.SelectedIndex = 0;
                txtPartyName.Text = "";
                Dt_InputC.Value = DateTime.Now;
                DGV_Prd.DataSource = null;
                GlobalClass.TaxInfo();
                // In the current account year the bill date is today; otherwise it is the year's
                // end date, GlobalToDt, parsed with GlobalClass.Formats.
                if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
                {
                    txtBillDt.Value = DateTime.Now;
                }
                else
                {
                    txtBillDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                }
                string dt;
                // Any parse or range failure lands in the empty catch, which leaves the
                // receive-date picker with its previous limits and value.
                try
                {
                    // MaxDate is set before Value so the cap below compares against the new limit.
                    // For example, if today is past GlobalToDt, the receive date becomes
                    // GlobalToDt rather than today.
                    if (DateTime.Now.Year >= GlobalClass.GlobalAcYear)
                    {
                        // Today is built as day/month/year text, passed through d2ddDate and
                        // parsed back with GlobalClass.Formats.
                        dt = GlobalClass.d2ddDate(DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString());
                        txtReceDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                        DateTime recDt = DateTime.ParseExact(dt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                        txtReceDt.Value = recDt > txtReceDt.MaxDate ? txtReceDt.MaxDate : recDt;
                    }
                    else
                    {
                        // When the current calendar year is before the account year, the receive
                        // date is pinned to the year's end date.
                        txtReceDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                        txtReceDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                    }
                    // MinDate is set last, so if the value chosen above is earlier than
                    // GlobalFrmDt the picker throws here and the empty catch swallows it.
                    txtReceDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                }
                catch (Exception)
                {
                }
                PanelDrNote.SendToBack();
                txtCrNote.Text = "";
                txtDrNote.Text = "";
                txtPartyName.Focus();
                PanelDrNote.Visible = false;
                DgvDrNote.Visible = false;
                PanelParty.Visible = false;
                PanelPrd.Visible = false;
                Font fFont = new Font("Arial", 9F, FontStyle.Bold);
                DGV_Purchase.ColumnHeadersDefaultCellStyle.Font = fFont;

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

                // dtPurchase and dtLPurchase go through the same helper, so they end up with the
                // same columns that LogReportMaster compares by name.
                GlobalClass.BackUpPurchaseTable(dtPurchase);
                GlobalClass.BackUpPurchaseTable(dtLPurchase);
                dtLog = new DataTable();
                // LogTable prepares dtLog; LogReportMaster fills its brnid, usrid, machid, vctype,
                // frmName, LogRmk, SysNo and LogDt columns.
                GlobalClass.LogTable(dtLog);
                // The backup path name joins "Pur", the branch id and the account year before
                // ".txt"; branch "2" and year "24" give "Pur224.txt".
                GlobalClass.ActualPathForBackUpFile("Pur".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim());
                DGV_Purchase.Rows.Clear();
                flag = 0;
                FlgDis = 0;
                GlobalClass.GId = "";
                panelEx1.Enabled = true;
                btn_Print.ForeColor = Color.Black;
            }
            // These panels, the adjustment and the two flags are reset whether or not the FlgDis
            // block ran.
            panelSupplier.Visible = false;
            panelStype.Visible = false;
            PanelSize.Visible = false;
            txtAdjustment.Value = 0;
            PurRtnRowsFlg = false;
            GetInvTx = true;
            txtPartyName.Focus();
        }
        /// <summary>
        /// Compares each 'MU' row of dtLPurchase with each 'MU' row of dtPurchase, field by field,
        /// and turns every difference into a "From ... To ..." message.
        /// </summary>
        public void LogReportMaster()
        {
            // The log date has no zero padding, so a single-digit day or month stays one character
            // wide.
            string date = DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString();
            int flg = 0;
            // LogReport is emptied only once, not for each pair. Text therefore builds up across
            // pairs: if two pairs both differ, the second dtLog row's LogRmk holds both pairs'
            // messages.
            LogReport = "";
            string macid = GlobalClass.GetMACAddress();
            // Nothing is logged when dtPurchase is empty; an empty 'MU' selection from dtLPurchase
            // likewise gives no iterations.
            if (dtPurchase.Rows.Count > 0)
            {
                DataRow[] dr = dtPurchase.Select("M = 'MU'");
                DataRow[] dr1 = dtLPurchase.Select("M = 'MU'");
                foreach (DataRow drl in dr1)
                {
                    foreach (DataRow dr2 in dr)
                    {
                        // flg is reset for each pair, so a row is logged only for a pair that has
                        // its own difference.
                        flg = 0;

                        // Values are compared as text, so DBNull and an empty string both become
                        // "" and count as equal.
                        if ((drl["name"].ToString() != dr2["name"].ToString()) || (drl["town"].ToString() != dr2["town"].ToString()))
                        {
                            // Each message ends with " ^ ", which separates the entries inside
                            // LogRmk.
                            LogReport = LogReport + "Party Changed." + "From :" + drl["name"] + "," + drl["town"] + "  To : " + dr2["name"] + "," + dr2["town"] + " ^ ";
                            flg = 1;
                        }

                        if (drl["discper"].ToString() != dr2["discper"].ToString())
                        {
                            LogReport = LogReport + "Bill Discount Changed." + "From :" + drl["discper"] + " To :" + dr2["discper"] + " ^ ";
                            flg = 1;
                        }
                        if (drl["invno"].ToString() != dr2["invno"].ToString())
                        {
                            LogReport = LogReport + "Bill No Changed." + "From :" + drl["invno"] + "  To :" + dr2["invno"] + " ^ ";

                            flg = 1;
                        }
                        if (drl["cacr"].ToString() != dr2["cacr"].ToString())
                        {
                            string bt = "";
                            string ct = "";
                            // Only codes 1, 2 and 3 get a label; any other code shows as an empty
                            // string in the message.
                            if (drl["cacr"].ToString() == "1") { bt = "Credit"; }
                            if (drl["cacr"].ToString() == "2") { bt = "Cash"; }
                            if (drl["cacr"].ToString() == "3") { bt = "Card"; }
                            if (dr2["cacr"].ToString() == "1") { ct = "Credit"; }
                            if (dr2["cacr"].ToString() == "2") { ct = "Cash"; }
                            if (dr2["cacr"].ToString() == "3") { ct = "Card"; }
                            LogReport = LogReport + "Sale Type Changed." + "From :" + bt + "  To :" + ct + " ^ ";
                            flg = 1;
                        }
                        if (drl["invamt"].ToString() != dr2["invamt"].ToString())
                        {
                            LogReport = LogReport + "Bill Amount Changed." + "From :" + drl["invamt"] + " To :" + dr2["invamt"] + " ^ ";

                            flg = 1;
                        }
                        if (drl["crnote"].ToString() != dr2["crnote"].ToString())
                        {
                            LogReport = LogReport + "Remarks Note Changed." + "From :" + drl["crnote"] + " To :" + dr2["crnote"] + " ^ ";
                            flg = 1;
                        }

                        if (drl["TrnsName"].ToString() != dr2["TrnsName"].ToString())
                        {
                            LogReport = LogReport + "Transport Name Changed." + "From :" + drl["TrnsName"] + " To :" + dr2["TrnsName"] + " ^ ";
                            flg = 1;
                        }

                        if (drl["TransAmt"].ToString() != dr2["TransAmt"].ToString())
                        {
                            LogReport = LogReport + "Transport Amount Changed." + "From :" + drl["TransAmt"] + " To :" + dr2["TransAmt"] + " ^ ";
                            flg = 1;
                        }
                        if (drl["TypeOfGoods"].ToString() != dr2["TypeOfGoods"].ToString())
                        {
                            LogReport = LogReport + "TypeOfGoods Changed." + "From :" + drl["TypeOfGoods"] + " To :" + dr2["TypeOfGoods"] + " ^ ";
                            flg = 1;
                        }
                        if (drl["NoCase"].ToString() != dr2["NoCase"].ToString())
                        {
                            LogReport = LogReport + "NoCase Changed." + "From :" + drl["NoCase"] + " To :" + dr2["NoCase"] + " ^ ";
                            flg = 1;
                        }
                        if (drl["WayBilNo"].ToString() != dr2["WayBilNo"].ToString())
                        {
                            LogReport = LogReport + "WayBilNo Changed." + "From :" + drl["WayBilNo"] + " To :" + dr2["WayBilNo"] + " ^ ";
                            flg = 1;
                        }
                        if (drl["LrNo"].ToString() != dr2["LrNo"].ToString())
                        {
                            LogReport = LogReport + "LrNo Changed." + "From :" + drl["LrNo"] + " To :" + dr2["LrNo"] + " ^ ";
                            flg = 1;
                        }
                        if (drl["LrDt"].ToString() != dr2["LrDt"].ToString())
                        {
                            LogReport = LogReport + "LrDt Changed." + "From :" + drl["LrDt"] + " To :" + dr2["LrDt"] + " ^ ";
                            flg = 1;
                        }
                        // This message starts with a space, unlike the others.
                        if (drl["cramt"].ToString() != dr2["cramt"].ToString())
                        {
                            LogReport = LogReport + " Credit Note Amount Changed." + "From :" + drl["cramt"] + " To :" + dr2["cramt"] + " ^ ";
                            flg = 1;
                        }

                        if (drl["invform"].ToString() != dr2["invform"].ToString())
                        {
                            string bt1 = "";
                            string ct1 = "";
                            // Codes 1 to 4 are mapped to form labels; other codes give an empty
                            // label. The message reuses the "Sale Type Changed." wording of the
                            // cacr check above.
                            if (drl["invform"].ToString() == "1") { bt1 = "Normal"; }
                            if (drl["invform"].ToString() == "2") { bt1 = "Against C form"; }
                            if (drl["invform"].ToString() == "3") { bt1 = "Without C Form"; }
                            if (drl["invform"].ToString() == "4") { bt1 = "F form"; }
                            if (dr2["invform"].ToString() == "1") { ct1 = "Normal"; }
                            if (dr2["invform"].ToString() == "2") { ct1 = "Against C form"; }
                            if (dr2["invform"].ToString() == "3") { ct1 = "Without C Form"; }
                            if (dr2["invform"].ToString() == "4") { ct1 = "F form"; }
                            LogReport = LogReport + "Sale Type Changed." + "From :" + bt1 + " To :" + ct1 + " ^ ";
                            flg = 1;
                        }

                        // A log row is added only when at least one field in this pair differed.
                        if (flg == 1)
                        {
                            DataRow row = dtLog.NewRow();
                            row["brnid"] = GlobalClass.GlobalBrID.ToString();
                            row["usrid"] = GlobalClass.GlobalUserID.ToString();
                            row["machid"] = macid;
                            // The voucher type is taken from the dtPurchase row, not the
                            // dtLPurchase one.
                            row["vctype"] = dr2["vctype"].ToString();
                            row["frmName"] = this.Text;
                            row["LogRmk"] = LogReport;
                            // SysNo is filled from the bill number box, txtBillNo, not from the
                            // system number in txtSys.
                            row["SysNo"] = txtBillNo.Text.Trim();
                            row["LogDt"] = date;
                            dtLog.Rows.Add(row);
                        }
                    }
                }
            }

        }
        #endregion
    }
}
