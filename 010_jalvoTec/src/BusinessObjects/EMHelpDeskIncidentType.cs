/*
 * Help desk incident type data: a name, counts of linked groups, surveys and keywords, and levels
 * text.
 */
namespace jalvoTec.BusinessObjects
{
    public class EMHelpDeskIncidentType : EMObject
    {
        public string? Name { get; set; }
        public int GroupCount { get; set; }
        public int SurveyCount { get; set; }
        public int KeywordCount { get; set; }
        public string? Levels { get; set; }
    }
}
