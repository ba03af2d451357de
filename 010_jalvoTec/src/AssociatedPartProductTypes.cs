/*
 * Entity linking an associated part to a product type, stored as required text of up to 85
 * characters and as an optional drop-down item id, with a nullable flag, creator, time and
 * division.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace jalvoTec
{
    public class AssociatedPartProductTypes
    {
        [Key]
        public int AssociatedPartProductJoinId { get; set; }
        public int AssociatedPartId { get; set; }
        [Required]
        [StringLength(85)]
        public string ProductType { get; set; }
        public short? Calculate { get; set; }
        public int? DropDownListItemId { get; set; }
        public int? UserId { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? CreateDate { get; set; }
        public int? CorporateDivisionId { get; set; }
    }
}
