/*
 * Shows a branch's sale bills for a chosen date range and the stock-on-date product list, and
 * starts server-side generation of bills from a target total. Load colours the panels from
 * settings, bounds the pickers to the accounting year, then calls clear() and LoadPrds(). The date
 * buttons, Enter in the To picker and Print all end in Display(from, to), which rebuilds dtInv and
 * dvSaleInv and binds DgvSales; RowPostPaint then totals the Cash, Credit and Card columns. The
 * search box, header sort and patient view all work on dtInv or dvSaleInv, so they reflect only
 * the last Display call. Checked rows feed CheckedSysno and ShowBillItemDetails, which swap
 * DgvSales for dgvSaleDtls until Escape swaps back. Three context-menu reports run their own
 * queries into ReportDs tables for GlobalClass.PrintPreview.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using System.Globalization;

namespace Fenlevio.Reports
{
    public partial class AutoInvoiceJwl : Form
    {
        public AutoInvoiceJwl()
        {            
            InitializeComponent();
        }

        /// <summary>
        /// Runs at the end of clear(), after the pickers already hold today or the year's end date.
        /// When a bill exists, it overwrites the From picker with that bill's date and raises
        /// MskFDt.MinDate to it, so earlier dates can no longer be picked.
        /// </summary>
        private void LastSaleDate()
        {
            // Picks the sale bill (vctype 1) of this branch and year with the latest date, taking
            // the highest sysno among bills of that date.
            SqlDataAdapter adpp = new SqlDataAdapter("select top 1 invdt from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and  vctype=1 and acyear='" + GlobalClass.GlobalAcYear + "' order by invdt desc, sysno desc", GlobalClassSqlSev.Sqlcon);
            DataTable dt = new DataTable();
            adpp.Fill(dt);
            // With no sale bill for the branch and year, the From date and MinDate set earlier are
            // left as they are.
            if(dt.Rows.Count>0)
            {
                MskFDt.Text=dt.Rows[0]["invdt"].ToString();
                MskFDt.MinDate = Convert.ToDateTime(dt.Rows[0]["invdt"].ToString());
            }
        }
        /// <summary>
        /// Resets the From, To and stock-date pickers to today when the selected accounting year is
        /// the current one, and otherwise to GlobalToDt parsed with GlobalClass.Formats. It then
        /// shows the bills grid and calls LastSaleDate, which can move the From date again, so the
        /// order of these steps decides the final From value.
        /// </summary>
        void clear()
        {            
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
               MskFDt.Value = DateTime.Now;
               MskTDt.Value = DateTime.Now;
            }
            else
            {
                MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                txtStkDate.Value = DateTime.Now;
            }
            else
            {
                txtStkDate.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }
           
            DgvSales.Dock = DockStyle.Fill;            
            DgvSales.Visible = true;
            LastSaleDate();
        }

        /// <summary>
        /// Builds a stock-group summary of sale bills (vctype 1) for the picker range into
        /// QblDs.StkGrpSumry and wraps it in dvstkInv; it does not touch either grid. Rows are
        /// grouped by grphdr and stkgrpname, with summed quantity, the count of joined invoice
        /// lines and the summed amount.
        /// </summary>
        public void Display()
        {
            string StrFDt, StrTDt;
            // Day, month and year are joined without zero padding, so day 5 of month 3 gives
            // "5/3/" followed by the year before d2ddDate receives it; these strings only become
            // the FrmDt and ToDt label columns.
            StrFDt = GlobalClass.d2ddDate(MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Year.ToString());
            StrTDt = GlobalClass.d2ddDate(MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Year.ToString());
            string strFDate = GlobalClass.YYYY_MM_DD(MskFDt);
            string strTDate = GlobalClass.YYYY_MM_DD(MskTDt);


            // The month-first strings built here, not the labels above, are what bound invdt in
            // the query.
            string Firststkfdate = GlobalClass.m2mmDate(MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString());
            string Firststktodate = GlobalClass.m2mmDate(MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString());

            // The typed table is emptied before it is handed to FindDataServerF, so rows from an
            // earlier call are not left in it.
            QblDs.Tables["StkGrpSumry"].Rows.Clear();
            int vctype = 1;
            string qry10 = "";
            // The joins chain invtran to invmaster by sysno, to batchinfo by batchid, to stockinfo
            // by sysprd and to stkgroup by stkgrpid; a line whose batch, product or group row is
            // missing drops out of the totals.
            qry10 = "select grphdr,stkgrpname,sum(qty) as qty,count(*) as notrns,sum(amt) as Amount,'" + StrFDt + "' as FrmDt,'" + StrTDt + "' as ToDt from invtran,invmaster,stockinfo,batchinfo,stkgroup where invmaster.invdt>='" + Firststkfdate + "' and invmaster.invdt<='" + Firststktodate + "' and invmaster.vctype='" + vctype + "'  and invmaster.brnid='" + GlobalClass.GlobalBrID + "' and invtran.sysno=invmaster.sysno and batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and stkgroup.stkgrpid=stockinfo.stkgrpid group by grphdr,stkgrpname";

            stkInvDt = GlobalClass.FindDataServerF(qry10, GlobalClass.fldsD, QblDs.Tables["StkGrpSumry"], 1);
            dvstkInv = new DataView(QblDs.Tables["StkGrpSumry"]);
        }

        /// <summary>
        /// Window counters moved in steps of 100 by btnNext, btnPrev, btnEnd and
        /// SaleRegister_VisibleChanged; GlobalTotRow holds the row count of the last non-empty
        /// Display.
        /// </summary>
        private int GlobalTotRow = 0;
        private int GlobalFrom = 0;
        private int GlobalTo = 0;
        DataTable BrnUsrDt = new DataTable();

        /// <summary>
        /// Callers pass month/day/year strings built from the pickers. The filter is on rcvdt, not
        /// invdt, covers sale bills (vctype 1) of the current branch only, and lists the newest
        /// sysno first.
        /// </summary>
        private void Display(string FrmDt,string ToDt)
        {
            DgvSales.AllowUserToAddRows = false;
            QblDs.Tables["SalesBook"].Rows.Clear();
            cr = "cacr=" + cacash;
            dtInv = new DataTable();
            string q = "";
            GlobalClass.FromSrv = true;
            
            string StrFDt, StrTDt;
            // These day-first strings only appear as the frmdt and todt columns, which are hidden
            // below.
            StrFDt = GlobalClass.d2ddDate(MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Year.ToString());
            StrTDt = GlobalClass.d2ddDate(MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Year.ToString());
            string type = "1";
            
            // Each bill's rounded invamt lands in exactly one of Cash (cacr 2), Credit (cacr 1) or
            // Card (cacr 3), and a bill with any other cacr shows 0 in all three. For example,
            // cacr 3 with invamt 250.456 gives Card 250.46. Time takes the last 7 characters of
            // style 100 and trims them, so a single-digit hour such as " 2:05PM" becomes "2:05PM".
            q = "select Convert(nvarchar(10),invdt,103) as Date,LTRIM(RIGHT(CONVERT(VARCHAR(20), Invmaster.usrdt, 100), 7)) as Time,invno as 'Invoice No',Name,Town , case when cacr = 2 then  round(invamt,2) else 0 End as 'Cash' ,case when cacr = 1 then  round(invamt,2) else 0 End as 'Credit',case when cacr = 3 then  round(invamt,2) else 0 End as 'Card','" + StrFDt + "' as 'frmdt', '" + StrTDt + "' as 'todt',sysno,vctype,'0' as Flag,invamt,addr1,orderno from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and vctype in (" + type + ") and rcvdt >=  '" + FrmDt + "'  and  rcvdt <= '" + ToDt + "' order by sysno desc";
            SqlDataAdapter adpp = new SqlDataAdapter(q, GlobalClassSqlSev.Sqlcon);
            dtInv = new DataTable();
            adpp.Fill(dtInv);

            // The view is recreated on every load, so the search box and header sort work on the
            // rows just fetched and a filter typed earlier is not carried over.
            dvSaleInv = new DataView(dtInv);

            GlobalClass.DmyToMdyFldInDt("Date", dtInv);
            DgvSales.DataSource = dtInv;
            // Column setup runs only when rows came back, because the named columns exist only
            // while dtInv is bound; an empty result hides the grid instead.
            if (DgvSales.Rows.Count > 0)
            {
                if (DgvSales.Columns.Count > 0)
                {
                    // All columns are locked first and then the designer's Select column is
                    // reopened, so the checkbox is the only editable cell in a row.
                    for (int i = 0; i < DgvSales.Columns.Count; i++)
                    {
                        DgvSales.Columns[i].ReadOnly = true;
                    }
                    DgvSales.Columns["ColChk"].ReadOnly = false;
                }
                DgvSales.Visible = true;
                DgvSales.Columns["Cash"].Visible = true;
                // The three total boxes end up hidden; the totals still reach lblSaleTot from
                // DgvSales_RowPostPaint.
                this.txtCashTot.Visible = false;
                DgvSales.Columns["Credit"].Visible = true;
                this.txtCrTot.Visible = false;
                this.txtCardTot.Visible = true;
                DgvSales.Columns["Card"].Visible = true;
                this.txtCardTot.Visible = false;
                DgvSales.Columns["Cash"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSales.Columns["Credit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSales.Columns["Card"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSales.Columns["invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSales.Columns["invamt"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                DgvSales.Columns["frmdt"].Visible = false;
                DgvSales.Columns["sysno"].Visible = false;
                DgvSales.Columns["todt"].Visible = false;
                DgvSales.Columns["vctype"].Visible = false;
                // Column lookups by name in DataGridView are case-insensitive, so "flag" finds the
                // query's Flag column and "Addr1" finds addr1.
                DgvSales.Columns["flag"].Visible = false;
                // The query itself returns no BillDtMDY column, so the column is hidden only if it
                // is present.
                if (DgvSales.Columns.Contains("BillDtMDY"))
                {
                    DgvSales.Columns["BillDtMDY"].Visible = false;
                }
                DgvSales.Columns["invamt"].HeaderText = "Amount";

                DgvSales.Columns["Date"].Width = 72;
                DgvSales.Columns["Invoice No"].Width = 80;
                DgvSales.Columns["Cash"].Width = 75;
                DgvSales.Columns["Credit"].Width = 75;
                DgvSales.Columns["Card"].Width = 75;
                DgvSales.Columns["Name"].Width = 200;
                DgvSales.Columns["Town"].Width = 100;
                DgvSales.AllowUserToAddRows = false;
                // With AlowFarma set, addr1 and orderno stay visible and are relabelled Patient
                // and URN; otherwise both are hidden.
                if (GlobalClass.AlowFarma == true)
                {
                    DgvSales.Columns["Addr1"].HeaderText = "Patient";
                    DgvSales.Columns["Orderno"].HeaderText = "URN";
                }
                else
                {
                    DgvSales.Columns["Addr1"].Visible = false;
                    DgvSales.Columns["Orderno"].Visible = false;
                }

                // Set only on a non-empty result, so an empty range keeps the count from the
                // previous load.
                GlobalTotRow = dtInv.Rows.Count;
            }
            else { DgvSales.Visible = false; }

            // AllowUserToAddRows is false, so this count has no placeholder new row and equals the
            // bound bill count.
            lblmsg.Text = "Total Row(s) : " + DgvSales.Rows.Count.ToString();
        }

        /// <summary>
        /// KeyPreview is on, so Escape reaches the form even while a grid has focus. It returns
        /// from the item-details grid to the bills grid and focuses it.
        /// </summary>
        private void SaleRegister_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (dgvSaleDtls.Visible == true)
                {
                    dgvSaleDtls.Visible = false;
                    DgvSales.Visible = true;
                }
                DgvSales.Focus();                
            }

        }

        /// <summary>
        /// Performs the same reload as the To picker's custom button, running Display over the
        /// current range; no printing happens in this handler.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            MskTDt_ButtonCustomClick(sender,e);
        }

        /// <summary>
        /// Builds month/day/year strings without padding, so day 7 of month 3 gives "3/7/" followed
        /// by the year, and reloads the grid. SaleRegister_VisibleChanged calls it directly.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {            
            string d1, d2;
            d1 = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
            d2 = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
            Display(d1, d2);


        }

        /// <summary>
        /// Typed dataset holding the StkGrpSumry table used by Display().
        /// </summary>
        private Fenlevio.Datasets.QblDatasets QblDs = new Fenlevio.Datasets.QblDatasets();
        DataTable dacash = new DataTable();


        DataView dv = new DataView();
        DataView DvPatient = new DataView();

        DataTable stkInvDt = new DataTable();

        DataTable dtInv = new DataTable();
        DataView dvstkInv = new DataView();
        DataView dvSaleInv = new DataView();
        string cr = "";
        int cacash = 0;
        /// <summary>
        /// Acts only when GlobalClass.SendVcType is non-zero, which DgvSales_CellDoubleClick sets
        /// from the clicked row. It then sets the window to 1..100, puts both pickers on
        /// GlobalFrmDt and reloads.
        /// </summary>
        private void SaleRegister_VisibleChanged(object sender, EventArgs e)
        {
          if (GlobalClass.SendVcType != 0)
            {                
                GlobalFrom = 1;
                GlobalTo = GlobalFrom + 99;
                MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt , GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                // Reset before the reload, so the next visibility change does nothing until
                // another double-click sets the value again.
                GlobalClass.SendVcType = 0;
                btnOk_Click(sender, e);
                DgvSales.Dock = DockStyle.Fill;                
            }
        }

        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {            
            string d1, d2;
            d1 = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
            d2 = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
            Display(d1, d2);
        }

        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {            
            string d1, d2;
            d1 = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
            d2 = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
            Display(d1, d2);
        }
        /// <summary>
        /// DtSaleDtl and dvSaleDtl are shared by DateWiseSalesSummary and SmanSaleDtls, and each
        /// report overwrites the other's result; prg1 is the progress form those reports close
        /// through Invoke.
        /// </summary>
        DataTable DtSaleDtl = new DataTable();
        Fenlevio.Datasets.DataSetReport ReportDs = new Fenlevio.Datasets.DataSetReport();
        DataView dvSaleDtl = new DataView();
        Progress prg1=new Progress();

        DataTable DtMfgSignComp = new DataTable();

        /// <summary>
        /// Uses CurrentRow and stores its vctype and sysno in GlobalClass; SendVcType is the value
        /// SaleRegister_VisibleChanged checks.
        /// </summary>
        private void DgvSales_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            GlobalClass.SendVcType = Convert.ToInt32(DgvSales.CurrentRow.Cells["Vctype"].Value.ToString());
            GlobalClass.SendTrnSysId = DgvSales.CurrentRow.Cells["sysno"].Value.ToString();
            GlobalClass.TG = false;
            GlobalClass.SaleType = 1;
        }

        private void btnTop_Click(object sender, EventArgs e)
        {
            CurrentDateSaleData();
        }
        /// <summary>
        /// Reloads for whatever range the pickers hold, not for today.
        /// </summary>
        private void CurrentDateSaleData()
        {
            string d1, d2;
            d1 = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
            d2 = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
            Display(d1, d2);
        }

        /// <summary>
        /// Moves the window forward by 100 only while rows remain past it, then reruns Display for
        /// the current dates. For example, 250 rows with window 1..100 becomes 101..200.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {            
            if (GlobalTotRow > GlobalTo)
            {
                GlobalFrom = GlobalTo + 1;
                GlobalTo = GlobalFrom + 99;
                string d1, d2;
                d1 = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
                d2 = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
                Display(d1, d2);
            }
        }

        /// <summary>
        /// Moves the window back by 100 once GlobalFrom has reached 100 or more. For example,
        /// window 101..200 becomes 1..100, and window 1..100 stays as it is.
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {            
            if (GlobalFrom >= 100)
            {
                GlobalTo = GlobalFrom - 1;
                GlobalFrom = GlobalTo - 99;
                string d1, d2;
                d1 = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
                d2 = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
                Display(d1, d2);
            }
        }

        /// <summary>
        /// Places the window on the last 100 rows. For example, 250 rows give 150..250, and 40 rows
        /// give -60..40 because nothing clamps the start.
        /// </summary>
        private void btnEnd_Click(object sender, EventArgs e)
        {            
            GlobalFrom = GlobalTotRow - 100;
            GlobalTo = GlobalTotRow;
            string d1, d2;
            d1 = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
            d2 = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
            Display(d1, d2);
        }

        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, MskTDt);
        }

        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter, so pressing Enter in the To picker reloads the grid for the
            // current range.
            if (e.KeyChar == Convert.ToChar(13))
            {                
                string d1, d2;
                d1 = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
                d2 = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
                Display(d1, d2);
            }
        }
      
        bool Dragging = false;
        Point dragposition;
        
        private void PanelPeOrdTop_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void PanelPeOrdTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void dateWiseStocksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaleStock();
        }
        /// <summary>
        /// Invoke runs ProgFrmClose on the thread that owns this form's handle, and runs it
        /// synchronously when the caller is already on that thread.
        /// </summary>
        private delegate void MyDelegate();
        private void ProgFrmClose()
        {
            prg1.Close();
        }

        /// <summary>
        /// Runs DatewiseStocks with the branch and the picker range, closes the progress form, and
        /// previews DateWiseSaleStock.rpt only when rows came back; an empty result shows nothing.
        /// </summary>
        private void SaleStock()
        {
            // ToShortDateString follows the current culture's short date pattern, so the string
            // given to m2mmDate changes with the machine's regional settings.
            string StrFDt = GlobalClass.m2mmDate(MskFDt.Value.ToShortDateString());
            string StrTDt = GlobalClass.m2mmDate(MskTDt.Value.ToShortDateString());
            string Qry = "exec DatewiseStocks '" + GlobalClass.GlobalBrID + "','" + StrFDt + "','" + StrTDt + "'";
            string[] flds = { "Frmdt", "Todt", "prdname", "prdpack", "unitid", "slqty", "slamt", "clstk" };
            ReportDs.Tables["DateWiseStocks"].Rows.Clear();
            DataTable DtSaleStk = new DataTable();
            DtSaleStk = GlobalClass.FindDataServerF(Qry, GlobalClass.fldsD, ReportDs.Tables["DateWiseStocks"], 1);
                System.Data.DataView dvSaleStk = new DataView(DtSaleStk);
                this.Invoke(new MyDelegate(ProgFrmClose));
                if (DtSaleStk.Rows.Count > 0)
                {
                    GlobalClass.PrintPreview(dvSaleStk, "DateWiseSaleStock.rpt");
                }
        }

        private void machineWiseSaleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DateWiseSalesSummary();
        }
        /// <summary>
        /// Lists sale bills (vctype 1) of the branch by invdt with the user who entered each one.
        /// Because the query joins userinfo on usrid, bills without a matching user row are left
        /// out. The rows are ordered by user name, then cacr, name and invoice number.
        /// </summary>
        private void DateWiseSalesSummary()
        {
            string StrFDt = GlobalClass.m2mmDate(MskFDt.Value.ToShortDateString());
            string StrTDt = GlobalClass.m2mmDate(MskTDt.Value.ToShortDateString());
            
            // The sltype case maps cacr 1 to Credit and 2 to Cash, and any other value to Card.
            // Name, addr1 and orderno are kept only for credit bills and blanked otherwise, and
            // invdt becomes mm/dd/yyyy text through style 101.
            string strQry = "select '0' as locide, invno, convert(nvarchar(10),invdt,101) as invdt, invamt,case when cacr =1 then 'Credit' when cacr =2 then 'Cash' else 'Card' end  sltype, case when cacr = 1 then name else '' end name, case when cacr = 1 then addr1 else '' end  addr1,case when cacr = 1 then orderno else '' end  orderno, username,userid from invmaster, userinfo where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.vctype = 1 and invmaster.invdt >= '" + StrFDt + "' and invmaster.usrid=userinfo.userid and invmaster.invdt <= '" + StrTDt + "'  order by username, cacr, name, invno";
            string[] flds = { "invno", "invdt", "invamt", "sltype", "name", "addr1", "orderno", "username", "userid" };
            ReportDs.Tables["SaleDetails"].Rows.Clear();
            DtSaleDtl = new DataTable();
            DtSaleDtl = GlobalClass.FindDataServerF(strQry, GlobalClass.fldsD, ReportDs.Tables["SaleDetails"], 1);
                dvSaleDtl = new DataView(DtSaleDtl);
                this.Invoke(new MyDelegate(ProgFrmClose));
                if (DtSaleDtl.Rows.Count > 0)
                {
                    GlobalClass.PrintPreview(dvSaleDtl, "DateWiseSalesSummary.rpt");
                }
        }

        /// <summary>
        /// Only prepares DvPatient over the rows of the last Display, keeping bills where any of
        /// name, addr1 or orderno is non-empty and sorting by those three; btnPPreview_Click does
        /// the printing.
        /// </summary>
        private void pataintWiseSaleDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DvPatient = new DataView(dtInv);
            DvPatient.RowFilter = "name<>'' or addr1<>'' or orderno<>''";
            DvPatient.Sort = "name,addr1,orderno";
        }

        private void btnPPreview_Click(object sender, EventArgs e)
        {
            // Previews only when the view built by the patient menu item has rows.
            if (DvPatient.Count > 0)
            {                
                GlobalClass.PrintPreview(DvPatient, "SalesDelyDtls.rpt");
            }
        }

        private void DgvSales_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            GlobalClass.DateWiseDvSort(e, "Date", dvSaleInv, DgvSales);
        }
        
        private void toolStripMenuItem7_Click(object sender,EventArgs e)
        {
            SmanSaleDtls();
        }
        /// <summary>
        /// The one report here that passes its own column list to FindDataServerF; the others pass
        /// GlobalClass.fldsD.
        /// </summary>
        private void SmanSaleDtls()
        {
                string StrFDt = GlobalClass.m2mmDate(MskFDt.Value.ToShortDateString());
                string StrTDt = GlobalClass.m2mmDate(MskTDt.Value.ToShortDateString());                
                string Qry = "exec SmanSales '" + GlobalClass.GlobalBrID + "','" + StrFDt + "','" + StrTDt + "'";
                string[] flds = { "SmanCode", "SalesMan", "SaleAmt", "FromDate", "ToDate", "Company", "CompTown" };                
                ReportDs.Tables["SManSalesDs"].Rows.Clear();
                DtSaleDtl = GlobalClass.FindDataServerF(Qry, flds, ReportDs.Tables["SManSalesDs"],1);
                    dvSaleDtl = new DataView(DtSaleDtl);
                    this.Invoke(new MyDelegate(ProgFrmClose));
                    if (DtSaleDtl.Rows.Count > 0)
                    {
                        GlobalClass.PrintPreview(dvSaleDtl, "SmanSalesDtlsRpt.rpt");
                    }
        }

        DataTable dtInvTran = new DataTable();
        /// <summary>
        /// The event fires for each painted row, and each call walks every row, so the totals
        /// always cover the whole grid at the cost of a full pass per painted row. For example, a
        /// cash bill of 100 and a card bill of 50.5 give Cash 100, Card 50.5 and Credit 0.
        /// </summary>
        private void DgvSales_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            double cash = 0,credit=0,card=0;
            for (int i = 0; i < DgvSales.Rows.Count; i++)
            {
                if (DgvSales.Rows[i].Cells["vctype"].Value.ToString() == "2")
                {
                    DgvSales.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                }
                cash = cash + Convert.ToDouble(DgvSales.Rows[i].Cells["Cash"].Value.ToString());
                credit = credit + Convert.ToDouble(DgvSales.Rows[i].Cells["Credit"].Value.ToString());
                card = card + Convert.ToDouble(DgvSales.Rows[i].Cells["Card"].Value.ToString());
                // A bill falls in only one payment column, so at most one cell per row is tinted:
                // Cash in salmon, otherwise Card in light yellow, and credit-only rows keep the
                // default colour.
                if (Convert.ToDouble(DgvSales.Rows[i].Cells["Cash"].Value) > 0)
                {
                    DgvSales.Rows[i].Cells["Cash"].Style.BackColor = Color.Salmon;
                }
                else if (Convert.ToDouble(DgvSales.Rows[i].Cells["Card"].Value) > 0)
                {
                    DgvSales.Rows[i].Cells["Card"].Style.BackColor = Color.LightYellow;
                }
            }
            txtCardTot.Value = card;            
            txtCashTot.Value = cash;
            txtCrTot.Value = credit;
            // Shows the total with two decimal places, so a total of 1234.5 displays as "1234.50".
            lblSaleTot.Text = "Total Sales : " + (card + cash + credit).ToString("0.00");
        
        }
        string SelectSysno = "";
        /// <summary>
        /// Collects the sysno of every ticked row into a comma list. For example, rows with sysno
        /// 41 and 57 ticked give "41,57", and no ticks, a hidden grid or no rows leave it "".
        /// </summary>
        private void CheckedSysno()
        {
            SelectSysno = "";            
            if (DgvSales.Visible == true && DgvSales.Rows.Count > 0)
            {
                for (int i = 0; i < DgvSales.Rows.Count; i++)
                {
                    // ColChk has TrueValue "1", so a ticked cell's value prints as "1"; an
                    // untouched cell is null and is skipped.
                    if (DgvSales.Rows[i].Cells["Colchk"].Value != null && DgvSales.Rows[i].Cells["Colchk"].Value.ToString() == 1.ToString())
                    {
                        if (SelectSysno != "")
                        {
                            SelectSysno = SelectSysno + "," + DgvSales.Rows[i].Cells["sysno"].Value.ToString();
                        }
                        else
                        {
                            SelectSysno = DgvSales.Rows[i].Cells["sysno"].Value.ToString();
                        }
                    }

                }
            }
        }
        /// <summary>
        /// The list goes straight into an IN clause, so it must be non-empty; btnInvTranDtls_Click
        /// checks that before calling.
        /// </summary>
        private void ShowBillItemDetails(string SelectSysno)
        {
            string strSql="";
            // The two queries differ only in qty and free: raw values when PosQntyDecial is set,
            // otherwise the results of dbo.q2l with the unit and 3. DispInvTranData picks the
            // matching display format from the same flag. The stkgrpName column holds the trimmed
            // tax description.
            if (GlobalClass.PosQntyDecial)
            {
                strSql = "select invtran.sysno,invtran.slno,stockinfo.prdname,stockinfo.prdpack,invtran.unitid,invtran.batchno,invtran.expmnth,invtran.mrp,invtran.retrate,invtran.qty,invtran.free,invtran.rq,invtran.disper,invtran.disamnt,rtrim(taxdesc) as stkgrpName,invtran.saltax,invtran.amt,invmaster.invamt,batchinfo.size,invtran.batchid,invtran.taxid,invtran.sysrec,batchinfo.prdbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.remarks,invtran.RateVar,invtran.ActualRt,invtran.sqper,invtran.sqamt,invtran.spldisamt,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid from invtran, batchinfo,stockinfo,taxmast,invmaster where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.taxid = taxmast.taxid and invtran.sysno in (" + SelectSysno + ") and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' order by invtran.sysno, invtran.slno";                
            }
            else
            {
                strSql = "select invtran.sysno,invtran.slno,stockinfo.prdname,stockinfo.prdpack,invtran.unitid,invtran.batchno,invtran.expmnth,invtran.mrp,invtran.retrate,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,invtran.rq,invtran.disper,invtran.disamnt,rtrim(taxdesc) as stkgrpName,invtran.saltax,invtran.amt,invmaster.invamt,batchinfo.size,invtran.batchid,invtran.taxid,invtran.sysrec,batchinfo.prdbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.remarks,invtran.RateVar,invtran.ActualRt,invtran.sqper,invtran.sqamt,invtran.spldisamt,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid from invtran, batchinfo,stockinfo,taxmast,invmaster where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.taxid = taxmast.taxid and invtran.sysno in (" + SelectSysno + ") and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' order by invtran.sysno, invtran.slno";                
            }
            dtInvTran = new DataTable();
            dtInvTran = GlobalClass.QueryToDt(strSql);
            DispInvTranData();
        }
        private void btnInvTranDtls_Click(object sender, EventArgs e)
        {
            if (DgvSales.Rows.Count > 0)
            {
                CheckedSysno();
                if (SelectSysno != "")
                {
                    ShowBillItemDetails(SelectSysno);
                }
            }
        }
        private void DispInvTranData()
        {
            DgvSales.Visible = false;
            dgvSaleDtls.Visible = true;
            // With no rows the grid is unbound, so earlier details do not reappear.
            if (dtInvTran.Rows.Count > 0)
            {
                dgvSaleDtls.DataSource = dtInvTran;
            }
            else
            {
                dgvSaleDtls.DataSource = null;
            }
            // The column setup needs dtInvTran bound, because the named columns do not exist on an
            // unbound grid.
            if (dgvSaleDtls.Rows.Count > 0)
            {
                dgvSaleDtls.Columns["sysno"].Visible = false;
                dgvSaleDtls.Columns["slno"].HeaderText = "Slno";
                dgvSaleDtls.Columns["size"].HeaderText = "Size";
                dgvSaleDtls.Columns["BatchNo"].HeaderText = "BatchNo";
                dgvSaleDtls.Columns["expmnth"].HeaderText = "Exp";
                dgvSaleDtls.Columns["rq"].HeaderText = "Rq";
                dgvSaleDtls.Columns["Batchid"].Visible = false;                
                dgvSaleDtls.Columns["qty"].HeaderText = "Qty";
                dgvSaleDtls.Columns["Free"].HeaderText = "Free";
                dgvSaleDtls.Columns["RetRate"].HeaderText = "Rate";
                dgvSaleDtls.Columns["Mrp"].HeaderText = "Mrp";
                dgvSaleDtls.Columns["Disper"].HeaderText = "Disper";
                dgvSaleDtls.Columns["disamnt"].HeaderText = "DisAmnt.";
                dgvSaleDtls.Columns["amt"].HeaderText = "Amount";
                dgvSaleDtls.Columns["invamt"].Visible = false;
                dgvSaleDtls.Columns["taxid"].Visible = false;
                dgvSaleDtls.Columns["prdname"].HeaderText = "Products";
                dgvSaleDtls.Columns["PrdPack"].HeaderText = "Pack";
                dgvSaleDtls.Columns["Unitid"].HeaderText = "Unit";
                dgvSaleDtls.Columns["sysrec"].Visible = false;
                dgvSaleDtls.Columns["prodcode"].HeaderText = "Prodcode";
                dgvSaleDtls.Columns["sysprd"].Visible = false;
                dgvSaleDtls.Columns["fn_sysid"].Visible = false;
                dgvSaleDtls.Columns["saltax"].HeaderText = "Tax";
                dgvSaleDtls.Columns["remarks"].Visible = false;
                dgvSaleDtls.Columns["RateVar"].Visible = false;
                dgvSaleDtls.Columns["ActualRt"].Visible = false;
                dgvSaleDtls.Columns["actualrt"].Visible = false;
                dgvSaleDtls.Columns["stkgrpname"].HeaderText = "TaxName";
                dgvSaleDtls.Columns["sqper"].Visible = false;
                dgvSaleDtls.Columns["sqamt"].Visible = false;
                dgvSaleDtls.Columns["spldisamt"].Visible = false;
                dgvSaleDtls.Columns["box"].Visible = false;
                dgvSaleDtls.Columns["locrec"].Visible = false;
                dgvSaleDtls.Columns["locsysprd"].Visible = false;
                dgvSaleDtls.Columns["size"].Visible = false;
                dgvSaleDtls.Columns["locbatchid"].Visible = false;

                dgvSaleDtls.Columns["Unitid"].Width = 50;
                dgvSaleDtls.Columns["Disper"].Width = 80;
                dgvSaleDtls.Columns["disamnt"].Width = 80;
                dgvSaleDtls.Columns["slno"].Width = 40;
                dgvSaleDtls.Columns["prdname"].Width = 150;
                dgvSaleDtls.Columns["prdpack"].Width = 60;
                dgvSaleDtls.Columns["expmnth"].Width =40;
                dgvSaleDtls.Columns["retrate"].Width = 60;
                dgvSaleDtls.Columns["mrp"].Width = 80;
                dgvSaleDtls.Columns["qty"].Width = 80;
                dgvSaleDtls.Columns["free"].Width = 80;
                dgvSaleDtls.Columns["Disper"].Width = 80;

                dgvSaleDtls.Columns["rq"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["saltax"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["Free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["RetRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["Mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["Disper"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["disamnt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["amt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; 
                // With decimal quantities, QntyDecPp supplies the digits after the point.
                // Otherwise the format keeps no decimals, so a numeric 12.6 shows as 13.
                if(GlobalClass.PosQntyDecial==true)
                {
                    dgvSaleDtls.Columns["qty"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                    dgvSaleDtls.Columns["Free"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                }
                else
                {
                    dgvSaleDtls.Columns["qty"].DefaultCellStyle.Format = "########.";
                    dgvSaleDtls.Columns["Free"].DefaultCellStyle.Format = "########.";
                }                
            }
        }

        private void DgvSales_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the Select header (row index -1) toggles the Colchk column for all rows.
            if (e.RowIndex == -1 && e.ColumnIndex == DgvSales.Columns["ColChk"].Index)
            {
                GlobalClass.AllCheck(DgvSales, "Colchk");
            }
        }

        /// <summary>
        /// Lists sale bills and vctype 2 bills by invdt between the yyyy-mm-dd picker dates, adds
        /// licno as CardNo and the company name and town, then previews DailyBills.rpt even when no
        /// rows came back.
        /// </summary>
        private void btnBillwisePrint_Click(object sender, EventArgs e)
        {
            string StrFDt = GlobalClass.YYYY_MM_DD(MskFDt);
            string StrTDt = GlobalClass.YYYY_MM_DD(MskTDt);             
            Fenlevio.Datasets.InvDs DnaleyDs = new Fenlevio.Datasets.InvDs();
            DnaleyDs.Tables["DailySales"].Rows.Clear();
            SqlDataAdapter stkSa = new SqlDataAdapter("select invdt as Date,invno,Name,Town,case when cacr = 2 then  round(invamt,2) else 0 End as 'Cash' ,case when cacr = 1 then  round(invamt,2) else 0 End as 'Credit',case when cacr = 3 then  round(invamt,2) else 0 End as 'Card','"+StrFDt+"' as 'frmdt', '"+StrTDt+"' as 'todt',sysno,vctype,licno as 'CardNo',invamt,'"+GlobalClass.CompanyName+"' as CompName,'"+GlobalClass.CompanyTown+"' as CompTown from invmaster where brnid='"+GlobalClass.GlobalBrID+"' and vctype in (1,2) and invdt >=  '"+StrFDt+"'  and  invdt <= '"+StrTDt+"' order by invdt,sysno",GlobalClassSqlSev.Sqlcon);
            stkSa.Fill(DnaleyDs.Tables["DailySales"]);
            GlobalClass.PrintPreview(DnaleyDs.Tables["DailySales"],"DailyBills.rpt");            
        }

        /// <summary>
        /// Fires when the details grid changes visibility and, when it is being shown, writes its
        /// current row count into lblmsg.
        /// </summary>
        private void dgvSaleDtls_VisibleChanged(object sender, EventArgs e)
        {
            if (dgvSaleDtls.Visible == true)
            {
                lblmsg.Text = "Total Row(s) : " + dgvSaleDtls.Rows.Count.ToString();
            }
        }

        /// <summary>
        /// Any change to the text switches back to the bills grid and filters dvSaleInv by prefix.
        /// For example, typing AB gives "name like 'AB%' or ..." over name, Town, date, invoice
        /// number and addr1. The box forces upper case, but DataView LIKE ignores case because
        /// DataTable.CaseSensitive is false by default. An empty box gives '%' patterns that match
        /// every non-null value.
        /// </summary>
        private void txtSrch_TextChanged(object sender, EventArgs e)
        {
            DgvSales.Visible = true;
            dgvSaleDtls.Visible = false;
            string srch = GlobalClass.EscapeFilterValue(txtSrch.Text);
            // The brackets around invoice No are needed because the column name contains a space.
            dvSaleInv.RowFilter = "name like '" + srch + "%' or Town like '" + srch + "%' or date like '" + srch + "%' or [invoice No] like '" + srch + "%' or addr1 like '" + srch + "%'";
            DgvSales.DataSource = dvSaleInv;
        }

        /// <summary>
        /// Runs the same query and report as btnBillwisePrint_Click.
        /// </summary>
        private void btnDateWise_Click(object sender, EventArgs e)
        {
            string StrFDt = GlobalClass.YYYY_MM_DD(MskFDt);
            string StrTDt = GlobalClass.YYYY_MM_DD(MskTDt);             
            Fenlevio.Datasets.InvDs DnaleyDs = new Fenlevio.Datasets.InvDs();
            DnaleyDs.Tables["DailySales"].Rows.Clear();
            SqlDataAdapter stkSa = new SqlDataAdapter("select invdt as Date,invno,Name,Town,case when cacr = 2 then  round(invamt,2) else 0 End as 'Cash' ,case when cacr = 1 then  round(invamt,2) else 0 End as 'Credit',case when cacr = 3 then  round(invamt,2) else 0 End as 'Card','"+StrFDt+"' as 'frmdt', '"+StrTDt+"' as 'todt',sysno,vctype,licno as 'CardNo',invamt,'"+GlobalClass.CompanyName+"' as CompName,'"+GlobalClass.CompanyTown+"' as CompTown from invmaster where brnid='"+GlobalClass.GlobalBrID+"' and vctype in (1,2) and invdt >=  '"+StrFDt+"'  and  invdt <= '"+StrTDt+"' order by invdt,sysno",GlobalClassSqlSev.Sqlcon);
            stkSa.Fill(DnaleyDs.Tables["DailySales"]);
            GlobalClass.PrintPreview(DnaleyDs.Tables["DailySales"],"DailyBills.rpt");
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            // Nothing runs unless a per-bill amount above zero has been entered.
            if (txtPerInvamt.Value > 0)
            {
                // Runs the server-side generator with the branch, accounting year, the from/to
                // range (yyyy-mm-dd), the target total, the per-bill amount, the discount percent,
                // a literal '1' and the to-date again as the last argument. Numeric values are
                // formatted with the invariant culture, so the procedure always receives a point
                // as decimal separator.
                SqlCommand sc = new SqlCommand("exec auto_inv '" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalAcYear + "','" + GlobalClass.YYYY_MM_DD(MskFDt) + "','" + GlobalClass.YYYY_MM_DD(MskTDt) + "','" + Convert.ToString(txtTonInvamt.Value, CultureInfo.InvariantCulture) + "','" + Convert.ToString(txtPerInvamt.Value, CultureInfo.InvariantCulture) + "','" + Convert.ToString(txtPerDiscPer.Value, CultureInfo.InvariantCulture) + "','1','"+ GlobalClass.YYYY_MM_DD(MskTDt)+ "'",GlobalClassSqlSev.Sqlcon);
                // The timeout is in seconds, so 6000 allows the procedure up to 100 minutes.
                sc.CommandTimeout = 6000;
                GlobalClass.GlobalQry = sc.CommandText;
                sc.ExecuteNonQuery();
                // clear() resets the pickers and rereads the latest sale date, so the From picker
                // moves to the newest bill date, which can be a bill just generated; the bills
                // grid and product list are not reloaded.
                clear();
            }
        }

        private void AutoInvoiceJwl_Load(object sender, EventArgs e)
        {
            dgvSaleDtls.Visible = false;

            // Each panel and grid background is read from settings ColorR, ColorG and ColorB in
            // "section", with defaults 139, 181 and 214. A non-numeric setting makes
            // Convert.ToInt32 throw, and a value outside 0 to 255 makes Color.FromArgb throw.
            panelCl.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEnd.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEx1.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEx2.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelMiddle.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvSales.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvAllPrds.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvSaleDtls.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            // The year limits come from GlobalFrmDt and GlobalToDt and are set before clear()
            // assigns the picker values; the stock date gets only a lower limit.
            MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            txtStkDate.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            clear();
            LoadPrds();
        }
        /// <summary>
        /// Loads stk_on_date for the branch, accounting year and stock date and binds the result as
        /// returned. It runs from Load and from the stock date's custom button.
        /// </summary>
        private void LoadPrds()
        {
            SqlDataAdapter adpp = new SqlDataAdapter("exec stk_on_date '" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalAcYear + "','" + GlobalClass.YYYY_MM_DD(txtStkDate) + "'", GlobalClassSqlSev.Sqlcon);
            DataTable dt = new DataTable();
            adpp.Fill(dt);
            DgvAllPrds.DataSource = dt;
            DgvAllprdsStyle();
        }
        private void DgvAllprdsStyle()
        {
            // With no rows, styling is skipped and lblSaleTot keeps its previous text.
            if (DgvAllPrds.Rows.Count > 0)
            {
                DgvAllPrds.Columns["sysprd"].Visible = false;
                DgvAllPrds.Columns["staxid"].Visible = false;
                DgvAllPrds.Columns["sysprd"].Visible = false;
                DgvAllPrds.Columns["prdname"].HeaderText = "Products";
                DgvAllPrds.Columns["prdpack"].HeaderText = "Pack";
                DgvAllPrds.Columns["Unitid"].HeaderText = "Unit";
                DgvAllPrds.Columns["retrate"].HeaderText = "Rate";
                DgvAllPrds.Columns["bqty"].HeaderText = "Bill.Qty";
                DgvAllPrds.Columns["Clamt"].HeaderText = "Cl.Amt";
                DgvAllPrds.Columns["bqty"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                // The # placeholders drop a leading zero, so 1234.5 shows as 1234.50 and 0.5 as
                // .50.
                DgvAllPrds.Columns["Clamt"].DefaultCellStyle.Format = "########.00"; 
                DgvAllPrds.Columns["retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvAllPrds.Columns["bqty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;                
                DgvAllPrds.Columns["Clamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; 
                DgvAllPrds.Columns["prdname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;                
                DgvAllPrds.Columns["prdname"].MinimumWidth = 150;                
                DgvAllPrds.Columns["prdpack"].Width = 50;
                DgvAllPrds.Columns["Unitid"].Width = 40;
                DgvAllPrds.Columns["retrate"].Width = 60;
                DgvAllPrds.Columns["bqty"].Width = 60;                
                // lblSaleTot is shared with DgvSales_RowPostPaint, which replaces this row count
                // with the sales total on its next repaint.
                lblSaleTot.Text = "Total Row(s) : " + DgvAllPrds.Rows.Count.ToString();
            }
        }

        /// <summary>
        /// Reloads the product list for the newly chosen stock date.
        /// </summary>
        private void txtStkDate_ButtonCustomClick(object sender, EventArgs e)
        {
            LoadPrds();
        }
    }
}
