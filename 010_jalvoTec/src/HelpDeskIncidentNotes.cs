/*
 * Entity for a note on a help desk incident, holding plain and optional HTML text, a short public
 * flag, pop-up options and an optional contact id.
 */
using System;

namespace jalvoTec;

public partial class HelpDeskIncidentNotes
{
    public int HelpDeskIncidentNoteId { get; set; }

    public int HelpDeskIncidentId { get; set; }

    public int UserId { get; set; }

    public DateTime CreateDate { get; set; }

    public string NoteType { get; set; } = null!;

    public short Pub { get; set; }

    public string Note { get; set; } = null!;

    public string? NoteHtml { get; set; }

    public bool? UseAsPopUp { get; set; }

    public bool? PopUpOnChild { get; set; }

    public int? ContactId { get; set; }

}
