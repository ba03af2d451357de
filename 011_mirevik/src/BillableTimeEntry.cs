using System.Windows.Forms;

namespace mirevik
{
    /// <summary>
    /// The billable time window that the project, milestone, finance and action item screens open
    /// for a project. Its screen is not in this snapshot; this is the class with the members those
    /// screens use: the project it is for, and the events that tell the project time billing view
    /// when an entry is added or changed.
    /// </summary>
    public class BillableTimeEntry : UserControl
    {
        public delegate void TimeEntryAddedUpdatedEventHandler(int budgetID, int serviceID, int entryID);

        public static event TimeEntryAddedUpdatedEventHandler TimeEntryAdded;
        public static event TimeEntryAddedUpdatedEventHandler TimeEntryUpdated;

        public int ProjectID { get; set; }
    }
}
