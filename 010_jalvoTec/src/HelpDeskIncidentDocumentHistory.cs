/*
 * Entity for a single checkout record of an incident document: who checked it out and when.
 */
using System;

namespace jalvoTec;

public partial class HelpDeskIncidentDocumentHistory
{
    public int HelpDeskIncidentDocumentHistoryId { get; set; }

    public int HelpDeskIncidentDocumentId { get; set; }

    public string CheckedOutBy { get; set; } = null!;

    public DateTime CheckedOutDate { get; set; }
}
