/*
 * Represents one bill-of-materials line. It stores identity, quantity, three unit prices
 * (PublishedPrice, OrderDealerPrice, EndCustomerPrice) and many calculation settings, and derives
 * extended prices, tax, profit, discounts, margin and markup from them. The percentage members are
 * not stored: their setters rewrite a unit price from the other prices, so the order in which
 * prices and percentages are assigned decides the result. Parts are built from a stored
 * ProjectBomitems row, from an OFDA purchase order line object, from an XML order line or by
 * copying another part, and the reverse ConvertBaseProperties turns one back into a row.
 * DuplicatePart copies a row directly without going through EMPart.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace jalvoTec.BusinessObjects
{
    /// <summary>
    /// Prices are held per unit, and the extended, tax, profit and percentage members below are
    /// computed on each read from those unit prices and Quantity rather than kept in fields of
    /// their own.
    /// </summary>
    public class EMPart
    {
        /// <summary>
        /// Adds up the twelve CalcQtyFrom* flags. When each flag is 0 or 1, the sum is how many
        /// bases are switched on, so cost and weight set gives 2. The flags are shorts, so any
        /// other stored value is added in as it is.
        /// </summary>
        public int AutoPartCalculationCount
        {
            get
            {
                return
                    CalcQtyFromCost
                    + CalcQtyFromList
                    + CalcQtyFromWeight
                    + CalcQtyFromManhours
                    + CalcQtyFromQty
                    + CalcQtyFromPrice
                    + CalcQtyFromCubes
                    + CalcQtyFromBaseQty
                    + CalcQtyFromLinealFoot
                    + CalcQtyFromSquareFoot
                    + CalcQtyFromLinealFootAdd
                    + CalcQtyFromSquareFootAdd;
            }
        }

        #region Properties
        public int ID { get; set; }
        public string PartNumber { get; set; }
        public string InternalPartNumber { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Multiplies every *Ext member, TotalWeight and TotalGSAAmount; the row conversion fills
        /// it from the row's Qty2 column.
        /// </summary>
        public decimal Quantity { get; set; }
        public bool Commissionable { get; set; }
        public bool Deleted { get; set; }
        public bool Taxable { get; set; }
        public short? Priority { get; set; }
        public bool LineError { get; set; }
        public string PackagingTag { get; set; }
        public string MFGError { get; set; }
        public short LeadTime { get; set; }
        public int OptionID { get; set; }
        public int PhaseID { get; set; }
        public int BOMID { get; set; }
        public decimal UseTax { get; set; }
        public double WeightEach { get; set; }
        public bool Adjustable { get; set; }
        public bool ShowOnQuote { get; set; }
        public bool HideOptions { get; set; }
        public double UseTaxRate { get; set; }
        public int? OrderID { get; set; }
        /// <summary>How the part's stacked discount calculation stands: "Loading..." while it runs, "Error" when it failed, empty otherwise.</summary>
        public string CalculatedStackedDiscountStatus { get; set; } = "";
        public int? POID { get; set; }
        public byte[] Picture { get; set; }
        public double Manhours { get; set; }
        public double BaseQuantity { get; set; }
        public decimal Cubes { get; set; }
        public decimal SquareFootage { get; set; }
        public decimal LinealFootage { get; set; }
        public decimal SquareFootageAdd { get; set; }
        public decimal LinealFootageAdd { get; set; }
        public double QtyFactor { get; set; }
        public string PanelLabel { get; set; }
        public string ExtendedPartNumber { get; set; }
        public string ExtendedDescription { get; set; }
        public string ExtendedPartNumDescription { get; set; }
        public string OFDAComments { get; set; }
        public string OFDABidNumber { get; set; }
        public int? ContractID { get; set; }
        public string MFGCode { get; set; }
        public string VendorRef { get; set; }
        public string ProductType { get; set; }
        public string PartsCategory { get; set; }
        public string UnitOfMeasure { get; set; }
        public string ProductCategory { get; set; }
        public int VendorID { get; set; }
        public int MasterPartID { get; set; }
        public int? FreightPartID { get; set; }
        public decimal? SpecialTax { get; set; }
        public bool HideOnAssociatedOptions { get; set; }
        public decimal PublishedPrice { get; set; }
        public decimal EndCustomerPrice { get; set; }
        public decimal OrderDealerPrice { get; set; }
        public string PackageCount { get; set; }
        public string LineItemNumber { get; set; }
        public string CatalogLocation { get; set; }
        public string QuoteNumber { get; set; }
        public string LeadTimeDescription { get; set; }
        public string MFGDisclaimer { get; set; }
        public double? GSTTaxRate { get; set; }
        public double? PSTTaxRate { get; set; }
        public double? GSTTax { get; set; }
        public double? PSTTax { get; set; }
        public decimal VendorCommission { get; set; }
        public double TaxRate { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public string LastModification { get; set; }
        public string ChangeColumnKey { get; set; }
        public string ChangeColumnCaption { get; set; }
        public string ChangeColumnDataType { get; set; }
        public string ChangedFromValue { get; set; }
        public string ChangedToValue { get; set; }
        public decimal? CalcFreightPerc { get; set; }
        public short? CalcFreightUseCost { get; set; }
        public int? AssociatedPartID { get; set; }
        public int? AutoPartID { get; set; }
        /// <summary>
        /// These flags feed AutoPartCalculationCount and are read from the row's CalcQtyFrom*
        /// columns, with CalcFromBaseQty feeding CalcQtyFromBaseQty, a null column giving 0; the
        /// reverse row conversion does not write them back.
        /// </summary>
        public short CalcQtyFromCost { get; set; }
        public short CalcQtyFromList { get; set; }
        public short CalcQtyFromWeight { get; set; }
        public short CalcQtyFromManhours { get; set; }
        public short CalcQtyFromQty { get; set; }
        public short CalcQtyFromPrice { get; set; }
        public short CalcQtyFromCubes { get; set; }
        public short CalcQtyFromBaseQty { get; set; }
        public short CalcQtyFromLinealFoot { get; set; }
        public short CalcQtyFromSquareFoot { get; set; }
        public short CalcQtyFromLinealFootAdd { get; set; }
        public short CalcQtyFromSquareFootAdd { get; set; }
        public short CalculateOnOption { get; set; }
        public short CalculateOnPhase { get; set; }
        public short CalculateOnOtherAutoParts { get; set; }
        public short RoundToWholeNumber { get; set; }
        public short? FreightCapUseCost { get; set; }
        public string ContractNumber { get; set; }
        /// <summary>
        /// Read only by UnroundedTax. The copy constructor carries it over, but the row, OFDA and
        /// XML builders leave it at 0.
        /// </summary>
        public decimal UnroundedExtendedSell { get; set; }
        /// <summary>
        /// Filled from the row's Qty column through ToDecimalPreserve, while Quantity comes from
        /// Qty2, so the two hold different row values.
        /// </summary>
        public decimal KitQuantity { get; set; }
        public decimal ManualTax { get; set; }
        public decimal ManualSale { get; set; }
        public string PhaseName { get; set; }
        public int COMFabricID { get; set; }
        public int ErrorCount { get; set; }
        public string OptionName { get; set; }
        public bool IsCalculatedOn { get; set; }
        public bool FromInventory { get; set; }
        public int? WarehouseID { get; set; }
        public decimal GSAAmount { get; set; }
        #endregion

        #region Navigation Properties
        /// <summary>
        /// Navigation objects are set by the row conversion only when the row carries them (Vendor,
        /// MasterPart, SIFPart), or by the copy constructor; Order, BOM, Phase and Option are not
        /// filled by any builder here.
        /// </summary>
        public EMMasterPart MasterPart { get; set; }
        public EMOrder Order { get; set; }
        public EMCompany Vendor { get; set; }
        public EMBillOfMaterials BOM { get; set; }
        /// <summary>
        /// Holds options in the order they were read; FullPartNumber and FullDescription join from
        /// it, and the OFDA constructor fills it in flattened pre-order.
        /// </summary>
        public List<EMPartOption> PartOptions { get; set; }
        public List<EMPartNumberAlias> AliasPartNumber { get; set; }
        public EMPhase Phase { get; set; }
        public EMOption Option { get; set; }
        public EMSIFPart SIFPart { get; set; }
        #endregion

        /// <summary>
        /// Returns the extended customer price exactly as EndCustomerPriceExt does, with no tax
        /// added; the reverse row conversion stores this value into the row's TaxedTotal.
        /// </summary>
        public decimal TaxedTotal
        {
            get
            {
                return EndCustomerPriceExt;
            }
        }

        /// <summary>
        /// GSTTax, PSTTax and UseTax take no part in this amount; the reverse row conversion stores
        /// the result in the row's Tax column.
        /// </summary>
        public decimal Tax
        {
            get
            {
                // The unit price is rounded to 3 places and multiplied by Quantity, then times
                // TaxRate, plus SpecialTax. If SpecialTax is null, it counts as 0, so the line's
                // tax is still the rate-based amount when Taxable is true.
                // Non-taxable lines are zeroed by the multiplier. Example: price 10.0005 rounds to
                // 10.001; with quantity 2 that gives 20.002; at rate 0.07 that is 1.40014, plus
                // special tax 0, so the tax is 1.40.
                return Math.Round((Math.Round(EndCustomerPriceExt, 3, MidpointRounding.AwayFromZero) * (decimal)TaxRate + SpecialTax.GetValueOrDefault()) * (Taxable ? 1 : 0), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal UnroundedTax
        {
            get
            {
                // Same rule as Tax, but based on UnroundedExtendedSell instead of the rounded
                // extended customer price. A null SpecialTax again counts as 0.
                return Math.Round((UnroundedExtendedSell * (decimal)TaxRate + SpecialTax.GetValueOrDefault()) * (Taxable ? 1 : 0), 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Extended customer price minus extended dealer price: customer 12.5, dealer 10 and
        /// Quantity 4 give 50 − 40 = 10.
        /// </summary>
        public decimal Profit
        {
            get
            {
                return EndCustomerPriceExt - OrderDealerPriceExt;
            }
        }

        /// <summary>
        /// Each *Ext member rounds the unit price to 3 places, midpoint away from zero, before
        /// multiplying by Quantity. For example, 1.2345 becomes 1.235, and with Quantity 3 that
        /// gives 3.705.
        /// </summary>
        public decimal PublishedPriceExt
        {
            get
            {
                return Math.Round(PublishedPrice, 3, MidpointRounding.AwayFromZero) * Quantity;
            }
        }

        /// <summary>
        /// Feeds TaxedTotal, Tax and Profit, so a change to its rounding changes all three.
        /// </summary>
        public decimal EndCustomerPriceExt
        {
            get
            {
                return Math.Round(EndCustomerPrice, 3, MidpointRounding.AwayFromZero) * Quantity;
            }
        }

        /// <summary>
        /// Feeds Profit only.
        /// </summary>
        public decimal OrderDealerPriceExt
        {
            get
            {
                return Math.Round(OrderDealerPrice, 3, MidpointRounding.AwayFromZero) * Quantity;
            }
        }

        /// <summary>
        /// WeightEach is rounded to 2 places and Quantity is converted to double, so the product
        /// carries double precision. For example, 2.456 rounds to 2.46, and with Quantity 5 that is
        /// about 12.3.
        /// </summary>
        public double TotalWeight
        {
            get
            {
                return Math.Round(WeightEach, 2, MidpointRounding.AwayFromZero) * (double)Quantity;
            }
        }

        /// <summary>
        /// A null POID, 0 or a negative id all count as not on a purchase order.
        /// </summary>
        public bool OnPO
        {
            get
            {
                return POID.HasValue && POID.Value > 0;
            }
        }

        /// <summary>
        /// Unlike the price extensions, the GSA unit amount is rounded to 2 places, not 3. For
        /// example, 4.125 becomes 4.13, and with Quantity 2 that gives 8.26.
        /// </summary>
        public decimal TotalGSAAmount
        {
            get
            {
                return Math.Round(GSAAmount, 2, MidpointRounding.AwayFromZero) * Quantity;
            }
        }
        /// <summary>
        /// The discount is read back as the fraction by which the customer price sits below
        /// PublishedPrice: list 100 and customer 80 give 0.2. A zero PublishedPrice reads as 0
        /// instead of dividing by zero.
        /// </summary>
        public decimal EndCustomerDiscount
        {
            get
            {
                if (Math.Abs(PublishedPrice) > 0.0m)
                {
                    return (PublishedPrice - EndCustomerPrice) / PublishedPrice;
                }

                return 0.0m;
            }
            set
            {
                // Setting it rewrites EndCustomerPrice as PublishedPrice × (1 − value), so 0.25 on
                // a list of 200 gives 150. With PublishedPrice still 0, the customer price is
                // forced to 0 whatever the value, so PublishedPrice has to be set first for this
                // setter to have effect.
                if (Math.Abs(PublishedPrice) > 0.0m)
                {
                    decimal newPrice = PublishedPrice * (1.0m - value);
                    if (EndCustomerPrice != newPrice)
                    {
                        EndCustomerPrice = newPrice;
                    }
                }
                else
                {
                    EndCustomerPrice = 0.0m;
                }
            }
        }

        /// <summary>
        /// Margin is taken against the customer price: customer 100 and dealer 60 give 0.4. A zero
        /// customer price reads as 0.
        /// </summary>
        public decimal ProfitMargin
        {
            get
            {
                if (Math.Abs(EndCustomerPrice) > 0.0m)
                {
                    return (EndCustomerPrice - OrderDealerPrice) / EndCustomerPrice;
                }

                return 0.0m;
            }
            set
            {
                decimal actualValue = value;
                // The new customer price is OrderDealerPrice / (1 − margin), so dealer 60 at
                // margin 0.4 gives 100. A margin of exactly 1 would divide by zero, so it is
                // treated as 0.99, giving 60 / 0.01 = 6000. A zero dealer price always yields a
                // customer price of 0.
                if (actualValue == 1.0m)
                {
                    actualValue = 0.99m;
                }
                decimal newPrice = OrderDealerPrice / (1.0m - actualValue);
                if (EndCustomerPrice != newPrice)
                {
                    EndCustomerPrice = newPrice;
                }
            }
        }
        /// <summary>
        /// Markup is taken against the dealer price: dealer 60 and customer 100 give 40 / 60 ≈
        /// 0.6667. A zero dealer price reads as 0.
        /// </summary>
        public decimal Markup
        {
            get
            {
                if (Math.Abs(OrderDealerPrice) > 0.0m)
                {
                    return (EndCustomerPrice - OrderDealerPrice) / OrderDealerPrice;
                }

                return 0.0m;
            }
            set
            {
                // Setting it gives EndCustomerPrice = OrderDealerPrice × (1 + value), so dealer 60
                // with markup 0.5 gives 90. A zero dealer price forces the customer price to 0.
                if (Math.Abs(OrderDealerPrice) > 0.0m)
                {
                    decimal newPrice = OrderDealerPrice + (OrderDealerPrice * value);
                    if (EndCustomerPrice != newPrice)
                    {
                        EndCustomerPrice = newPrice;
                    }
                }
                else
                {
                    EndCustomerPrice = 0.0m;
                }
            }
        }

        /// <summary>
        /// Uses the same scheme as EndCustomerDiscount, but on the dealer price: list 100 with
        /// dealer 55 reads as 0.45, and setting 0.45 on a list of 100 writes 55. The ProfitMargin
        /// and Markup setters read OrderDealerPrice, so setting this discount before them changes
        /// what they produce.
        /// </summary>
        public decimal OrderDealerDiscount
        {
            get
            {
                if (Math.Abs(PublishedPrice) > 0.0m)
                {
                    return (PublishedPrice - OrderDealerPrice) / PublishedPrice;
                }

                return 0.0m;
            }
            set
            {
                if (Math.Abs(PublishedPrice) > 0.0m)
                {
                    decimal newPrice = PublishedPrice * (1.0m - value);
                    if (OrderDealerPrice != newPrice)
                    {
                        OrderDealerPrice = newPrice;
                    }
                }
                else
                {
                    OrderDealerPrice = 0.0m;
                }
            }
        }

        /// <summary>
        /// Options with blank or whitespace codes are skipped and the rest are trimmed and kept in
        /// list order, while PartNumber is used as it is. Part DESK with codes " BLK", "" and "W30"
        /// gives "DESK, BLK, W30". With no usable code, the bare PartNumber is returned, which may
        /// be null.
        /// </summary>
        public string FullPartNumber
        {
            get
            {
                // concatenate part number with all of our options
                if (PartOptions == null || PartOptions.Count == 0)
                {
                    return PartNumber;
                }
                var options = PartOptions.Where(o => !string.IsNullOrWhiteSpace(o.Code)).Select(o => o.Code.Trim()).ToList();
                if (options.Count == 0)
                {
                    return PartNumber;
                }
                return PartNumber + ", " + string.Join(", ", options);
            }
        }

        /// <summary>
        /// Built the same way from the option descriptions: blank ones are dropped, and the rest
        /// are trimmed and joined after Description with ", " in PartOptions order.
        /// </summary>
        public string FullDescription
        {
            get
            {
                // concatenate description with all of our options
                if (PartOptions == null || PartOptions.Count == 0)
                {
                    return Description;
                }
                var options = PartOptions.Where(o => !String.IsNullOrWhiteSpace(o.Description)).Select(o => o.Description.Trim()).ToList();
                if (options.Count == 0)
                {
                    return Description;
                }
                return Description + ", " + string.Join(", ", options);
            }
        }
        /// <summary>
        /// Both lists start non-null, so callers can add to them without checking.
        /// </summary>
        /// <summary>
        /// A copy of a part: every value and link of the source, with option and alias lists of its own.
        /// </summary>
        public EMPart(EMPart source) : this()
        {
            // Type.GetProperties with no arguments returns the public instance properties. This
            // loop writes each readable, writable, non-indexed one from source, so reference
            // values such as MasterPart, Order or Picture end up shared with source. The setters
            // of computed members such as EndCustomerDiscount, ProfitMargin, Markup and
            // OrderDealerDiscount run too, and each rewrites a unit price from whatever has been
            // copied so far. GetProperties returns properties in no fixed order, so the resulting
            // prices depend on that order.
            foreach (var property in typeof(EMPart).GetProperties())
            {
                if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
                {
                    property.SetValue(this, property.GetValue(source));
                }
            }
            // The lists copied by reference in the loop are replaced here. The new lists hold the
            // same option and alias objects, so adding or removing items leaves source untouched,
            // but editing an item is seen by both; a null list on source becomes an empty one.
            PartOptions = new List<EMPartOption>(source.PartOptions ?? new List<EMPartOption>());
            AliasPartNumber = new List<EMPartNumberAlias>(source.AliasPartNumber ?? new List<EMPartNumberAlias>());
        }

        public EMPart()
        {
            // The row conversion and the copy constructor both start from this constructor,
            // through new EMPart() and this().
            PartOptions = new List<EMPartOption>();
            AliasPartNumber = new List<EMPartNumberAlias>();
        }

        /// <summary>
        /// Builds a part from a stored row. Strings are trimmed with null kept as null, nullable
        /// numbers default to 0, and short flags become true only when they equal 1. Related
        /// company, master part, SIF part and finishes are converted through their own helpers when
        /// present.
        /// </summary>
        public static EMPart ConvertBaseProperties(ProjectBomitems input)
        {
            EMPart newObj = new EMPart()
            {
                ID = input.BomitemId,
            };
            newObj.PartNumber = input.PartNumber?.Trim();
            newObj.InternalPartNumber = input.InternalPartNumber?.Trim();
            newObj.Description = input.Description?.Trim();
            // The row's Qty2 becomes Quantity; its Qty column goes to KitQuantity further down.
            newObj.Quantity = (decimal)input.Qty2;
            newObj.UnitOfMeasure = input.UnitofMeasure?.Trim();
            newObj.ProductType = input.ProductType?.Trim();
            newObj.MFGCode = input.Mfgcode?.Trim();
            newObj.PartsCategory = input.PartsCategory?.Trim();
            newObj.VendorRef = input.VendorRef?.Trim();
            newObj.Priority = input.Priority;
            newObj.LineError = input.LineError ?? false;
            // This flag and the short flags below count as set only for the value 1; 0, any other
            // number and null all give false.
            newObj.ShowOnQuote = input.ShowOnQuote == 1;
            newObj.LinealFootage = input.LinealFoot ?? 0;
            newObj.LinealFootageAdd = input.LinealFootAdd ?? 0;
            newObj.SquareFootage = input.SquareFoot ?? 0;
            newObj.SquareFootageAdd = input.SquareFootAdd ?? 0;
            newObj.Cubes = input.Cubes ?? 0;
            newObj.Manhours = input.ManHours ?? 0;
            newObj.WeightEach = input.WeightEach ?? 0;
            newObj.VendorCommission = input.VendorCommission ?? 0;
            newObj.HideOptions = input.HideOptions == 1;
            newObj.BaseQuantity = input.BaseQty ?? 0;
            newObj.MFGDisclaimer = input.Mfgdisclaimer?.Trim();
            newObj.MFGError = input.Mfgerror?.Trim();
            newObj.PackagingTag = input.PackagingTag?.Trim();
            newObj.LeadTime = input.LeadTime ?? 0;
            newObj.PanelLabel = input.PnlLbl?.Trim();
            newObj.Picture = input.Picture;
            newObj.QtyFactor = input.QtyMultiplyFactor ?? 0;
            newObj.LeadTimeDescription = input.LeadTimeDescription?.Trim();
            newObj.OFDAComments = input.Ofdacomments?.Trim();
            newObj.OFDABidNumber = input.OfdabidNumber?.Trim();
            newObj.ProductCategory = input.ProductCategory?.Trim();
            newObj.ContractNumber = input.ContractNumber?.Trim();
            newObj.Commissionable = input.Commissionable == 1;
            newObj.Deleted = input.Deleted == 1;
            newObj.Taxable = input.Taxable == 1;
            newObj.Adjustable = input.Adjustable == 1;
            // These four setters run while PublishedPrice and OrderDealerPrice are still 0 on the
            // new object, so each only writes 0 into a unit price. The price assignments further
            // down then set the stored prices, and the discounts, margin and markup read later are
            // derived from those. ToDecimalPreserve is still evaluated here, so an out-of-range
            // margin or markup throws OverflowException.
            newObj.OrderDealerDiscount = (decimal)(input.Discount ?? 0);
            newObj.EndCustomerDiscount = input.CustomerDiscount;
            newObj.TaxRate = input.TaxRate;
            newObj.GSTTax = input.Gsttax;
            newObj.PSTTax = input.Psttax;
            newObj.GSTTaxRate = input.GsttaxRate;
            newObj.PSTTaxRate = input.PsttaxRate;
            newObj.ProfitMargin = ToDecimalPreserve(input.ProfitMargin);
            newObj.Markup = ToDecimalPreserve(input.Markup);
            newObj.UseTax = input.UseTax ?? 0;
            newObj.UseTaxRate = input.UseTaxRate ?? 0;
            // These three assignments have to stay after the discount, margin and markup setters;
            // placed before them, the setters would recompute the dealer and customer prices from
            // the row's percentages instead of keeping the stored prices.
            newObj.PublishedPrice = input.ListEach;
            newObj.OrderDealerPrice = input.CostEach;
            newObj.EndCustomerPrice = input.PriceEa ?? 0;
            newObj.BOMID = input.ProjectBomid;
            newObj.PhaseID = input.ProjectPhaseId;
            newObj.OptionID = input.ProjectOptionId;
            newObj.VendorID = input.CompanyId ?? 0;
            newObj.POID = input.Poid;
            newObj.OrderID = input.ProjectOrderId;
            newObj.AutoPartID = input.AutoPartId;
            newObj.AssociatedPartID = input.AssociatedPartId;
            newObj.FreightPartID = input.FreightPartId;
            newObj.MasterPartID = input.PartId;
            newObj.ModifiedBy = input.ModifiedBy;
            newObj.ModifiedDate = input.ModifiedDate;
            newObj.LastModification = input.LastModification;
            newObj.SpecialTax = input.SpecialTax;
            newObj.ChangeColumnCaption = input.ChangeColumnCaption;
            newObj.ChangeColumnDataType = input.ChangeColumnDataType;
            newObj.ChangeColumnKey = input.ChangeColumnKey;
            newObj.ChangedFromValue = input.ChangedFromValue;
            newObj.ChangedToValue = input.ChangedToValue;
            newObj.FromInventory = input.FromInventory;
            newObj.CalcFreightPerc = input.CalcFreightPerc;
            newObj.CalcFreightUseCost = input.CalcFreightUseCost;
            newObj.CalcQtyFromBaseQty = input.CalcFromBaseQty ?? 0;
            newObj.CalcQtyFromCost = input.CalcQtyFromCost ?? 0;
            newObj.CalcQtyFromCubes = input.CalcQtyFromCubes ?? 0;
            newObj.CalcQtyFromLinealFoot = input.CalcQtyFromLinealFoot ?? 0;
            newObj.CalcQtyFromLinealFootAdd = input.CalcQtyFromLinealFootAdd ?? 0;
            newObj.CalcQtyFromList = input.CalcQtyFromList ?? 0;
            newObj.CalcQtyFromManhours = input.CalcQtyFromManhours ?? 0;
            newObj.CalcQtyFromPrice = input.CalcQtyFromPrice ?? 0;
            newObj.CalcQtyFromQty = input.CalcQtyFromQty ?? 0;
            newObj.CalcQtyFromSquareFoot = input.CalcQtyFromSquareFoot ?? 0;
            newObj.CalcQtyFromSquareFootAdd = input.CalcQtyFromSquareFootAdd ?? 0;
            newObj.CalcQtyFromWeight = input.CalcQtyFromWeight ?? 0;
            newObj.CalculateOnOption = input.CalculateOption ?? 0;
            newObj.CalculateOnPhase = input.CalculatePhase ?? 0;
            // The row's MegaPart column feeds CalculateOnOtherAutoParts.
            newObj.CalculateOnOtherAutoParts = input.MegaPart ?? 0;
            newObj.RoundToWholeNumber = input.RoundToWholeNumber ?? 0;
            // Going through ToDecimalPreserve, a null Qty becomes 0, and the double's round-trip
            // digits are kept instead of the cast's rounding to 15 significant digits.
            newObj.KitQuantity = ToDecimalPreserve(input.Qty);
            newObj.WarehouseID = input.InvWarehouseId;

            // Nested objects are converted only when the row carries them, so Vendor, MasterPart
            // and SIFPart stay null otherwise.
            if (input.Company != null)
            {
                newObj.Vendor = EMCompany.ConvertBaseProperties(input.Company);
            }
            if (input.Part != null)
            {
                newObj.MasterPart = EMMasterPart.ConvertBaseProperties(input.Part);
            }
            if (input.SIFPart != null)
            {
                newObj.SIFPart = EMSIFPart.ConverBaseProperties(input.SIFPart);
            }
            if (input.Finishes != null)
            {
                // Each finish becomes an EMPartOption appended in the row's order.
                foreach (var finish in input.Finishes)
                {
                    if (newObj.PartOptions == null)
                    {
                        newObj.PartOptions = new List<EMPartOption>();
                    }
                    newObj.PartOptions.Add(EMPartOption.ConvertBaseProperties(finish));
                }
            }
            return newObj;
        }

        /// <summary>
        /// Writes a part back to a row with only the columns listed. Other fields, among them
        /// dimensions, foreign keys other than BomitemId and the CalcQtyFrom* settings, are not
        /// carried. Booleans become short 1 or 0, and Quantity goes to Qty2. Tax, TaxedTotal,
        /// Profit, margin, markup and both discounts are evaluated from the current prices at this
        /// moment and stored as plain values.
        /// </summary>
        public static ProjectBomitems ConvertBaseProperties(EMPart input)
        {
            var newObj =
            new ProjectBomitems
            {
                BomitemId = input.ID,
                PartNumber = input.PartNumber,
                InternalPartNumber = input.InternalPartNumber,
                Description = input.Description,
                Qty2 = (double)input.Quantity,
                UnitofMeasure = input.UnitOfMeasure,
                ProductType = input.ProductType,
                Mfgcode = input.MFGCode,
                PartsCategory = input.PartsCategory,
                VendorRef = input.VendorRef,
                Priority = input.Priority,
                LineError = input.LineError,
                PackagingTag = input.PackagingTag,
                Commissionable = (short)(input.Commissionable ? 1 : 0),
                Deleted = (short)(input.Deleted ? 1 : 0),
                Taxable = (short)(input.Taxable ? 1 : 0),
                ListEach = input.PublishedPrice,
                CostEach = input.OrderDealerPrice,
                Discount = (double)input.OrderDealerDiscount,
                PriceEa = input.EndCustomerPrice,
                CustomerDiscount = input.EndCustomerDiscount,
                TaxRate = input.TaxRate,
                Tax = input.Tax,
                TaxedTotal = input.TaxedTotal,
                Profit = input.Profit,
                ProfitMargin = (double)input.ProfitMargin,
                Markup = (double)input.Markup,
            };
            // Company and Part are written only when the navigation objects are set; SIFPart is
            // not written back by this conversion.
            if (input.Vendor != null)
            {
                newObj.Company = EMCompany.ConvertBaseProperties(input.Vendor);
            }
            if (input.MasterPart != null)
            {
                newObj.Part = EMMasterPart.ConvertBaseProperties(input.MasterPart);
            }
            // Finishes is filled only for a non-empty option list, and each option is converted in
            // list order.
            if (input.PartOptions != null && input.PartOptions.Count > 0)
            {
                if (newObj.Finishes == null)
                {
                    newObj.Finishes = new List<ProjectBomitemsSifOptions>();
                }
                foreach (EMPartOption option in input.PartOptions)
                {
                    newObj.Finishes.Add(EMPartOption.ConvertBaseProperties(option));
                }
            }
            return newObj;
        }
        /// <summary>
        /// Builds a part from an OFDA purchase order line. The lists are created first, so they are
        /// non-null even when item is null and the constructor returns an otherwise empty part.
        /// </summary>
        public EMPart(OFDA.Version04_00_01.PurchaseOrderLineItemType item)
        {
            PartOptions = new List<EMPartOption>();
            AliasPartNumber = new List<EMPartNumberAlias>();

            if (item == null)
            {
                return;
            }

            // Pricing Specific
            if (item.Price != null)
            {
                // PublishedPrice is read before the discounts because both discount setters
                // recompute a unit price from it. A present discount overwrites the dealer or
                // customer price just read: list 100 with OrderDealerDiscount 0.4 leaves
                // OrderDealerPrice at 60 whatever the line stated. With no published price, a
                // present discount forces that price to 0.
                if (item.Price.PublishedPrice != null)
                {
                    PublishedPrice = item.Price.PublishedPrice.Value;
                }

                if (item.Price.EndCustomerPrice != null)
                {
                    EndCustomerPrice = item.Price.EndCustomerPrice.Value;
                }

                if (item.Price.OrderDealerPrice != null)
                {
                    OrderDealerPrice = item.Price.OrderDealerPrice.Value;
                }

                if (item.Price.OrderDealerDiscount != null)
                {
                    OrderDealerDiscount = item.Price.OrderDealerDiscount.Value;
                }

                if (item.Price.EndCustomerDiscount != null)
                {
                    EndCustomerDiscount = item.Price.EndCustomerDiscount.Value;
                }
            }

            // Quantity, line number and vendor reference are read whether or not a price block
            // exists; a missing VendorRef leaves VendorRef null.
            Quantity = item.Quantity.Value;
            LineItemNumber = item.LineItemNumber;
            VendorRef = item.VendorRef?.Value;

            if (item.Item == null)
            {
                return;
            }

            // The item is dispatched on the short name of its runtime type. Only SpecItemType
            // fills part number, description, aliases and options; group, misc and any other kind
            // leave them unset.
            string itemType = item.Item.GetType().Name;
            switch (itemType)
            {
                case "SpecGroupType":
                    break;

                case "SpecItemType":
                    PopulateSpecItem((OFDA.Version04_00_01.SpecItemType)item.Item);  // this is a required field so shouldn't be null..
                    break;

                case "SpecMiscType":
                    break;

                default:
                    break;
            }
        }
        /// <summary>
        /// Builds a part from an XML order line. It does not chain to the parameterless
        /// constructor, so AliasPartNumber stays null and PartOptions is assigned only on the last
        /// line; ProductType and PartsCategory are set only when given.
        /// </summary>
        public EMPart(XElement orderLineItemXml, string vendorRef = null, string productType = null, string partsCategory = null)
        {
            if (productType != null)
            {
                ProductType = productType;
            }

            if (partsCategory != null)
            {
                PartsCategory = partsCategory;
            }

            // Descendants searches every depth below the line. SingleOrDefault throws
            // InvalidOperationException when more than one element of that name is found there,
            // nested ones included, and gives null when none is found. PartNumber and
            // InternalPartNumber both take the same Number text.
            PartNumber = orderLineItemXml.Descendants("Number").SingleOrDefault()?.Value;
            InternalPartNumber = orderLineItemXml.Descendants("Number").SingleOrDefault()?.Value;
            Description = orderLineItemXml.Descendants("Description").SingleOrDefault()?.Value;
            // Decimal.Parse and Boolean.Parse throw when the element is missing, because a null
            // value reaches them. Decimal parsing uses the invariant culture.
            Quantity = Decimal.Parse(orderLineItemXml.Descendants("Quantity").SingleOrDefault()?.Value, CultureInfo.InvariantCulture);
            Taxable = Boolean.Parse(orderLineItemXml.Descendants("Taxable").SingleOrDefault()?.Value);
            // The two vendor values prefer opposite sources: MFGCode takes the XML element and
            // falls back to the vendorRef argument, while VendorRef takes the argument and falls
            // back to the XML element.
            MFGCode = orderLineItemXml.Descendants("MFGCode").SingleOrDefault()?.Value ?? vendorRef;
            VendorRef = vendorRef ?? orderLineItemXml.Descendants("VendorRef").SingleOrDefault()?.Value;
            // There is no ?. after SingleOrDefault here, but a missing Quantity element has
            // already made the parse above throw before this line runs.
            UnitOfMeasure = orderLineItemXml.Descendants("Quantity").SingleOrDefault().Attribute("UnitOfMeasure")?.Value;

            EndCustomerPrice = Decimal.Parse(orderLineItemXml.Descendants("EndCustomerPrice").SingleOrDefault()?.Value, CultureInfo.InvariantCulture);
            OrderDealerPrice = Decimal.Parse(orderLineItemXml.Descendants("OrderDealerPrice").SingleOrDefault()?.Value, CultureInfo.InvariantCulture);
            PublishedPrice = Decimal.Parse(orderLineItemXml.Descendants("PublishedPrice").SingleOrDefault()?.Value, CultureInfo.InvariantCulture);

            // A zero PublishedPrice is replaced by OrderDealerPrice, giving the discount setters
            // below a non-zero base whenever the dealer price is non-zero: published 0 and dealer
            // 50 make the list 50.
            if (PublishedPrice == 0.0M)
            {
                PublishedPrice = OrderDealerPrice;
            }

            LineItemNumber = orderLineItemXml.Descendants("LineItemNumber").SingleOrDefault()?.Value;

            // Both discount setters recompute prices from PublishedPrice, overwriting the dealer
            // and customer prices parsed above. List 100 with OrderDealerDiscount 0.4 and
            // EndCustomerDiscount 0.2 gives 60 and 80. Both discount elements are required, as the
            // prices are.
            OrderDealerDiscount = decimal.Parse(orderLineItemXml.Descendants("OrderDealerDiscount").SingleOrDefault()?.Value, CultureInfo.InvariantCulture);
            EndCustomerDiscount = decimal.Parse(orderLineItemXml.Descendants("EndCustomerDiscount").SingleOrDefault()?.Value, CultureInfo.InvariantCulture);

            // Elements looks only at direct Option children of the line, unlike the Descendants
            // lookups above, and each becomes an EMPartOption in document order.
            PartOptions = new List<EMPartOption>(orderLineItemXml.Elements("Option").Select(xelem => new EMPartOption(xelem)));
        }

        /// <summary>
        /// Fills identity, aliases, description, catalog data and the flattened option list from a
        /// spec item. The part number comes from whichever of the two identifier types
        /// specItem.Item holds, matched by type name; any other type leaves PartNumber unset.
        /// </summary>
        private void PopulateSpecItem(OFDA.Version04_00_01.SpecItemType specItem)
        {
            switch (specItem.Item.GetType().Name)
            {
                case "SpecItemTypeNumber":
                    PartNumber = ((OFDA.Version04_00_01.SpecItemTypeNumber)specItem.Item)?.Value;
                    break;
                case "ItemSKUType":
                    PartNumber = ((OFDA.Version04_00_01.ItemSKUType)specItem.Item)?.Number;
                    break;
            }

            if (specItem.Alias != null)
            {
                foreach (OFDA.Version04_00_01.AliasType alias in specItem.Alias)
                {
                    // Each alias keeps its type as the enum member's name from Enum.GetName, which
                    // returns null for a value with no named member.
                    AliasPartNumber.Add(new EMPartNumberAlias(Enum.GetName(typeof(OFDA.Version04_00_01.AliasTypeType), alias.Type), alias.Number));
                }
            }

            // Description entries are joined into one string with "; ", so "Desk" and "Walnut"
            // give "Desk; Walnut".
            Description = string.Join("; ", specItem.Description);
            PackageCount = specItem.PackageCount;

            if (specItem.Catalog != null)
            {
                MFGCode = specItem.Catalog.Code;
            }

            if (specItem.UserDefined != null)
            {
                // Only the CatalogNumber and QuoteNumber types are used, matched case-sensitively;
                // when several entries share a type, the last one wins.
                foreach (var ud in specItem.UserDefined)
                {
                    if (ud.Type == "CatalogNumber")
                    {
                        CatalogLocation = ud.Value;
                    }
                    if (ud.Type == "QuoteNumber")
                    {
                        QuoteNumber = ud.Value;
                    }
                }
            }

            // Options and custom options are flattened depth-first through the GetOptions pair,
            // which appends to PartOptions, and other item types are ignored. Types are compared
            // exactly, so a subclass of either would not match.
            foreach (var item in specItem.Items)
            {
                if (item.GetType() == typeof(OFDA.Version04_00_01.SpecOptionType))
                {
                    GetOptions((OFDA.Version04_00_01.SpecOptionType)item, PartOptions);
                }
                else if (item.GetType() == typeof(OFDA.Version04_00_01.SpecOptionCustomType))
                {
                    GetOptions((OFDA.Version04_00_01.SpecOptionCustomType)item, PartOptions);
                }
            }
        }

        /// <summary>
        /// Appends the option before its children and recurses into each nested option or custom
        /// option, so the list comes out in pre-order: A holding B, which holds C, and then D gives
        /// A, B, C, D. The two overloads call each other, so mixed nesting is followed; an option
        /// with null Items adds only itself.
        /// </summary>
        private void GetOptions(OFDA.Version04_00_01.SpecOptionType option, List<EMPartOption> optionList)
        {
            // add option to the part
            optionList.Add(new EMPartOption(option));

            if (option.Items != null)
            {
                foreach (var item in option.Items)
                {
                    if (item.GetType() == typeof(OFDA.Version04_00_01.SpecOptionType))
                    {
                        GetOptions((OFDA.Version04_00_01.SpecOptionType)item, optionList);
                    }
                    else if (item.GetType() == typeof(OFDA.Version04_00_01.SpecOptionCustomType))
                    {
                        GetOptions((OFDA.Version04_00_01.SpecOptionCustomType)item, optionList);
                    }
                }
                return;
            }
            return;
        }

        /// <summary>
        /// Mirrors the overload above for custom options; the same pre-order and exact-type rules
        /// apply.
        /// </summary>
        private void GetOptions(OFDA.Version04_00_01.SpecOptionCustomType option, List<EMPartOption> optionList)
        {
            // add option to the part
            optionList.Add(new EMPartOption(option));

            if (option.Items != null)
            {
                foreach (var item in option.Items)
                {
                    if (item.GetType() == typeof(OFDA.Version04_00_01.SpecOptionType))
                    {
                        GetOptions((OFDA.Version04_00_01.SpecOptionType)item, optionList);
                    }
                    else if (item.GetType() == typeof(OFDA.Version04_00_01.SpecOptionCustomType))
                    {
                        GetOptions((OFDA.Version04_00_01.SpecOptionCustomType)item, optionList);
                    }
                }
                return;
            }
            return;
        }

        /// <summary>
        /// Converts a nullable double to decimal through its round-trip string, and null gives 0.
        /// The explicit double-to-decimal cast keeps at most 15 significant digits, while "R" keeps
        /// the double's shortest exact text: 0.1 + 0.2 casts to 0.3 but parses back as
        /// 0.30000000000000004. NumberStyles.Float lets the parse accept exponent forms such as
        /// 1E-07, which "R" can produce.
        /// </summary>
        private static decimal ToDecimalPreserve(double? d)
        {
            if (!d.HasValue)
                return 0m;

            // Infinities fail this range check and throw OverflowException. NaN compares false
            // both ways, so it passes the check and then makes decimal.Parse throw
            // FormatException.
            if (d.Value > (double)decimal.MaxValue || d.Value < (double)decimal.MinValue)
                throw new OverflowException($"Value {d.Value} exceeds decimal limits.");

            // Use "R" for round-trip fidelity, then parse back
            return decimal.Parse(d.Value.ToString("R", CultureInfo.InvariantCulture),
                                 NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Creates a new row carrying the listed columns of input. BomitemId is not among them, so
        /// the copy keeps the row type's default id. ParentOption, ParentPhase, ParentBOM and
        /// Picture are assigned directly rather than duplicated, and Company and Part are not
        /// carried.
        /// </summary>
        public static ProjectBomitems DuplicatePart(ProjectBomitems input)
        {
            var newObj =
                new ProjectBomitems
                {
                    Adjustable = input.Adjustable,
                    AssemblyParentId = input.AssemblyParentId,
                    AssemblyQty = input.AssemblyQty,
                    AssociatedPartId = input.AssociatedPartId,
                    AutoPartId = input.AutoPartId,
                    BaseQty = input.BaseQty,
                    BookingCredit = input.BookingCredit,
                    CalcFreightPerc = input.CalcFreightPerc,
                    CalcFreightUseCost = input.CalcFreightUseCost,
                    CalcFromBaseQty = input.CalcFromBaseQty,
                    CalcQtyFromCost = input.CalcQtyFromCost,
                    CalcQtyFromCubes = input.CalcQtyFromCubes,
                    CalcQtyFromLinealFoot = input.CalcQtyFromLinealFoot,
                    CalcQtyFromLinealFootAdd = input.CalcQtyFromLinealFootAdd,
                    CalcQtyFromList = input.CalcQtyFromList,
                    CalcQtyFromManhours = input.CalcQtyFromManhours,
                    CalcQtyFromPrice = input.CalcQtyFromPrice,
                    CalcQtyFromQty = input.CalcQtyFromQty,
                    CalcQtyFromSquareFoot = input.CalcQtyFromSquareFoot,
                    CalcQtyFromSquareFootAdd = input.CalcQtyFromSquareFootAdd,
                    CalcQtyFromWeight = input.CalcQtyFromWeight,
                    CalculateOption = input.CalculateOption,
                    CalculatePhase = input.CalculatePhase,
                    Commissionable = input.Commissionable,
                    CompanyId = input.CompanyId,
                    ContractId = input.ContractId,
                    ContractNumber = input.ContractNumber,
                    CostEach = input.CostEach,
                    Cubes = input.Cubes,
                    CustomerDiscount = input.CustomerDiscount,
                    Deleted = input.Deleted,
                    Description = input.Description,
                    Discount = input.Discount,
                    DoNotUseInListCalculation = input.DoNotUseInListCalculation,
                    ExtendedCombined = input.ExtendedCombined,
                    ExtendedDescription = input.ExtendedDescription,
                    ExtPartNum = input.ExtPartNum,
                    FreightCapUseCost = input.FreightCapUseCost,
                    FreightPartId = input.FreightPartId,
                    Gsa = input.Gsa,
                    Gsttax = input.Gsttax,
                    GsttaxRate = input.GsttaxRate,
                    HideOptions = input.HideOptions,
                    InternalPartNumber = input.InternalPartNumber,
                    IsFreight = input.IsFreight,
                    LeadTime = input.LeadTime,
                    LeadTimeDescription = input.LeadTimeDescription,
                    LinealFoot = input.LinealFoot,
                    LinealFootAdd = input.LinealFootAdd,
                    LineError = input.LineError,
                    LineTotal = input.LineTotal,
                    LineTotalCost = input.LineTotalCost,
                    LineTotalTax = input.LineTotalTax,
                    ListEach = input.ListEach,
                    ManHours = input.ManHours,
                    Markup = input.Markup,
                    MegaPart = input.MegaPart,
                    Mfgcode = input.Mfgcode,
                    Mfgdisclaimer = input.Mfgdisclaimer,
                    Mfgerror = input.Mfgerror,
                    OfdabidNumber = input.OfdabidNumber,
                    Ofdacomments = input.Ofdacomments,
                    PackagingTag = input.PackagingTag,
                    PartId = input.PartId,
                    PartNumber = input.PartNumber,
                    PartsCategory = input.PartsCategory,
                    PassThroughCost = input.PassThroughCost,
                    PastedBomitemId = input.PastedBomitemId,
                    Picture = input.Picture,
                    PnlLbl = input.PnlLbl,
                    PriceEa = input.PriceEa,
                    Priority = input.Priority,
                    ProductCategory = input.ProductCategory,
                    ProductType = input.ProductType,
                    Profit = input.Profit,
                    ProfitMargin = input.ProfitMargin,
                    Psttax = input.Psttax,
                    PsttaxRate = input.PsttaxRate,
                    Qty = input.Qty,
                    Qty2 = input.Qty2,
                    QtyMultiplyFactor = input.QtyMultiplyFactor,
                    ReferenceBomitem = input.ReferenceBomitem,
                    RoundToWholeNumber = input.RoundToWholeNumber,
                    SaplineNum = input.SaplineNum,
                    ShowOnQuote = input.ShowOnQuote,
                    SpecialTax = input.SpecialTax,
                    SquareFoot = input.SquareFoot,
                    SquareFootAdd = input.SquareFootAdd,
                    Tax = input.Tax,
                    Taxable = input.Taxable,
                    TaxedTotal = input.TaxedTotal,
                    TaxRate = input.TaxRate,
                    TotalCost = input.TotalCost,
                    TotalGsa = input.TotalGsa,
                    TotalList = input.TotalList,
                    TotalWeight = input.TotalWeight,
                    UnitofMeasure = input.UnitofMeasure,
                    UseOptionTotals = input.UseOptionTotals,
                    UseProfitForVendorComission = input.UseProfitForVendorComission,
                    UseTax = input.UseTax,
                    UseTaxRate = input.UseTaxRate,
                    UseTotalCostAsQty = input.UseTotalCostAsQty,
                    UseTotalListAsQty = input.UseTotalListAsQty,
                    UseTotalManhoursAsQty = input.UseTotalManhoursAsQty,
                    UseTotalQtyAsQty = input.UseTotalQtyAsQty,
                    UseTotalWeightAsQty = input.UseTotalWeightAsQty,
                    UseWithAssembly = input.UseWithAssembly,
                    VendorCommission = input.VendorCommission,
                    VendorRef = input.VendorRef,
                    WeightEach = input.WeightEach,
                    ParentOption = input.ParentOption,
                    ParentPhase = input.ParentPhase,
                    ParentBOM = input.ParentBOM,
                };
            // The SIF part and each finish go through their own duplicate helpers instead of being
            // assigned, so the new row does not hold input's SIF part or finish objects.
            if (input.SIFPart != null)
            {
                newObj.SIFPart = EMSIFPart.DuplicateSIFPart(input.SIFPart);
            }
            // Finishes is built only when input has a finish list, and each finish is duplicated
            // in order.
            if (input.Finishes != null)
            {
                if (newObj.Finishes == null)
                {
                    newObj.Finishes = new List<ProjectBomitemsSifOptions>();
                }
                foreach (ProjectBomitemsSifOptions option in input.Finishes)
                {
                    newObj.Finishes.Add(EMPartOption.DuplicatePartOption(option));
                }
            }
            return newObj;
        }
        // Values the data layer's callers use.
        public int AccountID { get; set; }
        public bool AddedOption { get; set; }
        public bool ApplyMarkup { get; set; }
        public int AssemblyBomitemId { get; set; }
        public string AssemblyOrdinal { get; set; }
        public int BillOfMaterialID { get; set; }
        /// <summary>
        /// BomId reads and writes BOMID, so the two names always hold the same value.
        /// </summary>
        public int BomId { get => BOMID; set => BOMID = value; }
        public int CategoryID { get; set; }
        public int ClassID { get; set; }
        /// <summary>
        /// This Company member is separate from the EMCompany Vendor navigation; the row conversion
        /// fills only Vendor.
        /// </summary>
        public Company Company { get; set; }
        /// <summary>
        /// Cost, CostPrice, CostPriceExt, ExtendedCost, ExtendedSell and LineTotal are stored on
        /// their own; the pricing members above neither read nor update them.
        /// </summary>
        public decimal Cost { get; set; }
        public decimal CostPrice { get; set; }
        public decimal CostPriceExt { get; set; }
        public string DifferenceFromOriginal { get; set; }
        public int EditPartId { get; set; }
        public decimal ExtendedCost { get; set; }
        public decimal ExtendedSell { get; set; }
        public string ExternalPartNum { get; set; }
        public string ExtPartNum { get; set; }
        public bool Found { get; set; }
        public string GroupBy { get; set; }
        public int? GroupID { get; set; }
        public string HardwareType { get; set; }
        public bool HidePhaseRow { get; set; }
        public string InternalPartNumToShowRcv { get; set; }
        public string InventoryMethod { get; set; }
        public string IsFreight { get; set; }
        public bool IsSet { get; set; }
        public bool IsTaxedTotalChanged { get; set; }
        public int? ItemAddedID { get; set; }
        public int ItemOnID { get; set; }
        public string ItemType { get; set; }
        public string Line { get; set; }
        /// <summary>
        /// LinealFoot, LinealFootAdd, SquareFoot and SquareFootAdd are separate nullable values,
        /// not views of LinealFootage or SquareFootage, and the row conversion fills only the
        /// *Footage members.
        /// </summary>
        public decimal? LinealFoot { get; set; }
        public decimal? LinealFootAdd { get; set; }
        public string LineNum { get; set; }
        public string LineNumber { get; set; }
        public decimal LineTotal { get; set; }
        /// <summary>
        /// ManHours reads and writes Manhours, so the two names always hold the same value.
        /// </summary>
        public double ManHours { get => Manhours; set => Manhours = value; }
        public string MfgPartNumber { get; set; }
        public decimal Multiplier { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
        public string Number { get; set; }
        public bool OptionOrdered { get; set; }
        public string ProductDesc { get; set; }
        public string SalesPartNum { get; set; }
        public bool Shippable { get; set; }
        public decimal? SquareFoot { get; set; }
        public decimal? SquareFootAdd { get; set; }
        public string Supplied { get; set; }
        public string VendorDesc { get; set; }
        public int VendorItemID { get; set; }
        public string VendorPartNum { get; set; }
        public int? VendorXRefID { get; set; }
        public bool WarrantyNA { get; set; }
    }
}
