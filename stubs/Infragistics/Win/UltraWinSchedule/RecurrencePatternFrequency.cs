// Stand-in for Infragistics's RecurrencePatternFrequency (Infragistics is not served): how often a recurring appointment repeats.
namespace Infragistics.Win.UltraWinSchedule
{
    public enum RecurrencePatternFrequency
    {
        Daily, Weekly, Monthly, Yearly
    }
}
