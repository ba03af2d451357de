/*
 * Maps one TempQQParts row, a line item holding part identity, quantity, pricing, tax, weight and
 * calculation switches, through data-annotation attributes. TempQQID holds the value of its header
 * row but has no navigation here, so that link rests on the number alone. Only two navigations are
 * declared: the import record through sifImportID and the Vendor company through CompanyID.
 * Totals, taxes and profit are plain stored values, and nothing in this class computes them from
 * the per-unit amounts.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class TempQQParts
    {
        /// <summary>
        /// TempQQPartID is the key. TempQQID is a non-nullable int, so each line must carry a
        /// header value, while PartID may be null.
        /// </summary>
        [Key]
        public int TempQQPartID { get; set; }
        public int TempQQID { get; set; }
        public int? PartID { get; set; }
        public int? CompanyID { get; set; }
        public double? Qty2 { get; set; }
        [StringLength(128)]
        public string PartNumber { get; set; }
        [StringLength(128)]
        public string InternalPartNumber { get; set; }
        /// <summary>
        /// Description is the only string marked Required, so validation rejects null and, by
        /// default, an empty string, and it caps the text at 1500 characters.
        /// </summary>
        [Required]
        [StringLength(1500)]
        public string Description { get; set; }
        [StringLength(85)]
        public string UnitofMeasure { get; set; }
        public double? WeightEach { get; set; }
        /// <summary>
        /// Unit amounts map to money columns with four decimal places. TotalWeight, TotalCost,
        /// TotalList and TotalGSA are double instead, so their values pass through binary floating
        /// point.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal? CostEach { get; set; }
        [Column(TypeName = "money")]
        public decimal? ListEach { get; set; }
        public double? CustomerDiscount { get; set; }
        [Column(TypeName = "money")]
        public decimal? GSA { get; set; }
        public double? Discount { get; set; }
        public double? TotalWeight { get; set; }
        public double? TotalCost { get; set; }
        public double? TotalList { get; set; }
        public double? TotalGSA { get; set; }
        public short? Commissionable { get; set; }
        public double? TaxRate { get; set; }
        [Column(TypeName = "money")]
        public decimal? Tax { get; set; }
        [Column(TypeName = "money")]
        public decimal? TaxedTotal { get; set; }
        [Column(TypeName = "money")]
        public decimal? Profit { get; set; }
        public double? ProfitMargin { get; set; }
        [StringLength(85)]
        public string ProductType { get; set; }
        [StringLength(85)]
        public string PartsCategory { get; set; }
        public short? Deleted { get; set; }
        public short? Adjustable { get; set; }
        public short? BookingCredit { get; set; }
        public short? ShowOnQuote { get; set; }
        [StringLength(400)]
        public string LastModification { get; set; }
        [StringLength(45)]
        public string ModifiedBy { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? ModifiedDate { get; set; }
        public double? ManHours { get; set; }
        /// <summary>
        /// ExtPartNum and ExtendedDescription allow 2000 characters each and ExtendedCombined
        /// allows 4000; nothing in this class builds ExtendedCombined from the other two.
        /// </summary>
        [StringLength(2000)]
        public string ExtPartNum { get; set; }
        public double? UseTaxRate { get; set; }
        [Column(TypeName = "money")]
        public decimal? UseTax { get; set; }
        [Column(TypeName = "money")]
        public decimal? PriceEa { get; set; }
        public double? Markup { get; set; }
        public int? AssemblyParentID { get; set; }
        public double? AssemblyQty { get; set; }
        public double? QtyMultiplyFactor { get; set; }
        [StringLength(2000)]
        public string ExtendedDescription { get; set; }
        [StringLength(500)]
        public string OFDAComments { get; set; }
        [StringLength(128)]
        public string OFDABidNumber { get; set; }
        [StringLength(4000)]
        public string ExtendedCombined { get; set; }
        /// <summary>
        /// LineError is a nullable bool, so a row can read true, false or null, and readers must
        /// handle null apart from false.
        /// </summary>
        public bool? LineError { get; set; }
        public short? CalculatePhase { get; set; }
        public short? CalculateOption { get; set; }
        public short? MegaPart { get; set; }
        public int? UseWithAssembly { get; set; }
        /// <summary>
        /// Each CalcQtyFrom switch is its own nullable short, so several can be set on one row at
        /// once; this class does not choose between them.
        /// </summary>
        public short? CalcQtyFromList { get; set; }
        public short? CalcQtyFromCost { get; set; }
        public short? CalcQtyFromWeight { get; set; }
        public short? CalcQtyFromManhours { get; set; }
        public short? CalcQtyFromQty { get; set; }
        public int? AutoPartID { get; set; }
        [StringLength(128)]
        public string MFGCode { get; set; }
        public short? Priority { get; set; }
        public short? UseStock { get; set; }
        public short? Taxable { get; set; }
        public int? POID { get; set; }
        public int? ContractID { get; set; }
        [StringLength(128)]
        public string ContractNumber { get; set; }
        /// <summary>
        /// decimal(18, 8) keeps 8 digits after the point and at most 10 before it, so 0.12345678
        /// fits but 12345678901 does not.
        /// </summary>
        [Column(TypeName = "decimal(18, 8)")]
        public decimal? VendorCommission { get; set; }
        /// <summary>
        /// decimal(18, 3) allows 15 digits before the point and 3 after, so a value of 2.5 is
        /// stored as 2.500.
        /// </summary>
        [Column(TypeName = "decimal(18, 3)")]
        public decimal? Cubes { get; set; }
        public short? CalcQtyFromPrice { get; set; }
        public short? CalcQtyFromCubes { get; set; }
        public int? ProjectID { get; set; }
        public int? sifImportID { get; set; }
        [StringLength(40)]
        public string PackagingTag { get; set; }
        public short? CalcFromBaseQty { get; set; }
        public double? BaseQty { get; set; }
        [StringLength(125)]
        public string QQPhase { get; set; }
        [StringLength(2500)]
        public string QQPhaseDescription { get; set; }
        public int? QQPhaseQty { get; set; }
        [StringLength(85)]
        public string QQPhaseUOM { get; set; }
        public int? AssociatedPartID { get; set; }
        public short? RoundToWholeNumber { get; set; }
        public double? GSTTaxRate { get; set; }
        public double? PSTTaxRate { get; set; }
        public double? GSTTax { get; set; }
        public double? PSTTax { get; set; }
        [StringLength(255)]
        public string PNL_LBL { get; set; }
        public short? HideOpts { get; set; }
        [StringLength(48)]
        public string VendorRef { get; set; }
        [Column(TypeName = "money")]
        public decimal? SpecialTax { get; set; }
        public int? AutoPartPhaseID { get; set; }
        /// <summary>
        /// Picture has no column type attribute, so the mapper's default for a byte array applies,
        /// unlike the image columns on the header.
        /// </summary>
        public Byte[] Picture { get; set; }
        public int? FreightPartID { get; set; }
        /// <summary>
        /// decimal(18, 6) keeps six decimal places, so a value such as 3.1234567 cannot keep its
        /// seventh decimal.
        /// </summary>
        [Column(TypeName = "decimal(18, 6)")]
        public decimal? CalcFreightPerc { get; set; }
        public short? CalcFreightUseCost { get; set; }
        [StringLength(85)]
        public string ProductCategory { get; set; }
        public short? CalcQtyFromSquareFoot { get; set; }
        public short? CalcQtyFromSquareFootAdd { get; set; }
        public short? CalcQtyFromLinealFoot { get; set; }
        public short? CalcQtyFromLinealFootAdd { get; set; }
        /// <summary>
        /// LinealFoot, LinealFootAdd, SquareFoot and SquareFootAdd are ints, so a measurement such
        /// as 10.5 cannot be held in them.
        /// </summary>
        public int? LinealFoot { get; set; }
        public int? LinealFootAdd { get; set; }
        public int? SquareFoot { get; set; }
        public int? SquareFootAdd { get; set; }
        /// <summary>
        /// FromInventory is a non-nullable bool, so a new object starts as false and the property
        /// has no null state.
        /// </summary>
        public bool FromInventory { get; set; }

        [ForeignKey("sifImportID")]
        public sifPartImportID SifPart { get; set; }

        /// <summary>
        /// CompanyID here feeds Vendor, while the header's column of the same name feeds EndUser.
        /// </summary>
        [ForeignKey("CompanyID")]
        public Companies Vendor { get; set; }
    }
}
