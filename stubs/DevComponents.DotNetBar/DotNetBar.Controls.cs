// Stand-in for the DevComponents DotNetBar control library (a commercial library that no registry
// serves): the panels, buttons, labels and forms of namespace DevComponents.DotNetBar, each built
// on the Windows Forms control it extends, with the members the program's code calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>Text with simple markup (&lt;b&gt;, &lt;font ...&gt;, &lt;br/&gt;) shown as plain text.</summary>
    internal static class Markup
    {
        /// <summary>The font and color the markup asks for: bold for &lt;b&gt;, and the size and color of
        /// the first &lt;font&gt; tag.</summary>
        public static Font StyledFont(string text, Font font, ref Color color)
        {
            FontStyle style = font.Style;
            if (Regex.IsMatch(text, "<b>", RegexOptions.IgnoreCase)) style |= FontStyle.Bold;
            float size = font.Size;
            Match m = Regex.Match(text, "<font[^>]*size=\"?([+-]?)(\\d+)", RegexOptions.IgnoreCase);
            if (m.Success)
            {
                float n = float.Parse(m.Groups[2].Value, System.Globalization.CultureInfo.InvariantCulture);
                size = m.Groups[1].Value == "+" ? size + n : m.Groups[1].Value == "-" ? Math.Max(1, size - n) : n;
            }
            m = Regex.Match(text, "<font[^>]*color=\"?#([0-9A-Fa-f]{6})", RegexOptions.IgnoreCase);
            if (m.Success) color = Color.FromArgb(255, Color.FromArgb(Convert.ToInt32(m.Groups[1].Value, 16)));
            return new Font(font.FontFamily, size, style);
        }

        /// <summary>
        /// Tags are dropped and only br becomes a line break, so markup reaches the screen
        /// unformatted, whereas DotNetBar's text-markup draws each tagged run in its own font and
        /// color.
        /// </summary>
        public static string Strip(string text)
        {
            if (string.IsNullOrEmpty(text) || text.IndexOf('<') < 0) return text;
            text = Regex.Replace(text, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase);
            return Regex.Replace(text, @"</?[A-Za-z][^>]*>", "");
        }
    }

    /// <summary>A panel painted with its Style: gradient background, border and centred text.</summary>
    public class PanelEx : Panel
    {
        public PanelEx()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
            Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            Style.GradientAngle = 90;
        }

        public Color CanvasColor { get; set; } = SystemColors.Control;
        public eDotNetBarStyle ColorSchemeStyle { get; set; } = eDotNetBarStyle.Office2003;
        public ItemStyle Style { get; } = new ItemStyle();
        /// <summary>
        /// StyleMouseDown and StyleMouseOver are only stored: PanelEx paints with Style alone in
        /// every mouse state, unlike DotNetBar, which switches to these styles while the mouse is
        /// over or pressed on the panel.
        /// </summary>
        public ItemStyle StyleMouseDown { get; } = new ItemStyle();
        public ItemStyle StyleMouseOver { get; } = new ItemStyle();
        public bool AntiAlias { get; set; }
        public Color DisabledBackColor { get; set; } = Color.Empty;
        public bool TextDockConstrained { get; set; } = true;

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Style.PaintBackground(e.Graphics, ClientRectangle);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Style.PaintText(e.Graphics, ClientRectangle, Markup.Strip(Text), Font, ForeColor);
        }
    }

    /// <summary>A button; Shortcuts press it from anywhere on its form, AutoCheckOnClick toggles Checked,
    /// and SubItems drop down as a menu.</summary>
    public class ButtonX : Button, PopupItemControl
    {
        private bool _checked;
        private string _tooltip;
        private static ToolTip _tips;

        public ButtonX()
        {
            Shortcuts = new ShortcutsCollection(this);
            SubItems = new SubItemsCollection(null);
        }

        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public bool CallBasePaintBackground { get; set; }
        public ShapeDescriptor Shape { get; set; }
        /// <summary>
        /// FadeEffect is only stored and nothing animates here, whereas DotNetBar's ButtonX fades
        /// between its normal and hot states when it is set.
        /// </summary>
        public bool FadeEffect { get; set; } = true;
        public bool AutoCheckOnClick { get; set; }
        public ShortcutsCollection Shortcuts { get; }
        public SubItemsCollection SubItems { get; }

        public string Tooltip
        {
            get { return _tooltip; }
            set
            {
                _tooltip = value;
                if (_tips == null) _tips = new ToolTip();
                _tips.SetToolTip(this, value);
            }
        }

        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value) return;
                _checked = value;
                FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard;
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler CheckedChanged;

        protected override void OnClick(EventArgs e)
        {
            if (AutoCheckOnClick) Checked = !Checked;
            base.OnClick(e);
            if (SubItems.Count > 0)
                BaseItem.BuildMenu(SubItems).Show(this, new Point(0, Height));
        }

        /// <summary>The shortcut keys of a button, watched for by one message filter for all buttons.</summary>
        public class ShortcutsCollection : List<eShortcut>
        {
            private static readonly List<WeakReference> Buttons = new List<WeakReference>();
            private static bool _filterAdded;
            private readonly ButtonX _owner;

            internal ShortcutsCollection(ButtonX owner) { _owner = owner; }

            public new void Add(eShortcut key)
            {
                base.Add(key);
                lock (Buttons)
                {
                    Buttons.Add(new WeakReference(_owner));
                    if (!_filterAdded) { _filterAdded = true; Application.AddMessageFilter(new ShortcutFilter()); }
                }
            }

            private class ShortcutFilter : IMessageFilter
            {
                public bool PreFilterMessage(ref Message m)
                {
                    const int WM_KEYDOWN = 0x100, WM_SYSKEYDOWN = 0x104;
                    if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN) return false;
                    Keys keyData = (Keys)(int)(long)m.WParam | Control.ModifierKeys;
                    Control target = Control.FromHandle(m.HWnd);
                    Form form = target == null ? null : TopForm(target);
                    if (form == null) return false;
                    ButtonX hit = null;
                    lock (Buttons)
                    {
                        Buttons.RemoveAll(w => !w.IsAlive);
                        foreach (WeakReference w in Buttons)
                        {
                            var b = (ButtonX)w.Target;
                            if (b != null && b.Shortcuts.Contains((eShortcut)keyData) && b.Visible && b.Enabled
                                && b.IsHandleCreated && TopForm(b) == form) { hit = b; break; }
                        }
                    }
                    if (hit == null) return false;
                    hit.PerformClick();
                    return true;
                }

                private static Form TopForm(Control c)
                {
                    Form f = c.FindForm();
                    while (f != null && !f.TopLevel && f.Parent != null)
                    {
                        Form outer = f.Parent.FindForm();
                        if (outer == null) break;
                        f = outer;
                    }
                    return f;
                }
            }
        }
    }

    /// <summary>A label whose text alignment is given as StringAlignment; markup in its text is shown plain.</summary>
    public class LabelX : Label, BaseItemControl
    {
        private StringAlignment _textAlignment = StringAlignment.Near;
        private StringAlignment _lineAlignment = StringAlignment.Center;

        public LabelX()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            TextAlign = ContentAlignment.MiddleLeft;
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public int PaddingTop { get; set; }
        public int PaddingLeft { get; set; }

        public StringAlignment TextAlignment
        {
            get { return _textAlignment; }
            set { _textAlignment = value; UpdateAlign(); }
        }

        public StringAlignment TextLineAlignment
        {
            get { return _lineAlignment; }
            set { _lineAlignment = value; UpdateAlign(); }
        }

        private void UpdateAlign()
        {
            int col = (int)_textAlignment, row = (int)_lineAlignment;
            ContentAlignment[,] map =
            {
                { ContentAlignment.TopLeft, ContentAlignment.TopCenter, ContentAlignment.TopRight },
                { ContentAlignment.MiddleLeft, ContentAlignment.MiddleCenter, ContentAlignment.MiddleRight },
                { ContentAlignment.BottomLeft, ContentAlignment.BottomCenter, ContentAlignment.BottomRight }
            };
            TextAlign = map[row, col];
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            BackgroundStyle.PaintBackground(e.Graphics, ClientRectangle);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            string plain = Markup.Strip(Text);
            if (plain == Text) { base.OnPaint(e); return; }
            Color color = ForeColor;
            // One font and color from StyledFont is applied to the whole text, so a label mixing
            // bold and plain runs draws entirely bold, unlike DotNetBar, which styles each run
            // separately.
            using (Font font = Markup.StyledFont(Text, Font, ref color))
            using (var b = new SolidBrush(color))
            using (var sf = new StringFormat { Alignment = _textAlignment, LineAlignment = _lineAlignment })
                e.Graphics.DrawString(plain, font, b, ClientRectangle, sf);
        }
    }

    public class ExpandedChangeEventArgs : EventArgs
    {
        public ExpandedChangeEventArgs(eEventSource source, bool newExpandedState)
        {
            EventSource = source;
            NewExpandedState = newExpandedState;
        }
        public eEventSource EventSource { get; }
        public bool NewExpandedState { get; }
        public bool Cancel { get; set; }
    }

    public delegate void ExpandChangeEventHandler(object sender, ExpandedChangeEventArgs e);

    public enum eEventSource { Code, Mouse, Keyboard }

    /// <summary>A panel with a title bar; clicking the title (or setting Expanded) folds the panel
    /// down to its title bar and opens it again.</summary>
    public class ExpandablePanel : Panel
    {
        private bool _expanded = true;
        private int _titleHeight = 26;
        private string _titleText = "";

        public ExpandablePanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            TitleStyle.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            TitleStyle.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            TitleStyle.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            TitleStyle.Border = eBorderType.SingleLine;
        }

        public Color CanvasColor { get; set; } = SystemColors.Control;
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
        public ItemStyle TitleStyle { get; } = new ItemStyle();
        public ItemStyle TitleStyleMouseOver { get; } = new ItemStyle();
        public ItemStyle TitleStyleMouseDown { get; } = new ItemStyle();
        public eCollapseDirection CollapseDirection { get; set; } = eCollapseDirection.BottomToTop;
        public bool ExpandOnTitleClick { get; set; }
        public bool ExpandButtonVisible { get; set; } = true;
        public Rectangle ExpandedBounds { get; set; }

        public event ExpandChangeEventHandler ExpandedChanging;
        public event ExpandChangeEventHandler ExpandedChanged;

        public string TitleText
        {
            get { return _titleText; }
            set { _titleText = value ?? ""; Invalidate(); }
        }

        public int TitleHeight
        {
            get { return _titleHeight; }
            set { _titleHeight = value; PerformLayout(); Invalidate(); }
        }

        private bool Horizontal
        {
            get
            {
                return CollapseDirection == eCollapseDirection.LeftToRight || CollapseDirection == eCollapseDirection.RightToLeft
                    || CollapseDirection == eCollapseDirection.LeftOrRight;
            }
        }

        public bool Expanded
        {
            get { return _expanded; }
            set { SetExpanded(value, eEventSource.Code); }
        }

        private void SetExpanded(bool value, eEventSource source)
        {
            if (_expanded == value) return;
            var args = new ExpandedChangeEventArgs(source, value);
            ExpandedChanging?.Invoke(this, args);
            if (args.Cancel) return;
            _expanded = value;
            if (!value)
            {
                ExpandedBounds = Bounds;
                if (Horizontal) Width = _titleHeight; else Height = _titleHeight;
            }
            else if (!ExpandedBounds.IsEmpty)
            {
                if (Horizontal) Width = ExpandedBounds.Width; else Height = ExpandedBounds.Height;
            }
            ExpandedChanged?.Invoke(this, args);
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                return new Rectangle(r.X, r.Y + _titleHeight, r.Width, Math.Max(0, r.Height - _titleHeight));
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Style.PaintBackground(e.Graphics, ClientRectangle);
            var title = new Rectangle(0, 0, Width, _titleHeight);
            TitleStyle.PaintBackground(e.Graphics, title);
            TitleStyle.PaintText(e.Graphics, new Rectangle(4 + TitleStyle.MarginLeft, 0, Width - 24, _titleHeight), Markup.Strip(_titleText), Font, ForeColor);
            if (ExpandButtonVisible)
                using (var b = new SolidBrush(ForeColor))
                    e.Graphics.DrawString(_expanded ? "\u25B2" : "\u25BC", Font, b, Width - 18, (_titleHeight - Font.Height) / 2);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y < _titleHeight && (ExpandOnTitleClick || (ExpandButtonVisible && e.X > Width - 22))) SetExpanded(!_expanded, eEventSource.Mouse);
        }
    }

    /// <summary>A control that drops down a popup; the program reaches its Style through a cast, so it
    /// is an interface that the date input carries.</summary>
    public interface PopupItemControl
    {
        eDotNetBarStyle Style { get; set; }
    }

    /// <summary>A control that shows one item (a label or check box); the program reaches its styles
    /// through casts, so it is an interface that those controls carry.</summary>
    public interface BaseItemControl
    {
        ElementStyle BackgroundStyle { get; }
        eDotNetBarStyle Style { get; set; }
    }

    /// <summary>A form; the office look is a plain Windows Forms window.</summary>
    public class Office2007Form : Form
    {
        /// <summary>
        /// These flags are only stored, and the window keeps the standard Windows Forms caption and
        /// frame, while DotNetBar's Office2007Form draws its own caption and honours them.
        /// </summary>
        public bool EnableGlass { get; set; }
        public bool RenderFormIcon { get; set; } = true;
        public bool RenderFormText { get; set; } = true;
        public bool CaptionVisible { get; set; } = true;
    }

    /// <summary>Chooses the look of all controls; kept as a setting.</summary>
    public class StyleManager : Component
    {
        public StyleManager() { }
        public StyleManager(IContainer container) { container?.Add(this); }
        /// <summary>
        /// ManagerStyle and ManagerColorTint are only stored and repaint nothing, whereas in
        /// DotNetBar setting them restyles the controls of the application.
        /// </summary>
        public eStyle ManagerStyle { get; set; }
        public Color ManagerColorTint { get; set; }
    }

    /// <summary>Balloon help on controls, shown as tool tips.</summary>
    public class BalloonTip : Component
    {
        private readonly ToolTip _tip = new ToolTip();

        public bool AutoClose { get; set; } = true;
        public bool ShowAlways { get { return _tip.ShowAlways; } set { _tip.ShowAlways = value; } }

        public void SetBalloonText(Control control, string text) { _tip.SetToolTip(control, text); }
        /// <summary>
        /// The caption is ignored in this stub, so only the body text appears, as a plain tool tip;
        /// DotNetBar's BalloonTip shows the caption as a heading in the balloon.
        /// </summary>
        public void SetBalloonCaption(Control control, string text) { }
    }
}
