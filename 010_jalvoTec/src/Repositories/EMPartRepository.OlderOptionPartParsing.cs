/*
 * Loads the bill-of-materials items for one BOM, option and phase and turns each row into an
 * EMPart, with its finish options and any SIF and master-part data attached. ParseParts picks one
 * of two item queries by the cadTax flag. The Canadian path passes province flags from the tax
 * profile. The other path also starts tax-rate and use-tax lookups for the corporate division and
 * state. Both paths load the part finishes once and group them by BOM item id, so each part's
 * options come from an in-memory lookup rather than a query per row. GetPartTaxTypes separately
 * reads the part tax code table and keeps only the START, GST and PST kinds, the same three kinds
 * the non-Canadian path asks GetPartTax about.
 */
using jalvoTec.BusinessObjects;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMPartRepository : IEMPartRepository, IEMObjectRepository<EMPart>
    {
        /// <summary>
        /// Returns one EMPart per item row, in query order, or an empty list when the item query
        /// yields null or no rows. When cadTax is true, cadTaxProfile is dereferenced, so any
        /// caller setting cadTax must also pass a profile. Picture data is copied only when
        /// includePictures is true, so parts carry no picture by default.
        /// </summary>
        async Task<List<EMPart>> ParseParts(int corpDivId, string state, double taxRate, List<EMMasterPart> partsToAdd,
          EMPartRepository partRepository, int phaseId, int optionId, int bomId, short curPriority, decimal? CustDisc, string pricingType, bool cadTax = false, EMCanadianTaxProfile cadTaxProfile = null, bool includePictures = false)
        {
            var result = new List<EMPart>();
            List<Parts> PartsForTax = new List<Parts>();
            if (pricingType == Constants.Pricing.SmartPrice)
            {
                PartsForTax.AddRange(QueryData.UFN_MANAGE_CALC_RETRIEVE_PROJECT_BOM_PARTS(bomId, optionId));
            }


            // Only the non-Canadian path assigns these rate maps; on the Canadian path they stay
            // null.
            Dictionary<string, short> matchingTaxRates = null;
            Dictionary<string, short> matchingGSTTaxRates = null;
            Dictionary<string, short> matchingPSTTaxRates = null;
            Dictionary<string, short> matchingUseTaxRates;
            List<EMPartFinish> finishes;
            List<ProjectBomitems> parts;
            if (cadTax)
            {
                // On the Canadian path, the profile's OEM-province and unique-provider flags shape
                // the item query, and no state-based rate lookups are started.
                parts = QueryData.UFN_PART_PROJECT_BOM_ITEMS(bomId, optionId, phaseId, cadTaxProfile.isOEMProvince, cadTaxProfile.isUniqueProvinceProvider);
                finishes = await GetPartFinish();
            }
            else
            {
                // These lookups are started here but awaited only after the finishes and items are
                // loaded, so they can make progress while GetPartFinish is awaited.
                var matchingTaxRatesTask = EMProjectRepository.GetMatchingTaxRatesAsync(corpDivId, state);
                var getPartTaxTask = QueryData.GetPartTax("START", state, bomId, optionId, phaseId);
                var getPartTaxGstTask = QueryData.GetPartTax("GST", state, bomId, optionId, phaseId);
                var getPartTaxPstTask = QueryData.GetPartTax("PST", state, bomId, optionId, phaseId);
                var matchingUseTaxRatesTask = EMMiscRepository.GetUseTaxRates(corpDivId, state);
                finishes = await GetPartFinish();
                parts = QueryData.UFN_PART_PROJECT_BOM_ITEMS(bomId, optionId, phaseId);
                matchingTaxRates = await matchingTaxRatesTask;
                matchingGSTTaxRates = await getPartTaxGstTask;
                matchingPSTTaxRates = await getPartTaxPstTask;
                matchingUseTaxRates = await matchingUseTaxRatesTask;
            }

            // A null list and an empty list both skip the mapping and fall through to the empty
            // result.
            if (parts?.Count > 0)
            {
                result.Capacity = parts.Count;
                // Finishes are grouped once by BOM item id. Indexing a lookup with a key it lacks
                // yields an empty sequence, so an item with no finishes gets an empty PartOptions
                // list rather than null.
                var finishesLookup = finishes.ToLookup(f => f.ProjectBomitemId, f => new { f.ProjectBomitemId, f.ProjectBomitemOptionsId, f.OptionNumber, f.OptionDescription, f.Error, f.GroupCode, OptionGroup = f.OptionGroup, f.OptionListPrice, f.Priority, f.OptionLevel });

                return parts.Select(b =>
                {
                    // Integer flags such as Taxable become true only when exactly 1, so 0, 2 or
                    // null all give false. Most nullable numbers default to 0, but QtyFactor
                    // defaults to 1. Text fields are trimmed through ?. so null stays null, while
                    // LeadTimeDescription keeps leading spaces because only TrimEnd is applied.
                    // Quantity comes from Qty2 and KitQuantity from Qty, both through
                    // ToDecimalPreserve.
                    EMPart part = new EMPart
                    {
                        // add projectBomItem
                        ID = b.BomitemId,
                        PartNumber = b.PartNumber?.Trim(),
                        InternalPartNumber = b.InternalPartNumber?.Trim(),
                        Description = b.Description,
                        Quantity = ToDecimalPreserve(b.Qty2),
                        OptionID = b.ProjectOptionId,
                        PhaseID = b.ProjectPhaseId,
                        BOMID = b.ProjectBomid,
                        MFGCode = b.Mfgcode?.Trim(),
                        VendorRef = b.VendorRef?.Trim(),
                        ProductType = b.ProductType?.Trim(),
                        PartsCategory = b.PartsCategory?.Trim(),
                        UnitOfMeasure = b.UnitofMeasure?.Trim(),
                        Commissionable = b.Commissionable == 1,
                        Taxable = b.Taxable == 1,
                        TaxRate = b.TaxRate,
                        Priority = b.Priority,
                        LineError = b.LineError ?? false,
                        MFGError = b.Mfgerror?.Trim(),
                        LeadTime = b.LeadTime ?? 0,
                        LeadTimeDescription = b.LeadTimeDescription?.TrimEnd(),
                        VendorID = b.CompanyId.GetValueOrDefault(),
                        ProductCategory = b.ProductCategory?.Trim(),
                        GSTTax = b.Gsttax,
                        PSTTax = b.Psttax,
                        GSTTaxRate = b.GsttaxRate,
                        PSTTaxRate = b.PsttaxRate,
                        OrderDealerDiscount = ToDecimalPreserve(b.Discount),
                        EndCustomerDiscount = b.CustomerDiscount,
                        ShowOnQuote = b.ShowOnQuote == 1,
                        Adjustable = b.Adjustable == 1,
                        UseTax = b.UseTax ?? 0.00M,
                        WeightEach = b.WeightEach ?? 0.00,
                        HideOptions = b.HideOptions == 1,
                        ModifiedBy = b.ModifiedBy,
                        ModifiedDate = b.ModifiedDate,
                        LastModification = b.LastModification,
                        ChangedToValue = b.ChangedToValue,
                        ChangedFromValue = b.ChangedFromValue,
                        ChangeColumnKey = b.ChangeColumnKey,
                        ChangeColumnDataType = b.ChangeColumnDataType,
                        ChangeColumnCaption = b.ChangeColumnCaption,
                        UseTaxRate = b.UseTaxRate ?? 0.000000,
                        MasterPartID = b.PartId,
                        OrderID = b.ProjectOrderId,
                        FreightPartID = b.FreightPartId,
                        VendorCommission = b.VendorCommission ?? 0,
                        Manhours = b.ManHours ?? 0,
                        BaseQuantity = b.BaseQty ?? 0,
                        Cubes = b.Cubes ?? 0.00m,
                        SquareFootage = b.SquareFoot ?? 0.00m,
                        LinealFootage = b.LinealFoot ?? 0.00m,
                        SquareFootageAdd = b.SquareFootAdd ?? 0.00m,
                        LinealFootageAdd = b.LinealFootAdd ?? 0.00m,
                        AutoPartID = b.AutoPartId,
                        CalcQtyFromCost = b.CalcQtyFromCost ?? 0,
                        CalcQtyFromList = b.CalcQtyFromList ?? 0,
                        CalcQtyFromWeight = b.CalcQtyFromWeight ?? 0,
                        CalcQtyFromManhours = b.CalcQtyFromManhours ?? 0,
                        CalcQtyFromQty = b.CalcQtyFromQty ?? 0,
                        CalcQtyFromPrice = b.CalcQtyFromPrice ?? 0,
                        CalcQtyFromCubes = b.CalcQtyFromCubes ?? 0,
                        CalcQtyFromBaseQty = b.CalcFromBaseQty ?? 0,
                        CalcQtyFromLinealFoot = b.CalcQtyFromLinealFoot ?? 0,
                        CalcQtyFromLinealFootAdd = b.CalcQtyFromLinealFootAdd ?? 0,
                        CalcQtyFromSquareFoot = b.CalcQtyFromSquareFoot ?? 0,
                        CalcQtyFromSquareFootAdd = b.CalcQtyFromSquareFootAdd ?? 0,
                        CalculateOnOption = b.CalculateOption ?? 0,
                        CalculateOnPhase = b.CalculatePhase ?? 0,
                        CalculateOnOtherAutoParts = b.MegaPart ?? 0,
                        RoundToWholeNumber = b.RoundToWholeNumber ?? 0,
                        QtyFactor = b.QtyMultiplyFactor ?? 1,
                        AssociatedPartID = b.AssociatedPartId,
                        POID = b.Poid,
                        MFGDisclaimer = b.Mfgdisclaimer?.Trim(),
                        KitQuantity = ToDecimalPreserve(b.Qty),
                        Picture = includePictures ? b.Picture : null,
                        SpecialTax = b.SpecialTax ?? 0,
                        FromInventory = (b.FromInventory),
                        PublishedPrice = (b.ListEach),
                        OrderDealerPrice = b.CostEach,
                        EndCustomerPrice = b.PriceEa ?? 0,
                        PackagingTag = b.PackagingTag?.Trim(),
                        GSAAmount = b.Gsa,
                        PanelLabel = b.PnlLbl?.Trim(),
                        SIFPart = b.SIFPart == null ? null : new EMSIFPart()
                        {
                            ID = b.SIFPart.sifImportId,
                            TG = b.SIFPart.TG,
                            T1 = b.SIFPart.T1,
                            T2 = b.SIFPart.T2,
                            T3 = b.SIFPart.T3,
                            T4 = b.SIFPart.T4,
                            T5 = b.SIFPart.T5,
                            L1 = b.SIFPart.L1,
                            L2 = b.SIFPart.L2,
                            L3 = b.SIFPart.L3,
                            U1 = b.SIFPart.U1,
                            U2 = b.SIFPart.U2,
                            U3 = b.SIFPart.U3,
                            CG = b.SIFPart.CG,
                            EC = b.SIFPart.EC,
                            MG = b.SIFPart.MG,
                            VO = b.SIFPart.VO,
                            SN = b.SIFPart.SN,
                            NE = b.SIFPart.NE,
                            NL = b.SIFPart.NL
                        },
                        PartOptions = finishesLookup[b.BomitemId].Select(f => new EMPartOption()
                        {
                            ID = f.ProjectBomitemOptionsId,
                            Code = f.OptionNumber?.Trim(),
                            Description = f.OptionDescription?.Trim(),
                            Error = f.Error,
                            GroupCode = f.GroupCode?.Trim(),
                            GroupDescription = f.OptionGroup?.Trim(),
                            CustomPrice = f.OptionListPrice ?? 0,
                            Sequence = f.Priority ?? 0,
                            Level = f.OptionLevel ?? 0,
                            BOMItemID = b.BomitemId
                        }).ToList(),
                        MasterPart = (b.PartId == 0) ? null : new EMMasterPart()
                        {
                            ID = b.PartId,
                            Manufacturer = b.Manufacturer,
                            HideOnAssociatedOptions = b.HideOnAssociatedOptions,
                            ProductLine = b.ProductLine,
                        }
                    };
                    // Each part carries its own options list, built only from the finishes whose
                    // ProjectBomitemId equals this row's BomitemId.
                    return part;
                }).ToList();
            }

            // Reached only when there were no item rows, so callers get an empty list in that
            // case, never null.
            return result;
        }


        /// <summary>
        /// Reads every record of the PARTTAXCODES table and keeps those whose PhysicalName begins
        /// with one of the three prefixes. Each kept record becomes a PartTaxType holding that name
        /// and its review caption.
        /// </summary>
        private async Task<List<PartTaxType>> GetPartTaxTypes()
        {
            // The pipe is part of each prefix, so a name needs the separator right after the kind.
            // For example, GST|ON would match and be kept, while STARTUP would not match START|
            // and HST|ON matches no prefix at all.
            string[] partTaxPrefixes = { "START|", "GST|", "PST|" };
            var taxTypes = await UFN_GET_ALL_RECORDS_TABLE("PARTTAXCODES");
            // Any() stops at the first prefix that matches, so a record is added once even though
            // three prefixes are tried.
            return taxTypes.Where(x => partTaxPrefixes.Any(x.PhysicalName.StartsWith))
                .Select(x => new PartTaxType { TableValue = x.PhysicalName, ReviewCaption = x.ReviewCaption }).ToList();
        }
    }
}
