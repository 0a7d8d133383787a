/*
 * Loads product and batch lookup tables from SQL Server into DataViews for the point-of-sale form,
 * searches them as the user types, and resets the form for a new bill. TotalPrds and TotalBatches
 * fill DvAllPrds and DvAllBatchs. prdsrchQuick filters DvAllPrds in memory by the typed text in
 * gbstr; when nothing matches it sets BarSearch to 1 and queries Batchinfo for barcode prefixes.
 * The search keeps its progress in form fields (flgg, xBatchflg, BarSearch, bartf, SysprdGlobal,
 * gbstr), so results carry over between calls. Clear puts these back to their starting values and
 * rebuilds the four-row totals grid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PhPos : Form
    {
        /// <summary>
        /// Joins active stockInfo rows (active=0) to mfgmast and StkGroup for the manufacturer and
        /// group names. Because this is an inner join, a product whose mfgid or stkgrpid has no
        /// match is left out. Every row also gets an empty prdSumry column. The result lands in
        /// DvAllPrds, which prdsrchQuick filters.
        /// </summary>
        private void TotalPrds()
        {
            DataTable dtAllPrds = new DataTable();
            SqlDataAdapter daAllPrds = new SqlDataAdapter(@"select x.prdname, x.prdpack,x.unqbarcd,Staxid, MfgName,x.sysprd,x.txbfdis,x.saldis,x.Brnid,ssysid, mrp,retrate,stkrate,trnrate,rate1,rate2,prate,StkGrpName,altprd,srack,prdremark,clstk,x.mfgid,x.box,x.unitid,x.stkgrpid,'' prdSumry from (select prdname,prdpack,unqbarcd,sysprd, txbfdis,saldis,Brnid,stkgrpid,altprd,SRack,prdremark,clstk,mfgid,box,unitid, mrp,retrate,stkrate,trnrate,rate1,rate2,prate from stockInfo where active=0 ) x, mfgmast,StkGroup where mfgmast.MfgId = x.mfgid and StkGroup.StkGrpId = x.stkgrpid", GlobalClassSqlSev.Sqlcon);
            dtAllPrds = new DataTable();
            daAllPrds.Fill(dtAllPrds);
            DvAllPrds = new DataView(dtAllPrds);
        }

        /// <summary>
        /// Loads every Batchinfo row for the current accounting year into DvAllBatchs through the
        /// shared adapter field da. prdname and prdpack come back as empty strings, so the columns
        /// exist but carry no data.
        /// </summary>
        private void TotalBatches()
        {
            DataTable dtAllBatchs = new DataTable();
            da = new SqlDataAdapter(@"select '' prdname,'' prdpack, batchid,barcode,prdbarcd,sysprd from Batchinfo  where acyear = @acyear", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");
            dtAllBatchs = new DataTable();
            da.Fill(dtAllBatchs);
            DvAllBatchs = new DataView(dtAllBatchs);
        }
        /// <summary>
        /// Runs a two-stage search on gbstr. While BarSearch is 0, it filters cached products by
        /// name or unique-barcode prefix. A hit sets flgg to 2 and shows the list. A miss sets
        /// BarSearch to 1 and falls through, in the same call, to a database query on batch
        /// barcodes. The closing if/else chain then picks what to show, or trims the typed text.
        /// </summary>
        public void prdsrchQuick()
        {
            DataTable FilterPrds = new DataTable();
            SqlDataAdapter daFilterPrds = new SqlDataAdapter();
            int xbatflg = 0; string sqlstr = "";
            string strpp = gbstr;
            if (BarSearch == 0)
            {
                string str = gbstr;
                if (gbstr.Length > 0)
                {
                    // With multi-company active, the filter ignores the branch; otherwise only
                    // rows of GlobalBrID pass. After EscapeLikeValue runs, Replace doubles single
                    // quotes so a typed apostrophe stays inside the filter's quoted literal.
                    if (GlobalClass.ActiveMultiCompany )
                    { DvAllPrds.RowFilter = "prdname like '" + EscapeLikeValue(gbstr).Replace("'", "''") + "%' or unqbarcd like '" + EscapeLikeValue(gbstr).Replace("'", "''") + "%'"; }
                    else {
                        DvAllPrds.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "' and (prdname like '" + EscapeLikeValue(gbstr).Replace("'", "''") +
                                        "%' or unqbarcd like '" + EscapeLikeValue(gbstr).Replace("'", "''") + "%')";
                    }
                
                    itemgrd.DataSource = DvAllPrds;
                }
                // This check runs even when gbstr is empty. In that case no new RowFilter was set,
                // so the count reflects whatever filter the view already had. The first filtered
                // row supplies the manufacturer, group, rack, name and sysprd shown on screen.
                if (DvAllPrds.ToTable().Rows.Count > 0)
                {

                    flgg = 2;
                    xbatflg = 1; xBatchflg = 1;
                    panelMfg.Text = DvAllPrds.ToTable().Rows[0]["mfgname"].ToString();
                    panelTax.Text = DvAllPrds.ToTable().Rows[0]["StkGrpName"].ToString();
                    panelRack.Text = DvAllPrds.ToTable().Rows[0]["srack"].ToString();
                    txtBarcdPrd.Text = DvAllPrds.ToTable().Rows[0]["prdname"].ToString();
                    SysprdGlobal = DvAllPrds.ToTable().Rows[0]["sysprd"].ToString();
                    ViewPrdListShow();
                    bartf = 1;
                    strpp = gbstr;
                    txtBarcdPrd.Focus();
                    strpp = gbstr;
                }
                else
                {
                    // No product matched, so the batch query below runs in this same call.
                    BarSearch = 1;
                }

            }
            // The query only runs for text of 0 to 3 or 7 or more characters. Lengths 4, 5 and 6
            // skip it, so DtFilterBatchs keeps the rows from an earlier call. TOP 100 caps the
            // result, and @srch + '%' turns the typed text into a prefix match on either barcode
            // column.
            if (BarSearch == 1 && (gbstr.Length <= 3 || gbstr.Length >= 7))
            {
                sqlstr = @"select top 100 '' prdname,'' prdpack, batchid,barcode,prdbarcd,sysprd from Batchinfo  where acyear = @acyear and ( barcode like @srch + '%' or prdbarcd like @srch + '%')";
                daFilterPrds = new SqlDataAdapter(sqlstr, GlobalClassSqlSev.Sqlcon);
                daFilterPrds.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");
                daFilterPrds.SelectCommand.Parameters.AddWithValue("@srch", gbstr);
                DtFilterBatchs = new DataTable();
                daFilterPrds.Fill(DtFilterBatchs);
                DvFilterBatchs = new DataView(DtFilterBatchs);
                if (DtFilterBatchs.Rows.Count > 0)
                {
                    flgg = 1;
                    xbatflg = 1;
                    xBatchflg = 1;
                }
            }
            // Both blocks below test the first returned row only. Each compares the uppercased
            // typed text with the start of a stored barcode; the stored values are not uppercased.
            // If both blocks match, the prdbarcd block runs second and its values win. Example:
            // gbstr "ab12", barcode "AB1234", prdbarcd "AB12". Since 4 < 6, the first block sets
            // the text to "AB1234". Then "AB12" matches prdbarcd, and the text becomes "AB12".
            if (flgg == 1 && BarSearch == 1 && gbstr.Length > 0)
            {

                // With no batch rows, the selected product is reset to "0".
                if (DtFilterBatchs.Rows.Count == 0)
                {
                    SysprdGlobal = "0";
                }
                if (DtFilterBatchs.Rows.Count > 0 && DtFilterBatchs.Rows[0]["prdbarcd"].ToString().Length < DtFilterBatchs.Rows[0]["barcode"].ToString().Length)
                {
                    // The length check keeps Substring from throwing when the typed text is longer
                    // than the stored barcode.
                    if (DtFilterBatchs.Rows.Count > 0 && DtFilterBatchs.Rows[0]["barcode"].ToString().Length > 0
                         && gbstr.Length <= DtFilterBatchs.Rows[0]["barcode"].ToString().Length && gbstr.ToUpper() == DtFilterBatchs.Rows[0]["barcode"].ToString().Substring(0, gbstr.Length))
                    {
                        sqlstr = DtFilterBatchs.Rows[0]["barcode"].ToString();
                        itemgrd.DataSource = null;
                        txtBarcdPrd.Text = DtFilterBatchs.Rows[0]["barcode"].ToString();
                        SysprdGlobal = DtFilterBatchs.Rows[0]["sysprd"].ToString();
                        itemgrd.DataSource = DvFilterBatchs;
                        // bartf is 0 after a batch-barcode hit, against 1 after a product-list hit
                        // above.
                        bartf = 0;
                        txtBarcdPrd.Focus();
                        PrdposShow();
                        flgg = 1;
                    }
                }
                // Same prefix test as above, but on prdbarcd. This block runs regardless of which
                // barcode is longer.
                if (DtFilterBatchs.Rows.Count > 0 && DtFilterBatchs.Rows[0]["prdbarcd"].ToString().Length > 0
                     && gbstr.Length <= DtFilterBatchs.Rows[0]["prdbarcd"].ToString().Length && gbstr.ToUpper() == DtFilterBatchs.Rows[0]["prdbarcd"].ToString().Substring(0, gbstr.Length))
                {
                    sqlstr = DtFilterBatchs.Rows[0]["prdbarcd"].ToString();
                    itemgrd.DataSource = null;
                    txtBarcdPrd.Text = DtFilterBatchs.Rows[0]["prdbarcd"].ToString();
                    SysprdGlobal = DtFilterBatchs.Rows[0]["sysprd"].ToString();
                    itemgrd.DataSource = DvFilterBatchs;
                    bartf = 0;
                    txtBarcdPrd.Focus();
                    PrdposShow();
                    flgg = 1;
                }
            }
            else if (flgg == 1 && gbstr.Length > 3 && (xBatchflg == 1 || BarSearch == 0))
            {
                // Reached only when BarSearch is not 1, since gbstr is non-empty here. flgg still
                // holds 1 from an earlier batch hit, and the typed text is simply echoed into the
                // box.
                txtBarcdPrd.Text = gbstr;
            }
            else if ((flgg == 2 && xbatflg == 0) || (flgg == 1 && gbstr.Length <= 3))
            {

                // Runs when an earlier product hit left flgg at 2 but this call found nothing, or
                // after a batch hit with three or fewer characters. Unless backspace was pressed,
                // the last typed character is dropped and the search returns to products. Example:
                // "abcx" after a hit on "abc" becomes "abc" with BarSearch 0.
                if (gbstr.Length > 0)
                {
                    if (!(PrssBackSpace))
                    {
                        gbstr = gbstr.Substring(0, gbstr.Length - 1);
                        BarSearch = 0;
                    }

                }
            }
            // The backspace flag only covers the one call that follows the key press.
            PrssBackSpace = false;
        }
        /// <summary>
        /// Loads the doctors of the current branch, binds the table to dgvDocts, and wraps the same
        /// table in dvDocts.
        /// </summary>
        private void AddDoctsToGrid()
        {
            DataTable dtDocts = new DataTable();
            SqlDataAdapter daDocts = new SqlDataAdapter(@"select Name,town,DocId from docpec where brnid = @brnid", GlobalClassSqlSev.Sqlcon);
            daDocts.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
            daDocts.Fill(dtDocts); dgvDocts.DataSource = dtDocts;
            dvDocts = new DataView(dtDocts);
        }

        /// <summary>
        /// Runs only when FMastersaleDt has rows. Every named column must exist in Customergrd at
        /// that point: the string indexer returns null for an unknown name, and setting a property
        /// on it would throw.
        /// </summary>
        private void CreditPartyGridStyle()
        {
            if (FMastersaleDt.Rows.Count > 0)
            {

                Customergrd.Columns["fn_sysid"].Visible = false;
                Customergrd.Columns["Address1"].Visible = false;
                Customergrd.Columns["Address2"].Visible = false;
                Customergrd.Columns["Pan"].Visible = false;
                Customergrd.Columns["Lic"].Visible = false;
                Customergrd.Columns["Tin"].Visible = false;
                Customergrd.Columns["Mobile"].Visible = false;
                Customergrd.Columns["Srin"].Visible = false;
                Customergrd.Columns["telno"].Visible = false;
                Customergrd.Columns["Name"].Width = 200;
                Customergrd.Columns["Town"].Width = 150;
                Customergrd.Columns["clBal"].HeaderText = "Cl.Balance";
                Customergrd.Columns["clBal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // In Fill mode, Name takes the leftover width, so the width of 200 set above is
                // recalculated.
                Customergrd.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
        }
        /// <summary>
        /// Resets every input, total, flag and buffer of the sale screen so a new bill starts
        /// empty. Rows of dvGridPrint's table and of the SaleBill table are removed, not just
        /// hidden.
        /// </summary>
        public void Clear()
        {

            dvGridPrint.Table.Rows.Clear();
            // In the current year both dates are today. For a past year they take that year's end
            // date, GlobalToDt, parsed with GlobalClass.Formats; ParseExact throws FormatException
            // if the stored string matches none of those formats.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            { txtInvDt.Value = DateTime.Now; dateRemind.Value = DateTime.Now; }
            else
            {
                txtInvDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture,
                System.Globalization.DateTimeStyles.AssumeLocal);
                dateRemind.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture,
                System.Globalization.DateTimeStyles.AssumeLocal);
            }
            TotalCardMembAmt = 0;
            panelCardBillAmt.Text = ""; lblMarginAmt.Text = "";
            txtCustAddr.Text = "";
            PanelHideShortExp.Visible = false; txtReceiveAmt.Value = 0; PanelParty.Visible = false;
            panelPaidAmt.Visible = false; panelClstk.Text = ""; txtBillingName.Text = "";
            QntyBeginEdit = 0;
            DvPrint.Dispose();
            SendBillNo = "";SMCode = "";
            QblDs.Tables["SaleBill"].Rows.Clear();
            // Fresh arrays replace the old ones: 9999 slots each for str and str1, and 10 for
            // strBrnids.
            str = new string[9999];
            str1 = new string[9999]; strBrnids = new string[10];
            BrnidG = GlobalClass.GlobalBrID;
            panelCardNo.Visible = false;
            txtTotAmt.Text = "0.00"; txtReceiveAmt.Value = 0;
            txtPosCustName.Text = ""; txtDoctorName.Text = "";
            gbstr = ""; BarSearch = 0; sysnoGlobal = "0";
            sysnoGlobal = "";
            lblTotQty.Text = "";
            GrdTot.Rows.Clear();
            // Turning AllowUserToAddRows off afterwards drops the blank new-row entry. That leaves
            // exactly the four totals rows, at indexes 0 to 3, which the code below addresses by
            // index.
            GrdTot.AllowUserToAddRows = true;
            GrdTot.Rows.Add(4);
            GrdTot.Rows[0].Cells["ColDtl"].Value = "Sub Total";
            GrdTot.Rows[1].Cells["ColDtl"].Value = "Returns";
            GrdTot.Rows[2].Cells["ColDtl"].Value = "Discount";
            GrdTot.Rows[3].Cells["ColDtl"].Value = "Round Off";
            GrdTot.Rows[0].Cells["ColAmt"].Value = "0.00";
            GrdTot.Rows[1].Cells["ColAmt"].Value = "0.00";
            GrdTot.Rows[2].Cells["ColAmt"].Value = "0.00";
            GrdTot.Rows[3].Cells["ColAmt"].Value = "0.00";
            GrdTot.AllowUserToAddRows = false;
            txtDiscP.Value = 0; txtDiscAmt.Value = 0;
            DGV_Sale.ColumnHeadersDefaultCellStyle.Font = new Font("Arial", (float)8, FontStyle.Bold);
            DGV_Sale.Rows.Clear();
            flg = 1;
            SelRowIndex = 0;
            Fn_sysid = 0; GlobStr = "";
            Pname = "";
            addr1G = ""; addr2G = ""; townG = ""; mobileG = ""; tinG = ""; licnoG = ""; InvnoGlobal = "";
            txt_ContactNo.Text = "";
            sysnoGlobal = 0.ToString();
            x = 0; focpos = 0; InvType = 0; InvNo = "";
            vchcounter = "";
            // The cash denomination buttons get their face values back and are all re-enabled.
            Btn1000.Text = "1000"; Btn500.Text = "500"; Btn100.Text = "100"; Btn50.Text = "50";
            Btn20.Text = "20"; Btn10.Text = "10"; Btn5.Text = "5"; panelPrate.Text = "";
            Btn1000.Enabled = true; Btn500.Enabled = true; Btn100.Enabled = true;
            Btn50.Enabled = true; Btn20.Enabled = true; Btn10.Enabled = true; Btn5.Enabled = true;
            txtCardNoSrch.Text = "";
            txtCardNo.Text = "";
            panelBat.Visible = false;
            txtDiscP.Visible = false; txtDiscAmt.Visible = false;
            // The payment type resets to "ca", and only the cash button is drawn red.
            PmtTyp = "ca";
            BtnCard.ForeColor = Color.Black; BtnCash.ForeColor = Color.Red;
            btnUpi.ForeColor = Color.Black;
            BtnCrdt.ForeColor = Color.Black;
            txtBarcdPrd.Text = "";
            txtBatch.Text = "";
            txtBarcdPrd.Focus();
            txt_ContactNo.Text = "";
            ContNo = "";
            flgcnt = 0;
            txtBarcdPrd.Focus();
            SysprdGlobal = "0";
            string strToday = DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year;
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            { txtCurDt.Value = DateTime.Now; MskFDt.Value = DateTime.Now; MskTDt.Value = DateTime.Now; }
            else
            {
                txtCurDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture,
                System.Globalization.DateTimeStyles.AssumeLocal);
                // For a past year, both report-range pickers move to their MaxDate.
                MskFDt.Value = MskFDt.MaxDate; MskTDt.Value = MskTDt.MaxDate;
            }
            string strNextDt = DateTime.Now.AddDays(0).Day + "/" + DateTime.Now.AddDays(1).Month + "/" + DateTime.Now.AddDays(1).Year;
            panelPrdSrch.Visible = false; panelInvFind.Visible = false;
            lblInvdt.Text = "";
            // After Rows.Add(4) the grid has four rows, so this block runs. It replaces the "0.00"
            // amounts set above with the GrdTotalAmt, GrdRtnAmt, GrdDisAmt and GrdRndOf fields,
            // each in its own colour, and blanks txtTotAmt, which was set to "0.00" earlier.
            if (GrdTot.Rows.Count > 0)
            {
                GrdTot.Rows[0].Cells["ColAmt"].Style.ForeColor = System.Drawing.Color.DarkGreen;
                GrdTot.Rows[0].Cells["ColAmt"].Value = GrdTotalAmt;
                GrdTot.Rows[1].Cells["ColAmt"].Style.ForeColor = System.Drawing.Color.DarkRed;
                GrdTot.Rows[1].Cells["ColAmt"].Value = GrdRtnAmt;
                GrdTot.Rows[2].Cells["ColAmt"].Style.ForeColor = System.Drawing.Color.DarkGreen;
                GrdTot.Rows[2].Cells["ColAmt"].Value = GrdDisAmt;
                GrdTot.Rows[3].Cells["ColAmt"].Style.ForeColor = System.Drawing.Color.DarkSlateBlue;
                GrdTot.Rows[3].Cells["ColAmt"].Value = GrdRndOf;
                txtTotAmt.Text = "";
            }
            // Panels and inputs come back enabled, and the closing-stock text is cleared again.
            panelRBR.Enabled = true; txtDiscP.Enabled = true;
            txtDiscAmt.Enabled = true; txtBarcdPrd.Enabled = true; panelMBT.Enabled = true;
            panelClstk.Enabled = true; panelClstk.Text = "";
        }
    }
}
