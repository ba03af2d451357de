/*
 * Entity tying an associated part to a product category name for a vendor, with the creating user
 * and a datetime stamp; every column is required.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace jalvoTec
{
    public class AssociatedPartsProductCategories
    {
        public int AssociatedPartProdCategoryId { get; set; }
        public int AssociatedPartId { get; set; }
        [Required]
        [StringLength(85)]
        public string ProductCategory { get; set; }
        public int VendorId { get; set; }
        public int UserId { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }
    }
}
