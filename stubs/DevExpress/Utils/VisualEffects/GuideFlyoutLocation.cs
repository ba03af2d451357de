// Stand-in for DevExpress's GuideFlyoutLocation (DevExpress is not served): an enumeration; only the values the code names.
namespace DevExpress.Utils.VisualEffects
{
    public enum GuideFlyoutLocation
    {
        Top, Bottom, Right
    }
}
