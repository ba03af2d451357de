// Stand-in for Infragistics's AllDayEventAreaScrolling enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinSchedule
{
    public enum AllDayEventAreaScrolling
    {
        Default,
        VerticalScrollBarOnly,
    }
}
