/*
 * Entity linking an associated part to a manufacturer code, held both as required text and as an
 * optional id, with a nullable calculation flag, creator, creation time and corporate division.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace jalvoTec
{
    public class AssociatedPartMFGCodes
    {
        [Key]
        public int AssociatedPartMFGCodeJoinId { get; set; }
        public int AssociatedPartId { get; set; }
        [Required]
        [StringLength(85)]
        public string MFGCode { get; set; }
        public int? MFGCodeId { get; set; }
        public int? UserId { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? CreateDate { get; set; }
        public short? Calculate { get; set; }
        public int? CorporateDivisionId { get; set; }
    }
}
