// Stands in for LogicNP.FileViewControl.FileView: a ListView of the files and folders of the
// current folder of the real file system, with selection, events and custom context-menu items
// (shown after the control's own ContextMenuStrip, which stands for the shell's commands).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace LogicNP.FileViewControl
{
    public enum ViewStyles { LargeIcons, SmallIcons, List, Detail, Details = Detail }

    /// <summary>A listed file or folder.</summary>
    public class ListItem
    {
        internal ListItem(string path) { Path = path; }
        public string Path { get; }
    }

    public class FileViewEventArgs : EventArgs
    {
        public FileViewEventArgs(ListItem item) { Item = item; }
        public ListItem Item { get; }
    }
    public delegate void AfterSelectionChangeEventHandler(object sender, FileViewEventArgs e);
    public delegate void AfterFillEventHandler(object sender, EventArgs e);

    public class ShellMenuItem
    {
        internal ShellMenuItem(string caption) { Caption = caption; }
        public string Caption { get; }
        public bool Separator { get; set; }
    }

    /// <summary>The context menu being opened; custom items are added to it.</summary>
    public class ShellMenu
    {
        internal readonly List<ShellMenuItem> Items = new List<ShellMenuItem>();
        public ShellMenuItem AddItem(string caption)
        {
            var item = new ShellMenuItem(caption);
            Items.Add(item);
            return item;
        }
    }

    public class PopupContextMenuEventArgs : EventArgs
    {
        public PopupContextMenuEventArgs(bool backgroundMenu) { BackgroundMenu = backgroundMenu; }
        public bool BackgroundMenu { get; }
        public ShellMenu ShellMenu { get; } = new ShellMenu();
    }
    public delegate void PopupContextMenuEventHandler(object sender, PopupContextMenuEventArgs e);

    public class CustomContextMenuItemSelectEventArgs : EventArgs
    {
        public CustomContextMenuItemSelectEventArgs(string caption) { Caption = caption; }
        public string Caption { get; }
    }
    public delegate void CustomContextMenuItemSelectEventHandler(object sender, CustomContextMenuItemSelectEventArgs e);

    /// <summary>The column captions: German for "de", English otherwise.</summary>
    public class StringResourceManager
    {
        private readonly FileView view;
        internal StringResourceManager(FileView view) { this.view = view; }

        public bool IsCultureSupported(CultureInfo culture) =>
            culture.TwoLetterISOLanguageName == "de" || culture.TwoLetterISOLanguageName == "en";

        public void SetCulture(CultureInfo culture)
        {
            string[] captions = culture.TwoLetterISOLanguageName == "de"
                ? new[] { "Name", "Größe", "Typ", "Änderungsdatum" }
                : new[] { "Name", "Size", "Type", "Date Modified" };
            for (int i = 0; i < captions.Length; i++) view.Columns[i].Text = captions[i];
        }
    }

    public class FileView : ListView
    {
        private string currentFolder;
        private IEnumerator<ListItem> selection;

        public FileView(IContainer container)
        {
            container?.Add(this);
            View = View.Details;
            FullRowSelect = true;
            foreach (string c in new[] { "Name", "Size", "Type", "Date Modified" }) Columns.Add(c, 150);
            StringResources = new StringResourceManager(this);
        }

        public StringResourceManager StringResources { get; }
        public bool AllowFileExecution { get; set; }

        public ViewStyles ViewStyle
        {
            get => View == View.Details ? ViewStyles.Detail : (ViewStyles)View;
            set => View = value == ViewStyles.Detail ? View.Details : (View)value;
        }

        /// <summary>The listed folder; setting it fills the list with its folders and files, which follows their changes.</summary>
        public string CurrentFolder
        {
            get => currentFolder;
            set
            {
                currentFolder = value;
                Fill();
                watcher?.Dispose();
                watcher = null;
                if (!Directory.Exists(value)) return;
                watcher = new FileSystemWatcher(value.Replace('\\', Path.DirectorySeparatorChar)) { EnableRaisingEvents = true };
                FileSystemEventHandler changed = (s, e) => { if (IsHandleCreated) BeginInvoke(new Action(Fill)); };
                // In this stub only creation, deletion and renaming refill the list, so a changed
                // file size or date shows only after the next refill, whereas the shell's view
                // follows such changes too.
                watcher.Created += changed;
                watcher.Deleted += changed;
                watcher.Renamed += (s, e) => changed(s, e);
            }
        }
        private FileSystemWatcher watcher;

        public event AfterSelectionChangeEventHandler AfterSelectionChange;
        public event AfterFillEventHandler AfterFill;
        public event PopupContextMenuEventHandler PopupContextMenu;
        public event CustomContextMenuItemSelectEventHandler CustomContextMenuItemSelect;

        /// <summary>The first selected item; NextSelectedItem then gives the others, then null.</summary>
        public ListItem FirstSelectedItem
        {
            get
            {
                selection = SelectedItems.Cast<ListViewItem>().Select(i => (ListItem)i.Tag).ToList().GetEnumerator();
                return NextSelectedItem;
            }
        }

        public ListItem NextSelectedItem => selection != null && selection.MoveNext() ? selection.Current : null;

        public void SetColumnWidth(string name, int index, int width) => Columns[index].Width = width;

        private void Fill()
        {
            BeginUpdate();
            Items.Clear();
            var dir = new DirectoryInfo(currentFolder);
            if (dir.Exists)
            {
                foreach (DirectoryInfo d in dir.GetDirectories().OrderBy(d => d.Name))
                    Items.Add(new ListViewItem(new[] { d.Name, "", "Dateiordner", d.LastWriteTime.ToString("g") }) { Tag = new ListItem(d.FullName) });
                foreach (FileInfo f in dir.GetFiles().OrderBy(f => f.Name))
                    Items.Add(new ListViewItem(new[] { f.Name, $"{(f.Length + 1023) / 1024} KB", f.Extension.TrimStart('.').ToUpperInvariant(), f.LastWriteTime.ToString("g") }) { Tag = new ListItem(f.FullName) });
            }
            EndUpdate();
            AfterFill?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            ListViewItem item = FocusedItem != null && FocusedItem.Selected ? FocusedItem : SelectedItems.Cast<ListViewItem>().FirstOrDefault();
            if (item != null) AfterSelectionChange?.Invoke(this, new FileViewEventArgs((ListItem)item.Tag));
        }

        /// <summary>A double click enters a folder, or opens a file with its program when file execution is allowed.</summary>
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (SelectedItems.Count == 0) return;
            string path = ((ListItem)SelectedItems[0].Tag).Path;
            if (Directory.Exists(path)) CurrentFolder = path;
            else if (AllowFileExecution)
            {
                // the shell reports a file it cannot open itself, as here
                try { System.Diagnostics.Process.Start(path); }
                catch (Exception ex) { MessageBox.Show(ex.Message, Path.GetFileName(path)); }
            }
        }

        /// <summary>The context menu opens on the mouse's release (below), as the shell menu does, not on its own.</summary>
        protected override void WndProc(ref Message m)
        {
            // Because this stub drops WM_CONTEXTMENU, the menu key and Shift+F10 open no menu and
            // only a right-button release does, whereas the Windows shell also opens its context
            // menu from the keyboard.
            if (m.Msg != 0x007B) base.WndProc(ref m); // WM_CONTEXTMENU
        }

        /// <summary>
        /// The shell's context menu: the control's own ContextMenuStrip stands for the shell's commands, the
        /// custom items of PopupContextMenu follow it.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Right) return;
            var args = new PopupContextMenuEventArgs(GetItemAt(e.X, e.Y) == null);
            PopupContextMenu?.Invoke(this, args);
            // In this stub the menu holds only the control's own ContextMenuStrip items and the
            // custom items, so with neither there is no menu, whereas a shell menu always has its
            // own commands.
            ContextMenuStrip menu = ContextMenuStrip ?? new ContextMenuStrip();
            var custom = new List<ToolStripItem>();
            foreach (ShellMenuItem item in args.ShellMenu.Items)
                custom.Add(item.Separator ? (ToolStripItem)new ToolStripSeparator()
                    : new ToolStripMenuItem(item.Caption, null, (s, a) => CustomContextMenuItemSelect?.Invoke(this, new CustomContextMenuItemSelectEventArgs(item.Caption))));
            menu.Items.AddRange(custom.ToArray());
            if (menu.Items.Count == 0) return;
            ToolStripDropDownClosedEventHandler closed = null;
            closed = (s, a) =>
            {
                menu.Closed -= closed;
                BeginInvoke(new Action(() => { foreach (ToolStripItem item in custom) menu.Items.Remove(item); }));
            };
            menu.Closed += closed;
            menu.Show(this, e.Location);
        }
    }
}
