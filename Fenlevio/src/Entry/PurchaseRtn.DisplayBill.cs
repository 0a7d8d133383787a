/*
 * Loads one stored purchase bill from SQL Server into the return form, and filters the list of
 * bills the user picks from. DispSinglePurchase runs three queries through QueryInvoiceToDt, each
 * bound to the current branch and sysnoGlobal, and hands each result to a display method in turn:
 * the master header, then the item lines, then the tax summary. The header step refills FnameAlldt
 * with the year's accounts, and the item step reads that table to classify each line's tax ledger,
 * so the two must run in that order. DGVInvoiceData binds a filtered DataView over dtInvFill to
 * DGV_Invoice, escaping the search text through EscapeLikeValue. The fields flag and flg are set
 * while a bill loads and cleared once the tax summary is shown.
 */
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
namespace Fenlevio.Entry
{
    public partial class PurchaseRtn : Form
    {
        /// <summary>
        /// Rebinds the bill picker grid to the rows of dtInvFill whose bill date, system number,
        /// bill number, name or town starts with the search text, limited to the current branch.
        /// For example, typing 12 keeps a bill numbered 1234 but not one numbered 5120.
        /// </summary>
        private void DGVInvoiceData()
        {
            // Detaching first makes the grid drop its old binding before the new view is attached.
            DGV_Invoice.DataSource = null;
            DataView vwInvFill = new DataView(dtInvFill);
            // Escaped so that characters typed into the search box are matched literally, not read
            // as LIKE wildcards or quote marks.
            string findText = EscapeLikeValue(txtFind.Text.Trim());
            // The trailing % turns each of the five tests into a prefix match.
            vwInvFill.RowFilter = "[Bill Date] like '" + findText + "%' or [System No] like '" + findText + "%' or BillNo like '" + findText + "%' or Name like '" + findText + "%' or Town like '" + findText + "%'";

            // Wrapping the OR list in parentheses makes the branch test apply to every
            // alternative. The branch id has its quotes doubled in the same way.
            vwInvFill.RowFilter = "(" + vwInvFill.RowFilter + ") and Brnid = '" + Convert.ToString(GlobalClass.GlobalBrID).Replace("'", "''") + "'";
            DGV_Invoice.DataSource = vwInvFill;
            // Column layout is applied only when something matched. With no rows, the headers are
            // hidden so the empty grid shows nothing.
            if (vwInvFill.Count > 0)
            {
                GlobalClass.ReadOnlyDgvClmFalse(DGV_Invoice, "ColSelect");
                // These key and sort columns stay in the view for filtering and lookups but are
                // hidden from the user.
                DGV_Invoice.Columns["RowSlno"].Visible = false;
                DGV_Invoice.Columns["Brnid"].Visible = false;
                DGV_Invoice.Columns["Sysno"].Visible = false;
                DGV_Invoice.Columns["BillDtMDY"].Visible = false;
                DGV_Invoice.Columns["Bill Amount"].DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;
                DGV_Invoice.Columns["BillNo"].Width = 100;
                DGV_Invoice.Columns["Bill Date"].Width = 72;
                DGV_Invoice.Columns["Rcv Date"].Width = 72;
                DGV_Invoice.Columns["Bill Amount"].Width = 78;
                DGV_Invoice.Columns["Town"].Width = 150;
                DGV_Invoice.Columns["Name"].AutoSizeMode =
                    DataGridViewAutoSizeColumnMode.Fill;
                // Always shows two decimals, with no thousands separator and no leading zero below
                // one: 1500 shows as 1500.00 and 0.5 as .50.
                DGV_Invoice.Columns["Bill Amount"].DefaultCellStyle.Format = "###########.00";
                Font font2 = new Font("Arial", 9, FontStyle.Bold);
                DGV_Invoice.ColumnHeadersDefaultCellStyle.Font = font2;
                DGV_Invoice.ColumnHeadersVisible = true;
            }
            else
            {
                DGV_Invoice.ColumnHeadersVisible = false;
            }
        }
        /// <summary>
        /// Closes prg1. DispSinglePurchase calls this as its last step.
        /// </summary>
        private void ProgFrmClose()
        {
            prg1.Close();
        }

        /// <summary>
        /// Escapes text for use inside a quoted DataView LIKE pattern, copying characters one by
        /// one. An empty input returns an empty string.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                switch (c)
                {
                    // Brackets and both wildcard characters are wrapped in brackets, which the
                    // DataView expression syntax reads as a literal character: 50% becomes 50[%].
                    case '[':
                    case ']':
                    case '%':
                    case '*':
                        sb.Append('[').Append(c).Append(']');
                        break;
                    // A single quote would end the string literal in the filter, so it is doubled:
                    // O'Neil becomes O''Neil.
                    case '\'':
                        sb.Append("''");
                        break;
                    default:
                        sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }

        private DataTable QueryInvoiceToDt(string query)
        {
            DataTable result = new DataTable();
            SqlDataAdapter adaptr = new SqlDataAdapter(query, GlobalClassSqlSev.Sqlcon);
            // Both parameters are attached to every query. A query that names only @sysno just
            // leaves @brnid unused.
            adaptr.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            adaptr.SelectCommand.Parameters.AddWithValue("@sysno", Convert.ToString(sysnoGlobal));
            // Fill opens the connection if it is closed and returns it to that state afterwards.
            adaptr.Fill(result);
            return result;
        }

        private void PrgBarCaption()
        {
            prg1.progressBarX1.Text = "Loading Purchase....";
        }
        /// <summary>
        /// Copies the first row of dtInvMast into the header controls, then loads the account list
        /// that DispInvTranData later needs.
        /// </summary>
        private void DispInvMastData()
        {
            // With no master row, for example an unknown sysno or another branch, every header
            // control keeps its previous value and FnameAlldt is not refilled.
            if (dtInvMast.Rows.Count > 0)
            {
                txtBillNo.Text = dtInvMast.Rows[0]["invno"].ToString();
                Fn_sysid = Convert.ToInt32(dtInvMast.Rows[0]["fn_sysid"].ToString());
                // The query returns dates as dd/mm/yyyy text (SQL style 103), so ParseExact needs
                // a matching pattern in GlobalClass.Formats or it throws.
                txtBillDt.Value = DateTime.ParseExact(dtInvMast.Rows[0]["invdt"].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                txtReceDt.Value = DateTime.ParseExact(dtInvMast.Rows[0]["rcvdt"].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                txtDueDt.Value = DateTime.ParseExact(dtInvMast.Rows[0]["invdt"].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                // invform and cacr are stored 1-based, while SelectedIndex is 0-based. A stored 2
                // selects the second item, and a stored 0 gives -1, which leaves nothing selected.
                cmbSaletype.SelectedIndex = Convert.ToInt32(dtInvMast.Rows[0]["invform"].ToString()) - 1;
                cmbcrd.SelectedIndex = Convert.ToInt32(dtInvMast.Rows[0]["cacr"].ToString()) - 1;
                txttot.Value = Convert.ToDouble(dtInvMast.Rows[0]["invamt"].ToString());
                txtSys.Text = dtInvMast.Rows[0]["Sys"].ToString();
                txtPartyName.Text = dtInvMast.Rows[0]["name"].ToString();
                txtNote.Text = dtInvMast.Rows[0]["crnote"].ToString();
                txtAddress.Text = dtInvMast.Rows[0]["addr1"].ToString() + "/" + dtInvMast.Rows[0]["addr2"].ToString();
                txtTownCity.Text = dtInvMast.Rows[0]["town"].ToString() + "/";
                txtTinPanLi.Text = dtInvMast.Rows[0]["tin"].ToString() + "//" + dtInvMast.Rows[0]["licno"].ToString();
                // Rows are cleared first because Fill appends to an existing table. The refill
                // lists the accounts for the current year and branch, except sysid CASHINHAND,
                // sorted by name, group and town.
                FnameAlldt.Rows.Clear();
                SqlDataAdapter adaptr8 = new SqlDataAdapter(
                    "select  rtrim(fmaster.fname) Fname, rtrim(fmaster.town) Town,"
                     + "fmaster.fn_sysid,groupname,actype,fmaster.brnid,"
                     + "fmaster.grpid from fmaster,fmtran,groupinfo where "
                     + "groupinfo.grpid = fmaster.grpid and groupinfo.brnid = "
                     + "fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid "
                     + "and acyear = @acyear"
                     + " and fmaster.Brnid = @brnid and "
                     + "sysid not in ('CASHINHAND') order by  fname,groupname,fmaster.town asc", GlobalClassSqlSev.Sqlcon);
                adaptr8.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                adaptr8.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                adaptr8.Fill(FnameAlldt);
                // The credit note account id is resolved to a name through the freshly filled
                // table. An id with no match blanks the name, and GCrNoteId is assigned only when
                // a match is found.
                DataRow[] rxrowsFN2 = FnameAlldt.Select("fn_sysid = '" + dtInvMast.Rows[0]["crid"] + "'");
                if (rxrowsFN2.Length > 0)
                {
                    txtCrNote.Text = rxrowsFN2[0]["fname"].ToString();
                    GCrNoteId = Convert.ToInt32(dtInvMast.Rows[0]["crid"]);
                }
                else
                {
                    txtCrNote.Text = "";
                }
                // The debit note account follows the same rule, setting GDrNoteId only on a match.
                DataRow[] rxrowsFN3 = FnameAlldt.Select("fn_sysid = '" + dtInvMast.Rows[0]["drid"] + "'");
                if (rxrowsFN3.Length > 0)
                {
                    txtDrNote.Text = rxrowsFN3[0]["fname"].ToString();
                    GDrNoteId = Convert.ToInt32(dtInvMast.Rows[0]["drid"]);
                }
                else
                {
                    txtDrNote.Text = "";
                }
                txtCrAmt.Value = Convert.ToDouble(dtInvMast.Rows[0]["cramt"].ToString());
                txtDrAmt.Value = Convert.ToDouble(dtInvMast.Rows[0]["dramt"].ToString());
                cmbTransAc.SelectedValue = dtInvMast.Rows[0]["tranid"].ToString();
                txtWayBilNo.Text = dtInvMast.Rows[0]["waybilno"].ToString();
                txtLrNo.Text = dtInvMast.Rows[0]["lrno"].ToString();
                txtTrnsName.Text = dtInvMast.Rows[0]["tranname"].ToString();
                txtNoCase.Value = Convert.ToInt32(dtInvMast.Rows[0]["nocase"].ToString());
                txtTransAmt.Value = Convert.ToDouble(dtInvMast.Rows[0]["transamt"].ToString());
                txtTypeOfGoods.Text = dtInvMast.Rows[0]["drvname"].ToString();
                // The LR date follows the same dd/mm/yyyy parsing rule as the bill dates above.
                txtLrDt.Value = DateTime.ParseExact(dtInvMast.Rows[0]["LrDt"].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }
        }
        /// <summary>
        /// Appends one empty row to the purchase grid.
        /// </summary>
        private void DGV_PurchaseAddRow()
        {
            DGV_Purchase.Rows.Add(1);
        }

        /// <summary>
        /// Rebuilds DGV_Purchase from dtInvTran, one grid row per line. It fills tax settings from
        /// the cached tables, colours rows by stype and totals the replacement value.
        /// </summary>
        private void DispInvTranData()
        {
            double totalmrp = 0;
            // Clearing first makes grid row indexes match dtInvTran row indexes, which the loop
            // relies on when it writes through vloopn.
            DGV_Purchase.Rows.Clear();
            for (int vloopn = 0; vloopn < dtInvTran.Rows.Count; vloopn++)
            {
                DGV_Purchase.Rows.Add(1);
                // After the loop, index holds the last line's position. It keeps its old value
                // when there are no lines.
                index = vloopn;
                DGV_Purchase.Rows[vloopn].Cells["ColMatch"].Value = "";
                DGV_Purchase.Rows[vloopn].Cells["Columnhsncode"].Value = dtInvTran.Rows[vloopn]["hsncode"].ToString();
                DGV_Purchase.Rows[vloopn].Cells["Columnstkgrpid"].Value = dtInvTran.Rows[vloopn]["stkgrpid"].ToString();
                DGV_Purchase.Rows[vloopn].Cells["ColumnSysprd"].Value = dtInvTran.Rows[vloopn]["sysprd"].ToString();
                DGV_Purchase.Rows[vloopn].Cells["ColumnSlNo"].Value = dtInvTran.Rows[vloopn]["slno"].ToString();
                DGV_Purchase.Rows[vloopn].Cells["ColumnPrdName"].Value = dtInvTran.Rows[vloopn]["prdname"].ToString();
                DGV_Purchase.Rows[vloopn].Cells["ColumnPrdCode"].Value = dtInvTran.Rows[vloopn]["prdbarcd"].ToString();
                DGV_Purchase.Rows[vloopn].Cells["ColumnType"].Value = GlobalClass.RetriveText(dtInvTran.Rows[vloopn]["batchno"].ToString()); // retrive
                DGV_Purchase.Rows[vloopn].Cells["ColumnPRate"].Value = Convert.ToDouble(dtInvTran.Rows[vloopn]["prate"].ToString());
                DGV_Purchase.Rows[vloopn].Cells["ColumnMRP"].Value = Convert.ToDouble(dtInvTran.Rows[vloopn]["mrp"].ToString());
                DGV_Purchase.Rows[vloopn].Cells["ColumnReRate"].Value = Convert.ToDouble(dtInvTran.Rows[vloopn]["retrate"].ToString());
                DGV_Purchase.Rows[vloopn].Cells["ColumnStkRate"].Value = Convert.ToDouble(dtInvTran.Rows[vloopn]["stkrate"].ToString());
                DGV_Purchase.Rows[vloopn].Cells["ColumnTrRate"].Value = Convert.ToDouble(dtInvTran.Rows[vloopn]["trnrate"].ToString());
                DGV_Purchase.Rows[vloopn].Cells["ColSpldisamt"].Value = dtInvTran.Rows[vloopn]["Spldisamt"].ToString();
                DGV_Purchase.Rows[vloopn].Cells["ColumnTaxid"].Value = dtInvTran.Rows[vloopn]["taxid"].ToString();

                // The line's tax settings come from GlobalDataTable.TaxDt. If its taxid is absent
                // there, the rate columns, ColIsSaleTax and ColumnTaxAmt stay empty.
                DataRow[] rxrowst1 = GlobalDataTable.TaxDt.Select("taxid = '" + dtInvTran.Rows[vloopn]["taxid"].ToString() + "'");
                if (rxrowst1.Length > 0)
                {
                    DGV_Purchase.Rows[vloopn].Cells["ColTxRt"].Value = rxrowst1[0]["taxrt"].ToString();
                    DGV_Purchase.Rows[vloopn].Cells["ColTxOnQty"].Value = rxrowst1[0]["txonqty"].ToString();
                    DGV_Purchase.Rows[vloopn].Cells["ColTxOnRt"].Value = rxrowst1[0]["txonrt"].ToString();
                    DGV_Purchase.Rows[vloopn].Cells["ColTxAftDis"].Value = rxrowst1[0]["txaftdisc"].ToString();
                    DGV_Purchase.Rows[vloopn].Cells["ColTxAftDis"].Value = rxrowst1[0]["txaftdisc"].ToString();
                    // The tax's ledger account is looked up in FnameAlldt, which DispInvMastData
                    // fills, so that method must run first. ColIsSaleTax is 1 only when the
                    // account is named SALES TAX/VAT, while ColumnTaxAmt takes saltax in both
                    // cases.
                    rxrowst1 = FnameAlldt.Select("fn_sysid = '" + rxrowst1[0]["txsysid"].ToString() + "'");
                    if (rxrowst1.Length > 0 && rxrowst1[0]["fname"].ToString().Trim() == "SALES TAX/VAT")
                    {
                        DGV_Purchase.Rows[vloopn].Cells["ColIsSaleTax"].Value = 1.ToString();
                        DGV_Purchase.Rows[vloopn].Cells["ColumnTaxAmt"].Value = dtInvTran.Rows[vloopn]["saltax"].ToString();
                    }
                    else
                    {
                        DGV_Purchase.Rows[vloopn].Cells["ColIsSaleTax"].Value = 0.ToString();
                        DGV_Purchase.Rows[vloopn].Cells["ColumnTaxAmt"].Value = dtInvTran.Rows[vloopn]["saltax"].ToString();
                    }
                }
                // These three tax columns are copied from taxsuf, saltax and othtax whether or not
                // the tax lookup above matched.
                DGV_Purchase.Rows[vloopn].Cells["ColumnCgst"].Value = dtInvTran.Rows[vloopn]["taxsuf"].ToString();
                DGV_Purchase.Rows[vloopn].Cells["ColumnSgst"].Value = dtInvTran.Rows[vloopn]["saltax"].ToString();
                DGV_Purchase.Rows[vloopn].Cells["ColumnIgst"].Value = dtInvTran.Rows[vloopn]["othtax"].ToString();

                DGV_Purchase.Rows[vloopn].Cells["ColumnCess"].Value = dtInvTran.Rows[vloopn]["edcess"].ToString();
                DGV_Purchase.Rows[vloopn].Cells["ColumnQnty"].Value = Convert.ToDouble(dtInvTran.Rows[vloopn]["qty"].ToString());
                DGV_Purchase.Rows[vloopn].Cells["ColumnFree"].Value = Convert.ToDouble(dtInvTran.Rows[vloopn]["free"].ToString());
                DGV_Purchase.Rows[vloopn].Cells["ColumnTotalQnty"].Value = Convert.ToDouble(dtInvTran.Rows[vloopn]["tqty"].ToString());
                DGV_Purchase.Rows[vloopn].Cells["colShq"].Value = Convert.ToDouble(dtInvTran.Rows[vloopn]["shq"].ToString());
                DGV_Purchase.Rows[vloopn].Cells["colShF"].Value = Convert.ToDouble(dtInvTran.Rows[vloopn]["shf"].ToString());
                DGV_Purchase.Rows[vloopn].Cells["ColumnDiscp"].Value = Convert.ToDouble(dtInvTran.Rows[vloopn]["disper"].ToString());
                DGV_Purchase.Rows[vloopn].Cells["ColumnSDisc"].Value = Convert.ToDouble(dtInvTran.Rows[vloopn]["saldis"].ToString());
                DGV_Purchase.Rows[vloopn].Cells["ColumnDiscAmt"].Value = Convert.ToDouble(dtInvTran.Rows[vloopn]["disamnt"].ToString());
                DGV_Purchase.Rows[vloopn].Cells["ColumnTotal"].Value = Convert.ToDouble(dtInvTran.Rows[vloopn]["amt"].ToString());
                DGV_Purchase.Rows[vloopn].Cells["ColumnNetAmt"].Value = Convert.ToDouble(dtInvTran.Rows[vloopn]["rq"].ToString());
                DGV_Purchase.Rows[vloopn].Cells["ColumnBatchId"].Value = dtInvTran.Rows[vloopn]["batchid"].ToString();
                DGV_Purchase.Rows[vloopn].Cells["ColumnTaxType"].Value = dtInvTran.Rows[vloopn]["taxdesc"].ToString().Trim();
                DGV_Purchase.Rows[vloopn].Cells["ColumnSysno"].Value = dtInvTran.Rows[vloopn]["sysno"].ToString();
                DGV_Purchase.Rows[vloopn].Cells["ColumnChladjsysid"].Value = dtInvTran.Rows[vloopn]["chladjsysid"].ToString();
                DGV_Purchase.Rows[vloopn].Cells["ColumnTotalQnty"].Value = dtInvTran.Rows[vloopn]["tqty"].ToString();
                DGV_Purchase.Rows[vloopn].Cells["ColumnId"].Value = dtInvTran.Rows[vloopn]["sysrec"].ToString();
                DGV_Purchase.Rows[vloopn].Cells["ColPSys"].Value = dtInvTran.Rows[vloopn]["fn_sysid"].ToString();
                DGV_Purchase.Rows[vloopn].Cells["ColSType"].Value = dtInvTran.Rows[vloopn]["stype"].ToString();
                DGV_Purchase.Rows[vloopn].Cells["ColUnit"].Value = dtInvTran.Rows[vloopn]["UnitId"].ToString();
                // Line colour follows stype: 4 gives a light red, 9 light green, 6 white and 12
                // light pink. Any other value keeps the grid's default colour.
                if (dtInvTran.Rows[vloopn]["stype"].ToString() == 4.ToString())
                {
                    DGV_Purchase.Rows[vloopn].DefaultCellStyle.BackColor = Color.FromArgb(0xFF, 0xC0, 0xC0);
                }
                else if (dtInvTran.Rows[vloopn]["stype"].ToString() == "9")
                {
                    DGV_Purchase.Rows[vloopn].DefaultCellStyle.BackColor = Color.LightGreen;
                }
                else if (dtInvTran.Rows[vloopn]["stype"].ToString() == 6.ToString())
                {
                    DGV_Purchase.Rows[vloopn].DefaultCellStyle.BackColor = Color.White;
                }
                else if (dtInvTran.Rows[vloopn]["stype"].ToString() == 12.ToString())
                {
                    DGV_Purchase.Rows[vloopn].DefaultCellStyle.BackColor = Color.LightPink;
                }

                DGV_Purchase.Rows[vloopn].Cells["ColPrdPack"].Value = dtInvTran.Rows[vloopn]["prdpack"].ToString();
                DGV_Purchase.Rows[vloopn].Cells["ColumnExDt"].Value = dtInvTran.Rows[vloopn]["expmnth"].ToString();
                DGV_Purchase.Rows[vloopn].Cells["ColumnSize"].Value = dtInvTran.Rows[vloopn]["Size"].ToString();
                DGV_Purchase.Rows[vloopn].Cells["ColumnMark"].Value = dtInvTran.Rows[vloopn]["remarks"].ToString();
                DGV_Purchase.Rows[vloopn].Cells["ColumnNB"].Value = Convert.ToInt32(dtInvTran.Rows[vloopn]["sqper"].ToString());
                DGV_Purchase.Rows[vloopn].Cells["ColumnRate1"].Value = Convert.ToDouble(dtInvTran.Rows[vloopn]["rate1"].ToString());
                DGV_Purchase.Rows[vloopn].Cells["ColumnRate2"].Value = Convert.ToDouble(dtInvTran.Rows[vloopn]["rate2"].ToString());
                DGV_Purchase.Rows[vloopn].Cells["ColumnRate3"].Value = Convert.ToDouble(dtInvTran.Rows[vloopn]["rate3"].ToString());
                // The line whose product matches GlobalClass.SendSysprd gets its quantity cell
                // highlighted. SendSysprd is reset to 0 after the loop, so the highlight applies
                // to this load only.
                if (dtInvTran.Rows[vloopn]["sysprd"].ToString() == GlobalClass.SendSysprd.ToString())
                {
                    DGV_Purchase.Rows[vloopn].Cells["ColumnQnty"].Style.BackColor = Color.LightGreen;
                }
                // The replacement value totals MRP times quantity over stype 9 lines only. For
                // example, lines of MRP 50 with quantity 2 and MRP 10 with quantity 3 give 130.
                if (DGV_Purchase.Rows[vloopn].Cells["ColSType"].Value != null && DGV_Purchase.Rows[vloopn].Cells["ColSType"].Value.ToString() == "9")
                {
                    totalmrp += Convert.ToDouble(DGV_Purchase.Rows[vloopn].Cells["ColumnMRP"].Value) * Convert.ToDouble(DGV_Purchase.Rows[vloopn].Cells["ColumnQnty"].Value);
                }
            }
            txtReplmntVal.Value = totalmrp;
            GlobalClass.SendSysprd = "0";
        }
        /// <summary>
        /// Rebuilds DGV_InvTax from dtInvTaxInfo row by row, then ends the loading state.
        /// </summary>
        private void DispInvTaxInfoData()
        {
            DGV_InvTax.Rows.Clear();
            for (int vLoop = 0; vLoop < dtInvTaxInfo.Rows.Count; vLoop++)
            {
                DGV_InvTax.Rows.Add(1);
                DGV_InvTax.Rows[vLoop].Cells["CTaxid"].Value = dtInvTaxInfo.Rows[vLoop]["taxid"].ToString();
                DGV_InvTax.Rows[vLoop].Cells["ColTaxType"].Value = dtInvTaxInfo.Rows[vLoop]["TaxType"].ToString();
                DGV_InvTax.Rows[vLoop].Cells["ColPrdVal"].Value = dtInvTaxInfo.Rows[vLoop]["prdvalue"].ToString();
                DGV_InvTax.Rows[vLoop].Cells["ColTaxVal"].Value = dtInvTaxInfo.Rows[vLoop]["taxamt"].ToString();
                DGV_InvTax.Rows[vLoop].Cells["ColMRP"].Value = dtInvTaxInfo.Rows[vLoop]["mrpamt"].ToString();
                DGV_InvTax.Rows[vLoop].Cells["ColDrNote"].Value = dtInvTaxInfo.Rows[vLoop]["drnote"].ToString();
                DGV_InvTax.Rows[vLoop].Cells["ColCrNote"].Value = dtInvTaxInfo.Rows[vLoop]["crnote"].ToString();
                DGV_InvTax.Rows[vLoop].Cells["ColCgst"].Value = dtInvTaxInfo.Rows[vLoop]["Cgst"].ToString();
                DGV_InvTax.Rows[vLoop].Cells["ColSgst"].Value = dtInvTaxInfo.Rows[vLoop]["Sgst"].ToString();
                DGV_InvTax.Rows[vLoop].Cells["ColIgst"].Value = dtInvTaxInfo.Rows[vLoop]["Igst"].ToString();
                DGV_InvTax.Rows[vLoop].Cells["ColCess"].Value = dtInvTaxInfo.Rows[vLoop]["Cess"].ToString();
            }
            // Once a bill is shown, the user cannot add lines to the purchase grid. The discount
            // percent is read only when a master row exists.
            DGV_Purchase.AllowUserToAddRows = false;
            if (dtInvMast.Rows.Count > 0)
                txtDiscp.Value = Convert.ToDouble(dtInvMast.Rows[0]["discper"].ToString());
            PanelDrNote.SendToBack();
            // Clearing flg, flag and GetInvTx ends the loading state that DispSinglePurchase
            // opened by setting flag to 1.
            flg = 0;
            flag = 0;
            GetInvTx = false;
        }
        /// <summary>
        /// Loads the bill identified by sysnoGlobal and the current branch into every part of the
        /// form: the header, the item lines and the tax summary, then closes the progress form.
        /// </summary>
        public void DispSinglePurchase()
        {
            MessageBox.Show(GlobalClass.SendVcType.ToString());
            flag = 1;
            string StrSqlQuery;
            // invamt is mapped to 0 when null, and nocase is rounded to a whole number (3.6
            // becomes 4), so that the Convert calls in DispInvMastData receive numeric text.
            StrSqlQuery = "select sys,convert(nvarchar(10),rcvdt,103) as rcvdt,invno,convert(nvarchar(10),invdt,103) as "
                + "invdt,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,"
                + "tin,licno,case when invamt is null then 0 else invamt end as invamt,crid,crnote,cramt,drid,"
                + "drnote,dramt,acyear,discper,convert(nvarchar(10),usrdt,103)"
                + " as usrdt,CAST(round(nocase, 0) AS DECIMAL(5,0)) as nocase,lrno,waybilno,tranid,tranname,transamt,convert(nvarchar(10),Lrdt,103) as Lrdt,drvname "
                + "from invmaster where brnid=@brnid and sysno=@sysno";
            // The header must load first, because it refills FnameAlldt for the line display and
            // supplies dtInvMast to the tax summary step.
            dtInvMast = QueryInvoiceToDt(StrSqlQuery);
            DispInvMastData();

            // Lines are ordered by slno, so grid rows appear in serial order. sqper is cast to an
            // integer for the Convert.ToInt32 call in DispInvTranData.
            StrSqlQuery = "select invtran.stkgrpid,invtran.saltax,invtran.Spldisamt,invtran.rq,invtran.sysrec,invtran.sysno,invtran.chladjsysid,invtran.tqty,invtran.batchid,invtran.batchno,invtran.qty,invtran.free,invtran.shq,invtran.shf,"
                + "invtran.retrate,invtran.prate,invtran.stkrate,invtran.trnrate,invtran.mrp,invtran.disper,invtran.disamnt,"
                + "invtran.amt,invtran.taxid,stockinfo.prdname,stockinfo.unqbarcd,batchinfo.prdbarcd,stockinfo.sysprd,"
                + "taxmast.taxdesc,invtran.fn_sysid,invtran.saltax,invtran.slno,invtran.stype,stockinfo.prdpack,invtran.expmnth,"
                + "invtran.remarks,CAST(invtran.sqper AS INTEGER) as sqper,invtran.rate1,invtran.rate2,invtran.UnitId "
                + "from invtran, batchinfo,stockinfo,taxmast where invtran.taxid=taxmast.taxid and " +
                " batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.sysno=@sysno order by invtran.slno";
            dtInvTran = QueryInvoiceToDt(StrSqlQuery);
            DispInvTranData();
            StrSqlQuery = "select invtaxinfo.taxid,invtaxinfo.prdvalue,invtaxinfo.taxamt,invtaxinfo.mrpamt,"
                + "invtaxinfo.cgst,invtaxinfo.sgst,invtaxinfo.Igst,invtaxinfo.cess,invtaxinfo.drnote,invtaxinfo.crnote,taxmast.taxdesc as TaxType "
                + "from invtaxinfo,taxmast where invtaxinfo.taxid=taxmast.taxid and " +
                " invtaxinfo.sysno=@sysno and invtaxinfo.brnid=@brnid";
            // Tax summary rows are limited to this bill and branch. Their display also reads the
            // discount percent from dtInvMast, which is filled above.
            dtInvTaxInfo = QueryInvoiceToDt(StrSqlQuery);
            DispInvTaxInfoData();
            // Closing the progress form last keeps it visible through all three loads.
            ProgFrmClose();
        }
    }
}
