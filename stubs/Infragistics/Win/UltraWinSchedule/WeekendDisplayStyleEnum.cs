// Stand-in for Infragistics's WeekendDisplayStyleEnum (Infragistics is not served): an enumeration; only called members.
namespace Infragistics.Win.UltraWinSchedule
{
    public enum WeekendDisplayStyleEnum
    {
        Full,
        Compressed,
        GreyOutWeekends
    }
}
