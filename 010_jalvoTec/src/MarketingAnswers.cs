/*
 * Maps one answer choice of a marketing question, joined to that question through
 * MarketingQuestionId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class MarketingAnswers
    {
        [ForeignKey("MarketingQuestionId")]
        public MarketingQuestions Question { get; set; }

        [Key]
        public int MarketingAnswerId { get; set; }
        public int MarketingQuestionId { get; set; }
        [Required]
        [StringLength(500)]
        public string MarketingAnswer { get; set; }
        /// <summary>
        /// Non-nullable here, while IsFillIn below allows null.
        /// </summary>
        public Int16 Enabled { get; set; }
        /// <summary>
        /// decimal(18, 0) keeps no fractional digits, so priorities are stored as whole numbers.
        /// </summary>
        [Column(TypeName = "decimal(18, 0)")]
        public decimal Priority { get; set; }
        [StringLength(32)]
        public string Type { get; set; }
        public Int16? IsFillIn { get; set; }
    }
}
