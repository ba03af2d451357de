// Stand-in for Infragistics's RecurrenceDialogResult (Infragistics is not served): how the recurrence dialog was closed.
namespace Infragistics.Win.UltraWinSchedule
{
    public enum RecurrenceDialogResult
    {
        Cancel, Ok, Remove
    }
}
