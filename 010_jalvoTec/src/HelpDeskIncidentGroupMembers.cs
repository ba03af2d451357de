/*
 * Join entity that records one user as a member of one help desk group.
 */
namespace jalvoTec;

public partial class HelpDeskIncidentGroupMembers
{
    public int HelpDeskIncidentGroupMemberId { get; set; }

    public int HelpDeskGroupId { get; set; }

    public int UserId { get; set; }
}
