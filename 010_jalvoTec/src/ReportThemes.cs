/*
 * Entity for a report theme: an accent color stored as an int, two required font names and audit
 * fields, optionally scoped to a CorporateDivisionId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class ReportThemes
    {
        [Key]
        public int ReportThemeId
        { get; set; }
        public int? CorporateDivisionId
        { get; set; }
        public int AccentColor
        { get; set; }
        /// <summary>
        /// Fails validation above 64 characters and maps to a NOT NULL column; BodyFont below
        /// follows the same rule.
        /// </summary>
        [Required]
        [StringLength(64)]
        public string HeadingFont
        { get; set; }
        [Required]
        [StringLength(64)]
        public string BodyFont
        { get; set; }
        public int UserId
        { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime CreateDate
        { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? ModifiedDate
        { get; set; }
    }
}
