/*
 * Adds the associated parts that a set of parent parts call for to a bill of materials option, or
 * hands them to a listener for manual choice. The method looks up associated parts that fit the
 * option's pricing type. For each one it builds a quantity from AutoAddQty and from metrics summed
 * over matching parts already on the option, found through one of three lookup maps. Parts flagged
 * AutoAdd go to AddNewPartsToBOM together with the shared visited set. The rest are raised in one
 * ManualAssociatedPartsNeeded event, which carries the option's ID and name.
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
        /// <summary>
        /// parentIds must not be null, because the first Where would throw. bom.Option must also be
        /// set. The method returns without doing anything when there are no new parents, no
        /// associated parts or no matching workspace option.
        /// </summary>
        public async Task AddAssociatedParts(
            HashSet<int> parentIds,
            EMBillOfMaterials bom,
            int CurrentQuoteID,
            EMQuote quote,
            HashSet<int> visitedParentIds = null)
        {
            // Track visited parent parts to prevent duplicates across recursion.
            var visited = visitedParentIds ?? new HashSet<int>();
            // ToHashSet forces the Add calls to run now. Ids already in visited are dropped, and
            // new ids are recorded as they pass. For example, with visited {5} and parentIds {5,
            // 7}, distinctParentIds is {7} and visited becomes {5, 7}.
            var distinctParentIds = parentIds.Where(id => visited.Add(id)).ToHashSet();
            // When every parent has been handled before, for instance when parts refer back to
            // each other, the method stops here instead of repeating the work.
            if (!distinctParentIds.Any())
                return;
            // The context is disposed when this block ends, so every repository call and awaited
            // step that uses it stays inside the block.
            using (var context = new EMDataContext())
            {
                // Both repository lookups below share this one context.
                var repo = new EMMasterPartRepository(context);

                // 1) Compile all distinct Associated Parts
                var associatedPartIdList = repo.GetAssociatedPartsToUseBulkAsync(distinctParentIds);
                // No associated parts means nothing to add and no event to raise.
                if (!associatedPartIdList.Any())
                    return;
                // The option is resolved against this workspace's Options by ID. If it is missing,
                // nothing is added and no event fires.
                var opt = Options.FirstOrDefault(o => o.ID == bom.Option.ID);
                if (opt == null)
                    return;

                // The same id set feeds the pricing-type filter and the catalog-code and
                // product-type maps.
                var associatedPartIds = associatedPartIdList.ToHashSet();

                // 2) Filter for rule applicability
                var associatedParts = await repo
                    .GetAssociatedPartsForBOMOptionAsync(
                        associatedPartIds,
                        opt.PricingType?.Trim());

                // These start empty so that lookups in the loop simply miss when the maps are
                // never built.
                Dictionary<int, HashSet<int>> calcMap = new Dictionary<int, HashSet<int>>();
                Dictionary<int, HashSet<string>> catCodeMap = new Dictionary<int, HashSet<string>>();
                Dictionary<int, HashSet<string>> typeMap = new Dictionary<int, HashSet<string>>();
                Dictionary<int, List<EMPart>> bomByMasterId = new Dictionary<int, List<EMPart>>();
                Dictionary<string, List<EMPart>> bomByCode = new Dictionary<string, List<EMPart>>();
                Dictionary<string, List<EMPart>> bomByType = new Dictionary<string, List<EMPart>>();

                // The maps and indexes are only built when some part has a positive CalcQuantity.
                // If every CalcQuantity is zero, matchingItems stays empty and quantities come
                // from AutoAddQty alone.
                if (associatedParts.Sum(a => a.CalcQuantity) > 0)
                {
                    // 3) Get maps for calcs and filtering
                    var calcPartsTask = GetAssociatedCalcPartMapAsync(
                        associatedParts.Select(a => a.ID).ToHashSet());
                    // The calc map is keyed by the associated part's ID. The catalog-code and
                    // product-type maps are read by the master part's ID in the loop.
                    var catCodesTask = GetAssociatedCATCodeMapAsync(associatedPartIds);
                    var productTypesTask = GetAssociatedProductTypeMapAsync(associatedPartIds);

                    // The three lookups run at the same time. Reading Result afterwards does not
                    // block, because each task has already finished.
                    await Task.WhenAll(calcPartsTask, catCodesTask, productTypesTask);

                    calcMap = calcPartsTask.Result;
                    catCodeMap = catCodesTask.Result;
                    typeMap = productTypesTask.Result;


                    // 4) Pre-index BOM parts for this option
                    bomByMasterId = this.Parts
                        .Where(bp => bp.OptionID == opt.ID
                                        && bp.MasterPartID != 0)
                        .GroupBy(bp => bp.MasterPartID)
                        .ToDictionary(
                            g => g.Key,
                            g => g.ToList());

                    // Keys are trimmed codes compared with the dictionary's default case-sensitive
                    // comparer. A catalog code matches only if it equals the trimmed MFGCode
                    // exactly. Parts with a null or empty code never match, just as parts with
                    // MasterPartID 0 are left out of the ID index.
                    bomByCode = this.Parts
                        .Where(bp => bp.OptionID == opt.ID
                                        && !String.IsNullOrEmpty(bp.MFGCode))
                        .GroupBy(bp => bp.MFGCode.Trim())
                        .ToDictionary(
                            g => g.Key,
                            g => g.ToList());

                    bomByType = this.Parts
                         .Where(bp => bp.OptionID == opt.ID
                                         && !String.IsNullOrEmpty(bp.ProductType))
                         .GroupBy(bp => bp.ProductType.Trim())
                         .ToDictionary(
                             g => g.Key,
                             g => g.ToList());
                }
                // Parts collected here are added automatically, and those in manualAddList are
                // offered to the user.
                var partsList = new List<EMMasterPart>();
                var manualAddList = new List<EMAssociatedPart>();

                

                // 5) Loop through all associated parts and check rules for matches on
                //    part number, Product Type, or Catalog Category
                foreach (var assocPart in associatedParts)
                {
                    // No calculated quantity: AutoAddQty supplies the quantity.
                    if (assocPart.CalcQuantity <= 0)
                    {
                        // This path applies only when CalcQuantity is zero or less. Otherwise
                        // QuantityToAdd keeps its incoming value and the metric sums below add
                        // onto it.
                        if (assocPart.AutoAddQty > 0)
                        {
                            assocPart.QuantityToAdd = assocPart.AutoAddQty.Value;
                        }
                    }

                    // 5b) Find matching existing BOM parts
                    List<EMPart> matchingItems = new List<EMPart>();
                    // Only one source is used, in a fixed order: calc parts, then catalog codes,
                    // then product types. If the calc map has ids for this part but none of them
                    // are on the option, the code does not fall back to catalog codes and
                    // matchingItems stays empty.
                    if (calcMap.TryGetValue(assocPart.ID, out var calcPartIds)
                        && calcPartIds?.Count > 0)
                    {
                        foreach (var calcPartId in calcPartIds)
                        {
                            if (bomByMasterId.TryGetValue(calcPartId, out var itemsById))
                            {
                                matchingItems.AddRange(itemsById);
                            }
                        }
                    }
                    else if (catCodeMap.TryGetValue(assocPart.MasterPart.ID, out var catCodes)
                             && catCodes?.Count > 0)
                    {
                        foreach (var code in catCodes)
                        {
                            if (bomByCode.TryGetValue(code, out var itemsByCode))
                            {
                                matchingItems.AddRange(itemsByCode);
                            }
                        }
                    }
                    else if (typeMap.TryGetValue(assocPart.MasterPart.ID, out var productTypes)
                             && productTypes?.Count > 0)
                    {
                        foreach (var code in productTypes)
                        {
                            if (bomByType.TryGetValue(code, out var itemsByType))
                            {
                                matchingItems.AddRange(itemsByType);
                            }
                        }
                    }

                    // 5c) Calculate total quantity based on metrics
                    if (matchingItems.Count > 0)
                    {
                        // A null Factor counts as 1. Each flag equal to 1 adds its own factored
                        // sum, so several flags add together. For example, with factor 0.5, two
                        // matching parts of Quantity 4 and 6, and only CalcQtyFromQty set,
                        // QuantityToAdd grows by 5.
                        var factor = assocPart.Factor ?? 1.0m;

                        // Cost = orddealerprice*Quantity
                        if (assocPart.CalcQtyFromCost == 1)
                            assocPart.QuantityToAdd +=
                                matchingItems.Sum(bp => bp.OrderDealerPriceExt * factor);

                        // List = extpublishedprice
                        if (assocPart.CalcQtyFromList == 1)
                            assocPart.QuantityToAdd +=
                                matchingItems.Sum(bp => bp.PublishedPriceExt * factor);

                        // Weight = weight extwt
                        if (assocPart.CalcQtyFromWeight == 1)
                            assocPart.QuantityToAdd +=
                                matchingItems.Sum(bp => (decimal)bp.TotalWeight * factor);

                        // Man Hours = extmanhours
                        if (assocPart.CalcQtyFromManhours == 1)
                            assocPart.QuantityToAdd +=
                                matchingItems.Sum(bp => (decimal)bp.Manhours * factor);

                        // Quantity = Quantity
                        if (assocPart.CalcQtyFromQty == 1)
                            assocPart.QuantityToAdd +=
                                matchingItems.Sum(bp => bp.Quantity * factor);

                        // EndCustomerPrice = extendedprice
                        if (assocPart.CalcQtyFromPrice == 1)
                            assocPart.QuantityToAdd +=
                                matchingItems.Sum(bp => bp.EndCustomerPriceExt * factor);

                        // Cubes = cubes
                        if (assocPart.CalcQtyFromCubes == 1)
                            assocPart.QuantityToAdd +=
                                matchingItems.Sum(bp => bp.Cubes * factor);

                        // Base Quantity = basequantity
                        if (assocPart.CalcQtyFromBaseQty == 1)
                            assocPart.QuantityToAdd +=
                                matchingItems.Sum(bp => (decimal)bp.BaseQuantity * factor);

                        // Square Footage = sqfootage
                        if (assocPart.CalcQtyFromSquareFoot == 1)
                            assocPart.QuantityToAdd +=
                                matchingItems.Sum(bp => bp.SquareFootage * factor);

                        // Square Footage Additional = sqfootageadd
                        if (assocPart.CalcQtyFromSquareFootAdd == 1)
                            assocPart.QuantityToAdd +=
                                matchingItems.Sum(bp => bp.SquareFootageAdd * factor);

                        // Lineal Footage = linearfootage
                        if (assocPart.CalcQtyFromLinealFoot == 1)
                            assocPart.QuantityToAdd +=
                                matchingItems.Sum(bp => bp.LinealFootage * factor);

                        // Lineal Footage Additional = linearfootageadd
                        if (assocPart.CalcQtyFromLinealFootAdd == 1)
                            assocPart.QuantityToAdd +=
                                matchingItems.Sum(bp => bp.LinealFootageAdd * factor);

                        // Rounding applies only to positive totals. Math.Round on a decimal rounds
                        // halves to even, so 2.5 becomes 2 and 3.5 becomes 4.
                        if (assocPart.QuantityToAdd > 0 && assocPart.RoundToWholeNumber == 1)
                        {
                            assocPart.QuantityToAdd = Math.Round(assocPart.QuantityToAdd);
                        }
                    }

                    // 5d) Decide flow into Associated Parts PRocess:
                    //      AutoAdd vs. Manual List
                    if (assocPart.AutoAdd == 1)
                    {
                        // Only the ID, quantity and AssociatedPartID are set. AssociatedPartID
                        // links the added part back to the rule that produced it.
                        var newPart = new EMMasterPart
                        {
                            ID = assocPart.MasterPart.ID,
                            QuantityToAdd = assocPart.QuantityToAdd,
                            AssociatedPartID = assocPart.ID
                        };
                        partsList.Add(newPart);
                    }
                    else
                    {
                        // Manual parts keep the QuantityToAdd worked out above, so the listener
                        // gets the computed amount.
                        manualAddList.Add(assocPart);
                    }
                }

                // 6) Auto‐add any non Manual parts
                if (partsList.Any())
                {
                    // The visited set is passed on, so a later call that shares it skips parents
                    // already processed.
                    await AddNewPartsToBOM(partsList, CurrentQuoteID, bom, quote, visited);
                }

                // 7) Send the Manual Add list to user
                if (manualAddList.Any()
                    && manualAddList.Any())
                {
                    // Here’s your UI/service hook to present those additional manual add parts.
                    ManualAssociatedPartsNeeded?.Invoke(
                        this,
                        new ManualAssociatedPartsNeededEventArgs(
                            manualAddList,
                            opt.ID,
                            opt.Name));
                }
            }
        }
    }
}
