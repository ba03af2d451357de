/*
 * Entity for one status change on a help desk incident, keeping the old and new status strings,
 * the user and the change date.
 */
using System;

namespace jalvoTec;

public partial class HelpDeskIncidentStatusChanges
{
    public int HelpDeskIncidenStatusChangeId { get; set; }

    public int HelpDeskIncidentId { get; set; }

    public int UserId { get; set; }

    public string OldStatus { get; set; } = null!;

    public string NewStatus { get; set; } = null!;

    public DateTime ChangeDate { get; set; }
}
