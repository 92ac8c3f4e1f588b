// Stands in for Infragistics.Win.UltraWinToolbars: the toolbars manager shows its toolbars as a
// MenuStrip (main menu bar) or ToolStrips in its container and raises ToolClick with the tool.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Top, Bottom, Left, Right }
    public enum ToolbarStyle { Default, Office2000, OfficeXP, Office2003, Office2007 }
    public enum ToolDisplayStyle { Default, DefaultForToolType, TextOnlyAlways, ImageAndText, ImageOnlyOnToolbars }

    public class SharedProps
    {
        public string Caption { get; set; }
        public string ToolTipText { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }
    }

    /// <summary>A tool; a tool on a toolbar or menu takes its caption from the manager's tool with the same key.</summary>
    public abstract class ToolBase
    {
        protected ToolBase(string key) { Key = key; }
        public string Key { get; }
        public SharedProps SharedPropsInternal { get; } = new SharedProps();
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { }
        public List<ToolBase> Tools { get; } = new List<ToolBase>();
    }

    public class UltraToolbar
    {
        public UltraToolbar(string key) { Key = key; }
        public string Key { get; }
        public string Text { get; set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public Point FloatingLocation { get; set; }
        public Size FloatingSize { get; set; }
        public bool IsMainMenuBar { get; set; }
        public List<ToolBase> NonInheritedTools { get; } = new List<ToolBase>();
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }
    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    /// <summary>A docking area the designer puts at each side of the form; the strips go to the container.</summary>
    public class UltraToolbarsDockArea : Control
    {
        private UltraToolbarsManager manager;
        public DockedPosition DockedPosition { get; set; }
        public UltraToolbarsManager ToolbarsManager
        {
            get { return manager; }
            set { manager = value; value?.DockAreas.Add(this); }
        }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private readonly List<ToolStrip> strips = new List<ToolStrip>();

        public UltraToolbarsManager(IContainer container) { container?.Add(this); }

        public List<UltraToolbar> Toolbars { get; } = new List<UltraToolbar>();
        public List<ToolBase> Tools { get; } = new List<ToolBase>();
        internal List<UltraToolbarsDockArea> DockAreas { get; } = new List<UltraToolbarsDockArea>();
        public ContainerControl DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int DesignerFlags { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public ToolbarStyle Style { get; set; }

        public event ToolClickEventHandler ToolClick;

        void ISupportInitialize.BeginInit() { }
        /// <summary>
        /// This stub builds the strips only here, so toolbars or tools added or changed after
        /// EndInit never appear, whereas UltraToolbarsManager updates its toolbars when they
        /// change.
        /// </summary>
        void ISupportInitialize.EndInit() { Build(); }

        private ToolBase Root(ToolBase tool) => Tools.FirstOrDefault(t => t.Key == tool.Key) ?? tool;

        private ToolStripMenuItem MenuItem(ToolBase tool)
        {
            ToolBase root = Root(tool);
            var item = new ToolStripMenuItem(root.SharedPropsInternal.Caption ?? root.Key) { ToolTipText = root.SharedPropsInternal.ToolTipText };
            if (root is PopupMenuTool popup)
                foreach (ToolBase child in popup.Tools) item.DropDownItems.Add(MenuItem(child));
            else
                item.Click += (s, e) => ToolClick?.Invoke(this, new ToolClickEventArgs(root));
            return item;
        }

        private void Build()
        {
            if (DockWithinContainer == null) return;
            foreach (ToolStrip s in strips) { s.Parent?.Controls.Remove(s); s.Dispose(); }
            strips.Clear();
            foreach (UltraToolbar bar in Enumerable.Reverse(Toolbars))
            {
                ToolStrip strip = bar.IsMainMenuBar ? new MenuStrip() : new ToolStrip();
                strip.Text = bar.Text;
                foreach (ToolBase tool in bar.NonInheritedTools) strip.Items.Add(MenuItem(tool));
                strips.Add(strip);
                // A menu bar goes into the top docking area where the designer placed one, so the
                // area does not cover it.
                UltraToolbarsDockArea oben = DockAreas.FirstOrDefault(a => a.DockedPosition == DockedPosition.Top && a.Parent == DockWithinContainer);
                if (oben != null && bar.IsMainMenuBar) { strip.Dock = DockStyle.Fill; oben.Controls.Add(strip); oben.Dock = DockStyle.Top; }
                else DockWithinContainer.Controls.Add(strip);
                if (strip is MenuStrip menu && DockWithinContainer is Form form) form.MainMenuStrip = menu;
            }
        }
    }
}
