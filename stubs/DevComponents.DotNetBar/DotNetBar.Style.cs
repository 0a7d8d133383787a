// Stand-in for the DevComponents DotNetBar control library (a commercial library that no registry
// serves): the enumerations and styling objects of namespace DevComponents.DotNetBar that the
// program's designer code sets. Written from the callers; styling members are plain properties,
// read back only where a control paints its own background, border or text.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle
    {
        OfficeXP, Office2000, Office2003, VS2005, Office2007, Windows2000, StyleManagerControlled,
        Office2010, Windows7, Metro, StyleManager, OfficeMobile2014
    }

    public enum eStyle { Office2007Blue, Office2010Blue, Windows7Blue, Metro }

    public enum eColorSchemePart
    {
        None, BackPanel, BarBackground, BarBackground2, BarCaptionBackground, BarCaptionBackground2,
        BarCaptionInactiveBackground, BarDockedBorder, BarDockedText, BarFloatingBorder, BarText,
        ButtonItemText, ItemBackground, ItemBackground2, ItemBorder, ItemBorderShadow, ItemHotBackground,
        ItemHotBackground2, ItemHotBorder, ItemHotText, ItemPressedBackground, ItemPressedBackground2,
        ItemPressedBorder, ItemPressedText, ItemSeparator, ItemSeparatorShade, ItemText,
        ItemTextHotBackground, MenuBackground, MenuBorder, PanelBackground, PanelBackground2, PanelBorder,
        PanelText, TabControlPanelBackground, Yellow
    }

    public enum eBorderType
    {
        None, SingleLine, DoubleLine, Sunken, Raised, Etched, RaisedInner, Bump, Rounded, RoundCorner,
        RoundRectangle
    }

    [Flags]
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8, All = 15 }

    public enum eCornerType { Inherit, Square, Rounded, Diagonal }

    public enum eStyleBorderType { None, Solid, Dash, Dot, DashDot, DashDotDot, Double, Etched, Dotted, SingleLine }

    public enum eStyleTextAlignment { Near, Center, Far }

    public enum eBackgroundImagePosition { Stretch, Center, TopLeft, TopRight, BottomLeft, BottomRight, Tile }

    public enum eButtonColor
    {
        Office2007, Office2007WithBackground, Flat, Blue, BlueWithBackground, BlueOrb, Magenta,
        MagentaWithBackground, Orange, OrangeWithBackground
    }

    public enum eWatermarkBehavior
    {
        HideOnFocus, HideNonEmpty, HideNonFocus, HideNonFocused, HideNonInyteractive, HideOnKeyPress,
        AlwaysVisible
    }

    public enum eCollapseDirection { LeftToRight, RightToLeft, TopToBottom, BottomToTop, BottomUp, LeftOrRight }

    public enum eTabLayoutType { FitContainer, FixedWithNavigationBox, MultilineWithNavigationBox, MultilineNoNavigationBox }

    public enum eTabStripAlignment { Top, Bottom, Left, Right }

    public enum eTabCloseButtonPosition { Left, Right }

    public enum eMenuVisibility { VisibleAlways, VisibleIfRecentlyUsed }

    public enum eOrientation { Horizontal, Vertical }

    public enum eProgressItemType { Standard, Marquee }

    /// <summary>A key with its modifiers; the values are those of <see cref="Keys"/>, so a
    /// Keys value casts to it and back.</summary>
    public enum eShortcut
    {
        None = 0,
        F2 = (int)(Keys.F2), F3 = (int)(Keys.F3), F5 = (int)(Keys.F5), F6 = (int)(Keys.F6), F8 = (int)(Keys.F8), F9 = (int)(Keys.F9),
        Ins = (int)(Keys.Insert),
        AltDown = (int)(Keys.Alt | Keys.Down), AltDownArrow = (int)(Keys.Alt | Keys.Down),
        AltF4 = (int)(Keys.Alt | Keys.F4), AltF5 = (int)(Keys.Alt | Keys.F5), AltP = (int)(Keys.Alt | Keys.P),
        CtrlC = (int)(Keys.Control | Keys.C), CtrlD = (int)(Keys.Control | Keys.D), CtrlF = (int)(Keys.Control | Keys.F),
        CtrlP = (int)(Keys.Control | Keys.P), CtrlQ = (int)(Keys.Control | Keys.Q), CtrlR = (int)(Keys.Control | Keys.R),
        CtrlS = (int)(Keys.Control | Keys.S), CtrlDown = (int)(Keys.Control | Keys.Down),
        CtrlEnter = (int)(Keys.Control | Keys.Enter), CtrlF4 = (int)(Keys.Control | Keys.F4),
        CtrlShiftI = (int)(Keys.Control | Keys.Shift | Keys.I), CtrlShiftS = (int)(Keys.Control | Keys.Shift | Keys.S)
    }

    /// <summary>A color given either directly or as a part of the color scheme.</summary>
    public class ColorEx
    {
        public Color Color { get; set; } = Color.Empty;
        public eColorSchemePart ColorSchemePart { get; set; }
        public int Alpha { get; set; } = 255;

        /// <summary>The color to paint with: the direct color, else the scheme part's color.</summary>
        internal Color Resolve()
        {
            if (!Color.IsEmpty) return Color;
            return ColorScheme.PartColor(ColorSchemePart);
        }
    }

    /// <summary>The look of a panel (PanelEx, ExpandablePanel, TabControlPanel).</summary>
    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; } = StringAlignment.Near;
        public StringAlignment LineAlignment { get; set; } = StringAlignment.Center;
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; } = eBorderSide.All;
        public int BorderWidth { get; set; } = 1;
        public DashStyle BorderDashStyle { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public Font Font { get; set; }
        public int GradientAngle { get; set; }
        public eBackgroundImagePosition BackgroundImagePosition { get; set; }
        public int MarginLeft { get; set; }

        /// <summary>Fills the rectangle with BackColor1 (to BackColor2 as a gradient) and draws the border.</summary>
        internal void PaintBackground(Graphics g, Rectangle r)
        {
            if (r.Width <= 0 || r.Height <= 0) return;
            Color c1 = BackColor1.Resolve(), c2 = BackColor2.Resolve();
            if (!c1.IsEmpty && !c2.IsEmpty && c1 != c2)
                using (var b = new LinearGradientBrush(r, c1, c2, GradientAngle)) g.FillRectangle(b, r);
            else if (!c1.IsEmpty || !c2.IsEmpty)
                using (var b = new SolidBrush(c1.IsEmpty ? c2 : c1)) g.FillRectangle(b, r);
            if (Border == eBorderType.None) return;
            Color bc = BorderColor.Resolve();
            if (bc.IsEmpty) bc = SystemColors.ControlDark;
            // Every border type other than None is drawn here as straight lines, with one pen,
            // along the chosen sides. CornerType, CornerDiameter and the double, etched, raised
            // and rounded kinds are not drawn as such, whereas DotNetBar draws each border type
            // and rounds the corners.
            using (var p = new Pen(bc, Math.Max(1, BorderWidth)) { DashStyle = BorderDashStyle })
            {
                int x2 = r.Right - 1, y2 = r.Bottom - 1;
                if ((BorderSide & eBorderSide.Left) != 0) g.DrawLine(p, r.Left, r.Top, r.Left, y2);
                if ((BorderSide & eBorderSide.Right) != 0) g.DrawLine(p, x2, r.Top, x2, y2);
                if ((BorderSide & eBorderSide.Top) != 0) g.DrawLine(p, r.Left, r.Top, x2, r.Top);
                if ((BorderSide & eBorderSide.Bottom) != 0) g.DrawLine(p, r.Left, y2, x2, y2);
            }
        }

        /// <summary>Draws text in the rectangle with the style's alignment and fore color.</summary>
        internal void PaintText(Graphics g, Rectangle r, string text, Font font, Color fallback)
        {
            if (string.IsNullOrEmpty(text)) return;
            Color fc = ForeColor.Resolve();
            if (fc.IsEmpty) fc = fallback;
            using (var b = new SolidBrush(fc))
            using (var sf = new StringFormat { Alignment = Alignment, LineAlignment = LineAlignment, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show })
                g.DrawString(text, Font ?? font, b, r, sf);
        }
    }

    /// <summary>One color stop of a background blend.</summary>
    public class BackgroundColorBlend
    {
        public BackgroundColorBlend() { }
        public BackgroundColorBlend(Color color, float position) { Color = color; Position = position; }
        public Color Color { get; set; }
        public float Position { get; set; }
    }

    public class BackgroundColorBlendCollection : List<BackgroundColorBlend> { }

    /// <summary>The look of an element (backgrounds of inputs, labels, group panels and calendars).</summary>
    public class ElementStyle
    {
        public string Class { get; set; } = "";
        public eCornerType CornerType { get; set; }
        public int CornerDiameter { get; set; }
        public Color BackColor { get; set; } = Color.Empty;
        public Color BackColor2 { get; set; } = Color.Empty;
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public BackgroundColorBlendCollection BackColorBlend { get; } = new BackgroundColorBlendCollection();
        public eStyleBorderType Border { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public Color BorderColor { get; set; } = Color.Empty;
        public Color BorderTopColor { get; set; } = Color.Empty;
        public Color BorderBottomColor { get; set; } = Color.Empty;
        public Color BorderLeftColor { get; set; } = Color.Empty;
        public Color BorderRightColor { get; set; } = Color.Empty;
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; } = eStyleTextAlignment.Center;
        public Color TextColor { get; set; } = Color.Empty;
        public eColorSchemePart TextColorSchemePart { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
        public int PaddingBottom { get; set; }

        internal Color ResolvedBackColor()
        {
            if (!BackColor.IsEmpty) return BackColor;
            return ColorScheme.PartColor(BackColorSchemePart);
        }

        internal Color ResolvedBackColor2()
        {
            if (!BackColor2.IsEmpty) return BackColor2;
            return ColorScheme.PartColor(BackColor2SchemePart);
        }

        /// <summary>Fills the rectangle with the style's background, when it has one.</summary>
        internal void PaintBackground(Graphics g, Rectangle r)
        {
            // Only the two back colors are painted in this stub. BackColorBlend, the border
            // properties and CornerType are not drawn, whereas DotNetBar paints the blend stops,
            // the border of each side and rounded corners.
            if (r.Width <= 0 || r.Height <= 0) return;
            Color c1 = ResolvedBackColor(), c2 = ResolvedBackColor2();
            if (!c1.IsEmpty && !c2.IsEmpty && c1 != c2)
                using (var b = new LinearGradientBrush(r, c1, c2, BackColorGradientAngle)) g.FillRectangle(b, r);
            else if (!c1.IsEmpty || !c2.IsEmpty)
                using (var b = new SolidBrush(c1.IsEmpty ? c2 : c1)) g.FillRectangle(b, r);
        }

        internal static StringAlignment ToStringAlignment(eStyleTextAlignment a)
        {
            return a == eStyleTextAlignment.Center ? StringAlignment.Center
                : a == eStyleTextAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
        }
    }

    /// <summary>Colors of a tab control; the tab strip paints its background with TabBackground.</summary>
    public class ColorScheme
    {
        public Color TabBackground { get; set; } = Color.Empty;
        public Color TabBackground2 { get; set; } = Color.Empty;
        public Color TabItemBackground { get; set; } = Color.Empty;
        public Color TabItemBackground2 { get; set; } = Color.Empty;
        public Color TabItemBorderDark { get; set; } = Color.Empty;
        public Color TabItemSelectedBackground { get; set; } = Color.Empty;
        public Color TabItemSelectedBackground2 { get; set; } = Color.Empty;
        public BackgroundColorBlendCollection TabItemBackgroundColorBlend { get; } = new BackgroundColorBlendCollection();
        public BackgroundColorBlendCollection TabItemHotBackgroundColorBlend { get; } = new BackgroundColorBlendCollection();
        public BackgroundColorBlendCollection TabItemSelectedBackgroundColorBlend { get; } = new BackgroundColorBlendCollection();

        /// <summary>A plain system color for each part of the scheme.</summary>
        internal static Color PartColor(eColorSchemePart part)
        {
            // Each scheme part maps to one fixed color in this stub, the same for every Style.
            // DotNetBar takes scheme part colors from the color table of the active style, so they
            // change between the Office2007, Office2010, Metro and other styles.
            switch (part)
            {
                case eColorSchemePart.None: return Color.Empty;
                case eColorSchemePart.Yellow: return Color.Yellow;
                case eColorSchemePart.PanelBackground: return Color.FromArgb(221, 236, 254);
                case eColorSchemePart.PanelBackground2: return Color.FromArgb(180, 208, 245);
                case eColorSchemePart.PanelBorder:
                case eColorSchemePart.BarDockedBorder:
                case eColorSchemePart.BarFloatingBorder:
                case eColorSchemePart.ItemBorder:
                case eColorSchemePart.MenuBorder: return Color.FromArgb(101, 147, 207);
                case eColorSchemePart.PanelText:
                case eColorSchemePart.ItemText:
                case eColorSchemePart.BarText:
                case eColorSchemePart.BarDockedText:
                case eColorSchemePart.ButtonItemText:
                case eColorSchemePart.ItemHotText:
                case eColorSchemePart.ItemPressedText: return SystemColors.ControlText;
                case eColorSchemePart.ItemHotBackground:
                case eColorSchemePart.ItemHotBackground2:
                case eColorSchemePart.ItemPressedBackground:
                case eColorSchemePart.ItemPressedBackground2: return Color.FromArgb(255, 213, 140);
                default: return SystemColors.Control;
            }
        }
    }

    /// <summary>The outline of a button.</summary>
    public class ShapeDescriptor { }

    public class RoundRectangleShapeDescriptor : ShapeDescriptor
    {
        public RoundRectangleShapeDescriptor() { }
        public RoundRectangleShapeDescriptor(int cornerSize) : this(cornerSize, cornerSize, cornerSize, cornerSize) { }
        public RoundRectangleShapeDescriptor(int topLeft, int topRight, int bottomLeft, int bottomRight)
        {
            TopLeft = topLeft; TopRight = topRight; BottomLeft = bottomLeft; BottomRight = bottomRight;
        }
        public int TopLeft { get; set; }
        public int TopRight { get; set; }
        public int BottomLeft { get; set; }
        public int BottomRight { get; set; }
    }

    public class EllipticalShapeDescriptor : ShapeDescriptor { }
}
