/*
 * Entity for one part line on a project bill of materials. It carries quantities, unit and
 * extended pricing, discounts, taxes (a single rate plus GST/PST), weights, calculation flags and
 * change-tracking text. It hangs under a ProjectBom through ProjectBomid and under an option and
 * phase; ParentBOM is the reference side of ProjectBom.Items. Finishes and QuoteItems are filled
 * from ProjectBomitemsSifOptions and ProjectQuoteBomitems rows whose ParentItem or BOMItem
 * navigation points back here. Per-unit money is decimal, most totals and rates are double, and
 * yes/no options are stored as shorts.
 */
using System.ComponentModel.DataAnnotations;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec;

public class ProjectBomitems
{
    /// <summary>
    /// ProjectBomid and PartId are plain ints, so ParentBOM and Part are required links; CompanyId
    /// and SifImportId are nullable, so Company and SIFPart may stay null.
    /// </summary>
    [ForeignKey("ProjectBomid")]
    public ProjectBom ParentBOM { get; set; }

    [ForeignKey("PartId")]
    public Parts Part { get; set; }

    [ForeignKey("CompanyId")]
    public Companies? Company { get; set; }

    [ForeignKey("ProjectOptionId")]
    public ProjectOptions? ParentOption { get; set; }

    [ForeignKey("ProjectPhaseId")]
    public ProjectPhases? ParentPhase { get; set; }

    [ForeignKey("SifImportId")]
    public sifPartImportID? SIFPart { get; set; }

    /// <summary>
    /// Paired by InverseProperty with ProjectBomitemsSifOptions.ParentItem, whose BomitemId holds
    /// this line's BomitemId; it is not initialized, so it is null on a new object until set or
    /// loaded.
    /// </summary>
    [InverseProperty("ParentItem")]
    public List<ProjectBomitemsSifOptions>? Finishes { get; set; }

    [InverseProperty("BOMItem")]
    public List<ProjectQuoteBomitems>? QuoteItems { get; set; }

    public int BomitemId { get; set; }

    public int ProjectOptionId { get; set; }

    public int ProjectPhaseId { get; set; }

    public int ProjectBomid { get; set; }

    public int? Poid { get; set; }

    public int PartId { get; set; }

    public int? CompanyId { get; set; }

    /// <summary>
    /// Stored as double, so fractional quantities such as 2.5 are kept; QtyAllocated and QtyOrdered
    /// further down are strings and must be parsed before any arithmetic with this value.
    /// </summary>
    public double Qty { get; set; }

    public double Qty2 { get; set; }

    public string PartNumber { get; set; }

    public string InternalPartNumber { get; set; }

    public string Description { get; set; }

    public string UnitofMeasure { get; set; }

    public double? WeightEach { get; set; }

    /// <summary>
    /// CostEach, ListEach, CustomerDiscount and Gsa are decimal while TotalCost, TotalList and
    /// TotalGsa are double, so carrying a unit figure into a total needs an explicit cast. For
    /// example, (double)(CostEach * (decimal)Qty) for 3 units at 12.50 gives 37.5.
    /// </summary>
    public decimal CostEach { get; set; }

    public decimal ListEach { get; set; }

    public decimal CustomerDiscount { get; set; }

    public decimal Gsa { get; set; }

    public double? Discount { get; set; }

    public double? TotalWeight { get; set; }

    public double? TotalCost { get; set; }

    public double? TotalList { get; set; }

    public double? TotalGsa { get; set; }

    public short Commissionable { get; set; }

    /// <summary>
    /// TaxRate is double but Tax and TaxedTotal are decimal, so a tax amount needs the rate cast
    /// first, as in (decimal)TaxRate multiplied by a decimal amount.
    /// </summary>
    public double TaxRate { get; set; }

    public decimal? Tax { get; set; }

    public decimal? TaxedTotal { get; set; }

    public decimal? Profit { get; set; }

    public double ProfitMargin { get; set; }

    public string? ProductType { get; set; }

    public string? PartsCategory { get; set; }

    /// <summary>
    /// A non-nullable short, unlike the nullable Deleted on ProjectBom, so it always holds a value
    /// and is 0 on a new object.
    /// </summary>
    public short Deleted { get; set; }

    /// <summary>
    /// Nullable short flags such as this one are null when unset; a test like Adjustable == 1 is
    /// false for both null and 0, while Adjustable != 1 is true for both.
    /// </summary>
    public short? Adjustable { get; set; }

    public short? BookingCredit { get; set; }

    public short? ShowOnQuote { get; set; }

    public string? LastModification { get; set; }

    public string? ModifiedBy { get; set; }

    public DateTime? ModifiedDate { get; set; }

    public double? ManHours { get; set; }

    public string? ExtPartNum { get; set; }

    public double? UseTaxRate { get; set; }

    public decimal? UseTax { get; set; }

    public decimal? PriceEa { get; set; }

    public double? Markup { get; set; }

    public int? AssemblyParentId { get; set; }

    public double? AssemblyQty { get; set; }

    public int? ProjectOrderId { get; set; }

    public int? ReferenceBomitem { get; set; }

    public decimal? LineTotalTax { get; set; }

    public decimal? LineTotalCost { get; set; }

    public decimal? LineTotal { get; set; }

    /// <summary>
    /// The UseTotal...AsQty and CalcQtyFrom... groups are separate nullable short flags, and
    /// nothing in this type ties them together or stops more than one in a group from being set.
    /// </summary>
    public short? UseTotalCostAsQty { get; set; }

    public short? UseTotalListAsQty { get; set; }

    public short? UseTotalWeightAsQty { get; set; }

    public short? DoNotUseInListCalculation { get; set; }

    public short? UseTotalManhoursAsQty { get; set; }

    public short? UseOptionTotals { get; set; }

    public short? UseTotalQtyAsQty { get; set; }

    public short? PassThroughCost { get; set; }

    public double? QtyMultiplyFactor { get; set; }

    public string? ExtendedDescription { get; set; }

    public string? Ofdacomments { get; set; }

    public string? OfdabidNumber { get; set; }

    public string? ExtendedCombined { get; set; }

    public bool? LineError { get; set; }

    public short? CalculatePhase { get; set; }

    public short? CalculateOption { get; set; }

    public short? MegaPart { get; set; }

    public int? UseWithAssembly { get; set; }

    public short? CalcQtyFromList { get; set; }

    public short? CalcQtyFromCost { get; set; }

    public short? CalcQtyFromWeight { get; set; }

    public short? CalcQtyFromManhours { get; set; }

    public short? CalcQtyFromQty { get; set; }

    public int? AutoPartId { get; set; }

    public string? Mfgcode { get; set; }

    public decimal? VendorCommission { get; set; }

    public int? ContractId { get; set; }

    public string? ContractNumber { get; set; }

    public decimal? Cubes { get; set; }

    public short? CalcQtyFromPrice { get; set; }

    public short? CalcQtyFromCubes { get; set; }

    public byte[]? Picture { get; set; }

    public int? SifImportId { get; set; }

    public short? Priority { get; set; }

    public int? PastedBomitemId { get; set; }

    public string? PackagingTag { get; set; }

    public double? BaseQty { get; set; }

    public short? CalcFromBaseQty { get; set; }

    public int? AssociatedPartId { get; set; }

    public short? RoundToWholeNumber { get; set; }

    public double? GsttaxRate { get; set; }

    public double? PsttaxRate { get; set; }

    public double? Gsttax { get; set; }

    public double? Psttax { get; set; }

    public string? PnlLbl { get; set; }

    public short? HideOptions { get; set; }

    public string? VendorRef { get; set; }

    public short? UseProfitForVendorComission { get; set; }

    public short? LeadTime { get; set; }

    public decimal? SpecialTax { get; set; }

    public short? Taxable { get; set; }

    public string? ChangeColumnKey { get; set; }

    public string? ChangeColumnCaption { get; set; }

    public string? ChangeColumnDataType { get; set; }

    /// <summary>
    /// ChangedFromValue and ChangedToValue hold values as text, with ChangeColumnDataType stored
    /// beside them, so a caller must convert them back to the column's type itself.
    /// </summary>
    public string? ChangedFromValue { get; set; }

    public string? ChangedToValue { get; set; }

    public string? IsFreight { get; set; }

    public int? FreightPartId { get; set; }

    public decimal? CalcFreightPerc { get; set; }

    public short? CalcFreightUseCost { get; set; }

    public string? Mfgerror { get; set; }

    public string? Mfgdisclaimer { get; set; }

    /// <summary>
    /// SplitFrom/SplitTo and SplitFromBomitemId/SplitToBomitemId are nullable ints with no
    /// navigation declared on this type.
    /// </summary>
    public int? SplitFrom { get; set; }

    public int? SplitTo { get; set; }

    public int? SplitFromBomitemId { get; set; }

    public int? SplitToBomitemId { get; set; }

    public string? SaplineNum { get; set; }

    public string? ProductCategory { get; set; }

    public string? LeadTimeDescription { get; set; }

    public short? CalcQtyFromSquareFoot { get; set; }

    public short? CalcQtyFromSquareFootAdd { get; set; }

    public short? CalcQtyFromLinealFoot { get; set; }

    public short? CalcQtyFromLinealFootAdd { get; set; }

    public decimal? SquareFoot { get; set; }

    public decimal? LinealFoot { get; set; }

    public decimal? SquareFootAdd { get; set; }

    public decimal? LinealFootAdd { get; set; }

    public short? FreightCapUseCost { get; set; }

    public bool FromInventory { get; set; }

    public int? InvWarehouseId { get; set; }
    // Columns, links and values the data layer's callers use.
    public short BomitemSort { get; set; }
    public ProjectBom Bomname { get; set; }
    public CompanyIcreatedFrom CompanyIcreatedFrom { get; set; }
    public string DifferenceFromOriginal { get; set; }
    public double? DiscountToApply { get; set; }
    public bool ExcludeTax { get; set; }
    public short? GstoverrideC { get; set; }
    public string HeaderCustom1 { get; set; }
    public bool IsTaxedTotalChanged { get; set; }
    public string LineNumber { get; set; }
    public string LumpSumDisplayText { get; set; }
    public double? MarginToApply { get; set; }
    public string Mfr { get; set; }
    public string Notes { get; set; }
    [Key]
    public int ParentOptionId { get; set; }
    public bool? WarrantyNa { get; set; }
    // Columns, links and values the data layer's callers use.
    public int Ordered { get; set; }
    // Columns, links and values the data layer's callers use.
    public PoPart PoPart { get; set; }
    public int PoPartId { get; set; }
    public string QtyAllocated { get; set; }
    public string QtyOrdered { get; set; }
    public DateTime? ReservedDate { get; set; }
    // Columns, links and values the data layer's callers use.
    public string CompanyName { get; set; }
}
