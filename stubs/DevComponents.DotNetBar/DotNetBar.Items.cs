// Stand-in for the DevComponents DotNetBar control library (a commercial library that no registry
// serves): the bar items (ButtonItem, CheckBoxItem, ItemContainer, ...) and the bars that hold them
// (ContextMenuBar, RibbonBar, ItemPanel). Items are components; where a bar shows them they become
// Windows Forms menu items whose clicks raise the item's own Click.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>The items of a bar or the sub items of an item.</summary>
    public class SubItemsCollection : List<BaseItem>
    {
        private readonly BaseItem _parent;

        internal SubItemsCollection(BaseItem parent) { _parent = parent; }

        public new void Add(BaseItem item)
        {
            if (item != null) item.Parent = _parent;
            base.Add(item);
        }

        public new void AddRange(IEnumerable<BaseItem> items)
        {
            foreach (BaseItem item in items) Add(item);
        }

        public BaseItem this[string name] => Find(i => i != null && i.Name == name);
    }

    /// <summary>An item of a bar or menu.</summary>
    public class BaseItem : Component
    {
        public BaseItem() { SubItems = new SubItemsCollection(this); }

        public string Name { get; set; } = "";
        public virtual string Text { get; set; } = "";
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public string Tooltip { get; set; }
        public bool GlobalItem { get; set; } = true;
        public AccessibleRole AccessibleRole { get; set; }
        public object Tag { get; set; }
        public bool BeginGroup { get; set; }
        public BaseItem Parent { get; internal set; }
        public SubItemsCollection SubItems { get; }

        public event EventHandler Click;

        public void RaiseClick() { OnClick(EventArgs.Empty); }

        protected virtual void OnClick(EventArgs e) { Click?.Invoke(this, e); }

        /// <summary>A Windows Forms menu for the given items; containers are flattened into it.</summary>
        internal static ContextMenuStrip BuildMenu(IEnumerable<BaseItem> items)
        {
            var menu = new ContextMenuStrip();
            AddMenuItems(menu.Items, items);
            return menu;
        }

        internal static void AddMenuItems(ToolStripItemCollection target, IEnumerable<BaseItem> items)
        {
            foreach (BaseItem item in items)
            {
                if (item == null || !item.Visible) continue;
                if (item is ItemContainer) { AddMenuItems(target, item.SubItems); continue; }
                if (item.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                // A menu entry here carries only the item's text, enabled state and tooltip. A
                // ButtonItem's Image, Shortcut and Checked are not shown, whereas DotNetBar's own
                // popup menus draw an item's image, shortcut text and check mark.
                var mi = new ToolStripMenuItem(Markup.Strip(item.Text)) { Enabled = item.Enabled, ToolTipText = item.Tooltip };
                BaseItem source = item;
                var check = item as CheckBoxItem;
                if (check != null)
                {
                    mi.Checked = check.Checked;
                    // A menu click flips Checked through its setter, so CheckedChanged reports
                    // eEventSource.Code even for the user's click. DotNetBar gives a user's click
                    // its own event source.
                    mi.Click += (s, e) => check.Checked = !check.Checked;
                }
                else if (item.SubItems.Count > 0) AddMenuItems(mi.DropDownItems, item.SubItems);
                else mi.Click += (s, e) => source.RaiseClick();
                target.Add(mi);
            }
        }
    }

    public class ButtonItem : BaseItem
    {
        public ButtonItem() { }
        public ButtonItem(string name) { Name = name; }
        public ButtonItem(string name, string text) { Name = name; Text = text; }

        public bool AutoExpandOnClick { get; set; }
        public bool FontUnderline { get; set; }
        public bool FontBold { get; set; }
        public bool HotFontBold { get; set; }
        public bool HotFontUnderline { get; set; }
        public Image Image { get; set; }
        public bool Checked { get; set; }
        public eShortcut Shortcut { get; set; }
    }

    public class LabelItem : BaseItem { }

    /// <summary>A group of items laid out together.</summary>
    public class ItemContainer : BaseItem
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public int ItemSpacing { get; set; }
        public eOrientation LayoutOrientation { get; set; }
    }

    public class CheckBoxChangeEventArgs : EventArgs
    {
        public CheckBoxChangeEventArgs(eEventSource source) { EventSource = source; }
        public eEventSource EventSource { get; }
    }

    public delegate void CheckBoxChangeEventHandler(object sender, CheckBoxChangeEventArgs e);

    public class CheckBoxItem : BaseItem
    {
        private bool _checked;

        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value) return;
                _checked = value;
                CheckedChanged?.Invoke(this, new CheckBoxChangeEventArgs(eEventSource.Code));
            }
        }

        public event CheckBoxChangeEventHandler CheckedChanged;
    }

    /// <summary>An item that hosts a control.</summary>
    public class ControlContainerItem : BaseItem
    {
        public Control Control { get; set; }
        public bool AllowItemResize { get; set; }
        public eMenuVisibility MenuVisibility { get; set; }
    }

    /// <summary>A named command that items can share.</summary>
    public class Command : Component
    {
        public Command() { }
        public Command(IContainer container) { container?.Add(this); }
        public string Name { get; set; }
        public string Text { get; set; }
        public event EventHandler Executed;
        public void Execute() { Executed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>Holds context menus; SetContextMenuEx gives a control the sub items of an item as its
    /// right-click menu. The bar itself is not shown.</summary>
    public class ContextMenuBar : Control, ISupportInitialize
    {
        private readonly Dictionary<Control, BaseItem> _menus = new Dictionary<Control, BaseItem>();

        public ContextMenuBar()
        {
            Items = new SubItemsCollection(null);
            Visible = false;
        }

        public SubItemsCollection Items { get; }
        public bool AntiAlias { get; set; }
        public bool Stretch { get; set; }
        public eDotNetBarStyle Style { get; set; }

        public void SetContextMenuEx(Control control, BaseItem item)
        {
            if (control == null) return;
            _menus[control] = item;
            if (item == null) { control.ContextMenuStrip = null; return; }
            var menu = new ContextMenuStrip();
            menu.Items.Add(new ToolStripSeparator());
            // The items are read each time the menu opens, so sub items added later are shown too.
            menu.Opening += (s, e) =>
            {
                menu.Items.Clear();
                BaseItem.AddMenuItems(menu.Items, item.SubItems);
                e.Cancel = menu.Items.Count == 0;
            };
            control.ContextMenuStrip = menu;
        }

        public BaseItem GetContextMenuEx(Control control)
        {
            BaseItem item;
            return _menus.TryGetValue(control, out item) ? item : null;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A bar that holds controls (and items) in a row.</summary>
    public class RibbonBar : Panel
    {
        public RibbonBar() { Items = new SubItemsCollection(null); }

        public SubItemsCollection Items { get; }
        public bool AutoOverflowEnabled { get; set; }
        public bool ContainerControlProcessDialogKey { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle BackgroundMouseOverStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyleMouseOver { get; } = new ElementStyle();

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            BackgroundStyle.PaintBackground(e.Graphics, ClientRectangle);
        }
    }

    /// <summary>A panel of items.</summary>
    public class ItemPanel : Panel
    {
        public ItemPanel() { Items = new SubItemsCollection(null); }

        public SubItemsCollection Items { get; }
        public bool ContainerControlProcessDialogKey { get; set; }
        public eOrientation LayoutOrientation { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            BackgroundStyle.PaintBackground(e.Graphics, ClientRectangle);
        }
    }
}
