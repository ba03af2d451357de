// Stand-in for DevExpress's DockManager (DevExpress is not served): the dock panels' manager; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }
        public System.Windows.Forms.ContainerControl Form { get; set; }
        public System.Collections.Specialized.StringCollection TopZIndexControls { get; } = new System.Collections.Specialized.StringCollection();
        public void BeginInit() { }
        /// <summary>Watches the root panels and the dock panels inside them, so the one focused last becomes the active panel.</summary>
        public void EndInit()
        {
            var pending = new System.Collections.Generic.Stack<System.Windows.Forms.Control>(RootPanels);
            while (pending.Count > 0)
            {
                var control = pending.Pop();
                if (control is DockPanel panel) panel.Enter += (s, e) => ActivePanel = panel;
                foreach (System.Windows.Forms.Control child in control.Controls) pending.Push(child);
            }
        }
        public DockingOptions DockingOptions { get; } = new DockingOptions();
        public DockPanelCollection RootPanels { get; } = new DockPanelCollection();
        public event ActivePanelChangedEventHandler ActivePanelChanged;
        DockPanel activePanel;
        public DockPanel ActivePanel { get => activePanel; set { if (activePanel == value) return; var old = activePanel; activePanel = value; ActivePanelChanged?.Invoke(this, new ActivePanelChangedEventArgs(value, old)); } }
    }
}
