/*
 * Shows a product's earlier sales and purchases, resets the loose-sales entry screen, and applies
 * saved column settings to the invoice grid. DisplayDetails and DisplayDetailsPurch run
 * parameterised queries on GlobalClassSqlSev.Sqlcon for one product, then hand the table to
 * DGVDetailData or DGVDetailDataPur to bind and format the grid. Clear returns the form to a blank
 * invoice: it resets form fields such as Fn_sysid, flg and InvType, re-applies company defaults
 * through CompDefSetting, and fetches the next bill number. SetClmWidth reads the config table to
 * set the order, width, visibility and header of DGVSaleInv columns, and fills the chklPrdLis
 * checklist.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Web.Script.Serialization;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Fenlevio.Reports;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using Excel = Microsoft.Office.Interop.Excel;
using MySql.Data.MySqlClient;

namespace Fenlevio.Entry
{
    public partial class SalesInLoose : Form
    {
        /// <summary>
        /// Colours the sale-history grid row by row. A row with a positive Free value turns light
        /// green; otherwise a row whose stype is 8 turns blue. Free is tested first, so a free row
        /// with stype 8 stays green. Convert.ToInt32 rounds, so a Free of 0.4 becomes 0 and the row
        /// is not coloured. Row styles are lost when DGVDetailData rebinds the grid, so this must
        /// run again after each bind.
        /// </summary>
        void DetalsPrdHistRowColor()
        {
            for (int K = 0; K < DGV_Detail.Rows.Count; K++)
            {
                // Both tests check for null first, so an empty cell skips that colour rather than
                // failing in the conversion.
                if (DGV_Detail.Rows[K].Cells["free"].Value != null && System.Convert.ToInt32(DGV_Detail.Rows[K].Cells["free"].Value) > 0)
                {
                    DGV_Detail.Rows[K].DefaultCellStyle.BackColor = Color.LightGreen;
                }
                else if (DGV_Detail.Rows[K].Cells["stype"].Value != null && System.Convert.ToInt32(DGV_Detail.Rows[K].Cells["stype"].Value) == 8)
                {
                    DGV_Detail.Rows[K].DefaultCellStyle.BackColor = Color.FromArgb(147, 160, 219);
                }
            }
        }

        /// <summary>
        /// Loads every sale (vctype 1 or 16) of one product for the current firm into DGV_Detail
        /// and opens the details panels. The query has no ORDER BY; DGVDetailData sorts the rows by
        /// bill date instead.
        /// </summary>
        public void DisplayDetails(string sysprd)
        {
            DataTable dt = new DataTable();
            string Str;
            // Style 103 turns invdt into dd/mm/yyyy text. Disc% is the sum of disper and sqper.
            // The comma joins link the tables through batchid and sysno. The column aliases here
            // are the names DGVDetailData looks up, so renaming one breaks the formatting there.
            Str = "SELECT  invno  as 'BillNo'," +
                "convert(nvarchar(10),invdt,103) as 'Bill Date', Invtran.Batchno, " +
                "Invtran.expmnth as 'Expiry',Invtran.mrp as 'MRP',Invtran.prate as 'PRate'," +
                "Invtran.retrate as 'Retrate', Invtran.qty as Qty,Invtran.free as Free," +
                " Invtran.disper+invtran.sqper as 'Disc%'," +
                " Invtran.stype, Invtran.amt as 'Bill Amount',name as Name,Town," +
                " batchinfo.sysprd  FROM INVMASTER, Invtran, Batchinfo " +
                " WHERE Batchinfo.sysprd = @sysprd AND Invtran.batchid=Batchinfo.batchid and" +
                " Invmaster.Sysno = Invtran.sysno and Invmaster.vctype in (1,16)" +
                " and invmaster.fn_sysid=@fnsysid ";
            SqlDataAdapter da = new SqlDataAdapter(Str, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@sysprd", (object)sysprd ?? DBNull.Value);
            // Fn_sysid is set to 0 by Clear, so the firm filter only finds rows once a firm id has
            // been assigned after a clear.
            da.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid.ToString());
            da.Fill(dt);
            // Binding and column setup happen before the panels are shown, so the grid appears
            // already formatted.
            DGVDetailData(dt);
            panelEx12.Visible = true;
            PanelDrNote.Visible = true;
            panelDetails.BringToFront();
            panelDetails.Visible = true;
            DGV_Detail.Visible = true;
        }
        /// <summary>
        /// Purchase counterpart of DisplayDetails. It loads vctype 5 bills for the product with no
        /// firm filter, shows Disc% as disper alone, and sorts newest first in SQL, because
        /// DGVDetailDataPur does not sort.
        /// </summary>
        public void DisplayDetailsPurch(string sysprd)
        {
            DataTable dt = new DataTable();
            string Str;
            Str = "SELECT invno  as 'BillNo',convert(nvarchar(10),invdt,103) as 'Bill Date', Invtran.Batchno, " +
                "Invtran.expmnth as 'Expiry',Invtran.mrp as 'MRP',Invtran.prate as 'PRate'," +
                "Invtran.retrate as 'Retrate', Invtran.qty as Qty,Invtran.free as Free," +
                " Invtran.disper as 'Disc%'," +
                " Invtran.stype, Invtran.amt as 'Bill Amount',name as Name,Town," +
                " batchinfo.sysprd  FROM INVMASTER, Invtran, Batchinfo " +
                " WHERE Batchinfo.sysprd = @sysprd AND Invtran.batchid=Batchinfo.batchid " +
                " and Invmaster.Sysno = Invtran.sysno  and Invmaster.vctype =5 order by Invmaster.invdt desc";

            SqlDataAdapter da = new SqlDataAdapter(Str, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@sysprd", (object)sysprd ?? DBNull.Value);
            // A null sysprd is sent as DBNull and not as a .NET null value.
            da.Fill(dt);
            DGVDetailDataPur(dt);
            dgvDetailsPur.BringToFront();
            dgvDetailsPur.Visible = true;
        }
        /// <summary>
        /// Binds the purchase history to dgvDetailsPur through a DataView and sets up its columns.
        /// The column names must match the aliases from DisplayDetailsPurch.
        /// </summary>
        private void DGVDetailDataPur(DataTable dt)
        {
            // The source is set to null first so the old column set is dropped, and the new
            // table's columns are generated from scratch.
            dgvDetailsPur.DataSource = null;
            DataView dv = new DataView(dt);
            dgvDetailsPur.DataSource = dv;
            // Columns are set up only when rows exist. With no rows the headers are hidden and the
            // grid looks empty.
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
                // With '#' placeholders a zero has no integer digit, so an amount of 0 shows as
                // ".00" and 0.5 shows as ".50".
                dgvDetailsPur.Columns["Bill Amount"].DefaultCellStyle.Format = "###########.00";
                dgvDetailsPur.Columns["MRP"].DefaultCellStyle.Format = "###########.00";
                dgvDetailsPur.Columns["PRate"].DefaultCellStyle.Format = "###########.00";
                // Disc% has no decimal point, so 12.5 rounds to a whole number and 0 shows as an
                // empty cell.
                dgvDetailsPur.Columns["Disc%"].DefaultCellStyle.Format = "###########";
                // Qty and Free get no fractional digits here, unlike the sales grid, which takes
                // its Qty decimals from GlobalClass.QntyDecPp.
                dgvDetailsPur.Columns["Qty"].DefaultCellStyle.Format = "###########.";
                dgvDetailsPur.Columns["Free"].DefaultCellStyle.Format = "###########.";
                dgvDetailsPur.Columns["Retrate"].DefaultCellStyle.Format = "###########.00";
                Font formatFont = new Font("Arial", 9, FontStyle.Bold);
                dgvDetailsPur.ColumnHeadersDefaultCellStyle.Font = formatFont;
                dgvDetailsPur.ColumnHeadersVisible = true;
            }
            else
            {
                dgvDetailsPur.ColumnHeadersVisible = false;
            }


        }
        /// <summary>
        /// Binds the sales history to DGV_Detail, sorted by bill date, newest first, and sets up
        /// its columns.
        /// </summary>
        private void DGVDetailData(DataTable dt)
        {
            DGV_Detail.DataSource = null;
            // Runs before the DataView is made, so the BillDtSort column the sort and the hide
            // below rely on is part of the table.
            GlobalClass.AddBillDateSortKey(dt);
            DataView dv = new DataView(dt);
            DGV_Detail.DataSource = dv;
            // Sorting is applied to the view after binding, so the grid shows rows in that order.
            // The purchase grid instead relies on the SQL ORDER BY. Bill Date is dd/MM/yyyy text,
            // so the sort is on a yyyyMMdd key built from it.
            dv.Sort = "BillDtSort desc";
            if (dv.Count > 0)
            {
                // The sort key, product id, stype, party Name, Town and PRate stay in the view but
                // are hidden. PRate is still formatted below, so showing it again needs no other
                // change.
                DGV_Detail.Columns["BillDtSort"].Visible = false;
                DGV_Detail.Columns["sysprd"].Visible = false;
                DGV_Detail.Columns["stype"].Visible = false;
                DGV_Detail.Columns["Name"].Visible = false;
                DGV_Detail.Columns["Town"].Visible = false;
                DGV_Detail.Columns["PRate"].Visible = false;
                DGV_Detail.Columns["Bill Amount"].MinimumWidth = 80;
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
                // The decimal part of the Qty pattern comes from GlobalClass.QntyDecPp, so a
                // change in that setting changes how quantities appear here.
                DGV_Detail.Columns["Qty"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;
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
                Font formatFont = new Font("Arial", 9, FontStyle.Bold);
                DGV_Detail.ColumnHeadersDefaultCellStyle.Font = formatFont;
                DGV_Detail.ColumnHeadersVisible = true;
            }
            else
            {
                DGV_Detail.ColumnHeadersVisible = false;
            }
        }

        /// <summary>
        /// Applies the company defaults to the cash/credit, stype and tax combos. Each stored
        /// setting is 1-based and becomes a 0-based SelectedIndex, so the default "1" selects the
        /// first item. A setting must be numeric and no larger than the combo's item count, or the
        /// assignment throws.
        /// </summary>
        private void CompDefSetting()
        {
            cmbcrd.SelectedIndex = Convert.ToInt32(GlobalClass.GetSetting("CompSet", "SaleCashCredit", "1")) - 1;
            cmbstype.SelectedIndex = Convert.ToInt32(GlobalClass.GetSetting("CompSet", "SaleStype", "1")) - 1;
            cmbsale.SelectedIndex = Convert.ToInt32(GlobalClass.GetSetting("CompSet", "SaleCmbTax", "1")) - 1;
            // Only the exact text "1" enables a combo and ticks its checkbox. Any other stored
            // value disables it while its chosen index stays in place.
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

        /// <summary>
        /// Resets the entry form for a new invoice. Nothing at all happens while FlgDis is 1. The
        /// full reset runs only when flg is 100, 0 or 1. In every other state only the bill number
        /// is fetched again.
        /// </summary>
        public void Clear(bool y)
        {
            if (FlgDis == 1)
            {
                return;
            }
            // flg is set to 1 inside this block, so a second Clear in a row still passes this
            // test.
            if (flg == 100 || flg == 0 || flg == 1)
            {
                PaneOldInv.Text = "";
                lblSelectItemAmnts.Text = "";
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
                dtSales = new DataTable();
                dtLSales = new DataTable();
                GlobalClass.GId = "";
                fn_sysid1 = 0;
                InvNo1 = "";
                mfgidG = "";
                flgCom = 0;
                flag = 2;
                // New 9999-slot arrays replace the old ones, so earlier entries are dropped and
                // not carried into the next invoice.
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
                txtsubtotal.Value = 0;
                cmbsale.Text = "";
                cmbstype.Text = "";
                txtProduct.Text = "";
                txttot.Value = 0;
                txtdsc.Value = 0;
                txtrt.Value = 0;
                txt_Lic1.Text = "";
                txt_TIN1.Text = "";
                txtpan.Text = "";
                txtsubtotal.Text = 0.ToString();
                // The day/month/year string is not zero-padded, so GlobalClass.d2ddDate reshapes
                // it before it is parsed with GlobalClass.Formats. The fixed-culture parse keeps
                // the result the same whatever the machine's regional settings.
                string d1 = DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year;
                txtCurDt.Value = DateTime.ParseExact(GlobalClass.d2ddDate(d1), GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                // The invoice date is today only when the working accounting year is the current
                // one. For any other year it is that year's end date, GlobalToDt, which keeps new
                // bills inside the selected period.
                if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
                {
                    txtInvDt.Value = DateTime.ParseExact(GlobalClass.d2ddDate(d1), GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                }
                else
                {
                    txtInvDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                }
                GlobalClass.GlobalSrvSaleInv = false;
                panelPhoto.Visible = false;
                pictureBox1.Image = null;
                DGVSaleInv.Rows.Clear();
                flg = 1;
                PanelParty.Visible = false;
                txtcash.Text = "";
                txtadd.Text = "";
                gbstr = "";
                SelRowIndex = 0;
                // This clears the firm id that DisplayDetails filters on.
                Fn_sysid = 0;
                GlobStr = "";
                mobile = "";
                InvnoGlobal = "";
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
                this.CmbGrpName.Text = 0.ToString();
                flgConfig = 0;
                this.DgvParty.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvsale.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                Font formatFont = new Font("Arial", 9, FontStyle.Bold);
                DGVSaleInv.ColumnHeadersDefaultCellStyle.Font = formatFont;
                colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                // Runs after the combo texts are blanked above, so the stored company defaults are
                // selected again.
                CompDefSetting();
                // The GlobalSbType checks come after the SaleTypeV check and win over it. For
                // example, SaleTypeV 3 with GlobalSbType 2 leaves InvType at 2. If neither
                // matches, InvType keeps its earlier value.
                if (SaleTypeV == 3)
                {
                    InvType = 3;
                }
                if (GlobalClass.GlobalSbType == 2)
                {
                    InvType = 2;
                }
                if (GlobalClass.GlobalSbType == 1)
                {
                    InvType = 1;
                }
                if (GlobalClass.GlobalSbType == 4)
                {
                    InvType = 4;
                }
                if (GlobalClass.GlobalSbType == 5)
                {
                    InvType = 5;
                }
                panelStype.Visible = false;
                GlobalClass.TaxInfo();
                // dtSales and dtLSales were replaced with empty tables above, and those new tables
                // are the ones passed here.
                GlobalClass.BackUpSaleTable(dtSales);
                GlobalClass.BackUpSaleTable(dtLSales);
                dtLog = new DataTable();
                GlobalClass.LogTable(dtLog);
                DGVSaleInv.Rows.Clear();
                DGV_InvTax.Rows.Clear();
                // y is overwritten before the test, so flag always ends at 0 whatever the caller
                // passes.
                y = true;
                if (y)
                {
                    flag = 0;
                }

                FlgDis = 0;
                if (SaleTypeV == 2 && InvnoGlobal != "")
                {

                }
                else
                {
                    btnTrsfer.Visible = false;

                }
                DGVSaleInv.Columns["ColPrdName"].ReadOnly = true;
            }
            // Runs on every call that gets past the FlgDis check, even when the flg test skipped
            // the reset.
            txtbill.Text = FetchLBillNo();
        }

        /// <summary>
        /// Removes the rows but keeps the columns of the three invoice tables, so they can be
        /// filled again without being rebuilt.
        /// </summary>
        private void ClearGlobalDt()
        {
            dtInvMast.Rows.Clear();
            dtInvTran.Rows.Clear();
            dtInvTaxInfo.Rows.Clear();
        }

        /// <summary>
        /// Applies the saved column layout of the matching voucher type to DGVSaleInv and rebuilds
        /// the chklPrdLis checklist from the same rows.
        /// </summary>
        private void SetClmWidth()
        {
            // The config voucher type is "30" unless SaleTypeV is 3, which uses "10". It is sent
            // as a string parameter.
            string val = "30";
            if (SaleTypeV == 1)
            {
                val = "30";
            }
            else if (SaleTypeV == 3)
            {
                val = "10";
            }
            configDtGlobal = new DataTable();
            chklPrdLis.Items.Clear();
            // Rows with clmord 0 are left out, and the rest come in clmord order. Setting
            // DisplayIndex moves the other columns along, so applying them in that order gives the
            // saved layout.
            SqlDataAdapter dt = new SqlDataAdapter("select Vctype, ColName,DisName,active,clmSize,clmord,clmlck from config where BrnId=@brnid and vctype=@vctype and clmord <> 0 order by clmord", GlobalClassSqlSev.Sqlcon);
            dt.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
            dt.SelectCommand.Parameters.AddWithValue("@vctype", val);
            dt.Fill(configDtGlobal);
            for (int i = 0; i < configDtGlobal.Rows.Count; i++)
            {
                // ShowPrdBarcode is only ever set to true here. An inactive ColPrdCode row does
                // not reset it.
                if (configDtGlobal.Rows[i]["ColName"].ToString() == "ColPrdCode" && configDtGlobal.Rows[i]["active"].ToString() == "1")
                {
                    ShowPrdBarcode = true;
                }
                // Every ColName must name an existing DGVSaleInv column, and clmord must be a
                // valid display position, or these assignments throw. The width is clmSize rounded
                // with Math.Round, so 72.6 gives 73.
                if (configDtGlobal.Rows[i]["active"].ToString() == "1")
                {
                    DGVSaleInv.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].DisplayIndex = Convert.ToInt32(configDtGlobal.Rows[i]["clmord"].ToString());
                    DGVSaleInv.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = true;
                    DGVSaleInv.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Width = Convert.ToInt32(Math.Round(Convert.ToDecimal(configDtGlobal.Rows[i]["clmSize"].ToString())));
                }
                else
                {
                    DGVSaleInv.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = false;
                }

                // Only unlocked columns (clmlck "0") appear in the checklist, ticked when active.
                // Locked columns are left out of the list but still get their visibility set
                // above.
                if (configDtGlobal.Rows[i]["active"].ToString() == "1" && configDtGlobal.Rows[i]["clmlck"].ToString() == "0")
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), true);
                }
                else if (configDtGlobal.Rows[i]["active"].ToString() == "0" && configDtGlobal.Rows[i]["clmlck"].ToString() == "0")
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), false);
                }

                // Oversized fill weights are replaced with the stored clmSize. The grid caps the
                // total of its fill weights at 65535.
                if (DGVSaleInv.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].FillWeight > 65535)
                {
                    DGVSaleInv.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].FillWeight = Convert.ToInt32(configDtGlobal.Rows[i]["clmSize"]);
                }
                // The trimmed display name from config replaces the designer header text for every
                // listed column, hidden ones included.
                DGVSaleInv.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].HeaderText = configDtGlobal.Rows[i]["DisName"].ToString().Trim();
            }
        }
    }

}
