using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The AutoPartFactors table's row: one pricing factor or factor divisor of an auto part, with
    // the item, division and supplier it is scoped to.
    public class AutoPartFactors
    {
        [Key]
        public int AutoPartFactorId { get; set; }
        public int AutoPartId { get; set; }
        public int? FactorId { get; set; }
        public decimal Factor { get; set; }
        public int DivisionRowId { get; set; }
        public short IncludeEquipment { get; set; }
        public string FormulaReplacement { get; set; }
        public int TypeId { get; set; }
        public int InclusiveItemId { get; set; }
        public int ExclusiveItemId { get; set; }
        public int? SupplyingDivisionId { get; set; }
        // An EMAutoPartPricingFactorType value.
        public byte PricingFactorType { get; set; }
        public int SupplierId { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? DeactivatedOn { get; set; }
        public int? DeactivatedBy { get; set; }
        public int UserId { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }
    }
}
