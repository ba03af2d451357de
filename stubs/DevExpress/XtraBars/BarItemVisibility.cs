// Stand-in for DevExpress's BarItemVisibility (DevExpress is not served): an enum; only called members.
using System;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility
    {
        Always,
        Never,
        OnlyInCustomizing,
        OnlyInRuntime
    }
}
