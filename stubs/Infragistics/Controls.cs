// Stands in for the simpler Infragistics WinForms controls: buttons, splitter, editors, tool tips,
// spell checker, message box, print preview, status bar, dock manager, list view and data source.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    /// <summary>A button whose appearance gives image and colours.</summary>
    public class UltraButton : Button
    {
        private Appearance appearance;

        public Appearance Appearance
        {
            get => appearance;
            set { appearance = value; value?.ApplyTo(this); }
        }
    }

    public class UltraSplitter : Splitter
    {
        public int RestoreExtent { get; set; }
    }
}

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        public ScrollBars Scrollbars { get => ScrollBars; set => ScrollBars = value; }
        public UltraWinSpellChecker.UltraSpellChecker SpellChecker { get; set; }
        /// <summary>
        /// Both initialization hooks are empty in this stub, so nothing is held back between
        /// BeginInit and EndInit. Infragistics components batch their setup between these calls.
        /// </summary>
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class UltraCheckEditor : CheckBox { }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum EditAsType { Default, String, DateTime, Time }

    public class MaskChangedEventArgs : EventArgs { }
    public delegate void MaskChangedEventHandler(object sender, MaskChangedEventArgs e);

    /// <summary>A masked text box; EditAs sets the mask for times or dates and times.</summary>
    public class UltraMaskedEdit : MaskedTextBox
    {
        private EditAsType editAs;

        public EditAsType EditAs
        {
            get => editAs;
            set
            {
                editAs = value;
                Mask = value == EditAsType.Time ? "00:00" : value == EditAsType.DateTime ? "00.00.0000 00:00" : "";
            }
        }

        public int NonAutoSizeHeight { get => Height; set => Height = value; }

        /// <summary>The text with its literals; positions not filled in are left out, so an empty time reads ":".</summary>
        public override string Text
        {
            get => editAs == EditAsType.Time ? base.Text.Replace(" ", "") : base.Text.Trim();
            set => base.Text = value;
        }

        public new event MaskChangedEventHandler MaskChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            MaskChanged?.Invoke(this, new MaskChangedEventArgs());
        }
    }
}

namespace Infragistics.Win.FormattedLinkLabel
{
    public class LinkClickedEventArgs : EventArgs { }
    public delegate void LinkClickedEventHandler(object sender, LinkClickedEventArgs e);

    /// <summary>Shows formatted text (markup with links) as a link label: the text without tags, links clickable.</summary>
    public class UltraFormattedTextEditor : LinkLabel
    {
        private static readonly System.Text.RegularExpressions.Regex Anchor =
            new System.Text.RegularExpressions.Regex("<a[^>]*href=[\"']([^\"']*)[\"'][^>]*>(.*?)</a>", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        private object value;

        /// <summary>
        /// The appearance is only stored in this stub and never applied to the label's font or
        /// colours. In Infragistics the appearance changes how the editor looks.
        /// </summary>
        public Appearance Appearance { get; set; }

        public object Value
        {
            get => value;
            set
            {
                this.value = value;
                string markup = value?.ToString() ?? "";
                var links = new List<(int, int, string)>();
                string text = "";
                int last = 0;
                foreach (System.Text.RegularExpressions.Match m in Anchor.Matches(markup))
                {
                    text += UltraMessageBox.Markup.ToPlainText(markup.Substring(last, m.Index - last));
                    string caption = UltraMessageBox.Markup.ToPlainText(m.Groups[2].Value);
                    links.Add((text.Length, caption.Length, m.Groups[1].Value));
                    text += caption;
                    last = m.Index + m.Length;
                }
                Text = text + UltraMessageBox.Markup.ToPlainText(markup.Substring(last));
                Links.Clear();
                foreach (var (start, length, target) in links) Links.Add(start, length, target);
            }
        }

        public new event LinkClickedEventHandler LinkClicked;

        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            LinkClicked?.Invoke(this, new LinkClickedEventArgs());
        }
    }
}

namespace Infragistics.Win.UltraWinToolTip
{
    public class UltraToolTipInfo
    {
        /// <summary>
        /// The image and enabled arguments are ignored in this stub; only the text and the title
        /// are kept. The Infragistics tool tip info keeps all four.
        /// </summary>
        public UltraToolTipInfo(string toolTipText, ToolTipImage image, string toolTipTitle, DefaultableBoolean enabled)
        {
            ToolTipText = toolTipText;
            ToolTipTitle = toolTipTitle;
        }

        public string ToolTipText { get; set; }
        public string ToolTipTitle { get; set; }
    }

    /// <summary>Shows each control's tool tip text and title through a WinForms tool tip.</summary>
    public class UltraToolTipManager : Component
    {
        private readonly ToolTip toolTip = new ToolTip();
        private readonly Dictionary<Control, UltraToolTipInfo> infos = new Dictionary<Control, UltraToolTipInfo>();

        public UltraToolTipManager(IContainer container)
        {
            container?.Add(this);
            toolTip.Popup += (s, e) => toolTip.ToolTipTitle = infos.TryGetValue(e.AssociatedControl, out var info) ? info.ToolTipTitle ?? "" : "";
        }

        public Control ContainingControl { get; set; }

        public void SetUltraToolTip(Control control, UltraToolTipInfo info)
        {
            infos[control] = info;
            toolTip.SetToolTip(control, info?.ToolTipText);
        }
    }
}

namespace Infragistics.Win.UltraWinSpellChecker
{
    public enum SpellCheckingMode { AsYouType, AutoInteractive, Manual, AllText }

    public class SpellCheckerSettings
    {
        public SpellCheckerSettings(bool spellCheckingEnabled) { SpellCheckingEnabled = spellCheckingEnabled; }
        public bool SpellCheckingEnabled { get; }
    }

    /// <summary>Plain stand-in of the spell checker: it keeps its settings and checks nothing.</summary>
    public class UltraSpellChecker : Component, ISupportInitialize
    {
        private readonly Dictionary<Control, SpellCheckerSettings> settings = new Dictionary<Control, SpellCheckerSettings>();

        public UltraSpellChecker(IContainer container) { container?.Add(this); }

        public Control ContainingControl { get; set; }
        public SpellCheckingMode Mode { get; set; }
        public string Dictionary { get; set; }

        public void SetSpellCheckerSettings(Control control, SpellCheckerSettings value) { settings[control] = value; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace Infragistics.Win.UltraMessageBox
{
    internal static class Markup
    {
        internal static string ToPlainText(string markup) =>
            System.Net.WebUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Replace(
                System.Text.RegularExpressions.Regex.Replace(markup ?? "", "<br\\s*/?>", "\n", System.Text.RegularExpressions.RegexOptions.IgnoreCase), "<[^>]*>", ""));
    }

    public class UltraMessageBoxInfo
    {
        public string Caption { get; set; }
        public string Header { get; set; }
        public string TextFormatted { get; set; }
        public string Footer { get; set; }
        public MessageBoxIcon Icon { get; set; }
    }

    /// <summary>Shows the message box info through MessageBox: header, text without markup, footer.</summary>
    public class UltraMessageBoxManager
    {
        /// <summary>
        /// Both widths are only stored in this stub and play no part in ShowMessageBox, which
        /// leaves sizing to MessageBox. In Infragistics they limit the width of the message box.
        /// </summary>
        public int MaximumWidth { get; set; }
        public int MinimumWidth { get; set; }

        public DialogResult ShowMessageBox(UltraMessageBoxInfo info)
        {
            var parts = new List<string>();
            foreach (string part in new[] { info.Header, Markup.ToPlainText(info.TextFormatted), info.Footer })
                if (!string.IsNullOrEmpty(part)) parts.Add(part);
            return MessageBox.Show(string.Join("\n\n", parts), info.Caption ?? "", MessageBoxButtons.OK, info.Icon);
        }
    }
}

namespace Infragistics.Win.Printing
{
    /// <summary>Plain stand-in of the print preview: the WinForms print preview dialog.</summary>
    public class UltraPrintPreviewDialog : PrintPreviewDialog
    {
        public UltraPrintPreviewDialog(IContainer container) { container?.Add(this); }
    }
}

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelStyle { Text, Date, Time }

    public class UltraStatusPanel
    {
        internal ToolStripStatusLabel Label { get; } = new ToolStripStatusLabel { BorderSides = ToolStripStatusLabelBorderSides.All };
        private PanelStyle style;

        public string Text { get => Label.Text; set => Label.Text = value; }
        public int Width { get => Label.Width; set { Label.AutoSize = false; Label.Width = value; } }
        /// <summary>
        /// The appearance is only stored in this stub and is never applied to the label. An
        /// Infragistics status panel draws with its appearance.
        /// </summary>
        public Appearance Appearance { get; set; }

        public PanelStyle Style
        {
            get => style;
            set
            {
                style = value;
                ShowNow();
            }
        }

        internal void ShowNow()
        {
            if (style == PanelStyle.Date) Text = DateTime.Now.ToShortDateString();
            if (style == PanelStyle.Time) Text = DateTime.Now.ToShortTimeString();
        }
    }

    public class UltraStatusPanelsCollection : List<UltraStatusPanel>
    {
        private readonly StatusStrip strip;
        internal UltraStatusPanelsCollection(StatusStrip strip) { this.strip = strip; }

        public new void AddRange(IEnumerable<UltraStatusPanel> panels)
        {
            foreach (UltraStatusPanel p in panels) { Add(p); strip.Items.Add(p.Label); }
        }
    }

    /// <summary>A status strip showing its panels; date and time panels stay current while it is shown.</summary>
    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        private readonly Timer clock = new Timer { Interval = 1000 };

        public UltraStatusBar()
        {
            Panels = new UltraStatusPanelsCollection(this);
            clock.Tick += (s, e) => Panels.ForEach(p => p.ShowNow());
        }
        public UltraStatusPanelsCollection Panels { get; }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); clock.Start(); }
        protected override void OnHandleDestroyed(EventArgs e) { clock.Stop(); base.OnHandleDestroyed(e); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { Floating, DockedLeft, DockedRight, DockedTop, DockedBottom }

    public abstract class DockablePaneBase
    {
        public Size Size { get; set; }
        public string Text { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        /// <summary>
        /// This stub ignores every argument, so a pane keeps none of its ids or indexes. In
        /// Infragistics these place the pane within the saved dock layout.
        /// </summary>
        public DockableControlPane(Guid id, Guid parentId, int parentIndex, Guid floatingParentId, int floatingIndex) { }
        public Control Control { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
        public string ToolTipCaption { get; set; }
    }

    public class DockAreaPane : DockablePaneBase
    {
        public DockAreaPane(DockedLocation location, Guid id) { DockedLocation = location; }
        public DockedLocation DockedLocation { get; }
        public List<DockablePaneBase> Panes { get; } = new List<DockablePaneBase>();
    }

    /// <summary>Keeps the dock layout; the docking areas are plain docked panels the form lays out.</summary>
    public class UltraDockManager : Component, ISupportInitialize
    {
        public UltraDockManager(IContainer container) { container?.Add(this); }
        public List<DockAreaPane> DockAreas { get; } = new List<DockAreaPane>();
        public Control HostControl { get; set; }
        public bool ShowCloseButton { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class WindowDockingArea : Panel { public UltraDockManager Owner { get; set; } }
    public class DockableWindow : Panel { public UltraDockManager Owner { get; set; } }
    public class UnpinnedTabArea : Panel { public UltraDockManager Owner { get; set; } }
    public class AutoHideControl : Panel { public UltraDockManager Owner { get; set; } }
}

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewSubItem
    {
        /// <summary>
        /// The appearance argument is ignored in this stub, and only the value is kept. An
        /// Infragistics sub item keeps its appearance for drawing.
        /// </summary>
        public UltraListViewSubItem(object value, object appearance) { Value = value; }
        public object Value { get; set; }
    }

    /// <summary>An item whose sub items are the columns after the first.</summary>
    public class UltraListViewItem : ListViewItem
    {
        public UltraListViewItem(object value, UltraListViewSubItem[] subItems, object appearance)
            : base(value?.ToString() ?? "")
        {
            foreach (UltraListViewSubItem sub in subItems ?? new UltraListViewSubItem[0]) SubItems.Add(sub.Value?.ToString() ?? "");
        }

        public CheckState CheckState { get => Checked ? CheckState.Checked : CheckState.Unchecked; set => Checked = value == CheckState.Checked; }
    }

    public class UltraListView : ListView
    {
        public UltraListView() { View = View.Details; CheckBoxes = true; }
    }
}

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataColumn
    {
        public UltraDataColumn(string key) { Key = key; }
        public string Key { get; }
        public Type DataType { get; set; } = typeof(string);
    }

    public class UltraDataColumnsCollection : List<UltraDataColumn>
    {
        private readonly DataTable table;
        internal UltraDataColumnsCollection(DataTable table) { this.table = table; }

        public void AddRange(object[] columns)
        {
            foreach (UltraDataColumn c in columns) { Add(c); table.Columns.Add(c.Key, c.DataType); }
        }
    }

    public class UltraDataBand
    {
        internal UltraDataBand(DataTable table) { Columns = new UltraDataColumnsCollection(table); }
        public UltraDataColumnsCollection Columns { get; }
    }

    /// <summary>A row of the data source; the indexer reads and writes a column by key or position.</summary>
    public class UltraDataRow
    {
        internal UltraDataRow(DataRow row) { Row = row; }
        internal DataRow Row { get; }
        public object this[string key] { get => Row[key]; set => Row[key] = value ?? DBNull.Value; }
        public object this[int index] { get => Row[index]; set => Row[index] = value ?? DBNull.Value; }
        public override bool Equals(object obj) => obj is UltraDataRow r && r.Row == Row;
        public override int GetHashCode() => Row.GetHashCode();
    }

    public class UltraDataRowsCollection : IEnumerable<UltraDataRow>
    {
        private readonly DataTable table;
        internal UltraDataRowsCollection(DataTable table) { this.table = table; }
        public int Count => table.Rows.Count;
        public UltraDataRow this[int index] => new UltraDataRow(table.Rows[index]);
        public UltraDataRow Add()
        {
            DataRow row = table.NewRow();
            table.Rows.Add(row);
            return new UltraDataRow(row);
        }
        public void Remove(UltraDataRow row) => table.Rows.Remove(row.Row);
        public void Clear() => table.Rows.Clear();
        public IEnumerator<UltraDataRow> GetEnumerator() => table.Rows.Cast<DataRow>().Select(r => new UltraDataRow(r)).ToList().GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class CellDataUpdatedEventArgs : EventArgs
    {
        public CellDataUpdatedEventArgs(UltraDataRow row, UltraDataColumn column) { Row = row; Column = column; }
        public UltraDataRow Row { get; }
        public UltraDataColumn Column { get; }
    }
    public delegate void CellDataUpdatedEventHandler(object sender, CellDataUpdatedEventArgs e);

    /// <summary>
    /// An in-memory table with the band's columns; bound controls see its rows. A value written
    /// into a row (by code or in a bound grid) raises CellDataUpdated.
    /// </summary>
    public class UltraDataSource : Component, IListSource, ISupportInitialize
    {
        internal class Table : DataTable { internal Table() : base("Band 0") { } }
        private readonly DataTable table = new Table();

        public UltraDataSource()
        {
            Band = new UltraDataBand(table);
            Rows = new UltraDataRowsCollection(table);
            table.ColumnChanged += (s, e) => CellDataUpdated?.Invoke(this, new CellDataUpdatedEventArgs(new UltraDataRow(e.Row), Band.Columns.First(c => c.Key == e.Column.ColumnName)));
        }
        public UltraDataSource(IContainer container) : this() { container?.Add(this); }

        public UltraDataBand Band { get; }
        public UltraDataRowsCollection Rows { get; }
        public event CellDataUpdatedEventHandler CellDataUpdated;

        bool IListSource.ContainsListCollection => false;
        System.Collections.IList IListSource.GetList() => table.DefaultView;
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
