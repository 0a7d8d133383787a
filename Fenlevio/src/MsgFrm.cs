using System.Windows.Forms;

namespace Fenlevio
{
    /// <summary>
    /// The window for a message that a background step records instead of showing at once
    /// (LoginSqlite's invoice-history load): MessageWrite adds it to the error log
    /// (CsvFiles\log\error.txt) and to the window's text, which shows when the window is opened.
    /// </summary>
    public class MsgFrm : Form
    {
        private TextBox txtMessage;

        public MsgFrm()
        {
            txtMessage = new TextBox();
            txtMessage.Multiline = true;
            txtMessage.ReadOnly = true;
            txtMessage.ScrollBars = ScrollBars.Both;
            txtMessage.Dock = DockStyle.Fill;
            txtMessage.Name = "txtMessage";
            ClientSize = new System.Drawing.Size(500, 250);
            Controls.Add(txtMessage);
            Name = "MsgFrm";
            Text = "Message";
        }

        public void MessageWrite(string message)
        {
            GlobalClass.LogErrorMsg(message);
            txtMessage.AppendText(message + "\r\n");
        }
    }
}
