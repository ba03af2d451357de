/*
 * Entity for a help desk group, which uses short flags for public and deleted and a decimal
 * priority.
 */
using System;

namespace jalvoTec;

public partial class HelpDeskIncidentGroups
{
    public int HelpDeskGroupId { get; set; }

    public string GroupName { get; set; } = null!;

    public string? HelpDeskIncidentLevel { get; set; }

    public DateTime CreateDate { get; set; }

    public short IsPublic { get; set; }

    public decimal Priority { get; set; }

    public short Deleted { get; set; }
}
