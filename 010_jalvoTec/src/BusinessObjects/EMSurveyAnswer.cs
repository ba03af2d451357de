/*
 * Converts a survey answer choice in both directions between the MarketingAnswers data model and
 * this object. It maps MarketingAnswerId to ID, MarketingAnswer to Answer and MarketingQuestionId
 * to QuestionID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using jalvoTec.Models;

namespace jalvoTec.BusinessObjects
{
    public class EMSurveyAnswer : EMObject
    {
        public int QuestionID { get; set; }
        public string Answer { get; set; }
        public bool Enabled { get; set; }
        public decimal Priority { get; set; }
        public string Type { get; set; }
        public bool IsFillIn { get; set; }
        /// <summary>
        /// Only ID, Type, Answer, Priority and QuestionID cross in either direction, so Enabled and
        /// IsFillIn keep their defaults.
        /// </summary>
        public static EMSurveyAnswer ConvertBaseProperties(MarketingAnswers input)
        {
            return new EMSurveyAnswer
            {
                ID = input.MarketingAnswerId,
                Type = input.Type,
                Answer = input.MarketingAnswer,
                Priority = input.Priority,
                QuestionID = input.MarketingQuestionId
            };
        }

        public static MarketingAnswers ConvertBaseProperties(EMSurveyAnswer input)
        {
            return new MarketingAnswers()
            {
                MarketingAnswerId = input.ID,
                Type = input.Type,
                MarketingAnswer = input.Answer,
                Priority = input.Priority,
                MarketingQuestionId = input.QuestionID
            };
        }
    }
}
