/*
 * Pairs a survey with a project type held in DropDownListItems, using two required int foreign
 * keys.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class ProjectSurveyJoin
    {
        [ForeignKey("SurveyId")]
        public SurveyNames Survey { get; set; }
        [ForeignKey("DropDownListItemId")]
        public DropDownListItems ProjectType { get; set; }
        public int DropDownListItemId { get; set; }
        public int SurveyId { get; set; }
    }
}
