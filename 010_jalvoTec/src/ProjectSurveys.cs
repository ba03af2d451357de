/*
 * Attaches a named survey to a project. It has required links to both, a required name of at most
 * 85 characters, and an int SortOrder for ordering.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class ProjectSurveys
    {
        [ForeignKey("SurveyId")]
        public SurveyNames Survey { get; set; }
        [ForeignKey("ProjectId")]
        public Projects Project { get; set; }
        [Key]
        public int ProjectSurveyId { get; set; }
        public int ProjectId { get; set; }
        public int SurveyId { get; set; }
        [Required]
        [StringLength(85)]
        public string Name { get; set; }
        public int SortOrder { get; set; }
    }
}
