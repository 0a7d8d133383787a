/*
 * Handles the events of the PharmaPos point-of-sale form: saving the bill print format, moving key
 * by key through the product entry fields, starting up the form, reloading a past invoice,
 * switching between MRP and retail-rate billing, and filling the quick customer buttons.
 * PharmaPos_Load must run first. It copies GlobalClass settings into the controls, fills
 * dtUsermenu and Fn_sysidCash, bounds the date pickers by the financial year, and finally opens
 * the shared GlobalClassSqlSev.Sqlcon connection that the SqlCommand in txtBillFormatName_Leave
 * needs. GlobalClass.POSON is shared state: PharmaPos_Load reads it to style the screen, and
 * RetRateChange flips it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using System.Globalization;
using System.Drawing.Imaging;
using DevComponents.DotNetBar.Controls;
using System.Web.Script.Serialization;
using Fenlevio.Admin;

namespace Fenlevio.Entry
{
    public partial class PharmaPos
    {

        /// <summary>
        /// Runs when the print-format box loses focus. A blank entry shows a message and returns
        /// with nothing saved. Otherwise ".rpt" is appended and the name is resolved through
        /// GlobalClass.ActualPathForReports. Only when that file exists is the name written to
        /// prjset and copied into GlobalClass.PosBillFormatName, so the running session prints with
        /// it at once. A missing file leaves both the stored value and the cached value unchanged.
        /// </summary>
        private void txtBillFormatName_Leave(object sender, EventArgs e)
        {
            if (txtBillFormatName.Text.Trim() == "")
            {
                MessageBox.Show("Print File Should Not Be Blank.", "");
                return;
            }
            if (File.Exists(GlobalClass.ActualPathForReports(txtBillFormatName.Text.Trim() + ".rpt")) == true)
            {
                // ExecuteNonQuery needs Sqlcon to be open already; PharmaPos_Load opens it at its
                // end when it is closed. If no prjset row matches this branch and sname
                // PosBillFormatName, the update changes no rows, yet the cached GlobalClass value
                // below is still replaced.
                SqlCommand cmd = new SqlCommand("update prjset set paths=@paths where brnid='" + GlobalClass.GlobalBrID + "' and sname= 'PosBillFormatName'",GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@paths", txtBillFormatName.Text.Trim());
                cmd.ExecuteNonQuery();
                GlobalClass.PosBillFormatName = txtBillFormatName.Text.Trim();
            }
            else
            {
                MessageBox.Show("Print File " + txtBillFormatName.Text.Trim() + " Not Found.", "");
            }
        }


        private void lblBillNo_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Recomputes the discount amounts through UpdSlDiscamt as soon as focus leaves the
        /// discount box, so a value typed there is applied without any other action.
        /// </summary>
        private void txtdsc_Leave(object sender, EventArgs e)
        {
            UpdSlDiscamt();
        }


        private void panelTotAmt_DoubleClick(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Each KeyPress handler below follows one pattern. GlobalClass.LockCharacter sees the key
        /// first, then GlobalClass.navi receives it together with the next control. Taken together
        /// they form the entry order numPRate, numSaleRate, numMrp, numTrRate, numStkRate,
        /// numOpStk, plus a separate chain txtUnit, txtBox, txtHSNCode. Changing the second
        /// argument here changes that order.
        /// </summary>
        private void numTrRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, numStkRate);
        }


        /// <summary>
        /// numMrp passes on to numTrRate, which sits after numSaleRate's target in the chain.
        /// </summary>
        private void numMrp_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, numTrRate);
        }


        private void numStkRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, numOpStk);
        }


        private void numSaleRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, numMrp);
        }


        /// <summary>
        /// numPRate is the head of the rate chain and hands on to numSaleRate.
        /// </summary>
        private void numPRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, numSaleRate);
        }


        /// <summary>
        /// txtUnit heads the second chain, leading to txtBox and then txtHSNCode.
        /// </summary>
        private void txtUnit_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtBox);
        }


        private void txtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtHSNCode);
        }


        /// <summary>
        /// Sets the form up once, before any other handler. It applies feature flags to control
        /// visibility, loads the menu limits and the cash ledger id, styles grids and panels with
        /// the configured colour, bounds every date picker by the financial year, and clears the
        /// entry area with Clear(false). It then runs the AMC check and ends by making sure the
        /// shared SQL connection is open.
        /// </summary>
        private void PharmaPos_Load(object sender, EventArgs e)
        {
            GlobalClass.Timer1Enable = false;



            // ReSetColumn runs only when the sale grid lacks ColSplDisAmt, so a grid that already
            // has that column keeps its layout.
            if (DGVSaleInv.Columns.Contains("ColSplDisAmt") == false)
            {
                ReSetColumn();
            }

            if (GlobalClass.ShowDoctorName == true)
                txtDoctorName.Visible = true;
            else
                txtDoctorName.Visible = false;

            if (GlobalClass.AlowFarma == true)
            {
                txtPatient.WatermarkText = "Patient's Name";
            }

            GlobalClass.batchOrderSale = GlobalClass.SetSaleBatchOrdering();

            cmbstype.SelectedIndex = 0;

            SetClmWidth();
            if (GlobalClass.CompulsorySalesManName == true)
            {
                this.txtSalesMan.Visible = true;
            }
            // Fill appends rows to dtUsermenu instead of replacing them. The rows hold novoch and
            // nodays for this user's "Pharma Single Pos" menu entry in the current branch, and the
            // table stays empty when no such entry exists.
            SqlDataAdapter da = new SqlDataAdapter("select novoch,nodays from usrmenu where usrid=" + GlobalClass.GlobalUserID + " and brnid = " + GlobalClass.GlobalBrID + " and menutxt ='Pharma Single Pos'  and menucmnd='PharmaSingleClick'", GlobalClassSqlSev.Sqlcon);
            da.Fill(dtUsermenu);

            FetchPRD();

            DataTable dtf = new DataTable();
            // Looks up the cash-in-hand ledger per branch. When no CASHINHAND row exists,
            // Fn_sysidCash keeps whatever value it already had.
            da = new SqlDataAdapter("select fn_sysid from fmaster where brnid='" + GlobalClass.GlobalBrID + "' and sysid='CASHINHAND'", GlobalClassSqlSev.Sqlcon);
            dtf = new DataTable();
            da.Fill(dtf);
            if (dtf.Rows.Count > 0)
            {
                Fn_sysidCash = Convert.ToInt32(dtf.Rows[0]["fn_sysid"].ToString());
            }

            if (GlobalClass.DisplayRegdNoInPharmaPos == true)
            {
                this.txtRegdNo.Visible = true;
                this.txtRelationName.Visible = true;
            }
            else
            {
                this.txtRegdNo.Visible = false;
                this.txtRelationName.Visible = false;
            }

            if (GlobalClass.AllowSalesMaxDiscount == true)
            {
                // With the cap turned on, txtdsc accepts no value above
                // GlobalClass.SalesMaxDiscount. Otherwise its MaxValue stays as set in the
                // designer.
                this.txtdsc.MaxValue = Convert.ToDouble(GlobalClass.SalesMaxDiscount);

            }

            
             // SessnId is drawn once per form load as a non-negative int below int.MaxValue.
             // Nothing here keeps two sessions from drawing the same number.
             Random newRandom = new Random();
             SessnId = newRandom.Next();

            if(GlobalClass.DisplayScheameName == true)
            {
                DispSchemeName();
            }
            else
            {
                this.panelSchme.Visible = false;
            }

            // Any POSON value other than exactly "MRP" counts as retail-rate billing and colours
            // ColAmount orange. RetRateChange applies the same two stylings when the mode is
            // toggled, so keep the two places in step.
            if(GlobalClass.POSON == "MRP")
            {
                this.tolstripSalesOnRetRate.Text = "Sales On " + GlobalClass.POSON.ToString();
                this.tolstripSalesOnRetRate.ForeColor = System.Drawing.Color.Black;
                this.DGVSaleInv.Columns["ColAmount"].DefaultCellStyle.BackColor = System.Drawing.Color.White;

            }
            else
            {
                this.tolstripSalesOnRetRate.Text = "Sales On " + GlobalClass.POSON.ToString();
                this.tolstripSalesOnRetRate.ForeColor = System.Drawing.Color.Orange;
                this.DGVSaleInv.Columns["ColAmount"].DefaultCellStyle.BackColor = System.Drawing.Color.Orange;
            }

            if (GlobalClass.ShowChalanInPos == true)
            {
                BtnSwitchInv.Visible = true;
            }
            else
            {
                BtnSwitchInv.Visible = false;
            }

            PanelPrd.Size = new Size(PosRightPanelWidth, 376);

            // Every grid and panel below gets the same colour, built from the ColorR, ColorG and
            // ColorB values of the "section" settings. Convert.ToInt32 throws if a stored value is
            // not numeric, and Color.FromArgb throws if a component falls outside 0 to 255.
            this.dgvYearInv.BackgroundColor = Color.FromArgb((Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139"))), (Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181"))), (Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214"))));
            this.DgvSrchInvDtls.BackgroundColor = Color.FromArgb((Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139"))), (Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181"))), (Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214"))));
            this.DGV_Detail.BackgroundColor = Color.FromArgb((Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139"))), (Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181"))), (Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214"))));

            this.txtBillFormatName.Text = GlobalClass.PosBillFormatName;
            this.BackColor = Color.FromArgb((Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139"))), (Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181"))), (Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214"))));
            this.DGVSaleInv.BackgroundColor = Color.FromArgb((Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139"))), (Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181"))), (Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214"))));
            this.dgvsale.BackgroundColor = Color.FromArgb((Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139"))), (Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181"))), (Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214"))));
            this.DgvParty.BackgroundColor = Color.FromArgb((Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139"))), (Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181"))), (Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214"))));
            this.DgvPrd.BackgroundColor = Color.FromArgb((Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139"))), (Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181"))), (Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214"))));
            this.DgvBatch.BackgroundColor = Color.FromArgb((Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139"))), (Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181"))), (Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214"))));

            GlobalClass.DgvClmSortDisable(DGVSaleInv);

            // Each picker's allowed range is the financial year between GlobalClass.GlobalFrmDt
            // and GlobalToDt, both parsed with GlobalClass.Formats.
            MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);

            SaleTypeV = 1;

            panelTop.Style.BackColor1.Color = Color.FromArgb((Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139"))), (Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181"))), (Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214"))));
            panelTot.Style.BackColor1.Color = Color.FromArgb((Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139"))), (Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181"))), (Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214"))));
            panelBtn.Style.BackColor1.Color = Color.FromArgb((Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139"))), (Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181"))), (Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214"))));
            panelSchme.Style.BackColor1.Color = Color.FromArgb((Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139"))), (Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181"))), (Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214"))));
            panelBillNo.Style.BackColor1.Color = Color.FromArgb((Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139"))), (Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181"))), (Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214"))));
            panelBillnoDt.Style.BackColor1.Color = Color.FromArgb((Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139"))), (Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181"))), (Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214"))));
            panelInvMast.Style.BackColor1.Color = Color.FromArgb((Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139"))), (Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181"))), (Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214"))));
            PaneOldInv.Style.BackColor1.Color = Color.FromArgb((Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139"))), (Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181"))), (Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214"))));
            this.PanelStkDetail.Style.BackColor1.Color = Color.FromArgb((Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139"))), (Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181"))), (Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214"))));

            txtPatient.Height = 30;
            txtPartyName.Height = 30;

            SaleGridLock();

            MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);

            // In the current financial year the filter dates start at today. For an earlier year
            // they start at that year's last date, which falls inside the range set above.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow) MskFDt.Value = System.DateTime.Now;
            else
                MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);

            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow) MskTDt.Value = System.DateTime.Now;
            else
                MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);


            // The unit, free and quantity columns show whole numbers only.
            ColUnit.DisplayFormat = "########";
            ColFree.DisplayFormat = "########";
            ColQnty.DisplayFormat = "########";
            // The number of decimals in loose quantities follows GlobalClass.QntyDecP. For
            // example, if it holds "00", the format becomes "#####.00" and shows two decimal
            // places.
            DGVSaleInv.Columns["ColLoose"].DefaultCellStyle.Format = "#####." + GlobalClass.QntyDecP;

            // The user name is appended to the existing caption each time this method runs.
            this.Text = this.Text + "-" + GlobalClass.GlobalUserName;

            Font fontBold = new Font("Arial", 11, FontStyle.Bold);
            DGVSaleInv.ColumnHeadersDefaultCellStyle.Font = fontBold;
            DgvPrd.ColumnHeadersDefaultCellStyle.Font = fontBold;
            DgvBatch.ColumnHeadersDefaultCellStyle.Font = fontBold;
            // Header cells use a fixed 11-point bold Arial, while row cells take their size from
            // RowFont.
            Font fontBold1 = new Font("Arial", RowFont, FontStyle.Bold);
            DGVSaleInv.RowTemplate.DefaultCellStyle.Font = fontBold1;
            DgvPrd.DefaultCellStyle.Font = fontBold1;
            DgvBatch.DefaultCellStyle.Font = fontBold1;

            if (GlobalClass.DisplayPRateInSales == false)
                lblInvDiry.Visible = false;
            else
                lblInvDiry.Visible = true;

            PartyPanelDisp();
            PanelFind.Visible = false;

            txtInvDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            txtInvDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);

            DGVSaleInv.Columns["ColPrdName"].ReadOnly = true;

            cmStype.Items["SaleToolStripMenuItem"].Visible = true;
            if (GlobalClass.GlobalUserType == 1.ToString())
            {
                cmStype.Items["CustClmSetting"].Enabled = true;
            }
            else
            {
                cmStype.Items["CustClmSetting"].Enabled = true;
            }

            // Clear(false) runs after all the styling and range setup, so the entry area it resets
            // already carries the final settings. flgConfig is then set back to 0.
            Clear(false);
            GlobalClass.Qview("2", "Pharma Single Pos", "Pharma Single Pos");
            flgConfig = 0;
            
            // The AMC check is skipped entirely when the Comptype setting is "GarmentOnline".
            // Otherwise a working year beyond GlobalClass.AmcAcYear first shows a reminder
            // message.
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
            {
                if (GlobalClass.GlobalAcYear > GlobalClass.AmcAcYear)
                {
                    MessageBox.Show("Please Pay Your AMC For Financial Year " + GlobalClass.GlobalAcYear, "Message");
                }
                // DT is the end of March in the year after AmcAcYear, and DT2 is today's date
                // converted from day-month-year order. If AmcAcYear is N and today is 15 days past
                // that March end of N+1, AmcTimer becomes 15. With GlobalAcYear above N, 15
                // exceeds 10, so the modal AmcTimer dialog appears. A date before the deadline
                // gives a negative AmcTimer and no dialog.
                DateTime DT = Convert.ToDateTime((GlobalClass.AmcAcYear + 1).ToString() + "/03/31");
                DateTime DT2 = Convert.ToDateTime(GlobalClass.DMY_To_YMD(GlobalClass.GlobalTodayDt));
                GlobalClass.AmcTimer = Convert.ToInt32((DT2 - DT).TotalDays);
                if ((GlobalClass.GlobalAcYear > GlobalClass.AmcAcYear) && (DT2 - DT).TotalDays > 10)
                {
                    AmcTimer Ant = new AmcTimer();
                    Ant.ShowDialog();
                }
            }

            // SqlDataAdapter.Fill opens and closes a closed connection on its own, but
            // SqlCommand.ExecuteNonQuery does not. Leaving Sqlcon open here lets
            // txtBillFormatName_Leave run its update.
            if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.Sqlcon.Open();
            }
        }


        /// <summary>
        /// F6 jumps straight to the discount box from anywhere on the form.
        /// </summary>
        private void PharmaPos_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F6)
            {
                txtdsc.Focus();
            }
        }


        /// <summary>
        /// Reloads every line of the invoice picked in the year grid into dtInvTran and shows it.
        /// Only sale invoices (vctype 1) of the current branch's batches are returned.
        /// </summary>
        private void dgvYearInv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The two queries differ only in qty and free. When GlobalClass.PosQntyDecial is
            // false, both columns pass through dbo.q2l with the line's unitid and 3. Every other
            // column, and the order of the columns, must stay the same in both, because
            // DispInvTranData reads dtInvTran by these names. LocRec is returned as an empty
            // string so that the column exists.
            string qry = "";
            if(GlobalClass.PosQntyDecial)
            {
                qry = "select invtran.sysno,invtran.slno,stockinfo.prdname,stockinfo.prdpack,invtran.unitid,invtran.batchno,invtran.expmnth,invtran.mrp,invtran.retrate,invtran.qty,invtran.free,invtran.rq,invtran.disper,invtran.disamnt,rtrim(taxdesc) as stkgrpName,invtran.saltax,invtran.amt,invmaster.invamt,batchinfo.size,invtran.batchid,invtran.taxid,invtran.sysrec,batchinfo.prdbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,Invmaster.vctype,invtran.stype,invtran.remarks,invtran.RateVar,invtran.ActualRt,invtran.sqper,invtran.sqamt,invtran.spldisamt,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid from invtran, batchinfo,stockinfo,taxmast,invmaster where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.taxid = taxmast.taxid and invtran.sysno='" + dgvYearInv.CurrentRow.Cells["sysno"].Value + "' and invmaster.vctype=1 and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' order by invtran.sysno, invtran.slno";

            }
            else
            {
                qry = "select invtran.sysno,invtran.slno,stockinfo.prdname,stockinfo.prdpack,invtran.unitid,invtran.batchno,invtran.expmnth,invtran.mrp,invtran.retrate,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,invtran.rq,invtran.disper,invtran.disamnt,rtrim(taxdesc) as stkgrpName,invtran.saltax,invtran.amt,invmaster.invamt,batchinfo.size,invtran.batchid,invtran.taxid,invtran.sysrec,batchinfo.prdbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,Invmaster.vctype,invtran.stype,invtran.remarks,invtran.RateVar,invtran.ActualRt,invtran.sqper,invtran.sqamt,invtran.spldisamt,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid from invtran, batchinfo,stockinfo,taxmast,invmaster where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.taxid = taxmast.taxid and invtran.sysno='" + dgvYearInv.CurrentRow.Cells["sysno"].Value + "' and invmaster.vctype=1 and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' order by invtran.sysno, invtran.slno";

            }
            // The new DataTable is replaced at once by the result of QueryToDt, so any old lines
            // are discarded before DispInvTranData redraws the grid.
            dtInvTran = new DataTable();
            dtInvTran = GlobalClass.QueryToDt(qry);
            DispInvTranData();
        }


        private void btnSrchInvClose_Click(object sender, EventArgs e)
        {
            SrchInvVisible();
        }


        /// <summary>
        /// When Enter is pressed on a row that is not the last, the grid's own move to the next row
        /// is undone with {up}. {right} then moves one cell across, so Enter steps through the
        /// cells of the same line. On the last row the grid does not move down, so only {right} is
        /// sent.
        /// </summary>
        private void DGVSaleInv_KeyDown(object sender, KeyEventArgs e)
        {
            if (DGVSaleInv.Rows.Count > 0)
            {
                if (DGVSaleInv.CurrentRow.Cells["ColPrdName"] != null)
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        if (DGVSaleInv.CurrentCell.RowIndex < DGVSaleInv.RowCount - 1)
                        {
                            SendKeys.Send("{up}");
                        }
                        SendKeys.Send("{right}");

                    }
                }
            }

        }


        private void tolstripSalesOnRetRate_Click(object sender, EventArgs e)
        {
            RetRateChange();
        }


        /// <summary>
        /// Toggles the add button: a hidden button is shown and a visible one is hidden.
        /// </summary>
        private void showAddButtomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (btnAdd.Visible == false)
                btnAdd.Visible = true;
            else
                btnAdd.Visible = false;
        }


        /// <summary>
        /// Flips GlobalClass.POSON between "MRP" and "Retail Rate" and restyles the status caption
        /// and ColAmount to match. Any value that is not "MRP", including an unexpected one,
        /// becomes "MRP". Because POSON lives in GlobalClass, the new mode also holds for any other
        /// code that reads it after this point.
        /// </summary>
        private void RetRateChange()
        {

                if(GlobalClass.POSON == "MRP")
                {
                    GlobalClass.POSON = "Retail Rate";
                    this.tolstripSalesOnRetRate.Text = "Sales On " + GlobalClass.POSON.ToString();
                    this.tolstripSalesOnRetRate.ForeColor = System.Drawing.Color.Orange;
                    DGVSaleInv.Columns["ColAmount"].DefaultCellStyle.BackColor = System.Drawing.Color.Orange;
                }
                else
                {
                    GlobalClass.POSON = "MRP";
                    this.tolstripSalesOnRetRate.Text = "Sales On " + GlobalClass.POSON.ToString();
                    this.tolstripSalesOnRetRate.ForeColor = System.Drawing.Color.Black;
                    DGVSaleInv.Columns["ColAmount"].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }           
        }

        /// <summary>
        /// Fills the quick customer buttons btns1 to btns10 with the parties billed most often on
        /// this screen in the current year. Each button keeps the party id in
        /// AccessibleDescription and the full name in Tooltip, as the btns click handlers read
        /// them; buttons without a party stay hidden.
        /// </summary>
        private void DispSchemeName()
        {
            // The array order fixes which party goes on which button. The most-billed party lands
            // on btns1, and there is one slot for each of the ten rows that "top 10" can return.
            DevComponents.DotNetBar.ButtonX[] buttons = { btns1, btns2, btns3, btns4, btns5, btns6, btns7, btns8, btns9, btns10 };
            DataTable dtParty = new DataTable();
            // Counts bills per party for this branch, accounting year and VcType, most bills
            // first. Parties with equal counts come back in an order the query does not define, so
            // their buttons may swap between loads.
            SqlDataAdapter da = new SqlDataAdapter("select top 10 fmaster.fn_sysid,rtrim(fmaster.fname) as Name,count(*) as bills from invmaster,fmaster where invmaster.fn_sysid = fmaster.fn_sysid and invmaster.brnid=@brnid and invmaster.acyear=@acyear and invmaster.vctype=@vctype group by fmaster.fn_sysid,fmaster.fname order by count(*) desc", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            da.SelectCommand.Parameters.AddWithValue("@vctype", Convert.ToString(VcType));
            da.Fill(dtParty);
            for (int i = 0; i < buttons.Length; i++)
            {
                if (i < dtParty.Rows.Count)
                {
                    string name = dtParty.Rows[i]["Name"].ToString();
                    buttons[i].AccessibleDescription = dtParty.Rows[i]["fn_sysid"].ToString();
                    buttons[i].Tooltip = name;
                    // Button captions are cut to 10 characters. A 14-character name shows only its
                    // first 10, while the Tooltip keeps the whole name.
                    buttons[i].Text = name.Length > 10 ? name.Substring(0, 10) : name;
                    buttons[i].Visible = true;
                }
                else
                {
                    buttons[i].Visible = false;
                }
            }
            // The panel is shown even when no party rows come back, in which case all ten buttons
            // stay hidden.
            panelSchme.Visible = true;
        }
    }
}
