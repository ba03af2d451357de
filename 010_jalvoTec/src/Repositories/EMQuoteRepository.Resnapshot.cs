/*
 * Replaces a quote's stored snapshot of options, phases, BOMs and BOM items with rows rebuilt from
 * the current option definitions, then refreshes the quote's selected options and totals. The
 * option IDs come from the caller's quote, or from the existing snapshot if the caller gives none.
 * One transaction covers the delete of the old rows, the read of the definitions and the insert of
 * the new rows, so a failure leaves the old snapshot in place. Totals are recomputed in memory
 * from the graph just read, counting only current options.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// EF implementation of quote re-snapshot.
    ///
    /// IMPORTANT:
    /// - All writes run inside ONE DbContext transaction (no parallel commands).
    /// </summary>
    public partial class EMQuoteRepository : IEMQuoteRepository, IEMObjectRepository<EMQuote>
    {
        /// <summary>
        /// Returns the same quote instance it was given, mutated: SelectedOptions is replaced and,
        /// when any option IDs are found, both totals are overwritten.
        /// </summary>
        public async Task<EMQuote> ResnapshotQuoteAsync(EMQuote quote)
        {
            // A null quote or a non-positive ID is rejected before any database access.
            if (quote == null) throw new ArgumentNullException(nameof(quote));
            // Option IDs of zero or below are dropped below, and duplicates collapse to one, so a
            // list holding only unsaved options counts as empty.
            if (quote.ID <= 0) throw new ArgumentException("Quote.ID must be set.", nameof(quote));

            // Selected option IDs supplied by the UI
            var optIds = (quote.SelectedOptions ?? new System.Collections.Generic.List<EMOption>())
                            .Select(o => o.ID)
                            .Where(id => id > 0)
                            .Distinct()
                            .ToArray();

            // Nothing supplied: fall back to the options already in the snapshot
            if (optIds.Length == 0)
            {
                // This read runs before the transaction and before the purge, so it captures the
                // option IDs of the old snapshot while they still exist; running it after the
                // delete would always return nothing.
                optIds = await _context.ProjectQuoteOptions
                    .AsNoTracking()
                    .Where(qo => qo.ProjectQuoteId == quote.ID)
                    .Select(qo => qo.ProjectOptionId)
                    .Distinct()
                    .ToArrayAsync();
            }

            // One transaction for all writes (and all following reads)
            using (var tx = _context.Database.BeginTransaction())
            {
                // The purge runs as raw SQL in dependency order, items, BOM, phases, then options,
                // so child rows go before the rows they belong to.
                try
                {
                    // ---- PURGE old snapshot (child tables first) ----
                    await _context.Database.ExecuteSqlInterpolatedAsync($@"
DELETE FROM dbo.ProjectQuoteBomitems WHERE ProjectQuoteId = {quote.ID};
DELETE FROM dbo.ProjectQuoteBom      WHERE ProjectQuoteId = {quote.ID};
DELETE FROM dbo.ProjectQuotePhases   WHERE ProjectQuoteId = {quote.ID};
DELETE FROM dbo.ProjectQuoteOptions  WHERE ProjectQuoteId = {quote.ID};
");

                    // If nothing selected, we're done; just save (no-op) and clear navs.
                    if (optIds.Length == 0)
                    {
                        // No tracked entities are pending here, so this save writes nothing. On
                        // this path the totals are left as they were on the quote.
                        await _context.SaveChangesAsync();
                        tx.Commit();
                        quote.SelectedOptions?.Clear();
                        return quote;
                    }

                    // ---- READ definitions and map directly to EMOption (no intermediate EF lists) ----
                    var selectedOptions = await _context.ProjectOptions
                        .AsNoTracking()
                        .Where(o => optIds.Contains(o.ProjectOptionId))
                        .Select(o => new EMOption
                        {
                            ID = o.ProjectOptionId,
                            Name = o.OptionName,
                            Note = o.OptionNote,
                            // Current version only
                            Current = o.NotCurrentVersion == 0,

                            // Build phases & their BOMs & items for this option
                            Phases = o.Phases.Select(p => new EMPhase
                            {
                                ID = p.ProjectPhaseId,
                                Name = p.PhaseName,
                                BOMs = p.BOMs.Select(b => new EMBillOfMaterials
                                {
                                    ID = b.ProjectBomid,
                                    Parts = b.Items.Select(x => new EMPart
                                    {
                                        ID = x.BomitemId,
                                        ManualSale = x.TaxedTotal ?? 0m,
                                        ManualTax  = x.Tax ?? 0m
                                    }).ToList()
                                }).ToList()
                            }).ToList()
                        })
                        .ToListAsync();

                    // Build the snapshot child-row lists from EMOption graph
                    var optSnap = new System.Collections.Generic.List<ProjectQuoteOptions>(selectedOptions.Count);
                    // Each of these lists has one row per node of the option graph, and every row
                    // carries the quote ID plus all its ancestor IDs.
                    var phaseSnap = new System.Collections.Generic.List<ProjectQuotePhases>();
                    var bomSnap   = new System.Collections.Generic.List<ProjectQuoteBom>();
                    var partSnap  = new System.Collections.Generic.List<ProjectQuoteBomitems>();

                    // The line number is shared across every option, phase and BOM, so numbering
                    // runs on through the whole quote. For example, two options with 2 and 3 parts
                    // get 1–2 and 3–5.
                    short lineNo = 1;

                    // IDs with no matching option definition produce no rows, so the new snapshot
                    // may hold fewer options than were requested.
                    foreach (var opt in selectedOptions)
                    {
                        // Option row
                        optSnap.Add(new ProjectQuoteOptions
                        {
                            AddedBy         = _context.CurrentUserID,
                            AddedDate       = DateTime.Now,
                            ProjectQuoteId  = quote.ID,
                            OptionSort      = 0,
                            IsOptional      = 0,
                            ProjectOptionId = opt.ID
                        });

                        // A missing phase, BOM or part list is treated as empty, so that level
                        // simply adds no rows.
                        foreach (var ph in (opt.Phases ?? new System.Collections.Generic.List<EMPhase>()))
                        {
                            // Phase row
                            phaseSnap.Add(new ProjectQuotePhases
                            {
                                ProjectOptionId = opt.ID,
                                ProjectPhaseId  = ph.ID,
                                ProjectQuoteId  = quote.ID,
                                PhaseSort       = 0
                            });

                            foreach (var bom in (ph.BOMs ?? new System.Collections.Generic.List<EMBillOfMaterials>()))
                            {
                                // BOM row
                                bomSnap.Add(new ProjectQuoteBom
                                {
                                    ProjectOptionId = opt.ID,
                                    ProjectPhaseId  = ph.ID,
                                    ProjectBomid    = bom.ID,
                                    Bomsort         = 0,
                                    ProjectQuoteId  = quote.ID
                                });

                                foreach (var part in (bom.Parts ?? new System.Collections.Generic.List<EMPart>()))
                                {
                                    // Each part becomes one item row and takes the next line
                                    // number. Sale and tax are used for the totals only and are
                                    // not stored in the snapshot.
                                    partSnap.Add(new ProjectQuoteBomitems
                                    {
                                        ProjectOptionId = opt.ID,
                                        ProjectPhaseId  = ph.ID,
                                        ProjectBomid    = bom.ID,
                                        ProjectQuoteId  = quote.ID,
                                        BomitemId       = part.ID,
                                        BomitemSort     = 0,
                                        LineNumber      = lineNo++
                                    });
                                }
                            }
                        }
                    }

                    // Bulk add without DetectChanges storm
                    var prevAutoDetect = _context.ChangeTracker.AutoDetectChangesEnabled;
                    // With automatic change detection off, AddRange does not rescan the tracker
                    // for every entity added.
                    _context.ChangeTracker.AutoDetectChangesEnabled = false;
                    try
                    {
                        _context.ProjectQuoteOptions.AddRange(optSnap);
                        _context.ProjectQuotePhases.AddRange(phaseSnap);
                        _context.ProjectQuoteBom.AddRange(bomSnap);
                        _context.ProjectQuoteBomitems.AddRange(partSnap);
                    }
                    finally
                    {
                        // The previous setting is restored even if an AddRange throws, so later
                        // work on this context still detects changes.
                        _context.ChangeTracker.AutoDetectChangesEnabled = prevAutoDetect;
                    }

                    // This save and the commit that follows come before the quote object is
                    // touched, so the in-memory model is updated only after the new rows are
                    // committed.
                    await _context.SaveChangesAsync();
                    tx.Commit();

                    // Update UI model with newly-read selections
                    if (quote.SelectedOptions == null)
                        quote.SelectedOptions = new System.Collections.Generic.List<EMOption>();
                    // The caller's list is cleared and refilled rather than replaced, so other
                    // references to the same list see the new options.
                    quote.SelectedOptions.Clear();
                    quote.SelectedOptions.AddRange(selectedOptions);

                    // Recompute totals EXACTLY like legacy
                    var parts = selectedOptions
                        .Where(o => o.Current)       // <--- ONLY current
                        .SelectMany(o => o.Phases)
                        .SelectMany(p => p.BOMs)
                        .SelectMany(b => b.Parts);

                    // Each part's sale is rounded to 2 decimals, midpoint away from zero, before
                    // summing. For example, 1.005 and 2.115 become 1.01 and 2.12, giving 3.13,
                    // where rounding the raw sum of 3.12 would give 3.12. Options that are not
                    // current are still snapshotted but add nothing here.
                    quote.TotalSalePrice = parts.Sum(x => Math.Round(x.ManualSale, 2, MidpointRounding.AwayFromZero));                                   
                    // Tax is summed without rounding.
                    quote.TotalQuoteTax = parts.Sum(x => x.ManualTax);

                    return quote;
                }
                catch
                {
                    // Any failure in the block rolls back the transaction and rethrows the
                    // original exception, so the purge is undone along with any inserts.
                    tx.Rollback();
                    throw;
                }
            }
        }
    }
}
