// Stand-in for the DevComponents DotNetBar control library (a commercial library that no registry
// serves): the tab control of namespace DevComponents.DotNetBar. Its tab strip is a Windows Forms
// tab control showing one header per visible TabItem; the panel attached to the selected tab fills
// the rest of the control and the other panels are hidden.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class TabStripTabChangedEventArgs : EventArgs
    {
        public TabStripTabChangedEventArgs(TabItem oldTab, TabItem newTab, eEventSource source)
        {
            OldTab = oldTab; NewTab = newTab; EventSource = source;
        }
        public TabItem OldTab { get; }
        public TabItem NewTab { get; }
        public eEventSource EventSource { get; }
    }

    public class TabStripActionEventArgs : EventArgs
    {
        public TabStripActionEventArgs(TabItem tab, eEventSource source) { Tab = tab; EventSource = source; }
        public TabItem Tab { get; }
        public eEventSource EventSource { get; }
        public bool Cancel { get; set; }
    }

    /// <summary>The header row of a <see cref="TabControl"/>: a Windows Forms tab control whose pages stay empty.</summary>
    public class TabStrip : System.Windows.Forms.TabControl
    {
        public delegate void SelectedTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e);
        public delegate void UserActionEventHandler(object sender, TabStripActionEventArgs e);

        internal TabItem ItemAt(int index)
        {
            return index >= 0 && index < TabPages.Count ? TabPages[index].Tag as TabItem : null;
        }
    }

    /// <summary>A tab of a <see cref="TabControl"/>; AttachedControl is the panel it shows.</summary>
    public class TabItem : Component
    {
        private string _text = "";
        private bool _visible = true;
        private Control _attached;

        public TabItem() { }
        public TabItem(IContainer container) { container?.Add(this); }

        public string Name { get; set; } = "";
        public string Tooltip { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object Tag { get; set; }
        public TabControl Parent { get; internal set; }

        public string Text
        {
            get { return _text; }
            set { _text = value ?? ""; Parent?.RebuildStrip(); }
        }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; Parent?.RebuildStrip(); }
        }

        public Control AttachedControl
        {
            get { return _attached; }
            set { _attached = value; Parent?.UpdatePanels(); }
        }

        public bool IsSelected => Parent != null && Parent.SelectedTab == this;

        public event EventHandler Click;

        internal void RaiseClick() { Click?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>The panel shown under a tab.</summary>
    public class TabControlPanel : Panel
    {
        private TabItem _tabItem;

        public TabControlPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            Style.BackColor1.ColorSchemePart = eColorSchemePart.TabControlPanelBackground;
            Style.Border = eBorderType.SingleLine;
        }

        public ItemStyle Style { get; } = new ItemStyle();
        public Color CanvasColor { get; set; } = SystemColors.Control;

        public TabItem TabItem
        {
            get { return _tabItem; }
            set { _tabItem = value; (Parent as TabControl)?.UpdatePanels(); }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Style.PaintBackground(e.Graphics, ClientRectangle);
        }

        protected override ControlCollection CreateControlsInstance()
        {
            return new PanelControls(this);
        }

        /// <summary>
        /// The panel's controls. A screen (a Form with TopLevel false) added while the panel has its window gets its
        /// own window here, on this thread, and Mono shows a visible form while making that window, so its Load runs
        /// inside the making, before Mono notes the thread that made the window (Control.CreateHandle sets
        /// creator_thread after). A thread the Load starts then found InvokeRequired false, and its Invoke ran the
        /// screen's code on that thread, beside the form thread (text drawn on two threads at once through libgdiplus
        /// and Pango, a progress window hidden before it was shown). The thread is noted first, as Windows knows a
        /// window's thread before the Load.
        /// </summary>
        private class PanelControls : ControlCollection
        {
            private static readonly System.Reflection.FieldInfo CreatorThread = typeof(Control).GetField("creator_thread", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

            public PanelControls(Control owner) : base(owner)
            {
            }

            public override void Add(Control value)
            {
                if (value is Form && CreatorThread != null && !value.IsHandleCreated && Owner.IsHandleCreated)
                {
                    CreatorThread.SetValue(value, System.Threading.Thread.CurrentThread);
                }
                base.Add(value);
            }
        }
    }

    /// <summary>A tab control: Tabs holds the TabItems, each with a panel (its AttachedControl) among Controls.</summary>
    public class TabControl : Panel, ISupportInitialize
    {
        private readonly TabStrip _strip = new TabStrip();
        private readonly Button _close = new Button { Text = "\u00D7", FlatStyle = FlatStyle.Flat, TabStop = false };
        private int _selectedIndex = -1;
        private TabItem _selected;
        private bool _rebuilding;
        private bool _closeVisible;

        public TabControl()
        {
            Tabs = new TabsCollection(this);
            _strip.SelectedIndexChanged += (s, e) =>
            {
                if (_rebuilding) return;
                TabItem item = _strip.ItemAt(_strip.SelectedIndex);
                if (item != null) Select(item, eEventSource.Mouse);
            };
            _strip.MouseClick += (s, e) =>
            {
                for (int i = 0; i < _strip.TabPages.Count; i++)
                    if (_strip.GetTabRect(i).Contains(e.Location)) _strip.ItemAt(i)?.RaiseClick();
            };
            _close.FlatAppearance.BorderSize = 0;
            _close.Visible = false;
            _close.Click += (s, e) => CloseSelected();
            Controls.Add(_strip);
            Controls.Add(_close);
        }

        public TabsCollection Tabs { get; }
        public ColorScheme ColorScheme { get; } = new ColorScheme();
        public bool AutoCloseTabs { get; set; }
        public bool AutoHideSystemBox { get; set; } = true;
        public bool CanReorderTabs { get; set; }
        public bool CloseButtonOnTabsAlwaysDisplayed { get; set; }
        public eTabCloseButtonPosition CloseButtonPosition { get; set; }
        public bool TabScrollAutoRepeat { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }
        public eTabStripAlignment TabAlignment { get; set; }
        public Font SelectedTabFont { get; set; }
        public eDotNetBarStyle Style { get; set; }

        public bool CloseButtonVisible
        {
            get { return _closeVisible; }
            set { _closeVisible = value; _close.Visible = value; PerformLayout(); }
        }

        public bool CloseButtonOnTabsVisible
        {
            get { return _closeVisible; }
            set { CloseButtonVisible = value; }
        }

        public event TabStrip.SelectedTabChangedEventHandler SelectedTabChanged;
        public event TabStrip.UserActionEventHandler TabItemClose;

        public TabItem SelectedTab
        {
            get { return _selected; }
            set { if (value != null) Select(value, eEventSource.Code); }
        }

        public int SelectedTabIndex
        {
            get { return _selected == null ? _selectedIndex : Tabs.IndexOf(_selected); }
            set
            {
                _selectedIndex = value;
                if (value >= 0 && value < Tabs.Count) Select(Tabs[value], eEventSource.Code);
            }
        }

        /// <summary>Adds a tab with an empty panel and returns it.</summary>
        public TabItem CreateTab(string text)
        {
            var item = new TabItem { Text = text, Name = text };
            var panel = new TabControlPanel { Dock = DockStyle.Fill, TabItem = item };
            item.AttachedControl = panel;
            Controls.Add(panel);
            Tabs.Add(item);
            return item;
        }

        public void RecalcLayout()
        {
            RebuildStrip();
            PerformLayout();
        }

        private int StripHeight => Math.Max(24, Font.Height + 12);

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = ClientRectangle;
                int h = StripHeight;
                if (TabAlignment == eTabStripAlignment.Bottom) return new Rectangle(r.X, r.Y, r.Width, Math.Max(0, r.Height - h));
                return new Rectangle(r.X, r.Y + h, r.Width, Math.Max(0, r.Height - h));
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            int h = StripHeight, closeW = _closeVisible ? h : 0;
            int y = TabAlignment == eTabStripAlignment.Bottom ? Math.Max(0, Height - h) : 0;
            _strip.SetBounds(0, y, Math.Max(0, Width - closeW), h);
            _close.SetBounds(Width - closeW, y, closeW, h);
            base.OnLayout(e);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            UpdatePanels();
        }

        private void CloseSelected()
        {
            TabItem tab = _selected;
            if (tab == null) return;
            var args = new TabStripActionEventArgs(tab, eEventSource.Mouse);
            TabItemClose?.Invoke(this, args);
            if (!args.Cancel && AutoCloseTabs) Tabs.Remove(tab);
        }

        internal void Select(TabItem item, eEventSource source)
        {
            if (!Tabs.Contains(item)) return;
            TabItem old = _selected;
            _selected = item;
            _selectedIndex = Tabs.IndexOf(item);
            SyncStrip();
            UpdatePanels();
            // The first selection (while the form is built) is not a change the form hears of.
            if (old != null && old != item) SelectedTabChanged?.Invoke(this, new TabStripTabChangedEventArgs(old, item, source));
        }

        /// <summary>Shows the panel of the selected tab and hides the panels of the others.</summary>
        internal void UpdatePanels()
        {
            if (_selected == null && _selectedIndex >= 0 && _selectedIndex < Tabs.Count) _selected = Tabs[_selectedIndex];
            foreach (Control c in Controls)
            {
                if (c == _strip || c == _close) continue;
                TabItem owner = null;
                foreach (TabItem t in Tabs) if (t.AttachedControl == c) owner = t;
                var panel = c as TabControlPanel;
                if (owner == null && panel != null) owner = panel.TabItem;
                if (owner == null) continue;
                c.Visible = owner == _selected;
                if (owner == _selected) c.BringToFront();
            }
        }

        internal void RebuildStrip()
        {
            _rebuilding = true;
            try
            {
                _strip.TabPages.Clear();
                foreach (TabItem t in Tabs)
                    if (t.Visible) _strip.TabPages.Add(new TabPage(t.Text) { Tag = t, ToolTipText = t.Tooltip ?? "" });
            }
            finally { _rebuilding = false; }
            SyncStrip();
        }

        private void SyncStrip()
        {
            _rebuilding = true;
            try
            {
                for (int i = 0; i < _strip.TabPages.Count; i++)
                    if (_strip.TabPages[i].Tag == _selected && _strip.SelectedIndex != i)
                    {
                        // A tab chosen from code leaves the focus where it is, as in Windows Forms: Mono's strip takes the focus
                        // as its index is set, unless it cannot (the restaurant's scan box heard Leave and Enter in mid-search).
                        bool keep = !_strip.Focused;
                        if (keep) _strip.Enabled = false;
                        _strip.SelectedIndex = i;
                        if (keep) _strip.Enabled = true;
                    }
            }
            finally { _rebuilding = false; }
        }

        internal void OnTabRemoved(TabItem item, int index)
        {
            item.Parent = null;
            if (item.AttachedControl != null) Controls.Remove(item.AttachedControl);
            if (_selected == item)
            {
                _selected = null;
                RebuildStrip();
                if (Tabs.Count > 0) Select(Tabs[Math.Min(index, Tabs.Count - 1)], eEventSource.Code);
                else _selectedIndex = -1;
            }
            else RebuildStrip();
        }

        public void BeginInit() { }
        public void EndInit() { UpdatePanels(); }

        /// <summary>The tabs of a <see cref="TabControl"/>.</summary>
        public class TabsCollection : IEnumerable<TabItem>
        {
            private readonly TabControl _owner;
            private readonly List<TabItem> _items = new List<TabItem>();

            internal TabsCollection(TabControl owner) { _owner = owner; }

            public int Count => _items.Count;
            public TabItem this[int index] => _items[index];
            public TabItem this[string name] => _items.Find(t => t.Name == name);

            public int Add(TabItem item)
            {
                item.Parent = _owner;
                _items.Add(item);
                _owner.RebuildStrip();
                if (_owner._selected == null && (_owner._selectedIndex < 0 || _owner._selectedIndex == _items.Count - 1))
                    _owner.Select(item, eEventSource.Code);
                else _owner.UpdatePanels();
                return _items.Count - 1;
            }

            public void Remove(TabItem item)
            {
                int i = _items.IndexOf(item);
                if (i >= 0) RemoveAt(i);
            }

            public void RemoveAt(int index)
            {
                TabItem item = _items[index];
                _items.RemoveAt(index);
                _owner.OnTabRemoved(item, index);
            }

            public bool Contains(TabItem item) => _items.Contains(item);
            public int IndexOf(TabItem item) => _items.IndexOf(item);
            public IEnumerator<TabItem> GetEnumerator() => _items.GetEnumerator();
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => _items.GetEnumerator();
        }
    }

    /// <summary>A panel of a tab of the newer tab control.</summary>
    public class SuperTabControlPanel : Panel { }
}
