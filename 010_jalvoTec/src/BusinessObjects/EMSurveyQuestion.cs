/*
 * Converts a survey question in both directions between the MarketingQuestions data model and this
 * object, carrying ID, type, text, priority and the nullable SurveyId. Neither conversion fills
 * Answers, so it stays null until a caller sets it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using jalvoTec.Models;

namespace jalvoTec.BusinessObjects
{
	public class EMSurveyQuestion : EMObject
	{
		public string Question { get; set; }
		public string Type { get; set; }
		public decimal Priority { get; set; }
		public int? SurveyId {  get; set; }

		public List<EMSurveyAnswer> Answers { get; set; }

		public static EMSurveyQuestion ConvertBaseProperties(MarketingQuestions input)
		{
			return new EMSurveyQuestion
			{
				ID = input.MarketingQuestionId,
				Type = input.Type,
				Question = input.MarketingQuestion,
				Priority = input.Priority, 
				SurveyId = input.SurveyId
			};
		}
		
		public static MarketingQuestions ConvertBaseProperties(EMSurveyQuestion input)
		{
			return new MarketingQuestions()
			{
				MarketingQuestionId = input.ID,
				Type = input.Type,
				MarketingQuestion = input.Question,
				Priority = input.Priority,
				SurveyId = input.SurveyId
			};
		}
	}
}
