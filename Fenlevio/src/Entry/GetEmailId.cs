/*
 * Shows a fixed dialog with a party's name and town read from GlobalClass, and returns the typed
 * address through GlobalClass.GPartyEmail, which each button handler sets before closing.
 */
using System;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    /// <summary>
    /// Asks for the e-mail address of a party that has none stored, when bills are e-mailed
    /// (GlobalClass.IsExport). The caller puts the party's name and town in
    /// GlobalClass.GPartyName and GPartyTown; OK hands the typed address back in
    /// GlobalClass.GPartyEmail, Cancel or closing the dialog leaves it empty.
    /// </summary>
    public class GetEmailId : Form
    {
        private Label lblParty;
        private Label lblTown;
        private Label lblEmail;
        private TextBox txtEmail;
        private Button btnOk;
        private Button btnCancel;

        public GetEmailId()
        {
            // The labels exist only after InitializeComponent, so it must run before their text is
            // set.
            InitializeComponent();
            // Clearing first keeps an address left from an earlier party from coming back.
            GlobalClass.GPartyEmail = "";
            lblParty.Text = GlobalClass.GPartyName;
            lblTown.Text = GlobalClass.GPartyTown;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Enter also lands here through AcceptButton, and trimming turns an all-space entry
            // into an empty address.
            GlobalClass.GPartyEmail = txtEmail.Text.Trim();
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            GlobalClass.GPartyEmail = "";
            Close();
        }

        private void InitializeComponent()
        {
            lblParty = new Label();
            lblTown = new Label();
            lblEmail = new Label();
            txtEmail = new TextBox();
            btnOk = new Button();
            btnCancel = new Button();
            SuspendLayout();
            lblParty.AutoSize = true;
            lblParty.Location = new System.Drawing.Point(12, 12);
            lblParty.Name = "lblParty";
            lblTown.AutoSize = true;
            lblTown.Location = new System.Drawing.Point(12, 32);
            lblTown.Name = "lblTown";
            lblEmail.AutoSize = true;
            lblEmail.Location = new System.Drawing.Point(12, 59);
            lblEmail.Text = "E-mail";
            txtEmail.Location = new System.Drawing.Point(70, 56);
            txtEmail.Size = new System.Drawing.Size(260, 20);
            txtEmail.Name = "txtEmail";
            btnOk.Location = new System.Drawing.Point(174, 86);
            btnOk.Size = new System.Drawing.Size(75, 24);
            btnOk.Name = "btnOk";
            btnOk.Text = "&OK";
            btnOk.Click += new EventHandler(btnOk_Click);
            btnCancel.Location = new System.Drawing.Point(255, 86);
            btnCancel.Size = new System.Drawing.Size(75, 24);
            btnCancel.Name = "btnCancel";
            btnCancel.Text = "&Cancel";
            btnCancel.Click += new EventHandler(btnCancel_Click);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(345, 120);
            Controls.Add(lblParty);
            Controls.Add(lblTown);
            Controls.Add(lblEmail);
            Controls.Add(txtEmail);
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "GetEmailId";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Party E-mail";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
