// Stand-in for DevExpress's LayoutOrientation (DevExpress is not served): an enum; only the values the code names.
using System;

namespace DevExpress.XtraBars.Docking
{
    public enum LayoutOrientation
    {
        Default, Horizontal, Vertical
    }
}
