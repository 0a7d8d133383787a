/*
 * Rewrites one price column of batchinfo for each ticked row of whichever grid panel is showing,
 * then sends all the resulting statements in one call. The handler reads the date range once and
 * picks the first visible panel among groups, manufacturers and products. ShowClmn chooses which
 * batchinfo column is set and which grid cell feeds it. Each qualifying row adds one
 * semicolon-terminated UPDATE to TempStr, limited to batches of the current branch and year
 * received in the date range. Nothing reaches the database until every row has been read.
 */
using System;
using System.Windows.Forms;

namespace Fenlevio.Reports
{
    public partial class StockHoldCompMfg : Form
    {
        /// <summary>
        /// Runs when the update button is clicked. It reads ShowClmn, the panel visibility flags,
        /// the two masked date boxes and the chosen grid as they stand at that moment. The user's
        /// last choices on the form therefore decide which rows are used and which column is
        /// written.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Collects the SQL batch. It starts empty so the check after the loops can tell
            // whether any row qualified and added a statement.
            string TempStr = "";
            // The from date is the text GlobalClass.MM_DD_YYYY returns for MskFDt, with each
            // single quote doubled so it stays inside the quoted literal it is pasted into. It is
            // computed once and reused by every statement built below.
            string FrmDt = GlobalClass.MM_DD_YYYY(MskFDt).Replace("'", "''");
            // The to date gets the same treatment. Both bounds are compared with >= and <=, so
            // batches received on either end date are included.
            string ToDt = GlobalClass.MM_DD_YYYY(MskTDt).Replace("'", "''");
            // Only one panel is processed: groups first, then manufacturers, then products. If
            // several are visible, the later ones are ignored. If none is visible, TempStr stays
            // empty and nothing is sent.
            if (ExpPanelGrps.Visible == true)
            {
                // Visits every row of the groups grid in order, and statements are appended in
                // that same order. Rows that fail the checks below add nothing.
                for (int i = 0; i < DgvGrps.Rows.Count; i++)
                {
                    // ShowClmn 0 and 3 both write rate3 from the StkVal cell; 4, 5 and 6 write
                    // stkrate, rate1 and rate2. Any other value adds nothing for any row, so the
                    // batch stays empty.
                    if (ShowClmn == 3 || ShowClmn == 0)
                    {
                        // The empty check only chooses between assigning and appending. Both
                        // branches build the same statement text, so the result is the same as
                        // appending every statement to the empty start.
                        if (TempStr == "")
                        {
                            // A row is used only when its value cell, PurVal cell and
                            // ColSelectGrps cell are all non-null and the selection cell's text is
                            // exactly 1. Unticked rows, and ticked rows with an empty value or
                            // PurVal, add nothing.
                            if (DgvGrps.Rows[i].Cells["StkVal"].Value != null && DgvGrps.Rows[i].Cells["PurVal"].Value != null && DgvGrps.Rows[i].Cells["ColSelectGrps"].Value != null && DgvGrps.Rows[i].Cells["ColSelectGrps"].Value.ToString() == "1")
                            {
                                // Convert.ToDecimal throws on text that is not a number. The batch
                                // is sent only after the loop, so such a row ends the handler
                                // before any statement, including those from earlier rows, is
                                // executed.
                                decimal StkVal = Convert.ToDecimal(DgvGrps.Rows[i].Cells["StkVal"].Value);
                                // PurVal becomes the divisor inside the SQL expression. It is not
                                // checked here, so a zero reaches the database as 100/0.
                                decimal PurVal = Convert.ToDecimal(DgvGrps.Rows[i].Cells["PurVal"].Value);
                                // The group id is quoted into the SQL, so its single quotes are
                                // doubled in the same way as the dates.
                                string StkGrpId = DgvGrps.Rows[i].Cells["StkGrpId"].Value.ToString().Replace("'", "''");

                                // The new rate3 is the database's value of prate over 100, times
                                // 100 over PurVal, times StkVal, worked out for each batch. For
                                // PurVal 250 and StkVal 500 the text becomes (prate/100)*
                                // ((100/250)*500). The subquery joins the stock view to stockInfo
                                // on sysprd, then to mfgmast, StkGroup and Batchinfo. It keeps the
                                // batches of this group, branch and year received between the two
                                // dates.
                                TempStr = "update batchinfo set rate3 = (prate/100)* ((100/" + PurVal + ")*" + StkVal + ")  where batchid in (select VStkStm.batchid from StkGroup,mfgmast,stockInfo,VStkStm,Batchinfo where VStkStm.brnid='" + GlobalClass.GlobalBrID + "' and StkGroup.stkgrpid='" + StkGrpId + "'  and VStkStm.acyear='" + GlobalClass.GlobalAcYear + "'  and VStkStm.rcvdt >= '" + FrmDt + "' and VStkStm.rcvdt <= '" + ToDt + "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and  Batchinfo.batchid = VStkStm.batchid);";
                            }
                        }
                        else
                        {
                            // Later rows pass the same checks as the first qualifying row, so the
                            // selection rule does not depend on position in the grid.
                            if (DgvGrps.Rows[i].Cells["StkVal"].Value != null && DgvGrps.Rows[i].Cells["PurVal"].Value != null && DgvGrps.Rows[i].Cells["ColSelectGrps"].Value != null && DgvGrps.Rows[i].Cells["ColSelectGrps"].Value.ToString() == "1")
                            {
                                // Converted the same way as in the first branch; a non-numeric
                                // cell here throws just as it would there.
                                decimal StkVal = Convert.ToDecimal(DgvGrps.Rows[i].Cells["StkVal"].Value);
                                decimal PurVal = Convert.ToDecimal(DgvGrps.Rows[i].Cells["PurVal"].Value);
                                string StkGrpId = DgvGrps.Rows[i].Cells["StkGrpId"].Value.ToString().Replace("'", "''");

                                // Appends rather than replaces, so one statement per ticked row
                                // builds up. The semicolon ending the previous piece separates it
                                // from this one.
                                TempStr = TempStr + "update batchinfo set rate3 = (prate/100)* ((100/" + PurVal + ")*" + StkVal + ")  where batchid in (select VStkStm.batchid from StkGroup,mfgmast,stockInfo,VStkStm,Batchinfo where VStkStm.brnid='" + GlobalClass.GlobalBrID + "' and StkGroup.stkgrpid='" + StkGrpId + "'  and VStkStm.acyear='" + GlobalClass.GlobalAcYear + "'  and VStkStm.rcvdt >= '" + FrmDt + "' and VStkStm.rcvdt <= '" + ToDt + "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and  Batchinfo.batchid = VStkStm.batchid);";
                            }
                        }
                    }
                    else if (ShowClmn == 4)
                    {
                        // With ShowClmn 4, the source cell is StkRate and the column written is
                        // stkrate. The rest of the statement matches the rate3 case.
                        if (TempStr == "")
                        {
                            // Same selection rule, with the StkRate cell taking the place of
                            // StkVal.
                            if (DgvGrps.Rows[i].Cells["StkRate"].Value != null && DgvGrps.Rows[i].Cells["PurVal"].Value != null && DgvGrps.Rows[i].Cells["ColSelectGrps"].Value != null && DgvGrps.Rows[i].Cells["ColSelectGrps"].Value.ToString() == "1")
                            {
                                // The StkRate cell supplies the multiplier; PurVal is still the
                                // divisor.
                                decimal StkRate = Convert.ToDecimal(DgvGrps.Rows[i].Cells["StkRate"].Value);
                                decimal PurVal = Convert.ToDecimal(DgvGrps.Rows[i].Cells["PurVal"].Value);
                                string StkGrpId = DgvGrps.Rows[i].Cells["StkGrpId"].Value.ToString().Replace("'", "''");

                                // For PurVal 80 and StkRate 120 the text reads (prate/100)*
                                // ((100/80)*120). The group, branch, year and date filter is
                                // unchanged from the rate3 statement.
                                TempStr = "update batchinfo set stkrate = (prate/100)* ((100/" + PurVal + ")*" + StkRate + ")  where batchid in (select VStkStm.batchid from StkGroup,mfgmast,stockInfo,VStkStm,Batchinfo where VStkStm.brnid='" + GlobalClass.GlobalBrID + "' and StkGroup.stkgrpid='" + StkGrpId + "'  and VStkStm.acyear='" + GlobalClass.GlobalAcYear + "'  and VStkStm.rcvdt >= '" + FrmDt + "' and VStkStm.rcvdt <= '" + ToDt + "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and  Batchinfo.batchid = VStkStm.batchid);";
                            }
                        }
                        else
                        {
                            // The later-row check is identical to the first, so one blank StkRate
                            // or PurVal cell skips only that row.
                            if (DgvGrps.Rows[i].Cells["StkRate"].Value != null && DgvGrps.Rows[i].Cells["PurVal"].Value != null && DgvGrps.Rows[i].Cells["ColSelectGrps"].Value != null && DgvGrps.Rows[i].Cells["ColSelectGrps"].Value.ToString() == "1")
                            {
                                decimal StkRate = Convert.ToDecimal(DgvGrps.Rows[i].Cells["StkRate"].Value);
                                decimal PurVal = Convert.ToDecimal(DgvGrps.Rows[i].Cells["PurVal"].Value);
                                string StkGrpId = DgvGrps.Rows[i].Cells["StkGrpId"].Value.ToString().Replace("'", "''");

                                // Appended after any earlier statements. Each piece ends in a
                                // semicolon, so the batch stays a list of separate updates.
                                TempStr = TempStr + "update batchinfo set stkrate = (prate/100)* ((100/" + PurVal + ")*" + StkRate + ")  where batchid in (select VStkStm.batchid from StkGroup,mfgmast,stockInfo,VStkStm,Batchinfo where VStkStm.brnid='" + GlobalClass.GlobalBrID + "' and StkGroup.stkgrpid='" + StkGrpId + "'  and VStkStm.acyear='" + GlobalClass.GlobalAcYear + "'  and VStkStm.rcvdt >= '" + FrmDt + "' and VStkStm.rcvdt <= '" + ToDt + "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and  Batchinfo.batchid = VStkStm.batchid);";
                            }
                        }
                    }
                    else if (ShowClmn == 5)
                    {
                        // ShowClmn 5 sets rate1, using the grid's rate1 cell as the multiplier.
                        if (TempStr == "")
                        {
                            // The selection rule is the same as before, now requiring a non-null
                            // rate1 cell.
                            if (DgvGrps.Rows[i].Cells["rate1"].Value != null && DgvGrps.Rows[i].Cells["PurVal"].Value != null && DgvGrps.Rows[i].Cells["ColSelectGrps"].Value != null && DgvGrps.Rows[i].Cells["ColSelectGrps"].Value.ToString() == "1")
                            {
                                decimal rate1 = Convert.ToDecimal(DgvGrps.Rows[i].Cells["rate1"].Value);
                                decimal PurVal = Convert.ToDecimal(DgvGrps.Rows[i].Cells["PurVal"].Value);
                                string StkGrpId = DgvGrps.Rows[i].Cells["StkGrpId"].Value.ToString().Replace("'", "''");

                                // Only the target column and the multiplier differ from the rate3
                                // statement. prate is still the base that every matching batch is
                                // scaled from.
                                TempStr = "update batchinfo set rate1 = (prate/100)* ((100/" + PurVal + ")*" + rate1 + ")  where batchid in (select VStkStm.batchid from StkGroup,mfgmast,stockInfo,VStkStm,Batchinfo where VStkStm.brnid='" + GlobalClass.GlobalBrID + "' and StkGroup.stkgrpid='" + StkGrpId + "'  and VStkStm.acyear='" + GlobalClass.GlobalAcYear + "'  and VStkStm.rcvdt >= '" + FrmDt + "' and VStkStm.rcvdt <= '" + ToDt + "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and  Batchinfo.batchid = VStkStm.batchid);";
                            }
                        }
                        else
                        {
                            if (DgvGrps.Rows[i].Cells["rate1"].Value != null && DgvGrps.Rows[i].Cells["PurVal"].Value != null && DgvGrps.Rows[i].Cells["ColSelectGrps"].Value != null && DgvGrps.Rows[i].Cells["ColSelectGrps"].Value.ToString() == "1")
                            {
                                decimal rate1 = Convert.ToDecimal(DgvGrps.Rows[i].Cells["rate1"].Value);
                                decimal PurVal = Convert.ToDecimal(DgvGrps.Rows[i].Cells["PurVal"].Value);
                                string StkGrpId = DgvGrps.Rows[i].Cells["StkGrpId"].Value.ToString().Replace("'", "''");

                                // Each further ticked group adds its own rate1 statement. A batch
                                // that matches two selected rows is updated twice, and the later
                                // statement in the batch decides the final value.
                                TempStr = TempStr + "update batchinfo set rate1 = (prate/100)* ((100/" + PurVal + ")*" + rate1 + ")  where batchid in (select VStkStm.batchid from StkGroup,mfgmast,stockInfo,VStkStm,Batchinfo where VStkStm.brnid='" + GlobalClass.GlobalBrID + "' and StkGroup.stkgrpid='" + StkGrpId + "'  and VStkStm.acyear='" + GlobalClass.GlobalAcYear + "'  and VStkStm.rcvdt >= '" + FrmDt + "' and VStkStm.rcvdt <= '" + ToDt + "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and  Batchinfo.batchid = VStkStm.batchid);";
                            }
                        }
                    }
                    else if (ShowClmn == 6)
                    {
                        // ShowClmn 6 sets rate2 from the grid's rate2 cell; it is the last value
                        // the groups branch handles.
                        if (TempStr == "")
                        {
                            // A row needs rate2, PurVal and a selection text of 1 before anything
                            // is built.
                            if (DgvGrps.Rows[i].Cells["rate2"].Value != null && DgvGrps.Rows[i].Cells["PurVal"].Value != null && DgvGrps.Rows[i].Cells["ColSelectGrps"].Value != null && DgvGrps.Rows[i].Cells["ColSelectGrps"].Value.ToString() == "1")
                            {
                                decimal rate2 = Convert.ToDecimal(DgvGrps.Rows[i].Cells["rate2"].Value);
                                decimal PurVal = Convert.ToDecimal(DgvGrps.Rows[i].Cells["PurVal"].Value);
                                string StkGrpId = DgvGrps.Rows[i].Cells["StkGrpId"].Value.ToString().Replace("'", "''");

                                // For PurVal 50 and rate2 75 the text becomes (prate/100)*
                                // ((100/50)*75), applied to the group's batches in the date range.
                                TempStr = "update batchinfo set rate2 = (prate/100)* ((100/" + PurVal + ")*" + rate2 + ")  where batchid in (select VStkStm.batchid from StkGroup,mfgmast,stockInfo,VStkStm,Batchinfo where VStkStm.brnid='" + GlobalClass.GlobalBrID + "' and StkGroup.stkgrpid='" + StkGrpId + "'  and VStkStm.acyear='" + GlobalClass.GlobalAcYear + "'  and VStkStm.rcvdt >= '" + FrmDt + "' and VStkStm.rcvdt <= '" + ToDt + "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and  Batchinfo.batchid = VStkStm.batchid);";
                            }
                        }
                        else
                        {
                            if (DgvGrps.Rows[i].Cells["rate2"].Value != null && DgvGrps.Rows[i].Cells["PurVal"].Value != null && DgvGrps.Rows[i].Cells["ColSelectGrps"].Value != null && DgvGrps.Rows[i].Cells["ColSelectGrps"].Value.ToString() == "1")
                            {
                                decimal rate2 = Convert.ToDecimal(DgvGrps.Rows[i].Cells["rate2"].Value);
                                decimal PurVal = Convert.ToDecimal(DgvGrps.Rows[i].Cells["PurVal"].Value);
                                string StkGrpId = DgvGrps.Rows[i].Cells["StkGrpId"].Value.ToString().Replace("'", "''");

                                // The same statement as the first-row case, appended so the batch
                                // keeps every selected group.
                                TempStr = TempStr + "update batchinfo set rate2 = (prate/100)* ((100/" + PurVal + ")*" + rate2 + ")  where batchid in (select VStkStm.batchid from StkGroup,mfgmast,stockInfo,VStkStm,Batchinfo where VStkStm.brnid='" + GlobalClass.GlobalBrID + "' and StkGroup.stkgrpid='" + StkGrpId + "'  and VStkStm.acyear='" + GlobalClass.GlobalAcYear + "'  and VStkStm.rcvdt >= '" + FrmDt + "' and VStkStm.rcvdt <= '" + ToDt + "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and  Batchinfo.batchid = VStkStm.batchid);";
                            }
                        }
                    }
                }
            }
            else if (ExpPanelComp.Visible == true)
            {
                // Reached only when the groups panel is hidden and the manufacturers panel is
                // visible. Rows here are keyed by MfgId instead of StkGrpId.
                for (int i = 0; i < dgvComp.Rows.Count; i++)
                {
                    // Same ShowClmn mapping as the groups grid, but the selection cell is
                    // ColSelectComp.
                    if (ShowClmn == 3 || ShowClmn == 0)
                    {
                        if (TempStr == "")
                        {
                            // A row counts only when StkVal, PurVal and ColSelectComp are non-null
                            // and the selection text is 1.
                            if (dgvComp.Rows[i].Cells["StkVal"].Value != null && dgvComp.Rows[i].Cells["PurVal"].Value != null && dgvComp.Rows[i].Cells["ColSelectComp"].Value != null && dgvComp.Rows[i].Cells["ColSelectComp"].Value.ToString() == "1")
                            {
                                decimal StkVal = Convert.ToDecimal(dgvComp.Rows[i].Cells["StkVal"].Value);
                                decimal PurVal = Convert.ToDecimal(dgvComp.Rows[i].Cells["PurVal"].Value);
                                // MfgId is quoted into the SQL, so its single quotes are doubled.
                                string MfgId = dgvComp.Rows[i].Cells["MfgId"].Value.ToString().Replace("'", "''");

                                // Same join as the groups case, but rows are kept by
                                // mfgmast.mfgid. Every batch of every product from this
                                // manufacturer in the branch, year and date range gets the new
                                // rate3.
                                TempStr = "update batchinfo set rate3 = (prate/100)* ((100/" + PurVal + ")*" + StkVal + ")  where batchid in (select VStkStm.batchid from StkGroup,mfgmast,stockInfo,VStkStm,Batchinfo where VStkStm.brnid='" + GlobalClass.GlobalBrID + "' and mfgmast.mfgid='" + MfgId + "'  and VStkStm.acyear='" + GlobalClass.GlobalAcYear + "'  and VStkStm.rcvdt >= '" + FrmDt + "' and VStkStm.rcvdt <= '" + ToDt + "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and  Batchinfo.batchid = VStkStm.batchid);";
                            }
                        }
                        else
                        {
                            if (dgvComp.Rows[i].Cells["StkVal"].Value != null && dgvComp.Rows[i].Cells["PurVal"].Value != null && dgvComp.Rows[i].Cells["ColSelectComp"].Value != null && dgvComp.Rows[i].Cells["ColSelectComp"].Value.ToString() == "1")
                            {
                                decimal StkVal = Convert.ToDecimal(dgvComp.Rows[i].Cells["StkVal"].Value);
                                decimal PurVal = Convert.ToDecimal(dgvComp.Rows[i].Cells["PurVal"].Value);
                                string MfgId = dgvComp.Rows[i].Cells["MfgId"].Value.ToString().Replace("'", "''");

                                // Appends the next manufacturer's statement in grid order.
                                TempStr = TempStr + "update batchinfo set rate3 = (prate/100)* ((100/" + PurVal + ")*" + StkVal + ")  where batchid in (select VStkStm.batchid from StkGroup,mfgmast,stockInfo,VStkStm,Batchinfo where VStkStm.brnid='" + GlobalClass.GlobalBrID + "' and mfgmast.mfgid='" + MfgId + "'  and VStkStm.acyear='" + GlobalClass.GlobalAcYear + "'  and VStkStm.rcvdt >= '" + FrmDt + "' and VStkStm.rcvdt <= '" + ToDt + "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and  Batchinfo.batchid = VStkStm.batchid);";
                            }
                        }
                    }
                    else if (ShowClmn == 4)
                    {
                        // ShowClmn 4 in this grid reads the StkRate cell and writes the StkRate
                        // column.
                        if (TempStr == "")
                        {
                            if (dgvComp.Rows[i].Cells["StkRate"].Value != null && dgvComp.Rows[i].Cells["PurVal"].Value != null && dgvComp.Rows[i].Cells["ColSelectComp"].Value != null && dgvComp.Rows[i].Cells["ColSelectComp"].Value.ToString() == "1")
                            {
                                // The StkRate cell is converted with the same throwing behaviour
                                // as the other value cells.
                                decimal StkRate = Convert.ToDecimal(dgvComp.Rows[i].Cells["StkRate"].Value);
                                decimal PurVal = Convert.ToDecimal(dgvComp.Rows[i].Cells["PurVal"].Value);
                                string MfgId = dgvComp.Rows[i].Cells["MfgId"].Value.ToString().Replace("'", "''");

                                // For PurVal 40 and StkRate 60 the multiplier text is
                                // ((100/40)*60). It applies to every batch of the manufacturer
                                // within the branch, year and dates.
                                TempStr = "update batchinfo set StkRate = (prate/100)* ((100/" + PurVal + ")*" + StkRate + ")  where batchid in (select VStkStm.batchid from StkGroup,mfgmast,stockInfo,VStkStm,Batchinfo where VStkStm.brnid='" + GlobalClass.GlobalBrID + "' and mfgmast.mfgid='" + MfgId + "'  and VStkStm.acyear='" + GlobalClass.GlobalAcYear + "'  and VStkStm.rcvdt >= '" + FrmDt + "' and VStkStm.rcvdt <= '" + ToDt + "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and  Batchinfo.batchid = VStkStm.batchid);";
                            }
                        }
                        else
                        {
                            if (dgvComp.Rows[i].Cells["StkRate"].Value != null && dgvComp.Rows[i].Cells["PurVal"].Value != null && dgvComp.Rows[i].Cells["ColSelectComp"].Value != null && dgvComp.Rows[i].Cells["ColSelectComp"].Value.ToString() == "1")
                            {
                                decimal StkRate = Convert.ToDecimal(dgvComp.Rows[i].Cells["StkRate"].Value);
                                decimal PurVal = Convert.ToDecimal(dgvComp.Rows[i].Cells["PurVal"].Value);
                                string MfgId = dgvComp.Rows[i].Cells["MfgId"].Value.ToString().Replace("'", "''");

                                // Later manufacturers append the same form of statement, each
                                // ending in a semicolon.
                                TempStr = TempStr + "update batchinfo set StkRate = (prate/100)* ((100/" + PurVal + ")*" + StkRate + ")  where batchid in (select VStkStm.batchid from StkGroup,mfgmast,stockInfo,VStkStm,Batchinfo where VStkStm.brnid='" + GlobalClass.GlobalBrID + "' and mfgmast.mfgid='" + MfgId + "'  and VStkStm.acyear='" + GlobalClass.GlobalAcYear + "'  and VStkStm.rcvdt >= '" + FrmDt + "' and VStkStm.rcvdt <= '" + ToDt + "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and  Batchinfo.batchid = VStkStm.batchid);";
                            }
                        }
                    }
                    else if (ShowClmn == 5)
                    {
                        // In this grid the cells for ShowClmn 5 and 6 are named Rate1 and Rate2.
                        if (TempStr == "")
                        {
                            if (dgvComp.Rows[i].Cells["Rate1"].Value != null && dgvComp.Rows[i].Cells["PurVal"].Value != null && dgvComp.Rows[i].Cells["ColSelectComp"].Value != null && dgvComp.Rows[i].Cells["ColSelectComp"].Value.ToString() == "1")
                            {
                                decimal Rate1 = Convert.ToDecimal(dgvComp.Rows[i].Cells["Rate1"].Value);
                                decimal PurVal = Convert.ToDecimal(dgvComp.Rows[i].Cells["PurVal"].Value);
                                string MfgId = dgvComp.Rows[i].Cells["MfgId"].Value.ToString().Replace("'", "''");

                                // Writes Rate1 for all batches of the manufacturer, with the same
                                // scaling of prate by PurVal and the grid value.
                                TempStr = "update batchinfo set Rate1 = (prate/100)* ((100/" + PurVal + ")*" + Rate1 + ")  where batchid in (select VStkStm.batchid from StkGroup,mfgmast,stockInfo,VStkStm,Batchinfo where VStkStm.brnid='" + GlobalClass.GlobalBrID + "' and mfgmast.mfgid='" + MfgId + "'  and VStkStm.acyear='" + GlobalClass.GlobalAcYear + "'  and VStkStm.rcvdt >= '" + FrmDt + "' and VStkStm.rcvdt <= '" + ToDt + "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and  Batchinfo.batchid = VStkStm.batchid);";
                            }
                        }
                        else
                        {
                            if (dgvComp.Rows[i].Cells["Rate1"].Value != null && dgvComp.Rows[i].Cells["PurVal"].Value != null && dgvComp.Rows[i].Cells["ColSelectComp"].Value != null && dgvComp.Rows[i].Cells["ColSelectComp"].Value.ToString() == "1")
                            {
                                decimal Rate1 = Convert.ToDecimal(dgvComp.Rows[i].Cells["Rate1"].Value);
                                decimal PurVal = Convert.ToDecimal(dgvComp.Rows[i].Cells["PurVal"].Value);
                                string MfgId = dgvComp.Rows[i].Cells["MfgId"].Value.ToString().Replace("'", "''");

                                // Appended behind any earlier statements; the batch is not sent
                                // until after the loop.
                                TempStr = TempStr + "update batchinfo set Rate1 = (prate/100)* ((100/" + PurVal + ")*" + Rate1 + ")  where batchid in (select VStkStm.batchid from StkGroup,mfgmast,stockInfo,VStkStm,Batchinfo where VStkStm.brnid='" + GlobalClass.GlobalBrID + "' and mfgmast.mfgid='" + MfgId + "'  and VStkStm.acyear='" + GlobalClass.GlobalAcYear + "'  and VStkStm.rcvdt >= '" + FrmDt + "' and VStkStm.rcvdt <= '" + ToDt + "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and  Batchinfo.batchid = VStkStm.batchid);";
                            }
                        }
                    }
                    else if (ShowClmn == 6)
                    {
                        // ShowClmn 6 for manufacturers reads the Rate2 cell.
                        if (TempStr == "")
                        {
                            if (dgvComp.Rows[i].Cells["Rate2"].Value != null && dgvComp.Rows[i].Cells["PurVal"].Value != null && dgvComp.Rows[i].Cells["ColSelectComp"].Value != null && dgvComp.Rows[i].Cells["ColSelectComp"].Value.ToString() == "1")
                            {
                                decimal Rate2 = Convert.ToDecimal(dgvComp.Rows[i].Cells["Rate2"].Value);
                                decimal PurVal = Convert.ToDecimal(dgvComp.Rows[i].Cells["PurVal"].Value);
                                string MfgId = dgvComp.Rows[i].Cells["MfgId"].Value.ToString().Replace("'", "''");

                                // For PurVal 20 and Rate2 30 the text becomes (prate/100)*
                                // ((100/20)*30), filtered by mfgmast.mfgid.
                                TempStr = "update batchinfo set Rate2 = (prate/100)* ((100/" + PurVal + ")*" + Rate2 + ")  where batchid in (select VStkStm.batchid from StkGroup,mfgmast,stockInfo,VStkStm,Batchinfo where VStkStm.brnid='" + GlobalClass.GlobalBrID + "' and mfgmast.mfgid='" + MfgId + "'  and VStkStm.acyear='" + GlobalClass.GlobalAcYear + "'  and VStkStm.rcvdt >= '" + FrmDt + "' and VStkStm.rcvdt <= '" + ToDt + "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and  Batchinfo.batchid = VStkStm.batchid);";
                            }
                        }
                        else
                        {
                            if (dgvComp.Rows[i].Cells["Rate2"].Value != null && dgvComp.Rows[i].Cells["PurVal"].Value != null && dgvComp.Rows[i].Cells["ColSelectComp"].Value != null && dgvComp.Rows[i].Cells["ColSelectComp"].Value.ToString() == "1")
                            {
                                decimal Rate2 = Convert.ToDecimal(dgvComp.Rows[i].Cells["Rate2"].Value);
                                decimal PurVal = Convert.ToDecimal(dgvComp.Rows[i].Cells["PurVal"].Value);
                                string MfgId = dgvComp.Rows[i].Cells["MfgId"].Value.ToString().Replace("'", "''");

                                // Adds one Rate2 statement per further ticked manufacturer.
                                TempStr = TempStr + "update batchinfo set Rate2 = (prate/100)* ((100/" + PurVal + ")*" + Rate2 + ")  where batchid in (select VStkStm.batchid from StkGroup,mfgmast,stockInfo,VStkStm,Batchinfo where VStkStm.brnid='" + GlobalClass.GlobalBrID + "' and mfgmast.mfgid='" + MfgId + "'  and VStkStm.acyear='" + GlobalClass.GlobalAcYear + "'  and VStkStm.rcvdt >= '" + FrmDt + "' and VStkStm.rcvdt <= '" + ToDt + "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and  Batchinfo.batchid = VStkStm.batchid);";
                            }
                        }
                    }
                }
            }
            else if (ExpPanelPrd.Visible == true)
            {
                // The products panel is tried last, only when both other panels are hidden. Its
                // rows are keyed by SysPrd.
                for (int i = 0; i < dgvPrd.Rows.Count; i++)
                {
                    // Same ShowClmn mapping, with ColSelectPrd as the selection cell.
                    if (ShowClmn == 3 || ShowClmn == 0)
                    {
                        if (TempStr == "")
                        {
                            // A row qualifies only with non-null StkVal, PurVal and ColSelectPrd,
                            // and a selection text of 1.
                            if (dgvPrd.Rows[i].Cells["StkVal"].Value != null && dgvPrd.Rows[i].Cells["PurVal"].Value != null && dgvPrd.Rows[i].Cells["ColSelectPrd"].Value != null && dgvPrd.Rows[i].Cells["ColSelectPrd"].Value.ToString() == "1")
                            {
                                decimal StkVal = Convert.ToDecimal(dgvPrd.Rows[i].Cells["StkVal"].Value);
                                decimal PurVal = Convert.ToDecimal(dgvPrd.Rows[i].Cells["PurVal"].Value);
                                // SysPrd is quoted and escaped like the other ids.
                                string SysPrd = dgvPrd.Rows[i].Cells["SysPrd"].Value.ToString().Replace("'", "''");

                                // Filtered by stockinfo.SysPrd, this updates only the batches of
                                // that one product within the branch, year and date range. The
                                // joins to mfgmast and StkGroup still take part in matching.
                                TempStr = "update batchinfo set rate3 = (prate/100)* ((100/" + PurVal + ")*" + StkVal + ")  where batchid in (select VStkStm.batchid from StkGroup,mfgmast,stockInfo,VStkStm,Batchinfo where VStkStm.brnid='" + GlobalClass.GlobalBrID + "' and stockinfo.SysPrd='" + SysPrd + "'  and VStkStm.acyear='" + GlobalClass.GlobalAcYear + "'  and VStkStm.rcvdt >= '" + FrmDt + "' and VStkStm.rcvdt <= '" + ToDt + "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and  Batchinfo.batchid = VStkStm.batchid);";
                            }
                        }
                        else
                        {
                            if (dgvPrd.Rows[i].Cells["StkVal"].Value != null && dgvPrd.Rows[i].Cells["PurVal"].Value != null && dgvPrd.Rows[i].Cells["ColSelectPrd"].Value != null && dgvPrd.Rows[i].Cells["ColSelectPrd"].Value.ToString() == "1")
                            {
                                decimal StkVal = Convert.ToDecimal(dgvPrd.Rows[i].Cells["StkVal"].Value);
                                decimal PurVal = Convert.ToDecimal(dgvPrd.Rows[i].Cells["PurVal"].Value);
                                string SysPrd = dgvPrd.Rows[i].Cells["SysPrd"].Value.ToString().Replace("'", "''");

                                // Appends the next product's statement.
                                TempStr = TempStr + "update batchinfo set rate3 = (prate/100)* ((100/" + PurVal + ")*" + StkVal + ")  where batchid in (select VStkStm.batchid from StkGroup,mfgmast,stockInfo,VStkStm,Batchinfo where VStkStm.brnid='" + GlobalClass.GlobalBrID + "' and stockinfo.SysPrd='" + SysPrd + "'  and VStkStm.acyear='" + GlobalClass.GlobalAcYear + "'  and VStkStm.rcvdt >= '" + FrmDt + "' and VStkStm.rcvdt <= '" + ToDt + "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and  Batchinfo.batchid = VStkStm.batchid);";
                            }
                        }
                    }
                    else if (ShowClmn == 4)
                    {
                        // In this grid the stock-rate cell is spelled Stkrate, and the column
                        // written is Stkrate.
                        if (TempStr == "")
                        {
                            // The Stkrate cell, PurVal cell and selection cell must all be
                            // non-null, and the selection text must be 1.
                            if (dgvPrd.Rows[i].Cells["Stkrate"].Value != null && dgvPrd.Rows[i].Cells["PurVal"].Value != null && dgvPrd.Rows[i].Cells["ColSelectPrd"].Value != null && dgvPrd.Rows[i].Cells["ColSelectPrd"].Value.ToString() == "1")
                            {
                                decimal Stkrate = Convert.ToDecimal(dgvPrd.Rows[i].Cells["Stkrate"].Value);
                                decimal PurVal = Convert.ToDecimal(dgvPrd.Rows[i].Cells["PurVal"].Value);
                                string SysPrd = dgvPrd.Rows[i].Cells["SysPrd"].Value.ToString().Replace("'", "''");

                                // For PurVal 10 and Stkrate 15 the multiplier text is
                                // ((100/10)*15), applied to the product's batches.
                                TempStr = "update batchinfo set Stkrate = (prate/100)* ((100/" + PurVal + ")*" + Stkrate + ")  where batchid in (select VStkStm.batchid from StkGroup,mfgmast,stockInfo,VStkStm,Batchinfo where VStkStm.brnid='" + GlobalClass.GlobalBrID + "' and stockinfo.SysPrd='" + SysPrd + "'  and VStkStm.acyear='" + GlobalClass.GlobalAcYear + "'  and VStkStm.rcvdt >= '" + FrmDt + "' and VStkStm.rcvdt <= '" + ToDt + "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and  Batchinfo.batchid = VStkStm.batchid);";
                            }
                        }
                        else
                        {
                            if (dgvPrd.Rows[i].Cells["Stkrate"].Value != null && dgvPrd.Rows[i].Cells["PurVal"].Value != null && dgvPrd.Rows[i].Cells["ColSelectPrd"].Value != null && dgvPrd.Rows[i].Cells["ColSelectPrd"].Value.ToString() == "1")
                            {
                                decimal Stkrate = Convert.ToDecimal(dgvPrd.Rows[i].Cells["Stkrate"].Value);
                                decimal PurVal = Convert.ToDecimal(dgvPrd.Rows[i].Cells["PurVal"].Value);
                                string SysPrd = dgvPrd.Rows[i].Cells["SysPrd"].Value.ToString().Replace("'", "''");

                                // Each further ticked product adds its own Stkrate statement.
                                TempStr = TempStr + "update batchinfo set Stkrate = (prate/100)* ((100/" + PurVal + ")*" + Stkrate + ")  where batchid in (select VStkStm.batchid from StkGroup,mfgmast,stockInfo,VStkStm,Batchinfo where VStkStm.brnid='" + GlobalClass.GlobalBrID + "' and stockinfo.SysPrd='" + SysPrd + "'  and VStkStm.acyear='" + GlobalClass.GlobalAcYear + "'  and VStkStm.rcvdt >= '" + FrmDt + "' and VStkStm.rcvdt <= '" + ToDt + "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and  Batchinfo.batchid = VStkStm.batchid);";
                            }
                        }
                    }
                    else if (ShowClmn == 5)
                    {
                        // ShowClmn 5 for products reads the Rate1 cell.
                        if (TempStr == "")
                        {
                            if (dgvPrd.Rows[i].Cells["Rate1"].Value != null && dgvPrd.Rows[i].Cells["PurVal"].Value != null && dgvPrd.Rows[i].Cells["ColSelectPrd"].Value != null && dgvPrd.Rows[i].Cells["ColSelectPrd"].Value.ToString() == "1")
                            {
                                decimal Rate1 = Convert.ToDecimal(dgvPrd.Rows[i].Cells["Rate1"].Value);
                                decimal PurVal = Convert.ToDecimal(dgvPrd.Rows[i].Cells["PurVal"].Value);
                                string SysPrd = dgvPrd.Rows[i].Cells["SysPrd"].Value.ToString().Replace("'", "''");

                                // Writes Rate1 for the product's batches, using the same
                                // expression shape as every other case.
                                TempStr = "update batchinfo set Rate1 = (prate/100)* ((100/" + PurVal + ")*" + Rate1 + ")  where batchid in (select VStkStm.batchid from StkGroup,mfgmast,stockInfo,VStkStm,Batchinfo where VStkStm.brnid='" + GlobalClass.GlobalBrID + "' and stockinfo.SysPrd='" + SysPrd + "'  and VStkStm.acyear='" + GlobalClass.GlobalAcYear + "'  and VStkStm.rcvdt >= '" + FrmDt + "' and VStkStm.rcvdt <= '" + ToDt + "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and  Batchinfo.batchid = VStkStm.batchid);";
                            }
                        }
                        else
                        {
                            if (dgvPrd.Rows[i].Cells["Rate1"].Value != null && dgvPrd.Rows[i].Cells["PurVal"].Value != null && dgvPrd.Rows[i].Cells["ColSelectPrd"].Value != null && dgvPrd.Rows[i].Cells["ColSelectPrd"].Value.ToString() == "1")
                            {
                                decimal Rate1 = Convert.ToDecimal(dgvPrd.Rows[i].Cells["Rate1"].Value);
                                decimal PurVal = Convert.ToDecimal(dgvPrd.Rows[i].Cells["PurVal"].Value);
                                string SysPrd = dgvPrd.Rows[i].Cells["SysPrd"].Value.ToString().Replace("'", "''");

                                // Appended in grid order after the earlier product statements.
                                TempStr = TempStr + "update batchinfo set Rate1 = (prate/100)* ((100/" + PurVal + ")*" + Rate1 + ")  where batchid in (select VStkStm.batchid from StkGroup,mfgmast,stockInfo,VStkStm,Batchinfo where VStkStm.brnid='" + GlobalClass.GlobalBrID + "' and stockinfo.SysPrd='" + SysPrd + "'  and VStkStm.acyear='" + GlobalClass.GlobalAcYear + "'  and VStkStm.rcvdt >= '" + FrmDt + "' and VStkStm.rcvdt <= '" + ToDt + "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and  Batchinfo.batchid = VStkStm.batchid);";
                            }
                        }
                    }
                    else if (ShowClmn == 6)
                    {
                        // ShowClmn 6 for products reads the Rate2 cell.
                        if (TempStr == "")
                        {
                            if (dgvPrd.Rows[i].Cells["Rate2"].Value != null && dgvPrd.Rows[i].Cells["PurVal"].Value != null && dgvPrd.Rows[i].Cells["ColSelectPrd"].Value != null && dgvPrd.Rows[i].Cells["ColSelectPrd"].Value.ToString() == "1")
                            {
                                decimal Rate2 = Convert.ToDecimal(dgvPrd.Rows[i].Cells["Rate2"].Value);
                                decimal PurVal = Convert.ToDecimal(dgvPrd.Rows[i].Cells["PurVal"].Value);
                                string SysPrd = dgvPrd.Rows[i].Cells["SysPrd"].Value.ToString().Replace("'", "''");

                                // Writes Rate2 for the product's batches received between the two
                                // dates.
                                TempStr = "update batchinfo set Rate2 = (prate/100)* ((100/" + PurVal + ")*" + Rate2 + ")  where batchid in (select VStkStm.batchid from StkGroup,mfgmast,stockInfo,VStkStm,Batchinfo where VStkStm.brnid='" + GlobalClass.GlobalBrID + "' and stockinfo.SysPrd='" + SysPrd + "'  and VStkStm.acyear='" + GlobalClass.GlobalAcYear + "'  and VStkStm.rcvdt >= '" + FrmDt + "' and VStkStm.rcvdt <= '" + ToDt + "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and  Batchinfo.batchid = VStkStm.batchid);";
                            }
                        }
                        else
                        {
                            if (dgvPrd.Rows[i].Cells["Rate2"].Value != null && dgvPrd.Rows[i].Cells["PurVal"].Value != null && dgvPrd.Rows[i].Cells["ColSelectPrd"].Value != null && dgvPrd.Rows[i].Cells["ColSelectPrd"].Value.ToString() == "1")
                            {
                                decimal Rate2 = Convert.ToDecimal(dgvPrd.Rows[i].Cells["Rate2"].Value);
                                decimal PurVal = Convert.ToDecimal(dgvPrd.Rows[i].Cells["PurVal"].Value);
                                string SysPrd = dgvPrd.Rows[i].Cells["SysPrd"].Value.ToString().Replace("'", "''");

                                // The last builder in the handler; like the others, it relies on
                                // the trailing semicolon to separate statements.
                                TempStr = TempStr + "update batchinfo set Rate2 = (prate/100)* ((100/" + PurVal + ")*" + Rate2 + ")  where batchid in (select VStkStm.batchid from StkGroup,mfgmast,stockInfo,VStkStm,Batchinfo where VStkStm.brnid='" + GlobalClass.GlobalBrID + "' and stockinfo.SysPrd='" + SysPrd + "'  and VStkStm.acyear='" + GlobalClass.GlobalAcYear + "'  and VStkStm.rcvdt >= '" + FrmDt + "' and VStkStm.rcvdt <= '" + ToDt + "' and stockInfo.sysprd = VStkStm.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and  Batchinfo.batchid = VStkStm.batchid);";
                            }
                        }
                    }
                }
            }

            // TempStr is empty when no panel is visible, no row qualified, or ShowClmn is outside
            // 0 and 3 to 6. In those cases nothing is sent.
            if (TempStr != "")
            {
                // All statements go to GlobalClass.QueryExec as one string, along with the two
                // file name arguments it takes. The whole batch is handed over in a single call
                // once every row has been read.
                GlobalClass.QueryExec(TempStr, "UpdPrdStkValLoc.txt", "UpdPrdStkValSrv.txt");
            }
        }
    }
}
