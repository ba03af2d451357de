/*
 * Links a survey to a project with a display name and sort position, converting both ways between
 * the ProjectSurveys data model and this object. The inbound conversion also converts the attached
 * survey when the model has one. The outbound one writes only SurveyId, so the nested Survey
 * object is not carried back.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using jalvoTec.Models;

namespace jalvoTec.BusinessObjects
{
	public class EMProjectSurvey : EMObject
	{
        public int ProjectId { get; set; }
        public int SurveyId { get; set; }
        public string Name { get; set; }
        public int SortOrder { get; set; }

        public EMSurvey Survey { get; set; }

        public static EMProjectSurvey ConvertBaseProperties(ProjectSurveys input)
        {
            // The braces after the constructor are only a plain block, and the fields are set by
            // ordinary statements. The input must be non-null, since its members are read without
            // a check.
            EMProjectSurvey result = new EMProjectSurvey();
            {
                result.ID = input.ProjectSurveyId;
                result.ProjectId = input.ProjectId;
                result.SurveyId = input.SurveyId;
                result.Name = input.Name;
                result.SortOrder = input.SortOrder;
                if (input.Survey != null)
                    result.Survey = EMSurvey.ConvertBaseProperties(input.Survey);
            }
            return result;
        }
        public static ProjectSurveys ConvertBaseProperties(EMProjectSurvey input)
        {
            return new ProjectSurveys()
            {
                ProjectSurveyId = input.ID,
                ProjectId = input.ProjectId,
                SurveyId = input.SurveyId,
                Name = input.Name,
                SortOrder = input.SortOrder
            };
        }
    }
}
