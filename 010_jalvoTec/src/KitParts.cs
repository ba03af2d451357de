/*
 * Maps one line of a kit: a quantity of a part, tied to its kit through KitId, to the part through
 * PartId and to the creating user through UserId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class KitParts
    {
        [ForeignKey("KitId")]
        public Kits ParentKit { get; set; }
        [ForeignKey("UserId")]
        public Users CreatedBy { get; set; }
        [ForeignKey("PartId")]
        public Parts MasterPart { get; set; }

        [Key]
        public int KitPartId { get; set; }
        public int KitId { get; set; }
        /// <summary>
        /// A double, so fractional quantities such as 2.5 are kept.
        /// </summary>
        public double KitQty { get; set; }
        public int PartId { get; set; }
        public int UserId { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }
        public Int16? Priority { get; set; }
    }
}
