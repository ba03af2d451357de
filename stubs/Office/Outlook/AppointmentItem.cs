// Stand-in for Outlook interop's AppointmentItem (Office interop is not served): only the called members.
namespace Microsoft.Office.Interop.Outlook
{
    public interface AppointmentItem
    {
        bool AllDayEvent { get; set; }
        string Body { get; set; }
        System.DateTime End { get; set; }
        string EntryID { get; }
        int ReminderMinutesBeforeStart { get; set; }
        bool ReminderSet { get; set; }
        System.DateTime Start { get; set; }
        string Subject { get; set; }
        OlMeetingStatus MeetingStatus { get; set; }
        Recipients Recipients { get; }
        void Delete();
        void Send();
        void Save();
    }
}
