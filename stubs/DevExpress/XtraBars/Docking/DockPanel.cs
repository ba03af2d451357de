// Stand-in for DevExpress's DockPanel (DevExpress is not served): a Panel docked in its parent the way its DockingStyle says; only called members.
using System;
using System.Drawing;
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
        /// <summary>Visible or hidden, over the panel's Visible; auto-hide shows it.</summary>
        public DockVisibility Visibility { get => Visible ? DockVisibility.Visible : DockVisibility.Hidden; set => Visible = value != DockVisibility.Hidden; }
        public event EventHandler VisibilityChanged;
        protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); VisibilityChanged?.Invoke(this, e); }
    }
}
