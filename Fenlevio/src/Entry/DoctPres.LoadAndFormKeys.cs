/*
 * Handles the sales-entry form's startup, keyboard shortcuts, field-to-field navigation and a few
 * on-screen toggles. PharmaPos_Load fills dtTaxMst with the branch's tax rows, applies the saved
 * colour and financial-year date settings, and finishes by calling Clear(false) and SetClmWidth.
 * Most KeyPress handlers pass the key to GlobalClass.navi along with the next control in entry
 * order, which chains the fields together. OrderTypeV, GlobalClass.POSON and dtSales are shared
 * between handlers. The two discount fields run CheckInvMast and CheckInvTran on dtSales and write
 * it to a backup text file on every key press.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class DoctPres : Form
    {
        /// <summary>
        /// Starts a new entry by calling Clear(true), the same call that the Clear button makes
        /// after it asks for confirmation.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.Clear(true);
        }

        /// <summary>
        /// Restores the default column layout for the grid config of type 18 in the current branch,
        /// then reapplies it through SetClmWidth.
        /// </summary>
        private void panelClmnSet_DoubleClick(object sender, EventArgs e)
        {
            // All existing type-18 rows for the branch are deleted first, so the inserts that
            // follow replace the layout rather than add to it. In each row, active shows or hides
            // the column, CLMSIZE is its width, clmord is its position and clmlck is a lock flag.
            // Rows with an empty ColName hold form settings rather than columns, and keep their
            // value in CLMSIZE: RightWidth 500, RowHight 22 and RowFont 11.
            string cmdText = "delete from config where vctype=18 and brnid = @brnid;INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (18,'ColSlno','SL.No',1,@brnid,22.28007,1,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (18,'ColPrdName','Product Name',1,@brnid,200,2,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (18,'ColPacking','Pack',1,@brnid,70,3,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (18,'ColPrdCode','Product Code',0,@brnid,72.41022,4,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (18,'ColType','Batch',1,@brnid,90,5,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (18,'ColMRP','M.R.P',1,@brnid,38.99012,6,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (18,'ColRate','Rate',1,@brnid,38.99012,7,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (18,'ColQnty','Qnty',1,@brnid,33.4201,8,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (18,'ColFree','Free',0,@brnid,33,9,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (18,'ColDisc','Disc%',1,@brnid,40,10,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (18,'ColSDisc','S.Disc',0,@brnid,40,11,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (18,'ColDiscAmt','Disc.Amt',0,@brnid,75,12,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (18,'ColSdamt','S.DiscAmt',0,@brnid,75,13,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (18,'ColTax','Tax Desc.',0,@brnid,80,14,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (18,'ColTaxamt','TaxAmt',0,@brnid,40,15,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (18,'ColNetAmt','Net.Amt',0,@brnid,40,16,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (18,'ColAmount','Amount',1,@brnid,70,17,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (18,'ColUnit','Unit',1,@brnid,38.99012,18,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (18,'ColSRack','Rack',0,@brnid,50,19,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (18,'ColBox','Box',0,@brnid,38,20,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (18,'ColCase','Case',0,@brnid,38,21,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (18,'ColLoose','Strip',0,@brnid,38,22,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (18,'ColSize','Size',0,@brnid,38,23,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (18,'ColExDt','ExDt',1,@brnid,50,24,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (18,'ColHsn','HSN',0,@brnid,60,25,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (18,'','Hide Patient Town',0,@brnid,0,26,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (18,'','Hide Mobile Number',0,@brnid,0,27,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (18,'','Hide Memb No',0,@brnid,0,28,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (18,'ColMargin','Margin',0,@brnid,60,29,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (18,'','RightWidth',1,@brnid,500,30,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (18,'','RowHight',1,@brnid,22,31,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (18,'','RowFont',1,@brnid,11,32,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (18,'','RightWidth',1,@brnid,500,30,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (18,'','RowHight',1,@brnid,22,31,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (18,'','RowFont',1,@brnid,11,32,0);";
            SqlCommand command = new SqlCommand(cmdText, GlobalClassSqlSev.Sqlcon);
            // The branch id goes in as a string parameter, and every statement in the batch uses
            // that one @brnid value.
            command.Parameters.AddWithValue("@brnid", Convert.ToString((object)GlobalClass.GlobalBrID));
            // Runs on the shared connection GlobalClassSqlSev.Sqlcon. ExecuteNonQuery needs that
            // connection to be open already, because it is not opened here.
            command.ExecuteNonQuery();
            // Reapplies the widths from the rows just written, so the grid updates without
            // reopening the form.
            this.SetClmWidth();
        }

        /// <summary>
        /// A right click flips the Checked state of the save button. Left clicks fall through to
        /// its normal handling.
        /// </summary>
        private void btnsave_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (!this.btnsave.Checked)
                {
                    this.btnsave.Checked = true;
                }
                else
                {
                    this.btnsave.Checked = false;
                }
            }
        }

        /// <summary>
        /// Form-level shortcuts. F5 starts a sales return, Escape closes one overlay per press, and
        /// Alt+T opens the product list.
        /// </summary>
        private void PharmaPos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                this.SalesReturn();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape closes only the topmost visible layer, checked in this order: the stock
                // info panel, then the product list, then the find panel. Each further press
                // closes the next one.
                if (this.Panel_StockInfo.Visible)
                {
                    this.PanelPrdClose();
                }
                else if (this.DgvPrd.Visible)
                {
                    this.DgvPrd.Visible = false;
                    this.PanelPrd.Visible = false;
                    // Returns the cursor to the product-name cell of the row stored in rowindx,
                    // which is the row the product list was opened for. The grid is enabled again
                    // before it receives focus.
                    this.DGVSaleInv.CurrentCell = this.DGVSaleInv.Rows[this.rowindx].Cells["ColPrdName"];
                    this.DGVSaleInv.Enabled = true;
                    this.DGVSaleInv.Focus();
                }
                else if (this.PanelFind.Visible)
                {
                    this.Clear(true);
                }
            }
            else if ((e.KeyCode == Keys.T) && e.Alt)
            {
                // Alt+T opens the product list only when the current row already has a product
                // name. On an empty row the key does nothing.
                if (this.DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value != null)
                {
                    this.DgvPrd.Visible = true;
                    this.PanelPrd.Visible = true;
                    this.DgvPrd.BringToFront();
                    this.txtProduct.Focus();
                }
            }
        }

        /// <summary>
        /// After GlobalClass.LockCharacter filters the key, focus moves on to the age field through
        /// navi.
        /// </summary>
        private void txtMobno_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.dblAge);
        }

        /// <summary>
        /// Asks for confirmation first. Only a Yes answer clears the entry, and No leaves
        /// everything as it is.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to clear all items ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Clear(true);
            }
        }

        /// <summary>
        /// Flips the switch and sets OrderTypeV to match: 2 when the switch was on before the
        /// click, and 1 when it was off.
        /// </summary>
        private void BtnSwitchInv_Click(object sender, EventArgs e)
        {
            if (this.BtnSwitchInv.Value)
            {
                this.BtnSwitchInv.Value = false;
                this.OrderTypeV = 2;
                // A new bill number is fetched only when OrdIdGlobal is "0". Otherwise the bill
                // number in the box is kept.
                if (this.OrdIdGlobal == "0")
                {
                    this.txtBillNo.Text = this.FetchLBillNo();
                }
            }
            else
            {
                this.BtnSwitchInv.Value = true;
                this.OrderTypeV = 1;
                if (this.OrdIdGlobal == "0")
                {
                    this.txtBillNo.Text = this.FetchLBillNo();
                }
            }
        }

        /// <summary>
        /// A change to the discount percentage zeroes the flat discount amount before TaxCalcTot
        /// recomputes the totals.
        /// </summary>
        private void txtdsc_ValueChanged(object sender, EventArgs e)
        {
            this.txtDisAmt.Value = 0.0;
            this.TaxCalcTot();
        }

        private void txtDisAmt_ValueChanged(object sender, EventArgs e)
        {
            // Editing the flat amount recomputes totals without touching the percentage, so only
            // the percentage handler clears the other field.
            this.TaxCalcTot();
        }

        /// <summary>
        /// Runs on every key press in the percentage box, not just Enter. After navi has been given
        /// the key, dtSales is checked and the backup file is rewritten.
        /// </summary>
        private void txtdsc_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtDisAmt);
            this.CheckInvMast(this.dtSales);
            this.CheckInvTran(this.dtSales);
            // The backup name is "Pos2" followed by branch id, account year, OrderTypeV and
            // ".txt". For example, branch 5, year 7 and order type 1 give "Pos2571.txt", so each
            // order type keeps its own file.
            GlobalClass.DtToBachUpTxtFile(this.dtSales, "Pos2".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + this.OrderTypeV.ToString() + ".txt".Trim());
        }

        /// <summary>
        /// Same backup sequence as the percentage box, but navi targets the save button, which
        /// makes this field the last one before saving.
        /// </summary>
        private void txtDisAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.btnsave);
            this.CheckInvMast(this.dtSales);
            this.CheckInvTran(this.dtSales);
            GlobalClass.DtToBachUpTxtFile(this.dtSales, "Pos2".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + this.OrderTypeV.ToString() + ".txt".Trim());
        }

        /// <summary>
        /// Form startup. Loads the tax data, applies settings, sets the date bounds, then resets
        /// the entry and the column layout.
        /// </summary>
        private void PharmaPos_Load(object sender, EventArgs e)
        {
            // The tax table is emptied before Fill, so reopening the form does not stack duplicate
            // tax rows.
            this.dtTaxMst.Rows.Clear();
            // Joins each tax master row to its tax info rows for the current branch only. Each tax
            // id can therefore give one row per taxinfo entry.
            SqlDataAdapter adapter = new SqlDataAdapter("select taxmast.taxid,taxmast.taxdesc,taxmast.taxtype,taxinfo.taxrt,taxmast.taxrate,taxinfo.txonrt,taxinfo.txonqty,taxinfo.txsysid,taxinfo.txaftdisc,taxmast.brnid from taxmast,taxinfo where taxmast.taxid=taxinfo.taxid and taxmast.Brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            adapter.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString((object)GlobalClass.GlobalBrID));
            adapter.Fill(this.dtTaxMst);
            // The label and the Amount column colour show the pricing mode. "MRP" gets black text
            // on a white column, and any other POSON value gets orange. RetRateChange uses the
            // same pairing.
            if (GlobalClass.POSON == "MRP")
            {
                this.tolstripSalesOnRetRate.Text = "Sales On " + GlobalClass.POSON.ToString();
                this.tolstripSalesOnRetRate.ForeColor = Color.Black;
                this.DGVSaleInv.Columns["ColAmount"].DefaultCellStyle.BackColor = Color.White;
            }
            else
            {
                this.tolstripSalesOnRetRate.Text = "Sales On " + GlobalClass.POSON.ToString();
                this.tolstripSalesOnRetRate.ForeColor = Color.Orange;
                this.DGVSaleInv.Columns["ColAmount"].DefaultCellStyle.BackColor = Color.Orange;
            }
            // The product panel takes its width from the global right-panel setting and keeps a
            // fixed height of 376.
            this.PanelPrd.Size = new Size(GlobalClass.PosRightPanelWidth, 376);
            this.txtBillFormatName.Text = GlobalClass.PosBillFormatName;
            // Every coloured control below reads the same three RGB settings from "section". When
            // a setting is absent, the defaults 139, 181 and 214 are used.
            this.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.DGVSaleInv.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.dgvsale.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.DgvParty.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.DgvPrd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.DgvBatch.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.lblRack.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.lblMfg.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.lblStock.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.txtPrdRemrk.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.lblTaxP.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.labelX13.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            GlobalClass.DgvClmSortDisable(this.DGVSaleInv);
            // The from/to date pickers are limited to the financial year, from GlobalFrmDt to
            // GlobalToDt, which are parsed with GlobalClass.Formats.
            this.MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            this.MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            this.MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            this.MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            // A fresh form starts with OrderTypeV 1. BtnSwitchInv later changes it between 1 and
            // 2.
            this.OrderTypeV = 1;
            this.panelTot.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelBtn.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelBillnoDt.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelInvMast.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.PaneOldInv.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.PanelStkDetail.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.txtPatient.Height = 30;
            this.txtPartyName.Height = 30;
            // The date bounds are set again here, after the panel colours and before the pickers
            // receive their Value below.
            this.MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            this.MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            this.MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            this.MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            // In the current account year both pickers default to today. For an earlier year they
            // default to that year's last date, which keeps the value inside the bounds set above.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                this.MskFDt.Value = DateTime.Now;
            }
            else
            {
                this.MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                this.MskTDt.Value = DateTime.Now;
            }
            else
            {
                this.MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }
            // A pattern of only # placeholders shows these quantity columns as whole numbers, with
            // no decimal places.
            this.ColUnit.DisplayFormat = "########";
            this.ColFree.DisplayFormat = "########";
            this.ColQnty.DisplayFormat = "########";
            // The logged-in user's name is added to the window caption.
            this.Text = this.Text + "-" + GlobalClass.GlobalUserName;
            // One bold 11-point Arial font is shared by the headers and cells of the product and
            // batch lists and by the cells of the sales grid.
            Font font = new Font("Arial", 11f, FontStyle.Bold);
            this.DgvPrd.ColumnHeadersDefaultCellStyle.Font = font;
            this.DgvBatch.ColumnHeadersDefaultCellStyle.Font = font;
            this.DgvBatch.DefaultCellStyle.Font = font;
            this.DgvPrd.DefaultCellStyle.Font = font;
            this.DGVSaleInv.DefaultCellStyle.Font = font;
            // The lblInvDiry label is shown only when GlobalClass.DisplayPRateInSales is set.
            if (!GlobalClass.DisplayPRateInSales)
            {
                this.lblInvDiry.Visible = false;
            }
            else
            {
                this.lblInvDiry.Visible = true;
            }
            this.PartyPanelDisp();
            this.PanelFind.Visible = false;
            this.txtInvDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            this.txtInvDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            // Product names cannot be typed into the grid directly. The product list opened with
            // Alt+T is the way to fill them.
            this.DGVSaleInv.Columns["ColPrdName"].ReadOnly = true;
            this.cmStype.Items["SaleToolStripMenuItem"].Visible = true;
            // Either user type gets the column-setting menu item enabled.
            if (GlobalClass.GlobalUserType == "1")
            {
                this.cmStype.Items["CustClmSetting"].Enabled = true;
            }
            else
            {
                this.cmStype.Items["CustClmSetting"].Enabled = true;
            }
            this.txtProduct.Focus();
            // Clear(false) runs before SetClmWidth. Focus ends on the sales grid, because the
            // later Focus call replaces the earlier txtProduct focus.
            this.Clear(false);
            this.SetClmWidth();
            this.flgConfig = 0;
            this.DGVSaleInv.Focus();
        }

        /// <summary>
        /// Unit entry, followed by navigation to the box field. The box field then passes to rack,
        /// continuing the product-detail chain.
        /// </summary>
        private void txtUnit_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.txtBox);
        }

        /// <summary>
        /// Box entry moves on to the rack text box.
        /// </summary>
        private void txtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.txtSRack);
        }

        /// <summary>
        /// The rate fields form a chain: purchase rate, sale rate, MRP, the rate held in numTrRate,
        /// stock rate, and finally opening stock.
        /// </summary>
        private void numPRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.numSaleRate);
        }

        /// <summary>
        /// Sale rate moves on to MRP.
        /// </summary>
        private void numSaleRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.numMrp);
        }

        /// <summary>
        /// MRP moves on to numTrRate.
        /// </summary>
        private void numMrp_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.numTrRate);
        }

        /// <summary>
        /// numTrRate moves on to stock rate.
        /// </summary>
        private void numTrRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.numStkRate);
        }

        /// <summary>
        /// Stock rate moves on to opening stock, the last field in this chain.
        /// </summary>
        private void numStkRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.numOpStk);
        }

        /// <summary>
        /// Makes Enter move one cell right in the sales grid instead of one row down. It applies
        /// only when the grid has rows and the current cell is not in the tax-amount column.
        /// </summary>
        private void DGVSaleInv_KeyDown(object sender, KeyEventArgs e)
        {
            if (((this.DGVSaleInv.Rows.Count > 0) && (this.DGVSaleInv.CurrentCell.OwningColumn != this.DGVSaleInv.Columns["ColTaxamt"])) && (this.DGVSaleInv.CurrentRow.Cells["ColPrdName"] != null))
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The grid's own Enter handling still moves down a row, because the key is not
                    // marked handled. On any row but the last, a queued Up undoes that move, and
                    // the queued Right then steps across. On the last row only Right is sent.
                    if (this.DGVSaleInv.CurrentCell.RowIndex < (this.DGVSaleInv.RowCount - 1))
                    {
                        SendKeys.Send("{up}");
                    }
                    SendKeys.Send("{right}");
                }
            }
        }

        private void panelTotAmt_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clicking the bill-number label shows or hides the bill format name box.
        /// </summary>
        private void lblBillNo_Click(object sender, EventArgs e)
        {
            if (!this.txtBillFormatName.Visible)
            {
                this.txtBillFormatName.Visible = true;
            }
            else
            {
                this.txtBillFormatName.Visible = false;
            }
        }

        /// <summary>
        /// Saves a non-blank format name to prjset for this branch and to
        /// GlobalClass.PosBillFormatName. A blank entry changes neither.
        /// </summary>
        private void txtBillFormatName_Leave(object sender, EventArgs e)
        {
            if (this.txtBillFormatName.Text.Trim() != "")
            {
                // This is an UPDATE only. If the branch has no 'PosBillFormatName' row, no row is
                // changed in the database, while the global value below is still set.
                SqlCommand command = new SqlCommand("update prjset set paths=@paths where brnid=@brnid and sname= 'PosBillFormatName'", GlobalClassSqlSev.Sqlcon);
                command.Parameters.AddWithValue("@paths", this.txtBillFormatName.Text.Trim());
                command.Parameters.AddWithValue("@brnid", Convert.ToString((object)GlobalClass.GlobalBrID));
                command.ExecuteNonQuery();
                GlobalClass.PosBillFormatName = this.txtBillFormatName.Text.Trim();
            }
        }

        /// <summary>
        /// Clicking the status label switches the pricing mode.
        /// </summary>
        private void tolstripSalesOnRetRate_Click(object sender, EventArgs e)
        {
            this.RetRateChange();
        }

        /// <summary>
        /// Switches GlobalClass.POSON between "MRP" and "Retail Rate" and updates the label and the
        /// Amount column colour to match. Any value other than "MRP" switches to "MRP".
        /// </summary>
        private void RetRateChange()
        {
            string pOSON = GlobalClass.POSON;
            if (pOSON == "MRP")
            {
                GlobalClass.POSON = "Retail Rate";
                this.tolstripSalesOnRetRate.Text = "Sales On " + GlobalClass.POSON.ToString();
                this.tolstripSalesOnRetRate.ForeColor = Color.Orange;
                this.DGVSaleInv.Columns["ColAmount"].DefaultCellStyle.BackColor = Color.Orange;
            }
            else
            {
                GlobalClass.POSON = "MRP";
                this.tolstripSalesOnRetRate.Text = "Sales On " + GlobalClass.POSON.ToString();
                this.tolstripSalesOnRetRate.ForeColor = Color.Black;
                this.DGVSaleInv.Columns["ColAmount"].DefaultCellStyle.BackColor = Color.White;
            }
        }

        /// <summary>
        /// F6 is caught on key release and jumps to the discount percentage box.
        /// </summary>
        private void PharmaPos_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F6)
            {
                this.txtdsc.Focus();
            }
        }

        /// <summary>
        /// A right click switches the Clear button caption between "All Clear" and "&amp;Clear". In
        /// "&amp;Clear", the ampersand makes C its Alt mnemonic.
        /// </summary>
        private void btnClear_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (this.btnClear.Text != "All Clear")
                {
                    this.btnClear.Text = "All Clear";
                }
                else
                {
                    this.btnClear.Text = "&Clear";
                }
            }
        }

        /// <summary>
        /// Moves from the bill number to the invoice date.
        /// </summary>
        private void txtBillNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtInvDt);
        }
    }
}
