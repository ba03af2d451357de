// Stand-in for DevExpress's DockPanel (DevExpress is not served): a Panel docked in its parent the way its DockingStyle says; only called members.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class DockPanel : Panel
    {
        public Guid ID { get; set; }
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public Size OriginalSize { get; set; }
        public bool FloatVertical { get; set; }
        public LayoutOrientation ChildPanelOrientation { get; set; }
        public new DockingStyle Dock
        {
            get { switch (base.Dock) { case DockStyle.Top: return DockingStyle.Top; case DockStyle.Bottom: return DockingStyle.Bottom; case DockStyle.Left: return DockingStyle.Left; case DockStyle.Right: return DockingStyle.Right; case DockStyle.Fill: return DockingStyle.Fill; default: return DockingStyle.Float; } }
            set { switch (value) { case DockingStyle.Top: base.Dock = DockStyle.Top; break; case DockingStyle.Bottom: base.Dock = DockStyle.Bottom; break; case DockingStyle.Left: base.Dock = DockStyle.Left; break; case DockingStyle.Right: base.Dock = DockStyle.Right; break; case DockingStyle.Fill: base.Dock = DockStyle.Fill; break; default: base.Dock = DockStyle.None; break; } }
        }
        public System.Collections.Generic.List<DevExpress.XtraBars.Docking2010.IButton> CustomHeaderButtons { get; } = new System.Collections.Generic.List<DevExpress.XtraBars.Docking2010.IButton>();
        public event DevExpress.XtraBars.Docking2010.ButtonEventHandler CustomButtonClick;
        /// <summary>Raises CustomButtonClick for one of the header buttons, as a click on it does.</summary>
        public void PerformCustomButtonClick(DevExpress.XtraBars.Docking2010.IButton button) => CustomButtonClick?.Invoke(this, new DevExpress.XtraBars.Docking2010.ButtonEventArgs(button));
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }
        public DockPanel SavedParent { get; set; }
        public double SavedSizeFactor { get; set; }
        public bool Tabbed { get; set; }
        /// <summary>The dock panel this one is docked inside, if any.</summary>
        public DockPanel ParentPanel => Parent as DockPanel;
        /// <summary>The dock panels docked inside this one.</summary>
        public int Count => Controls.OfType<DockPanel>().Count();
        public DockPanel this[int index] => Controls.OfType<DockPanel>().ElementAt(index);
        public DockVisibility Visibility { get => Visible ? DockVisibility.Visible : DockVisibility.Hidden; set => Visible = value != DockVisibility.Hidden; }
        /// <summary>Docks the panel to the control that holds its root panel, on the given side.</summary>
        public void DockTo(DockingStyle style)
        {
            Control root = this;
            while (root.Parent is DockPanel || root.Parent is ControlContainer) root = root.Parent;
            var host = root == this ? Parent : root.Parent;
            if (host != null && Parent != host) Parent = host;
            Dock = style;
            Visible = true;
            BringToFront();
        }
        public event EventHandler VisibilityChanged;
        protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); VisibilityChanged?.Invoke(this, e); }
    }
}
