/*
 * Sets up the grids and form fields of a sales-return entry form and records what changed on its
 * master record between two copies of the bill data. Clear reloads the branch's godowns from SQL
 * Server into GoDownDt, binds them to cmbGodwn, resets every input and working field, and prepares
 * fresh dtPurchase, dtLPurchase and dtLog tables. AddMenuGodwn then reads GoDownDt to fill the
 * cmStype menu. LogReportMaster compares rows flagged "MU" in dtLPurchase with those in dtPurchase
 * and adds a dtLog row when a field differs. showPrdTablePur and SchemClmHeaderText only change
 * how DGV_Prd and DGV_Purchase columns look, based on GlobalClass settings.
 */
namespace Fenlevio.Entry
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Globalization;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System.Data.SqlClient;
    using System.Data.SQLite;
    using System.Linq;
    using System.Web.Script.Serialization;
    using MySql.Data.MySqlClient;
    using Ionic.Zip;

    /// <summary>
    /// Summary description for RcmSalesRtn.
    /// </summary>
    public partial class RcmSalesRtn : System.Windows.Forms.Form
    {
       /// <summary>
        /// Form Display Option These options to Display Table Values
        /// </summary>
        private void showPrdTablePur()
        {
            // Does nothing on an empty grid; otherwise every column name below must exist in the
            // bound product data, because indexing a missing name throws.
            if (DGV_Prd.Rows.Count > 0)
            {
                System.Drawing.Font scaleStyle = new System.Drawing.Font("Arial", 9, FontStyle.Bold);
                DGV_Prd.ColumnHeadersDefaultCellStyle.Font = scaleStyle;
                this.DGV_Prd.Visible = true;
                this.DGV_Prd.BringToFront();
                this.DGV_Prd.Columns["HSNCode"].DisplayIndex = 5;
                this.DGV_Prd.Columns["HSNCode"].Width = 80;
                this.DGV_Prd.Columns["Packing"].Width = 55;
                this.DGV_Prd.Columns["PrdCode"].Width = 50;
                this.DGV_Prd.Columns["Product"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                this.DGV_Prd.Columns["stkgrpid"].Visible = false;
                this.DGV_Prd.Columns["sysprd"].Visible = false;
                this.DGV_Prd.Columns["brnid"].Visible = false;
                this.DGV_Prd.Columns["Pur Rate"].Visible = false;
                this.DGV_Prd.Columns["Sale Rate"].Visible = false;
                this.DGV_Prd.Columns["M R P"].Visible = false;
                this.DGV_Prd.Columns["Stock Rate"].Visible = false;
                this.DGV_Prd.Columns["Transfer Rate"].Visible = false;
                this.DGV_Prd.Columns["ptaxid"].Visible = false;
                this.DGV_Prd.Columns["taxdesc"].Visible = false;
                this.DGV_Prd.Columns["psysid"].Visible = false;
                this.DGV_Prd.Columns["Sale Discount"].Visible = false;
                this.DGV_Prd.Columns["SlRtOn"].Visible = false;
                this.DGV_Prd.Columns["StkRtOn"].Visible = false;
                this.DGV_Prd.Columns["TrnRtOn"].Visible = false;
                this.DGV_Prd.Columns["Rt1RtOn"].Visible = false;
                this.DGV_Prd.Columns["Rt2RtOn"].Visible = false;
                this.DGV_Prd.Columns["SlRt"].Visible = false;
                this.DGV_Prd.Columns["StkRt"].Visible = false;
                this.DGV_Prd.Columns["TrnRt"].Visible = false;
                this.DGV_Prd.Columns["Rt1Rt"].Visible = false;
                this.DGV_Prd.Columns["Rt2Rt"].Visible = false;
                this.DGV_Prd.Columns["Rate1"].Visible = false;
                this.DGV_Prd.Columns["Rate2"].Visible = false;
                this.DGV_Prd.Columns["purdis"].Visible = false;
                this.DGV_Prd.Columns["opstk"].Visible = false;
                this.DGV_Prd.Columns["clstk"].Visible = true;
                // The integer part uses optional digits and the decimal part is taken from
                // GlobalClass.QntyDecPp, so stock precision follows that global setting.
                this.DGV_Prd.Columns["clstk"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                this.DGV_Prd.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.DGV_Prd.Columns["clstk"].Width = 70;
                this.DGV_Prd.Columns["clstk"].HeaderText = "Stock"; 
                this.DGV_Prd.Columns["mfgname"].Visible = false;
                this.DGV_Prd.Columns["Rack"].Visible = false;
                this.DGV_Prd.Columns["Clfrstk"].Visible = false;
                // The pharmacy setting swaps which identifier is shown: the unit column appears as
                // "Unit" and the product code is hidden; otherwise the code is shown and the unit
                // hidden.
                if (GlobalClass.AlowFarma == true)
                {
                    this.DGV_Prd.Columns["unitid"].Visible = true;
                    this.DGV_Prd.Columns["PrdCode"].Visible = false;
                    this.DGV_Prd.Columns["unitid"].HeaderText = "Unit";
                    this.DGV_Prd.Columns["unitid"].Width = 35;
                }
                else
                {
                    this.DGV_Prd.Columns["unitid"].Visible = false;
                    this.DGV_Prd.Columns["PrdCode"].Visible = true;
                    this.DGV_Prd.Columns["PrdCode"].Width = 50;
                }
            }
        }
    
        /// <summary>
        /// User Rights For Schem Head Text
        /// </summary>
        void SchemClmHeaderText()
        {
            // Headers are renamed only when a flag is true and are never set back, so a false flag
            // leaves whatever header the grid already has.
            if (GlobalClass.PurchaseSchemDisc == true)
            {
                DGV_Purchase.Columns["ColumnDiscp"].HeaderText = "Sch Disc";
                DGV_Purchase.Columns["ColumnDiscAmt"].HeaderText = "Sch Amt";
            }
            if (GlobalClass.AlowFarma == true)
            {
                DGV_Purchase.Columns["ColumnType"].HeaderText = "Batch";
            }
        }
             
        private void AddMenuGodwn()
        {
            // Adds each godown name in GoDownDt order without clearing cmStype first, so calling
            // this again lists every name a second time; the table is empty until Clear fills it.
            for (int i = 0; i < GoDownDt.Rows.Count; i++)
            {
                cmStype.Items.Add(GoDownDt.Rows[i].ItemArray[GoDownDt.Columns.IndexOf("GodwnName")].ToString());
            }

        }
        /// <summary>
        /// Clear the Form
        /// </summary>
        public void Clear()
        {
            // FlgDis equal to 1 skips the whole reset and runs only the few lines after this
            // block; the block sets FlgDis back to 0, so the next call resets fully.
            if (FlgDis != 1)
            {
                this.panelFilterInv.Visible = false;
                DGV_InvTax.Rows.Clear();
                BtnSaveNew.Enabled = true;
                AllowModify = true;
                // GlobalBrID is placed inside an IN list, so the filter accepts either one branch
                // id or a comma-separated list of them.
                string sqlstr = "SELECT GodwnId,GodwnName,usrid,brnid,usrdt,Delflg FROM Godown where Godown.Brnid in (" + GlobalClass.GlobalBrID + ")";
                SqlDataAdapter Dap = new SqlDataAdapter(sqlstr, GlobalClassSqlSev.Sqlcon);
                // Emptying GoDownDt before Fill keeps repeated Clear calls from appending the same
                // godowns again.
                GoDownDt.Clear();
                Dap.Fill(GoDownDt);
                DataView myDataView = new DataView(GoDownDt);
                myDataView.Sort = "GodwnName";
                cmbGodwn.DataSource = myDataView;
                cmbGodwn.ValueMember = "GodwnId";
                cmbGodwn.DisplayMember = "GodwnName";
                // With no godown rows SelectedValue is null and ToString throws, so the catch
                // falls back to "0" as the godown id.
                try
                {
                    GodwnIdG = cmbGodwn.SelectedValue.ToString();
                }
                catch { this.GodwnIdG = "0"; }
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
                // Both string buffers are replaced with new 9999-slot arrays, dropping anything
                // left from the previous bill.
                str = new string[9999];
                str1 = new string[9999];
                txtWayBilNo.Text = "";
                txtLrNo.Text = "";
                txtTrnsName.Text = "";
                txtNoCase.Value=0;
                txtTransAmt.Value = 0;
                txtTypeOfGoods.Text = "";
                txtLrDt.Value = System.DateTime.Now;
                // The transport account combo is enabled only when it has entries to choose from.
                if(cmbTransAc.Items.Count>0)
                { cmbTransAc.Enabled = true;  cmbTransAc.Text = ""; }
                else
                { cmbTransAc.Enabled = false; }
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
                cmbcrd.SelectedIndex = 0;
                cmbSaletype.SelectedIndex = 0;
                txtPartyName.Text = "";
                Dt_InputC.Value = DateTime.Now;
                DGV_Prd.DataSource = null;

                GlobalClass.TaxInfo();

                // In the current accounting year the bill date defaults to today; in any other
                // year it is set to the year's end date, GlobalToDt, parsed with
                // GlobalClass.Formats.
                if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
                {
                    txtBillDt.Value = DateTime.Now;
                }
                else
                {
                    txtBillDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                    
                }
                try
                {
                    // The received date is limited to the accounting year: MaxDate is set before
                    // the value so the comparison below uses the new upper bound.
                    if (DateTime.Now.Year >= GlobalClass.GlobalAcYear)
                    {
                        // Today's date is built as day/month/year text and passed through
                        // GlobalClass.d2ddDate so it can be parsed back with GlobalClass.Formats.
                        var TempDt = GlobalClass.d2ddDate(DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString());

                        this.txtReceDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                        DateTime recDt = DateTime.ParseExact(TempDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                        // Today is clamped to the year end: if today is later than GlobalToDt, the
                        // picker shows GlobalToDt instead.
                        this.txtReceDt.Value = recDt > this.txtReceDt.MaxDate ? this.txtReceDt.MaxDate : recDt;
                    }
                    else
                    {
                        // When the current calendar year is earlier than the accounting year, the
                        // received date is pinned to the year's end date.
                        this.txtReceDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                        this.txtReceDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                    }
                    // Any parse or range error in this block is swallowed, leaving the received
                    // date as it was.
                    this.txtReceDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                }
                catch(Exception r)
                {
                }
                //Make to panel DrNote Send Back
                PanelDrNote.SendToBack();
                txtCrNote.Text = "";
                txtDrNote.Text = "";
                txtPartyName.Focus();
                this.PanelDrNote.Visible = false;
                this.DgvDrNote.Visible = false;

                this.PanelParty.Visible = false;
                this.PanelPrd.Visible = false;

                System.Drawing.Font scaleStyle = new System.Drawing.Font("Arial", 9, FontStyle.Bold);
                DGV_Purchase.ColumnHeadersDefaultCellStyle.Font = scaleStyle;

                DGV_Detail.DataSource = null;
                txtsubtotal.Value = 0;
                txttot.Value = 0;
                SelRowIndex = 0;
                GlobalClass.SetRowIndex = 0;

                //Enabling the Top Panel
                panelTop.Enabled = true;
                DGV_Purchase.Enabled = true;
                DGV_Purchase.ReadOnly = false;
                this.BtnSaveNew.Visible = true;
                // The product name cell stays read-only while the rest of the purchase grid is
                // editable.
                DGV_Purchase.Columns["ColumnPrdName"].ReadOnly = true;
                sysnoGlobal = 0;
                flg = 1;
                // The two purchase tables were just recreated empty, and both go through the same
                // GlobalClass.BackUpPurchaseTable call, so they are prepared the same way before
                // LogReportMaster compares them.
                GlobalClass.BackUpPurchaseTable(dtPurchase);
                GlobalClass.BackUpPurchaseTable(dtLPurchase);
                // A new log table is built each clear, so log rows from an earlier bill are not
                // carried into the next one.
                dtLog = new DataTable();
                GlobalClass.LogTable(dtLog);
                string Pup = GlobalClass.ActualPathForBackUpFile("Pur".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim());
                DGV_Purchase.Rows.Clear();
                flag = 0;
                FlgDis = 0;
                GlobalClass.GId = "";
                panelEx1.Enabled = true;
                btn_Print.ForeColor = Color.Black;

            }
            // These resets run even when FlgDis is 1, so the popups close and the adjustment
            // returns to zero on every call.
            panelStype.Visible = false;
            PanelSize.Visible = false;
            txtAdjustment.Value = 0;
            PurRtnRowsFlg = false;
            txtPartyName.Focus();

            
        }
        /// <summary>
        /// Adds change records to dtLog. dtPurchase must already hold the current master values and
        /// dtLPurchase the earlier ones, and both must have an M column and the fields read below.
        /// </summary>
        public void LogReportMaster()
        {
            string LogDt;
            int flgChanged;

            // The date is built without zero padding, so day 5 of month 3 gives "5/3/" followed by
            // the four-digit year.
            LogDt = ("" + (System.DateTime.Now.Day + ("/" + (System.DateTime.Now.Month + ("/" + System.DateTime.Now.Year)))));
            flgChanged = 0;
            LogReport = "";
            string PCName = GlobalClass.GetMACAddress();
            // With no rows in dtPurchase nothing is compared and dtLog is left as it was.
            if (dtPurchase.Rows.Count > 0)
            {
                // Only rows whose M column equals "MU" are compared; every earlier row is paired
                // with every current row, so one row in each gives a single comparison.
                DataRow[] MasterRow = dtPurchase.Select("M = 'MU'");
                DataRow[] MasterRowL = dtLPurchase.Select("M = 'MU'");
                foreach (DataRow Drlog in MasterRowL)
                {
                    foreach (DataRow DrM in MasterRow)
                    {
                        // flgChanged is reset for each pair, but LogReport is not, so a later
                        // pair's log row also contains the text built for earlier pairs.
                        flgChanged = 0;
                        // Values are compared as strings, so a change in formatting alone, such as
                        // 10 against 10.00, also counts as a change.
                        if (Drlog["name"].ToString() != DrM["name"].ToString() || Drlog["town"].ToString() != DrM["town"].ToString())
                        {
                            // Each change is added as "From … To …" text ending in " ^ ", so one
                            // LogReport can hold several changes in a row.
                            this.LogReport = (LogReport + ("Party Changed.From :" + (Drlog["name"] + ("," + (Drlog["town"] + ("  To : " + (DrM["name"] + ("," + (DrM["town"] + " ^ ")))))))));
                            flgChanged = 1;
                        }
                        if (Drlog["discper"].ToString() != DrM["discper"].ToString())
                        {
                            this.LogReport = (LogReport + ("Bill Discount Changed.From :" + (Drlog["discper"] + (" To :" + (DrM["discper"] + " ^ ")))));
                            flgChanged = 1;
                        }

                        if (Drlog["invno"].ToString() != DrM["invno"].ToString())
                        {
                            this.LogReport = (LogReport + ("Bill No Changed.From :" + (Drlog["invno"] + ("  To :" + (DrM["invno"] + " ^ ")))));
                            flgChanged = 1;
                        }
                        //Account Type change.
                        if (Drlog["cacr"].ToString() != DrM["cacr"].ToString())
                        {
                            // cacr codes are shown by name: 1 is Credit, 2 Cash, 3 Card; any other
                            // code leaves that side blank in the text.
                            string by = "", cr = "";
                            if (Drlog["cacr"].ToString() == "" + 1) { by = "Credit"; }
                            if (Drlog["cacr"].ToString() == "" + 2) { by = "Cash"; }
                            if (Drlog["cacr"].ToString() == "" + 3) { by = "Card"; }
                            if (DrM["cacr"].ToString() == "" + 1) { cr = "Credit"; }
                            if (DrM["cacr"].ToString() == "" + 2) { cr = "Cash"; }
                            if (DrM["cacr"].ToString() == "" + 3) { cr = "Card"; }
                            this.LogReport = (LogReport + ("Sale Type Changed.From :" + (by + ("  To :" + (cr + " ^ ")))));
                            flgChanged = 1;
                        }
                        // Bill amt
                        if (Drlog["invamt"].ToString() != DrM["invamt"].ToString())
                        {
                            // Amounts are written as their plain string form, with no formatting
                            // applied.
                            this.LogReport = (LogReport + ("Bill Amount Changed.From :" + (Drlog["invamt"] + (" To :" + (DrM["invamt"] + " ^ ")))));
                            flgChanged = 1;

                        }

                        if (Drlog["crnote"].ToString() != DrM["crnote"].ToString())
                        {
                            this.LogReport = (LogReport + ("Remarks Note Changed.From :" + (Drlog["crnote"] + (" To :" + (DrM["crnote"] + " ^ ")))));
                            flgChanged = 1;
                        }
                        if (Drlog["TrnsName"].ToString() != DrM["TrnsName"].ToString())
                        {
                            this.LogReport = (LogReport + ("Transport Name Changed.From :" + (Drlog["TrnsName"] + (" To :" + (DrM["TrnsName"] + " ^ ")))));
                            flgChanged = 1;
                        }
                        if (Drlog["TransAmt"].ToString() != DrM["TransAmt"].ToString())
                        {
                            this.LogReport = (LogReport + ("Transport Amount Changed.From :" + (Drlog["TransAmt"] + (" To :" + (DrM["TransAmt"] + " ^ ")))));
                            flgChanged = 1;
                        }
                        if (Drlog["TypeOfGoods"].ToString() != DrM["TypeOfGoods"].ToString())
                        {
                            this.LogReport = (LogReport + ("TypeOfGoods Changed.From :" + (Drlog["TypeOfGoods"] + (" To :" + (DrM["TypeOfGoods"] + " ^ ")))));
                            flgChanged = 1;
                        }
                        if (Drlog["NoCase"].ToString() != DrM["NoCase"].ToString())
                        {
                            this.LogReport = (LogReport + ("NoCase Changed.From :" + (Drlog["NoCase"] + (" To :" + (DrM["NoCase"] + " ^ ")))));
                            flgChanged = 1;
                        }
                        if (Drlog["WayBilNo"].ToString() != DrM["WayBilNo"].ToString())
                        {
                            this.LogReport = (LogReport + ("WayBilNo Changed.From :" + (Drlog["WayBilNo"] + (" To :" + (DrM["WayBilNo"] + " ^ ")))));
                            flgChanged = 1;
                        }
                        if (Drlog["LrNo"].ToString() != DrM["LrNo"].ToString())
                        {
                            this.LogReport = (LogReport + ("LrNo Changed.From :" + (Drlog["LrNo"] + (" To :" + (DrM["LrNo"] + " ^ ")))));
                            flgChanged = 1;
                        }
                        if (Drlog["LrDt"].ToString() != DrM["LrDt"].ToString())
                        {
                            this.LogReport = (LogReport + ("LrDt Changed.From :" + (Drlog["LrDt"] + (" To :" + (DrM["LrDt"] + " ^ ")))));
                            flgChanged = 1;
                        }

                        // The label text starts with a space, so this entry appears with an extra
                        // space after the previous " ^ ".
                        if (Drlog["cramt"].ToString() != DrM["cramt"].ToString())
                        {
                            this.LogReport = (LogReport + (" Credit Note Amount Changed.From :" + (Drlog["cramt"] + (" To :" + (DrM["cramt"] + " ^ ")))));
                            flgChanged = 1;
                        }

                        if (Drlog["invform"].ToString() != DrM["invform"].ToString())
                        {
                            // invform codes are shown by name: 1 Normal, 2 Against C form, 3
                            // Without C Form, 8 F form; other codes give a blank.
                            string by = "", cr = "";
                            if (Drlog["invform"].ToString() == "" + 1) { by = "Normal"; }
                            if (Drlog["invform"].ToString() == "" + 2) { by = "Against C form"; }
                            if (Drlog["invform"].ToString() == "" + 3) { by = "Without C Form"; }
                            if (Drlog["invform"].ToString() == "" + 8) { by = "F form"; }
                            if (DrM["invform"].ToString() == "" + 1) { cr = "Normal"; }
                            if (DrM["invform"].ToString() == "" + 2) { cr = "Against C form"; }
                            if (DrM["invform"].ToString() == "" + 3) { cr = "Without C Form"; }
                            if (DrM["invform"].ToString() == "" + 8) { cr = "F form"; }

                            // This change is written with the same "Sale Type Changed" label used
                            // for the cacr change above.
                            this.LogReport = (LogReport + ("Sale Type Changed.From :" + (by + (" To :" + (cr + " ^ ")))));
                            flgChanged = 1;
                        }

                        // A log row is added only when at least one field differed for this pair
                        // of rows.
                        if (flgChanged == 1)
                        {
                            // dtLog must already have these columns; Clear prepares it through
                            // GlobalClass.LogTable.
                            DataRow DtRow = dtLog.NewRow();
                            DtRow["brnid"] = GlobalClass.GlobalBrID.ToString();
                            DtRow["usrid"] = GlobalClass.GlobalUserID.ToString();
                            DtRow["machid"] = PCName;
                            DtRow["vctype"] = DrM["vctype"].ToString();
                            DtRow["frmName"] = this.Text;
                            // The whole LogReport text built so far is stored, keyed by the bill
                            // number from txtBillNo and the voucher type of the current row.
                            DtRow["LogRmk"] = LogReport;
                            DtRow["SysNo"] = txtBillNo.Text.Trim();
                            DtRow["LogDt"] = LogDt;
                            dtLog.Rows.Add(DtRow);
                        }
                    }
                }
            }
        }
    }
}
