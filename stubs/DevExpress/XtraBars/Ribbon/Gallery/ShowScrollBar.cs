// Stand-in for DevExpress's ShowScrollBar (DevExpress is not served): an enum; only the values the code names.
using System;

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public enum ShowScrollBar
    {
        Auto
    }
}
