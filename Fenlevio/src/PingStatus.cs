/*
 * Lists a ping result for the database server named in the settings and, when the update path
 * parses as an absolute URI, for that URI's host. The same handler runs on Load and on every
 * button press and clears the list first, so the window always shows one fresh run.
 */
using System;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace Fenlevio
{
    /// <summary>
    /// Ctrl+D on the main menu: pings the database server named in the settings
    /// (section/SrvName) and the program's update server (GlobalClass.QbillsPath), and lists
    /// each reply or failure.
    /// </summary>
    public class PingStatus : Form
    {
        private ListBox lstStatus;
        private Button btnPing;

        public PingStatus()
        {
            lstStatus = new ListBox();
            btnPing = new Button();
            lstStatus.Dock = DockStyle.Fill;
            lstStatus.Name = "lstStatus";
            btnPing.Dock = DockStyle.Bottom;
            btnPing.Name = "btnPing";
            btnPing.Text = "&Ping";
            btnPing.Click += new EventHandler(btnPing_Click);
            ClientSize = new System.Drawing.Size(420, 200);
            Controls.Add(lstStatus);
            Controls.Add(btnPing);
            Name = "PingStatus";
            Text = "Connection Status";
            // Hooking the click handler to Load makes the first run happen as the window opens,
            // before any click.
            Load += new EventHandler(btnPing_Click);
        }

        private void btnPing_Click(object sender, EventArgs e)
        {
            lstStatus.Items.Clear();
            lstStatus.Items.Add(PingHost(GlobalClassSqlSev.SrvName));
            string server = GlobalClass.QbillsPath ?? "";
            Uri uri;
            // A relative or unparsable path fails TryCreate, so only the database server's line is
            // shown.
            if (Uri.TryCreate(server, UriKind.Absolute, out uri))
            {
                lstStatus.Items.Add(PingHost(uri.Host));
            }
        }

        private static string PingHost(string host)
        {
            try
            {
                PingReply reply = new Ping().Send(host, 2000);
                // A reply within the 2000 ms wait reads like "host : 12 ms"; any other status
                // shows its name instead.
                return host + " : " + (reply.Status == IPStatus.Success ? reply.RoundtripTime + " ms" : reply.Status.ToString());
            }
            catch (Exception ex)
            {
                return host + " : " + ex.GetBaseException().Message;
            }
        }
    }
}
