/*
 * Maps a kit row that belongs to one category through KitCategoryId and holds its part lines; the
 * two InverseProperty attributes pair these links with KitCategories.ChildKits and
 * KitParts.ParentKit.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;

namespace jalvoTec
{
    public class Kits
    {
        [ForeignKey("KitCategoryId")]
        public KitCategories ParentCategory { get; set; }
        [ForeignKey("UserId")]
        public Users CreatedBy { get; set; }
        [InverseProperty("ParentKit")]
        public List<KitParts> Parts { get; set; }

        [Key]
        public int KitId { get; set; }
        /// <summary>
        /// Non-nullable, so every kit must point at a category.
        /// </summary>
        public int KitCategoryId { get; set; }
        [Required]
        [StringLength(125)]
        public string KitName { get; set; }
        public int UserId { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }
        public Int16? Priority { get; set; }
    }
}
