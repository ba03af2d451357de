/*
 * Join entity that links a help desk type id to a help desk group id.
 */
namespace jalvoTec;

public partial class HelpDeskIncidentGroupJoin
{
    public int HelpDeskGroupJoinId { get; set; }

    public int HelpDeskTypeId { get; set; }

    public int HelpDeskGroupId { get; set; }
}
