/*
 * Plain row of three integer ids that pairs a SurveyId with a HelpDeskTypeId.
 */
namespace jalvoTec
{
    public class HelpDeskIncidentSurveyJoin
    {
        public int HelpDeskSurveyJoinId
        { get; set; }
        public int SurveyId
        { get; set; }
        public int HelpDeskTypeId
        { get; set; }

    }
}
