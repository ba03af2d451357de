// Stand-in for Infragistics's GridBagLayoutAllowMoving (Infragistics is not served): an enumeration; only called members.
namespace Infragistics.Win.Layout
{
    public enum GridBagLayoutAllowMoving
    {
        None,
        AllowOriginXChange,
        AllowOriginYChange,
        AllowAll
    }
}
