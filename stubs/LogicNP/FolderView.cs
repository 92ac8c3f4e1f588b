// Stands in for LogicNP.FolderViewControl.FolderView: a TreeView of the folders under the root
// folder of the real file system; selecting a folder lists it in the linked FileView.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace LogicNP.FolderViewControl
{
    /// <summary>A folder of the tree.</summary>
    public class FolderNode : TreeNode
    {
        internal FolderNode(string path) : base(System.IO.Path.GetFileName(path.TrimEnd(System.IO.Path.DirectorySeparatorChar)) is string n && n.Length > 0 ? n : path)
        {
            Path = path;
            try { if (Directory.EnumerateDirectories(path).Any()) Nodes.Add(new TreeNode()); }
            catch (Exception) { }
        }

        public string Path { get; }

        internal void Load()
        {
            if (Nodes.Count == 1 && !(Nodes[0] is FolderNode))
            {
                Nodes.Clear();
                foreach (string d in Directory.GetDirectories(Path).OrderBy(d => d)) Nodes.Add(new FolderNode(d));
            }
        }
    }

    public class FolderViewEventArgs : EventArgs { }
    public delegate void AfterSelectHandler(object sender, FolderViewEventArgs e);

    public class FolderView : TreeView
    {
        private string rootFolder;

        public FolderView() { HideSelection = false; }

        public LogicNP.FileViewControl.FileView FileView { get; set; }
        public new FolderNode SelectedNode => base.SelectedNode as FolderNode;

        /// <summary>The top folder of the tree.</summary>
        public string RootFolder
        {
            get => rootFolder;
            set
            {
                rootFolder = value;
                Nodes.Clear();
                if (Directory.Exists(value))
                {
                    var root = new FolderNode(Path.GetFullPath(value));
                    Nodes.Add(root);
                    root.Expand();
                }
            }
        }

        public new event AfterSelectHandler AfterSelect;

        /// <summary>Selects the folder with the given path below the root, expanding the way to it.</summary>
        public bool SelectNode(string path, bool expand)
        {
            // No path (e.g. no folder chosen yet) selects nothing.
            if (string.IsNullOrEmpty(path)) return false;
            string target = Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar);
            FolderNode node = Nodes.OfType<FolderNode>().FirstOrDefault();
            while (node != null && !string.Equals(node.Path.TrimEnd(Path.DirectorySeparatorChar), target, StringComparison.OrdinalIgnoreCase))
            {
                node.Load();
                node = node.Nodes.OfType<FolderNode>().FirstOrDefault(n =>
                    target.StartsWith(n.Path.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(n.Path, target, StringComparison.OrdinalIgnoreCase));
            }
            if (node == null) return false;
            base.SelectedNode = node;
            if (expand) node.Expand();
            return true;
        }

        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            (e.Node as FolderNode)?.Load();
            base.OnBeforeExpand(e);
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (!(e.Node is FolderNode node)) return;
            if (FileView != null) FileView.CurrentFolder = node.Path;
            AfterSelect?.Invoke(this, new FolderViewEventArgs());
        }
    }
}
