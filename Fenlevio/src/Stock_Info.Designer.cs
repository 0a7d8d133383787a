using System.Drawing;
namespace Fenlevio
{
    partial class Stock_Info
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.Txt_Qty = new System.Windows.Forms.TextBox();
            this.Txt_Mrp = new System.Windows.Forms.TextBox();
            this.Txt_PRate = new System.Windows.Forms.TextBox();
            this.Txt_PrdName = new System.Windows.Forms.TextBox();
            this.dgv1 = new System.Windows.Forms.DataGridView();
            this.Prd_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Prd_Pack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sumqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2 = new System.Windows.Forms.DataGridView();
            this.PRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mrp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Txt_Qty);
            this.panel1.Controls.Add(this.Txt_Mrp);
            this.panel1.Controls.Add(this.Txt_PRate);
            this.panel1.Controls.Add(this.Txt_PrdName);
            this.panel1.Location = new System.Drawing.Point(0, 185);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(384, 27);
            this.panel1.TabIndex = 1;
            // 
            // Txt_Qty
            // 
            this.Txt_Qty.Location = new System.Drawing.Point(309, 2);
            this.Txt_Qty.Name = "Txt_Qty";
            this.Txt_Qty.Size = new System.Drawing.Size(54, 20);
            this.Txt_Qty.TabIndex = 5;
            // 
            // Txt_Mrp
            // 
            this.Txt_Mrp.Location = new System.Drawing.Point(249, 2);
            this.Txt_Mrp.Name = "Txt_Mrp";
            this.Txt_Mrp.Size = new System.Drawing.Size(54, 20);
            this.Txt_Mrp.TabIndex = 4;
            // 
            // Txt_PRate
            // 
            this.Txt_PRate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Txt_PRate.Location = new System.Drawing.Point(188, 2);
            this.Txt_PRate.Name = "Txt_PRate";
            this.Txt_PRate.Size = new System.Drawing.Size(54, 20);
            this.Txt_PRate.TabIndex = 3;
            // 
            // Txt_PrdName
            // 
            this.Txt_PrdName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_PrdName.ForeColor = Color.Blue;
            this.Txt_PrdName.Location = new System.Drawing.Point(2, 3);
            this.Txt_PrdName.Name = "Txt_PrdName";
            this.Txt_PrdName.Size = new System.Drawing.Size(175, 20);
            this.Txt_PrdName.TabIndex = 2;
            // 
            // dgv1
            // 
            this.dgv1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Prd_Name,
            this.Prd_Pack,
            this.Sumqty});
            this.dgv1.Location = new System.Drawing.Point(0, -4);
            this.dgv1.Name = "dgv1";
            this.dgv1.RowHeadersVisible = false;
            this.dgv1.Size = new System.Drawing.Size(385, 187);
            this.dgv1.TabIndex = 3;
            this.dgv1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv1_CellEnter);
            this.dgv1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgv1_KeyPress);
            // 
            // Prd_Name
            // 
            this.Prd_Name.HeaderText = "";
            this.Prd_Name.Name = "Prd_Name";
            // 
            // Prd_Pack
            // 
            this.Prd_Pack.HeaderText = "";
            this.Prd_Pack.Name = "Prd_Pack";
            // 
            // Sumqty
            // 
            this.Sumqty.HeaderText = "";
            this.Sumqty.Name = "Sumqty";
            // 
            // dgv2
            // 
            this.dgv2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PRate,
            this.Rate,
            this.WRate,
            this.TRate,
            this.Mrp,
            this.Qty});
            this.dgv2.Location = new System.Drawing.Point(-1, 214);
            this.dgv2.Name = "dgv2";
            this.dgv2.RowHeadersVisible = false;
            this.dgv2.Size = new System.Drawing.Size(385, 216);
            this.dgv2.TabIndex = 4;
            // 
            // PRate
            // 
            this.PRate.HeaderText = "P.Rate";
            this.PRate.Name = "PRate";
            // 
            // Rate
            // 
            this.Rate.HeaderText = "Rate";
            this.Rate.Name = "Rate";
            // 
            // WRate
            // 
            this.WRate.HeaderText = "W.Rate";
            this.WRate.Name = "WRate";
            // 
            // TRate
            // 
            this.TRate.HeaderText = "T.Rate";
            this.TRate.Name = "TRate";
            // 
            // Mrp
            // 
            this.Mrp.HeaderText = "MRP";
            this.Mrp.Name = "Mrp";
            // 
            // Qty
            // 
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            // 
            // Stock_Info
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 429);
            this.Controls.Add(this.dgv2);
            this.Controls.Add(this.dgv1);
            this.Controls.Add(this.panel1);
            this.Name = "Stock_Info";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stock Information";
            this.Load += new System.EventHandler(this.Stock_Info_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Stock_Info_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Stock_Info_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private int BrchId = GlobalClass.GlobalBrID;
        private int UserID = GlobalClass.GlobalUserID;
        private int stinfo = GlobalClass.Stockinfo;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox Txt_Qty;
        private System.Windows.Forms.TextBox Txt_Mrp;
        private System.Windows.Forms.TextBox Txt_PRate;
        private System.Windows.Forms.TextBox Txt_PrdName;
        private System.Windows.Forms.DataGridView dgv1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Prd_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Prd_Pack;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sumqty;
        private System.Windows.Forms.DataGridView dgv2;
        private System.Windows.Forms.DataGridViewTextBoxColumn PRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn WRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mrp;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private static System.Data.SqlClient.SqlDataAdapter da;
        private static System.Data.DataSet ds = new System.Data.DataSet();
        private static System.Data.DataSet ds1 = new System.Data.DataSet();
        private static System.Data.DataSet dgv1Ds1 = new System.Data.DataSet();

    }
}
