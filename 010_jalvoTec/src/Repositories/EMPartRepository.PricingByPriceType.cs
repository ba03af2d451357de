/*
 * Prices bill-of-materials line items and keeps their totals, tax and ratio fields consistent with
 * the price each. ApplyPricingByPriceType is the shared core: it fills a missing price each
 * according to the pricing type, then recomputes totals, profit and ratios from that price. The
 * project-wide update rounds each item's stored prices, adds one change-history row per rounded
 * column, then calls that core. The private reconciliation nudges single lines' prices toward a
 * target sell total and calls the core with pricing skipped. The quote-tool pair reads items as
 * EMPart objects, then writes the returned list, cost and discount values back, logging list and
 * discount changes before overwriting them.
 */
using jalvoTec.BusinessObjects;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMPartRepository : IEMPartRepository, IEMObjectRepository<EMPart>
    { 
        /// <summary>
        /// PriceEa is set only when it is zero or null and alreadyPriced is false, so a price
        /// entered or adjusted earlier is kept. Every later field is recomputed from PriceEa
        /// however it was set. A qty of zero means the part's own Qty2 is used, and the qty finally
        /// used is written back to Qty2.
        /// </summary>
        public void ApplyPricingByPriceType(ProjectBomitems part, string pricingType, string userFullName, bool cadTax, decimal qty = 0, bool alreadyPriced = false)
        {
            if (part == null) return;
            if (qty == 0) qty = Convert.ToDecimal(part.Qty2);

            if (!alreadyPriced)
            {
                switch (pricingType?.Trim())
                {
                    case "Lump Sum Sale":
                        {
                            // Use tax is charged on cost per unit and folded into the price before
                            // the margin is applied. Example: CostEach 100, UseTaxRate 0.05 and
                            // ProfitMargin 0.2 give use tax 5.00 and PriceEa 105 / 0.8 = 131.25.
                            var usetax = Math.Round(part.CostEach * Convert.ToDecimal(part.UseTaxRate), 2, MidpointRounding.AwayFromZero);
                            if (part.PriceEa == 0 || part.PriceEa == null)
                            {
                                var costEach = Math.Round(part.CostEach, 2);
                                var priceEach = (decimal)1 - Convert.ToDecimal(part.ProfitMargin);
                                part.PriceEa = Math.Round((costEach + usetax) / priceEach, 2, MidpointRounding.AwayFromZero);
                            }

                            // Stored use tax is the per-unit amount times qty, so 5.00 at qty 3
                            // gives 15.00. It is computed even when PriceEa was already set.
                            part.UseTax = Math.Round(usetax * qty, 2, MidpointRounding.AwayFromZero);
                            break;
                        }
                    case "Lump Sum Sale + Tax":
                        {
                            // Same margin formula without use tax: cost 100 at margin 0.2 gives
                            // 125.00.
                            if (part.PriceEa == 0 || part.PriceEa == null) part.PriceEa = Math.Round((part.CostEach / Convert.ToDecimal(1 - part.ProfitMargin)), 2, MidpointRounding.AwayFromZero);
                            break;
                        }
                    case "Markup":
                        {
                            // Markup is a fraction over cost: cost 100 with Markup 0.25 gives
                            // 125.00.
                            if (part.PriceEa == 0 || part.PriceEa == null) part.PriceEa = Math.Round(part.CostEach * Convert.ToDecimal((double)1 + part.Markup), 2, MidpointRounding.AwayFromZero);
                            break;
                        }
                    default:
                        {
                            if (part.PriceEa == 0 || part.PriceEa == null)
                            {
                                // A CustomerDiscount above 1 is read as a percentage and scaled
                                // down, so both 40 and 0.40 give a list price of 200 a price of
                                // 120.00.
                                decimal dealerDiscount = part.CustomerDiscount > 1 ? part.CustomerDiscount / 100 : part.CustomerDiscount;
                                part.PriceEa = Math.Round(part.ListEach * Convert.ToDecimal(1 - dealerDiscount), 2, MidpointRounding.AwayFromZero);
                            }

                            break;
                        }
                }
            }

            // TaxedTotal holds the sell total before tax: price each rounded, times qty, then
            // rounded again, so 131.25 x 3 gives 393.75. Tax is that total times TaxRate and is
            // replaced below when cadTax is set.
            part.TaxedTotal = Math.Round(Math.Round(Convert.ToDecimal(part.PriceEa), 2, MidpointRounding.AwayFromZero) * qty, 2, MidpointRounding.AwayFromZero);
            part.Tax = Math.Round(Convert.ToDecimal(part.TaxedTotal) * Convert.ToDecimal(part.TaxRate), 2, MidpointRounding.AwayFromZero);


            // This decimal copy of the list total feeds the discount ratio below, while the stored
            // totals are doubles.
            decimal listtotal = Math.Round(part.ListEach * qty, 2, MidpointRounding.AwayFromZero);
            part.TotalCost = Convert.ToDouble(Math.Round(part.CostEach * qty, 2, MidpointRounding.AwayFromZero));
            part.TotalList = Convert.ToDouble(Math.Round(part.ListEach * qty, 2, MidpointRounding.AwayFromZero));
            // Only Lump Sum Sale subtracts use tax from profit. With the example above, profit is
            // 393.75 - 300 - 15 = 78.75.
            if (pricingType?.Trim() == "Lump Sum Sale")
            {
                part.Profit = Math.Round(Convert.ToDecimal(part.TaxedTotal) - Convert.ToDecimal(part.TotalCost) - Convert.ToDecimal(part.UseTax), 2, MidpointRounding.AwayFromZero);
            }
            else part.Profit = Math.Round(Convert.ToDecimal(part.TaxedTotal) - Convert.ToDecimal(part.TotalCost), 2, MidpointRounding.AwayFromZero);


            // With a positive qty the ratios come from line totals; otherwise they come from
            // per-unit values, so a zero-quantity line still shows ratios. Each ratio falls back
            // to 0 when its divisor is zero. These writes replace the Markup, CustomerDiscount and
            // ProfitMargin read as inputs above, so any later repricing reads these derived
            // fractions.
            if (qty > 0)
            {
                // Example with sell total 393.75 and cost 300: Markup is 93.75 / 300 = 0.3125.
                part.Markup = (Math.Abs(part.TotalCost.GetValueOrDefault()) > 0) ? (Convert.ToDouble(part.TaxedTotal) - part.TotalCost) / part.TotalCost : 0;
                part.CustomerDiscount = (Math.Abs(listtotal) > 0) ? (listtotal - Convert.ToDecimal(part.TaxedTotal)) / listtotal : 0;
                // ProfitMargin counts use tax as cost for every pricing type: 1 - (300 + 15) /
                // 393.75 = 0.2.
                part.ProfitMargin = (Math.Abs(Convert.ToDecimal(part.TaxedTotal)) > 0) ? 1 - ((part.TotalCost.GetValueOrDefault() + Convert.ToDouble(part.UseTax)) / Convert.ToDouble(part.TaxedTotal)) : 0;
                // Discount is the list-to-cost fraction, while CustomerDiscount is the
                // list-to-sell fraction.
                part.Discount = (Math.Abs(part.TotalList.GetValueOrDefault()) > 0) ? (part.TotalList - part.TotalCost) / part.TotalList : 0;
            }
            else
            {
                part.Markup = Math.Abs(part.CostEach) > 0 ? Convert.ToDouble((part.PriceEa - part.CostEach) / part.CostEach) : 0;
                part.CustomerDiscount = Math.Abs(part.ListEach) > 0 ? (part.ListEach - part.PriceEa).GetValueOrDefault() / part.ListEach : 0;
                part.ProfitMargin = Math.Abs(Convert.ToDouble(part.PriceEa)) > 0 ? Convert.ToDouble(1 - (part.CostEach + part.UseTax.GetValueOrDefault()) / part.PriceEa.GetValueOrDefault()) : 0;
                part.Discount = Math.Abs(part.ListEach) > 0 ? Convert.ToDouble(part.ListEach - part.CostEach) / Convert.ToDouble(part.ListEach) : 0;
            }

            part.Qty2 = Convert.ToDouble(qty);
            // BaseQty removes the multiply factor: Qty2 12 with factor 4 gives 3. A null factor or
            // a factor of 1 leaves it equal to Qty2.
            part.BaseQty = (part.QtyMultiplyFactor == null || part.QtyMultiplyFactor == 1) ? part.Qty2 : part.Qty2 / part.QtyMultiplyFactor;

            // Tax is replaced by GST plus PST, each rounded separately. A sell total of 1000 at
            // rates 0.05 and 0.07 gives 50 + 70 = 120.
            if (cadTax)
            {
                double selltotaltwithtax = Convert.ToDouble(part.TaxedTotal);
                part.Gsttax = Math.Round(Convert.ToDouble(part.GsttaxRate * selltotaltwithtax), 2, MidpointRounding.AwayFromZero);
                part.Psttax = Math.Round(Convert.ToDouble(part.PsttaxRate * selltotaltwithtax), 2, MidpointRounding.AwayFromZero);
                part.Tax = Convert.ToDecimal(part.Gsttax + part.Psttax);
            }
        }

        /// <summary>
        /// Loads every BOM item whose parent option belongs to the project and keeps them tracked.
        /// The field changes made below are therefore saved by the single SaveChangesAsync,
        /// together with the history rows.
        /// </summary>
        public async Task UpdatePricingOnEntireProjectAsync(int projectId, string pricingType, bool cadTax, bool betaBOM)
        {
            var allParts = await _context.ProjectBomitems
            .Where(i => i.ParentOption.ProjectId == projectId)
            .ToListAsync();

            var bomIds = allParts.Select(p => p.ProjectBomid).Distinct().ToHashSet();
            // Parent details are fetched once per BOM id. If a BOM is missing from the map,
            // parentInfo is null and the history rows get null project, BOM, phase and option
            // values.
            var parentInfoMap = await GetParentInfoForHistoryMapping(bomIds);
            var changeHistoryList = new List<ProjectBOMItemChangesHistory>();

            foreach (var part in allParts)
            {
                parentInfoMap.TryGetValue(part.ProjectBomid, out var parentInfo);

                // Price each
                decimal newPriceEach = Math.Round(part.PriceEa ?? 0, 2, MidpointRounding.AwayFromZero);
                // Each of the three blocks overwrites the same change-description fields on the
                // part and maps them to a history row immediately. A mapping must therefore stay
                // directly after its own block, or it would record another column. A row is added
                // for every column, even when rounding leaves the value unchanged.
                part.ChangedFromValue = part.PriceEa.ToString();
                part.PriceEa = newPriceEach;
                part.ChangeColumnCaption = "Price Each";
                part.LastModification = "Price Ea Changed from New BOM Pricing Button";
                part.ChangeColumnKey = "PriceEa";
                part.ChangeColumnDataType = "decimal";
                part.ChangedToValue = newPriceEach.ToString();
                part.ModifiedBy = Globals.LoggedInUser.FullName;
                part.ModifiedDate = DateTime.Now;
                var ch1 = MapPartToChangeHistory(part, betaBOM);
                ch1.ProjectId = parentInfo?.ParentOption?.ProjectId;
                ch1.BOMName = parentInfo?.Bomname?.Trim();
                ch1.PhaseName = parentInfo?.ParentPhase?.PhaseName?.Trim();
                ch1.OptionName = parentInfo?.ParentOption?.OptionName?.Trim();
                changeHistoryList.Add(ch1);

                // List
                decimal newList = Math.Round(part.ListEach, 2, MidpointRounding.AwayFromZero);
                part.ChangedFromValue = part.ListEach.ToString();
                part.ListEach = newList;
                part.ChangeColumnCaption = "List Each";
                part.LastModification = "List Each Changed from New BOM Pricing Button";
                part.ChangeColumnKey = "ListEach";
                part.ChangeColumnDataType = "decimal";
                part.ChangedToValue = newList.ToString();
                part.ModifiedBy = Globals.LoggedInUser.FullName;
                part.ModifiedDate = DateTime.Now;
                var ch2 = MapPartToChangeHistory(part, betaBOM);
                ch2.ProjectId = parentInfo?.ParentOption?.ProjectId;
                ch2.BOMName = parentInfo?.Bomname?.Trim();
                ch2.PhaseName = parentInfo?.ParentPhase?.PhaseName?.Trim();
                ch2.OptionName = parentInfo?.ParentOption?.OptionName?.Trim();
                changeHistoryList.Add(ch2);

                // Cost
                decimal newCost = Math.Round(part.CostEach, 2, MidpointRounding.AwayFromZero);
                part.ChangedFromValue = part.CostEach.ToString();
                part.CostEach = newCost;
                part.ChangeColumnCaption = "Cost Each";
                part.LastModification = "Cost Each Changed from New BOM Pricing Button";
                part.ChangeColumnKey = "CostEach";
                part.ChangeColumnDataType = "decimal";
                part.ChangedToValue = newCost.ToString();
                part.ModifiedBy = Globals.LoggedInUser.FullName;
                part.ModifiedDate = DateTime.Now;
                var ch3 = MapPartToChangeHistory(part, betaBOM);
                ch3.ProjectId = parentInfo?.ParentOption?.ProjectId;
                ch3.BOMName = parentInfo?.Bomname?.Trim();
                ch3.PhaseName = parentInfo?.ParentPhase?.PhaseName?.Trim();
                ch3.OptionName = parentInfo?.ParentOption?.OptionName?.Trim();
                changeHistoryList.Add(ch3);

                // Recalculate totals
                ApplyPricingByPriceType(part, pricingType, Globals.LoggedInUser.FullName, cadTax, 0m, alreadyPriced: false);
            }

            // The repricing call passes qty 0, so Qty2 is used, and alreadyPriced false, so only
            // items whose price each is still zero or null get a new price. The other items keep
            // their rounded price and only their totals are recomputed.
            _context.ProjectBOMItemChangesHistory.AddRange(changeHistoryList);
            await _context.SaveChangesAsync();
        }


        /// <summary>
        /// Moves the sum of rounded line sell totals toward targetTotal by changing one line's
        /// PriceEa per pass, picking the line whose cent-rounded step leaves the smallest leftover.
        /// It stops when the gap is zero, when no line improves on it, or when a pass fails to
        /// shrink it, so the result can end a few cents off target.
        /// </summary>
        private void ReconcileSellTotal(List<ProjectBomitems> parts, decimal targetTotal, string pricingType, string userFullName, bool cadTax)
        {
            // This local function runs only when called, so declaring it before the null check is
            // harmless.
            decimal GetCurrentTotal() =>
    parts.Sum(q =>
    {
        decimal qty = Convert.ToDecimal(q.Qty2);
        return Math.Round(q.PriceEa.GetValueOrDefault() * qty, 2, MidpointRounding.AwayFromZero);
    });
            if (parts == null || parts.Count == 0) return;

            decimal diff = Math.Round(targetTotal - GetCurrentTotal(), 2, MidpointRounding.AwayFromZero);
            if (diff == 0) return;

            // Progressive distribution: consume the diff in steps
            while (diff != 0)
            {
                // Pick the line whose adjustment leaves the smallest residual
                ProjectBomitems bestLine = null;
                decimal bestStep = 0;
                // Starting at the current gap means a line is picked only if it strictly improves
                // on changing nothing.
                decimal bestResidual = Math.Abs(diff);

                foreach (var p in parts)
                {
                    decimal qty = Convert.ToDecimal(p.Qty2);
                    if (qty <= 0) continue;

                    // Per-unit adjustment that would cover the diff on this line
                    decimal step = Math.Round(diff / qty, 2, MidpointRounding.AwayFromZero);
                    // A step under half a cent per unit rounds to zero and the line is skipped, so
                    // high-quantity lines cannot absorb small gaps.
                    if (step == 0) continue;

                    decimal currentEa = p.PriceEa.GetValueOrDefault();
                    decimal newEa = Math.Round(currentEa + step, 2, MidpointRounding.AwayFromZero);
                    if (newEa < 0) continue;

                    // Compute residual if we applied this step to this line
                    decimal currentLine = Math.Round(currentEa * qty, 2, MidpointRounding.AwayFromZero);
                    decimal newLine = Math.Round(newEa * qty, 2, MidpointRounding.AwayFromZero);
                    decimal delta = newLine - currentLine;
                    // Example: gap 0.05, with line A at qty 3 and line B at qty 7, both priced
                    // 10.00. A's step of 0.02 adds 0.06 and leaves 0.01; B's step of 0.01 adds
                    // 0.07 and leaves 0.02, so A wins. The next gap, -0.01, rounds to a zero step
                    // on both lines, and the loop ends one cent over.
                    decimal residual = Math.Abs(diff - delta);

                    // Prefer the smallest residual
                    if (residual < bestResidual)
                    {
                        bestResidual = residual;
                        bestLine = p;
                        bestStep = step;
                    }
                }

                if (bestLine == null) break;

                // Apply the chosen step to the chosen line
                bestLine.PriceEa = Math.Round(bestLine.PriceEa.GetValueOrDefault() + bestStep, 2, MidpointRounding.AwayFromZero);
                // Passing true keeps the adjusted price and recomputes only that line's totals,
                // tax and ratios.
                ApplyPricingByPriceType(bestLine, pricingType, userFullName, cadTax, 0m, true);

                // Recompute remainder from current prices and stop if no progress was made
                decimal next = Math.Round(targetTotal - GetCurrentTotal(), 2, MidpointRounding.AwayFromZero);
                // The remainder is recomputed from all lines, and the loop continues only while it
                // strictly shrinks in whole cents, which bounds the number of passes.
                if (Math.Abs(next) >= Math.Abs(diff)) break;
                diff = next;
            }
        }
     
        /// <summary>
        /// Returns a company's items for the given options in Priority order, each with its phase
        /// and finish options. The phase-id comparison keeps only items whose phase id matches
        /// their parent phase.
        /// </summary>
        public async Task<List<EMPart>> GetListOfPartsForCALBENEXQuoteAsync(List<int> projectOptionIdsList, string companyId)
        {
            try
            {
                var partsData = await _context.ProjectBomitems.Where(p => projectOptionIdsList.Contains(p.ProjectOptionId) && p.CompanyId == Convert.ToInt32(companyId) && p.ProjectPhaseId == p.ParentPhase.ProjectPhaseId).OrderBy(b => b.Priority).Select(b => new EMPart
                {
                    ID = b.BomitemId,
                    PartNumber = b.PartNumber.Trim(),
                    Description = b.Description.Trim(),
                    Quantity = Convert.ToDecimal(b.Qty2),
                    Phase = new EMPhase
                    {
                        ID = b.ParentPhase.ProjectPhaseId,
                        Name = b.ParentPhase.PhaseName.Trim()
                    },
                    PartOptions = b.Finishes.Select(p => new EMPartOption
                    {
                        ID = p.ProjectBomitemOptionsId,
                        Code = p.OptionNumber.Trim(),
                        Description = p.OptionDescription.Trim()
                    }).ToList()
                }).ToListAsync();

                if (partsData == null || !partsData.Any())
                {
                    return new List<EMPart>();
                }

                return partsData;
            }
            catch (Exception)
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// Writes quote-tool results back to stored items matched by BomitemId. A stored item with
        /// no matching EMPart is left unchanged, and an EMPart with no stored item is ignored.
        /// </summary>
        public async Task ApplyCALBENEXPricingAsync(List<EMPart> parts, bool betaBOM)
        {
            if (parts == null || parts.Count == 0)
            {
                throw new Exception("EMPartRepository - ApplyCALBENEXPricing: Parts cannot be null");
            }

            var idsList = parts.Select(p => p.ID).ToList();
            var partsData = await _context.ProjectBomitems.Where(p => idsList.Contains(p.BomitemId)).ToListAsync();

            foreach (var part in partsData)
            {
                // When several EMParts share an ID, the first one is used.
                var fetchedPart = parts.Where(p => part.BomitemId == p.ID).FirstOrDefault();

                if (fetchedPart != null)
                {
                    // Values are compared at two decimal places, so differences under a cent add
                    // no history row. The row is mapped before ListEach is overwritten, so its
                    // from-value is the old list price.
                    if (Math.Round(fetchedPart.PublishedPrice, 2) != Math.Round(part.ListEach, 2))
                    {
                        part.LastModification = "List Changed";
                        part.ModifiedBy = "CALBENEX Quote Tool";
                        part.ModifiedDate = DateTime.Now;
                        part.ChangeColumnKey = "ListEach";
                        part.ChangeColumnCaption = "List Each";
                        part.ChangeColumnDataType = "Decimal";
                        part.ChangedFromValue = part.ListEach.ToString();
                        part.ChangedToValue = fetchedPart.PublishedPrice.ToString();

                        ProjectBOMItemChangesHistory tempChangesHistory1 = MapPartToChangeHistory(part,betaBOM);
                        if (tempChangesHistory1 != null)
                            _context.ProjectBOMItemChangesHistory.Add(tempChangesHistory1);
                    }

                    // The discount row reuses the same change fields on the part, which is why
                    // each mapping happens right after its own assignments.
                    if (Math.Round(fetchedPart.OrderDealerDiscount, 2) != Math.Round(Convert.ToDecimal(part.Discount), 2))
                    {
                        part.LastModification = "MFG Discount Changed";
                        part.ModifiedBy = "CALBENEX Quote Tool";
                        part.ModifiedDate = DateTime.Now;
                        part.ChangeColumnKey = "Discount";
                        part.ChangeColumnCaption = "MFG Discount";
                        part.ChangeColumnDataType = "Decimal";
                        part.ChangedFromValue = part.Discount.ToString();
                        part.ChangedToValue = fetchedPart.OrderDealerDiscount.ToString();

                        ProjectBOMItemChangesHistory tempChangesHistory2 = MapPartToChangeHistory(part,betaBOM);
                        if (tempChangesHistory2 != null)
                            _context.ProjectBOMItemChangesHistory.Add(tempChangesHistory2);
                    }

                    part.ListEach = fetchedPart.PublishedPrice;
                    part.CostEach = fetchedPart.OrderDealerPrice;
                    part.Discount = Convert.ToDouble(fetchedPart.OrderDealerDiscount);
                    part.LineError = fetchedPart.LineError;
                    part.Mfgerror = fetchedPart.MFGError;
                    part.LeadTime = fetchedPart.LeadTime;
                    part.LeadTimeDescription = fetchedPart.LeadTimeDescription?.TrimEnd();
                    // These totals are Qty2 times the new prices without rounding to cents, unlike
                    // the totals ApplyPricingByPriceType sets.
                    part.TotalList = part.Qty2 * Convert.ToDouble(fetchedPart.PublishedPrice);
                    part.TotalCost = part.Qty2 * Convert.ToDouble(fetchedPart.OrderDealerPrice);
                    // Use tax is recomputed from the new total cost only when a rate is set;
                    // otherwise the stored value stays.
                    if (part.UseTaxRate != null)
                        part.UseTax = Convert.ToDecimal(part.TotalCost) * Convert.ToDecimal(part.UseTaxRate);
                    part.Profit = (part.TaxedTotal - Convert.ToDecimal(part.TotalCost) - part.UseTax).GetValueOrDefault();
                    // TaxedTotal is left unchanged here, so the sell total stays fixed while
                    // profit and margin follow the new cost. Example: sell 500, cost 400 and use
                    // tax 20 give a margin of 1 - 420 / 500 = 0.16.
                    if (part.TaxedTotal > 0)
                        part.ProfitMargin = 1 - ((double)part.TotalCost + Convert.ToDouble(part.UseTax)) / Convert.ToDouble(part.TaxedTotal);
                    else
                        part.ProfitMargin = 0;
                    // This reassigns Profit with use tax subtracted, treating a missing use tax as
                    // zero, so this value replaces the one computed a few lines above.
                    part.Profit = part.TaxedTotal - Convert.ToDecimal(part.TotalCost) - part.UseTax.GetValueOrDefault();

                    // Marks the whole item as modified. The history rows added above are saved
                    // with it by one SaveChangesAsync.
                    _context.Update(part);
                }
            }
            await _context.SaveChangesAsync();
        }
    }
}
