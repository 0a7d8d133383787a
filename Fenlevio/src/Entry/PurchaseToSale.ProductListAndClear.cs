/*
 * Formats the product lookup grid for purchase entry. It also resets the purchase form to a blank
 * bill and builds a text log of header changes made to an existing bill. showPrdTablePur styles
 * DGV_Prd once product data is bound, and SchemClmHeaderText relabels two purchase-grid columns.
 * Clear reloads the branch godowns from SQL Server, resets fields, grids and flags, and resets the
 * party fields unless FixPartySave is set. LogReportMaster compares 'MU' rows of dtLPurchase
 * (before) with dtPurchase (after) and adds a row to dtLog for each differing pair. Clear replaces
 * both of those tables with new empty ones, so they must be refilled before LogReportMaster runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;
using System.Globalization;
using System.Data.SqlClient;
using System.Drawing.Printing;
using DevComponents.Editors;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using MySql.Data.MySqlClient;

namespace Fenlevio.Entry
{
    public partial class PurchaseToSale : Form
    {
        /// <summary>
        /// Sets fonts, widths, headers, visibility and row colours on DGV_Prd, doing nothing when
        /// the grid has no rows. Every column named here must exist in the bound data, because the
        /// column indexer gives null for an unknown name and the property access that follows then
        /// throws.
        /// </summary>
        private void showPrdTablePur()
        {
            if ((DGV_Prd).Rows.Count > 0)
            {
                // A new bold 9-point Arial font is created on each call and used for the header
                // row only.
                Font f = new Font("Arial", 9.0f, System.Drawing.FontStyle.Bold);
                (DGV_Prd).ColumnHeadersDefaultCellStyle.Font = f;
                (DGV_Prd).Visible = true;
                (DGV_Prd).BringToFront();
                (DGV_Prd).Columns["HSNCode"].DisplayIndex = 5;
                (DGV_Prd).Columns["HSNCode"].HeaderText = "HSN";
                (DGV_Prd).Columns["HSNCode"].Width = 60;
                (DGV_Prd).Columns["Packing"].Width = 55;
                (DGV_Prd).Columns["Packing"].HeaderText = "Pack";
                (DGV_Prd).Columns["PrdCode"].Width = 50;
                (DGV_Prd).Columns["Product"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                (DGV_Prd).Columns["h1"].Visible = false;
                (DGV_Prd).Columns["stkgrpid"].Visible = false;
                (DGV_Prd).Columns["sysprd"].Visible = false;
                (DGV_Prd).Columns["brnid"].Visible = false;
                (DGV_Prd).Columns["Pur Rate"].Visible = false;
                (DGV_Prd).Columns["Sale Rate"].Visible = false;
                (DGV_Prd).Columns["M R P"].Visible = false;
                (DGV_Prd).Columns["Stock Rate"].Visible = false;
                (DGV_Prd).Columns["Transfer Rate"].Visible = false;
                (DGV_Prd).Columns["ptaxid"].Visible = false;
                (DGV_Prd).Columns["taxdesc"].Visible = false;
                (DGV_Prd).Columns["psysid"].Visible = false;
                
                (DGV_Prd).Columns["Sale Discount"].Visible = false;

                (DGV_Prd).Columns["SlRtOn"].Visible = false;
                (DGV_Prd).Columns["StkRtOn"].Visible = false;
                (DGV_Prd).Columns["TrnRtOn"].Visible = false;
                (DGV_Prd).Columns["Rt1RtOn"].Visible = false;
                
                (DGV_Prd).Columns["Rt2RtOn"].Visible = false;
                
                (DGV_Prd).Columns["SlRt"].Visible = false;
                (DGV_Prd).Columns["StkRt"].Visible = false;
                (DGV_Prd).Columns["TrnRt"].Visible = false;
                (DGV_Prd).Columns["Rt1Rt"].Visible = false;
                (DGV_Prd).Columns["Rt2Rt"].Visible = false;
                (DGV_Prd).Columns["Rate1"].Visible = false;
                (DGV_Prd).Columns["Rate2"].Visible = false;
                (DGV_Prd).Columns["purdis"].Visible = false;
                (DGV_Prd).Columns["opstk"].Visible = false;
                (DGV_Prd).Columns["clstk"].Visible = true;
                (DGV_Prd).Columns["clstk"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp + "";
                (DGV_Prd).Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                (DGV_Prd).Columns["clstk"].Width = 80;
                (DGV_Prd).Columns["clstk"].HeaderText = "Stock";
                (DGV_Prd).Columns["mfgname"].Visible = false;
                (DGV_Prd).Columns["Rack"].Visible = false;
                (DGV_Prd).Columns["Clfrstk"].Visible = false;
                // Exactly one of unit and product code is shown: the unit column when AlowFarma is
                // true, otherwise the product code.
                if (GlobalClass.AlowFarma == true)
                {
                    (DGV_Prd).Columns["unitid"].Visible = true;
                    (DGV_Prd).Columns["PrdCode"].Visible = false;
                    (DGV_Prd).Columns["unitid"].HeaderText = "Unit";
                    (DGV_Prd).Columns["unitid"].Width = 35;
                }
                else
                {
                    (DGV_Prd).Columns["unitid"].Visible = false;
                    (DGV_Prd).Columns["PrdCode"].Visible = true;
                    (DGV_Prd).Columns["PrdCode"].Width = 50;
                }
                // Rows are coloured by their h1 value: "1" or "2" gives LightSalmon, "3" gives
                // YellowGreen, and "0" or any other value leaves the row's colour unchanged. Each
                // row's h1 cell must hold a value, since ToString is called on it.
                if (GlobalClass.ShowH1ProductsColor)
                {
                    for (int intI = 0; intI < (DGV_Prd).Rows.Count; intI++)
                    {
                        if ((DGV_Prd).Rows[intI].Cells["h1"].Value.ToString() != "0")
                        {
                            if ((DGV_Prd).Rows[intI].Cells["h1"].Value.ToString() == "1" || (DGV_Prd).Rows[intI].Cells["h1"].Value.ToString() == "2")
                            {
                                (DGV_Prd).Rows[intI].DefaultCellStyle.BackColor = Color.LightSalmon;
                            }
                            else if ((DGV_Prd).Rows[intI].Cells["h1"].Value.ToString() == "3")
                            {
                                (DGV_Prd).Rows[intI].DefaultCellStyle.BackColor = Color.YellowGreen;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Renames the discount and discount amount headers of DGV_Purchase to scheme wording when
        /// PurchaseSchemDisc is on. When it is off, the headers are left as they already are and
        /// are not restored.
        /// </summary>
        private void SchemClmHeaderText()
        {
            if (GlobalClass.PurchaseSchemDisc == true)
            {
                (DGV_Purchase).Columns["ColumnDiscp"].HeaderText = "Sch Disc";
                (DGV_Purchase).Columns["ColumnDiscAmt"].HeaderText = "Sch Amt";
            }
        }
        /// <summary>
        /// Resets the form for a new bill in two stages. The region resets everything only when
        /// FlgDis is not 1 and ends by setting FlgDis to 0. The code after the region always runs,
        /// resetting the size and sale-type panels, the adjustment and the party fields.
        /// </summary>
        public void Clear()
        {
            #region Clear
            if (FlgDis != 1)
            {
                BtnSaveNew.Enabled = true;
                AllowModify = true;
                // GlobalBrID is placed straight into the IN list, so it must hold one or more
                // comma-separated branch ids.
                SqlDataAdapter sda = new SqlDataAdapter("SELECT GodwnId,GodwnName,usrid,brnid,usrdt,Delflg FROM Godown where Godown.Brnid in (" + GlobalClass.GlobalBrID + ")", GlobalClassSqlSev.Sqlcon);
                // Fill appends to GoDownDt, so the table is emptied first.
                GoDownDt.Clear();
                sda.Fill(GoDownDt);
                // Binding through a view sorted on GodwnName lists godowns alphabetically, so the
                // alphabetically first godown becomes the selected one.
                DataView dv = new DataView(GoDownDt);
                dv.Sort = "GodwnName";
                cmbGodwn.DataSource = dv;

                cmbGodwn.ValueMember = "GodwnId";
                cmbGodwn.DisplayMember = "GodwnName";
                // GodwnIdG is updated only when at least one godown was loaded; with none it keeps
                // its earlier value.
                if (cmbGodwn.Items.Count > 0)
                {
                    GodwnIdG = cmbGodwn.SelectedValue.ToString();
                }
                txtPrdSrchFGrid.Text = "";
                lblMsg.Visible = true;
                lblMsg.Text = "";
                gbstr = "";
                sysCnt = 0;
                locIdeGlobal = "";
                LogReport = "";
                // New tables drop the before and after snapshots of the last bill, which
                // LogReportMaster compares.
                dtPurchase = new DataTable();
                dtLPurchase = new DataTable();
                prevPrd = "";
                mfgidG = "0";
                mfgid = 0;
                rowindexMgfGrd = 0;
                flag = 3;
                // Both string arrays are replaced with fresh 9999-slot arrays, discarding earlier
                // contents.
                str = new string[9999];
                str1 = new string[9999];
                txtWayBilNo.Text = "";
                txtLrNo.Text = "";
                txtTrnsName.Text = "";
                txtNoCase.Value = 0;
                txtTransAmt.Value = 0;
                txtTypeOfGoods.Text = "";
                txtLrDt.Value = System.DateTime.Now;
                // The transport account combo is usable only when it has entries; otherwise it is
                // disabled.
                if (cmbTransAc.Items.Count > 0)
                {
                    cmbTransAc.Enabled = true;
                    cmbTransAc.Text = "";
                } else {
                    cmbTransAc.Enabled = false;
                }
                txtNote.Text = "";
                txt_prdName.Text = "";
                txtBillDt.Text = "";
                txtBillNo.Text = "";
                txtReceDt.Text = "";
                txtCrAmt.Value = 0;
                txtDrAmt.Value = 0;
                txtsubtotal.Value = 0;
                txttot.Value = 0;
                txtDisc.Value = 0;
                txtDiscp.Value = 0;
                // Selecting index 0 requires the combo to hold at least one item, or the
                // assignment throws.
                cmbcrd.SelectedIndex = 0;

                cmbSaletype.SelectedIndex = 0;

                txtPurAmt.Value = 0;

                Dt_InputC.Value = System.DateTime.Now;
                (DGV_Prd).DataSource = null;
                GlobalClass.TaxInfo();

                // The bill date is today when working in the current accounting year; for any
                // other year it is the year-end date GlobalToDt, parsed with GlobalClass.Formats.
                if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
                {
                    txtBillDt.Value = System.DateTime.Now;
                }
                else
                {
                    txtBillDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                }
                
                string CDT;
                try
                {
                    // The received date is limited to the year's start and end dates. Today is
                    // used, capped at the year-end date, unless the accounting year starts after the
                    // current year, in which case the year-end date is used.
                    if (!(System.DateTime.Now.Year < GlobalClass.GlobalAcYear))
                    {
                        // Today is built as day/month/year without zero padding and passed through
                        // d2ddDate. The result is then parsed with GlobalClass.Formats, so
                        // d2ddDate must return text in that format or the parse throws.
                        CDT = GlobalClass.d2ddDate(System.DateTime.Now.Day.ToString() + "/" + System.DateTime.Now.Month.ToString() + "/" + System.DateTime.Now.Year.ToString());
                        // MaxDate is set before the value so the comparison on the next lines uses
                        // the year-end date of the current accounting year.
                        txtReceDt.MaxDate = System.DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);

                        DateTime rcvDt = System.DateTime.ParseExact(CDT, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                        // If today is later than the year-end date, the year-end date is used; for
                        // example, a bill entered after a past year has closed gets that year's
                        // last day.
                        txtReceDt.Value = rcvDt > txtReceDt.MaxDate ? txtReceDt.MaxDate : rcvDt;
                    }
                    else
                    {
                        txtReceDt.MaxDate = System.DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                        txtReceDt.Value = System.DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                    }

                    // The lower bound is set last, to the year's start date. A parse failure
                    // anywhere in this block is swallowed by the catch, leaving the received date
                    // only partly set while the rest of the reset continues.
                    txtReceDt.MinDate = System.DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                }
                catch (Exception)
                {

                }



                // The debit note panel and the party and product lookup panels are hidden so that
                // only the bill entry area shows.
                PanelDrNote.SendToBack();
                txtCrNote.Text = "";
                txtDrNote.Enabled = true;
                txtPartyName.Focus();
                PanelDrNote.Visible = false;
                DgvDrNote.Visible = false;
                PanelParty.Visible = false;
                PanelPrd.Visible = false;
                // The same bold header font is shared by the purchase grid and the invoice tax
                // grid.
                Font f = new Font("Arial", 9.0f, System.Drawing.FontStyle.Bold);
                DGV_Purchase.ColumnHeadersDefaultCellStyle.Font = f;
                DGV_InvTax.ColumnHeadersDefaultCellStyle.Font = f;

                
                // Tax rows are removed directly because DGV_InvTax holds unbound rows; DGV_Detail
                // is bound, so it is cleared by dropping its source.
                DGV_InvTax.Rows.Clear();
                DGV_Detail.DataSource = null;
                this.txtsubtotal.Value = 0;

       
                this.SelRowIndex = 0;
                GlobalClass.SetRowIndex = 0;
                this.panelTop.Enabled = true;
                this.DGV_Purchase.Enabled = true;
                this.DGV_Purchase.ReadOnly = false;
                this.BtnSaveNew.Visible = true;
                // The product name cell stays read-only, so names enter the bill only through the
                // product lookup.
                this.DGV_Purchase.Columns["ColumnPrdName"].ReadOnly = true;
                // sysnoGlobal returns to 0 and FlgDis to 0, so the bill is treated as new and the
                // next Clear performs the full reset.
                sysnoGlobal = 0;
                flg = 1;
                DGV_Purchase.Rows.Clear();
                // flag was set to 3 earlier in this method and ends at 0 here.
                flag = 0;
                FlgDis = 0;
                GlobalClass.GId = "";

                this.panelEx1.Enabled = true;
                btn_Print.ForeColor = Color.Black;
                // With row adding turned off, the cleared purchase grid shows no blank new-row
                // line.
                this.DGV_Purchase.AllowUserToAddRows = false;
                ColumnSort = false;
            }
            #endregion
            // The statements from here on run on every call, including when FlgDis is 1 and the
            // region above was skipped.
            panelStype.Visible = false;
            PanelSize.Visible =false;
            txtAdjustment.Value = 0;
            txtPurAmt.Value = 0;
            PurStypeRowsFlg = false;
            GetInvTx = true;
            // With FixPartySave off, the party details and Fn_sysid are cleared and focus goes to
            // the party name. With it on, the party stays filled and focus moves to the bill
            // number instead.
            if (FixPartySave == false)
            {
                txtPartyName.Text = "";
                txtAddress.Text = "";
                txtTinPanLi.Text = "";
                txtTownCity.Text = "";
                txtPartyName.Focus();
                Fn_sysid = 0;
            }
            else if (FixPartySave == true)
            {
                txtBillNo.Focus();
            }
        }

        /// <summary>
        /// Builds LogReport by comparing each 'MU' row of dtLPurchase (before) with each 'MU' row
        /// of dtPurchase (after), so two before rows and one after row give two comparisons.
        /// LogReport is emptied only once at the start, so with several pairs each later log row
        /// also carries the text of the earlier pairs.
        /// </summary>
        public void LogReportMaster()
        {
            // The log date is plain day/month/year text with no zero padding, taken from the
            // machine clock.
            string vdt =System.DateTime.Now.Day + "/" + System.DateTime.Now.Month + "/" + System.DateTime.Now.Year;
            int ckLg = 0;
            LogReport = "";
            string mac = GlobalClass.GetMACAddress();
            // Only rows whose M column equals 'MU' take part. Both tables must have an M column,
            // or Select throws.
            DataRow[] afterFindRows = dtPurchase.Select("M = 'MU'");
            DataRow[] bfrfindRows = dtLPurchase.Select("M = 'MU'");
            foreach (DataRow aRow in bfrfindRows)
            {
                foreach (DataRow bRow in afterFindRows)
                {
                    // ckLg is reset for each pair, so a log row is added only for pairs that
                    // differ in at least one field.
                    ckLg = 0;
                    // All fields are compared by their ToString text, so two values that format
                    // differently count as a change even when numerically equal.
                    if (aRow["name"].ToString() != bRow["name"].ToString() || aRow["town"].ToString() != bRow["town"].ToString())
                    {
                        LogReport = LogReport + "Party Changed.From :" + aRow["name"] + ","+ aRow["town"] + "  To : " + bRow["name"] + "," + bRow["town"] + " ^ ";
                        ckLg = 1;
                    }
                    if (aRow["discper"].ToString() != bRow["discper"].ToString())
                    {
                        LogReport = LogReport + "Bill Discount Changed.From :" + aRow["discper"] + " To :" + bRow["discper"] + " ^ ";
                        ckLg = 1;
                    }
                    if (aRow["invno"].ToString() != bRow["invno"].ToString())
                    {
                        LogReport = LogReport + "Bill No Changed.From :" + aRow["invno"] + "  To :" + bRow["invno"] + " ^ ";
                        ckLg = 1;
                    }
                    if (aRow["cacr"].ToString() != bRow["cacr"].ToString())
                    {
                        // The cacr codes map 1 to Credit, 2 to Cash and 3 to Card. Any other code
                        // gives empty text; by holds the before text and cr the after text.
                        string by = "";
                        string cr = "";
                        if (aRow["cacr"].ToString() == 1.ToString())
                        {
                            by = "Credit";
                        }
                        if (aRow["cacr"].ToString() == 2.ToString())
                        {
                            by = "Cash";
                        }
                        if (aRow["cacr"].ToString() == 3.ToString())
                        {
                            by = "Card";
                        }
                        if (bRow["cacr"].ToString() == 1.ToString())
                        {
                            cr = "Credit";
                        }
                        if (bRow["cacr"].ToString() == 2.ToString())
                        {
                            cr = "Cash";
                        }
                        if (bRow["cacr"].ToString() == 3.ToString())
                        {
                            cr = "Card";
                        }
                        LogReport = LogReport + "Sale Type Changed.From :" + by + "  To :" + cr + " ^ ";
                        ckLg = 1;
                    }
                    if (aRow["invamt"].ToString() != bRow["invamt"].ToString())
                    {
                        LogReport = LogReport + "Bill Amount Changed.From :" + aRow["invamt"] + " To :" + bRow["invamt"] + " ^ ";
                        ckLg = 1;
                    }
                    if (aRow["crnote"].ToString() != bRow["crnote"].ToString())
                    {
                        LogReport = LogReport + "Remarks Note Changed.From :" + aRow["crnote"] + " To :" + bRow["crnote"] + " ^ ";
                        ckLg = 1;
                    }
                    if (aRow["TrnsName"].ToString() != bRow["TrnsName"].ToString())
                    {
                        LogReport = LogReport + "Transport Name Changed.From :" + aRow["TrnsName"] + " To :" + bRow["TrnsName"] + " ^ ";
                        ckLg = 1;
                    }
                    if (aRow["TransAmt"].ToString() != bRow["TransAmt"].ToString())
                    {
                        LogReport = LogReport + "Transport Amount Changed.From :" + aRow["TransAmt"] + " To :" + bRow["TransAmt"] + " ^ ";
                        ckLg = 1;
                    }
                    if (aRow["TypeOfGoods"].ToString() != bRow["TypeOfGoods"].ToString())
                    {
                        LogReport = LogReport + "TypeOfGoods Changed.From :" + aRow["TypeOfGoods"] + " To :" + bRow["TypeOfGoods"] + " ^ ";
                        ckLg = 1;
                    }
                    if (aRow["NoCase"].ToString() != bRow["NoCase"].ToString())
                    {
                        LogReport = LogReport + "NoCase Changed.From :" + aRow["NoCase"] + " To :" + bRow["NoCase"] + " ^ ";
                        ckLg = 1;
                    }
                    if (aRow["WayBilNo"].ToString() != bRow["WayBilNo"].ToString())
                    {
                        LogReport = LogReport + "WayBilNo Changed.From :" + aRow["WayBilNo"] + " To :" + bRow["WayBilNo"] + " ^ ";
                        ckLg = 1;
                    }
                    if (aRow["LrNo"].ToString() != bRow["LrNo"].ToString())
                    {
                        LogReport = LogReport + "LrNo Changed.From :" + aRow["LrNo"] + " To :" + bRow["LrNo"] + " ^ ";
                        ckLg = 1;
                    }
                    if (aRow["LrDt"].ToString() != bRow["LrDt"].ToString())
                    {
                        LogReport = LogReport + "LrDt Changed.From :" + aRow["LrDt"] + " To :" + bRow["LrDt"] + " ^ ";
                        ckLg = 1;
                    }
                    if (aRow["cramt"].ToString() != bRow["cramt"].ToString())
                    {
                        LogReport = LogReport + " Credit Note Amount Changed.From :" + aRow["cramt"] + " To :" + bRow["cramt"] + " ^ ";
                        ckLg = 1;
                    }
                    if (aRow["invform"].ToString() != bRow["invform"].ToString())
                    {
                        // The invform codes 1 to 4 map to Normal, Against C form, Without C Form
                        // and F form, with unknown codes giving empty text. The log line reuses
                        // the "Sale Type Changed" wording.
                        string cf = "";
                        string bf = "";
                        if (aRow["invform"].ToString() == 1.ToString())
                        {
                            cf = "Normal";
                        }
                        if (aRow["invform"].ToString() == 2.ToString())
                        {
                            cf = "Against C form";
                        }
                        if (aRow["invform"].ToString() == 3.ToString())
                        {
                            cf = "Without C Form";
                        }
                        if (aRow["invform"].ToString() == 4.ToString())
                        {
                            cf = "F form";
                        }
                        if (bRow["invform"].ToString() == 1.ToString())
                        {
                            bf = "Normal";
                        }
                        if (bRow["invform"].ToString() == 2.ToString())
                        {
                            bf = "Against C form";
                        }
                        if (bRow["invform"].ToString() == 3.ToString())
                        {
                            bf = "Without C Form";
                        }
                        if (bRow["invform"].ToString() == 4.ToString())
                        {
                            bf = "F form";
                        }
                        LogReport = LogReport + "Sale Type Changed.From :" + cf + " To :" + bf + " ^ ";
                        ckLg = 1;
                    }

                    // One dtLog row is added per differing pair. It holds the accumulated
                    // LogReport text, the bill number from txtBillNo, the voucher type from the
                    // after row and the window caption as the form name.
                    if (ckLg == 1)
                    {
                        DataRow dr; dr = dtLog.NewRow();

                        dr["brnid"] = GlobalClass.GlobalBrID.ToString();
                        dr["usrid"] = GlobalClass.GlobalUserID.ToString();
                        dr["machid"] = mac;
                        dr["vctype"] = bRow["vctype"].ToString();
                        dr["frmName"] = this.Text;
                        dr["LogRmk"] = LogReport;
                        dr["SysNo"] = txtBillNo.Text.Trim();
                        dr["LogDt"] = vdt;
                        dtLog.Rows.Add(dr);
                    }
                }
            }
        }
    }
}
