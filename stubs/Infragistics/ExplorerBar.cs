// Stands in for Infragistics.Win.UltraWinExplorerBar: a panel of groups (header buttons) and their items.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public enum UltraExplorerBarStyle { Default, ExplorerBar, Listbar, OutlookNavigationPane, VisualStudio2005Toolbox }
    public enum UltraExplorerBarViewStyle { Default, Standard, XP, Office2003, Office2007 }
    public enum GroupStyle { Default, SmallImagesWithText, LargeImagesWithText, ListView, ControlContainer }

    public class ItemEventArgs : EventArgs
    {
        public ItemEventArgs(UltraExplorerBarItem item) { Item = item; }
        public UltraExplorerBarItem Item { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemEventArgs e);

    public class GroupEventArgs : EventArgs
    {
        public GroupEventArgs(UltraExplorerBarGroup group) { Group = group; }
        public UltraExplorerBarGroup Group { get; }
    }
    public delegate void GroupCollapsedEventHandler(object sender, GroupEventArgs e);
    public delegate void SelectedGroupChangedEventHandler(object sender, GroupEventArgs e);

    public class AppearancesSmall
    {
        public Appearance Appearance { get; set; }
        public Appearance ActiveAppearance { get; set; } = new Appearance();
    }

    public class ItemSettings
    {
        public AppearancesSmall AppearancesSmall { get; } = new AppearancesSmall();
        public AppearancesSmall AppearancesLarge { get; } = new AppearancesSmall();
        public DefaultableBoolean UseDefaultImage { get; set; }
    }

    public class GroupSettings
    {
        public GroupStyle Style { get; set; }
    }

    /// <summary>The element of an item under the mouse.</summary>
    public class ItemUIElementBase : UIElement
    {
        internal ItemUIElementBase(UIElement parent, UltraExplorerBarItem item) : base(parent, item) { Item = item; }
        public UltraExplorerBarItem Item { get; }
    }

    public class UltraExplorerBarItem
    {
        private string text;
        private bool visible = true;
        internal UltraExplorerBarGroup Group;

        public string Key { get; set; }
        public object Tag { get; set; }
        public string ToolTipText { get; set; }
        public bool Checked { get; set; }
        public ItemSettings Settings { get; } = new ItemSettings();
        public string Text { get => text; set { text = value; Group?.Bar?.Rebuild(); } }
        public bool Visible { get => visible; set { visible = value; Group?.Bar?.Rebuild(); } }
    }

    public class UltraExplorerBarItemsCollection : IEnumerable<UltraExplorerBarItem>
    {
        private readonly List<UltraExplorerBarItem> items = new List<UltraExplorerBarItem>();
        private readonly UltraExplorerBarGroup group;
        internal UltraExplorerBarItemsCollection(UltraExplorerBarGroup group) { this.group = group; }

        public int Count => items.Count;
        public UltraExplorerBarItem this[int index] => items[index];
        public UltraExplorerBarItem this[string key] => items.Find(i => i.Key == key);

        public UltraExplorerBarItem Add(UltraExplorerBarItem item) { AddRange(new[] { item }); return item; }

        public void AddRange(UltraExplorerBarItem[] newItems)
        {
            foreach (UltraExplorerBarItem item in newItems) { item.Group = group; items.Add(item); }
            group.Bar?.Rebuild();
        }

        public void Remove(UltraExplorerBarItem item)
        {
            items.Remove(item);
            item.Group = null;
            group.Bar?.Rebuild();
        }

        public IEnumerator<UltraExplorerBarItem> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class UltraExplorerBarGroup
    {
        private string text;
        private bool visible = true;
        internal bool expanded = true;
        internal UltraExplorerBar Bar;

        public UltraExplorerBarGroup() { Items = new UltraExplorerBarItemsCollection(this); }

        public UltraExplorerBarItemsCollection Items { get; }
        public string Key { get; set; }
        public object Tag { get; set; }
        public string ToolTipText { get; set; }
        public string Text { get => text; set { text = value; Bar?.Rebuild(); } }
        public bool Visible { get => visible; set { visible = value; Bar?.Rebuild(); } }
        public bool Expanded { get => expanded; set { expanded = value; Bar?.Rebuild(); } }
    }

    public class UltraExplorerBarGroupsCollection : IEnumerable<UltraExplorerBarGroup>
    {
        private readonly List<UltraExplorerBarGroup> groups = new List<UltraExplorerBarGroup>();
        private readonly UltraExplorerBar bar;
        internal UltraExplorerBarGroupsCollection(UltraExplorerBar bar) { this.bar = bar; }

        public int Count => groups.Count;
        public UltraExplorerBarGroup this[int index] => groups[index];
        public UltraExplorerBarGroup this[string key] => groups.Find(g => g.Key == key);

        public void AddRange(UltraExplorerBarGroup[] newGroups)
        {
            foreach (UltraExplorerBarGroup g in newGroups) { g.Bar = bar; groups.Add(g); }
            bar.Rebuild();
        }

        public IEnumerator<UltraExplorerBarGroup> GetEnumerator() => groups.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>
    /// A panel with a header button per visible group and, below an expanded group, a button per
    /// visible item. A header click selects the group (SelectedGroupChanged) and opens or closes it
    /// (GroupCollapsed); in the list bar and navigation pane styles it closes the other groups. An
    /// item click raises ItemClick.
    /// </summary>
    public class UltraExplorerBar : Panel, ISupportInitialize
    {
        private readonly ToolTip toolTip = new ToolTip();
        private bool initializing;

        public UltraExplorerBar()
        {
            AutoScroll = true;
            Groups = new UltraExplorerBarGroupsCollection(this);
            UIElement = new UIElement(p =>
            {
                Control c = GetChildAtPoint(p);
                if (c is FlowLayoutPanel panel) c = panel.GetChildAtPoint(new Point(p.X - panel.Left, p.Y - panel.Top));
                return c?.Tag is UltraExplorerBarItem item ? new ItemUIElementBase(UIElement, item) : null;
            });
        }

        public UltraExplorerBarGroupsCollection Groups { get; }
        public UltraExplorerBarGroup SelectedGroup { get; private set; }
        public GroupSettings GroupSettings { get; } = new GroupSettings();
        public ItemSettings ItemSettings { get; } = new ItemSettings();
        public UIElement UIElement { get; }
        /// <summary>
        /// AcceptsFocus, NavigationAllowGroupReorder, ViewStyle and UseLargeGroupHeaderImages are
        /// only stored and change nothing in this stub, as are the bar's GroupSettings and
        /// ItemSettings. Infragistics uses them for focus, for dragging groups into a new order in
        /// the navigation pane, and for the look of groups and items.
        /// </summary>
        public DefaultableBoolean AcceptsFocus { get; set; }
        public bool NavigationAllowGroupReorder { get; set; }
        /// <summary>
        /// Style decides only which groups stay open here, and the bar is plain buttons in every
        /// style. Infragistics draws the explorer bar, list bar, navigation pane and toolbox styles
        /// each in its own way.
        /// </summary>
        public UltraExplorerBarStyle Style { get; set; }
        public UltraExplorerBarViewStyle ViewStyle { get; set; }
        public DefaultableBoolean UseLargeGroupHeaderImages { get; set; }

        public event ItemClickEventHandler ItemClick;
        public event GroupCollapsedEventHandler GroupCollapsed;
        public event SelectedGroupChangedEventHandler SelectedGroupChanged;

        internal void Rebuild()
        {
            if (initializing) return;
            // Until a group header is pressed, the first open group is the selected one.
            if (SelectedGroup == null) SelectedGroup = Groups.FirstOrDefault(g => g.Visible && g.Expanded);
            // In the list bar and navigation pane styles the selected group is the only open one.
            if (Style == UltraExplorerBarStyle.Listbar || Style == UltraExplorerBarStyle.OutlookNavigationPane)
                foreach (UltraExplorerBarGroup g in Groups) g.expanded &= g == SelectedGroup;
            SuspendLayout();
            foreach (Control c in Controls.Cast<Control>().ToList()) c.Dispose();
            foreach (UltraExplorerBarGroup g in Groups.Reverse().Where(g => g.Visible))
            {
                if (g.Expanded)
                {
                    var items = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
                    foreach (UltraExplorerBarItem item in g.Items.Where(i => i.Visible))
                    {
                        var b = new Button { Text = item.Text, Tag = item, AutoSize = true, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft };
                        b.FlatAppearance.BorderSize = 0;
                        item.Settings.AppearancesSmall.Appearance?.ApplyTo(b);
                        toolTip.SetToolTip(b, item.ToolTipText);
                        b.Click += (s, e) => ItemClick?.Invoke(this, new ItemEventArgs(item));
                        // A press on an item is the bar's MouseDown at that point, as on the real bar.
                        b.MouseDown += (s, e) => OnMouseDown(new MouseEventArgs(e.Button, e.Clicks, e.X + b.Left + items.Left, e.Y + b.Top + items.Top, e.Delta));
                        items.Controls.Add(b);
                    }
                    Controls.Add(items);
                }
                var header = new Button { Text = g.Text, Dock = DockStyle.Top, Height = Font.Height + 12, TextAlign = ContentAlignment.MiddleLeft };
                toolTip.SetToolTip(header, g.ToolTipText);
                header.Click += (s, e) => HeaderClicked(g);
                Controls.Add(header);
            }
            ResumeLayout();
        }

        private void HeaderClicked(UltraExplorerBarGroup group)
        {
            if (SelectedGroup != group)
            {
                SelectedGroup = group;
                SelectedGroupChanged?.Invoke(this, new GroupEventArgs(group));
            }
            // In every style a header click here opens or closes the group, so the selected group
            // in the list bar or navigation pane can be closed, leaving no group selected. In
            // Infragistics those styles keep the selected group open.
            group.Expanded = !group.Expanded;
            if (group.Expanded) return;
            // A closed group shows no items and is no longer selected: opening it again selects it.
            SelectedGroup = null;
            GroupCollapsed?.Invoke(this, new GroupEventArgs(group));
        }

        void ISupportInitialize.BeginInit() { initializing = true; }
        void ISupportInitialize.EndInit() { initializing = false; Rebuild(); }
    }
}
