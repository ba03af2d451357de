// Stand-in for Infragistics's MenuAnimationStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinToolbars
{
    public enum MenuAnimationStyle
    {
        Fade, FadeBoth, Random, Slide, SlideAndFade, SlideOnHide, System, Unfold,
        SlideUp,
    }
}
