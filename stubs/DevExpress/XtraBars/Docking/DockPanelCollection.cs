// Stand-in for DevExpress's DockPanelCollection (DevExpress is not served): the panels a dock manager holds at its root; only called members.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraBars.Docking
{
    public class DockPanelCollection : List<DockPanel>
    {
    }
}
