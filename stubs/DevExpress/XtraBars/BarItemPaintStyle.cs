// Stand-in for DevExpress's BarItemPaintStyle enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraBars
{
    public enum BarItemPaintStyle
    {
        Standard, Caption, CaptionGlyph
    }
}
