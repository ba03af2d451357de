/*
 * Entity linking an auto part to a manufacturer code, kept as required text and an optional id;
 * UseForCalculation is a non-nullable short, unlike the nullable flags on the associated-part
 * tables.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace jalvoTec
{
    public class AutoPartMFGCodes
    {
        [Key]
        public int AutoPartMFGCodeJoinId { get; set; }
        public int AutoPartId { get; set; }

        [Required]
        [StringLength(85)]
        public string MFGCode { get; set; }
        public short UseForCalculation { get; set; }
        public int UserId { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }
        public int? MFGCodeId { get; set; }
        public int? CorporateDivisionId { get; set; }
    }
}
