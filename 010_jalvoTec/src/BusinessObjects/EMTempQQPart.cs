/*
 * Converts a quick-quote part line between the data-layer TempQQParts and the EMTempQQPart
 * business object, in both directions. Two ConvertBaseProperties overloads copy more than a
 * hundred columns one-for-one, with TempQQPartID renamed to ID. Commissionable, Adjustable,
 * ShowOnQuote and HideOpts are bool here and become shorts on the data side through
 * Convert.ToInt16. The other flags stay as nullable shorts. Unlike EMQuickQuote, both directions
 * turn the related SifPart and Vendor into full objects instead of foreign keys. No prices, totals
 * or taxes are calculated anywhere in this file; every such value is carried over from its source.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    /// <summary>
    /// Flat holder for one part line; its values are set only by the converters or by callers,
    /// never derived inside the class.
    /// </summary>
    public class EMTempQQPart
    {
        /// <summary>
        /// Copied under the same name in both directions, unlike the line's own key, which is
        /// renamed from TempQQPartID to ID.
        /// </summary>
        public int TempQQID { get; set; }
        /// <summary>
        /// Maps to TempQQParts.TempQQPartID in both converters, so this is the key that survives a
        /// round trip.
        /// </summary>
        public int ID { get; set; }
        public int? PartID { get; set; }
        public int? CompanyID { get; set; }
        public double? Qty2 { get; set; }
        public string PartNumber { get; set; }
        public string InternalPartNumber { get; set; }
        public string Description { get; set; }
        public string UnitofMeasure { get; set; }
        public double? WeightEach { get; set; }
        /// <summary>
        /// FromInventory is bool on both sides; it is assigned directly, without the Convert calls
        /// used for the other four bool flags.
        /// </summary>
        public bool FromInventory { get; set; }
        /// <summary>
        /// Per-unit money fields are decimal, while the totals below are double; no conversion
        /// between them happens here, so each keeps the precision of its source column.
        /// </summary>
        public decimal? CostEach { get; set; }
        public decimal? ListEach { get; set; }
        public double? CustomerDiscount { get; set; }
        public decimal? GSA { get; set; }
        public double? Discount { get; set; }
        public double? TotalWeight { get; set; }
        /// <summary>
        /// TotalCost, TotalList, TotalGSA and TotalWeight are copied, not summed from the per-unit
        /// values. Changing Qty2 or CostEach does not update them in this class.
        /// </summary>
        public double? TotalCost { get; set; }
        public double? TotalList { get; set; }
        public double? TotalGSA { get; set; }
        /// <summary>
        /// Stored on the data side as a short; the forward converter reads it with
        /// Convert.ToBoolean and the reverse writes 1 or 0.
        /// </summary>
        public bool Commissionable { get; set; }
        public double? TaxRate { get; set; }
        public decimal? Tax { get; set; }
        public decimal? TaxedTotal { get; set; }
        public decimal? Profit { get; set; }
        public double? ProfitMargin { get; set; }
        public string ProductType { get; set; }
        public string PartsCategory { get; set; }
        /// <summary>
        /// Deleted stays a nullable short in both directions, so null, 0 and other numbers all pass
        /// through unchanged; it is not turned into a bool.
        /// </summary>
        public short? Deleted { get; set; }
        public bool Adjustable { get; set; }
        public short? BookingCredit { get; set; }
        public bool ShowOnQuote { get; set; }
        public string LastModification { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public double? ManHours { get; set; }
        public string ExtPartNum { get; set; }
        public double? UseTaxRate { get; set; }
        public decimal? UseTax { get; set; }
        public decimal? PriceEa { get; set; }
        public double? Markup { get; set; }
        public int? AssemblyParentID { get; set; }
        public double? AssemblyQty { get; set; }
        public double? QtyMultiplyFactor { get; set; }
        public string ExtendedDescription { get; set; }
        public string OFDAComments { get; set; }
        public string OFDABidNumber { get; set; }
        public string ExtendedCombined { get; set; }
        /// <summary>
        /// LineError is a nullable bool copied as is, so null is kept. The four converted bool
        /// flags cannot hold null.
        /// </summary>
        public bool? LineError { get; set; }
        public short? CalculatePhase { get; set; }
        public short? CalculateOption { get; set; }
        public short? MegaPart { get; set; }
        public int? UseWithAssembly { get; set; }
        /// <summary>
        /// The CalcQtyFrom flags, and the other short flags such as Priority, UseStock and Taxable,
        /// are copied unchanged; nothing in this class reads them to compute a quantity.
        /// </summary>
        public short? CalcQtyFromList { get; set; }
        public short? CalcQtyFromCost { get; set; }
        public short? CalcQtyFromWeight { get; set; }
        public short? CalcQtyFromManhours { get; set; }
        public short? CalcQtyFromQty { get; set; }
        public int? AutoPartID { get; set; }
        public string MFGCode { get; set; }
        public short? Priority { get; set; }
        public short? UseStock { get; set; }
        public short? Taxable { get; set; }
        public int? POID { get; set; }
        public int? ContractID { get; set; }
        public string ContractNumber { get; set; }
        public decimal? VendorCommission { get; set; }
        public decimal? Cubes { get; set; }
        public short? CalcQtyFromPrice { get; set; }
        public short? CalcQtyFromCubes { get; set; }
        public int? ProjectID { get; set; }
        public int? sifImportID { get; set; }
        public string PackagingTag { get; set; }
        public short? CalcFromBaseQty { get; set; }
        public double? BaseQty { get; set; }
        public string QQPhase { get; set; }
        public string QQPhaseDescription { get; set; }
        public int? QQPhaseQty { get; set; }
        public string QQPhaseUOM { get; set; }
        public int? AssociatedPartID { get; set; }
        public short? RoundToWholeNumber { get; set; }
        public double? GSTTaxRate { get; set; }
        public double? PSTTaxRate { get; set; }
        public double? GSTTax { get; set; }
        public double? PSTTax { get; set; }
        public string PNL_LBL { get; set; }
        /// <summary>
        /// HideOpts is the fourth flag converted between bool and short, alongside Commissionable,
        /// Adjustable and ShowOnQuote.
        /// </summary>
        public bool HideOpts { get; set; }
        public string VendorRef { get; set; }
        public decimal? SpecialTax { get; set; }
        public int? AutoPartPhaseID { get; set; }
        /// <summary>
        /// The picture array is assigned by reference in both converters, so both objects share one
        /// byte array.
        /// </summary>
        public byte[] Picture { get; set; }
        public int? FreightPartID { get; set; }
        public decimal? CalcFreightPerc { get; set; }
        public short? CalcFreightUseCost { get; set; }
        public string ProductCategory { get; set; }
        public short? CalcQtyFromSquareFoot { get; set; }
        public short? CalcQtyFromSquareFootAdd { get; set; }
        public short? CalcQtyFromLinealFoot { get; set; }
        public short? CalcQtyFromLinealFootAdd { get; set; }
        public int? LinealFoot { get; set; }
        public int? LinealFootAdd { get; set; }
        public int? SquareFoot { get; set; }
        public int? SquareFootAdd { get; set; }

        /// <summary>
        /// SifPart and Vendor are null unless the source object had them; both converters fill them
        /// by converting the related object.
        /// </summary>
        public EMSIFPart SifPart { get; set; }
        public EMCompany Vendor { get; set; }
        
        /// <summary>
        /// Builds the business object from a TempQQParts row by copying each column in declaration
        /// order, then converting the related SifPart and Vendor if present.
        /// </summary>
        public static EMTempQQPart ConvertBaseProperties(TempQQParts pInput)
        {
            EMTempQQPart vOutput = new EMTempQQPart();
            // Here the data key TempQQPartID becomes ID; the reverse converter maps ID back to
            // TempQQPartID.
            vOutput.ID = pInput.TempQQPartID;
            vOutput.TempQQID = pInput.TempQQID;
            vOutput.PartID = pInput.PartID;
            vOutput.CompanyID = pInput.CompanyID;
            vOutput.Qty2 = pInput.Qty2;
            vOutput.PartNumber = pInput.PartNumber;
            vOutput.InternalPartNumber = pInput.InternalPartNumber;
            vOutput.Description = pInput.Description;
            vOutput.UnitofMeasure = pInput.UnitofMeasure;
            vOutput.WeightEach = pInput.WeightEach;
            // No Convert call on this flag, because both sides already hold a bool.
            vOutput.FromInventory = pInput.FromInventory;
            vOutput.CostEach = pInput.CostEach;
            vOutput.ListEach = pInput.ListEach;
            vOutput.CustomerDiscount = pInput.CustomerDiscount;
            vOutput.GSA = pInput.GSA;
            vOutput.Discount = pInput.Discount;
            vOutput.TotalWeight = pInput.TotalWeight;
            vOutput.TotalCost = pInput.TotalCost;
            vOutput.TotalList = pInput.TotalList;
            vOutput.TotalGSA = pInput.TotalGSA;
            // For a numeric stored value, Convert.ToBoolean treats any nonzero number as true. A
            // stored 2 becomes true here, and the reverse converter saves it as 1, not 2.
            vOutput.Commissionable = Convert.ToBoolean(pInput.Commissionable);
            vOutput.TaxRate = pInput.TaxRate;
            vOutput.Tax = pInput.Tax;
            vOutput.TaxedTotal = pInput.TaxedTotal;
            vOutput.Profit = pInput.Profit;
            vOutput.ProfitMargin = pInput.ProfitMargin;
            vOutput.ProductType = pInput.ProductType;
            vOutput.PartsCategory = pInput.PartsCategory;
            // Deleted is passed through as a number; rows are not filtered or skipped here based
            // on it.
            vOutput.Deleted = pInput.Deleted;
            vOutput.Adjustable = Convert.ToBoolean(pInput.Adjustable);
            vOutput.BookingCredit = pInput.BookingCredit;
            vOutput.ShowOnQuote = Convert.ToBoolean(pInput.ShowOnQuote);
            vOutput.LastModification = pInput.LastModification;
            vOutput.ModifiedBy = pInput.ModifiedBy;
            vOutput.ModifiedDate = pInput.ModifiedDate;
            vOutput.ManHours = pInput.ManHours;
            vOutput.ExtPartNum = pInput.ExtPartNum;
            vOutput.UseTaxRate = pInput.UseTaxRate;
            vOutput.UseTax = pInput.UseTax;
            vOutput.PriceEa = pInput.PriceEa;
            vOutput.Markup = pInput.Markup;
            vOutput.AssemblyParentID = pInput.AssemblyParentID;
            vOutput.AssemblyQty = pInput.AssemblyQty;
            vOutput.QtyMultiplyFactor = pInput.QtyMultiplyFactor;
            vOutput.ExtendedDescription = pInput.ExtendedDescription;
            vOutput.OFDAComments = pInput.OFDAComments;
            vOutput.OFDABidNumber = pInput.OFDABidNumber;
            vOutput.ExtendedCombined = pInput.ExtendedCombined;
            // Nullable bool to nullable bool, so a null line-error state is preserved.
            vOutput.LineError = pInput.LineError;
            vOutput.CalculatePhase = pInput.CalculatePhase;
            vOutput.CalculateOption = pInput.CalculateOption;
            vOutput.MegaPart = pInput.MegaPart;
            vOutput.UseWithAssembly = pInput.UseWithAssembly;
            vOutput.CalcQtyFromList = pInput.CalcQtyFromList;
            vOutput.CalcQtyFromCost = pInput.CalcQtyFromCost;
            vOutput.CalcQtyFromWeight = pInput.CalcQtyFromWeight;
            vOutput.CalcQtyFromManhours = pInput.CalcQtyFromManhours;
            vOutput.CalcQtyFromQty = pInput.CalcQtyFromQty;
            vOutput.AutoPartID = pInput.AutoPartID;
            vOutput.MFGCode = pInput.MFGCode;
            vOutput.Priority = pInput.Priority;
            vOutput.UseStock = pInput.UseStock;
            vOutput.Taxable = pInput.Taxable;
            vOutput.POID = pInput.POID;
            // ContractID and ContractNumber are copied separately; neither is derived from the
            // other.
            vOutput.ContractID =  pInput.ContractID;
            vOutput.ContractNumber = pInput.ContractNumber;
            vOutput.VendorCommission = pInput.VendorCommission;
            vOutput.Cubes = pInput.Cubes;
            vOutput.CalcQtyFromPrice = pInput.CalcQtyFromPrice;
            vOutput.CalcQtyFromCubes = pInput.CalcQtyFromCubes;
            vOutput.ProjectID = pInput.ProjectID;
            vOutput.sifImportID = pInput.sifImportID;
            vOutput.PackagingTag = pInput.PackagingTag;
            vOutput.CalcFromBaseQty = pInput.CalcFromBaseQty;
            vOutput.BaseQty = pInput.BaseQty;
            vOutput.QQPhase = pInput.QQPhase;
            vOutput.QQPhaseDescription = pInput.QQPhaseDescription;
            vOutput.QQPhaseQty = pInput.QQPhaseQty;
            vOutput.QQPhaseUOM = pInput.QQPhaseUOM;
            vOutput.AssociatedPartID = pInput.AssociatedPartID;
            vOutput.RoundToWholeNumber = pInput.RoundToWholeNumber;
            vOutput.GSTTaxRate = pInput.GSTTaxRate;
            vOutput.PSTTaxRate = pInput.PSTTaxRate;
            vOutput.GSTTax = pInput.GSTTax;
            vOutput.PSTTax = pInput.PSTTax;
            vOutput.PNL_LBL = pInput.PNL_LBL;
            // HideOpts is the last of the four flags read through Convert.ToBoolean in this
            // direction.
            vOutput.HideOpts = Convert.ToBoolean(pInput.HideOpts);
            vOutput.VendorRef = pInput.VendorRef;
            vOutput.SpecialTax = pInput.SpecialTax;
            vOutput.AutoPartPhaseID = pInput.AutoPartPhaseID;
            // Shared reference: the returned object's Picture is the same array as the input's.
            vOutput.Picture = pInput.Picture;
            vOutput.FreightPartID = pInput.FreightPartID;
            vOutput.CalcFreightPerc = pInput.CalcFreightPerc;
            vOutput.CalcFreightUseCost = pInput.CalcFreightUseCost;
            vOutput.ProductCategory = pInput.ProductCategory;
            vOutput.CalcQtyFromSquareFoot = pInput.CalcQtyFromSquareFoot;
            vOutput.CalcQtyFromSquareFootAdd = pInput.CalcQtyFromSquareFootAdd;
            vOutput.CalcQtyFromLinealFoot = pInput.CalcQtyFromLinealFoot;
            vOutput.CalcQtyFromLinealFootAdd = pInput.CalcQtyFromLinealFootAdd;
            vOutput.LinealFoot = pInput.LinealFoot;
            vOutput.LinealFootAdd = pInput.LinealFootAdd;
            vOutput.SquareFoot = pInput.SquareFoot;
            vOutput.SquareFootAdd = pInput.SquareFootAdd;

            // The SifPart converter is called by its written name ConverBaseProperties; it runs
            // only when the row has a SifPart, so a missing one leaves the property null instead
            // of throwing.
            if (pInput.SifPart != null)
            {
                vOutput.SifPart = EMSIFPart.ConverBaseProperties(pInput.SifPart);
            }

            // Vendor is converted to a full EMCompany. The part's CompanyID column was already
            // copied above as a plain number and is not changed by this branch.
            if (pInput.Vendor != null)
            {
                vOutput.Vendor = EMCompany.ConvertBaseProperties(pInput.Vendor);
            }

            // The returned object holds copies of the scalar values and new business objects for
            // SifPart and Vendor.
            return vOutput;
        }

        /// <summary>
        /// Builds a TempQQParts row from the business object for saving; a null pInput throws
        /// NullReferenceException at the first read.
        /// </summary>
        public static TempQQParts ConvertBaseProperties(EMTempQQPart pInput)
        {
            TempQQParts vOutput = new TempQQParts();
            // ID goes back into TempQQPartID, the inverse of the forward mapping.
            vOutput.TempQQPartID = pInput.ID;
            vOutput.TempQQID = pInput.TempQQID;
            vOutput.PartID = pInput.PartID;
            vOutput.CompanyID = pInput.CompanyID;
            vOutput.Qty2 = pInput.Qty2;
            vOutput.PartNumber = pInput.PartNumber;
            vOutput.InternalPartNumber = pInput.InternalPartNumber;
            vOutput.Description = pInput.Description;
            vOutput.UnitofMeasure = pInput.UnitofMeasure;
            vOutput.WeightEach = pInput.WeightEach;
            vOutput.FromInventory = pInput.FromInventory;
            vOutput.CostEach = pInput.CostEach;
            vOutput.ListEach = pInput.ListEach;
            vOutput.CustomerDiscount = pInput.CustomerDiscount;
            vOutput.GSA = pInput.GSA;
            vOutput.Discount = pInput.Discount;
            vOutput.TotalWeight = pInput.TotalWeight;
            vOutput.TotalCost = pInput.TotalCost;
            vOutput.TotalList = pInput.TotalList;
            vOutput.TotalGSA = pInput.TotalGSA;
            // Convert.ToInt16 on a bool always yields 1 for true and 0 for false, so the stored
            // flag ends up as one of those two values.
            vOutput.Commissionable = Convert.ToInt16(pInput.Commissionable);
            vOutput.TaxRate = pInput.TaxRate;
            vOutput.Tax = pInput.Tax;
            vOutput.TaxedTotal = pInput.TaxedTotal;
            vOutput.Profit = pInput.Profit;
            vOutput.ProfitMargin = pInput.ProfitMargin;
            vOutput.ProductType = pInput.ProductType;
            vOutput.PartsCategory = pInput.PartsCategory;
            vOutput.Deleted = pInput.Deleted;
            // Adjustable and ShowOnQuote follow the same bool-to-1-or-0 rule as Commissionable.
            vOutput.Adjustable = Convert.ToInt16(pInput.Adjustable);
            vOutput.BookingCredit = pInput.BookingCredit;
            vOutput.ShowOnQuote = Convert.ToInt16(pInput.ShowOnQuote);
            vOutput.LastModification = pInput.LastModification;
            vOutput.ModifiedBy = pInput.ModifiedBy;
            vOutput.ModifiedDate = pInput.ModifiedDate;
            vOutput.ManHours = pInput.ManHours;
            vOutput.ExtPartNum = pInput.ExtPartNum;
            vOutput.UseTaxRate = pInput.UseTaxRate;
            vOutput.UseTax = pInput.UseTax;
            vOutput.PriceEa = pInput.PriceEa;
            vOutput.Markup = pInput.Markup;
            vOutput.AssemblyParentID = pInput.AssemblyParentID;
            vOutput.AssemblyQty = pInput.AssemblyQty;
            vOutput.QtyMultiplyFactor = pInput.QtyMultiplyFactor;
            vOutput.ExtendedDescription = pInput.ExtendedDescription;
            vOutput.OFDAComments = pInput.OFDAComments;
            vOutput.OFDABidNumber = pInput.OFDABidNumber;
            vOutput.ExtendedCombined = pInput.ExtendedCombined;
            // LineError stays nullable on the data side, so null is written through rather than
            // becoming false.
            vOutput.LineError = pInput.LineError;
            vOutput.CalculatePhase = pInput.CalculatePhase;
            vOutput.CalculateOption = pInput.CalculateOption;
            vOutput.MegaPart = pInput.MegaPart;
            vOutput.UseWithAssembly = pInput.UseWithAssembly;
            vOutput.CalcQtyFromList = pInput.CalcQtyFromList;
            vOutput.CalcQtyFromCost = pInput.CalcQtyFromCost;
            vOutput.CalcQtyFromWeight = pInput.CalcQtyFromWeight;
            vOutput.CalcQtyFromManhours = pInput.CalcQtyFromManhours;
            vOutput.CalcQtyFromQty = pInput.CalcQtyFromQty;
            vOutput.AutoPartID = pInput.AutoPartID;
            vOutput.MFGCode = pInput.MFGCode;
            vOutput.Priority = pInput.Priority;
            vOutput.UseStock = pInput.UseStock;
            vOutput.Taxable = pInput.Taxable;
            vOutput.POID = pInput.POID;
            vOutput.ContractID = pInput.ContractID;
            vOutput.ContractNumber = pInput.ContractNumber;
            vOutput.VendorCommission = pInput.VendorCommission;
            vOutput.Cubes = pInput.Cubes;
            vOutput.CalcQtyFromPrice = pInput.CalcQtyFromPrice;
            vOutput.CalcQtyFromCubes = pInput.CalcQtyFromCubes;
            vOutput.ProjectID = pInput.ProjectID;
            vOutput.sifImportID = pInput.sifImportID;
            vOutput.PackagingTag = pInput.PackagingTag;
            vOutput.CalcFromBaseQty = pInput.CalcFromBaseQty;
            vOutput.BaseQty = pInput.BaseQty;
            vOutput.QQPhase = pInput.QQPhase;
            vOutput.QQPhaseDescription = pInput.QQPhaseDescription;
            vOutput.QQPhaseQty = pInput.QQPhaseQty;
            vOutput.QQPhaseUOM = pInput.QQPhaseUOM;
            vOutput.AssociatedPartID = pInput.AssociatedPartID;
            vOutput.RoundToWholeNumber = pInput.RoundToWholeNumber;
            vOutput.GSTTaxRate = pInput.GSTTaxRate;
            vOutput.PSTTaxRate = pInput.PSTTaxRate;
            vOutput.GSTTax = pInput.GSTTax;
            vOutput.PSTTax = pInput.PSTTax;
            vOutput.PNL_LBL = pInput.PNL_LBL;
            // HideOpts is the last converted flag; each other short flag is copied unchanged.
            vOutput.HideOpts = Convert.ToInt16(pInput.HideOpts);
            vOutput.VendorRef = pInput.VendorRef;
            vOutput.SpecialTax = pInput.SpecialTax;
            vOutput.AutoPartPhaseID = pInput.AutoPartPhaseID;
            // The saved row shares the business object's picture array rather than getting a copy.
            vOutput.Picture = pInput.Picture;
            vOutput.FreightPartID = pInput.FreightPartID;
            vOutput.CalcFreightPerc = pInput.CalcFreightPerc;
            vOutput.CalcFreightUseCost = pInput.CalcFreightUseCost;
            vOutput.ProductCategory = pInput.ProductCategory;
            vOutput.CalcQtyFromSquareFoot = pInput.CalcQtyFromSquareFoot;
            vOutput.CalcQtyFromSquareFootAdd = pInput.CalcQtyFromSquareFootAdd;
            vOutput.CalcQtyFromLinealFoot = pInput.CalcQtyFromLinealFoot;
            vOutput.CalcQtyFromLinealFootAdd = pInput.CalcQtyFromLinealFootAdd;
            vOutput.LinealFoot = pInput.LinealFoot;
            vOutput.LinealFootAdd = pInput.LinealFootAdd;
            vOutput.SquareFoot = pInput.SquareFoot;
            vOutput.SquareFootAdd = pInput.SquareFootAdd;

            // Unlike EMQuickQuote's reverse converter, which stores only foreign key IDs, this
            // writes a full converted company object into the row's Vendor property. The EMCompany
            // overload of ConvertBaseProperties is chosen by the argument type.
            if (pInput.Vendor != null)
            {
                vOutput.Vendor = EMCompany.ConvertBaseProperties(pInput.Vendor);
            }

            // SifPart is converted back through the same ConverBaseProperties name. Order relative
            // to Vendor does not matter, since neither branch reads what the other sets.
            if (pInput.SifPart != null)
            {
                vOutput.SifPart = EMSIFPart.ConverBaseProperties(pInput.SifPart);
            }

            // The row carries its scalar columns plus converted Vendor and SifPart objects, if
            // they were present on the business object.
            return vOutput;
        }
    }
}
