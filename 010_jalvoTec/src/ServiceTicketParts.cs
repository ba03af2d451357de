/*
 * Entity for one part line on a service ticket. It holds the quantity, part number and
 * description, weight, list and cost prices, discounts, tax rates and amounts, and many
 * short-typed calculation switches. Money values are decimals in money columns, while quantities,
 * discounts and tax rates are doubles, so arithmetic mixing the two needs an explicit cast in C#.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class ServiceTicketParts
    {
        [Key]
        public int ServiceTicketPartId
        { get; set; }
        public int ServiceTicketId
        { get; set; }
        /// <summary>
        /// A double, so a fractional quantity such as 2.5 is allowed.
        /// </summary>
        public double Qty
        { get; set; }
        [Required]
        [StringLength(128)]
        public string PartNumber
        { get; set; }

        [Required]
        [StringLength(255)]
        public string Description
        { get; set; }

        public double Weight
        { get; set; }
        /// <summary>
        /// The money column type keeps four decimal places, so values finer than 0.0001 are not
        /// preserved; Cost and Tax below use the same type.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal List
        { get; set; }
        [Column(TypeName = "money")]
        public decimal Cost
        { get; set; }
        public double CustomerDiscount
        { get; set; }
        /// <summary>
        /// Nullable, so an unset customer price stays distinct from 0; List and Cost are
        /// non-nullable and always hold a value.
        /// </summary>
        public double? CustomerPrice
        { get; set; }
        public double TaxRate
        { get; set; }

        [Column(TypeName = "money")]
        public decimal? Tax
        { get; set; }
        /// <summary>
        /// Non-nullable, unlike POID below, so every part row carries a CompanyID.
        /// </summary>
        public int CompanyID
        { get; set; }

        public int? POID
        { get; set; }
        public short? CalculatePhase
        { get; set; }
        public short? CalculateOption
        { get; set; }
        public short? MegaPart
        { get; set; }
        public int? UseWithAssembly
        { get; set; }
        public short? CalcQtyFromList
        { get; set; }
        public short? CalcQtyFromCost
        { get; set; }
        public short? CalcQtyFromWeight
        { get; set; }
        public short? CalcQtyFromManhours
        { get; set; }
        public short? CalcQtyFromQty
        { get; set; }
        public int? AutoPartId
        { get; set; }

        [StringLength(128)]
        public string MFGCode
        { get; set; }
        public short? Priority
        { get; set; }
        public short? UseStock
        { get; set; }
        public short? Taxable
        { get; set; }
        public double? MFGDiscount
        { get; set; }
        public int? PartID
        { get; set; }

        [StringLength(85)]
        public string UnitOfMeasure
        { get; set; }
        [StringLength(85)]
        public string ProductType
        { get; set; }
        [StringLength(85)]
        public string PartsCategory
        { get; set; }
        public double? Manhours
        { get; set; }
        public short? Adjustable
        { get; set; }
        /// <summary>
        /// decimal(18, 4) allows up to 14 digits before the point and 4 after, for example
        /// 12345.6789.
        /// </summary>
        [Column(TypeName = "decimal(18, 4)")]
        public decimal? Cubes
        { get; set; }
        public short? CalcQtyFromPrice
        { get; set; }
        public short? CalcQtyFromCubes
        { get; set; }
        public short? Commissionable
        { get; set; }
        public short? CalcFromBaseQty
        { get; set; }
        public int? AssociatedPartId
        { get; set; }
        public short? RoundToWholeNumber
        { get; set; }
        /// <summary>
        /// The GST and PST rates and amounts are nullable doubles, kept apart from the non-nullable
        /// TaxRate and the money-typed Tax.
        /// </summary>
        public double? GSTTaxRate
        { get; set; }
        public double? PSTTaxRate
        { get; set; }
        public double? GSTTax
        { get; set; }
        public double? PSTTax
        { get; set; }
        /// <summary>
        /// A nullable money column, like Tax.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal? SpecialTax
        { get; set; }
    }
}
