/*
 * Shapes one printable BOM line for a project quote, with part data, unit prices, totals, weights
 * and flags named for the columns they print. CostEach, ListEach and UseTax map to the SQL Server
 * money type. TotalCost, TotalList, Qty2 and the weights are double, while PriceEach, MFGDiscount,
 * Markup and TotalSell are plain decimal, so totals and unit values can round differently. Nothing
 * here computes a total; each value is stored as given.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace jalvoTec
{
    public class PrintProjectBOMItems
    {
        [Key]
        public int PrintBOMId { get; set; } 
        public int? ProjectQuoteId { get; set; } 
        public int? BOMItemId { get; set; } 
        [StringLength(500)]
        public string QuoteName { get; set; } 
        [StringLength(125)]
        public string OptionName { get; set; } 
        [StringLength(125)]
        public string PhaseName { get; set; } 
        public double? Qty2 { get; set; } 
        [StringLength(248)]
        public string PartNumber { get; set; } 
        [StringLength(2500)]
        public string Description { get; set; } 
        [StringLength(85)]
        public string UnitofMeasure { get; set; } 
       [Column(TypeName = "money")]
        public decimal? CostEach { get; set; } 
        [Column(TypeName = "money")]
        public decimal? ListEach { get; set; } 
        public double? TotalCost { get; set; } 
        public double? TotalList { get; set; } 
        [Column(TypeName = "money")]
        public decimal? UseTax { get; set; } 
        public double? WeightEach { get; set; } 
        /// <summary>
        /// TotalWeight is the only non-nullable double here, so it reads 0 when unset rather than
        /// null.
        /// </summary>
        public double TotalWeight { get; set; } 
        public int? CompanyId { get; set; } 
        [StringLength(125)]
        public string Vendor { get; set; } 
        public int? ProjectId { get; set; } 
        /// <summary>
        /// PrintCost, PrintList and PrintWeight are nullable shorts, while PrintSell,
        /// PrintMFGDiscount and PrintMarkup below are bool, so the two groups hold their on/off
        /// state in different types.
        /// </summary>
        public short? PrintCost { get; set; } 
        public short? PrintList { get; set; } 
        public short? PrintWeight { get; set; } 
        public int? UserId { get; set; } 
        [StringLength(8000)]
        public string ExtPartNum { get; set; } 
        [StringLength(8000)]
        public string ExtendedDescription { get; set; } 
        [StringLength(128)]
        public string Manufacturer { get; set; } 
        [StringLength(128)]
        public string ProductLine { get; set; } 
        public decimal? PriceEach { get; set; } 
        public decimal? MFGDiscount { get; set; } 
        public decimal? Markup { get; set; } 
        public bool PrintSell { get; set; } 
        public bool PrintMFGDiscount { get; set; } 
        public bool PrintMarkup { get; set; } 
        public decimal? TotalSell { get; set; } 
    }
}
