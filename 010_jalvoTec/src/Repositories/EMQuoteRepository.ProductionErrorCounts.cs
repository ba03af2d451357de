/*
 * Computes four diagnostic counts for a quote in one database round trip and returns them keyed by
 * name. Phase and BOM counts are limited to the quote's selected options; quote-item and vendor
 * counts are limited to the quote's ID.
 */
using jalvoTec;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.Graph;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMQuoteRepository : IEMQuoteRepository, IEMObjectRepository<EMQuote>
    {


        public async Task<Dictionary<string, int>> GetProductionErrorCounts(EMQuote quote)
        {
            // The option IDs are materialized into a list so EF Core can translate the Contains
            // calls into an IN filter; with no selected options, both option-based counts come out
            // zero.
            var optIds = quote.SelectedOptions.Select(s => s.ID).ToList();

            // Each count is a subquery projected from the quote row. If more than one row matches,
            // SingleOrDefaultAsync throws.
            var counts = await _context.ProjectQuotes
                .Where(q => q.ProjectQuoteId == quote.ID)
                .Select(q => new
                {
                    PhaseErrors = _context.ProjectPhases
                        .Where(p => optIds.Contains(p.ProjectOptionId)
                                    && p.PhaseQty != null
                                    && string.IsNullOrEmpty(p.PhaseUom))
                        .Count(),

                    BomCount = _context.ProjectBomitems
                        .Where(p => optIds.Contains(p.ProjectOptionId))
                        .Count(),

                    QuoteItemCount = _context.ProjectQuoteBomitems
                        .Where(qb => qb.ProjectQuoteId == quote.ID)
                        .Count(),

                    VendorErrorsCount = _context.ProjectQuoteBomitems
                        .Where(qb => qb.ProjectQuoteId == quote.ID && qb.BOMItem.CompanyId == null)
                        .Count()
                })
                .SingleOrDefaultAsync();

            // The vendor count is exposed under the key "VendorErrors", not its projected property
            // name.
            return new Dictionary<string, int>
    {
        { "PhaseErrors",   counts.PhaseErrors   },
        { "BomCount",      counts.BomCount      },
        { "QuoteItemCount",counts.QuoteItemCount},
        { "VendorErrors",  counts.VendorErrorsCount }
    };
        }
    }
}
