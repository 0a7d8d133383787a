/*
 * Shows a countdown window for GlobalClass.AmcTimer, with a back colour built from stored RGB
 * settings. On load, a background thread calls GlobalClass.AmcActivation if
 * GlobalClass.IsConnected succeeds, while a one-second timer drives the count. Each tick lowers
 * the shared counter only while GlobalAcYear exceeds AmcAcYear; otherwise the form hides at once.
 * At zero the form hides and opens AccountDtls modally.
 */
using System;
using DevComponents.DotNetBar;
using System.Windows.Forms;

namespace Fenlevio.Admin
{
	public class AmcTimer : Form
    {
        private PanelEx panelBg;
        private System.ComponentModel.IContainer components = null;
        private int AutoActivation = 0;
        private Timer timer1;
        private PanelEx panelPay;
        private Label labelClickActivate;

        public AmcTimer()
        {
            InitializeComponent();
        }

        private void AmcTimer_Load(object sender, EventArgs e)
        {
            timer1.Enabled = true;
            // Each setting falls back to a numeric default, but a stored value that is not an
            // integer from 0 to 255 throws here, outside the try block.
            this.BackColor = System.Drawing.Color.FromArgb
            (
                System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214"))
            );
            panelBg.Text = GlobalClass.AmcTimer.ToString();
            this.Text = "Amc Timer, GalnovoID : " + GlobalClass.DbzId;

            try
            {
                // The connectivity check runs off the UI thread, so the form shows without waiting
                // on the network.
                System.Threading.Thread t = new System.Threading.Thread(AutoAmcActivation);
                t.Start();
            }
            catch
            {
                //continue its more important to open MDI rather than complete this process
            }


        }

        private void AutoAmcActivation()
        {
            if (GlobalClass.IsConnected("http://google.co.in"))
            {
                GlobalClass.AmcActivation();
            }

        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            this.AutoActivation++;

            if (GlobalClass.GlobalAcYear > GlobalClass.AmcAcYear)
            {
                GlobalClass.AmcTimer--;
                panelBg.Text = GlobalClass.AmcTimer.ToString();
                // Only an exact zero stops the count, so a counter that starts at or below zero
                // keeps going negative.
                if (GlobalClass.AmcTimer == 0)
                {
                    // The timer is stopped first so that later ticks don't lower the counter while
                    // the modal dialog runs its own message loop.
                    timer1.Enabled = false;
                    this.Hide();
                    this.Close();
                    
                    AccountDtls actForm = new AccountDtls();
                    actForm.ShowDialog();

                }
            }
            else
            {
                this.Hide();
                this.Close();
            }

        }

        private void AmcTimer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close is cancelled, including the Close calls in timer1_Tick, so Hide is what
            // takes the form off screen.
            e.Cancel = true;
        }

        private void panelPay_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://payments.example/amc.aspx");
        }

        private void panelBg_DoubleClick(object sender, EventArgs e)
        {
            GlobalClass.AmcActivation();
        }

        private void labelClickActivate_Click(object sender, EventArgs e)
        {
            GlobalClass.AmcActivation();
        }

        #region Windows Form Designer generated code

		protected override void Dispose( bool disposing )
        {
            if (disposing)
            {
                if( components != null )
                    components.Dispose();
            }
        	base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelBg = new DevComponents.DotNetBar.PanelEx();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panelPay = new DevComponents.DotNetBar.PanelEx();
            this.labelClickActivate = new System.Windows.Forms.Label();
            this.panelPay.SuspendLayout();
            this.SuspendLayout();
            
            this.panelBg.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBg.Font = new System.Drawing.Font("Arial", 99.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.panelBg.Location = new System.Drawing.Point(0, 0);
            this.panelBg.Name = "panelBg";
            this.panelBg.Size = new System.Drawing.Size(396, 247);
            this.panelBg.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBg.Style.BackColor1.Color = System.Drawing.Color.FromArgb((System.Convert.ToInt32(((byte)(255)))), (System.Convert.ToInt32(((byte)(128)))), (System.Convert.ToInt32(((byte)(128)))));
            this.panelBg.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelBg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelBg.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelBg.Style.GradientAngle = 90;
            this.panelBg.TabIndex = 1;
            this.panelBg.Text = "1";
            this.panelBg.UseWaitCursor = true;
            this.panelBg.DoubleClick += new System.EventHandler(this.panelBg_DoubleClick);

            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);

            this.panelPay.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPay.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelPay.Controls.Add(this.labelClickActivate);
            this.panelPay.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPay.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.panelPay.Location = new System.Drawing.Point(0, 247);
            this.panelPay.Name = "panelPay";
            this.panelPay.Size = new System.Drawing.Size(396, 42);
            this.panelPay.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPay.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelPay.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelPay.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPay.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelPay.Style.ForeColor.Color = System.Drawing.Color.FromArgb((System.Convert.ToInt32(((byte)(0)))), (System.Convert.ToInt32(((byte)(192)))), (System.Convert.ToInt32(((byte)(0)))));
            this.panelPay.Style.GradientAngle = 90;
            this.panelPay.TabIndex = 186;
            this.panelPay.Text = "Pay Online";
            this.panelPay.Click += new System.EventHandler(this.panelPay_Click);

            this.labelClickActivate.AutoSize = true;
            this.labelClickActivate.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelClickActivate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.labelClickActivate.ForeColor = System.Drawing.Color.FromArgb((System.Convert.ToInt32(((byte)(255)))), (System.Convert.ToInt32(((byte)(128)))), (System.Convert.ToInt32(((byte)(0)))));
            this.labelClickActivate.Location = new System.Drawing.Point(0, 22);
            this.labelClickActivate.Name = "labelClickActivate";
            this.labelClickActivate.Size = new System.Drawing.Size(142, 20);
            this.labelClickActivate.TabIndex = 15;
            this.labelClickActivate.Text = "Click To Activate";
            this.labelClickActivate.Visible = false;
            this.labelClickActivate.Click += new System.EventHandler(this.labelClickActivate_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(396, 289);
            this.ControlBox = false;
            this.Controls.Add(this.panelBg);
            this.Controls.Add(this.panelPay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AmcTimer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AMC Timer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AmcTimer_FormClosing);
            this.Load += new System.EventHandler(this.AmcTimer_Load);
            this.panelPay.ResumeLayout(false);
            this.panelPay.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        }
    }
