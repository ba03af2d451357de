/*
 * Maps a marketing question that may belong to a survey through SurveyId and lists its answer
 * choices, which reach back through MarketingAnswers.Question.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;

namespace jalvoTec
{
    public class MarketingQuestions
    {
        [ForeignKey("SurveyId")]
        public SurveyNames Survey { get; set; }
        [InverseProperty("Question")]
        public List<MarketingAnswers> Answers { get; set; }

        [Key]
        public int MarketingQuestionId { get; set; }
        [Required]
        [StringLength(125)]
        public string MarketingQuestion { get; set; }
        [Required]
        [StringLength(14)]
        public string Type { get; set; }
        [Column(TypeName = "decimal(18, 0)")]
        public decimal Priority { get; set; }
        /// <summary>
        /// Nullable, so a question can exist without a survey, and Survey is then null.
        /// </summary>
        public int? SurveyId { get; set; }
    }
}
