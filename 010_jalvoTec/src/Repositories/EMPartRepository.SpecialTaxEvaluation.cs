/*
 * Computes a special tax for each taxable bill-of-materials item of a project and writes it back
 * to the database. The zip code's special-tax settings are read once, and if no row exists nothing
 * changes. Items come either from the given option ids or from the project's current-version
 * options. They are grouped by option and taxed either on each line's own price or on the option
 * total spread across the lines by price. All results are gathered in one dictionary keyed by item
 * id and saved in a single SaveChangesAsync call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using System.Text.Json;
namespace jalvoTec.Repositories
{
    public partial class EMPartRepository : IEMPartRepository, IEMObjectRepository<EMPart>
    {
        public async Task EvaluateSpecialTaxAsync(int zipCodeId, HashSet<int> optIds, int projId)
        {
            var spTax = await _context.ZipSpecialTax
                .AsNoTracking()
                .Where(z => z.ZipCodeId == zipCodeId)
                .Select(z => new { z.Rate, z.PriceLow, z.PriceHigh, z.CalculateOnTotal })
                .FirstOrDefaultAsync();

            // Without a special-tax row for the zip code, the method returns before touching any
            // item.
            if (spTax == null)
                return;

            decimal rate = (decimal)spTax.Rate;
            decimal priceLow = spTax.PriceLow;
            decimal priceHigh = spTax.PriceHigh;
            // CalculateOnTotal is an integer flag, and only the value 1 selects total-based
            // taxing.
            bool calcOnTotal = spTax.CalculateOnTotal == 1;

            // Project option parts
            var parts = new List<EMPart>();
            // A null or empty option set falls back to every taxable item of the project's
            // current-version options; a null TaxedTotal counts as 0.
            if (optIds != null && optIds.Any())
            {
                parts = await _context.ProjectBomitems
                    .Where(b => b.Taxable == 1 && optIds.Contains(b.ProjectOptionId))
                    .Select(b => new EMPart
                    {
                        OptionID = b.ProjectOptionId,
                        ID = b.BomitemId,
                        EndCustomerPrice = b.TaxedTotal ?? 0
                    })
                    .ToListAsync();
            }
            else
            {
                parts = await _context.ProjectBomitems
                    .Where(b => b.Taxable == 1 && b.ParentOption.ProjectId == projId && b.ParentOption.NotCurrentVersion == 0)
                    .Select(b => new EMPart
                    {
                        OptionID = b.ProjectOptionId,
                        ID = b.BomitemId,
                        EndCustomerPrice = b.TaxedTotal ?? 0
                    })
                    .ToListAsync();
            }

            // Calculate special tax per option
            var groups = parts.GroupBy(b => b.OptionID);
            var updates = new Dictionary<int, decimal>(parts.Count);

            foreach (var g in groups)
            {
                var activeParts = g.ToList();
                if (activeParts.Count == 0) continue;

                decimal totalTaxable = activeParts.Sum(b => b.EndCustomerPrice);

                if (calcOnTotal)
                {
                    // A zero or negative total would break the proportional split below (division
                    // by zero), so every line of the option gets 0.
                    if (totalTaxable <= 0)
                    {
                        foreach (var p in activeParts)
                            updates[p.ID] = 0;
                        continue;
                    }

                    decimal optionTaxBase = GetSpecialTaxForLines(totalTaxable, priceLow, priceHigh, rate);
                    decimal optionTaxRounded = Math.Round(optionTaxBase, 2, MidpointRounding.AwayFromZero);

                    var lineInfo = activeParts.Select(i =>
                    {
                        // Each line's share follows its price. Example: an option tax of 10.00
                        // over three lines priced 1 each gives 3.3333 per line, rounded to 3.33.
                        // Fraction keeps what lies below the cent, here 0.0033.
                        decimal rawLine = optionTaxBase * (i.EndCustomerPrice / totalTaxable);
                        decimal roundedLine = Math.Round(rawLine, 2, MidpointRounding.AwayFromZero);
                        decimal fraction = rawLine - (Math.Truncate(rawLine * 100m) / 100m);
                        return new { i.ID, Rounded = roundedLine, Fraction = fraction };
                    }).ToList();

                    // Compensate rounding difference
                    decimal sumRounded = lineInfo.Sum(x => x.Rounded);
                    // In the example 10.00 minus 9.99 leaves 0.01, so one cent goes to the line
                    // with the largest fraction. A negative difference takes cents from the lines
                    // with the smallest fractions first.
                    decimal diff = optionTaxRounded - sumRounded;

                    if (diff != 0)
                    {
                        int cents = (int)Math.Round(Math.Abs(diff) * 100m, 0, MidpointRounding.AwayFromZero);
                        var orderedII = diff > 0
                            ? lineInfo.OrderByDescending(x => x.Fraction).ToList()
                            : lineInfo.OrderBy(x => x.Fraction).ToList();

                        // Each line is adjusted by at most one cent, so cents beyond the number of
                        // lines are not placed.
                        for (int ii = 0; ii < cents && ii < orderedII.Count; ii++)
                        {
                            // Anonymous types are immutable, so the list element is replaced with
                            // an adjusted copy.
                            orderedII[ii] = new
                            {
                                orderedII[ii].ID,
                                Rounded = orderedII[ii].Rounded + (diff > 0 ? 0.01m : -0.01m),
                                orderedII[ii].Fraction
                            };
                        }

                        lineInfo = orderedII;
                    }

                    foreach (var x in lineInfo)
                        updates[x.ID] = x.Rounded;
                }
                else
                {
                    foreach (var i in activeParts)
                    {
                        // In per-line mode each price is taxed and rounded on its own, with no
                        // reconciliation against an option total.
                        decimal rawLine = GetSpecialTaxForLines(i.EndCustomerPrice, priceLow, priceHigh, rate);
                        updates[i.ID] = Math.Round(rawLine, 2, MidpointRounding.AwayFromZero);
                    }
                }
            }

            // Batch update
            bool prevDetectChanges = _context.ChangeTracker.AutoDetectChangesEnabled;
            // Detection is turned off so that each Attach/Entry call skips scanning tracked
            // entities; the finally block restores the caller's setting even when saving fails.
            _context.ChangeTracker.AutoDetectChangesEnabled = false;
            try
            {
                foreach (var kv in updates)
                {
                    // A stub with only the key is attached, and SpecialTax alone is marked
                    // modified, so the update writes that one column without loading the rows.
                    var entity = new ProjectBomitems { BomitemId = kv.Key };
                    _context.Attach(entity);
                    _context.Entry(entity).Property(x => x.SpecialTax).CurrentValue = kv.Value;
                    _context.Entry(entity).Property(x => x.SpecialTax).IsModified = true;
                }
                await _context.SaveChangesAsync();
            }
            finally
            {
                _context.ChangeTracker.AutoDetectChangesEnabled = prevDetectChanges;
            }
        }
    }
}
