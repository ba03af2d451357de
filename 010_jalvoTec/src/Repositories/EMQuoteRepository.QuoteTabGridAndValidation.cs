/*
 * Reads and writes quote data through the shared `_context` for a quote tab grid and for
 * submission checks. `GetTermsAndConditions` and `GetOptionsOnQuoteForGridAsync` read without
 * change tracking. `GetForProject` wraps tracked quote rows in `EMQuote` objects linked to their
 * project. `UpdateValuesFromQuoteTabGrid` copies grid edits onto the stored row and saves.
 * `ValidateQuoteItemsForSubmission` counts blank required fields on one vendor's BOM items.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMQuoteRepository : IEMQuoteRepository, IEMObjectRepository<EMQuote>
    {
        /// <summary>
        /// Returns null when the quote is absent or its terms id matches no definition, because the
        /// inner join drops such rows.
        /// </summary>
        public (int PredefinedTermsConditionsId, string TandCname, byte[] TandCdocument, byte[] TandCdocumentDx)? GetTermsAndConditions(int quoteId)
        {
            var result = (from q in _context.ProjectQuotes.AsNoTracking()
                          join t in _context.TandCdefinitions.AsNoTracking()
                          on q.PredefinedTermsConditionsId equals t.PredefinedTermsConditionsId
                          where q.ProjectQuoteId == quoteId
                          select new
                          {
                              t.PredefinedTermsConditionsId,
                              t.TandCname,
                              t.TandCdocument,
                              t.TandCdocumentDx
                          }).FirstOrDefault();

            if (result != null)
            {
                // The null-conditional `Trim` keeps a null name null instead of throwing.
                return (result.PredefinedTermsConditionsId, result.TandCname?.Trim(), result.TandCdocument, result.TandCdocumentDx);
            }

            return null;
        }

        public List<EMQuote> GetForProject(EMProject parent)
        {
            List<EMQuote> quotes = new List<EMQuote>();

            // `Include` loads each quote's `Order` in the same query, and these rows stay tracked,
            // unlike the reads elsewhere here.
            List<ProjectQuotes> Qs = _context.ProjectQuotes.Where(p => p.ProjectId == parent.ID).Include(o => o.Order).ToList();
            Qs.ForEach(q =>
            {
                EMQuote quote = EMQuote.ConvertBaseProperties(q);
                // Every quote points to the same `parent` instance passed in; a project with no
                // quotes yields an empty list.
                quote.ParentProject = parent;

                quotes.Add(quote);
            });

            return quotes;
        }


        public async Task<List<EMOption>> GetOptionsOnQuoteForGridAsync(int projectId)
        {
            // Only options with `NotCurrentVersion` equal to 0 are kept. Rows are per quote-option
            // link, so an option on two quotes appears twice with different `QuoteID` values.
            var options = await _context.ProjectQuoteOptions.AsNoTracking()
                .Where(p => p.Option.ProjectId == projectId && p.Option.NotCurrentVersion == 0)
                .Select(p => new EMOption()
                {
                    ID = p.Option.ProjectOptionId,
                    Name = p.Option.OptionName.Trim(),
                    QuoteID = p.ProjectQuoteId

                }).ToListAsync();

            return options;
        }


        public async Task UpdateValuesFromQuoteTabGrid(EMQuote quote)
        {
            var row = await _context.ProjectQuotes.FindAsync(quote.ID);
            if (row == null)
            {
                // A missing row throws rather than being created.
                throw new Exception($"EMQuoteRepository - UpdateValuesFromQuoteTabGrid: Could not find quote with ID {quote?.ID}");
            }

            row.QuoteName = quote.Name;
            row.QuoteDescription = quote.Description;
            row.MostLikely = Convert.ToInt16(quote.MostLikely);
            row.Valid = Convert.ToInt16(quote.Valid);
            row.SubmittedToCustomer = quote.SentToCustomerOn;
            row.ExpiresOn = quote.ExpiresOn;
            row.LastModifiedBy = quote.LastModifiedBy;
            row.LastModifiedDate = quote.LastModifiedDate;

            // `SaveChangesAsync` also commits any other pending changes tracked by the same
            // context.
            await _context.SaveChangesAsync();
        }


        /// <summary>
        /// Items match the vendor by their company's enterprise code or by their own `VendorRef`.
        /// Freight items are excluded, and a quote with no matching items returns null rather than
        /// zero counts.
        /// </summary>
        public async Task<Dictionary<string, int>> ValidateQuoteItemsForSubmission(EMQuote quote, string vendorRef)
        {
            var query = from pqbi in _context.ProjectQuoteBomitems
                        where pqbi.ProjectQuoteId.Equals(quote.ID) && pqbi.BOMItem.ProductType != "Freight"
                        where pqbi.BOMItem.Company.OfdaenterpriseCode == vendorRef
                           || pqbi.BOMItem.VendorRef == vendorRef
                        select pqbi.BomitemId
                ;
            var bomItemIds = await query.ToListAsync();

            if (!bomItemIds.Any())
            {
                return null;
            }

            // These counts are per SIF option row, so one item with three blank descriptions adds
            // 3; `Contains` turns into an IN list over the collected ids.
            int optionDescErrors = await _context.ProjectBomitemsSifOptions
                .CountAsync(s => bomItemIds.Contains(s.BomitemId) && string.IsNullOrEmpty(s.OptionDescription));

            int optionNumberErrors = await _context.ProjectBomitemsSifOptions
                .CountAsync(s => bomItemIds.Contains(s.BomitemId) && string.IsNullOrEmpty(s.OptionNumber));

            // This count is per BOM item, since each item has one `Mfgcode`.
            int mfgCodeErrors = await _context.ProjectBomitems
                .CountAsync(s => bomItemIds.Contains(s.BomitemId) && string.IsNullOrEmpty(s.Mfgcode));

            Dictionary<string, int> errors = new Dictionary<string, int>
            {
                { "OptionDescriptionErrors", optionDescErrors },
                { "OptionNumberErrors", optionNumberErrors },
                { "MFGCodeErrors", mfgCodeErrors }
            };

            return errors;
        }
    }
}
