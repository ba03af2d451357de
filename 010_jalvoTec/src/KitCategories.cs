/*
 * Maps a kit category row, linking it to its creating user through UserId and listing the kits
 * whose ParentCategory points back to it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;

namespace jalvoTec
{
    public class KitCategories
    {
        [ForeignKey("UserId")]
        public Users CreatedBy { get; set; }
        [InverseProperty("ParentCategory")]
        public List<Kits> ChildKits { get; set; }

        [Key]
        public int KitCategoryId { get; set; }
        [Required]
        [StringLength(125)]
        public string KitCategory { get; set; }
        public int UserId { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// Nullable, with no navigation property attached, so nothing here ties it to another row.
        /// </summary>
        public int? Parent { get; set; }
        public Int16? Priority { get; set; }
    }
}
