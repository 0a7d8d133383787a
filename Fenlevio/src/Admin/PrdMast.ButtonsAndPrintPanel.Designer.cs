using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Fenlevio.Admin
{
    public partial class PrdMast : Form
    {
        private void InitializeComponentPart4()
        {
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();

            //
            // btnnEnd
            //
            this.btnnEnd.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnnEnd.Dock = DockStyle.Left;
            this.btnnEnd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnnEnd.Location = new System.Drawing.Point(328, 0);
            this.btnnEnd.Name = "btnnEnd";
            this.btnnEnd.Size = new System.Drawing.Size(75, 23);
            this.btnnEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnnEnd.TabIndex = 54;
            this.btnnEnd.Text = "&End";
            this.btnnEnd.Click += new System.EventHandler(this.btnnEnd_Click);
            // 
            // btnnNext
            // 
            this.btnnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnNext.AllowDrop = true;
            this.btnnNext.CallBasePaintBackground = true;
            this.btnnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnnNext.Dock = DockStyle.Left;
            this.btnnNext.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnnNext.Location = new System.Drawing.Point(253, 0);
            this.btnnNext.Name = "btnnNext";
            this.btnnNext.Size = new System.Drawing.Size(75, 23);
            this.btnnNext.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnnNext.TabIndex = 56;
            this.btnnNext.Text = "&Next";
            this.btnnNext.Click += new System.EventHandler(this.btnnNext_Click);
            // 
            // btnnPrev
            // 
            this.btnnPrev.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnPrev.CallBasePaintBackground = true;
            this.btnnPrev.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnnPrev.Dock = DockStyle.Left;
            this.btnnPrev.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnnPrev.Location = new System.Drawing.Point(178, 0);
            this.btnnPrev.Name = "btnnPrev";
            this.btnnPrev.Size = new System.Drawing.Size(75, 23);
            this.btnnPrev.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnnPrev.TabIndex = 53;
            this.btnnPrev.Text = "&Previous";
            this.btnnPrev.Click += new System.EventHandler(this.btnnPrev_Click);
            // 
            // btnnTop
            // 
            this.btnnTop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnTop.BackColor = System.Drawing.Color.Transparent;
            this.btnnTop.CallBasePaintBackground = true;
            this.btnnTop.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnnTop.Dock = DockStyle.Left;
            this.btnnTop.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnnTop.Location = new System.Drawing.Point(95, 0);
            this.btnnTop.Name = "btnnTop";
            this.btnnTop.Size = new System.Drawing.Size(83, 23);
            this.btnnTop.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnnTop.TabIndex = 55;
            this.btnnTop.Text = "&Top";
            this.btnnTop.Click += new System.EventHandler(this.btnnTop_Click);
            // 
            // btnAddPhoto
            // 
            this.btnAddPhoto.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddPhoto.CallBasePaintBackground = true;
            this.btnAddPhoto.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnAddPhoto.Dock = DockStyle.Left;
            this.btnAddPhoto.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddPhoto.Location = new System.Drawing.Point(0, 0);
            this.btnAddPhoto.Name = "btnAddPhoto";
            this.btnAddPhoto.Size = new System.Drawing.Size(95, 23);
            this.btnAddPhoto.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnAddPhoto.TabIndex = 48;
            this.btnAddPhoto.Text = "&Add Photo";
            this.btnAddPhoto.Click += new System.EventHandler(this.btnAddPhoto_Click);
            // 
            // BtnFind
            // 
            this.BtnFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnFind.CallBasePaintBackground = true;
            this.BtnFind.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.BtnFind.Dock = DockStyle.Right;
            this.BtnFind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnFind.Location = new System.Drawing.Point(470, 0);
            this.BtnFind.Name = "BtnFind";
            this.BtnFind.Size = new System.Drawing.Size(95, 23);
            this.BtnFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnFind.TabIndex = 2;
            this.BtnFind.Text = "&Find";
            this.BtnFind.Click += new System.EventHandler(this.BtnFind_Click);
            // 
            // brnDelete
            // 
            this.brnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.brnDelete.AllowDrop = true;
            this.brnDelete.CallBasePaintBackground = true;
            this.brnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.brnDelete.Dock = DockStyle.Right;
            this.brnDelete.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.brnDelete.Location = new System.Drawing.Point(565, 0);
            this.brnDelete.Name = "brnDelete";
            this.brnDelete.Size = new System.Drawing.Size(75, 23);
            this.brnDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.brnDelete.TabIndex = 47;
            this.brnDelete.Text = "&Delete";
            this.brnDelete.Click += new System.EventHandler(this.brnDelete_Click);
            // 
            // BtnSaveNew
            // 
            this.BtnSaveNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnSaveNew.CallBasePaintBackground = true;
            this.BtnSaveNew.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.BtnSaveNew.Dock = DockStyle.Right;
            this.BtnSaveNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnSaveNew.Location = new System.Drawing.Point(640, 0);
            this.BtnSaveNew.Name = "BtnSaveNew";
            this.BtnSaveNew.Size = new System.Drawing.Size(95, 23);
            this.BtnSaveNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnSaveNew.TabIndex = 0;
            this.BtnSaveNew.Text = "&Save ";
            this.BtnSaveNew.Click += new System.EventHandler(this.BtnSaveNew_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Cancel.CallBasePaintBackground = true;
            this.Btn_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.Btn_Cancel.Dock = DockStyle.Right;
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Cancel.Location = new System.Drawing.Point(735, 0);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(83, 23);
            this.Btn_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.Btn_Cancel.TabIndex = 40;
            this.Btn_Cancel.Text = "&Cancel";
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint.CallBasePaintBackground = true;
            this.btnPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnPrint.Dock = DockStyle.Right;
            this.btnPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Location = new System.Drawing.Point(818, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(95, 23);
            this.btnPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnPrint.TabIndex = 41;
            this.btnPrint.Text = "&Print";
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPrint_MouseDown);
            // 
            // panelPrint
            // 
            this.panelPrint.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPrint.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPrint.Controls.Add(panelMiddle);
            this.panelPrint.Controls.Add(panelRite);
            this.panelPrint.Controls.Add(panelLeft);
            this.panelPrint.Controls.Add(panelPrntBtn);
            this.panelPrint.Location = new System.Drawing.Point(38, 388);
            this.panelPrint.Name = "panelPrint";
            this.panelPrint.Size = new System.Drawing.Size(439, 50);
            this.panelPrint.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPrint.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelPrint.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelPrint.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPrint.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPrint.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPrint.Style.GradientAngle = 90;
            this.panelPrint.TabIndex = 91;
            this.panelPrint.Visible = false;
            // 
            // panelMiddle
            // 
            this.panelMiddle.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMiddle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMiddle.Controls.Add(btnRmv);
            this.panelMiddle.Controls.Add(btnAdd);
            this.panelMiddle.Dock = DockStyle.Left;
            this.panelMiddle.Location = new System.Drawing.Point(208, 0);
            this.panelMiddle.Name = "panelMiddle";
            this.panelMiddle.Size = new System.Drawing.Size(23, 22);
            this.panelMiddle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMiddle.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMiddle.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMiddle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMiddle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMiddle.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMiddle.Style.GradientAngle = 90;
            this.panelMiddle.TabIndex = 3;
            // 
            // btnRmv
            // 
            this.btnRmv.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRmv.CallBasePaintBackground = true;
            this.btnRmv.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRmv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRmv.Location = new System.Drawing.Point(0, 200);
            this.btnRmv.Name = "btnRmv";
            this.btnRmv.Size = new System.Drawing.Size(23, 23);
            this.btnRmv.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRmv.TabIndex = 3;
            this.btnRmv.Text = "<<";
            this.btnRmv.Click += new System.EventHandler(this.btnRmv_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdd.CallBasePaintBackground = true;
            this.btnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(0, 157);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(23, 23);
            this.btnAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = ">>";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // panelRite
            // 
            this.panelRite.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelRite.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelRite.Controls.Add(panelRiteRack);
            this.panelRite.Controls.Add(panelEx7);
            this.panelRite.Controls.Add(panelRiteMfg);
            this.panelRite.Controls.Add(panelRiteTop);
            this.panelRite.Dock = DockStyle.Right;
            this.panelRite.Location = new System.Drawing.Point(231, 0);
            this.panelRite.Name = "panelRite";
            this.panelRite.Size = new System.Drawing.Size(208, 22);
            this.panelRite.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRite.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelRite.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelRite.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelRite.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelRite.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRite.Style.GradientAngle = 90;
            this.panelRite.TabIndex = 2;
            // 
            // panelRiteRack
            // 
            this.panelRiteRack.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelRiteRack.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelRiteRack.Controls.Add(dgvRiteRack);
            this.panelRiteRack.Dock = DockStyle.Fill;
            this.panelRiteRack.Location = new System.Drawing.Point(0, 203);
            this.panelRiteRack.Name = "panelRiteRack";
            this.panelRiteRack.Size = new System.Drawing.Size(208, 0);
            this.panelRiteRack.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRiteRack.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelRiteRack.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelRiteRack.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelRiteRack.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelRiteRack.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRiteRack.Style.GradientAngle = 90;
            this.panelRiteRack.TabIndex = 5;
            // 
            // dgvRiteRack
            // 
            this.dgvRiteRack.AllowUserToAddRows = false;
            this.dgvRiteRack.AllowUserToDeleteRows = false;
            this.dgvRiteRack.AllowUserToResizeColumns = false;
            this.dgvRiteRack.AllowUserToResizeRows = false;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRiteRack.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvRiteRack.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRiteRack.ColumnHeadersVisible = false;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRiteRack.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvRiteRack.Dock = DockStyle.Fill;
            this.dgvRiteRack.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvRiteRack.Location = new System.Drawing.Point(0, 0);
            this.dgvRiteRack.Name = "dgvRiteRack";
            this.dgvRiteRack.ReadOnly = true;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRiteRack.RowHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.dgvRiteRack.RowHeadersVisible = false;
            this.dgvRiteRack.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvRiteRack.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRiteRack.Size = new System.Drawing.Size(208, 0);
            this.dgvRiteRack.TabIndex = 2;
            this.dgvRiteRack.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRiteRack_CellDoubleClick);
            // 
            // panelEx7
            // 
            this.panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx7.Dock = DockStyle.Top;
            this.panelEx7.Location = new System.Drawing.Point(0, 181);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(208, 22);
            this.panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx7.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx7.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx7.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.TabIndex = 2;
            this.panelEx7.Text = "Selected Rack Names";
            // 
            // panelRiteMfg
            // 
            this.panelRiteMfg.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelRiteMfg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelRiteMfg.Controls.Add(dgvRiteMfg);
            this.panelRiteMfg.Dock = DockStyle.Top;
            this.panelRiteMfg.Location = new System.Drawing.Point(0, 22);
            this.panelRiteMfg.Name = "panelRiteMfg";
            this.panelRiteMfg.Size = new System.Drawing.Size(208, 159);
            this.panelRiteMfg.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRiteMfg.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelRiteMfg.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelRiteMfg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelRiteMfg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelRiteMfg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRiteMfg.Style.GradientAngle = 90;
            this.panelRiteMfg.TabIndex = 1;
            // 
            // dgvRiteMfg
            // 
            this.dgvRiteMfg.AllowUserToAddRows = false;
            this.dgvRiteMfg.AllowUserToDeleteRows = false;
            this.dgvRiteMfg.AllowUserToResizeColumns = false;
            this.dgvRiteMfg.AllowUserToResizeRows = false;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRiteMfg.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.dgvRiteMfg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRiteMfg.ColumnHeadersVisible = false;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRiteMfg.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgvRiteMfg.Dock = DockStyle.Fill;
            this.dgvRiteMfg.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvRiteMfg.Location = new System.Drawing.Point(0, 0);
            this.dgvRiteMfg.Name = "dgvRiteMfg";
            this.dgvRiteMfg.ReadOnly = true;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRiteMfg.RowHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.dgvRiteMfg.RowHeadersVisible = false;
            this.dgvRiteMfg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvRiteMfg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRiteMfg.Size = new System.Drawing.Size(208, 159);
            this.dgvRiteMfg.TabIndex = 2;
            this.dgvRiteMfg.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRiteMfg_CellDoubleClick);
            // 
            // panelRiteTop
            // 
            this.panelRiteTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelRiteTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelRiteTop.Dock = DockStyle.Top;
            this.panelRiteTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelRiteTop.Location = new System.Drawing.Point(0, 0);
            this.panelRiteTop.Name = "panelRiteTop";
            this.panelRiteTop.Size = new System.Drawing.Size(208, 22);
            this.panelRiteTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRiteTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelRiteTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelRiteTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelRiteTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelRiteTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRiteTop.Style.GradientAngle = 90;
            this.panelRiteTop.TabIndex = 0;
            this.panelRiteTop.Text = "Selected Company Names";
            this.panelRiteTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelRiteTop_MouseDown);
            this.panelRiteTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelRiteTop_MouseMove);
            this.panelRiteTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelRiteTop_MouseUp);
            // 
            // panelLeft
            // 
            this.panelLeft.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelLeft.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelLeft.Controls.Add(panelLeftRack);
            this.panelLeft.Controls.Add(panelEx6);
            this.panelLeft.Controls.Add(panelLeftMfg);
            this.panelLeft.Controls.Add(panelLftTop);
            this.panelLeft.Dock = DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(208, 22);
            this.panelLeft.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelLeft.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelLeft.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelLeft.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelLeft.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelLeft.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelLeft.Style.GradientAngle = 90;
            this.panelLeft.TabIndex = 1;
            this.panelLeft.Click += new System.EventHandler(this.panelLeft_Click);
            // 
            // panelLeftRack
            // 
            this.panelLeftRack.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelLeftRack.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelLeftRack.Controls.Add(dgvLeftRack);
            this.panelLeftRack.Dock = DockStyle.Fill;
            this.panelLeftRack.Location = new System.Drawing.Point(0, 201);
            this.panelLeftRack.Name = "panelLeftRack";
            this.panelLeftRack.Size = new System.Drawing.Size(208, 0);
            this.panelLeftRack.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelLeftRack.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelLeftRack.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelLeftRack.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelLeftRack.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelLeftRack.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelLeftRack.Style.GradientAngle = 90;
            this.panelLeftRack.TabIndex = 4;
            // 
            // dgvLeftRack
            // 
            this.dgvLeftRack.AllowUserToAddRows = false;
            this.dgvLeftRack.AllowUserToDeleteRows = false;
            this.dgvLeftRack.AllowUserToResizeColumns = false;
            this.dgvLeftRack.AllowUserToResizeRows = false;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLeftRack.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.dgvLeftRack.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLeftRack.ColumnHeadersVisible = false;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLeftRack.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgvLeftRack.Dock = DockStyle.Fill;
            this.dgvLeftRack.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvLeftRack.Location = new System.Drawing.Point(0, 0);
            this.dgvLeftRack.Name = "dgvLeftRack";
            this.dgvLeftRack.ReadOnly = true;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLeftRack.RowHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.dgvLeftRack.RowHeadersVisible = false;
            this.dgvLeftRack.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvLeftRack.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLeftRack.Size = new System.Drawing.Size(208, 0);
            this.dgvLeftRack.TabIndex = 2;
            this.dgvLeftRack.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLeftRack_CellDoubleClick);
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Dock = DockStyle.Top;
            this.panelEx6.Location = new System.Drawing.Point(0, 179);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(208, 22);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 2;
            this.panelEx6.Text = "Rack Names";
            // 
            // panelLeftMfg
            // 
            this.panelLeftMfg.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelLeftMfg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelLeftMfg.Controls.Add(dgvLeftMfg);
            this.panelLeftMfg.Dock = DockStyle.Top;
            this.panelLeftMfg.Location = new System.Drawing.Point(0, 22);
            this.panelLeftMfg.Name = "panelLeftMfg";
            this.panelLeftMfg.Size = new System.Drawing.Size(208, 157);
            this.panelLeftMfg.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelLeftMfg.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelLeftMfg.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelLeftMfg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelLeftMfg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelLeftMfg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelLeftMfg.Style.GradientAngle = 90;
            this.panelLeftMfg.TabIndex = 1;
            // 
            // dgvLeftMfg
            // 
            this.dgvLeftMfg.AllowUserToAddRows = false;
            this.dgvLeftMfg.AllowUserToDeleteRows = false;
            this.dgvLeftMfg.AllowUserToResizeColumns = false;
            this.dgvLeftMfg.AllowUserToResizeRows = false;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLeftMfg.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.dgvLeftMfg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLeftMfg.ColumnHeadersVisible = false;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLeftMfg.DefaultCellStyle = dataGridViewCellStyle26;
            this.dgvLeftMfg.Dock = DockStyle.Fill;
            this.dgvLeftMfg.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvLeftMfg.Location = new System.Drawing.Point(0, 0);
            this.dgvLeftMfg.Name = "dgvLeftMfg";
            this.dgvLeftMfg.ReadOnly = true;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLeftMfg.RowHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.dgvLeftMfg.RowHeadersVisible = false;
            this.dgvLeftMfg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvLeftMfg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLeftMfg.Size = new System.Drawing.Size(208, 157);
            this.dgvLeftMfg.TabIndex = 1;
            this.dgvLeftMfg.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLeftMfg_CellContentClick);
            this.dgvLeftMfg.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLeftMfg_CellDoubleClick);
            // 
            // panelLftTop
            // 
            this.panelLftTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelLftTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelLftTop.Dock = DockStyle.Top;
            this.panelLftTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelLftTop.Location = new System.Drawing.Point(0, 0);
            this.panelLftTop.Name = "panelLftTop";
            this.panelLftTop.Size = new System.Drawing.Size(208, 22);
            this.panelLftTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelLftTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelLftTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelLftTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelLftTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelLftTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelLftTop.Style.GradientAngle = 90;
            this.panelLftTop.TabIndex = 0;
            this.panelLftTop.Tag = "";
            this.panelLftTop.Text = "Company Names";
            this.panelLftTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelLftTop_MouseDown);
            this.panelLftTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelLftTop_MouseMove);
            this.panelLftTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelLftTop_MouseUp);
            // 
            // panelPrntBtn
            // 
            this.panelPrntBtn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPrntBtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPrntBtn.Controls.Add(chkWithRack);
            this.panelPrntBtn.Controls.Add(chkWithSRate);
            this.panelPrntBtn.Controls.Add(chkWithStk);
            this.panelPrntBtn.Controls.Add(btnRptPrint);
            this.panelPrntBtn.Controls.Add(btnRptClose);
            this.panelPrntBtn.Dock = DockStyle.Bottom;
            this.panelPrntBtn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelPrntBtn.Location = new System.Drawing.Point(0, 22);
            this.panelPrntBtn.Name = "panelPrntBtn";
            this.panelPrntBtn.Size = new System.Drawing.Size(439, 28);
            this.panelPrntBtn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPrntBtn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelPrntBtn.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelPrntBtn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPrntBtn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPrntBtn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPrntBtn.Style.GradientAngle = 90;
            this.panelPrntBtn.TabIndex = 0;
            // 
            // chkWithRack
            // 
            this.chkWithRack.BackgroundStyle.Class = "";
            this.chkWithRack.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkWithRack.Checked = true;
            this.chkWithRack.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWithRack.CheckValue = "Y";
            this.chkWithRack.Dock = DockStyle.Left;
            this.chkWithRack.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkWithRack.Location = new System.Drawing.Point(187, 0);
            this.chkWithRack.Name = "chkWithRack";
            this.chkWithRack.Size = new System.Drawing.Size(82, 28);
            this.chkWithRack.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkWithRack.TabIndex = 10;
            this.chkWithRack.Text = "With Rack";
            // 
            // chkWithSRate
            // 
            this.chkWithSRate.BackgroundStyle.Class = "";
            this.chkWithSRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkWithSRate.Checked = true;
            this.chkWithSRate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWithSRate.CheckValue = "Y";
            this.chkWithSRate.Dock = DockStyle.Left;
            this.chkWithSRate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkWithSRate.Location = new System.Drawing.Point(82, 0);
            this.chkWithSRate.Name = "chkWithSRate";
            this.chkWithSRate.Size = new System.Drawing.Size(105, 28);
            this.chkWithSRate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkWithSRate.TabIndex = 9;
            this.chkWithSRate.Text = "With Sale Rate";
            // 
            // chkWithStk
            // 
            this.chkWithStk.BackgroundStyle.Class = "";
            this.chkWithStk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkWithStk.Checked = true;
            this.chkWithStk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWithStk.CheckValue = "Y";
            this.chkWithStk.Dock = DockStyle.Left;
            this.chkWithStk.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkWithStk.Location = new System.Drawing.Point(0, 0);
            this.chkWithStk.Name = "chkWithStk";
            this.chkWithStk.Size = new System.Drawing.Size(82, 28);
            this.chkWithStk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkWithStk.TabIndex = 8;
            this.chkWithStk.Text = "With Stock";
            // 
            // btnRptPrint
            // 
            this.btnRptPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRptPrint.CallBasePaintBackground = true;
            this.btnRptPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRptPrint.Dock = DockStyle.Right;
            this.btnRptPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnRptPrint.Location = new System.Drawing.Point(289, 0);
            this.btnRptPrint.Name = "btnRptPrint";
            this.btnRptPrint.Size = new System.Drawing.Size(75, 28);
            this.btnRptPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRptPrint.TabIndex = 0;
            this.btnRptPrint.Text = "&Print";
            this.btnRptPrint.Click += new System.EventHandler(this.btnRptPrint_Click);
            this.btnRptPrint.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnRptPrint_MouseDown);
            // 
            // btnRptClose
            // 
            this.btnRptClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRptClose.CallBasePaintBackground = true;
            this.btnRptClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRptClose.Dock = DockStyle.Right;
            this.btnRptClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnRptClose.Location = new System.Drawing.Point(364, 0);
            this.btnRptClose.Name = "btnRptClose";
            this.btnRptClose.Size = new System.Drawing.Size(75, 28);
            this.btnRptClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRptClose.TabIndex = 1;
            this.btnRptClose.Text = "&Close";
            this.btnRptClose.Click += new System.EventHandler(this.btnRptClose_Click);
            // 
            // Panel_StockInfo
            // 
            this.Panel_StockInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.Panel_StockInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Panel_StockInfo.Controls.Add(PanelStkTop);
            this.Panel_StockInfo.Controls.Add(PanelStkButton);
            this.Panel_StockInfo.Controls.Add(panelPrdTop1);
            this.Panel_StockInfo.Location = new System.Drawing.Point(379, 229);
            this.Panel_StockInfo.Name = "Panel_StockInfo";
            this.Panel_StockInfo.Size = new System.Drawing.Size(531, 203);
            this.Panel_StockInfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Panel_StockInfo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Panel_StockInfo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Panel_StockInfo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Panel_StockInfo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Panel_StockInfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Panel_StockInfo.Style.GradientAngle = 90;
            this.Panel_StockInfo.TabIndex = 226;
            this.Panel_StockInfo.Text = "panelEx1";
            this.Panel_StockInfo.Visible = false;
            this.Panel_StockInfo.VisibleChanged += new System.EventHandler(this.Panel_StockInfo_VisibleChanged);
            // 
            // PanelStkTop
            // 
            this.PanelStkTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelStkTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelStkTop.Controls.Add(txtHSNCodeGrid);
            this.PanelStkTop.Controls.Add(exPanFormulaGrid);
            this.PanelStkTop.Controls.Add(txtMfgName);
        }
    }
}
