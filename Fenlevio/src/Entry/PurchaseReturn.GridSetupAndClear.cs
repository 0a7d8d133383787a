/*
 * Prepares the purchase-return form's grids and returns the form to a blank entry state. The
 * product lookup grid is styled only when it holds rows. Purchase-grid columns are shown, sized
 * and labelled from the branch's stored config rows, with a reset routine as the fallback when a
 * row cannot be applied. Clear reloads godowns, empties the entry fields, limits the date pickers
 * to the accounting year, and creates the two purchase tables that LogReportMaster later compares.
 * LogReportMaster builds a change text from the 'MU' rows of both tables and appends one row to
 * dtLog for each pair that differs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;

namespace Fenlevio.Entry
{
    public partial class PurchaseReturn : Form
    {

        #region "Method"
        #region"Show Product With Style"
        /// <summary>
        /// Styles the product lookup grid and brings it in front of the entry controls. The indexer
        /// lookups below need every named column to exist in the grid's bound source.
        /// </summary>
        private void showPrdTablePur()
        {
            // With no rows the grid is neither styled nor made visible, so an empty search leaves
            // it as it was.
            if (DGV_Prd.Rows.Count > 0)
            {
                System.Drawing.Font Headerfont = new System.Drawing.Font("Arial", 9, FontStyle.Bold);

                DGV_Prd.ColumnHeadersDefaultCellStyle.Font = Headerfont;
                DGV_Prd.Visible = true;
                DGV_Prd.BringToFront();
                // DisplayIndex is zero-based, so 5 moves the HSN column to the sixth visible
                // position whatever its place in the source.
                DGV_Prd.Columns["HSNCode"].DisplayIndex = 5;
                DGV_Prd.Columns["HSNCode"].HeaderText = "HSN";
                DGV_Prd.Columns["HSNCode"].Width = 60;

                DGV_Prd.Columns["Packing"].Width = 55;
                DGV_Prd.Columns["Packing"].HeaderText = "Pack";

                DGV_Prd.Columns["PrdCode"].Width = 50;

                DGV_Prd.Columns["Product"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                // Ids, alternate rates, tax fields and rate-basis columns stay in the source for
                // code that reads the selected row, but are hidden from the user.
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
                // Only the closing stock ("Stock") and "Def.Stock" columns stay visible, and their
                // colours tell them apart.
                DGV_Prd.Columns["clstk"].Visible = true;
                DGV_Prd.Columns["cldstk"].HeaderText = "Def.Stock";
                DGV_Prd.Columns["cldstk"].DefaultCellStyle.BackColor = Color.LightYellow;
                DGV_Prd.Columns["clstk"].DefaultCellStyle.BackColor = Color.LightGreen;

                // The text after the decimal point in this custom format comes from
                // GlobalClass.QntyDecPp, so the quantity decimals follow that setting. The '#'
                // placeholders before the point add no leading zeros.
                DGV_Prd.Columns["clstk"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;

                DGV_Prd.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Prd.Columns["cldstk"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;

                DGV_Prd.Columns["cldstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Prd.Columns["clstk"].Width = 80;
                DGV_Prd.Columns["cldstk"].Width = 80;
                DGV_Prd.Columns["clstk"].HeaderText = "Stock";
                DGV_Prd.Columns["mfgname"].Visible = false;
                DGV_Prd.Columns["Rack"].Visible = false;
                DGV_Prd.Columns["Clfrstk"].Visible = false;

                // The AlowFarma setting chooses what the grid shows: the unit column in place of
                // the product code when set, or the 50-wide product code when not.
                if (GlobalClass.AlowFarma == true)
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
        #endregion

        #region"Set DGV_Purchase Header Text"
        /// <summary>
        /// Relabels purchase-grid headers for the scheme-discount and AlowFarma settings. When a
        /// setting is off, the header keeps whatever text it already has. SetClmWidth also sets
        /// HeaderText, so if it runs after this method, the configured names replace these labels.
        /// </summary>
        private void SchemClmHeaderText()
        {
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
        #endregion

        #region "Method"
        /// <summary>
        /// Resets the form for a new entry. The main reset runs only when FlgDis is not 1. It ends
        /// by setting FlgDis to 0, so a second call always runs the full reset.
        /// </summary>
        public void Clear()
        {
            if (FlgDis != 1)
            {
                DGV_InvTax.Rows.Clear();
                BtnSaveNew.Enabled = true;
                AllowModify = true;

                // GlobalBrID is placed as text inside the IN list, so it may hold one branch id or
                // a comma-separated list of them.
                SqlDataAdapter GoDownDa = new SqlDataAdapter("SELECT GodwnId,GodwnName,usrid,brnid,usrdt,Delflg FROM Godown where Godown.Brnid in (" + GlobalClass.GlobalBrID + ")", GlobalClassSqlSev.Sqlcon);
                // Fill adds rows to GoDownDt and does not replace them, so it is emptied first.
                GoDownDt.Clear();
                GoDownDa.Fill(GoDownDt);
                // The combo binds to a view sorted by godown name, so the first godown in
                // alphabetical order is the one selected by default.
                DataView GoDowndv = new DataView(GoDownDt);
                GoDowndv.Sort = "GodwnName";
                cmbGodwn.DataSource = GoDowndv;
                cmbGodwn.ValueMember = "GodwnId";
                cmbGodwn.DisplayMember = "GodwnName";
                // When no godown rows come back, SelectedValue is null and ToString throws. The
                // catch then stores "0" as the godown id.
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
                // New 9999-slot arrays replace the old ones, so nothing stored in them by the
                // previous entry carries over.
                str = new string[9999];
                str1 = new string[9999];
                txtWayBilNo.Text = "";
                txtLrNo.Text = "";
                txtTrnsName.Text = "";
                txtNoCase.Value = 0;
                txtTransAmt.Value = 0;
                txtTypeOfGoods.Text = "";
                txtLrDt.Value = DateTime.Now;
                // The transport account combo is enabled only when it has items. Otherwise it
                // stays disabled so nothing can be picked.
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
                // SelectedIndex 0 needs at least one item in each combo. An empty combo would
                // throw here and stop the rest of the reset.
                cmbcrd.SelectedIndex = 0;
                cmbSaletype.SelectedIndex = 0;
                txtPartyName.Text = "";
                Dt_InputC.Value = DateTime.Now;
                DGV_Prd.DataSource = null;

                GlobalClass.TaxInfo();

                // In the current accounting year the bill date defaults to today. For an earlier
                // year it becomes the year's end date, GlobalToDt, parsed with
                // GlobalClass.Formats.
                if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
                {
                    txtBillDt.Value = DateTime.Now;
                }
                else
                {
                    txtBillDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                }
                try
                {
                    // The receive date is capped at the year's end. If today falls after
                    // GlobalToDt, the picker shows GlobalToDt. If the system year is before the
                    // accounting year, it also shows GlobalToDt.
                    if (DateTime.Now.Year >= GlobalClass.GlobalAcYear)
                    {
                        // Today is built as day/month/year without zero padding and passed through
                        // d2ddDate. The result must match GlobalClass.Formats for the parse below
                        // to succeed.
                        String date = GlobalClass.d2ddDate(DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString());
                        txtReceDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);

                        DateTime recDt = DateTime.ParseExact(date, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                        txtReceDt.Value = recDt > txtReceDt.MaxDate ? txtReceDt.MaxDate : recDt;
                    }
                    else
                    {
                        txtReceDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                        txtReceDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                    }
                    // MinDate is set only after the value. A parse failure or an out-of-range
                    // value is swallowed by the empty catch, and the date steps after it in this
                    // try are skipped.
                    txtReceDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                }
                catch (Exception)
                {

                }
                PanelDrNote.SendToBack();
                txtCrNote.Text = "";
                txtDrNote.Text = "";
                txtPartyName.Focus();
                PanelParty.Visible = false;
                PanelPrd.Visible = false;
                System.Drawing.Font Headerfont = new System.Drawing.Font("Arial", 9, FontStyle.Bold);
                DGV_Purchase.ColumnHeadersDefaultCellStyle.Font = Headerfont;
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
                // Both fresh tables go to GlobalClass.BackUpPurchaseTable. LogReportMaster later
                // selects their 'MU' rows: dtLPurchase holds the values as loaded, and dtPurchase
                // the values being saved.
                GlobalClass.BackUpPurchaseTable(dtPurchase);
                GlobalClass.BackUpPurchaseTable(dtLPurchase);
                dtLog = new DataTable();
                // dtLog is recreated here, so any log rows from the previous entry are gone before
                // LogReportMaster adds new ones.
                GlobalClass.LogTable(dtLog);
                // The file name joins "Pur", the branch id and the accounting year, then ".txt",
                // with nothing between them. GlobalClass.ActualPathForBackUpFile resolves it to a
                // full path.
                String locPath = GlobalClass.ActualPathForBackUpFile("Pur".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim());

                // Grid rows are removed only after the tables and flags are reset.
                DGV_Purchase.Rows.Clear();

                flag = 0;
                FlgDis = 0;
                GlobalClass.GId = "";
                panelEx1.Enabled = true;
                btn_Print.ForeColor = Color.Black;
            }
            // These steps run even when FlgDis is 1, so the size and sale-type panels close and
            // the adjustment goes back to zero in every case.
            panelStype.Visible = false;
            PanelSize.Visible = false;
            txtAdjustment.Value = 0;
            PurRtnRowsFlg = false;
            txtPartyName.Focus();
        }
        #endregion

        #region"Log Report"
        /// <summary>
        /// Builds change-log text by comparing the header fields of the 'MU' rows in dtLPurchase
        /// (as loaded) with those in dtPurchase (current). Every old row is paired with every new
        /// row.
        /// </summary>
        public void LogReportMaster()
        {
            // The log date has no zero padding. For example, day 5 of month 3 gives "5/3/"
            // followed by the year.
            string dt = System.DateTime.Now.Day.ToString() + "/" + System.DateTime.Now.Month.ToString() + "/" + System.DateTime.Now.Year.ToString();
            // chkrpt is reset for each pair, but LogReport is cleared only here. With several
            // pairs, each log row carries the text of every earlier pair as well as its own.
            int chkrpt = 0; LogReport = "";
            // The value from GlobalClass.GetMACAddress is stored in each log row's machid column.
            String p = GlobalClass.GetMACAddress();
            // Nothing is logged when dtPurchase is empty, even if dtLPurchase has rows.
            if (dtPurchase.Rows.Count > 0)
            {
                DataRow[] DrNew = dtPurchase.Select("M = 'MU'");
                DataRow[] dw = dtLPurchase.Select("M = 'MU'");
                foreach (DataRow dr1 in dw)
                {
                    foreach (DataRow dr in DrNew)
                    {
                        chkrpt = 0;
                        // Fields are compared as text through ToString. A value counts as changed
                        // only when its string form differs, and each change adds a "From … To …"
                        // segment ending in " ^ ".
                        if (dr1["name"].ToString() != dr["name"].ToString() || dr1["town"].ToString() != dr["town"].ToString())
                        {
                            LogReport = LogReport + "Party Changed." + "From :" + dr1["name"] + "," + dr1["town"] + "  To : " + dr["name"] + "," + dr["town"] + " ^ ";
                            chkrpt = 1;
                        }
                        if (dr1["discper"].ToString() != dr["discper"].ToString())
                        {
                            LogReport = LogReport + "Bill Discount Changed." + "From :" + dr1["discper"] + " To :" + dr["discper"] + " ^ ";
                            chkrpt = 1;
                        }
                        if (dr1["invno"].ToString() != dr["invno"].ToString())
                        {
                            LogReport = LogReport + "Bill No Changed." + "From :" + dr1["invno"] + "  To :" + dr["invno"] + " ^ ";
                            chkrpt = 1;
                        }
                        if (dr1["cacr"].ToString() != dr["cacr"].ToString())
                        {
                            string cachrite = "";

                            string crchrit = "";

                            // Payment codes map as 1 Credit, 2 Cash, 3 Card. Any other code gives
                            // an empty label, so the text may read "From :  To :Cash".
                            if (dr1["cacr"].ToString() == 1.ToString())
                            {
                                cachrite = "Credit";
                            }
                            if (dr1["cacr"].ToString() == 2.ToString())
                            {
                                cachrite = "Cash";
                            }
                            if (dr1["cacr"].ToString() == 3.ToString())
                            {
                                cachrite = "Card";
                            }

                            if (dr["cacr"].ToString() == 1.ToString())
                            {
                                crchrit = "Credit";
                            }
                            if (dr["cacr"].ToString() == 2.ToString())
                            {
                                crchrit = "Cash";
                            }
                            if (dr["cacr"].ToString() == 3.ToString())
                            {
                                crchrit = "Card";
                            }

                            LogReport = LogReport + "Sale Type Changed." + "From :" + cachrite + "  To :" + crchrit + " ^ ";
                            chkrpt = 1;
                        }
                        if (dr1["invamt"].ToString() != dr["invamt"].ToString())
                        {
                            LogReport = LogReport + "Bill Amount Changed." + "From :" + dr1["invamt"] + " To :" + dr["invamt"] + " ^ ";
                            chkrpt = 1;
                        }
                        if (dr1["crnote"].ToString() != dr["crnote"].ToString())
                        {
                            LogReport = LogReport + "Remarks Note Changed." + "From :" + dr1["crnote"] + " To :" + dr["crnote"] + " ^ ";
                            chkrpt = 1;
                        }

                        if (dr1["TrnsName"].ToString() != dr["TrnsName"].ToString())
                        {
                            LogReport = LogReport + "Transport Name Changed." + "From :" + dr1["TrnsName"] + " To :" + dr["TrnsName"] + " ^ ";
                            chkrpt = 1;
                        }
                        if (dr1["TransAmt"].ToString() != dr["TransAmt"].ToString())
                        {
                            LogReport = LogReport + "Transport Amount Changed." + "From :" + dr1["TransAmt"] + " To :" + dr["TransAmt"] + " ^ ";
                            chkrpt = 1;
                        }
                        if (dr1["TypeOfGoods"].ToString() != dr["TypeOfGoods"].ToString())
                        {
                            LogReport = LogReport + "TypeOfGoods Changed." + "From :" + dr1["TypeOfGoods"] + " To :" + dr["TypeOfGoods"] + " ^ ";
                            chkrpt = 1;
                        }
                        if (dr1["NoCase"].ToString() != dr["NoCase"].ToString())
                        {
                            LogReport = LogReport + "NoCase Changed." + "From :" + dr1["NoCase"] + " To :" + dr["NoCase"] + " ^ ";
                            chkrpt = 1;
                        }
                        if (dr1["WayBilNo"].ToString() != dr["WayBilNo"].ToString())
                        {
                            LogReport = LogReport + "WayBilNo Changed." + "From :" + dr1["WayBilNo"] + " To :" + dr["WayBilNo"] + " ^ ";
                            chkrpt = 1;
                        }
                        if (dr1["LrNo"].ToString() != dr["LrNo"].ToString())
                        {
                            LogReport = LogReport + "LrNo Changed." + "From :" + dr1["LrNo"] + " To :" + dr["LrNo"] + " ^ ";
                            chkrpt = 1;
                        }
                        
                        if (dr1["LrDt"].ToString() != dr["LrDt"].ToString())
                        {
                            LogReport = LogReport + "LrDt Changed." + "From :" + dr1["LrDt"] + " To :" + dr["LrDt"] + " ^ ";
                            chkrpt = 1;
                        }
                        // The cramt column is reported as the credit note amount.
                        if (dr1["cramt"].ToString() != dr["cramt"].ToString())
                        {
                            LogReport = LogReport + " Credit Note Amount Changed." + "From :" + dr1["cramt"] + " To :" + dr["cramt"] + " ^ ";
                            chkrpt = 1;
                        }

                        // Form codes map as 1 Normal, 2 Against C form, 3 Without C Form, 4 F
                        // form. Unknown codes give an empty label. This change is logged under the
                        // same "Sale Type Changed." heading as the payment type.
                        if (dr1["invform"].ToString() != dr["invform"].ToString())
                        {
                            string cachrite = "";
                            string crchrit = "";
                            if (dr1["invform"].ToString() == 1.ToString())
                            {
                                cachrite = "Normal";
                            }
                            if (dr1["invform"].ToString() == 2.ToString())
                            {
                                cachrite = "Against C form";
                            }
                            if (dr1["invform"].ToString() == 3.ToString())
                            {
                                cachrite = "Without C Form";
                            }



                            if (dr1["invform"].ToString() == 4.ToString())
                            {
                                cachrite = "F form";
                            }
                            if (dr["invform"].ToString() == 1.ToString())
                            {
                                crchrit = "Normal";
                            }
                            if (dr["invform"].ToString() == 2.ToString())
                            {
                                crchrit = "Against C form";
                            }
                            if (dr["invform"].ToString() == 3.ToString())
                            {
                                crchrit = "Without C Form";
                            }
                            if (dr["invform"].ToString() == 4.ToString())
                            {
                                crchrit = "F form";
                            }
                            LogReport = LogReport + "Sale Type Changed." + "From :" + cachrite + " To :" + crchrit + " ^ ";
                            chkrpt = 1;
                        }
                        // One dtLog row is added for each differing pair. It takes vctype from the
                        // current row, the bill number from txtBillNo, and the form's caption as
                        // frmName.
                        if (chkrpt == 1)
                        {
                            DataRow dr2 = dtLog.NewRow();
                            dr2["brnid"] = GlobalClass.GlobalBrID.ToString();
                            dr2["usrid"] = GlobalClass.GlobalUserID.ToString();
                            dr2["machid"] = p;
                            dr2["vctype"] = dr["vctype"].ToString();
                            dr2["frmName"] = this.Text;
                            dr2["LogRmk"] = LogReport;
                            dr2["SysNo"] = txtBillNo.Text.Trim();
                            dr2["LogDt"] = dt;
                            dtLog.Rows.Add(dr2);
                        }
                    }
                }
            }
        }
        #endregion

        #region "Set DGV_Purchase Columns Width and Header Text"
        /// <summary>
        /// Applies the stored column settings for voucher type '7' to the purchase grid, in clmord
        /// order, and rebuilds the column checklist shown to the user.
        /// </summary>
        private void SetClmWidth()
        {
            // A new table is used each time, because Fill would otherwise add the config rows
            // again next to the old ones.
            configDtGlobal = new DataTable();
            chklPrdLis.Items.Clear();
            SqlDataAdapter config = new SqlDataAdapter("select Vctype,ColName,DisName,active,clmSize,clmord,clmlck from config where BrnId=@BrnId and vctype='7' order by clmord", GlobalClassSqlSev.Sqlcon);
            config.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
            config.Fill(configDtGlobal);
            for (int i = 0; i < configDtGlobal.Rows.Count; i++)
            {

                // Only an active value of "1" shows a column. Any other value, including NULL,
                // hides it.
                if (configDtGlobal.Rows[i]["active"].ToString() == 1.ToString())
                {
                    DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = true;
                }
                else
                {
                    // If ColName matches no grid column, the indexer gives null, setting Visible
                    // throws, and the settings are reset through ReSetPurRtnClmSetting.
                    try
                    {
                        DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = false;
                    }
                    catch
                    {
                        ReSetPurRtnClmSetting();
                    }
                }
                // Only unlocked rows (clmlck "0") are listed, ticked when active is "1" and
                // unticked when it is "0". Locked columns never appear in the checklist, so the
                // user cannot toggle them.
                if ((configDtGlobal.Rows[i]["active"].ToString() == 1.ToString()) && (configDtGlobal.Rows[i]["clmlck"].ToString() == 0.ToString()))
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), true);
                }
                else if ((configDtGlobal.Rows[i]["active"].ToString() == 0.ToString()) && (configDtGlobal.Rows[i]["clmlck"].ToString() == 0.ToString()))
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), false);
                }
                try
                {
                    // A NULL or non-numeric clmSize makes Convert.ToInt32 throw, as does an
                    // unknown column name. Either one is handled by ReSetPurRtnClmSetting, which
                    // may run once for each failing row.
                    DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Width = Convert.ToInt32(configDtGlobal.Rows[i]["clmSize"]);
                    DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].HeaderText = configDtGlobal.Rows[i]["DisName"].ToString();
                }
                catch
                {
                    ReSetPurRtnClmSetting();
                }
            }
        }
        #endregion

        #endregion
    }
}
