/*
 * Entity for assigning a help desk incident to a user, with nullable accepted and released
 * timestamps that stay null until set.
 */
using System;

namespace jalvoTec;

public partial class HelpDeskIncidentAssignments
{
    public int HelpDeskAssignmentId { get; set; }

    public int HelpDeskIncidentId { get; set; }

    public int AssignedBy { get; set; }

    public DateTime? CreateDate { get; set; }

    public int UserId { get; set; }

    public DateTime? AcceptedDate { get; set; }

    public DateTime? ReleasedDate { get; set; }
}
