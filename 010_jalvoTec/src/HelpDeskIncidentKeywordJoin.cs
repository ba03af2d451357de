/*
 * Join entity that links a keyword id to a help desk type id.
 */
namespace jalvoTec;

public partial class HelpDeskIncidentKeywordJoin
{
    public int HelpDeskKeywordJoinId { get; set; }

    public int KeywordId { get; set; }

    public int HelpDeskTypeId { get; set; }
}
