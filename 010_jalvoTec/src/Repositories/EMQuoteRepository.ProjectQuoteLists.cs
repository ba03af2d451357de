using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using jalvoTec;
using jalvoTec.BusinessObjects;
using System.Text.Json;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Repository for EMQuote operations.
    /// </summary>
    public partial class EMQuoteRepository : IEMQuoteRepository, IEMObjectRepository<EMQuote>
    {
        /// <summary>
        /// Lists the project's valid quotes that have at least one option whose NotCurrentVersion
        /// is 0. Each quote's TotalSalePrice is the sum of its BOM items' TaxedTotal, with a null
        /// taxed total counted as 0.
        /// </summary>
        public async Task<List<EMQuote>> GetFilteredByProjectAsync(int projId)
        {
            return await _context.ProjectQuotes
                .AsNoTracking()
                .Where(p => p.ProjectId == projId && p.Valid == 1 && p.QuoteOptions.Count(o => o.Option.NotCurrentVersion == 0) >= 1)
                .Select(p => new EMQuote()
                {
                    ID = p.ProjectQuoteId, Name = p.QuoteName, TotalSalePrice = p.QuoteBOMItems.Sum(b => b.BOMItem.TaxedTotal ?? 0),
                    MostLikely = p.MostLikely == 1, QuotePrintType = p.QuotePrintType
                })
                .ToListAsync();
        }

        /// <summary>
        /// Lists the valid quotes of the parent project that contain option optId. Totals come from
        /// a second lookup instead of the quote's BOM sum.
        /// </summary>
        public async Task<List<EMQuote>> GetFilteredByOptionAsync(EMProject parent, int optId)
        {
            var ret = await _context.ProjectQuotes
                .AsNoTracking()
                .Where(p => p.ProjectId == parent.ID && p.Valid == 1 && p.QuoteOptions.Count(o => o.OptionId == optId) >= 1)
                .Select(p => new EMQuote()
                {
                    ID = p.ProjectQuoteId, Name = p.QuoteName, MostLikely = p.MostLikely == 1, QuotePrintType = p.QuotePrintType
                })
                .ToListAsync();
            var idlist = ret.Select(e => e.ID).ToArray();
            var totals = await GetProjQuotesTotalsAsync(parent, optId, idlist);
            foreach (var q in ret)
            {
                // Options is always left as a new empty list; this method never loads the quote's
                // options.
                q.Options = new List<EMOption>();
                // A quote missing from the totals keeps the TotalSalePrice it was built with,
                // since it was never set in the projection.
                if (!totals.ContainsKey(q.ID)) continue;
                q.TotalSalePrice = totals[q.ID].value;
            }

            return ret;
        }

        /// <summary>
        /// The sale total of each listed quote counting only the option's BOM items (their TaxedTotal,
        /// null as 0), keyed by quote id; a quote with no such item is left out.
        /// </summary>
        private async Task<Dictionary<int, (int quoteId, decimal value)>> GetProjQuotesTotalsAsync(EMProject parent, int optId, int[] quoteIds)
        {
            var rows = await _context.ProjectQuoteBomitems.AsNoTracking()
                .Where(qb => quoteIds.Contains(qb.ProjectQuoteId) && qb.BOMItem.ProjectOptionId == optId)
                .GroupBy(qb => qb.ProjectQuoteId)
                .Select(g => new { QuoteId = g.Key, Value = g.Sum(qb => qb.BOMItem.TaxedTotal ?? 0) })
                .ToListAsync();
            return rows.ToDictionary(r => r.QuoteId, r => (r.QuoteId, r.Value));
        }

        /// <summary>
        /// The project's quotes for the quotes grid, valid or not, each with its order, creator and
        /// options; the sale total is the sum of its BOM items' TaxedTotal and the tax the sum of
        /// their Tax (null counted as 0). An optionId above 0 keeps the quotes holding that option.
        /// </summary>
        public async Task<List<EMQuote>> GetQuotesOnProjectForGridAsync(EMProject parent, int optionId = 0)
        {
            var query = _context.ProjectQuotes.AsNoTracking()
                .Include(q => q.Order).Include(q => q.CreatedBy)
                .Include(q => q.QuoteOptions).ThenInclude(o => o.Option)
                .Where(q => q.ProjectId == parent.ID);
            if (optionId > 0)
                query = query.Where(q => q.QuoteOptions.Any(o => o.ProjectOptionId == optionId));
            var rows = await query.ToListAsync();
            var ids = rows.Select(q => q.ProjectQuoteId).ToList();
            var totals = await _context.ProjectQuotes.AsNoTracking()
                .Where(q => ids.Contains(q.ProjectQuoteId))
                .Select(q => new { q.ProjectQuoteId, Sale = q.QuoteBOMItems.Sum(b => b.BOMItem.TaxedTotal ?? 0), Tax = q.QuoteBOMItems.Sum(b => b.BOMItem.Tax ?? 0) })
                .ToDictionaryAsync(t => t.ProjectQuoteId);
            return rows.Select(q =>
            {
                var quote = EMQuote.ConvertBaseProperties(q);
                quote.ParentProject = parent;
                quote.SelectedOptions = (q.QuoteOptions ?? new List<ProjectQuoteOptions>()).Where(o => o.Option != null).Select(o => EMOption.ConvertBaseProperties(o.Option)).ToList();
                if (totals.TryGetValue(q.ProjectQuoteId, out var t)) { quote.TotalSalePrice = t.Sale; quote.TotalQuoteTax = t.Tax; }
                return quote;
            }).ToList();
        }
    }
}
