/*
 * Sets up and resets a purchase entry form and records how an edited bill's header changed.
 * showPrdTablePur lays out the product lookup grid DGV_Prd once it has rows. SchemClmHeaderText
 * relabels discount columns, and AddMenuGodwn fills the cmStype menu from GoDownDt. Clear resets
 * fields, grids and shared state for a new bill; most of that runs only when FlgDis is not 1, and
 * it replaces dtPurchase and dtLPurchase with empty tables, so they must be filled again before
 * LogReportMaster runs. LogReportMaster compares the 'MU' rows of dtLPurchase (shown as "From")
 * with those of dtPurchase (shown as "To"), builds LogReport and appends rows to dtLog.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;

namespace Fenlevio.Entry
{
    public partial class Purchase : Form
    {
        private void showPrdTablePur()
        {
            // The grid is styled only when it has rows; an empty result just hides the column
            // headers in the else branch, leaving column settings as they were.
            if (DGV_Prd.Rows.Count > 0)
            {
                DGV_Prd.ColumnHeadersVisible = true;
                var thfont = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold);
                DGV_Prd.ColumnHeadersDefaultCellStyle.Font = thfont;
                DGV_Prd.Visible = true;
                DGV_Prd.BringToFront();

                // DisplayIndex is zero-based, so 5 moves the HSN column to the sixth visible
                // position whatever its place in the data source.
                DGV_Prd.Columns["HSNCode"].DisplayIndex = 5;
                DGV_Prd.Columns["HSNCode"].HeaderText = "HSN";
                DGV_Prd.Columns["HSNCode"].Width = 60;

                DGV_Prd.Columns["Packing"].Width = 55;
                DGV_Prd.Columns["Packing"].HeaderText = "Pack";
                DGV_Prd.Columns["PrdCode"].Width = 50;

                // Fill makes Product take whatever width the fixed-width columns leave over, so it
                // grows and shrinks with the grid.
                DGV_Prd.Columns["Product"].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;

                // Hiding only affects display: these columns stay in the grid and keep their cell
                // values.
                DGV_Prd.Columns["h1"].Visible = false;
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
                // Closing stock is the only stock column shown, right-aligned and relabelled
                // "Stock".
                DGV_Prd.Columns["clstk"].Visible = true;
                // Custom numeric format whose decimal part comes from GlobalClass.QntyDecPp. If
                // that is "00", 12.5 shows as "12.50", and since '#' prints no leading zero, 0.5
                // shows as ".50".
                DGV_Prd.Columns["clstk"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                DGV_Prd.Columns["clstk"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                DGV_Prd.Columns["clstk"].Width = 80;
                DGV_Prd.Columns["clstk"].HeaderText = "Stock";

                DGV_Prd.Columns["mfgname"].Visible = false;
                DGV_Prd.Columns["Rack"].Visible = false;
                DGV_Prd.Columns["Clfrstk"].Visible = false;
                // With AlowFarma on, the unit column replaces the product code column. Otherwise
                // the code is shown and the unit hidden, so exactly one of the two is visible.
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

                // Row colouring runs only when ShowH1ProductsColor is set; rows with other h1
                // values keep the default background.
                if (GlobalClass.ShowH1ProductsColor)
                {
                    for (int i = 0; i < DGV_Prd.Rows.Count; i++)
                    {
                        // An h1 of "1" or "2" gives LightSalmon and "3" gives YellowGreen. A
                        // DBNull cell turns into an empty string and matches neither, so it is
                        // left uncoloured.
                        if (DGV_Prd.Rows[i].Cells["h1"].Value.ToString() != "0" && (DGV_Prd.Rows[i].Cells["h1"].Value.ToString() == "1" || DGV_Prd.Rows[i].Cells["h1"].Value.ToString() == "2"))
                        {
                            DGV_Prd.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightSalmon;
                        }
                        else if (DGV_Prd.Rows[i].Cells["h1"].Value.ToString() != "0" && DGV_Prd.Rows[i].Cells["h1"].Value.ToString() == "3")
                        {
                            DGV_Prd.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.YellowGreen;
                        }
                    }
                }
            }
            else
            {
                DGV_Prd.ColumnHeadersVisible = false;
            }
        }

        private void SchemClmHeaderText()
        {
            // When the scheme-discount option is off, the headers are not touched here and keep
            // whatever text they already had.
            if (GlobalClass.PurchaseSchemDisc)
            {
                DGV_Purchase.Columns["ColumnDiscp"].HeaderText = "Sch Disc";
                DGV_Purchase.Columns["ColumnDiscAmt"].HeaderText = "Sch Amt";
            }
        }

        private void AddMenuGodwn()
        {
            // Items are appended, not replaced, so calling this twice without clearing cmStype
            // lists every godown twice.
            for (int i = 0; i < GoDownDt.Rows.Count; i++)
            {
                // Takes the GodwnName column's position for each row and adds that value's text as
                // a menu item, in the same order as GoDownDt's rows.
                cmStype.Items.Add(GoDownDt.Rows[i].ItemArray[GoDownDt.Columns.IndexOf("GodwnName")].ToString());
            }
        }

        public void Clear()
        {
            // The block up to the closing brace runs only when FlgDis is not 1. It ends by setting
            // FlgDis to 0, so the next Clear does the full reset.
            if (FlgDis != 1)
            {
                txtRemNote.Text = "";
                BtnSaveNew.Enabled = true;
                AllowModify = true;
                GodownIdGlobal = "0";
                txtGodownName.Text = "";
                txtPrdSrchFGrid.Text = "";
                lblMsg.Visible = true;
                lblMsg.Text = "";

                gbstr = "";
                sysCnt = 0;
                locIdeGlobal = "";
                LogReport = "";

                // Fresh empty tables: LogReportMaster finds no 'MU' rows in them until they are
                // filled again.
                dtPurchase = new DataTable();
                dtLPurchase = new DataTable();

                prevPrd = "";
                mfgidG = "0";
                mfgid = 0;
                rowindexMgfGrd = 0;

                // flag is set to 3 here and set back to 0 only after DGV_Purchase's rows are
                // cleared further down, so it stays 3 through the reset steps in between.
                flag = 3;
                // Both arrays are replaced with 9999 null slots; any earlier contents are dropped.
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
                else
                {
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
                // Setting SelectedIndex to 0 throws if a combo has no items, so both combos must
                // be filled before Clear is called.
                cmbcrd.SelectedIndex = 0;
                cmbSaletype.SelectedIndex = 0;

                txtPurAmt.Value = 0;

                Dt_InputC.Value = DateTime.Now;

                DGV_Prd.DataSource = null;

                // Tax settings are reloaded through GlobalClass on every reset.
                GlobalClass.TaxInfo();

                // If the working year is the current one, the bill date is today; otherwise it is
                // the year's end date, parsed from GlobalToDt with GlobalClass.Formats.
                if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
                {
                    txtBillDt.Value = DateTime.Now;
                }
                else
                {
                    txtBillDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                }

                string dat;
                // Any exception in this block, such as a GlobalToDt or GlobalFrmDt string that
                // does not match Formats, is swallowed, and txtReceDt keeps whatever limits and
                // value it had reached.
                try
                {
                    // Today's date is built as day/month/year with no leading zeros, passed
                    // through d2ddDate, then parsed with Formats. If it falls after the year's end
                    // date it is clamped to that end date.
                    if ((DateTime.Now.Year) >= GlobalClass.GlobalAcYear)
                    {
                        dat = GlobalClass.d2ddDate(DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString());
                        // MaxDate is assigned before Value so the comparison on the next lines can
                        // use it to clamp the parsed date.
                        txtReceDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                        DateTime receDt = DateTime.ParseExact(dat, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                        txtReceDt.Value = receDt > txtReceDt.MaxDate ? txtReceDt.MaxDate : receDt;
                    }
                    else
                    {
                        // When the current calendar year is before GlobalAcYear, the received date
                        // is simply set to the year's end date.
                        txtReceDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                        txtReceDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                    }

                    // MinDate is set last. A received date of today past the year's end is
                    // taken as the end date above, so setting Value does not throw.
                    txtReceDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                }
                catch (Exception) { }

                // The note panel and the party and product lookup panels are hidden, so the form
                // opens on the bill header.
                PanelDrNote.SendToBack();
                txtCrNote.Text = "";
                txtDrNote.Enabled = true;
                txtPartyName.Focus();
                PanelDrNote.Visible = false;
                DgvDrNote.Visible = false;
                PanelParty.Visible = false;
                PanelPrd.Visible = false;
                var thfont = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold);
                DGV_Purchase.ColumnHeadersDefaultCellStyle.Font = thfont;
                DGV_InvTax.ColumnHeadersDefaultCellStyle.Font = thfont;
                // Tax and HSN summary grids are cleared row by row, while DGV_Detail is unbound
                // from its data source.
                DGV_InvTax.Rows.Clear();
                DgvHsnDtls.Rows.Clear();
                DGV_Detail.DataSource = null;
                txtsubtotal.Value = 0;
                SelRowIndex = 0;
                GlobalClass.SetRowIndex = 0;

                panelTop.Enabled = true;
                DGV_Purchase.Enabled = true;
                DGV_Purchase.ReadOnly = false;
                BtnSaveNew.Visible = true;

                // The product name column stays read-only, even though the grid itself is made
                // editable above.
                DGV_Purchase.Columns["ColumnPrdName"].ReadOnly = true;

                sysnoGlobal = 0;

                flg = 1;

                // Clearing the purchase rows happens while flag is still 3; flag becomes 0 only
                // afterwards.
                DGV_Purchase.Rows.Clear();
                flag = 0;
                FlgDis = 0;

                GlobalClass.GId = "";
                panelEx1.Enabled = true;
                btn_Print.ForeColor = System.Drawing.Color.Black;
                // The blank new-row line is turned off, so lines cannot be typed into an empty
                // row.
                DGV_Purchase.AllowUserToAddRows = false;
                ColumnSort = false;
            }

            // These resets run even when FlgDis is 1.
            panelStype.Visible = false;
            PanelSize.Visible = false;

            txtAdjustment.Value = 0;


            txtPurAmt.Value = 0;

            PurStypeRowsFlg = false;

            GetInvTx = true;
            // With FixPartySave off, the party fields and Fn_sysid are cleared and focus goes to
            // the party name. With it on, the party is kept for the next bill and focus moves to
            // the bill number.
            if (!FixPartySave)
            {
                txtPartyName.Text = "";
                txtAddress.Text = "";
                txtTinPanLi.Text = "";
                txtTownCity.Text = "";
                txtPartyName.Focus();
                Fn_sysid = 0;
            }
            else if (FixPartySave)
            {
                txtBillNo.Focus();
            }
        }

        /// <summary>
        /// Each pair of 'MU' rows is compared field by field on their text values, and every
        /// changed field adds a "From/To" segment ending in " ^ ". A pair with at least one change
        /// adds one row to dtLog.
        /// </summary>
        public void LogReportMaster()
        {
            // The date is built as day/month/year with no leading zeros, in the local clock's
            // terms.
            string log_dt = DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString();
            int rowdwCount;

            // LogReport is emptied once, before the loops, not for each pair of rows.
            LogReport = "";

            // The MAC address is read once and stored on every log row this call adds.
            string MacAddress = GlobalClass.GetMACAddress();

            // DataTable.Select filter: only rows whose M column equals 'MU' are compared.
            // dtPurchase supplies the "To" values and dtLPurchase the "From" values.
            DataRow[] dr = dtPurchase.Select("M = 'MU'");
            DataRow[] dta = dtLPurchase.Select("M = 'MU'");

            // Each 'MU' row in dtLPurchase is compared with each 'MU' row in dtPurchase, so m and
            // n such rows give m×n comparisons.
            foreach(DataRow r in dta)
            {
                foreach(DataRow ds in dr)
                {
                    // Set back to 0 for every pair; any differing field sets it to 1, which
                    // decides whether a log row is added.
                    rowdwCount = 0;
                    // The party counts as changed if either the name or the town differs, and both
                    // parts appear in the message.
                    if (r["name"].ToString() != ds["name"].ToString() || r["town"].ToString() != ds["town"].ToString())
                    {
                        LogReport = LogReport + "Party Changed.From :" + r["name"] + "," + r["town"] + "  To : " + ds["name"] + "," + ds["town"] + " ^ ";
                        rowdwCount = 1;
                    }
                    if (r["discper"].ToString() != ds["discper"].ToString())
                    {
                        LogReport = LogReport + "Bill Discount Changed.From :" + r["discper"] + " To :" + ds["discper"] + " ^ ";
                        rowdwCount = 1;
                    }
                    if (r["invno"].ToString() != ds["invno"].ToString())
                    {
                        LogReport = LogReport + "Bill No Changed.From :" + r["invno"] + "  To :" + ds["invno"] + " ^ ";
                        rowdwCount = 1;
                    }
                    if (r["cacr"].ToString() != ds["cacr"].ToString())
                    {
                        string cac = "";
                        string cacr = "";
                        // Stored codes 1, 2 and 3 map to Credit, Cash and Card. Any other code
                        // leaves the label empty, so the message shows a blank on that side.
                        if (r["cacr"].ToString() == 1.ToString())
                        {
                            cac = "Credit";
                        }
                        if (r["cacr"].ToString() == 2.ToString())
                        {
                            cac = "Cash";
                        }
                        if (r["cacr"].ToString() == 3.ToString())
                        {
                            cac = "Card";
                        }

                        if (ds["cacr"].ToString() == 1.ToString())
                        {
                            cacr = "Credit";
                        }
                        if (ds["cacr"].ToString() == 2.ToString())
                        {
                            cacr = "Cash";
                        }
                        if (ds["cacr"].ToString() == 3.ToString())
                        {
                            cacr = "Card";
                        }

                        LogReport = LogReport + "Sale Type Changed.From :" + cac + "  To :" + cacr + " ^ ";
                        rowdwCount = 1;
                    }
                    if (r["invamt"].ToString() != ds["invamt"].ToString())
                    {
                        LogReport = LogReport + "Bill Amount Changed.From :" + r["invamt"] + " To :" + ds["invamt"] + " ^ ";
                        rowdwCount = 1;
                    }
                    if (r["crnote"].ToString() != ds["crnote"].ToString())
                    {
                        LogReport = LogReport + "Remarks Note Changed.From :" + r["crnote"] + " To :" + ds["crnote"] + " ^ ";
                        rowdwCount = 1;
                    }
                    if (r["TrnsName"].ToString() != ds["TrnsName"].ToString())
                    {
                        LogReport = LogReport + "Transport Name Changed.From :" + r["TrnsName"] + " To :" + ds["TrnsName"] + " ^ ";
                        rowdwCount = 1;
                    }
                    if (r["TransAmt"].ToString() != ds["TransAmt"].ToString())
                    {
                        LogReport = LogReport + "Transport Amount Changed.From :" + r["TransAmt"] + " To :" + ds["TransAmt"] + " ^ ";
                        rowdwCount = 1;
                    }
                    if (r["TypeOfGoods"].ToString() != ds["TypeOfGoods"].ToString())
                    {
                        LogReport = LogReport + "TypeOfGoods Changed.From :" + r["TypeOfGoods"] + " To :" + ds["TypeOfGoods"] + " ^ ";
                        rowdwCount = 1;
                    }
                    if (r["NoCase"].ToString() != ds["NoCase"].ToString())
                    {
                        LogReport = LogReport + "NoCase Changed.From :" + r["NoCase"] + " To :" + ds["NoCase"] + " ^ ";
                        rowdwCount = 1;
                    }
                    if (r["WayBilNo"].ToString() != ds["WayBilNo"].ToString())
                    {
                        LogReport = LogReport + "WayBilNo Changed.From :" + r["WayBilNo"] + " To :" + ds["WayBilNo"] + " ^ ";
                        rowdwCount = 1;
                    }
                    if (r["LrNo"].ToString() != ds["LrNo"].ToString())
                    {
                        LogReport = LogReport + "LrNo Changed.From :" + r["LrNo"] + " To :" + ds["LrNo"] + " ^ ";
                        rowdwCount = 1;
                    }
                    if (r["LrDt"].ToString() != ds["LrDt"].ToString())
                    {
                        LogReport = LogReport + "LrDt Changed.From :" + r["LrDt"] + " To :" + ds["LrDt"] + " ^ ";
                        rowdwCount = 1;
                    }
                    // The values are compared as text, so the same amount stored with different
                    // formatting, such as 10 and 10.00, is logged as a change.
                    if (r["cramt"].ToString() != ds["cramt"].ToString())
                    {
                        LogReport = LogReport + " Credit Note Amount Changed.From :" + r["cramt"] + " To :" + ds["cramt"] + " ^ ";
                        rowdwCount = 1;
                    }
                    // invform codes 1 to 4 map to four form labels. This change is logged with the
                    // same "Sale Type Changed" wording as the cacr change above.
                    if (r["invform"].ToString() != ds["invform"].ToString())
                    {
                        string cac = "";
                        string cacr = "";

                        if (r["invform"].ToString() == 1.ToString())
                        {
                            cac = "Normal";
                        }
                        if (r["invform"].ToString() == 2.ToString())
                        {
                            cac = "Against C form";
                        }
                        if (r["invform"].ToString() == 3.ToString())
                        {
                            cac = "Without C Form";
                        }

                        if (r["invform"].ToString() == 4.ToString())
                        {
                            cac = "F form";
                        }
                        if (ds["invform"].ToString() == 1.ToString())
                        {
                            cacr = "Normal";
                        }
                        if (ds["invform"].ToString() == 2.ToString())
                        {
                            cacr = "Against C form";
                        }
                        if (ds["invform"].ToString() == 3.ToString())
                        {
                            cacr = "Without C Form";
                        }
                        if (ds["invform"].ToString() == 4.ToString())
                        {
                            cacr = "F form";
                        }

                        LogReport = LogReport + "Sale Type Changed.From :" + cac + " To :" + cacr + " ^ ";
                        rowdwCount = 1;
                    }

                    // One log row is added per differing pair. It carries the LogReport text built
                    // so far in this call, which includes segments from earlier pairs.
                    if (rowdwCount == 1)
                    {
                        DataRow drow = dtLog.NewRow();
                        drow[("brnid")] = GlobalClass.GlobalBrID.ToString();
                        drow[("usrid")] = GlobalClass.GlobalUserID.ToString();
                        drow["machid"] = MacAddress;
                        // The voucher type comes from the dtPurchase row, the one that supplies
                        // the "To" values.
                        drow["vctype"] = ds["vctype"].ToString();
                        // Text is this form's caption, which records which screen made the change.
                        drow["frmName"] = Text;
                        drow["LogRmk"] = LogReport;
                        // The bill number text box, trimmed, is stored as SysNo.
                        drow["SysNo"] = txtBillNo.Text.Trim();
                        drow["LogDt"] = log_dt;
                        // Rows are only added to dtLog in memory here; the table is not written
                        // anywhere in this method.
                        dtLog.Rows.Add(drow);
                    }

                }

            }
        }
    }
}
