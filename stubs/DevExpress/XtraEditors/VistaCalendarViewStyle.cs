// Stand-in for DevExpress's VistaCalendarViewStyle enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraEditors
{
    public enum VistaCalendarViewStyle
    {
        Default, YearView
    }
}
