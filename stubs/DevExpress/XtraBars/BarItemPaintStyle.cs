// Stand-in for DevExpress's BarItemPaintStyle (DevExpress is not served): an enum; only called members.
using System;

namespace DevExpress.XtraBars
{
    public enum BarItemPaintStyle
    {
        CaptionGlyph
,Standard,Caption,
    CaptionInMenu
}
}
