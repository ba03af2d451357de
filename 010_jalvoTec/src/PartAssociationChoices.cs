/*
 * Maps a pairing of a part with another part it is used with, plus settings for an automatically
 * added quantity. PartID links to MasterPart and UserID to CreatedBy; UseWithPartID is a plain int
 * with no navigation. The ForeignKey strings use the ID casing and must match the property names
 * exactly.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class PartAssociationChoices
    {
        [ForeignKey("PartID")]
        public Parts MasterPart { get; set; }
        [ForeignKey("UserID")]
        public Users CreatedBy { get; set; }

        [Key]
        public int AssociatedPartID { get; set; }
        public int PartID { get; set; }
        public int UseWithPartID { get; set; }
        public int UserID { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }
        [StringLength(2500)]
        public string PartAssociationDescription { get; set; }
        /// <summary>
        /// Holds up to three decimal places, and Factor below holds four.
        /// </summary>
        [Column(TypeName = "decimal(18, 3)")]
        public decimal? AutoAddQty { get; set; }
        /// <summary>
        /// The CalcQtyFrom and Calculate flags are nullable Int16 columns, so each can be null as
        /// well as a number.
        /// </summary>
        public Int16? CalcQtyFromCost { get; set; }
        public Int16? CalcQtyFromList { get; set; }
        public Int16? CalcQtyFromWeight { get; set; }
        public Int16? CalcQtyFromManhours { get; set; }
        public Int16? CalcQtyFromQty { get; set; }
        public Int16? CalcQtyFromPrice { get; set; }
        public Int16? CalcQtyFromCubes { get; set; }
        public Int16? CalcFromBaseQty { get; set; }
        public Int16? CalculatePhase { get; set; }
        public Int16? CalculateOption { get; set; }
        [Column(TypeName = "decimal(18, 4)")]
        public decimal? Factor { get; set; }
        public Int16? Priority { get; set; }
        public Int16? AutoAdd { get; set; }
        public Int16? RoundToWholeNumber { get; set; }
        public Int16? CalcQtyFromLinealFoot { get; set; }
        public Int16? CalcQtyFromSquareFoot { get; set; }
        public Int16? CalcQtyFromLinealFootAdd { get; set; }
        public Int16? CalcQtyFromSquareFootAdd { get; set; }
    }
}
