/*
 * Lists JioMoney invoice transactions from an OleDb database in a grid and passes the selected row
 * on to refund and notification forms. Show builds one SELECT that joins Invoice to
 * JioMoneyTransaction, leaves out Refund rows, and adds the date range plus any filled-in filters.
 * Clicking a grid cell stores that row's Rref number and amount in two fields. The Refund and SMS
 * / Email buttons read those fields, so a row must be clicked before either button gives a
 * meaningful value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Jio
{
    public class TransactionHistory : Form
    {
        private GroupBox groupBox1;
        private Label lblCardNo;
        private Label llbRrefno;
        private Label lblBillTxn;
        internal Label Label1;
        internal Label Label6;
        internal TextBox txtRrefNo;
        internal TextBox txtCardNumber;
        internal TextBox txtBillTxn;
        internal DateTimePicker toDate;
        internal DateTimePicker frmDate;
        internal GroupBox groupBox3;
        public Button btncheckstatus;
        internal Button btnSendNotification;
        internal Button button1;
        internal GroupBox groupBox2;
        internal Button btnclear;
        private Button button2;
        internal Button btnSearch;
        internal DataGridView dgTransactionHistory;
        private IContainer components = null;

        public TransactionHistory()
        {
            this.InitializeComponent();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Dates are written as day, short English month name and year, such as
                // 28-Jul-2017. The en-US culture keeps the month name the same whatever the
                // machine's locale is.
                string str2 = this.frmDate.Value.ToString("dd-MMM-yyyy", System.Globalization.CultureInfo.CreateSpecificCulture("en-US"));
                string str3 = this.toDate.Value.ToString("dd-MMM-yyyy", System.Globalization.CultureInfo.CreateSpecificCulture("en-US"));
                // The text ends in "and " so the filter clauses can follow. Both invoice number
                // columns are cut with Left(...,255) before the join compares them.
                string selectCommandText = "select i.InvoiceNumber, j.RrefNo, i.Amount, j.Amount, j.PaymentType, j.TransactionDate, j.TransactionTime, i.Refund, j.CardNumber, j.CardHolderName , j.CardType  from Invoice i INNER JOIN  JioMoneyTransaction j ON Left(i.InvoiceNumber,255) = Left(j.InvoiceNo,255) where  j.PaymentType <> 'Refund' and ";
                string str5 = "";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // A DateTime's ToString() never returns an empty string, so the date clause is
                // always added and str5 is never empty by the time it is used.
                if ((this.frmDate.Value.ToString() != "") && (this.toDate.Value.ToString() != ""))
                {
                    // Dates go straight into the SQL between # delimiters, the Access date literal
                    // form. They are not bound as parameters.
                    str5 = str5 + " and i.InvoiceDate between #" + str2 + "# and #" + str3 + "#";
                }
                if (this.txtBillTxn.Text.Trim() != "")
                {
                    // OleDb binds "?" placeholders by position, not by name. Each parameter must
                    // therefore be added in the same order as its clause is appended.
                    str5 = str5 + " and i.InvoiceNumber = ?";
                    parameters.Add(new OleDbParameter("InvoiceNumber", this.txtBillTxn.Text));
                }
                if (this.txtRrefNo.Text.Trim() != "")
                {
                    str5 = str5 + " and j.RrefNo = ?";
                    parameters.Add(new OleDbParameter("RrefNo", this.txtRrefNo.Text));
                }
                if (this.txtCardNumber.Text.Trim() != "")
                {
                    // Only the last four digits of the stored card number are compared, which is
                    // why the text box allows at most 4 characters.
                    str5 = str5 + " and Right(j.CardNumber,4) = ?";
                    parameters.Add(new OleDbParameter("CardNumber", this.txtCardNumber.Text));
                }
                if ((selectCommandText.Trim() != "") && (str5.Trim() != ""))
                {
                    // Every clause starts with " and", and Substring(4) removes those four
                    // characters from the first one. For example, " and i.InvoiceDate between …"
                    // becomes " i.InvoiceDate between …", which then follows the trailing "and "
                    // of the base query.
                    selectCommandText = selectCommandText + str5.Substring(4);
                }
                string startupPath = Application.StartupPath;
                DataSet rtnDataSet = new DataSet();

                conn.ConnectionString = clsAppSettings.sConnectionString;
                // The adapter is given the connection string rather than conn, so it opens and
                // closes its own connection when Fill runs.
                OleDbDataAdapter adapter = new OleDbDataAdapter(selectCommandText, conn.ConnectionString);
                adapter.SelectCommand.Parameters.AddRange(parameters.ToArray());
                conn.Open(); adapter.Fill(rtnDataSet); conn.Close();
                this.dgTransactionHistory.DataSource = null;
                if (rtnDataSet.Tables[0].Rows.Count > 0)
                {
                    // Header texts are assigned by position, in the same order as the SELECT
                    // column list. Reordering the columns in the query means these indexes must
                    // change too.
                    this.dgTransactionHistory.DataSource = rtnDataSet.Tables[0];
                    this.dgTransactionHistory.Columns[0].HeaderText = "Invoice Number";
                    this.dgTransactionHistory.Columns[1].HeaderText = "Rref Number";
                    this.dgTransactionHistory.Columns[2].HeaderText = "Invoice Amount";
                    this.dgTransactionHistory.Columns[3].HeaderText = "Transcation Amount";
                    this.dgTransactionHistory.Columns[4].HeaderText = "Payment Type";
                    this.dgTransactionHistory.Columns[5].HeaderText = "Date";
                    this.dgTransactionHistory.Columns[6].HeaderText = "Time";
                    this.dgTransactionHistory.Columns[7].HeaderText = "Refund";
                    this.dgTransactionHistory.Columns[8].HeaderText = "Card Number";
                    this.dgTransactionHistory.Columns[9].HeaderText = "Card Holder Name";
                    this.dgTransactionHistory.Columns[10].HeaderText = "Card Type";
                    for (int i = 0; i < this.dgTransactionHistory.Columns.Count; i++)
                    {
                        this.dgTransactionHistory.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        this.dgTransactionHistory.Columns[i].Width = 160;
                    }
                }
                else
                {
                    MessageBox.Show("No Records Found", "Transaction History", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception exception)
            {
                // Closing a connection that is already closed does nothing, so this is fine
                // whether the error came before or after Open.
                conn.Close();
                MessageBox.Show("Error : " + exception.Message.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The refund amount comes from the stored amount field, which holds column 2 (the invoice
        /// amount), not the transaction amount in column 3.
        /// </summary>
        private void btnRefund_Click(object sender, EventArgs e)
        {
            if ((this.dgTransactionHistory.Rows.Count > 0) && (this.dgTransactionHistory.SelectedRows.Count > 0))
            {
                new Refund() { RrefNo = this.rrefNo, amount = Convert.ToDecimal(this.amount) }.Show();
            }
            else
            {
                MessageBox.Show("Select the row to refund", "Refund", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnSendNotification_Click(object sender, EventArgs e)
        {
            if ((this.dgTransactionHistory.Rows.Count > 0) && (this.dgTransactionHistory.SelectedRows.Count > 0))
            {
                new SendNotification() { RrefNo = this.rrefNo }.Show();
            }
            else
            {
                MessageBox.Show("Select the row to sms / email chargeslip", "SMS / EMAIL CHARGESLIP", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// These hold the Rref number and amount of the last clicked row. They stay empty until a
        /// cell is clicked and are not reset by Clear or by a new search.
        /// </summary>
        private string rrefNo = "";
        private string amount = "";
        /// <summary>
        /// One shared connection; its connection string is set again on every search.
        /// </summary>
        OleDbConnection conn = new OleDbConnection();

        /// <summary>
        /// Rejects every key except backspace and characters that char.IsNumber accepts. That
        /// includes Unicode numeric characters beyond 0–9.
        /// </summary>
        private void txtCardNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar != '\b') && !char.IsNumber(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        private void txtRrefNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar != '\b') && !char.IsNumber(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        private void frmDate_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clear resets the filter boxes, the from-date and the grid. It does not touch the to-date
        /// or the stored row fields.
        /// </summary>
        private void btnclear_Click(object sender, EventArgs e)
        {
            this.txtBillTxn.Text = "";
            this.txtCardNumber.Text = "";
            this.txtRrefNo.Text = "";
            this.frmDate.ResetText();
            this.dgTransactionHistory.DataSource = null;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Creates an Invoice form and gives it this form's ParentForm as its MDI parent. The form
        /// is not displayed here.
        /// </summary>
        private void TransactionHistory_Load(object sender, EventArgs e)
        {
            Invoice f = new Invoice();
            f.MdiParent = ParentForm;
        }

        private void dgTransactionHistory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header click, so the check skips header clicks. Because the
            // grid uses FullRowSelect, clicking any cell also selects its row, which the Refund
            // and notification buttons then check.
            if ((e.RowIndex >= 0) && (this.dgTransactionHistory.Rows.Count > 0) && (this.dgTransactionHistory.SelectedRows.Count > 0))
            {
                this.rrefNo = this.dgTransactionHistory.Rows[e.RowIndex].Cells[1].Value.ToString();
                this.amount = this.dgTransactionHistory.Rows[e.RowIndex].Cells[2].Value.ToString();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a filter group, an action group, a clear/close group and a read-only
        /// grid. It wires Show, Refund, SMS / Email, Clear, Close, grid cell clicks and form Load
        /// to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TransactionHistory));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.groupBox1 = new GroupBox();
            this.btnSearch = new Button();
            this.txtRrefNo = new TextBox();
            this.txtCardNumber = new TextBox();
            this.txtBillTxn = new TextBox();
            this.toDate = new DateTimePicker();
            this.frmDate = new DateTimePicker();
            this.Label1 = new Label();
            this.Label6 = new Label();
            this.lblCardNo = new Label();
            this.llbRrefno = new Label();
            this.lblBillTxn = new Label();
            this.groupBox3 = new GroupBox();
            this.btncheckstatus = new Button();
            this.btnSendNotification = new Button();
            this.button1 = new Button();
            this.groupBox2 = new GroupBox();
            this.btnclear = new Button();
            this.button2 = new Button();
            this.dgTransactionHistory = new DataGridView();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.dgTransactionHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.txtRrefNo);
            this.groupBox1.Controls.Add(this.txtCardNumber);
            this.groupBox1.Controls.Add(this.txtBillTxn);
            this.groupBox1.Controls.Add(this.toDate);
            this.groupBox1.Controls.Add(this.frmDate);
            this.groupBox1.Controls.Add(this.Label1);
            this.groupBox1.Controls.Add(this.Label6);
            this.groupBox1.Controls.Add(this.lblCardNo);
            this.groupBox1.Controls.Add(this.llbRrefno);
            this.groupBox1.Controls.Add(this.lblBillTxn);
            this.groupBox1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Underline);
            this.groupBox1.ForeColor = Color.FromArgb(64, 0, 64);
            this.groupBox1.Location = new Point(5, 88);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(868, 124);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Filters";
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = Color.FromArgb(255, 252, 246);
            this.btnSearch.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            this.btnSearch.ForeColor = Color.FromArgb(64, 0, 64);
            this.btnSearch.Image = ((Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Location = new Point(751, 28);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(102, 75);
            this.btnSearch.TabIndex = 514;
            this.btnSearch.Text = "Show ";
            this.btnSearch.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // txtRrefNo
            // 
            this.txtRrefNo.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtRrefNo.ForeColor = Color.FromArgb(64, 0, 64);
            this.txtRrefNo.Location = new Point(515, 51);
            this.txtRrefNo.MaxLength = 32767;
            this.txtRrefNo.Name = "txtRrefNo";
            this.txtRrefNo.Size = new Size(207, 22);
            this.txtRrefNo.TabIndex = 513;
            // 
            // txtCardNumber
            // 
            this.txtCardNumber.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCardNumber.ForeColor = Color.FromArgb(64, 0, 64);
            this.txtCardNumber.Location = new Point(185, 84);
            this.txtCardNumber.MaxLength = 4;
            this.txtCardNumber.Name = "txtCardNumber";
            this.txtCardNumber.Size = new Size(207, 22);
            this.txtCardNumber.TabIndex = 512;
            // 
            // txtBillTxn
            // 
            this.txtBillTxn.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtBillTxn.ForeColor = Color.FromArgb(64, 0, 64);
            this.txtBillTxn.Location = new Point(185, 50);
            this.txtBillTxn.Name = "txtBillTxn";
            this.txtBillTxn.Size = new Size(207, 22);
            this.txtBillTxn.TabIndex = 511;
            // 
            // toDate
            // 
            this.toDate.Checked = false;
            this.toDate.CustomFormat = "dd/MM/yyyy";
            this.toDate.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toDate.Format = DateTimePickerFormat.Custom;
            this.toDate.Location = new Point(515, 19);
            this.toDate.Name = "toDate";
            this.toDate.Size = new Size(151, 22);
            this.toDate.TabIndex = 510;
            // 
            // frmDate
            // 
            this.frmDate.CustomFormat = "dd/MM/yyyy";
            this.frmDate.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.frmDate.Format = DateTimePickerFormat.Custom;
            this.frmDate.Location = new Point(185, 18);
            this.frmDate.Name = "frmDate";
            this.frmDate.Size = new Size(151, 22);
            this.frmDate.TabIndex = 509;
            this.frmDate.Value = new DateTime(2017, 7, 28, 0, 0, 0, 0);
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label1.ForeColor = Color.FromArgb(64, 0, 64);
            this.Label1.Location = new Point(434, 23);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(61, 17);
            this.Label1.TabIndex = 462;
            this.Label1.Text = "To Date :";
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label6.ForeColor = Color.FromArgb(64, 0, 64);
            this.Label6.Location = new Point(9, 23);
            this.Label6.Name = "Label6";
            this.Label6.Size = new Size(76, 17);
            this.Label6.TabIndex = 460;
            this.Label6.Text = "From Date :";
            // 
            // lblCardNo
            // 
            this.lblCardNo.AutoSize = true;
            this.lblCardNo.Font = new Font("Segoe UI", 9.75F);
            this.lblCardNo.Location = new Point(8, 86);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Size = new Size(171, 17);
            this.lblCardNo.TabIndex = 23;
            this.lblCardNo.Text = "Card Number (Last 4 Digits)";
            // 
            // llbRrefno
            // 
            this.llbRrefno.AutoSize = true;
            this.llbRrefno.Font = new Font("Segoe UI", 9.75F);
            this.llbRrefno.Location = new Point(433, 53);
            this.llbRrefno.Name = "llbRrefno";
            this.llbRrefno.Size = new Size(54, 17);
            this.llbRrefno.TabIndex = 21;
            this.llbRrefno.Text = "Rref No";
            // 
            // lblBillTxn
            // 
            this.lblBillTxn.AutoSize = true;
            this.lblBillTxn.Font = new Font("Segoe UI", 9.75F);
            this.lblBillTxn.Location = new Point(8, 53);
            this.lblBillTxn.Name = "lblBillTxn";
            this.lblBillTxn.Size = new Size(70, 17);
            this.lblBillTxn.TabIndex = 19;
            this.lblBillTxn.Text = "Invoice No";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btncheckstatus);
            this.groupBox3.Controls.Add(this.btnSendNotification);
            this.groupBox3.Controls.Add(this.button1);
            this.groupBox3.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.ForeColor = Color.MidnightBlue;
            this.groupBox3.Location = new Point(5, 218);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(432, 66);
            this.groupBox3.TabIndex = 515;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Actions";
            // 
            // btncheckstatus
            // 
            this.btncheckstatus.BackColor = Color.FromArgb(255, 252, 246);
            this.btncheckstatus.BackgroundImageLayout = ImageLayout.Stretch;
            this.btncheckstatus.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            this.btncheckstatus.ForeColor = Color.FromArgb(64, 0, 64);
            this.btncheckstatus.Location = new Point(114, 26);
            this.btncheckstatus.Name = "btncheckstatus";
            this.btncheckstatus.RightToLeft = RightToLeft.No;
            this.btncheckstatus.Size = new Size(100, 24);
            this.btncheckstatus.TabIndex = 514;
            this.btncheckstatus.Text = "Check Status";
            this.btncheckstatus.TextAlign = ContentAlignment.MiddleRight;
            this.btncheckstatus.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btncheckstatus.UseVisualStyleBackColor = false;
            // 
            // btnSendNotification
            // 
            this.btnSendNotification.BackColor = Color.FromArgb(255, 252, 246);
            this.btnSendNotification.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSendNotification.ForeColor = Color.FromArgb(64, 0, 64);
            this.btnSendNotification.Location = new Point(220, 24);
            this.btnSendNotification.Name = "btnSendNotification";
            this.btnSendNotification.RightToLeft = RightToLeft.Yes;
            this.btnSendNotification.Size = new Size(192, 28);
            this.btnSendNotification.TabIndex = 510;
            this.btnSendNotification.Text = "SMS / EMAIL CHARGESLIP";
            this.btnSendNotification.TextAlign = ContentAlignment.MiddleRight;
            this.btnSendNotification.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnSendNotification.UseVisualStyleBackColor = false;
            this.btnSendNotification.Click += new EventHandler(this.btnSendNotification_Click);
            // 
            // button1
            // 
            this.button1.BackColor = Color.FromArgb(255, 252, 246);
            this.button1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            this.button1.ForeColor = Color.FromArgb(64, 0, 64);
            this.button1.Location = new Point(6, 24);
            this.button1.Name = "button1";
            this.button1.Size = new Size(102, 28);
            this.button1.TabIndex = 513;
            this.button1.Text = "Refund";
            this.button1.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.btnRefund_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnclear);
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = Color.MidnightBlue;
            this.groupBox2.Location = new Point(5, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(296, 61);
            this.groupBox2.TabIndex = 516;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "JioMoney InvoiceReport";
            // 
            // btnclear
            // 
            this.btnclear.BackColor = Color.FromArgb(255, 252, 246);
            this.btnclear.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            this.btnclear.ForeColor = Color.FromArgb(64, 0, 64);
            this.btnclear.Location = new Point(11, 24);
            this.btnclear.Name = "btnclear";
            this.btnclear.Size = new Size(102, 28);
            this.btnclear.TabIndex = 514;
            this.btnclear.Text = "Clear";
            this.btnclear.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnclear.UseVisualStyleBackColor = false;
            this.btnclear.Click += new EventHandler(this.btnclear_Click);
            // 
            // button2
            // 
            this.button2.BackColor = Color.FromArgb(255, 252, 246);
            this.button2.BackgroundImageLayout = ImageLayout.None;
            this.button2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            this.button2.ForeColor = Color.FromArgb(64, 0, 64);
            this.button2.Location = new Point(119, 24);
            this.button2.Name = "button2";
            this.button2.Size = new Size(99, 28);
            this.button2.TabIndex = 23;
            this.button2.Text = "CLOSE";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // dgTransactionHistory
            // 
            this.dgTransactionHistory.AllowUserToAddRows = false;
            this.dgTransactionHistory.AllowUserToDeleteRows = false;
            this.dgTransactionHistory.AllowUserToOrderColumns = true;
            this.dgTransactionHistory.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9F);
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(64, 0, 64);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgTransactionHistory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgTransactionHistory.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 9F);
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(64, 0, 64);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgTransactionHistory.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgTransactionHistory.Location = new Point(12, 290);
            this.dgTransactionHistory.Name = "dgTransactionHistory";
            this.dgTransactionHistory.ReadOnly = true;
            this.dgTransactionHistory.RowHeadersWidth = 25;
            this.dgTransactionHistory.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgTransactionHistory.Size = new Size(1058, 217);
            this.dgTransactionHistory.TabIndex = 517;
            this.dgTransactionHistory.CellClick += new DataGridViewCellEventHandler(this.dgTransactionHistory_CellClick);
            // 
            // TransactionHistory
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1028, 519);
            this.Controls.Add(this.dgTransactionHistory);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Name = "TransactionHistory";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Invoice Report";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.TransactionHistory_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((ISupportInitialize)(this.dgTransactionHistory)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
