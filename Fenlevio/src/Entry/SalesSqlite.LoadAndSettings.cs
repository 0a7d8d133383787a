/*
 * Prepares the sales invoice form when it loads. It paints panels, grids and labels with one theme
 * colour read from settings, limits both date pickers to the open accounting year, and shows or
 * hides controls according to global flags. It copies the pending sale type into SaleTypeV and
 * resets the global to 0; type 15 then needs a manufacturer list for the branch and stops early if
 * there is none. UserSecurity locks editing of an invoice older than the user's allowed number of
 * days. CompDefSetting applies the stored company defaults to the cash/credit, sale-type and tax
 * combos.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Excel = Microsoft.Office.Interop.Excel;
namespace Fenlevio.Entry
{
    public partial class SalesSqlite : Form
    {
        /// <summary>
        /// Setup runs top to bottom, and the steps from Clear(false) onward run only when the
        /// sale-type 15 branch does not return early, so that path leaves the form uncleared and
        /// its column widths unset.
        /// </summary>
        private void SALE_INFORMATION_Load(object sender, EventArgs e)
        {
            // Every colour line reads the three ColorR/ColorG/ColorB settings again, with defaults
            // giving RGB(139,181,214) at full opacity; a non-numeric stored value makes
            // Convert.ToInt32 throw, and a component outside 0–255 makes Color.FromArgb throw, so
            // one bad setting stops the whole load here.
            ribbonBar1.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            PanelPButton.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            paneltop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelPrd.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvPrd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvBatch.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvsale.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvParty.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGVSaleInv.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_InvTax.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelSubTot.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelbutn.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PaneOldInv.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelDrNote.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelend.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelcr.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelNewParty.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelBillNo.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelPhoto.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelSalesMan.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelSales.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvSalesMan.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            
            lblTaxPB.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            lblStockB.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            txtPrdRemrk.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            lblTaxP.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            labelX13.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            lblStock.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            lblMfg.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            lblRack.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            
            // This panel is coloured through Style.BackColor, not Style.BackColor1.Color as the
            // other panels are.
            PanelGrpSbil.Style.BackColor =  Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));


            txtnote.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelRemarks.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            GlobalClass.GridCellDecimal(ColFree);
            GlobalClass.GridCellDecimal(ColQnty);
            GlobalClass.DgvClmSortDisable(DGVSaleInv);
            // Centres the checklist panel as if it were 300 by 300: on a 1000 by 700 form it lands
            // at (350, 200) before the size helper is applied.
            PanelChkLDgv.Location = new Point((Width - 300) / 2, (Height - 300) / 2);
            GlobalClass.CtrlSizeLocation(PanelChkLDgv, 200, 250);
            GlobalClass.CtrlSizeLocation(PanelParty, 300, 181);
            // Both pickers are bounded by the accounting year's first and last dates, parsed
            // exactly with GlobalClass.Formats in the invariant culture; a stored date in any
            // other layout makes ParseExact throw.
            MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            // In the current accounting year both pickers default to today; in any other year both
            // start on that year's last date.
            if ((GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow))
            {
                MskFDt.Value = DateTime.Now;
                MskTDt.Value = DateTime.Now;
            }
            else
            {
                MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            }
            //****Display PurchAse Rate IN SalesEntry****//
            if ((GlobalClass.DisplayPRateInSales == false))
                this.lblInvDiry.Visible = false;
            else
                this.lblInvDiry.Visible = true;

            // The salesman box and its label are shown or hidden together by AllowSmanInfo.
            if ((GlobalClass.AllowSmanInfo == false))
            {
                txtSalesMan.Visible = false;
                lblSman.Visible = false;
            }
            else
            {
                txtSalesMan.Visible = true;
                lblSman.Visible = true;
            }

            // Product names in the invoice grid cannot be typed over in the cell.
            DGVSaleInv.Columns["ColPrdName"].ReadOnly = true;
            // The global sale type is read once into SaleTypeV and set back to 0, so a later form
            // that opens without setting it starts from type 0; type 3 hides the Sale entry of the
            // sale-type menu.
            SaleTypeV = GlobalClass.SaleType;
            GlobalClass.SaleType = 0;
            if (SaleTypeV == 3)
            {
                cmStype.Items["SaleToolStripMenuItem"].Visible = false;
            }
            else
            {
                cmStype.Items["SaleToolStripMenuItem"].Visible = true;
            }
            //Settings
            if (GlobalClass.GlobalUserType == 1.ToString())
            {
                // Column-setting customisation is enabled only when the user-type string is
                // exactly "1".
                cmStype.Items["CustClmSetting"].Enabled = true;
            }
            else
            {
                cmStype.Items["CustClmSetting"].Enabled = false;
            }
            //Supper Stockiest-View
            if (SaleTypeV == 15)
            {
                // The shared Manufacture table is filtered, not copied: for branch 4 the filter
                // becomes "BRNID='4' AND CmpType=2", sorted by MfgName.
                DataView dv = new DataView(GlobalDataTable.Manufacture);
                dv.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'";
              
                dv.RowFilter += " AND CmpType=2";
                dv.Sort = "MfgName";
                cmbCatagory.DataSource = dv;

                cmbCatagory.ValueMember = "Mfgid";
                cmbCatagory.DisplayMember = "MfgName";
                // With at least one match the category combo is shown on its first entry; with
                // none, a message is shown, TabPageName and SendVcType are set to "Company Wise
                // Sales" and 100, and the load returns.
                if (dv.Count > 0)
                {
                    cmbCatagory.Visible = true;
                    cmbCatagory.SelectedIndex = 0;
                }
                else
                {
                    MessageBox.Show("Supper stockist not present", "Message", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    GlobalClass.TabPageName = "Company Wise Sales";
                    GlobalClass.SendVcType = 100;
                    
                    return;
                    
                }
            }
            else
            {
                cmbCatagory.Visible = false;
            }
            // These calls come last so they act on controls that are already coloured, bounded and
            // shown or hidden; flgConfig is reset to 0 after the column widths are set.
            this.Clear(false);
            GlobalClass.Qview("2001", "Invoice Entry","Invoice Entry");
            SetClmWidth();
            flgConfig = 0;
            SetGridColor(DGVSaleInv);
        }

        /// <summary>
        /// Locks or unlocks editing by comparing the invoice's age with the user's allowed days.
        /// The limit comes from the first row of the user-menu table for this user, branch, menu
        /// text 'Invoice Entry' and command 'SaleInvClick'. With no such row, NoDays stays 0, so
        /// any invoice a whole day old or more is locked.
        /// </summary>
        private void UserSecurity(DateTime InvoiceDate, DateTime CurrentDate)
        {
            int NoVoch = 0;
            int NoDays = 0;
            DataTable UsrDt = GlobalDataTable.UsrMnuDt;
            // User and branch ids go into the filter unquoted, as numbers; the menu text and
            // command are matched as quoted strings.
            DataRow[] dr = GlobalDataTable.UsrMnuDt.Select("usrid=" + GlobalClass.GlobalUserID + " and brnid = " + GlobalClass.GlobalBrID + " and menutxt ='Invoice Entry'  and menucmnd='SaleInvClick'");
            if (dr.Length > 0)
            {
                // An empty or non-numeric NoVoch or NoDays cell makes Convert.ToInt32 throw.
                NoVoch = Convert.ToInt32(dr[0]["NoVoch"].ToString());
                NoDays = Convert.ToInt32(dr[0]["NoDays"].ToString());
            }

            DateTime d1 = InvoiceDate;
            DateTime d2 = CurrentDate;
            // TimeSpan.Days counts whole days only, so times of day matter: an invoice at 18:00 on
            // the 1st checked at 09:00 on the 5th is 3 days 15 hours old, so t.Days is 3; an
            // invoice dated after the current date gives a negative count and stays editable.
            TimeSpan t = d2.Subtract(d1);

            // The limit is exclusive of its own value: with NoDays 4, an age of 4 days stays
            // editable and 5 locks the top panel, the grid and the save button.
            if (t.Days > NoDays)
            {
                paneltop.Enabled = false;
                DGVSaleInv.ReadOnly = true;
                btnsave.Visible = false;
            }
            else
            {
                // The else branch restores all three controls, so calling this again for a newer
                // invoice undoes an earlier lock.
                paneltop.Enabled = true;
                DGVSaleInv.ReadOnly = false;
                btnsave.Visible = true;
            }
        }

        /// <summary>
        /// Applies company defaults from the CompSet section to the sale combos and their enabling
        /// check boxes.
        /// </summary>
        private void CompDefSetting()
        {
            // SaleCashCredit and SaleCmbTax are stored 1-based and shifted down by one (a stored 1
            // selects the first item), while SaleStype is stored 0-based and used as is; a
            // non-numeric setting makes Convert.ToInt32 throw.
            cmbcrd.SelectedIndex = Convert.ToInt32((GlobalClass.GetSetting("CompSet", "SaleCashCredit", "1")))-1;
            cmbstype.SelectedIndex = Convert.ToInt32((GlobalClass.GetSetting("CompSet", "SaleStype", "0"))); ;
            cmbsale.SelectedIndex = Convert.ToInt32((GlobalClass.GetSetting("CompSet", "SaleCmbTax", "1")))-1; ;
            // Only an exact stored "1" counts as visible; any other value unticks the box and
            // disables the sale-type combo.
            if (GlobalClass.GetSetting("CompSet", "StypeVisible", "1") == "1")
            {
                chkStype.Checked = true;
                cmbstype.Enabled = true;
            }
            else
            {
                chkStype.Checked = false;
                cmbstype.Enabled = false;
            }

            // The tax-type check box and combo follow the same rule as the sale-type pair above,
            // driven by TaxTypeVisible.
            if (GlobalClass.GetSetting("CompSet", "TaxTypeVisible", "1") == "1")
            {
                chkTaxType.Checked = true;
                cmbsale.Enabled = true;
            }
            else
            {
                chkTaxType.Checked = false;
                cmbsale.Enabled = false;
            }
        }
    }
}
