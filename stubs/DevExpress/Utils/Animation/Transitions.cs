// Stand-in for DevExpress's Transitions (DevExpress is not served): an enumeration; only the values the code names.
namespace DevExpress.Utils.Animation
{
    public enum Transitions
    {
        None, SlideFade
    }
}
