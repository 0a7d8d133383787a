/*
 * Runs a payment entry window. On load it reads the branch's parties for the current accounting
 * year, the cash and bank accounts to pay from, the screen colours and the allowed date range,
 * then resets the form through Clear. Once Fn_sysidGlobal holds a party id, DisplyDetails runs the
 * B2B_REP stored procedure for that party and shows its bills, or shows the account's closing
 * balance when the procedure returns none. GrideStyle then lays out the bill grid and writes each
 * amount as a positive number tagged DB or CR. Clear empties the entry, clears the bill grid and
 * takes the next number for a type 19 voucher, but does nothing while FlgDis is 1.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Fenlevio.Datasets;

namespace Fenlevio.Entry
{
    public partial class Payment : System.Windows.Forms.Form
    {
        #region Controls

        private DevComponents.DotNetBar.PanelEx panelRecept;
        private System.Windows.Forms.Panel panelHead;
        private System.Windows.Forms.Panel panelTop;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel1;
        private System.Windows.Forms.Panel panelBtn;
        private DevComponents.DotNetBar.ButtonX BtnFind;
        private DevComponents.DotNetBar.ButtonX BtnSaveNew;
        private DevComponents.DotNetBar.ButtonX BtnCancel;
        private System.Windows.Forms.Panel panelDgv;
        private DevComponents.DotNetBar.RibbonBar ribbonBar1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx CmbSelectX;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSrchX;
        private DevComponents.DotNetBar.ButtonX brnDelete;
        private DevComponents.DotNetBar.LabelX lblmsg;
        private DevComponents.DotNetBar.PanelEx PanelSalesMan;
        private DevComponents.DotNetBar.PanelEx PanelSales;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSaleMName;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvSalesMan;
        private DevComponents.DotNetBar.PanelEx PanelSMButton;
        private DevComponents.DotNetBar.ButtonX btnCancelSM;
        private DevComponents.DotNetBar.ButtonX btnNewSM;
        private DevComponents.DotNetBar.ButtonX btnEditSM;
        private System.Windows.Forms.Panel panel9;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX lblMessage;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMessage;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvParty;
        private System.Windows.Forms.ContextMenuStrip cntxMenuSort1;
        private System.Windows.Forms.ToolStripMenuItem dateWiseSortToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX btnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem refreshDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator uploadDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uploadDataToolStripMenuItem1;
        private System.Windows.Forms.Panel panel3;
        private DevComponents.DotNetBar.ButtonX btnnEnd;
        private DevComponents.DotNetBar.ButtonX btnnNext;
        private DevComponents.DotNetBar.ButtonX btnnPrev;
        private DevComponents.DotNetBar.ButtonX btnnTop;
        private DevComponents.DotNetBar.PanelEx panelStatus;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvX1;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.Editors.DoubleInput dblPayment;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.Editors.DoubleInput dbDisc;
        private DevComponents.DotNetBar.LabelX labelX5;
        private System.Windows.Forms.Panel panel5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSalesMan;
        private DevComponents.DotNetBar.LabelX lblSman;
        private System.Windows.Forms.TextBox txtVchNo;
        private DevComponents.DotNetBar.LabelX labelX9;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TextBox txtremarks;
        private DevComponents.DotNetBar.LabelX labelX4;
        private System.Windows.Forms.Panel panel4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFname;
        private DevComponents.DotNetBar.LabelX labelX3;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbType;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskDate1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX LblXAdd1;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX8;
        private System.Windows.Forms.TextBox lblSysno;
        private System.Windows.Forms.Panel panelLegerDtls;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvXFind;
        private DevComponents.DotNetBar.PanelEx panelBillToBillTop;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn Nodays;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColBalamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColInvamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPaymentAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmBalance;
        private System.Windows.Forms.ContextMenuStrip cmDefaultName;
        private System.Windows.Forms.ToolStripMenuItem toolSaveBank;

        #endregion

        #region Global Variable

        string slidGlobal = "";
        string IdeGlobal = "0";
        /// <summary>
        /// Id of the party whose bills are shown; an empty string makes DisplyDetails do nothing,
        /// and Clear empties it before calling DisplyDetails.
        /// </summary>
        string Fn_sysidGlobal = "";
        string gbstr = "";
        /// <summary>
        /// Copied from GlobalClass when the form is built, so Clear fills txtVchNo from this copy
        /// and not from any later value of GlobalClass.LocVchNo.
        /// </summary>
        string LocVchNo = GlobalClass.LocVchNo;
        string LocVchNoPrifix = GlobalClass.LocVchNoPrifix;
        /// <summary>
        /// Holds GlobalClass.GlbCnt as Clear reads it just after GetBillNo, before Clear sets
        /// GlbCnt back to 0.
        /// </summary>
        string vchcounter = "";
        string GlobStr = "";
        int index1 = 0;
        /// <summary>
        /// Clear sets this to 1 and passes it to GlobalClass.GetBillNo together with voucher type
        /// 19.
        /// </summary>
        int flg = 0;
        /// <summary>
        /// While this is 1, Clear returns without resetting anything; Clear itself sets it back to
        /// 0 whenever it does run.
        /// </summary>
        int FlgDis = 0;
        int FlgSM = 0;
        int slmidGlobal = 0;
        /// <summary>
        /// Holds 19, the same voucher type that Clear passes to GetBillNo and that GrideStyle
        /// compares with each row's vctype.
        /// </summary>
        int InvType = 19;
        int SelRowIndex = 0;
        int DwAD = 0;
        decimal TotAmtSum = 0;

        /// <summary>
        /// Its BillToBill table receives the B2B_REP result in DisplyDetails and, through a sorted
        /// view, backs the bill grid.
        /// </summary>
        QblDatasets QblDs = new QblDatasets();
        DataTable dt = new DataTable();
        /// <summary>
        /// Cash and bank accounts bound to cmbType; CmbTypeItems replaces it with a new table on
        /// each call.
        /// </summary>
        DataTable BankDt = new DataTable();
        DataView dvfilter = new DataView();
        DataTable dtLocalInv = new DataTable();
        DataTable dtPayment = new DataTable();
        DataTable dtLPayment = new DataTable();
        DataTable dtLog = new DataTable();
        /// <summary>
        /// View over dtPaymentFname, the party list read in Payment_Load, kept to rows of the
        /// current branch.
        /// </summary>
        DataView dvPaymentFnameAll = new DataView();
        DataTable dtPaymentFname = new DataTable();
        decimal PrevBal = 0;

        private Progress prg1 = new Progress();
        int curRowIndex = 0;
        private System.ComponentModel.IContainer components = null;
        #endregion 
        #region Constructor
        public Payment()
        {
            InitializeComponent();
        }

        #endregion

        private void Payment_Load(object sender, System.EventArgs e)
        {
            // The salesman label and text box are shown only when GlobalClass.AllowSmanInfo is
            // true.
            if (GlobalClass.AllowSmanInfo == true)
            {
                lblSman.Visible = true;
                txtSalesMan.Visible = true;
            }
            else
            {
                lblSman.Visible = false;
                txtSalesMan.Visible = false;
            }
            // The connection is opened first because each adapter in this form uses
            // GlobalClassSqlSev.Sqlcon.
            GlobalClassSqlSev.OpenSqlCon();
            // Picks distinct parties of the current branch that have an fmtran row for the current
            // accounting year, joined to their group for groupname and actype; the cash account
            // CASHINHAND is left out here and is offered instead in the account list that
            // CmbTypeItems loads.
            SqlDataAdapter adp = new SqlDataAdapter("select distinct rtrim(fmaster.fname) fname,rtrim(fmaster.town) town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.Brnid=@brnid and sysid not in ('CASHINHAND') ", GlobalClassSqlSev.Sqlcon);
            adp.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
            adp.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            adp.Fill(dtPaymentFname);
            dvPaymentFnameAll = new DataView(dtPaymentFname);
            // The filter keeps rows whose brnid equals the current branch id, the same branch the
            // query above already selects on.
            dvPaymentFnameAll.RowFilter = "brnid=" + GlobalClass.GlobalBrID;

            CultureInfo enGB = new CultureInfo("en-GB");

            // Each colour channel comes from the section settings ColorR, ColorG and ColorB, with
            // 139, 181 and 214 given as the third argument; Convert.ToInt32 throws on a
            // non-numeric setting and Color.FromArgb throws on a value outside 0 to 255.
            DgvParty.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvSalesMan.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelSales.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32((GlobalClass.GetSetting("section", "ColorR", "139"))), Convert.ToInt32((GlobalClass.GetSetting("section", "ColorG", "181"))), Convert.ToInt32((GlobalClass.GetSetting("section", "ColorB", "214")))); 

            #region MinMax

            // All three date inputs are bounded by the accounting year's first and last dates;
            // ParseExact throws a FormatException if GlobalFrmDt or GlobalToDt does not match
            // GlobalClass.Formats.
            MskDate1.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskDate1.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskDate1.Value = System.DateTime.Now;      

            #endregion
            panelRecept.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32((GlobalClass.GetSetting("section", "ColorR", "139"))), Convert.ToInt32((GlobalClass.GetSetting("section", "ColorG", "181"))), Convert.ToInt32((GlobalClass.GetSetting("section", "ColorB", "214"))));
            dgvX1.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            
            dgvXFind.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
       


            // Clear runs before CmbTypeItems, so it resets the entry and takes a voucher number
            // before cmbType is bound to BankDt; CmbTypeItems then applies CompDefSetting once the
            // accounts are loaded.
            Clear();

            GlobalClass.Qview("2", "Payment  Entry", "Payment Entry");

            // For the current accounting year the entry date is today; for any other year it is
            // that year's last date, which stays inside the MaxDate set above.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                MskDate1.Value = System.DateTime.Now;
            }
            else
            {
                MskDate1.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }

            CmbTypeItems();
        }

        /// <summary>
        /// Fills the bill grid for the party in Fn_sysidGlobal, from the B2B_REP procedure with
        /// MskDate1 as its fourth argument or, when that returns no rows, from the party's closing
        /// balance in fmTran. An empty Fn_sysidGlobal leaves the grid as it is.
        /// </summary>
        public void DisplyDetails()
        {
            if (Fn_sysidGlobal != "")
            {
                // Emptied first so that rows of the previous party do not stay in the table that
                // is handed to FindDataServerF and then counted below.
                QblDs.Tables["BillToBill"].Rows.Clear();
                string FDt = MskFDt.Value.Month + "/" + MskFDt.Value.Day + "/" + MskFDt.Value.Year;
                string TDt = MskTDt.Value.Month + "/" + MskTDt.Value.Day + "/" + MskTDt.Value.Year;
                // GlobalClass.YYYY_MM_DD turns the entry date into the text passed to the
                // procedure.
                string EntryDate = GlobalClass.YYYY_MM_DD(MskDate1);

                string Qr2;
                // Arguments go in the order branch id, accounting year, party id and entry date,
                // each placed in single quotes inside the command text.
                Qr2 = "exec B2B_REP '" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalAcYear.ToString() + "' ,'" + Fn_sysidGlobal + "','" + EntryDate + "'";

                DataTable dtAmt = new DataTable();
                dtAmt = GlobalClass.FindDataServerF(Qr2, GlobalClass.fldsD, QblDs.Tables["BillToBill"], 1);

                if (QblDs.Tables["BillToBill"].Rows.Count > 0)
                {
                    panelLegerDtls.Visible = true;
                    DataView dvOut = new DataView(QblDs.Tables["BillToBill"]);
                    // Bills with the most days come first; for Nodays values 3, 45 and 12 the grid
                    // lists 45, 12, 3.
                    dvOut.Sort = "Nodays desc";
                    dgvXFind.DataSource = dvOut;
                }
                else
                {
                    // With no bill rows the grid falls back to the party's clbal for the current
                    // year, a table with only that column and no invamt, so GrideStyle leaves it
                    // unstyled.
                    SqlDataAdapter adp = new SqlDataAdapter("select clbal from fmTran where acyear=@acyear and fn_sysid=@fn_sysid", GlobalClassSqlSev.Sqlcon);
                    adp.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                    adp.SelectCommand.Parameters.AddWithValue("@fn_sysid", Fn_sysidGlobal);
                    DataTable dt = new DataTable();
                    adp.Fill(dt);
                    // Setting DataSource to null first drops the columns generated for the bill
                    // view before the balance table is bound.
                    dgvXFind.DataSource = null;
                    dgvXFind.DataSource = dt;
                    if (dgvXFind.Rows.Count > 0)
                    {
                        // The header is renamed only when at least one balance row came back.
                        dgvXFind.Columns["clbal"].HeaderText = "Closing.Balance";
                    }
                }
                GrideStyle();
            }
        }
        /// <summary>
        /// Lays out the bill grid and fills the designer columns ColInvamt, ColPaymentAmt,
        /// ColBalamt and ClmBalance from the bound columns invamt, balamt and cumbal. It acts only
        /// when the grid has rows and an invamt column, which holds for the B2B_REP result and not
        /// for the closing-balance fallback.
        /// </summary>
        private void GrideStyle()
        {
            if (dgvXFind.Rows.Count > 0 && dgvXFind.Columns.Contains("invamt"))
            {
                dgvXFind.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvXFind.Columns["invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvXFind.Columns["balamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvXFind.Columns["cumbal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvXFind.Columns["Nodays"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvXFind.Columns["Nodays"].Width = 120;
                dgvXFind.Columns["fdate"].Width = 120;
                dgvXFind.Columns["Invno"].Width = 150;
                dgvXFind.Columns["balamt"].Width = 150;
                dgvXFind.Columns["Nodays"].HeaderText = "Days";
                dgvXFind.Columns["Invno"].HeaderText = "Invoice.No";
                dgvXFind.Columns["balamt"].HeaderText = "Ballance.Amount";
                dgvXFind.Columns["invamt"].HeaderText = "Invoice.Amount";
                dgvXFind.Columns["invamt"].Width = 150;

                // Id and descriptive columns returned by the procedure end up hidden; only the
                // date, invoice number, days and the formatted amount columns stay on view.
                dgvXFind.Columns["fn_sysid"].Visible = false;

                //From The Stored Procedure
                dgvXFind.Columns["Date"].Visible = false;
                dgvXFind.Columns["Slno"].Visible = false;
                dgvXFind.Columns["Invno"].Visible = true;
                dgvXFind.Columns["fname"].Visible = true;
                dgvXFind.Columns["pydis"].Visible = false;
                dgvXFind.Columns["fname"].Visible = false;
                dgvXFind.Columns["town"].Visible = false;
                dgvXFind.Columns["groupname"].Visible = false;
                dgvXFind.Columns["linename"].Visible = false;
                dgvXFind.Columns["telno"].Visible = false;
                dgvXFind.Columns["sysno"].Visible = false;
                dgvXFind.Columns["vctype"].Visible = false;
                dgvXFind.Columns["asondate"].Visible = false;
                dgvXFind.Columns["fdate"].Visible = true;
                dgvXFind.Columns["fdate"].HeaderText = "Date";
                // fdate is shown with the header Date at position 4, while the procedure's own
                // Date column stays hidden.
                dgvXFind.Columns["fdate"].DisplayIndex = 4;

                dgvXFind.AllowUserToAddRows = false;
                // The raw amount columns are hidden but still read by the loop below, which shows
                // them as text in the designer columns instead.
                dgvXFind.Columns["invamt"].Visible = false;
                dgvXFind.Columns["balamt"].Visible = false;
                dgvXFind.Columns["cumbal"].Visible = false;

                // Final left-to-right order from position 7: invoice number, invoice amount,
                // payment amount, balance amount, running balance, days.
                dgvXFind.Columns["Invno"].DisplayIndex = 7;
                dgvXFind.Columns["ColInvamt"].DisplayIndex = 8;
                dgvXFind.Columns["ColPaymentAmt"].DisplayIndex = 9;
                dgvXFind.Columns["ColBalamt"].DisplayIndex = 10;
                dgvXFind.Columns["ClmBalance"].DisplayIndex = 11;
                dgvXFind.Columns["Nodays"].DisplayIndex = 12;

                // Each amount is shown as its absolute value with DB in green when positive, CR in
                // red when negative, and 0.00 when zero; a cumbal of -250.50 becomes 250.50 CR in
                // red. Convert.ToDecimal turns a null cell into 0 but throws on DBNull, so these
                // columns must hold numbers.
                for (int i = 0; i < dgvXFind.Rows.Count; i++)
                {
                    decimal ClmBalance = Convert.ToDecimal(dgvXFind.Rows[i].Cells["cumbal"].Value);
                    if (ClmBalance > 0)
                    {
                        dgvXFind.Rows[i].Cells["ClmBalance"].Value = ClmBalance.ToString() + " DB";
                        dgvXFind.Rows[i].Cells["ClmBalance"].Style.ForeColor = System.Drawing.Color.Green;
                    }
                    else if (ClmBalance < 0)
                    {
                        ClmBalance = -ClmBalance;
                        dgvXFind.Rows[i].Cells["ClmBalance"].Value = ClmBalance.ToString() + " CR";
                        dgvXFind.Rows[i].Cells["ClmBalance"].Style.ForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        dgvXFind.Rows[i].Cells["ClmBalance"].Value = "0.00";
                    }
                    decimal invlamt = Convert.ToDecimal(dgvXFind.Rows[i].Cells["invamt"].Value);
                    if (invlamt > 0)
                    {
                        dgvXFind.Rows[i].Cells["ColInvamt"].Value = invlamt.ToString() + " DB";
                        dgvXFind.Rows[i].Cells["ColInvamt"].Style.ForeColor = System.Drawing.Color.Green;
                    }
                    else if (invlamt < 0)
                    {
                        invlamt = -invlamt;
                        dgvXFind.Rows[i].Cells["ColInvamt"].Value = invlamt.ToString() + " CR";
                        dgvXFind.Rows[i].Cells["ColInvamt"].Style.ForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        dgvXFind.Rows[i].Cells["ColInvamt"].Value = "0.00";
                    }
                    decimal Colbalamt = Convert.ToDecimal(dgvXFind.Rows[i].Cells["balamt"].Value);
                    if (Colbalamt > 0)
                    {
                        dgvXFind.Rows[i].Cells["ColBalamt"].Value = Colbalamt.ToString() + " DB";
                        dgvXFind.Rows[i].Cells["ColBalamt"].Style.ForeColor = System.Drawing.Color.Green;
                    }
                    else if (Colbalamt < 0)
                    {
                        Colbalamt = -Colbalamt;
                        dgvXFind.Rows[i].Cells["ColBalamt"].Value = Colbalamt.ToString() + " CR";
                        dgvXFind.Rows[i].Cells["ColBalamt"].Style.ForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        dgvXFind.Rows[i].Cells["ColBalamt"].Value = "0.00";
                    }
                    // Rows of voucher type 19 carry their amount in invamt, so a non-zero amount
                    // moves to the payment column and the invoice column shows 0.00: an invamt of
                    // 1500 ends as 1500 DB in ColPaymentAmt, replacing the 1500 DB first written
                    // to ColInvamt. Rows of other types get 0.00 as payment.
                    if (dgvXFind.Rows[i].Cells["vctype"].Value != null && dgvXFind.Rows[i].Cells["vctype"].Value.ToString() == "19")
                    {

                        decimal PayAmt = Convert.ToDecimal(dgvXFind.Rows[i].Cells["invamt"].Value);
                        if (PayAmt != 0)
                        {
                            dgvXFind.Rows[i].Cells["ColPaymentAmt"].Value = PayAmt.ToString() + " DB";
                            dgvXFind.Rows[i].Cells["ColPaymentAmt"].Style.ForeColor = System.Drawing.Color.Green;
                            dgvXFind.Rows[i].Cells["ColInvamt"].Value = "0.00";

                        }
                    }
                    else
                    {
                        dgvXFind.Rows[i].Cells["ColPaymentAmt"].Value = "0.00";
                    }
                }
            }
        }
        /// <summary>
        /// Resets the form for a new payment: empties the fields and the chosen party, restores the
        /// listing range to the whole accounting year, hides the grid panel and takes the next
        /// voucher number. It does nothing while FlgDis is 1 and sets FlgDis to 0 when it runs.
        /// </summary>
        private void Clear()
        {
            if (FlgDis != 1)
            {                
                dtPayment = new DataTable();
                dtLPayment = new DataTable();
                // The listing range goes back to the accounting year's first and last dates, the
                // same bounds set as MinDate and MaxDate on load.
                MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                gbstr = "";
                slmidGlobal = 0;
                txtSalesMan.Text = "";
                txtremarks.Text = "";
                lblSysno.Text = "";
                txtVchNo.Text = "";
                IdeGlobal = "0";
                dblPayment.Value = 0;
                dbDisc.Value = 0;
                cmbType.Text = "";
                MskDate1.Focus();
                txtFname.Text = "";
                GlobStr = "";
                // Selection returns to the name cell of the first party row, when there is one.
                if (DgvParty.Rows.Count > 0)
                {
                    DgvParty.CurrentCell = DgvParty.Rows[0].Cells["fname"];
                }
                // Fn_sysidGlobal is emptied before DisplyDetails runs, so no party's bills are
                // queried after the reset, and the bills shown are taken away.
                Fn_sysidGlobal = "";
                dgvXFind.DataSource = null;
                DisplyDetails();
                if (cmbType.Items.Count > 0)
                {
                CompDefSetting();
                }
                panelTop.Visible = true;
                panelHead.Visible = true;
                panelDgv.Visible = false;
                panelDgv.Dock = DockStyle.Fill;
                panelDgv.Visible = false;
                // flg must be 1 before GetBillNo, which receives it with voucher type 19 and the
                // PAYMENTENTRY key; the number it returns is shown in lblSysno.
                flg = 1;
                FlgDis = 0;
                lblmsg.Text = "";
                lblSysno.Text = GlobalClass.GetBillNo(19, flg, "PAYMENTENTRY");
                // GlbCnt is read right after GetBillNo and only then set to 0, together with GId,
                // so vchcounter keeps the value that call left behind.
                vchcounter = GlobalClass.GlbCnt.ToString();
                GlobalClass.GlbCnt = 0;
                GlobalClass.GId = "";
                // The voucher number box shows the LocVchNo copy taken when the form was built, or
                // stays empty when that copy is empty.
                if (LocVchNo != "")
                {
                    txtVchNo.Text = LocVchNo;
                }
                else
                {
                    txtVchNo.Text = "";
                }
            }
        }
        
        private void CheckPayment(DataTable dtPaymentU)
        {
            string EntryDate = MskDate1.Value.Day.ToString() + "/" + MskDate1.Value.Month.ToString() + "/" + MskDate1.Value.Year.ToString();
            string Remarks = txtremarks.Text.Trim();
            decimal Amount = Convert.ToDecimal(dblPayment.Value);
            decimal Discount = Convert.ToDecimal(dbDisc.Value);
        }
        
        /// <summary>
        /// Binds cmbType to the branch's accounts in groups 5 and 1, plus the CASHINHAND account,
        /// that have an fmTran row for the current accounting year; fname is shown and fn_sysid is
        /// the selected value.
        /// </summary>
        private void CmbTypeItems()
        {            
            // A new table on each call, so calling this again does not list the same accounts
            // twice.
            BankDt = new DataTable();
            string Qry = "select fmaster.Fn_sysId, fmaster.fname,fmaster.grpid from fmaster,fmTran where FMASTER.brnid = @brnid and (grpid in(5,1)  or sysid  = 'CASHINHAND') and fmTran.fn_sysid = fmaster.Fn_sysId and fmTran.acyear = @acyear";

            SqlDataAdapter adp = new SqlDataAdapter(Qry, GlobalClassSqlSev.Sqlcon);
            adp.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            adp.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
            adp.Fill(BankDt);
           cmbType.DataSource = BankDt;
            cmbType.DisplayMember = "fName";
            cmbType.ValueMember = "fn_sysid";
            // As in Clear: with no cash or bank account for the year there is no default to pick.
            if (cmbType.Items.Count > 0)
            {
                CompDefSetting();
            }
        }        
    }
}
