using System.Windows.Forms;

namespace Fenlevio
{
    partial class Progress
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            panelBg = new DevComponents.DotNetBar.PanelEx();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            progressBarX1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            panelBg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            SuspendLayout();
            //
            // panelBg
            //
            panelBg.CanvasColor = System.Drawing.SystemColors.Control;
            panelBg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelBg.Controls.Add(pictureBox1);
            panelBg.Controls.Add(progressBarX1);
            panelBg.Dock = DockStyle.Fill;
            panelBg.Location = new System.Drawing.Point(0, 0);
            panelBg.Name = "panelBg";
            panelBg.Size = new System.Drawing.Size(249, 24);
            panelBg.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelBg.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelBg.Style.BackColor2.Color = System.Drawing.Color.White;
            panelBg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelBg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelBg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelBg.Style.GradientAngle = 90;
            panelBg.TabIndex = 1;
            //
            // pictureBox1
            //
            pictureBox1.Image = Fenlevio.Properties.Resources.Search2;
            pictureBox1.Location = new System.Drawing.Point(114, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(15, 15);
            pictureBox1.TabIndex = 4;
            pictureBox1.TabStop = false;
            //
            // progressBarX1
            //
            progressBarX1.BackColor = System.Drawing.Color.Transparent;
            //
            //
            //
            progressBarX1.BackgroundStyle.Class = "";
            progressBarX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            progressBarX1.Dock = DockStyle.Fill;
            progressBarX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            progressBarX1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            progressBarX1.Location = new System.Drawing.Point(0, 0);
            progressBarX1.Name = "progressBarX1";
            progressBarX1.ProgressType = DevComponents.DotNetBar.eProgressItemType.Marquee;
            progressBarX1.Size = new System.Drawing.Size(249, 24);
            progressBarX1.TabIndex = 3;
            progressBarX1.Text = "Please Wait While Loading.....";
            progressBarX1.TextVisible = true;
            //
            // Progress
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            ClientSize = new System.Drawing.Size(249, 24);
            ControlBox = false;
            Controls.Add(panelBg);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Progress";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Load += new System.EventHandler(Progress_Load);
            panelBg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelBg;
        public DevComponents.DotNetBar.Controls.ProgressBarX progressBarX1;
        private System.Windows.Forms.PictureBox pictureBox1;

    }
}
