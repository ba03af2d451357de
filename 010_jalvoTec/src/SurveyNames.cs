/*
 * Maps a named survey with its display name, description and report and web settings.
 * MarketingQuestions rows link to it through their Survey navigation and show up here as
 * Questions.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class SurveyNames
    {
        #region Navigation Properties
        [InverseProperty(nameof(MarketingQuestions.Survey))]
        public List<MarketingQuestions> Questions { get; set; }
        #endregion

        #region Properties
        [Key]
        public int SurveyId { get; set; }
        [Required]
        [StringLength(85)]
        public string SurveyName { get; set; }
        [Required]
        [StringLength(85)]
        public string DisplayName { get; set; }
        [StringLength(1500)]
        public string Description { get; set; }
        public short? WebEnabled { get; set; }
        public short? Priority { get; set; }
        /// <summary>
        /// [Required] on a nullable bool makes the column non-nullable and makes validation reject
        /// null. Callers must set true or false even though the C# type allows null.
        /// </summary>
        [Required]
        public bool? PrintOnReports { get; set; }
        #endregion
    }
}
