/*
 * Builds one project survey entry from a ProjectMarketing row and also converts the linked
 * project, survey and project survey when they are present. Column names differ between the two
 * sides. Section takes the row's Question text, Question takes its Answer, and Answer takes its
 * Yes flag. SectionSort comes from QuestionSort and QuestionSort from AnswerSort.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using jalvoTec.Models;

namespace jalvoTec.BusinessObjects
{
	public class EMProjectSurveyItem : EMObject
	{
        public int ProjectId { get; set; }
        public int SurveyId { get; set; }
        public int ProjectSurveyId { get; set; }
        public string Section { get; set; }
        public string Question { get; set; }
        public bool Answer { get; set; }
        public bool IsFillIn { get; set; }
        public string Type { get; set; }
        public decimal SectionSort { get; set; }
        public decimal QuestionSort { get; set; }

        public EMProject Project { get; set; }
        public EMSurvey Survey { get; set; }
        public EMProjectSurvey ProjectSurvey { get; set; }
        /// <summary>
        /// A null SurveyId or ProjectSurveyId becomes 0, and a null IsFillIn becomes false. The
        /// row's Question must be non-null because it is trimmed without a check.
        /// </summary>
        public static EMProjectSurveyItem ConvertBaseProperties(ProjectMarketing input)
        {
            EMProjectSurveyItem result = new EMProjectSurveyItem
            {
                ID = input.ProjectMarketingId,
                SurveyId = input.SurveyId.GetValueOrDefault(),
                ProjectSurveyId = input.ProjectSurveyId.GetValueOrDefault(),
                ProjectId = input.ProjectId,
                Section = input.Question.Trim(),
                Question = input.Answer,
                Answer = input.Yes,
                IsFillIn = input.IsFillIn.GetValueOrDefault(),
                Type = input.Type,
                SectionSort = input.QuestionSort,
                QuestionSort = input.AnswerSort
            };
            // Each link is converted only when it is loaded, so an unloaded navigation leaves the
            // matching property null.
            if (input.Project != null)
                result.Project = EMProject.ConvertBaseProperties(input.Project);
            if (input.Survey != null)
                result.Survey = EMSurvey.ConvertBaseProperties(input.Survey);
            if (input.ProjectSurvey != null)
                result.ProjectSurvey = EMProjectSurvey.ConvertBaseProperties(input.ProjectSurvey);
            return result;
        }
    }
}
