/*
 * Drives the counter check-out sales form, reloading its bill list through Display for the range
 * in MskFDt and MskTDt. The list is paged in 100-row windows tracked by GlobalFrom, GlobalTo and
 * GlobalTotRow. Crystal Reports come from two routes: the static Print loads a .rpt and previews
 * or prints by a button caption, and the menu reports pull rows into ReportDs tables with
 * FindDataServerF before calling GlobalClass.PrintPreview. PanelUsr serves both user and company
 * selection. PanelPeOrdTop.Text decides which id column CheckedIds and btnPrintUsr_Click use, so
 * the menu handler that opens the panel must set it first. Patient details are a filtered view
 * over dtInv.
 */
using DevComponents.Editors;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;


namespace Fenlevio.Reports
{
    public partial class CounterCheckOut : Form
    {
        /// <summary>
        /// Resolves BillPath through GlobalClass.ActualPathForReports and loads it; a failed load
        /// shows a message and returns without printing. The button's Text picks the mode: exactly
        /// "Preview" opens the viewer modally, and any other caption sends the report to the
        /// printer.
        /// </summary>
        static public void Print(DataView DvPrint, string BillPath, DevComponents.DotNetBar.ButtonX btn_Print, string MailTo)
        {
            ReportForm Rpt_Form = new ReportForm();
            CrystalDecisions.CrystalReports.Engine.ReportDocument crystalReport1 = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            string ReportPath = GlobalClass.ActualPathForReports(BillPath);

            try
            {
                crystalReport1.Load(ReportPath);
            }
            catch
            {
                MessageBox.Show("Check Report Path"); return;
            }

            crystalReport1.SetDataSource(DvPrint);
            Rpt_Form.crystalReportViewer1.ReportSource = crystalReport1;
            Rpt_Form.crystalReportViewer1.Refresh();
            if (btn_Print.Text == "Preview")
            {
                Fenlevio.LoginFrm.MenuForm tb = new LoginFrm.MenuForm();
                tb.AddTabPage("Preview");
                Rpt_Form.Text = BillPath;
                Rpt_Form.ShowDialog();
                crystalReport1.Refresh();
            }
            else
            {
                try
                {
                    // Prints one copy, collated, pages 1 through 9999. Any exception is shown with
                    // its full text instead of propagating to the caller.
                    crystalReport1.PrintToPrinter(1, true, 1, 9999);
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Shows the bill list report after tagging dtInv rows by payment, each only when its check
        /// box is ticked: Flag becomes 1 for non-zero Cash, 3 for non-zero Card and 2 for non-zero
        /// Credit. A missing .rpt file stops with a message before any row is touched.
        /// </summary>
        private void BillWiseSale(string ReportName)
        {
            string reppath = GlobalClass.ActualPathForReports(ReportName);

            if (!File.Exists(reppath))
            {
                MessageBox.Show("File not found - " + ReportName);
                return;
            }

            CrystalDecisions.CrystalReports.Engine.ReportDocument crystalReport1 = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

            if (chkcash.Checked)
            {
                DataRow[] dvV = dtInv.Select("Convert([Cash],System.Decimal) <> 0");
                foreach (DataRow r in dvV) { r["Flag"] = (1).ToString(); }
            }
            if (chkcard.Checked)
            {
                DataRow[] dvV = dtInv.Select("Convert([Card],System.Decimal) <> 0");
                foreach (DataRow r in dvV) { r["Flag"] = (3).ToString(); }
            }
            // Credit runs last, so a bill with both Cash and Credit non-zero ends with Flag 2 when
            // both boxes are ticked. Rows matching no ticked box keep their existing Flag.
            if (chkcrd.Checked)
            {
                DataRow[] dvV = dtInv.Select("Convert([Credit],System.Decimal) <> 0");
                foreach (DataRow r in dvV) { r["Flag"] = (2).ToString(); }
            }

            ReportForm Rpt_Form = new ReportForm();
            crystalReport1.Load(reppath);

            // Rows are sorted newest first by BillDtMDY. The report and viewer form are closed and
            // disposed once the modal viewer returns.
            DataView dvShow = new DataView(dtInv);
            dvShow.Sort = "BillDtMDY desc";
            crystalReport1.SetDataSource(dvShow);
            Rpt_Form.crystalReportViewer1.ReportSource = crystalReport1;
            Rpt_Form.crystalReportViewer1.Refresh();
            Rpt_Form.ShowDialog();
            crystalReport1.Refresh();
            crystalReport1.Close();
            crystalReport1.Dispose();
            Rpt_Form.Dispose();
        }

        /// <summary>
        /// SelectSysno is placed inside IN ( ), so after CheckedSysno it must hold a
        /// comma-separated sysno list. An empty string skips the update, but the list is still
        /// reloaded.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            CheckedSysno();
            if (SelectSysno != "")
            {
                SqlCommand cmdUpd = new SqlCommand("update invmaster set cntchk=1 where sysno in ( " + SelectSysno + ")", GlobalClassSqlSev.Sqlcon);
                cmdUpd.ExecuteNonQuery();
            }
            Display(MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString(), MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString());
        }
        /// <summary>
        /// Acts only when GlobalClass.SendVcType is non-zero. It resets paging to rows 1 to 100,
        /// sets both pickers to GlobalFrmDt and ticks credit and cash. It then clears SendVcType,
        /// so later visibility changes do nothing, and reloads through btnOk_Click.
        /// </summary>
        private void SaleRegister_VisibleChanged(object sender, EventArgs e)
        {
            if (GlobalClass.SendVcType != 0)
            {
                GlobalFrom = 1;
                GlobalTo = GlobalFrom + 99;
                // ParseExact throws FormatException if GlobalFrmDt does not match
                // GlobalClass.Formats. The invariant culture keeps the parse independent of
                // regional settings.
                MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                chkcrd.Checked = true; chkcash.Checked = true;
                GlobalClass.SendVcType = 0;
                btnOk_Click(sender, e);
                DgvSales.Dock = DockStyle.Fill;
            }
        }

        /// <summary>
        /// Either date picker's custom button reloads the list for the current range.
        /// </summary>
        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            Display(MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString(), MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString());
        }
        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            Display(MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString(), MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString());
        }
        private void DgvSales_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            PanelModifyVisible();
        }
        /// <summary>
        /// Opens the edit panel only when the current cell is in the Type or Mobile column; other
        /// columns return unchanged. The Type text maps back to the combo index (Credit 0, Cash 1,
        /// Card 2, UPI 3), the inverse of the index-plus-one in BtnSaveTrn_Click. An unrecognised
        /// text leaves the previous selection.
        /// </summary>
        private void PanelModifyVisible()
        {
            if (DgvSales.Columns["Type"].Index == DgvSales.CurrentCell.ColumnIndex || DgvSales.Columns["Mobile"].Index == DgvSales.CurrentCell.ColumnIndex)
            {
                #region
                if (DgvSales.CurrentRow.Cells["Type"].Value.ToString() == "Credit")
                {
                    cmbTranType.SelectedIndex = 0;
                }
                else if (DgvSales.CurrentRow.Cells["Type"].Value.ToString() == "Cash")
                {
                    cmbTranType.SelectedIndex = 1;
                }
                else if (DgvSales.CurrentRow.Cells["Type"].Value.ToString() == "Card")
                {
                    cmbTranType.SelectedIndex = 2;
                }
                else if (DgvSales.CurrentRow.Cells["Type"].Value.ToString() == "UPI")
                {
                    cmbTranType.SelectedIndex = 3;
                }
                // If the bill already has a mobile, the mobile box is locked and panelOtp is
                // shown. An empty mobile leaves the box editable and hides panelOtp.
                if (DgvSales.CurrentRow.Cells["Mobile"].Value != null && DgvSales.CurrentRow.Cells["Mobile"].Value.ToString() != "")
                {
                    txtSchemeMob.Enabled = false;
                    panelOtp.Visible = true;
                }
                else
                {
                    panelOtp.Visible = false;
                    txtSchemeMob.Enabled = true;
                }
                panelModify.Visible = true;
                #endregion
            }
            else
            {
                return;
            }
        }

        private void btnTop_Click(object sender, EventArgs e)
        {
            CurrentDateSaleData();
        }
        /// <summary>
        /// Reloads for the current picker range without changing GlobalFrom or GlobalTo.
        /// </summary>
        private void CurrentDateSaleData()
        {
            string FrmDate, ToDate;

            FrmDate = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
            ToDate = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
            Display(FrmDate, ToDate);
        }
        /// <summary>
        /// Advances the window by 100 only while rows remain past GlobalTo. With GlobalTotRow 250,
        /// 1 to 100 becomes 101 to 200, then 201 to 300. After that, 250 is not greater than 300,
        /// so further clicks do nothing.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (GlobalTotRow > GlobalTo)
            {
                GlobalFrom = GlobalTo + 1;
                GlobalTo = GlobalFrom + 99;
                Display(MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString(), MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString());
            }
        }
        /// <summary>
        /// Steps back 100 rows when GlobalFrom is at least 100: 201 to 300 becomes 101 to 200, then
        /// 1 to 100. From 1 the test fails and nothing happens.
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            if (GlobalFrom >= 100)
            {
                GlobalTo = GlobalFrom - 1;
                GlobalFrom = GlobalTo - 99;

                Display(MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString(), MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString());
            }
        }
        /// <summary>
        /// Jumps to a window ending at GlobalTotRow and starting 100 before it; with 250 rows the
        /// window is 150 to 250.
        /// </summary>
        private void btnEnd_Click(object sender, EventArgs e)
        {
            GlobalFrom = GlobalTotRow - 100;
            GlobalTo = GlobalTotRow;
            Display(MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString(), MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString());
        }
        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, MskTDt);
        }
        #region Save
        /// <summary>
        /// Enter in the To date reloads the list for the current range.
        /// </summary>
        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                Display(MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString(), MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString());
            }
        }
        #endregion Save
        private void chkcash_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkcash);
        }
        private void chkcrd_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkcrd);
        }
        private void chkcard_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkcard);
        }

        /// <summary>
        /// Display is called with no dates before dvstkInv is checked. The report goes to
        /// GlobalClass.prnt only when dvstkInv's table has rows.
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            Display();
            if (dvstkInv.Table.Rows.Count > 0)
            {
                GlobalClass.prnt(dvstkInv, "GroupHerderSaleRpt.rpt", btn_Print, "");
            }
        }

        /// <summary>
        /// A right click swaps btn_Print's caption between "Group Sale Print Preview" and "Group
        /// Sale Print"; this is the button handed to GlobalClass.prnt.
        /// </summary>
        private void btn_Print_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (btn_Print.Text != "Group Sale Print Preview")
                {
                    btn_Print.Text = "Group Sale Print Preview";
                }
                else
                {
                    btn_Print.Text = "Group Sale Print";
                }
            }
        }

        private void detailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BillWiseSale("SalesDelyDtls.rpt");
        }

        /// <summary>
        /// panelEnd stays disabled for as long as PanelUsr is visible.
        /// </summary>
        private void PanelUsr_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelUsr.Visible)
            {
                panelEnd.Enabled = false;
            }
            else
            {
                panelEnd.Enabled = true;
            }
        }
        private void txtFind_ButtonCustom2Click(object sender, EventArgs e)
        {
            PanelUsr.Visible = false;
        }
        /// <summary>
        /// Same drag scheme as panelModify, but it moves PanelUsr, using the same shared Dragging
        /// and dragposition fields.
        /// </summary>
        private void PanelPeOrdTop_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }
        private void PanelPeOrdTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                PanelUsr.Location = new Point((PanelUsr.Location.X - dragposition.X) + Cursor.Position.X, (PanelUsr.Location.Y - dragposition.Y) + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }
        private void PanelPeOrdTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }
        /// <summary>
        /// Builds a comma-separated id list from rows whose ColSelectP value is "1" and whose id
        /// cell is non-empty. It uses userid under "Select User", mfgid under "Select Company", and
        /// returns "" for any other header. For example, ticked rows with ids 4 and 7 give "4,7",
        /// which callers put inside SQL IN ( ).
        /// </summary>
        private string CheckedIds()
        {
            string aa = "";
            for (int i = 0; i < DGVusr.Rows.Count; i++)
            {
                if (PanelPeOrdTop.Text == "Select User")
                {
                    if (DGVusr.Rows[i].Cells["ColSelectP"].Value != null && DGVusr.Rows[i].Cells["ColSelectP"].Value.ToString() == (1).ToString() && DGVusr.Rows[i].Cells["userid"].Value.ToString() != "")
                    {
                        if (aa == "")
                        {
                            aa = DGVusr.Rows[i].Cells["userid"].Value.ToString();
                        }
                        else
                        {
                            aa = aa + "," + DGVusr.Rows[i].Cells["userid"].Value.ToString();
                        }
                    }
                }
                else if (PanelPeOrdTop.Text == "Select Company")
                {
                    if (DGVusr.Rows[i].Cells["ColSelectP"].Value != null && DGVusr.Rows[i].Cells["ColSelectP"].Value.ToString() == (1).ToString() && DGVusr.Rows[i].Cells["mfgid"].Value.ToString() != "")
                    {
                        if (aa == "")
                        {
                            aa = DGVusr.Rows[i].Cells["mfgid"].Value.ToString();
                        }
                        else
                        {
                            aa = aa + "," + DGVusr.Rows[i].Cells["mfgid"].Value.ToString();
                        }
                    }
                }
            }
            return aa;
        }
        /// <summary>
        /// An empty selection stops with a message. The user branch lists the chosen users' sales
        /// and then runs SaleStock. The company branch joins through invtran, batchinfo and
        /// stockinfo to mfgmast, so a bill yields one row per matching line item.
        /// </summary>
        private void btnPrintUsr_Click(object sender, EventArgs e)
        {
            if (CheckedIds() == "")
            {
                MessageBox.Show("Select one", "Message"); return;
            }
            if (PanelPeOrdTop.Text == "Select User")
            {
                string BillDtFrom, BillDtTo;
                string FldUsrSale;

                BillDtFrom = GlobalClass.m2mmDate(MskFDt.Value.ToShortDateString());
                BillDtTo = GlobalClass.m2mmDate(MskTDt.Value.ToShortDateString());
                // cacr 1 reports as Credit, 2 as Cash and every other value as Card; name is kept
                // only for credit bills. Rows are ordered by username, then cacr, name and invno.
                FldUsrSale = "select '0' as locide, invno, convert(nvarchar(10),invdt,101) as invdt, invamt,case when cacr =1 then 'Credit' when cacr =2 then 'Cash' else 'Card' end  sltype, case when cacr = 1 then name else '' end name,addr1,orderno, username,userid from invmaster, userinfo where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.vctype in (1,16) and invmaster.invdt >= '" + BillDtFrom + "' and invmaster.usrid=userinfo.userid and invmaster.invdt <= '" + BillDtTo + "'and userid in (" + CheckedIds() + ")  order by username, cacr, name, invno";

                string[] flds = { "invno", "invdt", "invamt", "sltype", "name", "addr1", "orderno", "username", "userid" };
                ReportDs.Tables["SaleDetails"].Rows.Clear();
                DtSaleDtl = new DataTable();
                // FindDataServerF fills the cleared SaleDetails table of ReportDs using the listed
                // fields. DtSaleDtl and dvSaleDtl are form fields and are replaced on every run.
                DtSaleDtl = GlobalClass.FindDataServerF(FldUsrSale, flds, ReportDs.Tables["SaleDetails"], 1);
                dvSaleDtl = new DataView(DtSaleDtl);

                if (DtSaleDtl.Rows.Count > 0)
                {
                    GlobalClass.PrintPreview(dvSaleDtl, "UsrSalesDtls.rpt");
                }
                SaleStock();
            }
            else if (PanelPeOrdTop.Text == "Select Company")
            {
                string BillDtFrom, BillDtTo;
                string FldUsrSale;

                BillDtFrom = GlobalClass.m2mmDate(MskFDt.Value.ToShortDateString());
                BillDtTo = GlobalClass.m2mmDate(MskTDt.Value.ToShortDateString());
                FldUsrSale = "select '0' as locide, invno, convert(nvarchar(10),invdt,101) as invdt, invamt,case when cacr =1 then 'Credit' when cacr =2 then 'Cash' else 'Card' end  sltype, case when cacr = 1 then name else '' end name,addr1,orderno, mfgname,mfgmast.mfgid from mfgmast,invmaster,invtran,batchinfo,stockinfo where Invmaster.Sysno=Invtran.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and mfgmast.mfgid = stockinfo.mfgid and  invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.vctype in(1,16) and invmaster.invdt >= '" + BillDtFrom + "' and  invmaster.invdt <= '" + BillDtTo + "'and mfgmast.mfgid in (" + CheckedIds() + ")  order by mfgmast.mfgid, cacr, name, invno";
                string[] flds = { "invno", "invdt", "invamt", "sltype", "name", "addr1", "orderno", "mfgname", "mfgid" };
                ReportDs.Tables["SaleDetails"].Rows.Clear();
                DtSaleDtl = new DataTable();
                DtSaleDtl = GlobalClass.FindDataServerF(FldUsrSale, flds, ReportDs.Tables["SaleDetails"], 1);
                dvSaleDtl = new DataView(DtSaleDtl);

                if (DtSaleDtl.Rows.Count > 0)
                {
                    GlobalClass.PrintPreview(dvSaleDtl, "SalesDelyDtls.rpt");
                }
            }
        }
        /// <summary>
        /// Clicking the ColSelectP header hands the grid to GlobalClass.AllCheck for that column.
        /// </summary>
        private void DGVusr_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == DGVusr.Columns["ColSelectP"].Index)
            {
                GlobalClass.AllCheck(DGVusr, "ColSelectP");
            }
        }

        private void SaleRegister_Shown(object sender, EventArgs e)
        {
            MskFDt.Focus();
        }

        private void btnPrntClose_Click(object sender, EventArgs e)
        {
            PanelUsr.Visible = false;
        }

        private void dateWiseStocksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaleStock();
        }

        private void ProgFrmClose()
        {
            prg1.Close();
        }
        /// <summary>
        /// Runs the DatewiseStocks procedure for the branch and date range into the DateWiseStocks
        /// table of ReportDs. It closes the progress form prg1 before previewing, and shows no
        /// preview when no rows come back.
        /// </summary>
        private void SaleStock()
        {
            string BillDtFrom, BillDtTo;
            string FldUsrSale;

            BillDtFrom = GlobalClass.m2mmDate(MskFDt.Value.ToShortDateString());
            BillDtTo = GlobalClass.m2mmDate(MskTDt.Value.ToShortDateString());
            FldUsrSale = "exec DatewiseStocks '" + GlobalClass.GlobalBrID + "','" + BillDtFrom + "','" + BillDtTo + "'";

            string[] flds = { "Frmdt", "Todt", "prdname", "prdpack", "unitid", "slqty", "slamt", "clstk" };
            ReportDs.Tables["DateWiseStocks"].Rows.Clear();
            DataTable dtUsrwisesale = new DataTable();

            dtUsrwisesale = GlobalClass.FindDataServerF(FldUsrSale, GlobalClass.fldsD, ReportDs.Tables["DateWiseStocks"], 1);
            DataView dvUsrwisesale = new DataView(dtUsrwisesale);
            // Invoke runs ProgFrmClose on the thread that owns the form and waits for it, so prg1
            // is closed before the preview opens.
            this.Invoke(new MyDelegate(ProgFrmClose));
            if (dtUsrwisesale.Rows.Count > 0)
            {
                GlobalClass.PrintPreview(dvUsrwisesale, "DateWiseSaleStock.rpt");
            }
        }

        private void machineWiseSaleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DateWiseSalesSummary();
        }
        /// <summary>
        /// Builds the same sale listing as the user branch of btnPrintUsr_Click, but for all users.
        /// name, addr1 and orderno are blanked unless the bill is credit (cacr 1).
        /// </summary>
        private void DateWiseSalesSummary()
        {
            string BillDtFrom, BillDtTo;
            string FldUsrSale;

            BillDtFrom = GlobalClass.m2mmDate(MskFDt.Value.ToShortDateString());
            BillDtTo = GlobalClass.m2mmDate(MskTDt.Value.ToShortDateString());
            FldUsrSale = "select '0' as locide, invno, convert(nvarchar(10),invdt,101) as invdt, invamt,case when cacr =1 then 'Credit' when cacr =2 then 'Cash' else 'Card' end  sltype, case when cacr = 1 then name else '' end name, case when cacr = 1 then addr1 else '' end  addr1,case when cacr = 1 then orderno else '' end  orderno, username,userid from invmaster, userinfo where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.vctype in (1,16) and invmaster.invdt >= '" + BillDtFrom + "' and invmaster.usrid=userinfo.userid and invmaster.invdt <= '" + BillDtTo + "'  order by username, cacr, name, invno";
            string[] flds = { "invno", "invdt", "invamt", "sltype", "name", "addr1", "orderno", "username", "userid" };
            ReportDs.Tables["SaleDetails"].Rows.Clear();
            DtSaleDtl = new DataTable();
            DtSaleDtl = GlobalClass.FindDataServerF(FldUsrSale, GlobalClass.fldsD, ReportDs.Tables["SaleDetails"], 1);
            dvSaleDtl = new DataView(DtSaleDtl);
            this.Invoke(new MyDelegate(ProgFrmClose));
            if (DtSaleDtl.Rows.Count > 0)
            {
                GlobalClass.PrintPreview(dvSaleDtl, "DateWiseSalesSummary.rpt");
            }
        }
        /// <summary>
        /// Switches PanelUsr to company selection: the shared manufacturer table is bound to
        /// DGVusr, and the header is set to "Select Company", which CheckedIds and
        /// btnPrintUsr_Click test. DtMfgSignComp receives a copy filtered to the current branch,
        /// while the grid shows the unfiltered table.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            GlobalClass.AddManufacturers();
            PanelUsr.Visible = true;
            DGVusr.DataSource = null;
            DGVusr.DataSource = GlobalDataTable.Manufacture;
            PanelPeOrdTop.Text = "Select Company";
            DataView dv = new DataView(GlobalDataTable.Manufacture);
            DtMfgSignComp = new DataTable();
            dv.RowFilter = "Brnid =" + GlobalClass.GlobalBrID;
            DtMfgSignComp = dv.ToTable();

            // The named columns exist only once binding has produced them. The listed internal
            // columns are hidden, and mfgname is widened to 250 pixels and titled Name.
            if (DGVusr.Columns.Count > 0)
            {
                DGVusr.Columns["mfgid"].Visible = false; DGVusr.Columns["divid"].Visible = false; DGVusr.Columns["brnid"].Visible = false; DGVusr.Columns["cmptype"].Visible = false; DGVusr.Columns["compmess"].Visible = false; DGVusr.Columns["billdes"].Visible = false; DGVusr.Columns["ricnt"].Visible = false; DGVusr.Columns["ticnt"].Visible = false; DGVusr.Columns["sicnt"].Visible = false; DGVusr.Columns["rtcnt"].Visible = false; DGVusr.Columns["shid"].Visible = false; DGVusr.Columns["show"].Visible = false; DGVusr.Columns["disper"].Visible = false;
                DGVusr.Columns["mfgname"].Width = ((250));
                DGVusr.Columns["mfgname"].HeaderText = "Name";
            }
        }

        /// <summary>
        /// Any visibility change of panelPataint, showing or hiding, closes an open PanelUsr.
        /// </summary>
        private void panelPataint_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelUsr.Visible)
            {
                PanelUsr.Visible = false;
            }
        }

        /// <summary>
        /// Builds DvPatient over dtInv, keeping rows where any of name, addr1 or orderno is
        /// non-empty and sorting by those three. The patient grid and btnPPreview_Click both read
        /// this view.
        /// </summary>
        private void pataintWiseSaleDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GlobalClass.CtrlSizeLocation(panelPataint, 313, 272, 32, 21);
            DvPatient = new DataView(dtInv);
            DvPatient.RowFilter = "name<>'' or addr1<>'' or orderno<>''";
            DvPatient.Sort = "name,addr1,orderno";
            panelPataint.Visible = true;
            dgvPatient.DataSource = DvPatient;
            ShowPatient();

        }
        /// <summary>
        /// Relabels, sizes and hides columns only when rows exist, since the named columns come
        /// from binding; with no rows the grid is unbound instead.
        /// </summary>
        private void ShowPatient()
        {
            if (dgvPatient.Rows.Count > 0)
            {
                dgvPatient.Columns["sysno"].Visible = false;
                dgvPatient.Columns["name"].HeaderText = "Bill Name";
                dgvPatient.Columns["addr1"].HeaderText = "Patient";
                dgvPatient.Columns["orderno"].HeaderText = "URN";
                dgvPatient.Columns["name"].Width = ((80));
                dgvPatient.Columns["orderno"].Width = ((120));
                dgvPatient.Columns["addr1"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                dgvPatient.Columns["frmdt"].Visible = false;
                dgvPatient.Columns["sysno"].Visible = false;
                dgvPatient.Columns["todt"].Visible = false; dgvPatient.Columns["vctype"].Visible = false; dgvPatient.Columns["flag"].Visible = false; dgvPatient.Columns["Contact"].Visible = false; dgvPatient.Columns["Card"].Visible = false;
                dgvPatient.Columns["Credit"].Visible = false; dgvPatient.Columns["Cash"].Visible = false;
                dgvPatient.Columns["Date"].Visible = false; dgvPatient.Columns["Invoice No"].Visible = false; dgvPatient.Columns["Invamt"].Visible = false;
                dgvPatient.Columns["CardNo"].Visible = false; dgvPatient.Columns["Town"].Visible = false;
                dgvPatient.Columns["BillDtMDY"].Visible = false;
                dgvPatient.ColumnHeadersVisible = true;
            }
            else
            {
                dgvPatient.DataSource = null;
            }
        }

        /// <summary>
        /// Previews the filtered patient rows with the same SalesDelyDtls.rpt that the bill-wise
        /// details menu uses.
        /// </summary>
        private void btnPPreview_Click(object sender, EventArgs e)
        {
            if (DvPatient.Count > 0)
            {
                GlobalClass.PrintPreview(DvPatient, "SalesDelyDtls.rpt");
            }
        }

        /// <summary>
        /// Closing hides the panel and clears the three patient search boxes.
        /// </summary>
        private void btnPClose_Click(object sender, EventArgs e)
        {
            panelPataint.Visible = false;
            ResetPatient();
        }
        private void ResetPatient()
        {
            txtBillName.Text = ""; txtPataintName.Text = ""; txtUrnNo.Text = "";
        }
    }
}
