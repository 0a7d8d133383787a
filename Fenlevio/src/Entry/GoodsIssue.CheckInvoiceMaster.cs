/*
 * Keeps the goods issue form's in-memory table dtGoosIssue in step with what the user types.
 * Leaving an amount cell in DGV_GodsIss recomputes that row. CheckInvMast then rewrites the header
 * row, CheckInvTran is called on the same table, and the table is written to a backup text file
 * for the branch and year. GoodsIssue_VisibleChanged loads an issue handed over through
 * GlobalClass.SendTrnSysId: it first clears the grid, tables and backup files and sets
 * IssIdGlobal, which then decides whether the header row is marked 'MU' or 'M'. GetBillNo derives
 * the next issue number from sysinfo and deletes any IssueMast and IssueTran data already stored
 * under it, while the other handlers pick batches, colour the invoice list, open its context menu
 * and manage grid focus and toggles.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using Fenlevio;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class GoodsIssue : Form
    {
        /// <summary>
        /// Writes the issue header into dtPurU as one marker row, 'MU' when IssIdGlobal is non-zero
        /// and 'M' otherwise, so it can be called after every edit: the first call adds the row and
        /// later calls overwrite the same fields in place. Every value goes in as a trimmed string,
        /// and name, cacr, cramt, dramt, discper and rcvdt are always written as empty or zero.
        /// </summary>
        private void CheckInvMast(DataTable dtPurU)
        {
            // Any exception while building or writing the header reaches the outer handler below
            // and is dropped, so dtPurU may be left as it was with no message shown.
            try
            {
                // Nothing is written while flag is 1.
                if (flag != 1)
                {

                    string invnoG = (txtIssueNo.Text).Trim();
                    // The date is passed to d2ddDate as unpadded day/month/year text, so
                    // single-digit days and months stay one digit in the string it receives.
                    string invdtG = GlobalClass.d2ddDate(txtIssueDt.Value.Day.ToString() + "/" + txtIssueDt.Value.Month.ToString() + "/" + txtIssueDt.Value.Year.ToString());
                    string rcvdtG = "";
                    // The godown index is stored 1-based; with no selection SelectedIndex is -1,
                    // so invform becomes 0.
                    int invformG = cmbGodwnFrom.SelectedIndex + 1;
                    int cacrG = 0;
                    string nameG = "";
                    decimal invamtG = Convert.ToDecimal(txttot.Value);
                    int brnidG = GlobalClass.GlobalBrID;
                    int acyearG = GlobalClass.GlobalAcYear;
                    double discperG = 0;
                    // The whole trimmed note is kept as crnote as well as being split into address
                    // parts below.
                    string crnoteG = txtNote.Text.Trim();

                    int fn_sysidG = Fn_sysid;
                    string mobileG = mobile;
                    string[] words = null;
                    string q1 = txtNote.Text;
                    // The note is expected to look like "a/b/c". addr1 and addr2 take parts 0 and
                    // 1, town and tin both take part 0, and licno takes part 2. A note with fewer
                    // than three '/'-separated parts leaves the missing parts empty.
                    words = (q1 + "//").Split('/');
                    string addr1G = words[0];
                    string addr2G = words[1];
                    string townG = "";
                    string[] r4 = null;
                    string q2 = txtNote.Text;
                    // Only element 0 is read from this split, and Split always returns at least
                    // one element, so no padding is needed; an empty note gives an empty town.
                    r4 = q2.Split('/');
                    townG = r4[0];
                    string[] r5 = null;
                    string q3 = txtNote.Text;
                    r5 = (q3 + "//").Split('/');
                    string tinG = r5[0];
                    string licnoG = r5[2];
                    int cridG = GCrNoteId;
                    int dridG = GDrNoteId;
                    // IssIdGlobal is non-zero after an existing issue is opened through
                    // GoodsIssue_VisibleChanged, and it chooses between the 'MU' row for an edit
                    // and the 'M' row for a new issue.
                    if (IssIdGlobal != 0)
                    {
                        try
                        {
                            // Select returns an empty array when no 'MU' row exists yet, so
                            // rows[0] throws and control passes to the catch block, which adds the
                            // row. Only the first match is updated, and its sys column keeps the
                            // value written when the row was added.
                            DataRow[] rows = dtPurU.Select("M = 'MU'");
                            rows[0]["vctype"] = VcType.ToString().Trim();
                            rows[0]["invno"] = invnoG.Trim();
                            rows[0]["invform"] = invformG.ToString().Trim();
                            rows[0]["cacr"] = cacrG.ToString().Trim();
                            rows[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
                            rows[0]["name"] = nameG.Trim();
                            rows[0]["addr1"] = addr1G.Trim();
                            rows[0]["addr2"] = addr2G.Trim();
                            rows[0]["town"] = townG.Trim();
                            rows[0]["mobile"] = mobileG.Trim(); ;
                            rows[0]["tin"] = tinG.Trim();
                            rows[0]["licno"] = licnoG.Trim();
                            rows[0]["invamt"] = invamtG.ToString().Trim();
                            rows[0]["crid"] = cridG.ToString().Trim();
                            rows[0]["crnote"] = crnoteG.Trim();
                            rows[0]["cramt"] = "0".ToString().Trim();
                            rows[0]["drid"] = dridG.ToString().Trim();
                            rows[0]["dramt"] = "0".ToString().Trim();
                            rows[0]["acyear"] = acyearG.ToString().Trim();
                            rows[0]["discper"] = discperG.ToString().Trim();
                            rows[0]["rcvdt"] = rcvdtG.Trim();
                            rows[0]["invdt"] = invdtG.Trim();
                            rows[0]["AlwModify"] = AllowModify.ToString();
                        }
                        catch
                        {
                            // Reached on the first call for this issue, or whenever any assignment
                            // in the block above throws; the new row also records IssIdGlobal in
                            // sys.
                            DataRow rNew = dtPurU.NewRow();
                            rNew["M"] = "MU".Trim();
                            rNew["sys"] = IssIdGlobal;
                            rNew["vctype"] = VcType.ToString().Trim();
                            rNew["invno"] = invnoG.Trim();
                            rNew["invform"] = invformG.ToString().Trim();
                            rNew["cacr"] = cacrG.ToString().Trim();
                            rNew["fn_sysid"] = Fn_sysid.ToString().Trim();
                            rNew["name"] = nameG.Trim();
                            rNew["addr1"] = addr1G.Trim();
                            rNew["addr2"] = addr2G.Trim();
                            rNew["town"] = townG.Trim();
                            rNew["mobile"] = mobileG.Trim();
                            rNew["tin"] = tinG.Trim();
                            rNew["licno"] = licnoG.Trim();
                            rNew["invamt"] = invamtG.ToString().Trim();
                            rNew["crid"] = cridG.ToString().Trim();
                            rNew["crnote"] = crnoteG.Trim();
                            rNew["cramt"] = "0".ToString().Trim();
                            rNew["drid"] = dridG.ToString().Trim();
                            rNew["dramt"] = "0".ToString().Trim();
                            rNew["acyear"] = acyearG.ToString().Trim();
                            rNew["discper"] = discperG.ToString().Trim();
                            rNew["rcvdt"] = rcvdtG.Trim();
                            rNew["invdt"] = invdtG.Trim();
                            rNew["AlwModify"] = AllowModify.ToString();
                            dtPurU.Rows.Add(rNew);
                        }
                    }
                    else
                    {
                        try
                        {
                            // Same lookup for the 'M' row of a new issue; an empty result again
                            // falls through to the catch block that adds it.
                            DataRow[] rows = dtPurU.Select("M = 'M'");
                            rows[0]["vctype"] = VcType.ToString().Trim();
                            rows[0]["invno"] = invnoG.Trim();
                            rows[0]["invform"] = invformG.ToString().Trim();
                            rows[0]["cacr"] = cacrG.ToString().Trim();
                            rows[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
                            rows[0]["name"] = nameG.Trim();
                            rows[0]["addr1"] = addr1G.Trim();
                            rows[0]["addr2"] = addr2G.Trim();
                            rows[0]["town"] = townG.Trim();
                            rows[0]["mobile"] = mobileG.Trim(); ;
                            rows[0]["tin"] = tinG.Trim();
                            rows[0]["licno"] = licnoG.Trim();
                            rows[0]["invamt"] = invamtG.ToString().Trim();
                            rows[0]["crid"] = cridG.ToString().Trim();
                            rows[0]["crnote"] = crnoteG.Trim();
                            rows[0]["cramt"] = "0".ToString().Trim();
                            rows[0]["drid"] = dridG.ToString().Trim();
                            rows[0]["dramt"] = "0".ToString().Trim();
                            rows[0]["acyear"] = acyearG.ToString().Trim();
                            rows[0]["discper"] = discperG.ToString().Trim();
                            rows[0]["rcvdt"] = rcvdtG.Trim();
                            rows[0]["invdt"] = invdtG.Trim();
                            rows[0]["AlwModify"] = AllowModify.ToString();
                        }
                        catch
                        {
                            DataRow rNew = dtPurU.NewRow();
                            rNew["M"] = "M".Trim();
                            // In this branch IssIdGlobal is 0, so sys is stored as 0 for a new
                            // issue.
                            rNew["sys"] = IssIdGlobal;
                            rNew["vctype"] = VcType.ToString().Trim();
                            rNew["invno"] = invnoG.Trim();
                            rNew["invform"] = invformG.ToString().Trim();
                            rNew["cacr"] = cacrG.ToString().Trim();
                            rNew["fn_sysid"] = Fn_sysid.ToString().Trim();
                            rNew["name"] = nameG.Trim();
                            rNew["addr1"] = addr1G.Trim();
                            rNew["addr2"] = addr2G.Trim();
                            rNew["town"] = townG.Trim();
                            rNew["mobile"] = mobileG.Trim(); ;
                            rNew["tin"] = tinG.Trim();
                            rNew["licno"] = licnoG.Trim();
                            rNew["invamt"] = invamtG.ToString().Trim();
                            rNew["crid"] = cridG.ToString().Trim();
                            rNew["crnote"] = crnoteG.Trim();
                            rNew["cramt"] = "0".ToString().Trim();
                            rNew["drid"] = dridG.ToString().Trim();
                            rNew["dramt"] = "0".ToString().Trim();
                            rNew["acyear"] = acyearG.ToString().Trim();
                            rNew["discper"] = discperG.ToString().Trim();
                            rNew["rcvdt"] = rcvdtG.Trim();
                            rNew["invdt"] = invdtG.Trim();
                            rNew["AlwModify"] = AllowModify.ToString();
                            dtPurU.Rows.Add(rNew);
                        }
                    }
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Recomputes the amounts of the row being left, then refreshes dtGoosIssue and rewrites
        /// the backup file, so the backup follows every cell the user leaves. Nothing runs while
        /// flag is 3 or the grid is empty.
        /// </summary>
        private void DGV_GodsIss_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (flag != 3)
            {
                if (DGV_GodsIss.Rows.Count > 0)
                {
                    // Amounts are recalculated only when the current cell is one of the listed
                    // rate, quantity, discount, free or tax columns of this row. The scheme block
                    // and the table refresh further down run for any column.
                    if ((DGV_GodsIss.CurrentCell == DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnPRate"]) || (DGV_GodsIss.CurrentCell == DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnMRP"]) || (DGV_GodsIss.CurrentCell == DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnReRate"]) || (DGV_GodsIss.CurrentCell == DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnPRate"]) || (DGV_GodsIss.CurrentCell == DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnDiscp"]) || (DGV_GodsIss.CurrentCell == DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnDiscAmt"]) || (DGV_GodsIss.CurrentCell == DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnFree"]) || (DGV_GodsIss.CurrentCell == DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnTaxid"]) || (DGV_GodsIss.CurrentCell == DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnRate1"]) || (DGV_GodsIss.CurrentCell == DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnRate2"]) || (DGV_GodsIss.CurrentCell == DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnTrRate"]) || (DGV_GodsIss.CurrentCell == DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnStkRate"]) || (DGV_GodsIss.CurrentCell == DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnQnty"]))
                    {
                        decimal qtyG = 0;
                        decimal freeL = 0;
                        decimal totQntyL = 0;
                        decimal MRPL = 0;
                        decimal DiscAmtL = 0;
                        decimal PdiscL = 0;
                        decimal SdiscL = 0;
                        decimal BdiscL = 0;
                        decimal SRateL = 0;
                        decimal TrnRtL = 0;
                        decimal STypeRateG = 0;
                        decimal PRateG = 0;
                        decimal Rate1L = 0;
                        decimal Rate2L = 0;
                        int ltInclL = 0;
                        int stkTypeL = 0;
                        int stypeL = 0;
                        int saltypeL = 0;
                        int TaxIdG = 0;
                        // A cell is read only when its value is not null, so empty cells count as
                        // 0. A DBNull or non-numeric value makes Convert throw, and nothing in
                        // this handler catches it.
                        if (DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnQnty"].Value != null)
                        {
                            qtyG = Convert.ToDecimal(DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnQnty"].Value);
                        }

                        if (DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnFree"].Value != null)
                        {
                            freeL = Convert.ToDecimal(DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnFree"].Value);
                        }
                        // Free quantity is counted only in the total quantity passed to taxcal;
                        // the gross amount below uses qtyG alone.
                        totQntyL = qtyG + freeL;

                        if (DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnDiscp"].Value != null)
                        {
                            PdiscL = Convert.ToDecimal(DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnDiscp"].Value);
                        }

                        if (DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnSDisc"].Value != null)
                        {
                            SdiscL = Convert.ToDecimal(DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnSDisc"].Value);
                        }

                        if (DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnReRate"].Value != null)
                        {
                            SRateL = Convert.ToDecimal(DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnReRate"].Value);
                        }

                        if (DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnMRP"].Value != null)
                        {
                            MRPL = Convert.ToDecimal(DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnMRP"].Value);
                        }

                        if (DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnStkRate"].Value != null)
                        {
                            STypeRateG = Convert.ToDecimal(DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnStkRate"].Value);
                        }

                        if (DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnTrRate"].Value != null)
                        {
                            TrnRtL = Convert.ToDecimal(DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnTrRate"].Value);
                        }

                        if (DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnRate1"].Value != null)
                        {
                            Rate1L = Convert.ToDecimal(DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnRate1"].Value);
                        }

                        if (DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnRate2"].Value != null)
                        {
                            Rate2L = Convert.ToDecimal(DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnRate2"].Value);
                        }

                        if (DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnPRate"].Value != null)
                        {
                            PRateG = Convert.ToDecimal(DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnPRate"].Value);
                        }

                        if (DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnTaxid"].Value != null)
                        {
                            TaxIdG = Convert.ToInt32(DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnTaxid"].Value);
                        }

                        if (DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value != null)
                        {
                            DiscAmtL = Convert.ToDecimal(DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value);
                        }

                        if (DGV_GodsIss.Rows[e.RowIndex].Cells["ColStype"].Value != null)
                        {
                            stypeL = Convert.ToInt32(DGV_GodsIss.Rows[e.RowIndex].Cells["ColStype"].Value);
                        }
                        // saltype follows the godown choice 1-based, while ltIncl, stkType and
                        // Bdisc are fixed at 0, 1 and 0 for every row.
                        saltypeL = cmbGodwnFrom.SelectedIndex + 1;
                        ltInclL = 0;
                        stkTypeL = 1;
                        BdiscL = 0;
                        // The row is recalculated when flgTax is 1 or when any of these locals
                        // differs from its class-field counterpart. Those fields are assigned
                        // outside this method, so when they already match the row's values the row
                        // amounts are left alone.
                        if (flgTax == 1 || (qtyG != qntyG || freeL != freeG || totQntyL != totQntyG || SRateL != SRateG || MRPL != MRPG || TrnRtL != TrnRtG || DiscAmtL != DiscAmtG || PdiscL != PdiscG || SdiscL != SdiscG || BdiscL != BdiscG || ltInclL != TxBfDisG || stkTypeL != ltInclG || stypeL != stypeG || saltypeL != saltypeG))
                        {
                            // Gross is purchase rate times billed quantity: a rate of 50 and a
                            // quantity of 4 give 200.
                            decimal GrAmtG = PRateG * qtyG;

                            // A percentage discount overrides the amount typed in the discount
                            // cell: 10 percent of 200 gives 20. With a zero percentage the cell's
                            // amount is used as it stands.
                            if (PdiscL > 0)
                            {

                                DiscAmtL = GrAmtG * (PdiscL / 100);
                            }

                            // The tax comes from taxcal after the discount is settled and is
                            // written back to the tax column as text.
                            decimal TaxAmtG = taxcal(SRateL, MRPL, PRateG, STypeRateG, Rate1L, Rate2L, 0, qtyG, totQntyL, DiscAmtL, TaxIdG, ltInclL, stkTypeL, stypeL, saltypeL);
                            DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnTaxAmt"].Value = TaxAmtG.ToString();

                            // Flat discount case: a gross of 200, a discount cell of 15 and a tax
                            // of 18 give a total of 203 and a net of 185.
                            if (PdiscL == 0)
                            {
                                DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnTotal"].Value = (GrAmtG + TaxAmtG) - DiscAmtL;
                                DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnNetAmt"].Value = GrAmtG - DiscAmtL;
                            }
                            else
                            {
                                // Percentage case: a gross of 200 at 10 percent leaves 180. Bdisc
                                // is 0, so the total is 180 plus tax and the net is also 180. The
                                // discount amount is then written back, so the cell shows 20.
                                decimal gramt = GrAmtG - GrAmtG * (PdiscL / 100);
                                DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnTotal"].Value = (gramt - gramt * (BdiscL / 100)) + TaxAmtG;
                                DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnNetAmt"].Value = GrAmtG - DiscAmtL;
                                DiscAmtL = GrAmtG * (PdiscL / 100);
                                DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value = DiscAmtL;
                            }
                        }

                    }
                    // With scheme discounts on, the total is worked out again here and replaces
                    // any total set above. In this calculation the discount column is read as an
                    // amount per unit, not a percentage.
                    if (GlobalClass.PurchaseSchemDisc == true)
                    {
                        if (DGV_GodsIss.Rows.Count > 0)
                        {
                            double prateL = Convert.ToDouble(DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnPRate"].Value);
                            double qtyL = Convert.ToDouble(DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnQnty"].Value);
                            double plDiscAmt = Convert.ToDouble(DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnQnty"].Value) * Convert.ToDouble(DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnDiscp"].Value);
                            DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value = plDiscAmt;
                            double lTotDiscAmt = Convert.ToDouble(DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value);
                            double txRateL = Convert.ToDouble(DGV_GodsIss.Rows[e.RowIndex].Cells["ColTxRt"].Value);

                            // Example: a rate of 50, a quantity of 4 and a per-unit discount of 2
                            // give a discount of 8 and a taxable 192. At a tax rate of 5 the total
                            // is 192 plus 9.6, or 201.6.
                            double ltTx = (prateL * qtyL) - plDiscAmt;
                            double lnetAmt = ltTx + (((prateL * qtyL) - plDiscAmt) * (txRateL / 100));
                            DGV_GodsIss.Rows[e.RowIndex].Cells["ColumnTotal"].Value = lnetAmt;
                        }
                    }
                    // The header is refreshed first, then CheckInvTran runs, then the backup, so
                    // the file is written from the updated table. The file name joins branch and
                    // year with no separator: branch 2 and year 5 give GoodsIssue25.txt.
                    CheckInvMast(dtGoosIssue);
                    CheckInvTran(dtGoosIssue);
                    GlobalClass.DtToBachUpTxtFile(dtGoosIssue, "GoodsIssue".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim());
                }
            }
        }
        /// <summary>
        /// When another screen has left a transaction id in GlobalClass.SendTrnSysId, the form
        /// drops its current entry and loads that issue for editing. GlobalClass.CurenPageName is
        /// set to this form on every visibility change.
        /// </summary>
        private void GoodsIssue_VisibleChanged(object sender, EventArgs e)
        {
            if (GlobalClass.SendTrnSysId != "" && GlobalClass.SendTrnSysId != "0")
            {
                // The grid, backup files and tables are reset before the record is loaded, so rows
                // left from an unsaved entry are not mixed into it. File.Delete does not fail when
                // the file is absent.
                DGV_GodsIss.Rows.Clear();
                File.Delete(GlobalClass.ActualPathForBackUpFile("GoodsIssue".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));
                File.Delete(GlobalClass.ActualPathForBackUpFile("GoodsIssueLog".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));
                dtGoosIssue = new DataTable();
                dtLGoodsIssue = new DataTable();
                GlobalClass.BackUpPurchaseTable(dtGoosIssue);
                GlobalClass.BackUpPurchaseTable(dtLGoodsIssue);
                dtLog = new DataTable();
                GlobalClass.LogTable(dtLog);
                // This id switches CheckInvMast to the 'MU' row; a non-numeric SendTrnSysId makes
                // Convert throw here.
                IssIdGlobal = Convert.ToInt32(GlobalClass.SendTrnSysId.ToString());
                DispSinglePurchase(IssIdGlobal.ToString(), true);
                PanelFind.Visible = false;
                panelTop.Visible = true;
                panelGrd.Visible = true;
                panelNote.Visible = true;
                VisibleBtn();
                cmbGodwnFrom.Focus();
                // Clearing the Send values makes the condition above false on the next visibility
                // change, so the record is loaded only once.
                GlobalClass.SendIde = 0;
                GlobalClass.SendVcType = 0;
                GlobalClass.SendTrnSysId = "";
                FlgDis = 1;
            }
            GlobalClass.CurenPageName = this.Name;
        }
        /// <summary>
        /// Stores the clicked batch and product ids for the double-click handler, returns focus to
        /// the product name box and keeps the row index in GlobalClass.SetRowIndex. A null batchid
        /// or sysprd cell makes ToString throw.
        /// </summary>
        private void DgvBatch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            batchidGlobal = DgvBatch.CurrentRow.Cells["batchid"].Value.ToString();
            SysprdL = DgvBatch.CurrentRow.Cells["sysprd"].Value.ToString();
            txt_prdName.Focus();
            GlobalClass.SetRowIndex = DgvBatch.CurrentRow.Index;
        }
        /// <summary>
        /// Uses the batchidGlobal saved by DgvBatch_CellClick, which the grid raises before a
        /// double click, then hides the batch picker and returns to the issue grid.
        /// </summary>
        private void DgvBatch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            GetDataFromBatchInfo(batchidGlobal);
            DGV_GodsIss.Enabled = true;
            PanelPrd.Visible = false;
            DgvBatch.Visible = false;
            DGV_GodsIss.Focus();
        }
        /// <summary>
        /// Runs GlobalClass.ReplCharGrid over the whole grid each time any cell is validated.
        /// </summary>
        private void DGV_GodsIss_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            GlobalClass.ReplCharGrid(DGV_GodsIss);
        }
        private void txtNote_Leave(object sender, EventArgs e)
        {
            // Keeps the note on one line, because CheckInvMast stores it as crnote and splits it
            // on '/' into address parts.
            txtNote.Text = txtNote.Text.Replace(Environment.NewLine, " ");
        }
        private void DGV_GodsIss_SelectionChanged(object sender, EventArgs e)
        {

            // One-shot move after an edit; FlgEdit, RIndex and CIndex are set elsewhere. The flag
            // is cleared before CurrentCell changes because that change raises SelectionChanged
            // again, and the cleared flag stops it from repeating. CIndex + 1 must still be a
            // valid column index.
            if (FlgEdit == 1)
            {
                FlgEdit = 0;
                if (DGV_GodsIss.Rows[RIndex].Cells[CIndex + 1].Visible)
                {
                    DGV_GodsIss.CurrentCell = DGV_GodsIss.Rows[RIndex].Cells[CIndex + 1];
                }
            }


        }
        private void DGV_GodsIss_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicking the PRate or Qnty header toggles SetEnter; other headers leave it
            // unchanged.
            if (DGV_GodsIss.Columns[e.ColumnIndex].Name == "ColumnPRate" || DGV_GodsIss.Columns[e.ColumnIndex].Name == "ColumnQnty")
            {
                if (SetEnter == true)
                {
                    SetEnter = false;

                }
                else
                {
                    SetEnter = true;
                }
            }

        }
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            AddNewPurRow();
        }
        private void DGV_GodsIss_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {

        }
        /// <summary>
        /// Shades each invoice row whose IssIdL is 0 light sky blue and the rest white. It walks
        /// every row on each call, and a null IssIdL cell makes ToString throw.
        /// </summary>
        private void FindGridRowColour()
        {
            if (DGV_Invoice.Rows.Count > 0)
            {

                for (int i = 0; i < DGV_Invoice.Rows.Count; i++)
                {
                    if (DGV_Invoice.Rows[i].Cells["IssIdL"].Value.ToString() == "0")
                    {
                        DGV_Invoice.Rows[i].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                    }
                    else
                    {
                        DGV_Invoice.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }

                }
            }
        }
        /// <summary>
        /// Called for each painted row and each row state change, so the colours are reapplied
        /// across the whole grid every time.
        /// </summary>
        private void DGV_Invoice_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            FindGridRowColour();
        }
        private void DGV_Invoice_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            FindGridRowColour();
        }
        private void txtReceDt_Click(object sender, EventArgs e)
        {
        }
        private void DGV_SizeD_KeyDown(object sender, KeyEventArgs e)
        {

        }
        /// <summary>
        /// A right-click on a non-empty invoice list shows the purchase-to-sale menu at the pointer
        /// only when GlobalClass.AllowPurchase2Sale is set; otherwise the menu is hidden.
        /// </summary>
        private void DGV_Invoice_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (DGV_Invoice.Rows.Count > 0)
                {
                    if (GlobalClass.AllowPurchase2Sale)
                    {
                        cmPur2Sale.Show(DGV_Invoice, new Point(e.X, e.Y));
                    }
                    else
                    {
                        cmPur2Sale.Visible = false;
                    }
                }
            }
        }
        /// <summary>
        /// Builds the next goods issue number from the sysinfo row for this branch, year and
        /// voucher type 27. Before returning it, it removes any IssueMast record and its IssueTran
        /// lines already stored under that number. It only reads the counter, and vchcounter keeps
        /// the new value after the call. When no sysinfo row exists, the number returned is empty.
        /// </summary>
        public string GetBillNo()
        {
            vchcounter = "0";
            string yyyy_mm_dd = GlobalClass.YYYY_MM_DD(txtUsrdt);
            string dt = "" + (DateTime.Now.AddDays(1)).Day + "/" + (DateTime.Now.AddDays(1)).Month + "/" + (DateTime.Now.AddDays(1)).Year + "";
            string t = "";
            string selsmast = "";
            string selq = "";
            string vch = "";
            string bl = "";
            DataTable dtbl = new DataTable();
            SqlDataAdapter Dat = null;
            int n = 0;
            // Both queries take branch, year and sys as parameters rather than joining them into
            // the SQL text.
            t = @"select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='GOODS ISSUE' and vchtype=27  and acyear=@acyear ";
            selsmast = @"select * from IssueMast where  brnid=@brnid and sys=@sys";

            if (t != "" && selsmast != "")
            {
                Dat = new SqlDataAdapter(t, GlobalClassSqlSev.Sqlcon);
                Dat.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                Dat.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
                Dat.Fill(dtbl);
                if (dtbl.Rows.Count > 0)
                {
                    // A stored counter of 0 becomes 1, and any other value is incremented, so 41
                    // becomes 42.
                    if (dtbl.Rows[0].ItemArray[dtbl.Columns.IndexOf("vchcounter")].ToString() == "0")
                    {
                        vchcounter = "1";
                    }
                    else
                    {
                        n = Convert.ToInt32(dtbl.Rows[0].ItemArray[dtbl.Columns.IndexOf("vchcounter")].ToString()) + 1;
                        vchcounter = n.ToString();
                    }

                    bl = dtbl.Rows[0].ItemArray[dtbl.Columns.IndexOf("Vchprefix")].ToString() + dtbl.Rows[0].ItemArray[dtbl.Columns.IndexOf("MacAbr")].ToString();
                    // The {0,6} format right-aligns the counter in six places, and Replace turns
                    // the padding spaces into zeros: prefix GIA with counter 42 gives GIA000042.
                    // Spaces inside the prefix become zeros too, and a counter longer than six
                    // digits is kept whole.
                    vch = string.Format(bl + "{0,6}", vchcounter).Replace(' ', '0');
                }

                dtbl = new DataTable();
                Dat = new SqlDataAdapter(selsmast, GlobalClassSqlSev.Sqlcon);
                Dat.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                // The new number is matched against the sys column of IssueMast to find a record
                // already saved under it.
                Dat.SelectCommand.Parameters.AddWithValue("@sys", vch);
                Dat.Fill(dtbl);
                if (dtbl.Rows.Count > 0)
                {
                    // LocIssIdGlobal is a field and is only assigned when this lookup finds a row.
                    LocIssIdGlobal = dtbl.Rows[0].ItemArray[dtbl.Columns.IndexOf("IssIdL")].ToString();
                }
            }
            // Deletes the master row and its transaction lines for that IssIdL in this branch.
            // Fill runs each DELETE, which returns no rows, so dtbl is unchanged.
            if (LocIssIdGlobal != "" && LocIssIdGlobal != "0")
            {
                selq = "delete from IssueMast where brnid=@brnid and IssIdL=@issid";
                Dat = new SqlDataAdapter(selq, GlobalClassSqlSev.Sqlcon);
                Dat.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                Dat.SelectCommand.Parameters.AddWithValue("@issid", LocIssIdGlobal);
                Dat.Fill(dtbl);
                selq = "delete from IssueTran where brnid=@brnid and IssId=@issid";
                Dat = new SqlDataAdapter(selq, GlobalClassSqlSev.Sqlcon);
                Dat.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                Dat.SelectCommand.Parameters.AddWithValue("@issid", LocIssIdGlobal);
                Dat.Fill(dtbl);
            }

            return vch;
        }







    }


}
