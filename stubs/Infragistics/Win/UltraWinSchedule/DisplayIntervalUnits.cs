// Stand-in for Infragistics's DisplayIntervalUnits (Infragistics is not served): the unit of a reminder's interval.
namespace Infragistics.Win.UltraWinSchedule
{
    public enum DisplayIntervalUnits
    {
        Minutes, Hours, Days, Weeks
    }
}
