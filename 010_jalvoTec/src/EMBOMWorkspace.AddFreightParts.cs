/*
 * Adds an automatic freight part to one option's bill of materials for each vendor whose freight
 * rule applies, then recalculates the freight parts already present. Vendor IDs and per-vendor
 * price and weight totals come from the workspace's Parts collection. Any new phases, BOMs and
 * parts are added to the workspace collections, followed by BuildAllRelationships. Each part ID
 * handled, whether new or already present, is mapped to its freight info and passed to
 * RecalcAutoFreightParts.
 */
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec
{
    public partial class EMBOMWorkspace
    {
        public async Task AddFreightPartsToBOMWorkspace(
    int optionId,
    EMQuote quote,
    int CurrentQuoteID)
        {
            using var context = new EMDataContext();

            var freightPartInfoDict =
                new Dictionary<int, EMCompany>();

            var partRepo = new EMPartRepository(context);
            var autoRepo = new EMAutoPartRepository(context);

            // A part with no phase or stage code gives null, and null is not equal to 0, so its
            // vendor is still included.
            var vendorIds = Parts
                .Where(p => p.Phase?.StageCode?.StageCode != 0)
                .Select(p => p.VendorID)
                .Distinct()
                .ToHashSet();

            var freightPartInfos =
                await autoRepo.GetFreightPartInfo(vendorIds);

            var freightPartIds = freightPartInfos
                .Select(f => f.FreightPart.ID)
                .ToList();

            // Freight parts are excluded so that their own price and weight do not raise the
            // totals their cap is tested against; the sums run over every part in Parts, grouped
            // by vendor.
            var vendorTotals = Parts
                .Where(p => !freightPartIds.Contains(p.MasterPartID))
                .GroupBy(p => p.VendorID)
                .ToDictionary(
                    g => g.Key,
                    g => new BOMVendorTotalsForOption
                    {
                        VendorID = g.Key,
                        TotalCost = g.Sum(p => p.OrderDealerPriceExt),
                        TotalList = g.Sum(p => p.PublishedPriceExt),
                        TotalSell = g.Sum(p => p.EndCustomerPriceExt),
                        TotalWeight =
                            g.Sum(p => Convert.ToDecimal(p.TotalWeight))
                    });

            if (freightPartInfos.Any())
            {
                decimal customerMarkup =
                    Project.Company.CustDisc ?? 0M;

                // Values above 1 are read as percentages, so 15 becomes 0.15 while 0.15 stays as
                // it is.
                decimal customerDiscount =
                    customerMarkup > 1
                        ? customerMarkup / 100
                        : customerMarkup;

                double taxRate =
                    Convert.ToDouble(TaxRate);

                // Parts go onto the quote only when a quote is given and at least one workspace
                // option belongs to it.
                bool addToQuote =
                    quote != null &&
                    Options.Any(o => o.QuoteID == quote.ID);

                foreach (var freightPartInfo in freightPartInfos)
                {
                    // A vendor that already has its freight part on this option only has that part
                    // registered for recalculation, and no new freight part is added for it.
                    var partsMatchingFreightPartVendor =
                        Parts
                        .Where(p => p.OptionID == optionId &&
                                    p.FreightPartID == freightPartInfo.FreightPartID &&
                                    p.VendorID ==
                                    freightPartInfo.FreightPart.VendorID)
                        .ToList();

                    if (partsMatchingFreightPartVendor != null &&
                        partsMatchingFreightPartVendor.Any())
                    {
                        foreach (var part in partsMatchingFreightPartVendor)
                        {
                            // The indexer overwrites, so several matching parts for one vendor
                            // each map to the same freight info.
                            freightPartInfoDict[part.ID] =
                                freightPartInfo;
                        }
                        continue;
                    }

                    // Without an auto-part phase there is no phase to look up or create, so
                    // nothing is added.
                    if (freightPartInfo.AutoPartPhaseID == null)
                        continue;

                    bool addFreightPart = true;

                    // A vendor with no non-freight parts has no totals entry, so every base amount
                    // below falls back to 0.
                    vendorTotals.TryGetValue(
                        freightPartInfo.FreightPart.VendorID!.Value,
                        out var vendorTotalOption);

                    decimal totalCost =
                        vendorTotalOption?.TotalCost ?? 0;

                    decimal totalList =
                        vendorTotalOption?.TotalList ?? 0;

                    decimal totalWeight =
                        vendorTotalOption?.TotalWeight ?? 0;

                    // A cap of 0 or less means freight is always added; otherwise mode 0 compares
                    // list, 1 cost and 2 weight, and any other mode uses list, so a cap of 5000
                    // with list total 6200 skips the vendor.
                    if (freightPartInfo.FreightCap > 0)
                    {
                        decimal baseAmount =
                            freightPartInfo
                            .FreightCapBasedOnCost switch
                            {
                                0 => totalList,
                                1 => totalCost,
                                2 => totalWeight,
                                _ => totalList
                            };

                        if (baseAmount >
                            freightPartInfo.FreightCap)
                        {
                            addFreightPart = false;
                        }
                    }

                    if (!addFreightPart)
                        continue;

                    int bomId = 0;
                    int bomPhaseId = 0;

                    // With 25 parts in the workspace the new part starts at 35; Convert.ToInt16
                    // throws once the sum passes 32767.
                    short startPoint = Convert.ToInt16(
                        Parts.Count() + 10);

                    var existingBOM =
                        await autoRepo.
                        CheckIfFreightBOMExistsAsync(
                            optionId,
                            freightPartInfo.AutoPartPhaseID!.Value);

                    // A null result leaves both IDs at 0, which is what triggers phase creation
                    // below.
                    bomId = existingBOM?.ID ?? 0;
                    bomPhaseId = existingBOM?.PhaseID ?? 0;

                    if (bomId == 0)
                    {
                        var ids = new HashSet<int>(1)
                        {
                            freightPartInfo.AutoPartPhaseID!.Value
                        };

                        var lstPhases =
                            await autoRepo
                            .CreatePhasesForAutoPartsAsync(
                                optionId,
                                Project.ID,
                                CurrentQuoteID,
                                ids,
                                "Freight Parts",
                                addToQuote);

                        // Only the first phase and its first BOM receive the part; an empty result
                        // leaves both IDs at 0.
                        bomPhaseId = lstPhases
                            .Select(p => p.ID)
                            .FirstOrDefault();

                        bomId = lstPhases
                            .Select(p => p.FirstBOMID)
                            .FirstOrDefault();

                        // Every returned BOM is stamped with the first phase's ID, and items
                        // already tracked by ID are not added a second time.
                        foreach (var phase in lstPhases)
                        {
                            phase.OptionID = optionId;

                            if (!existingPhaseIds.Contains(phase.ID))
                                Phases.Add(phase);

                            foreach (var bom in phase.BOMs)
                            {
                                bom.OptionID = optionId;
                                bom.PhaseID = bomPhaseId;

                                if (!existingBOMIds.Contains(bom.ID))
                                    BOMs.Add(bom);
                            }
                        }

                        // Runs only after the new phases and BOMs are in the workspace
                        // collections.
                        BuildAllRelationships();
                    }

                    List<EMMasterPart> partsToAdd =
                        new(1)
                        {
                            freightPartInfo.FreightPart
                        };

                    // The customer discount is tested against 1 again here, so a value already
                    // scaled above stays unchanged.
                    var lstParts =
                        await partRepo
                        .AddPartsToBillOfMaterialsAsync(
                            partsToAdd,
                            startPoint,
                            Project.CorporateDivision.ID,
                            (Project.Company.ZipCodeInfo?.State),
                            taxRate,
                            ChangeCostFromList,
                            customerDiscount > 1 ?
                                customerDiscount / 100 :
                                customerDiscount,
                            optionId,
                            bomPhaseId,
                            bomId,
                            PricingType,
                            CanadianTax,
                            CurrentCADTaxProfile);

                    var insertedFreightPartList = lstParts;

                    // Only the first inserted part is used; an empty result gives ID 0.
                    int insertedFreightPartId =
                        insertedFreightPartList
                        .Select(a => a.ID)
                        .FirstOrDefault();

                    var insertedPart =
                        await autoRepo
                        .UpdatePartWithFreightCalculationsAsync(
                            insertedFreightPartId,
                            freightPartInfo);

                    // Add rather than the indexer, so a part ID already recorded in this call
                    // makes it throw.
                    freightPartInfoDict.Add(
                        insertedFreightPartId,
                        freightPartInfo);

                    // The part returned by the freight update, not the plain inserted one, is what
                    // enters the workspace.
                    Parts.Add(insertedPart);
                    BuildAllRelationships();

                    if (addToQuote)
                    {
                        // The quote used here is CurrentQuoteID, while the quote check above
                        // compared options against quote.ID.
                        await partRepo
                            .AddBOMPartsToQuoteAsync(
                                insertedFreightPartList,
                                CurrentQuoteID);
                    }
                }
            }

            // The recalculation receives the same vendor IDs and totals, which still exclude
            // freight parts.
            if (freightPartInfoDict.Count > 0)
            {
                await RecalcAutoFreightParts(
                    optionId,
                    context,
                    freightPartInfoDict,
                    vendorIds,
                    vendorTotals);
            }
        }
    }
}
