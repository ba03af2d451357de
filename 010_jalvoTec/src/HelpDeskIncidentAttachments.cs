/*
 * Entity for an item attached to a help desk incident, holding a type, a reference id and text, a
 * priority and an optional customer email flag.
 */
using System;

namespace jalvoTec;

public partial class HelpDeskIncidentAttachments
{
    public int HelpDeskAttatchmentId { get; set; }

    public int HelpDeskIncidentId { get; set; }

    public int UserId { get; set; }

    public string Type { get; set; } = null!;

    public int ReferenceId { get; set; }

    public string ReferenceText { get; set; } = null!;

    public DateTime CreateDate { get; set; }

    public short Priority { get; set; }

    public short? EmailCustomerOnActivity { get; set; }
}
