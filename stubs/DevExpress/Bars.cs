// Stand-in for DevExpress (XtraBars): bar managers, menus and popup menus as thin wrappers over
// WinForms MenuStrip / ContextMenuStrip, so the captions set in designer code show and clicks raise ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarItemPaintStyle { Standard, Caption, CaptionGlyph, CaptionInMenu }
    [Flags] public enum BarLinkUserDefines { None = 0, PaintStyle = 1 }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    /// <summary>Normal, hovered and pressed appearances of a bar or an item (designer values only).</summary>
    public class StateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
    }

    public class BarItemImageOptions
    {
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    /// <summary>One link of an item in a bar, sub-menu or popup menu; BeginGroup puts a separator before it.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string keyTip, bool beginGroup, bool mostRecentlyUsed,
            bool visible, int width, object image, BarItemPaintStyle paintStyle) : this(item, beginGroup) { }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class LinksInfo : List<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] links) { base.AddRange(links); }

        internal ToolStripItem[] CreateMenuItems()
        {
            var items = new List<ToolStripItem>();
            foreach (var link in this)
            {
                if (link.BeginGroup && items.Count > 0) items.Add(new ToolStripSeparator());
                items.Add(link.Item.CreateMenuItem());
            }
            return items.ToArray();
        }
    }

    public class BarItem : Component
    {
        string caption = "";
        internal readonly List<ToolStripMenuItem> menuItems = new List<ToolStripMenuItem>();

        public string Caption { get => caption; set { caption = value; menuItems.ForEach(m => m.Text = value); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public StateAppearances ItemAppearance { get; } = new StateAppearances();
        public StateAppearances ItemInMenuAppearance { get; } = new StateAppearances();
        public string ShortcutKeyDisplayString { get; set; }
        public DefaultBoolean ShowItemShortcut { get; set; }
        public event ItemClickEventHandler ItemClick;

        /// <summary>Raises ItemClick as a click on any of the item's links does.</summary>
        public virtual void PerformClick() { ItemClick?.Invoke(this, new ItemClickEventArgs(this)); }

        internal ToolStripMenuItem CreateMenuItem()
        {
            var menuItem = new ToolStripMenuItem(caption) { Name = Name };
            if (!string.IsNullOrEmpty(ShortcutKeyDisplayString)) menuItem.ShortcutKeyDisplayString = ShortcutKeyDisplayString;
            if (ItemInMenuAppearance.Normal.Options.UseFont) menuItem.Font = ItemInMenuAppearance.Normal.Font;
            menuItems.Add(menuItem);
            FillMenuItem(menuItem);
            return menuItem;
        }

        internal virtual void FillMenuItem(ToolStripMenuItem menuItem) { menuItem.Click += (s, e) => PerformClick(); }
    }

    public class BarButtonItem : BarItem { }

    public class BarCheckItem : BarItem
    {
        bool isChecked;
        public bool Checked { get => isChecked; set { isChecked = value; menuItems.ForEach(m => m.Checked = value); } }
        public override void PerformClick() { Checked = !Checked; base.PerformClick(); }
        internal override void FillMenuItem(ToolStripMenuItem menuItem) { menuItem.Checked = isChecked; base.FillMenuItem(menuItem); }
    }

    public class BarSubItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        internal override void FillMenuItem(ToolStripMenuItem menuItem) { menuItem.DropDownItems.AddRange(LinksPersistInfo.CreateMenuItems()); }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool MultiLine { get; set; }
    }

    public class Bar
    {
        public StateAppearances BarAppearance { get; } = new StateAppearances();
        public string BarName { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public Point FloatLocation { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarOptions OptionsBar { get; } = new BarOptions();
        public string Text { get; set; }

        internal MenuStrip CreateStrip()
        {
            var strip = new MenuStrip { Dock = System.Windows.Forms.DockStyle.Fill, Text = Text, RenderMode = ToolStripRenderMode.System };
            var appearance = BarAppearance.Normal;
            if (appearance.Options.UseBackColor) strip.BackColor = appearance.BackColor;
            if (appearance.Options.UseForeColor) strip.ForeColor = appearance.ForeColor;
            if (appearance.Options.UseFont) strip.Font = appearance.Font;
            strip.Items.AddRange(LinksPersistInfo.CreateMenuItems());
            strip.Padding = Padding.Empty;
            foreach (ToolStripItem item in strip.Items) item.Padding = Padding.Empty;
            return strip;
        }
    }

    /// <summary>The area a bar manager docks its bars into (a panel on the form).</summary>
    public class BarDockControl : Panel
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BarManager Manager { get; set; }
    }

    /// <summary>Holds the bars and items; on EndInit its top-docked bars become menu strips in the top dock control.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }

        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public Control Form { get; set; }
        public Bar MainMenu { get; set; }
        public int MaxItemId { get; set; }

        public void BeginInit() { }

        public void EndInit()
        {
            var top = DockControls.Find(d => d.Dock == DockStyle.Top);
            if (top == null) return;
            foreach (var bar in Bars)
            {
                if (bar.DockStyle != BarDockStyle.Top) continue;
                var strip = bar.CreateStrip();
                if (top.Appearance.Options.UseBackColor) top.BackColor = top.Appearance.BackColor;
                top.Controls.Add(strip);
                top.Height = Math.Max(top.Height, strip.PreferredSize.Height);
            }
        }
    }

    /// <summary>A context menu built from its links when first shown.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        ContextMenuStrip strip;

        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }

        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarManager Manager { get; set; }
        public string Name { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        public void ShowPopup(Point screenPoint)
        {
            if (strip == null)
            {
                strip = new ContextMenuStrip { Name = Name };
                strip.Items.AddRange(LinksPersistInfo.CreateMenuItems());
            }
            strip.Show(screenPoint);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) strip?.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraBars.Docking
{
    internal static class NamespaceMarker { }
}
