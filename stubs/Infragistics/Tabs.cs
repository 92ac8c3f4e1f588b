// Stands in for Infragistics.Win.UltraWinTabControl: the tab control on a WinForms TabControl.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabOrientation { Default, TopLeft, TopRight, BottomLeft, BottomRight, LeftTop, RightTop }
}

namespace Infragistics.Win.UltraWinTabControl
{
    public enum ViewStyle { Default, Standard, Office2003, VisualStudio2005, Office2007 }

    public class SelectedTabChangedEventArgs : EventArgs
    {
        public SelectedTabChangedEventArgs(UltraTab tab) { Tab = tab; }
        public UltraTab Tab { get; }
    }
    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    /// <summary>The page of a tab; it is shown when its tab is in the control's Tabs.</summary>
    public class UltraTabPageControl : TabPage
    {
        internal UltraTab Tab;
    }

    /// <summary>Controls shown on every tab; kept by the control.</summary>
    public class UltraTabSharedControlsPage : Panel { }

    public class UltraTab
    {
        private string text;
        private UltraTabPageControl page;
        internal UltraTabControl Control;

        public string Key { get; set; }
        public object Tag { get; set; }
        public int Index => Control?.Tabs.IndexOf(this) ?? -1;
        public string Text { get => text; set { text = value; if (page != null) page.Text = value; } }

        public UltraTabPageControl TabPage
        {
            get => page;
            set { page = value; page.Tab = this; page.Text = text; }
        }
    }

    public class UltraTabsCollection : IEnumerable<UltraTab>
    {
        private readonly List<UltraTab> tabs = new List<UltraTab>();
        private readonly UltraTabControl control;
        internal UltraTabsCollection(UltraTabControl control) { this.control = control; }

        public int Count => tabs.Count;
        public UltraTab this[int index] => tabs[index];
        public int IndexOf(UltraTab tab) => tabs.IndexOf(tab);

        public void AddRange(UltraTab[] items)
        {
            foreach (UltraTab tab in items)
            {
                tab.Control = control;
                if (tab.TabPage == null) tab.TabPage = new UltraTabPageControl();
                tabs.Add(tab);
                control.TabPages.Add(tab.TabPage);
            }
        }

        public void RemoveAt(int index)
        {
            UltraTab tab = tabs[index];
            tabs.RemoveAt(index);
            control.TabPages.Remove(tab.TabPage);
            tab.Control = null;
        }

        public IEnumerator<UltraTab> GetEnumerator() => tabs.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>
    /// The tab control on a TabControl. Pages the designer adds to Controls appear once their
    /// tab is in Tabs; the shared controls page is kept aside.
    /// </summary>
    public class UltraTabControl : TabControl, ISupportInitialize
    {
        public UltraTabControl() { Tabs = new UltraTabsCollection(this); }

        public UltraTabsCollection Tabs { get; }
        public UltraTab ActiveTab => (SelectedTab as UltraTabPageControl)?.Tab;
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }
        /// <summary>
        /// In this stub TabOrientation, ViewStyle, MinTabWidth and the tab spacing are only stored,
        /// so tabs stay where and as TabControl draws them, whereas UltraTabControl lays its tabs
        /// out by these settings.
        /// </summary>
        public UltraWinTabs.TabOrientation TabOrientation { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public Color ImageTransparentColor { get; set; }
        public int MinTabWidth { get; set; }
        public DefaultableInteger SpaceAfterTabs { get; set; }
        public DefaultableInteger SpaceBeforeTabs { get; set; }

        public event SelectedTabChangedEventHandler SelectedTabChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs(ActiveTab));
        }

        protected override Control.ControlCollection CreateControlsInstance() => new TabControls(this);

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        private class TabControls : TabControl.ControlCollection
        {
            private readonly UltraTabControl owner;
            public TabControls(UltraTabControl owner) : base(owner) { this.owner = owner; }

            public override void Add(Control value)
            {
                // This stub never adds the shared controls page, so its controls show on no tab,
                // whereas UltraTabControl shows them on every tab.
                if (value is UltraTabSharedControlsPage) return;
                if (value is UltraTabPageControl page && (page.Tab == null || owner.Tabs.IndexOf(page.Tab) < 0 || Contains(page))) return;
                base.Add(value);
            }
        }
    }
}
