/*
 * A small password dialog checks the entered text against stored passwords of users whose type is
 * '1' and records the outcome in GlobalClass.ChkAdm. Enter or the Ok button runs Ok, which opens
 * the shared connection if it is closed, encrypts the trimmed text and queries userinfo with it as
 * a parameter. A match sets ChkAdm to 1 and closes the form, while Cancel sets it to 0 and closes.
 * Closing the window any other way leaves ChkAdm as it was.
 */
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public class CheckAdmin : Office2007Form
    {
        /// <summary>
        /// The single input box, which also carries the Ok and Cancel buttons.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtPwd;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.txtPwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SuspendLayout();            
            this.txtPwd.Border.Class = "TextBoxBorder";
            this.txtPwd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPwd.ButtonCustom.Text = "Ok";
            this.txtPwd.ButtonCustom.Visible = true;
            this.txtPwd.ButtonCustom2.Text = "Cancel";
            this.txtPwd.ButtonCustom2.Visible = true;
            this.txtPwd.CharacterCasing = CharacterCasing.Upper;
            this.txtPwd.Dock = DockStyle.Fill;
            this.txtPwd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtPwd.Location = new System.Drawing.Point(0, 0);
            this.txtPwd.MaxLength = 50;            
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.UseSystemPasswordChar = true;
            this.txtPwd.Size = new System.Drawing.Size(198, 22);
            this.txtPwd.TabIndex = 38;
            this.txtPwd.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPwd.WatermarkText = "Enter Password";
            this.txtPwd.ButtonCustom2Click += new EventHandler(this.txtPwd_ButtonCustom2Click);
            this.txtPwd.KeyPress += new KeyPressEventHandler(this.txtPwd_KeyPress);
            this.txtPwd.ButtonCustomClick += new EventHandler(this.txtPwd_ButtonCustomClick);            
            this.ClientSize = new System.Drawing.Size(198, 23);
            this.Controls.Add(txtPwd);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CheckAdmin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Admin Password";
            this.Load += new EventHandler(this.CheckAdmin_Load);
            this.ResumeLayout(false);

        }        
        private System.ComponentModel.IContainer components = null;
        public CheckAdmin()
        {
            this.InitializeComponent();
        }
        private void CheckAdmin_Load(object sender, EventArgs e)
        {
            this.txtPwd.Focus();
        }        
        public void Ok()
        {            
            // Only the Closed state triggers a reopen, and the connection is left open afterwards.
            if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed) { GlobalClassSqlSev.OpenSqlCon(); }
            DataTable tblPwd = new DataTable();
            // The text is forced to upper case and trimmed, then encrypted, so only stored
            // passwords encrypted from that same text match.
            string Password = GlobalClass.Encrypt(txtPwd.Text.Trim());
            string sqlPwd = @"select usrpassword from userinfo where usrtype='1' and usrpassword=@usrpassword";
            SqlDataAdapter adpPwd = new SqlDataAdapter(sqlPwd, GlobalClassSqlSev.Sqlcon);
            // If Encrypt returns null, DBNull is sent, and an equality test against NULL matches
            // no row.
            adpPwd.SelectCommand.Parameters.AddWithValue("@usrpassword", (object)Password ?? DBNull.Value);
            adpPwd.Fill(tblPwd);
            // Any type '1' user with this password grants access; the flag is set before Close so
            // the caller sees it.
            if (tblPwd.Rows.Count > 0)
            {
                GlobalClass.ChkAdm = 1;
                this.Close();
            }
            else
            {
                // A wrong password keeps the dialog open and leaves ChkAdm unchanged.
                this.txtPwd.Text = "";
                this.txtPwd.Focus();
            }
        }
        private void txtPwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter submits, like the Ok button.
            if (e.KeyChar == (Char)13)
            {
                Ok();
            }
        }
        private void txtPwd_ButtonCustomClick(object sender, EventArgs e)
        {
            Ok();            
        }        
        private void txtPwd_ButtonCustom2Click(object sender, EventArgs e)
        {
            // Cancel explicitly clears the flag, so an earlier grant does not carry over.
            GlobalClass.ChkAdm = 0;
            this.Close();
        }
    }
}
