// Stand-in for DevExpress's BarItemVisibility (DevExpress is not served): whether a bar item shows.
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
