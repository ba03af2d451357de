/*
 * Recomputes the quantities of auto-parts in one option from the lines they draw on, and deletes
 * zero-quantity freight parts together with any phase they leave empty. UpdateAutoPartQuantities
 * sorts the option's auto-parts into three groups: per phase, per option, and those calculated on
 * other auto-parts. It runs each group through CalculateAutoPartQuantities, which writes the new
 * quantity onto the in-memory part and records changed ones in one dictionary keyed by part ID.
 * That dictionary goes to the repository for repricing, and the returned values are copied back.
 * IsOrderLocked, shared by both paths, keeps order- or PO-bound parts untouched when
 * OrderedPartsLocked is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace jalvoTec
{
    public partial class EMBOMWorkspace
    {
        #region Quantity Calculation Methods

        /// <summary>
        /// Recalculates the quantities of auto-parts in the given option from the parts they depend on,
        /// saves the changed quantities and copies the repriced values back to the in-memory parts.
        /// </summary>
        public async Task UpdateAutoPartQuantities(int optId)
        {
            // The query is lazy and is re-run by each use below. A sum of zero, including when no
            // auto-parts exist, means nothing can be calculated, so the method returns before any
            // database work.
            var autoParts = Parts.Where(p => p.AutoPartID.HasValue);
            if (autoParts.Sum(p => p.AutoPartCalculationCount) == 0)
            {
                return;
            }

            // The filter above guarantees a value, so these IDs select exactly the criteria rows
            // fetched in one call below.
            var autoPartIds = autoParts.Select(p => p.AutoPartID ?? 0).Distinct().ToHashSet();
            // Parts with CalculateOnOtherAutoParts set are left out of this group and the next, so
            // they are calculated only in the last pass.
            var phaseCalcParts = Parts.Where(p => p.AutoPartID.HasValue
                && p.CalculateOnPhase == 1 && p.OptionID == optId && p.CalculateOnOtherAutoParts == 0).ToList();
            var optionCalcParts = Parts.Where(p => p.AutoPartID.HasValue
                && p.CalculateOnOption == 1 && p.OptionID == optId && p.CalculateOnOtherAutoParts == 0).ToList();
            var megaParts = Parts.Where(p => p.CalculateOnOtherAutoParts == 1 && p.OptionID == optId).ToList();

            if (phaseCalcParts.Count == 0 && optionCalcParts.Count == 0 && megaParts.Count == 0)
            {
                return;
            }

            // Shared by all three passes. A part that appears in more than one pass keeps the
            // quantity from the last pass that changed it.
            var updatedParts = new Dictionary<int, decimal>();

            using (var context = new EMDataContext())
            {
                var partRepo = new EMPartRepository(context);
                // Load the calculation criteria in a separate context
                Dictionary<int, EMAutoPart> criteria;
                // The criteria context is disposed before any calculation runs. The resulting
                // dictionary is then used offline.
                using (var criteriaContext = new EMDataContext())
                {
                    var criteriaRepo = new EMAutoPartRepository(criteriaContext);
                    criteria = await criteriaRepo.GetAutoPartCalculationCriteriaAsync(autoPartIds);
                }

                if (phaseCalcParts.Any())
                {
                    var calcPhases = Phases.Where(ph => ph.OptionID == optId).ToList();
                    foreach (var phase in calcPhases)
                    {
                        var phaseParts = phaseCalcParts.Where(p => p.PhaseID == phase.ID).ToList();
                        // Each phase's auto-parts are measured only against the plain parts in the
                        // same phase and option.
                        var phasePartQtys = Parts.Where(p => !p.AutoPartID.HasValue
                            && p.PhaseID == phase.ID && p.OptionID == optId).ToList();
                        CalculateAutoPartQuantities(phaseParts, phasePartQtys, updatedParts, criteria);
                    }
                }

                if (optionCalcParts.Any())
                {
                    // Option-level auto-parts see every plain part in the option, regardless of
                    // phase.
                    var partQtys = Parts.Where(p => !p.AutoPartID.HasValue && p.OptionID == optId).ToList();
                    CalculateAutoPartQuantities(optionCalcParts, partQtys, updatedParts, criteria);
                }

                if (megaParts.Any())
                {
                    // Targets here include auto-parts. Their quantities were already rewritten in
                    // place by the earlier passes, so this pass must run last.
                    var partQtys = Parts.Where(p => p.OptionID == optId).ToList();
                    CalculateAutoPartQuantities(megaParts, partQtys, updatedParts, criteria);
                }

                // Returning here skips the save and the PartQuantitiesChanged event.
                if (!updatedParts.Any())
                {
                    return;
                }

                // Only changed quantities are sent. The returned parts carry the repriced values
                // that are copied onto the matching in-memory parts below.
                var updatedPartsList = await partRepo.UpdatePricingOnQuantityChangeAsync(
                    PricingType!, updatedParts, Globals.LoggedInUser.FullName, CanadianTax);

                // Propagate updated values back to in-memory parts.
                // Also copies tax back when CanadianTax is enabled.
                var partsById = Parts.ToDictionary(p => p.ID, p => p);
                foreach (var updatedPart in updatedPartsList)
                {
                    // Returned IDs with no matching part in Parts are ignored.
                    if (partsById.TryGetValue(updatedPart.ID, out var part))
                    {
                        part.Quantity = updatedPart.Quantity;
                        part.Markup = updatedPart.Markup;
                        part.ProfitMargin = updatedPart.ProfitMargin;
                        part.EndCustomerDiscount = updatedPart.EndCustomerDiscount;
                        part.OrderDealerDiscount = updatedPart.OrderDealerDiscount;
                        part.EndCustomerPrice = updatedPart.EndCustomerPrice;
                        part.OrderDealerPrice = updatedPart.OrderDealerPrice;
                        part.PublishedPrice = updatedPart.PublishedPrice;
                        if (CanadianTax)
                        {
                            part.GSTTax = updatedPart.GSTTax;
                            part.PSTTax = updatedPart.PSTTax;
                        }
                    }
                }
            }

            // Raised only after the save and the copy-back have finished.
            PartQuantitiesChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// With OrderedPartsLocked off, no part is locked. With it on, a part is locked when it has
        /// a positive OrderID or is on a PO.
        /// </summary>
        private bool IsOrderLocked(EMPart p)
        {
            if (OrderedPartsLocked)
            {
                return (p.OrderID > 0) || p.OnPO;
            }
            return false;
        }

        private void CalculateAutoPartQuantities(
            List<EMPart> partsToUpdate,
            List<EMPart> partQtys,
            Dictionary<int, decimal> updatedParts,
            Dictionary<int, EMAutoPart> criteria)
        {
            foreach (var auto in partsToUpdate)
            {
                // Skipped parts keep their current quantity and never enter updatedParts.
                if (auto.AutoPartCalculationCount != 0 && !IsOrderLocked(auto))
                {
                    // When no criteria row was loaded for this ID, a new EMAutoPart is used in its
                    // place.
                    var autoPart = criteria.TryGetValue(auto.AutoPartID!.Value, out var cached)
                        ? cached
                        : new EMAutoPart();

                    var targets = partQtys.Where(autoPart.IncludesLine).ToList();
                    // The old quantity is kept for the change check. The quantity is then rebuilt
                    // from zero so that every enabled source adds to it. For example, with
                    // CalcQtyFromQty and CalcQtyFromWeight on, factor 0.5, and targets of quantity
                    // 4 and 6 weighing 10 and 20: (4+6)*0.5 + (10+20)*0.5 = 20.
                    var qty = auto.Quantity;
                    auto.Quantity = 0;
                    var factor = Convert.ToDecimal(auto.QtyFactor);

                    if (auto.CalcQtyFromCost == 1) auto.Quantity += targets.Sum(bp => bp.OrderDealerPriceExt * factor);
                    if (auto.CalcQtyFromList == 1) auto.Quantity += targets.Sum(bp => bp.PublishedPriceExt * factor);
                    if (auto.CalcQtyFromWeight == 1) auto.Quantity += targets.Sum(bp => (decimal)bp.TotalWeight * factor);
                    // Manhours, cubes, square footage and lineal footage are multiplied by each
                    // target's quantity. Extended prices, total weight, base quantity and quantity
                    // are not.
                    if (auto.CalcQtyFromManhours == 1) auto.Quantity += targets.Sum(bp => (decimal)bp.Manhours * factor * bp.Quantity);
                    if (auto.CalcQtyFromQty == 1) auto.Quantity += targets.Sum(bp => bp.Quantity * factor);
                    if (auto.CalcQtyFromPrice == 1) auto.Quantity += targets.Sum(bp => bp.EndCustomerPriceExt * factor);
                    if (auto.CalcQtyFromCubes == 1) auto.Quantity += targets.Sum(bp => bp.Cubes * factor * bp.Quantity);
                    if (auto.CalcQtyFromBaseQty == 1) auto.Quantity += targets.Sum(bp => (decimal)bp.BaseQuantity * factor);
                    if (auto.CalcQtyFromSquareFoot == 1) auto.Quantity += targets.Sum(bp => bp.SquareFootage * factor * bp.Quantity);
                    if (auto.CalcQtyFromSquareFootAdd == 1) auto.Quantity += targets.Sum(bp => bp.SquareFootageAdd * factor * bp.Quantity);
                    if (auto.CalcQtyFromLinealFoot == 1) auto.Quantity += targets.Sum(bp => bp.LinealFootage * factor * bp.Quantity);
                    if (auto.CalcQtyFromLinealFootAdd == 1) auto.Quantity += targets.Sum(bp => bp.LinealFootageAdd * factor * bp.Quantity);

                    // Only positive results are rounded. Math.Round defaults to rounding halves to
                    // even, so 2.5 becomes 2 and 3.5 becomes 4.
                    if (auto.Quantity > 0 && auto.RoundToWholeNumber == 1)
                    {
                        auto.Quantity = Math.Round(auto.Quantity);
                    }

                    // only include parts whose quantity actually changed
                    if (auto.Quantity != qty)
                    {
                        // Overwrites an entry left by an earlier pass, so the last pass's value
                        // wins.
                        if (updatedParts.ContainsKey(auto.ID))
                            updatedParts[auto.ID] = auto.Quantity;
                        else
                            updatedParts.Add(auto.ID, auto.Quantity);
                    }
                }
            }
        }

        #endregion

        #region Freight Parts Methods

        /// <summary>
        /// Removes empty freight parts (parts with zero quantity)
        /// </summary>
        public async Task RemoveFreightParts(int optionId)
        {
            // Find freight parts with zero quantity in this option
            var freightParts = Parts.Where(p =>
                p.OptionID == optionId &&
                p.FreightPartID > 0 &&
                p.Quantity == 0 &&
                !IsOrderLocked(p)).ToList();

            // Holds the IDs of the collected parts, which is the form the delete call expects.
            var freightPartIdsToDelete = freightParts
                .Where(p => p.Quantity == 0)
                .Select(p => p.ID)
                .ToHashSet();

            if (!freightPartIdsToDelete.Any())
            {
                return;
            }

            using (var context = new EMDataContext())
            {
                // Delete the freight parts from database
                var partRepo = new EMPartRepository(context);
                // The two empty sets are passed as the call's other two arguments. The database
                // delete happens before the local collections are touched.
                await partRepo.DeletePartsAsync(freightPartIdsToDelete, new HashSet<int>(), new HashSet<int>());

                // Remove from local collections
                foreach (var freightPart in freightParts)
                {
                    Parts.Remove(freightPart);
                }

                // Finally remove any phases (and BOMs) associated with the removed parts if they were the
                // ONLY part/BOM on the phase
                var freightPhaseIds = freightParts.Select(p => p.PhaseID).Distinct().ToHashSet();
                // Only phases that held a removed freight part are candidates for removal.
                var phasesWithZeroParts = Phases.Where(p =>
                    freightPhaseIds.Contains(p.ID)).ToList();

                if (phasesWithZeroParts.Any())
                {
                    var phasesWithZeroPartsIds = new HashSet<int>();
                    foreach (var phase in phasesWithZeroParts)
                    {
                        // A phase is dropped only when no remaining part in Parts refers to it. A
                        // phase that still holds other parts stays.
                        if (Parts.Count(p => p.PhaseID == phase.ID) <= 0)
                        {
                            phasesWithZeroPartsIds.Add(phase.ID);
                            Phases.Remove(phase);

                            // The phase's BOMs are removed from the local BOMs collection only.
                            // The database delete below covers phases alone.
                            foreach (var bom in phase.BOMs)
                            {
                                BOMs.Remove(bom);
                            }
                        }
                    }

                    // The phase delete runs only when at least one phase was emptied.
                    // Relationships are then rebuilt for whatever remains.
                    var phaseRepo = new EMPhaseRepository(context);
                    if (phasesWithZeroPartsIds.Any())
                    {
                        await phaseRepo.DeletePhasesAsync(phasesWithZeroPartsIds);
                    }
                }

                // Rebuild relationships since we removed BOMs
                BuildAllRelationships();
            }
        }

        #endregion
    }
}
