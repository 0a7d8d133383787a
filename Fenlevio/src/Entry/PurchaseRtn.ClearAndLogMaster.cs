/*
 * Resets a purchase-return entry form to a blank state and records which master fields of a bill
 * were changed. Clear reloads the warehouse list for the current branch, empties the entry fields
 * and grids, and limits the receive-date picker to the account year's range. It also creates new
 * dtPurchase, dtLPurchase and dtLog tables through GlobalClass helpers. LogReportMaster reads the
 * rows marked M = 'MU' from dtLPurchase (the "From" values) and dtPurchase (the "To" values). For
 * each pair of rows that differs in at least one field, it adds one row to dtLog. Clear has to run
 * before LogReportMaster, because Clear creates the tables that LogReportMaster reads and writes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.OleDb;
using System.Globalization;
using System.Web;
namespace Fenlevio.Entry
{
    public partial class PurchaseRtn : Form
    {
        #region Clear Function
        /// <summary>
        /// When FlgDis is 1, the whole reset block is skipped. Only the lines after it run: they
        /// hide the size and sale-type panels, zero the adjustment and replacement values, reset
        /// the flags and focus the party name.
        /// </summary>
        public void Clear()
        {
            if (FlgDis != 1)
            {
                BtnSaveNew.Enabled = true;
                AllowModify = true;
                // GlobalBrID is placed as-is inside the IN list, so the query loads the warehouses
                // of whatever branch id or ids that string holds.
                SqlDataAdapter sdagdwn = new SqlDataAdapter("SELECT GodwnId,GodwnName,usrid,brnid,usrdt,Delflg FROM Godown where Godown.Brnid in (" + GlobalClass.GlobalBrID + ")", GlobalClassSqlSev.Sqlcon);
                // Fill adds rows to the existing GoDownDt table rather than replacing it, so the
                // table is emptied first and each call loads the warehouse rows once.
                GoDownDt.Clear();
                sdagdwn.Fill(GoDownDt);
                // A sorted DataView lets the combo list warehouses alphabetically while GoDownDt
                // keeps the row order it was filled in.
                DataView dvgdwn = new DataView(GoDownDt);

                dvgdwn.Sort = "GodwnName";

                cmbGodwn.DataSource = dvgdwn;
                cmbGodwn.ValueMember = "GodwnId";
                cmbGodwn.DisplayMember = "GodwnName";
                // Binding selects the first entry of the sorted view, so GodwnIdG becomes the id
                // of the first warehouse by name. With no warehouses, GodwnIdG keeps whatever
                // value it had before.
                if (cmbGodwn.Items.Count > 0)
                {
                    GodwnIdG = cmbGodwn.SelectedValue.ToString();
                }
                txtPrdSrchFGrid.Text = "";
                lblMsg.Visible = true;
                lblMsg.Text = "";

                // Param 
                gbstr = ""; sysCnt = 0; locIdeGlobal = "";
                LogReport = "";
                dtPurchase = new DataTable();
                dtLPurchase = new DataTable();
                prevPrd = ""; mfgidG = "0"; mfgid = 0; rowindexMgfGrd = 0;
                flag = 3;

                // New 9999-slot arrays replace the old ones, so no entries from the previous bill
                // remain.
                str = new string[9999];
                str1 = new string[9999];
                txtWayBilNo.Text = ""; txtLrNo.Text = ""; txtTrnsName.Text = ""; txtNoCase.Value = 0; txtTransAmt.Value = 0; txtTypeOfGoods.Text = "";
                txtLrDt.Value = DateTime.Now;
                // The transport account combo is enabled only when it has entries to choose from.
                if (cmbTransAc.Items.Count > 0) { cmbTransAc.Enabled = true; cmbTransAc.Text = ""; } else { cmbTransAc.Enabled = false; }
                txtNote.Text = "";
                txt_prdName.Text = ""; txtAddress.Text = ""; txtBillDt.Text = ""; txtBillNo.Text = ""; txtReceDt.Text = ""; txtTinPanLi.Text = ""; txtTownCity.Text = "";
                txtCrAmt.Value = 0;
                txtDrAmt.Value = 0;
                txtsubtotal.Value = 0;
                txttot.Value = 0;
                txtDisc.Value = 0;
                txtDiscp.Value = 0;
                cmbcrd.SelectedIndex = 0; cmbSaletype.SelectedIndex = 0;
                txtPartyName.Text = "";
                Dt_InputC.Value = DateTime.Now;
                DGV_Prd.DataSource = null;
                GlobalClass.TaxInfo();


                // In the current account year the bill date is today. For any other year it is
                // that year's end date, GlobalToDt, parsed with GlobalClass.Formats.
                if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
                    txtBillDt.Value = DateTime.Now;
                else
                    txtBillDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);

                // If any date fails to parse, the empty catch leaves the receive-date picker with
                // its earlier limits and value.
                try
                {
                    String day;
                    // The comparison is on the calendar year only. If today is later than
                    // GlobalToDt, the receive date is kept to MaxDate below.
                    if (DateTime.Now.Year >= GlobalClass.GlobalAcYear)
                    {
                        // Today is built as an unpadded day/month/year string and passed through
                        // d2ddDate. The result must match GlobalClass.Formats, or ParseExact
                        // throws into the catch below.
                        day = GlobalClass.d2ddDate((DateTime.Now.Day).ToString() + "/" + (DateTime.Now.Month).ToString() + "/" + (DateTime.Now.Year).ToString());
                        txtReceDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                        DateTime recDt = DateTime.ParseExact(day, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                        // The value is capped at the year's end. For example, if MaxDate is the
                        // year's closing day and today is two weeks later in the same calendar
                        // year, the picker shows the closing day.
                        txtReceDt.Value = recDt > txtReceDt.MaxDate ? txtReceDt.MaxDate : recDt;
                    }
                    else
                    {
                        // When the current calendar year is earlier than the account year, the
                        // receive date starts at the account year's end date.
                        txtReceDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                        txtReceDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                    }
                    // MinDate is set last, from GlobalFrmDt, so the picker only accepts dates
                    // inside the account year.
                    txtReceDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                }
                catch (Exception) { }


                PanelDrNote.SendToBack();
                txtCrNote.Text = "";
                txtDrNote.Enabled = true;
                txtPartyName.Focus();

                PanelDrNote.Visible = false; DgvDrNote.Visible = false; PanelParty.Visible = false; PanelPrd.Visible = false;

                Font font1 = new Font("Arial", 9, FontStyle.Bold);
                DGV_Purchase.ColumnHeadersDefaultCellStyle.Font = font1;
                DGV_InvTax.ColumnHeadersDefaultCellStyle.Font = font1;
                // DGV_InvTax holds unbound rows and is emptied row by row, while DGV_Detail is
                // cleared by dropping its data source.
                DGV_InvTax.Rows.Clear();
                DGV_Detail.DataSource = null;

                txtsubtotal.Value = 0;
                SelRowIndex = 0;
                GlobalClass.SetRowIndex = 0;

                panelTop.Enabled = true;
                DGV_Purchase.Enabled = true;
                DGV_Purchase.ReadOnly = false;
                BtnSaveNew.Visible = true;
                // The product name column stays read-only, so users cannot type into it directly
                // in the grid.
                DGV_Purchase.Columns["ColumnPrdName"].ReadOnly = true;
                sysnoGlobal = 0;
                flg = 1;

                // The fresh tables are handed to GlobalClass.BackUpPurchaseTable, and dtLog to
                // GlobalClass.LogTable. LogReportMaster later reads columns such as M, name and
                // invno from the first two tables and writes brnid, LogRmk and SysNo into dtLog.
                GlobalClass.BackUpPurchaseTable(dtPurchase);
                GlobalClass.BackUpPurchaseTable(dtLPurchase);

                dtLog = new DataTable();
                GlobalClass.LogTable(dtLog);

                // The backup file name joins "Pur", the branch id and the account year with no
                // separators, then goes through ActualPathForBackUpFile.
                string configFile = GlobalClass.ActualPathForBackUpFile("Pur".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim());
                DGV_Purchase.Rows.Clear();
                // Resetting FlgDis to 0 means the next call to Clear again runs the full reset.
                // The flag value set earlier to 3 also ends here at 0.
                flag = 0; FlgDis = 0; GlobalClass.GId = "";
                panelEx1.Enabled = true;

                btn_Print.ForeColor = Color.Black;
                // With AllowUserToAddRows off, the grid shows no blank new row, so rows appear
                // only when code adds them.
                DGV_Purchase.AllowUserToAddRows = false;
                ColumnSort = false;
            }
            // The lines from here to the end run on every call, whatever the value of FlgDis.
            panelStype.Visible = false; PanelSize.Visible = false;
            txtAdjustment.Value = 0;
            txtReplmntVal.Value = 0;
            PurStypeRowsFlg = false;
            GetInvTx = true;
            txtPartyName.Focus();
            Fn_sysid = 0;
        }
        #endregion
        #region LogReportMaster
        /// <summary>
        /// The result is not returned; it is left as rows added to dtLog. The LogReport field is
        /// left holding the text of the last pair compared.
        /// </summary>
        public void LogReportMaster()
        {
            // Day and month are not zero-padded, so the 5th of March gives "5/3/" followed by the
            // year.
            string LogDate = DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString();
            int ret = 0; LogReport = "";
            string MachId = GlobalClass.GetMACAddress();
            // Only rows whose M column is 'MU' are compared. If either table has none, no log rows
            // are added.
            DataRow[] xc = dtPurchase.Select("M = 'MU'");
            DataRow[] dr = dtLPurchase.Select("M = 'MU'");
            // Every before-row is compared with every after-row. With two rows in each table this
            // makes four pairs, and each pair can add its own log row.
            foreach (DataRow s in dr)
            {
                foreach (DataRow c in xc)
                {
                    // ret and LogReport are reset for each pair, so each row's LogRmk holds only
                    // the change text of its own pair.
                    ret = 0; LogReport = "";
                    // Every check compares the ToString text of the two values, so a difference in
                    // formatting alone also counts as a change.
                    if (s["name"].ToString() != c["name"].ToString() || s["town"].ToString() != c["town"].ToString())
                    {
                        LogReport = LogReport + "Party Changed.From :" + s["name"] + "," + s["town"] + "  To : " + c["name"] + "," + c["town"] + " ^ ";
                        ret = 1;
                    }

                    if (s["discper"].ToString() != c["discper"].ToString())
                    {
                        LogReport = LogReport + "Bill Discount Changed.From :" + s["discper"] + " To :" + c["discper"] + " ^ ";
                        ret = 1;
                    }
                    if (s["invno"].ToString() != c["invno"].ToString())
                    {
                        LogReport = LogReport + "Bill No Changed.From :" + s["invno"] + "  To :" + c["invno"] + " ^ ";
                        ret = 1;
                    }
                    if (s["cacr"].ToString() != c["cacr"].ToString())
                    {
                        string by = ""; string cr = "";
                        // The cacr codes 1, 2 and 3 become Credit, Cash and Card. Any other code
                        // leaves the name empty in the message.
                        if (s["cacr"].ToString() == 1.ToString())
                        { by = "Credit"; }
                        if (s["cacr"].ToString() == 2.ToString())
                        { by = "Cash"; }
                        if (s["cacr"].ToString() == 3.ToString())
                        { by = "Card"; }
                        if (c["cacr"].ToString() == 1.ToString())
                        { cr = "Credit"; }
                        if (c["cacr"].ToString() == 2.ToString())
                        { cr = "Cash"; }
                        if (c["cacr"].ToString() == 3.ToString())
                        { cr = "Card"; }
                        LogReport = LogReport + "Sale Type Changed.From :" + by + "  To :" + cr + " ^ ";
                        ret = 1;
                    }
                    if (s["invamt"].ToString() != c["invamt"].ToString())
                    {
                        LogReport = LogReport + "Bill Amount Changed.From :" + s["invamt"] + " To :" + c["invamt"] + " ^ ";
                        ret = 1;
                    }
                    if (s["crnote"].ToString() != c["crnote"].ToString())
                    {
                        LogReport = LogReport + "Remarks Note Changed.From :" + s["crnote"] + " To :" + c["crnote"] + " ^ ";
                        ret = 1;
                    }
                    if (s["TrnsName"].ToString() != c["TrnsName"].ToString())
                    {
                        LogReport = LogReport + "Transport Name Changed.From :" + s["TrnsName"] + " To :" + c["TrnsName"] + " ^ ";
                        ret = 1;
                    }
                    if (s["TransAmt"].ToString() != c["TransAmt"].ToString())
                    {
                        LogReport = LogReport + "Transport Amount Changed.From :" + s["TransAmt"] + " To :" + c["TransAmt"] + " ^ ";
                        ret = 1;
                    }
                    if (s["TypeOfGoods"].ToString() != c["TypeOfGoods"].ToString())
                    {
                        LogReport = LogReport + "TypeOfGoods Changed.From :" + s["TypeOfGoods"] + " To :" + c["TypeOfGoods"] + " ^ ";
                        ret = 1;
                    }
                    if (s["NoCase"].ToString() != c["NoCase"].ToString())
                    {
                        LogReport = LogReport + "NoCase Changed.From :" + s["NoCase"] + " To :" + c["NoCase"] + " ^ ";
                        ret = 1;
                    }
                    if (s["WayBilNo"].ToString() != c["WayBilNo"].ToString())
                    {
                        LogReport = LogReport + "WayBilNo Changed.From :" + s["WayBilNo"] + " To :" + c["WayBilNo"] + " ^ ";
                        ret = 1;
                    }
                    if (s["LrNo"].ToString() != c["LrNo"].ToString())
                    {
                        LogReport = LogReport + "LrNo Changed.From :" + s["LrNo"] + " To :" + c["LrNo"] + " ^ ";
                        ret = 1;
                    }
                    if (s["LrDt"].ToString() != c["LrDt"].ToString())
                    {
                        LogReport = LogReport + "LrDt Changed.From :" + s["LrDt"] + " To :" + c["LrDt"] + " ^ ";
                        ret = 1;
                    }
                    // Each message piece ends with " ^ ", which separates the changes within one
                    // LogRmk text.
                    if (s["cramt"].ToString() != c["cramt"].ToString())
                    {
                        LogReport = LogReport + " Credit Note Amount Changed.From :" + s["cramt"] + " To :" + c["cramt"] + " ^ ";
                        ret = 1;
                    }
                    if (s["invform"].ToString() != c["invform"].ToString())
                    {
                        string by = ""; string cr = "";
                        // The invform codes 1 to 4 become Normal, Against C form, Without C Form
                        // and F form. Any other code leaves the name empty.
                        if (s["invform"].ToString() == 1.ToString())
                        { by = "Normal"; }
                        if (s["invform"].ToString() == 2.ToString())
                        { by = "Against C form"; }
                        if (s["invform"].ToString() == 3.ToString())
                        { by = "Without C Form"; }
                        if (s["invform"].ToString() == 4.ToString())
                        { by = "F form"; }
                        if (c["invform"].ToString() == 1.ToString())
                        { cr = "Normal"; }
                        if (c["invform"].ToString() == 2.ToString())
                        { cr = "Against C form"; }
                        if (c["invform"].ToString() == 3.ToString())
                        { cr = "Without C Form"; }
                        if (c["invform"].ToString() == 4.ToString())
                        { cr = "F form"; }
                        LogReport = LogReport + "Sale Type Changed.From :" + by + " To :" + cr + " ^ ";
                        ret = 1;
                    }
                    // A pair with no differing field adds nothing to dtLog.
                    if (ret == 1)
                    {
                        DataRow drl;
                        drl = dtLog.NewRow();
                        drl["brnid"] = GlobalClass.GlobalBrID.ToString();
                        drl["usrid"] = GlobalClass.GlobalUserID.ToString();
                        drl["machid"] = MachId;
                        // The voucher type comes from the after-row. SysNo is taken from the
                        // bill-number textbox rather than from either row, so every log row from
                        // one call carries the same SysNo.
                        drl["vctype"] = c["vctype"].ToString();
                        drl["frmName"] = this.Text;
                        drl["LogRmk"] = LogReport;
                        drl["SysNo"] = txtBillNo.Text.Trim();
                        drl["LogDt"] = LogDate;
                        dtLog.Rows.Add(drl);
                    }
                }
            }
        }
        #endregion
    }
}
