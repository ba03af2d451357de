// Stand-in for DevExpress's DockManager (DevExpress is not served): the dock panels' manager; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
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
            // Only panels already under RootPanels when EndInit runs are wired, so a panel added
            // later never becomes ActivePanel here, while DevExpress's DockManager tracks every
            // panel.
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
        public void ForceInitialize() { }
        public void BeginUpdate() => Form?.SuspendLayout();
        public void EndUpdate() => Form?.ResumeLayout(true);
        System.Collections.Generic.IEnumerable<DockPanel> AllPanels()
        {
            var pending = new System.Collections.Generic.Stack<Control>();
            if (Form != null) pending.Push(Form); else foreach (var p in RootPanels) pending.Push(p);
            while (pending.Count > 0)
            {
                var control = pending.Pop();
                if (control is DockPanel panel) yield return panel;
                foreach (Control child in control.Controls) pending.Push(child);
            }
        }
        /// <summary>Writes each dock panel's place (parent, position among its siblings), side, size and visibility.</summary>
        public void SaveLayoutToStream(System.IO.Stream stream)
        {
            // The stream gets a binary record list here (a count, then per panel its name, parent
            // name, child index, dock, width, height and visibility), not the XML layout
            // DevExpress writes.
            var panels = AllPanels().Where(p => !string.IsNullOrEmpty(p.Name) && p.Parent != null).ToList();
            var writer = new System.IO.BinaryWriter(stream, System.Text.Encoding.UTF8, true);
            writer.Write(panels.Count);
            foreach (var p in panels)
            {
                writer.Write(p.Name); writer.Write(p.Parent.Name ?? ""); writer.Write(p.Parent.Controls.GetChildIndex(p));
                writer.Write((int)p.Dock); writer.Write(p.Width); writer.Write(p.Height); writer.Write(p.Visible);
            }
            writer.Flush();
        }
        /// <summary>Puts back the dock panels' places, sides, sizes and visibility written by SaveLayoutToStream.</summary>
        public void RestoreLayoutFromStream(System.IO.Stream stream)
        {
            var panels = AllPanels().Where(p => !string.IsNullOrEmpty(p.Name)).GroupBy(p => p.Name).ToDictionary(g => g.Key, g => g.First());
            var reader = new System.IO.BinaryReader(stream, System.Text.Encoding.UTF8, true);
            // Only a stream written by this SaveLayoutToStream reads back in this field order,
            // while an XML layout saved by DevExpress's DockManager will not parse here.
            int count = reader.ReadInt32();
            BeginUpdate();
            try
            {
                for (int i = 0; i < count; i++)
                {
                    string name = reader.ReadString(), parentName = reader.ReadString(); int index = reader.ReadInt32();
                    var dock = (DockingStyle)reader.ReadInt32(); var size = new Size(reader.ReadInt32(), reader.ReadInt32()); bool visible = reader.ReadBoolean();
                    if (!panels.TryGetValue(name, out var panel)) continue;
                    Control parent = Form != null && Form.Name == parentName ? Form : (panels.TryGetValue(parentName, out var parentPanel) ? parentPanel : Form?.Controls.Find(parentName, true).FirstOrDefault());
                    if (parent != null && panel.Parent != parent) panel.Parent = parent;
                    if (panel.Parent != null && index < panel.Parent.Controls.Count) panel.Parent.Controls.SetChildIndex(panel, index);
                    panel.Dock = dock; panel.Size = size; panel.Visible = visible;
                }
            }
            finally { EndUpdate(); }
        }
    }
}
