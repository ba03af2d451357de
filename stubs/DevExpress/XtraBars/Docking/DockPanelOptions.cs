// Stand-in for DevExpress's DockPanelOptions (DevExpress is not served): a dock panel's options; only called members.
using System;

namespace DevExpress.XtraBars.Docking
{
    public class DockPanelOptions
    {
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
        public bool AllowFloating { get; set; } = true;
    }
}
