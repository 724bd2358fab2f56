// Stand-in for DevExpress (XtraBars.Navigation): a tab pane whose pages are panels under a strip of tab
// buttons; setting SelectedPage, in code or by a click, shows that page and raises SelectedPageChanged.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation
{
    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);

    public class SelectedPageChangedEventArgs : EventArgs
    {
        public SelectedPageChangedEventArgs(NavigationPageBase oldPage, NavigationPageBase page) { OldPage = oldPage; Page = page; }
        public NavigationPageBase OldPage { get; }
        public NavigationPageBase Page { get; }
    }

    public class NavigationPageBase : Panel
    {
        internal readonly ToolStripButton tabButton = new ToolStripButton();
        public NavigationPageBase() { Dock = DockStyle.Fill; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public string Caption { get => tabButton.Text; set { tabButton.Text = value; tabButton.Owner?.PerformLayout(); } }
    }

    public class TabNavigationPage : NavigationPageBase { }

    public class TabPane : Panel, ISupportInitialize
    {
        readonly ToolStrip tabStrip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, AutoSize = false, Height = 29, RenderMode = ToolStripRenderMode.System };
        NavigationPageBase selectedPage;

        public TabPane()
        {
            Pages = new PageCollection(this);
            Controls.Add(tabStrip);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageCollection Pages { get; }
        public Size RegularSize { get; set; }
        public event SelectedPageChangedEventHandler SelectedPageChanged;

        public NavigationPageBase SelectedPage
        {
            get => selectedPage;
            set
            {
                if (value == selectedPage) return;
                var oldPage = selectedPage;
                selectedPage = value;
                foreach (var page in Pages)
                {
                    page.Visible = page == value;
                    page.tabButton.Checked = page == value;
                }
                value?.BringToFront();
                SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs(oldPage, value));
            }
        }

        /// <summary>Controls other than pages (such as a search box) sit over the tab strip.</summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (!(e.Control is NavigationPageBase) && e.Control != tabStrip) e.Control.BringToFront();
        }

        public void BeginInit() { }
        public void EndInit()
        {
            if (Appearance.Options.UseBackColor) tabStrip.BackColor = Appearance.BackColor;
        }

        public class PageCollection : List<NavigationPageBase>
        {
            readonly TabPane owner;
            internal PageCollection(TabPane owner) { this.owner = owner; }

            public void AddRange(NavigationPageBase[] pages)
            {
                foreach (var page in pages)
                {
                    Add(page);
                    page.tabButton.Click += (s, e) => owner.SelectedPage = page;
                    owner.tabStrip.Items.Add(page.tabButton);
                    page.Visible = page == owner.selectedPage;
                }
            }
        }
    }
}
