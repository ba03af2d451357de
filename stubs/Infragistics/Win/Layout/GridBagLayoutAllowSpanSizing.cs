// Stand-in for Infragistics's GridBagLayoutAllowSpanSizing (Infragistics is not served): an enumeration; only called members.
namespace Infragistics.Win.Layout
{
    public enum GridBagLayoutAllowSpanSizing
    {
        None,
        AllowSpanXChange,
        AllowSpanYChange,
        AllowAll
    }
}
