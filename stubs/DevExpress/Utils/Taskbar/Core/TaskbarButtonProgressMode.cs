// Stand-in for DevExpress's TaskbarButtonProgressMode (DevExpress is not served): an enumeration; only called members.
namespace DevExpress.Utils.Taskbar.Core
{
    public enum TaskbarButtonProgressMode
    {
        NoProgress,
        Indeterminate,
        Normal,
        Error,
        Paused
    }
}
