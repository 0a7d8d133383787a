namespace Fenlevio.Entry
{
    partial class kotItem
    {
        private System.ComponentModel.IContainer components = null;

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
            this.listViewEx1 = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.SuspendLayout();
            // 
            // listViewEx1
            // 
            this.listViewEx1.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuBar;
            this.listViewEx1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.listViewEx1.Border.Class = "ListViewBorder";
            this.listViewEx1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.listViewEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewEx1.ForeColor = System.Drawing.SystemColors.Desktop;
            this.listViewEx1.Location = new System.Drawing.Point(0, 0);
            this.listViewEx1.MultiSelect = false;
            this.listViewEx1.Name = "listViewEx1";
            this.listViewEx1.Size = new System.Drawing.Size(495, 349);
            this.listViewEx1.TabIndex = 0;
            this.listViewEx1.UseCompatibleStateImageBehavior = false;
            this.listViewEx1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.listViewEx1_KeyPress);
            this.listViewEx1.Click += new System.EventHandler(this.listViewEx1_Click);
            // 
            // kotItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ClientSize = new System.Drawing.Size(495, 349);
            this.Controls.Add(this.listViewEx1);
            this.KeyPreview = true;
            this.Name = "kotItem";
            this.Text = "kotItem";
            this.Load += new System.EventHandler(this.kotItem_Load);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.ListViewEx listViewEx1;
    }
}
