// Stand-in for Infragistics's Reminder (Infragistics is not served): an appointment's reminder settings; only called members.
namespace Infragistics.Win.UltraWinSchedule
{
    public class Reminder
    {
        public bool Enabled { get; set; }
        /// <summary>How long before the start the reminder shows, in DisplayIntervalUnits (minutes unless set).</summary>
        public int DisplayInterval { get; set; } = 15;
        public DisplayIntervalUnits DisplayIntervalUnits { get; set; } = DisplayIntervalUnits.Minutes;
    }
}
