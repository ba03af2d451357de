// Stand-in for DevExpress's ControlContainer (DevExpress is not served): the Panel inside a DockPanel that holds its controls; only called members.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class ControlContainer : Panel
    {
        public ControlContainer() { Dock = DockStyle.Fill; }
    }
}
