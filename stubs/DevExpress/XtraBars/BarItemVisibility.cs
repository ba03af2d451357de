// Stand-in for DevExpress's BarItemVisibility enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraBars
{
    public enum BarItemVisibility
    {
        Always, Never, OnlyInCustomizing, OnlyInRuntime
    }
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
