// Stand-in for DevExpress's BarItemPaintStyle enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraBars
{
    public enum BarItemPaintStyle
    {
        Standard, Caption, CaptionGlyph
    }
// Stand-in for DevExpress's BarItemPaintStyle (DevExpress is not served): an enum; only called members.
using System;

namespace DevExpress.XtraBars
{
    public enum BarItemPaintStyle
{
    CaptionGlyph,
    Standard,
    Caption
}
}
