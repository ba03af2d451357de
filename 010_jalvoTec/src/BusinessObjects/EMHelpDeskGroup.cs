/*
 * Help desk group data: name, incident level, and member and incident type counts.
 */
namespace jalvoTec.BusinessObjects
{
    public class EMHelpDeskGroup : EMObject
    {
        public string? Name { get; set; }
        public string? IncidentLevel { get; set; }
        public int MemberCount { get; set; }
        public int IncidentTypeCount { get; set; }
    }
}
