/*
 * Manages the editing state and side panels of a sales invoice screen. UserSecurity reads the
 * user's voucher-count and day limits from usrmenu and locks or unlocks the invoice grid and
 * buttons. DisplayDetails and DisplayDetailsPurch load a product's sale or purchase history into
 * DGV_Detail or dgvDetailsPur, and each hands its table to a binder that hides, aligns, sizes and
 * formats columns. Clear resets the form to a new blank invoice, calling CompDefSetting for
 * default selections and FetchLBillNo for the bill number. Clear sets Fn_sysid to 0, and
 * DisplayDetails passes that field as its @fnsysid filter.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class UtilityBills : Form
    {
        /// <summary>
        /// Locks the invoice when it is older than the user's allowed days or the selected dgvsale
        /// row number is above the allowed voucher count, and unlocks it otherwise. For example,
        /// with nodays 3 and an invoice 10 days old, ts.Days is 10, which is more than 3, so the
        /// grid locks.
        /// </summary>
        private void UserSecurity(DateTime InvoiceDate, DateTime CurrentDate)
        {
            // Both limits start at 0, so with no permission row any invoice a full day old, or any
            // row number above 0, falls into the locked branch.
            int svch = 0; int sdays = 0; int rowidx = 0;
            // A local table, so row 0 always belongs to this screen's query.
            DataTable dtP = new DataTable();
            string str = "";
            // Only sale types 1, 16 and 3 have a permission query. For any other type the limits
            // stay 0.
            if (SaleTypeV == 1)
                str = "select novoch,nodays from usrmenu where usrid=@usrid and brnid = @brnid and menucmnd='SaleInvClick'";
            else if (SaleTypeV == 16)
                str = "select novoch,nodays from usrmenu where usrid=@usrid and brnid = @brnid and  menucmnd='LocSaleInvClick'";
            else if (SaleTypeV == 3)
                str = "select novoch,nodays from usrmenu where usrid=@usrid and brnid = @brnid and  menucmnd='SaleDebitNoteClick'";
            if (str != "")
            {
                // Uses the shared connection GlobalClassSqlSev.Sqlcon; if it is closed, Fill opens
                // it and closes it again.
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@usrid", Convert.ToString(GlobalClass.GlobalUserID));
                da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                da.Fill(dtP);
            }
            if (dtP.Rows.Count > 0)
            {
                // DataTable column lookup ignores case, so NoVoch matches the selected novoch. A
                // NULL value becomes an empty string, and Convert.ToInt32 throws on it.
                svch = Convert.ToInt32(dtP.Rows[0]["NoVoch"].ToString().Trim());
                sdays = Convert.ToInt32(dtP.Rows[0]["NoDays"].ToString().Trim());
            }

            // Rebuilds both dates from their current-culture text. Time of day stays in the
            // subtraction, so ts.Days counts whole 24-hour spans: 18:00 on one day to 09:00 two
            // days later is 1 day 15 hours, giving 1.
            DateTime dt3 = DateTime.Parse(InvoiceDate.ToString().Trim());
            DateTime dt4 = DateTime.Parse(CurrentDate.ToString().Trim());
            TimeSpan ts = dt4.Subtract(dt3);

            if (dgvsale.Rows.Count > 0)
            {
                // The Row cell of the current dgvsale row stands in for the voucher's position. It
                // stays 0 when the grid has no rows.
                rowidx = Convert.ToInt32(dgvsale.CurrentRow.Cells["Row"].Value);
            }


            // Either limit alone is enough to lock.
            if (ts.Days > sdays || rowidx > svch)
            {
                // Locking disables the header panel, hides save and transfer, and makes the
                // editable price, quantity, discount and tax columns read-only.
                paneltop.Enabled = false;
                btnsave.Visible = false;
                btnTrsfer.Visible = false;
                DGVSaleInv.Columns["ColQnty"].ReadOnly = true;
                DGVSaleInv.Columns["ColPrate"].ReadOnly = true;
                DGVSaleInv.Columns["ColRate"].ReadOnly = true;
                DGVSaleInv.Columns["ColMrp"].ReadOnly = true;
                DGVSaleInv.Columns["ColFree"].ReadOnly = true;
                DGVSaleInv.Columns["ColDisc"].ReadOnly = true;
                DGVSaleInv.Columns["ColDiscAmt"].ReadOnly = true;

                DGVSaleInv.Columns["ColTax"].ReadOnly = true;
            }
            else
            {
                // Unlocking also clears the grid-wide ReadOnly flag, which the column flags below
                // depend on.
                paneltop.Enabled = true;
                DGVSaleInv.ReadOnly = false;
                btnsave.Visible = true;

                DGVSaleInv.Columns["ColQnty"].ReadOnly = false;
                DGVSaleInv.Columns["ColPrate"].ReadOnly = false;
                DGVSaleInv.Columns["ColRate"].ReadOnly = false;
                DGVSaleInv.Columns["ColMrp"].ReadOnly = false;
                DGVSaleInv.Columns["ColFree"].ReadOnly = false;
                DGVSaleInv.Columns["ColDisc"].ReadOnly = false;
                DGVSaleInv.Columns["ColDiscAmt"].ReadOnly = false;

                DGVSaleInv.Columns["ColTax"].ReadOnly = false;
            }

        }

        /// <summary>
        /// Colours history rows: a Free quantity above 0 gives light green and takes priority over
        /// stype 8, which gives a blue tint. Rows matching neither keep their current back colour.
        /// </summary>
        private void DetalsPrdHistRowColor()
        {
            for (int i = 0; i < DGV_Detail.Rows.Count; i++)
            {
                if (DGV_Detail.Rows[i].Cells["free"].Value != null && Convert.ToInt32(DGV_Detail.Rows[i].Cells["free"].Value) > 0)
                {
                    DGV_Detail.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                }
                else if (DGV_Detail.Rows[i].Cells["stype"].Value != null && Convert.ToInt32(DGV_Detail.Rows[i].Cells["stype"].Value) == 8)
                {
                    DGV_Detail.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(147, 160, 219);
                }
            }

        }

        /// <summary>
        /// Shows the sales history of one product for types 1 and 16, filtered by Fn_sysid and
        /// branch, then opens the details panels. The query has no ORDER BY because DGVDetailData
        /// sorts the view.
        /// </summary>
        public void DisplayDetails(string sysprd)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            String str;
            // Date style 103 gives dd/mm/yyyy text. Disc% here adds disper and sqper.
            str = "SELECT  invno  as 'BillNo',convert(nvarchar(10),invdt,103) as 'Bill Date', Invtran.Batchno, Invtran.expmnth as 'Expiry',Invtran.mrp as 'MRP',Invtran.prate as 'PRate',Invtran.retrate as 'Retrate', Invtran.qty as Qty,Invtran.free as Free, Invtran.disper+invtran.sqper as 'Disc%', Invtran.stype, Invtran.amt as 'Bill Amount',name as Name,Town, batchinfo.sysprd  FROM INVMASTER, Invtran, Batchinfo  WHERE Batchinfo.sysprd = @sysprd AND Invtran.batchid=Batchinfo.batchid and Invmaster.Sysno = Invtran.sysno and Invmaster.vctype in (1,16) and invmaster.fn_sysid=@fnsysid and invmaster.brnid=@brnid ";

            System.Data.SqlClient.SqlDataAdapter adt = new System.Data.SqlClient.SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
            adt.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
            // Fn_sysid is 0 right after Clear.
            adt.SelectCommand.Parameters.AddWithValue("@fnsysid", Convert.ToString(Fn_sysid));
            adt.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            adt.Fill(dt);
            DGVDetailData(dt);
            panelEx12.Visible = true;
            PanelDrNote.Visible = true;
            panelDetails.BringToFront();
            panelDetails.Visible = true;
            DGV_Detail.Visible = true;
        }
        /// <summary>
        /// Shows a product's purchase history (vctype 5) for the branch only, with no Fn_sysid
        /// filter. The SQL orders newest first because DGVDetailDataPur does not sort. Disc% here
        /// is disper alone.
        /// </summary>
        public void DisplayDetailsPurch(string sysprd)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            String str;
            str = "SELECT invno  as 'BillNo',convert(nvarchar(10),invdt,103) as 'Bill Date', Invtran.Batchno, Invtran.expmnth as 'Expiry',Invtran.mrp as 'MRP',Invtran.prate as 'PRate',Invtran.retrate as 'Retrate', Invtran.qty as Qty,Invtran.free as Free, Invtran.disper as 'Disc%', Invtran.stype, Invtran.amt as 'Bill Amount',name as Name,Town, batchinfo.sysprd  FROM INVMASTER, Invtran, Batchinfo  WHERE Batchinfo.sysprd = @sysprd AND Invtran.batchid=Batchinfo.batchid and Invmaster.Sysno = Invtran.sysno and Invmaster.vctype =5 and invmaster.brnid=@brnid order by Invmaster.invdt desc";

            System.Data.SqlClient.SqlDataAdapter adt = new System.Data.SqlClient.SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
            adt.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
            adt.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            adt.Fill(dt);
            DGVDetailDataPur(dt);
            dgvDetailsPur.BringToFront();
            dgvDetailsPur.Visible = true;
        }
        /// <summary>
        /// Binds the purchase history through a DataView and styles the columns only when there are
        /// rows; an empty result hides the headers. The column names used must match the query's
        /// aliases.
        /// </summary>
        private void DGVDetailDataPur(DataTable dt)
        {
            // Clearing DataSource first makes the grid rebuild its columns from the new table.
            dgvDetailsPur.DataSource = null;
            DataView dv = new DataView(dt);

            dgvDetailsPur.DataSource = dv;

            if (dv.Count > 0)
            {
                dgvDetailsPur.Columns["sysprd"].Visible = false;

                dgvDetailsPur.Columns["stype"].Visible = false;

                dgvDetailsPur.Columns["Bill Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvDetailsPur.Columns["MRP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvDetailsPur.Columns["PRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvDetailsPur.Columns["Retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvDetailsPur.Columns["Disc%"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvDetailsPur.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvDetailsPur.Columns["Free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvDetailsPur.Columns["Batchno"].Width = 65;
                dgvDetailsPur.Columns["MRP"].Width = 55;
                dgvDetailsPur.Columns["PRate"].Width = 55;
                dgvDetailsPur.Columns["Retrate"].Width = 55;
                dgvDetailsPur.Columns["Qty"].Width = 50;
                dgvDetailsPur.Columns["Free"].Width = 40;
                dgvDetailsPur.Columns["Disc%"].Width = 50;

                dgvDetailsPur.Columns["BillNo"].Width = 90;
                dgvDetailsPur.Columns["Bill Date"].Width = 90;
                dgvDetailsPur.Columns["Bill Amount"].Width = 90;
                dgvDetailsPur.Columns["Expiry"].Width = 40;
                dgvDetailsPur.Columns["Expiry"].HeaderText = "Exp";

                dgvDetailsPur.Columns["Town"].Width = 150;
                dgvDetailsPur.Columns["Name"].Width = 200;

                // With "#" placeholders a leading zero is dropped: 12.5 shows as 12.50 and 0.5 as
                // .50.
                dgvDetailsPur.Columns["Bill Amount"].DefaultCellStyle.Format = "###########.00";
                dgvDetailsPur.Columns["MRP"].DefaultCellStyle.Format = "###########.00";
                dgvDetailsPur.Columns["PRate"].DefaultCellStyle.Format = "###########.00";
                // No decimal places, so Disc% is rounded to a whole number, and a value of 0 shows
                // as an empty cell.
                dgvDetailsPur.Columns["Disc%"].DefaultCellStyle.Format = "###########";
                dgvDetailsPur.Columns["Qty"].DefaultCellStyle.Format = "###########.";
                dgvDetailsPur.Columns["Free"].DefaultCellStyle.Format = "###########.";
                dgvDetailsPur.Columns["Retrate"].DefaultCellStyle.Format = "###########.00";

                var _withBlock3 = dgvDetailsPur.ColumnHeadersDefaultCellStyle;
                _withBlock3.Font = new Font("Arial", 9, FontStyle.Bold);
                dgvDetailsPur.ColumnHeadersVisible = true;
            }
            else
            {
                dgvDetailsPur.ColumnHeadersVisible = false;
            }
        }
        /// <summary>
        /// Binds the sales history to DGV_Detail, newest bill first, hides helper and party
        /// columns, and styles the rest. Empty results hide the headers.
        /// </summary>
        private void DGVDetailData(DataTable dt)
        {
            DGV_Detail.DataSource = null;
            // Adds the BillDtSort column that the view sort below relies on; it must run before
            // the DataView is built.
            GlobalClass.AddBillDateSortKey(dt);
            DataView dv = new DataView(dt);

            DGV_Detail.DataSource = dv;
            // Bill Date is dd/mm/yyyy text, so the sort is on a yyyyMMdd key built from it.
            dv.Sort = "BillDtSort desc";

            if (dv.Count > 0)
            {
                // BillDtSort exists only for ordering, so it is hidden.
                DGV_Detail.Columns["BillDtSort"].Visible = false;
                DGV_Detail.Columns["sysprd"].Visible = false;

                DGV_Detail.Columns["stype"].Visible = false;
                DGV_Detail.Columns["Name"].Visible = false;
                DGV_Detail.Columns["Town"].Visible = false;
                // PRate is hidden here but still sized and formatted below.
                DGV_Detail.Columns["PRate"].Visible = false;

                DGV_Detail.Columns["Bill Amount"].MinimumWidth = 80;
                // Fill mode lets Bill Amount take the remaining width, never less than 80.
                DGV_Detail.Columns["Bill Amount"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                DGV_Detail.Columns["Bill Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["MRP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["PRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Disc%"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
          
                DGV_Detail.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DGV_Detail.Columns["Batchno"].Width = 60;
                DGV_Detail.Columns["MRP"].Width = 60;
                DGV_Detail.Columns["PRate"].Width = 60;
                DGV_Detail.Columns["Retrate"].Width = 60;
                DGV_Detail.Columns["Qty"].Width = 60;
                // The Qty decimals come from GlobalClass.QntyDecPp; if it holds "00", 2.5 shows as
                // 2.50.
                DGV_Detail.Columns["Qty"].DefaultCellStyle.Format = "#######."+GlobalClass.QntyDecPp;
                DGV_Detail.Columns["Free"].Width = 50;
                DGV_Detail.Columns["Disc%"].Width = 50;
                DGV_Detail.Columns["BillNo"].Width = 90;
                DGV_Detail.Columns["Bill Date"].Width = 90;
                DGV_Detail.Columns["Expiry"].Width = 70;
                DGV_Detail.Columns["Expiry"].HeaderText = "Exp";

                DGV_Detail.Columns["Bill Amount"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["MRP"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["PRate"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["Disc%"].DefaultCellStyle.Format = "###########";
                DGV_Detail.Columns["Free"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["Retrate"].DefaultCellStyle.Format = "###########.00";

                var _withBlock3 = DGV_Detail.ColumnHeadersDefaultCellStyle;
                _withBlock3.Font = new Font("Arial", 9, FontStyle.Bold);
                DGV_Detail.ColumnHeadersVisible = true;
            }
            else
            {
                DGV_Detail.ColumnHeadersVisible = false;
            }

        }
        /// <summary>
        /// Restores the default cash/credit, sale type and tax selections from company settings.
        /// The settings are stored 1-based and SelectedIndex is 0-based, so the default "1" selects
        /// the first item. A non-numeric or out-of-range value throws.
        /// </summary>
        private void CompDefSetting()
        {
            cmbcrd.SelectedIndex = Convert.ToInt32(GlobalClass.GetSetting("CompSet", "SaleCashCredit", "1")) - 1;
            cmbstype.SelectedIndex = Convert.ToInt32(GlobalClass.GetSetting("CompSet", "SaleStype", "1")) - 1;
            cmbsale.SelectedIndex = Convert.ToInt32(GlobalClass.GetSetting("CompSet", "SaleCmbTax", "1")) - 1;

            // Only the exact text "1" counts as visible.
            if (GlobalClass.GetSetting("CompSet", "StypeVisible", "1") == "1")
            {
                chkStype.Checked = true;
                cmbstype.Enabled = true;
            }
            else
            {
                chkStype.Checked = false;
                ( cmbstype).Enabled = false;
            }

            if (GlobalClass.GetSetting("CompSet", "TaxTypeVisible", "1") == "1")
            {
                chkTaxType.Checked = true;
            }
            else
            {
                chkTaxType.Checked = false;
            }


        }

        /// <summary>
        /// Resets the form for a new invoice. Nothing happens while FlgDis is 1. The full reset
        /// runs only when flg is 100, 0 or 1, and it sets flg to 1 so later calls qualify again.
        /// </summary>
        public void Clear(bool y)
        {
            if (FlgDis != 1)
            {
                if (flg == 100 || flg == 0 || flg == 1)
                {
                    PaneOldInv.Text = "";
                    cmState.SelectedValue = DfStateValue;
                    comAdjustInAc.SelectedIndex = 0;
                    txtCustSrin.Text = "";
                    lblMsg.Text = "";
                    Printclick = false;
                    txtCustMobNo.Text = "";
                    txtDoctorName.Text = "";
                    rowindx = 0;
                    lbl_Sysno.Text = "";
                    sysG = "";
                    sysCnt = 0;
                    LogReport = "";
                    // These fresh tables are passed to GlobalClass.BackUpSaleTable further down.
                    dtSales = new System.Data.DataTable();
                    dtLSales = new System.Data.DataTable();
                    GlobalClass.GId = "";
                    fn_sysid1 = 0;
                    InvNo1 = "";
                    mfgidG = "";
                    flgCom = 0;
                    flag = 2;
                    // Replaces both string buffers with new arrays of 9999 null entries.
                    str = new string[9999];
                    str1 = new string[9999];
                    slmidGlobal = 0;
                    txtDrNote.Text = "";
                    txtCrNote.Text = "";
                    txtDrAmt.Value = 0;
                    txtCrAmt.Value = 0;

                    cmbcrd.Text = "";
                    txtPartyName.Text = "";
                    txtnote.Text = "";
                    txtpan.Text = "";
                    txttown.Text = "";

                    txtbill.Text = "";
                        txtbill.BackColor = Color.White;
                    txtsubtotal.Value=0;
                    cmbsale.Text = "";
                    cmbstype.Text = "";
                    txtProduct.Text = "";
                    txttot.Value = 0;
                    txtdsc.Value = 0;
                    txtrt.Value = 0;
                    txt_Lic1.Text = "";
                    txt_TIN1.Text = "";
                    txtpan.Text = "";
                    txtsubtotal.Text =(0).ToString();
                    // Builds today's date as unpadded day/month/year text, which goes through
                    // GlobalClass.d2ddDate and is then parsed exactly against GlobalClass.Formats
                    // with the invariant culture.
                    string vars = DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year;
                    txtCurDt.Value = DateTime.ParseExact(GlobalClass.d2ddDate(vars), GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                    // In the current accounting year the invoice date is today; in any other year
                    // it is GlobalClass.GlobalToDt.
                    if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
                    {
                        txtInvDt.Value = DateTime.ParseExact(GlobalClass.d2ddDate(vars), GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                    }
                    else
                    {
                        txtInvDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                    }

                    GlobalClass.GlobalSrvSaleInv = false;

                    panelPhoto.Visible = false;
                    pictureBox1.Image = null;
                    DGVSaleInv.Rows.Clear();



                    // Setting flg to 1 keeps the next Clear call inside this branch.
                    flg = 1;
                    PanelParty.Visible = false;
                    txtcash.Text = "";
                        txtadd.Text = "";
                        gbstr = "";
                        SelRowIndex = 0;
                        Fn_sysid = 0;
                        GlobStr = "";
                        mobile = "";
                        InvnoGlobal = "";

                        // sysnoGlobal is held as text, so 0 is stored as "0".
                        sysnoGlobal = 0.ToString();
                        SysprdL = "";
                        txtRemks.Text = "";
                            lblRack.Text = "";
                            lblMfg.Text = "";
                            lblTaxP.Text = "";
                            txtPrdRemrk.Text = "";
                            lblStock.Text = "";
                            prevPrd = "";
                            lblTaxPB.Text = "";
                            lblStockB.Text = "";
                            btn_Print.Text = "Print";
                            PanelDrNote.Visible = false;
                            DGVSaleInv.ReadOnly = false;

                            PanelChkLDgv.Visible = false;
                            panelgrid.Enabled = true;
                           PanelPrd.Visible = false;
                            paneltop.Enabled = true;
                            paneltop.Visible = true;
                            panelend.Visible = true;
                            panelbutn.Visible = true;
                            ribbonBar1.Visible = true;

                            PanelFind.Visible = false;
                            btnsave.Visible = true;

                            panelgrid.Visible = true;
                            DGVSaleInv.Enabled = true;
                            PanelStkDtlB.Visible = true;
                            DGVSaleInv.AllowUserToAddRows = false;


                            DgvBatch.Visible = false;
                            txttras.Text = "";
                            GlobalClass.SetRowIndex = 0;
                            GlobalClass.DgvPartyCustom(DgvParty);
                            CmbGrpName.Text = 0.ToString();
                            flgConfig = 0;

                            DgvParty.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dgvsale.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            var _withBlock3 = DGVSaleInv.ColumnHeadersDefaultCellStyle;
                            _withBlock3.Font = new Font("Arial", 9, FontStyle.Bold);
                            // Saves the product-name column index for later use as colindx.
                            colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                            // Runs after cmbcrd, cmbsale and cmbstype were blanked above, so the
                            // configured defaults replace the empty text.
                            CompDefSetting();
                            // The checks run in order, so a GlobalSbType of 1, 2, 4 or 5 overrides
                            // the 3 set for sale type 3. Any other GlobalSbType leaves InvType as
                            // it was.
                            if (SaleTypeV == 3)
                            {
                                InvType = 3;
                            }
                            if (GlobalClass.GlobalSbType == 2)
                                InvType = 2;
                            if (GlobalClass.GlobalSbType == 1)
                                InvType = 1;

                            if (GlobalClass.GlobalSbType == 4)
                                InvType = 4;
                            if (GlobalClass.GlobalSbType == 5)
                                InvType = 5;
                            panelStype.Visible = false;
                            GlobalClass.TaxInfo();
                            GlobalClass.BackUpSaleTable(dtSales);
                            GlobalClass.BackUpSaleTable(dtLSales);
                            dtLog = new System.Data.DataTable();
                            GlobalClass.LogTable( dtLog);
                            // The grids are cleared again after the setup calls above.
                            DGVSaleInv.Rows.Clear();
                            DGV_InvTax.Rows.Clear();

                        // y is set to true just before the test, so flag ends at 0 after every
                        // reset, replacing the 2 set earlier.
                        y = true;
                        if (y == true)
                        {
                            flag = 0;
                        }

                        FlgDis = 0;

                        // InvnoGlobal was emptied above, so the transfer button is hidden in both
                        // branches unless something between changed it.
                        if (SaleTypeV == 2)
                        {
                            if (InvnoGlobal != "")
                            {
                            }
                            else
                            {
                                btnTrsfer.Visible = false;
                            }

                        }
                        else
                        {
                            btnTrsfer.Visible = false;
                        }
                        // Product names cannot be typed straight into the grid cell.
                        DGVSaleInv.Columns["ColPrdName"].ReadOnly = true;

                    }
                // Runs whenever FlgDis is not 1, even when the flg check skipped the reset, so the
                // bill number is refetched each time.
                txtbill.Text = FetchLBillNo();
                }
        }

        /// <summary>
        /// Empties the rows of the three invoice tables and keeps their columns.
        /// </summary>
        private void ClearGlobalDt()
        {
            dtInvMast.Rows.Clear();
            dtInvTran.Rows.Clear();
            dtInvTaxInfo.Rows.Clear();
        }

        /// <summary>
        /// Loads the bill format display name for the branch. Sale type 3 looks up vctype 10; any
        /// other type uses 3. With no config row, txtDfltPrintFlile and CommonSaleBillFormatName
        /// keep their previous values.
        /// </summary>
        private void DispBillformatName()
        {
            string x = "3";
            if (SaleTypeV == 1)
            {
                x = "3";
            }
            else if(SaleTypeV == 3)
            {
                x = "10";
            }
            System.Data.SqlClient.SqlDataAdapter sdainvno1 = new System.Data.SqlClient.SqlDataAdapter("select DisName from config where BrnId=@brnid and vctype='" + x + "' and colname='BillFormatName'", GlobalClassSqlSev.Sqlcon);
            sdainvno1.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            DataTable dtinvno1 = new DataTable();
            sdainvno1.Fill(dtinvno1);
            if (dtinvno1.Rows.Count > 0)
            {
                // The lowercase "disname" still matches the DisName column, because lookup ignores
                // case.
                txtDfltPrintFlile.Text = dtinvno1.Rows[0]["disname"].ToString();
                CommonSaleBillFormatName = dtinvno1.Rows[0]["disname"].ToString();
            }
        }
    }
}
