/*
 * Prints sale bills in one of two modes, chosen by whether PanelFind is shown. With the panel
 * hidden it prints the current bill. Any rows still in dtSales are first either passed to
 * callBfrSave or discarded along with their backup files. A layout row is then taken from
 * GlobalDataTable.PrjSetDt and handed to SbillPrint with the bill's LocIde or sysno. With the
 * panel shown it walks the dgvsale grid and gathers the ticked bills into comma lists and
 * "id~email" entries. When GlobalClass.IsExport is set it asks for missing addresses through
 * GetEmailId, then passes the lists and a chosen layout to SalePrintMax. In both modes the layout
 * is the Nth matching PrjSetDt row, with N read from a CompSet setting, and sale types 15 and 16
 * fall back to type 1 layouts.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class SalesSqlite : Form
    {
        #region Methods

        /// <summary>
        /// Reads txtbill, the grid and global settings, returns nothing, and reports results
        /// through message boxes or by calling the print routines.
        /// </summary>
        private void BtnPrintData()
        {
            // A hidden search panel means single-bill printing; a visible one means batch printing
            // of the ticked grid rows.
            if (PanelFind.Visible == false)
            {
                string billno = txtbill.Text;
                // billno was read before this step, so the save or discard below does not change
                // which bill number is checked.
                if (dtSales.Rows.Count > 0)
                {
                    // Yes hands the rows to callBfrSave; No clears them and deletes the two backup
                    // files for this branch, year and sale type.
                    if (MessageBox.Show(" Do You Want to Save ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        callBfrSave();
                    }
                    else
                    {
                        dtSales.Rows.Clear();
                        // Each name joins "Sale" or "SaleLog", GlobalBrID, GlobalAcYear, SaleTypeV
                        // and ".txt" before going through ActualPathForBackUpFile; for example
                        // branch 2, year 24 and type 1 give "Sale2241.txt".
                        System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile("Sale".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
                        System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile("SaleLog".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
                    }
                }
                // An empty bill number stops here, after the save prompt has already run.
                if (billno == "")
                {
                    MessageBox.Show("Bill no not specified");
                    return;
                }
                DataRow[] rw = null;
                int cnt = 0;
                // ActiveBillIds is a '?'-separated list of slid values that defaults to "1", and
                // its order decides the order in which layouts are counted.
                string[] Is = GlobalClass.GetSetting("CompSet", "ActiveBillIds", "1").Split('?');
                foreach (string s1 in Is)
                {
                    // A row must match both the slid from the list and the current sale type in
                    // slno.
                    rw = GlobalDataTable.PrjSetDt.Select("slid = '" + s1 + "' and slno='" + SaleTypeV + "'");
                    foreach (DataRow r in rw)
                    {
                        // cnt keeps counting across all ids, so it is the row's 1-based position
                        // among every matching layout; with ActiveBillIds "1?3", one row per id
                        // and SetBilId2 set to "2", sale type 2 prints the slid 3 row.
                        cnt++;
                        if (cnt.ToString() == GlobalClass.GetSetting("CompSet", "SetBilId" + SaleTypeV.ToString(), "1"))
                        {
                            // locIdeGlobal1 takes priority over sysnoGlobal1, and "0" or "" counts
                            // as unset; if both are unset nothing prints, but the method still
                            // returns.
                            if (locIdeGlobal1 != 0.ToString() && locIdeGlobal1 != "")
                            {
                                // SaleBill in QblDs is emptied so it holds no earlier rows when
                                // SbillPrint is called.
                                QblDs.Tables["SaleBill"].Rows.Clear();
                                SbillPrint(r["paths"].ToString().Trim(), locIdeGlobal1);
                            }
                            else if (sysnoGlobal1 != 0.ToString() && sysnoGlobal1 != "")
                            {
                                QblDs.Tables["SaleBill"].Rows.Clear();
                                SbillPrint(r["paths"].ToString().Trim(), sysnoGlobal1);
                            }
                            return;
                        }
                    }
                }
                // The fallback runs only when no layout at all exists for sale type 15 or 16; if
                // layouts exist but none reaches the configured position, the method ends without
                // printing or a message.
                if (cnt == 0 && (SaleTypeV == 16 || SaleTypeV == 15))
                {
                    foreach (string s1 in Is)
                    {
                        // The fallback uses type 1 layouts and the SetBilId1 position, counting up
                        // from zero because cnt is still 0 here.
                        rw = GlobalDataTable.PrjSetDt.Select("slid = '" + s1 + "' and slno='1'");
                        foreach (DataRow r in rw)
                        {
                            cnt++;
                            if (cnt.ToString() == GlobalClass.GetSetting("CompSet", "SetBilId1", "1"))
                            {
                                if (locIdeGlobal1 != 0.ToString() && locIdeGlobal1 != "")
                                {
                                    QblDs.Tables["SaleBill"].Rows.Clear();
                                    SbillPrint(r["paths"].ToString().Trim(), locIdeGlobal1);
                                }
                                else if (sysnoGlobal1 != 0.ToString() && sysnoGlobal1 != "")
                                {
                                    QblDs.Tables["SaleBill"].Rows.Clear();
                                    SbillPrint(r["paths"].ToString().Trim(), sysnoGlobal1);
                                }
                                return;
                            }

                        }
                    }
                    // Reached only when the fallback also found no layout at the configured
                    // position, and both ids are then cleared.
                    locIdeGlobal1 = "";
                    sysnoGlobal1 = "";
                }
            }
            else
            {
                // str1 collects "LocIde~email" entries and str collects "sysno~email" entries,
                // each in a fresh array of 9999 slots; a 10000th ready row of one kind would throw
                // IndexOutOfRangeException.
                str1 = new string[9999];
                str = new string[9999];
                // loideStr and sysnoStr are comma lists of ticked ids, while loideCnt and
                // exhsysnoCnt are the next free slots in str1 and str.
                string loideStr = "", sysnoStr = ""; ;
                int loideCnt = 0, exhsysnoCnt = 0;
                // Outside export mode reciveEmailIds is never assigned, so it stays "" for every
                // entry.
                string reciveEmailIds = "";
                int isReady = 0;
                int il1;
                for (il1 = 0; il1 < dgvsale.Rows.Count; il1++)
                {
                    // A LocIde of "0" marks a bill identified by its sysno, and any other value is
                    // used as the LocIde itself; the cell must not be null here.
                    if (dgvsale.Rows[il1].Cells["LocIde"].Value.ToString() == "0")
                    {
                        // A row counts as ticked when ColSelect holds "1", and rows with an empty
                        // sysno are skipped.
                        if (dgvsale.Rows[il1].Cells["ColSelect"].Value != null && dgvsale.Rows[il1].Cells["ColSelect"].Value.ToString() == 1.ToString() && dgvsale.Rows[il1].Cells["sysno"].Value.ToString() != "")
                        {

                            // The id joins sysnoStr before the e-mail step, so it stays in the
                            // list even if that step unticks the row and leaves it out of str.
                            if (sysnoStr == "")
                            {
                                sysnoStr = dgvsale.Rows[il1].Cells["sysno"].Value.ToString();

                            }
                            else
                            {
                                sysnoStr = sysnoStr + "," + dgvsale.Rows[il1].Cells["sysno"].Value.ToString();
                            }
                            // An empty or null fn_sysid becomes 0 before the party lookup in
                            // FMastersale.
                            int fn_sysid = 0;
                            if (dgvsale.Rows[il1].Cells["fn_sysid"].Value != null && dgvsale.Rows[il1].Cells["fn_sysid"].Value.ToString() != "")
                            {
                                fn_sysid = Convert.ToInt32(dgvsale.Rows[il1].Cells["fn_sysid"].Value.ToString());
                            }
                            DataRow[] drEmail = GlobalDataTable.FMastersale.Select("fn_sysid = '" + fn_sysid + "'");
                            int il = 0;
                            // In export mode every matching party row is visited, so with several
                            // matches the last one decides the address and isReady.
                            if (GlobalClass.IsExport == true)
                            {
                                foreach (DataRow r in drEmail)
                                {
                                    // A party with no stored address triggers GetEmailId, which
                                    // receives the name and town through GPartyName and
                                    // GPartyTown; the answer is read from GPartyEmail after the
                                    // modal dialog closes.
                                    if (r["email"].ToString() == "")
                                    {

                                        GlobalClass.GPartyName = r["Name"].ToString();
                                        GlobalClass.GPartyTown = r["Town"].ToString();
                                        GetEmailId g = new GetEmailId();
                                        g.ShowDialog();

                                        if (GlobalClass.GPartyEmail != "")
                                        {
                                            reciveEmailIds = GlobalClass.GPartyEmail;
                                            isReady = 1;
                                        }
                                        else
                                        {
                                            // Declining to give an address unticks the row and
                                            // marks it not ready.
                                            dgvsale.Rows[il1].Cells["ColSelect"].Value = 0.ToString();
                                            isReady = 0;
                                        }
                                    }
                                    else
                                    {
                                        reciveEmailIds = r["email"].ToString();
                                        isReady = 1;
                                    }
                                    // il records that at least one party row was found, which
                                    // stops the invoice-number prompt below from also running.
                                    il = 1;
                                }
                            }
                            // When no party is found, the dialog shows the invno cell as the name
                            // and an empty town.
                            if (il == 0 && GlobalClass.IsExport == true)
                            {
                                GlobalClass.GPartyName = dgvsale.Rows[il1].Cells["invno"].Value.ToString();
                                GlobalClass.GPartyTown = "";
                                GetEmailId g = new GetEmailId();
                                g.ShowDialog();
                                if (GlobalClass.GPartyEmail != "")
                                {
                                    reciveEmailIds = GlobalClass.GPartyEmail;
                                    isReady = 1;
                                }
                                else
                                {
                                    dgvsale.Rows[il1].Cells["ColSelect"].Value = 0.ToString();
                                    isReady = 0;
                                }
                            }
                            // Outside export no address is needed, so every ticked row is ready.
                            if (il == 0 && GlobalClass.IsExport == false)
                            {
                                isReady = 1;
                            }
                            if (isReady == 1)
                            {
                                // Each entry is the id, a tilde, then the address, which is empty
                                // outside export.
                                str[exhsysnoCnt] = dgvsale.Rows[il1].Cells["sysno"].Value.ToString() + "~" + reciveEmailIds;
                                exhsysnoCnt = exhsysnoCnt + 1;

                            }
                        }
                    }
                    else
                    {
                        // A null ColSelect is skipped here, whereas the sysno branch folds the
                        // null check into its tick test.
                        if (dgvsale.Rows[il1].Cells["ColSelect"].Value == null)
                        {
                            continue;
                        }

                        // These are the same steps as the sysno branch, applied to LocIde values,
                        // loideStr and str1.
                        if (dgvsale.Rows[il1].Cells["ColSelect"].Value.ToString() == 1.ToString() && dgvsale.Rows[il1].Cells["LocIde"].Value.ToString() != "")
                        {
                            if (loideStr == "")
                            {
                                loideStr = dgvsale.Rows[il1].Cells["LocIde"].Value.ToString();

                            }
                            else
                            {
                                loideStr = loideStr + "," + dgvsale.Rows[il1].Cells["LocIde"].Value.ToString();
                            }
                            int fn_sysid = 0;
                            if (dgvsale.Rows[il1].Cells["fn_sysid"].Value != null && dgvsale.Rows[il1].Cells["fn_sysid"].Value.ToString() != "")
                            {
                                fn_sysid = Convert.ToInt32(dgvsale.Rows[il1].Cells["fn_sysid"].Value.ToString());
                            }
                            DataRow[] drEmail = GlobalDataTable.FMastersale.Select("fn_sysid = '" + fn_sysid + "'");
                            int il = 0;
                            if (GlobalClass.IsExport == true)
                            {
                                foreach (DataRow r in drEmail)
                                {
                                    if (r["email"].ToString() == "")
                                    {
                                        GlobalClass.GPartyName = r["Name"].ToString();
                                        GlobalClass.GPartyTown = r["Town"].ToString();
                                        GetEmailId g = new GetEmailId();
                                        g.ShowDialog();
                                        if (GlobalClass.GPartyEmail != "")
                                        {
                                            reciveEmailIds = GlobalClass.GPartyEmail;
                                            isReady = 1;
                                        }
                                        else
                                        {
                                            dgvsale.Rows[il1].Cells["ColSelect"].Value = 0.ToString();
                                            isReady = 0;
                                        }
                                    }
                                    else
                                    {
                                        reciveEmailIds = r["email"].ToString();
                                        isReady = 1;
                                    }
                                    il = 1;
                                }
                            }
                            if (il == 0 && GlobalClass.IsExport == true)
                            {
                                GlobalClass.GPartyName = dgvsale.Rows[il1].Cells["invno"].Value.ToString();
                                GlobalClass.GPartyTown = "";
                                GetEmailId g = new GetEmailId();
                                g.ShowDialog();
                                if (GlobalClass.GPartyEmail != "")
                                {
                                    reciveEmailIds = GlobalClass.GPartyEmail;
                                    isReady = 1;
                                }
                                else
                                {
                                    dgvsale.Rows[il1].Cells["ColSelect"].Value = 0.ToString();
                                    isReady = 0;
                                }
                            }
                            if (il == 0 && GlobalClass.IsExport == false)
                            {
                                isReady = 1;
                            }
                            if (isReady == 1)
                            {
                                // Only ready rows reach str1, while loideStr already holds every
                                // ticked LocIde.
                                str1[loideCnt] = dgvsale.Rows[il1].Cells["LocIde"].Value.ToString() + "~" + reciveEmailIds;
                                loideCnt = loideCnt + 1;

                            }
                        }
                    }
                }
                // Nothing is printed unless at least one ticked row supplied an id.
                if (loideStr != "" || sysnoStr != "")
                {
                    try
                    {
                        DataRow[] rw = null;
                        int cnt = 0;
                        // Unlike single-bill mode, layouts here are filtered only by sale type
                        // with no ActiveBillIds check, and the position always comes from
                        // SetBilId1 whatever the sale type.
                        rw = GlobalDataTable.PrjSetDt.Select(" slno='" + SaleTypeV + "'");
                        foreach (DataRow r in rw)
                        {

                            // An exception for one layout row is shown and the loop moves on to
                            // the next row, with cnt still rising.
                            try
                            {
                                cnt++;

                                if (cnt.ToString() == GlobalClass.GetSetting("CompSet", "SetBilId1", "1"))
                                {
                                    // SalePrintMax receives the layout path and both comma lists,
                                    // and the str and str1 arrays stay filled in the fields.
                                    SalePrintMax(r["paths"].ToString().Trim(), loideStr, sysnoStr);
                                    // Invoke runs ProgFrmClose on the thread that owns the form,
                                    // and this branch calls it on every exit before any message
                                    // box.
                                    this.Invoke(new MyDelegate(ProgFrmClose));
                                    return;
                                }
                            }



                            catch (Exception ff)
                            {
                                this.Invoke(new MyDelegate(ProgFrmClose));
                                MessageBox.Show(ff.ToString());
                            }
                        }
                        // This is the same type 1 fallback as single-bill mode, entered only when
                        // no layout exists for sale type 15 or 16.
                        if (cnt == 0 && (SaleTypeV == 16 || SaleTypeV == 15))
                        {
                            rw = GlobalDataTable.PrjSetDt.Select(" slno='1'");
                            foreach (DataRow r in rw)
                            {

                                try
                                {
                                    cnt++;
                                    if (cnt.ToString() == GlobalClass.GetSetting("CompSet", "SetBilId1", "1"))
                                    {
                                        SalePrintMax(r["paths"].ToString().Trim(), loideStr, sysnoStr);
                                        this.Invoke(new MyDelegate(ProgFrmClose));
                                        return;
                                    }
                                }
                                catch (Exception ff)
                                {
                                    this.Invoke(new MyDelegate(ProgFrmClose));
                                    MessageBox.Show(ff.ToString());
                                }
                            }
                        }
                        // Reached when no row hit the configured position, including when the
                        // matching row threw.
                        this.Invoke(new MyDelegate(ProgFrmClose));
                        MessageBox.Show("Bill layout not found", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        // An exception outside the per-row handlers, such as from a Select, runs
                        // ProgFrmClose and shows the full exception text.
                        this.Invoke(new MyDelegate(ProgFrmClose));
                        MessageBox.Show(ex.ToString());
                    }

                }
                else
                {
                    // When no ids were ticked at all, ProgFrmClose still runs before the prompt.
                    this.Invoke(new MyDelegate(ProgFrmClose));
                    MessageBox.Show("Select one bill to print", "Message", MessageBoxButtons.OK, MessageBoxIcon.Question);

                }
            }
        }

        #endregion Methods
    }
}
