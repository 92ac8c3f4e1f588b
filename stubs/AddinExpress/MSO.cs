// Stands in for AddinExpress.MSO: the add-in module that Word's loader creates, its ribbon controls
// and Word's application events. The host program (Word, here the host example) connects the module,
// raises Startup and WindowBeforeDoubleClick, and presses the ribbon buttons.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;

namespace AddinExpress.MSO
{
    public enum ADXOfficeHostApp { ohaWord = 1 }
    public enum ADXRibbons { msrWordDocument = 1 }
    public enum ADXRibbonXControlSize { Regular, Large }

    /// <summary>The module of an add-in: one instance per host program.</summary>
    public class ADXAddinModule : Component
    {
        public ADXAddinModule() { CurrentInstance = this; }

        public static ADXAddinModule CurrentInstance { get; private set; }
        public string AddinName { get; set; }
        public ADXOfficeHostApp SupportedApps { get; set; }

        /// <summary>The host's application object, handed over at the connection.</summary>
        public object HostApplication { get; private set; }

        /// <summary>The host's document window, in which the task panes dock.</summary>
        public Control HostWindow { get; private set; }

        public virtual IContainer GetContainer() => null;
        public virtual void UninstallControls() { }

        /// <summary>The components of the module of a kind (ribbon tabs, application events, pane managers).</summary>
        public IEnumerable<T> Components<T>() => GetContainer()?.Components.OfType<T>() ?? Enumerable.Empty<T>();

        /// <summary>What the host does when it loads the add-in: it hands over its application and document window.</summary>
        public void OnConnection(object application, Control window)
        {
            HostApplication = application;
            HostWindow = window;
            CurrentInstance = this;
        }

        /// <summary>The host has started: Startup of the application events.</summary>
        public void OnStartupComplete()
        {
            foreach (var events in Components<ADXWordAppEvents>()) events.RaiseStartup();
        }

        /// <summary>A double-click in a document window; true when an add-in cancelled Word's own handling.</summary>
        public bool OnWindowBeforeDoubleClick(object selection)
        {
            var e = new ADXHostBeforeActionEventArgs(selection);
            foreach (var events in Components<ADXWordAppEvents>()) events.RaiseWindowBeforeDoubleClick(e);
            return e.Cancel;
        }

        static string Schluessel(Type t) => @"Software\Microsoft\Office\Word\Addins\" + t.FullName;

        /// <summary>Registers the add-in for Word (LoadBehavior 3: loaded at start) in the user's registry.</summary>
        public static void ADXRegister(Type t)
        {
            using (var modul = (ADXAddinModule)Activator.CreateInstance(t))
            using (var key = Registry.CurrentUser.CreateSubKey(Schluessel(t)))
            {
                key.SetValue("FriendlyName", modul.AddinName ?? t.FullName);
                key.SetValue("LoadBehavior", 3);
                key.SetValue("CodeBase", t.Assembly.Location);
            }
        }

        public static void ADXUnregister(Type t) => Registry.CurrentUser.DeleteSubKeyTree(Schluessel(t), false);
    }

    public class ADXHostBeforeActionEventArgs : EventArgs
    {
        public ADXHostBeforeActionEventArgs(object selection) { Selection = selection; }
        public object Selection { get; }
        public bool Cancel { get; set; }
    }

    public delegate void ADXHostBeforeAction_EventHandler(object sender, ADXHostBeforeActionEventArgs e);

    /// <summary>Word's application events as the module's component.</summary>
    public class ADXWordAppEvents : Component
    {
        public ADXWordAppEvents(IContainer container) { container?.Add(this); }

        public event EventHandler Startup;
        public event ADXHostBeforeAction_EventHandler WindowBeforeDoubleClick;

        internal void RaiseStartup() => Startup?.Invoke(this, EventArgs.Empty);
        internal void RaiseWindowBeforeDoubleClick(ADXHostBeforeActionEventArgs e) => WindowBeforeDoubleClick?.Invoke(this, e);
    }

    public interface IRibbonControl
    {
        string Id { get; }
    }

    public delegate void ADXRibbonOnAction_EventHandler(object sender, IRibbonControl control, bool pressed);

    /// <summary>A control of the ribbon (tab, group, button), a component of the module.</summary>
    public class ADXRibbonControl : Component, IRibbonControl
    {
        public ADXRibbonControl(IContainer container) { container?.Add(this); }

        public string Id { get; set; }
        public string Caption { get; set; }
        public ADXRibbons Ribbons { get; set; }
        public bool Visible { get; set; } = true;
        public Color ImageTransparentColor { get; set; }
        public List<ADXRibbonControl> Controls { get; } = new List<ADXRibbonControl>();
    }

    public class ADXRibbonTab : ADXRibbonControl
    {
        public ADXRibbonTab(IContainer container) : base(container) { }
    }

    public class ADXRibbonGroup : ADXRibbonControl
    {
        public ADXRibbonGroup(IContainer container) : base(container) { }
    }

    public class ADXRibbonButton : ADXRibbonControl
    {
        public ADXRibbonButton(IContainer container) : base(container) { }

        public int Image { get; set; } = -1;
        public ImageList ImageList { get; set; }
        public ADXRibbonXControlSize Size { get; set; }
        public event ADXRibbonOnAction_EventHandler OnClick;

        /// <summary>What the host does when the user presses the button.</summary>
        public void Click() => OnClick?.Invoke(this, this, false);
    }
}
