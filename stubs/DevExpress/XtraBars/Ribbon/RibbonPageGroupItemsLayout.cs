// Stand-in for DevExpress's RibbonPageGroupItemsLayout (DevExpress is not served): an enum; only called members.
using System;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonPageGroupItemsLayout
    {
        ThreeRows
,TwoRows,
    Flow
,OneRow}
}
