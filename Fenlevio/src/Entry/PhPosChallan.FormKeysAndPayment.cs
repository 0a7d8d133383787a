/*
 * Handles the keyboard shortcuts, payment-type buttons and cell edits of a point-of-sale billing
 * screen, and loads the lookup grids these open. A key press in PhPos_KeyDown usually changes the
 * shared flags focpos, cnt, flgTax and ActiveRefresh, makes one cell of DGV_Sale editable, or
 * shows a panel. Quantity, rate and discount edits then end in DGV_Sale_CellEndEdit, which
 * recalculates tax for the row and refreshes the closing-stock label through DisplayClStk. F10
 * searches invoices by mobile number through MobileNoInv, which fills dtInvMob and shows it with
 * dgvfindinvStyle. The payment buttons only store a short code in PmtTyp, and the scheme button
 * gathers id lists from the sale rows before calling Display.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using DevComponents.DotNetBar.Rendering;
using CrystalDecisions.Shared;
using DevComponents.DotNetBar;
using Fenlevio.Entry;
using Ionic.Zip;
namespace Fenlevio.Entry
{
    public partial class PhPosChallan : Form
    {
        /// <summary>
        /// Styles the member-card grid after CardMast rows are bound to it: it shows the card
        /// number, name and mobile, and hides address, anniversary, issue date and discount
        /// percent. It does nothing when no rows were loaded, so an empty grid keeps its default
        /// headers.
        /// </summary>
        private void dgvMembStyle()
        {
            if (dgvMemb.Rows.Count > 0)
            {
                dgvMemb.Columns["CadNo"].Width = 80;
                dgvMemb.Columns["cadid"].Visible = false;
                dgvMemb.Columns["cadname"].Visible = true;
                dgvMemb.Columns["cadadd1"].Visible = false;
                dgvMemb.Columns["cadadd2"].Visible = false;
                dgvMemb.Columns["cadtown"].Visible = false;
                dgvMemb.Columns["cadmob"].Visible = true;
                dgvMemb.Columns["cadmrganv"].Visible = false;
                dgvMemb.Columns["cadissuedt"].Visible = false;
                dgvMemb.Columns["caddisc"].Visible = false;

                dgvMemb.Columns["cadname"].HeaderText = "Name";
                dgvMemb.Columns["cadmob"].HeaderText = "Mobile";
                dgvMemb.Columns["cadamt"].HeaderText = "Amount";
                dgvMemb.Columns["caddiscamt"].HeaderText = "DiscAmt";

            }
        }
        /// <summary>
        /// Shortcut dispatcher for the whole form; only the first matching branch runs, so each
        /// press does one action. Shift+F11 is reached even though plain F-keys are tested first,
        /// because its KeyCode is F11, which no earlier branch tests.
        /// </summary>
        private void PhPos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                // The fixed discount is applied before focus moves, so the party or contact box,
                // or the received-amount step, sees the discounted total. Focus goes to the first
                // of these that is visible.
                SetSalesPosFixedDisc();
                if (txtParty.Visible)
                {
                    txtParty.Focus();
                }
                else if (txt_ContactNo.Visible)
                {
                    txt_ContactNo.Focus();
                }
                else
                {
                    ShowRecAmt();
                }
            }
            else if (e.KeyCode == Keys.F7 && btnSalesMan.Visible)
            {
                tabControl1.SelectedTabIndex = 3;
                txtSMan.Focus();
            }
            else if (e.KeyCode == Keys.F3)
            {
                PosQntyChange();
            }
            else if (e.Shift && e.KeyCode == Keys.F11)
            {
                SrchYearInvoice();
                SrchInvVisible();
            }
            else if (e.KeyCode == Keys.F12)
            {
                // Every F12 press reloads all cards of the current branch from CardMast. The first
                // press opens the expandable panel; a press while it is open switches to tab 4,
                // closes the panel and focuses the card-number search.
                if (GlobalClass.AllowPosMembership)
                {
                    if (!expandablePanel1.Expanded)
                    {
                        expandablePanel1.Expanded = true;
                        txtBarcdPrd.Focus();
                    }
                    else
                    {
                        tabControl1.SelectedTabIndex = 4;
                        expandablePanel1.Expanded = false;
                        txtCardNoSrch.Focus();
                    }

                    Membertab.Visible = true;
                    DtCardMembers = new DataTable();
                    // Style 102 returns the dates as yyyy.mm.dd text, and the amount and discount
                    // columns are rounded to 2 places before they reach the grid.
                    SqlDataAdapter da = new SqlDataAdapter("select CadId,CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,convert(varchar(10),CadMrgAnv,102) as CadMrgAnv,convert(varchar(10),CadIssueDt,102) as CadIssueDt,round(CadAmt,2) as CadAmt,round(CadDisc,2) as CadDisc,round(CadDiscAmt,2) as CadDiscAmt from CardMast where Brnid =@Brnid ", GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@Brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    da.Fill(DtCardMembers);
                    dvCadMemb = new DataView(DtCardMembers);
                    dgvMemb.DataSource = dvCadMemb;
                    dgvMembStyle();
                }
                else
                {
                    Membertab.Visible = false;
                }
            }
            else if (e.KeyCode == Keys.F10)
            {
                // An empty contact box is allowed: MobileNoInv then lists every invoice that has
                // any mobile number.
                GlbMobNo = txt_ContactNo.Text.Trim();
                MobileNoInv(GlbMobNo);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape closes one overlay per press, in this order: batch panel, invoice finder,
                // tax grid, invoice detail grid (bringing the year-invoice grid back), and last
                // the invoice search panel.
                if (panelBat.Visible)
                {
                    panelBat.Visible = false;
                    txtBarcdPrd.Focus();
                    if (itemgrd.Rows.Count > 0)
                    {
                        // The item row selected when the batch panel closes is kept in RowIndex.
                        RowIndex = itemgrd.CurrentRow.Index;
                    }
                }
                else if (panelInvFind.Visible)
                {
                    panelInvFind.Visible = false;
                }
                else if (DGV_InvTax.Visible)
                {
                    DGV_InvTax.Visible = false;
                }
                else if (DgvSrchInvDtls.Visible)
                {
                    DgvSrchInvDtls.Visible = false;
                    dgvYearInv.Visible = true;
                }
                else if (PanelSerchInvoice.Visible)
                {
                    SrchInvVisible();
                }
            }
            else if (e.KeyCode == Keys.F1)
            {
                Stock_Adjust objStockAdjust = new Stock_Adjust();
                objStockAdjust.ShowDialog();

            }
            else if (e.KeyCode == Keys.F2)
            {
                // focpos 2 and a reset cnt mark discount entry; the discount cell is unlocked only
                // when the current row shows it, and CellEndEdit locks it again.
                focpos = 2;
                cnt = 0;
                if (DGV_Sale.Rows.Count > 0 && DGV_Sale.CurrentRow.Cells["ColDisc"].Visible)
                {
                    DGV_Sale.CurrentRow.Cells["ColDisc"].ReadOnly = false;
                    DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["ColDisc"];
                    DGV_Sale.Focus();
                }
                else
                {
                    txtBarcdPrd.Focus();
                }

            }
            else if (e.KeyCode == Keys.F5)
            {
                // F5 flips the screen-wide return mode (stypeG 8 for returns, 1 for sales) and
                // separately flips the current row's own type. The row flip depends only on the
                // row's ColSType, not on stypeG.
                if (stypeG != 8)
                {
                    stypeG = 8;
                    btnRtnItm.Checked = true;
                }
                else
                {
                    stypeG = 1;
                    btnRtnItm.Checked = false;
                }
                expandablePanel1.Expanded = true;
                decimal Sum1 = 0;
                if (DGV_Sale.Rows.Count < 1)
                {
                    txtBarcdPrd.Focus();
                }
                else
                {
                    // The row turns pink first; the else branch below repaints it LightYellow when
                    // it goes back to type 1.
                    DGV_Sale.CurrentRow.DefaultCellStyle.BackColor = Color.Pink;
                    if (Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColSType"].Value) == 1.0)
                    {
                        DGV_Sale.CurrentRow.Cells["ColSType"].Value = 8;
                        flgTax = 1;
                        TaxCalculation(DGV_Sale.CurrentRow.Index);
                        // After TaxCalculation, the row's absolute amount plus its ColTdAmt is
                        // taken off total rows 0 and 1, and twice ColTdAmt is taken off row 2.
                        // Sum1 = row0 + row1 - row2 is then rounded to a whole amount, and row 3
                        // keeps the difference. Example: row0 100.4, row1 100, row2 0, and a row
                        // with amount 20 and ColTdAmt 0 gives 80.4 and 80, Sum1 160.4, total 160
                        // and row 3 -0.4.
                        GrdTot.Rows[1].Cells["ColAmt"].Value = Convert.ToDouble(GrdTot.Rows[1].Cells["ColAmt"].Value) - (Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColAmount"].Value)) + Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value)));
                        GrdTot.Rows[0].Cells["ColAmt"].Value = Convert.ToDouble(GrdTot.Rows[0].Cells["ColAmt"].Value) - (Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColAmount"].Value)) + Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value)));
                        GrdTot.Rows[2].Cells["ColAmt"].Value = Convert.ToDouble(GrdTot.Rows[2].Cells["ColAmt"].Value) - Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value)) * 2;
                        Sum1 = Convert.ToDecimal(GrdTot.Rows[0].Cells["ColAmt"].Value) + Convert.ToDecimal(GrdTot.Rows[1].Cells["ColAmt"].Value) - Convert.ToDecimal(GrdTot.Rows[2].Cells["ColAmt"].Value);
                        // Math.Round on a decimal with no rounding mode rounds halves to even, so
                        // 160.5 gives 160 and 161.5 gives 162.
                        txtTotAmt.Text = Math.Round(Sum1, 0).ToString();
                        GrdTot.Rows[3].Cells["ColAmt"].Value = Convert.ToDecimal(txtTotAmt.Text) - (Sum1);
                    }
                    else
                    {
                        // Any type other than 1 is turned back into a sale; the same amounts are
                        // added back in mirror order so a second F5 undoes the first.
                        DGV_Sale.CurrentRow.Cells["ColSType"].Value = 1;
                        DGV_Sale.CurrentRow.DefaultCellStyle.BackColor = Color.LightYellow;
                        flgTax = 1;
                        TaxCalculation(DGV_Sale.CurrentRow.Index);
                        GrdTot.Rows[1].Cells["ColAmt"].Value = Convert.ToDouble(GrdTot.Rows[1].Cells["ColAmt"].Value) + (Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColAmount"].Value)) + Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value)));
                        GrdTot.Rows[0].Cells["ColAmt"].Value = Convert.ToDouble(GrdTot.Rows[0].Cells["ColAmt"].Value) + (Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColAmount"].Value)) + Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value)));
                        GrdTot.Rows[2].Cells["ColAmt"].Value = Convert.ToDouble(GrdTot.Rows[2].Cells["ColAmt"].Value) + Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value)) * 2;
                        Sum1 = Convert.ToDecimal(GrdTot.Rows[0].Cells["ColAmt"].Value) + Convert.ToDecimal(GrdTot.Rows[1].Cells["ColAmt"].Value) - Convert.ToDecimal(GrdTot.Rows[2].Cells["ColAmt"].Value);
                        txtTotAmt.Text = Math.Round(Sum1, 0).ToString();
                        GrdTot.Rows[3].Cells["ColAmt"].Value = Convert.ToDecimal(txtTotAmt.Text) - (Sum1);
                    }
                    // The totals are refreshed only when the grid has rows; with an empty grid F5
                    // changes just the mode and the return button.
                    ActiveRefresh = true;
                    Refresh1();
                }
            }
            else if (e.KeyCode == Keys.F8)
            {
                if (DGV_Sale.Rows.Count > 0)
                {
                    // With multiple rates, a row whose rate is still 0 has its rate edited first;
                    // otherwise the quantity is edited. BeginEdit(true) selects the cell text so
                    // typing replaces it.
                    if (GlobalClass.AllowMultiRate)
                    {
                        if (Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColRate"].Value) != 0)
                        {
                            DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["ColQnty"];
                            DGV_Sale.CurrentRow.Cells["ColQnty"].ReadOnly = false;
                        }
                        else
                        {
                            DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["ColRate"];
                            DGV_Sale.CurrentRow.Cells["ColRate"].ReadOnly = false;
                        }
                        DGV_Sale.BeginEdit(true);
                    }
                    else
                    {
                        DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["ColQnty"];
                        DGV_Sale.CurrentRow.Cells["ColQnty"].ReadOnly = false;
                        DGV_Sale.BeginEdit(true);
                    }
                }

            }
            else if (e.KeyCode == Keys.F9)
            {
                // SaleRateChage runs before the checks below, so it runs even when the rate cannot
                // be edited or the grid is empty.
                SaleRateChage();

                expandablePanel1.Expanded = true;
                focpos = 4;
                cnt = 0;
                if (DGV_Sale.Rows.Count > 0 && DGV_Sale.CurrentRow.Cells["ColRate"].Visible)
                {
                    DGV_Sale.CurrentRow.Cells["ColRate"].ReadOnly = false;
                    DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["ColRate"];
                    DGV_Sale.Focus();
                }
                else
                {
                    // The message is shown only when there is a row whose rate column is hidden;
                    // an empty grid just returns to the barcode box.
                    if (DGV_Sale.Rows.Count > 0 && !DGV_Sale.CurrentRow.Cells["ColRate"].Visible)
                    {
                        MessageBox.Show("Rate Not Visible", "Message");
                    }
                    txtBarcdPrd.Focus();
                }
            }
        }


        /// <summary>
        /// Fills dtInvMob with type-1 invoices of the current accounting year whose date lies
        /// between the two masked date boxes, newest system number first, and then shows them.
        /// </summary>
        private void MobileNoInv(string MobileNo)
        {
            string sfndt, stodt;
            sfndt = GlobalClass.YYYY_MM_DD(MskFDtInvMob);
            stodt = GlobalClass.YYYY_MM_DD(MskTDtInvMob);
            dtInvMob = new DataTable();
            string[] colName = { "brnid", "sysno", "invno", "invdt", "invamt", "Mobile" };
            string sqry = "";
            if (MobileNo != "")
            {
                // Branch ids are put into the IN list as text from GlobalClass.Brnids, so invoices
                // of every listed branch can appear; other values go in as parameters. LIKE with a
                // trailing % makes this a prefix search, so "98" matches every mobile starting
                // with 98.
                sqry = "select brnid,sysno,Invno,convert(nvarchar(10),invdt,103) Date,invamt,mobile from Invmaster where brnid in (" + GlobalClass.Brnids +
                   ") and acyear=@acyear and vctype=1 and mobile like  @mobile and invdt >=@fromdt" +
                   " and invdt <=@todt  order by sysno desc";
            }
            else
            {
                // With no number typed, only invoices whose mobile is not blank are listed;
                // @mobile is still added but this query does not use it.
                sqry = "select brnid,sysno,Invno,convert(nvarchar(10),invdt,103) Date,invamt,mobile from Invmaster where brnid in (" + GlobalClass.Brnids +
                    ") and acyear=@acyear and vctype=1 and mobile <> '' and invdt >=@fromdt" +
                   " and invdt <=@todt order by sysno desc";
            }

            SqlDataAdapter dad = new SqlDataAdapter(sqry, GlobalClassSqlSev.Sqlcon);
            dad.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            dad.SelectCommand.Parameters.AddWithValue("@mobile", MobileNo + "%");
            dad.SelectCommand.Parameters.AddWithValue("@fromdt", Convert.ToString(sfndt));
            dad.SelectCommand.Parameters.AddWithValue("@todt", Convert.ToString(stodt));
            dad.Fill(dtInvMob);
            dgvfindinvStyle();

        }

        /// <summary>
        /// Binds dtInvMob to the finder grid and always shows the panel full-size, even with no
        /// rows; columns are styled and totals shown only when rows exist and the query columns are
        /// present.
        /// </summary>
        private void dgvfindinvStyle()
        {

            dgvfindinv.DataSource = dtInvMob;
            panelInvFind.Dock = DockStyle.Fill;
            panelInvFind.Focus();
            panelInvFind.Visible = true;
            if (dgvfindinv.Rows.Count > 0 && dgvfindinv.Columns.Count > 3)
            {
                dgvfindinv.Columns["sysno"].Visible = false;
                dgvfindinv.Columns["brnid"].Visible = false;
                dgvfindinv.Columns["Invno"].HeaderText = "BillNo";
                dgvfindinv.Columns["invamt"].HeaderText = "Amount";
                dgvfindinv.Columns["invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                lblTotQty.Dock = DockStyle.Left;
                panelInvFind.Focus();
                decimal sum = 0;
                for (int i = 0; i < dgvfindinv.Rows.Count; i++)
                {
                    // Invoices of branches other than the logged-in branch are painted pink while
                    // every row's amount is summed, so the total covers all listed branches.
                    if (dgvfindinv.Rows[i].Cells["brnid"].Value.ToString() != GlobalClass.GlobalBrID.ToString())
                    {
                        dgvfindinv.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    }
                    sum = sum + Convert.ToDecimal(dgvfindinv.Rows[i].Cells["invamt"].Value);
                }
                lblTotQty.Text = "Total Row(s) : " + dgvfindinv.Rows.Count + ", " + sum;

            }
        }
        /// <summary>
        /// Pressing Enter in the mark box stores its text in the current sale row's ColMark and
        /// clears the barcode search state. The box and the barcode field are cleared and focus
        /// goes back to barcode entry even when there are no rows.
        /// </summary>
        private void txtMrk_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (DGV_Sale.Rows.Count > 0)
                {
                    gbstr = "";
                    BarSearch = 0;
                    DGV_Sale.CurrentRow.Cells["ColMark"].Value = txtMrk.Text;
                }
                txtMrk.Text = "";
                txtBarcdPrd.Focus();
                focpos = 0;
                cnt = 0;
                txtBarcdPrd.Text = "";
            }
        }
        /// <summary>
        /// Each payment button only records its code in PmtTyp; the sale is not changed here.
        /// </summary>
        private void BtnCash_Click(object sender, EventArgs e)
        {
            PmtTyp = "";
            PmtTyp = "ca";
        }

        private void BtnCard_Click(object sender, EventArgs e)
        {
            PmtTyp = "";
            PmtTyp = "cd";
        }

        private void BtnCs2Crd_Click(object sender, EventArgs e)
        {
            PmtTyp = "";
            PmtTyp = "cacd";
        }

        /// <summary>
        /// Credit payment also prepares party selection: a new view over FMastersaleDt is bound to
        /// the customer grid, the credit-party style is applied, and tab 1 with the party box gets
        /// focus.
        /// </summary>
        private void BtnCrdt_Click(object sender, EventArgs e)
        {
            gbstr = "";
            BarSearch = 0;
            DVParty = new DataView(FMastersaleDt);
            PmtTyp = "";
            PmtTyp = "crdt";
            // Clearing DataSource before binding the new view makes the grid bind again from
            // scratch instead of keeping the old view.
            Customergrd.DataSource = null;
            Customergrd.DataSource = DVParty;
            expandablePanel1.Expanded = false;
            CreditPartyGridStyle();

            tabControl1.SelectedTabIndex = 1;
            txtParty.Focus();
            // Column headers are hidden when the party list is empty.
            if (Customergrd.Rows.Count > 0)
            {
                Customergrd.ColumnHeadersVisible = true;
            }
            else
            {
                Customergrd.ColumnHeadersVisible = false;
            }
        }

        /// <summary>
        /// Runs when any DGV_Sale cell leaves edit mode; it first applies the rules for the edited
        /// column, then always recalculates tax for the row and refreshes the closing-stock label.
        /// </summary>
        private void DGV_Sale_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            ActiveRefresh = true;
            if (DGV_Sale.CurrentCell == DGV_Sale.CurrentRow.Cells["ColQnty"])
            {
                // Quantity is capped to stock only when negative stock is not allowed, the row has
                // a unit, and the row is a sale (type 1), not a return.
                if (!GlobalClass.AllowNegStk && DGV_Sale.CurrentRow.Cells["ColUnit"].Value != null && DGV_Sale.CurrentRow.Cells["ColSType"].Value.ToString() == "1")
                {
                    int Unit = Convert.ToInt32(DGV_Sale.CurrentRow.Cells["ColUnit"].Value.ToString());
                    int decpp = GlobalClass.QntyDecPp.Length;
                    DataTable dt1 = new DataTable();
                    SqlDataAdapter dacls;
                    // Without decimal POS quantities, stock is converted by dbo.q2l using the
                    // row's unit and as many decimals as GlobalClass.QntyDecPp has characters;
                    // with decimal quantities the raw clstk is read.
                    if (!GlobalClass.PosQntyDecial)
                    {
                        dacls = new SqlDataAdapter("select  dbo.q2l(clstk," + Unit + "," + decpp + ") clstk from batchinfo where batchid=@batchid and brnid=@brnid and acyear=@acyear", GlobalClassSqlSev.Sqlcon);
                        dacls.SelectCommand.Parameters.AddWithValue("@batchid", DGV_Sale.CurrentRow.Cells["ColBatchID"].Value.ToString());
                        dacls.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                        dacls.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                        dacls.Fill(dt1);
                    }
                    else
                    {
                        dacls = new SqlDataAdapter("select  clstk from batchinfo where batchid=@batchid and brnid=@brnid and acyear=@acyear", GlobalClassSqlSev.Sqlcon);
                        dacls.SelectCommand.Parameters.AddWithValue("@batchid", DGV_Sale.CurrentRow.Cells["ColBatchID"].Value.ToString());
                        dacls.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                        dacls.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                        dacls.Fill(dt1);
                    }
                    if (dt1.Rows.Count > 0)
                    {
                        decimal Closing = 0;
                        // For a row whose ColLocRec is above 0, QntyBeginEdit is added to the
                        // stored stock before comparing. Example: clstk 5, QntyBeginEdit 2,
                        // entered quantity 10 gives Closing 7, so the cell is set to 7.
                        if (DGV_Sale.CurrentRow.Cells["ColLocRec"].Value != null && Convert.ToInt32(DGV_Sale.CurrentRow.Cells["ColLocRec"].Value) > 0)
                        {
                            Closing = Convert.ToDecimal(dt1.Rows[0]["clstk"].ToString()) + QntyBeginEdit;
                        }
                        else
                        {
                            Closing = Convert.ToDecimal(dt1.Rows[0]["clstk"].ToString());
                        }
                        // An entered quantity at or below Closing is kept unchanged, and nothing
                        // is capped when no batchinfo row matches.
                        if (Closing < Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColQnty"].Value.ToString()))
                        {
                            if (!GlobalClass.AllowNegStk)
                            {
                                DGV_Sale.CurrentRow.Cells["ColQnty"].Value = Closing;
                            }
                        }
                    }
                }

                flgTax = 1;
                txtBarcdPrd.Focus();
            }

            if (DGV_Sale.CurrentCell == DGV_Sale.CurrentRow.Cells["ColRate"])
            {
                flgTax = 1;
                // With multiple rates, both rate and quantity stay editable, and a positive rate
                // moves straight into quantity editing; a rate of 0 leaves the user on the rate
                // cell.
                if (GlobalClass.AllowMultiRate)
                {
                    DGV_Sale.CurrentRow.Cells["ColRate"].ReadOnly = false;
                    DGV_Sale.CurrentRow.Cells["ColQnty"].ReadOnly = false;
                    if (Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColRate"].Value) > 0)
                    {
                        DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["ColQnty"];
                        DGV_Sale.BeginEdit(true);
                    }
                }
                else
                {
                    // Without multiple rates, SrchRows decides whether the rate is locked again
                    // and focus returns to barcode entry, or the rate stays editable.
                    if (SrchRows == true)
                    {
                        DGV_Sale.CurrentRow.Cells["ColRate"].ReadOnly = true;
                        txtBarcdPrd.Focus();
                    }
                    else if (SrchRows == false)
                    {

                        DGV_Sale.CurrentRow.Cells["ColRate"].ReadOnly = false;
                    }
                }
            }
            // Discount cells are locked again after every edit, so F2 must be pressed again to
            // change them.
            if (DGV_Sale.CurrentCell == DGV_Sale.CurrentRow.Cells["ColDisc"])
            {
                flgTax = 1;
                DGV_Sale.CurrentRow.Cells["ColDisc"].ReadOnly = true;
                txtBarcdPrd.Focus();
            }
            // These two calls run for every edited cell, including columns not handled above.
            // Convert.ToInt32 turns a null unit into 0.
            TaxCalculation(DGV_Sale.CurrentRow.Index);
            DisplayClStk(DGV_Sale.CurrentRow.Cells["ColSysPrd"].Value.ToString(), Convert.ToInt32(DGV_Sale.CurrentRow.Cells["ColUnit"].Value));
        }

        /// <summary>
        /// Sums ColQnty over every sale row of the product, whatever its batch or row type, takes
        /// that total off the product's stockinfo closing stock in SQL, and shows the result in
        /// panelClstk.
        /// </summary>
        private void DisplayClStk(string CheckSysprd, int Unidid)
        {
            decimal Qty = 0;
            for (int j = 0; j < DGV_Sale.Rows.Count; j++)
            {
                if (DGV_Sale.Rows[j].Cells["ColSysPrd"].Value != null)
                {
                    if (DGV_Sale.Rows[j].Cells["ColSysPrd"].Value.ToString() == CheckSysprd)
                    {
                        if (DGV_Sale.Rows[j].Cells["ColQnty"].Value != null)
                            Qty = Qty + Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColQnty"].Value);
                    }

                }

            }
            // The total quantity is converted to lower units before it is subtracted, then
            // converted back, always with 3 decimal places. The quantity text always uses a dot as
            // the decimal separator.
            SqlDataAdapter da = new SqlDataAdapter("select      dbo.l2q(dbo.q2l(clstk," + Unidid + ",3) -  " + Qty.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + Unidid + ",3)   as stk from stockinfo where sysprd=@sysprd", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@sysprd", Convert.ToString(CheckSysprd));

            DataTable dt = new DataTable();
            da.Fill(dt);

            if (dt.Rows.Count > 0)
            {
                // The last two characters of the returned stock text are cut off, so a value
                // returned as "12.500" shows as "12.5". With no stockinfo row the label keeps its
                // previous text.
                panelClstk.Text = "Closing Stock : " + dt.Rows[0]["stk"].ToString().Substring(0, dt.Rows[0]["stk"].ToString().Length - 2);
            }
        }

        /// <summary>
        /// Builds comma-separated lists of the product, manufacturer and stock-group ids of all
        /// sale rows, skipping empty cells and keeping duplicates, so rows with products 11, 12 and
        /// 11 give "11,12,11". Display("") then decides whether the scheme panel opens; when it
        /// does, the batch panel is hidden.
        /// </summary>
        private void btnScheme_Click(object sender, EventArgs e)
        {
            expandablePanel1.Expanded = true;
            SysPrds = "";
            MfgIds = "";
            StkgrpIds = "";
            for (int i = 0; i < DGV_Sale.Rows.Count; i++)
            {
                if (DGV_Sale.Rows[i].Cells["ColSysPrd"].Value != null)
                {
                    if (SysPrds == "")
                    {
                        SysPrds = DGV_Sale.Rows[i].Cells["ColSysPrd"].Value.ToString();
                    }
                    else
                    {
                        SysPrds = SysPrds + "," + DGV_Sale.Rows[i].Cells["ColSysPrd"].Value.ToString();
                    }
                }
                if (DGV_Sale.Rows[i].Cells["ColMfgID"].Value != null)
                {
                    if (MfgIds == "")
                    {
                        MfgIds = DGV_Sale.Rows[i].Cells["ColMfgID"].Value.ToString();
                    }
                    else
                    {
                        MfgIds = MfgIds + "," + DGV_Sale.Rows[i].Cells["ColMfgID"].Value.ToString();
                    }

                }
                if (DGV_Sale.Rows[i].Cells["ColStkGrpId"].Value != null)
                {
                    if (StkgrpIds == "")
                    {
                        StkgrpIds = DGV_Sale.Rows[i].Cells["ColStkGrpId"].Value.ToString();
                    }
                    else
                    {
                        StkgrpIds = StkgrpIds + "," + DGV_Sale.Rows[i].Cells["ColStkGrpId"].Value.ToString();
                    }

                }
            }

            bool m = Display("");
            if (m == true)
            {
                PanelScheme.Visible = true;
                panelBat.Visible = false;
            }
        }

    }
}
