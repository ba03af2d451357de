/*
 * Join entity that attaches one keyword id to one help desk incident.
 */
namespace jalvoTec;

public partial class HelpDeskIncidentKeywords
{
    public int HelpDeskIncidentKeywordId { get; set; }

    public int HelpDeskIncidentId { get; set; }

    public int KeyWordId { get; set; }

}
