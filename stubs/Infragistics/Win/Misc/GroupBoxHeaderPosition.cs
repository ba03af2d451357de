// Stand-in for Infragistics's GroupBoxHeaderPosition enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.Misc
{
    public enum GroupBoxHeaderPosition
{
    Default,
    LeftOutsideBorder,
    TopCenter,
    TopInsideBorder,
    RightOutsideBorder,
    TopLeft,
    TopOnBorder,
    TopOutsideBorder,
    BottomOutsideBorder,
    LeftInsideBorder,
    LeftTop,
    TopRight,
        TopBorder,
}
}
