// Stand-in for DevExpress's DockingStyle (DevExpress is not served): an enum; only the values the code names.
using System;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle
    {
        Float, Top, Bottom, Left, Right, Fill
    }
}
