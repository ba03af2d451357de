// Stand-in for Infragistics's DayViewColumnScrolling enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinSchedule
{
    public enum DayViewColumnScrolling
    {
        Default,
        Next,
    }
}
