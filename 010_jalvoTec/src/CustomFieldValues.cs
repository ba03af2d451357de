/*
 * Stores one custom field value for one entity, found by CustomFieldId with Module, EntityLevel
 * and EntityId, and holds separate nullable columns for bool, text up to 4000 characters, int,
 * decimal, date and drop-down text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class CustomFieldValues
    {
        [Key]
        public int CustomFieldValueId { get; set; }
        public int CorporateDivisionId { get; set; }
        public int CustomFieldId { get; set; }

        [Required]
        [StringLength(50)]
        public string Module { get; set; }

        [Required]
        [StringLength(20)]
        public string EntityLevel { get; set; }

        public int EntityId { get; set; }

        public bool? BoolValue { get; set; }

        [StringLength(4000)]
        public string? TextValue { get; set; }

        public int? IntValue { get; set; }

        [Column(TypeName = "decimal(18, 4)")]
        public decimal? DecimalValue { get; set; }

        /// <summary>
        /// The date column type keeps no time of day, so a DateValue of 14:30 on some day is read
        /// back at midnight.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? DateValue { get; set; }

        [StringLength(125)]
        public string? DropDownListText { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }
        public int CreateUserId { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? ModifyDate { get; set; }
        public int? ModifyUserId { get; set; }
    }

}
