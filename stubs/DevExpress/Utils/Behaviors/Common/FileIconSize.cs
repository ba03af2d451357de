// Stand-in for DevExpress's FileIconSize (DevExpress is not served): an enumeration; only called members.
namespace DevExpress.Utils.Behaviors.Common
{
    public enum FileIconSize
    {
        Small,
        Large
    }
}
