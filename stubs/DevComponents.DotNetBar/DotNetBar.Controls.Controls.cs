// Stand-in for the DevComponents DotNetBar control library (a commercial library that no registry
// serves): namespace DevComponents.DotNetBar.Controls. Each control is the Windows Forms control it
// extends (TextBoxX a TextBox, ComboBoxEx a ComboBox, DataGridViewX a DataGridView, ...) with the
// members the program's code calls; the grid column types are the matching Windows Forms columns.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.Editors;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>A text box with a watermark hint, focus highlight and custom buttons.</summary>
    public class TextBoxX : TextBox
    {
        private readonly InputButtons _buttons;
        private readonly Watermark _watermark;
        private Color _normalBack;
        private bool _highlighted;

        public TextBoxX()
        {
            _buttons = new InputButtons(this, 0);
            _buttons.Add(ButtonCustom, () => ButtonCustomClick?.Invoke(this, EventArgs.Empty));
            _buttons.Add(ButtonCustom2, () => ButtonCustom2Click?.Invoke(this, EventArgs.Empty));
            _watermark = new Watermark(this);
        }

        public ElementStyle Border { get; } = new ElementStyle();
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonCustom { get; } = new InputButtonSettings();
        public InputButtonSettings ButtonCustom2 { get; } = new InputButtonSettings();
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public Color FocusHighlightColor { get; set; } = Color.FromArgb(255, 255, 208);
        public bool FocusHighlightEnabled { get; set; }
        public string WatermarkText { get { return _watermark.Text; } set { _watermark.Text = value; } }
        public Color WatermarkColor { get { return _watermark.Color; } set { _watermark.Color = value; } }
        public Font WatermarkFont { get { return _watermark.Font; } set { _watermark.Font = value; } }
        public bool WatermarkEnabled { get { return _watermark.Enabled; } set { _watermark.Enabled = value; } }
        public eWatermarkBehavior WatermarkBehavior { get { return _watermark.Behavior; } set { _watermark.Behavior = value; } }

        public event EventHandler ButtonCustomClick;
        public event EventHandler ButtonCustom2Click;

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (FocusHighlightEnabled && !_highlighted) { _normalBack = BackColor; BackColor = FocusHighlightColor; _highlighted = true; }
        }

        protected override void OnLeave(EventArgs e)
        {
            if (_highlighted) { BackColor = _normalBack; _highlighted = false; }
            base.OnLeave(e);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (_buttons.ProcessKey(keyData)) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    /// <summary>A combo box; items are drawn by the box itself when the form asks for owner drawing.</summary>
    public class ComboBoxEx : ComboBox
    {
        private readonly Watermark _watermark;
        private Color _normalBack;
        private bool _highlighted;

        public ComboBoxEx()
        {
            // The hint leaves the drop-down button free.
            _watermark = new Watermark(this) { RightInset = SystemInformation.VerticalScrollBarWidth + 2 };
        }

        public eDotNetBarStyle Style { get; set; }
        public Color DisabledBackColor { get; set; } = Color.Empty;
        public Color DisabledForeColor { get; set; } = Color.Empty;
        public Color FocusHighlightColor { get; set; } = Color.FromArgb(255, 255, 208);
        public bool FocusHighlightEnabled { get; set; }
        public string WatermarkText { get { return _watermark.Text; } set { _watermark.Text = value; } }
        public Color WatermarkColor { get { return _watermark.Color; } set { _watermark.Color = value; } }
        public Font WatermarkFont { get { return _watermark.Font; } set { _watermark.Font = value; } }
        public bool WatermarkEnabled { get { return _watermark.Enabled; } set { _watermark.Enabled = value; } }
        public eWatermarkBehavior WatermarkBehavior { get { return _watermark.Behavior; } set { _watermark.Behavior = value; } }

        /// <summary>
        /// Selects the item whose ValueMember value is the given one. As in Windows Forms, a bound list that searches (a
        /// DataView) finds it, reading the value as its column's type ("3" finds the id 3); Mono's ComboBox compares the
        /// two with Equals, so an id given as text selected nothing.
        /// </summary>
        public new object SelectedValue
        {
            get { return base.SelectedValue; }
            set
            {
                var list = DataManager == null || value == null ? null : DataManager.List as IBindingList;
                PropertyDescriptor member = list != null && list.SupportsSearching ? DataManager.GetItemProperties().Find(ValueMember, true) : null;
                if (member != null) SelectedIndex = list.Find(member, value);
                else base.SelectedValue = value;
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            if (e.Index < 0 || e.Index >= Items.Count) return;
            e.DrawBackground();
            TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font ?? Font, e.Bounds,
                (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.NoPrefix);
            e.DrawFocusRectangle();
        }

        /// <summary>F4 opens or closes the list, as Windows' combo box does (Mono's opens it on Alt+Down alone).</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && e.KeyCode == Keys.F4 && !e.Alt && DropDownStyle != ComboBoxStyle.Simple) DroppedDown = !DroppedDown;
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (FocusHighlightEnabled && !_highlighted) { _normalBack = BackColor; BackColor = FocusHighlightColor; _highlighted = true; }
        }

        protected override void OnLeave(EventArgs e)
        {
            if (_highlighted) { BackColor = _normalBack; _highlighted = false; }
            base.OnLeave(e);
        }
    }

    /// <summary>A data grid view.</summary>
    public class DataGridViewX : DataGridView
    {
        public bool SelectAllSignVisible { get; set; } = true;
        public bool PaintEnhancedSelection { get; set; } = true;

        public void BeginInit() { ((ISupportInitialize)this).BeginInit(); }
        public void EndInit() { ((ISupportInitialize)this).EndInit(); }

        /// <summary>The columns, found by name without regard to case as Windows Forms finds them (Mono's lookup minds case).</summary>
        public new NamedColumnCollection Columns { get { return (NamedColumnCollection)base.Columns; } }

        protected override DataGridViewColumnCollection CreateColumnsInstance() { return new NamedColumnCollection(this); }

        /// <summary>A check box column's cells keep its TrueValue/FalseValue as their value (see <see cref="ValueCheckBoxCell"/>).</summary>
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            var t = e.Column.CellTemplate as DataGridViewCheckBoxCell;
            if (t != null && t.GetType() == typeof(DataGridViewCheckBoxCell))
                e.Column.CellTemplate = new ValueCheckBoxCell { TrueValue = t.TrueValue, FalseValue = t.FalseValue, IndeterminateValue = t.IndeterminateValue, ThreeState = t.ThreeState, Style = t.Style, ValueType = t.ValueType };
            SameValueTextCells(e.Column);
            KeepMinimumWidth(e.Column);
            base.OnColumnAdded(e);
        }

        /// <summary>
        /// A column's width set below its minimum width takes the minimum, and a minimum set above its width widens it, as in
        /// Windows Forms (Mono's column throws "Width is less than MinimumWidth": Invoice Entry's column layout threw on a
        /// width of 20 for a column of minimum 43). The minimum is kept here and Mono's column is left at the lowest it allows.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<DataGridViewColumn, int> minimumWidths = new System.Collections.Generic.Dictionary<DataGridViewColumn, int>();

        private void KeepMinimumWidth(DataGridViewColumn column)
        {
            if (column.MinimumWidth <= 2) return;
            minimumWidths[column] = column.MinimumWidth;
            column.MinimumWidth = 2;
            if (column.Width < minimumWidths[column]) column.Width = minimumWidths[column];
        }

        protected override void OnColumnMinimumWidthChanged(DataGridViewColumnEventArgs e)
        {
            KeepMinimumWidth(e.Column);
            base.OnColumnMinimumWidthChanged(e);
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            int minimum;
            if (minimumWidths.TryGetValue(e.Column, out minimum) && e.Column.Width < minimum) e.Column.Width = minimum;
            else base.OnColumnWidthChanged(e);
        }

        protected override void OnColumnRemoved(DataGridViewColumnEventArgs e)
        {
            minimumWidths.Remove(e.Column);
            base.OnColumnRemoved(e);
        }

        /// <summary>A text column's cells take a value equal to the one they hold as Windows Forms does (see <see cref="SameValueTextBoxCell"/>).</summary>
        private static void SameValueTextCells(DataGridViewColumn column)
        {
            var t = column.CellTemplate as DataGridViewTextBoxCell;
            if (t != null && t.GetType() == typeof(DataGridViewTextBoxCell))
                column.CellTemplate = new SameValueTextBoxCell { MaxInputLength = t.MaxInputLength };
        }

        /// <summary>
        /// The grid that no longer offers its new line, however AllowUserToAddRows was set, has no new line being edited,
        /// as in Windows Forms (Mono's grid, turned off while the current cell stood on the new line, cancels the line's
        /// editing only once the line is gone, so it still notes the line as edited and never offers one again).
        /// </summary>
        protected override void OnAllowUserToAddRowsChanged(EventArgs e)
        {
            if (!AllowUserToAddRows && monoNewRowEditing != null) monoNewRowEditing.SetValue(this, false);
            newLineOffered |= AllowUserToAddRows;
            base.OnAllowUserToAddRowsChanged(e);
        }

        /// <summary>
        /// The grid made read-only or editable leaves no column or row read-only of its own, as Windows Forms does (it clears
        /// their ReadOnly as the grid turns read-only and ignores one set while it is; Mono keeps them, so the columns a
        /// designer set read-only after the grid stayed so when the grid was made editable).
        /// </summary>
        protected override void OnReadOnlyChanged(EventArgs e)
        {
            foreach (DataGridViewColumn c in base.Columns) c.ReadOnly = false;
            foreach (DataGridViewRow r in Rows) r.ReadOnly = false;
            base.OnReadOnlyChanged(e);
        }

        /// <summary>
        /// A grid with no room to show a row (the screens' hidden suggestion grids) takes a current cell below its first
        /// row as Windows Forms does (Mono scrolls to the cell from the row above the first shown one, row -1 when none is
        /// shown, and threw: Down in Barcode Adjustment's barcode box). It scrolls from row 0 instead.
        /// </summary>
        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            if (rowIndex > 0 && monoFirstRowIndex != null && DisplayedRowCount(false) == 0 && (int)monoFirstRowIndex.GetValue(this) == 0) monoFirstRowIndex.SetValue(this, 1);
            return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
        }

        private static readonly System.Reflection.FieldInfo monoFirstRowIndex = typeof(DataGridView).GetField("first_row_index", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

        // Mono's grid keeps the line being typed as its new line until the line's edit ends; these are its own members.
        private static readonly System.Reflection.FieldInfo monoEditingRow = typeof(DataGridView).GetField("editing_row", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        private static readonly System.Reflection.FieldInfo monoNewRowEditing = typeof(DataGridView).GetField("new_row_editing", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        private static readonly System.Reflection.MethodInfo monoPrepareEditingRow = typeof(DataGridView).GetMethod("PrepareEditingRow", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            base.OnEditingControlShowing(e);
            e.Control.TextChanged -= EditingTextChanged;
            e.Control.TextChanged += EditingTextChanged;
            // A list cell's choice (Mono's list raises no TextChanged for it).
            ComboBox list = e.Control as ComboBox;
            if (list != null)
            {
                list.SelectedIndexChanged -= EditingTextChanged;
                list.SelectedIndexChanged += EditingTextChanged;
            }
        }

        /// <summary>
        /// Typing in the new line (or choosing in a list cell's editor) makes it a line of its own, below which the grid offers a fresh new line, as Windows
        /// Forms does at the first keystroke (Mono's grid does so only once the line's edit has ended, after CellEndEdit,
        /// so that a handler turning AllowUserToAddRows off there removed the typed line). A bound grid's new line is a
        /// row of its list already (Mono's grid adds it to the list as the line is entered).
        /// </summary>
        private void EditingTextChanged(object sender, EventArgs e)
        {
            DataGridViewCell cell = CurrentCell;
            if (cell == null || DataSource != null || !IsCurrentCellInEditMode || sender != EditingControl || cell.RowIndex != NewRowIndex || monoEditingRow == null || monoNewRowEditing == null || monoPrepareEditingRow == null
                || string.Equals(((Control)sender).Text, Convert.ToString(cell.FormattedValue))) return;
            monoNewRowEditing.SetValue(this, false);
            monoEditingRow.SetValue(this, null);
            monoPrepareEditingRow.Invoke(this, new object[] { true, false });
        }

        private bool movedToNewRow, newLineOffered;
        private Control handlerFocus;

        /// <summary>
        /// A list cell's edit begins with the grid's BindingContext made, as Windows Forms has it: Mono's list cell asks for
        /// it as its editor starts, and a BindingContext made then rebinds the grid, which ends the edit being begun (the
        /// Scheme screen's first key in its Type cell ran CellEndEdit, which took the new line away, and threw). Made before the
        /// edit, the rebinding takes the current cell away, which is given back.
        /// </summary>
        public override bool BeginEdit(bool selectAll)
        {
            Point cell = CurrentCellAddress;
            if (CurrentCell is DataGridViewComboBoxCell && BindingContext != null && CurrentCell == null && cell.Y < Rows.Count)
                CurrentCell = Rows[cell.Y].Cells[cell.X];
            return base.BeginEdit(selectAll);
        }

        /// <summary>
        /// Notes a CellEndEdit handler's move from a line onto the new line, and the control it focused (see ProcessDataGridViewKey).
        /// Mono's EndEdit takes the editor away before the handlers run, which leaves the focus with no control and the form's
        /// ActiveControl as it was, so the control a handler focuses may be that ActiveControl already (the POS screens' scan box).
        /// </summary>
        protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            Form form = FindForm();
            Control before = form != null ? form.ActiveControl : null;
            bool hadFocus = before != null && before.ContainsFocus;
            base.OnCellEndEdit(e);
            movedToNewRow = CurrentCell != null && CurrentCell.RowIndex == NewRowIndex && e.RowIndex != NewRowIndex;
            Control after = form != null ? form.ActiveControl : null;
            handlerFocus = after != null && (after != before || !hadFocus && after.ContainsFocus) && after != this && !Contains(after) ? after : null;
        }

        /// <summary>
        /// Enter in a cell being edited ends the edit before it moves on; where the CellEndEdit handlers have moved the
        /// current cell themselves, the key is done, but where they offered the new line below the line and moved along the
        /// line, Enter goes down to the new line as it does for a cell not in edit (Invoice Entry's Total clicked and Enter
        /// left the cursor on the line's own Product cell, and the next product typed replaced the line). (Mono's grid moves
        /// down first and ends the edit during the move, so a handler that moved the current cell, or took away the line
        /// below, left the grid on a line no longer there.)
        /// Right, Left, Tab, Shift+Tab, Home and End go along the line in display order over the visible columns (see
        /// <see cref="MoveAlongLine"/>).
        /// A CellEndEdit handler that moved the current cell from a line onto the new line leaves it the new line, as in
        /// Windows Forms (Mono's EndEdit makes the line the current cell stands on a line of its own once the handlers are
        /// done, so the Scheme screen's Enter on a line's last cell gave an empty line, saved as a scheme line of no product).
        /// </summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter && IsCurrentCellInEditMode)
            {
                DataGridViewCell cell = CurrentCell;
                int row = cell.RowIndex;
                newLineOffered = false;
                movedToNewRow = false;
                handlerFocus = null;
                bool ended = EndEdit();
                if (movedToNewRow && CurrentCell != null && CurrentCell.RowIndex == NewRowIndex && NewRowIndex > 0)
                {
                    // Mono made the new line the handlers moved to a line of its own: it stays the new line.
                    int column = CurrentCell.ColumnIndex;
                    Rows.RemoveAt(NewRowIndex - 1);
                    CurrentCell = Rows[NewRowIndex].Cells[column];
                }
                // Mono's EndEdit gives the grid the focus once the handlers are done: the control they focused keeps it.
                if (handlerFocus != null) handlerFocus.Focus();
                bool opened = newLineOffered && NewRowIndex == row + 1 && CurrentCell != null && CurrentCell.RowIndex == row;
                if (!ended || CurrentCell != cell && !opened) return true;
            }
            if (e.KeyData == Keys.Space && CurrentCell is ValueCheckBoxCell)
            {
                ((ValueCheckBoxCell)CurrentCell).Space();
                return true;
            }
            Keys key = e.KeyCode;
            if (CurrentCell != null && !e.Alt && (key == Keys.Tab ? StandardTab == e.Control : !e.Shift && (key == Keys.Right || key == Keys.Left || key == Keys.Home || key == Keys.End)))
                return MoveAlongLine(key, e.Shift, e.Control);
            return base.ProcessDataGridViewKey(e);
        }

        /// <summary>
        /// Right and Left go to the next and the previous visible column in display order, Home and End (Ctrl+Right and
        /// Ctrl+Left) to the first and the last, Ctrl+Home and Ctrl+End to those of the first and the last line; at the line's
        /// end the cell stays. Tab and Shift+Tab go on to the first visible column of the next line (the last of the line
        /// before), and past the grid's last (first) cell leave the key to the form, which moves the focus to the next
        /// control. So Windows Forms moves. Mono's grid takes the column of the next display place and, where that one is
        /// hidden, the next visible one by column index: after Invoice Entry's column layout reset (display order no
        /// longer the index order) Right from Type went back to HSN and Right from Disc% stayed; where no visible column
        /// follows by index it leaves the grid without a current cell (Invoice Entry's Enter after Tab on Total threw on
        /// CurrentRow).
        /// </summary>
        private bool MoveAlongLine(Keys key, bool shift, bool control)
        {
            var shown = new System.Collections.Generic.List<DataGridViewColumn>();
            foreach (DataGridViewColumn c in base.Columns)
                if (c.Visible) shown.Add(c);
            shown.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            DataGridViewCell current = CurrentCell;
            int row = current.RowIndex, at = shown.IndexOf(current.OwningColumn);
            bool back = key == Keys.Tab ? shift : key == Keys.Left || key == Keys.Home;
            if (key == Keys.Tab)
            {
                at += back ? -1 : 1;
                if (at < 0 || at == shown.Count)
                {
                    row = back ? Rows.GetPreviousRow(row, DataGridViewElementStates.Visible) : Rows.GetNextRow(row, DataGridViewElementStates.Visible);
                    if (row < 0) return false;
                    at = back ? shown.Count - 1 : 0;
                }
            }
            else
            {
                at = key == Keys.Home || key == Keys.End || control ? (back ? 0 : shown.Count - 1) : Math.Max(0, Math.Min(shown.Count - 1, at + (back ? -1 : 1)));
                if (control && (key == Keys.Home || key == Keys.End)) row = back ? 0 : Rows.Count - 1;
            }
            if (shown[at] != current.OwningColumn || row != current.RowIndex) CurrentCell = Rows[row].Cells[shown[at].Index];
            return true;
        }

        /// <summary>
        /// A click gives the grid the focus, as in Windows Forms. Mono's grid takes it only while its form holds the focus, and
        /// Mono leaves the focus nowhere once the window or control that had it is closed or hidden (Journal Entry's Find shows
        /// and closes a progress window): a click on a cell of the voucher found gave it to no one, and typing or F2 did nothing.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && !ContainsFocus) Focus();
            base.OnMouseDown(e);
        }

        private bool modalTurn;

        /// <summary>
        /// The grid raises RowPostPaint as Windows Forms does: for the rows a paint's clip meets, and not for a repaint that a
        /// modal dialog brings. Windows disables the windows behind a dialog natively and leaves their forms' Enabled; Mono's
        /// Form.ShowDialog turns the Enabled of every other open form off (and its OnFormClosed back on), and each control on
        /// them repaints for it; Mono's grid raised RowPostPaint for every displayed row on any paint, as for the strip a
        /// closed message box uncovered. POS totals the bill on each painted row, which sets the amount received back to the
        /// bill's total: the 150 typed for a bill of 120 read 120 once "Do You Want to Save ?" was answered No.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            System.Diagnostics.StackFrame[] frames = new System.Diagnostics.StackTrace().GetFrames();
            int i = Array.FindIndex(frames, f => f.GetMethod().DeclaringType == typeof(Control) && f.GetMethod().Name == "set_Enabled");
            System.Reflection.MethodBase turner = i < 0 || i + 1 == frames.Length ? null : frames[i + 1].GetMethod();
            modalTurn = turner != null && turner.DeclaringType == typeof(Form) && (turner.Name == "ShowDialog" || turner.Name == "OnFormClosed");
            base.OnEnabledChanged(e);
            modalTurn = false;
        }

        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            if (!modalTurn && e.ClipBounds.IntersectsWith(e.RowBounds)) base.OnRowPostPaint(e);
        }

        private bool keyBeganEdit, charToEditor;

        /// <summary>
        /// The character of the key that begins a cell's edit goes to the cell's editor alone, as in Windows Forms: the grid
        /// raises no KeyPress for it. Mono's grid hands the character to the editor and raises the grid's KeyPress too, so a
        /// screen whose grid KeyPress searches products on any character (Sales In Loose) took the first digit typed in Qnty
        /// for a search, and its focus on the search box ended the edit: "15" gave quantity 1 and discount 5.
        /// </summary>
        protected override bool ProcessKeyEventArgs(ref Message m)
        {
            const int WM_KEYDOWN = 0x100, WM_CHAR = 0x102;
            bool editing = IsCurrentCellInEditMode;
            charToEditor = m.Msg == WM_CHAR && keyBeganEdit && editing;
            if (m.Msg == WM_KEYDOWN || m.Msg == WM_CHAR) keyBeganEdit = false;
            try
            {
                bool done = base.ProcessKeyEventArgs(ref m);
                if (m.Msg == WM_KEYDOWN) keyBeganEdit = !editing && IsCurrentCellInEditMode;
                return done;
            }
            finally
            {
                charToEditor = false;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!charToEditor) base.OnKeyPress(e);
        }

        private IBindingList boundList;

        /// <summary>
        /// A column added to the bound table after binding gets its grid column, as Windows Forms
        /// adds it (Mono's grid keeps the columns it made at binding).
        /// </summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            if (boundList != null) boundList.ListChanged -= BoundListChanged;
            boundList = DataSource is System.Data.DataTable ? ((System.Data.DataTable)DataSource).DefaultView : DataSource as System.Data.DataView;
            if (boundList != null) boundList.ListChanged += BoundListChanged;
        }

        private void BoundListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.PropertyDescriptorAdded || e.PropertyDescriptor == null || !AutoGenerateColumns) return;
            string name = e.PropertyDescriptor.Name;
            foreach (DataGridViewColumn c in base.Columns)
                if (c.DataPropertyName == name) return;
            DataGridViewColumn col = e.PropertyDescriptor.PropertyType == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
            col.Name = name; col.DataPropertyName = name; col.HeaderText = name;
            base.Columns.Add(col);
        }

        public class NamedColumnCollection : DataGridViewColumnCollection
        {
            public NamedColumnCollection(DataGridView owner) : base(owner) { }

            public new DataGridViewColumn this[string columnName]
            {
                get
                {
                    DataGridViewColumn exact = base[columnName];
                    if (exact != null) return exact;
                    foreach (DataGridViewColumn c in this)
                        if (string.Equals(c.Name, columnName, StringComparison.OrdinalIgnoreCase)) return c;
                    return null;
                }
            }

            public new DataGridViewColumn this[int index] { get { return base[index]; } }
        }
    }

    /// <summary>A panel with a rounded-border look and an optional caption at its top.</summary>
    public class GroupPanel : Panel
    {
        public GroupPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public Color CanvasColor { get; set; } = SystemColors.Control;
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
        public bool DrawTitleBox { get; set; } = true;

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; PerformLayout(); Invalidate(); }
        }

        private int CaptionHeight => string.IsNullOrEmpty(Text) ? 0 : Font.Height + 4;

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                int c = CaptionHeight;
                return new Rectangle(r.X + 1, r.Y + c + 1, Math.Max(0, r.Width - 2), Math.Max(0, r.Height - c - 2));
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Style.PaintBackground(e.Graphics, ClientRectangle);
            Color border = Style.BorderColor.IsEmpty ? ColorScheme.PartColor(Style.BorderColorSchemePart) : Style.BorderColor;
            if (border.IsEmpty) border = SystemColors.ControlDark;
            using (var p = new Pen(border)) e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
            if (CaptionHeight == 0) return;
            Color text = Style.TextColor.IsEmpty ? ColorScheme.PartColor(Style.TextColorSchemePart) : Style.TextColor;
            using (var b = new SolidBrush(text.IsEmpty ? ForeColor : text))
            using (var sf = new StringFormat { Alignment = ElementStyle.ToStringAlignment(Style.TextAlignment), LineAlignment = StringAlignment.Center })
                e.Graphics.DrawString(Text, Font, b, new Rectangle(2, 1, Width - 4, CaptionHeight), sf);
        }
    }

    /// <summary>A check box; CheckValue is "Y" when checked and "N" when not.</summary>
    public class CheckBoxX : CheckBox, BaseItemControl
    {
        public CheckBoxX()
        {
            BackColor = Color.Transparent;
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public object CheckValueChecked { get; set; } = "Y";
        public object CheckValueUnchecked { get; set; } = "N";

        public object CheckValue
        {
            get { return Checked ? CheckValueChecked : CheckValueUnchecked; }
            set { Checked = value != null && Equals(value.ToString(), CheckValueChecked?.ToString()); }
        }

        public event EventHandler CheckValueChanged;

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            CheckValueChanged?.Invoke(this, e);
        }
    }

    /// <summary>A caption label; markup in its text is shown plain.</summary>
    public class ReflectionLabel : LabelX
    {
        public ReflectionLabel()
        {
            TextAlignment = StringAlignment.Center;
        }

        public bool ReflectionEnabled { get; set; } = true;
    }

    /// <summary>An on/off switch: a check box drawn as a button that shows OnText or OffText.</summary>
    public class SwitchButton : CheckBox
    {
        private string _onText = "ON";
        private string _offText = "OFF";

        public SwitchButton()
        {
            Appearance = Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
            Text = _offText;
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public Color OnBackColor { get; set; } = Color.Empty;
        public Color OffBackColor { get; set; } = Color.Empty;
        public Color OnTextColor { get; set; } = Color.Empty;
        public Color OffTextColor { get; set; } = Color.Empty;
        public Color SwitchBackColor { get; set; } = Color.Empty;
        public Color SwitchBorderColor { get; set; } = Color.Empty;

        public string OnText { get { return _onText; } set { _onText = value ?? ""; ShowState(); } }
        public string OffText { get { return _offText; } set { _offText = value ?? ""; ShowState(); } }

        public bool Value
        {
            get { return Checked; }
            set { Checked = value; }
        }

        public event EventHandler ValueChanged;

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            ShowState();
            ValueChanged?.Invoke(this, e);
        }

        private void ShowState()
        {
            Text = Checked ? _onText : _offText;
            Color back = Checked ? OnBackColor : OffBackColor, fore = Checked ? OnTextColor : OffTextColor;
            if (!back.IsEmpty) BackColor = back;
            if (!fore.IsEmpty) ForeColor = fore;
        }
    }

    /// <summary>A progress bar that can show a line of text over the bar.</summary>
    public class ProgressBarX : ProgressBar
    {
        private eProgressItemType _type;

        public ProgressBarX()
        {
            // Progress.Designer gives the bar a transparent background, which DotNetBar allows.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public new eDotNetBarStyle Style { get; set; }
        public bool TextVisible { get; set; }

        public eProgressItemType ProgressType
        {
            get { return _type; }
            set { _type = value; base.Style = value == eProgressItemType.Marquee ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks; }
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        private const int WM_PAINT = 0x000F;

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg != WM_PAINT || !TextVisible || string.IsNullOrEmpty(Text)) return;
            using (Graphics g = CreateGraphics())
                TextRenderer.DrawText(g, Text, Font, ClientRectangle, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
        }
    }

    /// <summary>A list view.</summary>
    public class ListViewEx : ListView
    {
        public ElementStyle Border { get; } = new ElementStyle();
    }

    /// <summary>A grid column for fractional numbers: its cells hold doubles, shown in DisplayFormat.</summary>
    public class DataGridViewDoubleInputColumn : DataGridViewTextBoxColumn
    {
        private string _displayFormat = "";

        public DataGridViewDoubleInputColumn() { ValueType = typeof(double); }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public double MinValue { get; set; } = double.MinValue;
        public double MaxValue { get; set; } = double.MaxValue;
        public double Increment { get; set; } = 1;
        public bool ShowUpDown { get; set; }
        public bool Enabled { get; set; } = true;
        public bool AllowEmptyState { get; set; } = true;
        public eHorizontalAlignment InputHorizontalAlignment { get; set; }

        public string DisplayFormat
        {
            get { return _displayFormat; }
            set { _displayFormat = value ?? ""; DefaultCellStyle.Format = _displayFormat; }
        }
    }

    /// <summary>A grid column for whole numbers: its cells hold ints, shown in DisplayFormat.</summary>
    public class DataGridViewIntegerInputColumn : DataGridViewTextBoxColumn
    {
        private string _displayFormat = "";

        public DataGridViewIntegerInputColumn() { ValueType = typeof(int); }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public int MinValue { get; set; } = int.MinValue;
        public int MaxValue { get; set; } = int.MaxValue;
        public int Increment { get; set; } = 1;
        public bool ShowUpDown { get; set; }
        public bool Enabled { get; set; } = true;
        public eHorizontalAlignment InputHorizontalAlignment { get; set; }

        public string DisplayFormat
        {
            get { return _displayFormat; }
            set { _displayFormat = value ?? ""; DefaultCellStyle.Format = _displayFormat; }
        }
    }

    /// <summary>
    /// A grid column of masked text: the text typed in a cell is laid into the Mask as the masked text box lays it, the
    /// literals set between ("1227" in "00/00" is "12/27"); a cell with nothing typed into the mask's places holds "".
    /// </summary>
    public class DataGridViewMaskedTextBoxAdvColumn : DataGridViewTextBoxColumn
    {
        public DataGridViewMaskedTextBoxAdvColumn() { CellTemplate = new MaskedCell(); }

        private class MaskedCell : SameValueTextBoxCell
        {
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                var column = OwningColumn as DataGridViewMaskedTextBoxAdvColumn;
                if (column == null || string.IsNullOrEmpty(column.Mask) || !(formattedValue is string))
                    return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
                var mask = new MaskedTextProvider(column.Mask, column.Culture);
                foreach (char c in (string)formattedValue) mask.Add(c);
                return mask.AssignedEditPositionCount == 0 ? "" : mask.ToString(false, true);
            }
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public string Mask { get; set; } = "";
        public CultureInfo Culture { get; set; } = CultureInfo.CurrentCulture;
        public char PasswordChar { get; set; }
        public Color BackColor { get; set; } = SystemColors.Window;
        public Color ForeColor { get; set; } = SystemColors.WindowText;
        public ImeMode ImeMode { get; set; }
        public RightToLeft RightToLeft { get; set; }
        public string Text { get; set; } = "";
    }

    /// <summary>A grid column of dates: its cells hold DateTime values, shown in CustomFormat.</summary>
    public class DataGridViewDateTimeInputColumn : DataGridViewTextBoxColumn
    {
        private string _customFormat = "";

        public DataGridViewDateTimeInputColumn() { ValueType = typeof(DateTime); }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public DevComponents.Editors.DateTimeAdv.MonthCalendarAdv MonthCalendar { get; } = new DevComponents.Editors.DateTimeAdv.MonthCalendarAdv();
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        public bool AutoAdvance { get; set; }
        public bool AutoSelectDate { get; set; }
        public eHorizontalAlignment InputHorizontalAlignment { get; set; }
        public eDateTimePickerFormat Format { get; set; }

        public string CustomFormat
        {
            get { return _customFormat; }
            set { _customFormat = value ?? ""; DefaultCellStyle.Format = _customFormat; }
        }
    }

    /// <summary>
    /// A text cell that, set to a value equal to the one it holds, keeps it: no CellValueChanged and no repaint, as in Windows
    /// Forms (Mono's cell raises both whenever the new value is another object, as each boxed number is, so a grid whose
    /// RowPostPaint sets its cells again, as the POS screens' totals do, repainted for ever). An edit of the cell that typed
    /// nothing leaves its value too, as Windows Forms commits only an edit whose text changed (Mono's grid commits the
    /// editor's text, so a cell without a value that the cursor passed through in edit took "", which the sale screens'
    /// Convert.ToDecimal refused). On the grid's new line the value it holds is the one last set, as in Windows Forms (Mono's
    /// cell there answers its default value, so Doctor Prescription's totals, set on its empty line at each paint, repainted
    /// the grid for ever and its header and buttons were never painted).
    /// </summary>
    public class SameValueTextBoxCell : DataGridViewTextBoxCell
    {
        private static readonly System.Reflection.FieldInfo monoValue = typeof(DataGridViewCell).GetField("valuex", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

        protected override bool SetValue(int rowIndex, object value)
        {
            object held = GetValue(rowIndex);
            if (DataGridView != null && rowIndex == DataGridView.NewRowIndex && monoValue != null && value != null && value.Equals(monoValue.GetValue(this))) return true;
            var edit = DataGridView == null ? null : DataGridView.EditingControl as IDataGridViewEditingControl;
            if (edit != null && !edit.EditingControlValueChanged && DataGridView.IsCurrentCellInEditMode && DataGridView.CurrentCell.RowIndex == rowIndex
                && DataGridView.CurrentCell.ColumnIndex == ColumnIndex && value as string == ((Control)edit).Text) return true;
            return base.SetValue(rowIndex, value != null && value.Equals(held) ? held : value);
        }

        /// <summary>
        /// On the grid's new line the cell answers the value last set there, as Windows Forms does (Mono's answers its default
        /// value: Challan Entry's product pick fills the new line and reads the line's tax id back, which came back empty).
        /// </summary>
        protected override object GetValue(int rowIndex)
        {
            object set = DataGridView != null && rowIndex == DataGridView.NewRowIndex && monoValue != null ? monoValue.GetValue(this) : null;
            return set ?? base.GetValue(rowIndex);
        }

        /// <summary>
        /// A cell made read-write (ReadOnly = false) in a read-only column or row takes edits, as in Windows Forms; Mono's cell
        /// reports itself read-write but its state stays read-only, so BeginEdit refused it (POS's Qty, whose column the
        /// designer makes read-only and whose line's cell F8 and the screen's line code make read-write, kept 1).
        /// </summary>
        public override DataGridViewElementStates GetInheritedState(int rowIndex)
        {
            DataGridViewElementStates state = base.GetInheritedState(rowIndex);
            return rowIndex >= 0 && !ReadOnly ? state & ~DataGridViewElementStates.ReadOnly : state;
        }
    }

    /// <summary>A grid column of buttons.</summary>
    public class DataGridViewButtonXColumn : DataGridViewButtonColumn
    {
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    /// <summary>
    /// A check box cell of a column with TrueValue and FalseValue: a tick stores TrueValue or FalseValue as the cell's
    /// value and a value equal to TrueValue shows ticked, as in Windows Forms (Mono's cell stores true/false and shows
    /// only a true value ticked).
    /// </summary>
    public class ValueCheckBoxCell : DataGridViewCheckBoxCell
    {
        private bool Mapped { get { return TrueValue != null && FalseValue != null && !ThreeState; } }

        private bool IsTick(object v)
        {
            return v is bool ? (bool)v : v != null && v.ToString() == TrueValue.ToString();
        }

        /// <summary>The tick shown: while the cell is edited, the edit's (which a click or Space turns), else the value's.</summary>
        private bool Ticked { get { return IsTick(IsInEditMode ? EditingCellFormattedValue : Value); } }

        protected override bool SetValue(int rowIndex, object value)
        {
            if (Mapped && value is bool) value = (bool)value ? TrueValue : FalseValue;
            return base.SetValue(rowIndex, value);
        }

        public override void PrepareEditingCellForEdit(bool selectAll)
        {
            if (!Mapped) { base.PrepareEditingCellForEdit(selectAll); return; }
            EditingCellFormattedValue = IsTick(Value);
            EditingCellValueChanged = false;
        }

        /// <summary>An edit the user did not turn gives back the cell's value: Windows Forms commits only a changed edit (Mono's grid commits every one).</summary>
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            if (Mapped && IsInEditMode && !EditingCellValueChanged) return Value;
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }

        /// <summary>
        /// The edit begins as the mouse goes down on the current cell, before the CellClick handlers run, as in Windows Forms,
        /// where a check box cell is edited from the moment it is current: a handler that sets the value then turns it along
        /// with the tick the click turns (Mono's grid begins the edit of a cell the click makes current only at the tick, from
        /// the value the handler set, so the tick undid the handler's).
        /// </summary>
        protected override void OnMouseDown(DataGridViewCellMouseEventArgs e)
        {
            if (Mapped && e.Button == MouseButtons.Left && DataGridView.CurrentCell == this) BeginEdit();
            base.OnMouseDown(e);
        }

        protected override void OnContentClick(DataGridViewCellEventArgs e)
        {
            if (Mapped) Toggle(); else base.OnContentClick(e);
        }

        /// <summary>Space is a click on the cell and on its box, as in Windows Forms: CellClick, then the tick and CellContentClick.</summary>
        internal void Space()
        {
            if (Mapped) BeginEdit();
            RaiseCellClick(new DataGridViewCellEventArgs(ColumnIndex, RowIndex));
            RaiseCellContentClick(new DataGridViewCellEventArgs(ColumnIndex, RowIndex));
        }

        private void BeginEdit()
        {
            if (!IsInEditMode && !ReadOnly && DataGridView.EditMode != DataGridViewEditMode.EditProgrammatically) DataGridView.BeginEdit(false);
        }

        private void Toggle()
        {
            if (ReadOnly) return;
            if (!IsInEditMode) DataGridView.BeginEdit(false);
            EditingCellFormattedValue = !Ticked;
            EditingCellValueChanged = true;
            DataGridView.InvalidateCell(this);
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            if (!Mapped)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                return;
            }
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
            if ((paintParts & DataGridViewPaintParts.ContentForeground) != 0)
                CheckBoxRenderer.DrawCheckBox(graphics, new Point(cellBounds.X + (cellBounds.Width - 13) / 2, cellBounds.Y + (cellBounds.Height - 13) / 2), Ticked ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
        }
    }

    /// <summary>A grid column of check boxes.</summary>
    public class DataGridViewCheckBoxXColumn : DataGridViewCheckBoxColumn
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public object CheckValueChecked { get; set; } = "Y";
        public object CheckValueUnchecked { get; set; } = "N";
    }

    /// <summary>A grid column of combo boxes.</summary>
    public class DataGridViewComboBoxExColumn : DataGridViewComboBoxColumn
    {
        public int DropDownHeight { get; set; }
        public int DropDownWidth { get; set; }
        public ImeMode ImeMode { get; set; }
        public bool IntegralHeight { get; set; }
        public int ItemHeight { get; set; }
        public RightToLeft RightToLeft { get; set; }
    }
}
