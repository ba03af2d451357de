/*
 * Looks up predefined payment terms and the deposit percentage tied to a sale term, reading
 * through the injected EMDataContext. Get and GetAsync apply the same exact-text filter to
 * ProjectQuotePreDefinedPaymentTerms and convert each row with
 * EMPaymentTerms.ConvertBaseProperties. GetAsync adds AsNoTracking, so the rows it loads are not
 * tracked by the context. GetDepositPercentageAsync reads drop-down list items instead of the
 * payment terms set.
 */
using jalvoTec.BusinessObjects;
using jalvoTec.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public class EMPaymentTermsRepository : IEMPaymentTermsRepository
    {
        private EMDataContext _context;

        public EMPaymentTermsRepository(EMDataContext context)
        {
            _context = context;
        }

        public EMPaymentTerms Add(EMPaymentTerms entity)
        {
            throw new NotImplementedException();
        }

        public EMPaymentTerms Save(EMPaymentTerms entity)
        {
            throw new NotImplementedException();
        }

        public void Delete(EMPaymentTerms entity)
        {
            throw new NotImplementedException();
        }

        public EMPaymentTerms Get(int entityID)
        {
            throw new NotImplementedException();
        }

        public List<EMPaymentTerms> Get(string term)
        {
            // The match is on the whole Terms value, and no matching rows gives an empty list
            // rather than an exception.
            List<ProjectQuotePreDefinedPaymentTerms> dbTerms = _context.ProjectQuotePreDefinedPaymentTerms.Where(t => t.Terms == term).ToList();
            List<EMPaymentTerms> emTerms = new List<EMPaymentTerms>();

            foreach (ProjectQuotePreDefinedPaymentTerms dbTerm in dbTerms)
            {
                emTerms.Add(EMPaymentTerms.ConvertBaseProperties(dbTerm));
            }

            return emTerms;
        }

        public async Task<List<EMPaymentTerms>> GetAsync(string term)
        {
            // This is the same query as Get, but awaited and untracked, so changing the loaded
            // rows and saving the context would not update the database.
            List<ProjectQuotePreDefinedPaymentTerms> dbTerms = await _context.ProjectQuotePreDefinedPaymentTerms.AsNoTracking().Where(t => t.Terms == term).ToListAsync();
            List<EMPaymentTerms> emTerms = new List<EMPaymentTerms>();

            foreach (ProjectQuotePreDefinedPaymentTerms dbTerm in dbTerms)
            {
                emTerms.Add(EMPaymentTerms.ConvertBaseProperties(dbTerm));
            }

            return emTerms;
        }

        /// <summary>
        /// Get the percent required for a deposit for the given term
        /// </summary>
        /// <param name="term">Term text to get the deposit percent for</param>
        /// <returns>Percent required for deposit</returns>
        public async Task<decimal> GetDepositPercentageAsync(string term)
        {
            // The query keeps items in the list whose text is "Terms of Sale" and whose own text
            // equals term, then returns the division's DepositRequiredPercent. The query maps a
            // null percent to 0, and FirstOrDefaultAsync returns 0 when no item matches. A term
            // missing from the list and a term with no percent set therefore both give 0. If
            // several items match, one is taken with no defined order.
            return await _context.DropDownListItems
                .Where(ddli => ddli.ParentList.DropDownListText == "Terms of Sale")
                .Where(ddli => ddli.DropDownListItemText == term)
                .Select(ddli => ddli.CorporateDivisionDropDown.DepositRequiredPercent ?? 0)
                .FirstOrDefaultAsync();
        }
    }
}
