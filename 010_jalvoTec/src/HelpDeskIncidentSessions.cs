/*
 * Entity that records time a user spent on a help desk incident, together with an optional
 * creation date.
 */
using System;

namespace jalvoTec;

public partial class HelpDeskIncidentSessions
{
    public int HdsessionId { get; set; }

    public int HelpDeskIncidentId { get; set; }

    public int UserId { get; set; }

    public int SessionTime { get; set; }

    public DateTime? CreateDate { get; set; }
}
