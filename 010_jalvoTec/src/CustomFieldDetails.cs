/*
 * Defines a custom field for a corporate division: name, label, module, entity level and type,
 * display options such as group, sort order and tooltip, and optional limits for text, decimal and
 * integer input. CustomFieldValues rows carry the same CustomFieldId, Module and EntityLevel, but
 * no navigation links the two classes here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class CustomFieldDetails
    {
        [Key]
        public int CustomFieldId { get; set; }
        public int CorporateDivisionId { get; set; }

        [Required]
        [StringLength(100)]
        public string FieldName { get; set; }

        [Required]
        [StringLength(200)]
        public string FieldLabel { get; set; }

        [Required]
        [StringLength(50)]
        public string Module { get; set; }

        [Required]
        [StringLength(20)]
        public string EntityLevel { get; set; }

        [Required]
        [StringLength(20)]
        public string FieldType { get; set; }

        public bool IsSystemField { get; set; }
        public bool IsRequired { get; set; }

        /// <summary>
        /// Required on a bool? makes the column non-nullable and fails validation on null, though
        /// the CLR type still allows null.
        /// </summary>
        [Required]
        public bool? IsActive { get; set; }

        public int SortOrder { get; set; }

        [StringLength(100)]
        public string? GroupName { get; set; }

        public bool HasToolTip { get; set; }

        [StringLength(60)]
        public string? ToolTipTitle { get; set; }

        [StringLength(500)]
        public string? ToolTipText { get; set; }

        public int? TextMaxLength { get; set; }
        public int? DecimalPrecision { get; set; }

        /// <summary>
        /// decimal(18, 4) allows fourteen digits before the point and four after, so a limit such
        /// as 99999999999999.9999 fits.
        /// </summary>
        [Column(TypeName = "decimal(18, 4)")]
        public decimal? DecimalMinValue { get; set; }

        [Column(TypeName = "decimal(18, 4)")]
        public decimal? DecimalMaxValue { get; set; }

        public int? IntMinValue { get; set; }
        public int? IntMaxValue { get; set; }

        public int? CustomListId { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }
        public int? CreateUserId { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? ModifyDate { get; set; }
        public int? ModifyUserId { get; set; }
    }

}
