/*
 * Computes a banded special tax for taxable project BOM lines, manages finish rows attached to BOM
 * items, and reserves inventory stock for projects, all through the shared _context.
 * UpdateSpecialTax reads one zip-code tax rule, loads taxable lines either by explicit option IDs
 * or by the project's current options, groups them by option, and applies the band through
 * GetSpecialTaxForLines. It then writes back only the SpecialTax column. The finish methods
 * insert, delete and edit ProjectBomitemsSifOptions rows, either one at a time or in bulk.
 * AdjustInventoryReservationAsync releases surplus through RevertAllocationToAvailable, or claims
 * more units inside a transaction and uses CountReservedForProjectAsync before and after to decide
 * whether to commit.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using PartOption = jalvoTec.BusinessObjects.EMPartOption;

namespace jalvoTec.Repositories
{
    public partial class EMPartRepository : IEMPartRepository, IEMObjectRepository<EMPart>
    {
        // Automatically update special tax when items are added to a project
        public void UpdateSpecialTax(int projId, int zipCodeId, HashSet<int>? optIds)
        {
            // Only the first ZipSpecialTax row for the zip is used, and no ordering is applied
            // when picking it.
            var specialTax = _context.ZipSpecialTax.AsNoTracking()
                            .Where(z => z.ZipCodeId == zipCodeId)
                            .Select(z => new { z.Rate, z.PriceLow, z.PriceHigh, z.CalculateOnTotal })
                            .FirstOrDefault();

            // No special tax for this zip code, nothing to do
            if (specialTax == null)
                return;

            // All later math stays in decimal. Only a CalculateOnTotal value of 1 selects
            // total-based mode; any other value means per-line tax.
            decimal taxRate = (decimal)specialTax.Rate;
            decimal taxLow = specialTax.PriceLow;
            decimal taxHigh = specialTax.PriceHigh;
            bool isTaxBasedOnTotal = specialTax.CalculateOnTotal == 1;

            List<EMPart> billOfMaterials = new List<EMPart>();

            // A null or empty optIds falls back to the whole project. A non-empty set selects
            // lines by option alone, and projId plus the version filter are ignored.
            if (optIds != null && optIds.Any())
            {
                // EMPart serves only as a carrier here: OptionID holds the option, ID holds the
                // BOM item, and EndCustomerPrice holds TaxedTotal, with null counted as 0.
                billOfMaterials = _context.ProjectBomitems.Where(b => b.Taxable == 1 && optIds.Contains(b.ProjectOptionId))
                    .Select(b => new EMPart
                    {
                        OptionID = b.ProjectOptionId,
                        ID = b.BomitemId,
                        EndCustomerPrice = b.TaxedTotal ?? 0
                    }).ToList();
            }
            else
            {
                billOfMaterials = _context.ProjectBomitems.Where(b => b.Taxable == 1
                                                                 && b.ParentOption.ProjectId == projId
                                                                 && b.ParentOption.NotCurrentVersion == 0)
                    .Select(b => new EMPart
                    {
                        OptionID = b.ProjectOptionId,
                        ID = b.BomitemId,
                        EndCustomerPrice = b.TaxedTotal ?? 0
                    }).ToList();
            }

            // Keyed by BOM item ID, and each item belongs to exactly one option group, so each key
            // is written once.
            var taxPerItem = new Dictionary<int, decimal>(billOfMaterials.Count);

            foreach (var optionGroup in billOfMaterials.GroupBy(b => b.OptionID))
            {
                var optionItems = optionGroup.ToList();

                if (optionItems.Count == 0)
                    continue;

                // This sum is the option's taxable base in total mode and the divisor for each
                // item's share.
                decimal totalTaxable = optionItems.Sum(b => b.EndCustomerPrice);

                // Based on the total: store rounded per-item values that sum to the exact total tax
                if (isTaxBasedOnTotal)
                {
                    // A zero or negative total gives every item 0. This also keeps the division
                    // below from dividing by zero.
                    if (totalTaxable <= 0)
                    {
                        foreach (var item in optionItems)
                            taxPerItem[item.ID] = 0m;
                        continue;
                    }

                    // The band is applied once to the option total. optionTotalTax is the rounded
                    // figure that the rounded item shares must add up to.
                    decimal optionTaxBase = GetSpecialTaxForLines(totalTaxable, taxLow, taxHigh, taxRate);
                    decimal optionTotalTax = Math.Round(optionTaxBase, 2, MidpointRounding.AwayFromZero);

                    var itemTaxes = optionItems.Select(i =>
                    {
                        // Example with rate 0.0325, low 0, high large and items 1.00, 1.00, 1.00:
                        // the base is 0.0975 and the total tax is 0.10. Each raw share is 0.0325
                        // and rounds to 0.03, so the shares sum to 0.09 and diff is 0.01.
                        decimal raw = optionTaxBase * (i.EndCustomerPrice / totalTaxable);
                        decimal rounded = Math.Round(raw, 2, MidpointRounding.AwayFromZero);
                        // Fraction is the part of raw below the cent, truncated toward zero. In
                        // the example it is 0.0025 for every item.
                        decimal fraction = raw - Math.Truncate(raw * 100) / 100;
                        return (ID: i.ID, Rounded: rounded, Fraction: fraction);
                    }).ToList();

                    decimal diff = optionTotalTax - itemTaxes.Sum(x => x.Rounded);

                    if (diff != 0)
                    {
                        // Each adjusted item gets exactly one cent. The loop also caps the number
                        // of adjustments at the item count.
                        int cents = (int)Math.Round(Math.Abs(diff) * 100, 0, MidpointRounding.AwayFromZero);

                        // A positive gap adds cents to the items that lost the most in rounding. A
                        // negative gap takes cents from the smallest fractions. Both sorts are
                        // stable, so in the example's tie the first item becomes 0.04 and the
                        // shares sum to 0.10.
                        var sortedItems = diff > 0
                            ? itemTaxes.OrderByDescending(x => x.Fraction).ToList()
                            : itemTaxes.OrderBy(x => x.Fraction).ToList();

                        for (int c = 0; c < cents && c < sortedItems.Count; c++)
                        {
                            // Tuple elements are value copies, so the list slot must be replaced
                            // for the change to persist.
                            sortedItems[c] = (
                                sortedItems[c].ID,
                                sortedItems[c].Rounded + (diff > 0 ? 0.01m : -0.01m),
                                sortedItems[c].Fraction
                            );
                        }

                        // The reordering is harmless because results are stored by item ID.
                        itemTaxes = sortedItems;
                    }

                    foreach (var item in itemTaxes)
                        taxPerItem[item.ID] = item.Rounded;
                }
                else
                {
                    // Based on each line: calculate and store per-item tax normally
                    foreach (var item in optionItems)
                    {
                        // Per-line mode bands and rounds each price on its own. Lines with the
                        // same prices can therefore total differently than in total mode.
                        decimal exactTax = GetSpecialTaxForLines(item.EndCustomerPrice, taxLow, taxHigh, taxRate);
                        taxPerItem[item.ID] = Math.Round(exactTax, 2, MidpointRounding.AwayFromZero);
                    }
                }
            }


            // Save changes using an attach + modify to avoid tracking overhead
            bool originalState = _context.ChangeTracker.AutoDetectChangesEnabled;
            // With auto-detect off, Attach, Entry and SaveChanges skip scanning every tracked
            // entity. The finally block restores the flag even if SaveChanges throws.
            _context.ChangeTracker.AutoDetectChangesEnabled = false;
            try
            {
                foreach (var kvp in taxPerItem)
                {
                    // A key-only stub is attached as Unchanged. Marking only SpecialTax as
                    // modified makes the save update that one column without loading the row.
                    // Attach throws if the context already tracks an item with the same key.
                    var entity = new ProjectBomitems { BomitemId = kvp.Key };
                    _context.Attach(entity);
                    _context.Entry(entity).Property(x => x.SpecialTax).CurrentValue = kvp.Value;
                    _context.Entry(entity).Property(x => x.SpecialTax).IsModified = true;
                }

                // A single save writes every item's tax, including the zeros set for non-positive
                // options.
                _context.SaveChanges();
            }
            finally
            {
                _context.ChangeTracker.AutoDetectChangesEnabled = originalState;
            }
        }


        /// <summary>
        /// Calculates special taxes to be applied to specific lines.
        /// Replaces DataAccessCommon.GetSpecialTax.
        /// </summary>
        private decimal GetSpecialTaxForLines(decimal taxableAmount, decimal taxLow, decimal taxHigh, decimal taxRate)
        {
            // With a zero lower bound, the taxed amount is the amount capped at taxHigh; otherwise
            // the amount is taxed only from taxLow up to taxHigh. With low 100, high 500 and rate
            // 0.02, an amount of 300 gives 4.00, 600 gives 8.00 and 50 gives 0. The result is
            // unrounded. A negative amount with a zero lower bound yields negative tax.
            decimal currentAmountToBeTaxed = 0;

            if (taxLow == 0)
                currentAmountToBeTaxed = taxableAmount <= taxHigh ? taxableAmount : taxHigh;
            else if (taxableAmount >= taxLow)
                currentAmountToBeTaxed = taxableAmount >= taxHigh ? taxHigh - taxLow : taxableAmount - taxLow;

            return currentAmountToBeTaxed * taxRate;
        }


        // =====================================================================
        // PART FINSHES

        /// <summary>
        /// Added to emanage_mvc_dotnet
        /// </summary>
        public async Task<List<PartOption>> AddPartFinishesToItems(HashSet<int> partIds)
        {
            // An empty set returns null rather than an empty list, so callers must handle null.
            if (partIds.Count == 0)
                return null;

            // One new finish row is created per part. The HashSet rules out duplicate parts.
            List<ProjectBomitemsSifOptions> finishList = [];
            foreach (var partId in partIds)
            {
                var newFinish = new ProjectBomitemsSifOptions { BomitemId = partId, Error = false };
                finishList.Add(newFinish);
            }

            _context.ProjectBomitemsSifOptions.AddRange(finishList);
            // Saving fills in the database-generated ProjectBomitemOptionsId on these same
            // instances, and the result list below reads it.
            await _context.SaveChangesAsync();

            // Rebuild the return list from generated IDs
            var result = new List<PartOption>();
            // Results keep the order of finishList and carry only the ID, the BOM item and Error.
            foreach (var f in finishList)
            {
                var part = new PartOption
                {
                    ID = f.ProjectBomitemOptionsId,
                    BOMItemID = f.BomitemId,
                    Error = false
                };

                result.Add(part);
            }

            return result;
        }

        /// <summary>
        /// Added to emanage_mvc_dotnet
        /// </summary>
        public async Task DeletePartFinishes(HashSet<int> finishIds)
        {
            if (finishIds.Count == 0)
                return;

            // Key-only stubs let RemoveRange mark rows as Deleted without loading them first. One
            // save then deletes them all.
            var proj = new List<ProjectBomitemsSifOptions>();

            foreach (var pid in finishIds)
            {
                proj.Add(new ProjectBomitemsSifOptions { ProjectBomitemOptionsId = pid });
            }

            _context.RemoveRange(proj);
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Added to emanage_mvc_dotnet
        /// </summary>
        public async Task UpdatePartFinishesAsync(PartOption finish)
        {
            // FindAsync returns an already tracked entity if there is one, and otherwise queries
            // by key. A missing row raises a plain Exception.
            var entity = await _context.ProjectBomitemsSifOptions.FindAsync(finish.ID);
            if (entity == null)
                throw new Exception($"EMPartRepository - UpdatePartFinishes: Could not find Finish with ID {finish.ID}");

            entity.GroupCode = finish.GroupCode;
            entity.Error = finish.Error;
            // A custom price of zero or less is stored as null. Convert.ToInt16 on Sequence and
            // Level throws if a value does not fit a 16-bit integer.
            entity.OptionListPrice = finish.CustomPrice > 0m ? finish.CustomPrice : null;
            entity.OptionNumber = finish.Code;
            entity.OptionDescription = finish.Description;
            entity.OptionGroup = finish.GroupDescription;
            entity.Priority = Convert.ToInt16(finish.Sequence);
            entity.OptionLevel = Convert.ToInt16(finish.Level);

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Added to emanage_mvc_dotnet
        /// </summary>
        public async Task BulkUpdatePartOptions(HashSet<int> partIds, string field, string value, string originalOptNum)
        {
            // The stored option number is trimmed before comparing, but originalOptNum is compared
            // as passed.
            var toUpdate = await _context.ProjectBomitemsSifOptions.Where(s => partIds.Contains(s.BomitemId) && s.OptionNumber.Trim() == originalOptNum).ToListAsync();

            foreach (var entity in toUpdate)
            {
                // An unrecognised field leaves every row unchanged. Conversion errors throw before
                // the save, so no row is written. Convert.ToDecimal and Convert.ToInt16 parse
                // strings with the current culture.
                switch (field)
                {
                    case "Code":
                        entity.OptionNumber = value;
                        break;
                    case "Description":
                        entity.OptionDescription = value;
                        break;
                    case "Group":
                        entity.OptionGroup = value;
                        break;
                    case "Priority":
                        entity.Priority = Convert.ToInt16(value);
                        break;
                    case "ListPrice":
                        entity.OptionListPrice = Convert.ToDecimal(value);
                        break;
                    case "Error":
                        entity.Error = Convert.ToBoolean(value);
                        break;
                }
            }

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Added to emanage_mvc_dotnet
        /// </summary>
        /// <param name="partId">Production Qty BOM part that needs to have inventory reserved</param>
        /// <param name="projectId">The ID of the Project the inventory will be reserved for</param>
        /// <param name="addQty">The quantity to reserve for the part ID</param>
        public async Task ReserveInventoryToProject(int partId, int projectId, int addQty)
        {
            // Takes up to addQty rows flagged Available, in no set order. Fewer rows, or none, are
            // reserved without error. Only the Available flag is checked here.
            var eachItem = await _context.InventoryStockItems.Where(i => i.PartId == partId)
                .Where(i => i.Available)
                .Take(addQty)
                .ToListAsync();

            foreach (var item in eachItem)
            {
                item.ReservedForProject = projectId;
                item.Type = "Promised To Project";
                item.Note = $"Reserved to Project with ID {projectId}";
                // Globals.LoggedInUser must be set, and ReservedDate uses local time.
                item.ReservedBy = Globals.LoggedInUser.ID;
                item.ReservedDate = DateTime.Now;
                item.Reserved = true;
                item.Available = false;
            }

            // UpdateRange on rows the query already tracks marks all their properties as modified,
            // not just the reservation fields.
            _context.InventoryStockItems.UpdateRange(eachItem);
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Added to emanage_mvc_dotnet
        /// </summary>
        public async Task AdjustInventoryReservationAsync(int partId, int projectId, int oldQty, int newQty, string partNumber)
        {
            // Example: oldQty 5 and newQty 3 give delta -2, which takes the release path; newQty 8
            // gives 3 to claim.
            int delta = newQty - oldQty;
            if (delta == 0) return;

            // ----- Shrinking: release surplus -----
            if (delta < 0)
            {
                // The surplus is passed as a positive count keyed by partId. No transaction is
                // opened on this path.
                await RevertAllocationToAvailable(
                    new Dictionary<int, decimal> { { partId, -delta } },
                    projectId);
                return;
            }

            // ----- Growing: atomically claim up to `delta` free units -----
            using var tx = await _context.Database.BeginTransactionAsync();

            // Units already held for this part+project before we try to claim more
            var heldBefore = await CountReservedForProjectAsync(partId, projectId);

            // One atomic statement: claim up to `delta` available units that are NOT
            // already tied to quick quote / ticket / project consumption.
            // Only rows still Available are touched, so another user's units are untouched
            // and the user's already-held units are never re-locked/edited here.
            await _context.Database.ExecuteSqlRawAsync(
                @"UPDATE TOP ({0}) InventoryStockItems
                      SET ReservedForProject = {1},
                          Type = 'Promised To Project',
                          Note = {2},
                          ReservedBy = {3},
                          ReservedDate = GETDATE(),
                          Reserved = 1,
                          Available = 0
                      WHERE PartID = {4}
                        AND Available = 1
                        AND ReserveForQuickQuote IS NULL
                        AND ReservedForProject IS NULL
                        AND ReservedForTicket IS NULL
                        AND AllocatedToProject IS NULL
                        AND AllocatedToServiceTicket IS NULL
                        AND OnHoldForProjectID IS NULL
                        AND OnHoldForCompanyID IS NULL
                        AND ProjectID IS NULL
                        AND ServiceTicketID IS NULL
                        AND RMAID IS NULL",
                delta,
                projectId,
                $"Reserved to Project with ID {projectId}",
                Globals.LoggedInUser.ID,
                partId);

            // How many this project actually holds now = what it claimed this call
            var heldAfter = await CountReservedForProjectAsync(partId, projectId);
            // Both counts run in the same transaction as the UPDATE. Example: 2 held before and 3
            // of 3 requested claimed gives 5 after, so claimed is 3. With only one free unit,
            // claimed is 1.
            var claimed = heldAfter - heldBefore;

            // Rolling back undoes even a partial claim. If anything throws before CommitAsync,
            // disposing the transaction at method exit leaves nothing committed.
            if (claimed < delta)
            {
                // Couldn't claim everything → roll back so the partial claim never persists.
                await tx.RollbackAsync();

                // The message reports the shortfall and states that the quantity reverts to
                // oldQty.
                throw new EMInsufficientInventoryException(
                    $"Not enough inventory is available to change {partNumber} from {oldQty} to {newQty}."
                    + Environment.NewLine + Environment.NewLine
                    + $"{delta} more requested, {claimed} available."
                    + Environment.NewLine + Environment.NewLine
                    + $"The quantity was changed back to {oldQty}.");
            }

            // Enough were claimed → keep them
            await tx.CommitAsync();
        }

        /// <summary>
        /// Counts every stock row of the part reserved for the project, whatever its Available
        /// flag. The difference between two calls therefore measures what one claim added.
        /// </summary>
        private Task<int> CountReservedForProjectAsync(int partId, int projectId)
        {
            return _context.InventoryStockItems
                .Where(i => i.PartId == partId)
                .Where(i => i.ReservedForProject == projectId)
                .CountAsync();
        }

        /// <summary>
        /// Converts a nullable double (from legacy DB) to a decimal with round-trip precision,
        /// throwing an overflow if the value exceeds decimal limits.
        /// </summary>
        private static decimal ToDecimalPreserve(double? d)
        {
            // A null input maps to 0 rather than throwing.
            if (!d.HasValue)
                return 0m;

            // Infinities fail this check and throw here. NaN passes it, because its comparisons
            // are false, and then fails in decimal.Parse.
            if (d.Value > (double)decimal.MaxValue || d.Value < (double)decimal.MinValue)
                throw new OverflowException($"Value {d.Value} exceeds decimal limits.");

            // Round-trip formatting first, then safe parsing
            return decimal.Parse(
                d.Value.ToString("R", System.Globalization.CultureInfo.InvariantCulture),
                System.Globalization.NumberStyles.Float,
                System.Globalization.CultureInfo.InvariantCulture
            );
        }
    }
}
