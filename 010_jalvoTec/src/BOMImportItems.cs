/*
 * Maps one imported BOM line for Entity Framework, keyed by BOMImportId. Cost, List and Qty are
 * required decimals and Weight is a required double. The remaining prices, rates and counts are
 * nullable, so readers must handle null before doing arithmetic with them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // The BOMImportItems table's row, with the columns the data layer reads and writes.
    public class BOMImportItems
    {
        // Columns, links and values the data layer's callers use.
        public short? Adjustable { get; set; }
        /// <summary>
        /// [Key] makes BOMImportId the primary key; BOMImportValueId next to it is an ordinary
        /// required int.
        /// </summary>
        [Key]
        public int BOMImportId { get; set; }
        public int BOMImportValueId { get; set; }
        public short? Commissionable { get; set; }
        public decimal Cost { get; set; }
        public DateTime CreateDate { get; set; }
        public decimal? Cubes { get; set; }
        public decimal? CustomerDiscount { get; set; }
        public string Description { get; set; }
        public string ExtendedCombined { get; set; }
        public string ExtendedDescription { get; set; }
        public string ExtendedPartNum { get; set; }
        public int? GroupContractId { get; set; }
        public string GroupContractNumber { get; set; }
        public short? HideOpts { get; set; }
        /// <summary>
        /// InstallHours, mfgDiscount and Weight are doubles while the money values are decimals, so
        /// mixing them in one expression needs an explicit cast.
        /// </summary>
        public double? InstallHours { get; set; }
        public bool? LineError { get; set; }
        public short? LineNumber { get; set; }
        public decimal List { get; set; }
        public decimal? Markup { get; set; }
        public string MFGCode { get; set; }
        /// <summary>
        /// Lowercase names such as mfgDiscount, priority and sifImportId stay as written, because
        /// under EF Core's default naming the property name is the column name.
        /// </summary>
        public double? mfgDiscount { get; set; }
        public string OptSort { get; set; }
        public string PackagingTag { get; set; }
        public int PartId { get; set; }
        public string PartNumber { get; set; }
        public string PartsCategory { get; set; }
        public string Phase { get; set; }
        public string PhaseDescription { get; set; }
        public string PhaseSort { get; set; }
        public string PNL_LBL { get; set; }
        public short? priority { get; set; }
        public string ProductCategory { get; set; }
        public string ProductType { get; set; }
        public decimal? ProfitMargin { get; set; }
        public decimal Qty { get; set; }
        public int? sifImportId { get; set; }
        public short? Taxable { get; set; }
        public decimal? TaxedTotal { get; set; }
        public decimal? TaxRate { get; set; }
        public int UserId { get; set; }
        public decimal? VendorCommission { get; set; }
        public int? VendorId { get; set; }
        public string VendorRef { get; set; }
        /// <summary>
        /// Weight is non-nullable, so a weight that was never set reads as 0.
        /// </summary>
        public double Weight { get; set; }
    }
}
