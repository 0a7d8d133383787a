using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;

namespace Fenlevio.Entry
{
    public partial class PurReturn : System.Windows.Forms.Form
    {
            #region "Designer Initialization"

private void InitializeComponentPart5()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();

            // 
            // txtSrin
            // 
            txtSrin.Location = new System.Drawing.Point(178, 101);
            txtSrin.MaxLength = 10;
            txtSrin.Name = "txtSrin";
            txtSrin.Size = new System.Drawing.Size(150, 20);
            txtSrin.TabIndex = 7;
            txtSrin.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            txtSrin.WatermarkText = "SRIN";
            txtSrin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSrin_KeyPress);
            // 
            // txtTin
            // 
            // 
            // 
            // 
            txtTin.Border.Class = "TextBoxBorder";
            txtTin.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtTin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtTin.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            txtTin.FocusHighlightEnabled = true;
            txtTin.Location = new System.Drawing.Point(10, 101);
            txtTin.MaxLength = 11;
            txtTin.Name = "txtTin";
            txtTin.Size = new System.Drawing.Size(150, 20);
            txtTin.TabIndex = 6;
            txtTin.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            txtTin.WatermarkText = "TIN";
            txtTin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTin_KeyPress);
            // 
            // dblDisc
            // 
            // 
            // 
            // 
            dblDisc.AllowEmptyState = false;
            // 
            // 
            // 
            dblDisc.BackgroundStyle.Class = "DateTimeInputBackground";
            dblDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dblDisc.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            dblDisc.Increment = 1D;
            dblDisc.Location = new System.Drawing.Point(261, 125);
            dblDisc.MaxValue = 99.99D;
            dblDisc.MinValue = 0D;
            dblDisc.Name = "dblDisc";
            dblDisc.ShowUpDown = true;
            dblDisc.Size = new System.Drawing.Size(67, 20);
            dblDisc.TabIndex = 9;
            dblDisc.WatermarkText = "Discount";
            dblDisc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dblDisc_KeyPress);
            // 
            // txtPhNo
            // 
            // 
            // 
            // 
            txtPhNo.Border.Class = "TextBoxBorder";
            txtPhNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtPhNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtPhNo.Location = new System.Drawing.Point(178, 77);
            txtPhNo.MaxLength = 12;
            txtPhNo.Name = "txtPhNo";
            txtPhNo.Size = new System.Drawing.Size(150, 20);
            txtPhNo.TabIndex = 5;
            txtPhNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            txtPhNo.WatermarkText = "Phone No.";
            txtPhNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhNo_KeyPress);
            // 
            // txtTwnCty
            // 
            // 
            // 
            // 
            txtTwnCty.Border.Class = "TextBoxBorder";
            txtTwnCty.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtTwnCty.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtTwnCty.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            txtTwnCty.FocusHighlightEnabled = true;
            txtTwnCty.Location = new System.Drawing.Point(10, 77);
            txtTwnCty.MaxLength = 50;
            txtTwnCty.Name = "txtTwnCty";
            txtTwnCty.Size = new System.Drawing.Size(150, 20);
            txtTwnCty.TabIndex = 4;
            txtTwnCty.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            txtTwnCty.WatermarkText = "Town/City";
            txtTwnCty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTwnCty_KeyPress);
            // 
            // txtAddrr2
            // 
            // 
            // 
            // 
            txtAddrr2.Border.Class = "TextBoxBorder";
            txtAddrr2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtAddrr2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtAddrr2.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            txtAddrr2.FocusHighlightEnabled = true;
            txtAddrr2.Location = new System.Drawing.Point(10, 53);
            txtAddrr2.MaxLength = 50;
            txtAddrr2.Name = "txtAddrr2";
            txtAddrr2.Size = new System.Drawing.Size(318, 20);
            txtAddrr2.TabIndex = 3;
            txtAddrr2.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            txtAddrr2.WatermarkText = "Address";
            txtAddrr2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddrr2_KeyPress);
            // 
            // txtAddrr1
            // 
            // 
            // 
            // 
            txtAddrr1.Border.Class = "TextBoxBorder";
            txtAddrr1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtAddrr1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtAddrr1.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            txtAddrr1.FocusHighlightEnabled = true;
            txtAddrr1.Location = new System.Drawing.Point(10, 29);
            txtAddrr1.MaxLength = 50;
            txtAddrr1.Name = "txtAddrr1";
            txtAddrr1.Size = new System.Drawing.Size(318, 20);
            txtAddrr1.TabIndex = 2;
            txtAddrr1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            txtAddrr1.WatermarkText = "Address ";
            txtAddrr1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddrr1_KeyPress);
            // 
            // txtSuplName
            // 
            // 
            // 
            // 
            txtSuplName.Border.Class = "TextBoxBorder";
            txtSuplName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtSuplName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtSuplName.Location = new System.Drawing.Point(10, 5);
            txtSuplName.MaxLength = 50;
            txtSuplName.Name = "txtSuplName";
            txtSuplName.Size = new System.Drawing.Size(318, 20);
            txtSuplName.TabIndex = 1;
            txtSuplName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            txtSuplName.WatermarkText = "Supplier's Name";
            txtSuplName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSuplName_KeyPress);
            // 
            // DgvParty
            // 
            DgvParty.AllowUserToAddRows = false;
            DgvParty.AllowUserToDeleteRows = false;
            DgvParty.AllowUserToOrderColumns = true;
            DgvParty.AllowUserToResizeRows = false;
            DgvParty.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            DgvParty.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            DgvParty.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            DgvParty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DgvParty.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            DgvParty.DefaultCellStyle = dataGridViewCellStyle2;
            DgvParty.Dock = System.Windows.Forms.DockStyle.Fill;
            DgvParty.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            DgvParty.Location = new System.Drawing.Point(0, 0);
            DgvParty.Name = "DgvParty";
            DgvParty.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            DgvParty.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            DgvParty.RowHeadersVisible = false;
            DgvParty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            DgvParty.Size = new System.Drawing.Size(339, 160);
            DgvParty.TabIndex = 206;
            DgvParty.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvParty_CellDoubleClick);
            DgvParty.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvParty_RowLeave);
            DgvParty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DgvParty_KeyPress);
            // 
            // PanelPButton
            // 
            PanelPButton.CanvasColor = System.Drawing.SystemColors.Control;
            PanelPButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            PanelPButton.Controls.Add(btnPCancel);
            PanelPButton.Controls.Add(btnEditParty);
            PanelPButton.Controls.Add(btnNewParty);
            PanelPButton.Controls.Add(panelBtnInside);
            PanelPButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            PanelPButton.Location = new System.Drawing.Point(0, 160);
            PanelPButton.Name = "PanelPButton";
            PanelPButton.Size = new System.Drawing.Size(339, 21);
            // 
            // 
            // 
            PanelPButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            PanelPButton.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            PanelPButton.Style.BackColor2.Color = System.Drawing.Color.White;
            PanelPButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            PanelPButton.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            PanelPButton.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            PanelPButton.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            PanelPButton.Style.GradientAngle = 90;
            PanelPButton.TabIndex = 207;
            // 
            // btnPCancel
            // 
            btnPCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnPCancel.CallBasePaintBackground = true;
            btnPCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnPCancel.Dock = System.Windows.Forms.DockStyle.Left;
            btnPCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            btnPCancel.Location = new System.Drawing.Point(210, 0);
            btnPCancel.Name = "btnPCancel";
            btnPCancel.Size = new System.Drawing.Size(75, 21);
            btnPCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            btnPCancel.TabIndex = 11;
            btnPCancel.Text = "Cancel";
            btnPCancel.Click += new System.EventHandler(this.btnPCancel_Click);
            // 
            // btnEditParty
            // 
            btnEditParty.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnEditParty.CallBasePaintBackground = true;
            btnEditParty.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnEditParty.Dock = System.Windows.Forms.DockStyle.Left;
            btnEditParty.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            btnEditParty.Location = new System.Drawing.Point(135, 0);
            btnEditParty.Name = "btnEditParty";
            btnEditParty.Size = new System.Drawing.Size(75, 21);
            btnEditParty.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            btnEditParty.TabIndex = 1;
            btnEditParty.Text = "&Edit";
            btnEditParty.Click += new System.EventHandler(this.btnEditParty_Click);
            // 
            // btnNewParty
            // 
            btnNewParty.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnNewParty.CallBasePaintBackground = true;
            btnNewParty.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnNewParty.Dock = System.Windows.Forms.DockStyle.Left;
            btnNewParty.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            btnNewParty.Location = new System.Drawing.Point(60, 0);
            btnNewParty.Name = "btnNewParty";
            btnNewParty.Size = new System.Drawing.Size(75, 21);
            btnNewParty.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            btnNewParty.TabIndex = 10;
            btnNewParty.Text = "&New Party";
            btnNewParty.Click += new System.EventHandler(this.btnNewParty_Click);
            // 
            // panelBtnInside
            // 
            panelBtnInside.Dock = System.Windows.Forms.DockStyle.Left;
            panelBtnInside.Location = new System.Drawing.Point(0, 0);
            panelBtnInside.Name = "panelBtnInside";
            panelBtnInside.Size = new System.Drawing.Size(60, 21);
            panelBtnInside.TabIndex = 14;
            // 
            // cmAddNewCom
            // 
            cmAddNewCom.ImageScalingSize = new System.Drawing.Size(10, 10);
            cmAddNewCom.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { btnAddCompany, btnUpCompany });
            cmAddNewCom.Name = "contextMenuStrip1";
            cmAddNewCom.ShowImageMargin = false;
            cmAddNewCom.Size = new System.Drawing.Size(156, 48);
            // 
            // btnAddCompany
            // 
            btnAddCompany.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            btnAddCompany.Name = "btnAddCompany";
            btnAddCompany.Size = new System.Drawing.Size(155, 22);
            btnAddCompany.Text = "Add New Company";
            btnAddCompany.Click += new System.EventHandler(this.btnAddCompany_Click);
            // 
            // btnUpCompany
            // 
            btnUpCompany.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            btnUpCompany.Name = "btnUpCompany";
            btnUpCompany.Size = new System.Drawing.Size(155, 22);
            btnUpCompany.Text = "Update";
            btnUpCompany.Click += new System.EventHandler(this.btnUpCompany_Click);
            // 
            // cmAddProduct
            // 
            cmAddProduct.ImageScalingSize = new System.Drawing.Size(10, 10);
            cmAddProduct.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { cmNewPrd });
            cmAddProduct.Name = "contextMenuStrip1";
            cmAddProduct.ShowImageMargin = false;
            cmAddProduct.Size = new System.Drawing.Size(148, 26);
            // 
            // cmNewPrd
            // 
            cmNewPrd.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            cmNewPrd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            cmNewPrd.Name = "cmNewPrd";
            cmNewPrd.Size = new System.Drawing.Size(147, 22);
            cmNewPrd.Text = "Add New Product";
            cmNewPrd.Click += new System.EventHandler(this.cmNewPrd_Click);
            // 
            // PanelCompany
            // 
            PanelCompany.CanvasColor = System.Drawing.SystemColors.Control;
            PanelCompany.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            PanelCompany.Controls.Add(txtCompany);
            PanelCompany.Controls.Add(btn_CancelComp);
            PanelCompany.Controls.Add(btnSaveCompany);
            PanelCompany.Location = new System.Drawing.Point(367, 149);
            PanelCompany.Name = "PanelCompany";
            PanelCompany.Size = new System.Drawing.Size(301, 28);
            // 
            // 
            // 
            PanelCompany.Style.Alignment = System.Drawing.StringAlignment.Center;
            PanelCompany.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            PanelCompany.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            PanelCompany.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            PanelCompany.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            PanelCompany.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            PanelCompany.Style.GradientAngle = 90;
            PanelCompany.TabIndex = 213;
            PanelCompany.Visible = false;
            // 
            // txtCompany
            // 
            // 
            // 
            // 
            txtCompany.Border.Class = "TextBoxBorder";
            txtCompany.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtCompany.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtCompany.ContextMenuStrip = cmAddNewCom;
            txtCompany.Location = new System.Drawing.Point(6, 4);
            txtCompany.Name = "txtCompany";
            txtCompany.Size = new System.Drawing.Size(161, 20);
            txtCompany.TabIndex = 33;
            txtCompany.WatermarkText = "Manufacture Name";
            txtCompany.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCompany_KeyPress);
            // 
            // btn_CancelComp
            // 
            btn_CancelComp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn_CancelComp.CallBasePaintBackground = true;
            btn_CancelComp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn_CancelComp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            btn_CancelComp.Location = new System.Drawing.Point(239, 5);
            btn_CancelComp.Name = "btn_CancelComp";
            btn_CancelComp.Size = new System.Drawing.Size(56, 19);
            btn_CancelComp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btn_CancelComp.TabIndex = 78;
            btn_CancelComp.Text = "&Cancel";
            btn_CancelComp.Click += new System.EventHandler(this.btn_CancelComp_Click);
            // 
            // btnSaveCompany
            // 
            btnSaveCompany.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnSaveCompany.CallBasePaintBackground = true;
            btnSaveCompany.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnSaveCompany.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnSaveCompany.Location = new System.Drawing.Point(176, 5);
            btnSaveCompany.Name = "btnSaveCompany";
            btnSaveCompany.Size = new System.Drawing.Size(61, 19);
            btnSaveCompany.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnSaveCompany.TabIndex = 77;
            btnSaveCompany.Text = "&Save&&Exit";
            btnSaveCompany.Click += new System.EventHandler(this.btnSaveCompany_Click);
            // 
            // command1
            // 
            command1.Name = "command1";
            // 
            // panelReturnPur
            // 
            panelReturnPur.CanvasColor = System.Drawing.SystemColors.GradientInactiveCaption;
            panelReturnPur.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelReturnPur.Controls.Add(panelClStBatch);
            panelReturnPur.Controls.Add(PanelBatchInfo);
            panelReturnPur.Controls.Add(DGV_PurRet);
            panelReturnPur.Controls.Add(PanelBarcdWPR);
            panelReturnPur.Location = new System.Drawing.Point(13, 130);
            panelReturnPur.Name = "panelReturnPur";
            panelReturnPur.Size = new System.Drawing.Size(779, 291);
            // 
            // 
            // 
            panelReturnPur.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelReturnPur.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelReturnPur.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelReturnPur.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelReturnPur.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelReturnPur.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelReturnPur.Style.GradientAngle = 90;
            panelReturnPur.TabIndex = 216;
            panelReturnPur.Visible = false;
            // 
            // panelClStBatch
            // 
            panelClStBatch.CanvasColor = System.Drawing.SystemColors.Control;
            panelClStBatch.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelClStBatch.Controls.Add(chkltBatch);
            panelClStBatch.Controls.Add(panelEx13);
            panelClStBatch.Location = new System.Drawing.Point(3, 24);
            panelClStBatch.Name = "panelClStBatch";
            panelClStBatch.Size = new System.Drawing.Size(206, 76);
            // 
            // 
            // 
            panelClStBatch.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelClStBatch.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelClStBatch.Style.BackColor2.Color = System.Drawing.Color.White;
            panelClStBatch.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelClStBatch.Style.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            panelClStBatch.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelClStBatch.Style.GradientAngle = 90;
            panelClStBatch.TabIndex = 229;
            panelClStBatch.Text = "panelClStBatch";
            panelClStBatch.Visible = false;
            // 
            // chkltBatch
            // 
            chkltBatch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            chkltBatch.Dock = System.Windows.Forms.DockStyle.Fill;
            chkltBatch.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkltBatch.FormattingEnabled = true;
            chkltBatch.Items.AddRange(new object[] { "Batch No", "Expry", "MRP", "Purchase Rate", "Sale Rate", "Transfer Rate", "Rate1", "Rate2", "Sch. Qty", "Sch. Free", "Clstk" });
            chkltBatch.Location = new System.Drawing.Point(0, 23);
            chkltBatch.Name = "chkltBatch";
            chkltBatch.Size = new System.Drawing.Size(206, 53);
            chkltBatch.TabIndex = 83;
            chkltBatch.Visible = false;
            // 
            // panelEx13
            // 
            panelEx13.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx13.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx13.Controls.Add(btnCls);
            panelEx13.Dock = System.Windows.Forms.DockStyle.Top;
            panelEx13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            panelEx13.Location = new System.Drawing.Point(0, 0);
            panelEx13.Name = "panelEx13";
            panelEx13.Size = new System.Drawing.Size(206, 23);
            // 
            // 
            // 
            panelEx13.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx13.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx13.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx13.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx13.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx13.Style.GradientAngle = 90;
            panelEx13.TabIndex = 84;
            panelEx13.Text = "Columns Setting";
            // 
            // btnCls
            // 
            btnCls.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnCls.CallBasePaintBackground = true;
            btnCls.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnCls.Dock = System.Windows.Forms.DockStyle.Right;
            btnCls.Location = new System.Drawing.Point(178, 0);
            btnCls.Name = "btnCls";
            btnCls.Size = new System.Drawing.Size(28, 23);
            btnCls.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnCls.TabIndex = 0;
            btnCls.Text = "X";
            // 
            // PanelBatchInfo
            // 
            PanelBatchInfo.CanvasColor = System.Drawing.SystemColors.Control;
            PanelBatchInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            PanelBatchInfo.Controls.Add(DgvBatchinfo);
            PanelBatchInfo.Controls.Add(txtBarcode);
            PanelBatchInfo.Dock = System.Windows.Forms.DockStyle.Right;
            PanelBatchInfo.Location = new System.Drawing.Point(455, 0);
            PanelBatchInfo.Name = "PanelBatchInfo";
            PanelBatchInfo.Size = new System.Drawing.Size(324, 269);
            // 
            // 
            // 
            PanelBatchInfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            PanelBatchInfo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            PanelBatchInfo.Style.BackColor2.Color = System.Drawing.Color.White;
            PanelBatchInfo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            PanelBatchInfo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            PanelBatchInfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            PanelBatchInfo.Style.GradientAngle = 90;
            PanelBatchInfo.TabIndex = 205;
            PanelBatchInfo.Text = "panelEx1";
            PanelBatchInfo.Visible = false;
            PanelBatchInfo.VisibleChanged += new System.EventHandler(this.PanelBatchInfo_VisibleChanged);
            // 
            // DgvBatchinfo
            // 
            DgvBatchinfo.AllowUserToAddRows = false;
            DgvBatchinfo.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            DgvBatchinfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            DgvBatchinfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            DgvBatchinfo.DefaultCellStyle = dataGridViewCellStyle5;
            DgvBatchinfo.Dock = System.Windows.Forms.DockStyle.Fill;
            DgvBatchinfo.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            DgvBatchinfo.Location = new System.Drawing.Point(0, 20);
            DgvBatchinfo.Name = "DgvBatchinfo";
            DgvBatchinfo.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            DgvBatchinfo.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            DgvBatchinfo.RowHeadersVisible = false;
            DgvBatchinfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            DgvBatchinfo.Size = new System.Drawing.Size(324, 249);
            DgvBatchinfo.TabIndex = 204;
            // 
            // txtBarcode
            // 
            // 
            // 
            // 
            txtBarcode.Border.Class = "TextBoxBorder";
            txtBarcode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtBarcode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtBarcode.Dock = System.Windows.Forms.DockStyle.Top;
            txtBarcode.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            txtBarcode.FocusHighlightEnabled = true;
            txtBarcode.Location = new System.Drawing.Point(0, 0);
            txtBarcode.Name = "txtBarcode";
            txtBarcode.Size = new System.Drawing.Size(324, 20);
            txtBarcode.TabIndex = 0;
            txtBarcode.WatermarkText = "Barcode";
            txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown);
            txtBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarcode_KeyPress);
            // 
            // DGV_PurRet
            // 
            DGV_PurRet.AllowUserToAddRows = false;
            DGV_PurRet.AllowUserToOrderColumns = true;
            DGV_PurRet.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            DGV_PurRet.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.NullValue = null;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            DGV_PurRet.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            DGV_PurRet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DGV_PurRet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { ColumnSysprd1, ColumnSlNo1, ColumnPrdName1, ColPrdPack1, ColumnPrdCode1, ColumnType1, ColumnSize1, ColBarcode1, ColumnMark1, ColumnMRP1, ColumnPRate1, ColumnReRate1, ColumnStkRate1, ColumnTrRate1, ColumnRate11, ColumnRate21, ColumnRate4, ColumnQnty1, ColumnFree1, colShq, colShF, ColumnDiscp1, ColumnSDisc1, ColumnDiscAmt1, ColumnTaxType1, ColumnNetAmt1, ColumnTaxAmt1, ColumnNB1, ColumnInvdt1, ColumnInvno1, ColumnParty1, ColumnTotal1, ColumnTaxid1, ColumnBatchId1, ColumnSysno1, ColumnId1, ColPSys1, ColSType1, ColSlRtOn1, ColStkRtOn1, ColTrnRtOn1, ColRt1RtOn1, ColRt2RtOn1, ColSlRt1, ColStkRt1, ColTrnRt1, ColRt1Rt1, ColRt2Rt1, ColTxOnRt1, ColTxBfDis1, ColTxOnQty1, ColTxRt1, ColTxAftDis1, ColumnFn_sysid1, ColUnit1 });
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            DGV_PurRet.DefaultCellStyle = dataGridViewCellStyle12;
            DGV_PurRet.Dock = System.Windows.Forms.DockStyle.Fill;
            DGV_PurRet.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            DGV_PurRet.Location = new System.Drawing.Point(0, 0);
            DGV_PurRet.Name = "DGV_PurRet";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            DGV_PurRet.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            DGV_PurRet.RowHeadersVisible = false;
            DGV_PurRet.Size = new System.Drawing.Size(779, 269);
            DGV_PurRet.TabIndex = 7;
            DGV_PurRet.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_PurRet_CellEndEdit);
            DGV_PurRet.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_PurRet_RowEnter);
            DGV_PurRet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGV_PurRet_KeyPress);
            // 
            // ColumnSysprd1
            // 
            ColumnSysprd1.FillWeight = 20F;
            ColumnSysprd1.HeaderText = "sysprd";
            ColumnSysprd1.Name = "ColumnSysprd1";
            ColumnSysprd1.ReadOnly = true;
            ColumnSysprd1.Visible = false;
            // 
            // ColumnSlNo1
            // 
            ColumnSlNo1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColumnSlNo1.DefaultCellStyle = dataGridViewCellStyle8;
            ColumnSlNo1.FillWeight = 20F;
            ColumnSlNo1.HeaderText = "Sl.No";
            ColumnSlNo1.Name = "ColumnSlNo1";
            ColumnSlNo1.ReadOnly = true;
            ColumnSlNo1.Width = 39;
            // 
            // ColumnPrdName1
            // 
            ColumnPrdName1.FillWeight = 45.15755F;
            ColumnPrdName1.HeaderText = "Product Name";
            ColumnPrdName1.Name = "ColumnPrdName1";
            ColumnPrdName1.ReadOnly = true;
            // 
            // ColPrdPack1
            // 
            ColPrdPack1.FillWeight = 18.05203F;
            ColPrdPack1.HeaderText = "Pack";
            ColPrdPack1.Name = "ColPrdPack1";
            ColPrdPack1.ReadOnly = true;
            ColPrdPack1.Visible = false;
            // 
            // ColumnPrdCode1
            // 
            ColumnPrdCode1.FillWeight = 40F;
            ColumnPrdCode1.HeaderText = "Product.Code";
            ColumnPrdCode1.Name = "ColumnPrdCode1";
            ColumnPrdCode1.ReadOnly = true;
            ColumnPrdCode1.Visible = false;
            // 
            // ColumnType1
            // 
            ColumnType1.DataPropertyName = "type";
            ColumnType1.FillWeight = 18.05203F;
            ColumnType1.HeaderText = "Type";
            ColumnType1.MaxInputLength = 50;
            ColumnType1.Name = "ColumnType1";
            ColumnType1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            ColumnType1.Visible = false;
            // 
            // ColumnSize1
            // 
            ColumnSize1.FillWeight = 40F;
            ColumnSize1.HeaderText = "Size";
            ColumnSize1.Name = "ColumnSize1";
            ColumnSize1.Visible = false;
            // 
            // ColBarcode1
            // 
            ColBarcode1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            ColBarcode1.FillWeight = 60F;
            ColBarcode1.HeaderText = "Barcode";
            ColBarcode1.Name = "ColBarcode1";
            ColBarcode1.Width = 60;
            // 
            // ColumnMark1
            // 
            ColumnMark1.FillWeight = 5F;
            ColumnMark1.HeaderText = "Mark";
            ColumnMark1.Name = "ColumnMark1";
            ColumnMark1.Visible = false;
            // 
            // ColumnMRP1
            // 
            // 
            // 
            // 
            ColumnMRP1.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            ColumnMRP1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            ColumnMRP1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ColumnMRP1.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColumnMRP1.DefaultCellStyle = dataGridViewCellStyle9;
            ColumnMRP1.DisplayFormat = "#####,###.00";
            ColumnMRP1.FillWeight = 12.71135F;
            ColumnMRP1.HeaderText = "MRP";
            ColumnMRP1.Increment = 1D;
            ColumnMRP1.MaxValue = 99999999D;
            ColumnMRP1.MinValue = 0D;
            ColumnMRP1.Name = "ColumnMRP1";
            ColumnMRP1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColumnPRate1
            // 
            // 
            // 
            // 
            ColumnPRate1.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            ColumnPRate1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            ColumnPRate1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ColumnPRate1.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColumnPRate1.DefaultCellStyle = dataGridViewCellStyle10;
            ColumnPRate1.DisplayFormat = "#####,###.00";
            ColumnPRate1.FillWeight = 12.71135F;
            ColumnPRate1.HeaderText = "Pur Rate";
            ColumnPRate1.Increment = 1D;
            ColumnPRate1.MaxValue = 99999999D;
            ColumnPRate1.MinValue = 0D;
            ColumnPRate1.Name = "ColumnPRate1";
            ColumnPRate1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColumnReRate1
            // 
            // 
            // 
            // 
            ColumnReRate1.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            ColumnReRate1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            ColumnReRate1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ColumnReRate1.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColumnReRate1.DefaultCellStyle = dataGridViewCellStyle11;
            ColumnReRate1.DisplayFormat = "#####,###.00";
            ColumnReRate1.FillWeight = 28.16603F;
            ColumnReRate1.HeaderText = "S Rate";
            ColumnReRate1.Increment = 1D;
            ColumnReRate1.MaxValue = 99999999D;
            ColumnReRate1.MinValue = 0D;
            ColumnReRate1.Name = "ColumnReRate1";
            ColumnReRate1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            ColumnReRate1.Visible = false;
            // 
            // ColumnStkRate1
            // 
            // 
            // 
            // 
            ColumnStkRate1.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            ColumnStkRate1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            ColumnStkRate1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ColumnStkRate1.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColumnStkRate1.DefaultCellStyle = dataGridViewCellStyle14;
            ColumnStkRate1.DisplayFormat = "#####,###.00";
            ColumnStkRate1.FillWeight = 28.16603F;
            ColumnStkRate1.HeaderText = "Stock.Rate";
            ColumnStkRate1.Increment = 1D;
            ColumnStkRate1.MaxValue = 99999999D;
            ColumnStkRate1.MinValue = 0D;
            ColumnStkRate1.Name = "ColumnStkRate1";
            ColumnStkRate1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            ColumnStkRate1.Visible = false;
            // 
            // ColumnTrRate1
            // 
            // 
            // 
            // 
            ColumnTrRate1.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            ColumnTrRate1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            ColumnTrRate1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ColumnTrRate1.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColumnTrRate1.DefaultCellStyle = dataGridViewCellStyle15;
            ColumnTrRate1.DisplayFormat = "#####,###.00";
            ColumnTrRate1.FillWeight = 28.16603F;
            ColumnTrRate1.HeaderText = "Transfer.Rate";
            ColumnTrRate1.Increment = 1D;
            ColumnTrRate1.MaxValue = 99999999D;
            ColumnTrRate1.MinValue = 0D;
            ColumnTrRate1.Name = "ColumnTrRate1";
            ColumnTrRate1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            ColumnTrRate1.Visible = false;
            // 
            // ColumnRate11
            // 
            // 
            // 
            // 
            ColumnRate11.BackgroundStyle.Class = "DataGridViewNumericBorder";
            ColumnRate11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColumnRate11.DefaultCellStyle = dataGridViewCellStyle16;
            ColumnRate11.DisplayFormat = "#####,###.00";
            ColumnRate11.FillWeight = 30F;
            ColumnRate11.HeaderText = "Rate1";
            ColumnRate11.Increment = 1D;
            ColumnRate11.MaxValue = 99999999D;
            ColumnRate11.MinValue = 0D;
            ColumnRate11.Name = "ColumnRate11";
            ColumnRate11.Visible = false;
            // 
            // ColumnRate21
            // 
            // 
            // 
            // 
            ColumnRate21.BackgroundStyle.Class = "DataGridViewNumericBorder";
            ColumnRate21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColumnRate21.DefaultCellStyle = dataGridViewCellStyle17;
            ColumnRate21.DisplayFormat = "#####,###.00";
            ColumnRate21.FillWeight = 30F;
            ColumnRate21.HeaderText = "Rate2";
            ColumnRate21.Increment = 1D;
            ColumnRate21.MaxValue = 99999999D;
            ColumnRate21.MinValue = 0D;
            ColumnRate21.Name = "ColumnRate21";
            ColumnRate21.Visible = false;
            // 
            // ColumnRate4
            // 
            // 
            // 
            // 
            ColumnRate4.BackgroundStyle.Class = "DataGridViewNumericBorder";
            ColumnRate4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ColumnRate4.HeaderText = "Rate3";
            ColumnRate4.Increment = 1D;
            ColumnRate4.Name = "ColumnRate4";
            // 
            // ColumnQnty1
            // 
            // 
            // 
            // 
            ColumnQnty1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            ColumnQnty1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColumnQnty1.DefaultCellStyle = dataGridViewCellStyle18;
            ColumnQnty1.DisplayFormat = "#####,###.00000";
            ColumnQnty1.FillWeight = 9.026015F;
            ColumnQnty1.HeaderText = "Qnty";
            ColumnQnty1.Increment = 1D;
            ColumnQnty1.MaxValue = 99999999D;
            ColumnQnty1.MinValue = 0D;
            ColumnQnty1.Name = "ColumnQnty1";
            ColumnQnty1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColumnFree1
            // 
            // 
            // 
            // 
            ColumnFree1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            ColumnFree1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColumnFree1.DefaultCellStyle = dataGridViewCellStyle19;
            ColumnFree1.DisplayFormat = "#####,###.00000";
            ColumnFree1.FillWeight = 20F;
            ColumnFree1.HeaderText = "Free";
            ColumnFree1.Increment = 1D;
            ColumnFree1.MaxValue = 99999999D;
            ColumnFree1.MinValue = 0D;
            ColumnFree1.Name = "ColumnFree1";
            ColumnFree1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            ColumnFree1.Visible = false;
            // 
            // colShq
            // 
            // 
            // 
            // 
            colShq.BackgroundStyle.Class = "DataGridViewNumericBorder";
            colShq.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            colShq.HeaderText = "Sh.Q";
            colShq.Increment = 1D;
            colShq.Name = "colShq";
            // 
            // colShF
            // 
            // 
            // 
            // 
            colShF.BackgroundStyle.Class = "DataGridViewNumericBorder";
            colShF.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            colShF.HeaderText = "Sh.F";
            colShF.Increment = 1D;
            colShF.Name = "colShF";
            // 
            // ColumnDiscp1
            // 
            // 
            // 
            // 
            ColumnDiscp1.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            ColumnDiscp1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            ColumnDiscp1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ColumnDiscp1.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColumnDiscp1.DefaultCellStyle = dataGridViewCellStyle20;
            ColumnDiscp1.DisplayFormat = "##.00";
            ColumnDiscp1.FillWeight = 12.71135F;
        }

#endregion
    }
}
