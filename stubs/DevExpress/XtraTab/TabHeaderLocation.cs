// Stand-in for DevExpress's TabHeaderLocation (DevExpress is not served): an enum; only called members.
using System;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation
    {
        Left,
        Top,
    }
}
