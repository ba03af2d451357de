/*
 * Describes a catalogue part as an EF Core entity. It holds identifiers, prices and costs,
 * quantity rules, accounting ids and many short or bool settings, plus links to the vendor
 * company, the creating user, a picture and a zones model. It also holds lists of warehouse,
 * account-mapping, finish, option and replacement rows. The list navigations start as empty lists,
 * so code can enumerate or add to them on a new instance without a null check. The reference
 * navigations stay null until loaded or set.
 */
using System.ComponentModel.DataAnnotations;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec;

public partial class Parts
{
    /// <summary>
    /// Vendor is bound to CompanyId, so a part's vendor is a Companies row. Because CompanyId is
    /// nullable, the link is optional.
    /// </summary>
    [ForeignKey("CompanyId")]
    public Companies? Vendor { get; set; }
    [ForeignKey("UserId")]
    public Users? CreatedBy { get; set; }
    /// <summary>
    /// [InverseProperty("Part")] pairs this reference with the Part navigation on PartPictures. EF
    /// Core then treats the two as ends of one relationship instead of building a second one.
    /// </summary>
    [InverseProperty("Part")]
    public PartPictures? PartPicture { get; set; }


    /// <summary>
    /// [Key] makes PartId the primary key. Having no Column attributes, the properties here map to
    /// columns named after themselves unless configured elsewhere.
    /// </summary>
    [Key]
    public int PartId { get; set; }

    public string? ProductTitle { get; set; }

    public string? MfgpartNum { get; set; }

    public string? PartNumber { get; set; }

    public string? Description { get; set; }

    public string? ExtendedDesciption { get; set; }

    public string? UnitofMeasure { get; set; }

    public double? Weight { get; set; }

    /// <summary>
    /// Cost is nullable while List, Gsa and CustomerPrice are not, so those three read as 0 on a
    /// new instance rather than null.
    /// </summary>
    public decimal? Cost { get; set; }

    public decimal List { get; set; }

    public decimal Gsa { get; set; }

    public decimal CustomerPrice { get; set; }

    /// <summary>
    /// Stddiscount, Stdmarkup and Stdprofit are doubles, not decimals. Arithmetic that mixes them
    /// with the decimal prices needs an explicit cast, e.g. List * (decimal)Stddiscount.
    /// </summary>
    public double Stddiscount { get; set; }

    public double Stdmarkup { get; set; }

    public double Stdprofit { get; set; }

    public double? WebDiscount { get; set; }

    public int? CompanyId { get; set; }

    public float Starters { get; set; }

    public float Adders { get; set; }

    public short WebSale { get; set; }

    public string? ProductType { get; set; }

    public string? CatalogCategory { get; set; }

    public string? PartsCategory { get; set; }

    public short Discontinued { get; set; }

    public int UserId { get; set; }

    public DateTime CreateDate { get; set; }

    public short? SscGroup { get; set; }

    public short? SscSubGroup { get; set; }

    public int? AccountId { get; set; }

    public int? TaxAccountId { get; set; }

    public int? ApaccountId { get; set; }

    public int? AptaxAccountId { get; set; }

    public decimal? InvMin { get; set; }

    public decimal? InvMax { get; set; }

    public string? WebPartNumber { get; set; }

    public short? IsAssembly { get; set; }

    public decimal? PriceEach { get; set; }

    public string? Manufacturer { get; set; }

    public short? IsInventoryItem { get; set; }

    public double? LaborPer { get; set; }

    public double? FreightPer { get; set; }

    public string? ProductLine { get; set; }

    public string? PurchaseUom { get; set; }

    public double? MarkUp { get; set; }

    public double? Numerator { get; set; }

    public int? CorporateDivisionId { get; set; }

    public decimal? PurchaseConversion { get; set; }

    public decimal? PurchaseCost { get; set; }

    public string? ImportPartNumber { get; set; }

    public double? QtyMultiplyFactor { get; set; }

    public short? UseWithNewPhase { get; set; }

    public short? UseTotalCostAsQty { get; set; }

    public short? UseTotalListAsQty { get; set; }

    public short? UseTotalWeightAsQty { get; set; }

    public short? PassThroughCost { get; set; }

    public double? Manhours { get; set; }

    public short? Adjustable { get; set; }

    public short? UseTotalManhoursAsQty { get; set; }

    public short? CanBeSupplied { get; set; }

    public string? CarrierId { get; set; }

    public short? UseWithNewOption { get; set; }

    public short? IgnoreOtherAutoParts { get; set; }

    public short? UseTotalQtyAsQty { get; set; }

    public short? UseSpecifiedQty { get; set; }

    public double? SpecQty { get; set; }

    public short? IsAutoPartAssembly { get; set; }

    public string? Mfgcode { get; set; }

    public decimal? Cubes { get; set; }

    public short? IsSerialized { get; set; }

    public string? Sku { get; set; }

    public short? UseActual { get; set; }

    /// <summary>
    /// PictureForGrid is a byte array read with the part on every query that loads the full entity.
    /// </summary>
    public byte[]? PictureForGrid { get; set; }

    public short? TopLevelAssociatedPart { get; set; }

    public short? UseSetPrice { get; set; }

    public string? VendorRef { get; set; }

    public string? ProductCategory { get; set; }

    public decimal? SquareFoot { get; set; }

    public decimal? SquareFootAdd { get; set; }

    public decimal? LinealFoot { get; set; }

    public decimal? LinealFootAdd { get; set; }

    /// <summary>
    /// Unlike the short-valued settings above, HideOnAssociatedOptions is a non-nullable bool.
    /// </summary>
    public bool HideOnAssociatedOptions { get; set; }
    // Columns, links and values the data layer's callers use.
    public string ChargeType { get; set; }
    /// <summary>
    /// LabelType and the other reference-type members here are declared non-nullable but have no
    /// initializer, so they hold null on a new instance.
    /// </summary>
    public string LabelType { get; set; }
    public int? MasterCatId { get; set; }
    public string PartNum { get; set; }
    public double? TaxRate { get; set; }
    public int? CategoryId { get; set; }
    // Columns, links and values the data layer's callers use.
    public List<PartWarehouse> PartWarehouse { get; set; } = new List<PartWarehouse>();
    public string Prepickable { get; set; }
    public string PrintName { get; set; }
    public string StockPart { get; set; }
    // Columns, links and values the data layer's callers use.
    public string Name { get; set; }
    // Columns, links and values the data layer's callers use.
    public bool Taxable { get; set; }
    // The catalogue links adding parts to an order reads.
    public bool? Active { get; set; }
    /// <summary>
    /// These option rules are nullable bools, so null is a third state distinct from false, and
    /// callers must decide how to treat it.
    /// </summary>
    public bool? PartSifOptionsRestricted { get; set; }
    public bool? PartSifOptionRequired { get; set; }
    public bool? PartChoiceOptionsRequired { get; set; }
    public int? ZonesModelId { get; set; }
    /// <summary>
    /// ZonesModel is bound to the nullable ZonesModelId, so a part may have no zones model.
    /// </summary>
    [ForeignKey("ZonesModelId")]
    public ZonesModel ZonesModel { get; set; }
    /// <summary>
    /// Each list starts as a new empty List. When EF Core loads the related rows, it fills these
    /// same collections.
    /// </summary>
    public List<PartAccountMapping> PartAccountMapping { get; set; } = new List<PartAccountMapping>();
    public List<PartFinish> PartFinish { get; set; } = new List<PartFinish>();
    public List<PartSifoptions> PartSifoptions { get; set; } = new List<PartSifoptions>();
    public List<PartReplacement> PartReplacements { get; set; } = new List<PartReplacement>();
}
