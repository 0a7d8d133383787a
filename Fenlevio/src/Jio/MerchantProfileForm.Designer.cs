using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Drawing;
using System.ComponentModel;

namespace Fenlevio.Jio
{
    partial class MerchantProfileForm
    {
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.DataGridView GvData;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MerchantProfileForm));
            this.GvData = new DataGridView();
            this.groupBox2 = new GroupBox();
            this.button2 = new Button();
            ((ISupportInitialize)(this.GvData)).BeginInit();
            this.groupBox2.SuspendLayout();
            base.SuspendLayout();
            this.GvData.AllowUserToAddRows = false;
            this.GvData.AllowUserToDeleteRows = false;
            this.GvData.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9f);
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(64, 0, 64);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.GvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 9f);
            dataGridViewCellStyle2.ForeColor = Color.MidnightBlue;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.GvData.DefaultCellStyle = dataGridViewCellStyle2;
            this.GvData.Location = new Point(0x10c, 12);
            this.GvData.Name = "GvData";
            this.GvData.ReadOnly = true;
            this.GvData.RowHeadersVisible = false;
            this.GvData.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.GvData.Size = new Size(0x22f, 470);
            this.GvData.TabIndex = 500;
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Underline, GraphicsUnit.Point, 0);
            this.groupBox2.ForeColor = Color.MidnightBlue;
            this.groupBox2.Location = new Point(9, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0xc1, 0x38);
            this.groupBox2.TabIndex = 0x205;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "JioMoney Merchant Profile";
            this.button2.BackColor = Color.FromArgb(0xff, 0xfc, 0xf6);
            this.button2.BackgroundImage = (Image)resources.GetObject("button2.BackgroundImage");
            this.button2.BackgroundImageLayout = ImageLayout.None;
            this.button2.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold);
            this.button2.ForeColor = Color.FromArgb(64, 0, 64);
            this.button2.Location = new Point(6, 0x18);
            this.button2.Name = "button2";
            this.button2.Size = new Size(0x63, 0x1c);
            this.button2.TabIndex = 0x17;
            this.button2.Text = "CLOSE";
            this.button2.UseVisualStyleBackColor = false;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3e9, 0x1e3);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.GvData);
            base.Name = "MerchantProfileForm";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "MerchantProfileForm";
            base.Load += new EventHandler(this.MerchantProfileForm_Load);
            ((ISupportInitialize)(this.GvData)).EndInit();
            this.groupBox2.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        internal GroupBox groupBox2;
        private Button button2;

    }
}
