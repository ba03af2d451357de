// Stand-in for DevExpress's DockingOptions (DevExpress is not served): a dock manager's options; only called members.
using System;

namespace DevExpress.XtraBars.Docking
{
    public class DockingOptions
    {
        public bool ShowCloseButton { get; set; } = true;
        public DevExpress.Utils.Controls.SnapMode SnapMode { get; set; }
    }
}
