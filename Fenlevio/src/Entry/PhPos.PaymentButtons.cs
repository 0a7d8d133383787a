/*
 * Handles invoice lookup by mobile number, the payment-mode buttons, the line marker box, and the
 * recalculation that follows each edit in the sale grid. MobileNoInv queries Invmaster by date
 * range into dtInvMob and passes it to dgvfindinvStyle, which binds the find grid, formats it and
 * totals the amounts. The Cash, Card and Credit buttons store "ca", "cd" or "crdt" in PmtTyp and
 * colour only the chosen button red; Credit also rebinds the party grid. DGV_Sale_CellEndEdit may
 * cap an edited quantity at closing stock, then runs tax, stock display, stock-group, margin and
 * optional autosave steps in that order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Sql;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Fenlevio;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Linq;

namespace Fenlevio.Entry
{
    public partial class PhPos : Form 
    {
        // MEthods
        private void MobileNoInv(string MobileNo)
        {
            // Both dates come from the masked boxes through GlobalClass.YYYY_MM_DD and are used as
            // inclusive bounds on invdt.
            string strFrom = GlobalClass.YYYY_MM_DD(this.MskFDtInvMob);
            string strTo = GlobalClass.YYYY_MM_DD(this.MskTDtInvMob);
            this.dtInvMob = new DataTable();
            string[] dtColumns = new string[]
            {
        "brnid",
        "sysno",
        "invno",
        "invdt",
        "invamt",
        "Mobile"
            };
            string qry = "";
            // A non-empty number is matched as a prefix through LIKE @MobileNo + '%', so "98"
            // finds every mobile starting with 98. Both queries keep only branches in
            // GlobalClass.Brnids, the current acyear and vctype 1, newest sysno first.
            if (MobileNo != "")
            {
                qry = string.Concat(new object[]
                {
            "select brnid,sysno,Invno,convert(nvarchar(10),invdt,103) Date,DiscPer,invamt,Mobile from Invmaster where invdt >='",
            strFrom,
            "' and invdt <='",
            strTo,
            "' and mobile like @MobileNo + '",
            "%' and brnid in (",
            GlobalClass.Brnids,
            ") and acyear='",
            GlobalClass.GlobalAcYear,
            "' and vctype=1    order by sysno desc"
                });
            }
            else
            {
                // With no number given, every invoice in the range that has a non-empty mobile is
                // listed.
                qry = string.Concat(new object[]
                {
            "select brnid,sysno,Invno,convert(nvarchar(10),invdt,103) Date,DiscPer,invamt,Mobile from Invmaster where invdt >='",
            strFrom,
            "' and invdt <='",
            strTo,
            "' and brnid in (",
            GlobalClass.Brnids,
            ") and acyear='",
            GlobalClass.GlobalAcYear,
            "' and vctype=1 and mobile <> ''  order by sysno desc"
                });
            }
            SqlDataAdapter sda = new SqlDataAdapter(qry, GlobalClassSqlSev.Sqlcon);
            if (MobileNo != "")
            {
                // The parameter is added only in the branch whose query text references @MobileNo.
                sda.SelectCommand.Parameters.AddWithValue("@MobileNo", MobileNo ?? "");
            }
            // dtInvMob was created fresh above, so each search shows only its own results.
            sda.Fill(this.dtInvMob);
            this.dgvfindinvStyle();
        }
        private void dgvfindinvStyle()
        {
            // The find panel is shown and docked to fill before the row check, so it appears even
            // when the search returns nothing.
            this.panelEx2.Visible = true;
            this.dgvfindinv.DataSource = this.dtInvMob;
            this.panelInvFind.Dock = DockStyle.Fill;
            this.panelInvFind.Focus();
            this.panelInvFind.Visible = true;
            
            // Columns are named by the query's aliases (Invno, DiscPer, invamt). Formatting and
            // totals run only when there are rows; an empty result just hides the column headers.
            if (this.dgvfindinv.Rows.Count > 0 && this.dgvfindinv.Columns.Count > 3)
            {
                this.dgvfindinv.Columns["sysno"].Visible = false;
                this.dgvfindinv.Columns["brnid"].Visible = false;
                this.dgvfindinv.Columns["Invno"].HeaderText = "BillNo";
                this.dgvfindinv.Columns["invamt"].HeaderText = "Amount";
                this.dgvfindinv.Columns["DiscPer"].HeaderText = "Disc%";
                this.dgvfindinv.Columns["DiscPer"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvfindinv.Columns["invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.lblTotQty.Dock = DockStyle.Left;
                this.panelInvFind.Focus();
                this.panelInvFind.Visible = true;
                this.dgvfindinv.Visible = true;
                this.dgvfindinv.BringToFront();
                Decimal TotalAmt = new Decimal(0);
                // Rows from a branch other than GlobalClass.GlobalBrID are tinted pink, and invamt
                // is summed. For example, invoices of 100, 250 and 50 give "Total Row(s) : 3,
                // Amount : 350".
                for (int i = 0; i < this.dgvfindinv.Rows.Count; i++)
                {
                    if (this.dgvfindinv.Rows[i].Cells["brnid"].Value.ToString() != GlobalClass.GlobalBrID.ToString())
                    {
                        this.dgvfindinv.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    }
                    TotalAmt += Convert.ToDecimal(this.dgvfindinv.Rows[i].Cells["invamt"].Value);
                }
                this.lblTotQty.Text = "Total Row(s) : " + this.dgvfindinv.Rows.Count.ToString() + ", Amount : " + TotalAmt;
                this.dgvfindinv.ColumnHeadersVisible = true;
            }
            else
            {
                this.dgvfindinv.ColumnHeadersVisible = false;
            }
        }
        private void dgvMembStyle()
        {
            // Runs only when the member grid has rows. It leaves the card number (80 px wide),
            // name, mobile, amount and discount amount visible and hides the id, address,
            // anniversary, issue date and discount columns.
            if (this.dgvMemb.Rows.Count > 0)
            {
                this.dgvMemb.Columns["CadNo"].Width = 80;
                this.dgvMemb.Columns["cadid"].Visible = false;
                this.dgvMemb.Columns["cadname"].Visible = true;
                this.dgvMemb.Columns["cadadd1"].Visible = false;
                this.dgvMemb.Columns["cadadd2"].Visible = false;
                this.dgvMemb.Columns["cadtown"].Visible = false;
                this.dgvMemb.Columns["cadmob"].Visible = true;
                this.dgvMemb.Columns["cadmrganv"].Visible = false;
                this.dgvMemb.Columns["cadissuedt"].Visible = false;
                this.dgvMemb.Columns["caddisc"].Visible = false;
                this.dgvMemb.Columns["cadname"].HeaderText = "Name";
                this.dgvMemb.Columns["cadmob"].HeaderText = "Mobile";
                this.dgvMemb.Columns["cadamt"].HeaderText = "Amount";
                this.dgvMemb.Columns["caddiscamt"].HeaderText = "DiscAmt";
            }
        }
        #region Marker
        private void txtMrk_KeyPress(object sender, KeyPressEventArgs e)
        {
            // On Enter, the typed text goes into ColMark of the current sale row if the grid has
            // rows. The barcode search state (gbstr, BarSearch) is reset, and the box is cleared
            // with focus sent back to barcode entry, focpos and cnt reset.
            if (e.KeyChar == '\r')
            {           
                if (this.DGV_Sale.Rows.Count > 0)
                {
                    this.gbstr = "";
                    this.BarSearch = 0;
                    this.DGV_Sale.CurrentRow.Cells["ColMark"].Value = this.txtMrk.Text;
                }
                this.txtMrk.Text = "";
                this.txtBarcdPrd.Focus();
                this.focpos = 0;
                this.cnt = 0;
                this.txtBarcdPrd.Text = "";
            }
        }
        #endregion
        #region Cash
        /// <summary>
        /// Each payment button recolours all four buttons so that only the selected one is red.
        /// PmtTyp holds the chosen mode code.
        /// </summary>
        private void BtnCash_Click(object sender, EventArgs e)
        {
            this.BtnCard.ForeColor = Color.Black;
            this.BtnCash.ForeColor = Color.Red;
            this.btnUpi.ForeColor = Color.Black;
            this.BtnCrdt.ForeColor = Color.Black;
            this.PmtTyp = "";
            this.PmtTyp = "ca";
        }

        #endregion
        #region Card
        private void BtnCard_Click(object sender, EventArgs e)
        {
            this.BtnCard.ForeColor = Color.Red;
            this.BtnCash.ForeColor = Color.Black;
            this.BtnCrdt.ForeColor = Color.Black;
            this.btnUpi.ForeColor = Color.Black;
            this.PmtTyp = "";
            this.PmtTyp = "cd";
        }

        #endregion
        #region Credit
        private void BtnCrdt_Click(object sender, EventArgs e)
        {
            this.ShowCreditPary();
        }
        /// <summary>
        /// Hides PanelParty, resets the barcode search state, and wraps FMastersaleDt in a new
        /// DataView. The party grid is cleared before the new view is bound. It collapses
        /// expandablePanel1, applies CreditPartyGridStyle, and opens the first tab with focus in
        /// txtParty so a party can be picked.
        /// </summary>
        private void ShowCreditPary()
        {
            this.PanelParty.Visible = false;
            this.gbstr = "";
            this.BarSearch = 0;
            this.DVParty = new DataView(this.FMastersaleDt);
            this.PmtTyp = "crdt";
            this.BtnCash.ForeColor = Color.Black;
            this.BtnCard.ForeColor = Color.Black;
            this.btnUpi.ForeColor = Color.Black;
            this.BtnCrdt.ForeColor = Color.Red;
            this.Customergrd.DataSource = null;
            this.Customergrd.DataSource = this.DVParty;
            this.expandablePanel1.Expanded = false;
            this.CreditPartyGridStyle();
            this.tabControl1.SelectedTabIndex = 0;
            this.txtParty.Focus();
            // Column headers are shown only when the party view has rows.
            if (this.Customergrd.Rows.Count > 0)
            {
                this.Customergrd.ColumnHeadersVisible = true;
            }
            else
            {
                this.Customergrd.ColumnHeadersVisible = false;
            }
        }
        #endregion
        #region DatagridCellEndEdit
        /// <summary>
        /// The handler branches on which column the current cell is in: quantity, rate or discount.
        /// Each branch sets flgTax to 1, and the shared recalculation steps follow.
        /// </summary>
        private void DGV_Sale_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Decimal stk = new Decimal(0);
            if ((this.DGV_Sale.CurrentCell == this.DGV_Sale.CurrentRow.Cells["ColQnty"]))
            {
                // The stock check runs only when negative stock is disallowed, the row has a unit,
                // and ColSType is "1".
                if (!GlobalClass.AllowNegStk
                    && this.DGV_Sale.CurrentRow.Cells["ColUnit"].Value != null && this.DGV_Sale.CurrentRow.Cells["ColSType"].Value.ToString() == "1")
                {
                    Decimal current;
                    int Conv = Convert.ToInt32(this.DGV_Sale.CurrentRow.Cells["ColUnit"].Value.ToString());
                    // Dec is the length of GlobalClass.QntyDecPp. When quantities are not decimal,
                    // it is sent with the unit factor Conv to dbo.q2l so clstk comes back
                    // converted; in decimal mode raw clstk is read.
                    int Dec = GlobalClass.QntyDecPp.Length;
                    DataTable dt = new DataTable();
                    if (!GlobalClass.PosQntyDecial)
                    {
                        SqlDataAdapter adp1 = new SqlDataAdapter("select  dbo.q2l(clstk," + Conv + "," + Dec + ") clstk from batchinfo where batchid=@batchid and brnid='" + GlobalClass.GlobalBrID + "' and acyear='" + GlobalClass.GlobalAcYear + "'", GlobalClassSqlSev.Sqlcon);
                        adp1.SelectCommand.Parameters.AddWithValue("@batchid", this.DGV_Sale.CurrentRow.Cells["ColBatchID"].Value.ToString());
                        adp1.Fill(dt);
                    }
                    else if (GlobalClass.PosQntyDecial)
                    {
                        SqlDataAdapter adp1 = new SqlDataAdapter("select  clstk from batchinfo where batchid=@batchid and brnid='" + GlobalClass.GlobalBrID + "' and acyear='" + GlobalClass.GlobalAcYear + "'", GlobalClassSqlSev.Sqlcon);
                        adp1.SelectCommand.Parameters.AddWithValue("@batchid", this.DGV_Sale.CurrentRow.Cells["ColBatchID"].Value.ToString());
                        adp1.Fill(dt);
                    }
                    if (dt.Rows.Count > 0)
                    {
                        current = new Decimal(0);
                        // When ColLocRec is positive, QntyBeginEdit, the quantity held before this
                        // edit, is added to clstk. For example, clstk 3 with QntyBeginEdit 2 gives
                        // 5 available, so entering 7 resets the cell to 5.
                        if (this.DGV_Sale.CurrentRow.Cells["ColLocRec"].Value != null && Convert.ToInt32(this.DGV_Sale.CurrentRow.Cells["ColLocRec"].Value) > 0)
                        {
                            current = Convert.ToDecimal(dt.Rows[0]["clstk"].ToString()) + this.QntyBeginEdit;
                        }
                        else
                        {
                            current = Convert.ToDecimal(dt.Rows[0]["clstk"].ToString());
                        }
                        stk = Convert.ToDecimal(this.DGV_Sale.CurrentRow.Cells["ColQnty"].Value.ToString());
                        // When the entered quantity exceeds what is available, InputQty keeps the
                        // typed value, the cell drops to the available figure, and the product and
                        // batch ids are stored. Only on the last row are addnextbatch and CloseQty
                        // set; Convert.ToInt32 rounds half to even, so 2.5 becomes 2.
                        if (current < Convert.ToDecimal(this.DGV_Sale.CurrentRow.Cells["ColQnty"].Value.ToString()))
                        {
                            if (!GlobalClass.AllowNegStk)
                            {
                                this.InputQty = Convert.ToDecimal(this.DGV_Sale.CurrentRow.Cells["ColQnty"].Value);
                                this.DGV_Sale.CurrentRow.Cells["ColQnty"].Value = current;
                                this.sysprdInput = this.DGV_Sale.Rows[e.RowIndex].Cells["ColSysPrd"].Value.ToString();
                                this.batchidInput = this.DGV_Sale.Rows[e.RowIndex].Cells["ColBatchID"].Value.ToString();
                                if (e.RowIndex == this.DGV_Sale.Rows.Count - 1)
                                {
                                    this.addnextbatch = true;
                                    this.CloseQty = Convert.ToInt32(current);
                                }
                            }
                        }
                    }
                }
                // Focus goes back to barcode entry after a quantity edit, whatever the stock check
                // did.
                this.flgTax = 1;
                this.txtBarcdPrd.Focus();
            }
            if (this.DGV_Sale.CurrentCell == this.DGV_Sale.CurrentRow.Cells["ColRate"])
            {
                this.flgTax = 1;
                // With multi-rate allowed, rate and quantity stay editable, and a positive rate
                // moves editing straight into the quantity cell. A zero rate leaves the cursor on
                // the rate.
                if (GlobalClass.AllowMultiRate)
                {
                    this.DGV_Sale.CurrentRow.Cells["ColRate"].ReadOnly = false;
                    this.DGV_Sale.CurrentRow.Cells["ColQnty"].ReadOnly = false;
                    if (Convert.ToDecimal(this.DGV_Sale.CurrentRow.Cells["ColRate"].Value) > 0)
                    {
                        this.DGV_Sale.CurrentCell = this.DGV_Sale.CurrentRow.Cells["ColQnty"];
                        this.DGV_Sale.BeginEdit(true);
                    }
                }
                else
                {
                    // Without multi-rate, SrchRows decides whether the rate locks and focus
                    // returns to the barcode box, or the rate stays editable.
                    if (this.SrchRows)
                    {
                        this.DGV_Sale.CurrentRow.Cells["ColRate"].ReadOnly = true;
                        this.txtBarcdPrd.Focus();
                    }
                    else if (!this.SrchRows)
                    {
                        this.DGV_Sale.CurrentRow.Cells["ColRate"].ReadOnly = false;
                    }
                }
            }
            if (this.DGV_Sale.CurrentCell == this.DGV_Sale.CurrentRow.Cells["ColDisc"])
            {
                this.flgTax = 1;
                // The discount cell is locked again once edited, and focus returns to barcode
                // entry.
                this.DGV_Sale.CurrentRow.Cells["ColDisc"].ReadOnly = true;
                this.txtBarcdPrd.Focus();
            }
            // The next-batch request from the stock check is handled after the column branches,
            // and the flag is cleared so AddPrdBatch runs once per shortfall.
            if (this.addnextbatch)
            {
                this.AddPrdBatch();
                this.addnextbatch = false;
            }
            // The order here is tax for the current row, then closing stock (only if the row has a
            // unit), stock-group reassignment, margin for the edited row, and autosave when
            // GlobalClass.AutoSavePos is on.
            this.TaxCalculation(this.DGV_Sale.CurrentRow.Index);
            if (this.DGV_Sale.Rows.Count > 0 && this.DGV_Sale.CurrentRow.Cells["ColUnit"].Value != null)
            {
                this.DisplayClStk(this.DGV_Sale.CurrentRow.Cells["ColSysPrd"].Value.ToString(), Convert.ToInt32(this.DGV_Sale.CurrentRow.Cells["ColUnit"].Value));
            }
            this.ChangeStkGroupId();
            this.MarginAmount(e.RowIndex);
            if (GlobalClass.AutoSavePos)
            {
                this.AutoSave();
            }
        }
        private void ChangeStkGroupId()
        {
            // Reassignment happens only in garment mode, only after a quantity, discount or rate
            // edit, and only for rows whose ColBox is "2".
            if (GlobalClass.GarmentPos && (this.DGV_Sale.CurrentCell == this.DGV_Sale.CurrentRow.Cells["ColQnty"]
                                              || this.DGV_Sale.CurrentCell == this.DGV_Sale.CurrentRow.Cells["ColDisc"]
                                              || (this.DGV_Sale.CurrentCell == this.DGV_Sale.CurrentRow.Cells["ColRate"])))
            {
                if (this.DGV_Sale.CurrentRow.Cells["ColBox"].Value != null && this.DGV_Sale.CurrentRow.Cells["ColBox"].Value.ToString() == "2")
                {
                    // The unit defaults to 1 so a missing unit cannot divide by zero. Missing
                    // amount and quantity default to 0, and a missing branch falls back to "0".
                    Decimal disc = 0;
                    Decimal amt = 0;
                    Decimal unit = 1;
                    Decimal qty = 0;
                    if (this.DGV_Sale.CurrentRow.Cells["ColAmount"].Value != null)
                    {
                        amt = Convert.ToDecimal(this.DGV_Sale.CurrentRow.Cells["ColAmount"].Value);
                    }
                    if (this.DGV_Sale.CurrentRow.Cells["ColUnit"].Value != null)
                    {
                        unit = Convert.ToDecimal(this.DGV_Sale.CurrentRow.Cells["ColUnit"].Value);
                    }
                    if (this.DGV_Sale.CurrentRow.Cells["ColQnty"].Value != null)
                    {
                        qty = Convert.ToDecimal(this.DGV_Sale.CurrentRow.Cells["ColQnty"].Value);
                    }
                    string brnid = "0";
                    if (this.DGV_Sale.CurrentRow.Cells["ColBrnId"].Value != null)
                    {
                        brnid = this.DGV_Sale.CurrentRow.Cells["ColBrnId"].Value.ToString();
                    }
                    // Amount per unit-multiple: ColAmount divided by the quantity expressed in
                    // units of ColUnit. With amount 2400, qty 2 and unit 1 this gives 1200, which
                    // picks the 12% group. A zero quantity gives no price per unit, so the row
                    // keeps the group it has.
                    if (qty == 0) return;
                    disc = amt / (qty / unit);
                    DataTable dt = new DataTable();
                    // The boundary 1000 falls into the 5% group: 1000 exactly gives 5% GST, and
                    // 1000.01 gives 12%. For example, amount 1800 with qty 3 and unit 1 gives 600,
                    // so 5% GST.
                    if (disc > 1000)
                    {
                        // The group is looked up by name and branch in the cached
                        // GlobalDataTable.StockGroupDt. If it is not found, the row's tax fields
                        // stay as they were; otherwise ColTax, ColTaxid and ColStkGrpId take the
                        // group's name, tax id and group id.
                        DataRow[] rows = GlobalDataTable.StockGroupDt.Select("stkgrpname = '12% GST' and brnid='" + brnid + "'");
                        if (rows.Length > 0)
                        {
                            dt = rows.CopyToDataTable();
                        }
                        if (dt.Rows.Count > 0)
                        {
                            this.DGV_Sale.CurrentRow.Cells["ColTax"].Value = dt.Rows[0]["stkgrpname"].ToString();
                            this.DGV_Sale.CurrentRow.Cells["ColTaxid"].Value = dt.Rows[0]["staxid"].ToString();
                            this.DGV_Sale.CurrentRow.Cells["ColStkGrpId"].Value = dt.Rows[0]["stkgrpid"].ToString();
                        }
                    }
                    else if (disc <= 1000)
                    {
                        // Same lookup for the 5% group, with the same fallback when no matching
                        // row exists for the branch.
                        DataRow[] rows = GlobalDataTable.StockGroupDt.Select("stkgrpname = '5% GST' and brnid='" + brnid + "'");
                        if (rows.Length > 0)
                        {
                            dt = rows.CopyToDataTable();
                        }
                        if (dt.Rows.Count > 0)
                        {
                            this.DGV_Sale.CurrentRow.Cells["ColTax"].Value = dt.Rows[0]["stkgrpname"].ToString();
                            this.DGV_Sale.CurrentRow.Cells["ColTaxid"].Value = dt.Rows[0]["staxid"].ToString();
                            this.DGV_Sale.CurrentRow.Cells["ColStkGrpId"].Value = dt.Rows[0]["stkgrpid"].ToString();
                        }
                    }
                }
            }
        }
        #endregion
    }
}
