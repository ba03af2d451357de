using System.Windows.Forms;

namespace mirevik
{
    /// <summary>
    /// The billable-time panel of a project (milestone and action item tabs): it belongs to the
    /// project in ProjectID and announces added and changed time entries to the time billing window.
    /// The entry form itself is in no part of this snapshot (time entries are written through
    /// TimeBillingEntry), so the panel holds no fields and raises no entries of its own.
    /// </summary>
    public class BillableTimeEntry : UserControl
    {
        public delegate void TimeEntryAddedUpdatedEventHandler(int budgetID, int serviceID, int timeEntryID);
        public static event TimeEntryAddedUpdatedEventHandler TimeEntryAdded;
        public static event TimeEntryAddedUpdatedEventHandler TimeEntryUpdated;
        public int ProjectID { get; set; }
    }
}
