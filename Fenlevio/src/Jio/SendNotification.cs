/*
 * A Windows Forms dialog that takes a mobile number, an email address or both and sends a request
 * of type "1007" that carries them. Pressing Send checks the input, then getJioMoneySettings
 * copies the shared clsAppSettings values into fields. The handler builds form-encoded post data,
 * sends it through the JioMoney method chosen by the configured channel, and logs the exchange. It
 * then shows the reply's responseMessage and stores any returned token as the new shared
 * activation code. RrefNo is public and goes into the rrn parameter, so the caller sets it before
 * Send is pressed.
 */
#pragma warning disable 612,618
#pragma warning disable 0219
#pragma warning disable 168

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevComponents.DotNetBar;
using System.Text.RegularExpressions;

using System.Security;
using Fenlevio.Jio;
using Ionic.Zip;
using System.Drawing.Imaging;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;


namespace Fenlevio.Jio
{
    public class SendNotification : Form
    {
        internal GroupBox GroupBox1;
        public Button btnSendNotification;
        internal Button Btncancel;
        private Button button2;
        internal TextBox txtMobileNo;
        public Label Label2;
        internal TextBox txtEmailId;
        public Label Label3;

        /// <summary>
        /// These fields are filled by getJioMoneySettings on every Send and stay empty until the
        /// first one.
        /// </summary>
        private string merchantId = "";
        private string terminalId = "";
        private string activationCode = "";
        private string deviceId = "";
        private string environmentVariable = "";
        private string channel = "";
        private string version = "";
        public string RrefNo = "";


        JioMoney jioMoney = new JioMoney();

        private IContainer components = null;


        public SendNotification()
        {
            InitializeComponent();

        }

        public static bool emailIsValid(string email)
        {
            string expression = "\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*";
            if (Regex.IsMatch(email, expression))
            {
                if (Regex.Replace(email, expression, string.Empty).Length == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// This handler is behind the button captioned "Clear", so it empties both boxes and leaves
        /// the dialog open.
        /// </summary>
        private void Btncancel_Click(object sender, EventArgs e)
        {
            txtEmailId.Text = "";
            txtMobileNo.Text = "";
        }


        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSendNotification_Click(object sender, EventArgs e)
        {

            string requestType = "1007";
            string imeiNo = "111111111111111";
            // The two parts are always joined with ";", even when one is empty, and are not
            // trimmed. A mobile number with no email gives "9876543210;".
            string desitinationAddress = txtMobileNo.Text + ";" + txtEmailId.Text;
            string transactionAmount = "0.00";
            string sNotification = null;
            try
            {
                // Checks run in order and stop at the first failure. At least one box must be
                // filled, a non-empty mobile number needs ten or more characters, and the email is
                // only checked when it is non-empty.
                if ((txtMobileNo.Text.Trim() == "") && (txtEmailId.Text.Trim() == ""))
                {
                    MessageBox.Show("Please enter Mobile No or Email Id", "Mobile No / Email Id", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else if ((txtMobileNo.Text.Trim() != "") && (txtMobileNo.Text.Length < 10))
                {
                    MessageBox.Show("Please enter valid Mobile No", "Mobile No", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else if ((txtEmailId.Text.Trim() != "") && (emailIsValid(txtEmailId.Text) == false))
                {
                    MessageBox.Show("Please enter valid Email Id", "Email Id", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    // This call must run before postData is built, because merchantId and
                    // terminalId are put into it.
                    getJioMoneySettings();

                    string postData = "requestType=" + requestType + "&destination=" + desitinationAddress + "&imei=" + imeiNo + "&rrn=" + RrefNo + "&mid=" + merchantId + "&tid=" + terminalId;

                    string responseString = null;

                    // If channel is none of the three values, responseString stays null and is
                    // still passed to logging, GetToken and JsonToTable. The URL path is the only
                    // one that leaves out environmentVariable.
                    if (channel == "DLL")
                    {
                        responseString = jioMoney.DLLTransaction(postData, activationCode, merchantId, terminalId, transactionAmount, requestType, sNotification, environmentVariable);
                    }
                    else if (channel == "SOCKET")
                    {
                        responseString = jioMoney.SocketTransaction(postData, activationCode, merchantId, terminalId, transactionAmount, requestType, sNotification, environmentVariable);
                    }
                    else if (channel == "URL")
                    {
                        responseString = jioMoney.URLTransaction(postData, activationCode, merchantId, terminalId, transactionAmount, requestType, sNotification);
                    }

                    clsAppSettings.logRequestAndResponse("Send Notification", postData, responseString);

                    string finalActivationCode = jioMoney.GetToken(responseString, activationCode);


                    string msg = "";
                    DataTable dt = jioMoney.JsonToTable(responseString);
                    // Each row is read as a key in column 0 and a value in column 1. The last
                    // "responseMessage" row wins, and if there is none the box shows an empty
                    // message.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        string result = dt.Rows[i][0].ToString();
                        string value = dt.Rows[i][1].ToString();

                        switch (result)
                        {

                            case "responseMessage":
                                msg = value;
                                break;
                        }
                    }
                    MessageBox.Show(msg, "JioMoney SMS/Email Receipt", MessageBoxButtons.OK, MessageBoxIcon.Information);


                    // The shared activation code is replaced only when a non-empty token comes
                    // back, with trailing NUL characters removed, so later requests use it.
                    if (finalActivationCode != "" && finalActivationCode != null)
                    {
                        finalActivationCode = finalActivationCode.TrimEnd('\0');
                        clsAppSettings.sActivationCode = finalActivationCode;
                    }
                    // The dialog closes only on this path. A validation prompt or an exception
                    // leaves it open so the user can try again.
                    Close();

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Error : " + ex.Message.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// An exception here is shown and then swallowed, so Send goes on with whatever values the
        /// fields already held.
        /// </summary>
        private void getJioMoneySettings()
        {
            try
            {
                merchantId = clsAppSettings.sMID;
                terminalId = clsAppSettings.sTID;
                activationCode = clsAppSettings.sActivationCode;
                deviceId = clsAppSettings.sDeviceId;
                environmentVariable = clsAppSettings.environmentVariable;
                channel = clsAppSettings.channel;
                version = clsAppSettings.apiVersion;

            }
            catch (Exception ex)
            {
                MessageBox.Show("Error : " + ex.Message.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void btnClose_Click(object sender, EventArgs e)
        {

        }

        private void btnClear_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Accepts digits and control keys (backspace, Ctrl+V and the like) only, and stops input
        /// once ten characters are present beyond the selection a digit would replace.
        /// </summary>
        private void txtMobileNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // For example, with ten characters and three of them selected, 10 - 3 = 7, so a digit
            // is still allowed and replaces the selection.
            if (txtMobileNo.Text.Length - txtMobileNo.SelectionLength > 9 && !char.IsControl(e.KeyChar))
            {
                //block 11th character or more
                e.Handled = true;
                return;

            }
            //allow only digits and control keys
            if (!char.IsControl(e.KeyChar))
            {
                if (!char.IsNumber(e.KeyChar))
                { //if it's not a number...
                    e.Handled = true; //...block it
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The email box sits above the mobile box (y 75 against 113). The mobile box's MaxLength
        /// of 10 matches the limit kept in txtMobileNo_KeyPress.
        /// </summary>
        private void InitializeComponent()
        {
            this.GroupBox1 = new GroupBox();
            this.button2 = new Button();
            this.btnSendNotification = new Button();
            this.Btncancel = new Button();
            this.txtMobileNo = new TextBox();
            this.Label2 = new Label();
            this.txtEmailId = new TextBox();
            this.Label3 = new Label();
            this.GroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.button2);
            this.GroupBox1.Controls.Add(this.btnSendNotification);
            this.GroupBox1.Controls.Add(this.Btncancel);
            this.GroupBox1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox1.ForeColor = Color.MidnightBlue;
            this.GroupBox1.Location = new Point(12, 11);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new Size(279, 53);
            this.GroupBox1.TabIndex = 513;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "SMS/Email Receipt";
            // 
            // button2
            // 
            this.button2.BackColor = Color.FromArgb(255, 252, 246);
            this.button2.BackgroundImageLayout = ImageLayout.None;
            this.button2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            this.button2.Location = new Point(183, 24);
            this.button2.Name = "button2";
            this.button2.Size = new Size(89, 23);
            this.button2.TabIndex = 443;
            this.button2.Text = "Close";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // btnSendNotification
            // 
            this.btnSendNotification.BackColor = Color.FromArgb(255, 252, 246);
            this.btnSendNotification.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSendNotification.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            this.btnSendNotification.ForeColor = Color.FromArgb(64, 0, 64);
            this.btnSendNotification.Location = new Point(15, 24);
            this.btnSendNotification.Name = "btnSendNotification";
            this.btnSendNotification.RightToLeft = RightToLeft.No;
            this.btnSendNotification.Size = new Size(72, 24);
            this.btnSendNotification.TabIndex = 442;
            this.btnSendNotification.Text = "Send";
            this.btnSendNotification.TextAlign = ContentAlignment.MiddleRight;
            this.btnSendNotification.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnSendNotification.UseVisualStyleBackColor = false;
            this.btnSendNotification.Click += new EventHandler(this.btnSendNotification_Click);
            // 
            // Btncancel
            // 
            this.Btncancel.BackColor = Color.FromArgb(255, 252, 246);
            this.Btncancel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            this.Btncancel.ForeColor = Color.FromArgb(64, 0, 64);
            this.Btncancel.Location = new Point(95, 24);
            this.Btncancel.Name = "Btncancel";
            this.Btncancel.Size = new Size(82, 24);
            this.Btncancel.TabIndex = 441;
            this.Btncancel.Text = "Clear";
            this.Btncancel.TextAlign = ContentAlignment.MiddleRight;
            this.Btncancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Btncancel.UseVisualStyleBackColor = false;
            this.Btncancel.Click += new EventHandler(this.Btncancel_Click);
            // 
            // txtMobileNo
            // 
            this.txtMobileNo.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtMobileNo.ForeColor = Color.FromArgb(64, 0, 64);
            this.txtMobileNo.Location = new Point(121, 113);
            this.txtMobileNo.MaxLength = 10;
            this.txtMobileNo.Name = "txtMobileNo";
            this.txtMobileNo.Size = new Size(207, 22);
            this.txtMobileNo.TabIndex = 518;
            this.txtMobileNo.KeyPress += new KeyPressEventHandler(this.txtMobileNo_KeyPress);
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.BackColor = Color.Transparent;
            this.Label2.Cursor = Cursors.Default;
            this.Label2.Font = new Font("Segoe UI", 9F);
            this.Label2.ForeColor = Color.FromArgb(64, 0, 64);
            this.Label2.Location = new Point(36, 117);
            this.Label2.Name = "Label2";
            this.Label2.RightToLeft = RightToLeft.No;
            this.Label2.Size = new Size(66, 15);
            this.Label2.TabIndex = 517;
            this.Label2.Text = "Mobile No:";
            // 
            // txtEmailId
            // 
            this.txtEmailId.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtEmailId.ForeColor = Color.FromArgb(64, 0, 64);
            this.txtEmailId.Location = new Point(121, 75);
            this.txtEmailId.Name = "txtEmailId";
            this.txtEmailId.Size = new Size(207, 22);
            this.txtEmailId.TabIndex = 516;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.BackColor = Color.Transparent;
            this.Label3.Cursor = Cursors.Default;
            this.Label3.Font = new Font("Segoe UI", 9F);
            this.Label3.ForeColor = Color.FromArgb(64, 0, 64);
            this.Label3.Location = new Point(36, 79);
            this.Label3.Name = "Label3";
            this.Label3.RightToLeft = RightToLeft.No;
            this.Label3.Size = new Size(55, 15);
            this.Label3.TabIndex = 515;
            this.Label3.Text = "Email Id :";
            // 
            // SendNotification
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(416, 163);
            this.Controls.Add(this.txtMobileNo);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.txtEmailId);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.GroupBox1);
            this.Name = "SendNotification";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "SMS \\ Email Charge Slip";
            this.GroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
