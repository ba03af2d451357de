/*
 * Entity tying an auto part to a parts category, held both as required text and as a drop-down
 * item id, within a corporate division.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace jalvoTec
{
    public class AutoPartPartsCategories
    {
        [Key]
        public int AutoPartPartsCategoryID { get; set; }
        public int AutoPartID { get; set; }
        public int DropDownListItemID { get; set; }
        public int CorporateDivisionID { get; set; }
        [Required]
        [StringLength(85)]
        public string PartsCategory { get; set; }
        public int UserID { get; set; }
        /// <summary>
        /// datetime2(0) keeps whole seconds only, so fractional seconds are dropped.
        /// </summary>
        [Column(TypeName = "datetime2(0)")]
        public DateTime CreateDate { get; set; }
    }
}
