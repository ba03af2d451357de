// Stand-in for DevExpress's BarItemLinkAlignment (DevExpress is not served): an enum; only called members.
using System;

namespace DevExpress.XtraBars
{
    public enum BarItemLinkAlignment
    {
        Right,
        Default,
        Left
    }
}
