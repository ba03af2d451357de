/*
 * Recalculates the quantities of associated parts in one option of the workspace's Parts list from
 * the other parts in that option, then reprices the changed parts through the repository and
 * copies the returned figures back onto the in-memory parts. UpdateAssociatedPartQuantities loads
 * three lookup maps at once through the private helpers. It indexes the option's parts by master
 * part ID, trimmed MFG code and trimmed product type, then gathers matching parts for each
 * associated part and sums the chosen measures. Changed quantities go to the repository in a
 * single call, and PartQuantitiesChanged is raised only after that call.
 */
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using jalvoTec.Services;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.ConstrainedExecution;
using System.Threading.Tasks;
using System.Windows.Forms;
using Color = System.Drawing.Color;

namespace jalvoTec
{
    public partial class EMBOMWorkspace
    {

        #region Category Subtotals
        /// <summary>
        /// Holds cost, list, sell and weight totals for one vendor ID.
        /// </summary>
        public class BOMVendorTotalsForOption
        {
            public int VendorID { get; set; }
            public decimal TotalCost { get; set; }
            public decimal TotalList { get; set; }
            public decimal TotalSell { get; set; }
            public decimal TotalWeight { get; set; }
        }

        #region Associated Parts
        /// <summary>
        /// Calulates and updates the quantity and cost of any tagged associated parts.  Call this whenever you are done updating parts.
        /// </summary>
        /// <param name="optId"></param>
        public async Task UpdateAssociatedPartQuantities(int optId)
        {
            // A null AssociatedPartID fails the > 0 test, so every part kept here has a value and
            // the later .Value calls cannot throw.
            var associatedParts = Parts.Where(p => p.AssociatedPartID > 0 && p.OptionID == optId).ToList();
            // Exits before any database work when no part in the option is tagged for auto
            // calculation. For example, two associated parts with counts 0 and 0 give a sum of 0.
            if (associatedParts.Count == 0 || associatedParts.Sum(a => a.AutoPartCalculationCount) == 0)
                return;
            // The association IDs key the calc-part map, while the associated parts' own master
            // part IDs key the CAT code and product type maps; the sets drop duplicates before
            // querying.
            var affectingParts = associatedParts.Select(a => a.AssociatedPartID.Value).ToHashSet();
            var affectedParts = associatedParts.Select(a => a.MasterPartID).ToHashSet();

            var affectingPartCalcs = new Dictionary<int, HashSet<int>>();
            var affectedPartCatCodes = new Dictionary<int, HashSet<string>>();
            var affectedPartProductTypes = new Dictionary<int, HashSet<string>>();
            var affectingByMasterPartID = new Dictionary<int, List<EMPart>>();
            var affectingByCatCode = new Dictionary<string, List<EMPart>>();
            var affectingByProductType = new Dictionary<string, List<EMPart>>();
            // Maps part ID to new quantity, and only parts whose quantity actually changed are
            // added.
            var updatedParts = new Dictionary<int, decimal>();

            // Used only by the repricing call at the end; each helper opens its own context, so
            // the three lookups don't share this one.
            using var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
            var partRepo = new EMPartRepository(context);
            var calcPartsTask = GetAssociatedCalcPartMapAsync(affectingParts);
            var catCodesTask = GetAssociatedCATCodeMapAsync(affectedParts);
            var productTypesTask = GetAssociatedProductTypeMapAsync(affectedParts);
            // Awaiting all three first means the .Result reads below don't block, and any lookup
            // failure surfaces here before any part is changed.
            await Task.WhenAll(calcPartsTask, catCodesTask, productTypesTask);
            affectingPartCalcs = calcPartsTask.Result;
            affectedPartCatCodes = catCodesTask.Result;
            affectedPartProductTypes = productTypesTask.Result;

            // Only parts in the given option are candidates for matching, and only that option's
            // associated parts are walked below.
            affectingByMasterPartID = Parts.Where(bp => bp.OptionID == optId && bp.MasterPartID != 0).GroupBy(bp => bp.MasterPartID).ToDictionary(g => g.Key, g => g.ToList());
            // Keys are trimmed, so a code from the CAT code map only matches if it equals the
            // trimmed MFG code exactly, including case.
            affectingByCatCode = Parts.Where(bp => bp.OptionID == optId && !string.IsNullOrEmpty(bp.MFGCode)).GroupBy(bp => bp.MFGCode.Trim()).ToDictionary(g => g.Key, g => g.ToList());
            affectingByProductType = Parts.Where(bp => bp.OptionID == optId && !string.IsNullOrEmpty(bp.ProductType)).GroupBy(bp => bp.ProductType.Trim()).ToDictionary(g => g.Key, g => g.ToList());
            foreach (var part in associatedParts)
            {
                // Parts with a zero count or a locked order keep their current quantity.
                if (part.AutoPartCalculationCount == 0 || IsOrderLocked(part))
                    continue;

                // Matching follows a fixed precedence: calc part IDs win when present; CAT codes
                // are used only without them, and product types only when there are no CAT codes
                // either.
                var matchingParts = new List<EMPart>();

                // import by either part calc number
                if (affectingPartCalcs.TryGetValue(part.AssociatedPartID.Value, out var partIds) && partIds?.Count > 0)
                {
                    // Each ID from the calc map is a master part ID, and every part in the option
                    // with that master ID is added.
                    foreach (var id in partIds)
                    {
                        if (affectingByMasterPartID.TryGetValue(id, out var bomParts))
                        {
                            matchingParts.AddRange(bomParts); // get group
                        }
                    }
                }
                else // otherwise category and products codes
                {
                    if (affectedPartCatCodes.TryGetValue(part.MasterPartID, out var catCodes) && catCodes?.Count > 0)
                    {
                        foreach (var code in catCodes)
                        {
                            if (affectingByCatCode.TryGetValue(code, out var bomParts))
                            {
                                matchingParts.AddRange(bomParts);
                            }
                        }
                    }
                    else if (affectedPartProductTypes.TryGetValue(part.MasterPartID, out var productCodes) && productCodes?.Count > 0)
                    {
                        foreach (var product in productCodes)
                        {
                            if (affectingByProductType.TryGetValue(product, out var bomParts))
                            {
                                matchingParts.AddRange(bomParts);
                            }
                        }
                    }
                }

                // With no matches the quantity is left untouched rather than zeroed.
                if (matchingParts.Count > 0)
                {
                    // The prior quantity is kept so that only real changes are sent for repricing.
                    var old = part.Quantity;
                    part.Quantity = 0;
                    // Every enabled flag adds its own sum, so flags combine. For example, with
                    // factor 0.5, the Qty and Weight flags set, and two matches with quantities 4
                    // and 6 and total weights 10 and 20, the result is (4+6)*0.5 + (10+20)*0.5 =
                    // 20.
                    var factor = Convert.ToDecimal(part.QtyFactor);
                    if (part.CalcQtyFromCost == 1)
                    {
                        part.Quantity += matchingParts.Sum(bp => bp.OrderDealerPriceExt * factor);
                    }
                    if (part.CalcQtyFromList == 1)
                    {
                        part.Quantity += matchingParts.Sum(bp => bp.PublishedPriceExt * factor);
                    }
                    if (part.CalcQtyFromWeight == 1)
                    {
                        part.Quantity += matchingParts.Sum(bp => (decimal)bp.TotalWeight * factor);
                    }
                    if (part.CalcQtyFromManhours == 1)
                    {
                        // Manhours, cubes and the footage measures are per unit, so they are
                        // scaled by each matching part's Quantity; extended prices, TotalWeight
                        // and BaseQuantity are summed as stored.
                        part.Quantity += matchingParts.Sum(bp => (decimal)bp.Manhours * factor * bp.Quantity);
                    }
                    if (part.CalcQtyFromQty == 1)
                    {
                        part.Quantity += matchingParts.Sum(bp => bp.Quantity * factor);
                    }
                    if (part.CalcQtyFromPrice == 1)
                    {
                        part.Quantity += matchingParts.Sum(bp => bp.EndCustomerPriceExt * factor);
                    }
                    if (part.CalcQtyFromCubes == 1)
                    {
                        part.Quantity += matchingParts.Sum(bp => bp.Cubes * factor * bp.Quantity);
                    }
                    if (part.CalcQtyFromBaseQty == 1)
                    {
                        part.Quantity += matchingParts.Sum(bp => (decimal)bp.BaseQuantity * factor);
                    }
                    if (part.CalcQtyFromSquareFoot == 1)
                    {
                        part.Quantity += matchingParts.Sum(bp => bp.SquareFootage * factor * bp.Quantity);
                    }
                    if (part.CalcQtyFromSquareFootAdd == 1)
                    {
                        part.Quantity += matchingParts.Sum(bp => bp.SquareFootageAdd * factor * bp.Quantity);
                    }
                    if (part.CalcQtyFromLinealFoot == 1)
                    {
                        part.Quantity += matchingParts.Sum(bp => bp.LinealFootage * factor * bp.Quantity);
                    }
                    if (part.CalcQtyFromLinealFootAdd == 1)
                    {
                        part.Quantity += matchingParts.Sum(bp => bp.LinealFootageAdd * factor * bp.Quantity);
                    }

                    // decimal.Round with no mode rounds midpoints to even, so 2.5 becomes 2 and
                    // 3.5 becomes 4. Zero or negative totals are not rounded.
                    if (part.Quantity > 0 && part.RoundToWholeNumber == 1)
                        part.Quantity = decimal.Round(part.Quantity, 0);

                    if (part.Quantity != old)
                    {
                        // A repeated part ID overwrites the earlier entry, so the last quantity
                        // computed wins.
                        if (updatedParts.ContainsKey(part.ID))
                            updatedParts[part.ID] = part.Quantity;
                        else
                            updatedParts.Add(part.ID, part.Quantity);
                    }
                }
            }

            // Without changes there is no repricing call and no event.
            if (!updatedParts.Any())
                return;
            // The repository returns repriced rows for the updated parts, computed from the
            // pricing type, the tax flag and the logged-in user's name.
            var newVals = await partRepo.UpdatePricingOnQuantityChangeAsync(PricingType, updatedParts, Globals.LoggedInUser.FullName, CanadianTax);
            // ToDictionary throws if Parts holds two entries with the same ID.
            var updatedPartDict = Parts.ToDictionary(p => p.ID, p => p);
            foreach (var newVal in newVals)
            {
                // Returned rows whose ID is not in Parts are ignored.
                if (updatedPartDict.TryGetValue(newVal.ID, out var oldVal))
                {                    
                    oldVal.Quantity = newVal.Quantity;
                    oldVal.Markup = newVal.Markup;
                    oldVal.ProfitMargin = newVal.ProfitMargin;
                    oldVal.EndCustomerDiscount = newVal.EndCustomerDiscount;
                    oldVal.OrderDealerDiscount = newVal.OrderDealerDiscount;
                    oldVal.EndCustomerPrice = newVal.EndCustomerPrice;
                    oldVal.OrderDealerPrice = newVal.OrderDealerPrice;
                    oldVal.PublishedPrice = newVal.PublishedPrice;
                    // GST and PST are copied only for Canadian tax; otherwise the existing tax
                    // values stay.
                    if (CanadianTax)
                    {
                        oldVal.GSTTax = newVal.GSTTax;
                        oldVal.PSTTax = newVal.PSTTax;
                    }
                }
            }

            // Raised after the in-memory parts hold the repriced values, so handlers see the final
            // numbers.
            PartQuantitiesChanged?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// Carries a list of associated parts to add by hand, together with the option's ID and
        /// name; all three values are fixed at construction.
        /// </summary>
        public class ManualAssociatedPartsNeededEventArgs : EventArgs
        {
            public ManualAssociatedPartsNeededEventArgs(List<EMAssociatedPart> manualAddList, int optionId, string optionName)
            {
                ManualAddList = manualAddList;
                OptionId = optionId;
                OptionName = optionName;
            }
            public List<EMAssociatedPart> ManualAddList { get; }
            public int OptionId { get; }
            public string OptionName { get; }
        }
        /// <summary>
        /// Maps each association ID to the set of master part IDs whose parts feed that
        /// association; the caller reads the values this way. The context is disposed when the
        /// method returns.
        /// </summary>
        private async Task<Dictionary<int, HashSet<int>>> GetAssociatedCalcPartMapAsync(HashSet<int> associationIds)
        {
            using var context = new EMDataContext();
            var masterPartRepo = new EMMasterPartRepository(context);
            var associatedPartCalcIDs = await masterPartRepo.GetAssociatedPartCalcIDs(associationIds);
            return associatedPartCalcIDs;
        }
        /// <summary>
        /// Maps each master part ID to the MFG codes used as the second matching rule, which
        /// applies when no calc part IDs are found.
        /// </summary>
        private async Task<Dictionary<int, HashSet<string>>> GetAssociatedCATCodeMapAsync(HashSet<int> masterPartIds)
        {
            using var context = new EMDataContext();
            var masterPartRepo = new EMMasterPartRepository(context);
            var associatedPartMFGCodes = await masterPartRepo.GetAssociatedPartMFGCodesAsync(masterPartIds);
            return associatedPartMFGCodes;
        }
        /// <summary>
        /// Maps each master part ID to the product types used as the last matching rule, which
        /// applies only when neither calc IDs nor CAT codes are found.
        /// </summary>
        private async Task<Dictionary<int, HashSet<string>>> GetAssociatedProductTypeMapAsync(HashSet<int> masterPartIds)
        {
            using var context = new EMDataContext();
            var masterPartRepo = new EMMasterPartRepository(context);
            var associatedPartProductTypes = await masterPartRepo.GetAssociatedPartProductTypesAsync(masterPartIds);
            return associatedPartProductTypes;
        }
        #endregion
        #endregion
    }
}
