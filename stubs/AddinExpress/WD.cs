// Stands in for AddinExpress.WD: Word task panes. The manager's items create the pane classes by
// name from the add-in's assembly and dock them at their side of the host's window.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using AddinExpress.MSO;

namespace AddinExpress.WD
{
    public enum ADXWordTaskPanePosition { xwtp_Left, xwtp_Top, xwtp_Right, xwtp_Bottom }

    /// <summary>Base of a task pane: a form that Word shows inside its window.</summary>
    public class ADXWordTaskPane : Form
    {
        public ADXWordTaskPane()
        {
            TopLevel = false;
            FormBorderStyle = FormBorderStyle.None;
        }
    }

    public class ADXWordTaskPanesManager : Component
    {
        public ADXWordTaskPanesManager(IContainer container)
        {
            container?.Add(this);
            Items = new ADXWordTaskPanesCollection(this);
        }

        public ADXWordTaskPanesCollection Items { get; }
        public ADXAddinModule Owner { get; private set; }

        public void SetOwner(ADXAddinModule owner) { Owner = owner; }
    }

    public class ADXWordTaskPanesCollection : Collection<ADXWordTaskPanesCollectionItem>
    {
        readonly ADXWordTaskPanesManager manager;
        internal ADXWordTaskPanesCollection(ADXWordTaskPanesManager manager) { this.manager = manager; }

        protected override void InsertItem(int index, ADXWordTaskPanesCollectionItem item)
        {
            item.Manager = manager;
            base.InsertItem(index, item);
        }
    }

    /// <summary>A pane of the manager. Only an enabled item shows its pane; disabling it hides the pane.</summary>
    public class ADXWordTaskPanesCollectionItem : Component
    {
        bool enabled = true;

        public ADXWordTaskPanesCollectionItem(IContainer container) { container?.Add(this); }

        internal ADXWordTaskPanesManager Manager;
        public ADXWordTaskPanePosition Position { get; set; }
        public string TaskPaneClassName { get; set; }

        /// <summary>The pane in the host's window; null until it is first shown.</summary>
        public ADXWordTaskPane TaskPaneInstance { get; private set; }

        public bool Enabled
        {
            get => enabled;
            set { enabled = value; if (!value) TaskPaneInstance?.Hide(); }
        }

        /// <summary>Shows the pane in the host's window (created on first show), or hides it when disabled.</summary>
        public void ShowTaskPane()
        {
            if (!Enabled)
            {
                TaskPaneInstance?.Hide();
                return;
            }
            if (TaskPaneInstance == null)
            {
                Type typ = Manager.Owner.GetType().Assembly.GetType(TaskPaneClassName, true);
                TaskPaneInstance = (ADXWordTaskPane)Activator.CreateInstance(typ);
                TaskPaneInstance.Dock = Position == ADXWordTaskPanePosition.xwtp_Left ? DockStyle.Left
                    : Position == ADXWordTaskPanePosition.xwtp_Top ? DockStyle.Top
                    : Position == ADXWordTaskPanePosition.xwtp_Bottom ? DockStyle.Bottom : DockStyle.Right;
                Control fenster = Manager.Owner.HostWindow;
                if (fenster != null)
                {
                    fenster.Controls.Add(TaskPaneInstance);
                    TaskPaneInstance.SendToBack();
                }
            }
            TaskPaneInstance.Show();
        }
    }
}
