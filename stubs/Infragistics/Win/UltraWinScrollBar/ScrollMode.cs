// Stand-in for Infragistics's ScrollMode enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinScrollBar
{
    public enum ScrollMode
{
    Deferred,
    Immediate,
    ThumbTracking,
    ByPixel,
    PagesOnly,
    Normal,
    Thumb,
        ItemBased,
}
}
