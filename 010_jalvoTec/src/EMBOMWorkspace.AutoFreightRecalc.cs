/*
 * Recalculates the quantities of automatic freight parts for one option from per-vendor totals,
 * then sends the changed quantities to the part repository for repricing. Each freight entry is
 * matched to an in-memory part. Its quantity is set from a percentage of the vendor's cost, weight
 * or list total. The quantity is zeroed when a cap is exceeded and raised to any minimum charge.
 * The repriced parts that come back are copied onto this.Parts, and PartQuantitiesChanged is
 * raised last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.Repositories;
using jalvoTec.BusinessObjects;

namespace jalvoTec
{
    public partial class EMBOMWorkspace
    {
        /// <summary>
        /// newFreightParts is keyed by part ID and totalsByVendor by vendor ID. The context is
        /// disposed by this method, so callers must not reuse it.
        /// </summary>
        public async Task RecalcAutoFreightParts(int optionId, EMDataContext context,
        Dictionary<int, EMCompany> newFreightParts, HashSet<int> bomVendorIds, Dictionary<int, BOMVendorTotalsForOption> totalsByVendor)
        {
            var updateCostList = new Dictionary<int, decimal>();

            // Disposing here also ends both repositories built on this context.
            using (context)
            {
                var partRepo = new EMPartRepository(context);
                var autoFreightRepo = new EMAutoPartRepository(context);

                // Counts this option's parts that are not themselves freight parts (FreightPartID
                // null), per vendor. A vendor missing from this map has nothing for freight to be
                // charged on.
                var partCountByVendor = this.Parts
                    .Where(p => p.OptionID == optionId && p.FreightPartID == null)
                    .GroupBy(p => p.VendorID)
                    .ToDictionary(g => g.Key, g => g.Count());
                // Loop over parts needing recalc
                foreach (var kvp in newFreightParts)
                {
                    int partId = kvp.Key;
                    EMCompany newFreightPart = kvp.Value;

                    var part = this.Parts.FirstOrDefault(p => p.ID == partId && p.OptionID == optionId);
                    // Becomes 0 when no part matches, but that case is skipped just below anyway.
                    int id = part?.ID ?? 0;

                    decimal freightPercentageValue = newFreightPart.CalcFreightPerc ?? 0;

                    // An entry with neither a percentage nor a minimum charge has nothing to
                    // compute and is left as is.
                    if (part == null || (freightPercentageValue == 0 && newFreightPart.FreightMinCharge == 0))
                        continue;

                    if (!IsOrderLocked(part))
                    {
                        // Vendors without BOM parts on this option get a zero freight quantity
                        if (partCountByVendor.Count == 0 || !partCountByVendor.TryGetValue(part.VendorID, out var vendorPartCount))
                        {
                            // Matches on ID alone, so parts with this ID on any option are zeroed,
                            // not only this option's part.
                            foreach (var p in this.Parts)
                            {
                                if (p.ID == id)
                                {
                                    p.Quantity = 0.00M;
                                }
                            }
                            continue;
                        }

                        short freightCostMode = newFreightPart.CalculateFreightFromCost;
                        short freightCapMode = newFreightPart.FreightCapBasedOnCost;
                        int vendorId = part.VendorID;
                        totalsByVendor.TryGetValue(vendorId, out var vendorTotals);
                        // With no totals for the vendor, the quantity stays unchanged.
                        if (vendorTotals == null)
                            continue;
                        decimal freightQty;
                        // For example, with mode 1, TotalCost 2000 and a 5 percent rate,
                        // freightQty is 2000 × 0.05 = 100. Mode 2 uses weight, and any other mode
                        // uses the list total.
                        switch (freightCostMode)
                        {
                            case 1: freightQty = vendorTotals.TotalCost * (freightPercentageValue / 100); break;
                            case 2: freightQty = vendorTotals.TotalWeight * (freightPercentageValue / 100); break;
                            default: freightQty = vendorTotals.TotalList * (freightPercentageValue / 100); break;
                        }

                        // Apply freight cap
                        if (newFreightPart.FreightCap != null && newFreightPart.FreightCap > 0)
                        {
                            // The cap mode is chosen separately from the cost mode. Each continue
                            // here applies to the foreach, so a capped part is zeroed in memory
                            // only and is never sent for repricing.
                            switch (freightCapMode)
                            {
                                case 1:
                                    if (vendorTotals.TotalCost > newFreightPart.FreightCap)
                                    {
                                        part.Quantity = 0.00M;
                                        continue;
                                    }
                                    break;
                                case 2:
                                    if (vendorTotals.TotalWeight > newFreightPart.FreightCap)
                                    {
                                        part.Quantity = 0.00M;
                                        continue;
                                    }
                                    break;
                                default:
                                    if (vendorTotals.TotalList > newFreightPart.FreightCap)
                                    {
                                        part.Quantity = 0.00M;
                                        continue;
                                    }
                                    break;
                            }
                        }

                        // Apply minimum charge
                        if (newFreightPart.FreightMinCharge > 0 && freightQty < newFreightPart.FreightMinCharge)
                        {
                            // For example, a computed 40 with a minimum of 75 becomes 75. This
                            // also applies when the percentage is 0.
                            freightQty = (decimal)newFreightPart.FreightMinCharge;
                        }

                        // Only mark dirty when qty actually differs
                        if (freightQty != 0.00M && freightQty != part.Quantity)
                        {
                            // Keys cannot repeat because they come from the newFreightParts keys.
                            updateCostList.Add(partId, freightQty);
                            part.Quantity = freightQty;
                        }
                    }
                }

                // Returning here also skips the event at the end, so listeners are notified only
                // after a repricing call.
                if (!updateCostList.Any())
                    return;

                var repPartList = await partRepo.UpdatePricingOnQuantityChangeAsync(
                    PricingType,
                    updateCostList,
                    Globals.LoggedInUser.FullName,
                    CanadianTax);

                // The lookup spans parts of every option, so the returned IDs are matched
                // regardless of option.
                var lookup = this.Parts.ToDictionary(p => p.ID, p => p);

                foreach (var item in repPartList)
                {
                    if (lookup.TryGetValue(item.ID, out var part))
                    {
                        part.Quantity = item.Quantity;
                        part.Markup = item.Markup;
                        part.ProfitMargin = item.ProfitMargin;
                        part.EndCustomerDiscount = item.EndCustomerDiscount;
                        part.OrderDealerDiscount = item.OrderDealerDiscount;
                        part.EndCustomerPrice = item.EndCustomerPrice;
                        part.OrderDealerPrice = item.OrderDealerPrice;
                        part.PublishedPrice = item.PublishedPrice;
                        // GST and PST values are copied only under Canadian tax, and otherwise
                        // keep their previous values.
                        if (CanadianTax)
                        {
                            part.GSTTax = item.GSTTax;
                            part.PSTTax = item.PSTTax;
                        }
                    }
                }
            }
            // Raised after the context is disposed, once the repriced values are already on the
            // parts.
            PartQuantitiesChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
