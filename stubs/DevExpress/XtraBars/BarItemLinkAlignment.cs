// Stand-in for DevExpress's BarItemLinkAlignment enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraBars
{
    public enum BarItemLinkAlignment
    {
        Default, Left, Right
    }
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
