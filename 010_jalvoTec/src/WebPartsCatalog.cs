/*
 * Entity for a catalog entry with required text of up to 125 characters, a creator and creation
 * time, Pub and Customer shorts, and an optional division and priority.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class WebPartsCatalog
    {
        [Key]
        public int WebPartsCatalogID
        { get; set; }
        [Required]
        [StringLength(125)]
        public string CatalogText
        { get; set; }
        /// <summary>
        /// Nullable int of the same type as the WebPartsCatalogID key, so an entry can have no
        /// Parent.
        /// </summary>
        public int? Parent
        { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime CreateDate
        { get; set; }
        public int UserID
        { get; set; }
        public short Pub
        { get; set; }
        public short? Customer
        { get; set; }
        public int? CorporateDivisionID
        { get; set; }
        public int? Priority
        { get; set; }
    }
}
