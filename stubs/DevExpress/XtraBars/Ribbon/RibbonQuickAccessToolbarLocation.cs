// Stand-in for DevExpress's RibbonQuickAccessToolbarLocation enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonQuickAccessToolbarLocation
    {
        Default, Hidden
,Below,
    BelowRibbon
}
}
