using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Fenlevio
{
    public partial class Progress : Form
    {
        public Progress()
        {
            InitializeComponent();
        }

        private readonly object closeGate = new object();
        private bool closeAsked;

        /// <summary>
        /// Callers show this form with ShowDialog and end the wait with Hide. Windows Forms on
        /// Windows ends a modal loop when its form is hidden; Mono's does not, so a hide of the
        /// modal form ends it through DialogResult, which both end the same way. A close or hide that came
        /// before the window was made ends the dialog as soon as it shows.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            if (!value && Modal)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
            base.SetVisibleCore(value);
            lock (closeGate)
            {
                if (value && closeAsked && Modal)
                {
                    closeAsked = false;
                    DialogResult = DialogResult.Cancel;
                }
            }
        }

        /// <summary>
        /// The screens' loading threads close or hide the dialog when their data is in. Under Mono
        /// the screen's Invoke can run that on the loading thread before ShowDialog has made the
        /// window, where Form.Close would dispose the form (ShowDialog then fails) and Hide would do
        /// nothing (ShowDialog then waits for ever); such a close is kept for SetVisibleCore or OnShown.
        /// </summary>
        private bool KeepEarlyClose()
        {
            lock (closeGate)
            {
                if (shown || IsDisposed)
                {
                    return false;
                }
                closeAsked = true;
                return true;
            }
        }

        private bool shown;

        /// <summary>
        /// A close that came while ShowDialog was still making the window (its handle made, not yet shown) is kept too, and
        /// ends the dialog here, once it shows.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            bool close;
            lock (closeGate)
            {
                shown = true;
                close = closeAsked;
                closeAsked = false;
            }
            if (close)
            {
                if (Modal) DialogResult = DialogResult.Cancel; else base.Close();
            }
            else if (Modal)
            {
                BeginInvoke(new MethodInvoker(EnableOtherThreadsDialogs));
            }
        }

        private static readonly System.Reflection.MethodInfo EnableWindow = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI")?.GetMethod("EnableWindow", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);

        /// <summary>
        /// Windows Forms' modal loop disables the windows of its own thread alone, so a message box that a screen's worker
        /// thread shows while this dialog waits (Backup's message of a path with no comma) stays usable, and the worker
        /// closes this dialog once the box is answered. Mono's ShowDialog disables every open form, the box too (its Enabled,
        /// and its window, which a form in its own modal loop does not enable again with its Enabled), and this dialog then
        /// covers it: such dialogs of other threads are enabled again on their own thread, and put above this one, once this
        /// dialog's loop runs.
        /// </summary>
        private void EnableOtherThreadsDialogs()
        {
            if (!Modal)
            {
                return;
            }
            var forms = new System.Collections.Generic.List<Form>();
            foreach (Form form in Application.OpenForms)
            {
                forms.Add(form);
            }
            foreach (Form form in forms)
            {
                if (form != this && form.Modal && form.Visible && form.InvokeRequired)
                {
                    Form dialog = form;
                    dialog.BeginInvoke(new MethodInvoker(() =>
                    {
                        dialog.Enabled = true;
                        EnableWindow?.Invoke(null, new object[] { dialog.Handle, true });
                        dialog.BringToFront();
                    }));
                }
            }
        }

        /// <summary>
        /// A close of the shown dialog ends its modal loop through DialogResult, as Form.Close ends a modal dialog in Windows
        /// Forms whatever window is active. Mono's WM_CLOSE handling refuses the close while another modal form is the active
        /// window: the menu window is one (the login shows it with ShowDialog), and is the active one once the input focus is
        /// on it (a window manager's or a tool's focus), so a worker that ended after the dialog had shown left it up for ever.
        /// </summary>
        public new void Close()
        {
            if (KeepEarlyClose())
            {
                return;
            }
            if (Modal) DialogResult = DialogResult.Cancel; else base.Close();
        }

        public new void Hide()
        {
            if (!KeepEarlyClose())
            {
                base.Hide();
            }
        }

        private void ribbonClientPanel1_Click(object sender, EventArgs e)
        {

        }

        private void Progress_Load(object sender, EventArgs e)
        {
            // Non-numeric colour settings throw FormatException, and values outside 0 to 255 make
            // FromArgb throw ArgumentException.
            panelBg.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            // Replaces the designer's fixed wait text each time the form loads.
            progressBarX1.Text = GlobalClass.PleaseTimeWait;
        }
    }
}
