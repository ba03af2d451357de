// Stand-in for DevExpress's TabOrientation (DevExpress is not served): an enum; only called members.
using System;

namespace DevExpress.XtraTab
{
    public enum TabOrientation
    {
        Horizontal
    }
}
