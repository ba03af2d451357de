/*
 * Plain data class for one survey question-and-answer row tied to an incident id, with text
 * fields, two decimal sort keys and answer flags.
 */
using System;

namespace jalvoTec
{
    public class HelpDeskIncidentSurveys
    {
        public int HelpDeskSurveyId
        { get; set; }
        public int HelpDeskIncidentId
        { get; set; }
        public string Question
        { get; set; }
        public string Type
        { get; set; }
        public string Answer
        { get; set; }
        /// <summary>
        /// A decimal rather than an int, so a value such as 1.5 can sit between 1 and 2.
        /// </summary>
        public decimal QuestionSort
        { get; set; }
        public decimal AnswerSort
        { get; set; }
        public bool Yes
        { get; set; }
        public int SurveyId
        { get; set; }
        public bool? IsFillIn
        { get; set; }
    }
}
