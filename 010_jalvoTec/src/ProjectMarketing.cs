/*
 * Holds one marketing question and its answer for a project, optionally tied to a survey and to
 * that project's survey entry. Question, Type and Answer are required, and their lengths are
 * capped or stored as text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class ProjectMarketing
    {
        [ForeignKey("ProjectId")]
        public Projects Project { get; set; }
        [ForeignKey("SurveyId")]
        public SurveyNames Survey { get; set; }
        [ForeignKey("ProjectSurveyId")]
        public ProjectSurveys ProjectSurvey { get; set; }
        [Key]
        public int ProjectMarketingId { get; set; }
        public int ProjectId { get; set; }
        [Required]
        [StringLength(256)]
        public string Question { get; set; }
        [Required]
        [StringLength(14)]
        public string Type { get; set; }
        [Required]
        [Column(TypeName = "text")]
        public string Answer { get; set; }
        /// <summary>
        /// Scale 0 keeps only whole numbers, so a sort value such as 2.5 does not come back as 2.5.
        /// </summary>
        [Column(TypeName = "decimal(18, 0)")]
        public decimal QuestionSort { get; set; }
        [Column(TypeName = "decimal(18, 0)")]
        public decimal AnswerSort { get; set; }
        /// <summary>
        /// Yes and IsFillIn are separate flags, and only IsFillIn can be left null.
        /// </summary>
        public bool Yes { get; set; }
        public int? SurveyId { get; set; }
        public bool? IsFillIn { get; set; }
        public int? ProjectSurveyId { get; set; }
    }
}
