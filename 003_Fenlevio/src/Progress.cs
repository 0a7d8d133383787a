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

        /// <summary>
        /// Callers show this form with ShowDialog and end the wait with Hide. Windows Forms on
        /// Windows ends a modal loop when its form is hidden; Mono's does not, so a hide of the
        /// modal form ends it through DialogResult, which both end the same way.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            if (!value && Modal)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
            base.SetVisibleCore(value);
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
