// Stand-in for Outlook interop's OlMeetingStatus (Office interop is not served): the values the code names, with Outlook's numbers.
namespace Microsoft.Office.Interop.Outlook
{
    public enum OlMeetingStatus
    {
        olNonMeeting = 0, olMeeting = 1, olMeetingReceived = 3, olMeetingCanceled = 5
    }
}
