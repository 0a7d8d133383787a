/*
 * Prints sale bills from the pharma challan form, choosing the report layout from the project
 * settings table. With the find panel hidden, it first settles any unsaved challan rows by saving
 * them or by discarding them with their backup files, then prints the one bill named by
 * locIdeGlobal1 or sysnoGlobal1 through SbillPrint. With the find panel shown, it walks the sale
 * grid and gathers the ticked bills into comma lists of LocIde and system numbers. It records an
 * e-mail per bill in the str and str1 arrays, asking for a missing address when export is on, and
 * hands both lists to SalePrintMax. In both modes the layout row is the one whose count among
 * matching settings rows equals the configured bill id, with sale type 1 layouts used for sale
 * types 15 and 16 when they have none.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Fenlevio.Datasets;
using System.IO;
using RtnPrice;
using DevComponents.DotNetBar;
using System.Data.SQLite;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;
using Fenlevio.Reports;

using DevComponents.DotNetBar.Controls;


namespace Fenlevio.Entry
{
    public partial class ChallanFarma : Form
    {
        /// <summary>
        /// Branches on PanelFind visibility: hidden means a single-bill print, visible means a
        /// batch print of the rows ticked in dgvsale. Errors while trying a layout row are shown
        /// and the search moves on; in single mode anything thrown outside that handler is dropped
        /// without a message.
        /// </summary>
        void BtnPrintData()
        {
            if (!PanelFind.Visible)
            {
                // Read before the save prompt, so the empty check below tests the text as it was
                // before callBfrSave runs.
                string billno = txtbill.Text;
                if (dtChlPharma.Rows.Count > 0)
                {
                    // Unsaved grid rows are resolved before printing: Yes passes them to
                    // callBfrSave, No discards them.
                    if (MessageBox.Show(" Do You Want to Save ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        callBfrSave();
                    }
                    else
                    {
                        // Discarding also removes the two backup text files for this branch,
                        // accounting year and sale type, each named as its prefix followed by
                        // those three values, e.g. branch 2, year 5, sale type 1 gives
                        // ChallanPharma251.txt. File.Delete raises no error when the file is
                        // absent.
                        dtChlPharma.Rows.Clear();
                        System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile("ChallanPharma" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
                        System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile("SaleLog" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
                    }
                }
                if (billno == "")
                {
                    MessageBox.Show("Bill no not specified");
                }
                else
                {
                    try
                    {
                        DataRow[] brDs = null;
                        int srcSetting = 0;

                        // ActiveBillIds is a '?'-separated list of slid values, default "1".
                        // srcSetting counts across every matching row of every id in this order,
                        // so the configured SetBilId is a position in that combined sequence: with
                        // ids "1?3", two rows for slid 1 and one for slid 3, a setting of "3"
                        // picks the slid 3 row.
                        string[] slIds = GlobalClass.GetSetting("CompSet", "ActiveBillIds", "1").Split('?');
                        foreach (string idd in slIds)
                        {
                            // Only rows for this sale type (slno = SaleTypeV) are considered; the
                            // paths column of the chosen row is the report path passed to the
                            // print method.
                            brDs = GlobalDataTable.PrjSetDt.Select("slid = '" + idd + "' and slno='" + SaleTypeV + "'");

                            foreach (DataRow dw in brDs)
                            {
                                try
                                {
                                    srcSetting += 1;
                                    // The setting key carries the sale type, e.g. SetBilId5 for
                                    // SaleTypeV 5, and its default "1" picks the first matching
                                    // row.
                                    if (srcSetting.ToString() == GlobalClass.GetSetting("CompSet", "SetBilId" + SaleTypeV.ToString().Trim(), "1"))
                                    {
                                        // A location id takes precedence over a system number,
                                        // with "0" and empty both meaning unset; the third
                                        // argument to SbillPrint is false for a location id and
                                        // true for a system number. SaleBill is cleared first so
                                        // rows from an earlier print are not left in it.
                                        if (this.locIdeGlobal1 != 0.ToString() && this.locIdeGlobal1 != "")
                                        {
                                            QblDs.Tables["SaleBill"].Rows.Clear();
                                            SbillPrint(dw["paths"].ToString().Trim(), this.locIdeGlobal1, false);
                                        }
                                        else if (this.sysnoGlobal1 != 0.ToString() && this.sysnoGlobal1 != "")
                                        {
                                            QblDs.Tables["SaleBill"].Rows.Clear();
                                            SbillPrint(dw["paths"].ToString().Trim(), this.sysnoGlobal1, true);
                                        }
                                        // Returns once the configured row is reached, even when
                                        // neither id was set; this return also skips the clearing
                                        // of both id fields at the end, so they keep their values.
                                        return;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A failing row is reported and the loop continues, but the
                                    // counter has already passed the configured position, so no
                                    // later row will match.
                                    MessageBox.Show(ex.ToString());
                                }
                            }
                        }
                        // Used only when no layout rows at all were found for the sale type: types
                        // 16 and 15 then take the sale type 1 layouts and the SetBilId1 setting.
                        // The counter is still 0 here, so positions restart from one.
                        if (srcSetting == 0 && (SaleTypeV == 16 || SaleTypeV == 15))
                        {
                            foreach (string idd in slIds)
                            {
                                brDs = GlobalDataTable.PrjSetDt.Select("slid = '" + idd + "' and slno='1'");

                                foreach (DataRow dw1 in brDs)
                                {
                                    try
                                    {
                                        srcSetting += 1;
                                        if (srcSetting.ToString() == GlobalClass.GetSetting("CompSet", "SetBilId1", "1"))
                                        {
                                            if (this.locIdeGlobal1 != 0.ToString() && this.locIdeGlobal1 != "")
                                            {
                                                QblDs.Tables["SaleBill"].Rows.Clear();
                                                SbillPrint(dw1["paths"].ToString().Trim(), this.locIdeGlobal1, false);
                                            }
                                            else if (this.sysnoGlobal1 != 0.ToString() && this.sysnoGlobal1 != "")
                                            {
                                                QblDs.Tables["SaleBill"].Rows.Clear();
                                                SbillPrint(dw1["paths"].ToString().Trim(), this.sysnoGlobal1, true);
                                            }
                                            return;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        MessageBox.Show(ex.ToString());
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                    // Reached when no position matched or an error was swallowed; both ids are
                    // cleared, so the next single print needs them set again.
                    this.locIdeGlobal1 = "";
                    this.sysnoGlobal1 = "";
                }

            }
            else
            {
                // Batch mode. str collects LocIde~email entries and str1 collects sysno~email
                // entries, filled from index 0 by ca and cb. Fresh arrays on each call keep
                // entries from an earlier batch out, and 9999 is the most rows of each kind they
                // can hold.
                str1 = new string[9999];
                str = new string[9999];
                string se, spsno;
                int ca, cb; string er;
                int es, et, ev, efc;
                se = "";
                spsno = "";
                ca = 0;
                cb = 0;
                // es and er are not reset per row, and er is assigned only in the export branches,
                // so with export off every entry carries an empty e-mail part.
                er = "";

                es = 0;

                for (et = 0; et < dgvsale.Rows.Count; et++)
                {
                    // LocIde "0" marks a row known only by its system number; every other row is
                    // keyed by its LocIde.
                    if (dgvsale.Rows[et].Cells["LocIde"].Value.ToString() == "0")
                    {
                        // && binds tighter than ||, so the row is skipped when ColSelect is null
                        // or when it is ticked with no sysno; an unticked row ("0") matches
                        // neither branch and is skipped as well.
                        if (dgvsale.Rows[et].Cells["ColSelect"].Value == null || dgvsale.Rows[et].Cells["ColSelect"].Value.ToString() == "1" && dgvsale.Rows[et].Cells["sysno"].Value.ToString()=="")
                        {
                        }
                        else if (dgvsale.Rows[et].Cells["ColSelect"].Value.ToString() == "1" && dgvsale.Rows[et].Cells["sysno"].Value.ToString()!="")
                        {
                            // spsno grows into a comma list, e.g. "101,105", which SalePrintMax
                            // receives.
                            if (spsno == "")
                            {
                                spsno = dgvsale.Rows[et].Cells["sysno"].Value.ToString();
                            }
                            else
                            {
                                spsno = spsno + "," + dgvsale.Rows[et].Cells["sysno"].Value.ToString();
                            }
                            // A missing or empty fn_sysid leaves ev at 0, so FMastersale is
                            // searched for fn_sysid 0.
                            ev = 0;
                            if (dgvsale.Rows[et].Cells["fn_sysid"].Value != null)
                            {
                                if (dgvsale.Rows[et].Cells["fn_sysid"].Value.ToString() != "")
                                {
                                    ev = Convert.ToInt32(dgvsale.Rows[et].Cells["fn_sysid"].Value.ToString());
                                }
                            }
                            DataRow[] drSM = GlobalDataTable.FMastersale.Select("fn_sysid = '" + ev + "'");
                            efc = 0;

                            // With export on, each matching master row decides the e-mail: a
                            // stored address is used as is, otherwise GetEmailId is shown with
                            // that row's name and town and the answer is read back from
                            // GPartyEmail. With several matching rows the last one's outcome
                            // stands. An empty answer unticks the grid row and leaves out its str1
                            // entry, though its sysno is already in spsno.
                            if (GlobalClass.IsExport)

                            {
                                foreach (DataRow drow1 in drSM)
                                {
                                    if (drow1["email"].ToString() == "")
                                    {
                                        GlobalClass.GPartyName = drow1["Name"].ToString();
                                        GlobalClass.GPartyTown = drow1["Town"].ToString();
                                        GetEmailId frm = new GetEmailId();
                                        frm.ShowDialog();
                                        if (GlobalClass.GPartyEmail != "")
                                        {
                                            er = GlobalClass.GPartyEmail;
                                            es = 1;
                                        }
                                        else
                                        {
                                            dgvsale.Rows[et].Cells["ColSelect"].Value = 0.ToString();
                                            es = 0;
                                        }
                                    }
                                    else
                                    {
                                        er = drow1["email"].ToString();
                                        es = 1;
                                    }
                                    efc = 1;
                                }
                            }
                            // No master row was found on export, so the invoice number is shown as
                            // the name in the dialog, with no town.
                            if (efc == 0 && GlobalClass.IsExport)
                            {
                                GlobalClass.GPartyName = dgvsale.Rows[et].Cells["invno"].Value.ToString();
                                GlobalClass.GPartyTown = "";
                                GetEmailId frm = new GetEmailId();
                                frm.ShowDialog();
                                if (GlobalClass.GPartyEmail != "")
                                {
                                    er = GlobalClass.GPartyEmail;
                                    es = 1;
                                }
                                else
                                {
                                    dgvsale.Rows[et].Cells["ColSelect"].Value = 0.ToString();
                                    es = 0;
                                }
                            }
                            // efc is set only inside the export branch, so with export off every
                            // selected row gets es = 1 and an entry such as "1042~".
                            if (efc == 0 && (GlobalClass.IsExport == false))
                            {
                                es = 1;
                            }
                            // es and er are declared outside the loop, so each path above sets es
                            // for this row, and er wherever es becomes 1 on export.
                            if (es == 1)
                            {
                                // Each entry is the sysno and e-mail joined by '~'; cb then points
                                // at the next free slot.
                                str1[cb] = dgvsale.Rows[et].Cells["sysno"].Value.ToString() + "~" + er;
                                cb++;
                            }
                        }
                    }
                    else
                    {
                        // LocIde rows go through the same steps to build se and str; a null
                        // ColSelect or an unticked row matches neither branch.
                        if (dgvsale.Rows[et].Cells["ColSelect"].Value == null)
                        {
                        }
                        else if (dgvsale.Rows[et].Cells["ColSelect"].Value.ToString() == "1" && dgvsale.Rows[et].Cells["LocIde"].Value.ToString() != "")
                        {
                            if (se == "")
                            {
                                se = dgvsale.Rows[et].Cells["LocIde"].Value.ToString();
                            }
                            else
                            {
                                se = se + "," + dgvsale.Rows[et].Cells["LocIde"].Value.ToString();
                            }
                            ev = 0;
                            if (dgvsale.Rows[et].Cells["fn_sysid"].Value != null)
                            {
                                if (dgvsale.Rows[et].Cells["fn_sysid"].Value.ToString() != "")
                                {
                                    ev = Convert.ToInt32(dgvsale.Rows[et].Cells["fn_sysid"].Value.ToString());
                                }
                            }
                            // Same lookup as for system-number rows; an empty fn_sysid again
                            // searches for 0.
                            DataRow[] drSM = GlobalDataTable.FMastersale.Select("fn_sysid = '" + ev + "'");
                            efc = 0;

                            if (GlobalClass.IsExport)
                            {
                                foreach (DataRow drow1 in drSM)
                                {
                                    // As in the system-number path, a stored e-mail is copied
                                    // into er here.
                                    if (drow1["email"].ToString() == "")
                                    {
                                        GlobalClass.GPartyName = drow1["Name"].ToString();
                                        GlobalClass.GPartyTown = drow1["Town"].ToString();
                                        GetEmailId frm = new GetEmailId();
                                        frm.ShowDialog();
                                        if (GlobalClass.GPartyEmail != "")
                                        {
                                            er = GlobalClass.GPartyEmail;
                                            es = 1;
                                        }
                                        else
                                        {
                                            dgvsale.Rows[et].Cells["ColSelect"].Value = 0.ToString();
                                            es = 0;
                                        }
                                    }
                                    else
                                    {
                                        er = drow1["email"].ToString();
                                        es = 1;
                                    }
                                    efc = 1;
                                }
                            }
                            if (efc == 0 && GlobalClass.IsExport)
                            {
                                GlobalClass.GPartyName = dgvsale.Rows[et].Cells["invno"].Value.ToString();
                                GlobalClass.GPartyTown = "";
                                GetEmailId frm = new GetEmailId();
                                frm.ShowDialog();
                                if (GlobalClass.GPartyEmail != "")
                                {
                                    er = GlobalClass.GPartyEmail;
                                    es = 1;
                                }
                                else
                                {
                                    dgvsale.Rows[et].Cells["ColSelect"].Value = 0.ToString();
                                    es = 0;
                                }
                            }
                            // With export off every selected LocIde row is kept, its e-mail part
                            // empty.
                            if (efc == 0 && (!GlobalClass.IsExport))
                            {
                                es = 1;
                            }
                            if (es == 1)
                            {
                                // Entries take the form LocIde~email, counted by ca.
                                str[ca] = dgvsale.Rows[et].Cells["LocIde"].Value.ToString() + "~" + er;
                                ca++;
                            }
                        }
                    }
                }
                // Printing needs at least one ticked row in either list; rows unticked at the
                // e-mail prompt still count here because their ids are already in se or spsno.
                if (se != "" || spsno != "")
                {
                    try
                    {
                        DataRow[] brDs = null;
                        int srcSetting = 0;

                        // Unlike the single-bill path, settings rows are filtered by sale type
                        // only, not by ActiveBillIds, so SetBilId counts positions across all slid
                        // values for this sale type.
                        brDs = GlobalDataTable.PrjSetDt.Select(" slno='" + SaleTypeV + "'");
                        foreach (DataRow dw in brDs)
                        {
                            try
                            {
                                srcSetting += 1;
                                if (srcSetting.ToString() == GlobalClass.GetSetting("CompSet", "SetBilId" + SaleTypeV.ToString().Trim(), "1"))
                                {
                                    // Both lists go to SalePrintMax together; ProgFrmClose then
                                    // runs through Invoke on the form's thread, and the return
                                    // stops any further row from being tried.
                                    SalePrintMax(dw["paths"].ToString().Trim(), se, spsno);
                                    this.Invoke(new MyDelegate(this.ProgFrmClose));
                                    return;
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.ToString());
                            }
                        }
                        // Same fallback as single mode: sale types 16 and 15 with no layouts of
                        // their own use the sale type 1 rows and SetBilId1.
                        if (srcSetting == 0 && (SaleTypeV == 16 || SaleTypeV == 15))
                        {
                            brDs = GlobalDataTable.PrjSetDt.Select(" slno='1'");
                            foreach (DataRow dw in brDs)
                            {
                                try
                                {
                                    srcSetting += 1;
                                    if (srcSetting.ToString() == GlobalClass.GetSetting("CompSet", "SetBilId1", "1"))
                                    {
                                        SalePrintMax(dw["paths"].ToString().Trim(), se, spsno);
                                        this.Invoke(new MyDelegate(this.ProgFrmClose));
                                        return;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.ToString());
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Unlike single mode, an error outside the per-row handlers is shown
                        // rather than dropped.
                        MessageBox.Show(ex.ToString());
                    }
                }
                else
                {
                    // Shown when no ticked row gave either list an id, for example when every row
                    // was skipped by the checks above.
                    MessageBox.Show("Select one bill to print", "Message", MessageBoxButtons.OK, MessageBoxIcon.Question);
                }
            }
        }
    }
}
